/*
 * Creates new database connections: two SQL Server connections from named configuration entries,
 * and an OLE DB connection to a Jet database file at XtPath. Each factory rebuilds its connection
 * string first, so every call returns a new, unopened connection that the caller opens and
 * disposes. MTDHeaderDetails only holds string values.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using ZalmeNia.Properties;
using System.Data.OleDb;
namespace ZalmeNia.DataAccess
{
    class MTDHeaderDetails
    {
        public string MTDUniqueId { get; set; }
        public string TransactionId { get; set; }
        public string ClientLocalIP { get; set; }
        public string ClientPublicIP { get; set; }
        public string IPTimestamp { get; set; }
        public string WindowSize { get; set; }
        public string ScreenHeight { get; set; }
        public string ScreenWidth { get; set; }
        public string TimeZone { get; set; }
    }
    public class Connection
    {
        /// <summary>
        /// Read from configuration when the class is first used; a missing named entry makes type
        /// initialization fail.
        /// </summary>
        public static string conn = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        public static string connXT = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
        public static string XtPath;
        /// <summary>
        /// Built during type initialization while XtPath is still null, so Data Source stays empty
        /// until AccDataCon rebuilds it.
        /// </summary>
        public static string strcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + XtPath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
        
        public Connection()
        {            
        }

        public static SqlConnection getDbConn()
        {
             conn = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            return new SqlConnection(conn);
        }
        public static SqlConnection getDbConnXT()
        {
            connXT = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
            return new SqlConnection(connXT);
        }
        public static OleDbConnection AccDataCon()
        {
            // Rebuilt on each call so the current XtPath is used; XtPath must be assigned first.
            strcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + XtPath + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            return new OleDbConnection(strcon);
        }
    }
}
