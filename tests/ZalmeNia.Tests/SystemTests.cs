using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    public class SystemTests
    {
        [Fact]
        public void ChangePassword_LetsTheUserSignInWithTheNewPasswordOnly()
        {
            GlobalVeriables.UserID = "SYSTEM";
            using (ChangePassward form = new ChangePassward())
            {
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtUserName").Text = "SYSTEM";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtOldPassward").Text = "<password>";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtNewPassward").Text = "n3w-pass";
                Company.Field<DevExpress.XtraEditors.TextEdit>(form, "txtReEnterPassward").Text = "n3w-pass";
                Company.AnsweringDialogs(() => Company.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
            try
            {
                DataTable user = Company.Query(Company.XT, "select strPassword from tblUsers where strUserName = 'SYSTEM'");
                using (Login login = new Login())
                {
                    Assert.Equal(login.ConvertedPassword("n3w-pass"), user.Rows[0]["strPassword"].ToString());
                    Assert.NotEqual(login.ConvertedPassword("<password>"), user.Rows[0]["strPassword"].ToString());
                }
            }
            finally
            {
                using (Login login = new Login())
                    Company.Query(Company.XT, "update tblUsers set strPassword = @Password where strUserName = 'SYSTEM'; select 1", new SqlParameter("@Password", login.ConvertedPassword("<password>")));
            }
        }

        [Fact]
        public void BackupThenRestore_BringsTheCompanyBackAsItWasBackedUp()
        {
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.CompanyName = "Demo Company Ltd";
            string folder = Path.Combine(Path.GetTempPath(), "zalmenia-backup-" + Guid.NewGuid().ToString("N"));
            Company.Execute("update tblNLOptions set strCompName = 'Before backup'");
            using (BackupAndRestore backup = new BackupAndRestore { IsSingleBackup = true })
            {
                backup.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(backup, "txtFolder").Text = folder;
                Company.AnsweringDialogs(() => Company.Call(backup, "btnStart_Click", backup, EventArgs.Empty));
            }
            Assert.True(File.Exists(Path.Combine(folder, "001N0101.bak")));

            Company.Execute("update tblNLOptions set strCompName = 'After backup'");
            using (BackupAndRestore restore = new BackupAndRestore { Text = "Restore Data", dtCompanies = Company.Query(Company.XT, "select intCompId as CompanyID, strCompName as Company_Name from tblCompHeader") })
            {
                restore.Show();
                Company.Field<DevExpress.XtraEditors.TextEdit>(restore, "txtFolder").Text = folder;
                Company.AnsweringDialogs(() => Company.Call(restore, "btnStart_Click", restore, EventArgs.Empty));
            }
            Assert.Equal("Before backup", Company.Query(Company.Conn, "select strCompName from tblNLOptions").Rows[0][0].ToString());
        }
    }
}
