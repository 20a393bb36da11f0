/*
 * Imports server entries from an INI-style file into the PI SDK known servers table. Browsing
 * picks a file, readFile fills serverList from the file's sections and stores the default server
 * name in defaultServer, and only a complete read enables Import. importButton_Click then adds
 * each listed row as a server, sets path, port and default user from the row's columns, and makes
 * defaultServer the default when that name is in the table.
 */
using System;
using System.Text;
using System.Windows.Forms;

using PISDK;

namespace About_PISDK
{
    /// <summary>
    /// Reads a file in the layout that KST Export writes, shows its servers, and adds them and the
    /// default server to the known servers table.
    /// </summary>
    public partial class KSTImportForm : Form
    {
        /// <summary>
        /// Set by readFile and read by importButton_Click; empty until a file has been read.
        /// </summary>
        private string defaultServer = "";

        public KSTImportForm()
        {
            InitializeComponent();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Ini files (*.ini)|*.ini|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            openFile.Title = this.Text;
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                fileNameTB.Text = openFile.FileName;
                readFile(openFile.FileName);
            }
        }

        private static string readValue(string section, string key, string fileName)
        {
            StringBuilder value = new StringBuilder(1024);
            Form1.GetPrivateProfileString(section, key, "", value, value.Capacity, fileName);
            return value.ToString();
        }

        /// <summary>
        /// Entry n of each section belongs to server n, as KST Export numbers them.
        /// </summary>
        private void readFile(string fileName)
        {
            serverList.Items.Clear();
            importButton.Enabled = false;
            try
            {
                int count;
                // A missing, non-numeric, zero or negative count fails the whole read; for
                // example, NUM=3 reads keys 1, 2 and 3 from each per-server section.
                if (!int.TryParse(readValue("NUM_SERVERS", "NUM", fileName), out count) || count < 1)
                    throw new FormatException(fileName + " has no server count in its [NUM_SERVERS] section.");
                for (int index = 1; index <= count; index++)
                {
                    string key = index.ToString();
                    string name = readValue("PI_Server", key, fileName);
                    string port = readValue("PI_PORT", key, fileName);
                    int portNumber;
                    // An empty port is allowed and leaves the Port column blank, so import does
                    // not set a port. A name is required because it becomes the row text and the
                    // key passed to Servers.Add.
                    if (name.Length == 0 || (port.Length > 0 && !int.TryParse(port, out portNumber)))
                        throw new FormatException(string.Format("Server {0} of {1} in {2} has no name or a port that is not a number.", index, count, fileName));
                    // The subitem order (path, port, user) must match the indexes 1 to 3 that
                    // importButton_Click reads.
                    ListViewItem item = serverList.Items.Add(name);
                    item.SubItems.Add(readValue("PI_PATH", key, fileName));
                    item.SubItems.Add(port);
                    item.SubItems.Add(readValue("PI_USER", key, fileName));
                }
                defaultServer = readValue("PI_DEFAULT_SERVER", "1", fileName);
                defaultServerLbl.Text = "Default server: " + defaultServer;
                importButton.Enabled = true;
            }
            catch (Exception ex)
            {
                // Clearing again drops rows added before a failing entry, so a partly read file
                // never stays listed; Import was already disabled at the start.
                serverList.Items.Clear();
                MessageBox.Show(this, ex.Message, Properties.Resources.AboutBox_Err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            try
            {
                PISDKClass piSDK = new PISDKClass();
                foreach (ListViewItem item in serverList.Items)
                {
                    Server server = piSDK.Servers.Add(item.Text);
                    if (item.SubItems[1].Text.Length > 0)
                        server.Path = item.SubItems[1].Text;
                    if (item.SubItems[2].Text.Length > 0)
                        server.Port = int.Parse(item.SubItems[2].Text);
                    server.DefaultUser = item.SubItems[3].Text;
                }
                // The default changes only when this check finds defaultServer in the table.
                if (piSDK.Servers[defaultServer] != null)
                    piSDK.Servers.DefaultServer = piSDK.Servers[defaultServer];
                // Disabling Import after success stops the same rows from being added twice;
                // reading a file again re-enables it.
                importButton.Enabled = false;
                MessageBox.Show(this, serverList.Items.Count + " server(s) imported into the known servers table.", this.Text, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.AboutBox_Err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
