using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void SignIn_AcceptsTheSeededPasswordOnlyInItsStoredForm()
        {
            DataTable user = Company.Query(Company.XT, "select strPassword from tblUsers where strUserName = @Name", new SqlParameter("@Name", "SYSTEM"));
            using (Login login = new Login())
            {
                Assert.Equal(user.Rows[0]["strPassword"].ToString(), login.ConvertedPassword("<password>"));
                Assert.NotEqual(user.Rows[0]["strPassword"].ToString(), login.ConvertedPassword("password"));
            }
        }

        [Fact]
        public void CompanyList_ShowsTheFirstCompany()
        {
            DataTable companies = new MainFormProperties().getCompanyList().Tables[0];
            Assert.Contains(companies.AsEnumerable(), row => row["strCompName"].ToString() == "Demo Company Ltd");
        }

        [Fact]
        public void ModuleOptions_LoadThroughTheEntityModel()
        {
            using (AccountsEntities entities = new AccountsEntities())
            {
                Assert.Single(entities.tblStockOptions.ToList());
                Assert.Equal("Nominal Ledger", entities.tblNlOptions.Select(o => o.strModuleName).First());
            }
        }

        [Theory]
        [InlineData("SL", "tblSLOptions", "datAsAtDate")]
        [InlineData("PO", "tblPLOptions", "datAsAtDate")]
        [InlineData("ST", "tblStockOptions", "datAsOfDate")]
        public void AsAtDate_IsSavedToTheOptionsOfTheModuleEntered(string module, string table, string column)
        {
            using (DateLoginForm form = new DateLoginForm { ModuleName = module })
            {
                Company.Field<DevExpress.XtraEditors.DateEdit>(form, "datDate").Text = "15/06/2026";
                Company.Call(form, "updateOptions");
            }
            DataTable options = Company.Query(Company.Conn, "select " + column + " from " + table);
            Assert.Equal(new DateTime(2026, 6, 15), Convert.ToDateTime(options.Rows[0][0]).Date);
        }
    }
}
