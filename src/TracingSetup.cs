using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Microsoft.Win32;

using PITimeServer;
using PISDK;

namespace About_PISDK 
{
    public partial class TracingSetup : UserControl
    {
        public TracingSetup()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// A read-only panel has its save button disabled; the button's enabled state is this
        /// property's stored value, so it changes along with the unsaved-edit state.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                saveButton.Enabled = !value;
            }
            get
            {
                return !saveButton.Enabled;
            }
        }

        public bool ShowStatusBar
        {
            set
            {
                statusStrip1.Visible = value;
            }
            get
            {
                return statusStrip1.Visible;
            }
        }

        #endregion
        #region Public property used to identify if the tracing settings have changed
        /// <summary>
        /// The panel counts as dirty while the save button is enabled. Every edit handler enables
        /// it, and every path that finishes a load or a save disables it.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return saveButton.Enabled;
            }
        }
        #endregion

        //Sets up and initialize the user controls or dialog for free standing control.
        //Reads the PI-SDK registry if it already exists
        //Sets up help
        private void TracingSetup_Load(object sender, EventArgs e)
        {
            loadExistingSetup();

            //set up the help
            f1HelpProvider.HelpNamespace = OSIsoft.PISDKControls.Utility.getHelpFile("PISDKUtility.chm");
        }

        //Clicking on reset button resets the defaults back on the control (on the UI), but would not 
        //update the registry right away. If the user wants to update the registry right away, he would
        //have to click on reset and then on save button
        private void resetButton_Click(object sender, EventArgs e)
        {
            //setup the defaults
            setDefaults();
        }

        //Saves the settings shown on the control into the PI-SDK registry keys
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric level throws here before anything is written, and the catch below
                // reports it.
                int lTraceLevel = int.Parse(traceLevel.Text);
                // The registry stores 1 for file output and 0 for the debug window. On load, any
                // nonzero value selects file output.
                int lTraceOutputMode = fileRButton.Checked ? 1 : 0;

                //convert the trace until time
                PITimeFormat timehandle = new PITimeFormatClass();
                // The input may be relative, such as "*+10m". UTCSeconds turns it into an absolute
                // time, which is truncated to int to fit a DWORD.
                timehandle.InputString = traceUntil.Text;
                int lTraceUntil = (int) timehandle.UTCSeconds;
 
                // Dropdown indexes 0..3 are stored as depths 1..4, so index 2 is saved as 3.
                int lTraceDepth = traceDepth.SelectedIndex + 1;

                //save in the registry
                if (!updateRegistry(lTraceUntil, lTraceLevel, lTraceDepth, lTraceOutputMode, fileName.Text))
                {
                    MessageBox.Show(Properties.Resources.TRASUP_Fail, Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
                    // Nothing was saved, so the panel stays dirty.
                    return;
                }
                //set the date and time in place of the relative time value to have a clue
                traceUntil.Text = timehandle.OutputString;

                saveButton.Enabled = false;
            }
            catch (Exception e1)
            {
                MessageBox.Show(string.Format(Properties.Resources.TRASUP_Save, e1.Message), Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
            }
        }

        private void saveFolderBrowser_Click(object sender, EventArgs e)
        {
            // A typed path preselects the dialog. Choosing the same folder again
            // (case-insensitive) does not mark the panel dirty.
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            if (!(string.IsNullOrEmpty(fileName.Text)))
                folderBrowserDialog.SelectedPath = fileName.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK &&
                string.Compare(folderBrowserDialog.SelectedPath, fileName.Text, true) != 0)
            {
                fileName.Text = folderBrowserDialog.SelectedPath;
                saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Every edit control shares this handler. The folder field is usable only in file mode,
        /// and any change marks the panel dirty.
        /// </summary>
        private void fileRButton_CheckedChanged(object sender, EventArgs e)
        {
            fileName.Enabled = saveFolderBrowser.Enabled = fileRButton.Checked;
            saveButton.Enabled = true;
        }

        //when the control gets hidden with unsaved trace options, the user is asked
        //whether to save them first
        private void TracingSetup_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the control with unsaved edits offers to save them first.
            if (!(this.Visible))
            {
                if (saveButton.Enabled == true)
                {
                    DialogResult result = MessageBox.Show(this, Properties.Resources.Trace_Unsaved_Text, Properties.Resources.TSInfo_Save_Title, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        saveButton_Click(sender, e);
                    }
                }
            }
            // This runs when the control is shown as well as when it is hidden, so becoming
            // visible also clears the dirty state.
            saveButton.Enabled = false;
        }

        #region Helper private methods

        private void loadExistingSetup()
        {
            //set up the defaults and overlay the registry settings as revised
            try
            {
                traceUntil.Text = "* + 10m";
                setDefaults();

                // If the key is missing, OpenSubKey returns null. The first GetValue then throws,
                // and the catch reapplies the defaults.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PISystem\\PI-SDK\\1.0");

                object keyValue = key.GetValue("TRACINGUNTIL");
                if (keyValue != null)
                {
                    // Unboxing throws if the value is not a DWORD, and this also falls into the
                    // catch.
                    int lVal = (int)keyValue;
                    PITimeFormat timehandle = new PITimeFormatClass();
                    timehandle.UTCSeconds = lVal;
                    traceUntil.Text = timehandle.OutputString;
                }

                keyValue = key.GetValue("TRACELEVEL");
                if (keyValue != null)
                {
                    int lVal = (int)keyValue;
                    traceLevel.Text = lVal.ToString();
                }

                keyValue = key.GetValue("TRACEDEPTH");
                if (keyValue != null)
                {
                    int lVal = (int)keyValue;
                    // Stored depth 1..4 maps back to index 0..3 and is clamped. A stored 7 gives
                    // 3, and a stored 0 gives 0.
                    lVal--;
                    if (lVal > 3) lVal = 3;
                    if (lVal < 0) lVal = 0;
                    traceDepth.SelectedIndex = lVal;
                }
                
                keyValue = key.GetValue("TRACEOUTPUTMODE");
                if (keyValue != null)
                {
                    int lVal = (int)keyValue;
                    //0 is the debug window mode, any other value means file output
                    if (lVal == 0) 
                        dbgWinRButton.Checked = true;
                    else fileRButton.Checked = true;
                }

                keyValue = key.GetValue("TRACELOGPATH");
                if (keyValue != null)
                {
                    string val = (string)keyValue;
                    fileName.Text = val;
                }
                key.Close();
            }
            catch (Exception e1)
            {
                setDefaults();
                MessageBox.Show(string.Format(Properties.Resources.TRASUP_RegLoad, e1.Message), Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
            }
            // The assignments above fire the change handlers, which enable save. This resets that
            // state, so freshly loaded values are not treated as dirty.
            saveButton.Enabled = false;
        }

        /// <summary>
        /// Setting these fields fires the change handlers, so a reset leaves the panel dirty until
        /// it is saved.
        /// </summary>
        private void setDefaults()
        {
            traceDepth.SelectedIndex = 0;
            traceUntil.Text = "*+10m";
            traceLevel.Text = "10";
            fileRButton.Checked = true;
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            fileName.Text = folderBrowserDialog.SelectedPath;
        }

        private bool updateRegistry(int lTraceUntil, int lTraceLevel, int lTraceDepth, int lTraceOutputMode, string fileName)
        {
            bool status = false;
            RegistryKey key = null;
            try
            {
                // Writing under LocalMachine needs write access. A denial or a missing key throws,
                // and the method returns false.
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PISystem\\PI-SDK\\1.0", true);

                key.SetValue("TRACINGUNTIL", lTraceUntil, RegistryValueKind.DWord);
                key.SetValue("TRACELEVEL", lTraceLevel, RegistryValueKind.DWord);
                key.SetValue("TRACEDEPTH", lTraceDepth, RegistryValueKind.DWord);
                key.SetValue("TRACEOUTPUTMODE", lTraceOutputMode, RegistryValueKind.DWord);
                key.SetValue("TRACELOGPATH", fileName, RegistryValueKind.String);
                status = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(Properties.Resources.TRASUP_RegSave, ex.Message), Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
            }
            finally
            {
                if (key != null)
                    key.Close();
            }
            return status;
        }

        #endregion

    }
 
}
