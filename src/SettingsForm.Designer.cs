namespace About_PISDK
{
    partial class SettingsForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.enabledCB = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.autoStartCB = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.scanIntrvTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.stStripErrProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stStripErrProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // enabledCB
            // 
            this.enabledCB.AutoSize = true;
            this.enabledCB.Checked = true;
            this.enabledCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enabledCB.Location = new System.Drawing.Point(12, 12);
            this.enabledCB.Name = "enabledCB";
            this.enabledCB.Size = new System.Drawing.Size(113, 17);
            this.enabledCB.TabIndex = 1;
            this.enabledCB.Text = "Service is enabled";
            this.toolTip1.SetToolTip(this.enabledCB, "Is PISystem synchronization process enabled?");
            this.enabledCB.UseVisualStyleBackColor = true;
            this.enabledCB.CheckedChanged += new System.EventHandler(this.enabledCB_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLbl});
            this.statusStrip.Location = new System.Drawing.Point(0, 112);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(222, 22);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.TabStop = true;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLbl
            // 
            this.toolStripStatusLbl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLbl.Name = "toolStripStatusLbl";
            this.toolStripStatusLbl.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLbl.Text = "toolStripStatusLbl";
            this.toolStripStatusLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoStartCB
            // 
            this.autoStartCB.AutoSize = true;
            this.autoStartCB.Checked = true;
            this.autoStartCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoStartCB.Location = new System.Drawing.Point(12, 35);
            this.autoStartCB.Name = "autoStartCB";
            this.autoStartCB.Size = new System.Drawing.Size(108, 17);
            this.autoStartCB.TabIndex = 2;
            this.autoStartCB.Text = "Auto start service";
            this.toolTip1.SetToolTip(this.autoStartCB, "Start this service program automatically when first PI SDK application starts.");
            this.autoStartCB.UseVisualStyleBackColor = true;
            this.autoStartCB.CheckedChanged += new System.EventHandler(this.autoStartCB_CheckedChanged);
            // 
            // scanIntrvTxt
            // 
            this.scanIntrvTxt.Location = new System.Drawing.Point(88, 56);
            this.scanIntrvTxt.Name = "scanIntrvTxt";
            this.scanIntrvTxt.Size = new System.Drawing.Size(52, 20);
            this.scanIntrvTxt.TabIndex = 3;
            this.scanIntrvTxt.Text = "60";
            this.scanIntrvTxt.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Run interval :";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(126, 86);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 23);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "min";
            // 
            // stStripErrProvider
            // 
            this.stStripErrProvider.ContainerControl = this;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 134);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scanIntrvTxt);
            this.Controls.Add(this.autoStartCB);
            this.Controls.Add(this.enabledCB);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 180);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(235, 170);
            this.Name = "SettingsForm";
            this.Text = "PISystems Synchronization Service";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stStripErrProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox enabledCB;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl;
        private System.Windows.Forms.CheckBox autoStartCB;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox scanIntrvTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider stStripErrProvider;
    }
}
