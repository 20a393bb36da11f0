namespace About_PISDK
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Resources;
    using System.Windows;

    using System.Runtime.InteropServices;
    using System.ServiceProcess;
    using System.Security.Principal;
    using System.Text;
    using System.Threading;

    using Microsoft.Win32;
    using Microsoft.VisualBasic;

    using PISDK;

    using OSIsoft.PISDKControls;

    partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private ImageList brwsImageList;

        private Dictionary<string, int> connectionStats;
        
        private bool areServicesInitialized = false;

        private bool minimizeOnClose = false;
        private System.Windows.Forms.NotifyIcon aboutBoxNotifyIcon;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem connectionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pISDKHelpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMnuShowItem;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMnuExitItem;
        private System.Windows.Forms.ToolStripMenuItem systemInfoTool;
        private System.Windows.Forms.ToolStripMenuItem servicesToolStripMenuItemT;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem pISDKHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPISDKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileVersionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem37;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem38;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem39;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem40;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem43;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem44;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem46;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem47;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem48;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem50;
        private System.Windows.Forms.ContextMenuStrip fileInfoCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem copyFileInfoMnuItem;
        private System.Windows.Forms.Button piSDKButton;
        private System.Windows.Forms.Button sdkToolsButton;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton connectionsToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem synchSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DBGSymPathtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setLanguageMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem kstImportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kstExportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAsListToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.HelpProvider f1HelpProvider;
        private System.Windows.Forms.ToolStripMenuItem contentsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Panel splashScreenPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem bufferingMenu;
        private System.Windows.Forms.ToolStripMenuItem bufferingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servicesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem minimizeOnCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeToTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizedIconOnlyToolStripMenuItem;
        private MainPanel mainPage;

        private PISDKClass piSDK;

        private CxnManagerDlg cxnMgrDlg;

        private BufferingSetupForm buffSetupDlg;

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        public static extern int GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            int nSize,
            string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        public static extern bool WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);
        #region manual edits
        private void initializeCustomComp1()
        {
        }

        private void initializeCustomComp2()
        {
            // The SDK group is shown first; the tools group waits in hiddenTopNode for its button.
            hiddenTopNode = treeView1.Nodes[1];
            hiddenTopNode.Remove();
            activeButton = piSDKButton;
            piSDKButton.BackColor = Color.LightSkyBlue;
        }
        #endregion

        #region variables
        TreeNode hiddenTopNode = null;
        TreeNode lastSelectedNode = null;

        Button activeButton = null;

        [System.ComponentModel.Description("Expand PIServer collectives to show member servers. Throws ObjectDisposedException")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ExpandCollectives 
        { 
            set 
            {
                expandCollectives = value;
            }
            get { return expandCollectives; }
        }
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Should the form be minimized when user closes the form. Throws ObjectDisposedException")]
        public bool MinimizeOnClose 
        { 
            set 
            {
                if (this.IsDisposed)
                    throw new ObjectDisposedException(this.Name);
                minimizeOnClose = value;
                this.minimizeOnCloseToolStripMenuItem.Checked = value;
                if (value)
                {
                    this.minimizeToTray = !value;
                    this.minimizeToTrayToolStripMenuItem.Checked = !value;
                }
            }
            get { return minimizeOnClose; }
        }
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Should the form be minimized to system tray instead of taskbar. Throws ObjectDisposedException")]
        public bool MinimizeToTray { get { return minimizeToTray; } set {
        if (this.IsDisposed)
            throw new ObjectDisposedException(this.Name);
        minimizeToTray = value;
        this.minimizeToTrayToolStripMenuItem.Checked = value;
        if (value)
        {
            minimizeOnClose = !value;
            minimizeOnCloseToolStripMenuItem.Checked = !value;
        }
        } }
        [System.ComponentModel.Description("Should the tray icon be visible only when the form is minimized. Throws ObjectDisposedException")]
        [System.ComponentModel.DefaultValue(true)]
        public bool MinimizedIconOnly { get { return minimizedIconOnly; } set {
            if (this.IsDisposed)
                throw new ObjectDisposedException(this.Name);
            if (value != minimizedIconOnly)
            {
                if (connectionStats != null)
                    connectionStats.Clear();
            }
            minimizedIconOnly = value; this.minimizedIconOnlyToolStripMenuItem.Checked = value;
            if (WindowState != FormWindowState.Minimized)
                aboutBoxNotifyIcon.Visible = !minimizedIconOnly;
        } }

        private bool expandCollectives = false;
        private bool minimizeToTray = false;
        private bool minimizedIconOnly = false;

        private bool[] nodeExpanded = new bool[2];
        private int initHeight = 452;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        #endregion
        bool isWPFLoaded = false;

        private String[] cmdLineArgs;
        private IPIAppIdentity appID;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon does not join the container it is given; left to its
                // finalizer, it can keep the process from ending.
                aboutBoxNotifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.brwsImageList = new System.Windows.Forms.ImageList(this.components);
            this.aboutBoxNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIconMnuShowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIconMnuExitItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.fileInfoCtxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyFileInfoMnuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAsListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bufferingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bufferingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.showToolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.minimizeOnCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizedIconOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setLanguageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.kstImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kstExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.synchSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DBGSymPathtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.pISDKHelpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.piSDKButton = new System.Windows.Forms.Button();
            this.sdkToolsButton = new System.Windows.Forms.Button();
            this.splashScreenPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.systemInfoTool = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesToolStripMenuItemT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.pISDKHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPISDKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.connectionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.f1HelpProvider = new System.Windows.Forms.HelpProvider();
            this.notifyIconMenuStrip.SuspendLayout();
            this.fileInfoCtxMenu.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splashScreenPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // brwsImageList
            // 
            this.brwsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("brwsImageList.ImageStream")));
            this.brwsImageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.brwsImageList.Images.SetKeyName(0, "PI.ICO");
            this.brwsImageList.Images.SetKeyName(1, "PINode.ico");
            this.brwsImageList.Images.SetKeyName(2, "PIServices.ico");
            this.brwsImageList.Images.SetKeyName(3, "TagSearch.ico");
            this.brwsImageList.Images.SetKeyName(4, "Configure.png");
            this.brwsImageList.Images.SetKeyName(5, "caseRS.png");
            this.brwsImageList.Images.SetKeyName(6, "Help.png");
            this.brwsImageList.Images.SetKeyName(7, "SaveAllHS.png");
            this.brwsImageList.Images.SetKeyName(8, "ClearAll.png");
            this.brwsImageList.Images.SetKeyName(9, "EventLog_Open_16.bmp");
            // 
            // aboutBoxNotifyIcon
            // 
            resources.ApplyResources(this.aboutBoxNotifyIcon, "aboutBoxNotifyIcon");
            this.aboutBoxNotifyIcon.DoubleClick += new System.EventHandler(this.aboutBoxNotifyIcon_DoubleClick);
            // 
            // notifyIconMenuStrip
            // 
            this.notifyIconMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyIconMnuShowItem,
            this.notifyIconMnuExitItem});
            this.notifyIconMenuStrip.Name = "notifyIconMenuStrip";
            this.f1HelpProvider.SetShowHelp(this.notifyIconMenuStrip, ((bool)(resources.GetObject("notifyIconMenuStrip.ShowHelp"))));
            resources.ApplyResources(this.notifyIconMenuStrip, "notifyIconMenuStrip");
            this.notifyIconMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.notifyIconMenuStrip_ItemClicked);
            this.notifyIconMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.notifyIconMenuStrip_Opening);
            // 
            // notifyIconMnuShowItem
            // 
            this.notifyIconMnuShowItem.Name = "notifyIconMnuShowItem";
            resources.ApplyResources(this.notifyIconMnuShowItem, "notifyIconMnuShowItem");
            // 
            // notifyIconMnuExitItem
            // 
            this.notifyIconMnuExitItem.Name = "notifyIconMnuExitItem";
            resources.ApplyResources(this.notifyIconMnuExitItem, "notifyIconMnuExitItem");
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.f1HelpProvider.SetShowHelp(this.BottomToolStripPanel, ((bool)(resources.GetObject("BottomToolStripPanel.ShowHelp"))));
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.f1HelpProvider.SetShowHelp(this.TopToolStripPanel, ((bool)(resources.GetObject("TopToolStripPanel.ShowHelp"))));
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.f1HelpProvider.SetShowHelp(this.RightToolStripPanel, ((bool)(resources.GetObject("RightToolStripPanel.ShowHelp"))));
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.f1HelpProvider.SetShowHelp(this.LeftToolStripPanel, ((bool)(resources.GetObject("LeftToolStripPanel.ShowHelp"))));
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            this.f1HelpProvider.SetShowHelp(this.ContentPanel, ((bool)(resources.GetObject("ContentPanel.ShowHelp"))));
            // 
            // fileInfoCtxMenu
            // 
            this.fileInfoCtxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyFileInfoMnuItem,
            this.showAsListToolStripMenuItem});
            this.fileInfoCtxMenu.Name = "fileInfoCtxMenu";
            this.f1HelpProvider.SetShowHelp(this.fileInfoCtxMenu, ((bool)(resources.GetObject("fileInfoCtxMenu.ShowHelp"))));
            resources.ApplyResources(this.fileInfoCtxMenu, "fileInfoCtxMenu");
            // 
            // copyFileInfoMnuItem
            // 
            this.copyFileInfoMnuItem.Name = "copyFileInfoMnuItem";
            resources.ApplyResources(this.copyFileInfoMnuItem, "copyFileInfoMnuItem");
            // 
            // showAsListToolStripMenuItem
            // 
            this.showAsListToolStripMenuItem.CheckOnClick = true;
            this.showAsListToolStripMenuItem.Name = "showAsListToolStripMenuItem";
            resources.ApplyResources(this.showAsListToolStripMenuItem, "showAsListToolStripMenuItem");
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.treeView1, "treeView1");
            this.f1HelpProvider.SetHelpKeyword(this.treeView1, resources.GetString("treeView1.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this.treeView1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("treeView1.HelpNavigator"))));
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.brwsImageList;
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes1")))});
            this.treeView1.Scrollable = false;
            this.f1HelpProvider.SetShowHelp(this.treeView1, ((bool)(resources.GetObject("treeView1.ShowHelp"))));
            this.treeView1.ShowLines = false;
            this.treeView1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.bufferingMenu,
            this.toolsMenu,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.f1HelpProvider.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
            this.menuStrip1.Stretch = false;
            this.menuStrip1.TabStop = true;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionsMenuItem,
            this.toolStripSeparator1,
            this.fileVersionMenuItem,
            this.toolStripSeparator9,
            this.exitMenuItem});
            resources.ApplyResources(this.fileMenu, "fileMenu");
            this.fileMenu.Name = "fileMenu";
            // 
            // connectionsMenuItem
            // 
            resources.ApplyResources(this.connectionsMenuItem, "connectionsMenuItem");
            this.connectionsMenuItem.Name = "connectionsMenuItem";
            this.connectionsMenuItem.Click += new System.EventHandler(this.ConnectionsButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // fileVersionMenuItem
            // 
            this.fileVersionMenuItem.Name = "fileVersionMenuItem";
            resources.ApplyResources(this.fileVersionMenuItem, "fileVersionMenuItem");
            this.fileVersionMenuItem.Click += new System.EventHandler(this.fileVersionMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            resources.ApplyResources(this.exitMenuItem, "exitMenuItem");
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // bufferingMenu
            // 
            this.bufferingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bufferingMenuItem});
            this.bufferingMenu.Name = "bufferingMenu";
            resources.ApplyResources(this.bufferingMenu, "bufferingMenu");
            // 
            // bufferingMenuItem
            // 
            this.bufferingMenuItem.Name = "bufferingMenuItem";
            resources.ApplyResources(this.bufferingMenuItem, "bufferingMenuItem");
            this.bufferingMenuItem.Click += new System.EventHandler(this.bufferingSetupMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsMenuItem,
            this.setLanguageMenuItem,
            this.toolStripSeparator2,
            this.kstImportMenuItem,
            this.kstExportMenuItem,
            this.toolStripSeparator3,
            this.synchSettingsMenuItem,
            this.DBGSymPathtoolStripMenuItem});
            resources.ApplyResources(this.toolsMenu, "toolsMenu");
            this.toolsMenu.Name = "toolsMenu";
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.servicesMenuItem,
            this.toolStripMenuItem3,
            this.toolStripSeparator8,
            this.showToolBarToolStripMenuItem,
            this.toolStripSeparator18,
            this.minimizeOnCloseToolStripMenuItem,
            this.minimizeToTrayToolStripMenuItem,
            this.minimizedIconOnlyToolStripMenuItem});
            this.optionsMenuItem.Name = "optionsMenuItem";
            resources.ApplyResources(this.optionsMenuItem, "optionsMenuItem");
            // 
            // servicesMenuItem
            // 
            this.servicesMenuItem.Name = "servicesMenuItem";
            resources.ApplyResources(this.servicesMenuItem, "servicesMenuItem");
            this.servicesMenuItem.Click += new System.EventHandler(this.servicesMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // showToolBarToolStripMenuItem
            // 
            this.showToolBarToolStripMenuItem.CheckOnClick = true;
            this.showToolBarToolStripMenuItem.Name = "showToolBarToolStripMenuItem";
            resources.ApplyResources(this.showToolBarToolStripMenuItem, "showToolBarToolStripMenuItem");
            this.showToolBarToolStripMenuItem.Click += new System.EventHandler(this.showMenubarToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // minimizeOnCloseToolStripMenuItem
            // 
            this.minimizeOnCloseToolStripMenuItem.Name = "minimizeOnCloseToolStripMenuItem";
            resources.ApplyResources(this.minimizeOnCloseToolStripMenuItem, "minimizeOnCloseToolStripMenuItem");
            this.minimizeOnCloseToolStripMenuItem.Click += new System.EventHandler(this.minimizeOnCloseToolStripMenuItem_Click);
            // 
            // minimizeToTrayToolStripMenuItem
            // 
            this.minimizeToTrayToolStripMenuItem.Name = "minimizeToTrayToolStripMenuItem";
            resources.ApplyResources(this.minimizeToTrayToolStripMenuItem, "minimizeToTrayToolStripMenuItem");
            this.minimizeToTrayToolStripMenuItem.Click += new System.EventHandler(this.minimizeToTrayToolStripMenuItem_Click);
            // 
            // minimizedIconOnlyToolStripMenuItem
            // 
            this.minimizedIconOnlyToolStripMenuItem.Checked = true;
            this.minimizedIconOnlyToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.minimizedIconOnlyToolStripMenuItem.Name = "minimizedIconOnlyToolStripMenuItem";
            resources.ApplyResources(this.minimizedIconOnlyToolStripMenuItem, "minimizedIconOnlyToolStripMenuItem");
            this.minimizedIconOnlyToolStripMenuItem.Click += new System.EventHandler(this.minimizedIconOnlyToolStripMenuItem_Click);
            // 
            // setLanguageMenuItem
            // 
            this.setLanguageMenuItem.Name = "setLanguageMenuItem";
            resources.ApplyResources(this.setLanguageMenuItem, "setLanguageMenuItem");
            this.setLanguageMenuItem.Click += new System.EventHandler(this.setLanguageMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // kstImportMenuItem
            // 
            this.kstImportMenuItem.Name = "kstImportMenuItem";
            resources.ApplyResources(this.kstImportMenuItem, "kstImportMenuItem");
            this.kstImportMenuItem.Click += new System.EventHandler(this.kstImportMenuItem_Click);
            // 
            // kstExportMenuItem
            // 
            this.kstExportMenuItem.Name = "kstExportMenuItem";
            resources.ApplyResources(this.kstExportMenuItem, "kstExportMenuItem");
            this.kstExportMenuItem.Click += new System.EventHandler(this.kstExportMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // synchSettingsMenuItem
            // 
            this.synchSettingsMenuItem.Name = "synchSettingsMenuItem";
            resources.ApplyResources(this.synchSettingsMenuItem, "synchSettingsMenuItem");
            this.synchSettingsMenuItem.Click += new System.EventHandler(this.synchSettingsMenuItem_Click);
            // 
            // DBGSymPathtoolStripMenuItem
            // 
            this.DBGSymPathtoolStripMenuItem.Name = "DBGSymPathtoolStripMenuItem";
            resources.ApplyResources(this.DBGSymPathtoolStripMenuItem, "DBGSymPathtoolStripMenuItem");
            this.DBGSymPathtoolStripMenuItem.Click += new System.EventHandler(this.DBGSymPathtoolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsMenuItem,
            this.toolStripSeparator7,
            this.pISDKHelpToolStripMenuItem1,
            this.releaseNotesToolStripMenuItem1,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // contentsMenuItem
            // 
            this.contentsMenuItem.Name = "contentsMenuItem";
            resources.ApplyResources(this.contentsMenuItem, "contentsMenuItem");
            this.contentsMenuItem.Click += new System.EventHandler(this.contentsMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // pISDKHelpToolStripMenuItem1
            // 
            resources.ApplyResources(this.pISDKHelpToolStripMenuItem1, "pISDKHelpToolStripMenuItem1");
            this.pISDKHelpToolStripMenuItem1.Name = "pISDKHelpToolStripMenuItem1";
            this.pISDKHelpToolStripMenuItem1.Click += new System.EventHandler(this.pISDKHelpToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem1
            // 
            resources.ApplyResources(this.releaseNotesToolStripMenuItem1, "releaseNotesToolStripMenuItem1");
            this.releaseNotesToolStripMenuItem1.Name = "releaseNotesToolStripMenuItem1";
            this.releaseNotesToolStripMenuItem1.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.piSDKButton);
            this.splitContainer1.Panel1.Controls.Add(this.sdkToolsButton);
            this.f1HelpProvider.SetShowHelp(this.splitContainer1.Panel1, ((bool)(resources.GetObject("splitContainer1.Panel1.ShowHelp"))));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.splashScreenPanel);
            this.f1HelpProvider.SetShowHelp(this.splitContainer1.Panel2, ((bool)(resources.GetObject("splitContainer1.Panel2.ShowHelp"))));
            this.f1HelpProvider.SetShowHelp(this.splitContainer1, ((bool)(resources.GetObject("splitContainer1.ShowHelp"))));
            this.splitContainer1.TabStop = false;
            // 
            // piSDKButton
            // 
            resources.ApplyResources(this.piSDKButton, "piSDKButton");
            this.piSDKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.piSDKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.piSDKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.piSDKButton.Image = global::About_PISDK.Properties.Resources.PI16;
            this.piSDKButton.Name = "piSDKButton";
            this.f1HelpProvider.SetShowHelp(this.piSDKButton, ((bool)(resources.GetObject("piSDKButton.ShowHelp"))));
            this.piSDKButton.UseVisualStyleBackColor = false;
            this.piSDKButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // sdkToolsButton
            // 
            this.sdkToolsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.sdkToolsButton, "sdkToolsButton");
            this.sdkToolsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.sdkToolsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.sdkToolsButton.Name = "sdkToolsButton";
            this.f1HelpProvider.SetShowHelp(this.sdkToolsButton, ((bool)(resources.GetObject("sdkToolsButton.ShowHelp"))));
            this.sdkToolsButton.UseVisualStyleBackColor = false;
            this.sdkToolsButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // splashScreenPanel
            // 
            this.splashScreenPanel.Controls.Add(this.label1);
            resources.ApplyResources(this.splashScreenPanel, "splashScreenPanel");
            this.splashScreenPanel.Name = "splashScreenPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // systemInfoTool
            // 
            this.systemInfoTool.Name = "systemInfoTool";
            resources.ApplyResources(this.systemInfoTool, "systemInfoTool");
            // 
            // servicesToolStripMenuItemT
            // 
            this.servicesToolStripMenuItemT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.servicesToolStripMenuItemT.Name = "servicesToolStripMenuItemT";
            resources.ApplyResources(this.servicesToolStripMenuItemT, "servicesToolStripMenuItemT");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // pISDKHelpToolStripMenuItem
            // 
            this.pISDKHelpToolStripMenuItem.Name = "pISDKHelpToolStripMenuItem";
            resources.ApplyResources(this.pISDKHelpToolStripMenuItem, "pISDKHelpToolStripMenuItem");
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            resources.ApplyResources(this.releaseNotesToolStripMenuItem, "releaseNotesToolStripMenuItem");
            // 
            // aboutPISDKToolStripMenuItem
            // 
            this.aboutPISDKToolStripMenuItem.Name = "aboutPISDKToolStripMenuItem";
            resources.ApplyResources(this.aboutPISDKToolStripMenuItem, "aboutPISDKToolStripMenuItem");
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16});
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripSeparator23,
            this.toolStripMenuItem19,
            this.toolStripSeparator24,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22});
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Checked = true;
            this.toolStripMenuItem19.CheckOnClick = true;
            this.toolStripMenuItem19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Checked = true;
            this.toolStripMenuItem20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            resources.ApplyResources(this.toolStripMenuItem21, "toolStripMenuItem21");
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            resources.ApplyResources(this.toolStripMenuItem22, "toolStripMenuItem22");
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            resources.ApplyResources(this.toolStripMenuItem23, "toolStripMenuItem23");
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            resources.ApplyResources(this.toolStripMenuItem24, "toolStripMenuItem24");
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            resources.ApplyResources(this.toolStripMenuItem25, "toolStripMenuItem25");
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            resources.ApplyResources(this.toolStripMenuItem26, "toolStripMenuItem26");
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            resources.ApplyResources(this.toolStripMenuItem34, "toolStripMenuItem34");
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            resources.ApplyResources(this.toolStripMenuItem36, "toolStripMenuItem36");
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Checked = true;
            this.toolStripMenuItem37.CheckOnClick = true;
            this.toolStripMenuItem37.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            resources.ApplyResources(this.toolStripMenuItem37, "toolStripMenuItem37");
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Checked = true;
            this.toolStripMenuItem38.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            resources.ApplyResources(this.toolStripMenuItem38, "toolStripMenuItem38");
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            resources.ApplyResources(this.toolStripMenuItem39, "toolStripMenuItem39");
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            resources.ApplyResources(this.toolStripMenuItem40, "toolStripMenuItem40");
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            resources.ApplyResources(this.toolStripMenuItem41, "toolStripMenuItem41");
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            resources.ApplyResources(this.toolStripMenuItem42, "toolStripMenuItem42");
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            resources.ApplyResources(this.toolStripMenuItem43, "toolStripMenuItem43");
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            resources.ApplyResources(this.toolStripMenuItem44, "toolStripMenuItem44");
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            resources.ApplyResources(this.toolStripMenuItem35, "toolStripMenuItem35");
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            resources.ApplyResources(this.toolStripMenuItem46, "toolStripMenuItem46");
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Checked = true;
            this.toolStripMenuItem47.CheckOnClick = true;
            this.toolStripMenuItem47.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            resources.ApplyResources(this.toolStripMenuItem47, "toolStripMenuItem47");
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.Checked = true;
            this.toolStripMenuItem48.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            resources.ApplyResources(this.toolStripMenuItem48, "toolStripMenuItem48");
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            resources.ApplyResources(this.toolStripMenuItem49, "toolStripMenuItem49");
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            resources.ApplyResources(this.toolStripMenuItem50, "toolStripMenuItem50");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Name = "panel1";
            this.f1HelpProvider.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip2.Name = "toolStrip2";
            this.f1HelpProvider.SetShowHelp(this.toolStrip2, ((bool)(resources.GetObject("toolStrip2.ShowHelp"))));
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::About_PISDK.Properties.Resources.PI16;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.ConnectionsButton_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::About_PISDK.Properties.Resources.Search;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // connectionsToolStripButton
            // 
            resources.ApplyResources(this.connectionsToolStripButton, "connectionsToolStripButton");
            this.connectionsToolStripButton.Name = "connectionsToolStripButton";
            this.connectionsToolStripButton.Click += new System.EventHandler(this.ConnectionsButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem5});
            this.contextMenuStrip1.Name = "fileInfoCtxMenu";
            this.f1HelpProvider.SetShowHelp(this.contextMenuStrip1, ((bool)(resources.GetObject("contextMenuStrip1.ShowHelp"))));
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // f1HelpProvider
            // 
            resources.ApplyResources(this.f1HelpProvider, "f1HelpProvider");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.f1HelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.f1HelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.f1HelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.notifyIconMenuStrip.ResumeLayout(false);
            this.fileInfoCtxMenu.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splashScreenPanel.ResumeLayout(false);
            this.splashScreenPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
