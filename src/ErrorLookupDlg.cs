using System;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Hosts the error lookup panel in a window of its own.
    /// </summary>
    public class ErrorLookupDlg : System.Windows.Forms.Form
    {
        private ErrorLookupCtrl errorLookupCtrl;

        public ErrorLookupDlg()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.errorLookupCtrl = new About_PISDK.ErrorLookupCtrl();
            this.SuspendLayout();
            // 
            // errorLookupCtrl
            // 
            this.errorLookupCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorLookupCtrl.Name = "ErrorLookupCtrl";
            this.errorLookupCtrl.TabIndex = 0;
            // 
            // ErrorLookupDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 216);
            this.Controls.Add(this.errorLookupCtrl);
            this.MinimizeBox = false;
            this.Name = "ErrorLookupDlg";
            this.Text = "Error Lookup";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
