/*
 * Backs up or restores each ticked company's database on SQL Server, one .bak file per company.
 * Load decides the mode from the caption and IsSingleBackup, then fills dtList with one row per
 * company, each with its derived database name. The start handler checks the folder and selection
 * and finds the folder the server itself uses, then runs backupCompany or restoreCompany row by
 * row and writes each result into the row's Status. All SQL runs through executeOnMaster on a
 * separate unpooled connection to master. When the server is on another computer, files are copied
 * between the chosen folder and the server's shared folder.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Backs up or restores company databases with T-SQL BACKUP DATABASE / RESTORE DATABASE,
    /// one .bak file per company named after its database (NNNN0101.bak). With IsSingleBackup
    /// (the dashboard's backup) it backs up the open company only; otherwise it lists the
    /// companies in dtCompanies (the company list's CompanyID and Company_Name columns) and
    /// works on the ones ticked. The caller sets Text to "Restore Data" for a restore; any other
    /// caption backs up. When SQL Server runs on another computer the files pass through the
    /// server's shared drive/folder (TblPrdtSrno.ServerNetworkPath), as Restore Database does.
    /// </summary>
    public partial class BackupAndRestore : XtraForm
    {
        #region Global Veriables

        /// <summary>
        /// Set by the caller before the form loads; when true, the list holds only the open
        /// company, and restore mode is turned off even if the caption asks for it.
        /// </summary>
        public bool IsSingleBackup;
        /// <summary>
        /// Read only when IsSingleBackup is false; its rows must have CompanyID and Company_Name
        /// columns, and when it is null the same two columns are read from tblCompHeader.
        /// </summary>
        public DataTable dtCompanies;
        /// <summary>
        /// Backs the grid and is the only per-company state: Select comes from the check column,
        /// Database has no grid column, and Status is shown in the grid.
        /// </summary>
        private DataTable dtList = new DataTable();
        /// <summary>
        /// Fixed once in Load; the browse, start and status texts all depend on it.
        /// </summary>
        private bool isRestore = false;
        private const string RestoreCaption = "Restore Data";

        #endregion

        /// <summary>
        /// Only builds the controls; the mode is settled later in Load, after the caller has set
        /// Text and IsSingleBackup.
        /// </summary>
        public BackupAndRestore()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void BackupAndRestore_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Text is set by the caller after the constructor, so the mode is read here.
                isRestore = this.Text == RestoreCaption && !IsSingleBackup;
                if (isRestore)
                {
                    grpFolder.Text = "Restore Data";
                    lblFolder.Text = "&Restore From:";
                    btnStart.Text = "&Restore";
                }
                else
                {
                    this.Text = IsSingleBackup ? "Backup Data [" + GlobalVeriables.CompanyName + "]" : "Backup Data";
                    grpFolder.Text = "Backup Data";
                    lblFolder.Text = "&Backup To:";
                    btnStart.Text = "&Backup";
                }

                // These column names must match the FieldName values of the designer's grid
                // columns, or those cells stay empty.
                dtList.Columns.Add("Select", typeof(bool));
                dtList.Columns.Add("CompanyID", typeof(int));
                dtList.Columns.Add("Company_Name", typeof(string));
                dtList.Columns.Add("Database", typeof(string));
                dtList.Columns.Add("Status", typeof(string));

                if (IsSingleBackup)
                {
                    // The single row starts selected, and the check column and Select All are
                    // locked, so exactly this company is processed.
                    dtList.Rows.Add(true, GlobalVeriables.CompanyId, GlobalVeriables.CompanyName, getDatabaseName(GlobalVeriables.CompanyId), "");
                    chkSelectAll.Enabled = false;
                    colSelect.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    DataTable dtSource = dtCompanies;
                    if (dtSource == null)
                    {
                        dtSource = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text,
                            "select intCompId As CompanyID,strCompName as Company_Name from [tblCompHeader]").Tables[0];
                    }
                    foreach (DataRow dr in dtSource.Rows)
                    {
                        int companyId = Convert.ToInt32(dr["CompanyID"]);
                        dtList.Rows.Add(true, companyId, dr["Company_Name"].ToString(), getDatabaseName(companyId), "");
                    }
                    // Ticks every row; the rows were already added as true, so no row's state
                    // changes here.
                    chkSelectAll.Checked = true;
                }
                grdCompanies.DataSource = dtList;

                string sharedPath = getServerSharedPath();
                // The server's shared folder, when one is stored, is the default for both modes;
                // otherwise a folder under the program's startup path is used.
                txtFolder.Text = sharedPath != "" ? sharedPath : Application.StartupPath + @"\Selronia_Shared";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", this.Text);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits a check cell still in edit, so the editor cannot write its old value
                // back over the value set below.
                grdVwCompanies.CloseEditor();
                foreach (DataRow dr in dtList.Rows)
                {
                    dr["Select"] = chkSelectAll.Checked;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting companies.", this.Text);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
                dlgFolder.Description = isRestore ? "Select the folder of the backup files" : "Select the folder for the backup files";
                // The dialog starts at the typed folder only if it exists.
                if (txtFolder.Text.Trim() != "" && Directory.Exists(txtFolder.Text.Trim()))
                {
                    dlgFolder.SelectedPath = txtFolder.Text.Trim();
                }
                if (dlgFolder.ShowDialog() == DialogResult.OK)
                {
                    txtFolder.Text = dlgFolder.SelectedPath;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting folder.", this.Text);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending check edit so the Select filter below sees the user's last
                // click.
                grdVwCompanies.CloseEditor();
                string folder = txtFolder.Text.Trim();
                if (folder == "")
                {
                    XtraMessageBox.Show("Please select a folder.", this.Text);
                    txtFolder.Focus();
                    return;
                }
                DataRow[] selected = dtList.Select("[Select] = true");
                if (selected.Length == 0)
                {
                    XtraMessageBox.Show("Please select a company.", this.Text);
                    return;
                }
                if (isRestore)
                {
                    // A restore needs an existing folder, while a backup creates a missing one
                    // below.
                    if (!Directory.Exists(folder))
                    {
                        XtraMessageBox.Show("The folder [" + folder + "] does not exist.", this.Text);
                        txtFolder.Focus();
                        return;
                    }
                    if (XtraMessageBox.Show("Warning: Restoring data will overwrite your existing data \n\t\t\t\t Wish to proceed?", "Database Restore",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
                else if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                // A server on another computer reads and writes the files in its shared folder.
                string serverFolder = folder;
                // A local server reads and writes the chosen folder directly, so serverFolder
                // stays equal to folder and no copying happens later.
                if (!isLocalServer())
                {
                    serverFolder = getServerSharedPath();
                    if (serverFolder == "")
                    {
                        // The path is read again after the dialog closes; if it is still empty,
                        // the run stops before any database is touched.
                        new ServerSharedPath().ShowDialog();
                        serverFolder = getServerSharedPath();
                        if (serverFolder == "")
                        {
                            XtraMessageBox.Show("Please select a shared drive/folder on the server [" + getServerName() + "] ", "ZalmeNia Software");
                            return;
                        }
                    }
                }

                Cursor.Current = Cursors.WaitCursor;
                // Disabled because the DoEvents calls below let clicks through, and a second click
                // would start another run over the same rows; the finally block re-enables it.
                btnStart.Enabled = false;
                int done = 0;
                // Clears Status left from an earlier run: unselected rows go blank and selected
                // rows show Waiting until their turn.
                foreach (DataRow dr in dtList.Rows)
                {
                    dr["Status"] = Convert.ToBoolean(dr["Select"]) ? "Waiting" : "";
                }
                foreach (DataRow dr in selected)
                {
                    string database = dr["Database"].ToString();
                    lblStatus.Text = (isRestore ? "Restoring " : "Backing up ") + dr["Company_Name"].ToString() + " [" + database + "]...";
                    dr["Status"] = isRestore ? "Restoring..." : "Backing up...";
                    // Repaints the grid and label so the row's new status shows before the long
                    // SQL call blocks the UI thread.
                    Application.DoEvents();
                    string message;
                    // Each call catches its own errors and reports them through message, so one
                    // failing company does not stop the others; done counts only successes.
                    bool success = isRestore ? restoreCompany(database, folder, serverFolder, out message)
                                             : backupCompany(database, folder, serverFolder, out message);
                    dr["Status"] = message;
                    if (success)
                    {
                        done++;
                    }
                    Application.DoEvents();
                }
                lblStatus.Text = "";
                Cursor.Current = Cursors.Default;
                // For example, 3 selected with 1 failure shows "Backed up 2 of 3 companies." plus
                // the pointer to the status column.
                XtraMessageBox.Show((isRestore ? "Restored " : "Backed up ") + done.ToString() + " of " + selected.Length.ToString() +
                    (selected.Length == 1 ? " company." : " companies.") +
                    (done < selected.Length ? "\nSee the status column for the companies that failed." : ""), this.Text);
            }
            catch (Exception)
            {
                XtraMessageBox.Show(isRestore ? "An error occurred while restoring data." : "An error occurred while taking backup.", this.Text);
            }
            finally
            {
                btnStart.Enabled = true;
                lblStatus.Text = "";
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", this.Text);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The company's database, as the company list names it when the company is opened.
        /// </summary>
        private static string getDatabaseName(int companyId)
        {
            // Pads the id to at least three digits and appends a fixed suffix: id 7 gives
            // 007N0101, and id 1234 gives 1234N0101.
            return companyId.ToString().PadLeft(3, '0') + "N0101";
        }

        /// <summary>
        /// Writes the backup of one database to &lt;serverFolder&gt;\&lt;database&gt;.bak and,
        /// when that is the server's shared folder, copies it on to the chosen folder.
        /// </summary>
        private bool backupCompany(string database, string folder, string serverFolder, out string message)
        {
            try
            {
                // Checked first so a missing database gives a short status instead of a SQL error
                // text.
                if (!databaseExists(database))
                {
                    message = "Database " + database + " not found";
                    return false;
                }
                string serverFile = Path.Combine(serverFolder, database + ".bak");
                // WITH INIT overwrites the file, so a restore finds this backup and no older one.
                executeOnMaster("BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK = @Disk WITH INIT", serverFile);

                string file = Path.Combine(folder, database + ".bak");
                // When the folders differ, the server wrote into its shared folder, and the file
                // is copied from there to the chosen folder, overwriting any older copy.
                if (!samePath(serverFolder, folder))
                {
                    File.Copy(serverFile, file, true);
                }
                message = "Backed up to " + file;
                return true;
            }
            catch (Exception ex)
            {
                message = "Backup failed: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Restores one database from &lt;folder&gt;\&lt;database&gt;.bak (through the server's
        /// shared folder when the server is elsewhere), with the database in single-user mode
        /// while it is replaced, as Restore Database does.
        /// </summary>
        private bool restoreCompany(string database, string folder, string serverFolder, out string message)
        {
            string file = Path.Combine(folder, database + ".bak");
            // The file is looked up in the chosen folder on this computer, before any copy to the
            // server.
            if (!File.Exists(file))
            {
                message = "Backup file " + file + " not found";
                return false;
            }
            bool exists = false;
            try
            {
                string serverFile = Path.Combine(serverFolder, database + ".bak");
                if (!samePath(serverFolder, folder))
                {
                    // Puts the file where the server can read it, replacing any file of the same
                    // name there.
                    File.Copy(file, serverFile, true);
                }
                // The program's own pooled connections to the database would hold it open.
                SqlConnection.ClearAllPools();
                // A database that does not exist yet is restored directly; single-user mode is set
                // only on one already there.
                exists = databaseExists(database);
                if (exists)
                {
                    // ROLLBACK IMMEDIATE ends other sessions' open transactions so RESTORE can get
                    // exclusive use.
                    executeOnMaster("ALTER DATABASE [" + database.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", null);
                }
                // WITH REPLACE lets the backup overwrite the existing database.
                executeOnMaster("RESTORE DATABASE [" + database.Replace("]", "]]") + "] FROM DISK = @Disk WITH REPLACE", serverFile);
                message = "Restored from " + file;
                return true;
            }
            catch (Exception ex)
            {
                message = "Restore failed: " + ex.Message;
                return false;
            }
            finally
            {
                // Runs on success and on failure, because a failed restore would otherwise leave
                // the database in single-user mode; errors here are ignored so the status set
                // above stands.
                if (exists)
                {
                    try
                    {
                        executeOnMaster("ALTER DATABASE [" + database.Replace("]", "]]") + "] SET MULTI_USER", null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs one statement on the server's master database, with @Disk set when disk is
        /// given. Backup and restore can take long, so the timeout is the one Restore Database
        /// uses.
        /// </summary>
        private void executeOnMaster(string sql, string disk)
        {
            // Starts from the program's connection string but connects to master, since a restore
            // cannot run while this connection is using the target database.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Connection.connXT);
            builder.InitialCatalog = "master";
            // With pooling off, closing the connection also ends the session on the server, so no
            // idle connection from this form stays open.
            builder.Pooling = false;
            using (SqlConnection con = new SqlConnection(builder.ConnectionString))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                // In seconds; the default of 30 is short for large backups.
                cmd.CommandTimeout = 500;
                if (disk != null)
                {
                    cmd.Parameters.AddWithValue("@Disk", disk);
                }
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        private bool databaseExists(string database)
        {
            // Looks the name up in master's database list; a count above zero means it exists.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text,
                "select count(*) from master.dbo.sysdatabases where name = @Name", new SqlParameter("@Name", database))) > 0;
        }

        private static bool samePath(string path1, string path2)
        {
            // Trailing separators and letter case are ignored: C:\Bak\ and c:\bak count as the
            // same folder, so no file is copied onto itself.
            return string.Equals(path1.TrimEnd('\\', '/'), path2.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);
        }

        private static string getServerName()
        {
            // Takes the Data Source from the conn connection string in the config file, not from
            // Connection.connXT.
            return new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString).DataSource;
        }

        /// <summary>
        /// True when SQL Server runs on this computer, so it reaches the chosen folder itself.
        /// </summary>
        private static bool isLocalServer()
        {
            // Reduces the data source to a host name: tcp:PC1\SQLEXPRESS,1433 loses the tcp:
            // prefix, then everything from the first backslash or comma, leaving PC1.
            string host = getServerName().Trim();
            if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase))
            {
                host = host.Substring(4);
            }
            int end = host.IndexOfAny(new char[] { '\\', ',' });
            if (end >= 0)
            {
                host = host.Substring(0, end);
            }
            // The host counts as local when it is a local alias, the loopback address or this
            // computer's name; an empty host also counts as local.
            return host == "." || host == "" || host.Equals("(local)", StringComparison.OrdinalIgnoreCase) || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || host == "127.0.0.1" || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        private String getServerSharedPath()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, "select ServerNetworkPath from TblPrdtSrno");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read.
                    return ds.Tables[0].Rows[0]["ServerNetworkPath"].ToString().Trim();
                }
            }
            catch (Exception)
            {
            }
            // Also returned when the query fails, so callers treat errors and a missing path the
            // same way.
            return "";
        }

        #endregion
    }
}
