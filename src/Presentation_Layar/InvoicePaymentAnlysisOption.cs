/*
 * Collects an account range, transaction dates, a period range and a sort choice, then builds an
 * invoice-to-payment allocation report for the sales (SL) or purchase (PL) ledger chosen by
 * GlobalVeriables.ModuleType. It shows that report in InvoicePaymentAnalysisReport. The lookup
 * buttons open a search dialog that hands its pick back through static GlobalVeriables fields, and
 * the Leave handlers check a typed code and reopen the lookup when it is rejected. btnOk_Click
 * first calls loadPeriod to fill any blank period box, then reads the module's header, link and
 * detail tables with SQL text built from the inputs. For each main transaction it adds a row, then
 * the linked transactions on the other side, then a blank row, and it ends with two total rows.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class InvoicePaymentAnlysisOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the designer-laid controls and wires their event handlers; no field values are
        /// set until the Load handler runs.
        /// </summary>
        public InvoicePaymentAnlysisOption()
        {
            InitializeComponent();
        }

        #region "Events"

        /// <summary>
        /// Puts the form in Payments mode when it opens. Setting chkPayment raises its
        /// CheckedChanged handler, which unchecks chkInvoices, so the form starts with Payments
        /// alone ticked.
        /// </summary>
        private void InvoicePaymentAnlysisOption_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                chkPayment.Checked = true;
            }
            catch (Exception ex)
            {
                // Any failure is reported with a fixed message; the exception detail is not shown.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the module's account lookup for the lower bound of the range. The dialogs return
        /// their pick through static GlobalVeriables fields, not a return value, so the handler
        /// reads the field after ShowDialog and then clears it; a leftover value would otherwise be
        /// taken by the next lookup. txtCustAcc_Leave also calls this handler after it rejects a
        /// typed code.
        /// </summary>
        private void btnCustAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SL uses the customer finder and PL the product search in supplier mode; for any
                // other ModuleType the button does nothing.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice objFindDomecticInvoice = new FindDomecticInvoice();
                    // The flag is set before ShowDialog so the finder opens in customer-code mode
                    // for this call.
                    objFindDomecticInvoice.isCustomerCode = true;
                    objFindDomecticInvoice.ShowDialog();
                    // A null or empty searchItem means the dialog closed without a pick, and the
                    // current text is kept.
                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtCustAcc.Text = GlobalVeriables.searchItem;
                    }
                    GlobalVeriables.searchItem = "";
                    // In the SL path focus moves to the upper-bound box whether or not a code was
                    // picked.
                    txtCustAccTo.Focus();
                    objFindDomecticInvoice.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // IsSupplierCode is static on SearchProduct, so it is set before the dialog is
                    // built and restored to false at the end; the next SearchProduct opened
                    // anywhere then starts without supplier mode.
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    // The PL lookup hands its choice back through dorrevikAttachmentCode rather than
                    // searchItem. All shared fields are cleared afterwards, so a later lookup
                    // cannot pick up this selection.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                        // Unlike the SL path, focus moves on only when a code was actually picked.
                        txtCustAccTo.Focus();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup as btnCustAccFrom_Click, but it fills the upper bound and leaves focus where
        /// it is. txtCustAccTo_Leave calls it again after a rejected code.
        /// </summary>
        private void btnCustAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice objFindDomecticInvoice = new FindDomecticInvoice();
                    objFindDomecticInvoice.isCustomerCode = true;
                    objFindDomecticInvoice.ShowDialog();
                    if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                    {
                        txtCustAccTo.Text = GlobalVeriables.searchItem;
                    }
                    GlobalVeriables.searchItem = "";
                    objFindDomecticInvoice.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")

                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct objSearchProduct = new SearchProduct();
                    objSearchProduct.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtCustAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed lower-bound code when focus leaves the box. An empty box is accepted and
        /// leaves that side of the range open. The validator returns an empty string for an unknown
        /// code; the box is then cleared and the lookup opened so the user can pick a valid one.
        /// Both ledgers use SLCustListProperties: SL through isValidDeliveryAcc and PL through
        /// isValidSupplier.
        /// </summary>
        private void txtCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties objSLCustomerList = new SLCustListProperties();
                    if (txtCustAcc.Text != "" && txtCustAcc.Text != null)
                    {
                        string resut = string.Empty;
                        resut = objSLCustomerList.isValidDeliveryAcc(txtCustAcc.Text);
                        if ((resut == ""))
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtCustAcc.Text = "";
                            // Hands the Leave arguments on to the click handler, which does not
                            // read them.
                            btnCustAccFrom_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties objSLCustomerList = new SLCustListProperties();
                    if (txtCustAcc.Text != "" && txtCustAcc.Text != null)
                    {
                        string resut = string.Empty;
                        resut = objSLCustomerList.isValidSupplier(txtCustAcc.Text);
                        if ((resut == ""))
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtCustAcc.Text = "";
                            btnCustAccFrom_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of txtCustAcc_Leave for the upper bound; a rejected code is cleared and the
        /// lookup is reopened through btnCustAccTo_Click.
        /// </summary>
        private void txtCustAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties objSLCustomerList = new SLCustListProperties();
                    if (txtCustAccTo.Text != "" && txtCustAccTo.Text != null)
                    {
                        string resut = string.Empty;
                        resut = objSLCustomerList.isValidDeliveryAcc(txtCustAccTo.Text);
                        if ((resut == ""))
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            txtCustAccTo.Text = "";
                            btnCustAccTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties objSLCustomerList = new SLCustListProperties();
                    if (txtCustAccTo.Text != "" && txtCustAccTo.Text != null)
                    {
                        string resut = string.Empty;
                        resut = objSLCustomerList.isValidSupplier(txtCustAccTo.Text);
                        if ((resut == ""))
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            txtCustAccTo.Text = "";
                            btnCustAccTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Keeps exactly one of the two sort boxes ticked. Ticking Payments unticks Invoices, and
        /// unticking it ticks Invoices. That change raises chkInvoices_CheckedChanged, which sets
        /// chkPayment to the value it already holds, so the exchange ends after one round.
        /// </summary>
        private void chkPayment_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPayment.Checked)
                {
                    chkInvoices.Checked = false;
                }
                else if (!chkPayment.Checked)
                {
                    chkInvoices.Checked = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating checkbox.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Counterpart of chkPayment_CheckedChanged. The ticked box decides the report layout: with
        /// Invoices ticked, each transaction named in the link table's curInvJrnlNo column becomes
        /// a main row with its curPaytJrnlNo counterparts under it, and Payments gives the reverse
        /// (see secondDoc and sort in btnOk_Click).
        /// </summary>
        private void chkInvoices_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkInvoices.Checked)
                {
                    chkPayment.Checked = false;
                }
                else if (!chkInvoices.Checked)
                {
                    chkPayment.Checked = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating checkbox.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills an empty period box with a default range. The lower default is period 01 of the
        /// earliest intYearNo in the module's header table, and the upper default is period
        /// intNoOfPeriods of the latest year, both as MM/yyyy. Example: 12 periods and years 2015
        /// to 2019 give 01/2015 and 12/2019. A box that already holds text is left alone.
        /// Exceptions are rethrown to btnOk_Click, the only caller shown, which reports them.
        /// </summary>
        private void loadPeriod()
        {
            try
            {
                StockProperties objStockSettings = new StockProperties();
                POPProperties objPurchSettings = new POPProperties();
                // Fallbacks for when the queries give nothing. maxSrtYear holds the closing period
                // number, not a year, while minSrtDate and maxSrtDate hold years.
                int noOfPeriods = 12;
                int minSrtMonth = 1;
                int minSrtDate = 2016;
                int maxSrtYear = 12;
                int maxSrtDate = 2017;
                string minPeriod = string.Empty;
                string maxPeriod = string.Empty;
                string sqlCmd = string.Empty;
                DataSet DsNlSettings = null;
                // The ledger's period count comes from tblNlOptions; a missing row or an empty
                // value keeps 12.
                sqlCmd = "select intNoOfPeriods from tblNlOptions";
                DsNlSettings = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                DataTable dtSettings = new DataTable();

                // The SL or PL settings table is read up front. Its sngCrntPeriod and sngNLYearNo
                // are used for a box only when no period could be built from transaction data.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dtSettings = objStockSettings.getSLSettings().Tables[0];
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dtSettings = objPurchSettings.getPLSettings().Tables[0];
                }
                if (DsNlSettings != null && DsNlSettings.Tables[0].Rows.Count > 0 && DsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                {
                    noOfPeriods = Convert.ToInt32(DsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    sqlCmd = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    sqlCmd = "select MIN(sngPeriod) as MinPeriod,MIN(intYearNo) as MinYear from tblPLTranHeader";
                }
                DsNlSettings = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                if (DsNlSettings != null && DsNlSettings.Tables[0].Rows.Count > 0 && DsNlSettings.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    // The lower bound always starts at period 1 of the earliest year.
                    minSrtMonth = 1;
                    if (DsNlSettings.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                    {
                        minSrtDate = Convert.ToInt32(DsNlSettings.Tables[0].Rows[0]["MinYear"]);
                    }
                    // A year with fewer than four digits becomes 2000; for example a MinYear of 16
                    // gives "16", length 2, so the default reads 01/2000. A null MinYear leaves
                    // the 2016 default in place.
                    if (minSrtDate.ToString().Length < 4)
                    {
                        minSrtDate = 2000;
                    }
                    minPeriod = minSrtMonth.ToString().Trim().PadLeft(2, '0') + "/" + minSrtDate.ToString().Trim();
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    sqlCmd = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    sqlCmd = "select MAX(sngPeriod) as MaxPeriod,MAX(intYearNo) as MaxYear from tblPLTranHeader";
                }
                DsNlSettings = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                if (DsNlSettings != null && DsNlSettings.Tables[0].Rows.Count > 0 && DsNlSettings.Tables[0].Rows[0].ToString().Trim() != "")
                {
                    // The closing month is the configured period count, padded to two digits: 9
                    // periods give 09/yyyy, and 13 give 13/yyyy.
                    maxSrtYear = noOfPeriods;
                    if (DsNlSettings.Tables[0].Rows[0]["MaxYear"].ToString().Trim() != "")
                    {
                        maxSrtDate = Convert.ToInt32(DsNlSettings.Tables[0].Rows[0]["MaxYear"]);
                    }
                    // A short upper year falls back to 2018, in the same way as the lower year
                    // falls back to 2000.
                    if (maxSrtDate.ToString().Length < 4)
                    {
                        maxSrtDate = 2018;
                    }
                    maxPeriod = maxSrtYear.ToString().Trim().PadLeft(2, '0') + "/" + maxSrtDate.ToString().Trim();
                }
                // The lower box falls back from transaction data, to the ledger's current period
                // and year joined with a slash, to the fixed 01/2000.
                if (txtFromPeriod.Text == "")
                {
                    if (minPeriod != "")
                    {
                        txtFromPeriod.Text = minPeriod;
                    }
                    else
                    {
                        if (dtSettings.Rows.Count > 0)
                        {
                            if (dtSettings.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtSettings.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                            {
                                string Val = dtSettings.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtSettings.Rows[0]["sngNLYearNo"].ToString().Trim();
                                txtFromPeriod.Text = Val;
                            }
                            else
                            {
                                txtFromPeriod.Text = "01/2000";
                            }
                        }
                        else
                        {
                            txtFromPeriod.Text = "01/2000";
                        }
                    }
                }
                // The upper box uses the same chain, ending in the fixed 12/2018.
                if (txtToPeriod.Text == "")
                {
                    if (maxPeriod != "")
                    {
                        txtToPeriod.Text = maxPeriod;
                    }
                    else
                    {
                        if (dtSettings.Rows.Count > 0)
                        {
                            if (dtSettings.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtSettings.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                            {
                                string value = dtSettings.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtSettings.Rows[0]["sngNLYearNo"].ToString().Trim();
                                txtToPeriod.Text = value;
                            }
                            else
                            {
                                txtToPeriod.Text = "12/2018";
                            }
                        }
                        else
                        {
                            txtToPeriod.Text = "12/2018";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the inputs, builds the report table and shows it. Each filter is applied only
        /// when its box is filled, so an empty box leaves that side open. The main query selects
        /// transactions on one side of the invoice-payment link table. For each of them, one query
        /// sums its detail lines and another fetches the linked transactions on the other side, so
        /// each main row costs two further round trips to the database.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // These shared report fields are cleared at the start of each run.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                string sqlCmd = string.Empty;
                string secondDoc = string.Empty;
                string reportRange = string.Empty;
                string tableName = string.Empty;
                string lnkTable = string.Empty;
                string childTable = string.Empty;
                string sort = string.Empty;
                string compName = string.Empty;
                string accountType = string.Empty;
                // The module decides the header, link and detail tables and the account word used
                // in the range text; for any other ModuleType these all stay empty.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    tableName = "tblTranHeader";
                    lnkTable = "tblInvPaytLink";
                    childTable = "tblInvoiceDetail";
                    accountType = "Customer";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    tableName = "tblPLTranHeader";
                    lnkTable = "tblPLInvPaytLink";
                    childTable = "tblPLInvoiceDetail";
                    accountType = "Supplier";
                }
                // When both bounds are given, the range must hold at least one account in the
                // module's master table with fIsMirrorAcc = 0. For example, A100 to A199 with no
                // such account between them stops here, with focus and selection on the lower box.
                // Quotes are doubled before the text goes into the SQL literal.
                if (txtCustAcc.Text != "" && txtCustAccTo.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        sqlCmd = " select * from tblCustomerMaster where strCustCode BETWEEN '" + txtCustAcc.Text.Replace("'", "''") + "' and '" + txtCustAccTo.Text.Replace("'", "''") + "' and fIsMirrorAcc= 0";
                        DataSet dsCust = null;
                        dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                        if (dsCust == null || dsCust.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid customer range.", GlobalVeriables.CompanyName);
                            txtCustAcc.Focus();
                            txtCustAcc.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        sqlCmd = " select * from tblPLCustomerMaster where strCustCode BETWEEN '" + txtCustAcc.Text.Replace("'", "''") + "' and '" + txtCustAccTo.Text.Replace("'", "''") + "' and fIsMirrorAcc= 0";
                        DataSet dsCust = null;
                        dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                        if (dsCust == null || dsCust.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName);
                            txtCustAcc.Focus();
                            txtCustAcc.SelectAll();
                            return;
                        }
                    }
                }
                // A blank period box is filled by loadPeriod, so the period filter further down
                // applies even when the user leaves both boxes empty.
                if ((txtFromPeriod.Text.Trim() == "" || txtToPeriod.Text.Trim() == ""))
                {
                    loadPeriod();
                }
                // Builds the caption shown on the report, e.g. "Period from 01/2016 To 12/2017 ,
                // Customer Ref from A100 To A199". An upper bound given without a lower one reads
                // "Ref UpTo".
                if ((txtFromPeriod.Text != "" && txtToPeriod.Text != ""))
                {
                    reportRange = "Period from " + txtFromPeriod.Text + " To " + txtToPeriod.Text + " ";
                }
                if ((datTransDateForm.Text != "" && datTransDateTo.Text != ""))
                {
                    reportRange = reportRange + ", Date from " + datTransDateForm.Text + " To " + datTransDateTo.Text + " ";
                }
                if (txtCustAcc.Text.Trim() != "")
                {
                    reportRange = reportRange + ", " + accountType + " Ref from " + txtCustAcc.Text;
                }
                if (txtCustAcc.Text.Trim() != "" && txtCustAccTo.Text.Trim() != "")
                {
                    reportRange = reportRange + " To " + txtCustAccTo.Text;
                }
                else if (txtCustAccTo.Text.Trim() != "")
                {
                    reportRange = reportRange + ", " + accountType + " Ref UpTo " + txtCustAccTo.Text;
                }
                // Chooses which link column identifies the main rows (secondDoc) and which
                // identifies the rows listed under them (sort). With Invoices ticked, main rows
                // come from curInvJrnlNo and children from curPaytJrnlNo; otherwise the two roles
                // swap.
                if (chkInvoices.Checked)
                {
                    secondDoc = "curInvJrnlNo";
                    sort = "curPaytJrnlNo";
                }
                else
                {
                    secondDoc = "curPaytJrnlNo";
                    sort = "curInvJrnlNo";
                }
                DataSet DsNlSettings = null;
                string mainSql = string.Empty;
                // Joins the link table to the header table on the chosen link column. DISTINCT
                // stops a header linked to several counterparts from showing once per link. Sort1
                // carries that journal number and is the key for the two per-row queries below.
                mainSql = "Select DISTINCT " + secondDoc + " AS Sort1," + tableName + ".* FROM " + lnkTable + " , " + tableName + " where " + lnkTable + "." + secondDoc + " = curSlJrnlNo ";
                if (txtCustAcc.Text.Trim() != "")
                {
                    // Each account bound is added on its own, so a single bound gives an
                    // open-ended range.
                    mainSql = mainSql + " AND " + tableName + ".strCustCode >= '" + txtCustAcc.Text.Replace("'", "''") + "'";
                }
                if (txtCustAccTo.Text.Trim() != "")
                {
                    mainSql = mainSql + "AND " + tableName + ".strCustCode <= '" + txtCustAccTo.Text.Replace("'", "''") + "'";
                }
                // The date text is parsed with the current culture and rewritten month first for
                // the SQL literal; in a day-first culture, 05/03/2017 becomes '03/05/2017'.
                if (datTransDateForm.Text.Trim() != "")
                {
                    string tranStrDate = Convert.ToDateTime(datTransDateForm.Text).ToString("MM/dd/yyyy");
                    mainSql = mainSql + "AND datTranDate >= '" + tranStrDate + "' ";
                }
                if (datTransDateTo.Text.Trim() != "")
                {
                    string tranEndDate = Convert.ToDateTime(datTransDateTo.Text).ToString("MM/dd/yyyy");
                    mainSql = mainSql + "AND datTranDate <= '" + tranEndDate + "' ";
                }
                // Reads the period count, which is used as the last period of a year in the period
                // filter, along with the multi-currency flag and the company name for the report
                // heading. Missing values keep 12 periods, single currency and
                // GlobalVeriables.CompanyName.
                int maxSrtYear = 12;
                bool isReqMultiCur = false;
                sqlCmd = "select * from tblNlOptions";
                DsNlSettings = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlCmd);
                if (DsNlSettings != null && DsNlSettings.Tables[0].Rows.Count > 0)
                {
                    if (DsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        maxSrtYear = Convert.ToInt32(DsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }
                    if (DsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(DsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]))
                    {
                        isReqMultiCur = true;
                    }
                    else
                    {
                        isReqMultiCur = false;
                    }
                    if (DsNlSettings.Tables[0].Rows[0]["strCompName"].ToString().Trim() != "")
                    {
                        compName = DsNlSettings.Tables[0].Rows[0]["strCompName"].ToString().Trim();
                    }
                    else
                    {
                        compName = GlobalVeriables.CompanyName;
                    }
                }
                int minSrtMonth = 1;
                int maxSrtMonth = 12;
                int minSrtDate = 2016;
                int maxSrtDate = 2017;
                // Splits each MM/yyyy box at the slash; "03/2016" gives month 3 and year 2016.
                if ((txtFromPeriod.Text.Trim() != "" && txtToPeriod.Text.Trim() != ""))
                {
                    var arrayP1 = txtFromPeriod.Text.Split('/');
                    minSrtMonth = Convert.ToInt32(arrayP1[0]);
                    minSrtDate = Convert.ToInt32(arrayP1[1]);
                    var arrayP2 = txtToPeriod.Text.Split('/');
                    maxSrtMonth = Convert.ToInt32(arrayP2[0]);
                    maxSrtDate = Convert.ToInt32(arrayP2[1]);
                    // Three ORed clauses cover the rest of the first year, the whole years
                    // strictly between, and the start of the last year. Example: 03/2016 to
                    // 05/2018 with 12 periods gives periods 3–12 of 2016, all of 2017 and periods
                    // 1–5 of 2018. When both years are equal, only the first clause can match and
                    // its upper end is maxSrtMonth: 03/2017 to 07/2017 gives periods 3–7 of 2017.
                    mainSql = mainSql + "AND  (( sngPeriod >= " + minSrtMonth.ToString() + " AND sngPeriod <= " + (minSrtDate == maxSrtDate ? maxSrtMonth : maxSrtYear).ToString() + " AND intYearNo = " + minSrtDate.ToString() + ") OR (intYearNo < " + maxSrtDate.ToString() + " AND intYearNo > " + minSrtDate.ToString() + ") OR (sngPeriod <= " + maxSrtMonth.ToString() + " AND intYearNo = " + maxSrtDate.ToString() + " AND intYearNo > " + minSrtDate.ToString() + "))";
                }
                DataSet dsMain = null;
                dsMain = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, mainSql);
                // Running totals for the two closing rows. Each Amount goes to totInvocie or
                // totPayment, depending on whether it is a main or child row and on which box is
                // ticked; the FC pair collects Amount(BC) values.
                decimal totPayment = 0.00m;
                decimal totInvocie = 0.00m;
                decimal totPaymentFC = 0.00m;
                decimal totInvocieFC = 0.00m;
                // Every report column holds strings. Amounts are stored as text rounded to two
                // places with halves away from zero, so 10.005 becomes 10.01. The three BC columns
                // are added only when the multi-currency option is on.
                if (dsMain != null && dsMain.Tables[0].Rows.Count > 0)
                {
                    DataTable dtReport = new DataTable();
                    string userType = string.Empty;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        userType = "Customer";
                    }
                    else
                    {
                        userType = "Supplier";
                    }
                    #region "Columns"
                    dtReport.Columns.Add(userType, typeof(string));
                    dtReport.Columns.Add("Entry No.", typeof(string));
                    dtReport.Columns.Add("Date", typeof(string));
                    dtReport.Columns.Add("Period", typeof(string));
                    dtReport.Columns.Add("Type", typeof(string));
                    dtReport.Columns.Add("Reference", typeof(string));
                    dtReport.Columns.Add("Description", typeof(string));
                    dtReport.Columns.Add("VAT Amount", typeof(string));
                    dtReport.Columns.Add("Basic Amt.", typeof(string));
                    dtReport.Columns.Add("Amount", typeof(string));
                    dtReport.Columns.Add("Allocated", typeof(string));
                    dtReport.Columns.Add("O/S", typeof(string));
                    if (isReqMultiCur == true)
                    {
                        dtReport.Columns.Add("Amount(BC)", typeof(string));
                        dtReport.Columns.Add("Allocated(BC)", typeof(string));
                        dtReport.Columns.Add("O/S(BC)", typeof(string));
                    }
                    #endregion
                    foreach (DataRow item in dsMain.Tables[0].Rows)
                    {
                        DataRow Dr_ = dtReport.NewRow();
                        // The account code is filled on main rows only; child rows leave that
                        // column blank.
                        if (item["strCustCode"].ToString().Trim() != "")
                        {
                            Dr_[userType] = item["strCustCode"].ToString();
                        }
                        if (item["Sort1"].ToString() != "")
                        {
                            // Sort1 passes through Int32 so the entry number shows without
                            // decimals.
                            Dr_["Entry No."] = Convert.ToInt32(item["Sort1"]).ToString();
                        }
                        if (item["datTranDate"].ToString() != "")
                        {
                            Dr_["Date"] = Convert.ToDateTime(item["datTranDate"].ToString()).ToShortDateString();
                        }
                        if (item["sngPeriod"].ToString() != "" && item["intYearNo"].ToString() != "")
                        {
                            int prdMnth = Convert.ToInt32(item["sngPeriod"]);
                            // Period shows as a two-digit period over the year, so period 3 and
                            // year 2017 give 03/2017.
                            Dr_["Period"] = prdMnth.ToString().PadLeft(2, '0') + "/" + item["intYearNo"].ToString();
                        }
                        if (item["strSecondDocType"].ToString() != "")
                        {
                            Dr_["Type"] = item["strSecondDocType"].ToString();
                        }
                        // Voucher reference and description take priority; the folio fields are
                        // used only when the voucher field is empty.
                        if (item["strVouchRef"].ToString() != "")
                        {
                            Dr_["Reference"] = item["strVouchRef"].ToString();
                        }
                        else if (item["strFolioRef"].ToString() != "")
                        {
                            Dr_["Reference"] = item["strFolioRef"].ToString();
                        }
                        if (item["strVouchDesc"].ToString() != "")
                        {
                            Dr_["Description"] = item["strVouchDesc"].ToString();
                        }
                        else if (item["strFolioDesc"].ToString() != "")
                        {
                            Dr_["Description"] = item["strFolioDesc"].ToString();
                        }
                        string totalsQuery = string.Empty;
                        // Sums this transaction's detail lines for the VAT and basic columns. SUM
                        // over no lines gives a null, which leaves both cells empty.
                        totalsQuery = "Select sum(curVATAmount) as VATAmount , sum(curBasicInvAmount) as BasicAmount from " + childTable + " where curSLJrnlNo = " + item["Sort1"].ToString() + "";
                        DataSet dsInvoice = null;
                        dsInvoice = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, totalsQuery);
                        if (dsInvoice != null && dsInvoice.Tables[0].Rows.Count > 0)
                        {
                            if (dsInvoice.Tables[0].Rows[0]["VATAmount"].ToString() != "")
                            {
                                Dr_["VAT Amount"] = Math.Round(Convert.ToDecimal(dsInvoice.Tables[0].Rows[0]["VATAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (dsInvoice.Tables[0].Rows[0]["BasicAmount"].ToString() != "")
                            {
                                Dr_["Basic Amt."] = Math.Round(Convert.ToDecimal(dsInvoice.Tables[0].Rows[0]["BasicAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                        }

                        // The multi-currency layout is used only when the option is on and the
                        // row has a non-zero foreign total. Child rows test their own row the
                        // same way; the total rows follow the first main row.
                        if (isReqMultiCur && item["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(item["curFCTotalTranAmount"].ToString()) != 0.00M)
                        {
                            // In this layout the plain Amount, Allocated and O/S columns show
                            // foreign-currency values, and the (BC) columns show base amounts.
                            if (item["curTotalTranAmount"].ToString() != "")
                            {
                                Dr_["Amount(BC)"] = Math.Round(Convert.ToDecimal(item["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curAllocAmount"].ToString() != "")
                            {
                                Dr_["Allocated(BC)"] = Math.Round(Convert.ToDecimal(item["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curUnAdjustAmount"].ToString() != "")
                            {
                                Dr_["O/S(BC)"] = Math.Round(Convert.ToDecimal(item["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curFCTotalTranAmount"].ToString() != "")
                            {
                                Dr_["Amount"] = Math.Round(Convert.ToDecimal(item["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curFCAllocAmount"].ToString() != "")
                            {
                                Dr_["Allocated"] = Math.Round(Convert.ToDecimal(item["curFCAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curFCUnAdjustAmount"].ToString() != "")
                            {
                                Dr_["O/S"] = Math.Round(Convert.ToDecimal(item["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            // With Invoices ticked, main rows add their Amount to totInvocie, and
                            // otherwise to totPayment. An empty Amount is written as 0.00 before
                            // summing, so the cell and the total agree. Here the BC amount goes to
                            // totPaymentFC, which the closing rows print as Total Invoice (BC).
                            if (chkInvoices.Checked)
                            {
                                if (Dr_["Amount"].ToString() == "") { Dr_["Amount"] = "0.00"; }
                                totInvocie = totInvocie + Convert.ToDecimal(Dr_["Amount"]);
                                if (Dr_["Amount(BC)"].ToString() == "") { Dr_["Amount(BC)"] = "0.00"; }
                                totPaymentFC = totPaymentFC + Convert.ToDecimal(Dr_["Amount(BC)"]);
                            }
                            else
                            {
                                if (Dr_["Amount"].ToString() == "") { Dr_["Amount"] = "0.00"; }
                                totPayment = totPayment + Convert.ToDecimal(Dr_["Amount"]);
                                if (Dr_["Amount(BC)"].ToString() == "") { Dr_["Amount(BC)"] = "0.00"; }
                                totInvocieFC = totInvocieFC + Convert.ToDecimal(Dr_["Amount(BC)"]);
                            }
                        }
                        else
                        {
                            // Single-currency layout: base amounts go in the plain columns and
                            // only the plain totals change.
                            if (item["curTotalTranAmount"].ToString() != "")
                            {
                                Dr_["Amount"] = Math.Round(Convert.ToDecimal(item["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curAllocAmount"].ToString() != "")
                            {
                                Dr_["Allocated"] = Math.Round(Convert.ToDecimal(item["curAllocAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (item["curUnAdjustAmount"].ToString() != "")
                            {
                                Dr_["O/S"] = Math.Round(Convert.ToDecimal(item["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            if (chkInvoices.Checked)
                            {
                                if (Dr_["Amount"].ToString() == "") { Dr_["Amount"] = "0.00"; }
                                totInvocie = totInvocie + Convert.ToDecimal(Dr_["Amount"]);
                            }
                            else
                            {
                                if (Dr_["Amount"].ToString() == "") { Dr_["Amount"] = "0.00"; }
                                totPayment = totPayment + Convert.ToDecimal(Dr_["Amount"]);
                            }
                        }
                        dtReport.Rows.Add(Dr_);

                        // Lists the counterparts of this main row: header rows whose journal
                        // number appears in the link table's sort column against this Sort1.
                        // curAmount and curFCAmount come from the link row and give the share of
                        // that counterpart allocated to this main row. The same account, date and
                        // period filters apply, so a counterpart outside them is left out.
                        string childQuery = "";
                        DataSet dsChild = null;
                        childQuery = "Select " + tableName + ".*, curAmount,curFCAmount FROM " + tableName + "," + lnkTable + " where " + tableName + ".curSlJrnlNo = " + lnkTable + "." + sort + " AND " +
                                secondDoc + " = " + item["Sort1"].ToString() + " AND curSlJrnlNo IN " +
                                "(Select " + sort + " AS Sort2 FROM " + lnkTable + " WHERE " + secondDoc + " = " + item["Sort1"].ToString() + ")";
                        if (txtCustAcc.Text.Trim() != "")
                        {
                            childQuery = childQuery + " AND " + tableName + ".strCustCode >= '" + txtCustAcc.Text.Replace("'", "''") + "'";
                        }
                        if (txtCustAccTo.Text.Trim() != "")
                        {
                            childQuery = childQuery + "AND " + tableName + ".strCustCode <= '" + txtCustAccTo.Text.Replace("'", "''") + "'";
                        }
                        if (datTransDateForm.Text.Trim() != "")
                        {
                            string tranStrDate = Convert.ToDateTime(datTransDateForm.Text).ToString("MM/dd/yyyy");
                            childQuery = childQuery + "AND datTranDate >= '" + tranStrDate + "' ";
                        }
                        if (datTransDateTo.Text.Trim() != "")
                        {
                            string tranEndDate = Convert.ToDateTime(datTransDateTo.Text).ToString("MM/dd/yyyy");
                            childQuery = childQuery + "AND datTranDate <= '" + tranEndDate + "' ";
                        }
                        if ((txtFromPeriod.Text.Trim() != "" && txtToPeriod.Text.Trim() != ""))
                        {
                            childQuery = childQuery + "AND  (( sngPeriod >= " + minSrtMonth.ToString() + " AND sngPeriod <= " + (minSrtDate == maxSrtDate ? maxSrtMonth : maxSrtYear).ToString() + " AND intYearNo = " + minSrtDate.ToString() + ") OR (intYearNo < " + maxSrtDate.ToString() + " AND intYearNo > " + minSrtDate.ToString() + ") OR (sngPeriod <= " + maxSrtMonth.ToString() + " AND intYearNo = " + maxSrtDate.ToString() + " AND intYearNo > " + minSrtDate.ToString() + "))";
                        }
                        dsChild = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, childQuery);
                        if (dsChild != null && dsChild.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow itemChild in dsChild.Tables[0].Rows)
                            {
                                DataRow Dr_child = dtReport.NewRow();
                                if (itemChild["curSlJrnlNo"].ToString() != "")
                                {
                                    Dr_child["Entry No."] = Convert.ToInt32(itemChild["curSlJrnlNo"]).ToString();
                                }
                                if (itemChild["datTranDate"].ToString() != "")
                                {
                                    Dr_child["Date"] = Convert.ToDateTime(itemChild["datTranDate"].ToString()).ToShortDateString();
                                }
                                if (itemChild["sngPeriod"].ToString() != "" && itemChild["intYearNo"].ToString() != "")
                                {
                                    int prdMnth = Convert.ToInt32(itemChild["sngPeriod"]);
                                    Dr_child["Period"] = prdMnth.ToString().PadLeft(2, '0') + "/" + itemChild["intYearNo"].ToString();
                                }
                                if (itemChild["strSecondDocType"].ToString() != "")
                                {
                                    Dr_child["Type"] = itemChild["strSecondDocType"].ToString();
                                }
                                if (itemChild["strVouchRef"].ToString() != "")
                                {
                                    Dr_child["Reference"] = itemChild["strVouchRef"].ToString();
                                }
                                else if (itemChild["strFolioRef"].ToString() != "")
                                {
                                    Dr_child["Reference"] = itemChild["strFolioRef"].ToString();
                                }
                                if (itemChild["strVouchDesc"].ToString() != "")
                                {
                                    Dr_child["Description"] = itemChild["strVouchDesc"].ToString();
                                }
                                else if (itemChild["strFolioDesc"].ToString() != "")
                                {
                                    Dr_child["Description"] = itemChild["strFolioDesc"].ToString();
                                }
                                // Same currency test as for the main row, but on this child's own
                                // amounts. Allocated shows the link's share here, not the header's
                                // total allocation.
                                if (isReqMultiCur && itemChild["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(itemChild["curFCTotalTranAmount"].ToString()) != 0.00M)
                                {
                                    if (itemChild["curFCTotalTranAmount"].ToString() != "")
                                    {
                                        Dr_child["Amount"] = Math.Round(Convert.ToDecimal(itemChild["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curFCAmount"].ToString() != "")
                                    {
                                        Dr_child["Allocated"] = Math.Round(Convert.ToDecimal(itemChild["curFCAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curFCUnAdjustAmount"].ToString() != "")
                                    {
                                        Dr_child["O/S"] = Math.Round(Convert.ToDecimal(itemChild["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curTotalTranAmount"].ToString() != "")
                                    {
                                        Dr_child["Amount(BC)"] = Math.Round(Convert.ToDecimal(itemChild["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curAmount"].ToString() != "")
                                    {
                                        Dr_child["Allocated(BC)"] = Math.Round(Convert.ToDecimal(itemChild["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curUnAdjustAmount"].ToString() != "")
                                    {
                                        Dr_child["O/S(BC)"] = Math.Round(Convert.ToDecimal(itemChild["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    // Children sit on the other side from the main row. With
                                    // Invoices ticked they add to totPayment, and their BC amount
                                    // to totInvocieFC, which prints as Total Payment (BC);
                                    // otherwise the reverse applies.
                                    if (chkInvoices.Checked)
                                    {
                                        if (Dr_child["Amount"].ToString() == "") { Dr_child["Amount"] = "0.00"; }
                                        totPayment = totPayment + Convert.ToDecimal(Dr_child["Amount"]);
                                        if (Dr_child["Amount(BC)"].ToString() == "") { Dr_child["Amount(BC)"] = "0.00"; }
                                        totInvocieFC = totInvocieFC + Convert.ToDecimal(Dr_child["Amount(BC)"]);
                                    }
                                    else
                                    {
                                        if (Dr_child["Amount"].ToString() == "") { Dr_child["Amount"] = "0.00"; }
                                        totInvocie = totInvocie + Convert.ToDecimal(Dr_child["Amount"]);
                                        if (Dr_child["Amount(BC)"].ToString() == "") { Dr_child["Amount(BC)"] = "0.00"; }
                                        totPaymentFC = totPaymentFC + Convert.ToDecimal(Dr_child["Amount(BC)"]);
                                    }
                                }
                                else
                                {
                                    if (itemChild["curTotalTranAmount"].ToString() != "")
                                    {
                                        Dr_child["Amount"] = Math.Round(Convert.ToDecimal(itemChild["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curAmount"].ToString() != "")
                                    {
                                        Dr_child["Allocated"] = Math.Round(Convert.ToDecimal(itemChild["curAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (itemChild["curUnAdjustAmount"].ToString() != "")
                                    {
                                        Dr_child["O/S"] = Math.Round(Convert.ToDecimal(itemChild["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero).ToString();
                                    }
                                    if (chkInvoices.Checked)
                                    {
                                        if (Dr_child["Amount"].ToString() == "") { Dr_child["Amount"] = "0.00"; }
                                        totPayment = totPayment + Convert.ToDecimal(Dr_child["Amount"]);
                                    }
                                    else
                                    {
                                        if (Dr_child["Amount"].ToString() == "") { Dr_child["Amount"] = "0.00"; }
                                        totInvocie = totInvocie + Convert.ToDecimal(Dr_child["Amount"]);
                                    }
                                }
                                dtReport.Rows.Add(Dr_child);
                            }
                        }
                        // A blank row separates each main row and its children from the next
                        // group.
                        dtReport.Rows.Add();

                    }
                    // The closing rows put the label in the Amount column and the rounded total in
                    // Allocated, which stores it as text.
                    DataRow DrFinalpay = dtReport.NewRow();
                    DrFinalpay["Amount"] = "Total Payment";
                    DrFinalpay["Allocated"] = Math.Round(totPayment, 2, MidpointRounding.AwayFromZero);
                    if (isReqMultiCur && dsMain.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dsMain.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != 0.00M)
                    {
                        DrFinalpay["Amount(BC)"] = "Total Payment (BC)";
                        DrFinalpay["Allocated(BC)"] = Math.Round(totInvocieFC, 2, MidpointRounding.AwayFromZero);
                    }
                    dtReport.Rows.Add(DrFinalpay);

                    DataRow DrFinalInvoie = dtReport.NewRow();
                    DrFinalInvoie["Amount"] = "Total Invoice";
                    DrFinalInvoie["Allocated"] = Math.Round(totInvocie, 2, MidpointRounding.AwayFromZero);
                    if (isReqMultiCur && dsMain.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString() != "" && Convert.ToDecimal(dsMain.Tables[0].Rows[0]["curFCTotalTranAmount"].ToString()) != 0.00M)
                    {
                        DrFinalInvoie["Amount(BC)"] = "Total Invoice (BC)";
                        DrFinalInvoie["Allocated(BC)"] = Math.Round(totPaymentFC, 2, MidpointRounding.AwayFromZero);
                    }
                    dtReport.Rows.Add(DrFinalInvoie);
                    dtReport.Rows.Add();
                    // All rows are marked unchanged before the table is handed over. The report
                    // form receives the table, the range caption and the company name through
                    // fields and is shown modally.
                    dtReport.AcceptChanges();

                    InvoicePaymentAnalysisReport objInvoicePaymentAnalysisReport = new InvoicePaymentAnalysisReport();
                    objInvoicePaymentAnalysisReport.dtReport = dtReport;
                    objInvoicePaymentAnalysisReport.reportRange = reportRange;
                    objInvoicePaymentAnalysisReport.compName = compName;
                    objInvoicePaymentAnalysisReport.ShowDialog();
                }
                else
                {
                    // When no main rows match, only a message is shown and no report opens.
                    XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                }
                return;
            }
            catch (Exception ex)
            {
                // Any failure in the queries or conversions, such as date text that cannot be
                // parsed, ends here with one generic message and no report.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form; the rethrow passes any failure to the caller unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the form when the pressed key combination equals GlobalVeriables.Exit read as an
        /// integer Keys value; for example, a stored "27" would match Keys.Escape. Returning true
        /// marks the key as handled, and every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // sucess records whether closing had begun, and so picks which message a failure
            // shows.
            int sucess = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    sucess = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (sucess == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
