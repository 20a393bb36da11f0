using System;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Hosts the known servers table cleanup panel in a dialog.
    /// </summary>
    public class KSTCleanUpFrm : System.Windows.Forms.Form
    {
        private KSTCleanUpCtrl kstCleanUpCtrl;

        public KSTCleanUpFrm()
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
            this.kstCleanUpCtrl = new About_PISDK.KSTCleanUpCtrl();
            this.SuspendLayout();
            // 
            // kstCleanUpCtrl
            // 
            this.kstCleanUpCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kstCleanUpCtrl.Name = "KSTCleanUpCtrl";
            this.kstCleanUpCtrl.TabIndex = 0;
            // 
            // KSTCleanUpFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.kstCleanUpCtrl);
            this.MinimizeBox = false;
            this.Name = "KSTCleanUpFrm";
            this.Text = "KST Cleanup";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
