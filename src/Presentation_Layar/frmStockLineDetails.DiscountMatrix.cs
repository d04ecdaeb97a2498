/*
 * Fills the line's discount from a discount matrix code and keeps the line figures in step with
 * it. The search button opens a modal search form in matrix mode and gets the picked code back
 * through shared GlobalVeriables fields, then moves focus to the matrix box. When focus leaves
 * that box, the code is checked against the customer matrix data and the quantity box is reshaped
 * into whole units and extra parts. A percentage is then taken from the product's own discount or
 * from the matrix for that part count. The discount box's TextChanged handling recalculates the
 * line through CalculateDetails once a VAT code is present.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;


using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

using FastReport.Export.Pdf;
using DevExpress.Utils;
using System.ServiceProcess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class frmStockLineDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LEAVE event for discount matrix, 
        /// </summary>
        private void txtDicountMatrix_Leave(object sender, EventArgs e)
        {
            // Any failure, such as a missing stock row or a quantity that does not split into
            // whole numbers, ends in the generic message, and txtDiscount keeps its old value
            // because it is only written at the very end.
            try
            {
                if (txtDicountMatrix.Text != "")
                {
                    string custCategData = string.Empty;
                    DataSet preDefinedDiscMatCateg = null;
                    SOPProperties properties = new SOPProperties();
                    preDefinedDiscMatCateg = properties.getCustDiscMatrixDetail(txtDicountMatrix.Text);
                    // Only the first row's strCustDiscCode is checked; a null result, no rows or
                    // an empty code leave custCategData empty, and the method then does nothing
                    // further.
                    if (preDefinedDiscMatCateg != null && preDefinedDiscMatCateg.Tables[0].Rows.Count > 0 && preDefinedDiscMatCateg.Tables[0].Rows[0]["strCustDiscCode"].ToString() != "")
                    {
                        custCategData = preDefinedDiscMatCateg.Tables[0].Rows[0]["strCustDiscCode"].ToString();
                    }
                    if (custCategData.Trim() != "")
                    {
                        StockProperties properties1 = new StockProperties();
                        string quantity = txtQty.Text;
                        int length = quantity.Length;
                        string unitSeperator = string.Empty;
                        properties1.getSpecialPriceDetails(txtProduct.Text, dsLineDetails["SuppCode"].ToString());
                        dsstockDetl = properties1.get_StockDetail(txtProduct.Text);
                        // Both stock values come from the first row, so a product with no stock
                        // row throws here and falls to the catch.
                        unitSeperator = dsstockDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                        partsPerUnit = Convert.ToInt32(dsstockDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        string selectQuery = "select * from tblStockOptions";
                        // roundingValue is a form field set from the first tblStockOptions row,
                        // with 4 places when the table is empty; the percentage below is rounded
                        // to 2 places regardless.
                        DataSet stockData = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, selectQuery);
                        if (stockData.Tables[0].Rows.Count > 0)
                        {
                            roundingValue = Convert.ToInt32(stockData.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString());
                        }
                        else
                        {
                            roundingValue = 4;
                        }
                        // For multi-part units the quantity is shaped into whole/parts form. Each
                        // check below reads the text captured before any edit, so when several
                        // checks match, the last assignment to txtQty wins.
                        if (partsPerUnit > 1)
                        {
                            // With a slash: "" becomes "0/0", "/5" becomes "0/5" and "3/" becomes
                            // "3/0".
                            if (quantity == "")
                                txtQty.Text = "0/0";
                            else if (quantity.IndexOf('/') == 0)
                                txtQty.Text = "0" + quantity;
                            else if (length - 1 == quantity.IndexOf('/'))
                                txtQty.Text = quantity + "0";

                            // A leading zero that is not directly before the slash is stripped, so
                            // "05/2" becomes "5/2", while "0/2" stays because its slash sits one
                            // place after the zero.
                            if (unitSeperator == "/" && quantity.IndexOf('0') == 0)
                            {
                                if ((quantity.IndexOf('/') - quantity.IndexOf('0')) != 1)
                                    txtQty.Text = quantity.TrimStart('0').Length > 0 ? quantity.TrimStart('0') : "0/0";
                            }
                            // Repeats the shaping with the stock row's separator and also appends
                            // it to a bare number, so "3" becomes "3/0" when the separator is a
                            // slash.
                            if (quantity == "")
                                txtQty.Text = "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"] + "0";
                            else
                                if (!quantity.Contains(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                txtQty.Text = quantity + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"] + "0";
                            else if (quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                                txtQty.Text = "0" + quantity;
                            else if (length - 1 == quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                txtQty.Text = quantity + "0";

                            if (quantity.IndexOf('0') == 0)
                            {
                                if ((quantity.IndexOf(dsstockDetl.Tables[0].Rows[0]["strUnitseperator"].ToString()) - quantity.IndexOf('0')) != 1)
                                    txtQty.Text = quantity.TrimStart('0').Length > 0 ? quantity.TrimStart('0') : "0" + dsstockDetl.Tables[0].Rows[0]["strUnitseperator"] + "0";
                            }
                            // Splits at the separator: "3/2" gives tempDocQty 3 and POPExtraQty 2.
                            // Text without the separator makes Substring throw, and non-digits
                            // make Convert.ToInt32 throw.
                            tempDocQty = Convert.ToInt32(txtQty.Text.Substring(0, txtQty.Text.IndexOf(unitSeperator)));
                            POPExtraQty = Convert.ToInt32(txtQty.Text.Substring(txtQty.Text.IndexOf(unitSeperator) + 1));
                        }
                        else
                        {
                            // Single-part products keep only the whole count: "7/3" with a slash
                            // separator gives tempDocQty 7, and the extra parts are dropped by
                            // setting POPExtraQty to 0.
                            if (unitSeperator != "")
                            {
                                if (txtQty.Text.Contains(unitSeperator))
                                    tempDocQty = Convert.ToInt32(txtQty.Text.Substring(0, txtQty.Text.IndexOf(unitSeperator)));
                                else
                                    tempDocQty = Convert.ToInt32(txtQty.Text);
                            }
                            else
                            {
                                tempDocQty = Convert.ToInt32(txtQty.Text);
                            }
                            POPExtraQty = 0;
                        }
                        // The quantity in parts, so "3/2" at 12 parts per unit gives a totalQty of
                        // 38. This is the quantity passed to the matrix percentage lookup.
                        totalQty = tempDocQty * Math.Max(partsPerUnit, 1) + POPExtraQty;

                        // discPer starts at zero, and that zero is what gets written back when the
                        // matrix returns no usable row.
                        decimal discPer = 0.00M;
                        if (txtDicountMatrix.Text == "")
                        {
                            discPer = 0;
                        }
                        else if (dsstockDetl != null && dsstockDetl.Tables[0].Rows.Count > 0 && dsstockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != null && dsstockDetl.Tables[0].Rows[0]["strDiscCateg"].ToString() != "" && dsstockDetl.Tables[0].Rows[0]["sngDiscPer"].ToString() != "" && Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["sngDiscPer"]) > 0)
                        {
                            // A positive sngDiscPer of the product, with a non-empty
                            // strDiscCateg, takes precedence. The matrix is consulted only when
                            // this does not hold.
                            discPer = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["sngDiscPer"]);
                        }
                        else
                        {
                            preDefinedDiscMatCateg = null;
                            // The lookup gets the matrix code and the part count. The last row of
                            // the result supplies the percentage, rounded to two places with
                            // midpoints away from zero, so 12.345 becomes 12.35.
                            preDefinedDiscMatCateg = properties.getProdDiscMatrixDetailPercentage(txtDicountMatrix.Text, totalQty);
                            if (preDefinedDiscMatCateg != null && preDefinedDiscMatCateg.Tables[0].Rows.Count > 0 && preDefinedDiscMatCateg.Tables[0].Rows[preDefinedDiscMatCateg.Tables[0].Rows.Count - 1]["sngDiscPer"].ToString() != "")
                            {
                                discPer = Math.Round(Convert.ToDecimal(preDefinedDiscMatCateg.Tables[0].Rows[preDefinedDiscMatCateg.Tables[0].Rows.Count - 1]["sngDiscPer"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // The percentage is this method's only output; custCategData only decided
                        // whether to reach this point.
                        txtDiscount.Text = discPer.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating discount matrix.", GlobalVeriables.CompanyName);
                
            }
        }
        /// <summary>
        /// TEXTCHANGED event for discount, 
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied box is reset to "0.00" so that the discount is never blank when
                // CalculateDetails runs.
                if (txtDiscount.Text == "")
                {
                    txtDiscount.Text = "0.00";
                }
                // Recalculation waits until a VAT code is entered, so discount edits made before
                // that only change the text.
                if (txtVatCode.Text != "" && txtVatCode.Text != null)
                {
                    CalculateDetails();
                }
            }
            catch (Exception ex)
            {DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing discount.", GlobalVeriables.CompanyName);}
            finally
            {this.Cursor = Cursors.Default;}
        }
        /// <summary>
        /// To search discount matrix, 
        /// </summary>
        private void btnFindDiscountMatrix_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag puts SearchProduct into product discount matrix mode, so it is
                // set before the dialog opens.
                SearchProduct.IsProdDiscMatrix = true;
                SearchProduct searchProduct = new SearchProduct();
                // ShowDialog blocks until the search closes; the chosen code comes back through
                // GlobalVeriables.dorrevikAttachmentCode rather than as a return value.
                searchProduct.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtDicountMatrix.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Focusing the box means the matrix lookup in the Leave handling runs when the
                    // user next moves away from it.
                    txtDicountMatrix.Focus();
                }
                // After a normal return, all shared search globals and both mode flags are cleared
                // whether or not a code was picked, so the next search from any form starts
                // without leftover values.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsDiscountMatrix = false;
                SearchProduct.IsProdDiscMatrix = false;
            }
            catch (Exception ex)
            {DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);}
            finally
            {Cursor.Current = Cursors.Default;}
        }
        /// <summary>
        /// Clean up any resources being used, 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and is disposed only on an explicit Dispose
            // call; base.Dispose always follows so that the form's own resources are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
