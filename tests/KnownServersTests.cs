/*
 * Tests for the known-servers table: exporting it to an INI-style file and importing that file
 * back, rejecting malformed import files, and the cleanup page that removes orphaned aliases and
 * servers. Each test starts from an empty SDK registry key and adds servers through a PISDKClass
 * instance. It then drives the forms by control name and answers their dialogs through Harness.
 * Tables are compared before and after with Table, and dialogs are counted by the titles that
 * Harness.Answer returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using PISDK;
using Xunit;

namespace About_PISDK.Tests
{
    public class KnownServersTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test. The emptied-table check in the export test
        /// relies on this collection following the registry key after the key is deleted.
        /// </summary>
        private readonly PISDKClass sdk = new PISDKClass();

        public KnownServersTests()
        {
            Harness.Install();
            // Deletes the SDK key without throwing when it is absent (false), then recreates it
            // empty and closes the handle, so every test begins with an empty known-servers table.
            Registry.LocalMachine.DeleteSubKeyTree(Harness.SDKKey, false);
            Registry.LocalMachine.CreateSubKey(Harness.SDKKey).Close();
        }

        private void AddServer(string name, string path, int port, string user)
        {
            Server server = sdk.Servers.Add(name);
            server.Path = path;
            server.Port = port;
            server.DefaultUser = user;
        }

        /// <summary>
        /// Flattens the table to one row per server in enumeration order, such as
        /// "alpha|alpha.example.test|5450|piadmin", plus a final row like "default beta". One list
        /// comparison therefore covers order, every field and the default. It reads
        /// DefaultServer.Name, so a default must exist.
        /// </summary>
        private List<string> Table()
        {
            List<string> rows = new List<string>();
            foreach (Server server in sdk.Servers)
                rows.Add(string.Join("|", server.Name, server.Path, server.Port, server.DefaultUser));
            rows.Add("default " + sdk.Servers.DefaultServer.Name);
            return rows;
        }

        [Fact]
        public void ExportWritesEverySectionAndImportIntoAnEmptiedTableGivesTheServersBack()
        {
            AddServer("alpha", "alpha.example.test", 5450, "piadmin");
            AddServer("beta", "beta.example.test", 545, "reader");
            sdk.Servers.DefaultServer = sdk.Servers["beta"];
            List<string> before = Table();
            string file = Path.Combine(Harness.Root, "kst-export.ini");

            using (Form1 form = new Form1())
            {
                form.Show();
                Harness.Answer(() => Harness.Get<ToolStripMenuItem>(form, "kstExportMenuItem").PerformClick(), Harness.ChooseFile(file));
            }
            // ReadAllLines drops the line endings and the join puts back "\n", so the expected
            // text matches whatever line ending the export writes. Contains lets the file carry
            // other text before or after these sections.
            string export = string.Join("\n", File.ReadAllLines(file));
            Assert.Contains("[NUM_SERVERS]\nNUM = 2\n\n[PI_Server]\n1 = alpha\n2 = beta\n\n[PI_PATH]\n1 = alpha.example.test\n2 = beta.example.test\n\n" +
                "[PI_PORT]\n1 = 5450\n2 = 545\n\n[PI_USER]\n1 = piadmin\n2 = reader\n\n[PI_DEFAULT_SERVER]\n1 = beta\n\n[PI_TYPE]\n1 = 545", export);

            // Removing the key empties the table, which is confirmed before the import has
            // anything to restore.
            Registry.LocalMachine.DeleteSubKeyTree(Harness.SDKKey);
            Assert.Equal(0, sdk.Servers.Count);
            using (KSTImportForm import = new KSTImportForm())
            {
                import.Show();
                Harness.Answer(() => Harness.Get<Button>(import, "browseButton").PerformClick(), Harness.ChooseFile(file));
                Assert.Equal(2, Harness.Get<ListView>(import, "serverList").Items.Count);
                // The import shows exactly one dialog, titled "KST Import". The final comparison
                // then requires the same servers, in the same order, with the same fields and
                // default as before the export.
                List<string> titles = Harness.Answer(() => Harness.Get<Button>(import, "importButton").PerformClick(), form => Harness.Press(form));
                Assert.Equal(new[] { "KST Import" }, titles);
            }
            Assert.Equal(before, Table());
        }

        /// <summary>
        /// Three ways a file can fail: NUM says 2 while only server 1 is listed, NUM is not a
        /// number, and a port is not a number.
        /// </summary>
        [Theory]
        [InlineData("[NUM_SERVERS]\nNUM = 2\n[PI_Server]\n1 = alpha\n")]
        [InlineData("[NUM_SERVERS]\nNUM = two\n[PI_Server]\n1 = alpha\n")]
        [InlineData("[NUM_SERVERS]\nNUM = 1\n[PI_Server]\n1 = alpha\n[PI_PORT]\n1 = 54x\n")]
        public void ImportOfAMalformedFileGetsAMessageAndImportsNothing(string content)
        {
            string file = Path.Combine(Harness.Root, "kst-bad.ini");
            File.WriteAllText(file, content);
            using (KSTImportForm import = new KSTImportForm())
            {
                import.Show();
                List<string> titles = Harness.Answer(() => Harness.Get<Button>(import, "browseButton").PerformClick(),
                    form => { if (CommonDialogForm(form)) Harness.ChooseFile(file)(form); else Harness.Press(form); });
                Assert.Contains(Properties.Resources.AboutBox_Err, titles);
                // After the error, the list must be empty and Import disabled, so nothing from a
                // partly read file can be imported.
                Assert.Empty(Harness.Get<ListView>(import, "serverList").Items);
                Assert.False(Harness.Get<Button>(import, "importButton").Enabled);
            }
        }

        [Fact]
        public void CleanupOptionsSetTheDescriptionAndCleanChangesTheTableAndLogsToTheMessageLog()
        {
            AddServer("gamma", "gamma.example.test", 5450, "");
            // The alias oldname points at retired, a name that is not in the table, which makes it
            // the orphan the cleanup should remove.
            using (RegistryKey aliases = Registry.LocalMachine.CreateSubKey(Harness.SDKKey + @"\Aliases"))
                aliases.SetValue("oldname", "retired");

            using (Form1 form = new Form1())
            {
                KSTCleanUpCtrl panel = Harness.OpenPage<KSTCleanUpCtrl>(form, true, 2);
                Button clean = Harness.Get<Button>(panel, "kstCleanBtn");
                CheckBox orphans = Harness.Get<CheckBox>(panel, "kstRemoveOrphansCB");
                // Clean stays disabled until at least one option is checked. Checking the orphans
                // option shows text starting with the first line of KSTCLN_Text2 in the
                // description box.
                Assert.False(clean.Enabled);
                orphans.Checked = true;
                Assert.True(clean.Enabled);
                Assert.StartsWith(Properties.Resources.KSTCLN_Text2.Split('\n')[0], Harness.Get<RichTextBox>(panel, "kstCleanDescriptionTB").Text);
                orphans.Checked = false;
                Assert.False(clean.Enabled);

                orphans.Checked = true;
                List<string> titles = Harness.Answer(() => clean.PerformClick(), dialog => Harness.Press(dialog));
                // The clean reports through one dialog titled KSTCLN_TITLE. It removes the alias
                // but leaves gamma in the table.
                Assert.Equal(new[] { Properties.Resources.KSTCLN_TITLE }, titles);
                Assert.Equal(0, sdk.Servers.Aliases.Count);
                Assert.NotNull(sdk.Servers["gamma"]);
                // gamma, added to an empty table, is its default until a second clean removes every server.
                Harness.Get<CheckBox>(panel, "kstRemoveServersCB").Checked = true;
                Harness.Answer(() => clean.PerformClick(), dialog => Harness.Press(dialog));

                // Both log lines are read from the SDK message log page after the two cleans. This
                // page is reached by switching to the SDK group first.
                Harness.Get<Button>(form, "piSDKButton").PerformClick();
                Control viewer = Harness.OpenPage<OSIsoft.PISDKControls.MsgLogViewer>(form, false, 3);
                Assert.Contains("KSTCleanup: Removed alias oldname of absent server retired", viewer.Controls[0].Text);
                Assert.Contains("KSTCleanup: Cleared default server gamma", viewer.Controls[0].Text);
            }
        }

        /// <summary>
        /// Tells the file chooser apart from message boxes by the type name, which for the common
        /// dialogs starts with System.Windows.Forms.CommonDialog.
        /// </summary>
        private static bool CommonDialogForm(Form form)
        {
            return form.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog");
        }
    }
}
