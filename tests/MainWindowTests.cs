/*
 * Tests of the main window: its starting layout, the state it saves on closing and restores on the
 * next start, and the two side buttons that swap the tree between the SDK group and the tools
 * group. They also cover tray and minimize behavior, the menu added by the connections page, and
 * starting the help viewer. Each test resets the user settings first, starts the form through
 * Start and clicks items through Click, which pump so queued work has run before assertions. The
 * window-manager tests use Harness.WaitFor because minimizing and leaving the taskbar do not
 * finish within the call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace About_PISDK.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Harness.Install();
            // Resetting keeps the toolbar, tray, splitter and position choices saved by one test
            // from changing the starting state of the next.
            Properties.Settings.Default.Reset();
        }

        private static Form1 Start()
        {
            // Shows the form and pumps, so the test sees it after its startup handling rather than
            // partway through loading.
            Form1 form = new Form1();
            form.Show();
            Harness.Pump();
            return form;
        }

        private static void Click(Form1 form, string item)
        {
            Harness.Get<ToolStripItem>(form, item).PerformClick();
            Harness.Pump();
        }

        [Fact]
        public void StartsWithTitleMenusToolbarAndTheSdkGroup()
        {
            using (Form1 form = Start())
            {
                Assert.StartsWith("PI SDK Utility", form.Text);
                ToolStripItemCollection menus = Harness.Get<MenuStrip>(form, "menuStrip1").Items;
                // The four top menus must appear in this order; the connections test shows a fifth
                // menu being inserted before Help.
                Assert.Equal(new[] { "&File", "&Buffering", "&Tools", "&Help" }, new[] { menus[0].Text, menus[1].Text, menus[2].Text, menus[3].Text });
                Assert.True(Harness.Get<ToolStrip>(form, "toolStrip2").Visible);
                TreeView tree = Harness.Get<TreeView>(form, "treeView1");
                // On start the tree holds one root, whose first child is tagged "about", and the
                // splash panel is visible.
                Assert.Single(tree.Nodes);
                Assert.Equal("about", tree.Nodes[0].Nodes[0].Tag);
                Assert.True(Harness.Get<Panel>(form, "splashScreenPanel").Visible);
            }
        }

        [Fact]
        public void ClosingSavesTheStateThatTheNextStartRestores()
        {
            using (Form1 form = Start())
            {
                // The toolbar starts visible, so one click hides it; minimize-to-tray starts
                // unchecked, so one click turns it on.
                Click(form, "showToolBarToolStripMenuItem");
                Click(form, "minimizeToTrayToolStripMenuItem");
                Click(form, "minimizedIconOnlyToolStripMenuItem");
                Harness.Get<SplitContainer>(form, "splitContainer1").SplitterDistance = 220;
                form.Location = new Point(40, 30);
                Harness.Pump();
                form.Close();
            }
            // Reload rereads the persisted settings, so the assertions check what closing wrote
            // rather than values still held in memory.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.ToolBarVisible);
            Assert.True(Properties.Settings.Default.MinimizeToTray);
            Assert.False(Properties.Settings.Default.MinimizedIconOnly);
            Assert.Equal(new Point(40, 30), Properties.Settings.Default.FormStartPosition);

            // A second start must apply each saved value: toolbar hidden, splitter at 220, window
            // at (40, 30) and the tray item checked.
            using (Form1 form = Start())
            {
                Assert.False(Harness.Get<ToolStrip>(form, "toolStrip2").Visible);
                Assert.Equal(220, Harness.Get<SplitContainer>(form, "splitContainer1").SplitterDistance);
                Assert.Equal(new Point(40, 30), form.Location);
                Assert.True(Harness.Get<ToolStripMenuItem>(form, "minimizeToTrayToolStripMenuItem").Checked);
                Assert.False(Harness.Get<ToolStripMenuItem>(form, "minimizedIconOnlyToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void SideButtonsSwapTheGroupsAndKeepEachSelection()
        {
            using (Form1 form = Start())
            {
                TreeView tree = Harness.Get<TreeView>(form, "treeView1");
                Button sdkButton = Harness.Get<Button>(form, "piSDKButton");
                // Clicking the SDK button while its group is already shown must leave the "about"
                // selection alone.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                sdkButton.PerformClick();
                Assert.Equal("about", tree.SelectedNode.Tag);

                // The tools button replaces the tree's nodes with the tools group, selects its
                // first node ErrLookup and shows ErrorLookupCtrl in the right panel. The pump lets
                // that switch finish before the checks.
                Harness.Get<Button>(form, "sdkToolsButton").PerformClick();
                Harness.Pump();
                Assert.Equal("ErrLookup", tree.Nodes[0].Nodes[0].Tag);
                Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
                Assert.True(Harness.Get<SplitContainer>(form, "splitContainer1").Panel2.Controls["ErrorLookupCtrl"].Visible);

                // Returning to the SDK group reselects "about". The Same check shows the selected
                // node is attached to this tree.
                sdkButton.PerformClick();
                Assert.Equal("about", tree.SelectedNode.Tag);
                Assert.Same(tree, tree.SelectedNode.TreeView);
            }
        }

        [Fact]
        public void TrayIconShowsOnlyWhileMinimizedUnlessToldAndItsExitCloses()
        {
            using (Form1 form = Start())
            {
                NotifyIcon icon = Harness.Get<NotifyIcon>(form, "aboutBoxNotifyIcon");
                // While the window is shown normally the icon is hidden; the icon-only item turns
                // it on and a second click turns it off.
                Assert.False(icon.Visible);
                Click(form, "minimizedIconOnlyToolStripMenuItem");
                Assert.True(icon.Visible);
                Click(form, "minimizedIconOnlyToolStripMenuItem");
                Assert.False(icon.Visible);
                ContextMenuStrip trayMenu = Harness.Get<ContextMenuStrip>(form, "notifyIconMenuStrip");
                // The tray menu's click handler is called directly with its second item, which
                // must close and dispose the form.
                Harness.Call(form, "notifyIconMenuStrip_ItemClicked", trayMenu, new ToolStripItemClickedEventArgs(trayMenu.Items[1]));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void MinimizeOnCloseTurnsTheUsersCloseIntoAMinimizeWhileFileExitStillCloses()
        {
            Harness.UnderWindowManager(() =>
            {
                using (Form1 form = Start())
                {
                    // With minimize-on-close on, the user's close only minimizes the window and
                    // leaves it undisposed, while File exit still closes it.
                    Click(form, "minimizeOnCloseToolStripMenuItem");
                    form.Close();
                    Harness.WaitFor(() => form.WindowState == FormWindowState.Minimized);
                    Assert.False(form.IsDisposed);
                    Assert.Equal(FormWindowState.Minimized, form.WindowState);

                    Click(form, "exitMenuItem");
                    Assert.True(form.IsDisposed);
                }
            });
        }

        [Fact]
        public void MinimizeToTrayLeavesTheTaskbarAndKeepsTheSideButtonsInSight()
        {
            Harness.UnderWindowManager(() =>
            {
                using (Form1 form = Start())
                {
                    Click(form, "minimizeToTrayToolStripMenuItem");
                    // Minimizing with minimize-to-tray on must take the window off the taskbar;
                    // the wait covers that change finishing.
                    form.WindowState = FormWindowState.Minimized;
                    Harness.WaitFor(() => !form.ShowInTaskbar);
                    Assert.False(form.ShowInTaskbar);
                    // The taskbar change recreates the window; the side buttons stay clear of the tree.
                    Assert.True(Harness.Get<TreeView>(form, "treeView1").Bottom <= Harness.Get<Button>(form, "piSDKButton").Top);
                }
            });
        }

        [Fact]
        public void ConnectionsPageGivesTheMenuStripItsMenuUntilAnotherPageIsChosen()
        {
            // The server is added through a separate PISDKClass instance, so the connection
            // manager can only list it by reading the known-servers table.
            PISDK.PISDKClass sdk = new PISDK.PISDKClass();
            sdk.Servers.Add("menuserver");
            using (Form1 form = new Form1())
            {
                Control manager = Harness.OpenPage<OSIsoft.PISDKControls.ConnectionManager>(form, false, 1);
                ToolStripItemCollection menus = Harness.Get<MenuStrip>(form, "menuStrip1").Items;
                // Opening the connection manager inserts "&Connections" at index 3, ahead of Help,
                // for five menus. Choosing the MainPanel page removes it again.
                Assert.Equal(5, menus.Count);
                Assert.Equal("&Connections", menus[3].Text);
                Assert.Contains(((ListView)manager.Controls[0]).Items.Cast(), item => item.Text == "menuserver");

                Harness.OpenPage<MainPanel>(form, false, 0);
                Assert.Equal(4, menus.Count);
                Assert.Equal("&Help", menus[3].Text);
            }
        }

        [Fact]
        public void HelpContentsStartsTheHelpViewerWithTheUtilityHelpFile()
        {
            string log = System.IO.Path.Combine(Harness.Root, "hh.log");
            string bin = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Harness.Root, "bin")).FullName;
            // A shell script named hh.exe is written to a new bin folder, made executable and put
            // first on PATH with ':' as the separator. Starting the help viewer then records its
            // arguments in hh.log.
            System.IO.File.WriteAllText(System.IO.Path.Combine(bin, "hh.exe"), "#!/bin/sh\necho \"$*\" > " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + bin + "/hh.exe").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (Form1 form = Start())
            {
                Click(form, "contentsMenuItem");
                // The viewer runs as its own process, so the test waits for the log before reading
                // it. The single argument must be Home + "/" joined with Help and
                // PISDKUtility.chm.
                Harness.WaitFor(() => System.IO.File.Exists(log));
                Assert.Equal(System.IO.Path.Combine(System.IO.Path.Combine(Harness.Home + "/", "Help"), "PISDKUtility.chm"), System.IO.File.ReadAllText(log).Trim());
            }
        }
    }
}
