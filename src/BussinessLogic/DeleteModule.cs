/*
 * Drops the SSMA_TimeStamp column from every table in the database that has one, showing a wait
 * cursor while it runs. Table names are fetched through Utils.getTable in pages of 30 ordered by
 * name, and each drop command runs on a connection built from Connection.conn that is opened and
 * closed once per table.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;


namespace ZalmeNia.BussinessLogic
{
    class DeleteModule
    {
        /// <summary>
        /// Reused for both the paging query and each table's drop command.
        /// </summary>
        String currentQuery = "";
        SqlCommand curCmd = null;

        public void deleteModule(string DatabaseName)
        {
            try
            {
                Utils objutils = new Utils();
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection currentConn = new SqlConnection(Connection.conn);int last = 0;
                // Tables are read in pages of 30 by name: row numbers 1-30, 31-60, and so on until a page is empty.
                for(int i=1;;i+=30)
                {
                    // The upper row number is inclusive, so i = 31 gives rows 31 through 60.
                    last = i + 29;
                    currentQuery = "select * from (SELECT ROW_NUMBER() OVER (order by table_name asc ) as id,TABLE_NAME FROM INFORMATION_SCHEMA.TABLES)as T where T.id between " + i.ToString() +" and "+last.ToString();
                    var page = objutils.getTable(currentQuery);
                    if (page.Rows.Count == 0) break;
                    foreach(DataRow dr in page.Rows)
                    {
                        currentConn.Open();
                        string tableName = dr["TABLE_NAME"].ToString();
                        // The name is quote-escaped for the string literal and bracket-escaped for
                        // the identifier. The IF EXISTS check turns tables without the column into
                        // a no-op.
                        currentQuery = "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + tableName.Replace("'", "''") + "' AND COLUMN_NAME = 'SSMA_TimeStamp')BEGIN ALTER TABLE [" + tableName.Replace("]", "]]") + "] DROP COLUMN  SSMA_TimeStamp END";
                        curCmd = new SqlCommand(currentQuery, currentConn);
                        curCmd.ExecuteNonQuery();
                        currentConn.Close();
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

}
