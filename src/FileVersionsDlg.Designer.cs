namespace About_PISDK
{
    partial class FileVersionsDlg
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileVersionsDlg));
            this.sdkFileList = new System.Windows.Forms.ListView();
            this.ColFilename = new System.Windows.Forms.ColumnHeader();
            this.ColFileVersion = new System.Windows.Forms.ColumnHeader();
            this.ColFileDate = new System.Windows.Forms.ColumnHeader();
            this.ColRegPath = new System.Windows.Forms.ColumnHeader();
            this.ColRegVersion = new System.Windows.Forms.ColumnHeader();
            this.fileListMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnufileListCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installedFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installedAssembliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAssemblyFilePathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.fileListMenuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sdkFileList
            // 
            this.sdkFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColFilename,
            this.ColFileVersion,
            this.ColFileDate,
            this.ColRegPath,
            this.ColRegVersion});
            this.sdkFileList.ContextMenuStrip = this.fileListMenuStrip;
            resources.ApplyResources(this.sdkFileList, "sdkFileList");
            this.sdkFileList.Name = "sdkFileList";
            this.sdkFileList.UseCompatibleStateImageBehavior = false;
            this.sdkFileList.View = System.Windows.Forms.View.Details;
            this.sdkFileList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sdkFileList_KeyDown);
            // 
            // ColFilename
            // 
            resources.ApplyResources(this.ColFilename, "ColFilename");
            // 
            // ColFileVersion
            // 
            resources.ApplyResources(this.ColFileVersion, "ColFileVersion");
            // 
            // ColFileDate
            // 
            resources.ApplyResources(this.ColFileDate, "ColFileDate");
            // 
            // ColRegPath
            // 
            resources.ApplyResources(this.ColRegPath, "ColRegPath");
            // 
            // ColRegVersion
            // 
            resources.ApplyResources(this.ColRegVersion, "ColRegVersion");
            // 
            // fileListMenuStrip
            // 
            this.fileListMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnufileListCopy});
            this.fileListMenuStrip.Name = "fileListMenuStrip";
            resources.ApplyResources(this.fileListMenuStrip, "fileListMenuStrip");
            // 
            // mnufileListCopy
            // 
            this.mnufileListCopy.Name = "mnufileListCopy";
            resources.ApplyResources(this.mnufileListCopy, "mnufileListCopy");
            this.mnufileListCopy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            resources.ApplyResources(this.fileMenuItem, "fileMenuItem");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installedFilesToolStripMenuItem,
            this.installedAssembliesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // installedFilesToolStripMenuItem
            // 
            this.installedFilesToolStripMenuItem.Checked = true;
            this.installedFilesToolStripMenuItem.CheckOnClick = true;
            this.installedFilesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.installedFilesToolStripMenuItem.Name = "installedFilesToolStripMenuItem";
            resources.ApplyResources(this.installedFilesToolStripMenuItem, "installedFilesToolStripMenuItem");
            this.installedFilesToolStripMenuItem.Click += new System.EventHandler(this.installedAssembliesToolStripMenuItem_Click);
            // 
            // installedAssembliesToolStripMenuItem
            // 
            this.installedAssembliesToolStripMenuItem.CheckOnClick = true;
            this.installedAssembliesToolStripMenuItem.Name = "installedAssembliesToolStripMenuItem";
            resources.ApplyResources(this.installedAssembliesToolStripMenuItem, "installedAssembliesToolStripMenuItem");
            this.installedAssembliesToolStripMenuItem.Click += new System.EventHandler(this.installedAssembliesToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAssemblyFilePathsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // showAssemblyFilePathsToolStripMenuItem
            // 
            this.showAssemblyFilePathsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.showAssemblyFilePathsToolStripMenuItem, "showAssemblyFilePathsToolStripMenuItem");
            this.showAssemblyFilePathsToolStripMenuItem.Name = "showAssemblyFilePathsToolStripMenuItem";
            this.showAssemblyFilePathsToolStripMenuItem.Click += new System.EventHandler(this.showAssemblyFilePathsToolStripMenuItem_Click);
            // 
            // f1HelpProvider
            // 
            resources.ApplyResources(this.f1HelpProvider, "f1HelpProvider");
            // 
            // FileVersionsDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sdkFileList);
            this.Controls.Add(this.menuStrip1);
            this.f1HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.f1HelpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.MinimizeBox = false;
            this.Name = "FileVersionsDlg";
            this.f1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.FileVersionsDlg_Load);
            this.fileListMenuStrip.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView sdkFileList;
        private System.Windows.Forms.ColumnHeader ColFilename;
        private System.Windows.Forms.ColumnHeader ColFileVersion;
        private System.Windows.Forms.ColumnHeader ColFileDate;
        private System.Windows.Forms.ColumnHeader ColRegPath;
        private System.Windows.Forms.ColumnHeader ColRegVersion;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip fileListMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnufileListCopy;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installedFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installedAssembliesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAssemblyFilePathsToolStripMenuItem;
        private System.Windows.Forms.HelpProvider f1HelpProvider;
    }
}
