using System;
using System.Windows.Forms;

namespace About_PISDK
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. Form1_Load reads the command line itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
