/*
 * Lets the user choose a folder and stores it in the ServerNetworkPath column of TblPrdtSrno in
 * the system database. On load, the group caption gets the server name from the "conn" connection
 * string and the text box gets the stored path. Browse opens a folder dialog, starting at the
 * current path if it exists. Save normalises the path, requires the folder to exist from this
 * computer, writes it and closes the form. All database reads and writes go through SqlHelper on
 * Connection.connXT.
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
    /// Keeps the shared drive/folder of the SQL Server (TblPrdtSrno.ServerNetworkPath in the
    /// system database). Backup and restore copy the .bak files there when the server is on
    /// another computer, so the path must be one both this computer and the server can reach
    /// (for example \\SERVER\Backup).
    /// </summary>
    public partial class ServerSharedPath : XtraForm
    {
        public ServerSharedPath()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void ServerSharedPath_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The server name is used only in the caption. A missing "conn" entry or an
                // unparsable string throws here, so the catch shows the generic message and the
                // path box stays empty.
                string server = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString).DataSource;
                grpSharedPath.Text = "Shared drive/folder on the server [" + server + "]";
                txtSharedPath.Text = getServerSharedPath();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "Server Shared Path");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
                dlgFolder.Description = "Select the shared drive/folder of the server";
                // The dialog starts at the typed path only when that folder exists; otherwise it
                // opens at its own default location.
                if (txtSharedPath.Text.Trim() != "" && Directory.Exists(txtSharedPath.Text.Trim()))
                {
                    dlgFolder.SelectedPath = txtSharedPath.Text.Trim();
                }
                // On Cancel the text box keeps whatever it held before.
                if (dlgFolder.ShowDialog() == DialogResult.OK)
                {
                    txtSharedPath.Text = dlgFolder.SelectedPath;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting folder.", "Server Shared Path");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both kinds of slash are stripped from the end, so `\\SERVER\Backup\ ` becomes
                // `\\SERVER\Backup`. Input made only of spaces and slashes ends up empty and is
                // rejected just below.
                string path = txtSharedPath.Text.Trim().TrimEnd('\\', '/');
                if (path == "")
                {
                    XtraMessageBox.Show("Please select a shared drive/folder on the server.", "Server Shared Path");
                    txtSharedPath.Focus();
                    return;
                }
                // The backup files are copied to this folder from here, so it has to be reachable
                // from this computer.
                if (!Directory.Exists(path))
                {
                    XtraMessageBox.Show("The folder [" + path + "] can not be reached from this computer.", "Server Shared Path");
                    txtSharedPath.Focus();
                    txtSharedPath.SelectAll();
                    return;
                }
                saveServerSharedPath(path);
                XtraMessageBox.Show("Server shared path saved.", "Server Shared Path");
                // The exit handler is reused to close and dispose the form. It runs only after the
                // save succeeded, so an exception from the save leaves the form open behind the
                // error message.
                btnExit_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving server shared path.", "Server Shared Path");
            }
            finally
            {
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
                XtraMessageBox.Show("An error occurred while closing form.", "Server Shared Path");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The saved path, or an empty string when none is saved.
        /// </summary>
        private string getServerSharedPath()
        {
            // Only the first row is used. Because saveServerSharedPath writes the same value into
            // every row, the row order does not affect the result.
            DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, "select ServerNetworkPath from TblPrdtSrno");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A NULL column becomes an empty string through DBNull's ToString, so a row
                // without a path reads the same as no row.
                return ds.Tables[0].Rows[0]["ServerNetworkPath"].ToString().Trim();
            }
            return "";
        }

        /// <summary>
        /// Stores the path in every TblPrdtSrno row (the readers take the first one), or adds the
        /// row when the table is empty.
        /// </summary>
        private void saveServerSharedPath(string path)
        {
            // With zero rows the insert branch runs. With one or more rows, an update without a
            // WHERE clause runs, so every row gets the same path, user and time.
            int count = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, "select count(*) from TblPrdtSrno"));
            if (count > 0)
            {
                SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text,
                    "update TblPrdtSrno set ServerNetworkPath = @Path, strUserID = @UserID, datModifiedOn = @ModifiedOn",
                    new SqlParameter("@Path", path),
                    new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                    new SqlParameter("@ModifiedOn", DateTime.Now));
            }
            else
            {
                // When the table is empty, a single row is created with intSrNo fixed at 1.
                SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text,
                    "insert into TblPrdtSrno (intSrNo, ServerNetworkPath, strUserID, datModifiedOn) values (1, @Path, @UserID, @ModifiedOn)",
                    new SqlParameter("@Path", path),
                    new SqlParameter("@UserID", GlobalVeriables.UserID ?? ""),
                    new SqlParameter("@ModifiedOn", DateTime.Now));
            }
        }

        #endregion
    }
}
