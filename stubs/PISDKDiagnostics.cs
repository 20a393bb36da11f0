// Stand-in for the SDK's diagnostics library, which cannot be had here: it collects what the
// support properties point at (the home folder's SDK files, the server install) and shows it.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OSISoft.PISDKDiagnostics
{
    public class SupportInfoCollector : UserControl
    {
        private readonly TextBox infoText = new TextBox();

        public SupportInfoCollector()
        {
            Name = "SupportInfoCollector";
            infoText.Dock = DockStyle.Fill;
            infoText.Multiline = true;
            infoText.ReadOnly = true;
            infoText.ScrollBars = ScrollBars.Both;
            infoText.WordWrap = false;
            Controls.Add(infoText);
            Load += (sender, e) => infoText.Text = Collect();
        }

        public bool IsServerNode { get; set; }
        public bool ServerIs32Bit { get; set; }
        public string PIServerInstallPath { get; set; }
        public string SDKHomeDir { get; set; }

        public string Collect()
        {
            StringBuilder info = new StringBuilder();
            info.AppendLine("Machine: " + Environment.MachineName);
            info.AppendLine("Operating system: " + Environment.OSVersion);
            info.AppendLine("Runtime: " + Environment.Version + (IntPtr.Size == 8 ? " (64-bit process)" : " (32-bit process)"));
            info.AppendLine("SDK home: " + SDKHomeDir);
            string sdkDir = Path.Combine(SDKHomeDir ?? "", "PISDK");
            if (Directory.Exists(sdkDir))
            {
                foreach (string file in Directory.GetFiles(sdkDir))
                    info.AppendLine("   " + Path.GetFileName(file) + "   " + FileVersionInfo.GetVersionInfo(file).FileVersion + "   " + File.GetLastWriteTime(file));
            }
            else
            {
                info.AppendLine("   " + sdkDir + " does not exist");
            }
            info.AppendLine("Server node: " + (IsServerNode ? "yes" + (ServerIs32Bit ? " (32-bit server)" : "") : "no"));
            if (IsServerNode)
                info.AppendLine("Server path: " + PIServerInstallPath + (Directory.Exists(PIServerInstallPath) ? "" : " (missing)"));
            return info.ToString();
        }
    }

    public class TechSupportInfoDlg : Form
    {
        private readonly SupportInfoCollector collector = new SupportInfoCollector();

        public TechSupportInfoDlg()
        {
            Text = "Support Information";
            Size = new Size(560, 400);
            collector.Dock = DockStyle.Fill;
            Controls.Add(collector);
        }

        public bool IsServerNode
        {
            get { return collector.IsServerNode; }
            set { collector.IsServerNode = value; }
        }

        public string SDKHomeDir
        {
            get { return collector.SDKHomeDir; }
            set { collector.SDKHomeDir = value; }
        }
    }
}
