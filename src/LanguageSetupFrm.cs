using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Globalization;

using Microsoft.Win32;

using OSIsoft.PISDK;
using PISDKCommon;

namespace About_PISDK
{
    public partial class LanguageSetupFrm : Form
    {
        #region P/Invoke for Win32 UI Language API

        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultUILanguage();

        [DllImport("kernel32.dll")]
        public static extern int GetUserDefaultUILanguage();
        
        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLangID();

        [DllImport("kernel32.dll")]
        public static extern int GetUserDefaultLangID();
        
        [DllImport("kernel32.dll")]
        public static extern int GetThreadLocale();
                
        //// <summary>
        /// This function return the Localized Info that gets passed to it using the LC_Type param
        /// </summary>
        /// <param name="lcid">LCID of the user you want the info for;</param>
        /// <param name="lctype">the Info you want returned</param>
        /// <param name="lpReturnedData">Output data array</param>
        /// <param name="nSize">size of the input Array</param>
        /// <returns>int ( count of the bytes stored )</returns>
        [DllImport("kernel32.dll")]                                                      
        public static extern int GetLocaleInfo(int lcid, int lctype, StringBuilder lpReturnedData, int nSize);

        private int systemLangID;
        private int userLangID;
        private int regionLangID;

        private int langDefType;

        private int langID;
        private PISDK.PISDK piSDK;
        private PISDK.IPISDKOptions iSDKOptions;

        private bool isFormLoading = true;
        #endregion

        public LanguageSetupFrm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// temporary, for disabling index chg when form is loaded
        /// <remarks>added bcoz we can not change selIndx in Load event</remarks>
        /// </summary>
        private void currentLanguageID_TextChanged(object sender, EventArgs e)
        {
            // This handler serves both the combo's SelectedIndexChanged and the text box's
            // TextChanged. While isFormLoading is true it ignores both.
            if (!this.isFormLoading)
            {
                this.okButton.Enabled = true;
                //enable editing of the LCID if custom value is selected =)
                this.currentLanguageID.Enabled = 
                    this.CurrentLanguageCB.SelectedIndex == this.CurrentLanguageCB.Items.Count - 1;
                // Indexes 0 to 2 pick a stored ID. The last index is the custom entry, which keeps
                // whatever langID currentLanguageID_Leave last parsed.
                switch (this.CurrentLanguageCB.SelectedIndex)
                {
                    case 0:
                        this.langID = this.userLangID;
                        break;

                    case 1:
                        this.langID = this.systemLangID;
                        break;

                    case 2:
                        this.langID = this.regionLangID;
                        break;
                        
                    default:
                        this.currentLanguageID.Enabled = true;
                        break;
                }
                //update language name (2characters in brackets)
                this.selLangNameLbl.Text = "(" +
                    new CultureInfo(this.langID, false).TwoLetterISOLanguageName +
                    ")";
            }
        }

        /// <summary>
        /// this is mainly to update languageNameLbl when new LCID value is inputed
        /// </summary>
        private void currentLanguageID_Leave(object sender, EventArgs e)
        {
            //update the language name.
            if (this.okButton.Enabled && 
                this.CurrentLanguageCB.SelectedIndex == this.CurrentLanguageCB.Items.Count - 1 &&
                int.TryParse(currentLanguageID.Text, out langID))
            {
                // TryParse runs only when the first two conditions hold. A failed parse sets
                // langID to 0 and skips this block.
                this.selLangNameLbl.Text = "(" +
                    new CultureInfo(langID, false).TwoLetterISOLanguageName +
                    ")";
                //update current language name to new value too. it seems natural.                
                this.currentLangNameLbl.Text = this.selLangNameLbl.Text;
            }
        }

        /// <summary>
        /// okButton has DialogResult OK, so the dialog closes after this handler even when the
        /// error box is shown.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            //find selected language id
            try
            {
                object oVal;//int to object will do the boxing first then typecast
                // The three presets send fixed codes rather than the IDs shown on the form; only
                // the custom entry sends the typed LCID.
                switch (this.CurrentLanguageCB.SelectedIndex)
                {
                    case 0://UILanguage=user default
                        oVal = 1024;
                        break;
                    case 1://UILanguage=system default
                        oVal = 2048;
                        break;
                    case 2://UILanguage=Region/Language
                        oVal = 1048575;
                        break;
                    default://custom LCID
                        // Non-numeric or out-of-range text throws; the exception is reported by
                        // the catch below.
                        oVal = int.Parse(this.currentLanguageID.Text);
                        break;
                }
                NamedValues tmpNV = new NamedValues();
                tmpNV.Add("UILANGUAGE", ref oVal);
                this.iSDKOptions.SetEnvironmentOptions(tmpNV, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format(About_PISDK.Properties.Resources.TRASUP_Save, ex.Message),
                    About_PISDK.Properties.Resources.AboutBox_Err,
                    MessageBoxButtons.OK);
            }
        }
    }
}
