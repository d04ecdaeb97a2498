/*
 * Runs SQL text against the database, each call normally opening its own connection from
 * DataAccess.Connection.getDbConn and closing it before returning. Reads return a DataTable,
 * DataSet or single value, and the table reads that open their own connection wrap the read in a
 * snapshot-isolation transaction. Writes report whether any row changed. getTableTransaction works
 * inside a connection and transaction the caller already holds, and insert_DataTable bulk-loads a
 * whole DataTable. Every catch rethrows, so failures always reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraSplashScreen;

namespace ZalmeNia.BussinessLogic
{
    class Utils
    {
        /// <summary>
        /// InsertRecord, UpdateRecord and DeleteRecord each replace this command, so an instance
        /// holds whichever of them ran last; ExecuteQuery uses its own local command instead.
        /// </summary>
        SqlCommand cmd = new SqlCommand();

        public void ExecuteQuery(string Sql)
        {
            // The connection is closed in finally, so it is released whether the statement
            // succeeds or throws.
            SqlConnection cn = DataAccess.Connection.getDbConn();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand(Sql, cn);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { cn.Close(); }
        }

        public object ExecuteScalar(string Sql)
        {
            object printNO = new object();
            SqlConnection cn = DataAccess.Connection.getDbConn();
            try
            {
                cn.Open();
                printNO = new SqlCommand(Sql, cn).ExecuteScalar();
                // A query that yields no rows returns null, which is swapped for a plain object so
                // callers never receive null; a SQL NULL in the first cell arrives as DBNull.Value
                // and is returned as is.
                if (printNO == null)
                {
                    printNO = new object();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { cn.Close(); }
            return printNO;
        }

        public DataTable getTable(string query)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();
                    // Snapshot isolation reads row versions as of the transaction start without
                    // taking shared locks, and the database must allow it or the read fails; if
                    // Fill throws, disposing the connection rolls the open transaction back.
                    SqlTransaction tran = conn.BeginTransaction(IsolationLevel.Snapshot, "Rollback");
                    SqlDataAdapter adapt = new SqlDataAdapter();
                    adapt.SelectCommand = new SqlCommand(query, conn, tran);
                    adapt.SelectCommand.CommandTimeout = 60; //default will be 30 seconds
                    adapt.Fill(dt);
                    tran.Commit();
                    tran.Dispose();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        public DataSet getDataSet(string query)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction(IsolationLevel.Snapshot, "Rollback");
                    SqlDataAdapter adapt = new SqlDataAdapter { SelectCommand = new SqlCommand(query, conn, tran) };
                    // Fill adds one table per result set, so a batch of two SELECT statements
                    // fills two tables; unlike getTable, the command keeps its default timeout.
                    adapt.Fill(ds);
                    tran.Commit();
                    tran.Dispose();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }

        /// <summary>
        /// Reads within the caller's connection and transaction, so it sees that transaction's
        /// uncommitted changes; committing, rolling back and closing all stay with the caller.
        /// </summary>
        public DataTable getTableTransaction(string query, SqlConnection con, SqlTransaction Trans)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlDataAdapter adapt = new SqlDataAdapter();
                adapt.SelectCommand = new SqlCommand(query, con, Trans);
                adapt.Fill(dt);
            }
            catch (Exception)
            {
                throw;
            }
            return dt;
        }

        public bool InsertRecord(string query)
        {
            try
            {
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();

                    cmd = new SqlCommand(query, conn);

                    // The row count decides the result: an UPDATE matching 3 rows returns 3 and
                    // true, one matching none returns 0 and false, and statements that report no
                    // count, as under SET NOCOUNT ON, return -1 and so also false.
                    long RecordsAffected = cmd.ExecuteNonQuery();

                    conn.Close();

                    if (RecordsAffected > 0)
                    {
                        return true;
                    }

                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool UpdateRecord(string query)
        {
            try
            {
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();
                    cmd = new SqlCommand(query, conn);

                    // Same rule as InsertRecord: true only when at least one row changed.
                    long RecordsAffected = cmd.ExecuteNonQuery();
                    conn.Close();

                    if (RecordsAffected > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void insert_DataTable(DataTable dtInsert, string tblName)
        {
            // Only this connection's connection string is used; SqlBulkCopy opens and closes its
            // own connection from it.
            SqlConnection conn = DataAccess.Connection.getDbConn();
            try
            {

                // Commits pending edits first, which removes rows marked Deleted and leaves every
                // remaining row Unchanged.
                dtInsert.AcceptChanges(); // IMPORTANT !!!
                // KeepIdentity writes the DataTable's own identity values instead of letting the
                // server generate new ones.
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn.ConnectionString, SqlBulkCopyOptions.KeepIdentity))
                {
                    foreach (DataColumn drow in dtInsert.Columns)
                    {
                        // Columns map by identical name, so every DataTable column needs a
                        // destination column of the same name or WriteToServer fails.
                        bulkCopy.ColumnMappings.Add(drow.ColumnName, drow.ColumnName);
                    }
                    // The timeout is in seconds, giving ten minutes for large loads.
                    bulkCopy.BulkCopyTimeout = 600;
                    bulkCopy.DestinationTableName = tblName;
                    bulkCopy.WriteToServer(dtInsert);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteRecord(string query)
        {
            try
            {
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                {
                    conn.Open();
                    cmd = new SqlCommand(query, conn);

                    // True only when at least one row was deleted; a -1 count from a batch that
                    // reports none also gives false.
                    long RecordsAffected = cmd.ExecuteNonQuery();
                    conn.Close();

                    if (RecordsAffected > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
