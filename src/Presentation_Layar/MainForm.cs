/*
 * Lists the companies a signed-in user may open and switches the application's database connection
 * to the chosen company. On load it checks a remote version file for an upgrade, fills the grid
 * from tblCompHeader (filtered through tblUserLevels unless the user is CONTROLLER or SYSTEM), and
 * creates and network-shares a folder under the startup path. Opening a company reads the server
 * name from the executable's config XML, rewrites and saves the "ConnectionString" and
 * "AccountsEntities" entries, runs module setup, loads preferences and shows the dashboard modally
 * while this form is hidden. Deleting uses the same server lookup but points both entries at the
 * XT2000 catalog first. Session state passes through static GlobalVeriables members, so CompanyId
 * must be set before permissions are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Threading;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Configuration;
using System.Xml.Linq;
using System.IO;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Principal;
using System.Security.AccessControl;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once when the type is initialised, so a missing "conn" entry makes the type fail to
        /// load. Its user ID and password are parsed out again in btnOpen_Click and
        /// btnDelete_Click.
        /// </summary>
        public static string conn123 = System.Configuration.ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
        /// <summary>
        /// Shared by MainForm_Load and getUserAccessPerm. MainForm_Load opens it and closes it in
        /// its finally block, while getUserAccessPerm hands it to SqlHelper as it is.
        /// </summary>
        SqlConnection conn = new SqlConnection(conn123);
        SqlDataAdapter da;
        DataTable dtUsers = new DataTable();
        /// <summary>
        /// Filled once per form instance in MainForm_Load and bound to the grid through its
        /// DefaultView. The backup and restore handlers read a copy of it back from that view.
        /// </summary>
        DataTable dtCompanyList = new DataTable();
        public string UserRefId = string.Empty;
        System.Threading.Timer timer;
        /// <summary>
        /// Server name parsed from the config file on each open or delete. If no matching entry is
        /// found, it keeps the value from the previous click.
        /// </summary>
        public string defaultMachineName = "";
        /// <summary>
        /// Credentials copied from the "conn" connection string and written into the company
        /// connection strings.
        /// </summary>
        public string serverUserName = "";
        public string serverPassword = "";
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Schedules a single call of SomeMethodRunsAt1600 at a time of day today. Example:
        /// alertTime 16:00 at 15:30 gives a timeToGo of 30 minutes; at 16:10 the span is negative,
        /// so nothing is scheduled. A period of -1 ms keeps the timer from repeating. The callback
        /// runs on a thread-pool thread, not the UI thread.
        /// </summary>
        void SetUpTimer(TimeSpan alertTime)
        {
            DateTime current = DateTime.Now;
            TimeSpan timeToGo = alertTime - current.TimeOfDay;
            if (timeToGo < TimeSpan.Zero)
            {
                return;//time already passed
            }

            // Kept in a field so the timer stays referenced while it waits. Calling this again
            // replaces the previous reference.
            this.timer = new System.Threading.Timer(x =>
            {
                this.SomeMethodRunsAt1600();
            }, null, timeToGo, new TimeSpan(0, 0, 0, 0, -1));
        }
        /// <summary>
        /// Shows a message stamped with the current time. When the timer calls it, it runs off the
        /// UI thread.
        /// </summary>
        private void SomeMethodRunsAt1600()
        {
            MessageBox.Show("Test "+DateTime.Now.ToString());
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                string refid = string.Empty;
                lblVersion.Text = GlobalVeriables.VersionNo;
                
                // The update check is skipped when the startup path contains DEBUG in any letter
                // case. Builds run from a debug output folder therefore start without contacting
                // the update URL.
                if(!Application.StartupPath.ToUpper().Contains("DEBUG"))
                {
                    WebClient wcCV = new WebClient();
                    string cvurl = ConfigurationManager.AppSettings["UpdateUrl"] + "Current_Version.txt";
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The whole downloaded file is taken as the version string and compared
                        // exactly. Any extra character, such as a trailing newline, counts as a
                        // different version and brings up the prompt.
                        byte[] cv = wcCV.DownloadData(cvurl);
                        string nVersion = UTF8Encoding.UTF8.GetString(cv);
                        if (nVersion != GlobalVeriables.VersionNo)
                        {
                            Cursor.Current = Cursors.Default;
                            DialogResult result = XtraMessageBox.Show("New upgrade " + nVersion + " is available.\n   Do you want to install?", "ZalmeNia Upgrade " + nVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.Yes)
                            {
                                // The upgrade dialog is modal, so the company list loads only
                                // after it closes.
                                new DownloadUpdates() { newVersion = nVersion }.ShowDialog();
                            }
                        }
                    }
                    catch(Exception)
                    {
                        // A failure in the download or the dialog shows up only in the version
                        // label, and loading carries on.
                        lblVersion.Text = GlobalVeriables.VersionNo + "   (update address not reachable)";
                    }
                }
                // User IDs are compared case-sensitively here. The menu and delete checks
                // upper-case them first.
                if (GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")//controller and system user
                {
                    refid = "select intCompId As CompanyID,strCompName as Company_Name from [tblCompHeader]";

                }
                else//normal users
                {
                    // Normal users see only the companies linked to their reference ID in
                    // tblUserLevels.
                    refid = "select intCompId As CompanyID,strCompName as Company_Name from [tblCompHeader] where intCompId in (select intCompId from tblUserLevels where strUserIntRefId=@UserRefId)";
                }
                conn.Open();
                da = new SqlDataAdapter(refid, conn);
                // Added for both queries; the unfiltered query simply ignores it.
                da.SelectCommand.Parameters.AddWithValue("@UserRefId", UserRefId ?? string.Empty);
                da.Fill(dtCompanyList);
                // With no rows, the grid is left unbound and the column widths are not set.
                if (dtCompanyList.Rows.Count > 0)
                {
                    grdCompanyList.BeginUpdate();
                    grdCompanyList.DataSource = dtCompanyList.DefaultView;
                    grdCompanyList.MainView.PopulateColumns();
                    grdCompanyList.EndUpdate();

                    // These names match the column aliases in the query, so renaming an alias
                    // breaks these lookups and btnOpen_Click's row reads.
                    grdVwCompanyList.Columns["CompanyID"].Width = 75;
                    grdVwCompanyList.Columns["Company_Name"].Width = 365;
                }
                // The folder is created on every load if it is absent, and then shared.
                string dir = Application.StartupPath + @"\Selronia_Shared";
                if (!Directory.Exists(dir))
                {
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                }

                // shareFolder discards its own errors, so a failed share never reaches the load
                // error message below.
                shareFolder(dir);


            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.","Company List");
            }
            finally
            {
                // Runs even when Open was never reached; Close on a closed SqlConnection does
                // nothing.
                conn.Close();
            }
        }

        /// <summary>
        /// Opens the focused company, and the order of steps matters. Server and credentials are
        /// read first, and CompanyId is set before getUserAccessPerm uses it. Both config entries
        /// are saved before Connection.getDbConn is called. The dashboard is shown modally, so this
        /// form reappears only when it closes. Any exception is reported with its full text.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (grdVwCompanyList.RowCount > 0)
                {
                    DataRow dr = grdVwCompanyList.GetDataRow(grdVwCompanyList.FocusedRowHandle);
                    if (dr != null)
                    {
                            bool machineNameFound = false;
                            // Parses the executable's config as raw XML rather than through
                            // ConfigurationManager, taking every element under connectionStrings.
                            IEnumerable<XElement> connectionStrings =
                                XDocument.Load(Application.StartupPath + @"//ZalmeNia.exe.config").Descendants("connectionStrings").Descendants().Select(p => p);
                            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                            serverUserName = builder.UserID;
                            serverPassword = builder.Password;
                            foreach (var element in connectionStrings)
                            {
                                foreach (var attribute in element.Attributes())
                                {
                                    // Matches the first element whose name attribute is
                                    // immediately followed by a connectionString attribute, so
                                    // attribute order in the file matters. The text after the
                                    // first '=' is kept: "Data Source=SRV;Initial Catalog=X" gives
                                    // "SRV;Initial Catalog=X".
                                    if (attribute.Name.LocalName == "name" && attribute.NextAttribute != null && attribute.NextAttribute.Name == "connectionString")
                                    {
                                        this.defaultMachineName = attribute.NextAttribute.Value.Substring(attribute.NextAttribute.Value.IndexOf("=") + 1);
                                        machineNameFound = true;
                                        break;
                                    }
                                }
                                if (machineNameFound)
                                    break;
                            }
                            if (defaultMachineName != "")
                            {
                                // Cuts at the first semicolon, turning "SRV;Initial Catalog=X"
                                // into "SRV". A value with no semicolon makes Substring throw, and
                                // the outer catch reports it.
                                int indexOfSemicolon = defaultMachineName.IndexOf(";");
                                defaultMachineName = defaultMachineName.Substring(0, indexOfSemicolon);
                            }

                            string dbname = dr["CompanyID"].ToString();
                            GlobalVeriables.CompanyId =  Convert.ToInt32(dr["CompanyID"]);
                        // Cleared on every open, so CONTROLLER and SYSTEM users, who skip
                        // getUserAccessPerm, never keep a list from an earlier company.
                        GlobalVeriables.dtUserAccessPermList = null;
                        if (GlobalVeriables.UserID != "CONTROLLER" && GlobalVeriables.UserID != "SYSTEM")
                        {
                            getUserAccessPerm();
                        }

                        GlobalVeriables.CompanyName = dr["Company_Name"].ToString();
                            // Database names are the company ID padded to three digits plus N0101.
                            // ID 7 gives 007N0101, while ID 1234 is not shortened and gives
                            // 1234N0101.
                            dbname = dbname.PadLeft(3, '0');

                            // Create session connection from master
                            string connString = "Data Source=" + defaultMachineName + ";Initial Catalog=master;Integrated Security=True;";
                            string strSQL = "select * from master.dbo.sysdatabases where name='" + dbname + "N0101'";
                        // Checks that the company database exists on the server reached through
                        // Connection.conn. The reader is closed before the later SqlHelper calls
                        // on that connection.
                        SqlDataReader drCheckDB = SqlHelper.ExecuteReader(Connection.conn, CommandType.Text, strSQL);
                        bool dbFound = drCheckDB.HasRows;
                        drCheckDB.Close();
                            if (dbFound == true)
                            {
                                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                                // Points the main connection string at the company database, using
                                // the server parsed above and the credentials from conn. Save
                                // writes the change to the executable's config file.
                                config.ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString = "Data Source=" + defaultMachineName + ";Initial Catalog=" + dbname + "N0101;User ID="+serverUserName+";Password="+serverPassword+"";
                                config.Save();
                                MainFormProperties.RefreshConnectionStrings();

                                Configuration eFConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                                // HtmlDecode("&") yields "&", so each "&" plus "quot;" forms the
                                // entity "&quot;", which the outer HtmlDecode turns into a double
                                // quote. The provider connection string therefore ends up wrapped
                                // in quotes, as the Entity Framework connection format expects.
                                eFConfig.ConnectionStrings.ConnectionStrings["AccountsEntities"].ConnectionString = WebUtility.HtmlDecode("metadata=res://*/BussinessLogic.AccountsEntity.csdl|res://*/BussinessLogic.AccountsEntity.ssdl|res://*/BussinessLogic.AccountsEntity.msl;provider=System.Data.SqlClient;provider connection string=" + WebUtility.HtmlDecode("&") + "quot;Data Source=" + defaultMachineName + ";Initial Catalog=" + dbname + "N0101;User ID=" + serverUserName + ";Password="+serverPassword+";MultipleActiveResultSets=True" + WebUtility.HtmlDecode("&") + "quot;");
                                eFConfig.Save();
                                MainFormProperties.RefreshConnectionStrings();
                                // Hidden rather than closed, so it can be shown again after the
                                // dashboard closes.
                                this.Hide();

                                Connection.getDbConn();

                                InstallModule INS = new  InstallModule();
                                string DBName = dbname+ "N0101";
                                // Stored globally for later code that needs the current database
                                // name.
                                GlobalVeriables.DBName = DBName;
                                try
                                {
                                    // The result is discarded and any failure is ignored, so
                                    // opening continues either way.
                                    string EnableSnapshotIsolation = "ALTER DATABASE [" + DBName + "] SET ALLOW_SNAPSHOT_ISOLATION ON";
                                    Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, EnableSnapshotIsolation));
                                }
                                catch (Exception)
                                {
                                }
                                 DeleteModule DE = new DeleteModule();
                                // Runs on the UI thread and finishes before the installation
                                // thread starts.
                                DE.deleteModule(DBName);
                                // Installation runs on a background thread, so it may still be
                                // running while the date form and dashboard open. It ends when the
                                // process exits.
                                Thread th = new Thread(() => INS.installmodule()) { IsBackground = true };
                                th.Start();
                                // Preferences are loaded here, so the ShowDateLogin check below
                                // sees the values from the preference file.
                                setUserPermission();
                                if (GlobalVeriables.ShowDateLogin == "C")// Ask date and login module
                                {
                                    new DateLoginForm() {ModuleName =  GlobalVeriables.DefaultLoginModule  }.ShowDialog();
                                }
                                var dashboard = new Dashboard();
                                dashboard.ShowDialog();
                                this.Show();
                            }
                            else
                            {
                                // Reached when no database with the computed name exists. The form
                                // stays visible and the config is left unchanged.
                                XtraMessageBox.Show("Data not Available", GlobalVeriables.CompanyName);
                            }
                    }
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening company." + ex, "Company List");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads key=value lines from Setting\UPrefer.Set into GlobalVeriables. The key is
        /// everything before the first '=' and the value everything after it, so "Show Date
        /// Login=C" sets ShowDateLogin to "C", and a value may itself contain '='. Lines without
        /// '=' and unknown keys are skipped. Keys missing from an existing file keep their earlier
        /// values.
        /// </summary>
        void setUserPermission()
        {
            if (File.Exists(Application.StartupPath + @"\Setting\UPrefer.Set"))
            {
                string[] allLine = File.ReadAllLines(Application.StartupPath + @"\Setting\UPrefer.Set");

                foreach (string str in allLine)
                {
                    if (str.ToString().Contains("="))
                    {
                        switch (str.Substring(0,str.IndexOf("=")))
                        {
                            case "SHOW_FN_SETTINGS":
                                GlobalVeriables.isShowFunctionKeys = str.Substring(str.IndexOf('=')+1);
                                break;
                            case "Default Login Module":
                                GlobalVeriables.DefaultLoginModule = str.Substring(str.IndexOf('=')+1);
                                break;
                            case "Show Date Login":
                                GlobalVeriables.ShowDateLogin = str.Substring(str.IndexOf('=')+1);
                                break;
                            case "Default Date in Login Screen":
                                GlobalVeriables.DefaultDateinLoginScreen = str.Substring(str.IndexOf('=')+1);
                                break;
                            case "SL Invoice Method":
                                GlobalVeriables.SLInvoiceMethod = str.Substring(str.IndexOf('=')+1);
                                break;
                            case "PL Invoice Method":
                                GlobalVeriables.PLInvoiceMethod = str.Substring(str.IndexOf('=')+1);
                                break;
                        }
                    }
                }
            }
            else
            {
                // Defaults apply only when the file is absent. isShowFunctionKeys is not reset
                // here.
                GlobalVeriables.DefaultDateinLoginScreen = "S";
                GlobalVeriables.ShowDateLogin = "N";
                GlobalVeriables.SLInvoiceMethod = "D";
                GlobalVeriables.PLInvoiceMethod = "D";
                GlobalVeriables.DefaultLoginModule = "NL";
            }
        }

        /// <summary>
        /// A double-click opens the company through the same path as the Open button, which already
        /// reports its own exceptions.
        /// </summary>
        private void grdVwCompanyList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnOpen_Click(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening company." + ex, "Company List");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Pressing Enter in the grid follows the double-click path and opens the focused company.
        /// </summary>
        private void grdCompanyList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    grdVwCompanyList_DoubleClick(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading.", "Company List");
            }
        }

        /// <summary>
        /// Loads the user's level rows for the current company and the whole tblLevels table into
        /// GlobalVeriables. Both are cleared first, so a failed query leaves them null rather than
        /// stale. GlobalVeriables.CompanyId must already be set; being an int, it is concatenated
        /// as digits only. Errors are rethrown to btnOpen_Click, which reports them.
        /// </summary>
        void getUserAccessPerm()
        {
            try
            {
                GlobalVeriables.dtUserAccessPermList = null;
                GlobalVeriables.dtLevelsDetails = null;
                string strsql = "select * from tblUserLevels where strUserIntRefId=@UserRefId and intCompId="+GlobalVeriables.CompanyId.ToString();
                // Uses this form's conn field, not Connection.conn, so it queries the database
                // named by the "conn" entry.
                GlobalVeriables.dtUserAccessPermList = SqlHelper.ExecuteDataset(conn, CommandType.Text, strsql, new SqlParameter("@UserRefId", UserRefId ?? string.Empty)).Tables[0];

                strsql = "select * from tblLevels";
                GlobalVeriables.dtLevelsDetails = SqlHelper.ExecuteDataset(conn, CommandType.Text, strsql).Tables[0];

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the server setup dialog modally; the company list is not reloaded afterwards.
        /// </summary>
        private void brbtnSetServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetServer cls = new SetServer();
                cls.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "Company List");
            }
        }

        /// <summary>
        /// Commits pending grid edits to the bound table and then passes a copy. Changes the backup
        /// dialog makes to the copy do not reach the list shown here.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataView dv = (DataView)grdVwCompanyList.DataSource;
                dv.Table.AcceptChanges();
                DataTable dt = dv.Table.Copy();
                new BackupAndRestore() { dtCompanies = dt }.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.");
            }
        }

        /// <summary>
        /// Builds a fresh three-item menu on each click. Each item's Tag holds its index, 0 to 2,
        /// which UserPreference_click switches on. The menu is also assigned as the form's
        /// ContextMenuStrip, so right-clicking the form afterwards shows it too.
        /// </summary>
        private void btnUserSetting_Click(object sender, EventArgs e)
        {
            try
            {
                ContextMenuStrip g = new ContextMenuStrip();
                for(int i=0;i<3;i++)
                {
                    ToolStripMenuItem g1 = new ToolStripMenuItem();
                    switch (i)
                    {
                        case 0:
                            g1.Text = "User Preference";
                            break;
                        case 1:
                            g1.Text = "User Levels and Setups";
                            break;
                        case 2:
                            g1.Text = "Change Password";
                            break;
                    }

                    g1.Tag = i;
                    g1.Click += new EventHandler(UserPreference_click);
                    g.Items.Add(g1);
                }
                this.ContextMenuStrip = g;
                // Shown at the top-left corner of the button.
                this.ContextMenuStrip.Show(this.btnUserSetting, new Point(0, 0));
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Dispatches on the Tag set in btnUserSetting_Click. Items 0 (preferences) and 1 (user
        /// levels) open only for SYSTEM and CONTROLLER in any case; item 2 (change password) opens
        /// for any user. Each form is created before the access check.
        /// </summary>
        private void UserPreference_click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem ttt = new ToolStripMenuItem();
                int selectedTag = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
                switch (selectedTag)
                {
                    case 0:
                        UserPreference up = new UserPreference();
                        if(GlobalVeriables.UserID.ToUpper()=="SYSTEM" || GlobalVeriables.UserID.ToUpper()=="CONTROLLER")
                            up.ShowDialog();
                        else
                            XtraMessageBox.Show("Access denied."); 
                        break;
                    case 1:
                        UserLevels usl = new UserLevels();
                        if (GlobalVeriables.UserID.ToUpper() == "SYSTEM" || GlobalVeriables.UserID.ToUpper() == "CONTROLLER")
                            usl.ShowDialog();
                        else
                            XtraMessageBox.Show("Access denied."); 
                        break;
                    case 2:
                        ChangePassward cp = new ChangePassward();
                        cp.ShowDialog();
                        break;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.");
            }
        }

        private void brbtnRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void brbtnSharedPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ServerSharedPath s = new ServerSharedPath();
                s.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Selection is posted with BeginInvoke, so it runs after the Shown processing finishes
            // and the grid gets the initial focus.
            grdCompanyList.BeginInvoke(new Action(() =>
            {
                grdCompanyList.Select();
            }));
        }

        /// <summary>
        /// Each time the grid view gets focus, it moves to the first visible column of the first
        /// row. With no visible columns, nothing changes.
        /// </summary>
        private void grdVwCompanyList_GotFocus(object sender, EventArgs e)
        {
            if (grdVwCompanyList.VisibleColumns.Count == 0)
                return;
            grdVwCompanyList.FocusedColumn = grdVwCompanyList.VisibleColumns[0];
            grdVwCompanyList.FocusedRowHandle = 0;
        }

        /// <summary>
        /// After the wizard closes, this form is closed and disposed instead of being shown again.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            NewCompanyWizard n = new NewCompanyWizard();
            // Hidden, not disposed, while the wizard shows: under Mono, disposing the dialog
            // whose loop is running ends the wizard's loop at once.
            this.Hide();
            n.ShowDialog();
            this.Close();
            this.Dispose();
        }

        private void btndeletecomp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the focused company after confirmation. Server and credentials are found as in
        /// btnOpen_Click, but both config entries are pointed at the XT2000 catalog, and the form
        /// is hidden before the role check, so a denied user still leaves the config changed. A new
        /// MainForm with the same UserRefId is then shown modally to reload the list, while this
        /// form stays hidden.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (grdVwCompanyList.RowCount > 0)
                {
                    DataRow dr = grdVwCompanyList.GetDataRow(grdVwCompanyList.FocusedRowHandle);
                    if (dr != null)
                    {
                        bool machineNameFound = false;
                        IEnumerable<XElement> connectionStrings =
                            XDocument.Load(Application.StartupPath + @"//ZalmeNia.exe.config").Descendants("connectionStrings").Descendants().Select(p => p);
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                        serverUserName = builder.UserID;
                        serverPassword = builder.Password;
                        foreach (var element in connectionStrings)
                        {
                            foreach (var attribute in element.Attributes())
                            {
                                if (attribute.Name.LocalName == "name" && attribute.NextAttribute != null && attribute.NextAttribute.Name == "connectionString")
                                {
                                    this.defaultMachineName = attribute.NextAttribute.Value.Substring(attribute.NextAttribute.Value.IndexOf("=") + 1);
                                    machineNameFound = true;
                                    break;
                                }
                            }
                            if (machineNameFound)
                                break;
                        }
                        if (defaultMachineName != "")
                        {
                            int indexOfSemicolon = defaultMachineName.IndexOf(";");
                            defaultMachineName = defaultMachineName.Substring(0, indexOfSemicolon);
                        }
                        
                        string dbname = dr["CompanyID"].ToString();
                        GlobalVeriables.CompanyId=  Convert.ToInt32(dr["CompanyID"]);
                        GlobalVeriables.CompanyName = dr["Company_Name"].ToString();
                        dbname = dbname.PadLeft(3, '0');

                        //Create session connection from master
                        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        config.ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString = "Data Source=" + defaultMachineName + ";Initial Catalog=XT2000;User ID=" + serverUserName + ";Password=" + serverPassword + ""; ;
                        config.Save();
                        MainFormProperties.RefreshConnectionStrings();

                        Configuration eFConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                        eFConfig.ConnectionStrings.ConnectionStrings["AccountsEntities"].ConnectionString = WebUtility.HtmlDecode("metadata=res://*/BussinessLogic.AccountsEntity.csdl|res://*/BussinessLogic.AccountsEntity.ssdl|res://*/BussinessLogic.AccountsEntity.msl;provider=System.Data.SqlClient;provider connection string=" + WebUtility.HtmlDecode("&") + "quot;Data Source=" + defaultMachineName + ";Initial Catalog=XT2000;User ID=" + serverUserName + ";Password="+serverPassword+";MultipleActiveResultSets=True" + WebUtility.HtmlDecode("&") + "quot;");
                        eFConfig.Save();
                        MainFormProperties.RefreshConnectionStrings();
                        this.Hide();
                        Connection.getDbConn();

                        // Upper-cased, so system and controller IDs match in any letter case.
                        if(GlobalVeriables.UserID.ToUpper()=="SYSTEM" || GlobalVeriables.UserID.ToUpper()=="CONTROLLER") //delete only for system and controller users
                        {
                            if (XtraMessageBox.Show("Do you want to delete the Company ?", GlobalVeriables.CompanyName,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                string strsql = "delete from [tblCompHeader] where intCompId=@CompId";
                                // Only the header row is removed, by parameter. The company's own
                                // database is not dropped by this statement.
                                if (SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strsql, new SqlParameter("@CompId", GlobalVeriables.CompanyId)) > 0)
                                {
                                    XtraMessageBox.Show("Company is deleted");
                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Access denied.");
                        }

                    }
                    // Runs whenever the grid had rows, even if no row was focused, and blocks
                    // until the new list form closes.
                    MainForm mf = new MainForm() { UserRefId = UserRefId };
                    mf.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting company", GlobalVeriables.CompanyName);
            }
        }

        private void btncopyCompany_Click(object sender, EventArgs e)
        {
        }

        private void btnRestoreInBAK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataView dv = (DataView)grdVwCompanyList.DataSource;
                dv.Table.AcceptChanges();
                DataTable dt = dv.Table.Copy();
                // Same as the backup item, except that the dialog is titled for restore.
                new BackupAndRestore() { dtCompanies = dt, Text = "Restore Data" }.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.");
            }
        }

        /// <summary>
        /// Shares the given folder on the network through WMI's Win32_Share.Create, granting
        /// Everyone the access mask below. The account name is resolved to its binary SID for the
        /// trustee, the ACE goes into a security descriptor's DACL, and that descriptor becomes the
        /// share's Access parameter. The returned status is not inspected and any exception is
        /// discarded, so the caller never learns whether the share exists.
        /// </summary>
        private void shareFolder(string path)
        {
            try
            {

                string sUser = "Everyone"; // The user to be granted permissions to the shared folder.

                NTAccount f = new NTAccount(sUser);
                // Translate resolves the account name to a SID, and Win32_Trustee takes the SID in
                // binary form.
                SecurityIdentifier s = (SecurityIdentifier)f.Translate(typeof(SecurityIdentifier));
                byte[] b = new byte[s.BinaryLength];
                s.GetBinaryForm(b, 0);

                ManagementObject objectTrustee = new ManagementClass(new ManagementPath("Win32_Trustee"), null);
                objectTrustee["Name"] = "Everyone";
                objectTrustee["SID"] = b;

                ManagementObject objectAce = new ManagementClass(new ManagementPath("Win32_Ace"), null);
                // ------------------FILE PERMISSIONS----------------------------------
                // 2032127 = Full Control
                // 1245631 = Change
                // 1179817 = Read
                // 1180063 = Read, Write
                objectAce["AccessMask"] = 1245631;
                // Object and container inherit flags carry the entry down to files and subfolders.
                objectAce["AceFlags"] = AceFlags.ObjectInherit | AceFlags.ContainerInherit;
                objectAce["AceType"] = AceType.AccessAllowed;
                objectAce["Trustee"] = objectTrustee;

                ManagementObject objectSecurityDescriptor = new ManagementClass(new ManagementPath("Win32_SecurityDescriptor"), null);
                objectSecurityDescriptor["ControlFlags"] = 4;
                objectSecurityDescriptor["DACL"] = new object[] { objectAce };

                ManagementBaseObject objectParmeters;

                string path1 = path;
                // The share name is fixed, so whatever path is passed is always shared under this
                // name.
                string shareName = "Selronia_Shared";
                string description = "This save output";

                ManagementClass objectNewShare = new ManagementClass("win32_share");
                objectParmeters = objectNewShare.GetMethodParameters("Create");
                objectParmeters["Description"] = description;
                objectParmeters["Name"] = shareName;
                objectParmeters["Path"] = path1;
                objectParmeters["Type"] = 0x0;
                objectParmeters["MaximumAllowed"] = null;
                objectParmeters["Password"] = null;
                objectParmeters["Access"] = objectSecurityDescriptor;

                ManagementBaseObject outParams = objectNewShare.InvokeMethod("Create", objectParmeters, null);
            }
            catch (Exception)
            {
            }

        }
      
    }
}
