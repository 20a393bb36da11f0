using System;
using System.Windows.Forms;
using System.IO;

namespace About_PISDK
{
    /// <summary>
    /// Settings Form class
    /// </summary>
    public partial class SettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// flag to force the settings form to start updating on Load
        /// <remarks>this is used when we start SettingsForm not in the Main() method</remarks>
        /// </summary>
        internal bool UpdateOnLoad = true;

        /// <summary>
        /// set once the form has finished loading
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// when the form is constructed, we call the constructor then call Load() event
        /// <remarks>this event normally runs asynchronously, when we are implementing this app
        /// (the SettingsForm) from the SDKTester app, it is running in the same thread and thus it
        /// needs to be called explicitely after construction. when called, we will pass a dummy
        /// sender object ('this') and event object (new System.EventArgs())</remarks>
        /// </summary>
        internal void runFormNoWnd()
        {
            // This runs the load handler directly, which also sets isLoaded.
            this.SettingsForm_Load(this, new System.EventArgs());
        }

        /// <summary>
        /// form onLoad event handler
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event</param>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            //read settings from config
            this.loadSettings();
                                    
            toolStripStatusLbl.Text = "";
            //used to prevent the changes fired from SettingsForm_Load to be saved..
            isLoaded = true;
        }

        /// <summary>
        /// onCheck event handler for enabled box
        /// </summary>
        /// <param name="sender">CheckBox instance</param>
        /// <param name="e">event</param>
        private void enabledCB_CheckedChanged(object sender, EventArgs e)
        {
            // loadSettings sets the box during load; the guard keeps Save disabled for that change.
            if (isLoaded)
            {
                this.saveButton.Enabled = true;
            }
            Properties.Settings.Default.SvcEnabled = enabledCB.Checked;
            toolStripStatusLbl.Text = "";
        }

        /// <summary>
        /// onCheck event handler for autostart box
        /// </summary>
        /// <param name="sender">CheckBox instance</param>
        /// <param name="e">event</param>
        private void autoStartCB_CheckedChanged(object sender, EventArgs e)
        {
            Cursor curCur = Cursor.Current;
            if (isLoaded)
            {
                this.saveButton.Enabled = true;
                Cursor.Current = Cursors.WaitCursor;
            }
            
            Properties.Settings.Default.AutoStartMode = autoStartCB.Checked;

            Cursor.Current = curCur;
        }

        /// <summary>
        /// textchanged event for scanIntrvTxt
        /// </summary>
        /// <param name="sender">Textbox</param>
        /// <param name="e">event</param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // loadSettings fills scanIntrvTxt during load, which fires this event; the guard keeps
            // Save disabled for that change.
            if (isLoaded)
            {
                this.saveButton.Enabled = true;
            }
        }

        /// <summary>
        /// save button click event handler
        /// </summary>
        /// <param name="sender">Button</param>
        /// <param name="e">event</param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // On a failed parse Save stays disabled until the next edit.
            saveButton.Enabled = false;
            try
            {
                // Int32.Parse accepts surrounding spaces, zero and negatives; it throws on
                // non-digits or values outside the int range. The file gets the raw text, not the
                // parsed number.
                Properties.Settings.Default.SrvcScanInterval = Int32.Parse(scanIntrvTxt.Text);
                if (!this.saveSettings())
                    toolStripStatusLbl.Text = "Failed to save the settings";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to set the interval (" + ex.Message + ")", "Illegal interval", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// onclick event (anywhere but on the ok button) handler to close the form
        /// </summary>
        /// <param name="sender">SettingForm instance (ignored)</param>
        /// <param name="e">event</param>
        private void SettingsForm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        /// <summary>
        /// simple helper function that writes settings to file
        /// </summary>
        /// <returns>success indicator</returns>
        private bool saveSettings()
        {
            // The layout written here is what loadSettings expects: each key's value sits alone on
            // the line right after its setting line.
            bool bSuccess = true;
            StreamWriter tmpOut = null;
            try
            {
                String tmpCDIR = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                tmpCDIR = Path.Combine(tmpCDIR, "PISystem");
                Directory.CreateDirectory(tmpCDIR);
                tmpCDIR = Path.Combine(tmpCDIR, "PISysSynchSvc.config");

                tmpOut = File.CreateText(tmpCDIR);
                tmpOut.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                tmpOut.WriteLine("<configuration>");
                tmpOut.WriteLine("   <setting name=\"AutoStartMode\" serializeAs=\"String\">");
                tmpOut.WriteLine("      <value>" + this.autoStartCB.Checked.ToString() + "</value>");
                tmpOut.WriteLine("   </setting>");
                tmpOut.WriteLine("   <setting name=\"SvcEnabled\" serializeAs=\"String\">");
                tmpOut.WriteLine("      <value>" + this.enabledCB.Checked.ToString() + "</value>");
                tmpOut.WriteLine("   </setting>");
                tmpOut.WriteLine("   <setting name=\"ScanInterval\" serializeAs=\"String\">");
                tmpOut.WriteLine("      <value>" + this.scanIntrvTxt.Text + "</value>");
                tmpOut.WriteLine("   </setting>");
                tmpOut.WriteLine("</configuration>");
                tmpOut.Flush();
                tmpOut.Close();
                toolStripStatusLbl.Text = "";
            }
            catch (Exception) 
            {
                bSuccess = false;
                // A failed write still releases the file.
                if (tmpOut != null)
                    tmpOut.Close();
            }

            return bSuccess;
        }

        /// <summary>
        /// simple helper function that reads settings from file
        /// </summary>
        /// <returns>success indicator</returns>
        private bool loadSettings()
        {
            bool bSuccess = true;
            bool bAuto = true;
            bool bEnabled = true;

            StreamReader tmpIn = null;
            try
            {
                String tmpCDIR = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                tmpCDIR = Path.Combine(tmpCDIR, "PISystem");
                // This changes the process-wide working directory, and the relative open below
                // depends on it. A missing folder throws, and the defaults are used.
                Directory.SetCurrentDirectory(tmpCDIR);

                tmpIn = File.OpenText("PISysSynchSvc.config");
                //advance line to AutoStartMode                
                string s;
                // ReadLine returns null at end of file, so a missing key throws here and the read
                // ends as a failure.
                do
                {
                    s = tmpIn.ReadLine();
                } while (!s.ToLowerInvariant().Contains("autostartmode"));
                //advance a line to read value
                s = tmpIn.ReadLine();
                // Only a value containing "false", in any case, clears the flag; anything else
                // keeps the default true.
                if (s.ToLower().Contains("false"))
                {
                    bAuto = false;
                }
                // Each search resumes where the previous one stopped, so the keys must appear in
                // the file in the order saveSettings writes them: AutoStartMode, SvcEnabled,
                // ScanInterval.
                do
                {
                    s = tmpIn.ReadLine();
                } while (!s.ToLower().Contains("svcenabled"));
                //advance a line to read value
                s = tmpIn.ReadLine();
                if (s.ToLower().Contains("false"))
                {
                    bEnabled = false;
                }
                do
                {
                    s = tmpIn.ReadLine();
                } while (!s.ToLowerInvariant().Contains("scaninterval"));
                //advance a line to read value
                s = tmpIn.ReadLine();
                // The value is taken between the first '>' and the next '<'. For "
                // <value>60</value>", i1 = 13 and '<' is at 15, so the length is 2 and the result
                // is "60". An empty <value></value> gives a negative length, which throws.
                int i1 = s.IndexOf('>') + 1;
                int i2 = s.IndexOf('<', i1 + 1);
                i2 = i2 - i1;
                int value = Int32.Parse(s.Substring(i1, i2));
                scanIntrvTxt.Text = value.ToString();
                // Flags parsed before a later failure are kept. The interval is set only when
                // every step succeeds; otherwise the text box keeps its designer value.
                Properties.Settings.Default.SrvcScanInterval = value;
            }
            catch (Exception)
            {
                bSuccess = false;
            }

            try
            {
                // tmpIn is null when the open failed; the resulting exception is swallowed.
                tmpIn.Close();
            }
            catch (Exception) { }

            //if we failed to load, use default settings.
            this.autoStartCB.Checked = bAuto;
            // Setting Checked fires CheckedChanged only when the value differs from the designer
            // default (checked). So the settings are also written directly below.
            this.enabledCB.Checked = bEnabled;
            Properties.Settings.Default.AutoStartMode = this.autoStartCB.Checked;
            Properties.Settings.Default.SvcEnabled = this.enabledCB.Checked;

            return bSuccess;
        }
    }
}
