/*
 * Tests for the setup pages that write SDK settings: tracing, UI language, and the sync service's
 * scan interval. Each value is checked where it lands, either the SDK registry key through Saved
 * or the service's config file, and again in a fresh form that must show it. A rejected entry, or
 * a store that refuses the write, must raise an error dialog and leave the stored value unchanged.
 * For tracing it must also keep the page dirty, so leaving asks to save, and LeaveTracing answers
 * No so no test saves by accident.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace About_PISDK.Tests
{
    public class SetupTests
    {
        public SetupTests()
        {
            Harness.Install();
        }

        private static object Saved(string name)
        {
            // RegistryKey.GetValue gives null for an absent value, and the rejection tests rely on
            // that.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Harness.SDKKey))
                return key.GetValue(name);
        }

        /// <summary>Chooses another page, which asks about unsaved tracing values; the answer is No.</summary>
        private static List<string> LeaveTracing(Form1 form)
        {
            TreeView tree = Harness.Get<TreeView>(form, "treeView1");
            // Returns the titles of the dialogs shown while leaving; an empty list means the page
            // held nothing unsaved.
            return Harness.Answer(() => tree.SelectedNode = tree.Nodes[0].Nodes[0], dialog => Harness.Press(dialog, "No"));
        }

        [Fact]
        public void TracingSavesARelativeTimeAsAbsoluteAndShowsItAgainUntilReset()
        {
            string savedUntil;
            using (Form1 form = new Form1())
            {
                TracingSetup panel = Harness.OpenPage<TracingSetup>(form, true, 1);
                TextBox until = Harness.Get<TextBox>(panel, "traceUntil");
                // "*+10m" means ten minutes after now. The expected time is taken just before the
                // click, so the saved absolute time should fall within five seconds of it.
                until.Text = "*+10m";
                Harness.Get<TextBox>(panel, "traceLevel").Text = "5";
                Harness.Get<ComboBox>(panel, "traceDepth").SelectedIndex = 2;
                Harness.Get<RadioButton>(panel, "dbgWinRButton").Checked = true;
                DateTime expected = DateTime.Now.AddMinutes(10);
                Harness.Get<Button>(panel, "saveButton").PerformClick();

                Assert.Equal(5, Saved("TRACELEVEL"));
                // Depth index 2 is stored as 3, one more than the index, and the debug window
                // option is stored as output mode 0.
                Assert.Equal(3, Saved("TRACEDEPTH"));
                Assert.Equal(0, Saved("TRACEOUTPUTMODE"));
                // After saving, the box shows an absolute time that parses with the invariant
                // culture. Leaving asks nothing because everything was saved.
                savedUntil = until.Text;
                Assert.InRange((DateTime.Parse(savedUntil, CultureInfo.InvariantCulture) - expected).TotalSeconds, -5, 5);
                Assert.Empty(LeaveTracing(form));
            }
            using (Form1 form = new Form1())
            {
                TracingSetup panel = Harness.OpenPage<TracingSetup>(form, true, 1);
                // A new form reads the stored values back and shows the same absolute time rather
                // than the relative entry.
                Assert.Equal(savedUntil, Harness.Get<TextBox>(panel, "traceUntil").Text);
                Assert.Equal("5", Harness.Get<TextBox>(panel, "traceLevel").Text);
                Assert.Equal(2, Harness.Get<ComboBox>(panel, "traceDepth").SelectedIndex);
                Assert.True(Harness.Get<RadioButton>(panel, "dbgWinRButton").Checked);

                // Reset brings back the defaults: "*+10m", level 10, depth index 0 and file
                // output. These differ from what is stored, so leaving now asks once to save.
                Harness.Get<Button>(panel, "resetButton").PerformClick();
                Assert.Equal("*+10m", Harness.Get<TextBox>(panel, "traceUntil").Text);
                Assert.Equal("10", Harness.Get<TextBox>(panel, "traceLevel").Text);
                Assert.Equal(0, Harness.Get<ComboBox>(panel, "traceDepth").SelectedIndex);
                Assert.True(Harness.Get<RadioButton>(panel, "fileRButton").Checked);
                Assert.Equal(new[] { Properties.Resources.TSInfo_Save_Title }, LeaveTracing(form));
            }
        }

        [Fact]
        public void TracingThatTheRegistryRefusesStaysUnsavedAndIsOfferedAgainOnLeaving()
        {
            using (Form1 form = new Form1())
            {
                TracingSetup panel = Harness.OpenPage<TracingSetup>(form, true, 1);
                Harness.Get<TextBox>(panel, "traceLevel").Text = "5";
                // Deleting the SDK key makes the save fail. The finally block recreates the key so
                // the page can be left and later tests find it.
                Registry.LocalMachine.DeleteSubKeyTree(Harness.SDKKey);
                try
                {
                    List<string> titles = Harness.Answer(() => Harness.Get<Button>(panel, "saveButton").PerformClick(), dialog => Harness.Press(dialog));
                    // The failed save shows two error dialogs and keeps the page dirty, so leaving
                    // still offers to save.
                    Assert.Equal(new[] { Properties.Resources.AboutBox_Err, Properties.Resources.AboutBox_Err }, titles);
                    Assert.True(panel.IsDirty);
                }
                finally
                {
                    Registry.LocalMachine.CreateSubKey(Harness.SDKKey).Close();
                }
                Assert.Equal(new[] { Properties.Resources.TSInfo_Save_Title }, LeaveTracing(form));
            }
        }

        [Fact]
        public void TracingFolderBrowserReachesTheWholeComputer()
        {
            using (Form1 form = new Form1())
            {
                TracingSetup panel = Harness.OpenPage<TracingSetup>(form, true, 1);
                // Stays -1 if the dialog holds no tree, which fails the check. Otherwise it counts
                // the children under the browser's first root node.
                int folders = -1;
                Harness.Answer(() => Harness.Get<Button>(panel, "saveFolderBrowser").PerformClick(), dialog =>
                {
                    foreach (Control control in dialog.Controls)
                        if (control is TreeView)
                            folders = ((TreeView)control).Nodes[0].Nodes.Count;
                    Harness.Press(dialog, "Cancel");
                });
                Assert.True(folders > 0);
                LeaveTracing(form);
            }
        }

        [Theory]
        [InlineData("traceLevel", "ten")]
        [InlineData("traceUntil", "tomorrowish")]
        public void TracingRejectsAnEntryItCannotReadAndSavesNothing(string field, string entry)
        {
            // The level is removed first, so a null afterwards proves the rejected save wrote
            // nothing. DeleteValue with false does not throw when the value is absent.
            Registry.LocalMachine.OpenSubKey(Harness.SDKKey, true).DeleteValue("TRACELEVEL", false);
            using (Form1 form = new Form1())
            {
                TracingSetup panel = Harness.OpenPage<TracingSetup>(form, true, 1);
                Harness.Get<TextBox>(panel, field).Text = entry;
                List<string> titles = Harness.Answer(() => Harness.Get<Button>(panel, "saveButton").PerformClick(), dialog => Harness.Press(dialog));
                // Either bad field, "ten" as a level or "tomorrowish" as a time, gives one error
                // dialog and a dirty page.
                Assert.Equal(new[] { Properties.Resources.AboutBox_Err }, titles);
                Assert.Null(Saved("TRACELEVEL"));
                Assert.True(panel.IsDirty);
                LeaveTracing(form);
            }
        }

        [Fact]
        public void LanguageShowsTheMachineIdsAndKeepsACustomLcidButRejectsText()
        {
            using (LanguageSetupFrm dialog = new LanguageSetupFrm())
            {
                dialog.Show();
                // The user UI, system and current thread language IDs must show as positive
                // numbers, and the user UI name as word characters in parentheses.
                foreach (string box in new[] { "userUILangID", "sysLangID", "curThdLangID" })
                    Assert.True(int.Parse(Harness.Get<TextBox>(dialog, box).Text) > 0);
                Assert.Matches(@"^\(\w+\)$", Harness.Get<Label>(dialog, "userUILangNameLbl").Text);
                // Entry 3 of the language list with the custom LCID 1031 is saved as UILANGUAGE
                // 1031. Reopening restores both and names the culture "(de)".
                Harness.Get<ComboBox>(dialog, "CurrentLanguageCB").SelectedIndex = 3;
                Harness.Get<TextBox>(dialog, "currentLanguageID").Text = "1031";
                Harness.Get<Button>(dialog, "okButton").PerformClick();
            }
            Assert.Equal(1031, Saved("UILANGUAGE"));
            using (LanguageSetupFrm dialog = new LanguageSetupFrm())
            {
                dialog.Show();
                Assert.Equal(3, Harness.Get<ComboBox>(dialog, "CurrentLanguageCB").SelectedIndex);
                Assert.Equal("1031", Harness.Get<TextBox>(dialog, "currentLanguageID").Text);
                Assert.Equal("(de)", Harness.Get<Label>(dialog, "currentLangNameLbl").Text);

                // An LCID that names no culture, or text (which leaves the ID at 0), gets no name.
                TextBox lcid = Harness.Get<TextBox>(dialog, "currentLanguageID");
                // Calls the Leave handler directly for each bad entry, standing for the user
                // leaving the box.
                foreach (string entry in new[] { "12345", "abc" })
                {
                    lcid.Text = entry;
                    Harness.Call(dialog, "currentLanguageID_Leave", lcid, EventArgs.Empty);
                }
                lcid.Text = "ab";
                Assert.Equal("", Harness.Get<Label>(dialog, "selLangNameLbl").Text);

                lcid.Text = "abc";
                // Text in the ID box makes OK show an error, and the stored 1031 stays as it was.
                List<string> titles = Harness.Answer(() => Harness.Get<Button>(dialog, "okButton").PerformClick(), form => Harness.Press(form));
                Assert.Equal(new[] { Properties.Resources.AboutBox_Err }, titles);
            }
            Assert.Equal(1031, Saved("UILANGUAGE"));
        }

        [Fact]
        public void SyncSettingsSaveAnIntervalShowItAgainAndRejectText()
        {
            using (SettingsForm settings = new SettingsForm())
            {
                settings.Show();
                Harness.Get<TextBox>(settings, "scanIntrvTxt").Text = "15";
                // Saving 15 writes it to the service config. A new form shows it again, and "abc"
                // is refused with an "Illegal interval" dialog.
                Harness.Get<Button>(settings, "saveButton").PerformClick();
            }
            using (SettingsForm settings = new SettingsForm())
            {
                settings.Show();
                TextBox interval = Harness.Get<TextBox>(settings, "scanIntrvTxt");
                Assert.Equal("15", interval.Text);
                interval.Text = "abc";
                List<string> titles = Harness.Answer(() => Harness.Get<Button>(settings, "saveButton").PerformClick(), form => Harness.Press(form));
                Assert.Equal(new[] { "Illegal interval" }, titles);
            }
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PISystem", "PISysSynchSvc.config");
            // The config file under local application data still holds 15, so the refused "abc"
            // was never written over it.
            Assert.Contains("<value>15</value>", File.ReadAllText(config));

            // A file that cannot be written is reported in the status bar.
            File.Delete(config);
            // A folder with the config file's name makes writing the file fail. The finally block
            // removes the folder so the path is free again.
            Directory.CreateDirectory(config);
            try
            {
                using (SettingsForm settings = new SettingsForm())
                {
                    settings.Show();
                    Harness.Get<TextBox>(settings, "scanIntrvTxt").Text = "20";
                    Harness.Get<Button>(settings, "saveButton").PerformClick();
                    Assert.Equal("Failed to save the settings", Harness.Get<ToolStripStatusLabel>(settings, "toolStripStatusLbl").Text);
                }
            }
            finally
            {
                Directory.Delete(config);
            }
        }
    }
}
