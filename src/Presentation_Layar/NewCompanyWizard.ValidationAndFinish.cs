/*
 * Collects a new company's details, currencies, financial-year periods and analysis settings on a
 * wizard form, then validates them and writes the company's records to the XT connection and to a
 * new per-company database. The search buttons open SearchForNew in a mode chosen by a static
 * flag, read the picked code from GlobalVeriables after the modal dialog closes, and then clear
 * those globals. The auto-map checkbox switches between a generated twelve-row period grid
 * (mapPeriods) and manual period and date fields (defaultPeriodValues). btnFinish_Click runs the
 * validators in order, creates the company database, and then runs the add* methods, which read
 * the form's controls directly. Finally it hides the form and shows Login.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using ZalmeNia.Properties;

namespace ZalmeNia.Presentation_Layar
{
	public partial class NewCompanyWizard : XtraForm
	{
		/// <summary>
		/// The caption mirrors the check state, and the extra-currency list can only be used while
		/// the box is checked; addCurDetl reads that list's checked items only when this box is
		/// checked.
		/// </summary>
		private void chkMultiCur_CheckedChanged(object sender, EventArgs e)
		{
            try
            {

                if (chkMultiCur.Checked)
                {
                    chkMultiCur.Text = "Yes";
                    checkedListBox1.Enabled = true;
                }
                else
                {
                    chkMultiCur.Text = "No";
                    checkedListBox1.Enabled = false;
                }

            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Shows SearchForNew modally in currency mode, so the picked code is read from
		/// GlobalVeriables.dorrevikAttachmentCode only after the dialog closes. An empty or null
		/// code leaves txtHostCur as it was.
		/// </summary>
		private void btnSrchCur_Click(object sender, EventArgs e)
		{
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsCurrency is a static switch on SearchForNew; it is set before the dialog is
                // created and cleared at the end of the search so it does not stay set.
                SearchForNew.IsCurrency = true;
                SearchForNew frmSearch = new SearchForNew();
                frmSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtHostCur.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The shared search results are cleared whether or not a code was picked, so a
                // later search starts with empty values.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchForNew.IsCurrency = false;


            }
            catch (Exception)
            {
                // Errors are reported here rather than rethrown, and the finally block still
                // restores the cursor.
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}

		/// <summary>
		/// Switches between two layouts. When checked, the period group shrinks to make room for
		/// the mapping grid, and the start date, end date and period-year fields appear. When
		/// unchecked, the group widens to 634 and the manual fields appear: number of periods,
		/// current period, as-at date and year start/end dates.
		/// </summary>
		private void chkAutoMap_CheckedChanged(object sender, EventArgs e)
		{
            try
            {
                if (chkAutoMap.Checked)
                {
                    chkAutoMap.Text = "Yes";
                    groupControlPeriods.Size = new Size(368, 167);
                    groupControlMap.Visible = true;
                    grdPeriodMapping.Visible = true;
                    lblYrStrtDt.Visible = true;
                    dateEditStrt.Visible = true;
                    lblYrEndDt.Visible = true;
                    dateEditEnd.Visible = true;
                    lblPeriodYr.Visible = true;
                    cmbPeriodYr.Visible = true;
                    labelControl23.Visible = false;
                    lblNoOfPeriod.Visible = false;
                    lblCurPeriod.Visible = false;
                    txtNoOfPeriods.Visible = false;
                    txtCurPeriod.Visible = false;
                    labelControl24.Visible = false;
                    groupControlDates.Visible = false;
                    lblAtDt.Visible = false;
                    lblstrtDt.Visible = false;
                    lblEndDt.Visible = false;
                    dateEditAtDt.Visible = false;
                    dateEditYrStrtDt.Visible = false;
                    dateEditYrEndDt.Visible = false;
                    labelControl25.Visible = false;
                }
                else
                {
                    chkAutoMap.Text = "No";
                    // defaultPeriodValues checks chkAutoMap itself; the box is already unchecked
                    // here, so it fills in 12 periods and "01/" plus the start year before the
                    // manual fields are shown.
                    defaultPeriodValues();
                    groupControlPeriods.Size = new Size(634, 167);
                    groupControlMap.Visible = false;
                    grdPeriodMapping.Visible = false;
                    lblYrStrtDt.Visible = false;
                    dateEditStrt.Visible = false;
                    lblYrEndDt.Visible = false;
                    dateEditEnd.Visible = false;
                    lblPeriodYr.Visible = false;
                    cmbPeriodYr.Visible = false;
                    labelControl23.Visible = true;
                    lblNoOfPeriod.Visible = true;
                    lblCurPeriod.Visible = true;
                    txtNoOfPeriods.Visible = true;
                    txtCurPeriod.Visible = true;
                    labelControl24.Visible = true;
                    groupControlDates.Visible = true;
                    lblAtDt.Visible = true;
                    lblstrtDt.Visible = true;
                    lblEndDt.Visible = true;
                    dateEditAtDt.Visible = true;
                    dateEditYrStrtDt.Visible = true;
                    dateEditYrEndDt.Visible = true;
                    labelControl25.Visible = true;
                }
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Same pattern as the currency search, but in country mode: a non-empty picked code goes
		/// into txtCntryCode, then the globals and IsCountry are reset.
		/// </summary>
		private void btnSrchCntryCode_Click(object sender, EventArgs e)
		{
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchForNew.IsCountry = true;
                SearchForNew frmSearch = new SearchForNew();
                frmSearch.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCntryCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchForNew.IsCountry = false;


            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}

		/// <summary>
		/// Builds twelve monthly rows of From Date, To Date and Period strings and binds them to
		/// the mapping grid. It does nothing unless a period year is selected and both dates have
		/// text, and in that case any earlier grid contents stay. The end date only has to be
		/// non-empty; it does not limit the row count, which is always twelve.
		/// </summary>
		private void mapPeriods()
		{
            try
            {
                DataTable dtProperties = new DataTable();
                dtProperties.Columns.Add("From Date", typeof(string));
                dtProperties.Columns.Add("To Date", typeof(string));
                dtProperties.Columns.Add("Period", typeof(string));
                if (cmbPeriodYr.SelectedIndex >= 0 && dateEditStrt.Text != ""
                    && dateEditEnd.Text != "")
                {
                    DateTime fromDt = dateEditStrt.DateTime;
                    // The first period ends the day before the same day of the next month; a start
                    // on the 15th gives a first row from the 15th to the 14th of the following
                    // month.
                    DateTime toDt = dateEditStrt.DateTime.AddMonths(1).AddDays(-1);
                    for (int i = 1; i <= 12; i++)
                    {
                        DataRow drProperties = dtProperties.NewRow();
                        // The period label is the row number padded to two digits, a slash, and
                        // the selected year; row 3 becomes "03/" followed by that year.
                        string prd = i.ToString().Trim();
                        prd = prd.PadLeft(2, '0');
                        drProperties["From Date"] = fromDt.ToString("dd/MM/yyyy").Trim();
                        drProperties["To Date"] = toDt.ToString("dd/MM/yyyy").Trim();
                        drProperties["Period"] = prd + "/" + cmbPeriodYr.SelectedItem.ToString().Trim();
                        dtProperties.Rows.Add(drProperties);
                        fromDt = fromDt.AddMonths(1);
                        // toDt is derived from the new fromDt, so each row's To Date is always the
                        // day before the next row's From Date.
                        toDt = fromDt.AddMonths(1).AddDays(-1);
                    }
                    dtProperties.AcceptChanges();
                    // BeginUpdate and EndUpdate batch the rebind. PopulateColumns creates grid
                    // columns from the table's three columns, and turning the active filter off
                    // lets all twelve rows show.
                    grdPeriodMapping.BeginUpdate();
                    grdPeriodMapping.DataSource = dtProperties.DefaultView;
                    grdPeriodMapping.MainView.PopulateColumns();
                    this.grdVwPeriodMapping.ActiveFilterEnabled = false;
                    grdPeriodMapping.EndUpdate();
                }
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Text shorter than ten characters counts as an incomplete date and focus is sent back, as
		/// it is for empty text. A full date sets the end date to one year minus one day later, so
		/// a start on the 1st of a month ends on the last day of the month before, one year on.
		/// </summary>
		private void dateEditStrt_Leave(object sender, EventArgs e)
		{
            try
            {
                if (dateEditStrt.Text != "")
                {
                    if (dateEditStrt.Text.Length < 10)
                    {
                        dateEditStrt.Focus();
                        return;
                    }
                    DateTime dtStrt = dateEditStrt.DateTime;
                    this.dateEditEnd.DateTime = dateEditStrt.DateTime.AddYears(1).AddDays(-1);
                    // The period year follows the start date's year. If this changes the selected
                    // item, cmbPeriodYr_SelectedIndexChanged rebuilds the mapping grid.
                    this.cmbPeriodYr.Text = dtStrt.Date.Year.ToString().Trim();
                }
                else
                {
                    dateEditStrt.Focus();
                }
            }
            catch
            {
                // Any failure while reading or setting the dates is shown as an invalid-date
                // message instead of being rethrown.
                XtraMessageBox.Show("Please enter valid date", GlobalVeriables.CompanyName);
            }
		}

		/// <summary>
		/// Every change of period year regenerates the mapping grid through mapPeriods.
		/// </summary>
		private void cmbPeriodYr_SelectedIndexChanged(object sender, EventArgs e)
		{
            try
            {
                mapPeriods();
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Acts only when auto-map is off. It writes the "01/year" form that addCompanyDetlToXT
		/// later splits on '/', using the year of dateEditStrt.
		/// </summary>
		private void defaultPeriodValues()
		{
            if (!chkAutoMap.Checked)
            {
                txtNoOfPeriods.Text = "12";
                DateTime dtStrt = dateEditStrt.DateTime;
                txtCurPeriod.Text = "01" + "/" + dtStrt.Year;
            }
		}

		/// <summary>
		/// Reads every intCompId from tblCompHeader on the XT connection and rejects a typed number
		/// that matches one after three-digit padding, so "7" and "007" collide. Every check runs
		/// without returning early, so several messages can appear in one call. The result is false
		/// if any check failed.
		/// </summary>
		private bool validateCompany()
		{
            try
            {
                bool isValid = true;

                string sql = "select intCompId from tblCompHeader";
                DataSet dsCheck = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, sql);
                string sCompId = "";
                // A non-empty number with an empty tblCompHeader falls through to the else branch
                // and passes, because that branch only rejects an empty number.
                if (txtCompanyNo.Text != "" && dsCheck != null && dsCheck.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in dsCheck.Tables[0].Rows)
                    {

                        // Stored ids are compared in three-digit zero-padded form. The typed
                        // number is padded the same way before comparing. The loop runs
                        // over every row without stopping.
                        sCompId = row["intCompId"].ToString().Trim().PadLeft(3, '0');

                        if (txtCompanyNo.Text.Trim().PadLeft(3, '0') == sCompId)
                        {
                            XtraMessageBox.Show("Company already exists!", "New Company");
                            isValid = false;
                        }
                    }
                }
                else
                {
                    // The empty-number check runs when the number is empty or tblCompHeader has no rows.
                    if (txtCompanyNo.Text == "")
                    {
                        XtraMessageBox.Show("Please enter valid company number!", "New Company");
                        txtCompanyNo.Focus();
                        isValid = false;
                    }
                }
                // The name check runs on every path, including after a duplicate number has been
                // found.
                if (txtCompanyName.Text == "")
                {
                    XtraMessageBox.Show("Please enter valid company name!", "New Company");
                    isValid = false;
                }

                return isValid;
            }
            catch (Exception)
            {
                throw;
            }
		}

		/// <summary>
		/// Only checks that a host currency code was entered. Whether that code exists in
		/// tblCurrencyMaster is not checked here; if it does not, addCurDetl inserts a row with
		/// empty strings.
		/// </summary>
		private bool validateCurrency()
		{
            try
            {
                bool isValid = true;


                if (txtHostCur.Text == "")
                {
                    XtraMessageBox.Show("Host currency code must be specified!", "New Company");
                    txtHostCur.Focus();
                    isValid = false;
                }
                return isValid;
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// The result is simply btnCopyOfAcc.Checked.
		/// </summary>
		private bool validateAccount()
		{
            try
            {
                bool isValid = true;
                if (btnCopyOfAcc.Checked)
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                }
                return isValid;
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// The checks depend on the auto-map mode. With auto-map, the start date must have text and
		/// the end must be strictly after the start. Without it, the period count must be set, the
		/// as-at date must have text, and the year end must be after the year start. All checks
		/// run, and focus ends on the last failing control.
		/// </summary>
		private bool validateFinancialYr()
		{
            try
            {
                bool isValid = true;
                if (chkAutoMap.Checked)
                {
                    if (dateEditStrt.Text == "")
                    {
                        dateEditStrt.Focus();
                        isValid = false;
                    }
                    if (dateEditEnd.DateTime <= dateEditStrt.DateTime)
                    {
                        dateEditEnd.Focus();
                        isValid = false;
                    }
                }
                else
                {
                    // Only the exact text "0" counts as zero here; this is the only check with its
                    // own message.
                    if (txtNoOfPeriods.Text == "" || txtNoOfPeriods.Text == "0")
                    {
                        XtraMessageBox.Show("Please enter number of periods!", "New Company");
                        txtNoOfPeriods.Focus();
                        isValid = false;
                    }
                    if (dateEditAtDt.Text == "")
                    {
                        dateEditAtDt.Focus();
                        isValid = false;
                    }
                    if (dateEditYrEndDt.DateTime <= dateEditYrStrtDt.DateTime)
                    {
                        dateEditYrStrtDt.Focus();
                        isValid = false;
                    }
                }
                // A single "Invalid date!" message follows any failure, including a failure of the
                // period-count check.
                if (!isValid)
                {
                    XtraMessageBox.Show("Invalid date!", "New Company");
                }
                return isValid;
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// With chkReqAnal checked, the primary description is required, and the secondary one is
		/// required only when a tertiary one was entered; the else-if keeps this to one message.
		/// With chkReqSecAnal checked, both the sales and the purchase names are required, and each
		/// can raise its own message.
		/// </summary>
		private bool validateAnalysis()
		{
            try
            {
                bool isValid = true;
                if (chkReqAnal.Checked)
                {
                    if (txtPrimaryAnal.Text == "")
                    {
                        XtraMessageBox.Show("Please enter primary analysis description!", "New Company");
                        txtPrimaryAnal.Focus();
                        isValid = false;
                    }
                    else if (txtSecAnal.Text == "" && txtTerAnal.Text != "")
                    {
                        XtraMessageBox.Show("Please enter secondary analysis description!", "New Company");
                        txtSecAnal.Focus();
                        isValid = false;
                    }
                }
                if (chkReqSecAnal.Checked)
                {
                    if (txtSecAnalNAmeSales.Text == "")
                    {
                        XtraMessageBox.Show("Please enter secondary analysis name for sales!", "New Company");
                        txtSecAnalNAmeSales.Focus();
                        isValid = false;
                    }
                    if (txtSecAnalNamePurchase.Text == "")
                    {
                        XtraMessageBox.Show("Please enter secondary analysis name for purchase!", "New Company");
                        txtSecAnalNamePurchase.Focus();
                        isValid = false;
                    }
                }
                return isValid;
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Validates, then builds the company. updateConstr is called with the typed number before
		/// validation and again after the records are written. The &amp;&amp; chain stops at the
		/// first validator that fails. Each add* step opens its own connection and commits its own
		/// transaction, so a failure partway leaves the earlier steps' rows in place, and the catch
		/// only shows the exception text.
		/// </summary>
		private void btnFinish_Click(object sender, EventArgs e)
		{
            try
            {

                
                Cursor.Current = Cursors.WaitCursor;
                objMainProp.updateConstr(txtCompanyNo.Text);
                if (validateCompany() && validateCurrency() && validateFinancialYr() && validateAnalysis())
                {

                    // With radioButton1 checked, the chart of accounts is copied. Otherwise the
                    // chart is skipped, and instead InstallModule runs and CreateBackupNRestore is
                    // called after the records are written.
                    if (radioButton1.Checked == true)
                    {
                        objMainProp.createNewCompanyDB(strCompID);

                        // Copy company profile to XT
                        addCompanyDetlToXT();

                        // Copy company details into company database
                        addCompanyDetails();

                        //Copy chart of account into company database
                        addChartOfAcc();

                        //Copy currencies into company database
                        addCurDetl();

                        //Copy financial yr periods into company database
                        addFinancialYrDetl();
                        objMainProp.updateConstr(txtCompanyNo.Text);

                        // finalize and close
                        Hide();
                        // Login is shown modally, so Close and Dispose run only after the login
                        // form closes.
                        Login frmLogin = new Login();
                        frmLogin.ShowDialog();
                        Close();
                        Dispose();
                    }
                    else
                    {
                        objMainProp.createNewCompanyDB(strCompID);

                        // Copy company profile to XT
                        addCompanyDetlToXT();

                        // Copy company details into company database
                        addCompanyDetails();

                        //Copy currencies into company database
                        addCurDetl();

                        //Copy financial yr periods into company database
                        addFinancialYrDetl();

                        objMainProp.updateConstr(txtCompanyNo.Text);
                        InstallModule module = new InstallModule();
                        module.installmodule();
                        CreateBackupNRestore();

                        // finalize and close
                        Hide();
                        Login frmLogin = new Login();
                        frmLogin.ShowDialog();
                        Close();
                        Dispose();
                    }
                }
                else if (!validateCompany())
                {
                    btnCompany_Click(sender, e);
                    txtCompanyName.Focus();
                }
                else if (!validateCurrency())
                {
                    btnCurrency_Click(sender, e);
                    txtHostCur.Focus();
                }
                else if (!validateFinancialYr())
                {
                    btnFinancialYr_Click(sender, e);
                    dateEditStrt.Focus();

                }
                else
                {
                    btnAnalysis_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while adding company" + ex, "New Company");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}

		/// <summary>
		/// Builds a table of currencies and inserts each one into the company database through
		/// Connection.getDbConn. The host currency always comes first; when multi-currency is
		/// checked, every checked list item follows.
		/// </summary>
		private void addCurDetl()
		{

            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("strCurDesc", typeof(string));
                dt.Columns.Add("strCurCode", typeof(string));
                dt.Columns.Add("strCurSymbl", typeof(string));
                
                string sql = "select  strCurDesc,strCurCode,strCurSymbl " +
                                    " from tblCurrencyMaster where strCurCode=@CurCode";
                // The host row is looked up by code on the XT connection. If several rows match,
                // the last one is kept; if none match, the three values stay empty strings.
                DataSet dsHost = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, sql,
                                    new SqlParameter("@CurCode", txtHostCur.Text));
                string sCurDesc = "";
                string sCurCode = "";
                string sCurSmbl = "";
                DataRow drCur;
                foreach (DataRow row in dsHost.Tables[0].Rows)
                {
                    sCurDesc = row["strCurDesc"].ToString().Trim();
                    sCurCode = row["strCurCode"].ToString().Trim();
                    sCurSmbl = row["strCurSymbl"].ToString().Trim();
                }
                drCur = dt.NewRow();
                drCur["strCurDesc"] = sCurDesc;
                drCur["strCurCode"] = sCurCode;
                drCur["strCurSymbl"] = sCurSmbl;
                dt.Rows.Add(drCur);
                // The host code is not removed from the checked items, so checking the host
                // currency as well adds a second row with that code.
                if (chkMultiCur.Checked)
                {
                    foreach (object row in checkedListBox1.CheckedItems)
                    {
                        drCur = dt.NewRow();
                        // Each checked item's text must be "description, code, symbol" separated
                        // by commas; fewer than three parts makes the index into currencyParts
                        // throw.
                        string[] currencyParts = row.ToString().Split(new char[]{','});
                        drCur["strCurDesc"] = currencyParts[0].ToString().Trim();
                        drCur["strCurCode"] = currencyParts[1].ToString().Trim();
                        drCur["strCurSymbl"] = currencyParts[2].ToString().Trim();
                        dt.Rows.Add(drCur);
                    }
                }
                
                foreach (DataRow _dr in dt.Rows)
                {

                    // Each currency row gets its own connection and transaction. When the company
                    // name is empty the insert is skipped, but the transaction is still committed.
                    using (SqlConnection con = Connection.getDbConn())
                    {
                        con.Open();
                        SqlTransaction myTrans = con.BeginTransaction("Rollback");
                        if (txtCompanyName.Text != "")
                        {
                            //Insert the curreny code into the database
                            string insertSql = "INSERT into tblCurrencyMaster" +
                                                                   "(strCurDesc,strCurCode,strCurSymbl)" +
                                                                    "values" +
                                                                   "(@CurDesc,@CurCode,@CurSymbl)";
                            // The value from ExecuteScalar is converted to bool and then
                            // discarded; only the insert's side effect matters.
                            Convert.ToBoolean(SqlHelper.ExecuteScalar(myTrans, CommandType.Text, insertSql,
                                                                   new SqlParameter("@CurDesc", _dr["strCurDesc"].ToString()),
                                                                   new SqlParameter("@CurCode", _dr["strCurCode"].ToString()),
                                                                   new SqlParameter("@CurSymbl", _dr["strCurSymbl"].ToString())));
                        }
                        myTrans.Commit();
                        con.Close();
                        con.Dispose();
                        myTrans.Dispose();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
		}

		/// <summary>
		/// Writes three sets of rows on the XT connection, each in its own transaction: the company
		/// header, one tblCompDefaults row, and seven module rows in tblCompDetail. Each row's
		/// datModifiedOn is set to today's date as yyyy-MM-dd text.
		/// </summary>
		private void addCompanyDetlToXT()
		{
            try
            {
                string today = DateTime.Today.ToString("yyyy-MM-dd");

                using (SqlConnection con = Connection.getDbConnXT())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");
                    // As in addCurDetl, an empty company name skips the header insert but still
                    // commits.
                    if (txtCompanyName.Text != "")
                    {
                        string sql = "INSERT into tblCompHeader " +
                                        "(intCompId,strCompName,strCompShort,strAddress1,strAddress2,strAddress3,strAddress4,strPhone1,strPhone2,strFax,strEmail,strVatregNo,strCompanyRegNo,datModifiedOn)" +
                                         " " +
                                         "VALUES " +
                                         "(@CompId,@CompName,@CompShort,@Address1,@Address2,@Address3,@Address4," +
                                         "@Phone1,@Phone2,@Fax,@Email,@VatRegNo,@CompanyRegNo," +
                                          "'" + today + "')";
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(myTrans, CommandType.Text, sql,
                                          new SqlParameter("@CompId", txtCompanyNo.Text.PadLeft(1)),
                                          new SqlParameter("@CompName", txtCompanyName.Text),
                                          new SqlParameter("@CompShort", txtShrtNAme.Text),
                                          new SqlParameter("@Address1", txtAdrs1.Text),
                                          new SqlParameter("@Address2", txtAdrs2.Text),
                                          new SqlParameter("@Address3", txtAdrs3.Text),
                                          new SqlParameter("@Address4", txtAdrs4.Text),
                                          new SqlParameter("@Phone1", txtTel1.Text),
                                          new SqlParameter("@Phone2", txtTel2.Text),
                                          new SqlParameter("@Fax", txtFax.Text),
                                          new SqlParameter("@Email", txtEmail.Text),
                                          new SqlParameter("@VatRegNo", txtVATRegNo.Text),
                                          new SqlParameter("@CompanyRegNo", txtCompRegnNO.Text)));
                    }
                    myTrans.Commit();
                    con.Close();
                    con.Dispose();
                    myTrans.Dispose();
                }

                //Add financial yr into tblCompDefaults
                string sDateStart = "";
                string sDateEnd = "";
                int iPrd = 0;
                int iYr = 0;
                if (dateEditStrt.Text != "" && dateEditEnd.Text != "")
                {
                    sDateStart = dateEditStrt.DateTime.ToString("yyyy-MM-dd");
                    sDateEnd = dateEditEnd.DateTime.ToString("yyyy-MM-dd");
                }
                // The second test decides which dates are used: the manual year start and end when
                // both have text, otherwise the auto-map start and end. It depends on whether
                // those fields have text, not on chkAutoMap, so text left in the hidden manual
                // fields is still used.
                if (dateEditYrEndDt.Text != "" && dateEditYrStrtDt.Text != "")
                {
                    sDateStart = dateEditYrStrtDt.DateTime.ToString("yyyy-MM-dd");
                    sDateEnd = dateEditYrEndDt.DateTime.ToString("yyyy-MM-dd");
                }
                else
                {
                    sDateStart = dateEditStrt.DateTime.ToString("yyyy-MM-dd");
                    sDateEnd = dateEditEnd.DateTime.ToString("yyyy-MM-dd");
                }

                // txtCurPeriod must be "number/number". "01/" followed by a year gives iPrd 1 and
                // that year, and text without a slash makes arrayPeriods[1] throw.
                // defaultPeriodValues fills it, and it is read only while auto-map is off;
                // otherwise cmbPeriodYr is used.
                if (!chkAutoMap.Checked && txtCurPeriod.Text != "")
                {
                    string[] arrayPeriods = txtCurPeriod.Text.Split(new char[] { '/' });
                    iPrd = Convert.ToInt32(arrayPeriods[0]);
                    iYr = Convert.ToInt32(arrayPeriods[1]);
                }
                else if (cmbPeriodYr.Text != "")
                {
                    iPrd = 1;
                    iYr = Convert.ToInt32(cmbPeriodYr.Text);
                }
                else
                {
                    iPrd = 1;
                    iYr = Convert.ToInt32(DateTime.Now.Year);
                }
                using (SqlConnection con = Connection.getDbConnXT())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");

                    // The period number goes into intYearId and the year into intYearNo. The
                    // multi-currency flag is written as 1 or 0 through Convert.ToInt32 on the
                    // checkbox state.
                    string sql = "insert into tblCompDefaults " +
                                 "(intCompId,intYearId,intYearNo,datYrStartDate,datYrEndDate,intNoOfPeriods,strHostCurCode,fIsReqMultiCur,datModifiedOn)" +
                                 " values " +
                                 "(@CompId," +
                                  "'" + iPrd + "'," +
                                  "'" + iYr + "'," +
                                  "'" + sDateStart + "'," +
                                  "'" + sDateEnd + "'," +
                                  "@NoOfPeriods," +
                                  "@HostCurCode," +
                                  Convert.ToInt32(chkMultiCur.Checked) + "," +
                                  "'" + today + "')";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(myTrans, CommandType.Text, sql,
                                  new SqlParameter("@CompId", txtCompanyNo.Text.PadLeft(1)),
                                  new SqlParameter("@NoOfPeriods", txtNoOfPeriods.Text),
                                  new SqlParameter("@HostCurCode", txtHostCur.Text)));
                    myTrans.Commit();
                    con.Close();
                    con.Dispose();
                    myTrans.Dispose();
                }
                using (SqlConnection con = Connection.getDbConnXT())
                {
                    con.Open();
                    SqlTransaction myTrans = con.BeginTransaction("Rollback");
                    string modShort = "";
                    string modName = "";

                    // Exactly seven module codes, 0 to 6, are inserted. Each one gets the same
                    // start and end dates as the defaults row, and all seven share one transaction
                    // that is committed after the loop.
                    for (int i = 0; i <= 6; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                modShort = "IN";
                                modName = "Invoicing";
                                break;
                            case 1:
                                modShort = "NL";
                                modName = "NominalLedger";
                                break;
                            case 2:
                                modShort = "PL";
                                modName = "Purchase Ledger";
                                break;
                            case 3:
                                modShort = "PO";
                                modName = "Purchase Order processing";
                                break;
                            case 4:
                                modShort = "SL";
                                modName = "Sales Ledger";
                                break;
                            case 5:
                                modShort = "SO";
                                modName = "Sales Order Processing";
                                break;
                            case 6:
                                modShort = "ST";
                                modName = "Stock Control";
                                break;
                        }
                        string sql = "insert into tblCompDetail " +
                                    "(intCompId,strModuleType,strModuleName,datStDate,datEndDate,datModifiedOn)" +
                                    " values " +
                                    "(@CompId," +
                                     "'" + modShort + "'," +
                                     "'" + modName + "'," +
                                     "'" + sDateStart + "'," +
                                     "'" + sDateEnd + "'," +
                                     "'" + today + "')";
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(myTrans, CommandType.Text, sql,
                                     new SqlParameter("@CompId", txtCompanyNo.Text.PadLeft(1))));
                    }
                    myTrans.Commit();
                    con.Close();
                    con.Dispose();
                    myTrans.Dispose();
                }

            }
            catch (Exception)
            {
                throw;
            }
		}
    }
}
