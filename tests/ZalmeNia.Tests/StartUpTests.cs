/*
 * Runs the program's start-up screens (sign-in, the new company wizard, the company list's open
 * and delete, the update check and the as-at date form) and checks what they write to the
 * databases and to the static GlobalVeriables. Private fields and handlers are reached through the
 * Company helpers, which also answer message boxes and return their texts. StartUp holds the
 * shared steps: Closing<T> closes each screen a modal step opens, WithUpdateAddress swaps the
 * update address for one step, and BackToFirstCompany points the connection strings at company 1
 * again. The globals are shared by every test, so each test sets the user or company it needs
 * first. Tests that create or open a company restore company 1 in a finally block, so later
 * queries reach its database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// Every test here reaches the screens' private controls and handlers by name, so renaming a
    /// control or handler in the program breaks the matching test at run time, not at compile time.
    /// </summary>
    public class StartUpTests
    {
        [Fact]
        public void SignIn_AcceptsTheSeededPasswordOnlyInItsStoredForm()
        {
            // Reads the SYSTEM user's stored password; Rows[0] assumes the seeded SYSTEM row
            // exists, and the read throws if it does not.
            DataTable user = Company.Query(Company.XT, "select strPassword from tblUsers where strUserName = @Name", new SqlParameter("@Name", "SYSTEM"));
            using (Login login = new Login())
            {
                // The stored column must equal what ConvertedPassword makes of the seeded text, so
                // the table holds the converted form and a sign-in compares converted forms; the
                // next line checks that another input converts to something different.
                Assert.Equal(user.Rows[0]["strPassword"].ToString(), login.ConvertedPassword("<password>"));
                Assert.NotEqual(user.Rows[0]["strPassword"].ToString(), login.ConvertedPassword("password"));
            }
        }

        [Fact]
        public void SignIn_RefusesAWrongPasswordAndAnUnknownUserAndCancelLeavesWithoutSigningIn()
        {
            // UserID is static and other tests change it, so it is set again before the screens
            // read it.
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown = new List<string>();
            // Closing<MainForm> records every MainForm that turns up while the step runs; the
            // empty list at the end shows that neither refused attempt opened the main screen.
            List<MainForm> opened = StartUp.Closing<MainForm>(() =>
            {
                using (Login login = new Login())
                {
                    Company.Field<DevExpress.XtraEditors.TextEdit>(login, "txtUserName").Text = "SYSTEM";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(login, "txtPassword").Text = "password";
                    // Wrong password for a known user: the handler's message text is collected for
                    // the check at the end instead of waiting on a click.
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(login, "btnOk_Click", login, EventArgs.Empty)));
                    // Unknown user name with the seeded password, so this refusal can only come
                    // from the name lookup.
                    Company.Field<DevExpress.XtraEditors.TextEdit>(login, "txtUserName").Text = "SYNOBODY";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(login, "txtPassword").Text = "<password>";
                    shown.AddRange(Company.AnsweringDialogs(() => Company.Call(login, "btnOk_Click", login, EventArgs.Empty)));
                    // The login is put on screen before Cancel, so the check below tests that
                    // Cancel closes and disposes a visible form.
                    login.Show();
                    Company.Call(login, "btnCancel_Click", login, EventArgs.Empty);
                    Assert.True(login.IsDisposed);
                }
            }, form => form.Close());
            Assert.Empty(opened);
            Assert.Contains(shown, text => text.Contains("Invalid password. Try again."));
            Assert.Contains(shown, text => text.Contains("User name not found. Retry"));
        }

        [Fact]
        public void NewCompany_FinishMakesTheCompanyDatabaseWithTheWizardsCompanyChartCurrencyAndYearAndListsIt()
        {
            GlobalVeriables.UserID = "SYSTEM";
            // Stays empty if the wizard fails before its number is read; Convert.ToInt32 of an
            // empty string then throws in the asserts.
            string number = "";
            List<Login> logins = new List<Login>();
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    // The wizard fills in the number of the company it will create; it is read
                    // before Finish so the asserts can find that company.
                    number = Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyNo").Text;
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyName").Text = "SY New Company Ltd";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtHostCur").Text = "EUR";
                    // The date is typed day first, so this is 1 April 2027, the year start checked
                    // at the end.
                    Company.Field<DevExpress.XtraEditors.DateEdit>(wizard, "dateEditStrt").Text = "01/04/2027";
                    // Setting Text raises no Leave event because focus never moves, so the Leave
                    // handler that takes in the date is called directly.
                    Company.Call(wizard, "dateEditStrt_Leave", wizard, EventArgs.Empty);
                    // Thread count before Finish; the loop below waits until it falls back to this
                    // figure, or 30 seconds pass, so the database upgrade is done before the
                    // company database is queried.
                    int threads = Process.GetCurrentProcess().Threads.Count;
                    // Finish opens the login screen as a dialog, which would block; Closing<Login>
                    // closes it once visible and returns it, and the single login expected below
                    // shows Finish opened exactly one.
                    logins = StartUp.Closing<Login>(() => Company.AnsweringDialogs(() => Company.Call(wizard, "btnFinish_Click", wizard, EventArgs.Empty)), form => form.Close());
                    // The login screen Finish opens starts its own database upgrade on a
                    // thread; the step ends when that is done.
                    Stopwatch waited = Stopwatch.StartNew();
                    while (Process.GetCurrentProcess().Threads.Count > threads && waited.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        // DoEvents keeps the UI thread's message loop running while waiting, so
                        // work the upgrade hands back to this thread can still run.
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }
            }
            finally
            {
                // Runs even if Finish throws, so later tests query company 1 whatever the wizard
                // left the connection strings pointing at.
                StartUp.BackToFirstCompany();
            }

            Assert.Single(logins);
            // The header row is found by the number as an integer, so a wizard number such as
            // "005" is looked up as 5.
            Assert.Equal("SY New Company Ltd", Company.Query(Company.XT, "select strCompName from tblCompHeader where intCompId = @Id", new SqlParameter("@Id", Convert.ToInt32(number))).Rows[0][0]);
            Assert.Equal("EUR", Company.Query(Company.XT, "select strHostCurCode from tblCompDefaults where intCompId = @Id", new SqlParameter("@Id", Convert.ToInt32(number))).Rows[0][0].ToString().Trim());
            // The company database is named from the number text plus "N0101", as company 1's
            // database is "001N0101" in the open company step below.
            string database = new SqlConnectionStringBuilder(Company.Conn) { InitialCatalog = number + "N0101" }.ConnectionString;
            DataTable options = Company.Query(database, "select strCompName, strHostCurCode from tblNLOptions");
            Assert.Equal("SY New Company Ltd", options.Rows[0]["strCompName"]);
            Assert.Equal("EUR", options.Rows[0]["strHostCurCode"].ToString().Trim());
            // The host currency from the wizard must appear in the new company's currency master
            // exactly once.
            Assert.Equal(1, Company.Query(database, "select count(*) from tblCurrencyMaster where strCurCode = 'EUR'").Rows[0][0]);
            DataTable chart = Company.Query(database, "select count(*), sum(case when strCurCode = 'EUR' then 1 else 0 end) from tblAccountMaster");
            Assert.True(Convert.ToInt32(chart.Rows[0][0]) > 0);
            // Every account in the chart must carry the host currency: the count of EUR accounts
            // equals the count of all accounts, and the count must be above zero so an empty chart
            // cannot pass.
            Assert.Equal(Convert.ToInt32(chart.Rows[0][0]), Convert.ToInt32(chart.Rows[0][1]));
            // Period 1 rows in year order, so the first row belongs to the first financial year;
            // with a start of 01/04/2027 it must begin on 1 April 2027 and be year 2027.
            DataTable first = Company.Query(database, "select datFrom, intYearNo from tblMapPeriod where intPeriod = 1 order by intYearNo");
            Assert.Equal(new DateTime(2027, 4, 1), Convert.ToDateTime(first.Rows[0]["datFrom"]));
            Assert.Equal(2027, Convert.ToInt32(first.Rows[0]["intYearNo"]));
        }

        [Fact]
        public void NewCompany_AutoMapTurnedOffAndOnAgainSavesTheMappedYear()
        {
            GlobalVeriables.UserID = "SYSTEM";
            string number = "";
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    number = Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyNo").Text;
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyName").Text = "X2 Year Company Ltd";
                    // Auto-mapping is switched off and on again before the start date is entered;
                    // the year must still reach both the company defaults and the company's NL
                    // options.
                    Company.Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkAutoMap").Checked = false;
                    Company.Field<DevExpress.XtraEditors.CheckEdit>(wizard, "chkAutoMap").Checked = true;
                    Company.Field<DevExpress.XtraEditors.DateEdit>(wizard, "dateEditStrt").Text = "01/04/2029";
                    Company.Call(wizard, "dateEditStrt_Leave", wizard, EventArgs.Empty);
                    int threads = Process.GetCurrentProcess().Threads.Count;
                    StartUp.Closing<Login>(() => Company.AnsweringDialogs(() => Company.Call(wizard, "btnFinish_Click", wizard, EventArgs.Empty)), form => form.Close());
                    Stopwatch waited = Stopwatch.StartNew();
                    while (Process.GetCurrentProcess().Threads.Count > threads && waited.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }
            }
            finally
            {
                StartUp.BackToFirstCompany();
            }
            // 2029 comes from the 01/04/2029 start date typed above, read back from the system
            // database's defaults for this company number.
            Assert.Equal(2029, Convert.ToInt32(Company.Query(Company.XT, "select intYearNo from tblCompDefaults where intCompId = @Id", new SqlParameter("@Id", Convert.ToInt32(number))).Rows[0][0]));
            string database = new SqlConnectionStringBuilder(Company.Conn) { InitialCatalog = number + "N0101" }.ConnectionString;
            Assert.Equal(2029, Convert.ToInt32(Company.Query(database, "select intCrntYear from tblNLOptions").Rows[0][0]));
        }

        [Fact]
        public void NewCompany_NextWalksThePagesInOrderAndRefusesABadDateOnTheFinancialYear()
        {
            GlobalVeriables.UserID = "SYSTEM";
            List<string> pages = new List<string>();
            List<string> shown = new List<string>();
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    // The wizard's page tabs; the selected page's title is recorded after each
                    // Next so the order of pages can be compared at the end.
                    DevExpress.XtraTab.XtraTabControl tabs = Company.Field<DevExpress.XtraTab.XtraTabControl>(wizard, "xtraTabControl2");
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyName").Text = "SY Next Company Ltd";
                    // One Next: message texts are collected instead of shown, then the page Next
                    // left selected is recorded, including when Next refuses to move on.
                    Action next = () =>
                    {
                        shown.AddRange(Company.AnsweringDialogs(() => Company.Call(wizard, "btnNext_Click", wizard, EventArgs.Empty)));
                        pages.Add(tabs.SelectedTabPage.Text);
                    };
                    // The first four pages, the first four entries of the expected list at the
                    // end.
                    for (int i = 0; i < 4; i++) next();
                    // Leaving the chart blanked the year's start date: the Financial Year page keeps it.
                    next();
                    // Assert.Single returns the only message shown so far, and that message must
                    // be the invalid date refusal.
                    Assert.Contains("Invalid date!", Assert.Single(shown));
                    Company.Field<DevExpress.XtraEditors.DateEdit>(wizard, "dateEditStrt").Text = "01/04/2027";
                    // The Leave handler is called directly, as typing alone does not raise it, so
                    // the wizard takes in the new start date before the next Next.
                    Company.Call(wizard, "dateEditStrt_Leave", wizard, EventArgs.Empty);
                    // With a valid date, four more Nexts reach the last page; with the refused
                    // step that makes the nine titles expected below.
                    for (int i = 0; i < 4; i++) next();
                    // Finish is enabled on the wizard's last page.
                    Assert.True(Company.Field<DevExpress.XtraEditors.SimpleButton>(wizard, "btnFinish").Enabled);
                }
            }
            finally
            {
                StartUp.BackToFirstCompany();
            }
            // "Financial Year" appears twice because the fifth Next was refused and left that page
            // selected.
            Assert.Equal(new[] { "Company", "Chart of Accounts", "Currency", "Financial Year", "Financial Year", "Integration", "Control Setting", "VAT", "Analysis" }, pages);
            Assert.Single(shown);
        }

        [Fact]
        public void NewCompany_NextFromTheTransactionListShowsTheCurrencyPage()
        {
            GlobalVeriables.UserID = "SYSTEM";
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    // Opens the chart of accounts choice and picks the copy option, so the first
                    // Next goes to the list of transactions to copy.
                    Company.Call(wizard, "btnChartOfAcc_Click", wizard, EventArgs.Empty);
                    Company.Field<System.Windows.Forms.RadioButton>(wizard, "btnCopyOfAcc").Checked = true;
                    Company.Call(wizard, "btnNext_Click", wizard, EventArgs.Empty);
                    // The customer list check box shows that the first Next reached the
                    // transaction list.
                    Assert.True(Company.Field<System.Windows.Forms.CheckBox>(wizard, "chkListCustomers").Visible);
                    Company.Call(wizard, "btnNext_Click", wizard, EventArgs.Empty);
                    // The second Next must leave the transaction list for the Currency page and
                    // show the host currency field.
                    Assert.Equal("Currency", Company.Field<DevExpress.XtraTab.XtraTabControl>(wizard, "xtraTabControl2").SelectedTabPage.Text);
                    Assert.True(Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtHostCur").Visible);
                }
            }
            finally
            {
                StartUp.BackToFirstCompany();
            }
        }

        [Fact]
        public void NewCompany_NextFromTheTransactionListWithTheStandardChartGoesOnThroughTheCurrencyPage()
        {
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown;
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    // The handler is called by its name as it stands; with it, one Next goes
                    // straight to the Financial Year page.
                    Company.Call(wizard, "simpleButton1_Click", wizard, EventArgs.Empty);
                    shown = Company.AnsweringDialogs(() => Company.Call(wizard, "btnNext_Click", wizard, EventArgs.Empty));
                    Assert.Equal("Financial Year", Company.Field<DevExpress.XtraTab.XtraTabControl>(wizard, "xtraTabControl2").SelectedTabPage.Text);
                }
            }
            finally
            {
                StartUp.BackToFirstCompany();
            }
            // No message may have been shown on the way to the Financial Year page.
            Assert.Empty(shown);
        }

        [Fact]
        public void NewCompany_FinishRefusesACompanyNumberInUse()
        {
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown = null;
            try
            {
                using (NewCompanyWizard wizard = new NewCompanyWizard())
                {
                    wizard.Show();
                    // 001 is the number of the seeded first company, so Finish must refuse it.
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyNo").Text = "001";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtCompanyName").Text = "SY Second Company One";
                    Company.Field<DevExpress.XtraEditors.TextEdit>(wizard, "txtHostCur").Text = "GBP";
                    shown = Company.AnsweringDialogs(() => Company.Call(wizard, "btnFinish_Click", wizard, EventArgs.Empty));
                }
            }
            finally
            {
                StartUp.BackToFirstCompany();
            }
            Assert.Contains(shown, text => text.Contains("Company already exists!"));
            // The refusal must write nothing: no header row carries the name typed for the second
            // company.
            Assert.Empty(Company.Query(Company.XT, "select intCompId from tblCompHeader where strCompName = 'SY Second Company One'").Rows);
        }

        [Fact]
        public void OpenCompany_PointsTheProgramAtTheCompanyAndShowsTheDashboard()
        {
            GlobalVeriables.UserID = "SYSTEM";
            // Company globals are cleared first, so the values checked at the end can only have
            // been set by Open.
            GlobalVeriables.CompanyId = 0;
            GlobalVeriables.DBName = "";
            List<Dashboard> dashboards = null;
            // The update check finds nothing answering at the given address and offers no upgrade,
            // so no offer dialog blocks the list.
            StartUp.WithUpdateAddress(StartUp.AddressNoneAnswers(), () =>
            {
                using (MainForm list = new MainForm())
                {
                    list.Show();
                    DevExpress.XtraGrid.Views.Grid.GridView rows = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdVwCompanyList");
                    // Focuses the row of company 1; if several rows matched, the last would win,
                    // and with none the focus stays where it was.
                    for (int i = 0; i < rows.RowCount; i++)
                        if (Convert.ToInt32(rows.GetDataRow(i)["CompanyID"]) == 1)
                            rows.FocusedRowHandle = i;
                    int threads = Process.GetCurrentProcess().Threads.Count;
                    // The Dashboard opens the list of periodic documents due when other tests left some.
                    dashboards = StartUp.Closing<Dashboard>(() => StartUp.Closing<PeriodicDocPostingList>(() => Company.Answering("Yes", () => Company.Call(list, "btnOpen_Click", list, EventArgs.Empty)), form => form.Close()), form => form.Close());
                    // Opening the company installs its modules on a thread; the step ends when
                    // that is done.
                    Stopwatch waited = Stopwatch.StartNew();
                    // Same wait as in the wizard: the module install thread must be done before
                    // the list is disposed and the globals are read.
                    while (Process.GetCurrentProcess().Threads.Count > threads && waited.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    // Opening a company leaves the company list on screen behind the dashboard.
                    Assert.True(list.Visible);
                }
            });
            // Exactly one dashboard must have been shown by Open.
            Assert.Single(dashboards);
            Assert.Equal(1, GlobalVeriables.CompanyId);
            Assert.Equal("001N0101", GlobalVeriables.DBName);
            Assert.Equal("Demo Company Ltd", GlobalVeriables.CompanyName);
            // The connection string held in Company.Conn must now name company 1's database as
            // well as the globals.
            Assert.Equal("001N0101", new SqlConnectionStringBuilder(Company.Conn).InitialCatalog);
        }

        [Fact]
        public void DeleteCompany_RemovesTheCompanyFromTheListForSystemOnly()
        {
            // Company 952 and one user level row for reference SY952 on module SL; the finally
            // block removes both even if an assert fails on the way.
            Company.Query(Company.XT, "insert into tblCompHeader (intCompId, strCompName) values (952, 'SY Company To Delete'); " +
                "insert into tblUserLevels (strUserIntRefId, intCompId, strModuleType, intLevelId) values ('SY952', 952, 'SL', 1); select 1");
            try
            {
                // A user other than SYSTEM, listing with reference SY952, must be refused and the
                // company must stay.
                GlobalVeriables.UserID = "SYCLERK";
                List<string> refused = DeleteFromTheList(952, "SY952");
                Assert.Contains(refused, text => text.Contains("Access denied."));
                Assert.Single(Company.Query(Company.XT, "select intCompId from tblCompHeader where intCompId = 952").Rows);

                GlobalVeriables.UserID = "SYSTEM";
                // SYSTEM, with reference "1", may delete; afterwards no header row for 952 is
                // left.
                List<string> deleted = DeleteFromTheList(952, "1");
                Assert.Contains(deleted, text => text.Contains("Company is deleted"));
                Assert.Empty(Company.Query(Company.XT, "select intCompId from tblCompHeader where intCompId = 952").Rows);
            }
            finally
            {
                // Puts back the user and company 1's connection strings before clearing the rows,
                // so later tests start from the same state.
                GlobalVeriables.UserID = "SYSTEM";
                StartUp.BackToFirstCompany();
                Company.Query(Company.XT, "delete from tblCompHeader where intCompId = 952; delete from tblUserLevels where strUserIntRefId = 'SY952'; select 1");
            }
        }

        [Fact]
        public void DeleteCompany_LeavesAnotherCompanyOfTheSameName()
        {
            // Two companies share a name, so deleting one by its focused row shows whether the
            // delete goes by number or by name.
            Company.Query(Company.XT, "insert into tblCompHeader (intCompId, strCompName) values (953, 'SY Twin Company'); " +
                "insert into tblCompHeader (intCompId, strCompName) values (954, 'SY Twin Company'); select 1");
            try
            {
                GlobalVeriables.UserID = "SYSTEM";
                List<string> deleted = DeleteFromTheList(954, "1");
                Assert.Contains(deleted, text => text.Contains("Company is deleted"));
                // Only 953 must remain under the shared name after 954 is deleted.
                Assert.Equal(new[] { 953 }, Company.Query(Company.XT, "select intCompId from tblCompHeader where strCompName = 'SY Twin Company'").Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row[0])));
            }
            finally
            {
                StartUp.BackToFirstCompany();
                Company.Query(Company.XT, "delete from tblCompHeader where intCompId in (953, 954); select 1");
            }
        }

        /// <summary>Delete on the company list of the signed-in user with the company's row
        /// focused; the list the handler opens again afterwards is closed.</summary>
        private static List<string> DeleteFromTheList(int companyId, string userRefId)
        {
            // Set inside the step handed to Closing, so it stays null if the step throws before
            // the handler runs.
            List<string> shown = null;
            List<MainForm> reopened = null;
            // With no update server answering, the list's update check stays quiet and no offer
            // dialog blocks the step.
            StartUp.WithUpdateAddress(StartUp.AddressNoneAnswers(), () =>
            {
                using (MainForm list = new MainForm { UserRefId = userRefId })
                {
                    list.Show();
                    DevExpress.XtraGrid.Views.Grid.GridView rows = Company.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grdVwCompanyList");
                    // Focuses the row of the given company; with no matching row the focus stays
                    // as the grid left it.
                    for (int i = 0; i < rows.RowCount; i++)
                        if (Convert.ToInt32(rows.GetDataRow(i)["CompanyID"]) == companyId)
                            rows.FocusedRowHandle = i;
                    // The delete runs with every question answered Yes; the list it opens again is
                    // closed once shown and returned.
                    reopened = StartUp.Closing<MainForm>(() => shown = Company.Answering("Yes", () => Company.Call(list, "btnDelete_Click", list, EventArgs.Empty)), form => form.Close());
                }
            });
            // Exactly one list is reopened, and it keeps the reference of the user it was opened
            // for.
            Assert.Equal(new[] { userRefId }, reopened.Select(form => form.UserRefId));
            return shown;
        }

        [Fact]
        public void UpdateCheck_OffersTheVersionTheUpdateAddressAnswersWhenItIsNotTheProgramsOwn()
        {
            GlobalVeriables.UserID = "SYSTEM";
            // Port 0 lets the system pick a free port; it is read back when the address is built
            // below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string answer = "2099 Z";
            // A small HTTP server on its own thread: each connection gets one reply and is closed,
            // so the program's requests are answered one at a time.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            // Only the request line is read; a closed connection gives null, taken
                            // as an empty request.
                            string request = new StreamReader(stream).ReadLine() ?? "";
                            // Only a request for Current_Version.txt gets the version text; the
                            // space keeps a longer path from matching, and any other request gets
                            // 404 with an empty body.
                            string body = request.Contains("/Current_Version.txt ") ? answer : "";
                            // Content-Length counts UTF-8 bytes, not characters, so the program
                            // reads the whole body.
                            byte[] reply = Encoding.UTF8.GetBytes((body != "" ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") +
                                "\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            try
            {
                string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/Accounts/";
                List<string> offered = null, same = null;
                StartUp.WithUpdateAddress(address, () =>
                {
                    // Showing the list runs the update check; the offer is answered No, and its
                    // text is kept.
                    offered = Company.Answering("No", () => { using (MainForm list = new MainForm()) list.Show(); });
                    // The server now answers the program's own version, so the second check must
                    // show no offer.
                    answer = GlobalVeriables.VersionNo = "2023 A";
                    same = Company.Answering("No", () => { using (MainForm list = new MainForm()) list.Show(); });
                });
                Assert.Contains(offered, text => text.Contains("New upgrade 2099 Z is available."));
                Assert.Empty(same);
            }
            finally
            {
                // Stops the listener whatever happened, which also ends the server thread.
                listener.Stop();
            }
        }

        [Fact]
        public void UpdateCheck_DoesNothingWhenNoneAnswersAtTheUpdateAddress()
        {
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown = null;
            string version = null;
            StartUp.WithUpdateAddress(StartUp.AddressNoneAnswers(), () =>
            {
                using (MainForm list = new MainForm())
                {
                    shown = Company.Answering("No", () => list.Show());
                    // The version label shows the program's version plus a note that the update
                    // address did not answer.
                    version = Company.Field<DevExpress.XtraEditors.LabelControl>(list, "lblVersion").Text;
                }
            });
            Assert.Empty(shown);
            Assert.Equal(GlobalVeriables.VersionNo + "   (update address not reachable)", version);
        }

        [Fact]
        public void CompanyList_ShowsTheFirstCompany()
        {
            // Reads the first table of the company list data set that the list screen is built
            // from.
            DataTable companies = new MainFormProperties().getCompanyList().Tables[0];
            Assert.Contains(companies.AsEnumerable(), row => row["strCompName"].ToString() == "Demo Company Ltd");
        }

        [Fact]
        public void ModuleOptions_LoadThroughTheEntityModel()
        {
            using (AccountsEntities entities = new AccountsEntities())
            {
                // Exactly one stock options row is expected, read through the entity model.
                Assert.Single(entities.tblStockOptions.ToList());
                Assert.Equal("Nominal Ledger", entities.tblNlOptions.Select(o => o.strModuleName).First());
            }
        }

        /// <summary>
        /// Each case names a module code, the options table it writes to and that table's date
        /// column; the stock table's column has its own name.
        /// </summary>
        [Theory]
        [InlineData("SL", "tblSLOptions", "datAsAtDate")]
        [InlineData("PO", "tblPLOptions", "datAsAtDate")]
        [InlineData("ST", "tblStockOptions", "datAsOfDate")]
        public void AsAtDate_IsSavedToTheOptionsOfTheModuleEntered(string module, string table, string column)
        {
            using (DateLoginForm form = new DateLoginForm { ModuleName = module })
            {
                // Day first: 15 June 2026, checked against the module's options after the save.
                Company.Field<DevExpress.XtraEditors.DateEdit>(form, "datDate").Text = "15/06/2026";
                // Only the save step is called; the form is never shown.
                Company.Call(form, "updateOptions");
            }
            // The table and column names come from the cases above only, so building the query
            // text by joining them stays within those three.
            DataTable options = Company.Query(Company.Conn, "select " + column + " from " + table);
            Assert.Equal(new DateTime(2026, 6, 15), Convert.ToDateTime(options.Rows[0][0]).Date);
        }

        [Fact]
        public void AsAtDate_LeftEmptyForStockTakesTheStoredDate()
        {
            // The current stored date is kept first, as the form should take it back when the
            // field is left empty.
            object stored = Company.Query(Company.Conn, "select datAsOfDate from tblStockOptions").Rows[0][0];
            string before = GlobalVeriables.DefaultDateinLoginScreen;
            // Set to "A" for this run only and put back in finally, as other tests read the same
            // static.
            GlobalVeriables.DefaultDateinLoginScreen = "A";
            try
            {
                using (DateLoginForm form = new DateLoginForm { ModuleName = "ST" })
                {
                    form.Show();
                    // Clears the date field entirely rather than setting a date.
                    Company.Field<DevExpress.XtraEditors.DateEdit>(form, "datDate").EditValue = null;
                    Company.Call(form, "btnOk_Click", form, EventArgs.Empty);
                }
            }
            finally
            {
                GlobalVeriables.DefaultDateinLoginScreen = before;
            }
            DataTable options = Company.Query(Company.Conn, "select datAsOfDate from tblStockOptions");
            // The expected date is the stored one, or today when none was stored; only the date
            // part is compared.
            Assert.Equal(stored == DBNull.Value ? DateTime.Today : Convert.ToDateTime(stored).Date, Convert.ToDateTime(options.Rows[0][0]).Date);
        }
    }

    /// <summary>
    /// Steps of the start-up chain as the program runs them beside its own files.
    /// </summary>
    static class StartUp
    {
        /// <summary>
        /// Runs a step with the update address setting (UpdateUrl) naming the given address: the
        /// setting the program has read at start-up is changed where it keeps it, and put back.
        /// Each run then asks an address of its own, not one another run may be answering.
        /// </summary>
        public static void WithUpdateAddress(string address, Action step)
        {
            // Reads ConfigurationManager's private configuration system and the configuration
            // object it has loaded; the change is made in memory and never saved to the config
            // file.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            // The UpdateUrl key must exist in the app settings; without it setting is null and the
            // next line throws.
            KeyValueConfigurationElement setting = loaded.AppSettings.Settings["UpdateUrl"];
            string before = setting.Value;
            setting.Value = address;
            try
            {
                step();
            }
            finally
            {
                // Restored even if the step throws, so later runs see the address read at
                // start-up.
                setting.Value = before;
            }
        }

        /// <summary>An address on this machine where nothing listens.</summary>
        public static string AddressNoneAnswers()
        {
            // Port 0 lets the system pick a free port; stopping the listener at once leaves it
            // closed, so a request to it is refused.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return "http://127.0.0.1:" + port + "/Accounts/";
        }

        /// <summary>The connection strings name the first company again, as opening it does.</summary>
        public static void BackToFirstCompany()
        {
            // Repoints the connection strings at company 1 through the same call the list uses
            // when a company is opened.
            new MainFormProperties().updateConstr("1");
        }

        /// <summary>
        /// Runs a step that opens the next screen of the chain (a form of type T) as a dialog, and
        /// closes each one that the step shows once it is on screen.
        /// </summary>
        public static List<T> Closing<T>(Action step, Action<T> close) where T : Form
        {
            List<T> shown = new List<T>();
            // Forms open before the step are left alone, so an open screen of type T is never
            // closed by mistake.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread, so its ticks run inside the modal loop
            // of a dialog the step opens and can close that dialog.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        T next = form as T;
                        // A form closed while it still loads stays open under Mono: it is
                        // closed again on the next tick while it is visible.
                        if (next != null && next.Visible && !before.Contains(next))
                        {
                            // A form may be closed on several ticks; it is listed only once, in
                            // the order it was first seen.
                            if (!shown.Contains(next))
                                shown.Add(next);
                            close(next);
                        }
                    }
                };
                timer.Start();
                // The step blocks while its dialog is up; once it returns, the using block
                // disposes the timer, so no tick runs later.
                step();
            }
            return shown;
        }

    }
}
