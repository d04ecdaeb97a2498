/*
 * Drives the application's forms end to end against a live SQL Server. Each test fills named
 * controls, runs a click handler by name through the Company helpers, and collects the dialog
 * texts that AnsweringDialogs returns. It then checks the database rows, the preference file, the
 * exe configuration or the static GlobalVeriables values. Because the tests share those statics
 * and the same tables, each test sets the globals it relies on and puts back rows, files and
 * settings in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// xUnit runs the tests of one class one after another, so the GlobalVeriables values a test
    /// sets are not changed by another test while it runs.
    /// </summary>
    public class SystemTests
    {
        /// <summary>
        /// Changes SYSTEM's own password, then compares the stored value with
        /// Login.ConvertedPassword of the new and the old password, so the column holds the
        /// converted form and not the typed text.
        /// </summary>
        [Fact]
        public void ChangePassword_LetsTheUserSignInWithTheNewPasswordOnly()
        {
            // Set before the form is built and saved, so the save runs as SYSTEM changing its own
            // password rather than another user's.
            GlobalVeriables.UserID = "SYSTEM";
            using (ChangePassward form = new ChangePassward())
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtUserName").Text = "SYSTEM";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtOldPassward").Text = "<password>";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtNewPassward").Text = "n3w-pass";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtReEnterPassward").Text = "n3w-pass";
                // The dialog texts are not checked here; the outcome is judged only by the stored
                // password read afterwards.
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
            try
            {
                // Read before a new Login is made; ConvertedPassword is only used to produce the
                // expected values.
                DataTable user = Company.Query(Company.XT, "select strPassword from tblUsers where strUserName = 'SYSTEM'");
                using (Login login = new Login())
                {
                    // Both asserts are needed: equality with the new value shows the change, and
                    // inequality with the old value shows the old password no longer matches.
                    Assert.Equal(login.ConvertedPassword("n3w-pass"), user.Rows[0]["strPassword"].ToString());
                    Assert.NotEqual(login.ConvertedPassword("<password>"), user.Rows[0]["strPassword"].ToString());
                }
            }
            finally
            {
                // Writes the original password back even when an assert fails. The trailing
                // 'select 1' gives Query a result set, as in every update, insert and delete
                // statement below.
                using (Login login = new Login())
                    Company.Query(Company.XT, "update tblUsers set strPassword = @Password where strUserName = 'SYSTEM'; select 1", new SqlParameter("@Password", login.ConvertedPassword("<password>")));
            }
        }

        [Fact]
        public void ChangePassword_RefusesAWrongOldPasswordAndAnotherUsersPasswordToAnOrdinaryUser()
        {
            // Creates an ordinary user SYTELLER whose password is the converted form of
            // "teller-1", with internal reference SY77 and marked active.
            using (Login login = new Login())
                Company.Query(Company.XT, "insert into tblUsers (strUserName, strPassword, strIntRefId, fIsActive) values ('SYTELLER', @Password, 'SY77', 1); select 1",
                    new SqlParameter("@Password", login.ConvertedPassword("teller-1")));
            try
            {
                // First attempt: SYTELLER changes its own password but gives "teller-2", which
                // does not match the stored value.
                GlobalVeriables.UserID = "SYTELLER";
                List<string> wrongOld = ChangePassword("SYTELLER", "teller-2");
                // Second attempt: the old password is right, but UserID is only set to another
                // name. The refusal therefore comes from the permission check and not from the
                // password.
                GlobalVeriables.UserID = "SYCLERK";
                List<string> otherUser = ChangePassword("SYTELLER", "teller-1");
                // Each list must hold its own message, so each attempt is shown to fail for its
                // stated reason.
                Assert.Contains(wrongOld, text => text.Contains("Invalid old password."));
                Assert.Contains(otherUser, text => text.Contains("You don't have permission to change password of user 'SYTELLER'"));
                // The stored value must still be the converted "teller-1" after both refused
                // attempts.
                using (Login login = new Login())
                    Assert.Equal(login.ConvertedPassword("teller-1"), Company.Query(Company.XT, "select strPassword from tblUsers where strUserName = 'SYTELLER'").Rows[0][0]);
            }
            finally
            {
                // UserID goes back to SYSTEM before the delete, as the other tests expect.
                GlobalVeriables.UserID = "SYSTEM";
                Company.Query(Company.XT, "delete from tblUsers where strUserName = 'SYTELLER'; select 1");
            }
        }

        /// <summary>
        /// Fills the change-password form for userName with oldPassword and the same new password,
        /// "changed-9", in both fields. A mismatch between the two can therefore never be the
        /// reason for a refusal. Returns the dialog texts raised by btnSave_Click.
        /// </summary>
        private static List<string> ChangePassword(string userName, string oldPassword)
        {
            using (ChangePassward form = new ChangePassward())
            {
                Company.Field<TextEdit>(form, "txtUserName").Text = userName;
                Company.Field<TextEdit>(form, "txtOldPassward").Text = oldPassword;
                Company.Field<TextEdit>(form, "txtNewPassward").Text = "changed-9";
                Company.Field<TextEdit>(form, "txtReEnterPassward").Text = "changed-9";
                return Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Saves user preferences twice. The first save has Save and Search on the same key and
        /// must be refused without touching the file. The second save must write the file, and
        /// MainForm's setUserPermission must read the chosen values back into GlobalVeriables.
        /// </summary>
        [Fact]
        public void UserPreference_SavesWhatTheFormHoldsForTheCompanyListToReadAndRefusesOneKeyForTwoShortcuts()
        {
            // The preference file sits in a Setting folder beside the assembly that holds Login.
            string file = Path.Combine(Path.GetDirectoryName(typeof(Login).Assembly.Location), "Setting", "UPrefer.Set");
            // null records that the file did not exist, so the finally block deletes it instead of
            // writing old lines back.
            string[] before = File.Exists(file) ? File.ReadAllLines(file) : null;
            // The three globals the test changes are kept, so they can be restored after the test.
            string module = GlobalVeriables.DefaultLoginModule, dateLogin = GlobalVeriables.ShowDateLogin, method = GlobalVeriables.PLInvoiceMethod;
            try
            {
                List<string> refused = null, saved = null;
                bool keptAfterRefusal = false;
                using (UserPreference form = new UserPreference())
                {
                    form.Show();
                    // Index 1 in both shortcut boxes gives two shortcuts one function key, which
                    // btnSave_Click must refuse.
                    Company.Field<ComboBoxEdit>(form, "cmbSave").SelectedIndex = 1;
                    Company.Field<ComboBoxEdit>(form, "cmbSearch").SelectedIndex = 1;
                    refused = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                    // With no file before, a refusal must not create one. With a file, its lines
                    // must be unchanged.
                    keptAfterRefusal = before == null ? !File.Exists(file) : File.ReadAllLines(file).SequenceEqual(before);
                    // Moving Search back to index 0 removes the clash before the valid save.
                    Company.Field<ComboBoxEdit>(form, "cmbSearch").SelectedIndex = 0;
                    Company.Field<ComboBoxEdit>(form, "cmbLoginModule").SelectedIndex = 2;
                    Company.Field<RadioGroup>(form, "rdoShowDateLogin").EditValue = "M";
                    Company.Field<RadioGroup>(form, "rdoPLInvoiceMethod").EditValue = "B";
                    saved = Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
                }
                // The globals are overwritten with other values, so only the reload from the saved
                // file can give PL, M and B.
                GlobalVeriables.DefaultLoginModule = "NL";
                GlobalVeriables.ShowDateLogin = "N";
                GlobalVeriables.PLInvoiceMethod = "D";
                // Building MainForm and calling setUserPermission is what reads the preference
                // file back into the globals.
                using (MainForm list = new MainForm())
                    Company.Call(list, "setUserPermission");
                Assert.Contains(refused, text => text.Contains("The same function key is set for two shortcuts."));
                Assert.True(keptAfterRefusal);
                Assert.Contains(saved, text => text.Contains("User preferences saved."));
                // The file must contain the exact line written for the Save shortcut at index 1.
                Assert.Contains("SAVE=115", File.ReadAllLines(file));
                Assert.Equal("PL", GlobalVeriables.DefaultLoginModule);
                Assert.Equal("M", GlobalVeriables.ShowDateLogin);
                Assert.Equal("B", GlobalVeriables.PLInvoiceMethod);
            }
            finally
            {
                // Restores the file to its state before the test, or removes it if there was none.
                if (before == null)
                    File.Delete(file);
                else
                    File.WriteAllLines(file, before);
                GlobalVeriables.DefaultLoginModule = module;
                GlobalVeriables.ShowDateLogin = dateLogin;
                GlobalVeriables.PLInvoiceMethod = method;
            }
        }

        /// <summary>
        /// Creates SYCLERK with level 1 for module SL in company 1, then signs in as SYCLERK. The
        /// company list must then show only company 1, not the extra company 951 that has no level
        /// for this user.
        /// </summary>
        [Fact]
        public void UserLevels_SaveAUsersModuleLevelAndSigningInListsOnlyTheCompaniesGranted()
        {
            // Company 951 exists only so the list has a company the user was not granted.
            Company.Query(Company.XT, "insert into tblCompHeader (intCompId, strCompName) values (951, 'SY Company Not Granted'); select 1");
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            try
            {
                List<string> saved;
                using (UserLevels form = new UserLevels())
                {
                    form.Show();
                    // Puts the form into new-user mode before the name and password fields are
                    // filled.
                    Company.Call(form, "btnNewUser_Click", form, EventArgs.Empty);
                    Company.Field<TextEdit>(form, "txtUserName").Text = "SYCLERK";
                    Company.Field<TextEdit>(form, "txtPassword").Text = "clerk-1";
                    Company.Field<TextEdit>(form, "txtRePassword").Text = "clerk-1";
                    // Edits the form's module table directly: the row for module SL gets level
                    // "1".
                    Company.Field<DataTable>(form, "dtModules").Select("Module = 'SL'")[0]["Level"] = "1";
                    saved = Company.AnsweringDialogs(() => Company.Call(form, "btnSaveUser_Click", form, EventArgs.Empty));
                }
                Assert.Contains(saved, text => text.Contains("User 'SYCLERK' saved."));
                // Users and levels are joined through strIntRefId, so the level is found by the
                // user's name.
                Assert.Equal(1, Company.Query(Company.XT, "select l.intLevelId from tblUserLevels l inner join tblUsers u on u.strIntRefId = l.strUserIntRefId where u.strUserName = 'SYCLERK' and l.intCompId = 1 and l.strModuleType = 'SL'").Rows[0][0]);

                DataTable companies = null;
                StartUp.WithUpdateAddress(StartUp.AddressNoneAnswers(), () =>
                {
                    using (Login login = new Login())
                    {
                        Company.Field<TextEdit>(login, "txtUserName").Text = "SYCLERK";
                        Company.Field<TextEdit>(login, "txtPassword").Text = "clerk-1";
                        // Closing runs the OK click and passes the MainForm that opens to the
                        // callback. The callback copies the company list and then exits that form.
                        StartUp.Closing<MainForm>(() => Company.AnsweringDialogs(() => Company.Call(login, "btnOk_Click", login, EventArgs.Empty)), list =>
                        {
                            // Copy takes the rows as they are before btnExit_Click runs.
                            companies = Company.Field<DataTable>(list, "dtCompanyList").Copy();
                            Company.Call(list, "btnExit_Click", list, EventArgs.Empty);
                        });
                    }
                });
                // A successful sign-in replaces UserID with the name typed in.
                Assert.Equal("SYCLERK", GlobalVeriables.UserID);
                // Only company 1 is granted, so the list holds exactly one CompanyID, 1.
                Assert.Equal(new[] { 1 }, companies.AsEnumerable().Select(row => Convert.ToInt32(row["CompanyID"])));
            }
            finally
            {
                GlobalVeriables.UserID = "SYSTEM";
                Company.Query(Company.XT, "delete from tblCompHeader where intCompId = 951; select 1");
            }
        }

        /// <summary>
        /// A server that cannot be reached must be refused and leave the connection strings alone.
        /// A reachable one must be written into all three entries of the exe configuration and into
        /// Company.Conn.
        /// </summary>
        [Fact]
        public void SetServer_WritesTheServerIntoTheConnectionStringsOnlyWhenItAnswers()
        {
            // The data source currently in Company.XT; the finally block saves it back.
            string server = new SqlConnectionStringBuilder(Company.XT).DataSource;
            // Keeps any ",port" suffix. For example, "db01,1433" gives "localhost,1433", and
            // "db01" with no comma gives "localhost".
            string other = "localhost" + (server.Contains(",") ? server.Substring(server.IndexOf(',')) : "");
            try
            {
                // A name ending in ".invalid" never resolves, so the connection attempt must fail.
                List<string> refused = SaveServer("no-such-server.invalid");
                Assert.Contains(refused, text => text.Contains("Unable to connect to server [no-such-server.invalid]."));
                Assert.Equal(server, new SqlConnectionStringBuilder(Company.XT).DataSource);

                List<string> saved = SaveServer(other);
                Assert.Contains(saved, text => text.Contains("Server setting saved."));
                // Opened from disk, so the check sees what SetServer wrote to the file and not
                // only what is held in memory.
                ConnectionStringSettingsCollection written = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings;
                SqlConnectionStringBuilder xt = new SqlConnectionStringBuilder(written["conn"].ConnectionString);
                SqlConnectionStringBuilder company = new SqlConnectionStringBuilder(written["ConnectionString"].ConnectionString);
                // The entity connection string is parsed with the generic builder only to pull out
                // its "provider connection string" part.
                DbConnectionStringBuilder entities = new DbConnectionStringBuilder { ConnectionString = written["AccountsEntities"].ConnectionString };
                SqlConnectionStringBuilder model = new SqlConnectionStringBuilder(entities["provider connection string"].ToString());
                // Only the data source changes; each entry keeps its own catalog, XT2000 for
                // "conn" and 001N0101 for the other two.
                Assert.Equal(new[] { other, "XT2000" }, new[] { xt.DataSource, xt.InitialCatalog });
                Assert.Equal(new[] { other, "001N0101" }, new[] { company.DataSource, company.InitialCatalog });
                Assert.Equal(new[] { other, "001N0101" }, new[] { model.DataSource, model.InitialCatalog });
                Assert.Equal(other, new SqlConnectionStringBuilder(Company.Conn).DataSource);
            }
            finally
            {
                // Writes the original server back through the same form.
                SaveServer(server);
            }
        }

        /// <summary>
        /// Shows SetServer, enters the server name and returns the dialog texts from btnSave_Click.
        /// </summary>
        private static List<string> SaveServer(string server)
        {
            using (SetServer form = new SetServer())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtServer").Text = server;
                return Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// A shared path that cannot be reached must be refused. A reachable folder is stored in
        /// TblPrdtSrno and then offered as the backup folder, and a backup of all companies must
        /// write 001N0101.bak there.
        /// </summary>
        [Fact]
        public void ServerSharedPath_IsSavedWhenReachableAndBackupOfAllCompaniesGoesThere()
        {
            // The first row's ServerNetworkPath, kept so the finally block can put it back.
            string before = Company.Query(Company.XT, "select ServerNetworkPath from TblPrdtSrno").Rows[0][0].ToString();
            // A new folder with a unique name, so earlier runs leave nothing that could make the
            // backup assert pass.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalmenia-shared-" + Guid.NewGuid().ToString("N"))).FullName;
            GlobalVeriables.UserID = "SYSTEM";
            try
            {
                // The "-missing" folder is never created, so it cannot be reached.
                List<string> refused = SaveSharedPath(folder + "-missing");
                Assert.Contains(refused, text => text.Contains("can not be reached from this computer."));
                Assert.Equal(before, Company.Query(Company.XT, "select ServerNetworkPath from TblPrdtSrno").Rows[0][0].ToString());

                List<string> saved = SaveSharedPath(folder);
                Assert.Contains(saved, text => text.Contains("Server shared path saved."));
                Assert.Equal(folder, Company.Query(Company.XT, "select ServerNetworkPath from TblPrdtSrno").Rows[0][0].ToString());

                // Giving the form every company lets Start back up all of them rather than one.
                using (BackupAndRestore backup = new BackupAndRestore { dtCompanies = Company.Query(Company.XT, "select intCompId As CompanyID,strCompName as Company_Name from [tblCompHeader]") })
                {
                    backup.Show();
                    // The folder box must already show the saved shared path before anything is
                    // typed.
                    Assert.Equal(folder, Company.Field<TextEdit>(backup, "txtFolder").Text);
                    Company.AnsweringDialogs(() => Company.Call(backup, "btnStart_Click", backup, EventArgs.Empty));
                }
                Assert.True(File.Exists(Path.Combine(folder, "001N0101.bak")));
            }
            finally
            {
                Company.Query(Company.XT, "update TblPrdtSrno set ServerNetworkPath = @Path; select 1", new SqlParameter("@Path", before));
            }
        }

        /// <summary>
        /// Shows ServerSharedPath, enters the path and returns the dialog texts from btnSave_Click.
        /// </summary>
        private static List<string> SaveSharedPath(string path)
        {
            using (ServerSharedPath form = new ServerSharedPath())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtSharedPath").Text = path;
                return Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
        }

        /// <summary>
        /// Backs up 001N0101 while its name is "SY Before backup", then renames it. Restoring that
        /// file must bring the old name back and leave a copy of the .bak in the shared folder.
        /// </summary>
        [Fact]
        public void RestoreDatabase_OnTheFilePageBringsTheOpenCompanyBackThroughTheServersSharedFolder()
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.CompanyName = "Demo Company Ltd";
            GlobalVeriables.DBName = "001N0101";
            GlobalVeriables.UserID = "SYSTEM";
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalmenia-restore-" + Guid.NewGuid().ToString("N"))).FullName;
            string shared = Directory.CreateDirectory(folder + "-shared").FullName;
            string before = Company.Query(Company.XT, "select ServerNetworkPath from TblPrdtSrno").Rows[0][0].ToString();
            Company.Execute("update tblNLOptions set strCompName = 'SY Before backup'");
            // Run against master with INIT, so the backup file holds only this one backup set.
            Company.Query(new SqlConnectionStringBuilder(Company.XT) { InitialCatalog = "master" }.ConnectionString,
                "BACKUP DATABASE [001N0101] TO DISK = @Disk WITH INIT; select 1", new SqlParameter("@Disk", Path.Combine(folder, "001N0101.bak")));
            Company.Execute("update tblNLOptions set strCompName = 'SY After backup'");
            Company.Query(Company.XT, "update TblPrdtSrno set ServerNetworkPath = @Path; select 1", new SqlParameter("@Path", shared));
            try
            {
                List<string> shown;
                using (RestoreDatabase restore = new RestoreDatabase())
                {
                    restore.Show();
                    Company.Field<TextEdit>(restore, "txtRestoreFileLocation").Text = Path.Combine(folder, "001N0101.bak");
                    // After the restore the program restarts itself, which the test runner's
                    // application domain does not support: that ends in the handler's error message.
                    shown = Company.AnsweringDialogs(() => Company.Call(restore, "btnRetore_Click", restore, EventArgs.Empty));
                }
                SqlConnection.ClearAllPools();
                Assert.Contains(shown, text => text.Contains("Database restored successfully."));
                Assert.True(File.Exists(Path.Combine(shared, "001N0101.bak")));
                // The name from before the backup proves the database content was replaced.
                Assert.Equal("SY Before backup", Company.Query(Company.Conn, "select strCompName from tblNLOptions").Rows[0][0].ToString());
            }
            finally
            {
                Company.Query(Company.XT, "update TblPrdtSrno set ServerNetworkPath = @Path; select 1", new SqlParameter("@Path", before));
            }
        }

        /// <summary>
        /// A text file named like a backup must not lead to the success message.
        /// </summary>
        [Fact]
        public void RestoreDatabase_OfAFileThatIsNoBackupIsNotReportedAsRestored()
        {
            GlobalVeriables.CompanyName = "Demo Company Ltd";
            // DBName is set to the name the restore is expected to target, X2N0101.
            GlobalVeriables.DBName = "X2N0101";
            GlobalVeriables.UserID = "SYSTEM";
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalmenia-x2-" + Guid.NewGuid().ToString("N"))).FullName;
            string shared = Directory.CreateDirectory(folder + "-shared").FullName;
            // The file is plain text, so SQL Server cannot read it as a backup.
            File.WriteAllText(Path.Combine(folder, "X2N0101.bak"), "not a backup");
            string before = Company.Query(Company.XT, "select ServerNetworkPath from TblPrdtSrno").Rows[0][0].ToString();
            Company.Query(Company.XT, "update TblPrdtSrno set ServerNetworkPath = @Path; select 1", new SqlParameter("@Path", shared));
            try
            {
                List<string> shown;
                using (RestoreDatabase restore = new RestoreDatabase())
                {
                    restore.Show();
                    Company.Field<TextEdit>(restore, "txtRestoreFileLocation").Text = Path.Combine(folder, "X2N0101.bak");
                    shown = Company.AnsweringDialogs(() => Company.Call(restore, "btnRetore_Click", restore, EventArgs.Empty));
                }
                Assert.DoesNotContain(shown, text => text.Contains("Database restored successfully."));
            }
            finally
            {
                // DBName goes back to the demo database and pools are cleared before X2N0101 is
                // dropped, in case the failed restore created it.
                GlobalVeriables.DBName = "001N0101";
                SqlConnection.ClearAllPools();
                Company.Query(Company.XT, "update TblPrdtSrno set ServerNetworkPath = @Path; drop database if exists X2N0101; select 1", new SqlParameter("@Path", before));
            }
        }

        /// <summary>
        /// Backs up the open company with the name "Before backup" and renames it. Restoring from
        /// the same folder must bring that name back.
        /// </summary>
        [Fact]
        public void BackupThenRestore_BringsTheCompanyBackAsItWasBackedUp()
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.CompanyName = "Demo Company Ltd";
            string folder = Path.Combine(Path.GetTempPath(), "zalmenia-backup-" + Guid.NewGuid().ToString("N"));
            Company.Execute("update tblNLOptions set strCompName = 'Before backup'");
            // IsSingleBackup makes Start back up only the open company.
            using (BackupAndRestore backup = new BackupAndRestore { IsSingleBackup = true })
            {
                backup.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(backup, "txtFolder").Text = folder;
                Company.AnsweringDialogs(() => Company.Call(backup, "btnStart_Click", backup, EventArgs.Empty));
            }
            Assert.True(File.Exists(Path.Combine(folder, "001N0101.bak")));

            Company.Execute("update tblNLOptions set strCompName = 'After backup'");
            // This instance differs only by its Text "Restore Data" and a company list; with
            // these, the same Start handler restores from the folder.
            using (BackupAndRestore restore = new BackupAndRestore { Text = "Restore Data", dtCompanies = Company.Query(Company.XT, "select intCompId as CompanyID, strCompName as Company_Name from tblCompHeader") })
            {
                restore.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(restore, "txtFolder").Text = folder;
                Company.AnsweringDialogs(() => Company.Call(restore, "btnStart_Click", restore, EventArgs.Empty));
            }
            Assert.Equal("Before backup", Company.Query(Company.Conn, "select strCompName from tblNLOptions").Rows[0][0].ToString());
        }

        /// <summary>
        /// getCompName must return the name of the id it is given, 954 here, even though the open
        /// company is 1.
        /// </summary>
        [Fact]
        public void CompanyName_IsTheNameOfTheCompanyAskedFor()
        {
            Company.Query(Company.XT, "insert into tblCompHeader (intCompId, strCompName) values (954, 'SY Company Named'); select 1");
            GlobalVeriables.CompanyId = 1;
            try
            {
                Assert.Equal("SY Company Named", new ZalmeNia.BussinessLogic.globalDataSet().getCompName(954));
            }
            finally
            {
                Company.Query(Company.XT, "delete from tblCompHeader where intCompId = 954; select 1");
            }
        }
    }
}
