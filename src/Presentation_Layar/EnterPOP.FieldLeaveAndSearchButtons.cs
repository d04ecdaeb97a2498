/*
 * Event handlers for the purchase order entry form: they recalculate payment terms and due dates
 * when fields lose focus, keep the document number unused inside a transaction, filter keys typed
 * into the line grid, apply an order-wide discount and VAT to every line, and fill fields from
 * modal search dialogs. Lookups go straight to the database through SqlHelper on the shared
 * connection. The search dialogs pass their result back through GlobalVeriables.searchItem, which
 * each handler clears afterwards. Most handlers catch every exception and show a message box, so a
 * failed lookup or a bad number leaves the form open with its fields unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Derives the payment due date from the document date, the number of terms days and the
        /// customer's PayMonths setting, looked up by the delivery account code. If no customer row
        /// exists, Rows[0] throws and only the error message is shown.
        /// </summary>
        private void txtPaymentDays_Leave(object sender, EventArgs e)
        {
            try
            {
                // When focus moves to Finish or Cancel, all recalculation is skipped so that
                // leaving the form never raises lookups or messages.
                if(ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtPaymentDays.Text != "")
                {
                    //checking for end of month payments
                    string sql = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    string monthType = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", txtDeliveryAcc.Text ?? string.Empty)).Tables[0].Rows[0]["PayMonths"].ToString();
                    // A PayMonths value other than the two handled below leaves the due date as it
                    // was. Only an empty value falls through to plain day counting.
                    if (monthType != "" && monthType != null)
                    {
                        string noOfDays = txtPaymentDays.Text;
                        DateTime docDate = Convert.ToDateTime(dateEditDate.Text);
                        if (monthType == "End of Month")
                        {
                            // Moves to the first of the month, then to the first of next month,
                            // steps back one day to the month end, then adds the terms days. For
                            // 15 Jan with 30 days that is 1 Jan, 1 Feb, back to 31 Jan, plus 30,
                            // giving 2 Mar.
                            datPytDue.Text = docDate.AddDays(1 - docDate.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(noOfDays)).ToShortDateString();
                        }
                        else if (monthType == "Date of Invoice")
                        {
                            // Terms run from the invoice date itself, so 15 Jan with 30 days gives
                            // 14 Feb.
                            datPytDue.Text = docDate.AddDays(Convert.ToDouble(noOfDays)).ToShortDateString();
                        }
                    }
                    else
                    {
                        // Convert.ToInt32 is used here, so a days value with a fraction throws and
                        // lands in the catch, while the two branches above accept it as a double.
                        datPytDue.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                    }
                }
                else
                {
                    // A blank days field is written back as zero, which makes the due date equal
                    // to the document date.
                    txtPaymentDays.Text = "0";
                    datPytDue.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating days.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Works in the opposite direction from txtPaymentDays_Leave: the terms days are recomputed
        /// from a due date typed by hand. For example, a due date of 1 Mar against a document date
        /// of 30 Jan gives 30. A due date earlier than the document date gives a negative count.
        /// </summary>
        private void datPytDue_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (datPytDue.Text != "")
                {
                    TimeSpan ts = datPytDue.DateTime - dateEditDate.DateTime;
                    // Convert.ToInt32 rounds the fractional day count to the nearest whole number
                    // rather than truncating it.
                    int days = Convert.ToInt32(ts.TotalDays);
                    txtPaymentDays.Text = days.ToString();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Makes sure the number in txtDocumentNo is not already used in tblPOPHeaderTran for this
        /// document type. Lookups run inside the caller's transaction so that they see its
        /// uncommitted rows. Returns true when the number is free or the user agreed to move on to
        /// the next free one, and false when the user declined. In every case it writes the final
        /// number to originalDocCode, txtDocumentNo and tempNo (when a step was taken) and sets
        /// IsAdding.
        /// </summary>
        private bool validateDocNum(SqlTransaction tran)
        {
            try
            {
                int count = 0, docCodeNo = 0;
                Boolean docCodeUnique = false;
                Boolean exit = false;

                string docNo = txtDocumentNo.Text;
                DataSet dsDocMaster = null;

                // For these two form names, the numbering row is matched on document type alone.
                // All other forms also require the layout code to equal the hierarchy's default
                // layout, so that exactly one numbering row applies.
                if (GlobalVeriables.FormName == "Periodic Documents" || GlobalVeriables.FormName == "Tamplates")
                {
                    string stSql = "select tblPOPDocMaster.* from tblPOPDocMaster inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType where tblPOPDocHierarchy.strDocName=@DocName";
                    dsDocMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, stSql, new SqlParameter("@DocName", GlobalVeriables.FormName ?? string.Empty));
                }
                else
                {
                    string stSql = "select tblPOPDocMaster.* from tblPOPDocMaster  inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType and tblPOPDocHierarchy.strDefaultLayout=tblPOPDocMaster.strLayoutCode where tblPOPDocHierarchy.strDocName=@DocName";
                    dsDocMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, stSql, new SqlParameter("@DocName", GlobalVeriables.FormName ?? string.Empty));
                }

                // Each pass checks one candidate number. If it exists, the next number is built
                // and checked again, so the loop ends at the first unused number.
                do
                {
                    string strDocCode = "SELECT * FROM tblPOPHeaderTran WHERE strSopDocNo = @DocNo AND strDocType = @DocType ";

                    DataSet dsDocCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strDocCode, new SqlParameter("@DocNo", docNo ?? string.Empty), new SqlParameter("@DocType", dsDocMaster.Tables[0].Rows[0]["strDocType"].ToString()));

                    if (dsDocCode.Tables[0].Rows.Count > 0)
                    {
                        docCodeUnique = true;
                        string tempDocNo = dsDocCode.Tables[0].Rows[0]["strSopDocNo"].ToString();
                        // count makes the question appear only once, at the first clash. Later
                        // clashes step forward without asking again.
                        if (count == 0)
                        {
                            if (XtraMessageBox.Show("This document no. has been already used by another user.\nTry with next available number again?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                exit = true;
                            }
                            else
                            {
                                exit = false;
                                // Leaving the loop here keeps the clashing number in docNo, and
                                // that number is still written back below.
                                break;
                            }
                            count++;
                        }
                        // The numeric part starts at the first digit from 1 to 9, so leading zeros
                        // are skipped. For example, with prefix PO and five digits, PO00042 gives
                        // 42 + 1 = 43, which is padded to 00043 and becomes PO00043.
                        int index = tempDocNo.IndexOfAny("123456789".ToCharArray());
                        docCodeNo = Convert.ToInt32(tempDocNo.Substring(index)) + 1;
                        tempNo = docCodeNo;
                        int noOfDigits = Convert.ToInt32(dsDocMaster.Tables[0].Rows[0]["intNoofDigits"]);
                        string paddedDocNumber = docCodeNo.ToString().PadLeft(noOfDigits, '0');
                        docNo = dsDocMaster.Tables[0].Rows[0]["strDocPrefix"].ToString() + paddedDocNumber;
                    }
                    else
                    {
                        docCodeUnique = false;
                        exit = true;
                    }
                } while (docCodeUnique);
                originalDocCode = docNo;
                txtDocumentNo.Text = docNo;
                if (!IsAdding)
                {
                    IsAdding = true;
                }
                return exit;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only calls loadGridRows when the focused row has a product and is the last data row. A
        /// null Product cell makes ToString throw, and the catch shows the message.
        /// </summary>
        private void grdvwPOP_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, "Product").ToString().Trim() != "")
                {
                    if (grdvwPOP.DataRowCount - 1 == grdvwPOP.FocusedRowHandle)
                    {
                        loadGridRows();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Filters characters typed into the line grid. It is also reached through
        /// grdPOP_EditorKeyPress, which passes the focused view as sender.
        /// </summary>
        private void grdvwPOP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                DataRow row = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                if (row != null)
                {
                    // When dates are required, the first key pressed in an empty DeptDate cell
                    // fills it with today's date before the key is handled.
                    if (fIsDateRequired && view.FocusedColumn.FieldName == "DeptDate" && row["DeptDate"].ToString() == "")
                    {
                        grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "DeptDate", DateTime.Today.ToShortDateString());
                    }
                    if (view.FocusedColumn.FieldName == "Quantity")
                    {
                        // The stock row is fetched on every keypress in the Quantity column. If
                        // the product is not found, e.Handled is left untouched and any key is
                        // accepted.
                        string squery = "select * from tblstockmst where strstkcode=@DorrevikCode ";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, squery, new SqlParameter("@DorrevikCode", row["Product"].ToString().Trim()));

                        // Products with no unit separator accept only digits and backspace
                        // (character 8). Products with a separator also accept the separator's
                        // characters, so quantities such as units plus parts can be typed.
                        if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strUnitSeperator"].ToString() == "")
                        {
                            string allowableChars = "0123456789";
                            if ((e.KeyChar == 8) || (allowableChars.IndexOf(e.KeyChar) >= 0))
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }
                        }
                        else if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (("0123456789" + ds.Tables[0].Rows[0]["strUnitSeperator"].ToString()).IndexOf(e.KeyChar) >= 0 || e.KeyChar == 8)
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Keys typed into an in-place cell editor reach the grid control rather than the view.
        /// They are forwarded so the same DeptDate and Quantity rules apply while a cell is being
        /// edited.
        /// </summary>
        private void grdPOP_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.GridControl editor = sender as DevExpress.XtraGrid.GridControl;
                grdvwPOP_KeyPress(editor.FocusedView, e);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating grid. ", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shares the guard that skips work when focus moves to Finish or Cancel. Otherwise it only
        /// copies the account text into a local variable and makes no lookup.
        /// </summary>
        private void txtDeliveryAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if(ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtDeliveryAcc.Text != "")
                {
                    string squery = txtDeliveryAcc.Text;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Applies the header discount percentage to every line and recalculates each line's
        /// discounted rate, VAT and total. The order-wide settlement percentage from txtSetlDisc
        /// reduces the VAT. Nothing changes unless the user answers Yes, and the default button is
        /// No.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                Int32 qty = 0;
                Int32 pack = 0;
                int noOfParts = 1;
                decimal setlDis = 0.0M;
                decimal overallSetlPer = 0.0M;
                POPProperties POPProp = new POPProperties();
                if (txtDiscount.Text == "")
                {
                    // A blank discount is written back as 0.00 so the later Convert.ToDecimal
                    // calls succeed, which gives a discounted rate equal to the rate.
                    txtDiscount.Text = "0.00";
                }
                overallSetlPer = Convert.ToDecimal(txtSetlDisc.Text);

                if (XtraMessageBox.Show("Apply discounts to all items?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    for (int i = 0; i < grdvwPOP.RowCount; i++)
                    {
                        if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() == null || Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() == "")
                        {
                            // The first line with a blank product ends the pass, so any lines
                            // after it are not recalculated.
                            break;
                        }
                        //-----------to get the parts if any ---------
                        string squery = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, squery, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()));
                        //--------special price implementation 
                        string sqryIsSpecialPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                        DataSet dsIsSpec = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqryIsSpecialPrice, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text ?? string.Empty));

                        // The VAT rate comes from POPProperties using the line's VAT Code. Rows[0]
                        // below throws if the product has no stock row, which aborts the remaining
                        // lines and shows the error message.
                        decimal vatRate = POPProp.getVatRate(grdvwPOP.GetRowCellValue(i, "VAT Code").ToString());
                        // When a unit has more than one part, Quantity holds units and parts
                        // separated by the product's unit separator. The parts count as a fraction
                        // of a unit: 2 units and 3 parts of 6 at rate 10 give 2 * 10 + 10 * 3 / 6
                        // = 25. A quantity without the separator is whole units.
                        noOfParts = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (noOfParts > 1 && grdvwPOP.GetRowCellValue(i, "Quantity").ToString().Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                        {
                            qty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().Substring(0, grdvwPOP.GetRowCellValue(i, "Quantity").ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            pack = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().Substring(grdvwPOP.GetRowCellValue(i, "Quantity").ToString().IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            qty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, "Quantity"));
                            pack = 0;
                        }

                        // Discounted rate = rate minus rate × discount / 100. With a rate of 100
                        // and a discount of 10 this gives 90.
                        setlDis = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")) - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")) * Convert.ToDecimal(txtDiscount.Text) / 100;

                        //special price not overwrite with Discount
                        if (dsIsSpec.Tables[0].Rows.Count > 0 && Convert.ToDecimal(dsIsSpec.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
                        {

                            setlDis = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate"));
                        }

                        // VAT is the line value times the VAT rate, reduced by the settlement
                        // percentage. For a line value of 90 with 20% VAT and 5% settlement: 18 −
                        // 0.9 = 17.1, so the total written below is 107.1.
                        decimal vat = (setlDis * qty + setlDis * pack / noOfParts) * (vatRate / 100) - (setlDis * qty + setlDis * pack / noOfParts) * (vatRate / 100) * (overallSetlPer / 100);
                        decimal total = vat + (setlDis * qty + setlDis * pack / noOfParts);
                        grdvwPOP.SetRowCellValue(i, "Discounted Rate", setlDis);
                        grdvwPOP.SetRowCellValue(i, "VAT", vat);
                        grdvwPOP.SetRowCellValue(i, "Total Value", total);
                    }
                    // The discount text is also copied into every row of dsSetLineDetails,
                    // including rows for lines the loop stopped before.
                    foreach (DataRow row in dsSetLineDetails.Rows)
                    {
                        row["Discount"] = txtDiscount.Text;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating discount.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the customer search modally, then reads the chosen code from
        /// GlobalVeriables.searchItem. The ship-to code, name, address lines and comments are
        /// filled only when that code matches a customer row. Otherwise the fields are left
        /// unchanged.
        /// </summary>
        private void btnSearchShipTo_Click(object sender, EventArgs e)
        {
            try
            {
                SearchPOP sPOP = new SearchPOP();
                sPOP.ShowDialog();
                string sqry = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqry, new SqlParameter("@CustCode", GlobalVeriables.searchItem ?? string.Empty));
                if (ds.Tables[0].Rows.Count != 0)
                {
                    txtShipto.Text = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                    txtDeliveryName.Text = ds.Tables[0].Rows[0]["strCustName"].ToString();
                    txtAddress1.Text = ds.Tables[0].Rows[0]["strAddress1"].ToString();
                    txtAddress2.Text = ds.Tables[0].Rows[0]["strAddress2"].ToString();
                    txtAddress3.Text = ds.Tables[0].Rows[0]["strAddress3"].ToString();
                    txtAddress4.Text = ds.Tables[0].Rows[0]["strAddress4"].ToString();
                    txtComment1.Text = ds.Tables[0].Rows[0]["strComment1"].ToString();
                    txtComment2.Text = ds.Tables[0].Rows[0]["strComment2"].ToString();
                }
                // The shared search result is cleared so the next search dialog does not see this
                // one's selection.
                GlobalVeriables.searchItem = string.Empty;
                txtDeliveryName.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while search account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sets the static IsVatCode flag before ShowDialog so the shared SearchProduct dialog
        /// lists VAT codes, and clears it afterwards so later uses of the dialog are not left in
        /// this mode. An empty result means nothing was chosen, and the field keeps its value.
        /// </summary>
        private void btnSearchVatCode_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct prod = new SearchProduct();
                SearchProduct.IsVatCode = true;
                prod.showAddBtn = true;
                prod.ShowDialog();
                prod.showAddBtn = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtVatCode.Text = GlobalVeriables.searchItem;
                }
                SearchProduct.IsVatCode = false;

                GlobalVeriables.searchItem = "";
                // Both shared search globals are reset so that nothing from this search leaks into
                // the next dialog opened anywhere in the program.
                GlobalVeriables.dorrevikAttachmentCode = "";
                txtCountryCode.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Follows the same flag, show, read and reset sequence as the VAT code search, using the
        /// supplier classification mode. Focus moves to Save only when a value was chosen.
        /// </summary>
        private void btnSupplierClasfn_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct prod = new SearchProduct();
                SearchProduct.IsSuppClassification = true;
                prod.showAddBtn = true;
                prod.ShowDialog();
                prod.showAddBtn = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtSupplierClasfn.Text = GlobalVeriables.searchItem;
                    this.btnSave.Focus();
                }
                SearchProduct.IsSuppClassification = false;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching supplier classification.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Follows the same sequence for movement references. Here focus is not moved after the
        /// dialog closes.
        /// </summary>
        private void btnSearchMovementRef_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct prod = new SearchProduct();
                SearchProduct.IsMovementRef = true;
                prod.showAddBtn = true;
                prod.ShowDialog();
                prod.showAddBtn = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtMovementRef.Text = GlobalVeriables.searchItem;
                }
                SearchProduct.IsMovementRef = false;
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching movement reference.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Follows the same sequence with the IsNLAccount mode. The chosen account fills
        /// txtBankAcc, and focus then moves to the folio number whether or not a value was chosen.
        /// </summary>
        private void btnAccList_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct prod = new SearchProduct();
                SearchProduct.IsNLAccount = true;
                prod.showAddBtn = true;
                prod.ShowDialog();
                prod.showAddBtn = false;
                if (GlobalVeriables.searchItem != "")
                {
                    txtBankAcc.Text = GlobalVeriables.searchItem;
                }

                SearchProduct.IsNLAccount = false;

                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                txtFolioNum.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }
    }
}
