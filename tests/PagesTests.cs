/*
 * Tests for the pages and dialogs that report on the local install: the about page's registry and
 * service checks, the monitored-services setup, the file versions dialog and the error lookup
 * page. The constructor deletes both the native and the 32-bit registry views of the PI server
 * key, so each test decides where a server install appears. Where the outcome depends on the
 * machine, such as whether services can be read, a test accepts either result and asserts the
 * message that goes with it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace About_PISDK.Tests
{
    public class PagesTests
    {
        public PagesTests()
        {
            Harness.Install();
            // Both views are deleted with throwOnMissing false, so a machine that never had them
            // still starts cleanly.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\PISystem\PI", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Wow6432Node", false);
        }

        [Fact]
        public void AboutPageShowsTheSdkAndFindsAServerThatOnlyThe32BitViewHolds()
        {
            // Only the Wow6432Node view holds a server path here, so the page must find the server
            // through the 32-bit view and report it as 32-bit.
            using (RegistryKey server = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\PISystem\PI"))
                server.SetValue("Path", "/opt/piserver");
            MainPanel page = new MainPanel();
            page.EnableCheckTimer(false);
            Assert.True(page.isServerNode);
            Assert.True(page.serverIs32bit);
            Assert.Equal("/opt/piserver", page.piSrvInstallPath);
            Assert.True(page.is64BitInstalled);
            Assert.True(page.canReadRegistry);
            // The home directory ends in "/\\", the same form the file versions test passes as
            // CurrentHome.
            Assert.Equal(Harness.Home + "/\\", page.getHomeDir());
            Assert.Equal(new PISDK.PISDKClass().PISDKVersion.Version, Harness.Get<Label>(page, "versionValueLbl").Text);

            // Once the native view also holds a path, a new page prefers it: serverIs32bit becomes
            // false and the path read is "/opt/piserver64".
            using (RegistryKey server = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PISystem\PI"))
                server.SetValue("Path", "/opt/piserver64");
            page = new MainPanel();
            page.EnableCheckTimer(false);
            Assert.False(page.serverIs32bit);
            Assert.Equal("/opt/piserver64", page.piSrvInstallPath);
        }

        [Fact]
        public void AboutPageShowsAFailureToReadTheMonitoredServicesInsteadOfThrowing()
        {
            Properties.Settings.Default.MonitoredServices = "nosuchservice";
            MainPanel page = new MainPanel();
            page.EnableCheckTimer(false);
            // The setting is cleared right after the page is built, so the missing service affects
            // only this page.
            Properties.Settings.Default.MonitoredServices = "";
            ListView services = Harness.Get<ListView>(page, "servicesList");
            string status = Harness.Get<Label>(page, "statusLbl").Text;
            // If services were read, the nosuchservice row must say SVC_Not_Exist in its second
            // column. Otherwise the status label must carry some message. In neither case may
            // building the page throw.
            if (status == Properties.Resources.Main_SrvsOK)
                Assert.Equal(Properties.Resources.SVC_Not_Exist, services.Items[0].SubItems[1].Text);
            else
                Assert.NotEmpty(status);
        }

        [Fact]
        public void MonitoredServicesSetupSaysWhenTheServicesCannotBeRead()
        {
            using (MonitoredServicesSetup setup = new MonitoredServicesSetup())
            {
                setup.Show();
                CheckedListBox services = Harness.Get<CheckedListBox>(setup, "servicesList");
                // OK is enabled exactly when the list holds services; an empty list must come with
                // status text explaining that they cannot be read.
                Assert.Equal(services.Items.Count > 0, Harness.Get<Button>(setup, "okButton").Enabled);
                if (services.Items.Count == 0)
                    Assert.StartsWith("The services of this node cannot be read", Harness.Get<Label>(setup, "statusLbl").Text);
            }
        }

        [Fact]
        public void FileVersionsListTheSdkFilesSwitchToAssembliesAndBack()
        {
            using (FileVersionsDlg dialog = new FileVersionsDlg())
            {
                dialog.CurrentHome = Harness.Home + "/\\";
                dialog.Is64Bit = true;
                dialog.Show();
                ListView list = Harness.Get<ListView>(dialog, "sdkFileList");
                string sdkFile = Path.Combine(Harness.Home, "PISDK", "PISDK.dll");
                Assert.Single(list.Items);
                // The single row names PISDK.dll under Home/PISDK, with its file version in column
                // 1 and its folder in column 3.
                Assert.Equal(new[] { "PISDK.dll", FileVersionInfo.GetVersionInfo(sdkFile).FileVersion, Path.GetDirectoryName(sdkFile) },
                    new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[3].Text });

                // Switching to assemblies renames column 2 and enables the assembly path option.
                // Switching back restores the "Date" header and the file row.
                Harness.Get<ToolStripMenuItem>(dialog, "installedAssembliesToolStripMenuItem").PerformClick();
                Assert.Equal(Properties.Resources.FileVers_Column3AltText, list.Columns[2].Text);
                Assert.True(Harness.Get<ToolStripMenuItem>(dialog, "showAssemblyFilePathsToolStripMenuItem").Enabled);

                Harness.Get<ToolStripMenuItem>(dialog, "installedFilesToolStripMenuItem").PerformClick();
                Assert.Equal("Date", list.Columns[2].Text);
                Assert.Equal("PISDK.dll", list.Items[0].Text);
            }
        }

        [Theory]
        [InlineData("1722", "The RPC server is unavailable.")]
        [InlineData("424242", "Err Failed to Load the Error Text -424242")]
        [InlineData("", "Enter an error number, such as 1722 or -2147467259.")]
        public void ErrorLookupAnswersANumberFromTheShippedList(string entry, string text)
        {
            using (Form1 form = new Form1())
            {
                ErrorLookupCtrl lookup = Harness.OpenPage<ErrorLookupCtrl>(form, true, 0);
                Harness.Get<TextBox>(lookup, "errorNumberTB").Text = entry;
                Harness.Get<Button>(lookup, "lookupButton").PerformClick();
                Assert.Equal(text, Harness.Get<TextBox>(lookup, "errorTextTB").Text);
            }
        }

        [Fact]
        public void ErrorLookupSaysSoWhenTheListCannotBeRead()
        {
            // ErrorList.txt is read from the folder of the assembly holding ErrorLookupCtrl, so
            // moving it aside makes the read fail. The finally block moves it back for later
            // tests.
            string list = Path.Combine(Path.GetDirectoryName(typeof(ErrorLookupCtrl).Assembly.Location), "ErrorList.txt");
            File.Move(list, list + ".away");
            try
            {
                ErrorLookupCtrl lookup = new ErrorLookupCtrl();
                Harness.Get<TextBox>(lookup, "errorNumberTB").Text = "5";
                Harness.Get<Button>(lookup, "lookupButton").PerformClick();
                Assert.StartsWith("Err Failed to Load the Error List -", Harness.Get<TextBox>(lookup, "errorTextTB").Text);
            }
            finally
            {
                File.Move(list + ".away", list);
            }
        }
    }
}
