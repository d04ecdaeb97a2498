/*
 * Loads a stored invoice into the form and moves between invoices in a document list. The
 * navigation buttons move a CurrencyManager over dtDocumentList, and txtInvNo's Text is bound to
 * that list's curSlJrnlNo column. When the text changes, txtInvNo_TextChanged runs: it reads the
 * header and item rows, decides whether the invoice is in a foreign currency, builds the line grid
 * with its totals and switches the form to view mode. btnAdd_Click goes the other way, clearing
 * txtInvNo and enabling the controls for a new entry. The handlers share objCurMng,
 * dtDocumentList, isForeignCurrAcc, the bank-reconcile flags and the total fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using FastReport;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using ClosedXML.Excel;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs whenever txtInvNo's text changes, including when a navigation button moves the
        /// bound CurrencyManager, so it is the single place where an invoice is loaded for display.
        /// Non-numeric text makes Convert.ToDecimal throw, which ends in the generic message box
        /// below.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the box, as btnAdd_Click does, raises this event too, but the
                // empty-text check skips the whole load.
                if (txtInvNo.Text != "")
                {
                    this.Cursor = Cursors.WaitCursor;
                    // DoEvents lets the wait cursor paint before the database calls below block
                    // the UI thread.
                    System.Windows.Forms.Application.DoEvents();

                    decimal curSlJrnlNo = Convert.ToDecimal(txtInvNo.Text);
                    SalesInvoiceEntry sie = new SalesInvoiceEntry();
                    DataSet dsSLDetails = new DataSet();
                    DataSet dsSLItemsDetails = new DataSet();
                    NLAccListProperties nlalp = new NLAccListProperties();
                    DataSet dsNLOpt = new DataSet();
                    SLCustListProperties slclp = new SLCustListProperties();
                    string HostCurSymbol = string.Empty;
                    string HostCurCode = string.Empty;
                    string FCCurCode = string.Empty;
                    string FCCurSymbol = string.Empty;

                    // Fills two datasets in one call: invoice header fields in dsSLDetails and one
                    // row per invoice line in dsSLItemsDetails.
                    sie.getInvDetails(curSlJrnlNo, out dsSLDetails, out dsSLItemsDetails);

                    // Both a header row and at least one item row are needed. If either is
                    // missing, the form is left exactly as it was, with no message.
                    if (dsSLDetails.Tables[0].Rows.Count > 0 && dsSLItemsDetails.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = dsSLDetails.Tables[0].Rows[0]["strCustCode"].ToString();
                        dateEditDate.Text = Convert.ToDateTime(dsSLDetails.Tables[0].Rows[0]["datTranDate"]).ToShortDateString();
                        // Shows the period as a two-digit month, then a slash, then the year; for
                        // example, period 3 becomes "03/" followed by intYearNo.
                        txtPeriod.Text = dsSLDetails.Tables[0].Rows[0]["sngPeriod"].ToString().PadLeft(2, '0') + "/" +
                                        dsSLDetails.Tables[0].Rows[0]["intYearNo"].ToString();
                        txtReference.Text = dsSLDetails.Tables[0].Rows[0]["strVouchRef"].ToString();
                        txtDescription.Text = dsSLDetails.Tables[0].Rows[0]["strVouchDesc"].ToString();
                        txtCurrency.Text = dsSLDetails.Tables[0].Rows[0]["strCurrencyCode"].ToString();
                        txtExchangeRate.Text = dsSLDetails.Tables[0].Rows[0]["curExchangeRate"].ToString();

                        dsNLOpt = nlalp.getNLOptionData();
                        // When the option table has no rows, this whole block is skipped, and
                        // isForeignCurrAcc and lblFCRate keep whatever state they had from the
                        // previous load.
                        if (dsNLOpt.Tables[0].Rows.Count > 0)
                        {
                            if (dsNLOpt.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNLOpt.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim()!=null)
                            {
                                // Doubles any single quote in the code so it stays inside the SQL
                                // string literal.
                                string strSql = "select strCurSymbl from tblCurrencyMaster where strCurCode='" +
                                                dsNLOpt.Tables[0].Rows[0]["strHostCurCode"].ToString().Replace("'", "''") + "'";
                                HostCurSymbol = slclp.CurrecySymbo(strSql);
                                // If the host currency code is blank, HostCurCode stays empty, so
                                // any non-blank invoice currency later compares as foreign.
                                HostCurCode = dsNLOpt.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                            }
                            FCCurCode = txtCurrency.Text;
                            if (FCCurCode.Trim() != "")
                            {
                                string strFCSql = "select strCurSymbl from tblCurrencyMaster where strCurCode='" +
                                                FCCurCode.ToString().Replace("'", "''") + "'";
                                FCCurSymbol = slclp.CurrecySymbo(strFCSql);
                                // isForeignCurrAcc is read again in the line loop below to choose
                                // between the curFC* amount columns and the host amount columns,
                                // so it must be set before the grid is built.
                                if (FCCurCode.Trim() != HostCurCode.Trim())
                                {
                                    isForeignCurrAcc = true;
                                    // The rate label needs all three parts; if a symbol lookup
                                    // returns empty, the label is simply not updated.
                                    if (HostCurSymbol.Trim() != "" && FCCurSymbol.Trim() != "" && txtExchangeRate.Text.Trim() != "")
                                    {
                                        lblFCRate.Visible = true;
                                        // Produces text of the form "( H = F * R )", where H is
                                        // the host symbol, F the invoice currency symbol and R the
                                        // stored exchange rate.
                                        lblFCRate.Text = "( " + HostCurSymbol + " = " + FCCurSymbol + " * " +
                                                        txtExchangeRate.Text + " )";
                                        txtExchangeRate.Enabled = false;
                                    }
                                    // bindSalesInvoice is called only on this foreign-currency
                                    // path.
                                    bindSalesInvoice();
                                }
                                else
                                {
                                    lblFCRate.Visible = false;
                                    isForeignCurrAcc = false;
                                    txtExchangeRate.Enabled = false;
                                }
                            }
                            else
                            {
                                lblFCRate.Visible = false;
                                isForeignCurrAcc = false;
                                txtExchangeRate.Enabled = false;
                            }
                        }

                        // The optional reference controls are made visible only when the header
                        // has a value; otherwise only the text is cleared and their visibility is
                        // left unchanged.
                        if (dsSLDetails.Tables[0].Rows[0]["strOptionalRef"].ToString() != "" && dsSLDetails.Tables[0].Rows[0]["strOptionalRef"].ToString() != null)
                        {
                            lblOptionalRef.Visible = true;
                            txtOptionalRef.Visible = true;
                            txtOptionalRef.Text = dsSLDetails.Tables[0].Rows[0]["strOptionalRef"].ToString();
                        }
                        else
                        {
                            txtOptionalRef.Text = string.Empty;
                        }

                        // Detail invoices show credit days and due date, while cash invoices show
                        // bank account, folio and payment description. Other form names fill
                        // neither group.
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            txtCreditDays.Text = dsSLDetails.Tables[0].Rows[0]["IntPaytDays"].ToString();
                            dateEditDueDate.Text = Convert.ToDateTime(dsSLDetails.Tables[0].Rows[0]["DatDuedate"]).ToShortDateString();
                        }
                        else if(GlobalVeriables.FormName=="CashInvoice")
                        {
                            txtBankAccount.Text = dsSLDetails.Tables[0].Rows[0]["strNLBankAccCode"].ToString();
                            txtFolio.Text = dsSLDetails.Tables[0].Rows[0]["strFolioRef"].ToString();
                            txtPaymentDesc.Text =dsSLDetails.Tables[0].Rows[0]["strFolioDesc"].ToString();
                        }
                        controllAdjustment();

                        string strVat = string.Empty;
                        // Looks up the account in the PL or SL customer master, chosen by
                        // ModuleType. The result is used only for its curSetlDisc percentage in
                        // the line loop.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            strVat = "Select * from tblPLCustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            strVat="Select * from tblCustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                        }
                        DataSet dsTemp = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text,strVat);

                        // Builds a fresh table for the grid. Its analysis columns depend on
                        // analysisFlag: "P" gives Product Group only, "S" gives the AnalName
                        // column only, and any other value gives both. The AnalName column is
                        // added only when AnalName is non-empty.
                        DataTable dt = new DataTable();

                        if (analysisFlag == "P")
                        {
                            dt.Columns.Add("Product Group", typeof(String));
                        }
                        else if (analysisFlag == "S")
                        {
                            if (AnalName != "")
                            {
                                dt.Columns.Add(AnalName, typeof(String));
                            }
                        }
                        else
                        {
                            dt.Columns.Add("Product Group", typeof(String));
                            if (AnalName != "")
                            {
                                dt.Columns.Add(AnalName, typeof(String));
                            }
                        }
                        dt.Columns.Add("NL A/C", typeof(String));
                        dt.Columns.Add("NL Anal.", typeof(String));
                        // net, vat and gross are fields holding the column captions; the same
                        // names are used below to fill rows and attach grid summaries.
                        dt.Columns.Add(net, typeof(decimal));
                        dt.Columns.Add("VAT", typeof(String));
                        dt.Columns.Add(vat, typeof(decimal));
                        dt.Columns.Add(gross, typeof(decimal));
                        dt.Columns.Add("Line Narration", typeof(String));
                        // settlDisc holds each line's settlement discount so the grid can sum it
                        // into txtSettlDisc.
                        dt.Columns.Add("settlDisc", typeof(decimal));
                        foreach (DataRow dr in dsSLItemsDetails.Tables[0].Rows)
                        {
                            DataRow product = dt.NewRow();
                            decimal basicAmount=0.00M;
                            decimal vatAmount=0.00M;
                            decimal gAmount = 0.00M;
                            decimal vatRate = 0.00M;
                            POPProperties pop = new POPProperties();

                            // When saving from bank reconciliation, every line is given the same
                            // bank gross amount, split into VAT and net at that line's VAT rate.
                            // For example, gross 120.00 at rate 20 gives VAT 120*20/120 = 20.00
                            // and net 100.00. The results are written back into the item row so
                            // the copying code below picks them up.
                            if (isFromBankReconcile && saveforBankReconcile)
                            {
                                string vatCode = dr["strVATCode"].ToString();
                                vatRate = pop.getVatRate(vatCode);
                                gAmount = GrossAmountFromBank;
                                vatAmount = Math.Round((gAmount * vatRate) / (100 + vatRate), 2, MidpointRounding.AwayFromZero);
                                basicAmount = Math.Round(gAmount - vatAmount, 2, MidpointRounding.AwayFromZero);

                                if (isForeignCurrAcc)
                                {
                                    dr["curFCBasicInvAmount"] = basicAmount;
                                    dr["curFCVATAmount"] = vatAmount;
                                    dr["curFCTotalInvAmount"] = gAmount;
                                }
                                else
                                {
                                    dr["curBasicInvAmount"] = basicAmount;
                                    dr["curVATAmount"] = vatAmount;
                                    dr["curTotalInvAmount"] = gAmount;
                                }
                            }

                            // Fills the same analysis columns that were created above, using the
                            // same analysisFlag and AnalName tests, so each assignment targets a
                            // column that exists.
                            if (analysisFlag == "P")
                            {
                                product["Product Group"] = dr["strProdGroupCode"].ToString();
                            }
                            else if (analysisFlag == "S")
                            {
                                if (AnalName != "")
                                {
                                    product[AnalName] = dr["strLocalAnalCode"].ToString();
                                }
                            }
                            else
                            {
                                product["Product Group"] = dr["strProdGroupCode"].ToString();
                                if (AnalName != "")
                                {
                                    product[AnalName] = dr["strLocalAnalCode"].ToString();
                                }
                            }
                            product["NL A/C"] = dr["strNLAccCode"].ToString();
                            product["NL Anal."] = dr["strNLAnalCode"].ToString();
                            // Detail and cash invoices keep stored amounts as they are. For any
                            // other form name, net, VAT and gross are shown negated; for example,
                            // a stored net of 50.00 shows as -50.00.
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName=="CashInvoice")
                            {
                                if (isForeignCurrAcc)
                                {
                                    product[net] = Convert.ToDecimal(dr["curFCBasicInvAmount"].ToString());
                                }
                                else
                                {
                                    product[net] = Convert.ToDecimal(dr["curBasicInvAmount"].ToString());
                                }
                            }
                            else
                            {
                                if (isForeignCurrAcc)
                                {
                                    product[net] = -Convert.ToDecimal(dr["curFCBasicInvAmount"].ToString());
                                }
                                else
                                {
                                    product[net] = -Convert.ToDecimal(dr["curBasicInvAmount"].ToString());
                                }
                            }
                            product["VAT"] = dr["strVATCode"].ToString();
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName=="CashInvoice")
                            {
                                if (isForeignCurrAcc)
                                {
                                    product[vat] = Convert.ToDecimal(dr["curFCVATAmount"].ToString());
                                    product[gross] = Convert.ToDecimal(dr["curFCTotalInvAmount"].ToString());
                                }
                                else
                                {
                                    product[vat] = Convert.ToDecimal(dr["curVATAmount"].ToString());
                                    product[gross] = Convert.ToDecimal(dr["curTotalInvAmount"].ToString());
                                }
                            }
                            else
                            {
                                if (isForeignCurrAcc)
                                {
                                    product[vat] = -Convert.ToDecimal(dr["curFCVATAmount"].ToString());
                                    product[gross] = -Convert.ToDecimal(dr["curFCTotalInvAmount"].ToString());
                                }
                                else
                                {
                                    product[vat] = -Convert.ToDecimal(dr["curVATAmount"].ToString());
                                    product[gross] = -Convert.ToDecimal(dr["curTotalInvAmount"].ToString());
                                }
                            }
                            product["Line Narration"] = dr["strDorrevikDesc"].ToString();

                            // Settlement discount is net times the customer's curSetlDisc percent,
                            // with the same sign rule as the amounts. For example, net 200.00 at
                            // 2.5 gives 5.00. It is not rounded per line; only the column total is
                            // rounded later. With no customer row or a zero percentage the value
                            // is 0.
                            if (dsTemp.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curSetlDisc"]) != 0.00M)
                                {
                                    decimal SettlDiscount = 0.00M;
                                    if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName=="CashInvoice")
                                    {
                                        if (isForeignCurrAcc)
                                        {
                                            SettlDiscount = (Convert.ToDecimal(dr["curFCBasicInvAmount"]) * Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curSetlDisc"]) / 100);
                                        }
                                        else
                                        {
                                            SettlDiscount = (Convert.ToDecimal(dr["curBasicInvAmount"]) * Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curSetlDisc"]) / 100);
                                        }
                                    }
                                    else
                                    {
                                        if (isForeignCurrAcc)
                                        {
                                            SettlDiscount = (-Convert.ToDecimal(dr["curFCBasicInvAmount"]) * Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curSetlDisc"]) / 100);
                                        }
                                        else
                                        {
                                            SettlDiscount = (-Convert.ToDecimal(dr["curBasicInvAmount"]) * Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curSetlDisc"]) / 100);
                                        }
                                    }
                                    product["settlDisc"] = SettlDiscount;
                                }
                                else
                                {
                                    product["settlDisc"] = 0;
                                }
                            }
                            else
                            {
                                product["settlDisc"] = 0;
                            }

                            dt.Rows.Add(product);
                        }
                        // AcceptChanges marks every built row as unchanged, so the table starts
                        // with no pending edits once it is bound.
                        dt.AcceptChanges();

                        // BeginUpdate and EndUpdate batch the rebind. PopulateColumns recreates
                        // the view's columns from the new table, so any column settings, including
                        // summaries, must be applied after this point.
                        grdSalesInovice.BeginUpdate();
                        grdSalesInovice.DataSource = dt.DefaultView;
                        grdSalesInovice.MainView.PopulateColumns();
                        grdSalesInovice.EndUpdate();

                        // loadGridRows and reloadLayout run only after the grid has been bound
                        // with the new columns.
                        loadGridRows();

                        // When the form is not opened for bank reconciliation, it switches to
                        // read-only view mode. The same two buttons then read Edit and Delete, and
                        // btnAdd_Click relabels them Save and Cancel for entry mode.
                        if (!isFromBankReconcile && !saveforBankReconcile)
                        {
                            TraverseControls(this, false);
                            grdvwSalesInvoice.OptionsBehavior.Editable = false;
                            btnSave.Enabled = true;
                            btnSave.Text = "Edit";
                            btnCancel.Enabled = false;
                            btnCancel.Text = "Delete";
                            btnCancel.Enabled = true;
                            btnDeleteLine.Enabled = false;
                            btnAdd.Enabled = true;
                            btnStore.Enabled = false;
                        }
                        // Summaries are cleared before being added so that reloading an invoice
                        // does not stack a second sum on a column; each summary formats its total
                        // to two decimals with CurrCulture.
                        grdvwSalesInvoice.Columns[net].Summary.Clear();
                        grdvwSalesInvoice.Columns[vat].Summary.Clear();
                        grdvwSalesInvoice.Columns[gross].Summary.Clear();
                        grdvwSalesInvoice.Columns["settlDisc"].Summary.Clear();

                        grdvwSalesInvoice.Columns[net].Summary.Add(SummaryItemType.Sum, net,
                                   "{0:N" + 2.ToString() + "}", CurrCulture);

                        grdvwSalesInvoice.Columns[vat].Summary.Add(SummaryItemType.Sum, vat,
                                    "{0:N" + 2.ToString() + "}", CurrCulture);

                        grdvwSalesInvoice.Columns[gross].Summary.Add(SummaryItemType.Sum, gross,
                                    "{0:N" + 2.ToString() + "}", CurrCulture);

                        grdvwSalesInvoice.Columns["settlDisc"].Summary.Add(SummaryItemType.Sum, "settlDisc",
                                    "{0:N" + 2.ToString() + "}", CurrCulture);

                        // Reads the computed column sums back into the total fields, rounding half
                        // away from zero to two decimals; for example, 10.005 becomes 10.01.
                        grossTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        vatTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                        netTotal = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);

                        // Hides the number box and shows the entry and journal numbers in its
                        // place; the navigation buttons make the box visible again.
                        txtInvNo.Visible = false;
                        lblEntryDetails.Visible = true;
                        lblEntryDetails.Text = "Entry No.:" + Convert.ToInt32(dsSLDetails.Tables[0].Rows[0]["curSLJrnlNo"]).ToString() +
                                                "\t\tNl Journal :" + Convert.ToInt32(dsSLDetails.Tables[0].Rows[0]["curNLJrnlNo"]).ToString();
                        txtSettlDisc.Text = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.Columns["settlDisc"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero).ToString();
                        reloadLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the load shows one generic message; the exception details are not
                // shown.
                XtraMessageBox.Show("An error occurred while loading document details.",
                                        GlobalVeriables.CompanyName);
            }
            finally
            {
                // Restores the cursor whether the load succeeded, failed or was skipped.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the first entry in dtDocumentList. The new position updates txtInvNo through
        /// the binding, which triggers the load in txtInvNo_TextChanged.
        /// </summary>
        private void btnFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                txtInvNo.Visible = true;
                // The binding and objCurMng are set up here only when the box is empty and the
                // list has rows; otherwise the existing objCurMng is reused, and if none exists
                // yet the exception ends in the message box.
                if (txtInvNo.Text == "" && dtDocumentList != null && dtDocumentList.Rows.Count > 0)
                {
                    txtInvNo.DataBindings.Clear();
                    txtInvNo.DataBindings.Add("Text", dtDocumentList, "curSlJrnlNo");
                    objCurMng = (CurrencyManager)txtInvNo.BindingContext[dtDocumentList];
                }
                // At the first row, First and Prev are disabled and Next and Last enabled.
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Writes the first row's journal number directly into the box, in addition to
                    // what the binding supplies.
                    txtInvNo.Text = dtDocumentList.Rows[0]["curSlJrnlNo"].ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.",
                                                GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one entry back, wrapping round to the last entry when the current one is first or
        /// cannot be found.
        /// </summary>
        private void btnPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] drResult = null;
                // Finds the current row by its journal number. With text present, the current
                // row's index becomes inRow.
                if (txtInvNo.Text.Trim() != "")
                {
                    drResult = dtDocumentList.Select("curSlJrnlNo=" + Convert.ToDecimal(txtInvNo.Text).ToString());
                }
                else
                {
                    // With an empty box, the text is bound to the list and the bound EditValue is
                    // copied into Text. drResult stays null here, so inRow is 0 and the move below
                    // wraps to the last row.
                    txtInvNo.DataBindings.Clear();
                    if (dtDocumentList != null && dtDocumentList.Rows.Count > 0)
                    {
                        txtInvNo.DataBindings.Add("Text", dtDocumentList, "curSlJrnlNo");
                    }
                    objCurMng = (CurrencyManager)txtInvNo.BindingContext[dtDocumentList];
                    txtInvNo.Text = txtInvNo.EditValue.ToString();
                }
                int inRow = 0;
                if (drResult != null && drResult.Length > 0)
                {
                    inRow = dtDocumentList.Rows.IndexOf(drResult[0]);
                }
                txtInvNo.Visible = true;
                // For example, from row 4 the position becomes 3, and from row 0 it becomes
                // Rows.Count - 1; with an empty list it is set to 0.
                if (inRow - 1 >= 0)
                {
                    objCurMng.Position = inRow - 1;
                }
                else
                {
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        objCurMng.Position = dtDocumentList.Rows.Count - 1;
                    }
                    else
                    {
                        objCurMng.Position = 0;
                    }
                }
                // Only a move onto the first row disables First and Prev; every other position
                // enables all four buttons.
                if (objCurMng.Position == 0)
                {
                    btnPrev.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    txtInvNo.Text = dtDocumentList.Rows[0]["curSlJrnlNo"].ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.",
                                                GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one entry forward from the current row. The current row is found by
        /// PostHoldEntryNo in the [Entry Number] column when FIsEditPostInv is set, and by the
        /// journal number in txtInvNo otherwise.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                isCurrencyManager = true;
                DataRow[] drResult = null;
                if (FIsEditPostInv)
                {
                    drResult = dtDocumentList.Select("[Entry Number]=" + PostHoldEntryNo.ToString());
                    // If no row matches, drResult[0] throws and the message box below is shown.
                    int inRow = dtDocumentList.Rows.IndexOf(drResult[0]);
                    objCurMng.Position = inRow + 1;
                }
                else
                {
                    drResult = dtDocumentList.Select("curSlJrnlNo=" + Convert.ToDecimal(txtInvNo.Text).ToString());
                    int inRow = dtDocumentList.Rows.IndexOf(drResult[0]);
                    txtInvNo.Visible = true;
                    objCurMng.Position = inRow + 1;
                }
                // Reaching the last row disables Next and Last; every other position leaves all
                // four buttons enabled.
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.",
                                               GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the last entry of dtDocumentList, relying on objCurMng having been set by an
        /// earlier First or Prev.
        /// </summary>
        private void btnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                isCurrencyManager = true;
                txtInvNo.Visible = true;
                // At the last row Next and Last are disabled, while First and Prev stay available.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading record.",
                                                GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Puts the form into entry mode for a new invoice: it resets and enables the controls,
        /// limits navigation, relabels the action buttons and, for cash invoices, can pre-fill the
        /// bank account.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                NLAccountList nlAL = new NLAccountList();
                this.Cursor = Cursors.WaitCursor;
                lblEntryDetails.Visible = false;
                InitializeComponents();
                TraverseControls(this, true);//enableTextBoxes of form
                navButtons(true);
                // Enables the navigation buttons as a group, then disables Next and Last, leaving
                // First and Prev usable.
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                // Clearing the number raises TextChanged, but the empty-text check there means no
                // invoice is loaded.
                txtInvNo.Text = "";

                btnFindAccount.Enabled = true;
                btnStore.Enabled = false;

                btnAdd.Enabled = false;
                // btnSave and btnCancel go back to Save and Cancel, the captions of entry mode;
                // the load handler sets them to Edit and Delete.
                btnSave.Text = "Save";

                btnCancel.Enabled = true;
                btnCancel.Text = "Cancel";

                btnDeleteLine.Enabled = true;

                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    btnBankAcc.Enabled = true;

                    // The reconciliation bank account is copied only when it is non-empty and
                    // isValidBankAcc returns a non-empty result for it.
                    if (isFromBankReconcile && BankAccountReconcile != "" && nlAL.isValidBankAcc(BankAccountReconcile) != "")
                    {
                        txtBankAccount.Text = BankAccountReconcile;
                    }
                }

                // Focus goes to the account field before reloadLayout runs.
                txtAccount.Focus();
                reloadLayout();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while initialising form.",
                                                GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
