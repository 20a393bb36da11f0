namespace About_PISDK
{
    partial class ErrorLookupCtrl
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
            this.titleLbl = new System.Windows.Forms.Label();
            this.errorNumberLbl = new System.Windows.Forms.Label();
            this.errorNumberTB = new System.Windows.Forms.TextBox();
            this.lookupButton = new System.Windows.Forms.Button();
            this.errorTextTB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // titleLbl
            // 
            this.titleLbl.AutoSize = true;
            this.titleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleLbl.Location = new System.Drawing.Point(3, 6);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Text = "Error Lookup";
            // 
            // errorNumberLbl
            // 
            this.errorNumberLbl.AutoSize = true;
            this.errorNumberLbl.Location = new System.Drawing.Point(6, 38);
            this.errorNumberLbl.Name = "errorNumberLbl";
            this.errorNumberLbl.Text = "Error number:";
            // 
            // errorNumberTB
            // 
            this.errorNumberTB.Location = new System.Drawing.Point(90, 35);
            this.errorNumberTB.Name = "errorNumberTB";
            this.errorNumberTB.Size = new System.Drawing.Size(120, 20);
            this.errorNumberTB.TabIndex = 0;
            // 
            // lookupButton
            // 
            this.lookupButton.Location = new System.Drawing.Point(216, 33);
            this.lookupButton.Name = "lookupButton";
            this.lookupButton.Size = new System.Drawing.Size(75, 23);
            this.lookupButton.TabIndex = 1;
            this.lookupButton.Text = "&Look Up";
            this.lookupButton.UseVisualStyleBackColor = true;
            this.lookupButton.Click += new System.EventHandler(this.lookupButton_Click);
            // 
            // errorTextTB
            // 
            this.errorTextTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.errorTextTB.Location = new System.Drawing.Point(6, 64);
            this.errorTextTB.Multiline = true;
            this.errorTextTB.Name = "errorTextTB";
            this.errorTextTB.ReadOnly = true;
            this.errorTextTB.Size = new System.Drawing.Size(388, 130);
            this.errorTextTB.TabIndex = 2;
            // 
            // ErrorLookupCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.errorNumberLbl);
            this.Controls.Add(this.errorNumberTB);
            this.Controls.Add(this.lookupButton);
            this.Controls.Add(this.errorTextTB);
            this.Name = "ErrorLookupCtrl";
            this.Size = new System.Drawing.Size(400, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titleLbl;
        private System.Windows.Forms.Label errorNumberLbl;
        private System.Windows.Forms.TextBox errorNumberTB;
        private System.Windows.Forms.Button lookupButton;
        private System.Windows.Forms.TextBox errorTextTB;
    }
}
