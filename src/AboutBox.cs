/*
 * A Windows Forms about dialog that shows the product version, a date, read-only notice text
 * loaded from resources, a side image and a clickable link. When the form loads, it overwrites the
 * designer's version and date text with values taken at runtime. Clicking the link hands the
 * link's text to the shell to open. The OK button is both the accept and the cancel button, so
 * Enter and Escape both close the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace About_PISDK
{
    /// <summary>
    /// About PISDK Information
    /// </summary>
    public class AboutBox : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent creates and places these controls, so they are null until the
        /// constructor has run.
        /// </summary>
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox cpyRightTextBox;
        private System.Windows.Forms.Label pisdkLabel;
        private System.Windows.Forms.Label pisdkVersionLbl;
        private System.Windows.Forms.Label bldDateLabel;
        private System.Windows.Forms.LinkLabel osiWebLinkLbl;
        private System.Windows.Forms.Label versionLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;


        /// <summary>
        /// AboutBox default constructor
        /// </summary>
        public AboutBox()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for OSIWeb hyperlink
        /// </summary>
        /// <param name="sender">object typed sender</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs typed e</param>
        private void osiWebLinkLbl_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The link text itself is passed to Process.Start below, so editing the displayed text
            // also changes what gets opened.
            osiWebLinkLbl.LinkVisited = true;

            // Navigate to a URL.
            System.Diagnostics.Process.Start(osiWebLinkLbl.Text);
        }


        /// <summary>
        /// Event handler for dialog load
        /// </summary>
        /// <param name="sender">object typed sender</param>
        /// <param name="e">EventArgs typed e</param>
        private void AboutBox_Load(object sender, System.EventArgs e)
        {
            // Application.ProductVersion is read from the running executable's assembly
            // attributes.
            pisdkVersionLbl.Text = Application.ProductVersion;

            // The date is the creation time of the executable file on disk, so copying the file to
            // a new place can show the copy time instead.
            string path = Application.ExecutablePath;
            FileInfo finfo = new FileInfo(path);
            // ToShortDateString formats the date for the current culture.
            bldDateLabel.Text = finfo.CreationTime.ToShortDateString();
        }

        /// <summary>
        /// dispose of dialogue
        /// </summary>
        /// <param name="disposing">bool typed true for disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the container, because on the finalizer path its
            // members may already be finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposes its child controls and its window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this.okButton = new System.Windows.Forms.Button();
            this.cpyRightTextBox = new System.Windows.Forms.TextBox();
            this.pisdkLabel = new System.Windows.Forms.Label();
            this.pisdkVersionLbl = new System.Windows.Forms.Label();
            this.bldDateLabel = new System.Windows.Forms.Label();
            this.osiWebLinkLbl = new System.Windows.Forms.LinkLabel();
            this.versionLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(377, 228);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cpyRightTextBox
            // 
            this.cpyRightTextBox.AcceptsTab = true;
            this.cpyRightTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cpyRightTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cpyRightTextBox.Location = new System.Drawing.Point(97, 79);
            this.cpyRightTextBox.Multiline = true;
            this.cpyRightTextBox.Name = "cpyRightTextBox";
            this.cpyRightTextBox.ReadOnly = true;
            this.cpyRightTextBox.Size = new System.Drawing.Size(356, 137);
            this.cpyRightTextBox.TabIndex = 2;
            this.cpyRightTextBox.Text = resources.GetString("cpyRightTextBox.Text");
            // 
            // pisdkLabel
            // 
            this.pisdkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.pisdkLabel.Location = new System.Drawing.Point(93, 9);
            this.pisdkLabel.Name = "pisdkLabel";
            this.pisdkLabel.Size = new System.Drawing.Size(319, 21);
            this.pisdkLabel.TabIndex = 3;
            this.pisdkLabel.Text = "PI SDK Utility";
            this.pisdkLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pisdkVersionLbl
            // 
            this.pisdkVersionLbl.AutoSize = true;
            this.pisdkVersionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.pisdkVersionLbl.Location = new System.Drawing.Point(267, 39);
            this.pisdkVersionLbl.Name = "pisdkVersionLbl";
            this.pisdkVersionLbl.Size = new System.Drawing.Size(59, 16);
            this.pisdkVersionLbl.TabIndex = 4;
            this.pisdkVersionLbl.Text = "1.4.0.405";
            // 
            // bldDateLabel
            // 
            this.bldDateLabel.AutoSize = true;
            this.bldDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bldDateLabel.Location = new System.Drawing.Point(268, 57);
            this.bldDateLabel.Name = "bldDateLabel";
            this.bldDateLabel.Size = new System.Drawing.Size(58, 16);
            this.bldDateLabel.TabIndex = 5;
            this.bldDateLabel.Text = "1/1/2011";
            // 
            // osiWebLinkLbl
            // 
            this.osiWebLinkLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.osiWebLinkLbl.AutoSize = true;
            this.osiWebLinkLbl.Location = new System.Drawing.Point(94, 234);
            this.osiWebLinkLbl.Name = "osiWebLinkLbl";
            this.osiWebLinkLbl.Size = new System.Drawing.Size(155, 13);
            this.osiWebLinkLbl.TabIndex = 7;
            this.osiWebLinkLbl.TabStop = true;
            this.osiWebLinkLbl.Text = "http://techsupport.osisoft.com/";
            this.osiWebLinkLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.osiWebLinkLbl_LinkClicked);
            // 
            // versionLbl
            // 
            this.versionLbl.AutoSize = true;
            this.versionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.versionLbl.Location = new System.Drawing.Point(180, 42);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new System.Drawing.Size(45, 13);
            this.versionLbl.TabIndex = 8;
            this.versionLbl.Text = "Version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(180, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Date:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::About_PISDK.Properties.Resources.PISidebarRegular;
            this.pictureBox1.Location = new System.Drawing.Point(8, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 245);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(464, 257);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.osiWebLinkLbl);
            this.Controls.Add(this.bldDateLabel);
            this.Controls.Add(this.pisdkVersionLbl);
            this.Controls.Add(this.pisdkLabel);
            this.Controls.Add(this.cpyRightTextBox);
            this.Controls.Add(this.okButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "AboutBox";
            this.Text = "About PISDKUtility";
            this.Load += new System.EventHandler(this.AboutBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
