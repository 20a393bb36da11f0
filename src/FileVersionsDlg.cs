/*
 * Shows the PI SDK components found on this machine in a details list, in one of two views: DLL
 * and OCX files from the PISDK folder under CurrentHome, or assemblies enumerated from the Global
 * Assembly Cache. In the file view each file's version and folder come from the COM registration
 * found by CLSID in the registry when one exists, and otherwise from the PISDK folder copy. The
 * Load handler shows the file view first, and the View menu handler switches between the views,
 * sharing column 3 and 4 headers and widths that each view changes. CurrentHome, Is64Bit and
 * UseWow6432 should be set before the form loads, because Load uses all three. The copy handlers
 * turn the list rows into plain text on the clipboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using OSIsoft.PISDKControls;

namespace About_PISDK
{
    public partial class FileVersionsDlg : Form
    {
        /// <summary>
        /// Set only through CurrentHome; "\PISDK" and "\Library" are appended to it to form the
        /// folders that are scanned.
        /// </summary>
        private string currentHome = "";
        /// <summary>
        /// Set while listing files to the Library folder's full path, then compared with the time
        /// server's registered folder.
        /// </summary>
        private string timeSrvHome = "";
        /// <summary>
        /// Caption taken after the designer applies resources, so Load can append the bit suffix to
        /// the base text each time instead of stacking suffixes.
        /// </summary>
        private string formTitle = "";
        /// <summary>
        /// Original text of the third column header, kept so the file view can restore it after the
        /// assembly view replaces it.
        /// </summary>
        private string column3Text = "";

        // File names of interest
        private string[] fileListArray = new string[]{
            "pisdk.dll", 
            "pisdkcommon.dll", 
            "pitimeserver.dll", 
            "pi2srvr.dll",
            "pisdkparse.dll", 
            "pisdkregistry.dll", 
            "pisdkctl.ocx", 
            "pisdkdlg.dll", 
            "mdbtree.ocx", 
            "sdktrace.dll"};

        // CLSIDs of files registered OCXs etc.
        private string[] clsIDArray = new string[]{
            "{3BCB2DC2-5F66-11d1-BD64-0060B0290178}",
            "{010F0971-5A49-11D1-8088-00A0240B7FDC}",
            "{80AB1DC1-CA37-11d3-BDC2-00C04F779EB2}",
            "{70D70E41-B239-11d2-BF19-0060B0290178}",
            "{9E5A6038-F82F-11D2-BD73-00C04F779EB2}",
            "{7D36BED3-9635-484F-92E0-478369C450EC}",
            "{FBB0E3AF-0D46-11D3-81B7-006097DFAC16}",
            "{2996CF36-0C79-11D3-81B7-006097DFAC16}",
            "{A50024E8-14B9-4C27-97AD-6900744224BD}",
            ""};

        // List of Global Assemblies to be displayed
        private string[] gacListArray = new string[] {
            "OSIsoft.PISDK",
            "OSIsoft.PISDKCommon",
            "OSIsoft.PITimeServer",
            "OSIsoft.PISDKDlg",
            "OSIsoft.PISDKCtl",
            "OSIsoft.AXPISDKCtl",
            "OSIsoft.MDBTree",
            "OSIsoft.AXMDBTree",
            "OSIsoft.PISDK.Controls",
            "OSIsoft.PISDK.Controls.MDBTreeNet",
            "OSIsoft.PISDK.Controls.PIArchiveEditor",
            "OSIsoft.PISDK.Controls.PISDKCtrlDlg" 
        };

        // List of Excluded Controls when displaying results on 64 bit OS
        private System.Collections.ArrayList gacExcListArray = new System.Collections.ArrayList{
            "OSIsoft.PISDK.Controls.MDBTreeNet",
            "OSIsoft.PISDK.Controls.PIArchiveEditor",
            "OSIsoft.PISDK.Controls.PISDKCtrlDlg",
            "OSIsoft.PISDKDlg",
            "OSIsoft.PISDKCtl",
            "OSIsoft.AXPISDKCtl",
            "OSIsoft.MDBTree",
            "OSIsoft.AXMDBTree"
        };

        public FileVersionsDlg()
        {
            InitializeComponent();
            formTitle = this.Text;
        }

        public string CurrentHome
        {
            get{return currentHome;}
            set{
                // Trailing backslashes are removed so appended folders get one separator, e.g.
                // "C:\PIPC\" becomes "C:\PIPC" and then "C:\PIPC\PISDK"; this also lets the path
                // match registry folders, which never end in a backslash.
                currentHome = value.TrimEnd('\\');
            }
        }

        /// <summary>
        /// When true, the assembly view leaves out every name in gacExcListArray, and the time
        /// server in the Library folder is not listed.
        /// </summary>
        private bool is64Bit = false;
        public bool Is64Bit
        {
            get { return is64Bit; }
            set { is64Bit = value; }
        }

        /// <summary>
        /// When true, CLSID lookups read the Wow6432Node branch and the caption reports 32-bit.
        /// </summary>
        private bool useWow6432 = false;
        public bool UseWow6432
        {
            get { return useWow6432; }
            set { useWow6432 = value; }
        }

        //=====================================================================

        private void FileVersionsDlg_Load(object sender, EventArgs e)
        {
            // The caption says 32-bit unless the OS is 64-bit and the native registry view is
            // used, e.g. is64Bit true with useWow6432 false gives " (64-bit)".
            string bitText = ((!is64Bit) || useWow6432) ? " (32-bit)" : " (64-bit)";
            this.Text = formTitle + bitText;

            foreach (ColumnHeader c in sdkFileList.Columns)
            {
                // A width of -2 makes a ListView column size itself to its header text.
                c.Width = -2;
            }

            // Load HelpFile and set default namespace
            f1HelpProvider.HelpNamespace = Utility.getHelpFile("PISDKUtility.chm");

            // Matches the designer, which starts with the Installed Files item checked.
            showInstalledFiles();
        }

        /// <summary>
        /// Both View items raise this handler. CheckOnClick has already flipped the clicked item's
        /// Checked before Click runs, so the checks read the new state. The assembly view is shown
        /// only while the assemblies item is checked; any other result falls back to the file view.
        /// </summary>
        private void installedAssembliesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sdkFileList.Items.Clear();

            try
            {
                ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
                // Cached once, before any header change, so the alternate text never overwrites
                // the saved original.
                if (String.IsNullOrEmpty(column3Text))
                {
                    column3Text = sdkFileList.Columns[2].Text;
                }
                // The sender's Name tells which of the two View items was clicked.
                if (mnuItem.Name.Equals(installedAssembliesToolStripMenuItem.Name))
                {
                    installedFilesToolStripMenuItem.Checked = false;
                    sdkFileList.Columns[2].Text = installedAssembliesToolStripMenuItem.Checked ? Properties.Resources.FileVers_Column3AltText : column3Text;
                }
                else
                {
                    sdkFileList.Columns[2].Text = column3Text;
                    installedAssembliesToolStripMenuItem.Checked = false;
                }
                // Showing paths applies only to the assembly list.
                showAssemblyFilePathsToolStripMenuItem.Enabled = installedAssembliesToolStripMenuItem.Checked;

                if (installedAssembliesToolStripMenuItem.Checked)
                {
                    showFilesInGAC();
                }
                else
                {
                    showInstalledFiles();
                }
            }
            catch (Exception ex)
            {
                // Errors from either view, such as a missing PISDK folder, end up here, leaving
                // the list partly filled.
                MessageBox.Show(ex.Message, Properties.Resources.AboutBox_Err, MessageBoxButtons.OK );
            }
        }

        /// <summary>
        /// Width of the path column saved before it is collapsed to zero; zero means no width has
        /// been saved.
        /// </summary>
        private int asmPathNameWidth = 0;
        /// <summary>
        /// CheckOnClick has already toggled the option. The saved width is restored before
        /// relisting, and showFilesInGAC collapses the column again when the option is now off.
        /// </summary>
        private void showAssemblyFilePathsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (installedAssembliesToolStripMenuItem.Checked)
            {
                sdkFileList.Items.Clear();
                if (asmPathNameWidth > 0)
                {
                    sdkFileList.Columns[3].Width = asmPathNameWidth;
                }
                showFilesInGAC();
            }
        }

        private void showFilesInGAC()
        {
            sdkFileList.Columns[4].Text = "";

            if (!showAssemblyFilePathsToolStripMenuItem.Checked)
            {
                asmPathNameWidth = sdkFileList.Columns[3].Width;
                sdkFileList.Columns[3].Width = 0;
            }

            try
            {
                foreach (string assembly in gacListArray)
                {
                    GACWrapper.AssemblyCache.QueryAssemblyInfo(assembly);

                    GACWrapper.AssemblyCacheEnum enumObj = new GACWrapper.AssemblyCacheEnum(assembly);
                    
                    // One display name per pass; a null or empty name ends the entries for this
                    // assembly.
                    while (true)
                    {
                        string displayName = enumObj.GetNextAssembly();

                        // Exit loop when no more items are found
                        if (String.IsNullOrEmpty(displayName))
                        {
                            break;
                        }

                        // The assembly's path, for the fourth column
                        string assemblyPath = GACWrapper.AssemblyCache.QueryAssemblyInfo(displayName);
                        
                        // Split up version info and output to listview

                        string[] displayNameArray = displayName.Split(',');
                        // Simple name before the first comma; a display name without a comma makes
                        // Substring throw, and the catch below stops the whole listing.
                        string dnArrayItem = displayName.Substring(0, displayName.IndexOf(','));

                        if (is64Bit)
                        {
                            // Matching is by exact, case-sensitive string equality with the simple
                            // name.
                            if (gacExcListArray.Contains(dnArrayItem))
                            {
                                continue;
                            }
                        }

                        // The row shows the name that was queried rather than the full display
                        // name.
                        ListViewItem li = sdkFileList.Items.Add(assembly);
                        if (displayNameArray.Length > 0)
                        {
                            string tmp = displayNameArray[1];
                            li.SubItems.Add(tmp.Substring(tmp.IndexOf('=') + 1));
                            if (displayNameArray.Length > 4)
                            {
                                tmp = displayNameArray[4];
                                li.SubItems.Add(tmp.Substring(tmp.IndexOf('=') + 1));
                            }
                            else
                            {
                                li.SubItems.Add(" "); // Culture has not version info
                            }
                        }
                        // An empty entry is still added so every row has the same number of cells
                        // when the path is hidden or unknown.
                        if (!String.IsNullOrEmpty(assemblyPath) && sdkFileList.Columns[3].Width > 0)
                        {
                          li.SubItems.Add(assemblyPath);
                        }
                        else
                        {
                            li.SubItems.Add("");
                        }
                    }
                  }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, string.Format(Properties.Resources.GAC_Enum_Error ,ex.Message ), Properties.Resources.FILE_Ver_Err_Title);
            }
        }

        /// <summary>
        /// Lists the PISDK folder files named in fileListArray in the order GetFiles returns them,
        /// then, on a 32-bit OS, the time server from the Library folder. A file that is registered
        /// in another folder gets the registered copy's date, folder and version, plus the PISDK
        /// copy's version in the fifth column. Otherwise it gets its creation time and the PISDK
        /// folder.
        /// </summary>
        private void showInstalledFiles()
        {
            sdkFileList.Columns[4].Text = "";

            DirectoryInfo sdkDir = new DirectoryInfo(currentHome + "\\PISDK");
            FileInfo[] fileInfoList = sdkDir.GetFiles();
            FileVersionInfo fvi;

            // fileListArray and clsIDArray are parallel arrays, so the index found here also
            // selects the file's CLSID.
            System.Collections.ArrayList aFileList = new System.Collections.ArrayList(fileListArray);

            foreach (FileInfo fi in fileInfoList)
            {
                // Names are lowercased before lookup, e.g. "PISDK.dll" gives "pisdk.dll" at index
                // 0 and the first CLSID.
                int index = aFileList.IndexOf(fi.Name.ToLower());
                if (0 <= index)
                {
                    string regPath = getRegisteredPath(clsIDArray[index], useWow6432);
                    if (!String.IsNullOrEmpty(regPath))
                    {
                        fvi = FileVersionInfo.GetVersionInfo(regPath + '\\' + fi.Name);
                    }
                    else
                    {
                        fvi = FileVersionInfo.GetVersionInfo(fi.FullName);
                    }
                    ListViewItem li = sdkFileList.Items.Add(fi.Name);
                    li.SubItems.Add(fvi.FileVersion);

                    // Case-insensitive comparison of two folder paths without trailing
                    // backslashes; a registration pointing at the PISDK folder itself counts as
                    // not registered elsewhere.
                    if (!String.IsNullOrEmpty(regPath) && !regPath.ToLower().Equals(sdkDir.FullName.ToLower()))
                    {
                        // The fifth header is set only once a file is found registered outside the
                        // PISDK folder.
                        if (sdkFileList.Columns[4].Text.Equals(String.Empty))
                        {
                            sdkFileList.Columns[4].Text = Properties.Resources.FInfo_RegVersion;
                        }
                        FileInfo regFile = new FileInfo(regPath+'\\'+fi.Name);
                        li.SubItems.Add(regFile.LastWriteTime.ToString());
                        li.SubItems.Add(regPath);
                     
                        // Registered files may not be in the same PISDK folder
                        FileVersionInfo regFVI = FileVersionInfo.GetVersionInfo(fi.FullName);
                        li.SubItems.Add(regFVI.FileVersion);
                    }
                    else
                    {
                        li.SubItems.Add(fi.CreationTime.ToString());
                        li.SubItems.Add(fi.DirectoryName);
                    }
                }
            }

            // If pitimeserver.dll also sits in the PISDK folder, it was already listed above and
            // gets a second row here.
            if (!is64Bit)
            {
                // 32-bit OS's install time server to the Library folder
                DirectoryInfo sdkLibraryDir = new DirectoryInfo(currentHome + "\\Library");
                FileInfo[] filesFound = sdkLibraryDir.GetFiles("PITimeServer.dll", SearchOption.TopDirectoryOnly);
                timeSrvHome = sdkLibraryDir.FullName;
                if (filesFound == null || filesFound.Length == 0)
                {
                    sdkLibraryDir = new DirectoryInfo(timeSrvHome);
                    if (sdkLibraryDir != null)
                    {
                        filesFound = sdkLibraryDir.GetFiles("PITimeServer.dll");
                    }
                }

                if (filesFound != null && filesFound.Length > 0)
                {
                    // Index 2 is the CLSID paired with pitimeserver.dll.
                    string regPath = getRegisteredPath(clsIDArray[2], useWow6432);

                    // The registered file is used if there is one,
                    // otherwise the one in the Library folder
                    fvi = FileVersionInfo.GetVersionInfo(filesFound[0].FullName);

                    if (!String.IsNullOrEmpty(regPath))
                    {
                        fvi = FileVersionInfo.GetVersionInfo(regPath + '\\' + "PITimeServer.dll");
                    }

                    ListViewItem li = sdkFileList.Items.Add(filesFound[0].Name);
                    li.SubItems.Add(fvi.FileVersion.ToString());
                    // The date always comes from the Library copy, even when the version comes
                    // from the registered copy.
                    li.SubItems.Add(filesFound[0].LastWriteTime.ToString());

                    // When registered elsewhere, the fifth cell repeats the registered version
                    // already shown in column 1.
                    if (!String.IsNullOrEmpty(regPath) && !regPath.ToLower().Equals(timeSrvHome.ToLower()))
                    {
                        li.SubItems.Add(regPath);
                        li.SubItems.Add(fvi.FileVersion.ToString());
                    }
                    else 
                    {
                        li.SubItems.Add(timeSrvHome);
                    }
                }
            }

                // Autosize all columns
                foreach (ColumnHeader c in sdkFileList.Columns)
                {
                    // Sizing to content also widens a path column left at zero by the assembly
                    // view.
                    c.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
        }

        /// <summary>
        /// Reads the default value of the CLSID's InprocServer32 key and returns the text before
        /// its last backslash, e.g. "C:\PIPC\PISDK\pisdk.dll" gives "C:\PIPC\PISDK". A missing key
        /// returns "", and every exception is swallowed; callers treat null or empty as not
        /// registered.
        /// </summary>
        private String getRegisteredPath(string clsid, bool useWow6432)
        {
            String filePath = "";

            try
            {
                String keyName = @"CLSID\";
                // If this is a 64-bit OS and the user wants the 32-bit version registered path
                if (useWow6432)
                {
                    // 32-bit Apps/objects are registered here on 64-bit OS
                    keyName = @"Wow6432Node\" + keyName;
                }

                RegistryKey ocxRegKey = Registry.ClassesRoot.OpenSubKey(keyName + clsid + @"\InprocServer32");
                if (ocxRegKey != null)
                {
                    filePath = (String)ocxRegKey.GetValue("");
                    filePath = filePath.Substring(0, filePath.LastIndexOf("\\"));
                    ocxRegKey.Close();

                    
                }
            }
            catch (Exception)
            {
            }
            return filePath;
        }


        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string columnData = "";
            foreach (ListViewItem li in sdkFileList.Items)
            {
                if(!columnData.Equals(string.Empty))
                {
                    columnData += Environment.NewLine;
                }
                string rowData ="";
                foreach (ListViewItem.ListViewSubItem subItem in li.SubItems)
                {
                    rowData += "   " + subItem.Text;
                }
                columnData+=rowData;
            }
            System.Windows.Forms.Clipboard.SetDataObject(columnData);
        }

        /// <summary>
        /// Ctrl+C in the list calls the same handler as the File and context menu Copy items.
        /// </summary>
        private void sdkFileList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                copyToolStripMenuItem_Click(sender, e);
            }
        }
    }
}
