/*
 * Main window of the utility: it hosts tool panels in the right half of a split container and
 * picks them from a tree on the left. Form1_Load restores window, toolbar, tray and tree settings,
 * and Form1_FormClosing writes them back through Properties.Settings. Selecting a tree node routes
 * through treeView1_AfterSelect, which looks up the node's Tag, reuses a panel already in
 * splitContainer1.Panel2 or creates one, and hands it to makeThisControlVisible so that only one
 * panel shows at a time. The two buttons above the tree swap which of the two top-level groups is
 * shown, and hiddenTopNode holds the group that is not shown. The MinimizeOnClose, MinimizeToTray
 * and MinimizedIconOnly properties, Form1_SizeChanged and the tray icon menu share the minimize
 * and tray flags. Most menu items open a dialog.
 */
namespace About_PISDK
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using System.IO;
    using System.Resources;
    using System.Windows;

    using System.ServiceProcess;
    using System.Security.Principal;

    using Microsoft.Win32;
    using Microsoft.VisualBasic;

    using PISDK;

    using OSISoft.PISDKDiagnostics;
    using OSIsoft.PISDKControls;

    public partial class Form1 : Form
    {
        #region Init and Deinit
        /// <summary>
        /// Designer setup runs first because initializeCustomComp2 reads treeView1.Nodes[1], which
        /// exists only after InitializeComponent has loaded the tree nodes from resources.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            try
            {
                // Any exception from the custom setup is swallowed, so the form is still
                // constructed.
                initializeCustomComp2();
            }
            catch (Exception ex1)
            {
            }
        }
        /// <summary>
        /// Pieces of the application identifier, joined in Form1_Load in the order of their
        /// numbers. Some of the pieces are fields and the rest are constants local to that method.
        /// </summary>
        private string idPart4 = "0000";
        private string idPart2 = "000";
        private string idPart5 = "00";
        private string idPart6 = "00";
        private string idPart3 = "00";
        private string idPart7 = "0";
        private string idPart8 = "000";

        #region Form1_Load
        /// <summary>
        /// Runs once, before the form first appears. Settings are restored inside a single try, so
        /// an exception there skips the rest of the restore without notice. The steps after that
        /// try still run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            const string idPart11 = "000";
            const string idPart10 = "000";
            const string idPart1 = "000";

            // The title gets an Administrator suffix only when the current Windows identity is in
            // the built-in Administrators role.
            System.Security.Principal.WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());

            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
                this.Text = this.Text + " (Administrator)";

            // piSDK and appID refer to the same SDK object. appID is its IPIAppIdentity view and
            // is used only to set the identifier below.
            piSDK = new PISDKClass();
            appID = piSDK;
            mainPage = new MainPanel();
            const string idPart9 = "0000";
            const string idPart12 = "00";

            try
            {
                // Parts 1 to 12 are joined in order into five hyphen-separated groups: 1+2+3, 4,
                // 5+6, 7+8 and 9+10+11+12.
                appID.Identifier = idPart1 + idPart2 + idPart3 + "-" + idPart4 + "-" + idPart5 + idPart6 + "-" + idPart7 + idPart8 + "-" + idPart9 + idPart10 + idPart11 + idPart12;

                System.Drawing.Point pt = Properties.Settings.Default.FormStartPosition;
                // An X of -1 is taken to mean no position was saved, so the form is centred in the
                // working area of its screen, at the saved size that it takes below.
                if (pt.X == -1)
                {
                    // Example: a working area at 0,0 of 1920x1040 and a saved size of 800x600 give
                    // Y = (1040-600)/2 = 220 and X = (1920-800)/2 = 560. If the saved size is
                    // larger than the working area, the result is negative and is clamped to 0.
                    Rectangle workingArea = Screen.GetWorkingArea(this);
                    pt.Y = workingArea.Top + (workingArea.Height - Properties.Settings.Default.Size.Height)/2;
                    if (pt.Y < 0) pt.Y = 0;
                    pt.X = workingArea.Left + (workingArea.Width - Properties.Settings.Default.Size.Width)/2;
                    if (pt.X < 0) pt.X = 0;
                }
                // The location is applied before the saved size, which is assigned a few lines
                // further down.
                this.Location = pt;

                // The menu check mirrors the restored toolbar state so that the toggle handler
                // starts from the right value.
                toolStrip2.Visible = Properties.Settings.Default.ToolBarVisible;
                showToolBarToolStripMenuItem.Checked = toolStrip2.Visible;

                // Order matters here, because setting MinimizeToTray or MinimizeOnClose to true
                // clears the other. If both were saved as true, MinimizeOnClose is applied last
                // and ends up true while MinimizeToTray ends up false.
                this.MinimizedIconOnly = Properties.Settings.Default.MinimizedIconOnly;
                this.MinimizeToTray = Properties.Settings.Default.MinimizeToTray;
                this.MinimizeOnClose = Properties.Settings.Default.MinimizeOnClose;
                this.ExpandCollectives = Properties.Settings.Default.ExpandCollectives;
                // With the toolbar shown, the split container starts below it and loses the
                // toolbar's height. With the toolbar hidden, it starts below the menu strip and
                // keeps its height.
                splitContainer1.Top = toolStrip2.Visible ? toolStrip2.Top + toolStrip2.Height : menuStrip1.Height;
                splitContainer1.Height = toolStrip2.Visible ? splitContainer1.Height - toolStrip2.Height : splitContainer1.Height;

                this.Size = Properties.Settings.Default.Size;
                this.splitContainer1.SplitterDistance = Properties.Settings.Default.SplitDistance;
                // Nodes[0] is the shown group and hiddenTopNode the held one. FormClosing stores
                // their collapsed state under the same two settings.
                if (!Properties.Settings.Default.TreeNode1Closed)
                    treeView1.Nodes[0].Expand();
                if (!Properties.Settings.Default.TreeNode2Closed)
                    hiddenTopNode.Expand();
                // F1 help for controls registered with f1HelpProvider opens this help file. The
                // Help > Contents item opens the same file.
                f1HelpProvider.HelpNamespace = OSIsoft.PISDKControls.Utility.getHelpFile("PISDKUtility.chm");
            }
            catch (Exception ex1) { }

            // The tray icon's right-click menu is attached here and is not set in the designer.
            aboutBoxNotifyIcon.ContextMenuStrip = this.notifyIconMenuStrip;

            // This dictionary is created after the MinimizedIconOnly setter has already run above,
            // so that setter must allow connectionStats to be null.
            connectionStats = new Dictionary<string, int>();
            
            // LastPluginName holds the Name of the last node chosen in treeView1_AfterSelect. Find
            // searches every level of the tree, and selecting the first match raises AfterSelect,
            // which reopens that panel. The held-back group is not in the tree at this point, so a
            // name from that group is not found.
            string pluginName = Properties.Settings.Default.LastPluginName;
            if (!String.IsNullOrEmpty(pluginName))
            {
                TreeNode[] nodes = treeView1.Nodes.Find(pluginName, true);
                if (nodes != null && nodes.Length > 0)
                    treeView1.SelectedNode = nodes[0];
            }
            // DisableTSNode is set by treeView1_AfterSelect when the user chooses to hide the
            // support node after its assembly failed to load. This removes that node again on
            // every later start.
            if (Properties.Settings.Default.DisableTSNode)
            {
                TreeNode[] nodes = treeView1.Nodes.Find("SupportInfo", true);
                treeView1.Nodes.Remove(nodes[0]); 
            }
            // Element 0 is the program path, so a length above 1 means at least one user argument.
            // Only the first user argument is compared.
            cmdLineArgs = Environment.GetCommandLineArgs();
            if (cmdLineArgs != null && cmdLineArgs.Length > 1)
            {
                if (cmdLineArgs[1].Equals(BufferingSetupForm._bufferingGUICtrl))
                {
                    // The dialog is not opened from Load because the form is not shown yet at that
                    // point. timer1 has a 250 ms interval and opens the dialog once the main
                    // window is up.
                    timer1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fires once per enable, because the timer is switched off first. The command line is
        /// checked again, and the buffering dialog opens modal over this form with the arguments
        /// passed as RestartArgs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            if (cmdLineArgs != null && cmdLineArgs.Length > 1)
            {
                if (cmdLineArgs[1].Equals(BufferingSetupForm._bufferingGUICtrl))
                {
                    this.buffSetupDlg = new BufferingSetupForm();
                    buffSetupDlg.StartPosition = FormStartPosition.CenterParent;
                    buffSetupDlg.RestartArgs = cmdLineArgs;
                    buffSetupDlg.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Persists toolbar, tray, tree and splitter state for the next Form1_Load. With
        /// MinimizeOnClose on, the user's close minimizes the window instead; File > Exit and the
        /// tray's Exit still close it.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (minimizeOnClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
                return;
            }
            try
            {
                Properties.Settings.Default.ToolBarVisible = this.toolStrip2.Visible;
                // The menu check is stored. The MinimizeOnClose setter keeps that check equal to
                // the field.
                Properties.Settings.Default.MinimizeOnClose = this.minimizeOnCloseToolStripMenuItem.Checked;
                Properties.Settings.Default.ExpandCollectives = this.ExpandCollectives;
                Properties.Settings.Default.MinimizeToTray = this.MinimizeToTray;
                Properties.Settings.Default.MinimizedIconOnly = this.MinimizedIconOnly;
                Properties.Settings.Default.TreeNode1Closed = !treeView1.Nodes[0].IsExpanded;
                Properties.Settings.Default.TreeNode2Closed = !hiddenTopNode.IsExpanded;
                Properties.Settings.Default.Size = this.Size;
                Properties.Settings.Default.SplitDistance = splitContainer1.SplitterDistance;

                // The position is saved only from the Normal state and only when both coordinates
                // are above 0. A window at X=0, or partly off the left or top edge, keeps the
                // position saved earlier. Form1_SizeChanged applies the same rule.
                if (this.WindowState == FormWindowState.Normal)
                {
                    System.Drawing.Point pt = Location;
                    if (pt.X > 0 && pt.Y > 0)
                        Properties.Settings.Default.FormStartPosition = pt;
                }

                // Save writes every setting changed during the session, including LastPluginName
                // and DisableTSNode. Exceptions are ignored so that closing goes on.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex1) 
            {
            }
           
        }

        #endregion
        #endregion
        #region TreeView
        /// <summary>
        /// Both side buttons share this handler. Clicking the already active button does nothing.
        /// Otherwise the shown top-level group and the held group trade places, and each group's
        /// last selection is kept across swaps in lastSelectedNode.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (sender.Equals(activeButton))
                return;

            // currentSelectedNode is the selection remembered from the group about to be shown.
            // The selection in the group being left is stored for the next swap.
            TreeNode currentSelectedNode = lastSelectedNode;
            lastSelectedNode = treeView1.SelectedNode;

            activeButton = (Button)sender;
            // Both buttons return to the tree's background colour, and then only the clicked one
            // is highlighted.
            piSDKButton.BackColor =
                sdkToolsButton.BackColor = Color.FromArgb(231, 235, 240);
            ((Button)sender).BackColor = Color.LightSkyBlue;

            // The held group is appended and the old one removed, which leaves the new group alone
            // at index 0.
            TreeNode replacedNode = treeView1.Nodes[0];
            treeView1.Nodes.Add(hiddenTopNode);
            hiddenTopNode.Expand();
            replacedNode.Remove();
            treeView1.Select();
            // On the first swap nothing is remembered, so the first child of the new group is
            // selected. If that group has no children, the lookup throws and the selection is left
            // as it is.
            try
            {
                if (currentSelectedNode == null)
                {
                    currentSelectedNode = treeView1.Nodes[0].Nodes[0];
                }
                treeView1.SelectedNode = currentSelectedNode;
            }
            catch (Exception)
            {
            }
            // The group just taken out is held for the next swap.
            hiddenTopNode = replacedNode;
        }

        //Handles both the select and the collapse event
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // AfterCollapse is also wired here, so collapsing a group root reaches this check. The
            // two group roots carry no panel and are ignored.
            if (e.Node.Name.Equals("SDKRoot",StringComparison.InvariantCultureIgnoreCase) ||
                e.Node.Name.Equals("toolsNode", StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            Control[] searchedCtrls = null;
            Control currentCtrl = null;

            // Only the in-memory setting changes here. Form1_FormClosing writes it to disk.
            Properties.Settings.Default.LastPluginName = e.Node.Name;

            // The designer gives menuStrip1 four items: File, Buffering, Tools and Help. A fifth
            // item is the menu that a previous panel inserted at index 3, so it is removed before
            // the next panel's menu is added.
            if (this.menuStrip1.Items.Count >= 5)
            {
                this.menuStrip1.Items.RemoveAt(3);
            }
            try
            {
                // Each case either finds an existing panel by Name among Panel2's direct children
                // or creates a new one. Reuse works only if the created control's Name equals the
                // searched string. Found panels are taken up after the switch.
                switch ((String)e.Node.Tag)
                {
                    case "about":
                        {
                            // The main page was created in Form1_Load and is always reused.
                            currentCtrl = this.mainPage;
                            break;
                        }
                    case "cxnmgr":
                        {
                            //check if already created
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("ConnectionManager", false);
                            if (searchedCtrls.Length > 0)
                            {
                                //found already
                                break;
                            }
                            currentCtrl = new ConnectionManager();
                            ((ConnectionManager)currentCtrl).ReadOnly = false;
                            break;
                        }
                    case "search":
                        {
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("PISnapShotCtl", false);
                            if (searchedCtrls.Length > 0)
                            {
                                break;
                            }
                            currentCtrl = new PISnapShotCtl();
                            break;
                        }
                    case "messagelog":
                        {
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("MsgLogViewer", false);
                            // While isWPFLoaded is true, no log viewer is created or found,
                            // currentCtrl stays null and the visible panel does not change.
                            if (searchedCtrls.Length > 0 || isWPFLoaded)
                            {
                                break;
                            }
                            currentCtrl = new MsgLogViewer();
                            break;
                        }

                    case "tsdata":
                        {
                            //check if already created
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("SupportInfoCollector", false);
                            if (searchedCtrls.Length > 0)
                            {
                                //found already
                                break;
                            }
                            // The control is built in a separate method. A missing assembly for
                            // SupportInfoCollector surfaces as FileNotFoundException when that
                            // method is compiled, which is before its own try can run, so this
                            // catch sees it.
                            try {
                                currentCtrl = getSupportInfoControl();
                            }
                            catch (FileNotFoundException fnfe1) {
                                // The prompt appears only while the node is not yet disabled.
                                // Answering Yes removes the node now and, through the saved
                                // setting, on later starts as well.
                                if (!Properties.Settings.Default.DisableTSNode &&
                                    DialogResult.Yes == MessageBox.Show(this, Properties.Resources.TVN_SuportDLLNotFound, Properties.Resources.AboutBox_Err, MessageBoxButtons.YesNo))
                                {
                                    Properties.Settings.Default.DisableTSNode = true;
                                    this.treeView1.Nodes.Remove(e.Node);
                                }
                                break;
                            }
                        }
                        break;
                    case "ErrLookup":
                        {
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("ErrorLookupCtrl", false);
                            if (searchedCtrls.Length > 0)
                            {
                                break;
                            }
                            currentCtrl = new ErrorLookupCtrl();
                        }
                        break;
                    case "tracing":
                        {
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("TracingSetup", false);
                            if (searchedCtrls.Length > 0)
                            {
                                break;
                            }
                            currentCtrl = new TracingSetup();
                        }
                        break;
                    case "kstclean":
                        {
                            searchedCtrls = this.splitContainer1.Panel2.Controls.Find("KSTCleanUpCtrl", false);
                            // This case is written with the test inverted. When a panel is found,
                            // the code after the switch picks it up.
                            if (searchedCtrls.Length == 0)
                            {
                                currentCtrl = new KSTCleanUpCtrl();
                            }
                        }
                        break;

                }

                //make visible 
                if (searchedCtrls != null && searchedCtrls.Length > 0)
                {
                    // Any panel found by name replaces currentCtrl here, so the same path shows
                    // both reused and new panels.
                    currentCtrl = searchedCtrls[0];
                }
            }
            catch (Exception ex1)
            {
                // When the inner exception is a configuration failure, a second warning names the
                // user's roaming application-data folder, formatted into the CFG_SYS_FAIL text.
                MessageBox.Show(this, "PlugIn err: " + ex1.Message + 
                    " - type=" + ex1.GetType().FullName);
                if (ex1.InnerException is System.Configuration.ConfigurationException)
                {
                    string lclAppDataDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

                    MessageBox.Show(this, string.Format(Properties.Resources.CFG_SYS_FAIL, lclAppDataDir),
                        Properties.Resources.AboutBox_Err, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // A panel's menu goes in at index 3, before Help, matching the slot that the removal
            // above clears. Failures in GetMenuItems are swallowed, so the panel is still shown.
            if (currentCtrl != null)
            {
                //add the menus before making the control visible
                if (currentCtrl is IMenuItemProvider)
                {
                    try
                    {
                        ToolStripMenuItem item = ((IMenuItemProvider)currentCtrl).GetMenuItems();

                        item.Font = this.fileMenu.Font;

                        if (item != null)
                            this.menuStrip1.Items.Insert(3, item);
                    }
                    catch (Exception excp) { 

                    }
                }

                makeThisControlVisible(currentCtrl);
            }
        }

        #endregion
        #region SizeChange

        /// <summary>
        /// On minimize, the expansion of both groups is recorded for the tray's Show item to
        /// restore. The taskbar button is hidden when MinimizeToTray is on, so a minimized window
        /// is then reached only through the tray icon, which is always shown while minimized. When
        /// not minimized, the icon shows only if MinimizedIconOnly is off.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                nodeExpanded[0] = treeView1.Nodes[0].IsExpanded;
                nodeExpanded[1] = hiddenTopNode.IsExpanded;
                ShowInTaskbar = !minimizeToTray;
                aboutBoxNotifyIcon.Visible = true;
            }
            else
            {
                ShowInTaskbar = true;
                aboutBoxNotifyIcon.Visible = !minimizedIconOnly;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                System.Drawing.Point pt = Location;
                if (pt.X > 0 && pt.Y > 0)
                    Properties.Settings.Default.FormStartPosition = pt;
            }
        }
        #endregion
        #region CSCode for UI control event handlers
        /// <summary>
        /// The connection manager dialog is created once and reused on each opening. The File menu
        /// item and both toolbar buttons all come here. The AppStarting cursor stays while the
        /// modal dialog is open and is restored when it closes.
        /// </summary>
        private void ConnectionsButton_Click(object sender, EventArgs e)
        {
            Cursor curCursor = this.Cursor;
            this.Cursor = Cursors.AppStarting;
            if (this.cxnMgrDlg == null)
            {
                this.cxnMgrDlg = new CxnManagerDlg();
                this.cxnMgrDlg.ReadOnly = false;
            }
            this.cxnMgrDlg.ShowDialog(this);
            this.Cursor = curCursor;
        }

        private void bufferingSetupMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click. It goes into the same field that timer1_Tick
            // uses.
            this.buffSetupDlg = new BufferingSetupForm();
            buffSetupDlg.StartPosition = FormStartPosition.CenterParent;
            buffSetupDlg.ShowDialog(this);
        }

        private void fileVersionMenuItem_Click(object sender, EventArgs e)
        {
            FileVersionsDlg fileVersion = new FileVersionsDlg();
            fileVersion.CurrentHome = this.mainPage.getHomeDir();
            // Is64Bit is true only when a 64-bit install is present and this process is 64-bit
            // (IntPtr.Size == 8). A 64-bit install seen from a 32-bit process sets UseWow6432
            // instead. Without a 64-bit install, both stay false.
            fileVersion.Is64Bit = this.mainPage.is64BitInstalled && IntPtr.Size == 8;
            if (this.mainPage.is64BitInstalled && !fileVersion.Is64Bit)
                fileVersion.UseWow6432 = true;
            fileVersion.StartPosition = FormStartPosition.CenterParent;
            fileVersion.ShowDialog();
        }

        private void pISDKHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String helpFile=OSIsoft.PISDKControls.Utility.getHelpFile("pisdk.chm");
            // Interaction.Shell is called with wait false, so hh.exe is started and control
            // returns at once.
            Interaction.Shell("hh.exe " + helpFile, AppWinStyle.NormalFocus, false, -1);
        }

        private void contentsMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.Shell("hh.exe " + this.f1HelpProvider.HelpNamespace, 
                AppWinStyle.NormalFocus, false, -1);
        }

        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relative path is appended directly, so getHomeDir is expected to end with a path
            // separator.
            string URI = mainPage.getHomeDir() + "pisdk\\readme.htm";
            try
            {
                Process.Start(URI);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message + " - " + URI);
            }
        }

        private void contactUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string URI = mainPage.getHomeDir();
            int pos = URI.IndexOf(' ');
            while (pos > 0)
            {
                URI = URI.Substring(0, pos) + "%20" + URI.Substring(pos + 1);
                pos = URI.IndexOf(' ');
            }

            URI = "file:///" + URI + "pisdk\\readme.htm#HowToContact";
            try
            {
                Process.Start(URI);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message + " - " + URI);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.StartPosition = FormStartPosition.CenterParent;
            about.ShowDialog(this);
        }

        private void aboutPISDKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string osiDate;
            string piSdkVersion;

            // The version and build date come from the live SDK object and are placed into the
            // HTML below.
            osiDate = piSDK.PISDKVersion.BuildDate.ToString();
            piSdkVersion = piSDK.PISDKVersion.Version;

            // The page is built as an HTML string with inline styles. Runs of non-breaking spaces
            // indent the title, version and build-date lines. The logo path is taken from the home
            // directory, and the legal notice sits in a one-cell table.
            string abt = "<html><head><meta http-equiv=Content-Type content=\"text/html; charset=windows-1252\">" + Environment.NewLine +
            "<style>" + Environment.NewLine +
            "<!--" + Environment.NewLine +
            "@font-face {font-family:\"Cambria Math\"; panose-1:2 4 5 3 5 4 6 3 2 4;}" + Environment.NewLine +
            "@font-face {font-family:Calibri; panose-1:2 15 5 2 2 2 4 3 2 4;}" + Environment.NewLine +
            "@font-face {font-family:Tahoma; panose-1:2 11 6 4 3 5 4 4 2 4;}" + Environment.NewLine +
            "p.MsoNormal, li.MsoNormal, div.MsoNormal" + Environment.NewLine + Environment.NewLine +
            "{margin-top:0in; margin-right:0in; margin-bottom:10.0pt; margin-left:0in;" + Environment.NewLine +
            "line-height:115%; font-size:11.0pt; font-family:\"Calibri\",\"sans-serif\";}" + Environment.NewLine +
            "p.MsoAcetate, li.MsoAcetate, div.MsoAcetate" + Environment.NewLine +
            "{mso-style-link:\"Balloon Text Char\"; margin:0in; margin-bottom:.0001pt;" + Environment.NewLine +
            "font-size:8.0pt; font-family:\"Tahoma\",\"sans-serif\";}" + Environment.NewLine +
            "span.BalloonTextChar" + Environment.NewLine +
            "{mso-style-name:\"Balloon Text Char\"; mso-style-link:\"Balloon Text\";" + Environment.NewLine +
            "font-family:\"Tahoma\",\"sans-serif\";}" + Environment.NewLine +
            ".MsoPapDefault" + Environment.NewLine +
            "{margin-bottom:10.0pt; line-height:115%;}" + Environment.NewLine +
            "@page Section1{size:8.5in 11.0in; margin:1.0in 1.0in 1.0in 1.0in;}" + Environment.NewLine +
            "div.Section1{page:Section1;} ";

            abt += Environment.NewLine +
            "-->" + Environment.NewLine +
            "</style></head><body lang=EN-US>" + Environment.NewLine +
            "<div class=Section1>" + Environment.NewLine +
            "<p class=MsoNormal>\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0" +
            " PI Software Development Kit (PISDK)</p>" + Environment.NewLine +
            "<p class=MsoNormal><img height=\"124\" alt=\"Contoso Systems Inc.\" src=\"" + Environment.NewLine +

            mainPage.getHomeDir() +
            "\\pisdk\\osilogow.jpg\" width=\"318\"></p><p class=MsoNormal>\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0" +
            "\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0 Version " + piSdkVersion +
            "</p><p class=MsoNormal>\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0" +
            "\u00A0\u00A0\u00A0\u00A0\u00A0 Build date " + osiDate +
            "</p><table class=MsoTableGrid border=1 cellspacing=0 cellpadding=0" +
            "style='border-collapse:collapse;border:none'>" +
            "<tr style='height:67.35pt'>" +
            "<td width=390 valign=top style='width:292.8pt;border:solid black 1.0pt;" +
            "padding:0in 5.4pt 0in 5.4pt;height:67.35pt'>" +
            "<p class=MsoNormal style='margin-bottom:0in;margin-bottom:.0001pt;line-height:" +
            "normal'>Legal Copyright Notice:</p>" +
            "<p class=MsoNormal style='margin-bottom:0in;margin-bottom:.0001pt;line-height:" +
            "normal'>Unpublished rights reserved under the copyright law of the United" +
            "States.\u00A0 Use of a copyright notice is precautionary only and does not imply" +
            "publication or disclosure. This software contains confidential information" +
            "and trade secrets of Contoso Systems Inc.\u00A0 Use, disclosure, or reproduction is" +
            "prohibited without the prior express written permission of Contoso Systems Inc.</p>" +
            "<p class=MsoNormal style='margin-bottom:0in;margin-bottom:.0001pt;line-height:" +
            "normal'>&nbsp;</p>" +
            "<p class=MsoNormal style='margin-bottom:0in;margin-bottom:.0001pt;line-height:" +
            "normal'>Restricted Rights Legend:</p>" +
            "  <p class=MsoNormal style='margin-bottom:0in;margin-bottom:.0001pt;line-height:" +
            "  normal'>Use, duplication, or disclosure by the Government is subject to" +
            "  restrictions as set forth in subparagraph (c)(1)(ii) of the Rights in" +
            "  Technical Data and Computer Software clause at DFARS 252.227.7013.</p>" +
            "  </td></tr></table>" +
            "<p class=MsoNormal>&nbsp;</p>" + Environment.NewLine +
            "</div></body></html>" + Environment.NewLine;

            // WebBrwsDialog shows the string through its HelpContent property.
            WebBrwsDialog helpAbt = new WebBrwsDialog();
            helpAbt.HelpContent = abt;
            helpAbt.StartPosition = FormStartPosition.CenterParent;
            helpAbt.ShowDialog(this);
        }

        private void systemInfoTool_Click(object sender, EventArgs e)
        {
            // The System Information program's path is read from the MSInfo key under HKLM and
            // then launched.
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Shared Tools\\MSInfo");
            string path = (string)key.GetValue("path");
            key.Close();
            Interaction.Shell(path, AppWinStyle.NormalFocus, false, -1);
        }

        private void errorLookupTool_Click(object sender, EventArgs e)
        {
            ErrorLookupDlg errLookup = new ErrorLookupDlg();
            errLookup.StartPosition = FormStartPosition.CenterParent;
            // Unlike the other tools, this dialog is opened modeless with this form as its owner.
            errLookup.Show(this);
        }
        private void supportInfoMenuItem_Click(object sender, EventArgs e)
        {
            TechSupportInfoDlg fileInfo = new TechSupportInfoDlg();
            // The dialog gets the server-node flag and SDK home directory that the main page has
            // already worked out.
            fileInfo.IsServerNode = this.mainPage.isServerNode;
            fileInfo.SDKHomeDir = this.mainPage.getHomeDir();
            fileInfo.StartPosition = FormStartPosition.CenterParent;
            fileInfo.ShowDialog(this);
        }
        private void setLanguageMenuItem_Click(object sender, EventArgs e)
        {
            LanguageSetupFrm setLanguage = new LanguageSetupFrm();
            setLanguage.StartPosition = FormStartPosition.CenterParent;
            setLanguage.ShowDialog(this);
        }
        private void kstImportMenuItem_Click(object sender, EventArgs e)
        {
            KSTImportForm kstImportDlg = new KSTImportForm();
            kstImportDlg.StartPosition = FormStartPosition.CenterParent;
            kstImportDlg.ShowDialog(this);
        }
        private void kstExportMenuItem_Click(object sender, EventArgs e)
        {
            // The save dialog defaults to KST.ini and adds the .ini extension when the user types
            // a name without one.
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Ini files (*.ini)|*.ini|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFile.DefaultExt = "ini";
            saveFile.FileName = "KST";
            saveFile.AddExtension = true;
            saveFile.Title = Properties.Resources.ExportKSTDlg_Title;

            DialogResult result = saveFile.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                StreamWriter writer = null;
                try
                {
                    // The Known Servers Table is written as INI-style sections, each numbered from
                    // 1. NUM is the total server count. PI_Server, PI_PATH and PI_PORT get one
                    // line per server in enumeration order.
                    PISDK.Servers piServers = this.piSDK.Servers;

                    PISDK.NamedValues namedValues = this.piSDK.Servers.Aliases;

                    writer = new StreamWriter(saveFile.OpenFile());
                    writer.WriteLine("; Exported Known Servers Table - " + DateTime.Now.ToString());

                    writer.WriteLine("[NUM_SERVERS]");
                    writer.WriteLine("NUM = " + piServers.Count.ToString());
                    writer.WriteLine("");

                    int index = 1;
                    writer.WriteLine("[PI_Server]");
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        writer.WriteLine(index++.ToString() + " = " + piServer.Name);
                    }
                    writer.WriteLine();

                    index = 1;
                    writer.WriteLine("[PI_PATH]");
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        writer.WriteLine(index++.ToString() + " = " + piServer.Path);
                    }
                    writer.WriteLine();

                    index = 1;
                    writer.WriteLine("[PI_PORT]");
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        writer.WriteLine(index++.ToString() + " = " + piServer.Port);
                    }
                    writer.WriteLine();

                    index = 1;
                    writer.WriteLine("[PI_USER]");
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        if (!piServer.DefaultUser.Equals(String.Empty))
                            writer.WriteLine(index++.ToString() + " = " + piServer.DefaultUser);
                    }
                    writer.WriteLine();

                    index = 1;
                    writer.WriteLine("[PI_DEFAULT_SERVER]");
                    // At most one line is written: the first server whose name matches the default
                    // server's name, ignoring case.
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        if (piServers.DefaultServer.Name.Equals(piServer.Name, StringComparison.InvariantCultureIgnoreCase))
                        {
                            writer.WriteLine(index++.ToString() + " = " + piServer.Name);
                            break;
                        }
                    }
                    writer.WriteLine();

                    index = 1;
                    writer.WriteLine("[PI_TYPE]");
                    foreach (PISDK.Server piServer in this.piSDK.Servers)
                    {
                        // Only servers on port 545 get a line, and the value written is that port
                        // number.
                        if (piServer.Port == 545)
                        {
                            writer.WriteLine(index++.ToString() + " = " + piServer.Port.ToString());
                        }
                    }
                    // Flushing and closing on success releases the file that OpenFile opened.
                    writer.Flush();
                    writer.Close();
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(this, ex1.Message, Properties.Resources.AboutBox_Err,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The file is released after a failed export too.
                    if (writer != null)
                        writer.Close();
                }
            }
        }

        private void traceSetupMenuItem_Click(object sender, EventArgs e)
        {
            TracingSetupFrm traceSetup = new TracingSetupFrm();
            traceSetup.StartPosition = FormStartPosition.CenterParent;
            traceSetup.ShowDialog(this);
        }

        /// <summary>
        /// The toolbar toggles whenever it is hidden or the menu strip is visible. With initHeight
        /// at 452, showing the toolbar grows a window shorter than 474 to 474, and hiding it
        /// shrinks a window of 474 or more to 430.
        /// </summary>
        private void showMenubarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!toolStrip2.Visible || menuStrip1.Visible)
                toolStrip2.Visible = !toolStrip2.Visible;
            if (toolStrip2.Visible)
            {
                if (Size.Height <= initHeight + 22)
                    Size = new Size(this.Width, initHeight + 22);
            }
            else
            {
                if (Size.Height >= initHeight + 22)
                    Size = new Size(this.Width, initHeight - 22);
            }
            // The check is set again from the real visibility, which keeps it right even if the
            // toggle was skipped. The split container then moves and resizes by the toolbar's
            // height.
            showToolBarToolStripMenuItem.Checked = toolStrip2.Visible;
            splitContainer1.Top = toolStrip2.Visible ? toolStrip2.Top + toolStrip2.Height : menuStrip1.Height;
            splitContainer1.Height = toolStrip2.Visible ? splitContainer1.Height - toolStrip2.Height : splitContainer1.Height + toolStrip2.Height;
        }

        private void servicesMenuItem_Click(object sender, EventArgs e)
        {
            MonitoredServicesSetup mntrdSetup = new MonitoredServicesSetup();
            mntrdSetup.StartPosition = FormStartPosition.CenterParent;
            mntrdSetup.ShowDialog(this);
        }

        private void cleanupConnectionsTool_Click(object sender, EventArgs e)
        {
            KSTCleanUpFrm kstDialog = new KSTCleanUpFrm();
            kstDialog.StartPosition = FormStartPosition.CenterParent;
            kstDialog.ShowDialog(this);
        }

        private void expandCollectivesMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void minimizeOnCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These items lack CheckOnClick, so Checked still holds the old state when the handler
            // runs and its negation is the new value. The property setter then updates the check.
            this.MinimizeOnClose = !this.minimizeOnCloseToolStripMenuItem.Checked;
        }

        private void minimizeToTrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MinimizeToTray = !this.minimizeToTrayToolStripMenuItem.Checked;
        }

        private void minimizedIconOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MinimizedIconOnly = !this.minimizedIconOnlyToolStripMenuItem.Checked;
        }

        private void SrvRunItemClick(object sender, EventArgs e)
        {

        }

        private void SrvStopItemClick(object sender, EventArgs e)
        {

        }

        private void SrvStopAllClick(object sender, EventArgs e)
        {

        }

        private void SrvStartAllClick(object sender, EventArgs e)
        {

        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the form with CloseReason.ApplicationExitCall, so
            // Form1_FormClosing saves settings rather than minimizing.
            Application.Exit();
        }

        private void synchSettingsMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.StartPosition = FormStartPosition.CenterParent;
            settingsForm.ShowDialog(this);
        }

        private void DBGSymPathtoolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Helper Functions
        /// <summary>
        /// Every UserControl or Panel in Panel2 is hidden, and the last one that was visible is
        /// remembered as previousCtrl. A panel not yet added copies that control's parent,
        /// location, anchor, size and dock, so it takes the same area. On first use, the splash
        /// panel is the control it copies.
        /// </summary>
        private void makeThisControlVisible(Control currentCtrl)
        {
            try
            {
                //check if already present in container control
                bool isAddedToControlGroup = (this.splitContainer1.Panel2.Controls.Find(currentCtrl.Name, false).Length > 0);

                Control previousCtrl = null;
                foreach (Control pnlCtrl in this.splitContainer1.Panel2.Controls)
                {
                    if (pnlCtrl is UserControl || pnlCtrl is Panel)
                    {
                        if (pnlCtrl.Visible)
                            previousCtrl = pnlCtrl;
                        pnlCtrl.Visible = false;
                    }
                    else if (isWPFLoaded)
                    {
                        // checkIfWPFControlIsVisible always returns true, so when isWPFLoaded is
                        // set any other child becomes previousCtrl.
                        try
                        {
                            if (checkIfWPFControlIsVisible(pnlCtrl))
                            {
                                previousCtrl = pnlCtrl;
                            }
                            pnlCtrl.Visible = false;
                        }
                        catch (Exception ex1) { }
                    }
                }
                if (!isAddedToControlGroup )
                {
                    // Layout is suspended on the form and the new panel so the copied bounds and
                    // docking apply in one layout pass.
                    this.SuspendLayout();
                    currentCtrl.SuspendLayout();
                    currentCtrl.Parent = previousCtrl.Parent;
                    currentCtrl.Location = previousCtrl.Location;
                    currentCtrl.Anchor = previousCtrl.Anchor;
                    currentCtrl.Size = previousCtrl.Size;
                    currentCtrl.Dock = previousCtrl.Dock;
                    this.splitContainer1.Panel2.Controls.Add(currentCtrl);
                    currentCtrl.Visible = true;
                    currentCtrl.ResumeLayout();
                    this.ResumeLayout();
                }
                else
                {
                    currentCtrl.Visible = true;
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(this, ex1.Message, Properties.Resources.Main_CtrlShow_Fail, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        private bool checkIfWPFControlIsVisible(Control ctrl)
        {
            return true;
        }

        /// <summary>
        /// Copies node and install details from the main page into the new support panel. An
        /// exception from the constructor returns null, and the caller then shows nothing. An
        /// exception after construction returns the control with only the properties set so far.
        /// </summary>
        private Control getSupportInfoControl()
        {
            Control ctrl = null;
            try
            {
                ctrl = new SupportInfoCollector();

                SupportInfoCollector ctrl1 = (SupportInfoCollector)ctrl;
                ctrl1.IsServerNode = this.mainPage.isServerNode;
                ctrl1.ServerIs32Bit = this.mainPage.serverIs32bit;
                ctrl1.PIServerInstallPath = this.mainPage.piSrvInstallPath;
                ctrl1.SDKHomeDir = this.mainPage.getHomeDir();
            }
            catch (Exception ex1) { }
            return ctrl;
        }

        #endregion

        #region ICON Tray manipulation

        #region Menu event handlers

        private void notifyIconMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Items[0] is the Show item by designer order. It is enabled only while the window is
            // minimized.
            notifyIconMenuStrip.Items[0].Enabled = (WindowState == FormWindowState.Minimized);
        }

        private void notifyIconMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == notifyIconMenuStrip.Items[0])
            {
                WindowState = FormWindowState.Normal;

                // Restores the group expansion recorded by Form1_SizeChanged when the window was
                // minimized.
                if (nodeExpanded[0])
                    treeView1.Nodes[0].Expand();
                if (nodeExpanded[1])
                    hiddenTopNode.Expand();
            }
            else
            {
                // Close the form, which closes the application.

                this.mainPage.EnableCheckTimer(false);
                // The main page's check timer is turned off first so it stops before the form
                // closes, and MinimizeOnClose is cleared so the close is not turned into a minimize.
                minimizeOnClose = false;
                Close();
            }
        }
        #endregion

        #region NotifyIcon events handlers
        /// <summary>
        /// Double-clicking the tray icon restores a minimized or maximized window to Normal.
        /// </summary>
        private void aboutBoxNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Normal)
                this.WindowState = FormWindowState.Normal;
        }
        #endregion
        #endregion
        #region PIServices members
        /// <summary>
        /// On the first opening, the services are set up and the flag is set. From the second
        /// opening on, the statuses of the listed services are refreshed.
        /// </summary>
        private void servicesToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (!areServicesInitialized)
            {
                this.initializePIServices();
                areServicesInitialized = true;
            }
            else
            {
                updateServiceStatuses((ToolStripMenuItem)sender);
            }
        }

        private void initializePIServices()
        {
        }

        private void updateServiceStatuses(ToolStripMenuItem menuItem)
        {
            // Runs only when the main page reports that the registry can be read. Each installed
            // service is matched to a drop-down item whose Name equals the service name, and
            // services without a matching item are skipped.
            if (this.mainPage.canReadRegistry)
            {
                ServiceController[] srvs = ServiceController.GetServices();
                foreach (ServiceController service in srvs)
                {
                    ToolStripItem item = menuItem.DropDownItems[service.ServiceName];
                    if (item != null)
                    {
                        Cursor curCrsr = Cursor.Current;
                        Cursor.Current = Cursors.WaitCursor;
                        // A service that fails to refresh shows its own message, and the loop goes
                        // on to the next service. Its item stays enabled and keeps its earlier
                        // check state.
                        try
                        {
                            item.Enabled = true;
                            service.Refresh();
                            ((ToolStripMenuItem)item).Checked = (service.Status == ServiceControllerStatus.Running);
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show(string.Format(Properties.Resources.Main_Refr_Srvs, ex1.Message),
                                Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
                        }

                        Cursor.Current = curCrsr;
                    }
                }
            }
        }
        #endregion  
    }
}
