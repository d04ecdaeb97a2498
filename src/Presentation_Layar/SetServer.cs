/*
 * Reads the server, user and password from the "conn" connection string into three boxes. The Test
 * and OK buttons both run isValidEntry and then canConnect, in that order; OK writes settings only
 * after a successful connection. saveServer rebuilds the conn, ConnectionString and
 * AccountsEntities entries of the exe configuration, each keeping its own Initial Catalog. It then
 * saves the file, restores attribute order through keepAttributeOrder, and makes the program
 * reload its strings: MainFormProperties, Connection and the static conn123 fields of MainForm and
 * Login. getCatalog is the shared helper that extracts a catalog from a string, with a fallback
 * value.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Shows and changes the SQL Server name, user and password of the program's three connection
    /// strings (conn, ConnectionString and AccountsEntities). The strings are written back in the
    /// layout the company list reads them with: "Data Source=server;Initial Catalog=db;User
    /// ID=user;Password=password", so the server is the text between the first '=' and the first
    /// ';' of the first entry, and the user and password are the third and fourth segments.
    /// </summary>
    public partial class SetServer : XtraForm
    {
        /// <summary>
        /// The saved AccountsEntities value is this Entity Framework metadata prefix followed by a
        /// quoted SQL connection string. Its resource paths must match the names of the embedded
        /// model resources.
        /// </summary>
        private const string EFMetadata = "metadata=res://*/BussinessLogic.AccountsEntity.csdl|res://*/BussinessLogic.AccountsEntity.ssdl|res://*/BussinessLogic.AccountsEntity.msl;provider=System.Data.SqlClient;provider connection string=";

        public SetServer()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void SetServer_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The system database entry is the one every other string takes its server,
                // user and password from.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                // Keys missing from the string come back as empty strings, so those boxes simply
                // start blank. A missing conn entry throws and shows the generic load message.
                txtServer.Text = builder.DataSource;
                txtUserName.Text = builder.UserID;
                txtPassword.Text = builder.Password;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "Set Server");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (isValidEntry() == false)
                {
                    return;
                }
                // The wait cursor is set only after validation, so validation messages appear
                // under the normal cursor.
                Cursor.Current = Cursors.WaitCursor;
                string error;
                if (canConnect(out error))
                {
                    // The cursor is reset before each message box so the dialog does not appear
                    // under the wait cursor.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Connected to server [" + txtServer.Text.Trim() + "].", "Set Server");
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Unable to connect to server [" + txtServer.Text.Trim() + "].\n" + error, "Set Server");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while testing the connection.", "Set Server");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isValidEntry() == false)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Nothing is written unless the new server answers with these credentials.
                string error;
                if (canConnect(out error) == false)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Unable to connect to server [" + txtServer.Text.Trim() + "].\n" + error +
                        "\nThe server setting is not changed.", "Set Server");
                    txtServer.Focus();
                    return;
                }

                // The password is passed untrimmed, exactly as canConnect tested it, so leading or
                // trailing spaces in a password survive and the saved value matches the tested
                // one.
                saveServer(txtServer.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text);

                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Server setting saved. Restart ZalmeNia to list the companies of server [" +
                    txtServer.Text.Trim() + "].", "Set Server");
                // The form closes only after saveServer returns. If saveServer throws, the catch
                // shows its message and the form stays open.
                btnExit_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving server setting.", "Set Server");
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
                XtraMessageBox.Show("An error occurred while closing form.", "Set Server");
            }
        }

        #endregion

        #region Methods

        private bool isValidEntry()
        {
            // Checks run in order: empty server, then forbidden characters in any box, then empty
            // user; the first failure stops the rest. Server and user may contain neither ';' nor
            // '=', while the password may contain '=' but not ';'. For example, server "a;b" with
            // an empty user reports the character rule.
            if (txtServer.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please enter server name.", "Set Server");
                txtServer.Focus();
                return false;
            }
            // ';' and '=' would break the layout the company list parses the strings with.
            if (txtServer.Text.IndexOfAny(new char[] { ';', '=' }) >= 0 || txtUserName.Text.IndexOfAny(new char[] { ';', '=' }) >= 0
                || txtPassword.Text.IndexOf(';') >= 0)
            {
                XtraMessageBox.Show("Server name, user name and password may not contain ';'.", "Set Server");
                return false;
            }
            if (txtUserName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please enter user name.", "Set Server");
                txtUserName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the system database on the entered server with the entered user and password.
        /// </summary>
        private bool canConnect(out string error)
        {
            // Error starts empty, so callers get "" on success.
            error = "";
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtServer.Text.Trim();
            // The test uses the catalog saveServer will keep in conn, or XT2000 when conn has none
            // or cannot be parsed. The test therefore reaches the same database the saved string
            // will name.
            builder.InitialCatalog = getCatalog(ConfigurationManager.ConnectionStrings["conn"].ConnectionString, "XT2000");
            builder.UserID = txtUserName.Text.Trim();
            builder.Password = txtPassword.Text;
            // This 15-second ConnectTimeout bounds how long Test and OK block the UI thread when a
            // server cannot be reached.
            builder.ConnectTimeout = 15;
            try
            {
                using (SqlConnection con = new SqlConnection(builder.ConnectionString))
                {
                    // A successful Open shows both that the server answers and that the login is
                    // accepted for that database. Any exception is turned into its message instead
                    // of being rethrown.
                    con.Open();
                    con.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes server, user and password into the three entries, keeping each one's database,
        /// saves the exe configuration and reloads the strings the program keeps.
        /// </summary>
        private void saveServer(string server, string userName, string password)
        {
            // ConfigurationUserLevel.None opens the application's own .config file beside the
            // executable, not a per-user file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettings conn = config.ConnectionStrings.ConnectionStrings["conn"];
            ConnectionStringSettings connectionString = config.ConnectionStrings.ConnectionStrings["ConnectionString"];
            ConnectionStringSettings accountsEntities = config.ConnectionStrings.ConnectionStrings["AccountsEntities"];

            string xtCatalog = getCatalog(conn.ConnectionString, "XT2000");
            // For example, server SRV1, user u, password p and catalog XT2000 give "Data
            // Source=SRV1;Initial Catalog=XT2000;User ID=u;Password=p". The key order is the one
            // the company list parses by position.
            conn.ConnectionString = "Data Source=" + server + ";Initial Catalog=" + xtCatalog + ";User ID=" + userName + ";Password=" + password;

            // Before a company is opened the company entry may hold no database at all (as the
            // new company wizard leaves it); it then stays without one.
            string companyCatalog = connectionString == null ? "" : getCatalog(connectionString.ConnectionString, "");
            if (connectionString != null)
            {
                if (companyCatalog != "")
                {
                    connectionString.ConnectionString = "Data Source=" + server + ";Initial Catalog=" + companyCatalog + ";User ID=" + userName + ";Password=" + password;
                }
                else
                {
                    connectionString.ConnectionString = "Data Source=" + server + ";User ID=" + userName + ";Password=" + password;
                }
            }

            if (accountsEntities != null)
            {
                // The catalog is resolved in order: first the one inside the existing provider
                // connection string, then the company catalog, then the system catalog. For
                // example, a provider string without a catalog plus a company entry with Acc1
                // gives Acc1.
                string efCatalog = "";
                try
                {
                    // The outer Entity Framework string is parsed by the generic builder, where
                    // the provider connection string is one quoted value. A parse failure leaves
                    // efCatalog empty so the fallback chain below applies.
                    DbConnectionStringBuilder efBuilder = new DbConnectionStringBuilder();
                    efBuilder.ConnectionString = accountsEntities.ConnectionString;
                    if (efBuilder.ContainsKey("provider connection string"))
                    {
                        efCatalog = getCatalog(efBuilder["provider connection string"].ToString(), "");
                    }
                }
                catch (Exception)
                {
                    efCatalog = "";
                }
                if (efCatalog == "")
                {
                    efCatalog = companyCatalog != "" ? companyCatalog : xtCatalog;
                }
                // Double quotes keep the inner ';' separators inside the provider connection
                // string value instead of splitting the outer string.
                accountsEntities.ConnectionString = EFMetadata + "\"Data Source=" + server + ";Initial Catalog=" + efCatalog + ";User ID=" + userName +
                    ";Password=" + password + ";MultipleActiveResultSets=True\"";
            }

            // Save must run first, because keepAttributeOrder reloads the file from disk and may
            // rewrite it.
            config.Save();
            keepAttributeOrder(config.FilePath);
            BussinessLogic.MainFormProperties.RefreshConnectionStrings();

            Connection.getDbConn();
            Connection.getDbConnXT();
            // These read conn through ConfigurationManager, whose cached section shows the saved
            // value only after a refresh, so they must stay after the refresh call.
            MainForm.conn123 = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
            Login.conn123 = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
        }

        /// <summary>
        /// The company list finds the server in the first entry whose name attribute is directly
        /// followed by connectionString. Some runtimes save providerName in between, so each
        /// entry gets its attributes back in the order name, connectionString, then the rest.
        /// </summary>
        private static void keepAttributeOrder(string configFile)
        {
            // Loading with PreserveWhitespace and saving with DisableFormatting leave the file's
            // layout unchanged apart from the reordered attributes.
            XDocument document = XDocument.Load(configFile, LoadOptions.PreserveWhitespace);
            bool changed = false;
            foreach (XElement element in document.Descendants("connectionStrings").Descendants("add"))
            {
                XAttribute name = element.Attribute("name");
                XAttribute connectionString = element.Attribute("connectionString");
                // Entries missing either attribute, or already in the right order, are skipped. A
                // file that is already correct is therefore not rewritten at all.
                if (name == null || connectionString == null || name.NextAttribute == connectionString)
                {
                    continue;
                }
                List<XAttribute> attributes = new List<XAttribute>();
                // Copies are collected so the new list does not depend on the element's own
                // attributes, which ReplaceAttributes removes first.
                attributes.Add(new XAttribute(name));
                attributes.Add(new XAttribute(connectionString));
                foreach (XAttribute attribute in element.Attributes())
                {
                    if (attribute.Name != "name" && attribute.Name != "connectionString")
                    {
                        attributes.Add(new XAttribute(attribute));
                    }
                }
                // For example, name, providerName, connectionString becomes name,
                // connectionString, providerName.
                element.ReplaceAttributes(attributes);
                changed = true;
            }
            if (changed)
            {
                document.Save(configFile, SaveOptions.DisableFormatting);
            }
        }

        private static string getCatalog(string connectionString, string defaultCatalog)
        {
            try
            {
                // The builder throws on unknown keywords or malformed text. That case and an empty
                // catalog both return the given default.
                string catalog = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
                return string.IsNullOrEmpty(catalog) ? defaultCatalog : catalog;
            }
            catch (Exception)
            {
                return defaultCatalog;
            }
        }

        #endregion
    }
}
