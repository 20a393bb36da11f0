using System;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Hosts the tracing panel in a dialog.
    /// </summary>
    public class TracingSetupFrm : System.Windows.Forms.Form
    {
        private TracingSetup tracingSetup;

        public TracingSetupFrm()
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
            this.tracingSetup = new About_PISDK.TracingSetup();
            this.SuspendLayout();
            // 
            // tracingSetup
            // 
            this.tracingSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tracingSetup.Name = "TracingSetup";
            this.tracingSetup.TabIndex = 0;
            // 
            // TracingSetupFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 270);
            this.Controls.Add(this.tracingSetup);
            this.MinimizeBox = false;
            this.Name = "TracingSetupFrm";
            this.Text = "Tracing Setup";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
