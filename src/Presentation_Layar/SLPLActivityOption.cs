/*
 * Lets the user choose how to drill into one ledger entry: either its allocation break-up or its
 * entry details. The caller fills the public fields (entry numbers, document type and number,
 * account, period and year) before showing the form. Load pre-ticks one of two mutually exclusive
 * check boxes from the document type. OK closes this form and then opens one of three views: an
 * allocation grid built by one of the two grid builders, a sales-ledger zoom form, or a nominal
 * journal zoom form. GlobalVeriables.ModuleType picks which set of tables is queried, and any
 * failure ends in one generic message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLActivityOption : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        /// <summary>
        /// Entry number of the selected transaction; it is passed to the break-up queries and to
        /// both zoom forms.
        /// </summary>
        public decimal SLEntryNo;
        /// <summary>
        /// Document type code that drives both the default tick on load and the branch taken on OK;
        /// the code tests INV, CSN, CRN, PYT, PYC and PAP. Any other value leaves both boxes as the
        /// designer created them, and no branch runs on OK.
        /// </summary>
        public string secINVType = "";
        /// <summary>
        /// Document number used to look up the header and detail pair before the sales-ledger zoom
        /// opens; null is treated as an empty number.
        /// </summary>
        public string INVDocNo = "";

        /// <summary>
        /// Journal number handed unchanged to ZoomSLForm in the entry-details branch.
        /// </summary>
        public decimal journalNo;
        public bool IsPaytCleared;
        #endregion
        /// <summary>
        /// Period and year filters as text; the value "All" (after trimming) means no filter, and
        /// any other value must parse as an integer. They are not null-checked, so they must be set
        /// before OK is pressed.
        /// </summary>
        public string Period, Year;
        /// <summary>
        /// Account code that restricts the allocation queries to one account; empty or null means
        /// no account filter.
        /// </summary>
        public string AccountCode = "";
        #region Constructor

        public SLPLActivityOption()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        #region Form Load Event
        /// <summary>
        /// Setting Checked here raises the CheckedChanged handlers below, so the mutual-exclusion
        /// rule already applies while the defaults are chosen.
        /// </summary>
        private void SLPLActivityOption_Load(object sender, EventArgs e)
        {
            try
            {
                // Invoices and credit notes open on entry details, and payment types open on
                // allocation. CRN and CSN start on entry details, but the user can still switch
                // them to the allocation path, which handles them as payment-like entries.
                if (secINVType == "INV" || secINVType == "CSN" || secINVType == "CRN")
                {
                    chkShowEntryDetails.Checked = true;
                    chkShowAllocation.Checked = false;
                }
                else if (secINVType == "PYT" || secINVType == "PYC" || secINVType == "PAP")
                {
                    chkShowEntryDetails.Checked = false;
                    chkShowAllocation.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is not shown or logged; the user only sees this generic text with
                // the company name as caption.
                XtraMessageBox.Show("An error occurred while loading  details.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        #region Button click Event
        /// <summary>
        /// Runs the chosen view. The allocation box is tested first, so if both boxes were ticked
        /// allocation would win, although the check-box handlers keep at most one of them ticked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // These stay empty when ModuleType matches none of the listed modules, and the
                // queries then receive empty table names.
                string TransTableName = string.Empty, DetailTransTableName = string.Empty, mas_tblName = string.Empty, LinkTransTableName = string.Empty, masterAccount = string.Empty;

                // The message does not return from the method: execution goes on to close the
                // form, and with neither box ticked no branch below runs.
                if (!this.chkShowAllocation.Checked && !this.chkShowEntryDetails.Checked)
                {
                    XtraMessageBox.Show("Atleast one option should be selected.", GlobalVeriables.CompanyName);
                }

                // The option form closes before the chosen view opens as its own modal dialog. The
                // code below still reads this instance's check boxes and public fields.
                this.Close();
                this.Dispose();
                if (this.chkShowAllocation.Checked == true)
                {
                    // A plain invoice uses the invoice-side break-up query and grid builder.
                    // Payments and credit notes use the payment-side pair in the next branch.
                    if (secINVType == "INV")
                    {
                        // Purchase-side modules (PL, PO) use the purchase ledger tables and label
                        // the first grid column Supplier. Sales-side modules (SL, IN, SO) use the
                        // sales tables and the label Customer.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            TransTableName = "tblPLTranHeader";
                            DetailTransTableName = "tblPLInvoiceDetail";
                            LinkTransTableName = "tblPLInvPaytLink";
                            masterAccount = "Supplier";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            TransTableName = "tblTranHeader";
                            DetailTransTableName = "tblInvoiceDetail";
                            LinkTransTableName = "tblInvPaytLink";
                            masterAccount = "Customer";
                        }
                        BussinessLogic.SalesInvoiceEntry slEntryObj = new BussinessLogic.SalesInvoiceEntry();
                        string condition2 = string.Empty;
                        string invcondition = "";
                        // invcondition carries only the account filter and feeds the linked-entry
                        // query inside the grid builder. condition2 also gathers the period and
                        // year filters for the break-up query.
                        if (AccountCode != "" && AccountCode != null)
                        {
                            // Doubling single quotes keeps the code inside its SQL string literal,
                            // for example AB'1 becomes AB''1.
                            string safeAccountCode = AccountCode.Replace("'", "''");

                            // The >= and <= pair on the same value selects exactly that account
                            // code, for example " and (tblTranHeader.strCustCode >= 'C01') AND (
                            // tblTranHeader.strCustCode <= 'C01')".
                            invcondition = " and (" + TransTableName + ".strCustCode >= '" + safeAccountCode + "') AND ( " + TransTableName + ".strCustCode <= '" + safeAccountCode + "')";

                            condition2 = condition2 + " and (" + TransTableName + ".strCustCode >= '" + safeAccountCode + "') AND ( " + TransTableName + ".strCustCode <= '" + safeAccountCode + "')";

                        }

                        // A value that is neither "All" nor numeric makes Convert.ToInt32 throw,
                        // and the outer catch then shows the generic message. For example, Period
                        // " 3 " appends " and tblTranHeader.sngPeriod=3".
                        if ( Period.ToString().Trim() != "All")
                        {
                            condition2 = condition2 + " and " + TransTableName + ".sngPeriod=" + Convert.ToInt32(Period.ToString().Trim());
                        }
                        if ( Year.ToString().Trim() != "All")
                        {
                            condition2 = condition2 + " and " + TransTableName + ".intYearNo=" + Convert.ToInt32(Year.ToString().Trim());
                        }
                        // The break-up rows for this entry decide whether any grid is shown; the
                        // grid builder reads the journal number from their first row.
                        DataSet dsInvPaytLInk = slEntryObj.getInvBreakupLink(condition2, SLEntryNo, TransTableName, LinkTransTableName);
                        // The row count is checked before the grid builder runs, because that
                        // builder indexes Rows[0] without checking.
                        if (dsInvPaytLInk.Tables[0].Rows.Count > 0)
                        {
                            // The grid form receives the finished DataTable and is shown modally.
                            rptCustomActivityGrid objFrm = new rptCustomActivityGrid(setActivityINVGridColumns(dsInvPaytLInk, masterAccount, condition2, invcondition, TransTableName, LinkTransTableName));
                            objFrm.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);

                        }
                    }
                    else if (secINVType == "PYT" || secINVType == "PYC" || secINVType == "PAP" || secINVType == "CRN" || secINVType == "CSN")
                    {
                        // Same module-to-table mapping as the invoice branch; only the break-up
                        // query and the grid builder differ below.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            TransTableName = "tblPLTranHeader";
                            DetailTransTableName = "tblPLInvoiceDetail";
                            LinkTransTableName = "tblPLInvPaytLink";
                            masterAccount = "Supplier";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            TransTableName = "tblTranHeader";
                            DetailTransTableName = "tblInvoiceDetail";
                            LinkTransTableName = "tblInvPaytLink";
                            masterAccount = "Customer";
                        }
                        BussinessLogic.SalesInvoiceEntry slEntryObj = new BussinessLogic.SalesInvoiceEntry();
                        string condition2 = string.Empty;
                        string invcondition = "";
                        // Filters are built exactly as in the invoice branch, so both paths filter
                        // the same columns in the same way.
                        if (AccountCode != "" && AccountCode != null)
                        {
                            string safeAccountCode = AccountCode.Replace("'", "''");

                            invcondition = " and (" + TransTableName + ".strCustCode >= '" + safeAccountCode + "') AND ( " + TransTableName + ".strCustCode <= '" + safeAccountCode + "')";

                            condition2 = condition2 + " and (" + TransTableName + ".strCustCode >= '" + safeAccountCode + "') AND ( " + TransTableName + ".strCustCode <= '" + safeAccountCode + "')";

                        }

                        if ( Period.ToString().Trim() != "All")
                        {
                            condition2 = condition2 + " and " + TransTableName + ".sngPeriod=" + Convert.ToInt32(Period.ToString().Trim());
                        }
                        if ( Year.ToString().Trim() != "All")
                        {
                            condition2 = condition2 + " and " + TransTableName + ".intYearNo=" + Convert.ToInt32(Year.ToString().Trim());
                        }
                        // Payment-side break-up: the query and the grid builder used here are the
                        // payment variants of the ones in the invoice branch.
                        DataSet dsInvPaytLInk = slEntryObj.getInvPaytBreakupLink(condition2, SLEntryNo, TransTableName, LinkTransTableName);
                        if (dsInvPaytLInk.Tables[0].Rows.Count > 0)
                        {
                            // The static grid builder is called with the same arguments the
                            // invoice branch passes to its instance builder.
                            rptCustomActivityGrid objFrm = new rptCustomActivityGrid(setActivityGridColumns(dsInvPaytLInk, masterAccount, condition2, invcondition, TransTableName, LinkTransTableName));
                            objFrm.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);
                        }
                    }
                }
                else if (this.chkShowEntryDetails.Checked == true)
                {
                    // Entry details for invoices and credit notes open ZoomSLForm. Unlike the
                    // allocation path, this branch uses the order-processing header and detail
                    // tables.
                    if (secINVType == "INV" || secINVType == "CSN" || secINVType == "CRN")
                    {
                        BussinessLogic.SalesInvoiceEntry slEntryObj = new BussinessLogic.SalesInvoiceEntry();
                        // The link table is not set in this branch, and other modules leave the
                        // table names empty.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            TransTableName = "tblPOPHeaderTran";
                            DetailTransTableName = "tblPOPDetailTran";
                            masterAccount = "Supplier";
                         }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            TransTableName = "tblHeaderTran";
                            DetailTransTableName = "tblDetailTran";
                            masterAccount = "Customer";
                         }

                        // Inner join on strSOPDocNo, so a row is returned only when the document
                        // has both a header and at least one detail line. The document number has
                        // its quotes doubled, and null becomes an empty string.
                        string qry1 = ("Select * from " + TransTableName + " inner join " + DetailTransTableName + " on " + TransTableName + ".strSOPDocNo="+DetailTransTableName+".strSOPDocNo "
                                       + " where " + TransTableName + ".strSOPDocNo='" + (this.INVDocNo ?? "").Replace("'", "''") + "'");
                        // Runs directly through SqlHelper on the shared connection, not through
                        // the business-logic layer used elsewhere in this method.
                        DataSet dtChkSOP = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, qry1);

                        // The zoom form gets the document number only when matching header and
                        // detail rows exist; otherwise it is opened with an empty document number.
                        if (dtChkSOP.Tables[0].Rows.Count > 0)
                        {
                            ZoomSLForm objFrm = new ZoomSLForm(SLEntryNo, secINVType, journalNo, INVDocNo);
                        objFrm.ShowDialog();
                        }
                        else
                        {
                            ZoomSLForm objFrm = new ZoomSLForm(SLEntryNo, secINVType, journalNo,"");
                            objFrm.ShowDialog();
                        }
                    }
                    else if (secINVType == "PYT" || secINVType == "PYC" || secINVType == "PAP")
                    {
                        DataSet dsInvDetails = new DataSet();
                        DataSet dsInvOtherDetails = new DataSet();

                        BussinessLogic.SalesInvoiceEntry slEntryObj = new BussinessLogic.SalesInvoiceEntry();
                        BussinessLogic.StockProperties spObj = new StockProperties();
                        AddJournalEntry AJEntryObj = new AddJournalEntry();
                        POPProperties popObj = new POPProperties();

                        // Only the PL and SL modules load settings. For PO, IN or SO,
                        // dsModSettings stays null, and the else branch reports that nominal
                        // linking is not available.
                        DataSet dsModSettings = null;
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsModSettings = popObj.getPLSettings();
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            dsModSettings = spObj.getSLSettings();
                        }
                        // isForeignAcc is decided later, once both the host and the transaction
                        // currency are known.
                        bool isForeignAcc = false;
                        String currCode = string.Empty;
                        DataSet dsNL = null;
                        string hostCurrency = string.Empty, transCurrency = string.Empty;
                        // The journal view opens only when the module is linked to the nominal
                        // ledger: fIsLinkedWithNL must be present, non-blank and convert to true.
                        // A value Convert.ToBoolean cannot parse throws into the outer catch.
                        if (dsModSettings != null && dsModSettings.Tables[0].Rows.Count > 0
                            && dsModSettings.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString() != null && dsModSettings.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != ""
                            && Convert.ToBoolean(dsModSettings.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                        {
                            // The host currency is taken from the nominal ledger settings; it
                            // stays empty when no settings row exists or the code is blank.
                            dsNL = AJEntryObj.getNLSettings();
                            if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                            {
                                if (dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                                {
                                    hostCurrency = dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                }
                            }

                            AJEntryObj.getCurrancycode();
                            // The entry number is converted to decimal for getInvDetails, which
                            // fills both DataSets through out parameters; only dsInvDetails is
                            // read afterwards.
                            slEntryObj.getInvDetails(Convert.ToDecimal(SLEntryNo), out dsInvDetails, out dsInvOtherDetails);
                            // If the entry has no detail rows, nothing is shown and no message
                            // appears.
                            if (dsInvDetails.Tables[0].Rows.Count > 0)
                            {
                                transCurrency = dsInvDetails.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                                // Foreign only when both codes are known and differ. For example,
                                // host GBP and transaction EUR gives true, while an empty
                                // transaction code gives false.
                                if (hostCurrency != "" && transCurrency != "" && hostCurrency != transCurrency)
                                {
                                    isForeignAcc = true;
                                }
                                else
                                {
                                    isForeignAcc = false;
                                }
                                // The journal number comes from curNLJrnlNo on the entry's detail
                                // row, not from the journalNo field.
                                ZoomNLJournal objZoomNLJ = new ZoomNLJournal(Convert.ToDecimal(dsInvDetails.Tables[0].Rows[0]["curNLJrnlNo"]), SLEntryNo, "", secINVType);
                                // These are static fields on ZoomNLJournal, set after construction
                                // but before ShowDialog. They persist for later instances until
                                // they are set again.
                                ZoomNLJournal.isForeignAcc = isForeignAcc;
                                ZoomNLJournal.isFromPymtActivity = true;
                                objZoomNLJ.ShowDialog();
                            }
                        }
                        else
                        {
                            // Also reached for modules whose settings are not loaded above, not
                            // only when the link flag is false.
                            XtraMessageBox.Show("Nominal linking with the entry not available.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {


                // Exceptions from the queries, the parsing and the grid builders all end here with
                // the same text. Nothing is retried, and this form is already closed.
                XtraMessageBox.Show("An error occurred while loading  details.", GlobalVeriables.CompanyName);



            }
        }
        #endregion

        /// <summary>
        /// Builds the invoice allocation grid. Each row of dsInvPaytLInk becomes a header row
        /// followed by every linked allocation row, so with several header rows the same linked
        /// rows repeat under each one. The caller guarantees at least one row, because Rows[0]
        /// supplies the journal number for the lookups.
        /// </summary>
        private DataTable setActivityINVGridColumns(DataSet dsInvPaytLInk, string custName, string condition, string InvCondition, string tblName1, string tblName3)
        {
            try
            {
                SalesInvoiceEntry objSLEntry = new SalesInvoiceEntry();

                // The first column is named after the caller's label (Customer or Supplier), so
                // the grid heading follows the module.
                DataTable custtable = new DataTable();
                custtable.Columns.Add(custName, System.Type.GetType("System.String"));
                custtable.Columns.Add("Entry No.", System.Type.GetType("System.Int32"));
                custtable.Columns.Add("Date", System.Type.GetType("System.DateTime"));
                custtable.Columns.Add("Period", System.Type.GetType("System.String"));
                custtable.Columns.Add("Type", System.Type.GetType("System.String"));
                custtable.Columns.Add("Reference", System.Type.GetType("System.String"));
                custtable.Columns.Add("Description", System.Type.GetType("System.String"));
                custtable.Columns.Add("Net Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("VAT Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Total Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Allocated", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Outstanding", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Discount", System.Type.GetType("System.Decimal"));

                // The allocated total, the linked entries and the VAT lookup are all keyed on the
                // first break-up row's curSlJrnlNo. Convert.ToInt32 rounds any fraction to the
                // nearest integer, ties to even, before use.
                DataSet dsAllocateddt = objSLEntry.getActivityAllocatedINV(System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]));

                // The linked-entry lookup is filtered by the account condition only; the period
                // and year filter in condition is not applied here.
                DataSet dsAllocateddtdetls = objSLEntry.getInvLinkEntries(InvCondition, (decimal)System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]), tblName1, tblName3);
                // The invoice's VAT is the sum of its detail lines' VAT.
                DataSet dsbasicAdnvat = objSLEntry.getBAsicNVATForActivityPayt(System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]));
                // These three totals stay 0 when their lookup returns no row or a blank value; a
                // DBNull value converts to "" through ToString.
                decimal netAmt = 0;
                decimal allocated = 0;
                decimal vatAmt = 0;
                // All amounts are rounded to two places with ties away from zero, so 12.345
                // becomes 12.35 and -12.345 becomes -12.35.
                if (dsbasicAdnvat.Tables[0].Rows.Count > 0 && dsbasicAdnvat.Tables[0].Rows[0]["VAT_AMT"].ToString().Trim() != "")
                {
                    vatAmt = Math.Round(System.Convert.ToDecimal(dsbasicAdnvat.Tables[0].Rows[0]["VAT_AMT"]), 2, MidpointRounding.AwayFromZero);
                }

                // Net amount is taken from the first linked entry's curBasicPaytAmount only, not
                // summed over all linked entries.
                if (dsAllocateddtdetls.Tables[0].Rows.Count > 0)
                {
                    if (dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"].ToString().Trim() != null && dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"].ToString().Trim() != "")
                    {
                        netAmt = Math.Round(System.Convert.ToDecimal(dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // Allocated is the single AllocAmount value returned for the journal, rounded like
                // the other totals.
                if (dsAllocateddt.Tables[0].Rows.Count > 0)
                {
                    if (dsAllocateddt.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != null && dsAllocateddt.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != "")
                    {
                        allocated = Math.Round(Convert.ToDecimal(dsAllocateddt.Tables[0].Rows[0]["AllocAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // Header rows repeat the same Net, VAT and Allocated totals. Only the code, dates,
                // references and the total, outstanding and discount amounts come from each row.
                foreach (DataRow dr in dsInvPaytLInk.Tables[0].Rows)
                {
                    DataRow drw = custtable.NewRow();
                    drw[custName] = dr["strCustCode"].ToString().Trim();
                    // The header's entry number comes from the sort1 column, while linked rows use
                    // curSlJrnlNo.
                    drw["Entry No."] = System.Convert.ToInt32(dr["sort1"]);
                    // The short-date string is stored in a DateTime column, so it is converted
                    // back to a DateTime and the time of day is dropped.
                    drw["Date"] = Convert.ToDateTime(dr["datTranDate"]).ToShortDateString();
                    // Period is shown as period/year, for example "3/2" from sngPeriod 3 and
                    // intYearNo 2.
                    drw["Period"] = dr["sngPeriod"].ToString().Trim() + "/" + dr["intYearNo"].ToString().Trim();
                    drw["Type"] = dr["strSecondDocType"].ToString().Trim();
                    drw["Reference"] = dr["strFolioRef"];
                    drw["Description"] = dr["strFolioDesc"];
                    drw["Net Amount"] = netAmt;
                    drw["VAT Amount"] = vatAmt;
                    drw["Total Amount"] = Math.Round(Convert.ToDecimal(dr["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                    drw["Allocated"] = allocated;
                    drw["Outstanding"] = Math.Round(Convert.ToDecimal(dr["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                    drw["Discount"] = Math.Round(Convert.ToDecimal(dr["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);
                    custtable.Rows.Add(drw);

                    // Linked rows leave the account column, Net Amount and VAT Amount unset, which
                    // visually separates them from their header row.
                    foreach (DataRow dr2 in dsAllocateddtdetls.Tables[0].Rows)
                    {
                        DataRow drw1 = custtable.NewRow();
                        drw1["Entry No."] = System.Convert.ToInt32(dr2["curSlJrnlNo"]);
                        drw1["Date"] = Convert.ToDateTime(dr2["datTranDate"]).ToShortDateString();
                        drw1["Period"] = dr2["sngPeriod"].ToString().Trim() + "/" + dr2["intYearNo"].ToString().Trim();
                        drw1["Type"] = dr2["strSecondDocType"].ToString().Trim();
                        // Payment rows show the folio reference and description; any other type
                        // shows the voucher fields.
                        if (dr2["strSecondDocType"].ToString() == "PYT")
                        {
                            drw1["Reference"] = dr2["strFolioRef"];
                            drw1["Description"] = dr2["strFolioDesc"];

                        }
                        else
                        {
                            drw1["Reference"] = dr2["strVouchRef"];
                            drw1["Description"] = dr2["strVouchDesc"];

                        }
                        drw1["Total Amount"] = Math.Round(Convert.ToDecimal(dr2["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                        // For a linked row, Allocated is that row's own curAmount rather than the
                        // header-level total.
                        drw1["Allocated"] = Math.Round(Convert.ToDecimal(dr2["curAmount"]), 2, MidpointRounding.AwayFromZero);
                        drw1["Outstanding"] = Math.Round(Convert.ToDecimal(dr2["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                        drw1["Discount"] = Math.Round(Convert.ToDecimal(dr2["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);

                        custtable.Rows.Add(drw1);
                    }
                }
                // Marks every added row as Unchanged, so the grid receives a table with no pending
                // edits.
                custtable.AcceptChanges();
                return custtable;
            }
            catch (Exception ex)
            {
                // Rethrown to btnOK_Click, whose catch shows the generic message.
                throw ex;
            }
        }
        /// <summary>
        /// Payment-side counterpart of setActivityINVGridColumns: the grid columns and row layout
        /// are the same, but the allocated total and linked entries come from the payment queries.
        /// Each break-up row becomes a header row followed by every linked entry. Rows[0] must
        /// exist, because it supplies the journal number for all three lookups.
        /// </summary>
        internal static DataTable setActivityGridColumns(DataSet dsInvPaytLInk, string custName, string condition, string InvCondition, string tblName1, string tblName3)
        {
            try
            {
                SalesInvoiceEntry objSLEntry = new SalesInvoiceEntry();

                DataTable custtable = new DataTable();
                custtable.Columns.Add(custName, System.Type.GetType("System.String"));
                custtable.Columns.Add("Entry No.", System.Type.GetType("System.Int32"));
                custtable.Columns.Add("Date", System.Type.GetType("System.DateTime"));
                custtable.Columns.Add("Period", System.Type.GetType("System.String"));
                custtable.Columns.Add("Type", System.Type.GetType("System.String"));
                custtable.Columns.Add("Reference", System.Type.GetType("System.String"));
                custtable.Columns.Add("Description", System.Type.GetType("System.String"));
                custtable.Columns.Add("Net Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("VAT Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Total Amount", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Allocated", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Outstanding", System.Type.GetType("System.Decimal"));
                custtable.Columns.Add("Discount", System.Type.GetType("System.Decimal"));

                // VAT, the allocated total and the linked entries are all keyed on the first
                // break-up row's journal number, rounded to an integer by Convert.ToInt32.
                DataSet dsbasicAdnvat = objSLEntry.getBAsicNVATForActivityPayt((System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"])));
                DataSet dsAllocateddt = objSLEntry.getActivityAllocatedPayt(System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]));

                // Only the account condition reaches this query; the period and year filter passed
                // as condition is not used in this method.
                DataSet dsAllocateddtdetls = objSLEntry.getInvPaytLinkEntries(InvCondition, (decimal)System.Convert.ToInt32(dsInvPaytLInk.Tables[0].Rows[0]["curSlJrnlNo"]), tblName1, tblName3);
                decimal netAmt = 0;
                decimal allocated = 0;
                decimal vatAmt = 0;
                // The entry's VAT is the sum of its detail lines' VAT (none for a payment).
                if (dsbasicAdnvat.Tables[0].Rows.Count > 0 && dsbasicAdnvat.Tables[0].Rows[0]["VAT_AMT"].ToString().Trim() != "")
                {
                    vatAmt = Math.Round(System.Convert.ToDecimal(dsbasicAdnvat.Tables[0].Rows[0]["VAT_AMT"]), 2, MidpointRounding.AwayFromZero);
                }

                // Net amount comes from the first linked entry's curBasicPaytAmount, rounded to
                // two places with ties away from zero.
                if (dsAllocateddtdetls.Tables[0].Rows.Count > 0)
                {
                    if (dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"].ToString().Trim() != null && dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"].ToString().Trim() != "")
                    {
                        netAmt = Math.Round(System.Convert.ToDecimal(dsAllocateddtdetls.Tables[0].Rows[0]["curBasicPaytAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                }
                if (dsAllocateddt.Tables[0].Rows.Count > 0)
                {
                    if (dsAllocateddt.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != null && dsAllocateddt.Tables[0].Rows[0]["AllocAmount"].ToString().Trim() != "")
                    {
                        allocated = Math.Round(Convert.ToDecimal(dsAllocateddt.Tables[0].Rows[0]["AllocAmount"]), 2, MidpointRounding.AwayFromZero);
                    }
                 }

                // Every header row carries the same Net, VAT and Allocated values computed above;
                // the remaining columns come from the row itself.
                foreach (DataRow dr in dsInvPaytLInk.Tables[0].Rows)
                {
                    DataRow drw = custtable.NewRow();
                    drw[custName] = dr["strCustCode"].ToString().Trim();
                    drw["Entry No."] = System.Convert.ToInt32(dr["sort1"]);
                    drw["Date"] = Convert.ToDateTime(dr["datTranDate"]).ToShortDateString();
                    drw["Period"] = dr["sngPeriod"].ToString().Trim() + "/" + dr["intYearNo"].ToString().Trim();
                    drw["Type"] = dr["strSecondDocType"].ToString().Trim();
                    drw["Reference"] = dr["strFolioRef"];
                    drw["Description"] = dr["strFolioDesc"];
                    drw["Net Amount"] = netAmt;
                    drw["VAT Amount"] = vatAmt;
                    drw["Total Amount"] = Math.Round(Convert.ToDecimal(dr["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                    drw["Allocated"] = allocated;
                    drw["Outstanding"] = Math.Round(Convert.ToDecimal(dr["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                    drw["Discount"] = Math.Round(Convert.ToDecimal(dr["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);
                    custtable.Rows.Add(drw);

                    // Linked rows show their own entry number, dates, amounts and curAmount as
                    // Allocated, and leave the account, net and VAT columns empty.
                    foreach (DataRow dr2 in dsAllocateddtdetls.Tables[0].Rows)
                    {
                        DataRow drw1 = custtable.NewRow();
                        drw1["Entry No."] = System.Convert.ToInt32(dr2["curSlJrnlNo"]);
                        drw1["Date"] = Convert.ToDateTime(dr2["datTranDate"]).ToShortDateString();
                        drw1["Period"] = dr2["sngPeriod"].ToString().Trim() + "/" + dr2["intYearNo"].ToString().Trim();
                        drw1["Type"] = dr2["strSecondDocType"].ToString().Trim();
                        // Folio fields are shown for payment rows and voucher fields for all other
                        // types, as in the invoice builder.
                        if (dr2["strSecondDocType"].ToString() == "PYT")
                        {
                            drw1["Reference"] = dr2["strFolioRef"];
                            drw1["Description"] = dr2["strFolioDesc"];

                        }
                        else
                        {
                            drw1["Reference"] = dr2["strVouchRef"];
                            drw1["Description"] = dr2["strVouchDesc"];

                        }
                        drw1["Total Amount"] = Math.Round(Convert.ToDecimal(dr2["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                        drw1["Allocated"] = Math.Round(Convert.ToDecimal(dr2["curAmount"]), 2, MidpointRounding.AwayFromZero);
                        drw1["Outstanding"] = Math.Round(Convert.ToDecimal(dr2["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                        drw1["Discount"] = Math.Round(Convert.ToDecimal(dr2["curSettleDiscAmount"]), 2, MidpointRounding.AwayFromZero);

                        custtable.Rows.Add(drw1);
                    }
                }
                // Rows are accepted before the table is returned, so none are left in the Added
                // state.
                custtable.AcceptChanges();
                return custtable;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, where btnOK_Click's catch turns it into the generic
                // message.
                throw ex;
            }
        }
        /// <summary>
        /// Closes and disposes the form without opening any view.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region checked changed event for allocation checkbox
        /// <summary>
        /// Ticking allocation clears entry details. Unticking does not tick the other box, so both
        /// can end up clear, which is the case btnOK_Click warns about.
        /// </summary>
        private void chkShowAllocation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the other box raises its handler, but that handler acts only on true,
                // so the two handlers cannot loop.
                if (this.chkShowAllocation.Checked == true)
                {
                    this.chkShowEntryDetails.Checked = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region checked changed event for entry details checkbox
        /// <summary>
        /// Mirror of the allocation handler: ticking entry details clears allocation, and unticking
        /// leaves both clear.
        /// </summary>
        private void chkShowEntryDetails_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkShowEntryDetails.Checked == true)
                {
                    this.chkShowAllocation.Checked = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
       


        #endregion
    }
}
