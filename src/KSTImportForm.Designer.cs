namespace About_PISDK
{
    partial class KSTImportForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileLbl = new System.Windows.Forms.Label();
            this.fileNameTB = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.serverList = new System.Windows.Forms.ListView();
            this.serverColumn = new System.Windows.Forms.ColumnHeader();
            this.pathColumn = new System.Windows.Forms.ColumnHeader();
            this.portColumn = new System.Windows.Forms.ColumnHeader();
            this.userColumn = new System.Windows.Forms.ColumnHeader();
            this.defaultServerLbl = new System.Windows.Forms.Label();
            this.importButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fileLbl
            // 
            this.fileLbl.AutoSize = true;
            this.fileLbl.Location = new System.Drawing.Point(12, 15);
            this.fileLbl.Name = "fileLbl";
            this.fileLbl.Text = "File:";
            // 
            // fileNameTB
            // 
            this.fileNameTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileNameTB.Location = new System.Drawing.Point(48, 12);
            this.fileNameTB.Name = "fileNameTB";
            this.fileNameTB.ReadOnly = true;
            this.fileNameTB.Size = new System.Drawing.Size(340, 20);
            this.fileNameTB.TabIndex = 0;
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.Location = new System.Drawing.Point(394, 10);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 1;
            this.browseButton.Text = "&Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // serverList
            // 
            this.serverList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serverList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.serverColumn,
            this.pathColumn,
            this.portColumn,
            this.userColumn});
            this.serverList.Location = new System.Drawing.Point(12, 40);
            this.serverList.Name = "serverList";
            this.serverList.Size = new System.Drawing.Size(457, 170);
            this.serverList.TabIndex = 2;
            this.serverList.UseCompatibleStateImageBehavior = false;
            this.serverList.View = System.Windows.Forms.View.Details;
            // 
            // serverColumn
            // 
            this.serverColumn.Text = "Server";
            this.serverColumn.Width = 120;
            // 
            // pathColumn
            // 
            this.pathColumn.Text = "Path";
            this.pathColumn.Width = 150;
            // 
            // portColumn
            // 
            this.portColumn.Text = "Port";
            this.portColumn.Width = 60;
            // 
            // userColumn
            // 
            this.userColumn.Text = "Default User";
            this.userColumn.Width = 100;
            // 
            // defaultServerLbl
            // 
            this.defaultServerLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.defaultServerLbl.AutoSize = true;
            this.defaultServerLbl.Location = new System.Drawing.Point(12, 222);
            this.defaultServerLbl.Name = "defaultServerLbl";
            // 
            // importButton
            // 
            this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.importButton.Enabled = false;
            this.importButton.Location = new System.Drawing.Point(313, 217);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(75, 23);
            this.importButton.TabIndex = 3;
            this.importButton.Text = "&Import";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(394, 217);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // KSTImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(481, 252);
            this.Controls.Add(this.fileLbl);
            this.Controls.Add(this.fileNameTB);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.serverList);
            this.Controls.Add(this.defaultServerLbl);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.closeButton);
            this.MinimizeBox = false;
            this.Name = "KSTImportForm";
            this.Text = "KST Import";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label fileLbl;
        private System.Windows.Forms.TextBox fileNameTB;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.ListView serverList;
        private System.Windows.Forms.ColumnHeader serverColumn;
        private System.Windows.Forms.ColumnHeader pathColumn;
        private System.Windows.Forms.ColumnHeader portColumn;
        private System.Windows.Forms.ColumnHeader userColumn;
        private System.Windows.Forms.Label defaultServerLbl;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.Button closeButton;
    }
}
