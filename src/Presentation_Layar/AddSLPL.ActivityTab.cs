/*
 * Fills the Activity tab of the account form. It turns the account's transactions into a tree in
 * which each entry can hold its journal and source document as children, sets the amount captions
 * to the account's currency, and shows this year's and last year's turnover. loadActivityEntries
 * is the hub; the period combo, the show-deleted checkbox and the criteria dialog all reload
 * through it with the stored RangeCondition. It keeps the built table in dtDetails.
 * getSLEntryDetails searches that table and sets shared fields and datasets, which BindChildNode
 * reads straight after, so the two must run in that order for each entry. Double-clicking a grid
 * row opens either a document zoom or a payment breakdown, depending on the row's type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the activity tree for the account in txtAcc. condition is a SQL fragment of the
        /// form ' and ...' that getActivityEntries appends to its query, and this method adds
        /// period, hidden-row and year filters to it. Nothing happens unless the Activity tab is
        /// selected and an account code is entered. Exceptions go back to the caller, and the
        /// finally block always restores the cursor.
        /// </summary>
        void loadActivityEntries(string condition)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (XtraTabList.SelectedTabPage.Name == "xtraTabPageActivity")
                {
                    if (txtAcc.Text != "")
                    {
                        string sTable = string.Empty;
                        string dTable = string.Empty;
                        string cTable = string.Empty;
                        string currCode = string.Empty;
                        string strHCurCode = string.Empty;
                        DataSet dsNL = null;
                       
                        ZalmeNia.BussinessLogic.AddJournalEntry objNL = new ZalmeNia.BussinessLogic.AddJournalEntry();
                        ZalmeNia.BussinessLogic.SalesInvoiceEntry objSL = new ZalmeNia.BussinessLogic.SalesInvoiceEntry();
                        // The tree is cleared before any query runs, so a load that fails part-way
                        // leaves an empty tree rather than the previous account's rows.
                        tlSLPL.Nodes.Clear();

                        // PL and PO read the purchase-side header, detail and master tables, while
                        // SL, IN and SO read the sales-side ones. Any other module type leaves all
                        // three names empty.
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                        {
                            sTable = "tblPLTranHeader";
                            dTable = "tblPLInvoiceDetail";
                            cTable = "tblPLCustomerMaster";

                        }
                        else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
                        {
                            sTable = "tblTranHeader";
                            dTable = "tblInvoiceDetail";
                            cTable = "tblCustomerMaster";
                        }
                        // When either combo shows All, a range condition that filters on entry
                        // number or date is dropped completely before the other filters are added.
                        // For example, ' and curSlJrnlNo>=10' with period All becomes ''.
                        if (cboPeriod.SelectedItem.ToString().Trim() == "All" || cboYear.SelectedItem.ToString().Trim() == "All")
                        {
                            if (condition.Contains("curSlJrnlNo") || condition.Contains("datTranDate"))
                            {
                                condition = "";
                            }
                        }
                        // Each filter starts with ' and ' so it can follow an existing WHERE
                        // clause. For example, period 3 with deleted rows hidden adds ' and
                        // tblTranHeader.sngPeriod=3 and tblTranHeader.fIsHidden=0' in the sales
                        // module.
                        if (cboPeriod.SelectedItem.ToString().Trim() != "All")
                        {
                            condition = condition + " and " + sTable + ".sngPeriod=" + cboPeriod.SelectedItem.ToString().Trim();
                        }
                        if (!(chkShowDeleted.Checked))
                        {
                            condition = condition + " and " + sTable + ".fIsHidden=0";
                        }
                        // chkAllYears decides whether a year filter is added, but the year value
                        // itself is read from cboYear's text.
                        if (!(chkAllYears.Checked))
                        {
                           condition= condition + " and " + sTable + ".intYearNo=" + cboYear.SelectedItem.ToString().Trim();
                        }

                        // The account code, the condition and the three table names are passed
                        // through. The grid below reads its columns by name from the first table
                        // of the result.
                        DataSet dsAct = objSL.getActivityEntries(txtAcc.Text, condition, sTable, dTable, cTable);
                       
                        // currCode starts as the default currency from the business layer. It
                        // becomes the symbol of the account's own currency when txtCurrency is
                        // filled in, and then labels the four amount columns.
                        currCode = objNL.getCurrancycode();
                        // strHCurCode stays empty unless the settings row has a non-blank host
                        // currency code.
                        dsNL = objNL.getNLSettings();
                        if (dsNL != null && dsNL.Tables[0].Rows.Count > 0)
                        {
                            if (dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                            {
                                strHCurCode = dsNL.Tables[0].Rows[0]["strHostCurCode"].ToString();
                            }
                        }
                        if (txtCurrency.Text.Trim() != "")
                        {
                            string query = "select strCursymbl from tblCurrencyMaster where strCurCode= @curCode";
                            currCode = SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, query, new SqlParameter("@curCode", txtCurrency.Text)).ToString();
                        }
                        // The account counts as foreign only when a host currency is configured,
                        // the account has a currency, and the two codes differ. For example, host
                        // GBP with account EUR is foreign, while host GBP with a blank account
                        // currency is not. This flag chooses between the FC and base amount
                        // columns further down.
                        if (strHCurCode.Trim() != "" && txtCurrency.Text.Trim() != "" && strHCurCode != txtCurrency.Text.Trim())
                        {
                            isForeignAcc = true;
                        }
                        else
                        {
                            isForeignAcc = false;
                        }

                        // The amount column names include the currency symbol, for example
                        // 'NET(€)', so they change from account to account. Code that indexes
                        // these columns must use the net, vat, gross and Outstand fields, not
                        // literal names.
                        vat = "VAT" + "(" + currCode + ")";
                        net = "NET" + "(" + currCode + ")";
                        gross = "Total" + "(" + currCode + ")";
                        Outstand = "Outstanding" + "(" + currCode + ")";
                        // dtActivity mirrors the tree's columns and adds a JrnlNo column. It later
                        // becomes dtDetails, the table that getSLEntryDetails searches by entry
                        // number.
                        System.Data.DataTable dtActivity = new System.Data.DataTable();
                        dtActivity.Columns.Add("Entry No.", typeof(System.Int32));
                        dtActivity.Columns.Add("Date", typeof(System.DateTime));
                        dtActivity.Columns.Add("Type", typeof(string));
                        dtActivity.Columns.Add("Description", typeof(string));
                        dtActivity.Columns.Add("Reference", typeof(string));
                        dtActivity.Columns.Add(net, typeof(System.Decimal));
                        dtActivity.Columns.Add(vat, typeof(System.Decimal));
                        dtActivity.Columns.Add(gross, typeof(System.Decimal));
                        dtActivity.Columns.Add(Outstand, typeof(System.Decimal));
                        dtActivity.Columns.Add("VAT Rec.", typeof(System.Boolean));
                        dtActivity.Columns.Add("Bank", typeof(System.Boolean));
                        dtActivity.Columns.Add("Payt. cleared", typeof(System.Boolean));
                        dtActivity.Columns.Add("Memo Info.", typeof(System.Boolean));
                        dtActivity.Columns.Add("JrnlNo", typeof(System.Decimal));
                        dtActivity.AcceptChanges();
                        DataRow dr;
                        if (dsAct.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dsAct.Tables[0].Rows)
                            {
                                dr = dtActivity.NewRow();
                                dr["Entry No."] = System.Convert.ToInt32(dr1["curSlJrnlNo"]);
                                // A short-date string is assigned to a DateTime column, and the
                                // DataTable converts it back, so the time of day is dropped.
                                dr["Date"] = System.Convert.ToDateTime(dr1["datTranDate"]).ToShortDateString();
                                dr["Type"] = dr1["strSecondDocType"].ToString().Trim();
                                // Rows whose primary document type is 'I' take their description
                                // and reference from the voucher fields. Every other row uses the
                                // folio fields.
                                if (dr1["strPrimaryDocType"].ToString().Trim() == "I")
                                {
                                    dr["Description"] = dr1["strVouchDesc"].ToString().Replace("'", "''").Trim();
                                    dr["Reference"] = dr1["strVouchRef"].ToString().Trim();

                                }
                                else
                                {
                                    dr["Description"] = dr1["strFolioDesc"].ToString().Replace("'", "''").Trim();
                                    dr["Reference"] = dr1["strFolioRef"].ToString().Trim();
                                }
                               
                                // A DBNull amount converts to an empty string and is shown as 0.
                                // Other values are rounded to two places with midpoints away from
                                // zero, so 12.345 becomes 12.35 and -12.345 becomes -12.35.
                                if (dr1["NetAmt"].ToString().Trim() != "" && dr1["NetAmt"].ToString().Trim() != null)
                                {
                                    dr[net] = Math.Round(System.Convert.ToDecimal(dr1["NetAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dr[net] = 0;
                                }
                                if (dr1["NetVatAmt"].ToString().Trim() != "" && dr1["NetVatAmt"].ToString().Trim() != null)
                                {
                                    dr[vat] = Math.Round(System.Convert.ToDecimal(dr1["NetVatAmt"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dr[vat] = 0;
                                }
                                
                                // For a foreign account, total and outstanding come from the FC
                                // columns. Net and VAT above always come from the base columns,
                                // whichever currency applies.
                                if (isForeignAcc)
                                {
                                    if (dr1["curFCTotalTranAmount"].ToString().Trim() != "" && dr1["curFCTotalTranAmount"].ToString().Trim() != null)
                                    {
                                        dr[gross] = Math.Round(System.Convert.ToDecimal(dr1["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[gross] = 0;
                                    }

                                    if (dr1["curFCUnAdjustAmount"].ToString().Trim() != "" && dr1["curFCUnAdjustAmount"].ToString().Trim() != null)
                                    {
                                        dr[Outstand] = Math.Round(System.Convert.ToDecimal(dr1["curFCUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[Outstand] = 0;
                                    }
                
                                }
                                else
                                {
                                    if (dr1["curTotalTranAmount"].ToString().Trim() != "" && dr1["curTotalTranAmount"].ToString().Trim() != null)
                                    {
                                        dr[gross] = Math.Round(System.Convert.ToDecimal(dr1["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[gross] = 0;
                                    }

                                    if (dr1["curUnAdjustAmount"].ToString().Trim() != "" && dr1["curUnAdjustAmount"].ToString().Trim() != null)
                                    {
                                        dr[Outstand] = Math.Round(System.Convert.ToDecimal(dr1["curUnAdjustAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dr[Outstand] = 0;
                                    }
                
                                }
                                // A missing reconciliation flag is shown as false. Present values
                                // go through Convert.ToBoolean, so they must be bit or boolean
                                // values.
                                if (dr1["fIsVatReconciled"].ToString().Trim() != "" && dr1["fIsVatReconciled"].ToString().Trim() != null)
                                {
                                    dr["VAT Rec."] = System.Convert.ToBoolean(dr1["fIsVatReconciled"]);
                                }
                                else
                                {
                                    dr["VAT Rec."] = false;
                                }
                                if (dr1["fIsBankReconciled"].ToString().Trim() != "" && dr1["fIsBankReconciled"].ToString().Trim() != null)
                                {
                                    dr["Bank"] = System.Convert.ToBoolean(dr1["fIsBankReconciled"]);
                                }
                                else
                                {
                                    dr["Bank"] = false;
                                }
                               
                                // A payment counts as cleared exactly when DueAmt is zero. DueAmt
                                // is converted without an empty check, so the query must always
                                // supply a value for it.
                                if (System.Convert.ToDecimal(dr1["DueAmt"]) == 0)
                                {
                                    dr["Payt. cleared"] = true;
                                }
                                else
                                {
                                    dr["Payt. cleared"] = false;
                                }
                                // Memo Info. is always false for every row built here.
                                dr["Memo Info."] = false;
                                // JrnlNo carries the nominal journal number. The tree never
                                // displays it, but getSLEntryDetails reads it back from dtDetails
                                // to find the journal child.
                                dr["JrnlNo"] = System.Convert.ToDecimal(dr1["curNlJrnlNo"]);
                                dtActivity.Rows.Add(dr);
                            }
                        }
                        dtActivity.AcceptChanges();
                        // dtDetails is replaced only when at least one row was built.
                        if (dtActivity != null && dtActivity.Rows.Count > 0)
                        {
                            dtDetails = dtActivity;
                            foreach (DataRow dtr in dtActivity.Rows)
                            {
                                // Each entry becomes a top-level node under rootNode, with the
                                // date reformatted as dd/MM/yyyy. The value array stops at Memo
                                // Info., so JrnlNo never reaches the tree.
                                SLPLNode = tlSLPL.AppendNode(new object[] {System.Convert.ToInt32(dtr["Entry No."]), 
                                    System.Convert.ToDateTime(dtr["Date"]).ToString("dd/MM/yyyy"),dtr["Type"].ToString().Trim(), dtr["Description"].ToString(), 
                                    dtr["Reference"].ToString(),System.Convert.ToDecimal(dtr[net]),System.Convert.ToDecimal(dtr[vat]),
                                    System.Convert.ToDecimal(dtr[gross]),System.Convert.ToDecimal(dtr[Outstand]),
                                    System.Convert.ToBoolean(dtr["VAT Rec."]),System.Convert.ToBoolean(dtr["Bank"]),
                                    System.Convert.ToBoolean(dtr["Payt. cleared"]),System.Convert.ToBoolean(dtr["Memo Info."])}, rootNode);
                                // The node's Tag holds the entry number as an int. Journal
                                // children also use an int Tag, while document children use a
                                // string Tag.
                                SLPLNode.Tag = System.Convert.ToInt32(dtr["Entry No."]);
                                // For every entry, BindChildNode runs three queries through
                                // getSLEntryDetails, so the load time grows with the number of
                                // entries.
                                BindChildNode(SLPLNode, System.Convert.ToInt32(dtr["Entry No."]));
                            }
                        }

                        // The tree columns keep their fixed names NET, VAT, Total and Outstanding,
                        // and only their captions change with the currency. Lookups by these names
                        // therefore keep working for every account.
                        tlSLPL.Columns["NET"].Caption = net;
                        tlSLPL.Columns["VAT"].Caption = vat;
                        tlSLPL.Columns["Total"].Caption = gross;
                        tlSLPL.Columns["Outstanding"].Caption = Outstand;
                        tlSLPL.BestFitColumns();
                        // SelectedIndex 0 uses the global current year, and any other index parses
                        // cboYear.Text as the year. For a selected year Y, the first summary is
                        // for Y and the second, below, is for Y-1.
                        if (cboYear.SelectedIndex > 0)
                        {
                            dtCurTurn = objList.getCustomerSummary(System.Convert.ToInt64(cboYear.Text), txtAcc.Text);
                        }
                        else
                        {
                            dtCurTurn = objList.getCustomerSummary(ZalmeNia.DataAccess.GlobalVeriables.curYear, txtAcc.Text);
                        }
                        // An empty turnover shows 0.00. Otherwise, base turnover is shown when
                        // currCode equals strhostCurrency, and FC turnover is shown when they
                        // differ. Math.Round with two places uses round-half-to-even here, so
                        // 2.345 becomes 2.34, unlike the away-from-zero rounding in the tree.
                        if (dtCurTurn.Rows.Count > 0 && dtCurTurn != null)
                        {
                            if (dtCurTurn.Rows[0]["curTurnOver"].ToString().Trim() != "")
                            {
                                if (currCode == strhostCurrency)
                                {
                                    txtActivityTurnThisYr.Text = Math.Round(System.Convert.ToDecimal(dtCurTurn.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                                }
                                else
                                {
                                    txtActivityTurnThisYr.Text = Math.Round(System.Convert.ToDecimal(dtCurTurn.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                                }
                            }
                            else
                            {
                                txtActivityTurnThisYr.Text = "0.00";
                            }
                        }
                        else
                        {
                            txtActivityTurnThisYr.Text = "0.00";
                        }
                        // This repeats the same lookup for the year before, using the same rules
                        // for index 0 and the same currency choice.
                        if (cboYear.SelectedIndex > 0)
                        {
                            dtCurTurn = objList.getCustomerSummary(System.Convert.ToInt64(cboYear.Text) - 1, txtAcc.Text);
                        }
                        else
                        {
                            dtCurTurn = objList.getCustomerSummary(ZalmeNia.DataAccess.GlobalVeriables.curYear - 1, txtAcc.Text);
                        }
                        if (dtCurTurn.Rows.Count > 0 && dtCurTurn != null)
                        {
                            if (dtCurTurn.Rows[0]["curTurnOver"].ToString().Trim() != "")
                            {
                                if (currCode == strhostCurrency)
                                {
                                    txtActivityTurnLastYr.Text = Math.Round(System.Convert.ToDecimal(dtCurTurn.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                                }
                                else
                                {
                                    txtActivityTurnLastYr.Text = Math.Round(System.Convert.ToDecimal(dtCurTurn.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                                }
                            }
                            else
                            {
                                txtActivityTurnLastYr.Text = "0.00";
                            }
                        }
                        else
                        {
                            txtActivityTurnLastYr.Text = "0.00";
                        }
                        // setRemitButton is called only when a full load has run.
                        setRemitButton();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds at most two children under tempNode for the entry number parentNode: its nominal
        /// journal and its source document. The values come from the fields that getSLEntryDetails
        /// sets, so dtDetails must already contain the entry. Only INV, CSN and CRN entries get
        /// children; payment and other types stay leaf nodes.
        /// </summary>
        private void BindChildNode(DevExpress.XtraTreeList.Nodes.TreeListNode tempNode, int parentNode)
        {
            try
            {
                string ttype = "";
                string tdate = "";
                string tdesc = "";
                string itype = "";
                string idate = "";
                string idesc = "";
                DevExpress.XtraTreeList.Nodes.TreeListNode secPLNode = tempNode;
                // This call sets secINVType, journalNo, INVDocNo, dsINV, dsJrnl and dsCheckINV for
                // this entry. Everything below reads those shared fields.
                getSLEntryDetails(parentNode);
                // If the document query returns no rows, the document child still appears when it
                // qualifies, but with an empty date, type and description.
                if (dsINV != null && dsINV.Tables[0].Rows.Count > 0)
                {
                    itype = dsINV.Tables[0].Rows[0]["Type"].ToString();
                    idate = System.Convert.ToDateTime(dsINV.Tables[0].Rows[0]["Date"]).ToString("dd/MM/yyyy");
                    idesc = dsINV.Tables[0].Rows[0]["Description"].ToString();
                }

                if (dsJrnl != null && dsJrnl.Tables[0].Rows.Count > 0 )
                {
                    ttype = dsJrnl.Tables[0].Rows[0]["Type"].ToString();
                    tdate = System.Convert.ToDateTime(dsJrnl.Tables[0].Rows[0]["Date"]).ToString("dd/MM/yyyy");
                    tdesc = dsJrnl.Tables[0].Rows[0]["Description"].ToString();
                }
                // A child node holds only the first four columns (number, date, type and
                // description), so its amount and flag cells are empty.
                if (secINVType == "INV" || secINVType == "CSN" || secINVType == "CRN")
                {
                    // A journal number of 0 means the entry has no nominal journal, and then no
                    // journal child is added.
                    if (journalNo != 0)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode innernode1 = tlSLPL.AppendNode(new object[] { System.Convert.ToInt32(journalNo), tdate, ttype, tdesc }, secPLNode);
                        innernode1.Tag = System.Convert.ToInt32(journalNo);
                    }
                    // The document child is added only when the reference is non-empty and
                    // dsCheckINV found that document with at least one detail line. Its first cell
                    // and Tag hold the document number as a string.
                    if (INVDocNo != ""  && dsCheckINV != null && dsCheckINV.Tables[0].Rows.Count > 0)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode innernode = tlSLPL.AppendNode(new object[] { INVDocNo, idate, itype, idesc }, secPLNode);
                        innernode.Tag = INVDocNo;
                    }
                    
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Finds entry intSLENtryNo in dtDetails and copies its type, journal number and reference
        /// into shared fields. It then loads three datasets: dsINV (the document header matched on
        /// the voucher reference), dsJrnl (the journal description head) and dsCheckINV (the
        /// document joined to its detail lines). The loop clears the fields on each row that does
        /// not match and stops at the first match, so afterwards they hold the matched values, or
        /// blanks and 0 if nothing matched. If dtDetails is empty, the previous values are kept.
        /// </summary>
        private void getSLEntryDetails(int intSLENtryNo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string primaryTable = string.Empty;
                string dTable = string.Empty;
                string sTable = string.Empty;
                // SLEntryNo is stored in a field and used as the key of the first query below.
                SLEntryNo = System.Convert.ToDecimal(intSLENtryNo);
                if (dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    for (int rowNo = 0; rowNo < dtDetails.Rows.Count; rowNo++)
                    {
                        if (SLEntryNo == System.Convert.ToDecimal(dtDetails.Rows[rowNo]["Entry No."]))
                        {
                            secINVType = dtDetails.Rows[rowNo]["Type"].ToString();
                            journalNo = System.Convert.ToDecimal(dtDetails.Rows[rowNo]["JrnlNo"]);
                            INVDocNo = dtDetails.Rows[rowNo]["Reference"].ToString();
                            bool IsPaidd = System.Convert.ToBoolean(dtDetails.Rows[rowNo]["Payt. cleared"]);
                            break;
                        }
                        else
                        {
                            secINVType = "";
                            journalNo = 0;
                            INVDocNo = "";
                        }
                    }
                }

                // This is the same module split as the activity load, but with the document header
                // and detail tables. For example, the PL and PO modules use the tblPOP tables.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    primaryTable = "tblPOPHeaderTran";
                    dTable = "tblPOPDetailTran";
                    sTable = "tblPLTranHeader";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
                {
                    primaryTable = "tblHeaderTran";
                    dTable = "tblDetailTran";
                    sTable = "tblTranHeader";
                }
                    // The entry and journal numbers are written directly into the SQL text. For
                    // example, entry 57 in the sales module ends the first query with 'where
                    // tblTranHeader.curSLJrnlNo=57'. The document number, by contrast, is passed
                    // as @docNo.
                    string Sqlquery = "select cast (" + primaryTable + ".datDocDate as DATE) as Date," + "strDocType as Type, " + "strVouchDesc as Description" + " from " + primaryTable + " left join " + sTable + "  on  " + primaryTable + ".strSopDocNo= " + sTable + ".strVouchRef where " + sTable + ".curSLJrnlNo=" + SLEntryNo.ToString();
                    dsINV = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Sqlquery);
                    string Sqlquery1 = "select  cast (datTranDate as DATE) as Date,strTranFrom as Type,strNlJrnlDesc as Description from tblJournalDescHead where curNlJrnlNo=" + journalNo.ToString();
                    dsJrnl = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Sqlquery1);
                    // The inner join means a document with no detail lines returns no rows, which
                    // stops BindChildNode from adding the document child.
                    string Sqlquery2 = "Select * from " + primaryTable +" inner join "+dTable+" on "+primaryTable+".strSOPDocNo="+dTable+".strSOPDocNo  where "+primaryTable+".strSOPDocNo=@docNo";
                    dsCheckINV = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, Sqlquery2, new SqlParameter("@docNo", INVDocNo));
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the payment breakdown table shown by the activity grid (the same table the
        /// activity options form builds).
        /// </summary>
        public DataTable setActivityGridColumns(DataSet dsInvPaytLInk, string custName, string condition, string InvCondition, string tblName1, string tblName3)
        {
            // Passes every argument unchanged to SLPLActivityOption, so the breakdown report gets
            // the same table that SLPLActivityOption builds.
            return SLPLActivityOption.setActivityGridColumns(dsInvPaytLInk, custName, condition, InvCondition, tblName1, tblName3);
        }
        /// <summary>
        /// Formats grdvwActivity as a read-only list: two-line headers, no cell focus, hidden
        /// JrnlNo, and a shared editor for the four amount columns. The amount columns are found
        /// through the currency-labelled names, so the grid must be bound to a table built with the
        /// current net, vat, gross and Outstand values.
        /// </summary>
        private void setActivityGridColumns()
        {
            try
            {
                // The header height of 40 leaves room for the two-line captions set next.
                grdvwActivity.ColumnPanelRowHeight = 40;
                this.grdvwActivity.Columns["Entry No."].Caption = "Entry" + "\n" + "No.";
                this.grdvwActivity.Columns["VAT Rec."].Caption = "VAT" + "\n" + "Rec.";
                this.grdvwActivity.Columns["Payt. cleared"].Caption = "Payt." + "\n" + "cleared";
                this.grdvwActivity.Columns["Memo Info."].Caption = "Memo" + "\n" + "Info.";

                this.grdvwActivity.Columns["Entry No."].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Date"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Type"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Description"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Reference"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns[net].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns[vat].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns[gross].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns[Outstand].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["VAT Rec."].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Bank"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Payt. cleared"].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["Memo Info."].OptionsColumn.AllowFocus = false;
                this.grdvwActivity.Columns["JrnlNo"].Visible = false;
                // Making the view non-editable, together with AllowFocus false on each column,
                // means a double-click only selects the row and never opens an editor.
                this.grdvwActivity.OptionsBehavior.Editable = false;
                this.grdvwActivity.Columns[net].ColumnEdit = repositoryItemTextEdit2;
                this.grdvwActivity.Columns[vat].ColumnEdit = repositoryItemTextEdit2;
                this.grdvwActivity.Columns[gross].ColumnEdit = repositoryItemTextEdit2;
                this.grdvwActivity.Columns[Outstand].ColumnEdit = repositoryItemTextEdit2;
                grdvwActivity.Columns["Description"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.grdvwActivity.BestFitColumns();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shows the criteria dialog modally and keeps its condition only when a range was chosen;
        /// otherwise RangeCondition is cleared. A null condition is turned into an empty string, so
        /// later string concatenation and Contains calls always have a value. The stored condition
        /// is reused by the period and show-deleted handlers. Errors here show a message and are
        /// not passed on.
        /// </summary>
        private void btnCriteria_Click(object sender, EventArgs e)
        {
            try
            {
                ActivityCriteria objActCriteria = new ActivityCriteria();
                objActCriteria.ShowDialog();
                if (objActCriteria.isRangeSelected)
                {
                    RangeCondition = objActCriteria.condition;
                }
                else
                {
                    RangeCondition = "";
                }
                if (RangeCondition == null)
                {
                    RangeCondition = "";
                }
                this.loadActivityEntries(RangeCondition);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing filter for activity entries.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Reloads with the stored range condition. Unlike the checkbox and criteria handlers, this
        /// one rethrows errors instead of showing a message.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.loadActivityEntries(RangeCondition);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private void datEditYear_TextChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Reloads so that the fIsHidden filter follows the new checkbox state, keeping the current
        /// range condition.
        /// </summary>
        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.loadActivityEntries(RangeCondition);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading data.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Reads the focused row of grdvwActivity. INV, CSN and CRN rows open ZoomSLForm, and PYT,
        /// PYC and PAP rows open the allocation breakdown report; other types open nothing.
        /// FCBalanceAging runs after whichever branch was taken. Any error shows a message, and the
        /// cursor is always reset.
        /// </summary>
        private void grdvwActivity_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string primaryTable = string.Empty;
                string dTable = string.Empty;
                string pytTable = string.Empty;
                string sTable = string.Empty;
                string accType = string.Empty;
                decimal entryNo = System.Convert.ToDecimal(grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "Entry No."));
                string docType = grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "Type").ToString().Trim();
                decimal jrnlNo = System.Convert.ToDecimal(grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "JrnlNo"));
                string docNo = grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "Reference").ToString().Trim();
                bool isPaid = System.Convert.ToBoolean(grdvwActivity.GetRowCellValue(grdvwActivity.FocusedRowHandle, "Payt. cleared"));
                
                // ZoomSLForm receives the document number only if that document exists with at
                // least one detail line, which is the same join BindChildNode relies on. Otherwise
                // it receives an empty string.
                if (docType == "INV" || docType == "CSN" || docType == "CRN")
                {
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                    {
                        primaryTable = "tblPOPHeaderTran";
                        dTable = "tblPOPDetailTran";
                        accType="Supplier";
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
                    {
                        primaryTable = "tblHeaderTran";
                        dTable = "tblDetailTran";
                        accType="Customer";
                    }
                    ZoomSLForm objAP;
                    string docQuery = "Select * from " + primaryTable + " inner join " + dTable + " on " + primaryTable + ".strSOPDocNo=" + dTable + ".strSOPDocNo  where " + primaryTable + ".strSOPDocNo=@docNo";
                    DataSet dsSearch = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, docQuery, new SqlParameter("@docNo", docNo));
                    if (dsSearch.Tables[0].Rows.Count > 0)
                    {
                         objAP = new ZoomSLForm(entryNo, docType, jrnlNo, docNo);
                    }
                    else
                    {
                        objAP = new ZoomSLForm(entryNo, docType, jrnlNo, "");
                    }

                    objAP.ShowDialog();
                }
                else if (docType == "PYT" || docType == "PYC" || docType == "PAP")
                {
                    // Payment rows use the transaction header, invoice detail and payment-link
                    // tables for the module. accType is passed on to the breakdown builder as its
                    // name argument.
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                    {
                        primaryTable = "tblPLTranHeader";
                        dTable = "tblPLInvoiceDetail";
                        pytTable = "tblPLInvPaytLink";
                        accType = "Supplier";
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
                    {
                        primaryTable = "tblTranHeader";
                        dTable = "tblInvoiceDetail";
                        pytTable = "tblInvPaytLink";
                        accType = "Customer";
                    }

                    ZalmeNia.BussinessLogic.SalesInvoiceEntry objSI = new ZalmeNia.BussinessLogic.SalesInvoiceEntry();
                    string condition = string.Empty;
                    string condition1 = "";
                    // condition1 holds only the account range, while condition also gets the
                    // period and year filters. Both bounds use the same code, so exactly one
                    // account matches. Apostrophes are doubled for the SQL literal, so an account
                    // AB'C becomes 'AB''C'.
                    if (txtAcc.Text != "" && txtAcc.Text != null)
                    {
                        string accCode = txtAcc.Text.Replace("'", "''");
                        condition1 = " and (" + primaryTable + ".strCustCode >= '" + accCode + "') AND ( " + primaryTable + ".strCustCode <= '" + accCode + "')";
                        condition = condition + " and (" + primaryTable + ".strCustCode >= '" + accCode + "') AND ( " + primaryTable + ".strCustCode <= '" + accCode + "')";
                    }
                    if (cboPeriod.SelectedItem.ToString().Trim() != "All")
                    {
                        condition = condition + " and " + primaryTable + ".sngPeriod=" + cboPeriod.SelectedItem.ToString().Trim();
                    }
                    // Here the year filter follows cboYear directly, not chkAllYears as in
                    // loadActivityEntries. With a year selected, only that year's links are
                    // returned.
                    if (cboYear.SelectedItem.ToString().Trim() != "All")
                    {
                        condition = condition + " and " + primaryTable + ".intYearNo=" + cboYear.SelectedItem.ToString().Trim();
                    }
                    // The breakdown is keyed by the entry number of the focused row. No rows means
                    // nothing has been allocated to the entry yet.
                    DataSet dsBreakup = objSI.getInvPaytBreakupLink(condition,entryNo, primaryTable, pytTable);
                    if (dsBreakup.Tables[0].Rows.Count > 0)
                    {
                        // The report is built from the shared builder's table, using accType as
                        // the account label and both conditions.
                        rptCustomActivityGrid frm = new rptCustomActivityGrid(setActivityGridColumns(dsBreakup,accType, condition, condition1, primaryTable, pytTable));
                        frm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                }

                // This runs after every double-click, including types that opened no form.
                FCBalanceAging();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading entry details.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
