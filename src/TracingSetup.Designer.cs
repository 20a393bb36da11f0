namespace About_PISDK 
{
   partial class TracingSetup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TracingSetup));
            this.Headertext = new System.Windows.Forms.Label();
            this.traceUntilLbl = new System.Windows.Forms.Label();
            this.traceUntil = new System.Windows.Forms.TextBox();
            this.traceLevelLbl = new System.Windows.Forms.Label();
            this.traceLevel = new System.Windows.Forms.TextBox();
            this.traceDepthLbl = new System.Windows.Forms.Label();
            this.traceDepth = new System.Windows.Forms.ComboBox();
            this.outModeGrpBox = new System.Windows.Forms.GroupBox();
            this.saveFolderBrowser = new System.Windows.Forms.Button();
            this.fileNameLbl = new System.Windows.Forms.Label();
            this.fileName = new System.Windows.Forms.TextBox();
            this.fileRButton = new System.Windows.Forms.RadioButton();
            this.dbgWinRButton = new System.Windows.Forms.RadioButton();
            this.saveButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.f1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.outModeGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Headertext
            // 
            resources.ApplyResources(this.Headertext, "Headertext");
            this.Headertext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Headertext.Name = "Headertext";
            // 
            // traceUntilLbl
            // 
            resources.ApplyResources(this.traceUntilLbl, "traceUntilLbl");
            this.traceUntilLbl.Name = "traceUntilLbl";
            // 
            // traceUntil
            // 
            resources.ApplyResources(this.traceUntil, "traceUntil");
            this.traceUntil.Name = "traceUntil";
            this.traceUntil.TextChanged += new System.EventHandler(this.fileRButton_CheckedChanged);
            // 
            // traceLevelLbl
            // 
            resources.ApplyResources(this.traceLevelLbl, "traceLevelLbl");
            this.traceLevelLbl.Name = "traceLevelLbl";
            // 
            // traceLevel
            // 
            resources.ApplyResources(this.traceLevel, "traceLevel");
            this.traceLevel.Name = "traceLevel";
            this.traceLevel.TextChanged += new System.EventHandler(this.fileRButton_CheckedChanged);
            // 
            // traceDepthLbl
            // 
            resources.ApplyResources(this.traceDepthLbl, "traceDepthLbl");
            this.traceDepthLbl.Name = "traceDepthLbl";
            // 
            // traceDepth
            // 
            resources.ApplyResources(this.traceDepth, "traceDepth");
            this.traceDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.traceDepth.FormattingEnabled = true;
            this.traceDepth.Items.AddRange(new object[] {
            resources.GetString("traceDepth.Items"),
            resources.GetString("traceDepth.Items1"),
            resources.GetString("traceDepth.Items2"),
            resources.GetString("traceDepth.Items3")});
            this.traceDepth.Name = "traceDepth";
            this.traceDepth.SelectedIndexChanged += new System.EventHandler(this.fileRButton_CheckedChanged);
            // 
            // outModeGrpBox
            // 
            resources.ApplyResources(this.outModeGrpBox, "outModeGrpBox");
            this.outModeGrpBox.Controls.Add(this.saveFolderBrowser);
            this.outModeGrpBox.Controls.Add(this.fileNameLbl);
            this.outModeGrpBox.Controls.Add(this.fileName);
            this.outModeGrpBox.Controls.Add(this.fileRButton);
            this.outModeGrpBox.Controls.Add(this.dbgWinRButton);
            this.outModeGrpBox.Name = "outModeGrpBox";
            this.outModeGrpBox.TabStop = false;
            // 
            // saveFolderBrowser
            // 
            resources.ApplyResources(this.saveFolderBrowser, "saveFolderBrowser");
            this.saveFolderBrowser.Name = "saveFolderBrowser";
            this.saveFolderBrowser.UseVisualStyleBackColor = true;
            this.saveFolderBrowser.Click += new System.EventHandler(this.saveFolderBrowser_Click);
            // 
            // fileNameLbl
            // 
            resources.ApplyResources(this.fileNameLbl, "fileNameLbl");
            this.fileNameLbl.Name = "fileNameLbl";
            // 
            // fileName
            // 
            resources.ApplyResources(this.fileName, "fileName");
            this.fileName.Name = "fileName";
            this.fileName.TextChanged += new System.EventHandler(this.fileRButton_CheckedChanged);
            // 
            // fileRButton
            // 
            resources.ApplyResources(this.fileRButton, "fileRButton");
            this.fileRButton.Checked = true;
            this.fileRButton.Name = "fileRButton";
            this.fileRButton.TabStop = true;
            this.fileRButton.UseVisualStyleBackColor = true;
            this.fileRButton.CheckedChanged += new System.EventHandler(this.fileRButton_CheckedChanged);
            // 
            // dbgWinRButton
            // 
            resources.ApplyResources(this.dbgWinRButton, "dbgWinRButton");
            this.dbgWinRButton.Name = "dbgWinRButton";
            this.dbgWinRButton.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // resetButton
            // 
            resources.ApplyResources(this.resetButton, "resetButton");
            this.resetButton.Name = "resetButton";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // TracingSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.traceDepth);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.outModeGrpBox);
            this.Controls.Add(this.traceDepthLbl);
            this.Controls.Add(this.traceLevel);
            this.Controls.Add(this.traceLevelLbl);
            this.Controls.Add(this.traceUntil);
            this.Controls.Add(this.traceUntilLbl);
            this.Controls.Add(this.Headertext);
            this.f1HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TracingSetup";
            this.f1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.TracingSetup_Load);
            this.VisibleChanged += new System.EventHandler(this.TracingSetup_VisibleChanged);
            this.outModeGrpBox.ResumeLayout(false);
            this.outModeGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Headertext;
        private System.Windows.Forms.Label traceUntilLbl;
        private System.Windows.Forms.TextBox traceUntil;
        private System.Windows.Forms.Label traceLevelLbl;
        private System.Windows.Forms.TextBox traceLevel;
        private System.Windows.Forms.Label traceDepthLbl;
        private System.Windows.Forms.ComboBox traceDepth;
        private System.Windows.Forms.GroupBox outModeGrpBox;
        private System.Windows.Forms.RadioButton fileRButton;
        private System.Windows.Forms.RadioButton dbgWinRButton;
        private System.Windows.Forms.Label fileNameLbl;
        private System.Windows.Forms.TextBox fileName;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.HelpProvider f1HelpProvider;
        private System.Windows.Forms.Button saveFolderBrowser;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
