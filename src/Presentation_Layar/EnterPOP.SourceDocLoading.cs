/*
 * Fills the purchase entry form from an existing source document. The source is either a purchase
 * document read through POPProperties or, when isFromSOP is set, a sales document read from
 * tblDetailTran. LoadSourceDoc first decides whether the source will be progressed or only copied,
 * asking the user when the current form may only copy from the source's module; it then copies a
 * new purchase source's header into the form and checks the source's products against tblStockMst.
 * For each source line it adds one grid row and one row to each of dsSetLineDetails,
 * dtExtraLineDesc and dsBatchTrackRef, all tied together by the running line number docSrNo. It
 * then recomputes quantity text, VAT, totals and weight per grid row, binds the grid, rebuilds the
 * column summaries, and stores grossTatalValue, grossVat and per-line totals in form state that
 * the rest of the form reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using DevExpress.Utils;
using ZalmeNia.DataAccess;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using FastReport;
using FastReport.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region "Progress Programming"
        /// <summary>
        /// Loads srcDocNo into the form; a null or empty number leaves the form untouched. With
        /// isFromSOP false, the number is looked up as a purchase document: its module and status
        /// decide what happens, and only lines with a pending quantity are progressed. With
        /// isFromSOP true there is no module check and no header copy, every line is taken, prices
        /// and VAT codes are looked up afresh, and isProgressSourceDoc is forced to false, so the
        /// result is always a copy. Several checks show a message and return early.
        /// </summary>
        private void LoadSourceDoc(string srcDocNo, bool isFromSOP)
        {
            try
            {
                // strModule holds the module name of the source's document type. It stays empty
                // for a sales source, because the module lookup is skipped for it.
                string strModule = string.Empty;
                // isSameModule becomes true whenever the user accepts one of the copy prompts
                // below. It lets the guard further down pass even when the modules match, and it
                // later makes each line's quantity come from the source's full document quantity
                // instead of the grid value.
                bool isSameModule = false;
                DataSet dsp = null;
                POPProperties oPop = new POPProperties();

                if (srcDocNo != string.Empty && srcDocNo != null)
                {
                    if (!isFromSOP)
                    {
                        // Maps the source number to its document type through tblPopHeaderTran,
                        // then to a module name through tblpopDocHierarchy, so the name can be
                        // compared with GlobalVeriables.FormName.
                        string strSqlDoc = "select strDocName from tblpopDocHierarchy where strDocType=(select strDoctype from tblPopHeaderTran where strSopDocNo=@DocNo)";
                        strModule = (string)SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlDoc, new SqlParameter("@DocNo", srcDocNo));
                        // A document of the form's own module can only be copied. Yes sets
                        // isSameModule and clears isProgressSourceDoc. No, the default button,
                        // returns before anything on the form has changed.
                        if (strModule == GlobalVeriables.FormName)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: You are progressing document within same module.\nThe source document will be copied, not progressed. \nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                isSameModule = true;
                                this.isProgressSourceDoc = false;
                            }
                            else
                            {
                                return;
                            }

                        }
                        else
                        {
                            // Each current form lists the source modules it may only copy from,
                            // each with a confirmation prompt. For example, a Goods Receipt form
                            // loading a Purchase Order gets no prompt and can progress it, while
                            // the same form loading a Cash Purchase asks to copy. Names are
                            // compared as exact strings, including the leading space in "
                            // Invoice", so any change to module names must be mirrored here.
                            if (GlobalVeriables.FormName == "Purchase Order")
                            {
                                if (strModule == "Purchase Order" || strModule == "Goods Receipt" || strModule == " Invoice" || strModule == "Cash Purchase" || strModule == "Purchase Return")
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: The source document will be copied, not progressed. \nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        isSameModule = true;
                                        this.isProgressSourceDoc = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else if (GlobalVeriables.FormName == "Goods Receipt")
                            {
                                if (strModule == "Goods Receipt" || strModule == " Invoice" || strModule == "Cash Purchase" || strModule == "Purchase Return")
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: The source document will be copied, not progressed.\nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        isSameModule = true;
                                        this.isProgressSourceDoc = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                            }
                            else if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                            {
                                if (strModule == " Invoice" || strModule == "Cash Purchase" || strModule == "Purchase Return")
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: The source document will be copied, not progressed.\nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        isSameModule = true;
                                        this.isProgressSourceDoc = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                if (strModule == "Purchase Order" || strModule == "Purchase Return")
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: The source document will be copied, not progressed.\nDo you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        isSameModule = true;
                                        this.isProgressSourceDoc = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                        }

                    }

                    // Continues when the source comes from another module or when the user agreed
                    // to a copy. A declined prompt has already returned, so a same-module source
                    // only gets here with isSameModule set.
                    if (strModule != GlobalVeriables.FormName || isSameModule)
                    {
                        // The number is shown before the status checks. The hold and cancel
                        // branches, and the copy path for a source with nothing pending, blank it
                        // again.
                        txtSourceDoc.Text = srcDocNo;
                        // docSrNo is the 1-based line number written into the grid's curDocSrNo
                        // and into LineNo and DocSrNo of the three side tables. A line's rows in
                        // all four tables share this value, and it advances once per source line.
                        int docSrNo = 1;

                        DataSet dsStockMst;
                        GridColumnSummaryItem itemweight;
                        string mysqlqry;
                        GridColumnSummaryItem item;
                        if (!isFromSOP)
                        {
                            // Only the first row of the header table is read below, so
                            // getDocHeader must return at least one header row for srcDocNo.
                            dsp = oPop.getDocHeader(srcDocNo);
                            mysqlqry = dsp.Tables[0].Rows[0]["strDocStatus"].ToString();
                            // The header status drives the load. "H" and "C" stop with a message
                            // and reset the grid, and "N" copies the header into the form. Any
                            // other status skips the header copy but still loads the lines below.
                            if (mysqlqry == "H")      //onhold  
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("This source document put is on-hold.\n Cannot progress the document.", GlobalVeriables.CompanyName);
                                txtSourceDoc.Text = "";
                                dsp.Clear();
                                bindPurchaseOrderAdding();
                                loadGridRows();
                                // The grid is reset through bindPurchaseOrderAdding and
                                // loadGridRows. The VAT and Total Value summaries are then
                                // re-added with CurrCulture, and the Weight summary with
                                // itemweight, so the gross fields and txtTotalWeight are
                                // recomputed from whatever grid those calls leave before
                                // returning.
                                item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}");
                                item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}");
                                itemweight = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                                grdvwPOP.Columns["VAT"].Summary.Clear();
                                grdvwPOP.Columns["Total Value"].Summary.Clear();

                                grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}", CurrCulture);
                                grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}", CurrCulture);
                                grdvwPOP.Columns["Weight"].Summary.Clear();
                                grdvwPOP.Columns["Weight"].Summary.Add(itemweight);
                                // Total value rounds to CurrencyDecimalPlaces and VAT always to 2
                                // places, both away from zero. For example, a summary of 10.125
                                // with two currency places becomes 10.13, not the banker's 10.12.
                                grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                txtTotalWeight.Text = Math.Round(Convert.ToDecimal(itemweight.SummaryValue), 2).ToString();
                                return;
                            }
                            else if (mysqlqry == "C")      //cancel   
                            {
                                // This is the same reset as the on-hold branch, with a
                                // cancellation message instead.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Source document is cancelled.\nCannot progress the document.", GlobalVeriables.CompanyName);
                                txtSourceDoc.Text = "";
                                dsp.Clear();
                                bindPurchaseOrderAdding();
                                loadGridRows();
                                item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}");
                                item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}");
                                itemweight = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                                grdvwPOP.Columns["VAT"].Summary.Clear();
                                grdvwPOP.Columns["Total Value"].Summary.Clear();

                                grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}", CurrCulture);
                                grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}", CurrCulture);
                                grdvwPOP.Columns["Weight"].Summary.Clear();
                                grdvwPOP.Columns["Weight"].Summary.Add(itemweight);
                                grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                                txtTotalWeight.Text = Math.Round(Convert.ToDecimal(itemweight.SummaryValue), 2).ToString();
                                return;
                            }
                            else if (mysqlqry == "N")  //new        
                            {
                                // The three side tables are emptied before the header is copied.
                                // They are cleared again further down for every path, because the
                                // sales path and other statuses never pass through here.
                                dsSetLineDetails.Clear();
                                dtExtraLineDesc.Clear();
                                dsBatchTrackRef.Clear();

                                #region Post Code
                                    // A post code is copied only when the header table has that
                                    // column and its trimmed value is not blank. Otherwise the box
                                    // is blanked, so a post code from an earlier load never stays
                                    // behind.
                                    if(dsp.Tables[0].Columns.Contains("strInvPostCode") && dsp.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != null && dsp.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim() != "")
                                    {
                                        txtInvPostCode.Text = dsp.Tables[0].Rows[0]["strInvPostCode"].ToString().Trim();
                                    }
                                    else
                                    {
                                        txtInvPostCode.Text = "";
                                    }
                                    if(dsp.Tables[0].Columns.Contains("strDelPostCode") && dsp.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != null && dsp.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim() != "")
                                    {
                                        txtDelPostCode.Text = dsp.Tables[0].Rows[0]["strDelPostCode"].ToString().Trim();
                                    }
                                    else
                                    {
                                        txtDelPostCode.Text = "";
                                    }
                                #endregion

                                //header details starts
                                //delivery details
                                this.txtDeliveryAcc.Text = dsp.Tables[0].Rows[0]["strInvAccCode"].ToString();
                                // txtDeliveryAcc, set just above from the invoice account code, is
                                // the account that the special price and customer VAT code lookups
                                // read later. The delivery fields fill the delivery address and
                                // comment boxes.
                                this.txtShipto.Text = dsp.Tables[0].Rows[0]["strDelAccCode"].ToString();
                                this.txtDeliveryName.Text = dsp.Tables[0].Rows[0]["strDelAccName"].ToString();
                                this.txtAddress1.Text = dsp.Tables[0].Rows[0]["strDelAdd1"].ToString();
                                this.txtAddress2.Text = dsp.Tables[0].Rows[0]["strDelAdd2"].ToString();
                                this.txtAddress3.Text = dsp.Tables[0].Rows[0]["strDelAdd3"].ToString();
                                this.txtAddress4.Text = dsp.Tables[0].Rows[0]["strDelAdd4"].ToString();
                                this.txtComment1.Text = dsp.Tables[0].Rows[0]["strDelComment1"].ToString();
                                this.txtComment2.Text = dsp.Tables[0].Rows[0]["strDelComment2"].ToString();
                                // A blank fIsPartDeliv leaves part delivery allowed. A database
                                // null also counts as blank, since its ToString is empty.
                                if (dsp.Tables[0].Rows[0]["fIsPartDeliv"].ToString().Trim() != "")
                                {
                                    chkEditAllowPartDelivery.Checked = Convert.ToBoolean(dsp.Tables[0].Rows[0]["fIsPartDeliv"]);
                                }
                                else
                                {
                                    chkEditAllowPartDelivery.Checked = true;
                                }
                                // The invoice-side strInv fields fill the supplier information
                                // boxes, name first, then four address lines and two comments.
                                this.txtName.Text = dsp.Tables[0].Rows[0]["strInvAccName"].ToString();
                                this.txtSupplierInfoAddress1.Text = dsp.Tables[0].Rows[0]["strInvAdd1"].ToString();
                                this.txtSupplierInfoAddress2.Text = dsp.Tables[0].Rows[0]["strInvAdd2"].ToString();
                                this.txtSupplierInfoAddress3.Text = dsp.Tables[0].Rows[0]["strInvAdd3"].ToString();
                                this.txtSupplierInfoAddress4.Text = dsp.Tables[0].Rows[0]["strInvAdd4"].ToString();
                                this.txtSupplierInfoComment1.Text = dsp.Tables[0].Rows[0]["strInvComment"].ToString();
                                this.txtSupplierInfoComment2.Text = dsp.Tables[0].Rows[0]["strInvComment1"].ToString();
                                // The VAT code, VAT registration and country code are copied as
                                // text. They are not used by the line pricing below, which takes
                                // VAT codes per line.
                                this.txtVatCode.Text = dsp.Tables[0].Rows[0]["strVatCode"].ToString();
                                this.txtVatReg.Text = dsp.Tables[0].Rows[0]["strVATRegnNo"].ToString();
                                this.txtCountryCode.Text = dsp.Tables[0].Rows[0]["strCountryCode"].ToString();
                                // Blank discount fields fall back to "0.00". txtSetlDisc is read
                                // again in the recalculation loop, where it becomes the settlement
                                // percentage taken off the VAT.
                                if (dsp.Tables[0].Rows[0]["sngDiscount"].ToString() != "")
                                {
                                    this.txtDiscount.Text = dsp.Tables[0].Rows[0]["sngDiscount"].ToString();
                                }
                                else
                                {
                                    this.txtDiscount.Text = "0.00";
                                }
                                if (dsp.Tables[0].Rows[0]["sngcustsetlDiscount"].ToString() != "")
                                {
                                    this.txtSetlDisc.Text = dsp.Tables[0].Rows[0]["sngcustsetlDiscount"].ToString();
                                }
                                else
                                {
                                    this.txtSetlDisc.Text = "0.00";
                                }
                                // Unlike the fields above, the due date has no blank fallback, so
                                // Convert.ToDateTime must succeed for the load to continue.
                                this.dateEditDeliveryDueOn.EditValue = Convert.ToDateTime(dsp.Tables[0].Rows[0]["datDelDueDate"]);
                                this.txtSuppOrderRef.Text = dsp.Tables[0].Rows[0]["strCustOrderRef"].ToString();
                                this.txtPLDescription.Text = dsp.Tables[0].Rows[0]["strSlTranDesc"].ToString();
                                // Warehouse, payment days, classification, movement and department
                                // codes are copied into their boxes unchanged.
                                this.txtWareHouse.Text = dsp.Tables[0].Rows[0]["strWhCode"].ToString();
                                this.txtPaymentDays.Text = dsp.Tables[0].Rows[0]["strPayDays"].ToString();
                                this.txtSupplierClasfn.Text = dsp.Tables[0].Rows[0]["strCustClass"].ToString();  //Changed For All Import
                                this.txtMovementRef.Text = dsp.Tables[0].Rows[0]["strMoveAnalCode"].ToString();
                                this.txtDepartment.Text = dsp.Tables[0].Rows[0]["strUdSLAnalCode"].ToString();

                            }
                        }
                        //header details ends

                        //detail starts
                        #region intialization
                        DataSet dsDetails = null;
                        // dsSource1 receives the lines that will be loaded. It shares dsDetails'
                        // schema, so the same column names work on both.
                        DataSet dsSource1 = null;
                        String strSql;
                        DataTable dt = new DataTable();
                        #endregion
                        // Purchase lines come through getDocDetails. The sales branch reads
                        // tblDetailTran directly and clears isProgressSourceDoc, so a sales
                        // document is never progressed.
                        if (!isFromSOP)
                        {
                            dsDetails = oPop.getDocDetails(srcDocNo);
                        }
                        else
                        {
                            strSql = "Select * from tblDetailTran where strSopDocNo=@DocNo";
                            dsDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@DocNo", srcDocNo));
                            this.isProgressSourceDoc = false;
                        }

                        // Clone copies only the schema, giving an empty table that rows can be
                        // added to with ImportRow.
                        dsSource1 = dsDetails.Clone();
                        if (!isFromSOP)
                        {
                            foreach (DataRow dr in dsDetails.Tables[0].Rows)
                            {
                                // A line counts as pending when its pending quantity is non-zero
                                // in either sign. Convert.ToInt32 rounds first, so a pending 0.4
                                // becomes 0 and the line is dropped, while -3 becomes 3 and the
                                // line is kept.
                                if (Math.Abs(Convert.ToInt32(dr["curPendingQty"])) > 0)
                                {
                                    dsSource1.Tables[0].ImportRow(dr);
                                }
                            }
                            dsSource1.AcceptChanges();
                        }
                        else
                        {
                            // Sales documents have no pending filter, so every line is copied.
                            dsSource1 = dsDetails.Copy();
                        }

                        // The whole stock master is loaded once and scanned for each line.
                        // dsStockMst is reused later in the sales pricing branch for a single
                        // product's details.
                        strSql = "Select * from tblStockMst";
                        dsStockMst = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql);

                        // An empty stock master aborts at once. Otherwise the pending lines are
                        // checked or, when none are pending, every source line, because those are
                        // what the copy path below loads. One unknown product stops the whole load
                        // with a message, after header fields may already have been copied into
                        // the form.
                        if (dsStockMst.Tables[0].Rows.Count > 0)
                        {
                            if (dsSource1.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsSource1.Tables[0].Rows)
                                {
                                    // The source code is trimmed but the master code is not, so a
                                    // source "ABC " matches a master "ABC" but not a master "ABC
                                    // ".
                                    if (dsStockMst.Tables[0].Select().ToList().Exists(row => (string)row["strDorrevikCode"] == dr["strDorrevikCode"].ToString().Trim()) == false)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Product(s) not available.cannot progress the document.", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                }
                            }
                            else if (dsDetails.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in dsDetails.Tables[0].Rows)
                                {
                                    if (dsStockMst.Tables[0].Select().ToList().Exists(row => (string)row["strDorrevikCode"] == dr["strDorrevikCode"].ToString().Trim()) == false)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Product(s) not available.cannot progress the document.", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Product(s) not available.cannot progress the document.", GlobalVeriables.CompanyName);
                            return;
                        }

                        // dtSourceDocDetails keeps a copy of the pending lines taken before the
                        // markupValue defaults are written into dsSource1 below, so it holds the
                        // source's raw values. For a source with nothing pending it is an empty
                        // table with the source schema.
                        this.dtSourceDocDetails = dsSource1.Tables[0].Copy();
                        #region Dtable for grid
                        // Quantity is a string column because pack products show it as units,
                        // separator and parts, such as "1.06" with a "." separator. VatPer is a
                        // working column used by the VAT formulas and removed before the table is
                        // bound to the grid.
                        dt.Columns.Add("Product", typeof(string));
                        dt.Columns.Add("Description", typeof(string));
                        dt.Columns.Add("Quantity", typeof(string));
                        dt.Columns.Add("Rate", typeof(decimal));
                        dt.Columns.Add("Discounted Rate", typeof(decimal));
                        dt.Columns.Add("VAT Code", typeof(string));
                        dt.Columns.Add("VAT", typeof(decimal));
                        dt.Columns.Add("Total value excl. VAT", typeof(decimal));
                        dt.Columns.Add("Total Value", typeof(decimal));
                        dt.Columns.Add("Weight", typeof(decimal));    //for weight
                        dt.Columns.Add("IsSpecialPrice", typeof(bool));
                        dt.Columns.Add("sourceSlNo", typeof(int));
                        dt.Columns.Add("curDocSrNo", typeof(int));
                        dt.Columns.Add("isProgressed", typeof(bool));
                        dt.Columns.Add("markupValue", typeof(decimal));
                        dt.Columns.Add("VatPer", typeof(decimal));
                        //if fIsDateRequired is true then only show the DataColumn else don't show
                        if (fIsDateRequired)
                        {
                            // Optional columns follow the form's flags. Every later write to
                            // DeptDate, LastRate, SuppRef or the analysis column is guarded by the
                            // same flag, because writing to a column the table lacks throws.
                            dt.Columns.Add("DeptDate", typeof(DateTime));
                        }
                        //if fIsLastRateRequired is true then only show the DataColumn else don't show
                        if (fIsLastRateRequired)
                        {
                            dt.Columns.Add("LastRate", typeof(string));
                        }
                        //if fIsSuppRefRequired is true then only show the DataColumn else don't show
                        if (fIsSuppRefRequired)
                        {
                            dt.Columns.Add("SuppRef", typeof(string));
                        }
                        if (fIsAnalysisRequired)
                        {
                            if (fIsAnalLabel)
                            {
                                // The analysis column is named after lblAnalName.Text, so that
                                // label's text becomes a grid column header. It must not equal
                                // another column's name, or Columns.Add throws a
                                // DuplicateNameException.
                                dt.Columns.Add(lblAnalName.Text, typeof(string));
                            }
                        }
                        #endregion

                        // All three side tables are emptied here for every path, so rows from an
                        // earlier load never mix with this load's line numbers.
                        dt.Clear();
                        dsSetLineDetails.Clear();
                        dtExtraLineDesc.Clear();
                        dsBatchTrackRef.Clear();
                        StockProperties oStock = new StockProperties();
                        if (dsSource1.Tables[0].Rows.Count > 0)
                        {
                            if (this.isProgressSourceDoc)
                            {
                                // This message is shown only when the load will progress the
                                // source.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Source document will be progressed.", GlobalVeriables.CompanyName);
                            }
                            foreach (DataRow drSource in dsSource1.Tables[0].Rows)
                            {
                                // A blank or zero markupValue is written back into the source row
                                // as 1, so any later read of this row sees a markup of 1.
                                if (drSource["markupValue"].ToString() == "" || Convert.ToDecimal(drSource["markupValue"]) == 0.00M)
                                {
                                    drSource["markupValue"] = 1;
                                }
                                #region "Dtable for Grid"

                                // The grid row gets product, description, quantity, rates and VAT
                                // code here. VAT and totals are left empty and filled by the
                                // recalculation loop for products found in tblStockMst.
                                DataRow drDest = dt.NewRow();
                                drDest["Product"] = drSource["strDorrevikCode"].ToString().Trim();
                                drDest["Description"] = drSource["strDorrevikDesc"];

                                // Quantity starts as the absolute pending quantity. A sales source
                                // replaces it with the document quantity below.
                                drDest["Quantity"] = Math.Abs(Convert.ToInt32(drSource["curPendingQty"]));

                                if (fIsLastRateRequired)
                                {
                                    // Each line's LastRate comes from getProductLastRate for the
                                    // trimmed product code.
                                    drDest["LastRate"] = getProductLastRate(drDest["Product"].ToString());
                                }

                                if (fIsDateRequired)
                                {
                                    // A blank due date on the line shows today's date instead.
                                    if (drSource["datDelDueDate"].ToString() != "")
                                    {
                                        drDest["DeptDate"] = Convert.ToDateTime(drSource["datDelDueDate"].ToString()).ToShortDateString();
                                    }
                                    else
                                    {
                                        drDest["DeptDate"] = DateTime.Today.ToShortDateString();
                                    }
                                }
                                if (fIsSuppRefRequired)
                                {
                                    if (drSource["strOtherRef"].ToString() != "")
                                    {
                                        drDest["SuppRef"] = drSource["strOtherRef"].ToString();
                                    }
                                    else
                                    {
                                        drDest["SuppRef"] = "";
                                    }
                                }
                                if (fIsAnalysisRequired)
                                {
                                    if (fIsAnalLabel)
                                    {
                                        if (drSource["strUdSLAnalCode"].ToString() != "")
                                        {
                                            drDest[lblAnalName.Text] = drSource["strUdSLAnalCode"].ToString();
                                        }
                                        else
                                        {
                                            drDest[lblAnalName.Text] = "";
                                        }
                                    }
                                }

                                // Sales pricing applies a special price for the product and
                                // txtDeliveryAcc when the quantity reaches curMinQty and the price
                                // either has no expiry date or has not yet expired. Otherwise the
                                // rate is the stock cost price. With curMinQty 10 and a blank
                                // expiry, a quantity of 12 gets the special price and 8 gets the
                                // cost price. Rate and Discounted Rate always receive the same
                                // value here.
                                if (isFromSOP)
                                {
                                    drDest["Quantity"] = Math.Abs(Convert.ToInt32(drSource["curDocQty"]));

                                    // The account used is whatever txtDeliveryAcc already holds,
                                    // since a sales source loads no header. dsStockMst now holds
                                    // this one product's stock detail, and only its first row is
                                    // read.
                                    DataSet spdt = oStock.getSpecialPriceDetails(drDest["Product"].ToString().Trim(), txtDeliveryAcc.Text);
                                    dsStockMst = oStock.get_StockDetail(drDest["Product"].ToString().Trim());
                                    if (spdt.Tables[0].Rows.Count > 0)
                                    {
                                        if (Convert.ToDecimal(drDest["Quantity"]) >= Convert.ToInt32(spdt.Tables[0].Rows[0]["curMinQty"]))
                                        {
                                            // The expiry test compares dates only, so a special
                                            // price that expires today is still applied.
                                            if (spdt.Tables[0].Rows[0]["datExpiryDate"].ToString() == "" || spdt.Tables[0].Rows[0]["datExpiryDate"].ToString() == null || Convert.ToDateTime(spdt.Tables[0].Rows[0]["datExpiryDate"]) >= System.DateTime.Now.Date)
                                            {
                                                drDest["Rate"] = Math.Abs(Convert.ToDecimal(spdt.Tables[0].Rows[0]["curSplCustPrice"]));
                                                drDest["Discounted Rate"] = drDest["Rate"];
                                            }
                                            else
                                            {
                                                decimal unitPrice = 0.00M;
                                                // Foreign currency accounts price at
                                                // curUdFcCostPrice, where a blank value gives 0.
                                                // Other accounts use curUdCostPrice directly.
                                                // Math.Abs keeps the stored rate positive.
                                                if (isForeignCurrAcc)
                                                {
                                                    if (dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                                    {
                                                        unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                                    }
                                                    else
                                                    {
                                                        unitPrice = 0.00M;
                                                    }
                                                }
                                                else
                                                {
                                                    unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdCostPrice"]);
                                                }
                                                drDest["Rate"] = Math.Abs(unitPrice);
                                                drDest["Discounted Rate"] = Math.Abs(unitPrice);
                                            }
                                        }
                                        else
                                        {
                                            decimal unitPrice = 0.00M;
                                            if (isForeignCurrAcc)
                                            {
                                                if (dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                                {
                                                    unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                                }
                                                else
                                                {
                                                    unitPrice = 0.00M;
                                                }
                                            }
                                            else
                                            {
                                                unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdCostPrice"]);
                                            }
                                            drDest["Rate"] = Math.Abs(unitPrice);
                                            drDest["Discounted Rate"] = Math.Abs(unitPrice);
                                        }
                                    }
                                    else
                                    {
                                        decimal unitPrice = 0.00M;
                                        if (isForeignCurrAcc)
                                        {
                                            if (dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString() != null && dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"].ToString().Trim() != "")
                                            {
                                                unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdFcCostPrice"]);
                                            }
                                            else
                                            {
                                                unitPrice = 0.00M;
                                            }
                                        }
                                        else
                                        {
                                            unitPrice = Convert.ToDecimal(dsStockMst.Tables[0].Rows[0]["curUdCostPrice"]);
                                        }
                                        drDest["Rate"] = Math.Abs(unitPrice);
                                        drDest["Discounted Rate"] = Math.Abs(unitPrice);
                                    }
                                }
                                else
                                {
                                    // Purchase lines keep their source prices. Rate is
                                    // curUnitPrice, or curPriceForStock when the unit price is 0,
                                    // and Discounted Rate is curDiscPrice. For example, a unit
                                    // price of 0 with a price for stock of 12.50 shows a rate of
                                    // 12.50.
                                    if (Convert.ToDecimal(drSource["curUnitPrice"]) == 0.00M)
                                    {

                                        drDest["Rate"] = Math.Abs(Convert.ToDecimal(drSource["curPriceForStock"]));
                                    }
                                    else
                                    {
                                        drDest["Rate"] = Math.Abs(Convert.ToDecimal(drSource["curUnitPrice"]));
                                    }
                                    drDest["Discounted Rate"] = Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"]));
                                }
                                // When the source doc is SO, the customer's VAT code takes precedence over the stock master's
                                if (isFromSOP)
                                {
                                    // The customer record is queried once per line. If the account
                                    // box is blank or the customer has no VAT code, the product's
                                    // strProdVatCode stays. VatPer then comes from getVatRate for
                                    // the chosen code.
                                    string vatCode = drSource["strProdVatCode"].ToString();
                                    if (txtDeliveryAcc.Text.Trim() != "")
                                    {
                                        string strSql1 = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                                        DataSet dsAcc1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql1, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                        if (dsAcc1.Tables[0].Rows.Count > 0 && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != null && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != "")
                                        {
                                            vatCode = dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString().Trim();
                                        }
                                    }
                                    drDest["VAT Code"] = vatCode;
                                    string strVatCode1 = drDest["VAT Code"].ToString();
                                    decimal dVatPer = oPop.getVatRate(strVatCode1);
                                    drDest["VatPer"] = dVatPer;
                                }
                                else
                                {
                                    // A purchase source keeps the line's own VAT code and its
                                    // stored sngVatPer rate.
                                    drDest["VAT Code"] = drSource["strProdVatCode"];
                                    drDest["VatPer"] = drSource["sngVatPer"];
                                }
                                // sourceSlNo carries the source line's lngRecSlno, linking the
                                // grid row back to the line it came from. isProgressed starts
                                // false for every pending line.
                                drDest["sourceSlNo"] = drSource["lngRecSlno"];
                                drDest["curDocSrNo"] = docSrNo;
                                drDest["isProgressed"] = false;
                                if (drSource["markupValue"].ToString() == "" || Convert.ToDecimal(drSource["markupValue"]) == 0.00M)
                                {
                                    drDest["markupValue"] = 1;
                                }
                                else
                                {
                                    drDest["markupValue"] = Convert.ToDecimal(drSource["markupValue"]);
                                }

                                dt.Rows.Add(drDest);
                                #endregion

                                #region Manip For SetLineDetails Table

                                // The set-line row sits under the same LineNo and DocSrNo as the
                                // grid row and carries accounting fields the grid does not show.
                                DataRow drSet = dsSetLineDetails.NewRow();
                                drSet["LineNo"] = docSrNo;
                                drSet["ProdCode"] = drSource["strDorrevikCode"];
                                drSet["ProdDesc"] = drSource["strDorrevikDesc"];
                                drSet["DocNo"] = drSource["strSOPDocNo"].ToString();
                                // A purchase source supplies the supplier code and document date
                                // from the header row dsp. A sales source has no header loaded, so
                                // the account box and the form's date text are used instead.
                                drSet["SuppCode"] = isFromSOP == false ? dsp.Tables[0].Rows[0]["strInvAccCode"] : txtDeliveryAcc.Text;
                                drSet["WhCode"] = drSource["strWHCode"];
                                // When the source doc is SO, the customer's VAT code takes precedence over the stock master's
                                if (isFromSOP)
                                {
                                    string vatCode = drSource["strProdVatCode"].ToString();
                                    if (txtDeliveryAcc.Text.Trim() != "")
                                    {
                                        string strSql1 = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                                        DataSet dsAcc1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql1, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                        if (dsAcc1.Tables[0].Rows.Count > 0 && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != null && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != "")
                                        {
                                            vatCode = dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString().Trim();
                                        }
                                    }
                                    drSet["VatCode"] = vatCode;
                                }
                                else
                                {
                                    drSet["VatCode"] = drSource["strProdVatCode"];
                                }   
                                drSet["Date"] = isFromSOP == false ? dsp.Tables[0].Rows[0]["datDocdate"] : dateEditDate.Text;
                                drSet["Quantity"] = Math.Abs(Convert.ToDecimal(drSource["curDocQty"]));
                                // DiscUnitPrice takes curPriceForStock and GridUnitPrice takes
                                // curUnitPrice, both unchanged from the source line, whereas the
                                // grid's own rate may have been repriced above.
                                drSet["DiscUnitPrice"] = Math.Abs(Convert.ToDecimal(drSource["curPriceForStock"]));
                                // A blank line discount percentage is stored as 0.
                                if (drSource["sngDiscPercent"].ToString() != "")
                                {
                                    drSet["Discount"] = drSource["sngDiscPercent"];
                                }
                                else
                                {
                                    drSet["Discount"] = 0.00M;
                                }
                                drSet["MovementRef"] = drSource["strMoveAnalCode"];
                                drSet["AnalCode"] = drSource["strUdslanalCode"];
                                drSet["GridUnitPrice"] = drSource["curUnitPrice"];
                                drSet["SuppRef"] = drSource["strOtherRef"];
                                // For a purchase source, the settlement discount is the header's
                                // curSettlDiscAmt stored as text, or 0 when blank.
                                if (isFromSOP == false)
                                {
                                    if (dsp.Tables[0].Rows[0]["curSettlDiscAmt"].ToString() != "")
                                    {
                                        drSet["SetlDisc"] = dsp.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                                    }
                                    else
                                    {
                                        drSet["SetlDisc"] = 0.00M;
                                    }
                                }
                                else
                                {
                                    // A sales document takes the form's settlement discount; a
                                    // blank box counts as 0.
                                    drSet["SetlDisc"] = txtSetlDisc.Text == "" ? 0.00M : Convert.ToDecimal(txtSetlDisc.Text);
                                }

                                // To get the NlAccCode, to avoid ArithmeticOverflow error
                                
                                if (isFromSOP)       // When Doc is SO
                                {
                                    // For a sales line the nominal account is derived rather than
                                    // copied. The product group must exist in tblPLAnalMaster, and
                                    // then the PL settings' strNLAccLookUp value "PG", "CC" or
                                    // "LA" selects which analysis type is searched for the same
                                    // code. Any other setting, or a group missing from the table,
                                    // gives an empty NLAccCode, and a missing group also leaves
                                    // ProdGroup unset. Convert.ToString turns a null scalar result
                                    // into an empty string.
                                    string NLAccCode = "";
                                    bool IsGenNlAccCode = false;
                                    if (drSource["strProdGroupCode"].ToString() != "")
                                    {
                                        string strSqlPG = "Select * from tblPLAnalMaster where strAnalCode = @AnalCode";
                                        DataSet dsPlPrdGrp = null;
                                        dsPlPrdGrp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlPG, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString()));
                                        if (dsPlPrdGrp != null && dsPlPrdGrp.Tables[0].Rows.Count > 0)
                                        {
                                            drSet["ProdGroup"] = drSource["strProdGroupCode"];
                                            // getPLSettings is queried once per line that has a
                                            // known product group, and only its first row is read.
                                            DataSet dsPL = oPop.getPLSettings();
                                            if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                                            {
                                                string strSqlPGNlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlPGNlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                            else if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC")
                                            {
                                                string strSqlCCNlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='CC' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlCCNlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                            else if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "LA")
                                            {
                                                string strSqlLANlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlLANlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A line with no product group gets an empty ProdGroup
                                        // and, since no lookup ran, an empty NLAccCode.
                                        drSet["ProdGroup"] = "";
                                    }
                                    if (IsGenNlAccCode)
                                    {
                                        drSet["NLAccCode"] = NLAccCode;
                                    }
                                    else
                                    {
                                        drSet["NLAccCode"] = "";
                                    }
                                }
                                else
                                {
                                    // Purchase lines copy the product group and nominal account
                                    // exactly as stored on the source line.
                                    drSet["ProdGroup"] = drSource["strProdGroupCode"];
                                    drSet["NLAccCode"] = drSource["strNLAccountCode"];
                                }

                                drSet["NLAnalysis"] = drSource["strNLAnalCode"];
                                drSet["DocSrNo"] = docSrNo;

                                dsSetLineDetails.Rows.Add(drSet);


                                #endregion

                                #region Manip For ExtraLineDesc Table
                                // The extra description row stores strstkdesc and strExtraProdDesc
                                // under the same line number as the grid row.
                                DataRow drExtraLine = dtExtraLineDesc.NewRow();
                                drExtraLine["LineNo"] = docSrNo;
                                drExtraLine["Product"] = drSource["strDorrevikCode"].ToString();
                                drExtraLine["Description"] = drSource["strstkdesc"].ToString();
                                drExtraLine["ExtraDesc"] = drSource["strExtraProdDesc"].ToString();
                                drExtraLine["DocSrNo"] = docSrNo;
                                dtExtraLineDesc.Rows.Add(drExtraLine);
                                #endregion

                                #region Manip For BatchTrackRef

                                // Batch tracking rows keep the batch reference and the expiry date
                                // as text, so a null expiry becomes an empty string.
                                DataRow drBatchTrackRef = dsBatchTrackRef.NewRow();
                                drBatchTrackRef["LineNo"] = docSrNo;
                                drBatchTrackRef["ProdCode"] = drSource["strDorrevikCode"].ToString();
                                drBatchTrackRef["BatchRef"] = drSource["strBatchRef"].ToString();
                                drBatchTrackRef["ExpiryDate"] = drSource["datExpDate"].ToString();
                                drBatchTrackRef["DocSrNo"] = docSrNo;

                                dsBatchTrackRef.Rows.Add(drBatchTrackRef);
                                #endregion
                                // The line number advances only after all four rows for this line
                                // are added, so the next source line's rows share the next number.
                                docSrNo++;

                            }
                            // AcceptChanges clears the modified state that the markupValue
                            // defaults left on the source rows.
                            dsSource1.AcceptChanges();

                        }
                        else
                        {
                            // With nothing pending, the whole document is copied at its full
                            // quantities instead, and txtSourceDoc is blanked at the end so the
                            // new document keeps no source reference. The loop builds the same
                            // four rows per line as the pending loop, with the differences noted
                            // below.
                            DevExpress.XtraEditors.XtraMessageBox.Show("There is no pending quantity in source document.\nThe source document will be copied, not progressed.", GlobalVeriables.CompanyName);
                            this.isProgressSourceDoc = false;

                            foreach (DataRow drSource in dsDetails.Tables[0].Rows)
                            {
                                if (drSource["markupValue"].ToString() == "" || Convert.ToDecimal(drSource["markupValue"]) == 0.00M)
                                {
                                    drSource["markupValue"] = 1;
                                }
                                #region "Dtable for Grid"

                                DataRow drDest = dt.NewRow();
                                drDest["Product"] = drSource["strDorrevikCode"].ToString().Trim();
                                drDest["Description"] = drSource["strDorrevikDesc"];

                                if (fIsLastRateRequired)
                                {
                                    drDest["LastRate"] = getProductLastRate(drDest["Product"].ToString());
                                }

                                if (fIsDateRequired)
                                {
                                    if (drSource["datDelDueDate"].ToString() != "")
                                    {
                                        drDest["DeptDate"] = Convert.ToDateTime(drSource["datDelDueDate"].ToString()).ToShortDateString();
                                    }
                                    else
                                    {
                                        drDest["DeptDate"] = DateTime.Today.ToShortDateString();
                                    }
                                }
                                if (fIsSuppRefRequired)
                                {
                                    if (drSource["strOtherRef"].ToString() != "")
                                    {
                                        drDest["SuppRef"] = drSource["strOtherRef"].ToString();
                                    }
                                    else
                                    {
                                        drDest["SuppRef"] = "";
                                    }
                                }
                                if (fIsAnalysisRequired)
                                {
                                    if (fIsAnalLabel)
                                    {
                                        if (drSource["strUdSLAnalCode"].ToString() != "")
                                        {
                                            drDest[lblAnalName.Text] = drSource["strUdSLAnalCode"].ToString();
                                        }
                                        else
                                        {
                                            drDest[lblAnalName.Text] = "";
                                        }
                                    }
                                }

                                // Quantity here is the full document quantity, curDocQty, not the
                                // pending one.
                                drDest["Quantity"] = Math.Abs(Convert.ToInt32(drSource["curDocQty"]));
                                //if zero than show Price for stock else show UnitPrice in SO Rate column.
                                if (Convert.ToDecimal(drSource["curUnitPrice"]) == 0.00M)
                                {
                                    drDest["Rate"] = Math.Abs(Convert.ToDecimal(drSource["curPriceForStock"]));
                                }
                                else
                                {
                                    drDest["Rate"] = Math.Abs(Convert.ToDecimal(drSource["curUnitPrice"]));
                                }

                                drDest["Discounted Rate"] = Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"]));
                                // VAT and totals start as the source's stored amounts. The
                                // recalculation loop later overwrites them for any product found
                                // in tblStockMst.
                                drDest["VAT"] = drSource["curVatAmount"];
                                drDest["Total value excl. VAT"] = drSource["curInvoiceAmt"];
                                drDest["Total Value"] = drSource["curTotalTranAmt"];
                                // When the source doc is SO, the customer's VAT code takes precedence over the stock master's
                                if (isFromSOP)
                                {
                                    string vatCode = drSource["strProdVatCode"].ToString();
                                    if (txtDeliveryAcc.Text.Trim() != "")
                                    {
                                        string strSql1 = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                                        DataSet dsAcc1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql1, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                        if (dsAcc1.Tables[0].Rows.Count > 0 && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != null && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != "")
                                        {
                                            vatCode = dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString().Trim();
                                        }
                                    }
                                    drDest["VAT Code"] = vatCode;
                                    string strVatCode1 = drDest["VAT Code"].ToString();
                                    decimal dVatPer = oPop.getVatRate(strVatCode1);
                                    drDest["VatPer"] = dVatPer;
                                    // For a sales source they are computed from curDocQty,
                                    // curDiscPrice and the VAT rate instead. Quantity 3 at 10.00
                                    // with a rate of 20 gives VAT 6.00, 30.00 excluding VAT and
                                    // 36.00 in total.
                                    drDest["VAT"] = (Math.Abs(Convert.ToInt32(drSource["curDocQty"])) * Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"])) * dVatPer) / 100;
                                    drDest["Total value excl. VAT"] = (Math.Abs(Convert.ToInt32(drSource["curDocQty"])) * Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"])));
                                    drDest["Total Value"] = (Math.Abs(Convert.ToInt32(drSource["curDocQty"])) * Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"]))) + ((Math.Abs(Convert.ToInt32(drSource["curDocQty"])) * Math.Abs(Convert.ToDecimal(drSource["curDiscPrice"]))) * dVatPer) / 100; 
                                }
                                else
                                {
                                    drDest["VAT Code"] = drSource["strProdVatCode"];
                                    drDest["VatPer"] = drSource["sngVatPer"];
                                }
                                drDest["sourceSlNo"] = drSource["lngRecSlno"];
                                drDest["curDocSrNo"] = docSrNo;
                                // isProgressed is set to false only when the pending quantity is
                                // below the document quantity. Otherwise it is left null.
                                if (Math.Abs(Convert.ToInt32(drSource["curPendingQty"])) < Math.Abs(Convert.ToInt32(drSource["curDocQty"])))
                                {
                                    drDest["isProgressed"] = false;
                                }
                                if (drSource["markupValue"].ToString() == "" || Convert.ToDecimal(drSource["markupValue"]) == 0.00M)
                                {
                                    drDest["markupValue"] = 1;
                                }
                                else
                                {
                                    drDest["markupValue"] = Convert.ToDecimal(drSource["markupValue"]);
                                }
                                dt.Rows.Add(drDest);
                                #endregion

                                #region Manip For SetLineDetails Table

                                DataRow drSet = dsSetLineDetails.NewRow();
                                drSet["LineNo"] = docSrNo;
                                drSet["ProdCode"] = drSource["strDorrevikCode"];
                                drSet["ProdDesc"] = drSource["strDorrevikDesc"];
                                drSet["DocNo"] = drSource["strSOPDocNo"].ToString();
                                drSet["SuppCode"] = dsp.Tables[0].Rows[0]["strInvAccCode"];
                                drSet["WhCode"] = drSource["strWHCode"];
                                // When the source doc is SO, the customer's VAT code takes precedence over the stock master's
                                if (isFromSOP)
                                {
                                    string vatCode = drSource["strProdVatCode"].ToString();
                                    if (txtDeliveryAcc.Text.Trim() != "")
                                    {
                                        string strSql1 = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                                        DataSet dsAcc1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql1, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                                        if (dsAcc1.Tables[0].Rows.Count > 0 && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != null && dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString() != "")
                                        {
                                            vatCode = dsAcc1.Tables[0].Rows[0]["strVATCode"].ToString().Trim();
                                        }
                                    }
                                    drDest["VatCode"] = vatCode;
                                }
                                else
                                {
                                    drSet["VatCode"] = drSource["strProdVatCode"];
                                }  
                                drSet["Date"] = dsp.Tables[0].Rows[0]["datDocdate"];
                                drSet["Quantity"] = Math.Abs(Convert.ToDecimal(drSource["curDocQty"]));
                                drSet["DiscUnitPrice"] = Math.Abs(Convert.ToDecimal(drSource["curPriceForStock"]));
                                if (drSource["sngDiscPercent"].ToString() != "")
                                {
                                    drSet["Discount"] = drSource["sngDiscPercent"];
                                }
                                else
                                {
                                    drSet["Discount"] = 0.00M;
                                }
                                drSet["MovementRef"] = drSource["strMoveAnalCode"];
                                drSet["AnalCode"] = drSource["strUdslanalCode"];
                                drSet["GridUnitPrice"] = drSource["curUnitPrice"];
                                drSet["SuppRef"] = drSource["strOtherRef"];
                                // Here the settlement discount always comes from the header row as
                                // text, or 0 when blank.
                                if (dsp.Tables[0].Rows[0]["curSettlDiscAmt"].ToString() != "")
                                {
                                    drSet["SetlDisc"] = dsp.Tables[0].Rows[0]["curSettlDiscAmt"].ToString();
                                }
                                else
                                {
                                    drSet["SetlDisc"] = 0.00M;
                                }
                                // To get the NlAccCode, to avoid ArithmeticOverflow error

                                if (isFromSOP)       // When Doc is SO
                                {
                                    string NLAccCode = "";
                                    bool IsGenNlAccCode = false;
                                    if (drSource["strProdGroupCode"].ToString() != "")
                                    {
                                        string strSqlPG = "Select * from tblPLAnalMaster where strAnalCode = @AnalCode";
                                        DataSet dsPlPrdGrp = null;
                                        dsPlPrdGrp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlPG, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString()));
                                        if (dsPlPrdGrp != null && dsPlPrdGrp.Tables[0].Rows.Count > 0)
                                        {
                                            drSet["ProdGroup"] = drSource["strProdGroupCode"];
                                            DataSet dsPL = oPop.getPLSettings();
                                            if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                                            {
                                                string strSqlPGNlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlPGNlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                            else if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC")
                                            {
                                                string strSqlCCNlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='CC' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlCCNlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                            else if (dsPL.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "LA")
                                            {
                                                string strSqlLANlAccCode = "Select strNlAccCode from tblPLAnalMaster where strAnalType='LA' and strAnalCode=@AnalCode";
                                                NLAccCode = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSqlLANlAccCode, new SqlParameter("@AnalCode", drSource["strProdGroupCode"].ToString())));
                                                IsGenNlAccCode = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        drSet["ProdGroup"] = "";
                                    }
                                    if (IsGenNlAccCode)
                                    {
                                        drSet["NLAccCode"] = NLAccCode;
                                    }
                                    else
                                    {
                                        drSet["NLAccCode"] = "";
                                    }
                                }
                                else
                                {
                                    drSet["ProdGroup"] = drSource["strProdGroupCode"];
                                    drSet["NLAccCode"] = drSource["strNLAccountCode"];
                                }

                                drSet["NLAnalysis"] = drSource["strNLAnalCode"];
                                drSet["DocSrNo"] = docSrNo;

                                dsSetLineDetails.Rows.Add(drSet);


                                #endregion

                                #region Manip For ExtraLineDesc Table
                                DataRow drExtraLine = dtExtraLineDesc.NewRow();
                                drExtraLine["LineNo"] = docSrNo;
                                drExtraLine["Product"] = drSource["strDorrevikCode"].ToString();
                                drExtraLine["Description"] = drSource["strstkdesc"].ToString();
                                drExtraLine["ExtraDesc"] = drSource["strExtraProdDesc"].ToString();
                                drExtraLine["DocSrNo"] = docSrNo;
                                dtExtraLineDesc.Rows.Add(drExtraLine);
                                #endregion

                                #region Manip For BatchTrackRef

                                DataRow drBatchTrackRef = dsBatchTrackRef.NewRow();
                                drBatchTrackRef["LineNo"] = docSrNo;
                                drBatchTrackRef["ProdCode"] = drSource["strDorrevikCode"].ToString();
                                drBatchTrackRef["BatchRef"] = drSource["strBatchRef"].ToString();
                                drBatchTrackRef["ExpiryDate"] = drSource["datExpDate"].ToString();
                                drBatchTrackRef["DocSrNo"] = docSrNo;

                                dsBatchTrackRef.Rows.Add(drBatchTrackRef);
                                #endregion
                                docSrNo++;

                            }
                            // The source rows are accepted so the markupValue defaults stay out of
                            // the change state, and the source box is blanked.
                            dsDetails.AcceptChanges();
                            txtSourceDoc.Text = string.Empty;
                        }
                        // All four tables are marked unchanged before the recalculation loop edits
                        // dt again.
                        dt.AcceptChanges();
                        dsSetLineDetails.AcceptChanges();
                        dtExtraLineDesc.AcceptChanges();
                        dsBatchTrackRef.AcceptChanges();

                        //Calculation of progressed doc lines as (*,/)

                        foreach (DataRow dr in dt.Rows)
                        {
                            // The recalculation loop runs once per grid row and makes two database
                            // queries per row. discper is the settlement percentage from
                            // txtSetlDisc, with a blank box counting as 0, and it reduces the VAT
                            // but not the net amount.
                            decimal discper = txtSetlDisc.Text == "" ? 0.00M : Convert.ToDecimal(txtSetlDisc.Text);
                            decimal discount = Convert.ToDecimal(0.0);
                            string strSql2 = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                            // IsSpecialPrice is true whenever any special price row exists for
                            // this product and account, whether or not the special price was
                            // applied when the row was priced.
                            DataSet dsSpl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql2, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                            if (dsSpl.Tables[0].Rows.Count > 0)
                            {
                                dr["IsSpecialPrice"] = true;
                                discount = Convert.ToDecimal(0.0);
                            }
                            else
                            {
                                dr["IsSpecialPrice"] = false;
                                discount = txtDiscount.Text == "" ? 0.00M : Convert.ToDecimal(txtDiscount.Text);
                            }
                            string strSqlProd = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dsProd = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlProd, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                            // Rows whose product is not in tblStockMst keep the values set while
                            // the grid row was built.
                            if (dsProd.Tables[0].Rows.Count > 0)
                            {
                                // lngPartsPerUnit is the number of parts in one unit, and
                                // strUnitSeperator is the text placed between units and parts in
                                // the displayed quantity.
                                int qtyNoOfUnit = Convert.ToInt32(dsProd.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string qtyUnitSeper = dsProd.Tables[0].Rows[0]["strUnitSeperator"].ToString();

                                if (isSameModule && !this.isProgressSourceDoc)
                                {
                                    // In a copy, the quantity is re-read from the source's
                                    // curDocQty at the same row index, from dsSource1 or, when
                                    // that is empty, dsDetails. This pairs grid rows with source
                                    // rows by position, so dt must stay in source order. A
                                    // progressed load uses the grid's own Quantity, which at this
                                    // point is still a plain number.
                                    DQty = Convert.ToDecimal((dsSource1.Tables[0].Rows.Count > 0 ? dsSource1 : dsDetails).Tables[0].Rows[dt.Rows.IndexOf(dr)]["curDocQty"]);
                                }
                                else
                                {
                                    DQty = Convert.ToDecimal(dr["Quantity"]);
                                }

                                // Convert.ToInt32 rounds the quantity to a whole number of parts,
                                // which every formula below uses.
                                int totQtySOPOP = Convert.ToInt32(DQty);

                                // curWeight is the weight of one whole unit. The line weight below
                                // is prorated by parts.
                                decimal tempWeight = Convert.ToDecimal(dsProd.Tables[0].Rows[0]["curWeight"]); //added for weight

                                if (this.txtDiscount.Text == "")
                                {
                                    discount = Convert.ToDecimal(0.00);
                                }
                                if (this.txtSetlDisc.Text == "")
                                {
                                    discper = Convert.ToDecimal(0.00);
                                }
                                // From here on, discount holds the row's Discounted Rate, the unit
                                // price that every formula below multiplies by the quantity.
                                discount = Convert.ToDecimal(dr["Discounted Rate"]);

                                // Pack products, with more than one part per unit, show the
                                // quantity as whole units, the separator and the remaining parts.
                                // With 12 parts per unit and a "." separator, 18 parts become
                                // "1.6", and after the padding below "1.06".
                                if (qtyNoOfUnit > 1)
                                {
                                    dr["Quantity"] = Convert.ToString(totQtySOPOP / qtyNoOfUnit) + qtyUnitSeper + (totQtySOPOP % qtyNoOfUnit);

                                    string sQtyInfo = dr["Quantity"].ToString();
                                    string sTempStrQty = "0";
                                    int pQLen = sQtyInfo.Length;

                                    // The parts field is zero-padded to a width set by the
                                    // parts-per-unit range: one digit up to 10, two up to 100,
                                    // three up to 1000 and four up to 10000. Larger values keep a
                                    // width of one.
                                    if (qtyNoOfUnit >= 1 && qtyNoOfUnit <= 10)
                                    {
                                        sTempStrQty = "0";
                                    }
                                    else if (qtyNoOfUnit >= 11 && qtyNoOfUnit <= 100)
                                    {
                                        sTempStrQty = "00";
                                    }
                                    else if (qtyNoOfUnit >= 101 && qtyNoOfUnit <= 1000)
                                    {
                                        sTempStrQty = "000";
                                    }
                                    else if (qtyNoOfUnit >= 1001 && qtyNoOfUnit <= 10000)
                                    {
                                        sTempStrQty = "0000";
                                    }

                                    int pQtyMaxLen = sTempStrQty.Length;
                                    // The text is split at the first occurrence of the separator
                                    // into a units part, which keeps the separator, and the parts
                                    // after it.
                                    int pQtyPartLen = sQtyInfo.Substring(sQtyInfo.IndexOf(qtyUnitSeper) + 1).Length;
                                    string pQtyPartStr = sQtyInfo.Substring(sQtyInfo.IndexOf(qtyUnitSeper) + 1);
                                    string pQtyUnitStr = sQtyInfo.Substring(0, sQtyInfo.IndexOf(qtyUnitSeper) + 1);
                                    // A non-zero part is padded on the left, so "1.6" becomes
                                    // "1.06". A zero part is padded on the right instead, so "1.0"
                                    // becomes "1.00". A part already as wide as the field stays
                                    // unchanged.
                                    if (pQtyPartLen < pQtyMaxLen)
                                    {
                                        if (pQtyPartStr != "0")
                                        {
                                            pQtyPartStr = pQtyPartStr.PadLeft(pQtyMaxLen, '0');
                                            sQtyInfo = pQtyUnitStr + pQtyPartStr;
                                        }
                                        else
                                        {
                                            sQtyInfo = sQtyInfo.PadRight(pQLen - pQtyPartLen + pQtyMaxLen, '0');
                                        }
                                    }
                                    dr["Quantity"] = sQtyInfo;

                                    // On a pack line, the net amount is whole units times the
                                    // price plus the remaining fraction of a unit times the price.
                                    // VAT is the net times VatPer percent, less the settlement
                                    // percentage of that VAT, rounded to 2 places. With 18 parts,
                                    // 12 per unit, price 24, VAT 20 and settlement 5, the net is
                                    // 24 + 12 = 36 and VAT is 7.20 - 0.36 = 6.84, giving a total
                                    // of 42.84.
                                    dr["VAT"] = Math.Round(Convert.ToDecimal((((totQtySOPOP / qtyNoOfUnit) * discount) + (((decimal)(totQtySOPOP % qtyNoOfUnit) / qtyNoOfUnit) * discount)) * (Convert.ToDecimal(dr["VatPer"]) / 100) - (((totQtySOPOP / qtyNoOfUnit) * discount) + (((decimal)(totQtySOPOP % qtyNoOfUnit) / qtyNoOfUnit) * discount)) * (Convert.ToDecimal(dr["VatPer"]) / 100) * (discper / 100)), 2, MidpointRounding.AwayFromZero);
                                    dr["Total Value"] = Math.Round(Convert.ToDecimal(dr["VAT"]) + Convert.ToDecimal((((totQtySOPOP / qtyNoOfUnit) * discount) + (((decimal)(totQtySOPOP % qtyNoOfUnit) / qtyNoOfUnit) * discount))), 2, MidpointRounding.AwayFromZero);
                                    // The amount excluding VAT is total minus VAT rather than the
                                    // unrounded net. Both inputs already have 2 places, so the
                                    // three amounts always reconcile.
                                    dr["Total value excl. VAT"] = Math.Round(Convert.ToDecimal(dr["Total Value"]) - Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    dr["Quantity"] = totQtySOPOP;
                                    // On a single-part line the net is quantity times price. For
                                    // quantity 3 at 10.00, VAT 20 and settlement 5, VAT is 6.00 -
                                    // 0.30 = 5.70, the total is 35.70 and 30.00 excludes VAT.
                                    // Quantity is stored back as a whole number.
                                    dr["VAT"] = Math.Round(Convert.ToDecimal((totQtySOPOP * discount) * (Convert.ToDecimal(dr["VatPer"]) / 100) - (totQtySOPOP * discount) * (Convert.ToDecimal(dr["VatPer"]) / 100) * (discper / 100)), 2, MidpointRounding.AwayFromZero);
                                    dr["Total Value"] = Math.Round(Convert.ToDecimal(dr["VAT"]) + Convert.ToDecimal(totQtySOPOP * discount), 2, MidpointRounding.AwayFromZero);
                                    dr["Total value excl. VAT"] = Math.Round(Convert.ToDecimal(dr["Total Value"]) - Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero);
                                }

                                decimal lineWeight = 0.00M;
                                // Weight is prorated by parts: whole units times the unit weight,
                                // plus the remaining fraction of a unit. 18 parts at 12 per unit
                                // with a unit weight of 2.5 give 2.5 + 1.25 = 3.75.
                                // lngPartsPerUnit must be at least 1, because a zero raises
                                // DivideByZeroException, which the catch passes on.
                                lineWeight = ((totQtySOPOP / qtyNoOfUnit) * tempWeight) + ((decimal)(totQtySOPOP % qtyNoOfUnit) / qtyNoOfUnit) * tempWeight;
                                dr["Weight"] = lineWeight;             //added for calculating weight
                            }

                        }

                        #region remove column from data table
                        // VatPer is dropped before binding so the grid does not show it. Its
                        // effect is already inside each row's VAT.
                        dt.Columns.Remove("VatPer");
                        #endregion

                        dt.AcceptChanges();
                        // Binding between BeginUpdate and EndUpdate keeps the grid from redrawing
                        // part way through. PopulateColumns then builds the grid columns from dt,
                        // including whichever optional columns were added.
                        grdPOP.BeginUpdate();
                        grdPOP.DataSource = dt.DefaultView;
                        grdPOP.MainView.PopulateColumns();
                        grdPOP.EndUpdate();
                        loadGridRows();
                        // The summaries are rebuilt as in the hold branch. The Weight summary is
                        // kept in itemweight so its total can be read directly into
                        // txtTotalWeight.
                        item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}");
                        item = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}");
                        itemweight = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Weight", "{0:0.00}");
                        grdvwPOP.Columns["VAT"].Summary.Clear();
                        grdvwPOP.Columns["Total Value"].Summary.Clear();

                        grdvwPOP.Columns["VAT"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "VAT", "{0:N2}", CurrCulture);
                        grdvwPOP.Columns["Total Value"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Total Value", "{0:N2}", CurrCulture);
                        grdvwPOP.Columns["Weight"].Summary.Clear();
                        grdvwPOP.Columns["Weight"].Summary.Add(itemweight);
                        // The gross figures come from the grid's summaries, so they cover every
                        // row of dt, including rows whose amounts were not recalculated.
                        grossTatalValue = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["Total Value"].SummaryItem.SummaryValue), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                        grossVat = Math.Round(Convert.ToDecimal(grdvwPOP.Columns["VAT"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        txtTotalWeight.Text = Math.Round(Convert.ToDecimal(itemweight.SummaryValue), 2).ToString();

                        //calculate transaction amount of source doc per line
                        int i = 0;
                        // For set-line row i, GridTotal is (gross total - row i total) - (gross
                        // VAT - row i VAT), which is the VAT-exclusive total of every other line.
                        // GridVatTotal is the VAT of every other line. With two rows of totals 36
                        // and 24 and VAT 6 and 4, row 0 gets (60 - 36) - (10 - 6) = 20 and 4. Rows
                        // are paired with grid row handles by position.
                        foreach (DataRow dr in dsSetLineDetails.Rows)
                        {
                            decimal totalamntexVAt = (grossTatalValue - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Total Value"])) - (grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"]))));
                            dr["GridTotal"] = Math.Round(totalamntexVAt, CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                            dr["GridVatTotal"] = Math.Round((grossVat - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"]))), 2, MidpointRounding.AwayFromZero);
                            i = i + 1;
                        }

                        dsSetLineDetails.AcceptChanges();
                        // tableEntry is set to 1 only by a load that reaches this point. Every
                        // early return above leaves it as it was.
                        tableEntry = 1;

                    }
                    //Added on 31-08-2010 for bug point 149 start
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        // On the Periodic Documents form the source number is never kept in the
                        // box, even after a successful load.
                        txtSourceDoc.Text = "";
                    }
                    //Added on 31-08-2010 for bug point 149 end
                }
            }
            catch (Exception er)
            {
                // Any failure, whether a database call or a conversion, is passed to the caller.
                // The form may then be partly loaded, because tables and text boxes are filled
                // step by step.
                throw er;
            }
        }
        #endregion
    }
}
