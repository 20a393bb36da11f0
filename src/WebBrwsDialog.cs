/*
 * Shows HTML supplied as text in a WebBrowser docked under a toolbar. On Load the HelpContent
 * string becomes the page; after that, the address box with its Goto button navigates elsewhere,
 * and the Refresh button reloads the current page.
 */
using System;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Shows an HTML page given as text, with an address box to go to another page.
    /// </summary>
    public class WebBrwsDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripTextBox addressTB;
        private System.Windows.Forms.ToolStripButton gotoButton;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.WebBrowser webBrowser1;

        public WebBrwsDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The HTML shown when the dialog opens.
        /// </summary>
        public string HelpContent { get; set; }

        private void WebBrwsDialog_Load(object sender, EventArgs e)
        {
            // HelpContent is read only here, on Load, so it must be set before the dialog is
            // shown; later changes do not reach the page.
            webBrowser1.DocumentText = HelpContent;
        }

        private void gotoButton_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate(addressTB.Text);
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            webBrowser1.Refresh();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addressTB = new System.Windows.Forms.ToolStripTextBox();
            this.gotoButton = new System.Windows.Forms.ToolStripButton();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addressTB,
            this.gotoButton,
            this.refreshButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // addressTB
            // 
            this.addressTB.Name = "addressTB";
            this.addressTB.Size = new System.Drawing.Size(300, 25);
            // 
            // gotoButton
            // 
            this.gotoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.gotoButton.Name = "gotoButton";
            this.gotoButton.Text = global::About_PISDK.Properties.Resources.WebBrws_Goto;
            this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Text = global::About_PISDK.Properties.Resources.WebBrws_Refresh;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 
            // WebBrwsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "WebBrwsDialog";
            this.Text = "PI SDK";
            this.Load += new System.EventHandler(this.WebBrwsDialog_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
