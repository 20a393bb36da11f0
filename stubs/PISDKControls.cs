// Stand-in for the SDK's controls library, which cannot be had here: the help file lookup, the
// connection manager panel and dialog over the known servers table, the message log viewer, and
// plain stand-ins for the tag search panel and the buffering setup, which need a PI server and the
// Windows buffering service.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PISDK;

namespace OSIsoft.PISDKControls
{
    public static class Utility
    {
        /// <summary>The file of that name in the Help folder of the SDK's home.</summary>
        public static string getHelpFile(string name)
        {
            return Path.Combine(Path.Combine(SDKStore.Home, "Help"), name);
        }
    }

    /// <summary>A panel that gives the main window's menu strip a menu of its own.</summary>
    public interface IMenuItemProvider
    {
        ToolStripMenuItem GetMenuItems();
    }

    public class ConnectionManager : UserControl, IMenuItemProvider
    {
        private readonly ListView serverList = new ListView();

        public ConnectionManager()
        {
            Name = "ConnectionManager";
            serverList.Dock = DockStyle.Fill;
            serverList.View = View.Details;
            serverList.FullRowSelect = true;
            foreach (string column in new[] { "Server", "Path", "Port", "Default User", "Default" })
                serverList.Columns.Add(column, 100);
            Controls.Add(serverList);
            LoadServers();
        }

        public bool ReadOnly { get; set; }

        public void LoadServers()
        {
            PISDKClass sdk = new PISDKClass();
            Server defaultServer = sdk.Servers.DefaultServer;
            serverList.Items.Clear();
            foreach (Server server in sdk.Servers)
            {
                bool isDefault = defaultServer != null && defaultServer.Name == server.Name;
                serverList.Items.Add(new ListViewItem(new[] {
                    server.Name, server.Path, server.Port.ToString(), server.DefaultUser, isDefault ? "Yes" : "" }));
            }
        }

        public ToolStripMenuItem GetMenuItems()
        {
            ToolStripMenuItem menu = new ToolStripMenuItem("&Connections");
            menu.DropDownItems.Add("&Refresh List", null, (sender, e) => LoadServers());
            return menu;
        }
    }

    public class CxnManagerDlg : Form
    {
        private readonly ConnectionManager manager = new ConnectionManager();

        public CxnManagerDlg()
        {
            Text = "Connections";
            Size = new Size(520, 300);
            manager.Dock = DockStyle.Fill;
            Controls.Add(manager);
            Shown += (sender, e) => manager.LoadServers();
        }

        public bool ReadOnly
        {
            get { return manager.ReadOnly; }
            set { manager.ReadOnly = value; }
        }
    }

    public class PISnapShotCtl : UserControl
    {
        public PISnapShotCtl()
        {
            Name = "PISnapShotCtl";
            Controls.Add(new Label {
                Dock = DockStyle.Fill, Padding = new Padding(8),
                Text = "Tag search reads points from a PI server, and this stand-in has none to connect to." });
        }
    }

    /// <summary>Shows the SDK's message log, read again each time the panel is shown.</summary>
    public class MsgLogViewer : UserControl
    {
        private readonly TextBox logText = new TextBox();

        public MsgLogViewer()
        {
            Name = "MsgLogViewer";
            logText.Dock = DockStyle.Fill;
            logText.Multiline = true;
            logText.ReadOnly = true;
            logText.ScrollBars = ScrollBars.Both;
            logText.WordWrap = false;
            Controls.Add(logText);
            VisibleChanged += (sender, e) => { if (Visible) LoadLog(); };
            LoadLog();
        }

        private void LoadLog()
        {
            string file = SDKStore.MessageLogFile;
            logText.Text = File.Exists(file) ? File.ReadAllText(file) : "The message log " + file + " holds no messages yet.";
        }
    }

    public class BufferingSetupForm : Form
    {
        /// <summary>The command-line switch that opens this form at the program's start.</summary>
        public const string _bufferingGUICtrl = "/BufferingGUI";

        private readonly Label message = new Label();

        public BufferingSetupForm()
        {
            Text = "Buffering Setup";
            Size = new Size(420, 180);
            message.Dock = DockStyle.Fill;
            message.Padding = new Padding(8);
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(message);
            Controls.Add(close);
            AcceptButton = close;
            Load += (sender, e) => message.Text =
                "Buffering is set up through the Windows buffering service, which this stand-in cannot reach." +
                Environment.NewLine + "Started with: " + string.Join(" ", RestartArgs ?? new string[0]);
        }

        /// <summary>The command line to start the program again with.</summary>
        public string[] RestartArgs { get; set; }
    }
}
