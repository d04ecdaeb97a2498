/*
 * Lets the user pick a posting document for one bank statement line, then opens the matching entry
 * form pre-filled with that line's data. Load reads the line from public static fields (Debit,
 * Credit, Description, Date and the bank and account codes). It builds a customer-side list when
 * Debit is positive or a supplier-side list when Credit is positive. It then looks for an earlier
 * posting of the same narration in tblBankIntegration; on a hit it switches to automatic mode,
 * fills account, date and period, and preselects the document type. Next it checks
 * tblBankRuleDetails, and when a rule matches it calls btnSave_Click itself so the line is
 * dispatched with no user input. btnSave_Click sets GlobalVeriables and static flags on the target
 * form class, shows that form, clears the flags, restores the module type and form name captured
 * in Load, and closes this form.
 */
using System;
using System.Linq;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PopBankReconcilePosting :XtraForm
    {
        /// <summary>
        /// Only builds the controls. All data setup happens in Load, which reads the static fields
        /// at the bottom of the class, so those must hold the statement line's values before the
        /// form is shown.
        /// </summary>
        public PopBankReconcilePosting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Module type captured in Load and written back to GlobalVeriables.ModuleType at the end
        /// of btnSave_Click, and in its catch, because each dispatch branch overwrites the global.
        /// </summary>
        public string OldModuleType = string.Empty;
        /// <summary>
        /// The initializer reads the form name when the object is constructed; Load reads it again,
        /// and btnSave_Click restores GlobalVeriables.FormName from it after dispatching.
        /// </summary>
        public string oldFormName = GlobalVeriables .FormName ;

        /// <summary>
        /// Journal and document numbers copied from the matched tblBankIntegration row. They decide
        /// which header table Load searches, and btnSave_Click forwards them as the invoice,
        /// journal or document number in automatic mode.
        /// </summary>
        public string curSLJrnlNo ="";
        public string curNLJrnlNo ="";
        public string strSOPDocNo ="";
        public string strSecDocType ="";
        /// <summary>
        /// Ledger of the matched posting (SO, SL, PO, PL or NL), set in Load. setPeriod uses it to
        /// pick the options table when no period mapping rows exist; it stays empty when no
        /// integration match is found.
        /// </summary>
        public string ModuleType ="";

        /// <summary>
        /// Transaction type read from a matching bank rule. btnSave_Click selects it in cmbPostDoc,
        /// so it only dispatches when it equals one of the item texts built in Load.
        /// </summary>
        public string DirectTranName ="";
        public string DirectAccountCode = "";

        /// <summary>
        /// When not empty, the rule lookups in Load compare rule text with this value instead of
        /// with Description.
        /// </summary>
        public string DescriptionMatch = "";

        public string TranType = "";
        /// <summary>
        /// Set in Load from the flag columns of the matched tblBankIntegration row.
        /// </summary>
        public bool isCashINVEntry = false;
        public bool isPYTEntry = false;
        public bool isBankEntry = false;
        /// <summary>
        /// Copy of the header rows found for the matched posting, taken before ds is reused for the
        /// next query. btnSave_Click reads strFolioRef from its first row, but only when the copied
        /// table has that column and the value is not empty.
        /// </summary>
        public DataSet dsEntryData;

        /// <summary>
        /// True only while Load is dispatching on a matched bank rule. It makes btnSave_Click take
        /// the rule's DirectTranName instead of the user's choice; Load resets it afterwards.
        /// </summary>
        public bool isDirectSave = false;

        /// <summary>
        /// Full grid query built by LoadPODocList or LoadSODocList; kept together with the filter
        /// and result tables below.
        /// </summary>
        public string gridQuery = string.Empty;

        public string DocPrifix = string.Empty;

        /// <summary>
        /// WHERE fragment built by the document list loaders and handed to the POP or SOP entry
        /// form as ParentGridQuery.
        /// </summary>
        public string filterCondition = "";

        public DataSet dsDocList;

        public int curLayoutCode = 0;

        /// <summary>
        /// Copy of the open document list for the chosen cash document type, passed to the entry
        /// form as dtDocumentList.
        /// </summary>
        public DataTable dtDocumentList1;


        /// <summary>
        /// Builds the choice list, then tries three levels of automation in order: an earlier
        /// posting of the same narration (automatic mode), then a bank rule (immediate dispatch
        /// through btnSave_Click), else the user chooses by hand. Any exception is rethrown to the
        /// caller.
        /// </summary>
        private void PopBankReconcilePosting_Load(object sender, EventArgs e)
        {
            try
            {
                string strSql = "";
                DataSet ds = null;
                // Cleared first so a manual Save always honours the user's combo choice; only a
                // rule match below sets it.
                isDirectSave = false;
                // Drops the supplier items the designer put in the list. If neither Debit nor
                // Credit is positive, nothing is added back and the list stays empty.
                cmbPostDoc.Properties .Items .Clear ();

                // Snapshot of the globals before any dispatch changes them, so btnSave_Click can
                // put them back.
                OldModuleType = GlobalVeriables .ModuleType;
                oldFormName = GlobalVeriables.FormName;

                strSql = "";
                ds = null;

                // Debit is tested before Credit, so a line with both positive gets the customer
                // list. A positive Debit is a money-in line, answered by receipts, refunds or
                // customer cash invoices.
                if (Debit > 0)
                {
                    cmbPostDoc.Properties.Items.Clear();
                    cmbPostDoc.Properties.Items.Add("Customer Receipts");
                    cmbPostDoc.Properties.Items.Add("Refunds, Write-off and Adjustments");
                    cmbPostDoc.Properties.Items.Add("Customer Cash Invoice");

                    // Each named cash-sale document type (strDocType CSN) becomes an extra item
                    // prefixed with "SOP ". btnSave_Click rebuilds the same text to find the
                    // chosen layout, so the two prefixes must stay alike.
                    strSql = "Select * from tblDocMaster where strDocType ='CSN'";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow ren in ds.Tables[0].Rows)
                        {
                            if (ren["strDocName"].ToString() != "")
                            {
                                cmbPostDoc.Properties.Items.Add("SOP " + ren["strDocName"].ToString());
                            }
                        }
                    }

                    // Bank Receipts is added last on purpose: the NL branches below preselect the
                    // last item, Count - 1, to reach it.
                    cmbPostDoc.Properties.Items.Add("Bank Receipts");

                    // Default choice, used when no earlier posting preselects another item.
                    cmbPostDoc.Text = "Customer Receipts";
                }
                else if (Credit > 0)
                {
                    // Supplier-side list for money-out lines, in the same order as the customer
                    // list, so the fixed indices used below mean the same roles: 0 payment, 1
                    // refunds, 2 cash invoice.
                    cmbPostDoc.Properties.Items.Clear();
                    cmbPostDoc.Properties.Items.Add("Supplier Payment");
                    cmbPostDoc.Properties.Items.Add("Refunds, Write-off and Adjustments");
                    cmbPostDoc.Properties.Items.Add("Supplier Cash Invoice");

                    strSql = "Select * from tblPOPDocMaster where strDocType ='CSN'";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow ren in ds.Tables[0].Rows)
                        {
                            if (ren["strDocName"].ToString() != "")
                            {
                                cmbPostDoc.Properties.Items.Add("POP " + ren["strDocName"].ToString());
                            }
                        }
                    }

                    // Added last for the same reason as Bank Receipts: NL matches select Count -
                    // 1.
                    cmbPostDoc.Properties.Items.Add("Bank Payments");
                    cmbPostDoc.Text = "Supplier Payment";
                }


                // Exact narration match against earlier postings, newest first, so row 0 below is
                // the most recent one. SqlText doubles any quote in the narration before it is put
                // in the literal.
                strSql = "select * from tblBankIntegration where strBankNarration = '" + SqlText(Description) + "'  order by datModifiedOn desc";
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    // Fallback when there is no exact match and the narration is longer than five
                    // characters: match on the first five characters anywhere in the stored
                    // narration, plus the same amount on the same side. Shorter narrations get no
                    // fallback.
                    if (Description != "" && Description.Length > 5)
                    {
                        if (Debit > 0)
                        {
                            // Example: Description "ACME LTD PAYMENT" and Debit 250.00 give
                            // strBankNarration like '%ACME %' and curActualDr = 250.00.
                            strSql = "select * from tblBankIntegration where strBankNarration like '%" + SqlText(Description.Substring(0,5)) + "%' and curActualDr = " + Debit.ToString() + "  order by datModifiedOn desc";
                        }
                        else if (Credit > 0)
                        {
                            strSql = "select * from tblBankIntegration where strBankNarration like '%" + SqlText(Description.Substring(0, 5)) + "%' and curActualCr = " + Credit.ToString() + "  order by datModifiedOn desc";
                        }

                        // If neither Debit nor Credit is positive, strSql still holds the
                        // exact-narration query from above, and that query is simply run again.
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }
                }

                // A match switches the form to automatic mode: the user can still untick the box,
                // but the document type is locked and the account, date and period boxes are
                // shown.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    chkUseAutomatic.Enabled = true;
                    lblAutomatic.Enabled = true;

                    // Setting Checked here raises chkUseAutomatic_CheckedChanged, which applies
                    // the same visibility; the lines after it set it again directly.
                    chkUseAutomatic.Checked = true;
                    cmbPostDoc.Enabled = false;
                    txtAccount.Visible = true;
                    lblAcount.Visible = true;
                    txtPeriod.Visible = true;
                    lblPeriod.Visible = true;
                    datDate.Visible = true;
                    lblDate.Visible = true;

                    // Only the first (newest) row is used. These numbers pick which ledger's
                    // header table is searched next: SOP document first, then SL journal, then NL
                    // journal.
                    curSLJrnlNo = ds.Tables[0].Rows[0]["curSLJrnlNo"].ToString();
                    curNLJrnlNo = ds.Tables[0].Rows[0]["curNlJrnlNo"].ToString();
                    strSOPDocNo = ds.Tables[0].Rows[0]["strSopDocNo"].ToString();

                    // Convert.ToBoolean throws on a DBNull value, and Load would rethrow that.
                    isCashINVEntry = Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsCashInvoiceEntry"]);
                    isPYTEntry = Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsBankEntry"]);
                    isBankEntry = Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsPaymentEntry"]);

                    // For money in, the order is: a SOP document number, then a non-zero SL
                    // journal, then an NL journal. Each step falls back to the next one when its
                    // header row is missing. When nothing is found at the end, the form returns to
                    // manual mode.
                    if (Debit > 0)
                    {
                        if (strSOPDocNo != "")
                        {
                            ModuleType = "SO";
                            // Looks up the sales document header; strInvAccCode becomes the
                            // account shown in txtAccount.
                            strSql = "select * from tblHeaderTran where strSopDocNo = '" + SqlText(strSOPDocNo) + "' ";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = ds.Tables[0].Rows[0]["strInvAccCode"].ToString();
                                // The statement date goes into datDate before setPeriod runs,
                                // because setPeriod parses datDate.Text to find the period. A Date
                                // value that cannot be parsed makes Convert.ToDateTime throw
                                // there, and Load rethrows it.
                                datDate.Text = Date;
                                setPeriod();

                                // Copied before ds is overwritten by the document master lookup
                                // just below.
                                dsEntryData = ds.Copy();

                                // The first three characters of the document number are taken as
                                // its prefix and matched against strDocPrefix. A number shorter
                                // than three characters makes Substring throw, which Load
                                // rethrows.
                                strSecDocType = strSOPDocNo.Substring(0, 3);
                                strSql = "select * from tblDocMaster where strDocPrefix = '" + SqlText(strSecDocType) + "'";
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    string sODoc = "SOP " + ds.Tables[0].Rows[0]["strDocName"].ToString();

                                    // Every item is compared, so with two equal texts the last one
                                    // wins. With no match the selection stays on Customer
                                    // Receipts, set when the list was built.
                                    for (int j = 0; j < cmbPostDoc.Properties.Items.Count; j++)
                                    {
                                        if (cmbPostDoc.Properties.Items[j].ToString() == sODoc)
                                        {
                                            cmbPostDoc.SelectedIndex = j;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A SOP document number whose header is gone falls back to the SL
                                // journal recorded for the same posting.
                                ModuleType = "SL";
                                strSql = "select * from tblTranHeader where curSLJrnlNo = '" + SqlText(curSLJrnlNo) + "'";
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                                    datDate.Text = Date;
                                    setPeriod();

                                    // An empty strSecondDocType leaves strSecDocType as it was,
                                    // normally empty, which falls through to the cash invoice
                                    // index below.
                                    if (ds.Tables[0].Rows[0]["strSecondDocType"].ToString() != "")
                                    {
                                        strSecDocType = ds.Tables[0].Rows[0]["strSecondDocType"].ToString();
                                    }

                                    // The indices follow the list order built above: 0 Customer
                                    // Receipts, 1 Refunds, Write-off and Adjustments, 2 Customer
                                    // Cash Invoice. PYT maps to 0, PAP or PAN to 1, and any other
                                    // type, or none, to 2. Reordering the list changes what gets
                                    // preselected.
                                    if (strSecDocType == "PYT" || strSecDocType == "PAP" || strSecDocType == "PAN")
                                    {
                                        if (strSecDocType == "PYT")
                                        {
                                            cmbPostDoc.SelectedIndex = 0;
                                        }
                                        else if (strSecDocType == "PAP" || strSecDocType == "PAN")
                                        {
                                            cmbPostDoc.SelectedIndex = 1;
                                        }
                                    }
                                    else
                                    {
                                        cmbPostDoc.SelectedIndex = 2;
                                    }

                                    dsEntryData = ds.Copy();
                                }
                                else
                                {
                                    // Last fallback to the nominal journal. curNLJrnlNo is placed
                                    // into the SQL without quotes, so it has to be numeric text.
                                    ModuleType = "NL";
                                    strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        // NL postings carry no customer account, so the account
                                        // box is hidden, while date and period stay visible.
                                        txtAccount.Text = "";
                                        txtAccount.Visible = false;
                                        lblAcount.Visible = false;
                                        datDate.Text = Date;
                                        setPeriod();

                                        if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                        {
                                            strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                        }

                                        // Preselects Bank Receipts, the last item, for a nominal
                                        // bank entry.
                                        cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                        dsEntryData = ds.Copy();
                                    }
                                    else
                                    {
                                        // No header found on any ledger: back to manual mode with
                                        // the combo enabled and the extra inputs hidden. Setting
                                        // Checked to false raises the handler, which hides the
                                        // same controls.
                                        chkUseAutomatic.Enabled = false;
                                        lblAutomatic.Enabled = false;

                                        chkUseAutomatic.Checked = false;
                                        cmbPostDoc.Enabled = true;
                                        txtAccount.Visible = false;
                                        lblAcount.Visible = false;
                                        txtPeriod.Visible = false;
                                        lblPeriod.Visible = false;
                                        datDate.Visible = false;
                                        lblDate.Visible = false;
                                    }
                                }
                            }
                        }
                        else if (curSLJrnlNo != "" && Convert.ToDecimal(curSLJrnlNo) != 0)
                        {
                            // Reached only when there is no SOP document number. The journal must
                            // be numeric text: Convert.ToDecimal throws otherwise, and a value of
                            // zero skips to the NL branch. This repeats the SL lookup and index
                            // mapping used in the SOP fallback above.
                            ModuleType = "SL";
                            strSql = "select * from tblTranHeader where curSLJrnlNo = '" + SqlText(curSLJrnlNo) + "'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                                datDate.Text = Date;
                                setPeriod();

                                if (ds.Tables[0].Rows[0]["strSecondDocType"].ToString() != "")
                                {
                                    strSecDocType = ds.Tables[0].Rows[0]["strSecondDocType"].ToString();
                                }

                                if (strSecDocType == "PYT" || strSecDocType == "PAP" || strSecDocType == "PAN")
                                {
                                    if (strSecDocType == "PYT")
                                    {
                                        cmbPostDoc.SelectedIndex = 0;
                                    }
                                    else if (strSecDocType == "PAP" || strSecDocType == "PAN")
                                    {
                                        cmbPostDoc.SelectedIndex = 1;
                                    }
                                }
                                else
                                {
                                    cmbPostDoc.SelectedIndex = 2;
                                }

                                dsEntryData = ds.Copy();
                            }
                            else
                            {
                                ModuleType = "NL";
                                strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    txtAccount.Text = "";
                                    txtAccount.Visible = false;
                                    lblAcount.Visible = false;
                                    datDate.Text = Date;
                                    setPeriod();

                                    if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                    {
                                        strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                    }

                                    cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                    dsEntryData = ds.Copy();
                                }
                                else
                                {
                                    chkUseAutomatic.Enabled = false;
                                    lblAutomatic.Enabled = false;

                                    chkUseAutomatic.Checked = false;
                                    cmbPostDoc.Enabled = true;
                                    txtAccount.Visible = false;
                                    lblAcount.Visible = false;
                                    txtPeriod.Visible = false;
                                    lblPeriod.Visible = false;
                                    datDate.Visible = false;
                                    lblDate.Visible = false;
                                }
                            }
                        }
                        else if (curNLJrnlNo != "")
                        {
                            // Nominal journal only. On the money-in side there is no further else,
                            // so if all three numbers are empty, automatic mode stays on with
                            // nothing filled: datDate still holds the null set by the designer and
                            // txtPeriod stays empty.
                            ModuleType = "NL";
                            strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = "";
                                txtAccount.Visible = false;
                                lblAcount.Visible = false;
                                datDate.Text = Date;
                                setPeriod();

                                if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                {
                                    strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                }

                                cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                dsEntryData = ds.Copy();
                            }
                            else
                            {
                                chkUseAutomatic.Enabled = false;
                                lblAutomatic.Enabled = false;

                                chkUseAutomatic.Checked = false;
                                cmbPostDoc.Enabled = true;
                                txtAccount.Visible = false;
                                lblAcount.Visible = false;
                                txtPeriod.Visible = false;
                                lblPeriod.Visible = false;
                                datDate.Visible = false;
                                lblDate.Visible = false;
                            }
                        }
                    }
                    else if (Credit > 0)
                    {
                        // Money-out side: the same decision order, but against the purchase tables
                        // (tblPOPHeaderTran, tblPOPDocMaster, tblPLTranHeader) and the supplier
                        // list.
                        if (strSOPDocNo != "")
                        {
                            // POP document: strInvAccCode gives the supplier account, and the
                            // first three characters select the document type by prefix.
                            ModuleType = "PO";
                            strSql = "select * from tblPOPHeaderTran where strSopDocNo = '" + SqlText(strSOPDocNo) + "' ";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = ds.Tables[0].Rows[0]["strInvAccCode"].ToString();
                                datDate.Text = Date;
                                setPeriod();

                                dsEntryData = ds.Copy();

                                // Same three-character prefix rule as on the sales side; a shorter
                                // number throws.
                                strSecDocType = strSOPDocNo.Substring(0, 3);
                                strSql = "select * from tblPOPDocMaster where strDocPrefix = '" + SqlText(strSecDocType) + "'";
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    string popDoc = "POP " + ds.Tables[0].Rows[0]["strDocName"].ToString();
                                    // Selects the "POP " item for this document type. With no
                                    // matching item, Supplier Payment stays selected.
                                    for (int j = 0; j < cmbPostDoc.Properties.Items.Count; j++)
                                    {
                                        if (cmbPostDoc.Properties.Items[j].ToString() == popDoc)
                                        {
                                            cmbPostDoc.SelectedIndex = j;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Purchase-ledger fallback; note that it still filters on the
                                // curSLJrnlNo column, here of tblPLTranHeader.
                                ModuleType = "PL";
                                strSql = "select * from tblPLTranHeader where curSLJrnlNo = '" + SqlText(curSLJrnlNo) + "'";
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                                    datDate.Text = Date;
                                    setPeriod();

                                    if (ds.Tables[0].Rows[0]["strSecondDocType"].ToString() != "")
                                    {
                                        strSecDocType = ds.Tables[0].Rows[0]["strSecondDocType"].ToString();
                                    }

                                    // The same index mapping on the supplier list: 0 Supplier
                                    // Payment, 1 Refunds, Write-off and Adjustments, 2 Supplier
                                    // Cash Invoice.
                                    if (strSecDocType == "PYT" || strSecDocType == "PAP" || strSecDocType == "PAN")
                                    {
                                        if (strSecDocType == "PYT")
                                        {
                                            cmbPostDoc.SelectedIndex = 0;
                                        }
                                        else if (strSecDocType == "PAP" || strSecDocType == "PAN")
                                        {
                                            cmbPostDoc.SelectedIndex = 1;
                                        }
                                    }
                                    else
                                    {
                                        cmbPostDoc.SelectedIndex = 2;
                                    }

                                    dsEntryData = ds.Copy();
                                }
                                else
                                {
                                    // Nominal fallback on the money-out side; the last item here
                                    // is Bank Payments.
                                    ModuleType = "NL";
                                    strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                    {
                                        txtAccount.Text = "";
                                        txtAccount.Visible = false;
                                        lblAcount.Visible = false;
                                        datDate.Text = Date;
                                        setPeriod();

                                        if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                        {
                                            strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                        }

                                        cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                        dsEntryData = ds.Copy();
                                    }
                                    else
                                    {
                                        chkUseAutomatic.Enabled = false;
                                        lblAutomatic.Enabled = false;

                                        chkUseAutomatic.Checked = false;
                                        cmbPostDoc.Enabled = true;
                                        txtAccount.Visible = false;
                                        lblAcount.Visible = false;
                                        txtPeriod.Visible = false;
                                        lblPeriod.Visible = false;
                                        datDate.Visible = false;
                                        lblDate.Visible = false;
                                    }
                                }
                            }
                        }
                        else if (curSLJrnlNo != "" && Convert.ToDecimal(curSLJrnlNo) != 0)
                        {
                            // Runs when there is no POP document and the SL journal number is
                            // numeric and non-zero, as on the money-in side.
                            ModuleType = "PL";
                            strSql = "select * from tblPLTranHeader where curSLJrnlNo = '" + SqlText(curSLJrnlNo) + "'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                                datDate.Text = Date;
                                setPeriod();

                                if (ds.Tables[0].Rows[0]["strSecondDocType"].ToString() != "")
                                {
                                    strSecDocType = ds.Tables[0].Rows[0]["strSecondDocType"].ToString();
                                }

                                if (strSecDocType == "PYT" || strSecDocType == "PAP" || strSecDocType == "PAN")
                                {
                                    if (strSecDocType == "PYT")
                                    {
                                        cmbPostDoc.SelectedIndex = 0;
                                    }
                                    else if (strSecDocType == "PAP" || strSecDocType == "PAN")
                                    {
                                        cmbPostDoc.SelectedIndex = 1;
                                    }
                                }
                                else
                                {
                                    cmbPostDoc.SelectedIndex = 2;
                                }

                                dsEntryData = ds.Copy();
                            }
                            else
                            {
                                ModuleType = "NL";
                                strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                {
                                    txtAccount.Text = "";
                                    txtAccount.Visible = false;
                                    lblAcount.Visible = false;
                                    datDate.Text = Date;
                                    setPeriod();

                                    if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                    {
                                        strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                    }

                                    cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                    dsEntryData = ds.Copy();
                                }
                                else
                                {
                                    chkUseAutomatic.Enabled = false;
                                    lblAutomatic.Enabled = false;

                                    chkUseAutomatic.Checked = false;
                                    cmbPostDoc.Enabled = true;
                                    txtAccount.Visible = false;
                                    lblAcount.Visible = false;
                                    txtPeriod.Visible = false;
                                    lblPeriod.Visible = false;
                                    datDate.Visible = false;
                                    lblDate.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // Unlike the money-in side, this side has a final branch: the query
                            // runs only when curNLJrnlNo is not empty. Otherwise ds is null and
                            // the form drops to manual mode.
                            ModuleType = "NL";
                            strSql = "select * from tblJournalDescHead where curNlJrnlNo = " + curNLJrnlNo;
                            ds = curNLJrnlNo != "" ? SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql) : null;
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                txtAccount.Text = "";
                                txtAccount.Visible = false;
                                lblAcount.Visible = false;
                                datDate.Text = Date;
                                setPeriod();

                                if (ds.Tables[0].Rows[0]["strTranFrom"].ToString() != "")
                                {
                                    strSecDocType = ds.Tables[0].Rows[0]["strTranFrom"].ToString();
                                }

                                cmbPostDoc.SelectedIndex = cmbPostDoc.Properties.Items.Count - 1;

                                dsEntryData = ds.Copy();
                            }
                            else
                            {
                                chkUseAutomatic.Enabled = false;
                                lblAutomatic.Enabled = false;

                                chkUseAutomatic.Checked = false;
                                cmbPostDoc.Enabled = true;
                                txtAccount.Visible = false;
                                lblAcount.Visible = false;
                                txtPeriod.Visible = false;
                                lblPeriod.Visible = false;
                                datDate.Visible = false;
                                lblDate.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // No earlier posting of this narration: manual mode. The user must pick the
                    // document type and no account, date or period is forwarded.
                    chkUseAutomatic.Enabled = false;
                    lblAutomatic.Enabled = false;

                    chkUseAutomatic.Checked = false;
                    cmbPostDoc.Enabled = true;
                    txtAccount.Visible = false;
                    lblAcount.Visible = false;
                    txtPeriod.Visible = false;
                    lblPeriod.Visible = false;
                    datDate.Visible = false;
                    lblDate.Visible = false;
                }

                // Bank rules are checked after the integration lookup, so a rule match dispatches
                // with whatever automatic state was set up above. DescriptionMatch, when given,
                // replaces Description as the text compared.
                if(DescriptionMatch != "" && DescriptionMatch != null)
                {
                    if (Debit > 0)
                    {
                        // "Is the same as" rules need rule text exactly equal to DescriptionMatch;
                        // the money-side condition in the SQL is commented out, so debit and
                        // credit lines run the same query.
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and /*strMoney ='Debit' and*/ strDescContain = 'Is the same as' and strDescText = '" + SqlText(DescriptionMatch) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }
                    else if (Credit > 0)
                    {
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and /*strMoney ='Credit'and*/ strDescContain = 'Is the same as' and strDescText = '" + SqlText(DescriptionMatch) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }
                    else
                    {
                        // With neither amount positive, any rule whose text equals
                        // DescriptionMatch counts, whatever its match kind.
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescText = '" + SqlText(DescriptionMatch) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }

                    // Only the first matching rule is used. Its strTranType must equal one of the
                    // combo item texts to select anything in btnSave_Click.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        isDirectSave = true;
                        DirectTranName = ds.Tables[0].Rows[0]["strTranType"].ToString();
                        // Dispatches at once from inside Load. btnSave_Click opens the target form
                        // and then closes and disposes this one.
                        btnSave_Click(sender, e); 
                    }
                    else
                    {
                        if (Debit > 0)
                        {
                            // For debit or credit lines, the "Contains" rule text must still equal
                            // DescriptionMatch exactly; a LIKE pattern is used only when neither
                            // amount is positive.
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' /*and strMoney ='Debit'*/ and strDescContain = 'Contains' and strDescText = '" + SqlText(DescriptionMatch) + "'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }
                        else if (Credit > 0)
                        {
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' /*and strMoney ='Credit'*/ and strDescContain = 'Contains' and strDescText = '" + SqlText(DescriptionMatch) + "'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }
                        else
                        {
                            // Example: DescriptionMatch "ACME" matches rule text "ACME LTD"
                            // through like '%ACME%'.
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescContain = 'Contains' and strDescText like '%" + SqlText(DescriptionMatch) + "%'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }

                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            isDirectSave = true;
                            DirectTranName = ds.Tables[0].Rows[0]["strTranType"].ToString();
                            // Only this rule path replaces the static selectedBankCode with the
                            // rule's strCustAccount before dispatching. The new value then stays
                            // in the static field for later uses of the form.
                            selectedBankCode = ds.Tables[0].Rows[0]["strCustAccount"].ToString();
                            btnSave_Click(sender, e);
                        }
                    }
                }
                else 
                {
                    // Without DescriptionMatch, rules are matched against the raw statement
                    // Description, first "In Exactly" by equality. The debit and credit queries
                    // here are the same.
                    if (Debit > 0)
                    {
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description'  and strDescContain = 'In Exactly' and strDescText = '" + SqlText(Description) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }
                    else if (Credit > 0)
                    {
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescContain = 'In Exactly' and strDescText = '" + SqlText(Description) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }
                    else
                    {
                        strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescText = '" + SqlText(Description) + "'";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    }

                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        isDirectSave = true;
                        DirectTranName = ds.Tables[0].Rows[0]["strTranType"].ToString();
                        btnSave_Click(sender, e);
                    }
                    else
                    {
                        if (Debit > 0)
                        {
                            // The pattern is built from Description, so the rule text has to
                            // contain the whole description. Example: Description "ACME" matches
                            // rule text "ACME LTD", but Description "ACME LTD PAY" does not match
                            // rule text "ACME".
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description'  and strDescContain = 'Contain' and strDescText like '%" + SqlText(Description) + "%'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }
                        else if (Credit > 0)
                        {
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescContain = 'Contain' and strDescText like '%" + SqlText(Description) + "%'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }
                        else
                        {
                            strSql = "Select * from tblBankRuleDetails where strDescription = 'Description' and strDescContain = 'Contain' and strDescText like '%" + SqlText(Description) + "%'";
                            ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        }

                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            isDirectSave = true;
                            DirectTranName = ds.Tables[0].Rows[0]["strTranType"].ToString();
                            btnSave_Click(sender, e); 
                        }
                    }
                }

                // Reset so that a later manual Save uses the user's combo choice.
                isDirectSave = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Dispatches the statement line to the entry form for the chosen document type. Credit is
        /// checked first for purchases, then Debit for sales; with neither positive nothing is
        /// opened and the form just closes. The entry form gets the bank account, amount, date,
        /// description and a guessed account, and in automatic mode the values from the account,
        /// date and period boxes and the matched journal or document number.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                
                // SelectedItem is typed as object, so this compares it with a string literal
                // through object inequality.
                if (cmbPostDoc.SelectedItem != "")
                {
                    #region POP
                    if (Credit > 0)
                    {
                        string sDesc = "";

                        // The first word of the narration is used as a supplier name prefix.
                        // Example: "ACME LTD PAYMENT" gives "ACME". A narration that begins with a
                        // space gives an empty prefix.
                        if (Description.Contains(" "))
                        {
                            sDesc = Description.Substring(0, Description.IndexOf(' '));
                        }
                        else
                        {
                            sDesc = Description;
                        }
                        string sDocCode = "";

                        // In a rule dispatch, the rule's transaction type replaces whatever the
                        // combo held, so the branch below follows the rule.
                        if (isDirectSave == true)
                        {
                            cmbPostDoc.SelectedItem = DirectTranName;
                        }

                        // The first supplier whose name starts with the prefix supplies sDocCode.
                        // With an empty prefix the pattern is just '%', which matches every name.
                        // With no match sDocCode stays empty.
                        string strDocSql = "Select * from tblPLCustomerMaster where strCustName like '" + SqlText(sDesc.ToString()) + "%'";
                        DataSet dsDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDocSql);
                        if (sDocCode == "" && dsDesc != null && dsDesc.Tables[0].Rows.Count > 0 && dsDesc.Tables[0].Rows[0]["strCustCode"].ToString() != null && dsDesc.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            sDocCode = dsDesc.Tables[0].Rows[0]["strCustCode"].ToString();
                        }

                        // Import mode needs an account code: Bank Payments falls back to the
                        // static bank code when no supplier matched, while every other document
                        // type always uses selectedCustAc instead of the name match.
                        if (isImport == true)
                        {
                            if (((string)cmbPostDoc.SelectedItem) == "Bank Payments")
                            {
                                if (sDocCode == "" || sDocCode == null)
                                {
                                    sDocCode = selectedBankCode;
                                }
                            }
                            else
                            {
                                sDocCode = selectedCustAc;
                            }

                            // Leaves before any global or static flag is changed: nothing is
                            // opened and this form stays open.
                            if (sDocCode == "" || sDocCode == null)
                            {
                                return;
                            }
                        }

                        // Supplier payment: PaymentsMadeRecevieFrom is set up through its static
                        // mode fields (FormshowName, formName, isFromBankReconcile) and its
                        // instance fields carrying the bank data.
                        if (cmbPostDoc.SelectedItem.ToString() == "Supplier Payment")
                        {
                            // These globals are changed for the target form and are restored from
                            // OldModuleType and oldFormName at the end of this method.
                            GlobalVeriables.ModuleType = "PL";
                            GlobalVeriables.BankTranType = "Supplier Payment";
                            PaymentsMadeRecevieFrom PMR = new PaymentsMadeRecevieFrom();
                            PaymentsMadeRecevieFrom.FormshowName = "Supplier Payments";
                            PMR.bankAccount = selectedBankCode;
                            PaymentsMadeRecevieFrom.isFromBankReconcile = true;
                            PaymentsMadeRecevieFrom.formName = "Payments";
                            PMR.CustNameFromBank = sDocCode;
                            PMR.DatefromBank = Date;
                            PMR.PayAmtFromBank = Credit.ToString();
                            PMR.DescriptionFromBank = Description;

                            // Automatic mode replaces the guessed account and the statement date
                            // with the values in the account, date and period boxes, so what the
                            // user sees is what gets posted.
                            if (chkUseAutomatic.Checked)
                            {
                                if (isImport == true)
                                {
                                    // In import mode the account box is first overwritten with the
                                    // import code, so the next assignment forwards it.
                                    txtAccount.Text = sDocCode;

                                    PMR.isImport = true;
                                    PMR.FolioFromBank = "TT";
                                }

                                PMR.CustNameFromBank = txtAccount.Text;
                                PMR.DatefromBank = datDate.Text;
                                PMR.PeriodfromBank = txtPeriod.Text;
                                PMR.PayAmtFromBank = Credit.ToString();
                                // A non-empty strFolioRef from the earlier posting replaces the
                                // "TT" folio set for imports.
                                if (dsEntryData != null && dsEntryData.Tables[0].Rows.Count > 0)
                                {
                                    if (dsEntryData.Tables[0].Columns.Contains("strFolioRef") == true)
                                    {
                                        if (dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString() != "")
                                        {
                                            PMR.FolioFromBank = dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString();
                                        }
                                    }       
                                }
                                PMR.saveforBankReconcile = true;
                            }
                            // Import mode shows the payment form without waiting and closes this
                            // form. Show returns at once, so the flag reset below and the restores
                            // at the end of the method run while the payment form is still open.
                            // Otherwise ShowDialog blocks until the user finishes.
                            if (isImport == true)
                            {
                                PMR.Show();
                                isImport = false;
                                // Close and Dispose do not stop this method: execution goes on to
                                // the reset below and to the restore and second Close at the end.
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                PMR.ShowDialog();
                            }

                            // Cleared so that later uses of PaymentsMadeRecevieFrom elsewhere are
                            // not treated as coming from bank reconciliation.
                            PaymentsMadeRecevieFrom.isFromBankReconcile = false;

                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Refunds, Write-off and Adjustments")
                        {
                            // Refunds use the same payment form in its "Refunds" mode; the steps
                            // match the supplier payment branch, with a different BankTranType and
                            // caption.
                            GlobalVeriables.ModuleType = "PL";
                            GlobalVeriables.BankTranType = "Supplier-Refunds, Write-off and Adjustments";
                            PaymentsMadeRecevieFrom PMR = new PaymentsMadeRecevieFrom();
                            PaymentsMadeRecevieFrom.FormshowName = "Refunds, Write-off and Payment Adjustments";
                            PaymentsMadeRecevieFrom.formName = "Refunds";
                            PMR.bankAccount = selectedBankCode;
                            PaymentsMadeRecevieFrom.isFromBankReconcile = true;
                            PMR.CustNameFromBank = sDocCode;
                            PMR.DatefromBank = Date;
                            PMR.PayAmtFromBank = Credit.ToString();
                            PMR.DescriptionFromBank = Description;

                            if (chkUseAutomatic.Checked)
                            {
                                if (isImport == true)
                                {
                                    txtAccount.Text = sDocCode;

                                    PMR.isImport = true;
                                    PMR.FolioFromBank = "TT";
                                }

                                PMR.CustNameFromBank = txtAccount.Text;
                                PMR.DatefromBank = datDate.Text;
                                PMR.PeriodfromBank = txtPeriod.Text;
                                PMR.PayAmtFromBank = Credit.ToString();
                                if (dsEntryData != null && dsEntryData.Tables[0].Rows.Count > 0)
                                {
                                    if (dsEntryData.Tables[0].Columns.Contains("strFolioRef") == true)
                                    {
                                        if (dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString() != "")
                                        {
                                            PMR.FolioFromBank = dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString();
                                        }
                                    }       
                                }

                                PMR.saveforBankReconcile = true;
                            }
                            if (isImport == true)
                            {
                                PMR.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                PMR.ShowDialog();
                            }

                            PaymentsMadeRecevieFrom.isFromBankReconcile = false;
                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Supplier Cash Invoice")
                        {
                            // Supplier cash invoice: DetailedInvoice with FormName "CashInvoice"
                            // and document type CSN. The gross amount is the credited value.
                            GlobalVeriables.ModuleType = "PL";
                            GlobalVeriables.BankTranType = "Supplier Cash Invoice";
                            DetailedInvoice DetInv = new DetailedInvoice();
                            DetInv.BankAccountReconcile = selectedBankCode;
                            DetailedInvoice.isFromBankReconcile = true;
                            GlobalVeriables.FormName = "CashInvoice";
                            GlobalVeriables.curDocType = "CSN";
                            DetInv.DescriptionFromBank = Description;
                            DetInv.CustNameFromBank = sDocCode;
                            // An empty Date leaves the invoice form's own date value in place.
                            if (Date != "")
                            {
                                DetInv.DatefromBank = Date;
                            }
                            DetInv.GrossAmountFromBank = Credit;

                            if (chkUseAutomatic.Checked)
                            {
                                DetInv.CustNameFromBank = txtAccount.Text;
                                DetInv.DatefromBank = datDate.Text;
                                DetInv.PeriodfromBank = txtPeriod.Text;
                                // In automatic mode the matched SL journal number is passed as the
                                // invoice number.
                                DetInv.BankInvoiceNumber = curSLJrnlNo;
                                DetInv.saveforBankReconcile = true;
                            }
                            // Only this path sets isImport on the invoice form; it then follows
                            // the same non-blocking show-and-close pattern as the payment branch.
                            if (isImport == true)
                            {
                                DetInv.isImport = true;
                                DetInv.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                DetInv.ShowDialog();
                            }
                            DetailedInvoice.isFromBankReconcile = false;

                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Bank Payments")
                        {
                            // Bank payment in the nominal ledger: BankPayment is switched to its
                            // cashbook payment mode through static fields, with transaction form
                            // code BBP.
                            BankPayment bnk = new BankPayment();
                            GlobalVeriables.FormName = "Bank";
                            GlobalVeriables.ModuleType = "NL";
                            GlobalVeriables.BankTranType = "Bank Payments";
                            BankPayment.ModuleName = "Cashbook Payment";
                            BankPayment.TranForm = "BBP";
                            BankPayment.selectedBankCode = selectedBankCode;
                            BankPayment.isfromReconcile = true;
                            bnk.BankReconcileDescription = Description;
                            bnk.DatefromBank = Date;
                            bnk.PayAmtFromBank = Credit;
                            // The statement date is copied in and its period worked out even in
                            // manual mode. setPeriod needs a mapping row or a ModuleType to
                            // produce a period, and ModuleType is empty when no integration match
                            // was found.
                            datDate.Text = Date;
                            setPeriod();

                            if (chkUseAutomatic.Checked)
                            {
                                // In automatic mode the matched NL journal number and the box
                                // values are passed on, and the form is told to save for
                                // reconciliation.
                                bnk.savefromBankReconcile = true;
                                bnk.BankJournalNo = curNLJrnlNo;
                                bnk.DatefromBank = datDate.Text;
                                bnk.PeriodfromBank = txtPeriod.Text;
                            }
                            // Import mode forwards the date and period boxes and turns on
                            // savefromBankReconcile even when the automatic box is not ticked.
                            if(isImport == true)
                            {
                                bnk.DatefromBank = datDate.Text;
                                bnk.PeriodfromBank = txtPeriod.Text;
                                bnk.isImport = true;
                                bnk.savefromBankReconcile = true;
                                bnk.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                bnk.ShowDialog();
                            }

                            BankPayment.isfromReconcile = false;
                        }
                        else
                        {
                            // Any other choice is a "POP " cash document: the name is matched
                            // against each CSN row of tblPOPDocMaster to find its layout code.
                            string strSql = "Select * from tblPOPDocMaster where strDocType ='CSN'";
                            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow docNam in ds.Tables[0].Rows)
                                {
                                    if (docNam["strDocName"].ToString() != "" && cmbPostDoc.SelectedItem.ToString() == "POP " + docNam["strDocName"].ToString())
                                    {
                                        GlobalVeriables.ModuleType = "PO";

                                        EnterPOP enrC = new EnterPOP();

                                        // Reads name, type and prefix for the layout;
                                        // strLayoutCode is placed into the SQL without quotes.
                                        string spName = "select tblPOPDocHierarchy.strDocName as DocName,tblPOPDocMaster.strDocType as DocType,strDocPrefix as DocPrefix,strLayoutCode as Layoutcode from tblPOPDocHierarchy inner join tblPOPDocMaster on tblPOPDocHierarchy.strDocType=tblPOPDocMaster.strDocType  where strLayoutCode=" + docNam["strLayoutCode"].ToString();
                                        DataSet dsn = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, spName);
                                        if (dsn.Tables[0].Rows.Count > 0)
                                        {
                                            enrC.Text = dsn.Tables[0].Rows[0]["DocName"].ToString().Trim() + " - Adding...";

                                        }
                                        // Row 0 is read even when the query returned no rows; that
                                        // throws, and the catch below shows the error message. The
                                        // call fills filterCondition and dtDocumentList1, which
                                        // are handed to the entry form right after.
                                        LoadPODocList(dsn.Tables[0].Rows[0]["DocName"].ToString().Trim(), dsn.Tables[0].Rows[0]["DocPrefix"].ToString().Trim(), dsn.Tables[0].Rows[0]["DocType"].ToString().Trim(), false);
                                        enrC.isAllowAll = true;
                                        enrC.isAllowEdit = true;
                                        enrC.isAllowPost = true;
                                        enrC.curLayoutCode = Convert.ToInt32(docNam["strLayoutCode"]);
                                        enrC.dtDocumentList = dtDocumentList1;
                                        enrC.ParentGridQuery = this.filterCondition;

                                        GlobalVeriables.FormName = "Cash Purchase";
                                        GlobalVeriables.curDocType = dsn.Tables[0].Rows[0]["DocType"].ToString().Trim();
                                        // Static, so it has to be cleared after the dialog; the
                                        // catch clears it too.
                                        EnterPOP.isFromBankReconcile = true;
                                        EnterPOP.BankAccountReconcile = selectedBankCode;
                                        enrC.AccountCodeFromBank = sDocCode;
                                        enrC.DateFromBank = Date;
                                        enrC.DescriptionFromBank = Description;

                                        // Automatic mode passes the matched POP document number
                                        // and the credited amount so that the entry form can save
                                        // it.
                                        if (chkUseAutomatic.Checked)
                                        {
                                            enrC.saveFromBankReconclie = true;
                                            enrC.DateFromBank = datDate.Text;
                                            enrC.PeriodFromBank = txtPeriod.Text;
                                            enrC.DocumentNoFromBank = strSOPDocNo;
                                            enrC.BankReconAmount = Credit;
                                        }
                                        if (isImport == true)
                                        {
                                            enrC.Show();
                                            isImport = false;
                                            this.Close();
                                            this.Dispose();
                                        }
                                        else
                                        {
                                            enrC.ShowDialog();
                                        }
                                        // Cleared after the entry form returns, or at once in
                                        // import mode, where Show does not wait.
                                        EnterPOP.isFromBankReconcile = false;
                                        EnterPOP.BankAccountReconcile = "";
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region SOP
                    else if (Debit > 0)
                    {
                        // Money-in side: mirrors the supplier branch with the customer master, the
                        // customer forms and the Debit amount.
                        string sDesc = "";

                        if (Description.Contains(" "))
                        {
                            sDesc = Description.Substring(0, Description.IndexOf(' '));
                        }
                        else
                        {
                            sDesc = Description;
                        }
                        string sDocCode = "";

                        if (isDirectSave == true)
                        {
                            // This side selects the rule's transaction type through Text, while
                            // the supplier side assigns SelectedItem.
                            cmbPostDoc.Text = DirectTranName;
                        }

                        // Same first-word prefix lookup as on the supplier side, but in the
                        // customer master.
                        string strDocSql = "Select * from tblCustomerMaster where strCustName like '" + SqlText(sDesc.ToString()) + "%'";
                        DataSet dsDesc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strDocSql);
                        if (sDocCode == "" && dsDesc != null && dsDesc.Tables[0].Rows.Count > 0 && dsDesc.Tables[0].Rows[0]["strCustCode"].ToString() != null && dsDesc.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                        {
                            sDocCode = dsDesc.Tables[0].Rows[0]["strCustCode"].ToString();
                        }

                        // Import fallback as on the supplier side, with Bank Receipts taking the
                        // static bank code when no customer matched.
                        if (isImport == true)
                        {
                            if (((string)cmbPostDoc.SelectedItem) == "Bank Receipts")
                            {
                                if (sDocCode == "" || sDocCode == null)
                                {
                                    sDocCode = selectedBankCode;
                                }
                            }
                            else
                            {
                                sDocCode = selectedCustAc;
                            }

                            if (sDocCode == "" || sDocCode == null)
                            {
                                return;
                            }
                        }


                        // Customer receipt: the same payment form as supplier payments, with
                        // ModuleType SL and the Debit amount.
                        if (cmbPostDoc.SelectedItem.ToString() == "Customer Receipts")
                        {
                            GlobalVeriables.ModuleType = "SL";
                            GlobalVeriables.BankTranType = "Customer Receipts";
                            PaymentsMadeRecevieFrom PMR = new PaymentsMadeRecevieFrom();
                            PaymentsMadeRecevieFrom.FormshowName = "Customer Receipts";
                            PMR.bankAccount = selectedBankCode;
                            PaymentsMadeRecevieFrom.isFromBankReconcile = true;
                            PaymentsMadeRecevieFrom.formName = "Payments"; 
                            PMR.CustNameFromBank = sDocCode;
                            PMR.DatefromBank = Date;
                            PMR.PayAmtFromBank = Debit.ToString();
                            PMR.DescriptionFromBank = Description;
                            if (chkUseAutomatic.Checked)
                            {
                                if (isImport == true)
                                {
                                    txtAccount.Text = sDocCode;

                                    PMR.isImport = true;
                                    PMR.FolioFromBank = "TT";

                                }

                                PMR.CustNameFromBank = txtAccount.Text;
                                PMR.DatefromBank = datDate.Text;
                                PMR.PeriodfromBank = txtPeriod.Text;
                                PMR.PayAmtFromBank = Debit.ToString();
                                if (dsEntryData != null && dsEntryData.Tables[0].Rows.Count > 0)
                                {
                                    if (dsEntryData.Tables[0].Columns.Contains("strFolioRef") == true)
                                    {
                                        if (dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString() != "")
                                        {
                                            PMR.FolioFromBank = dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString();
                                        }
                                    }       
                                }
                                PMR.saveforBankReconcile = true;
                            }
                            if (isImport == true)
                            {
                                // This branch sets PMR.isImport again just before showing, so it
                                // is set in import mode even when the automatic box is not ticked.
                                PMR.isImport = true;
                                PMR.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                PMR.ShowDialog();
                            }

                            PaymentsMadeRecevieFrom.isFromBankReconcile = false;

                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Refunds, Write-off and Adjustments")
                        {
                            // Customer refunds: the payment form in "Refunds" mode with the
                            // customer-side BankTranType.
                            GlobalVeriables.ModuleType = "SL";
                            GlobalVeriables.BankTranType = "Customer-Refunds, Write-off and Adjustments";
                            PaymentsMadeRecevieFrom PMR = new PaymentsMadeRecevieFrom();
                            PaymentsMadeRecevieFrom.FormshowName = "Refunds, Write-off and Payment Adjustments";
                            PaymentsMadeRecevieFrom.formName = "Refunds"; 
                            PMR.bankAccount = selectedBankCode;
                            PaymentsMadeRecevieFrom.isFromBankReconcile = true;
                            PMR.CustNameFromBank = sDocCode;
                            PMR.DatefromBank = Date;
                            PMR.PayAmtFromBank = Debit.ToString();
                            PMR.DescriptionFromBank = Description;
                            if (chkUseAutomatic.Checked)
                            {
                                if (isImport == true)
                                {
                                    txtAccount.Text = sDocCode;

                                    PMR.isImport = true;
                                    PMR.FolioFromBank = "TT";

                                }

                                PMR.CustNameFromBank = txtAccount.Text;
                                PMR.DatefromBank = datDate.Text;
                                PMR.PeriodfromBank = txtPeriod.Text;
                                PMR.PayAmtFromBank = Debit.ToString();
                                if (dsEntryData != null && dsEntryData.Tables[0].Rows.Count > 0)
                                {
                                    if (dsEntryData.Tables[0].Columns.Contains("strFolioRef") == true)
                                    {
                                        if (dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString() != "")
                                        {
                                            PMR.FolioFromBank = dsEntryData.Tables[0].Rows[0]["strFolioRef"].ToString();
                                        }
                                    }       
                                }

                                PMR.saveforBankReconcile = true;
                            }

                            if (isImport == true)
                            {
                                PMR.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                PMR.ShowDialog();
                            }

                            PaymentsMadeRecevieFrom.isFromBankReconcile = false;
                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Customer Cash Invoice")
                        {
                            // Customer cash invoice through DetailedInvoice, with the Debit amount
                            // as gross.
                            GlobalVeriables.ModuleType = "SL";
                            GlobalVeriables.BankTranType = "Customer Cash Invoice";
                            DetailedInvoice DetInv = new DetailedInvoice();
                            DetInv.BankAccountReconcile = selectedBankCode;
                            DetailedInvoice.isFromBankReconcile = true;
                            GlobalVeriables.FormName = "CashInvoice";
                            GlobalVeriables.curDocType = "CSN";
                            DetInv.DescriptionFromBank = Description;
                            DetInv.CustNameFromBank = sDocCode;
                            if (Date != "")
                            {
                                DetInv.DatefromBank = Date;
                            }
                            DetInv.GrossAmountFromBank = Debit;
                            if (chkUseAutomatic.Checked)
                            {
                                DetInv.CustNameFromBank = txtAccount.Text;
                                DetInv.DatefromBank = datDate.Text;
                                DetInv.PeriodfromBank = txtPeriod.Text;
                                DetInv.BankInvoiceNumber = curSLJrnlNo;
                                DetInv.saveforBankReconcile = true;
                                // Unlike the supplier branch, automatic mode here also sets the
                                // invoice form's isImport, whether or not this form is importing.
                                DetInv.isImport = true;
                            }

                            if (isImport == true)
                            {
                                DetInv.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                DetInv.ShowDialog();
                            }
                            // Clears the bank account on the instance after the dialog, along with
                            // the static flag.
                            DetInv.BankAccountReconcile = "";
                            DetailedInvoice.isFromBankReconcile = false;

                        }
                        else if (cmbPostDoc.SelectedItem.ToString() == "Bank Receipts")
                        {
                            // Bank receipt with transaction form code BBR. Unlike Bank Payments,
                            // this branch does not refresh datDate or call setPeriod, so the
                            // period box keeps whatever Load or the user left in it.
                            BankPayment bnk = new BankPayment();
                            GlobalVeriables.FormName = "Bank";
                            GlobalVeriables.ModuleType = "NL";
                            GlobalVeriables.BankTranType = "Bank Receipts";
                            BankPayment.ModuleName = "Cashbook Receipts";
                            BankPayment.TranForm = "BBR";
                            BankPayment.selectedBankCode = selectedBankCode;
                            BankPayment.isfromReconcile = true;
                            bnk.BankReconcileDescription = Description;
                            bnk.DatefromBank = Date;
                            bnk.PayAmtFromBank = Debit;
                            if (chkUseAutomatic.Checked)
                            {
                                bnk.savefromBankReconcile = true;
                                bnk.BankJournalNo = curNLJrnlNo;
                                bnk.DatefromBank = datDate.Text;
                                bnk.PeriodfromBank = txtPeriod.Text;
                            }

                            if(isImport == true)
                            {
                                bnk.Show();
                                isImport = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                bnk.ShowDialog();
                            }
                            // The static bank code on BankPayment is cleared here; the Bank
                            // Payments branch leaves it set.
                            BankPayment.selectedBankCode = "";
                            BankPayment.isfromReconcile = false;
                        }
                        else
                        {
                            // Any other money-in choice is an "SOP " cash document, found by
                            // rebuilding each item text from tblDocMaster.
                            string strSql = "Select * from tblDocMaster where strDocType ='CSN'";
                            DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow docNam in ds.Tables[0].Rows)
                                {
                                    if (docNam["strDocName"].ToString() != "")
                                    {
                                        string soDoc = "SOP " + docNam["strDocName"].ToString();
                                        if (cmbPostDoc.SelectedItem.ToString() == soDoc)
                                        {
                                            GlobalVeriables.ModuleType = "SO";

                                            DomesticInvoiceAdding enrC = new DomesticInvoiceAdding();

                                            // Layout details for the sales document; as on the
                                            // purchase side, an empty result makes the row 0 read
                                            // below throw into the catch.
                                            string sName = "select tblDocHierarchy.strDocName as DocName,tblDocMaster.strDocType as DocType,strDocPrefix as DocPrefix,strLayoutCode as Layoutcode from tblDocHierarchy inner join tblDocMaster on tblDocHierarchy.strDocType=tblDocMaster.strDocType  where strLayoutCode=" + docNam["strLayoutCode"].ToString();
                                            DataSet dss = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sName);
                                            if (dss.Tables[0].Rows.Count > 0)
                                            {
                                                enrC.Text = dss.Tables[0].Rows[0]["DocName"].ToString().Trim() + " - Adding...";

                                            }
                                            LoadSODocList(dss.Tables[0].Rows[0]["DocName"].ToString().Trim(), dss.Tables[0].Rows[0]["DocPrefix"].ToString().Trim(), dss.Tables[0].Rows[0]["DocType"].ToString().Trim(), false);
                                            enrC.isAllowAll = true;
                                            enrC.isAllowEdit = true;
                                            enrC.isAllowPost = true;
                                            enrC.curLayoutCode = Convert.ToInt32(docNam["strLayoutCode"]);
                                            enrC.dtDocumentList = dtDocumentList1;
                                            enrC.ParentGridQuery = this.filterCondition;

                                            // Static reconciliation state on
                                            // DomesticInvoiceAdding, cleared after the form
                                            // returns and in the catch.
                                            DomesticInvoiceAdding.BankAccountReconcile = selectedBankCode;
                                            DomesticInvoiceAdding.isFromBankReconcile = true;

                                            GlobalVeriables.FormName = "Cash Invoice";
                                            GlobalVeriables.curDocType = dss.Tables[0].Rows[0]["DocType"].ToString().Trim();
                                            enrC.AccountCodeFromBank = sDocCode;
                                            enrC.DateFromBank = Date;
                                            enrC.DescriptionFromBank = Description;
                                            if (chkUseAutomatic.Checked)
                                            {
                                                enrC.saveFromBankReconclie = true;
                                                // Automatic mode also marks the sales entry form as
                                                // an import.
                                                enrC.isImport = true;
                                                enrC.DateFromBank = datDate.Text;
                                                enrC.PeriodFromBank = txtPeriod.Text;
                                                enrC.DocumentNoFromBank = strSOPDocNo;
                                                enrC.BankReconAmount = Debit;
                                            }
                                            if(isImport == true)
                                            {
                                                enrC.Show();
                                                isImport = false;
                                                this.Close();
                                                this.Dispose();
                                            }
                                            else
                                            {
                                                enrC.ShowDialog();
                                            }
                                            DomesticInvoiceAdding.BankAccountReconcile = "";
                                            DomesticInvoiceAdding.isFromBankReconcile = false;

                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Runs after every branch, including when no item matched, so the globals go back
                // to the values captured in Load.
                GlobalVeriables.ModuleType = OldModuleType;
                GlobalVeriables.FormName = oldFormName;
                
                // Closes this form after dispatch, so each form instance handles one statement
                // line.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                // Clears every static reconciliation flag any branch may have set, so a failure
                // does not leave other forms in reconciliation mode. The form stays open after the
                // message.
                GlobalVeriables.ModuleType = OldModuleType;
                GlobalVeriables.FormName = oldFormName;
                DomesticInvoiceAdding.BankAccountReconcile = "";
                DomesticInvoiceAdding.isFromBankReconcile = false;

                EnterPOP.isFromBankReconcile = false;
                EnterPOP.BankAccountReconcile = "";

                BankPayment.selectedBankCode = "";
                BankPayment.isfromReconcile = false;

                PaymentsMadeRecevieFrom.isFromBankReconcile = false;

                DetailedInvoice.isFromBankReconcile = false;

                DevExpress.XtraEditors .XtraMessageBox.Show("Error occured while saving details.",GlobalVeriables .CompanyName );
            }
        }

        /// <summary>
        /// Load only reads GlobalVeriables and sets no static flags on other forms, so closing
        /// needs no restore.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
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

        #region GridLoadprocedure
        /// <summary>
        /// Builds the open-document list for a POP document type and stores the query, filter,
        /// result set and a copy of its table in fields that btnSave_Click passes to EnterPOP.
        /// </summary>
        private void LoadPODocList(string DocName, string docPrefix, string docType, bool isLoadFirstTime)
        {
            try
            {
                BussinessLogic.POPProperties aProperty = new ZalmeNia.BussinessLogic.POPProperties();
                BussinessLogic.ReportLayoutsQueries reportQueries = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();

                string strOption = "select * from tblPLOptions";
                DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strOption);

                // Joins header, detail and currency rows and ends with "and" so that
                // filterCondition can be appended. distinct on the document number removes the
                // repeated rows the detail join produces.
                string strView = "Select distinct(tblPOPHeaderTran.strSOPDocNo)as [Doc No],datDocDate as Date,LTRIM(str(intYearNo)) + '/' + CONVERT(VARCHAR, intPeriod) as Period, strInvAccCode as [Invoice Acc.],strInvAccName as [Invoice A/C Name],cast(curInvoiceTotal as decimal(18,2)) as [Goods Value],cast(curVatTotal as decimal(18,2))as [Total VAT],cast(curDocValue as decimal(18,2)) as [Document Value], datPrevFollowUp as [Last Follow-up],datNextFollowUp as [Next Follow-up],strSourceDocNo as [Source Doc No.],tblPOPHeaderTran.strCurCode as [Currency], curExchRate as [Exch.Rate],tblPOPHeadertran.datDelDueDate as [Delivery Due On],datPayDueDate as [Payment Due Date],strPayDays as [Payment Days], intOrderPriority as [Doc.Priority],tblPOPHeaderTran.strWhCode as [Warehouse],strCustOrderRef as [Supp.Order Ref],strSLTranDesc as [PL Description], strDelAccName as [Delivery Name],strDelAdd1 as [Delivery Address1],strDelAdd2 as [Delivery Address2],strDelAdd3 as [Delivery Address3], strDelAdd4 as [Delivery Address4],strDelComment1 as [Delivery Comments1],strDelComment2 as [Delivery Comments2],strInvAccName as [Inv A/c Name], strInvAdd1 as [Inv A/c Address1],strInvAdd2 as [Inv A/c Address2],strInvAdd3 as [Inv A/c Address3],strInvAdd4 as [Inv A/c Address4], strInvComment as [Inv A/c Comment1],strInvComment1 as [Inv A/c Comment2],strVatCode as [VAT Code],strCountryCode as [Country], strVATRegnNo as [VAT Regn.],strCustClass as [Classification],tblPOPHeaderTran.strMoveAnalCode as [Movement Ref],tblPOPHeaderTran.strUdSLAnalCode as [Salesman], strCurSymbl as [Symbol] from tblPOPHeaderTran, tblPOPDetailTran, tblCurrencyMaster where tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo AND tblCurrencyMaster.strCurCode=tblPOPHeaderTran.strCurCode AND  tblPOPHeaderTran.strDocType = '" + SqlText(docType) + "' and ";

                // Restricts to documents whose number starts with the type's prefix,
                // case-insensitive. Example: prefix "ABC" gives
                // UPPER(LEFT(tblPOPHeaderTran.strSopDocNo,3)) = 'ABC'.
                filterCondition = " UPPER(LEFT(tblPOPHeaderTran.strSopDocNo,3)) = '" + SqlText(docPrefix) + "'";
                // Invoice, cash and credit note types list the documents not yet printed;
                // order-like types list lines with quantity still pending whose status is neither
                // C nor H.
                if (docType == "INV" || docType == "CSN" || docType == "CRN" )
                {
                    filterCondition += "and fIsPrinted = 0 ";
                }
                else
                {
                    filterCondition += " and curPendingQty > 0 AND strDocStatus <> 'C' AND strDocStatus <> 'H' ";
                }

                // The ORDER BY goes after the filter, so the stored filterCondition itself holds
                // no ordering.
                strView = strView + filterCondition + " order by tblPOPHeaderTran.strSOPDocNo";   
                     
                gridQuery = strView;
                dsDocList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strView);

                // Sorts the default view by document number, then copies the table for the entry
                // form.
                dsDocList.Tables[0].DefaultView.Sort = "[Doc No] asc";
                dtDocumentList1 = dsDocList.Tables[0].Copy();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region GridLoadprocedure
        /// <summary>
        /// Sales counterpart of LoadPODocList over tblHeaderTran, with a left join to the detail
        /// rows so that headers without details still appear.
        /// </summary>
        public void LoadSODocList(string DocName, string docPrefix, string docType, bool isLoadFirstTime)
        {
            try
            {
                string strOption = "select * from tblSLOptions";
                DataSet dsOption = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strOption);

                string strView = "Select distinct(tblHeaderTran.strSOPDocNo)as [Doc No],LTRIM(str(intYearNo)) + '/' + CONVERT(VARCHAR, intPeriod) as Period, strInvAccCode as [Invoice Acc.],strInvAccName as [Invoice A/C Name],tblHeaderTran.strCurCode as [Currency],tblHeaderTran.strWhCode as [Warehouse], cast(curInvoiceTotal as decimal(18,2)) as [Goods Value],strDelAdd2 as [Delivery Address2],strSLTranDesc as [SL Description],strPayDays as [Payment Days], cast(curVatTotal as decimal(18,2)) as [Total VAT],strSourceDocNo as [Source Doc No.],datDocDate as Date,datPrevFollowUp as [Last Follow-up],datNextFollowUp as [Last Follow-up], cast(curDocValue as decimal(18,2)) as [Document Value],strDelAccCode,curExchRate as [Exch.Rate],tblHeaderTran.datDelDueDate as [Delivery Due On], datPayDueDate as [Payment Due Date],intOrderPriority as [Doc.Priority],strCustOrderRef as [Supp.Order Ref],strDelAccName as [Delivery Name], strDelAdd1 as [Delivery Address1],strDelAdd3 as [Delivery Address3],strDelAdd4 as [Delivery Address4],strDelComment1 as [Delivery Comments1], strDelComment2 as [Delivery Comments2],strInvAccName as [Inv A/c Name],strInvAdd1 as [Inv A/c Address1],strInvAdd2 as [Inv A/c Address2], strInvAdd3 as [Inv A/c Address3],strInvAdd4 as [Inv A/c Address4],strInvComment as [Inv A/c Comment1],strInvComment1 as [Inv A/c Comment2], strVatCode as [VAT Code],strCountryCode as [Country],strVATRegnNo as [VAT Regn.],strCustClass as [Classification], tblHeaderTran.strMoveAnalCode as [Movement Ref],tblHeaderTran.strUdSLAnalCode as [Salesman], strCurSymbl as [Symbol] from tblHeaderTran left join tblDetailTran on tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo  inner join tblCurrencyMaster on tblCurrencyMaster.strCurCode=tblHeaderTran.strCurCode where tblHeaderTran.strDocType = '" + SqlText(docType) + "' AND ";

                filterCondition = " UPPER(LEFT(tblHeaderTran.strSopDocNo,3)) = '" + SqlText(docPrefix) + "'";
                // INX is handled as an invoice-like type here too; the purchase list does not
                // include it.
                if (docType == "INV" || docType == "CSN" || docType == "CRN" || docType == "INX")
                {
                     filterCondition += "and fIsPrinted = 0 ";
                }
                else
                {
                    filterCondition += " and curPendingQty > 0 AND strDocStatus <> 'C' AND strDocStatus <> 'H' ";
                }

                strView = strView + filterCondition + " order by tblHeaderTran.strSOPDocNo";   
                   
                gridQuery = strView;

                dsDocList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strView);
                dsDocList.Tables[0].DefaultView.Sort = "[Doc No] asc";
                dtDocumentList1 = dsDocList.Tables[0].Copy();
            }
            catch (Exception)
            {
                throw;
            }
        }
#endregion

        /// <summary>
        /// Static state for the statement line being posted; it stays in memory between form
        /// instances until a caller changes it. selectedBankCode is the bank account passed to
        /// every target form.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        /// <summary>
        /// Account used in import mode for every document type except the bank entries.
        /// </summary>
        public static string selectedCustAc = string.Empty;
        public static string selectedNLAc = string.Empty;
        /// <summary>
        /// Statement narration: source of the name prefix guess, the integration lookup and the
        /// rule match.
        /// </summary>
        public static string Description = string.Empty;
        public static string VatCode = string.Empty;

        /// <summary>
        /// A static initializer runs once, when the class is first used, so unless a caller assigns
        /// Date it keeps that day's short date rather than the day the form opens.
        /// </summary>
        public static string Date = DateTime.Today.ToShortDateString();
        /// <summary>
        /// Statement amounts. A positive Debit selects the sales side and a positive Credit the
        /// purchase side; with both zero Load builds no list and btnSave_Click opens nothing.
        /// </summary>
        public static decimal Debit =  0.00m;
        public static decimal Credit = 0.00m;
        public static int count = 0;

        /// <summary>
        /// Import mode: each dispatch branch shows the target form without waiting, sets this back
        /// to false and closes this form. While it is set, a missing account code stops
        /// btnSave_Click before anything opens.
        /// </summary>
        public static bool isImport = false;

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling quotes; null becomes an
        /// empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks a typed account code against the master file of the current module and opens the
        /// find screen when the code is unknown. It never sets e.Cancel, so focus can still leave
        /// the box.
        /// </summary>
        private void txtAccount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                BussinessLogic.SLCustListProperties obj = new ZalmeNia.BussinessLogic.SLCustListProperties();
                bool sFound = false;
                string sName = "";

                TextEdit txt;
                txt = (TextEdit)sender;
                if (txt.Text != "")
                {
                    // Codes are compared trimmed and in upper case; the box already forces upper
                    // case, and up to eight characters.
                    sName = txt.Text.Trim().ToUpper();
                    if (txt.Name == "txtAccount")
                    {
                        // Uses the global module type, which Load does not change, not this form's
                        // ModuleType field. Any module other than PL, PO, SL, SO or IN leaves
                        // sFound false, and the find screen opens.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            sFound = obj.IsExist("select * from tblPLCustomerMaster where strCustCode='" + SqlText(sName) + "'");
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        {
                            sFound = obj.IsExist("select * from tblCustomerMaster where strCustCode='" + SqlText(sName) + "'");
                        }


                        if (sFound == false)
                        {
                            GlobalVeriables.searchItem = sName;
                            // searchItem carries the unknown code into the find screen and is
                            // cleared afterwards so that later searches start empty.
                            btnFindAccount_Click(sender, e);
                            txtAccount.Focus();
                            GlobalVeriables.searchItem = "";
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method is used to bring up Find screen.
        /// </summary>
        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            // Opens the customer or supplier search for the global module type and puts the chosen
            // code in txtAccount; other module types do nothing.
            try
            {
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    // The customer find dialog is switched to code lookup with an add button, and
                    // both settings are turned off after it closes.
                    FindDomecticInvoice FCL = new FindDomecticInvoice();
                    FCL.isCustomerCode = true;
                    FCL.showAddBtn = true;
                    FCL.ShowDialog();
                    FCL.isCustomerCode = false;
                    FCL.showAddBtn = false;
                    BussinessLogic.SalesInvoiceEntry SIE = new BussinessLogic.SalesInvoiceEntry();
                    // Takes the first customer row returned by BindCustomerListForInv; an empty
                    // result leaves the box unchanged.
                    DataSet ds = SIE.BindCustomerListForInv();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        datDate.Focus();
                    }
                    GlobalVeriables.searchItem = "";
                }
                else if(GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") 
                {
                    SearchPOP FCL = new SearchPOP();
                    FCL.showAddBtn = true;
                    FCL.ShowDialog();
                    FCL.showAddBtn = false;
                    // After the supplier search closes, GlobalVeriables.searchItem is read and
                    // used only when it equals a supplier code exactly.
                    string strSql = "Select * from tblplCustomerMaster where strCustCode='" + SqlText(GlobalVeriables.searchItem) + "'";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        datDate.Focus();
                    }
                    GlobalVeriables.searchItem = "";

                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the normal cursor whether or not the lookup failed.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the account search when the pressed key matches the configured search key.
        /// </summary>
        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Search holds a Keys value as decimal text, for example "114" for
                // F3. Text that is not a number makes int.Parse throw, and the catch shows the
                // error message.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnFindAccount_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
  
        /// <summary>
        /// Normalises the period to MM/YYYY when the user leaves the box and checks it against the
        /// number of periods; an empty period is worked out again from the date.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // With no date there is nothing to check against, so the period is left as typed.
                if (datDate.Text != "")
                {
                    if (txtPeriod.Text == "")
                    {
                        setPeriod();
                    }
                    else
                    {
                        // Example: "3/24" gives period 3 and year 24 and is rewritten to "03/24".
                        // Text without a slash makes str[1] throw, and the catch shows the error
                        // message.
                        string[] str = txtPeriod.Text.Split('/');
                        int period = Convert.ToInt32(str[0]);
                        // An empty year part becomes 0, which pads to "00" and then expands to
                        // 2000.
                        int year = str[1] == "" ? 0 : Convert.ToInt32(str[1]);
                        // A single-digit year is padded to two digits so that the century rule
                        // below applies to it; "3/5" becomes "03/05".
                        txtPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());

                        if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                        {
                            // Two-digit form of the current year, taken from its last two
                            // characters.
                            int iCurrentYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));

                            // Two-digit years more than 12 beyond the current one are read as
                            // 19xx, all others as 20xx. Example: with a current two-digit year of
                            // 25, "03/38" becomes "03/1938" and "03/37" becomes "03/2037".
                            if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1)) > iCurrentYear + 12)
                            {
                                txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                            }
                            else
                            {
                                txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                            }
                        }

                        // Only a full MM/YYYY value of seven characters is range-checked; anything
                        // else is left as it is.
                        if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                        {
                            str = txtPeriod.Text.Split('/');
                            period = Convert.ToInt32(str[0]);

                            BussinessLogic.AddJournalEntry AJE = new BussinessLogic.AddJournalEntry();

                            // The period must lie between 1 and the configured number of periods;
                            // otherwise a message appears and focus goes back to the box.
                            if (period > AJE.getNoOfPeriods() || period <= 0)
                            {
                                XtraMessageBox.Show("Period should be between 1 and " + AJE.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                                txtPeriod.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fills txtPeriod from datDate. It uses the first period mapping row whose inclusive date
        /// range holds the date, and falls back to the current period in the ledger options only
        /// when there are no mapping rows at all. If rows exist but none covers the date, the
        /// period box is left unchanged.
        /// </summary>
        private void setPeriod()
        {
            try
            {
                BussinessLogic.AddJournalEntry AJE = new BussinessLogic.AddJournalEntry();

                DataSet ds =AJE.getPeriodMappingDetl();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rewrites the date box as a short date on every pass. An empty or
                        // unparsable date throws here, and that is rethrown to the caller.
                        datDate.Text = System.Convert.ToDateTime(datDate.Text).ToShortDateString();

                        // Both bounds are inclusive: a date equal to datFrom or datTo belongs to
                        // that row.
                        if (System.Convert.ToDateTime(datDate.Text) >= System.Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && System.Convert.ToDateTime(datDate.Text) <= System.Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                        {
                            // Single-digit periods get a leading zero, so period 3 of year 24
                            // gives "03/24" and period 11 gives "11/24".
                            if (System.Convert.ToInt32(ds.Tables[0].Rows[i]["intPeriod"].ToString()) > 9)
                            {
                                txtPeriod.Text = (ds.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString());
                            }
                            else
                            {
                                txtPeriod.Text = ("0" + ds.Tables[0].Rows[i]["intPeriod"].ToString() + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString());
                            }
                            break;
                        }
                    }
                }
                else
                {
                    string strSql = "";
                    // The fallback table follows this form's ModuleType: SL and SO read
                    // tblSLOptions, PL and PO tblPLOptions, NL tblNLOptions. An empty ModuleType,
                    // as in manual mode, sets nothing.
                    if (ModuleType == "SL" || ModuleType == "SO")
                    {
                        strSql = "select * from tblSLOptions";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {

                            if (System.Convert.ToInt32(ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                            {
                                txtPeriod.Text = ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                        }
                    }
                    else if (ModuleType == "PL" || ModuleType == "PO")
                    {
                        strSql = "select * from tblPLOptions";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            if (System.Convert.ToInt32(ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString()) > 9)
                            {
                                txtPeriod.Text = ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                            }
                        }
                    }
                    else if (ModuleType == "NL")
                    {
                        // The nominal options use different column names, intCrntPeriod and
                        // intCrntYear, than the sales and purchase ones.
                        strSql = "select * from tblNLOptions";
                        DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            if (System.Convert.ToInt32(ds1.Tables[0].Rows[0]["intCrntPeriod"].ToString()) > 9)
                            {
                                txtPeriod.Text = ds1.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + ds1.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + ds1.Tables[0].Rows[0]["intCrntYear"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Automatic mode locks the document choice and shows the account, date and period inputs;
        /// manual mode does the reverse. Turning it back on shows the account box again even for NL
        /// matches, where Load had hidden it.
        /// </summary>
        private void chkUseAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkUseAutomatic.Checked)
                {
                    cmbPostDoc.Enabled = false;
                    txtAccount.Visible = true;
                    lblAcount.Visible = true;
                    txtPeriod.Visible = true;
                    lblPeriod.Visible = true;
                    datDate.Visible = true;
                    lblDate.Visible = true;
                }
                else
                {
                    cmbPostDoc.Enabled = true;
                    txtAccount.Visible = false;
                    lblAcount.Visible = false;
                    txtPeriod.Visible = false;
                    lblPeriod.Visible = false;
                    datDate.Visible = false;
                    lblDate.Visible = false;
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }
    }
}
