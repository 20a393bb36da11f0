namespace About_PISDK
{
    partial class KSTCleanUpCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KSTCleanUpCtrl));
            this.kstCleanDescriptionTB = new System.Windows.Forms.RichTextBox();
            this.kstCleanBtn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.kstRemoveServersCB = new System.Windows.Forms.CheckBox();
            this.kstRemoveOrphansCB = new System.Windows.Forms.CheckBox();
            this.kstGenCleanupCB = new System.Windows.Forms.CheckBox();
            this.kstCleanTitleLbl = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.f1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kstCleanDescriptionTB
            // 
            resources.ApplyResources(this.kstCleanDescriptionTB, "kstCleanDescriptionTB");
            this.kstCleanDescriptionTB.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.kstCleanDescriptionTB.Name = "kstCleanDescriptionTB";
            this.kstCleanDescriptionTB.ReadOnly = true;
            // 
            // kstCleanBtn
            // 
            resources.ApplyResources(this.kstCleanBtn, "kstCleanBtn");
            this.kstCleanBtn.Name = "kstCleanBtn";
            this.kstCleanBtn.UseVisualStyleBackColor = true;
            this.kstCleanBtn.Click += new System.EventHandler(this.kstCleanBtn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.kstRemoveServersCB);
            this.groupBox3.Controls.Add(this.kstRemoveOrphansCB);
            this.groupBox3.Controls.Add(this.kstGenCleanupCB);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // kstRemoveServersCB
            // 
            resources.ApplyResources(this.kstRemoveServersCB, "kstRemoveServersCB");
            this.kstRemoveServersCB.Name = "kstRemoveServersCB";
            this.kstRemoveServersCB.UseVisualStyleBackColor = true;
            this.kstRemoveServersCB.CheckedChanged += new System.EventHandler(this.kstGenCleanupCB_CheckedChanged);
            // 
            // kstRemoveOrphansCB
            // 
            resources.ApplyResources(this.kstRemoveOrphansCB, "kstRemoveOrphansCB");
            this.kstRemoveOrphansCB.Name = "kstRemoveOrphansCB";
            this.kstRemoveOrphansCB.UseVisualStyleBackColor = true;
            this.kstRemoveOrphansCB.CheckedChanged += new System.EventHandler(this.kstGenCleanupCB_CheckedChanged);
            // 
            // kstGenCleanupCB
            // 
            resources.ApplyResources(this.kstGenCleanupCB, "kstGenCleanupCB");
            this.kstGenCleanupCB.Name = "kstGenCleanupCB";
            this.kstGenCleanupCB.UseVisualStyleBackColor = true;
            this.kstGenCleanupCB.CheckedChanged += new System.EventHandler(this.kstGenCleanupCB_CheckedChanged);
            // 
            // kstCleanTitleLbl
            // 
            resources.ApplyResources(this.kstCleanTitleLbl, "kstCleanTitleLbl");
            this.kstCleanTitleLbl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kstCleanTitleLbl.Name = "kstCleanTitleLbl";
            // 
            // statusStrip1
            // 
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // f1HelpProvider
            // 
            resources.ApplyResources(this.f1HelpProvider, "f1HelpProvider");
            // 
            // KSTCleanUpCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.kstCleanDescriptionTB);
            this.Controls.Add(this.kstCleanBtn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.kstCleanTitleLbl);
            this.f1HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "KSTCleanUpCtrl";
            this.f1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Resize += new System.EventHandler(this.KSTCleanUpCtrl_Resize);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox kstCleanDescriptionTB;
        private System.Windows.Forms.Button kstCleanBtn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox kstRemoveServersCB;
        private System.Windows.Forms.CheckBox kstRemoveOrphansCB;
        private System.Windows.Forms.CheckBox kstGenCleanupCB;
        private System.Windows.Forms.Label kstCleanTitleLbl;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.HelpProvider f1HelpProvider;
    }
}
