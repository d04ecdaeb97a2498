/*
 * Prepares the machine when the login form loads, then checks the user's credentials before
 * handing control to MainForm. On load it writes the executable folder to path files, records
 * install values in the current user's registry key, and adds missing appSettings keys. On the
 * first run with IsShortcut set to "N" it creates a desktop shortcut, starts an elevated copy of
 * the program and exits. It then starts two threads: one uninstalls a named product and one runs
 * InstallModuleXT. OK looks the user up in tblUsers, compares the stored password with
 * ConvertedPassword's output, and shows MainForm modally. The file-search helpers share the static
 * source_file_name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;
using System.Xml;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Management;
using System.IO;
using System.Threading;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using File = System.IO.File;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Login : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once per process from the "conn" connection string when the class is first used;
        /// every Login instance builds its SqlConnection from it.
        /// </summary>
        public static string conn123 = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
        /// <summary>
        /// A single connection per form. btnOk_Click opens it and closes it on every exit path, so
        /// a later click can open it again.
        /// </summary>
        SqlConnection conn = new SqlConnection(conn123);
        DataTable dtUsers = new DataTable();
        SqlDataAdapter da;
        string destination_file_name = "";
        /// <summary>
        /// Static because WalkDirectoryTree is static and recursive. Once it is non-empty, every
        /// level of the walk returns at once, so the first match found wins.
        /// </summary>
        static string source_file_name = "";
        bool UserFileExist = true;
        Utils objUtils = new Utils();
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every setup step below runs inside one try. A failure that escapes the inner try blocks
        /// skips the remaining steps and shows a single generic message.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            string strPathFolder = "";
            try
            {

                this.BringToFront();

                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;

                GlobalVeriables.VersionNo = "2023 A";
                // Builds run from a folder whose path contains DEBUG start with the login fields
                // pre-filled; all other builds start with them empty.
                if (Application.StartupPath.ToUpper().Contains("DEBUG"))
                {
                    txtUserName.Text = "SYSTEM";
                    txtPassword.Text = "<password>";
                }
                else
                {
                    txtUserName.Text = "";
                    txtPassword.Text = "";
                }

                // The folder that holds the running executable. It is written to the path files
                // below so other code can find the install location.
                string rPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);//-> to cath folder path exact where setup is run

                // A 64-bit process, or a 32-bit process on 64-bit Windows (PROCESSOR_ARCHITEW6432
                // is set), uses the x86 Program Files variable; otherwise the plain one is used.
                if (8 == IntPtr.Size
                    || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
                {
                    strPathFolder = Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                }
                else
                {
                    strPathFolder = Environment.GetEnvironmentVariable("ProgramFiles");
                }

                strPathFolder = strPathFolder + "\\'PathFolder";

                // The path file is written only when the folder is newly created here, so an
                // existing folder keeps its old file contents.
                if (DirectoryVisible(strPathFolder) && !System.IO.Directory.Exists(strPathFolder))
                {
                    System.IO.Directory.CreateDirectory(strPathFolder);
                    strPathFolder = strPathFolder + "\\ZalmeNiaPath.txt";

                    if (!File.Exists(strPathFolder))
                    {
                        using (System.IO.StreamWriter sw = System.IO.File.CreateText(strPathFolder))
                        {
                            sw.WriteLine(rPath);
                        }
                    }
                }

                // Unlike the branch above, this file is rewritten on every start, so it always
                // holds the current rPath. Any I/O failure is swallowed and loading continues.
                try
                {

                    if (!System.IO.Directory.Exists("c:\\systematics\\PathFolder"))
                    {
                        System.IO.Directory.CreateDirectory("c:\\systematics\\PathFolder");
                    }

                    strPathFolder = "c:\\systematics\\PathFolder\\ZalmeNiaPath.txt";

                    if (!File.Exists(strPathFolder))
                    {
                        using (System.IO.StreamWriter sw = System.IO.File.CreateText(strPathFolder))
                        {
                            sw.WriteLine(rPath);
                        }
                    }
                    else
                    {
                        File.Delete(strPathFolder);
                        using (System.IO.StreamWriter sw = System.IO.File.CreateText(strPathFolder))
                        {
                            sw.WriteLine(rPath);
                        }

                    }
                }
                catch (Exception ex)
                {


                }


                // If the key is missing, it is created and both InstalledPath and Version are
                // written. If it exists, only Version is rewritten.
                if (Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Systematics\ZalmeNia") == null)
                {
                    RegistryKey objAssert = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Systematics\ZalmeNia");
                    string path = objAssert.GetValue("Path", Application.StartupPath).ToString();
                    string strVersionNo = objAssert.GetValue("Path", GlobalVeriables.VersionNo).ToString();
                    objAssert.SetValue("InstalledPath", path);
                    objAssert.SetValue("Version", strVersionNo);
                    objAssert.Close();
                }
                else
                {
                    RegistryKey objAssert = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Systematics\ZalmeNia");
                    string strVersionNo = objAssert.GetValue("Path", GlobalVeriables.VersionNo).ToString();
                    objAssert.SetValue("Version", strVersionNo);
                    objAssert.Close();
                }


                //==========================Convert to shortcut===========

                if (ConfigurationManager.AppSettings["IsShortcut"] != null)
                {
                    // The IsShortcut setting decides the one-time shortcut step below. The config
                    // edit that follows runs on every start while the key exists.
                    string strShortcut = ConfigurationManager.AppSettings["IsShortcut"].ToString();

                    Configuration configuration = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                    // Deletes the entityFramework/providers node from the exe's config file on
                    // disk, then refreshes the section so ConfigurationManager stops returning the
                    // cached copy.
                    if (xmlDoc.SelectSingleNode("//entityFramework") != null)
                    {
                        XmlNode node = xmlDoc.SelectSingleNode("//entityFramework/providers");

                        if (node != null)
                        {
                            node.ParentNode.RemoveChild(node);
                        }

                        xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                        ConfigurationManager.RefreshSection("entityFramework");
                    }

                    if (strShortcut == "N")
                    {

                        Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        // The setting is changed to "Y" and saved before the restart. The elevated
                        // copy then skips this branch instead of looping through restarts.
                        config.AppSettings.Settings["IsShortcut"].Value = "Y";
                        config.Save();
                        ConfigurationManager.RefreshSection("appSettings");

                        if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\ZalmeNia-2017.lnk"))
                        {
                            // The existence check uses the same desktop path that Desktop_Shortcut
                            // produces, so an existing shortcut prevents both the shortcut
                            // creation and the restart.
                            Desktop_Shortcut();
                            System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                            proc.UseShellExecute = true;
                            proc.WorkingDirectory = Environment.CurrentDirectory;
                            proc.FileName = Application.ExecutablePath;
                            // The "runas" verb with UseShellExecute asks Windows to start the new
                            // process elevated. If the user declines, Process.Start throws; the
                            // error is swallowed and the program still exits.
                            proc.Verb = "runas";
                            XtraMessageBox.Show("ZalmeNia needs to be restarted.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            try
                            {
                                System.Diagnostics.Process.Start(proc);

                            }
                            catch (Exception ex)
                            {

                            }
                            // Exit only posts the shutdown. The rest of Login_Load still runs
                            // before the message loop ends.
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                }
                //==============================================================
                try
                {
                    // Adds IsRunOnce with the value "N" only when it is absent or empty, so an
                    // existing value is never reset. The IsPaytUpdate block below follows the same
                    // rule.
                    if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsRunOnce"]))
                    {


                        Configuration configuration = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        configuration.AppSettings.Settings.Add("IsRunOnce", "N");
                        configuration.Save(ConfigurationSaveMode.Modified);
                    }
                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show("An error occured while adding key for COGS changes.", "Login");
                }
                try
                {

                    if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsPaytUpdate"]))
                    {
                        Configuration configuration = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        configuration.AppSettings.Settings.Add("IsPaytUpdate", "N");
                        configuration.Save(ConfigurationSaveMode.Modified);
                    }
                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show("An error occured while adding key for COGS changes.", "Login");
                }
                // This thread is not a background thread, so the process stays alive until the
                // uninstall query finishes, even after the forms close. Exceptions from it are
                // swallowed.
                new Thread(() =>
                {
                    try
                    {
                        Uninstall_Updatr();
                    }
                    catch (Exception)
                    {
                    }
                }).Start();

                // Runs as a background thread, so it is stopped when the last foreground thread
                // ends. Exceptions thrown inside it are not caught here.
                InstallModuleXT objXT = new InstallModuleXT();
                new Thread(() =>
                {
                    objXT.installmoduleXT();
                }) { IsBackground = true }.Start();

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show("An error occured while loading login form.", "Login");
            }

        }

        [DllImport("Shell32.dll")]
        static extern int SHChangeNotify(int eventId, int flags, IntPtr item1, IntPtr item2);

        #region code for Desktop shortcut
        /// <summary>
        /// Deletes the old desktop shortcut if present, then writes a new one that points at this
        /// executable with Sys32.ico from the startup folder. Errors are rethrown to Login_Load's
        /// outer catch.
        /// </summary>
        private void Desktop_Shortcut()
        {
            try
            {
                String deskShortCut = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                if (File.Exists(deskShortCut + "\\Systematics  Accounts.lnk"))
                {
                    File.Delete(deskShortCut + "\\Systematics  Accounts.lnk");
                }

                SHChangeNotify(0x8000000, 0x1000, IntPtr.Zero, IntPtr.Zero); WshShell shell = new WshShell();

                // The second argument starts with a backslash, so Path.Combine returns it
                // unchanged. The concatenation on the next line yields Desktop\ZalmeNia-2017.lnk,
                // the same path Login_Load checks.
                string shortcutAddress = Path.Combine(deskShortCut, @"\ZalmeNia-2017.lnk");
                IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(deskShortCut + shortcutAddress);
                shortcut.Description = "ZalmeNia-2017";
                shortcut.IconLocation = System.Windows.Forms.Application.StartupPath + @"\Sys32.ico";
                shortcut.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                shortcut.TargetPath = Application.ExecutablePath;

                shortcut.Save();
            }
            catch (Exception ex)
            { throw; }
        }

        /// <summary>
        /// Returns true when the ACL can be read, and also when reading it is denied. Any other
        /// exception, such as a missing path, returns false.
        /// </summary>
        public static bool DirectoryVisible(string path)
        {
            try
            {

                Directory.GetAccessControl(path);
                return true;
            }
            catch (UnauthorizedAccessException ex)
            {
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Searches the installed products through WMI for the exact name and calls Uninstall on
        /// each match. A failure on one product is ignored so the loop continues; a failure of the
        /// query itself is rethrown.
        /// </summary>
        private void Uninstall_Updatr()
        {
            try
            {
                string strQuery = "SELECT * FROM Win32_Product WHERE Name = 'SSLAccUpdate'";
                ManagementObjectSearcher moSearch = new ManagementObjectSearcher(strQuery);
                foreach (ManagementObject mo in moSearch.Get())
                {
                    try
                    {
                        if (mo["Name"].ToString() == "SSLAccUpdate")
                        {
                            mo.InvokeMethod("Uninstall", null);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The result is what btnOk_Click compares against tblUsers.strPassword. Each character is
        /// mapped by ANSI code: 'A' (65) becomes Chr(190). Applying the method twice returns the
        /// input. An empty string gives an empty result.
        /// </summary>
        public string ConvertedPassword(string password)
        {
            try
            {
                string encryptedText = "";



                for (int i = 0; i < password.Length; i++)
                {
                    // Strings.Asc and Strings.Chr work on the system ANSI code page, so the
                    // mapping stays within 0–255 and 255 minus the code is never negative.
                    encryptedText = encryptedText + Strings.Chr(255 - Strings.Asc(((char)password.Substring(i, 1)[0])));
                }


                return encryptedText;

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Uppercases each typed character before it reaches the box, so names typed at the
        /// keyboard match the uppercase form used in tblUsers lookups.
        /// </summary>
        private void txtUserName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                // Characters 46, 45, 32 and 47 ('.', '-', space and '/') are dropped by marking
                // the key as handled.
                if (e.KeyChar == (char)46 || e.KeyChar == (char)45 || e.KeyChar == (char)32 || e.KeyChar == (char)47)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating user name.", GlobalVeriables.CompanyName);

            }
        }

        /// <summary>
        /// Caps Lock is checked only when the password box gains or loses focus, so pressing the
        /// key while typing does not update the label.
        /// </summary>
        private void ShowCapsLock()
        {

            try
            {
                bool keyIsCapsLock = System.Windows.Forms.Control.IsKeyLocked(Keys.Capital);
                if (keyIsCapsLock == true)
                {
                    lblcapslock.Visible = true;
                }
                else
                {
                    lblcapslock.Visible = false;

                }

            }
            catch (Exception ex)
            {
                throw;

            }
        }
        private void txtPassword_Enter(System.Object sender, System.EventArgs e)
        {
            ShowCapsLock();
        }

        /// <summary>
        /// Only the empty checks trim the user name; the query uses the text as typed, while the
        /// password is trimmed before conversion.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (txtUserName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter username.", "Login");
                    this.txtUserName.Focus();
                    return;
                }
                if (txtPassword.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Please enter password.", "Login");
                    this.txtPassword.Focus();
                    return;
                }


                Cursor = Cursors.WaitCursor;

                dtUsers = new DataTable();

                // Opening the shared connection inside the try lets the catch close it, so the
                // next attempt can open it again.
                conn.Open();


                dtUsers = new DataTable();
                // The user name is passed as a parameter rather than concatenated. Only the first
                // returned row is used if names repeat.
                da = new SqlDataAdapter("select * from tblUsers where strUserName=@UserName", this.conn);
                da.SelectCommand.Parameters.AddWithValue("@UserName", txtUserName.Text);
                da.Fill(this.dtUsers);

                if (dtUsers.Rows.Count > 0)
                {
                    // The stored value must equal the converted input exactly. For example, typing
                    // "A" must match a stored Chr(190).
                    if (dtUsers.Rows[0]["strPassword"].ToString() != ConvertedPassword(txtPassword.Text.Trim()))
                    {
                        XtraMessageBox.Show("Invalid password. Try again.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtUserName.Focus();
                        Cursor = Cursors.Default;
                        conn.Close();
                        return;
                    }
                    else
                    {
                        conn.Close();
                    }

                    // The form is hidden rather than closed, because ShowDialog blocks here until
                    // MainForm closes. GlobalVeriables.UserID must be set before MainForm starts.
                    Hide();

                    GlobalVeriables.UserID = txtUserName.Text;
                    new MainForm() { UserRefId = dtUsers.Rows[0]["strIntRefId"].ToString() }.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("User name not found. Retry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Cursor = Cursors.Default;
                    txtUserName.Focus();
                    conn.Close();
                    return;
                }
                // Runs only after MainForm's modal loop returns, closing the hidden login form.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                conn.Close();
                XtraMessageBox.Show("An error occurred while login." + ex.Message, "Login");
            }

        }

        /// <summary>
        /// Enter in the password box runs the same login path as the OK button.
        /// </summary>
        private void txtPassword_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while login.", "Login");
            }
        }

        private void txtPassword_Leave(System.Object sender, System.EventArgs e)
        {
            ShowCapsLock();
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Looks for FileName on the first ready drive only, then copies it under
        /// destination_file_name. If it is not found, UPrefer.Set falls back to the default in the
        /// Setting folder and ModList.Txt is written with eight fixed codes.
        /// </summary>
        private void getUserPreFile(string FileName)
        {
            try
            {
                // Get a list of all logical drives then make a selection.

                string[] drives = Environment.GetLogicalDrives();
                source_file_name = "";
                // Drives that are not ready are skipped. The break after the first ready drive
                // means later drives are never searched, even when nothing is found.
                foreach (string dr in drives)
                {
                    // Create a DriveInfo class for this drive.
                    System.IO.DriveInfo di = new System.IO.DriveInfo(dr);

                    if (!di.IsReady)
                    {
                        // the drive is not ready
                        Console.WriteLine("The drive {0} could not be read", di.Name);
                        continue;
                    }
                    else
                    {
                        System.IO.DirectoryInfo rootDir = di.RootDirectory;
                        WalkDirectoryTree(rootDir, FileName);
                        break;
                    }
                }

                // A file found on disk takes priority over both fallbacks.
                if (source_file_name != string.Empty)
                {
                    System.IO.File.Copy(source_file_name, destination_file_name + FileName, true);
                }
                else if (FileName == "UPrefer.Set" && System.IO.File.Exists(Application.StartupPath + "\\Setting\\UPrefer_Defualt.Set"))
                {

                    System.IO.File.Copy(Application.StartupPath + "\\Setting\\UPrefer_Defualt.Set", destination_file_name + FileName, true);
                }
                else if (FileName == "ModList.Txt")
                {




                    using (System.IO.StreamWriter sw = System.IO.File.CreateText(destination_file_name + FileName))
                    {
                        sw.WriteLine("NL");
                        sw.WriteLine("SL");
                        sw.WriteLine("PL");
                        sw.WriteLine("ST");
                        sw.WriteLine("IN");
                        sw.WriteLine("SO");
                        sw.WriteLine("PO");
                        sw.WriteLine("SC");
                        sw.Close();
                    }

                }

                // A REPEATCELL line is appended to UPrefer.Set whichever way it was produced, as
                // long as the file now exists.
                if (FileName == "UPrefer.Set")
                {
                    if (System.IO.File.Exists(destination_file_name + "UPrefer.Set"))
                    {
                        System.IO.StreamWriter file = new System.IO.StreamWriter(destination_file_name + "UPrefer.Set", true);
                        file.WriteLine("REPEATCELL=114");
                        file.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// A depth-first search whose result is stored in the static source_file_name; the return
        /// value is not used by its caller. An exception from GetDirectories is rethrown and ends
        /// the whole search.
        /// </summary>
        private static string WalkDirectoryTree(System.IO.DirectoryInfo root, string FileName)
        {
            try
            {
                System.IO.FileInfo[] files = null;


                // This early return is what stops the recursion from its sibling levels once any
                // level has found a match.
                if (source_file_name != "")
                {
                    return source_file_name;
                }


                try
                {
                    // If a folder cannot be read, files stays null and the check below skips that
                    // folder's whole subtree.
                    files = root.GetFiles(FileName);
                }
                catch (UnauthorizedAccessException e)
                {
                    // Ignore folders with resticted access.
                }
                catch (System.IO.DirectoryNotFoundException e)
                {
                }


                if (files != null)
                {
                    // If a folder holds several matches, the last one listed overwrites the
                    // others.
                    foreach (System.IO.FileInfo fi in files)
                    {
                        source_file_name = fi.FullName.ToString();
                    }


                    System.IO.DirectoryInfo[] subDirs = root.GetDirectories();

                    foreach (System.IO.DirectoryInfo dirInfo in subDirs)
                    {
                        if (source_file_name != "")
                        {
                            return source_file_name;
                        }
                        // The recursive call's return value is ignored. The check at the top of
                        // the loop reads the shared static field instead.
                        WalkDirectoryTree(dirInfo, FileName);
                    }
                }

                return source_file_name;
            }
            catch (Exception ex)
            {

                throw;
            }
        }
    }
}
