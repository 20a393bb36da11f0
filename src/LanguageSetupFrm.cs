using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Globalization;

using Microsoft.Win32;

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
        private PISDK.PISDKClass piSDK;
        private PISDK.IPISDKOptions iSDKOptions;

        private bool isFormLoading = true;
        #endregion

        public LanguageSetupFrm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Shows the user, system and region language IDs of this machine and the language saved
        /// in the SDK's UILANGUAGE option, then lets the change handlers act.
        /// </summary>
        private void LanguageSetupFrm_Load(object sender, EventArgs e)
        {
            try
            {
                this.userLangID = GetUserDefaultUILanguage();
                this.systemLangID = GetSystemDefaultUILanguage();
                this.regionLangID = GetThreadLocale();
                this.userUILangID.Text = this.userLangID.ToString();
                this.sysLangID.Text = this.systemLangID.ToString();
                this.curThdLangID.Text = this.regionLangID.ToString();
                this.userUILangNameLbl.Text = languageName(this.userLangID);
                this.sysLangNameLbl.Text = languageName(this.systemLangID);
                this.regionalLangNameLbl.Text = languageName(this.regionLangID);

                this.piSDK = new PISDK.PISDKClass();
                this.iSDKOptions = this.piSDK;
                NamedValue savedLanguage = this.iSDKOptions.GetEnvironmentOptions()["UILANGUAGE"];
                // The codes are those okButton_Click stores; with none saved the user default applies.
                this.langDefType = (savedLanguage == null) ? 1024 : Convert.ToInt32(savedLanguage.Value);
                switch (this.langDefType)
                {
                    case 1024:
                        this.CurrentLanguageCB.SelectedIndex = 0;
                        this.langID = this.userLangID;
                        break;
                    case 2048:
                        this.CurrentLanguageCB.SelectedIndex = 1;
                        this.langID = this.systemLangID;
                        break;
                    case 1048575:
                        this.CurrentLanguageCB.SelectedIndex = 2;
                        this.langID = this.regionLangID;
                        break;
                    default:
                        this.CurrentLanguageCB.SelectedIndex = 3;
                        this.langID = this.langDefType;
                        break;
                }
                this.currentLanguageID.Text = this.langID.ToString();
                this.currentLanguageID.Enabled = (this.CurrentLanguageCB.SelectedIndex == 3);
                this.currentLangNameLbl.Text = this.selLangNameLbl.Text = languageName(this.langID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(About_PISDK.Properties.Resources.Main_LangSetup + " - " + ex.Message,
                    About_PISDK.Properties.Resources.AboutBox_Err,
                    MessageBoxButtons.OK);
            }
            this.isFormLoading = false;
        }

        /// <summary>
        /// The two-letter name in brackets; an LCID that names no culture, such as 0 or 12345,
        /// gets none.
        /// </summary>
        private static string languageName(int lcid)
        {
            try
            {
                return "(" + new CultureInfo(lcid, false).TwoLetterISOLanguageName + ")";
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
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
                this.selLangNameLbl.Text = languageName(this.langID);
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
                this.selLangNameLbl.Text = languageName(langID);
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
