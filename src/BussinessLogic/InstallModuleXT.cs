/*
 * Brings the database behind DataAccess.Connection.connXT up to the schema the application
 * expects, in a series of steps on one SqlConnection. Each step opens the connection itself and
 * closes it again. First it adds the ServerNetworkPath column to TblPrdtSrno if that column is
 * missing. Next it looks up spUpdateUserAccess, spUpdateLevels, spUpdateUserLevels and
 * spUpdateUserDetails in INFORMATION_SCHEMA.PARAMETERS, and for each one not found it runs the
 * matching .txt script from the Accounts Stored Procedure folder next to the executable. A last
 * step runs spUpdateUserDetails.txt from the Modify Stored Procedure folder whenever that
 * procedure is found. Each step catches its own errors, so later steps still run.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    class InstallModuleXT
    {
        /// <summary>
        /// Shows the wait cursor while the steps run and puts the default cursor back at the end.
        /// No exception gets past the outer catch, so the reset always runs.
        /// </summary>
        public void installmoduleXT()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // One connection object is reused. Every step closes it on both its success path
                // and its catch path, because calling Open on a connection that is already open
                // throws, and the next step's Open would fail.
                SqlConnection Thiscon = new SqlConnection(DataAccess.Connection.connXT);
                string query = string.Empty;
                #region "Flavours" 
                try
                {
                    Thiscon.Open();
                    // The IF NOT EXISTS guard means running this again on a database that already
                    // has the column changes nothing.
                    query = "IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'TblPrdtSrno' " +
                        "AND COLUMN_NAME = 'ServerNetworkPath')BEGIN ALTER TABLE TblPrdtSrno ADD ServerNetworkPath " +
                        "varchar(max) NULL END";

                    new SqlCommand(query, Thiscon).ExecuteNonQuery();
                    Thiscon.Close();
                }
                catch (Exception ex)
                {
                    // Errors in this step are ignored without any message, and the procedure steps
                    // still run.
                    Thiscon.Close();
                }
                #endregion

                #region "Stored Procedures"
                try
                {
                    Thiscon.Open();
                    // The query returns 1 when spUpdateUserAccess shows up in
                    // INFORMATION_SCHEMA.PARAMETERS and 0 when it does not. Convert.ToInt32 turns
                    // that into the flag tested below.
                    query = "IF EXISTS(select * FROM INFORMATION_SCHEMA.PARAMETERS " +
                   "where SPECIFIC_NAME = 'spUpdateUserAccess') SELECT 1 ELSE SELECT 0";
                    int count = Convert.ToInt32(new SqlCommand(query, Thiscon).ExecuteScalar());
                    Thiscon.Close();
                    // The creation script runs only when the procedure was not found, so an
                    // existing procedure is left as it is.
                    if (count != 1)
                    {
                        Thiscon.Open();
                        // The script path is StartupPath\Accounts Stored
                        // Procedure\spUpdateUserAccess.txt. If the folder or the file is missing,
                        // the step does nothing and shows no message.
                        string appPath = System.Windows.Forms.Application.StartupPath;
                        appPath += "\\Accounts Stored Procedure";
                        if (Directory.Exists(appPath))
                        {
                            appPath += "\\spUpdateUserAccess.txt";
                            if (File.Exists(appPath))
                            {
                                // The file is stripped of surrounding whitespace and sent as one
                                // command, so it must be a single batch. GO is not T-SQL, and a GO
                                // line would make ExecuteNonQuery fail.
                                query = File.ReadAllText(appPath).Trim().TrimStart(null).TrimEnd(null);
                                new SqlCommand(query, Thiscon).ExecuteNonQuery();
                            }
                        }
                        Thiscon.Close();
                    }
                }
                catch (Exception x)
                {
                    // Any failure in this step, whether in the check, the open or the script, is
                    // reported with the file name, and the method goes on to the next step.
                    MessageBox.Show("An error occurred while adding spUpdateUserAccess.txt.\n " +
                        "Please update it manually.", DataAccess.GlobalVeriables.CompanyName);
                    Thiscon.Close();
                }


                #region UpdateLevels
                // Same check-then-create pattern as above, this time for spUpdateLevels.
                try
                {
                    Thiscon.Open();
                    query = "IF EXISTS(select * FROM INFORMATION_SCHEMA.PARAMETERS " +
                   "where SPECIFIC_NAME = 'spUpdateLevels') SELECT 1 ELSE SELECT 0";
                    int count1 = Convert.ToInt32(new SqlCommand(query, Thiscon).ExecuteScalar());
                    Thiscon.Close();
                    if (count1 != 1)
                    {
                        Thiscon.Open();
                        string appPath = System.Windows.Forms.Application.StartupPath;
                        appPath += "\\Accounts Stored Procedure";
                        if (Directory.Exists(appPath))
                        {
                            appPath += "\\spUpdateLevels.txt";
                            if (File.Exists(appPath))
                            {
                                query = File.ReadAllText(appPath).Trim().TrimStart(null).TrimEnd(null);
                                new SqlCommand(query, Thiscon).ExecuteNonQuery();
                            }
                        }
                        Thiscon.Close();
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show("An error occurred while adding spUpdateLevels.txt.\n " +
                        "Please update it manually.", DataAccess.GlobalVeriables.CompanyName);
                    Thiscon.Close();
                }
                #endregion
                #region UpdateUserLevels
                // Same pattern for spUpdateUserLevels, reading spUpdateUserLevels.txt.
                try
                {
                    Thiscon.Open();
                    query = "IF EXISTS(select * FROM INFORMATION_SCHEMA.PARAMETERS " +
                   "where SPECIFIC_NAME = 'spUpdateUserLevels') SELECT 1 ELSE SELECT 0";
                    int count1 = Convert.ToInt32(new SqlCommand(query, Thiscon).ExecuteScalar());
                    Thiscon.Close();
                    if (count1 != 1)
                    {
                        Thiscon.Open();
                        string appPath = System.Windows.Forms.Application.StartupPath;
                        appPath += "\\Accounts Stored Procedure";
                        if (Directory.Exists(appPath))
                        {
                            appPath += "\\spUpdateUserLevels.txt";
                            if (File.Exists(appPath))
                            {
                                query = File.ReadAllText(appPath).Trim().TrimStart(null).TrimEnd(null);
                                new SqlCommand(query, Thiscon).ExecuteNonQuery();
                            }
                        }
                        Thiscon.Close();
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show("An error occurred while adding spUpdateUserLevels.txt.\n " +
                        "Please update it manually.", DataAccess.GlobalVeriables.CompanyName);
                    Thiscon.Close();
                }
                #endregion
                #region UpdateUserDetails
                // Creates spUpdateUserDetails when it is missing. This step must stay before the
                // modify step below, which expects the procedure to exist.
                try
                {
                    Thiscon.Open();
                    query = "IF EXISTS(select * FROM INFORMATION_SCHEMA.PARAMETERS " +
                   "where SPECIFIC_NAME = 'spUpdateUserDetails') SELECT 1 ELSE SELECT 0";
                    int count2 = Convert.ToInt32(new SqlCommand(query, Thiscon).ExecuteScalar());
                    Thiscon.Close();
                    if (count2 != 1)
                    {
                        Thiscon.Open();
                        string appPath = System.Windows.Forms.Application.StartupPath;
                        appPath += "\\Accounts Stored Procedure";
                        if (Directory.Exists(appPath))
                        {
                            appPath += "\\spUpdateUserDetails.txt";
                            if (File.Exists(appPath))
                            {
                                query = File.ReadAllText(appPath).Trim().TrimStart(null).TrimEnd(null);
                                new SqlCommand(query, Thiscon).ExecuteNonQuery();
                            }
                        }
                        Thiscon.Close();
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show("An error occurred while adding spUpdateUserDetails.txt.\n " +
                        "Please update it manually.", DataAccess.GlobalVeriables.CompanyName);
                    Thiscon.Close();
                }
                // Uses the opposite test to the step above. Whenever spUpdateUserDetails is found,
                // including right after the previous step created it, the script in Modify Stored
                // Procedure runs, so each run applies that file again. The file must therefore
                // succeed against a procedure that already exists.
                try
                {
                    Thiscon.Open();
                    query = "IF EXISTS(select * FROM INFORMATION_SCHEMA.PARAMETERS " +
                   "where SPECIFIC_NAME = 'spUpdateUserDetails') SELECT 1 ELSE SELECT 0";
                    int count2 = Convert.ToInt32(new SqlCommand(query, Thiscon).ExecuteScalar());
                    Thiscon.Close();
                    // A value other than 0 means found. This is the reverse of the creation test.
                    if (count2 != 0)
                    {
                        Thiscon.Open();
                        string appPath = System.Windows.Forms.Application.StartupPath;
                        // This folder is separate from the creation scripts. A missing folder or
                        // file again skips the step without a message.
                        appPath += "\\Modify Stored Procedure";
                        if (Directory.Exists(appPath))
                        {
                            appPath += "\\spUpdateUserDetails.txt";
                            if (File.Exists(appPath))
                            {
                                query = File.ReadAllText(appPath).Trim().TrimStart(null).TrimEnd(null);
                                new SqlCommand(query, Thiscon).ExecuteNonQuery();
                            }
                        }
                        Thiscon.Close();
                    }
                }
                catch (Exception x)
                {
                    // Reported in the same way as the creation step, with the same file name.
                    MessageBox.Show("An error occurred while adding spUpdateUserDetails.txt.\n " +
                        "Please update it manually.", DataAccess.GlobalVeriables.CompanyName);
                    Thiscon.Close();
                }
                #endregion

                #endregion

            }
            catch (Exception ex)
            {
                // Reached only by errors outside the step blocks, such as the SqlConnection
                // constructor throwing on a malformed connection string. The exception text is
                // added to the end of the message.
                MessageBox.Show("An error occured while modifing database.\n Please update it manually."+ex.Message, 
                    DataAccess.GlobalVeriables.CompanyName);
            }
            // Runs after both the normal path and the outer catch, because that catch does not
            // rethrow.
            Cursor.Current = Cursors.Default;
        }
    }
}
