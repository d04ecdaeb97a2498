/*
 * Recalculates a stock line's prices, VAT and totals on the line details form, together with the
 * running document totals that include the other grid lines held in dsLineDetails. Leave and
 * TextChanged handlers on quantity, discount, unit price, discounted price, VAT-inclusive price
 * and VAT code read the edited text boxes, back-calculate related prices and then call
 * CalculateDetails or DiscountDetails. Both calculations reload the decimal places from
 * tblStockOptions on every call. They write results straight into text boxes and read earlier
 * results back from those boxes, so the order of the assignments matters. When MarginCost is set,
 * the VAT and VAT-inclusive boxes are reused for cost totals and margin percentages, and the line
 * and grand cost are kept in the shared fields costTotal and costGrandTotal between calls.
 */
namespace ZalmeNia.Presentation_Layar
{
    #region NameSpaces

    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using FastReport;

    #endregion NameSpaces

    /// <summary>
    /// frmStockLineDetails form for product details.
    /// </summary>
    public partial class frmStockLineDetails : XtraForm
    {
        #region Methods

        /// <summary>
        /// DiscountDetails method
        /// </summary>
        public void DiscountDetails()
        {
            // DiscountDetails recalculates all totals from the discounted unit price already in
            // txtDiscUPrice and does not derive it from the unit price and discount.
            // txtDiscUPrice_Leave calls it so that a typed discounted price is kept. Any exception
            // is rethrown to the calling handler, which shows its own message.
            try
            {
                POPProperties POP = new POPProperties();
                StockProperties Stock = new StockProperties();

                decimal vatRate = new decimal(0.00);
                // Settlement discount percentage from the line details data. It reduces both the
                // VAT and the VAT-inclusive line total below.
                decimal supDisc = Convert.ToDecimal(dsLineDetails["SetlDisc"]);

                string strSqlConn = "select * from tblStockOptions";
                // The decimal places come from the first row of tblStockOptions on every call, and
                // 4 places are used when the table has no row. Math.Round accepts only 0 to 28
                // places, so a stored value outside that range makes every rounding call below
                // throw.
                DataSet ds_RoundingValue = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlConn);
                if (ds_RoundingValue.Tables[0].Rows.Count > 0)
                {
                    roundingValue = Convert.ToInt32(ds_RoundingValue.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString());
                }
                else
                {
                    roundingValue = 4;
                }

                // The VAT-inclusive unit price is the unit price plus the rate percent, so 10.00
                // at a rate of 20 gives 12.00. This Math.Round has no midpoint mode, so it rounds
                // halves to even, unlike the away-from-zero rounding used elsewhere.
                vatRate = POP.getVatRate(this.txtVatCode.Text);
                this.txtVatIncUPrice.Text = Math.Round((Convert.ToDecimal(this.txtUnitPrice.Text)) + Convert.ToDecimal(this.txtUnitPrice.Text) * vatRate / 100, roundingValue).ToString();

                // The line total is the discounted price times the document quantity, plus the
                // price times the extra parts divided by parts per unit. With price 10, quantity
                // 3, extra 6 and 12 parts per unit this gives 30 + 5 = 35. A zero partsPerUnit
                // throws DivideByZeroException in decimal division.
                this.txtLineTotal.Text = Math.Round(Convert.ToDecimal(this.txtDiscUPrice.Text) * Convert.ToDecimal(this.tempDocQty) + Convert.ToDecimal(this.txtDiscUPrice.Text) * Convert.ToDecimal(POPExtraQty) / partsPerUnit, roundingValue, MidpointRounding.AwayFromZero).ToString();
                // VAT is the rate percent of the line total, less the settlement discount percent
                // of that VAT, always rounded to 2 places. A line of 35 at 20% with 5% discount
                // gives 7.00 - 0.35 = 6.65.
                this.txtVat.Text = Math.Round(Convert.ToDecimal(this.txtLineTotal.Text) * vatRate / 100 - Convert.ToDecimal(this.txtLineTotal.Text) * vatRate / 100 * supDisc / 100, 2, MidpointRounding.AwayFromZero).ToString();
                // The stock value and goods line total both take the line total text as it stands
                // after rounding.
                this.txtValForStock.Text = this.txtLineTotal.Text;
                this.txtGoodsLineTotal.Text = this.txtLineTotal.Text;
                // The grand totals add this line to the GridTotal and GridVatTotal values held in
                // dsLineDetails.
                this.txtGoodsGrandTotal.Text = Math.Round(Convert.ToDecimal(this.txtGoodsLineTotal.Text) + Convert.ToDecimal(this.dsLineDetails["GridTotal"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                this.txtVATTotal.Text = this.txtVat.Text;
                this.txtVATGrandTotal.Text = Math.Round(Convert.ToDecimal(this.dsLineDetails["GridVatTotal"]) + Convert.ToDecimal(this.txtVATTotal.Text), roundingValue, MidpointRounding.AwayFromZero).ToString();
                // The inclusive line total subtracts the settlement discount from the goods value,
                // so 35 + 6.65 - 1.75 = 39.90. The grand total on the next line adds goods and VAT
                // with no such deduction.
                this.txtIncVATTotal.Text = Math.Round((((Convert.ToDecimal(this.txtGoodsLineTotal.Text)) + Convert.ToDecimal(this.txtVATTotal.Text)) - Convert.ToDecimal(this.txtGoodsLineTotal.Text) * (supDisc / 100)), 2, MidpointRounding.AwayFromZero).ToString();
                this.txtIncVATGrandTotal.Text = Math.Round((((Convert.ToDecimal(this.txtGoodsGrandTotal.Text)) + Convert.ToDecimal(this.txtVATGrandTotal.Text))), 2, MidpointRounding.AwayFromZero).ToString();

                //for margin/cost calculations
                if (MarginCost == true)
                {
                    // In margin/cost mode the VAT boxes are overwritten with cost totals and the
                    // VAT-inclusive boxes with margin percentages, replacing the values just set.
                    decimal costPrice = 0.0M;
                    decimal docCostPrice = 0.0M;

                    DataSet dscostmethod = null;
                    // Cost method "A" selects curAvgCostPrice. Any other value, or a missing stock
                    // options row, selects curUdCostPrice. Only the first row of dsstockDetl is
                    // read, and nothing in this block runs when it has no rows.
                    dscostmethod = Stock.getStockOptions();
                    if (dsstockDetl.Tables[0].Rows.Count > 0)
                    {
                        if (dscostmethod != null && dscostmethod.Tables[0].Rows.Count > 0)
                        {
                            if (dscostmethod.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curAvgCostPrice"].ToString());
                            else
                                costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                        }
                        else
                        {
                            costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                        }

                        // The line cost uses the same quantity formula as the line total, with the
                        // cost price in place of the discounted price.
                        docCostPrice = Math.Round(costPrice * Convert.ToDecimal(this.tempDocQty) + costPrice * Convert.ToDecimal(POPExtraQty) / partsPerUnit, roundingValue, MidpointRounding.AwayFromZero);

                        // When the line cost equals the cost stored by the previous calculation,
                        // the stored costTotal and costGrandTotal are shown unchanged.
                        if (docCostPrice == costTotal)
                        {
                            txtVATTotal.Text = costTotal.ToString();
                            txtVATGrandTotal.Text = costGrandTotal.ToString();

                            if (Convert.ToDecimal(txtVATTotal.Text) != 0.0M)
                            {
                                // The margin is a markup on cost: goods of 120 against a cost of
                                // 100 gives 120 / 100 * 100 - 100 = 20. A zero cost gives a margin
                                // of 0 instead of dividing by zero.
                                marginTotal = Math.Round((Convert.ToDecimal(txtGoodsLineTotal.Text) / Convert.ToDecimal(txtVATTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }

                            txtIncVATTotal.Text = marginTotal.ToString();
                            if (Convert.ToDecimal(txtVATGrandTotal.Text) != 0.0M)
                            {
                                // The grand margin is worked out the same way, from the goods
                                // grand total and the cost grand total.
                                marginGrandTotal = Math.Round((Convert.ToDecimal(txtGoodsGrandTotal.Text) / Convert.ToDecimal(txtVATGrandTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginGrandTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATGrandTotal.Text = marginGrandTotal.ToString();
                        }
                        else
                        {
                            // The grand cost swaps the old line cost for the new one. For example,
                            // a grand cost of 500, an old line cost of 100 and a new one of 150
                            // give 400 and then 550. costTotal then becomes 150 for the next
                            // comparison.
                            costGrandTotal = Math.Round(costGrandTotal - costTotal, roundingValue, MidpointRounding.AwayFromZero);
                            costGrandTotal = Math.Round(costGrandTotal + docCostPrice, roundingValue, MidpointRounding.AwayFromZero);
                            costTotal = docCostPrice;

                            // From here the margins are worked out from the new cost values, using
                            // the same zero-cost rule as the branch above.
                            txtVATTotal.Text = Math.Round(docCostPrice, roundingValue, MidpointRounding.AwayFromZero).ToString();
                            txtVATGrandTotal.Text = Math.Round(costGrandTotal, roundingValue, MidpointRounding.AwayFromZero).ToString();

                            decimal lineA = Convert.ToDecimal(txtDiscUPrice.Text);

                            if (Convert.ToDecimal(txtVATTotal.Text) != 0.0M)
                            {
                                marginTotal = Math.Round((Convert.ToDecimal(txtGoodsLineTotal.Text) / Convert.ToDecimal(txtVATTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATTotal.Text = marginTotal.ToString();
                            if (Convert.ToDecimal(txtVATGrandTotal.Text) != 0.0M)
                            {
                                marginGrandTotal = Math.Round((Convert.ToDecimal(txtGoodsGrandTotal.Text) / Convert.ToDecimal(txtVATGrandTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginGrandTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATGrandTotal.Text = marginGrandTotal.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw passes the original exception on to the handler that called this
                // method.
                throw;
            }
        }

        /// <summary>
        /// CalculateDetails method.
        /// </summary>
        public void CalculateDetails()
        {
            // CalculateDetails runs the same calculation as DiscountDetails. It first derives the
            // discounted unit price from the unit price and discount percent, and it enables the
            // discount box. It is the entry point used by the quantity, discount, unit price and
            // VAT code handlers.
            try
            {
                POPProperties POP = new POPProperties();
                StockProperties Stock = new StockProperties();

                decimal vatRate = new decimal(0.00);
                decimal supDisc = Convert.ToDecimal(dsLineDetails["SetlDisc"]);
                string strSqlConn = "select * from tblStockOptions";
                DataSet ds_RoundingValue = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSqlConn);
                if (ds_RoundingValue.Tables[0].Rows.Count > 0)
                {
                    roundingValue = Convert.ToInt32(ds_RoundingValue.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString());
                }
                else
                {
                    roundingValue = 4;
                }

                vatRate = POP.getVatRate(this.txtVatCode.Text);
                this.txtVatIncUPrice.Text = Math.Round((Convert.ToDecimal(this.txtUnitPrice.Text)) + Convert.ToDecimal(this.txtUnitPrice.Text) * vatRate / 100, roundingValue).ToString();
                // The discounted price is the unit price less the discount percent, so 10.00 at 10
                // gives 9.00. A blank discount box makes this conversion throw, which is why
                // txtDiscount_Leave fills in zero first.
                this.txtDiscUPrice.Text = Math.Round(Convert.ToDecimal(this.txtUnitPrice.Text) - Convert.ToDecimal(this.txtUnitPrice.Text) * (Convert.ToDecimal(this.txtDiscount.Text) / 100), roundingValue, MidpointRounding.AwayFromZero).ToString();
                // The discount box is switched back on here, including after txtUnitPrice_Leave
                // has disabled it just before calling this method.
                this.txtDiscount.Enabled = true;
                // From this line on, the totals, VAT, grand totals and margin/cost handling match
                // DiscountDetails step for step.
                this.txtLineTotal.Text = Math.Round(Convert.ToDecimal(this.txtDiscUPrice.Text) * Convert.ToDecimal(this.tempDocQty) + Convert.ToDecimal(this.txtDiscUPrice.Text) * Convert.ToDecimal(POPExtraQty) / partsPerUnit, roundingValue, MidpointRounding.AwayFromZero).ToString();
                this.txtVat.Text = Math.Round(Convert.ToDecimal(this.txtLineTotal.Text) * vatRate / 100 - Convert.ToDecimal(this.txtLineTotal.Text) * vatRate / 100 * supDisc / 100, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtValForStock.Text = this.txtLineTotal.Text;
                this.txtGoodsLineTotal.Text = this.txtLineTotal.Text;
                this.txtGoodsGrandTotal.Text = Math.Round(Convert.ToDecimal(this.txtGoodsLineTotal.Text) + Convert.ToDecimal(this.dsLineDetails["GridTotal"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                this.txtVATTotal.Text = this.txtVat.Text;
                this.txtVATGrandTotal.Text = Math.Round(Convert.ToDecimal(this.dsLineDetails["GridVatTotal"]) + Convert.ToDecimal(this.txtVATTotal.Text), roundingValue, MidpointRounding.AwayFromZero).ToString();
                this.txtIncVATTotal.Text = Math.Round((((Convert.ToDecimal(this.txtGoodsLineTotal.Text)) + Convert.ToDecimal(this.txtVATTotal.Text)) - Convert.ToDecimal(this.txtGoodsLineTotal.Text) * (supDisc / 100)), 2, MidpointRounding.AwayFromZero).ToString();
                this.txtIncVATGrandTotal.Text = Math.Round((((Convert.ToDecimal(this.txtGoodsGrandTotal.Text)) + Convert.ToDecimal(this.txtVATGrandTotal.Text))), 2, MidpointRounding.AwayFromZero).ToString();

                //for margin/cost calculations
                if (MarginCost == true)
                {
                    decimal costPrice = 0.0M;
                    decimal docCostPrice = 0.0M;

                    DataSet dscostmethod = null;
                    dscostmethod = Stock.getStockOptions();
                    if (dsstockDetl.Tables[0].Rows.Count > 0)
                    {
                        if (dscostmethod != null && dscostmethod.Tables[0].Rows.Count > 0)
                        {
                            if (dscostmethod.Tables[0].Rows[0]["strCostMethod"].ToString() == "A")
                                costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curAvgCostPrice"].ToString());
                            else
                                costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                        }
                        else
                        {
                            costPrice = Convert.ToDecimal(dsstockDetl.Tables[0].Rows[0]["curUdCostPrice"].ToString());
                        }

                        // Line cost, from the same quantity formula as the line total.
                        docCostPrice = Math.Round(costPrice * Convert.ToDecimal(this.tempDocQty) + costPrice * Convert.ToDecimal(POPExtraQty) / partsPerUnit, roundingValue, MidpointRounding.AwayFromZero);

                        if (docCostPrice == costTotal)
                        {
                            txtVATTotal.Text = costTotal.ToString();
                            txtVATGrandTotal.Text = costGrandTotal.ToString();

                            if (Convert.ToDecimal(txtVATTotal.Text) != 0.0M)
                            {
                                marginTotal = Math.Round((Convert.ToDecimal(txtGoodsLineTotal.Text) / Convert.ToDecimal(txtVATTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }

                            txtIncVATTotal.Text = marginTotal.ToString();
                            if (Convert.ToDecimal(txtVATGrandTotal.Text) != 0.0M)
                            {
                                marginGrandTotal = Math.Round((Convert.ToDecimal(txtGoodsGrandTotal.Text) / Convert.ToDecimal(txtVATGrandTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginGrandTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATGrandTotal.Text = marginGrandTotal.ToString();
                        }
                        else
                        {
                            // The old line cost is replaced with the new one in the grand cost,
                            // and the new value is stored for the next call.
                            costGrandTotal = Math.Round(costGrandTotal - costTotal, roundingValue, MidpointRounding.AwayFromZero);
                            costGrandTotal = Math.Round(costGrandTotal + docCostPrice, roundingValue, MidpointRounding.AwayFromZero);
                            costTotal = docCostPrice;

                            txtVATTotal.Text = Math.Round(docCostPrice, roundingValue, MidpointRounding.AwayFromZero).ToString();
                            txtVATGrandTotal.Text = Math.Round(costGrandTotal, roundingValue, MidpointRounding.AwayFromZero).ToString();

                            decimal lineA = Convert.ToDecimal(txtDiscUPrice.Text);

                            if (Convert.ToDecimal(txtVATTotal.Text) != 0.0M)
                            {
                                marginTotal = Math.Round((Convert.ToDecimal(txtGoodsLineTotal.Text) / Convert.ToDecimal(txtVATTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATTotal.Text = marginTotal.ToString();
                            if (Convert.ToDecimal(txtVATGrandTotal.Text) != 0.0M)
                            {
                                marginGrandTotal = Math.Round((Convert.ToDecimal(txtGoodsGrandTotal.Text) / Convert.ToDecimal(txtVATGrandTotal.Text) * 100) - 100, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                marginGrandTotal = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero);
                            }
                            txtIncVATGrandTotal.Text = marginGrandTotal.ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The caught exception is thrown again, so the calling handler's message box
                // reports the failure.
                throw e;
            }
        }

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// txtQty_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, including after the early
                // return below.
                this.Cursor = Cursors.WaitCursor;

                // When focus moves to Finish or Cancel, validation and recalculation are skipped,
                // so those buttons are not blocked by prompts.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null && this.txtQty.Text != "" && this.txtQty.Text != null)
                {
                    // QuantityChanged runs before the recalculation. Both run only when a VAT code
                    // and a quantity are entered.
                    this.QuantityChanged();
                    this.CalculateDetails();
                }
                else
                {
                    // Only an empty quantity or an empty VAT code is reported. The quantity is
                    // checked first, so at most one message appears.
                    if (this.txtQty.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Quantity should be entered.");
                    }
                    else if (this.txtVatCode.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("VAT Code should be entered.");
                    }
                }
            }
            catch (Exception err)
            {
                // Errors from QuantityChanged or the calculation, such as non-numeric text, end
                // here with the exception message appended.
                XtraMessageBox.Show("An error occurred while changing quantity" + err.Message, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtDiscount_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // A blank discount becomes 0.00 so the decimal conversion in CalculateDetails
                // succeeds.
                if (this.txtDiscount.Text == "")
                {
                    this.txtDiscount.Text = "0.00";
                }

                if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null)
                {
                    this.CalculateDetails();
                    // After a successful recalculation, focus moves to btnOk.
                    this.btnOk.Focus();
                }
                else
                {
                    XtraMessageBox.Show("VAT code should be entered.");
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing discount.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtDiscUPrice_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtDiscUPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // A nonzero discounted price back-calculates the unit price by undoing the
                // discount: 9 at 10% gives 9 / 0.9 = 10. A discount of 100 divides by zero and
                // ends in the error message below.
                if (Convert.ToDecimal(this.txtDiscUPrice.Text) != 0)
                {
                    if (Convert.ToDecimal(this.txtDiscount.Text) != 0)
                    {
                        this.txtUnitPrice.Text = (Convert.ToDecimal(this.txtDiscUPrice.Text) / (1 - Convert.ToDecimal(this.txtDiscount.Text) / 100)).ToString();
                    }
                    else
                    {
                        this.txtUnitPrice.Text = Convert.ToDecimal(this.txtDiscUPrice.Text).ToString();
                    }

                    if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null)
                    {
                        // DiscountDetails is used here so that the typed discounted price is not
                        // recomputed from the unit price.
                        this.DiscountDetails();
                    }
                }
                else
                {
                    // A zero discounted price only resets the discount text. No totals are
                    // recalculated.
                    this.txtDiscount.Text = "0";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing discount price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtVatCode_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtVatCode_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // ActiveControl is checked for null before its name is read.
                if (this.ActiveControl != null)
                {
                    if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                    {
                        return;
                    }
                }

                // Only an empty VAT code is handled here. Codes that are present are checked in
                // txtVatCode_TextChanged.
                if (this.txtVatCode.Text == "")
                {
                    XtraMessageBox.Show("VAT code should be entered.");
                    // After the prompt, the VAT lookup opens through btnVAT_Click with this
                    // handler's sender and arguments.
                    this.btnVAT_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtVatIncUPrice_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtVatIncUPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                decimal vatRate = 0.00M;
                POPProperties POP = new POPProperties();

                // With no VAT code the rate stays 0, so the unit price becomes equal to the
                // inclusive price.
                if (this.txtVatCode.Text.Trim() != "")
                {
                    vatRate = POP.getVatRate(this.txtVatCode.Text);
                }

                // The unit price removes VAT from the inclusive price, so 120 at 20% gives 12000 /
                // 120 = 100. The result is not rounded, and no totals are recalculated here.
                this.txtUnitPrice.Text = (Convert.ToDecimal(this.txtVatIncUPrice.Text) * 100 / (100 + vatRate)).ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating VAT Inclusive price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtUnitPrice_Leave event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtUnitPrice_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                StockProperties Stock = new StockProperties();
                // A blank unit price becomes zero so the later conversions succeed.
                if (this.txtUnitPrice.Text == "")
                {
                    this.txtUnitPrice.Text = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero).ToString();
                }

                // Special prices are looked up by product code and the supplier code from
                // dsLineDetails. Only the first row returned is used.
                DataSet ds_SpecialP = Stock.getSpecialPriceDetails(this.txtProduct.Text, dsLineDetails["SuppCode"].ToString());
                if (ds_SpecialP.Tables[0].Rows.Count > 0)
                {
                    // A special price applies when totalQty reaches curMinQty and the expiry date
                    // is blank or is today or later. The || short-circuit means Convert.ToDateTime
                    // runs only for dates that are not blank, and a database null converts to an
                    // empty string, so it counts as blank.
                    if (totalQty >= Convert.ToInt32(ds_SpecialP.Tables[0].Rows[0]["curMinQty"]))
                    {
                        // The special price applies when the expiry date is blank or on or after
                        // today.
                        if (ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"].ToString() == "" || ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"].ToString() == null || Convert.ToDateTime(ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date)
                        {
                            // Applying the special price clears the discount and replaces the unit
                            // price before the recalculation below.
                            XtraMessageBox.Show("Special price applied for this document entry.");
                            this.txtDiscount.Text = Math.Round(0.00M, roundingValue, MidpointRounding.AwayFromZero).ToString();
                            this.txtUnitPrice.Text = Math.Round(Convert.ToDecimal(ds_SpecialP.Tables[0].Rows[0]["curSplCustPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                            this.txtDiscount.Enabled = false;
                        }
                        else
                        {
                            // Every branch of the special-price check leaves the discount box
                            // disabled before CalculateDetails runs.
                            this.txtDiscount.Enabled = false;
                        }
                    }
                    else
                    {
                        this.txtDiscount.Enabled = false;
                    }
                }
                else
                {
                    this.txtDiscount.Enabled = false;
                }

                if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null)
                {
                    // CalculateDetails runs only when a VAT code is entered. Without one, the
                    // method returns before the special-price and rounding steps below.
                    this.CalculateDetails();
                }
                else
                {
                    XtraMessageBox.Show("VAT code should be entered.");
                    return;
                }

                // The special-price test is repeated after the recalculation, with the same rules
                // as above.
                if (ds_SpecialP.Tables[0].Rows.Count > 0)
                {
                    if (totalQty >= Convert.ToInt32(ds_SpecialP.Tables[0].Rows[0]["curMinQty"]))
                    {
                        if (ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"].ToString() == "" || ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"].ToString() == null || Convert.ToDateTime(ds_SpecialP.Tables[0].Rows[0]["datExpiryDate"]) >= DateTime.Now.Date)
                        {
                            // The discounted price box is set to the special price again after
                            // CalculateDetails has derived it from the unit price and discount.
                            this.txtDiscUPrice.Text = Math.Round(Convert.ToDecimal(ds_SpecialP.Tables[0].Rows[0]["curSplCustPrice"]), roundingValue, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }

                decimal roundRes = 0.00M;
                // Finally, the unit price text is rounded to the configured number of decimal
                // places.
                roundRes = Math.Round(Convert.ToDecimal(this.txtUnitPrice.Text), roundingValue);
                this.txtUnitPrice.Text = Math.Round(roundRes, roundingValue, MidpointRounding.AwayFromZero).ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while calculating amounts.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtVatCode_TextChanged event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtVatCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The calculation runs on each text change, but only once isValidVatCode returns a
                // non-empty string, so partly typed codes do nothing.
                if (this.txtVatCode.Text != "" && this.txtVatCode.Text != null)
                {
                    VatSummaryProperty vSProp = new VatSummaryProperty();
                    if (vSProp.isValidVatCode(this.txtVatCode.Text) != "")
                    {
                        this.CalculateDetails();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// txtDiscUPrice_TextChanged event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void txtDiscUPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                POPProperties POP = new POPProperties();
                decimal vatRate = 0.00M;
                vatRate = POP.getVatRate(this.txtVatCode.Text);
                // The unit price is set from the VAT-inclusive price and left unrounded, the same
                // way as in txtVatIncUPrice_Leave. The VAT rate is looked up even when the VAT
                // code is blank.
                this.txtUnitPrice.Text = (Convert.ToDecimal(this.txtVatIncUPrice.Text) * 100 / (100 + vatRate)).ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing unit price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// btnShowWH_Click event handler.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void btnShowWH_Click(object sender, EventArgs e)
        {
            try
            {
                // The product search dialog runs in warehouse mode through the static IsWhouseCode
                // flag. The flag is reset after the dialog closes so that later searches are
                // unaffected.
                SearchProduct objfrmSearchPro = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                objfrmSearchPro.ProductCode = this.txtProduct.Text;
                objfrmSearchPro.showAddBtn = true;
                // ShowDialog blocks until the search form closes, so the result is read only after
                // a choice is made or the dialog is cancelled.
                objfrmSearchPro.ShowDialog();
                objfrmSearchPro.showAddBtn = false;
                // The chosen warehouse comes back through GlobalVeriables.searchItem. An empty
                // result leaves the warehouse box unchanged.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    this.txtWareHouse.Text = GlobalVeriables.searchItem;
                }
                // The shared search globals are cleared after use so that a later search does not
                // pick up this result.
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsWhouseCode = false;
                // Focus returns to the warehouse box, so its own leave or validation handling
                // follows from there.
                this.txtWareHouse.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion Event Handlers
    }
}
