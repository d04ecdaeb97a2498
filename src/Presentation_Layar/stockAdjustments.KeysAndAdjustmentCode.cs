/*
 * Handles keyboard shortcuts, select-all on click for the document number and date fields, and the
 * projected stock shown in the focused grid row of this stock adjustment form. ProcessCmdKey and
 * the KeyDown handler both read key codes from GlobalVeriables settings, and either can close or
 * save the form. The enter and needSelect fields are shared by both input fields: Enter raises the
 * flag, a queued callback lowers it, and the mouse handlers read it to decide whether to select
 * all text. When the adjustment code changes, the focused row's Current Stock is recomputed from
 * the stock tables and the adjustment type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Exit is taken from a numeric setting cast to Keys, while save here is fixed to F2. The
        /// two checks are independent, so one key press can prompt for both if the codes match.
        /// </summary>
        private void stockAdjustments_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            btnFinish_Click(sender, e);
                        }

                if (e.KeyCode == Keys.F2 && IsEditMode != true)
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            btnSave_Click(sender, e);
                        }
            }
            catch (Exception)
            {

                // A non-numeric Exit setting makes int.Parse fail here, and that failure also
                // shows the closing message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
       

        /// <summary>
        /// A flag records whether the Exit branch was entered, so the catch block can show a
        /// closing message or a saving message. Parse failures happen before the flag is set, so
        /// they show the saving message.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Closing and disposing returns true, so the key goes no further. If the
                        // user answers No, control falls through to the Save check and then to the
                        // base handler.
                        Close();
                        Dispose();

                        return true;
                    }
                }

                if (keyData == (Keys)int.Parse(GlobalVeriables.Save) && IsEditMode != true)
                {
                    // Unlike the F2 path in KeyDown, the configured Save key saves at once with no
                    // confirmation. It is blocked in edit mode the same way.
                    saveDetails();
                    return true;
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Queued through BeginInvoke by the Enter handlers, so it runs only after the message that
        /// moved focus has been processed.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtDocNo_Enter(object sender, EventArgs e)
        {
            try
            {
                // The flag is true only while focus is arriving. A click that gives the control
                // focus sees it set, while focus by Tab clears it before any later click.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                 
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDocNo_MouseDown(object sender, MouseEventArgs e)
        {
            // Records whether this click came with the focus change, then flips the flag, so later
            // clicks without a new Enter read alternating values.
            needSelect = enter;
            enter = !enter;
        }

        private void txtDocNo_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting on mouse up rather than mouse down keeps the editor's own caret placement
            // on the press from undoing the selection.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                // Shares the enter and needSelect fields with the document number field. Only one
                // control has focus at a time, so the two do not clash.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            // The sender is cast to TextEdit, which DevExpress DateEdit inherits from, so the same
            // select-all works on the date field.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// The result is written only to the grid's Current Stock column. Exceptions are rethrown
        /// to the caller rather than shown.
        /// </summary>
        private void txtAdjustmentCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAdjustmentCode.Text != "")
                {
                    DataRow newRow = grdvwDorrevikAdjustments.GetDataRow(grdvwDorrevikAdjustments.FocusedRowHandle);
                    // Runs only when a row is focused and has a product; other rows are left
                    // unchanged.
                    if (newRow!=null)
                    if (newRow["Product"].ToString().Trim() != "" && newRow["Product"].ToString().Trim() != null)
                    {
                        decimal curStock = 0.0m;
                        StockProperties objStockProperties = new StockProperties();
                        DataSet lclCurstockQty = null;
                        DataSet lclCurstockQty1 = null;
                        int intPartsQty = 0;
                        int intParts = 1;
                        lclCurstockQty1 = objStockProperties.get_StockDetail(newRow["Product"].ToString().Trim());
                        // Expects the product's stock detail to have at least one row. Its parts
                        // per unit decides between whole-unit and part-quantity handling.
                        intParts = Convert.ToInt32(lclCurstockQty1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        
                        // Quantities for products with more than one part per unit may be typed as
                        // units, the unit separator, then parts.
                        if (newRow["Quantity"].ToString().Trim()!="" && newRow["Quantity"].ToString().Trim()!=null && intParts>1)
                        {
                            string strPad = "0"; string strQuantity = newRow["Quantity"].ToString().Trim();
                            int intLen = strQuantity.Length;
                            if (intParts >= 1 && intParts <= 10)
                            {
                                strPad = "0";
                            }
                            else if (intParts >= 11 && intParts <= 100)
                            {
                                strPad = "00";
                            }
                            else if (intParts >= 101 && intParts <= 1000)
                            {
                                strPad = "000";
                            }
                            else if (intParts >= 1001 && intParts <= 10000)
                            {
                                strPad = "0000";
                            }
                            int intSeperator = strPad.Length;
                            string strParts = strQuantity.Substring(strQuantity.IndexOf(lclCurstockQty1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1);
                            int intPartsx = strParts.Length;
                            if (newRow["Quantity"].ToString().Trim() != "" && newRow["Quantity"].ToString().Trim() != null)
                            {

                                if (strQuantity.IndexOf(lclCurstockQty1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) < 0)
                                {
                                    // No separator means the whole text is a unit count, for
                                    // example "4" gives 4.
                                    intPartsQty = Convert.ToInt32(strQuantity);
                                }
                                else
                                {
                                    // With a separator, only the units before it are used. With
                                    // separator "." and "3.5", intPartsQty becomes 3; the digits
                                    // after the separator are parsed into a local that is never
                                    // added.
                                    intPartsQty = Convert.ToInt32(newRow["Quantity"].ToString().Trim().Substring(0, newRow["Quantity"].ToString().Trim().IndexOf(lclCurstockQty1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                                    int thisMonthParts = Convert.ToInt32(newRow["Quantity"].ToString().Trim().Substring(newRow["Quantity"].ToString().Trim().IndexOf(lclCurstockQty1.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                                }
                            }
                        }
                        if (newRow["Warehouse"].ToString() != "" && newRow["Warehouse"].ToString() != null)
                        {
                            // Stock is looked up per product and warehouse. An empty warehouse
                            // skips all of this and shows 0.
                            lclCurstockQty = objStockProperties.getCurStockQty(newRow["Product"].ToString().Trim(), newRow["Warehouse"].ToString().Trim());
                            if (lclCurstockQty != null)
                            {
                                if (lclCurstockQty.Tables[0].Rows.Count > 0)
                                {
                                    // Physical quantity is rounded to two decimals, then divided
                                    // by parts per unit. For example, 120 with 12 parts per unit
                                    // gives 10 units.
                                    curStock = Math.Round(Convert.ToDecimal(lclCurstockQty.Tables[0].Rows[0]["curPhysicalQty"]), 2);
                                    if (intParts > 1)
                                    {
                                        curStock = curStock / intParts;
                                    }
                                }
                            }

                            AllSetUp objAllSetUp = new AllSetUp();
                            // Looks up the typed code in tblAdjustmentMaster by strAdjCode. An
                            // unknown code leaves the unadjusted stock in place.
                            DataTable adjustMaster = objAllSetUp.getMasterData(txtAdjustmentCode.Text, "tblAdjustmentMaster", "strAdjCode");
                            if (adjustMaster.Rows.Count > 0)
                            {
                        
                                if (newRow["Quantity"].ToString().Trim() != "" && newRow["Quantity"].ToString().Trim() != null)
                                {
                                    if (intParts > 1)
                                    {
                                        // Type "P" adds the quantity and any other type subtracts
                                        // it. Continuing the example, "3.5" with type "P" gives 10
                                        // + 3 = 13.
                                        if (adjustMaster.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                        {
                                            curStock = curStock + intPartsQty;
                                        }
                                        else
                                        {
                                            curStock = curStock - intPartsQty;
                                        }
                                    }
                                    else
                                    {
                                        if (adjustMaster.Rows[0]["strAdjType"].ToString().Trim() == "P")
                                        {
                                            // Single-part products use the full decimal quantity,
                                            // for example 120 - 2.5 = 117.5 for a non-"P" type.
                                            curStock = curStock + Convert.ToDecimal(newRow["Quantity"]);
                                        }
                                        else
                                        {
                                            curStock = curStock - Convert.ToDecimal(newRow["Quantity"]);
                                        }
                                    }
                                }
                            }
                            
                        }
                        else
                            curStock = 0;
                        grdvwDorrevikAdjustments.SetRowCellValue(grdvwDorrevikAdjustments.FocusedRowHandle, "Current Stock", curStock);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when none were added,
            // hence the check before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
