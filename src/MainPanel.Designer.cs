namespace About_PISDK
{
    partial class MainPanel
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
            this.components = new System.ComponentModel.Container();
            this.titleLbl = new System.Windows.Forms.Label();
            this.versionCaptionLbl = new System.Windows.Forms.Label();
            this.versionValueLbl = new System.Windows.Forms.Label();
            this.buildDateCaptionLbl = new System.Windows.Forms.Label();
            this.buildDateValueLbl = new System.Windows.Forms.Label();
            this.homeDirCaptionLbl = new System.Windows.Forms.Label();
            this.homeDirValueLbl = new System.Windows.Forms.Label();
            this.is64BitCaptionLbl = new System.Windows.Forms.Label();
            this.is64BitValueLbl = new System.Windows.Forms.Label();
            this.serverNodeCaptionLbl = new System.Windows.Forms.Label();
            this.serverNodeValueLbl = new System.Windows.Forms.Label();
            this.serverPathCaptionLbl = new System.Windows.Forms.Label();
            this.serverPathValueLbl = new System.Windows.Forms.Label();
            this.servicesList = new System.Windows.Forms.ListView();
            this.serviceColumn = new System.Windows.Forms.ColumnHeader();
            this.stateColumn = new System.Windows.Forms.ColumnHeader();
            this.statusLbl = new System.Windows.Forms.Label();
            this.checkTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // titleLbl
            // 
            this.titleLbl.AutoSize = true;
            this.titleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleLbl.Location = new System.Drawing.Point(3, 6);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Text = "About PI SDK";
            // 
            // versionCaptionLbl
            // 
            this.versionCaptionLbl.Location = new System.Drawing.Point(6, 40);
            this.versionCaptionLbl.Name = "versionCaptionLbl";
            this.versionCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.versionCaptionLbl.Text = "PI SDK version:";
            // 
            // versionValueLbl
            // 
            this.versionValueLbl.Location = new System.Drawing.Point(130, 40);
            this.versionValueLbl.Name = "versionValueLbl";
            this.versionValueLbl.Size = new System.Drawing.Size(380, 18);
            this.versionValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // buildDateCaptionLbl
            // 
            this.buildDateCaptionLbl.Location = new System.Drawing.Point(6, 62);
            this.buildDateCaptionLbl.Name = "buildDateCaptionLbl";
            this.buildDateCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.buildDateCaptionLbl.Text = "Build date:";
            // 
            // buildDateValueLbl
            // 
            this.buildDateValueLbl.Location = new System.Drawing.Point(130, 62);
            this.buildDateValueLbl.Name = "buildDateValueLbl";
            this.buildDateValueLbl.Size = new System.Drawing.Size(380, 18);
            this.buildDateValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // homeDirCaptionLbl
            // 
            this.homeDirCaptionLbl.Location = new System.Drawing.Point(6, 84);
            this.homeDirCaptionLbl.Name = "homeDirCaptionLbl";
            this.homeDirCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.homeDirCaptionLbl.Text = "Home folder:";
            // 
            // homeDirValueLbl
            // 
            this.homeDirValueLbl.Location = new System.Drawing.Point(130, 84);
            this.homeDirValueLbl.Name = "homeDirValueLbl";
            this.homeDirValueLbl.Size = new System.Drawing.Size(380, 18);
            this.homeDirValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // is64BitCaptionLbl
            // 
            this.is64BitCaptionLbl.Location = new System.Drawing.Point(6, 106);
            this.is64BitCaptionLbl.Name = "is64BitCaptionLbl";
            this.is64BitCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.is64BitCaptionLbl.Text = "64-bit install:";
            // 
            // is64BitValueLbl
            // 
            this.is64BitValueLbl.Location = new System.Drawing.Point(130, 106);
            this.is64BitValueLbl.Name = "is64BitValueLbl";
            this.is64BitValueLbl.Size = new System.Drawing.Size(380, 18);
            this.is64BitValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // serverNodeCaptionLbl
            // 
            this.serverNodeCaptionLbl.Location = new System.Drawing.Point(6, 128);
            this.serverNodeCaptionLbl.Name = "serverNodeCaptionLbl";
            this.serverNodeCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.serverNodeCaptionLbl.Text = "PI Server node:";
            // 
            // serverNodeValueLbl
            // 
            this.serverNodeValueLbl.Location = new System.Drawing.Point(130, 128);
            this.serverNodeValueLbl.Name = "serverNodeValueLbl";
            this.serverNodeValueLbl.Size = new System.Drawing.Size(380, 18);
            this.serverNodeValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // serverPathCaptionLbl
            // 
            this.serverPathCaptionLbl.Location = new System.Drawing.Point(6, 150);
            this.serverPathCaptionLbl.Name = "serverPathCaptionLbl";
            this.serverPathCaptionLbl.Size = new System.Drawing.Size(120, 18);
            this.serverPathCaptionLbl.Text = "PI Server folder:";
            // 
            // serverPathValueLbl
            // 
            this.serverPathValueLbl.Location = new System.Drawing.Point(130, 150);
            this.serverPathValueLbl.Name = "serverPathValueLbl";
            this.serverPathValueLbl.Size = new System.Drawing.Size(380, 18);
            this.serverPathValueLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // servicesList
            // 
            this.servicesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.servicesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.serviceColumn,
            this.stateColumn});
            this.servicesList.Location = new System.Drawing.Point(6, 176);
            this.servicesList.Name = "servicesList";
            this.servicesList.Size = new System.Drawing.Size(504, 104);
            this.servicesList.UseCompatibleStateImageBehavior = false;
            this.servicesList.View = System.Windows.Forms.View.Details;
            // 
            // serviceColumn
            // 
            this.serviceColumn.Text = "Monitored service";
            this.serviceColumn.Width = 200;
            // 
            // stateColumn
            // 
            this.stateColumn.Text = "State";
            this.stateColumn.Width = 280;
            // 
            // statusLbl
            // 
            this.statusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLbl.Location = new System.Drawing.Point(6, 286);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(504, 18);
            // 
            // checkTimer
            // 
            this.checkTimer.Interval = 10000;
            this.checkTimer.Tick += new System.EventHandler(this.checkTimer_Tick);
            // 
            // MainPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.versionCaptionLbl);
            this.Controls.Add(this.versionValueLbl);
            this.Controls.Add(this.buildDateCaptionLbl);
            this.Controls.Add(this.buildDateValueLbl);
            this.Controls.Add(this.homeDirCaptionLbl);
            this.Controls.Add(this.homeDirValueLbl);
            this.Controls.Add(this.is64BitCaptionLbl);
            this.Controls.Add(this.is64BitValueLbl);
            this.Controls.Add(this.serverNodeCaptionLbl);
            this.Controls.Add(this.serverNodeValueLbl);
            this.Controls.Add(this.serverPathCaptionLbl);
            this.Controls.Add(this.serverPathValueLbl);
            this.Controls.Add(this.servicesList);
            this.Controls.Add(this.statusLbl);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(516, 310);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titleLbl;
        private System.Windows.Forms.Label versionCaptionLbl;
        private System.Windows.Forms.Label versionValueLbl;
        private System.Windows.Forms.Label buildDateCaptionLbl;
        private System.Windows.Forms.Label buildDateValueLbl;
        private System.Windows.Forms.Label homeDirCaptionLbl;
        private System.Windows.Forms.Label homeDirValueLbl;
        private System.Windows.Forms.Label is64BitCaptionLbl;
        private System.Windows.Forms.Label is64BitValueLbl;
        private System.Windows.Forms.Label serverNodeCaptionLbl;
        private System.Windows.Forms.Label serverNodeValueLbl;
        private System.Windows.Forms.Label serverPathCaptionLbl;
        private System.Windows.Forms.Label serverPathValueLbl;
        private System.Windows.Forms.ListView servicesList;
        private System.Windows.Forms.ColumnHeader serviceColumn;
        private System.Windows.Forms.ColumnHeader stateColumn;
        private System.Windows.Forms.Label statusLbl;
        private System.Windows.Forms.Timer checkTimer;
    }
}
