/*
 * Posts a saved invoice into the customer summary and the VAT summary, using the SqlTransaction
 * the caller passes in, and wires the save button and keyboard shortcuts to saveInvoiceDetails.
 * Both posting methods read shared form state: the period and exchange-rate text boxes, the
 * netTotal and grossTotal fields, the grid rows, and the flags isForeignCurrAcc, isConvMethod and
 * isUpdateINV. They branch on GlobalVeriables.FormName (CashInvoice, DetailInvoice, CreditNote) to
 * choose the amounts, with credit notes negated. They branch on GlobalVeriables.ModuleType (PL or
 * SL) to choose the tables. When a summary update returns 0, a row is written to tblSummaryLog.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Customer Master Setup Updation
        /// <summary>
        /// Fills one SLCustListProperties from the form and posts balance and turnover for the
        /// account in txtAccount. For foreign currency accounts it then reuses the same object to
        /// post a converted balance to the customer whose strMirrorAccCode equals that account. If
        /// isUpdateINV is set, the old invoice's figures are passed on last.
        /// </summary>
        private void UpdateCustomerMaster(SqlTransaction tran)
        {
            try
            {
                SLCustListProperties pObjectPro = new SLCustListProperties();
                // The rate defaults to 1 when the box is blank and is reset to 1 when it parses to
                // zero, so the later divisions by pDecExcRate never divide by zero.
                decimal pDecExcRate = 1.00000M;
                if (txtExchangeRate.Text.Trim() != "")
                {
                    pDecExcRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (pDecExcRate == 0)
                {
                    pDecExcRate = 1.00000M;
                }
                pObjectPro.CustCode = txtAccount.Text;
                var arrPeriod = txtPeriod.Text.Split('/');
                // The year is the part after the first slash, so period text 3/7 gives year 7;
                // text without a slash makes this index throw.
                pObjectPro.YearNo = Convert.ToInt32(arrPeriod[1]);
                // Cash invoices move turnover only; the balance stays 0.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    pObjectPro.CustBal = 0;
                    pObjectPro.TurnOver = Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    pObjectPro.FCTurnOver = 0;
                    // With a rate of 1.25 and netTotal 100, isConvMethod true gives TurnOver 80.00
                    // and false gives 125.00. FCTurnOver stays 0 for cash invoices.
                    if (isForeignCurrAcc == true)
                    {
                        pObjectPro.CustBal = 0;
                        if (isConvMethod == true)
                        {
                            pObjectPro.TurnOver = Math.Round(netTotal / pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            pObjectPro.TurnOver = Math.Round(netTotal * pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }

                        pObjectPro.FCTurnOver = 0;
                    }
                }
                else if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    // Detailed invoices raise the balance by the gross total and turnover by the
                    // net total. For foreign accounts, FCTurnOver also carries the unconverted
                    // net.
                    pObjectPro.CustBal = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    pObjectPro.TurnOver = Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    pObjectPro.FCTurnOver = 0;
                    if (isForeignCurrAcc == true)
                    {
                        pObjectPro.CustBal = Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                        if (isConvMethod == true)
                        {
                            pObjectPro.TurnOver = Math.Round(netTotal / pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            pObjectPro.TurnOver = Math.Round(netTotal * pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }

                        pObjectPro.FCTurnOver = Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    }
                }
                else if (GlobalVeriables.FormName == "CreditNote")
                {
                    // Credit notes use the same figures as detailed invoices with the sign
                    // flipped, so grossTotal 120 gives CustBal -120.00.
                    pObjectPro.CustBal = (-1) * Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                    pObjectPro.TurnOver = (-1) * Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    pObjectPro.FCTurnOver = 0;
                    if (isForeignCurrAcc == true)
                    {
                        pObjectPro.CustBal = (-1) * Math.Round(grossTotal, 2, MidpointRounding.AwayFromZero);
                        if (isConvMethod == true)
                        {
                            // The quotient or product is rounded to two places before the sign is
                            // applied.
                            pObjectPro.TurnOver = (-1) * Math.Round(netTotal / pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            pObjectPro.TurnOver = (-1) * Math.Round(netTotal * pDecExcRate, 2, MidpointRounding.AwayFromZero);
                        }
                        pObjectPro.FCTurnOver = (-1) * Math.Round(netTotal, 2, MidpointRounding.AwayFromZero);
                    }
                }
                string strError = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // A 0 result leads to one log row and a single repeat of the same update; the
                    // repeat's result is not checked.
                    if (pObjectPro.UpdatePLCustomerTable(tran) == 0)
                    {
                        // The log row holds the summary name, form name, module, version, user and
                        // today's date as text. It is run through objutils.ExecuteQuery, which is
                        // not given tran.
                        strError = "INSERT INTO tblSummaryLog  VALUES('PLCustomerSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "' ,'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(strError);
                        pObjectPro.UpdatePLCustomerTable(tran);
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (pObjectPro.UpdateCustomerTable(tran) == 0)
                    {
                        strError = "INSERT INTO tblSummaryLog  VALUES('CustomerSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "' ,'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(strError);
                        pObjectPro.UpdateCustomerTable(tran);
                    }
                }
                // Foreign currency accounts also update a linked customer, found by its
                // strMirrorAccCode pointing at the current account.
                if (isForeignCurrAcc == true)
                {
                    string strQuery = string.Empty;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strQuery = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strQuery = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                    }
                    DataSet dsCustCode = null;
                    // The lookup runs inside tran with the account passed as a parameter.
                    dsCustCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@MirrorAccCode", txtAccount.Text));
                    if (dsCustCode != null)
                    {
                        if (dsCustCode.Tables[0].Rows.Count > 0)
                        {
                            // Only the first matching row is used; a missing row or an empty code
                            // skips the mirror update entirely.
                            if (dsCustCode.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                            {
                                // pObjectPro is reused, so every amount field is reassigned below
                                // for the three known form names before the second update.
                                pObjectPro.CustCode = dsCustCode.Tables[0].Rows[0]["strCustCode"].ToString();
                                var arrPeriod1 = txtPeriod.Text.Split('/');
                                pObjectPro.YearNo = Convert.ToInt32(arrPeriod1[1]);
                                if (GlobalVeriables.FormName == "CashInvoice")
                                {
                                    pObjectPro.CustBal = 0;
                                    pObjectPro.TurnOver = 0;
                                    pObjectPro.FCTurnOver = 0;
                                }
                                else if (GlobalVeriables.FormName == "DetailInvoice")
                                {
                                    // Only the balance moves on the mirror account, converted by
                                    // the rate: grossTotal 120 at rate 1.25 gives 96.00 when
                                    // isConvMethod is true and 150.00 when it is false.
                                    if (isConvMethod == true)
                                    {
                                        pObjectPro.CustBal = Math.Round(grossTotal / pDecExcRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        pObjectPro.CustBal = Math.Round(grossTotal * pDecExcRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    pObjectPro.TurnOver = 0;
                                    pObjectPro.FCTurnOver = 0;
                                }
                                else if (GlobalVeriables.FormName == "CreditNote")
                                {
                                    if (isConvMethod == true)
                                    {
                                        pObjectPro.CustBal = (-1) * Math.Round(grossTotal / pDecExcRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        pObjectPro.CustBal = (-1) * Math.Round(grossTotal * pDecExcRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    pObjectPro.TurnOver = 0;
                                    pObjectPro.FCTurnOver = 0;
                                }
                                // Same log-and-repeat handling as the first update, now for the
                                // mirror customer.
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    if (pObjectPro.UpdatePLCustomerTable(tran) == 0)
                                    {
                                        strError = "INSERT INTO tblSummaryLog  VALUES('PLCustomerSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "' ,'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                                        objutils.ExecuteQuery(strError);
                                        pObjectPro.UpdatePLCustomerTable(tran);
                                    }
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    if (pObjectPro.UpdateCustomerTable(tran) == 0)
                                    {
                                        strError = "INSERT INTO tblSummaryLog  VALUES('CustomerSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "' ,'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                                        objutils.ExecuteQuery(strError);
                                        pObjectPro.UpdateCustomerTable(tran);
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after the new amounts are posted. The sum of curBasicInvAmount over all
                // rows of dsOldINVDetails is passed, together with the old header table, to
                // UpdateCustSummaryForEdit.
                if (isUpdateINV == true)
                {
                    decimal basicInvAmts = 0m;
                    basicInvAmts = Convert.ToDecimal(dsOldINVDetails.Tables[0].Compute("sum(curBasicInvAmount)", ""));
                    pObjectPro.UpdateCustSummaryForEdit(tran, isForeignCurrAcc, dsOldINVHeader.Tables[0], basicInvAmts);
                }
            }
            catch (Exception ex)
            {
                // Failures go back to the caller; nothing here commits or rolls back tran.
                throw ex;
            }
        }
        #endregion

        #region VATSummary and POP Posting
        /// <summary>
        /// Posts one VAT summary update per filled grid row, then, when isUpdateINV is set, passes
        /// the old invoice tables to updateVAtSumm.
        /// </summary>
        private void UpdateVatAndControllAccSummary(SqlTransaction tran)
        {
            try
            {
                POPProperties objPopPro = new POPProperties();
                VatSummaryProperty pObjectPro = new VatSummaryProperty();
                var arrPeriod = txtPeriod.Text.Split('/');
                // Same rate rules as in UpdateCustomerMaster: blank or zero becomes 1.
                decimal pDecExcRate = 1.0000M;
                if (txtExchangeRate.Text.Trim() != "")
                {
                    pDecExcRate = Math.Round(Convert.ToDecimal(txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (pDecExcRate == 0)
                {
                    pDecExcRate = 1.0000M;
                }
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // Stop at the first blank row
                    if (isLinkedToNL == true)
                    {
                        // When linked to NL, a blank NL A/C cell is what ends the rows.
                        if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) == null || Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, "NL A/C")) == "")
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Otherwise the gross cell decides: blank ends the loop.
                        if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) == null || Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) == "")
                        {
                            break;
                        }
                        // A gross of exactly zero also ends the loop, so no row after it is
                        // posted, even one with a non-zero gross.
                        if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, gross)) != "" && Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, gross)) == 0)
                        {
                            break;
                        }
                    }
                    // Period text 3/7 gives Period 3 and YearNo 7; both are reset on every pass
                    // because pObjectPro is shared across rows.
                    pObjectPro.Period = Convert.ToInt32(arrPeriod[0]);
                    pObjectPro.YearNo = Convert.ToInt32(arrPeriod[1]);
                    pObjectPro.CustCode = txtAccount.Text;
                    pObjectPro.UserID = GlobalVeriables.UserID;
                    pObjectPro.ModifiedOn = DateTime.Now.Date;
                    pObjectPro.VerNo = GlobalVeriables.VersionNo;
                    pObjectPro.SLModuleCode = string.Empty;
                    // The VAT cell text is the VAT code, and its rate is looked up inside the same
                    // transaction.
                    pObjectPro.VATCode = grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns["VAT"] as GridColumn).ToString();
                    pObjectPro.VATRate = objPopPro.getVatRate(tran, pObjectPro.VATCode);
                    if (GlobalVeriables.FormName == "CashInvoice")
                    {
                        // For cash invoices the payment is the negative gross. The settlement
                        // discount is gross times the txtSettlDisc value, negated: gross 120 with
                        // 0.05 gives PaytSummAmount -120.00 and SetlDiscSummAmount -6.00.
                        pObjectPro.InvSummAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.VATSummAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.PaytSummAmount = (-1) * Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.SetlDiscSummAmount = (-1) * Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[gross] as GridColumn)) * Convert.ToDecimal(txtSettlDisc.Text), 2, MidpointRounding.AwayFromZero);

                    }
                    else if (GlobalVeriables.FormName == "DetailInvoice")
                    {
                        // Detailed invoices post net and VAT only; payment and discount are zero.
                        pObjectPro.InvSummAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.VATSummAmount = Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.PaytSummAmount = Convert.ToDecimal(0.00);
                        pObjectPro.SetlDiscSummAmount = Convert.ToDecimal(0.00);
                    }
                    else if (GlobalVeriables.FormName == "CreditNote")
                    {
                        // Credit notes post the negated net and VAT.
                        pObjectPro.InvSummAmount = (-1) * Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[net] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.VATSummAmount = (-1) * Math.Round(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, grdvwSalesInvoice.Columns[vat] as GridColumn)), 2, MidpointRounding.AwayFromZero);
                        pObjectPro.PaytSummAmount = Convert.ToDecimal(0.00);
                        pObjectPro.SetlDiscSummAmount = Convert.ToDecimal(0.00);
                    }
                    // Conversion is applied to the already rounded amounts and is not rounded
                    // again: net 100.00 at rate 3 with isConvMethod true gives 33.333…; false
                    // gives 300.00.
                    if (isForeignCurrAcc == true)
                    {
                        if (isConvMethod == true)
                        {
                            pObjectPro.InvSummAmount = pObjectPro.InvSummAmount / pDecExcRate;
                            pObjectPro.VATSummAmount = pObjectPro.VATSummAmount / pDecExcRate;
                            pObjectPro.PaytSummAmount = pObjectPro.PaytSummAmount / pDecExcRate;
                            pObjectPro.SetlDiscSummAmount = pObjectPro.SetlDiscSummAmount / pDecExcRate;
                        }
                        else
                        {
                            pObjectPro.InvSummAmount = pObjectPro.InvSummAmount * pDecExcRate;
                            pObjectPro.VATSummAmount = pObjectPro.VATSummAmount * pDecExcRate;
                            pObjectPro.PaytSummAmount = pObjectPro.PaytSummAmount * pDecExcRate;
                            pObjectPro.SetlDiscSummAmount = pObjectPro.SetlDiscSummAmount * pDecExcRate;
                        }
                    }
                    // intCount stays 0 when ModuleType is neither PL nor SL, which also leads to a
                    // log row.
                    var intCount = 0;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        intCount = pObjectPro.UpdatePLVAtSumm(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        intCount = pObjectPro.UpdateVAtSumm(tran);
                    }
                    // Unlike the customer summary, a 0 result here is only logged, with no repeat
                    // of the update.
                    if (intCount == 0)
                    {
                        string strError = string.Empty;
                        strError = "INSERT INTO tblSummaryLog  VALUES('VAtSumm', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "' ,'" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(strError);
                    }
                }
                // Runs once after all rows, with the old header and detail tables.
                if (isUpdateINV == true)
                {
                    pObjectPro.updateVAtSumm(tran, isForeignCurrAcc, dsOldINVHeader.Tables[0], dsOldINVDetails.Tables[0]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        /// <summary>
        /// Shows a wait cursor while saving; any exception becomes a generic message. The finally
        /// block restores the cursor whether or not the save failed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                saveInvoiceDetails();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving invoice.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Handles the exit and save shortcuts, whose key codes are stored as integer strings in
        /// GlobalVeriables.Exit and GlobalVeriables.Save.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // intTest records that the exit branch was entered, so the catch block can show the
            // matching message.
            int intTest = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    intTest = 1;
                    // The default button is No. Answering No falls through to the save check and
                    // then to base handling.
                    if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The form is closed and then disposed, and returning true stops further
                        // handling of the key.
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
                // The save shortcut works only when IsEditMode is false. Returning true keeps the
                // key from reaching the controls.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Save) && IsEditMode == false)
                {
                    saveInvoiceDetails();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failure after the exit key was seen reports a closing error; any other failure
                // reports a saving error.
                if (intTest == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }

            // Keys not handled above, including the exit key when the user answers No, go to the
            // base form.
            return base.ProcessCmdKey(ref msg, keyData);

        }
    }
}
