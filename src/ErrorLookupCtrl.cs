/*
 * Turns a typed error number into its text. The button handler parses the number, loads the error
 * table from disk on first use and caches it in errorList. It then shows the matching text, or a
 * not-found message built from resources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Looks up the text of an error number in ErrorList.txt, which ships beside the program with
    /// one "number TAB text" line per error.
    /// </summary>
    public partial class ErrorLookupCtrl : UserControl
    {
        /// <summary>
        /// Null until the first successful load; a failed load leaves it null, so the next click
        /// reads the file again.
        /// </summary>
        private Dictionary<int, string> errorList;

        public ErrorLookupCtrl()
        {
            InitializeComponent();
        }

        private void lookupButton_Click(object sender, EventArgs e)
        {
            int errorNumber;
            if (!int.TryParse(errorNumberTB.Text.Trim(), out errorNumber))
            {
                errorTextTB.Text = "Enter an error number, such as 1722 or -2147467259.";
                return;
            }
            try
            {
                if (errorList == null)
                    errorList = loadErrorList();
            }
            catch (Exception ex)
            {
                errorTextTB.Text = string.Format(Properties.Resources.ErrLkp_Fail, ex.Message);
                return;
            }
            string errorText;
            errorTextTB.Text = errorList.TryGetValue(errorNumber, out errorText) ? errorText : string.Format(Properties.Resources.ErrLkp_ResStringLoadFail, errorNumber);
        }

        private static Dictionary<int, string> loadErrorList()
        {
            Dictionary<int, string> list = new Dictionary<int, string>();
            string fileName = Path.Combine(Path.GetDirectoryName(typeof(ErrorLookupCtrl).Assembly.Location), "ErrorList.txt");
            foreach (string line in File.ReadAllLines(fileName))
            {
                // Splitting into at most two fields keeps any further tabs inside the text, and
                // lines without a tab are skipped. A non-numeric number field throws and aborts
                // the whole load. A repeated number keeps the last text read.
                string[] fields = line.Split(new char[] { '\t' }, 2);
                if (fields.Length == 2)
                    list[int.Parse(fields[0])] = fields[1];
            }
            return list;
        }
    }
}
