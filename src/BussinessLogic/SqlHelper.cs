using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Runs SQL text or stored procedures through System.Data.SqlClient. The connection is given
    /// as a connection string (opened and closed here), as a SqlConnection (opened here when it is
    /// closed, and closed again afterwards) or as a SqlTransaction (its connection and the
    /// transaction are used, and left open).
    /// </summary>
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        /// <summary>
        /// Fills a DataSet with every result set of the command.
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                return ExecuteDataset(connection, commandType, commandText, commandParameters);
            }
        }

        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return Run(connection, null, commandType, commandText, commandParameters, Fill);
        }

        public static DataSet ExecuteDataset(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return Run(transaction.Connection, transaction, commandType, commandText, commandParameters, Fill);
        }

        /// <summary>
        /// Runs the command and returns the number of rows it affected.
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                return ExecuteNonQuery(connection, commandType, commandText, commandParameters);
            }
        }

        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return Run(connection, null, commandType, commandText, commandParameters, cmd => cmd.ExecuteNonQuery());
        }

        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return Run(transaction.Connection, transaction, commandType, commandText, commandParameters, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Runs the command and returns the first column of the first row (null when there is
        /// no row).
        /// </summary>
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                return Run(connection, null, commandType, commandText, commandParameters, cmd => cmd.ExecuteScalar());
            }
        }

        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return Run(transaction.Connection, transaction, commandType, commandText, commandParameters, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// Opens a connection of its own and returns a reader over the results; closing the
        /// reader closes that connection.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    return command.ExecuteReader(CommandBehavior.CloseConnection);
                }
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        private static DataSet Fill(SqlCommand command)
        {
            DataSet dataSet = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        private static T Run<T>(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters, Func<SqlCommand, T> execute)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            bool mustClose = false;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
                mustClose = true;
            }
            try
            {
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    command.Transaction = transaction;
                    if (commandParameters != null)
                    {
                        // Arrays are sometimes sized ahead, so empty slots are skipped.
                        foreach (SqlParameter parameter in commandParameters)
                        {
                            if (parameter == null) continue;
                            if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
                                parameter.Value = DBNull.Value;
                            command.Parameters.Add(parameter);
                        }
                    }
                    try
                    {
                        return execute(command);
                    }
                    finally
                    {
                        // Detached so that the caller can pass the same parameter objects again.
                        command.Parameters.Clear();
                    }
                }
            }
            finally
            {
                if (mustClose) connection.Close();
            }
        }
    }
}
