using System;
using System.ServiceProcess;
using System.Windows.Forms;

using Microsoft.Win32;

using PISDK;

namespace About_PISDK
{
    /// <summary>
    /// The about page: the SDK's version and home folder, the server install found in the registry,
    /// and the state of the monitored services, refreshed by the check timer.
    /// </summary>
    public partial class MainPanel : UserControl
    {
        public bool isServerNode = false;
        public bool serverIs32bit = false;
        public string piSrvInstallPath = "";
        public bool is64BitInstalled = false;
        public bool canReadRegistry = false;

        private string piHome = "";
        private string piHome64 = "";

        public MainPanel()
        {
            InitializeComponent();
            readInstallInfo();
            showInstallInfo();
            EnableCheckTimer(true);
        }

        /// <summary>
        /// The home folder of the SDK for this process's bitness, ending in a backslash so a
        /// relative path can be appended.
        /// </summary>
        public string getHomeDir()
        {
            string home = (is64BitInstalled && IntPtr.Size == 8) ? piHome64 : piHome;
            return String.IsNullOrEmpty(home) ? "" : home.TrimEnd('\\') + "\\";
        }

        public void EnableCheckTimer(bool enable)
        {
            checkTimer.Enabled = enable;
            if (enable)
                checkServices();
        }

        /// <summary>
        /// The server counts as 32-bit when its path is found only under the Wow6432Node view.
        /// </summary>
        private void readInstallInfo()
        {
            try
            {
                RegistryKey pipcKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PISystem\\PIPC");
                if (pipcKey != null)
                {
                    piHome = (string)pipcKey.GetValue("PIHOME", "");
                    piHome64 = (string)pipcKey.GetValue("PIHOME64", "");
                    pipcKey.Close();
                }
                is64BitInstalled = !String.IsNullOrEmpty(piHome64);

                string serverPath = readServerPath("SOFTWARE\\PISystem\\PI");
                if (serverPath == null)
                {
                    serverPath = readServerPath("SOFTWARE\\Wow6432Node\\PISystem\\PI");
                    serverIs32bit = (serverPath != null);
                }
                isServerNode = (serverPath != null);
                piSrvInstallPath = serverPath ?? "";
                canReadRegistry = true;
            }
            catch (Exception ex)
            {
                statusLbl.Text = ex.Message;
            }
        }

        private static string readServerPath(string keyName)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName);
            if (key == null)
                return null;
            string path = key.GetValue("Path") as string;
            key.Close();
            return path;
        }

        private void showInstallInfo()
        {
            try
            {
                PISDKClass piSDK = new PISDKClass();
                versionValueLbl.Text = piSDK.PISDKVersion.Version;
                buildDateValueLbl.Text = piSDK.PISDKVersion.BuildDate.ToShortDateString();
            }
            catch (Exception ex)
            {
                statusLbl.Text = ex.Message;
            }
            homeDirValueLbl.Text = getHomeDir();
            is64BitValueLbl.Text = is64BitInstalled ? "Yes" : "No";
            serverNodeValueLbl.Text = isServerNode ? (serverIs32bit ? "Yes (32-bit)" : "Yes") : "No";
            serverPathValueLbl.Text = piSrvInstallPath;
        }

        /// <summary>
        /// Lists the state of each service named in the MonitoredServices setting. A failure to
        /// read the services is shown in the status line.
        /// </summary>
        private void checkServices()
        {
            servicesList.Items.Clear();
            try
            {
                foreach (string serviceName in Properties.Settings.Default.MonitoredServices.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string state;
                    try
                    {
                        using (ServiceController service = new ServiceController(serviceName))
                        {
                            state = (service.Status == ServiceControllerStatus.Running) ? service.Status.ToString() : Properties.Resources.Main_Srv_NotRunning;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        state = Properties.Resources.SVC_Not_Exist;
                    }
                    servicesList.Items.Add(serviceName).SubItems.Add(state);
                }
                statusLbl.Text = Properties.Resources.Main_SrvsOK;
            }
            catch (Exception ex)
            {
                statusLbl.Text = ex.Message;
            }
        }

        private void checkTimer_Tick(object sender, EventArgs e)
        {
            checkServices();
        }
    }
}
