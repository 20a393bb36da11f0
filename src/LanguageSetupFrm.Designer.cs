namespace About_PISDK
{
    partial class LanguageSetupFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageSetupFrm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.CurrentLanguageLbl = new System.Windows.Forms.Label();
            this.CurrentLCID = new System.Windows.Forms.Label();
            this.CurrentLanguageCB = new System.Windows.Forms.ComboBox();
            this.currentLanguageID = new System.Windows.Forms.TextBox();
            this.systemLangSettings = new System.Windows.Forms.GroupBox();
            this.regionalLangNameLbl = new System.Windows.Forms.Label();
            this.sysLangNameLbl = new System.Windows.Forms.Label();
            this.userUILangNameLbl = new System.Windows.Forms.Label();
            this.curThdLangID = new System.Windows.Forms.TextBox();
            this.regionalLbl = new System.Windows.Forms.Label();
            this.sysLangID = new System.Windows.Forms.TextBox();
            this.systemUILbl = new System.Windows.Forms.Label();
            this.userUILangID = new System.Windows.Forms.TextBox();
            this.userUILbl = new System.Windows.Forms.Label();
            this.f1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.currentLangNameLbl = new System.Windows.Forms.Label();
            this.selLangNameLbl = new System.Windows.Forms.Label();
            this.systemLangSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.f1HelpProvider.SetHelpKeyword(this.okButton, resources.GetString("okButton.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.okButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("okButton.HelpNavigator"))));
            this.okButton.Name = "okButton";
            this.f1HelpProvider.SetShowHelp(this.okButton, ((bool)(resources.GetObject("okButton.ShowHelp"))));
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.f1HelpProvider.SetHelpKeyword(this.cancelButton, resources.GetString("cancelButton.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.cancelButton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cancelButton.HelpNavigator"))));
            this.cancelButton.Name = "cancelButton";
            this.f1HelpProvider.SetShowHelp(this.cancelButton, ((bool)(resources.GetObject("cancelButton.ShowHelp"))));
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CurrentLanguageLbl
            // 
            resources.ApplyResources(this.CurrentLanguageLbl, "CurrentLanguageLbl");
            this.CurrentLanguageLbl.Name = "CurrentLanguageLbl";
            // 
            // CurrentLCID
            // 
            resources.ApplyResources(this.CurrentLCID, "CurrentLCID");
            this.CurrentLCID.Name = "CurrentLCID";
            // 
            // CurrentLanguageCB
            // 
            resources.ApplyResources(this.CurrentLanguageCB, "CurrentLanguageCB");
            this.CurrentLanguageCB.FormattingEnabled = true;
            this.f1HelpProvider.SetHelpKeyword(this.CurrentLanguageCB, resources.GetString("CurrentLanguageCB.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.CurrentLanguageCB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("CurrentLanguageCB.HelpNavigator"))));
            this.CurrentLanguageCB.Items.AddRange(new object[] {
            resources.GetString("CurrentLanguageCB.Items"),
            resources.GetString("CurrentLanguageCB.Items1"),
            resources.GetString("CurrentLanguageCB.Items2"),
            resources.GetString("CurrentLanguageCB.Items3")});
            this.CurrentLanguageCB.Name = "CurrentLanguageCB";
            this.f1HelpProvider.SetShowHelp(this.CurrentLanguageCB, ((bool)(resources.GetObject("CurrentLanguageCB.ShowHelp"))));
            this.CurrentLanguageCB.SelectedIndexChanged += new System.EventHandler(this.currentLanguageID_TextChanged);
            // 
            // currentLanguageID
            // 
            resources.ApplyResources(this.currentLanguageID, "currentLanguageID");
            this.f1HelpProvider.SetHelpKeyword(this.currentLanguageID, resources.GetString("currentLanguageID.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.currentLanguageID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("currentLanguageID.HelpNavigator"))));
            this.currentLanguageID.Name = "currentLanguageID";
            this.f1HelpProvider.SetShowHelp(this.currentLanguageID, ((bool)(resources.GetObject("currentLanguageID.ShowHelp"))));
            this.currentLanguageID.TextChanged += new System.EventHandler(this.currentLanguageID_TextChanged);
            this.currentLanguageID.Leave += new System.EventHandler(this.currentLanguageID_Leave);
            // 
            // systemLangSettings
            // 
            resources.ApplyResources(this.systemLangSettings, "systemLangSettings");
            this.systemLangSettings.Controls.Add(this.regionalLangNameLbl);
            this.systemLangSettings.Controls.Add(this.sysLangNameLbl);
            this.systemLangSettings.Controls.Add(this.userUILangNameLbl);
            this.systemLangSettings.Controls.Add(this.curThdLangID);
            this.systemLangSettings.Controls.Add(this.regionalLbl);
            this.systemLangSettings.Controls.Add(this.sysLangID);
            this.systemLangSettings.Controls.Add(this.systemUILbl);
            this.systemLangSettings.Controls.Add(this.userUILangID);
            this.systemLangSettings.Controls.Add(this.userUILbl);
            this.f1HelpProvider.SetHelpKeyword(this.systemLangSettings, resources.GetString("systemLangSettings.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.systemLangSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("systemLangSettings.HelpNavigator"))));
            this.systemLangSettings.Name = "systemLangSettings";
            this.f1HelpProvider.SetShowHelp(this.systemLangSettings, ((bool)(resources.GetObject("systemLangSettings.ShowHelp"))));
            this.systemLangSettings.TabStop = false;
            // 
            // regionalLangNameLbl
            // 
            resources.ApplyResources(this.regionalLangNameLbl, "regionalLangNameLbl");
            this.regionalLangNameLbl.Name = "regionalLangNameLbl";
            this.f1HelpProvider.SetShowHelp(this.regionalLangNameLbl, ((bool)(resources.GetObject("regionalLangNameLbl.ShowHelp"))));
            // 
            // sysLangNameLbl
            // 
            resources.ApplyResources(this.sysLangNameLbl, "sysLangNameLbl");
            this.sysLangNameLbl.Name = "sysLangNameLbl";
            this.f1HelpProvider.SetShowHelp(this.sysLangNameLbl, ((bool)(resources.GetObject("sysLangNameLbl.ShowHelp"))));
            // 
            // userUILangNameLbl
            // 
            resources.ApplyResources(this.userUILangNameLbl, "userUILangNameLbl");
            this.userUILangNameLbl.Name = "userUILangNameLbl";
            this.f1HelpProvider.SetShowHelp(this.userUILangNameLbl, ((bool)(resources.GetObject("userUILangNameLbl.ShowHelp"))));
            // 
            // curThdLangID
            // 
            resources.ApplyResources(this.curThdLangID, "curThdLangID");
            this.f1HelpProvider.SetHelpKeyword(this.curThdLangID, resources.GetString("curThdLangID.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.curThdLangID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("curThdLangID.HelpNavigator"))));
            this.curThdLangID.Name = "curThdLangID";
            this.curThdLangID.ReadOnly = true;
            this.f1HelpProvider.SetShowHelp(this.curThdLangID, ((bool)(resources.GetObject("curThdLangID.ShowHelp"))));
            // 
            // regionalLbl
            // 
            resources.ApplyResources(this.regionalLbl, "regionalLbl");
            this.regionalLbl.Name = "regionalLbl";
            // 
            // sysLangID
            // 
            resources.ApplyResources(this.sysLangID, "sysLangID");
            this.f1HelpProvider.SetHelpKeyword(this.sysLangID, resources.GetString("sysLangID.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.sysLangID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sysLangID.HelpNavigator"))));
            this.sysLangID.Name = "sysLangID";
            this.sysLangID.ReadOnly = true;
            this.f1HelpProvider.SetShowHelp(this.sysLangID, ((bool)(resources.GetObject("sysLangID.ShowHelp"))));
            // 
            // systemUILbl
            // 
            resources.ApplyResources(this.systemUILbl, "systemUILbl");
            this.systemUILbl.Name = "systemUILbl";
            // 
            // userUILangID
            // 
            resources.ApplyResources(this.userUILangID, "userUILangID");
            this.f1HelpProvider.SetHelpKeyword(this.userUILangID, resources.GetString("userUILangID.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.userUILangID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("userUILangID.HelpNavigator"))));
            this.userUILangID.Name = "userUILangID";
            this.userUILangID.ReadOnly = true;
            this.f1HelpProvider.SetShowHelp(this.userUILangID, ((bool)(resources.GetObject("userUILangID.ShowHelp"))));
            // 
            // userUILbl
            // 
            resources.ApplyResources(this.userUILbl, "userUILbl");
            this.userUILbl.Name = "userUILbl";
            // 
            // f1HelpProvider
            // 
            resources.ApplyResources(this.f1HelpProvider, "f1HelpProvider");
            // 
            // currentLangNameLbl
            // 
            resources.ApplyResources(this.currentLangNameLbl, "currentLangNameLbl");
            this.currentLangNameLbl.Name = "currentLangNameLbl";
            this.f1HelpProvider.SetShowHelp(this.currentLangNameLbl, ((bool)(resources.GetObject("currentLangNameLbl.ShowHelp"))));
            // 
            // selLangNameLbl
            // 
            resources.ApplyResources(this.selLangNameLbl, "selLangNameLbl");
            this.selLangNameLbl.Name = "selLangNameLbl";
            // 
            // LanguageSetupFrm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.currentLangNameLbl);
            this.Controls.Add(this.selLangNameLbl);
            this.Controls.Add(this.systemLangSettings);
            this.Controls.Add(this.currentLanguageID);
            this.Controls.Add(this.CurrentLanguageCB);
            this.Controls.Add(this.CurrentLCID);
            this.Controls.Add(this.CurrentLanguageLbl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.f1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.f1HelpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.MaximizeBox = false;
            this.Name = "LanguageSetupFrm";
            this.f1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.LanguageSetupFrm_Load);
            this.systemLangSettings.ResumeLayout(false);
            this.systemLangSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label CurrentLanguageLbl;
        private System.Windows.Forms.Label CurrentLCID;
        private System.Windows.Forms.ComboBox CurrentLanguageCB;
        private System.Windows.Forms.TextBox currentLanguageID;
        private System.Windows.Forms.GroupBox systemLangSettings;
        private System.Windows.Forms.TextBox curThdLangID;
        private System.Windows.Forms.Label regionalLbl;
        private System.Windows.Forms.TextBox sysLangID;
        private System.Windows.Forms.Label systemUILbl;
        private System.Windows.Forms.TextBox userUILangID;
        private System.Windows.Forms.Label userUILbl;
        private System.Windows.Forms.HelpProvider f1HelpProvider;
        private System.Windows.Forms.Label selLangNameLbl;
        private System.Windows.Forms.Label currentLangNameLbl;
        private System.Windows.Forms.Label regionalLangNameLbl;
        private System.Windows.Forms.Label sysLangNameLbl;
        private System.Windows.Forms.Label userUILangNameLbl;
    }
}
