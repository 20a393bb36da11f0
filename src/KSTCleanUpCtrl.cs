/*
 * Hosts a cleanup panel whose check boxes pick which cleanup steps to run. The check boxes set
 * both the enabled state of the button and the RTF text that describes the chosen steps. On click,
 * the choices become a bit-flag mask that the registry object applies. The lines this run appends
 * to a trace log in the temp folder are then copied into the SDK message log. The servers
 * collection is refreshed before the user is told whether the run worked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Runtime;

using PISDK;
using PISDKCommon;
using PISDKRegistry;
using PITimeServer;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace About_PISDK
{
    public partial class KSTCleanUpCtrl : UserControl
    {

        /// <summary>
        /// Created once in the constructor and used for the servers collection and the message log.
        /// </summary>
        private PISDKClass piSDK;
        /// <summary>
        /// Stays null until the first click whose registry load succeeds.
        /// </summary>
        private IPISDKReg pisdkReg;

        /// <summary>
        /// Writes the temp folder path into the buffer and returns its length in characters, or 0
        /// on failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetTempPath")]
        static extern public int GetTempPath(int nSize, StringBuilder lpReturnedString);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public KSTCleanUpCtrl()
        {
            InitializeComponent();
            piSDK = new PISDKClass();
            f1HelpProvider.HelpNamespace = OSIsoft.PISDKControls.Utility.getHelpFile("PISDKUtility.chm");
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three boxes: the button is enabled only while at
        /// least one box is checked. For example, with only orphans and servers checked, the text
        /// becomes Text2, a paragraph break and Text3.
        /// </summary>
        private void kstGenCleanupCB_CheckedChanged(object sender, EventArgs e)
        {

            string l_sRTF = "";

            kstCleanBtn.Enabled = false;
            if (kstGenCleanupCB.Checked == true)
            {
                kstCleanBtn.Enabled = true;
                l_sRTF = Properties.Resources.KSTCLN_Text1;
            }
            if (kstRemoveOrphansCB.Checked == true)
            {
                kstCleanBtn.Enabled = true;
                // A paragraph break is added only between pieces, so the text never starts with an
                // empty paragraph.
                if (l_sRTF.Equals(string.Empty) == false)
                    l_sRTF = l_sRTF + @"\par ";
                l_sRTF = l_sRTF + Properties.Resources.KSTCLN_Text2;

            }
            if (kstRemoveServersCB.Checked == true)
            {
                kstCleanBtn.Enabled = true;
                if (l_sRTF.Equals(string.Empty) == false)
                    l_sRTF = l_sRTF + @"\par ";
                l_sRTF = l_sRTF + Properties.Resources.KSTCLN_Text3;
            }

            // Wraps the pieces in a minimal RTF header; with no box checked, this gives an empty
            // RTF document.
            l_sRTF = @"{\rtf1\viewkind4\uc1\pard " + l_sRTF + "}";
            kstCleanDescriptionTB.Rtf = l_sRTF;
        }

        private void kstCleanBtn_Click(object sender, EventArgs e)
        {
            IRefresh2 oRefreshSvr = (IRefresh2)piSDK.Servers;

            // Bit mask for the cleanup steps; for example, general cleanup plus removing servers
            // gives 1 + 4 = 5.
            int l_iFlags = 0;
            int l_iFileLen = 0;

            //disable the button while cleaning up
            kstCleanBtn.Enabled = false;

            Cursor l_oSavedCursor = Cursor.Current;
            try
            {
                // Kept only once loaded, so a failed load is tried again on the next click.
                if (pisdkReg == null)
                {
                    IPISDKReg l_oReg = new PISDKRegClass();
                    l_oReg.Load();
                    pisdkReg = l_oReg;
                }

                //Don't Worry about Point Attributes for now
                if (kstGenCleanupCB.Checked == true)
                    l_iFlags = l_iFlags + 1;
                if (kstRemoveOrphansCB.Checked == true)
                    l_iFlags = l_iFlags + 2;
                if (kstRemoveServersCB.Checked == true)
                    l_iFlags = l_iFlags + 4;

                StringBuilder l_oTempPath = new StringBuilder(512);

                // The returned length is used to cut the buffer, because the StringBuilder may
                // hold more than the path.
                Int32 l_nRetVal = GetTempPath(512, l_oTempPath);
                string l_bstrTempFile;
                if (l_nRetVal > 0)
                {
                    l_bstrTempFile = l_oTempPath.ToString().Substring(0, l_nRetVal);
                    l_bstrTempFile = l_bstrTempFile + "ksttrace.log";
                    try
                    {
                        // The log length is taken before the cleanup runs, so the reader can later
                        // skip what was already there; if the file is missing, the length stays 0.
                        l_iFileLen = (int)FileSystem.FileLen(l_bstrTempFile);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                    l_bstrTempFile = "c:\\kstrace.log";


                Object l_objFinalPercent = 1;
                string l_sFinalPercent = "";
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The logging call after KSTModify sits in a finally block, so it still runs
                    // when the cleanup throws.
                    pisdkReg.KSTLogging(1, "", ref l_sFinalPercent);
                    try
                    {
                        pisdkReg.KSTModify(l_iFlags, ref l_objFinalPercent);
                    }
                    finally
                    {
                        pisdkReg.KSTLogging(0, "", ref l_sFinalPercent);
                    }
                    if (oRefreshSvr != null)
                    {
                        oRefreshSvr.RefreshToDepth(2);
                    }
                    // FileShare.ReadWrite lets the log be opened even while another writer still
                    // holds it.
                    FileStream stream = File.Open(l_bstrTempFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        char[] l_bstrStr = new char[40];
                        int l_iCount, l_iRemainder, l_Loop, l_iReallyRead;
                        int l_iTotalRead = 0;
                        if (l_iFileLen != 0)
                        {
                            // Skips the old log content in 40-character blocks and then the
                            // remainder; for example, 100 old characters means two blocks of 40
                            // and then 20 more.
                            l_iCount = l_iFileLen / 40;
                            l_iRemainder = l_iFileLen % 40;
                            for (l_Loop = 1; l_Loop <= l_iCount; l_Loop++)
                            {
                                l_iReallyRead = streamReader.ReadBlock(l_bstrStr, 0, 40);
                                l_iTotalRead = l_iTotalRead + l_iReallyRead;
                            }

                            //get the remainder
                            if (l_iRemainder > 0)
                            {
                                l_iReallyRead = streamReader.Read(l_bstrStr, 0, l_iRemainder);
                                l_iTotalRead = l_iTotalRead + l_iReallyRead;
                            }
                        }
                        string l_sLine;
                        try
                        {
                            //Read the first line from the file...
                            l_sLine = streamReader.ReadLine();

                            //Now loop through the lines from the...
                            //file until the end is reached
                            while (l_sLine != null)
                            {
                                // Only lines written after the skipped prefix reach the message
                                // log, each tagged with a prefix.
                                piSDK.MessageLog.PutString("KSTCleanup: " + l_sLine);
                                l_sLine = streamReader.ReadLine();
                            }
                            streamReader.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    IRefresh2 oRefreshOut = (IRefresh2)piSDK.Servers;
                    oRefreshOut.RefreshToDepth(1);
                    Cursor.Current = l_oSavedCursor;
                    MessageBox.Show(this, string.Format(About_PISDK.Properties.Resources.KSTCLN_Done), About_PISDK.Properties.Resources.KSTCLN_TITLE, MessageBoxButtons.OK);
                }
                catch (Exception l_exx)
                {
                    // This inner catch handles failures during the cleanup or the log copy; the
                    // outer one handles registry load and setup errors. Both put the cursor back
                    // first.
                    Cursor.Current = l_oSavedCursor;

                    MessageBox.Show(this, string.Format(About_PISDK.Properties.Resources.KSTCLN_FailTitle, l_exx.Message), About_PISDK.Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
                }
            }
            catch (Exception l_ex)
            {
                Cursor.Current = l_oSavedCursor;

                MessageBox.Show(this, string.Format(About_PISDK.Properties.Resources.KSTCLN_FailTitle, l_ex.Message), About_PISDK.Properties.Resources.AboutBox_Err, MessageBoxButtons.OK);
            }
            kstCleanBtn.Enabled = true;
        }

        private void KSTCleanUpCtrl_Resize(object sender, EventArgs e)
        {
            // Stretches the description box down to the status strip, with a 3-pixel margin, and
            // leaves 6 pixels of width.
            int newHeight = this.Height - kstCleanDescriptionTB.Top - statusStrip1.Height - 3; 
            kstCleanDescriptionTB.Size = new Size(this.Width - 6, newHeight);
        }



    }
}
