/*
 * Manages the SQL Server connection settings and the per-company databases. A company database is
 * named by padding the company number to three digits and adding "N0101"; createNewCompanyDB
 * creates that database, runs script.sql through sqlcmd against it, then calls updateConstr.
 * createConstrForDB and updateConstr share one routine: they take the server name from
 * ZalmeNia.exe.config and the user and password from the "conn" string, then rewrite the saved
 * connection strings. They save, reload through RefreshConnectionStrings, and rebuild the
 * connection with Connection.getDbConn. The three public fields carry these values between calls,
 * and the remaining methods run simple queries and the period-mapping procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Configuration.Provider;
using System.Configuration.Assemblies;
using System.Collections;
using System.IO;
using System.Xml.Linq;
using ZalmeNia.DataAccess;
using System.Windows.Forms;
using System.Net;

namespace ZalmeNia.BussinessLogic
{
    class MainFormProperties
    {

        /// <summary>
        /// Server name, set by createConstrForDB, updateConstr and createNewCompanyDB; after
        /// trimming it holds only the text before the first ';' of the matched config entry.
        /// </summary>
        public string defaultMachineName = "";
        /// <summary>
        /// User ID and password copied from the "conn" connection string each time
        /// createConstrForDB or updateConstr runs, then written into the rewritten strings.
        /// </summary>
        public string serverUserName = "";
        public string serverPassword = "";

        /// <summary>
        /// On an empty tblCompHeader, max yields NULL, which isnull turns into 0.
        /// </summary>
        public int getLastCompId()
        {
            string strQuery;
            strQuery = "select isnull(max(intCompId), 0) from tblCompHeader";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, strQuery));
        }

        public DataSet getCurDetail(string strHostCur)
        {
            string strQuery;
            strQuery = "select  strCurDesc,strCurCode,strCurSymbl  from tblCurrencyMaster where strCurCode!= @strHostCur order by strCurDesc";
            // A null host code is sent as an empty string, so the filter then drops only
            // currencies with an empty code; rows whose code is NULL never satisfy != and are
            // always left out.
            return SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strQuery, new SqlParameter("@strHostCur", (object)strHostCur ?? string.Empty));
        }

        public DataSet getCompanyList()
        {
            string strQuery;
            strQuery = "select strCompName from tblCompHeader";
            return SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strQuery);
        }

        /// <summary>
        /// Control flows reset connection, create database, run script, switch connection; any
        /// exception is shown in a message box here and not rethrown, so callers cannot tell
        /// success from failure.
        /// </summary>
        public void createNewCompanyDB(string strCompNo)
        {
            try
            {
                // updateConstr pads the number to three digits before adding the same "N0101"
                // suffix, so the name is padded the same way here.
                string strCompnyDBName = strCompNo.PadLeft(3, '0') + "N0101";
                // Doubling ']' keeps the name valid inside the bracket-quoted identifiers used in
                // CREATE DATABASE and USE.
                string quotedDBName = strCompnyDBName.Replace("]", "]]");

                // Points the saved "ConnectionString" entry at the server with no Initial Catalog
                // and rebuilds the connection before the database is created.
                createConstrForDB();
                
                string qry = "create database [" + quotedDBName + "]";
                // The script and the connection switch run only when the returned count is
                // nonzero; a count of zero skips both silently.
                if (Convert.ToBoolean(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, qry)))
                {
                    //--- Create tables in Company DB
                    string scriptPath = Application.StartupPath + "\\script.sql";
                    // The script's first line is reserved for the USE statement and is overwritten
                    // on every run; the rewritten text is saved back over script.sql so sqlcmd
                    // reads it through -i.
                    string[] scriptLine = System.IO.File.ReadAllLines(scriptPath);
                    string fullScript = "";
                    if (scriptLine[0] != null)
                    {
                        scriptLine[0] = "USE [" + quotedDBName + "]";
                    }
                    for (int cnt = 0; cnt < scriptLine.Length; cnt++)
                    {
                        // Lines are rejoined with "\n", each followed by one, so the saved file
                        // ends with a newline.
                        fullScript = fullScript + scriptLine[cnt] + "\n";
                    }

                    File.WriteAllText(scriptPath, fullScript);

                    string userName = "";
                    string password = "";
                    // Replaces the server name with the one parsed for sqlcmd, where "." becomes
                    // "(local)".
                    defaultMachineName = getSQlServerName(out userName, out password);

                    // sqlcmd takes the server (-S), SQL login (-U, -P), the script (-i) and writes
                    // its results to SqlOutputLogFile.txt beside the executable (-o).
                    string sqlAuthentication = "-S " + QuoteArgument(defaultMachineName) +
                        " -U " + QuoteArgument(userName) +
                        " -P " + QuoteArgument(password) +
                        " -i " + QuoteArgument(scriptPath) +
                        " -o " + QuoteArgument(Application.StartupPath + "\\SqlOutputLogFile.txt");
                    System.Diagnostics.Process asd = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("sqlcmd", sqlAuthentication);
                    psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    asd.StartInfo = psi;
                    asd.Start();
                    // Blocks until sqlcmd ends so the exit code is available and the connection
                    // switch happens only after the script has run.
                    asd.WaitForExit();
                    if (asd.ExitCode != 0)
                    {
                        // A nonzero exit code is only reported; updateConstr still runs below.
                        MessageBox.Show("Database script is not restored successfully.", "Contoso Ledger");
                        
                    }
                    // Switches the saved connection strings and GlobalVeriables.CompanyId to the
                    // new company database.
                    updateConstr(strCompNo);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occured in script execution" + ex.ToString());
            }
        }

        /// <summary>
        /// Wraps a value in double quotes and escapes inner quotes with a backslash; null becomes
        /// "", so ab"c becomes "ab\"c".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// Reads the first connectionStrings child whose "name" attribute is directly followed by
        /// "connectionString", and keeps the text after its first '='. Example: "Data
        /// Source=.;Initial Catalog=C;User ID=u;Password=p" gives ".;Initial Catalog=C;User
        /// ID=u;Password=p".
        /// </summary>
        public string getSQlServerName(out string userName, out string password)
        {
            string server = "";
            userName = "controller";
            password = "PASSWORD_PLACEHOLDER";
            try
            {
                bool isServerExist = false;
                string constInfomation = ""; ;
                foreach (XElement element in XDocument.Load(Application.StartupPath + "//ZalmeNia.exe.config").Descendants("connectionStrings").Descendants().Select(p => p))
                {
                    foreach (XAttribute attribute in element.Attributes())
                    {
                        if (attribute.Name.LocalName == "name" && attribute.NextAttribute != null
                            && attribute.NextAttribute.Name == "connectionString")
                        {
                            constInfomation = attribute.NextAttribute.Value.Substring(attribute.NextAttribute.Value.IndexOf("=") + 1);
                            isServerExist = true;
                            break;
                        }
                    }
                    if (isServerExist)
                    {
                        break;
                    }

                }
                // Splitting on ';' expects user and password as the third and fourth segments;
                // with the example above the method returns "(local)", "u" and "p".
                string[] temp = constInfomation.Split(';');
                server = constInfomation.Substring(0, constInfomation.IndexOf(";"));
                userName = temp[2].Substring(temp[2].IndexOf("=") + 1);
                password = temp[3].Substring(temp[3].IndexOf("=") + 1);
                if (server == ".")
                {
                    server = "(local)";
                }
                return server;
                
            }
            catch (Exception exp)
            {
                throw;
            }

        }

        /// <summary>
        /// Runs sp_AddPeriodMapping inside the caller's transaction, so committing or rolling back
        /// is left to the caller.
        /// </summary>
        public void SavePeriodMappingData(SqlTransaction tran, DateTime datForm, DateTime datTo, int period, int year)
        {
            try
            {
                SqlParameter[] parm = new SqlParameter[4];
                parm[0] = new SqlParameter("@datFrom", datForm);
                parm[1] = new SqlParameter("@datTo", datTo);
                parm[2] = new SqlParameter("@intPeriod", period);
                parm[3] = new SqlParameter("@intYearNo", year);
                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "sp_AddPeriodMapping", parm);

            }
            catch (Exception exp)
            {
                throw;
            }
        }

        public void createConstrForDB()
        {
            try
            {
                bool isServerExist = false;
                IEnumerable<XElement> enum1 = XDocument.Load(Application.StartupPath + "//ZalmeNia.exe.config").Descendants("connectionStrings").Descendants().Select(p => p);
                // Credentials come from the "conn" string through SqlConnectionStringBuilder,
                // while the server name comes from the first matching entry in the file, which may
                // be a different entry.
                SqlConnectionStringBuilder objCommon1 = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                serverUserName = objCommon1.UserID;
                serverPassword = objCommon1.Password;

                foreach (XElement element in enum1)
                {
                    foreach (XAttribute attribute in element.Attributes())
                    {
                        if (attribute.Name.LocalName == "name" && attribute.NextAttribute != null
                            && attribute.NextAttribute.Name == "connectionString")
                        {

                            defaultMachineName = attribute.NextAttribute.Value.Substring(attribute.NextAttribute.Value.IndexOf("=") + 1);
                            isServerExist = true;
                            break;
                        }
                    }
                    if (isServerExist)
                    {
                        break;
                    }
                }
                // A nonempty value must contain ';', because IndexOf returning -1 would make
                // Substring throw; if no entry matched, the field keeps whatever value it already
                // had.
                if (defaultMachineName != "")
                {
                    int indexOfSemiColon = defaultMachineName.IndexOf(";");
                    defaultMachineName = defaultMachineName.Substring(0, indexOfSemiColon);
                }
                // Clearing the cached permission list makes it load again after the connection
                // changes.
                GlobalVeriables.dtUserAccessPermList = null;
                Configuration _config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // No Initial Catalog is written, so the login's default database is used until
                // updateConstr adds one.
                _config.ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString = "Data Source=" + defaultMachineName + ";User ID=" + serverUserName + ";Password=" + serverPassword;
                _config.Save();
                // Without the reload, ConfigurationManager keeps serving the old strings and
                // getDbConn would rebuild from them.
                RefreshConnectionStrings();
                Connection.getDbConn();
            }
            catch (Exception exp)
            {
                throw;
            }
        }

        public void updateConstr(string compNo)
        {
            try
            {
                bool isServerExist = false;
                IEnumerable<XElement> enum1 = XDocument.Load(Application.StartupPath + "//ZalmeNia.exe.config").Descendants("connectionStrings").Descendants().Select(p => p);
                SqlConnectionStringBuilder objCommon1 = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                serverUserName = objCommon1.UserID;
                serverPassword = objCommon1.Password;
                foreach (XElement element in enum1)
                {
                    foreach (XAttribute attribute in element.Attributes())
                    {
                        if (attribute.Name.LocalName == "name" && attribute.NextAttribute != null
                            && attribute.NextAttribute.Name == "connectionString")
                        {

                            defaultMachineName = attribute.NextAttribute.Value.Substring(attribute.NextAttribute.Value.IndexOf("=") + 1);
                            isServerExist = true;
                            break;
                        }
                    }
                    if (isServerExist)
                    {
                        break;
                    }

                }
                if (defaultMachineName != "")
                {
                    int indexOfSemiColon = defaultMachineName.IndexOf(";");
                    defaultMachineName = defaultMachineName.Substring(0, indexOfSemiColon);
                }
                string strCompNo = compNo;
                // compNo must be numeric for Convert.ToInt32; "7" sets CompanyId to 7 and, after
                // padding, the catalog "007N0101".
                GlobalVeriables.CompanyId = Convert.ToInt32(compNo);
                GlobalVeriables.dtUserAccessPermList = null;
                strCompNo = strCompNo.PadLeft(3, '0');
                Configuration _config1 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                _config1.ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString = "Data Source=" + defaultMachineName + ";Initial Catalog=" + strCompNo +
                    "N0101;User ID=" + serverUserName + ";Password=" + serverPassword;
                _config1.Save();
                RefreshConnectionStrings();
                
                
                // OpenExeConfiguration reads the file again, so it already holds the change saved
                // above, and saving it keeps that change.
                Configuration _config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The inner HtmlDecode("&") leaves "&", so the text holds the literal "&quot;"
                // twice. The outer HtmlDecode turns these into '"', which quotes the provider
                // connection string. Any entity text in the server, user or password is decoded as
                // well.
                _config.ConnectionStrings.ConnectionStrings["AccountsEntities"].ConnectionString = WebUtility.HtmlDecode("metadata=res://*/BussinessLogic.AccountsEntity.csdl|res://*/BussinessLogic.AccountsEntity.ssdl|res://*/BussinessLogic.AccountsEntity.msl;provider=System.Data.SqlClient;provider connection string=" +
                WebUtility.HtmlDecode("&") + "quot;Data Source=" + defaultMachineName + ";Initial Catalog=" + strCompNo +
                    "N0101;User ID=" + serverUserName + ";Password=" + serverPassword + ";MultipleActiveResultSets=True" + WebUtility.HtmlDecode("&") + "quot;");
                _config.Save();
                RefreshConnectionStrings();
                Connection.getDbConn();
            }
            catch (Exception exp)
            {
                throw;
            }
        }

        /// <summary>
        /// Rereads the saved connection strings after the configuration file is saved. Mono's
        /// RefreshSection keeps the strings read at start-up; there the loaded collection can be
        /// written, so the saved values are copied into it.
        /// </summary>
        public static void RefreshConnectionStrings()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
            // When the loaded collection is read-only, RefreshSection alone has reloaded it, so
            // nothing is copied.
            if (ConfigurationManager.ConnectionStrings.IsReadOnly())
            {
                return;
            }
            foreach (ConnectionStringSettings saved in ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings)
            {
                // Only names that already exist in the loaded collection get the saved value;
                // entries added since start-up are not inserted.
                ConnectionStringSettings loaded = ConfigurationManager.ConnectionStrings[saved.Name];
                if (loaded != null)
                {
                    loaded.ConnectionString = saved.ConnectionString;
                }
            }
        }

        /// <summary>
        /// Runs any query text and reports whether its first value is a non-blank string.
        /// </summary>
        public bool IsExist(string defaultQuery)
        {
            try
            {
                // The first column must be character data or no row at all; a missing row gives
                // null and false, and a value of "  " is trimmed to empty and also gives false.
                string cnt = (string)SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, defaultQuery);
                if (cnt == null)
                {

                    return false;
                }
                else if (cnt.Trim() == "")
                {

                    return false;
                }
                return true;
            }
            catch (Exception exp)
            {

                throw;
            }


        }
    }
}
