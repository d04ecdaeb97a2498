/*
 * Spreads an entered payment over the rows of the payment grid, and turns the rows that received
 * money into a remittance table for a printed advice. btnAutomatic_Click walks the grid from the
 * top. It fills each positive-amount row's Payment, Discount and Outstand cells from the amount
 * still left, and keeps txtAmttoAlloc and txtAnalysisTotal in step. loadPrintReport and
 * loadRemittance copy the grid's table and check that something was allocated. They flip the sign
 * of payments on negative-amount rows, import the rows with a nonzero payment into a widened
 * table, and stamp each row with customer master details, cheque number, currency and symbol.
 * loadPrintReport hands that table and the company options to loadReport, which loads a layout,
 * binds the report objects, and is followed by report.Show; loadRemittance returns the table
 * instead. GlobalVeriables.ModuleType chooses between the PL and SL tables, options and layouts
 * throughout.
 */
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FastReport.Data;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class PaymentsMadeRecevieFrom: XtraForm
    {
        /// <summary>
        /// Allocates the amount in txtPaytAmt to grid rows in row order until it runs out. A blank
        /// box skips allocation but still ends in txtPaytAmt_Leave. A zero or negative amount shows
        /// a message and returns. Text that Convert.ToDecimal cannot parse throws, and the catch
        /// below reports it.
        /// </summary>
        private void btnAutomatic_Click(object sender, EventArgs e)
	{
		try
		{
			// The wait cursor is put back by the finally block on every path, including the early
			// returns.
			Cursor.Current = Cursors.WaitCursor;
			if (txtPaytAmt.Text.Trim() != "")
			{
				decimal enteredAmount = 0m;
				// enteredAmount stays fixed as the target: it is compared with the allocated total
				// on each pass and written back to the box once the walk ends.
				enteredAmount = Convert.ToDecimal(txtPaytAmt.Text);
				decimal analysisTotal;
				if (Convert.ToDecimal(txtPaytAmt.Text) > 0m)
				{
					decimal remaining = 0m;
					remaining = Convert.ToDecimal(txtPaytAmt.Text);
					decimal amountToAllocate = 0m;
					// amountToAllocate and analysisTotal are snapshots of the two boxes taken
					// before the walk; only the last branch of the partial-payment case reads
					// them.
					amountToAllocate = Convert.ToDecimal(txtAmttoAlloc.Text);
					analysisTotal = Convert.ToDecimal(txtAnalysisTotal.Text);
					int focusedRowHandle = grdvwPayment.FocusedRowHandle;
					// Focus moves to the first row before the walk, and each row that gets an
					// allocation is focused as its cells are written.
					grdvwPayment.FocusedRowHandle = 0;
					string focusedColumn = grdvwPayment.FocusedColumn.ToString().Trim();
					decimal allocatedTotal = 0m;
					decimal amountTotal = 0m;
					decimal outstandTotal = 0m;
					// Walks row handles from 0. The walk stops when remaining is no longer
					// positive, when a row is null or has a blank Date (treated as the end of the
					// data), or when one of the returns below fires.
					for (int i = 0; i <= grdvwPayment.RowCount; i++)
					{
						if (!(remaining > 0m))
						{
							break;
						}
						DataRow gridRow = grdvwPayment.GetDataRow(i);
						allocatedTotal = 0m;
						decimal rowAmount = 0m;
						decimal rowOutstand = 0m;
						decimal newDiscount = 0m;
						decimal rowPayment = 0m;
						decimal rowDiscount = 0m;
						decimal rowDue = 0m;
						DataView paymentView = (DataView)grdvwPayment.DataSource;
						DataTable paymentTable = null;
						// Each pass re-snapshots the grid. AcceptChanges commits the cells written
						// by SetRowCellValue on earlier passes, so the totals below see them. Copy
						// detaches the table, so filling blanks with "0.00" does not change the
						// grid.
						paymentView.Table.AcceptChanges();
						if (paymentView != null)
						{
							paymentTable = paymentView.Table.Copy();
						}
						// Blank cells become "0.00" so that Convert.ToDecimal can read them.
						// Payments on negative-amount rows count against allocatedTotal. Example:
						// amounts 100 and -30 with payments 100 and 30 give an allocatedTotal of
						// 70.
						foreach (DataRow item in paymentTable.Rows)
						{
							if (item[Payment].ToString().Trim() == "")
							{
								item[Payment] = "0.00";
							}
							if (item[Discount].ToString().Trim() == "")
							{
								item[Discount] = "0.00";
							}
							if (item[Amount].ToString().Trim() == "")
							{
								item[Amount] = "0.00";
							}
							if (item[Outstand].ToString().Trim() == "")
							{
								item[Outstand] = "0.00";
							}
							amountTotal += Convert.ToDecimal(item[Amount]);
							outstandTotal += Convert.ToDecimal(item[Outstand]);
							if (Convert.ToDecimal(item[Amount]) < 0m)
							{
								allocatedTotal -= Convert.ToDecimal(item[Payment]);
							}
							else
							{
								allocatedTotal += Convert.ToDecimal(item[Payment]);
							}
							if (Convert.ToDecimal(item[Discount]) > 0m)
							{
								newDiscount += Convert.ToDecimal(item[Discount]);
							}
						}
						// With nothing outstanding in the copy, the method returns at once. Like
						// the return below, this skips rewriting txtPaytAmt and the call to
						// txtPaytAmt_Leave; only the cursor reset in finally runs.
						if (outstandTotal == 0m)
						{
							return;
						}
						// Stop once the allocated payments already equal the entered amount.
						if (allocatedTotal == enteredAmount)
						{
							return;
						}
						// A missing row or one with a blank Date ends the walk with break rather
						// than return, so txtPaytAmt is still rewritten and txtPaytAmt_Leave still
						// runs.
						if (gridRow == null || !(gridRow["Date"].ToString().Trim() != ""))
						{
							break;
						}
						// Each of the four cells is read both into a local and into the matching
						// form-level pre-grid field, with blank cells read as zero. After the
						// walk, those fields hold the values of the last row examined.
						if (gridRow[Amount].ToString().Trim() != "" && gridRow[Amount].ToString().Trim() != null)
						{
							rowAmount = Convert.ToDecimal(gridRow[Amount]);
							preGridAmount = Convert.ToDecimal(gridRow[Amount]);
						}
						else
						{
							rowAmount = 0m;
							preGridAmount = 0m;
						}
						if (gridRow[Outstand].ToString().Trim() != "" && gridRow[Outstand].ToString().Trim() != null)
						{
							rowOutstand = Convert.ToDecimal(gridRow[Outstand]);
							preGridOutstand = Convert.ToDecimal(gridRow[Outstand]);
						}
						else
						{
							rowOutstand = 0m;
							preGridOutstand = 0m;
						}
						if (gridRow[Payment].ToString().Trim() != "" && gridRow[Payment].ToString().Trim() != null)
						{
							rowPayment = Convert.ToDecimal(gridRow[Payment]);
							preGridPayment = Convert.ToDecimal(gridRow[Payment]);
						}
						else
						{
							rowPayment = 0m;
							preGridPayment = 0m;
						}
						if (gridRow[Discount].ToString().Trim() != "" && gridRow[Discount].ToString().Trim() != null)
						{
							rowDiscount = Convert.ToDecimal(gridRow[Discount]);
							PreGridDiscount = Convert.ToDecimal(gridRow[Discount]);
						}
						else
						{
							rowDiscount = 0m;
							PreGridDiscount = 0m;
						}
						// Negative-amount rows have their outstanding value negated, for example
						// Amount -50 with Outstand 50 gives -50. Only positive-amount rows are
						// allocated below, so here the sign change reaches other code only through
						// preGridOutstand.
						if (rowAmount < 0m)
						{
							rowOutstand = -rowOutstand;
							preGridOutstand = -preGridOutstand;
						}
						// rowDue rebuilds the row's full balance by adding back any payment and
						// discount already on it. Example: Outstand 40, Payment 50 and Discount 10
						// give a due of 100, so re-running allocation re-places earlier payments
						// instead of stacking on them.
						rowDue = rowOutstand + rowPayment + rowDiscount;
						// Rows with a zero or negative amount get nothing. The walk moves past
						// them with remaining unchanged.
						if (rowAmount > 0m)
						{
							// Full-cover case: the row is paid its whole due, its discount and
							// outstanding are cleared, and the walk continues. Example: if
							// txtPaytAmt and remaining are 250 and rowDue is 100, Payment becomes
							// 100 and remaining 150, txtAmttoAlloc shows 150 and txtAnalysisTotal
							// 250 - 150 = 100.
							if (remaining > rowDue)
							{
								grdvwPayment.FocusedRowHandle = i;
								remaining -= rowDue;
								// isPayfull is true only while this row's cells are being written,
								// and is reset to false straight after.
								isPayfull = true;
								grdvwPayment.SetRowCellValue(i, Payment, rowDue);
								grdvwPayment.SetRowCellValue(i, Discount, 0m);
								grdvwPayment.SetRowCellValue(i, Outstand, 0m);
								grdvwPayment.SetRowCellValue(i, Outstand, 0m);
								txtAmttoAlloc.Text = remaining.ToString();
								txtAnalysisTotal.Text = (Convert.ToDecimal(txtPaytAmt.Text) - Convert.ToDecimal(txtAmttoAlloc.Text)).ToString();
								isPayfull = false;
							}
							else if (remaining < rowDue)
							{
								// Partial case, where remaining is less than the due. An existing
								// discount is kept, and the new outstanding is the due less the
								// payment and the discount. Example: due 100 with discount 10 and
								// remaining 50 leaves Outstand 40, Payment 50, Discount 10.
								if (rowDiscount != 0m)
								{
									newDiscount = rowDiscount;
									rowDue = rowDue - remaining - rowDiscount;
									// If the discount and the payment together exceed the due, the
									// row is written back unchanged. Example: Outstand 30, Payment
									// 10, Discount 60 give a due of 100; remaining 70 yields 100 -
									// 70 - 60 = -30, so Outstand returns to 30 and Payment to 10.
									if (rowDue < 0m)
									{
										rowDue = rowOutstand;
										remaining = rowPayment;
									}
								}
								else
								{
									// Without a discount, the outstanding simply drops by what is
									// left. Example: due 100 with remaining 30 gives Payment 30,
									// Discount 0, Outstand 70.
									rowDue -= remaining;
									newDiscount = 0m;
								}
								isPayfull = true;
								grdvwPayment.FocusedRowHandle = i;
								grdvwPayment.SetRowCellValue(i, Payment, remaining);
								grdvwPayment.SetRowCellValue(i, Discount, newDiscount);
								grdvwPayment.SetRowCellValue(i, Outstand, rowDue);
								// remaining is zeroed before the box tests below, so the walk ends
								// at its next check. With remaining at zero, the first test holds
								// only for a negative allocatedTotal. Otherwise the second test
								// holds whenever rowDue is not negative, and it shows the entered
								// amount as the analysis total.
								remaining = 0m;
								// NoUpdate is cleared only in this partial-payment case.
								NoUpdate = false;
								if (allocatedTotal < remaining)
								{
									txtAmttoAlloc.Text = "0.00";
									txtAnalysisTotal.Text = remaining.ToString();
								}
								else if (remaining <= rowDue)
								{
									txtAmttoAlloc.Text = "0.00";
									txtAnalysisTotal.Text = enteredAmount.ToString();
								}
								else
								{
									txtAmttoAlloc.Text = (amountToAllocate - remaining).ToString();
									txtAnalysisTotal.Text = (analysisTotal + remaining + rowDiscount).ToString();
								}
								remaining = 0m;
								isPayfull = false;
							}
							else if (remaining == rowDue)
							{
								// Exact case: the row is paid in full, and both boxes move by
								// rowDue from their current text. Example: txtAmttoAlloc 100 and
								// txtAnalysisTotal 150 with a due of 100 become 0 and 250.
								grdvwPayment.FocusedRowHandle = i;
								isPayfull = true;
								grdvwPayment.SetRowCellValue(i, Payment, remaining);
								grdvwPayment.SetRowCellValue(i, Discount, 0m);
								grdvwPayment.SetRowCellValue(i, Outstand, 0m);
								txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - rowDue).ToString();
								txtAnalysisTotal.Text = (Convert.ToDecimal(txtAnalysisTotal.Text) + rowDue).ToString();
								remaining = 0m;
								isPayfull = false;
							}
						}
					}
				}
				else
				{
					// Zero and negative amounts get different messages. Both refocus and select
					// the entry box and return before txtPaytAmt_Leave runs.
					if (Convert.ToDecimal(txtPaytAmt.Text) == 0m)
					{
						XtraMessageBox.Show("No payments found to allocate.", GlobalVeriables.CompanyName);
						txtPaytAmt.Focus();
						txtPaytAmt.SelectAll();
						return;
					}
					if (Convert.ToDecimal(txtPaytAmt.Text) < 0m)
					{
						XtraMessageBox.Show("Payment adjustments can only be allocated after posting entry.", GlobalVeriables.CompanyName);
						txtPaytAmt.Focus();
						txtPaytAmt.SelectAll();
						return;
					}
				}
				// Reached after the walk ends by break or by running out of rows; it writes the
				// trimmed entered amount back to the box.
				txtPaytAmt.Text = enteredAmount.ToString().Trim();
			}
			// Runs the entry box's leave handler with the same sender and arguments. This also
			// happens when the box was blank and no allocation was tried.
			txtPaytAmt_Leave(sender, e);
		}
		catch (Exception)
		{
			// Any failure, parse errors included, ends in this one message. Cells already written
			// to the grid by earlier passes stay as they are.
			XtraMessageBox.Show("An error occurred while allocating entries.", GlobalVeriables.CompanyName);
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

        /// <summary>
        /// Builds the remittance rows for the current account and shows the PL or SL advice. It
        /// does nothing unless the payment box, the account box and the grid all have content.
        /// Validation failures show a message and return. Exceptions are rethrown to the caller
        /// after the cursor is restored.
        /// </summary>
        private void loadPrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtPaytAmt.Text.Trim() != "" && txtAccount.Text.Trim() != "" && grdvwPayment.RowCount > 0)
                {
                    DataView paymentView = (DataView)grdvwPayment.DataSource;
                    DataTable paymentTable = null;
                    DataTable remittanceTable = null;
                    DataSet dsAccount = null;
                    // PL reads tblPLCustomerMaster, and any other module value reads
                    // tblCustomerMaster. Both queries are parameterised on the account code, and
                    // only the first returned row is used later.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        string plAccountQuery = "select * from tblPLCustomerMaster where strCustCode = @strCustCode ";
                        dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, plAccountQuery, new SqlParameter("@strCustCode", txtAccount.Text));
                    }
                    else
                    {
                        string slAccountQuery = "select * from tblCustomerMaster where strCustCode = @strCustCode ";
                        dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, slAccountQuery, new SqlParameter("@strCustCode", txtAccount.Text));
                    }
                    // Grid edits are committed and the table copied, so the zero-filling and sign
                    // changes below work on the copy, not on the grid's own data.
                    paymentView.Table.AcceptChanges();
                    if (paymentView != null)
                    {
                        paymentTable = paymentView.Table.Copy();
                    }
                    // At least one grid row and a matching customer record are both needed;
                    // otherwise the "No information available." message below is shown.
                    if (paymentTable != null && paymentTable.Rows.Count > 0 && dsAccount != null && dsAccount.Tables[0].Rows.Count > 0)
                    {
                        decimal paymentTotal = 0m;
                        decimal discountTotal = 0m;
                        bool hasAllocation = false;
                        // Totals cover only the rows before the first blank Date. hasAllocation
                        // records any positive payment or discount, so a net of zero still prints.
                        // Example: Amount 100 with Payment 50 plus Amount -50 with Payment 50
                        // gives paymentTotal 0, yet the advice is still produced.
                        foreach (DataRow gridRow in paymentTable.Rows)
                        {
                            if (!(gridRow["Date"].ToString().Trim() != ""))
                            {
                                break;
                            }
                            if (gridRow[Payment].ToString().Trim() == "")
                            {
                                gridRow[Payment] = "0.00";
                            }
                            if (gridRow[Discount].ToString().Trim() == "")
                            {
                                gridRow[Discount] = "0.00";
                            }
                            if (Convert.ToDecimal(gridRow[Payment]) > 0m)
                            {
                                if (Convert.ToDecimal(gridRow[Amount]) < 0m)
                                {
                                    paymentTotal -= Convert.ToDecimal(gridRow[Payment]);
                                    hasAllocation = true;
                                }
                                else
                                {
                                    paymentTotal += Convert.ToDecimal(gridRow[Payment]);
                                    hasAllocation = true;
                                }
                            }
                            if (Convert.ToDecimal(gridRow[Discount]) > 0m)
                            {
                                discountTotal += Convert.ToDecimal(gridRow[Discount]);
                                hasAllocation = true;
                            }
                        }
                        if (paymentTotal + discountTotal == 0m && !hasAllocation)
                        {
                            XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return;
                        }
                        // A cheque number in txtFolio is required, because it is copied into every
                        // row's ChequeNo.
                        if (txtFolio.Text == "")
                        {
                            XtraMessageBox.Show("Cheque number should be entered.", GlobalVeriables.CompanyName);
                            txtPaytAmt.Focus();
                            txtPaytAmt.SelectAll();
                            return;
                        }
                        // Clone takes the grid table's columns without its rows, and the added
                        // columns are the names loadReport binds its text objects to.
                        remittanceTable = paymentTable.Clone();
                        remittanceTable.Columns.Add("strCustCode", typeof(string));
                        remittanceTable.Columns.Add("strCustName", typeof(string));
                        remittanceTable.Columns.Add("strAddress1", typeof(string));
                        remittanceTable.Columns.Add("strAddress2", typeof(string));
                        remittanceTable.Columns.Add("strAddress3", typeof(string));
                        remittanceTable.Columns.Add("strAddress4", typeof(string));
                        remittanceTable.Columns.Add("ChequeNo", typeof(string));
                        remittanceTable.Columns.Add("Discount", typeof(decimal));
                        remittanceTable.Columns.Add("Amount", typeof(decimal));
                        remittanceTable.Columns.Add("strCurCode", typeof(string));
                        remittanceTable.Columns.Add("datTranDate", typeof(DateTime));
                        remittanceTable.Columns.Add("strSecondDocType", typeof(string));
                        remittanceTable.Columns.Add("strVouchDesc", typeof(string));
                        remittanceTable.Columns.Add("strVouchRef", typeof(string));
                        remittanceTable.Columns.Add("HostCurSymbol", typeof(string));
                        remittanceTable.AcceptChanges();
                        // Payments on negative-amount rows are negated so that credits print as
                        // negative amounts. Example: Amount -50 with Payment 50 becomes Payment
                        // -50. This stops at the first row with a blank Date.
                        foreach (DataRow gridRow in paymentTable.Rows)
                        {
                            if (!(gridRow["Date"].ToString().Trim() != ""))
                            {
                                break;
                            }
                            if (Convert.ToDecimal(gridRow[Amount]) < 0m)
                            {
                                gridRow[Payment] = -Convert.ToDecimal(gridRow[Payment]);
                            }
                        }
                        paymentTable.AcceptChanges();
                        // Only rows with a Date and a nonzero payment are imported, so a row that
                        // carries only a discount is left off the advice.
                        foreach (DataRow gridRow in paymentTable.Rows)
                        {
                            if (gridRow["Date"].ToString().Trim() != "" && Convert.ToDecimal(gridRow[Payment]) != 0m)
                            {
                                remittanceTable.ImportRow(gridRow);
                            }
                        }
                        remittanceTable.AcceptChanges();
                        if (remittanceTable.Rows.Count > 0)
                        {
                            // Every imported row gets the same customer code, name and address
                            // from the first account row. Each also gets the cheque number, the
                            // currency code from txtCurrency and FCCurSymbol. The report's Amount
                            // takes the sign-adjusted payment, Discount takes the grid discount,
                            // and Type, Description and Reference fill the voucher columns.
                            foreach (DataRow remittanceRow in remittanceTable.Rows)
                            {
                                remittanceRow["strCustCode"] = dsAccount.Tables[0].Rows[0]["strCustCode"];
                                remittanceRow["strCustName"] = dsAccount.Tables[0].Rows[0]["strCustName"];
                                remittanceRow["strAddress1"] = dsAccount.Tables[0].Rows[0]["strAddress1"];
                                remittanceRow["strAddress2"] = dsAccount.Tables[0].Rows[0]["strAddress2"];
                                remittanceRow["strAddress3"] = dsAccount.Tables[0].Rows[0]["strAddress3"];
                                remittanceRow["strAddress4"] = dsAccount.Tables[0].Rows[0]["strAddress4"];
                                remittanceRow["ChequeNo"] = txtFolio.Text;
                                remittanceRow["strCurCode"] = txtCurrency.Text;
                                remittanceRow["Discount"] = remittanceRow[Discount];
                                remittanceRow["Amount"] = remittanceRow[Payment];
                                // The grid's Date is reduced to its short date text before being
                                // stored in the DateTime column the layout reads.
                                remittanceRow["datTranDate"] = Convert.ToDateTime(remittanceRow["Date"]).ToShortDateString();
                                remittanceRow["strSecondDocType"] = remittanceRow["Type"];
                                remittanceRow["strVouchDesc"] = remittanceRow["Description"];
                                remittanceRow["strVouchRef"] = remittanceRow["Reference"];
                                remittanceRow["HostCurSymbol"] = FCCurSymbol;
                            }
                        }
                        remittanceTable.AcceptChanges();
                        DataSet dsCompanyDetl = null;
                        // Company details come from the PL or SL options for the module.
                        // loadReport reads the first row of the first table, so that table must
                        // not be empty.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            dsCompanyDetl = PL.get_PLoption();
                        }
                        else
                        {
                            dsCompanyDetl = SL.get_SLoption();
                        }
                        // loadReport has to finish before Show, because it loads the layout into
                        // the shared report object and registers both tables on it.
                        loadReport(remittanceTable, dsCompanyDetl.Tables[0]);
                        report.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        txtPaytAmt.Focus();
                        txtPaytAmt.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged; the finally block below still restores the cursor.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads rptPayments.frx from Reports\PL or rptReceipts.frx from Reports\SL under the
        /// startup folder. It registers the company and remittance tables and points named text
        /// objects at FastReport bracket expressions over them. Every object name used here except
        /// txtDate must exist in the layout; otherwise the as-cast yields null, setting a property
        /// on it throws, and the exception reaches the caller.
        /// </summary>
        private void loadReport(DataTable dtRemitAdviceDetl, DataTable ds)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PL")
                {
                    report.Load(Application.StartupPath + "\\Reports\\PL\\rptPayments.frx");
                }
                else
                {
                    report.Load(Application.StartupPath + "\\Reports\\SL\\rptReceipts.frx");
                }
                new BussinessLogic.ReportLayoutsQueries();
                // The name given at registration is the prefix used by every [dtCompanyDetl.…]
                // expression below.
                report.RegisterData(ds, "dtCompanyDetl");
                report.GetDataSource("dtCompanyDetl");
                TextObject textObject = report.FindObject("txtCompName") as TextObject;
                textObject.Text = "[dtCompanyDetl.strStatCompName]";
                textObject = (report.FindObject("txtCompAdd1") as TextObject);
                textObject.Text = "[dtCompanyDetl.strStatAddress1]";
                textObject = (report.FindObject("txtCompAdd2") as TextObject);
                textObject.Text = "[dtCompanyDetl.strStatAddress2]";
                textObject = (report.FindObject("txtCompAdd3") as TextObject);
                textObject.Text = "[dtCompanyDetl.strStatAddress3]";
                textObject = (report.FindObject("txtCompAdd4") as TextObject);
                textObject.Text = "[dtCompanyDetl.strStatAddress4]";
                // A blank company registration number hides both its label and its value.
                // Otherwise the value is bound. The VAT number below follows the same rule. Both
                // tests read row 0 of the options table.
                if (ds.Rows[0]["strStatCompRegNo"].ToString() == "")
                {
                    textObject = (report.FindObject("lblCompRegNo") as TextObject);
                    textObject.Visible = false;
                    textObject = (report.FindObject("txtCompRegNo") as TextObject);
                    textObject.Visible = false;
                }
                else
                {
                    textObject = (report.FindObject("txtCompRegNo") as TextObject);
                    textObject.Text = "[dtCompanyDetl.strStatCompRegNo]";
                }
                if (ds.Rows[0]["strVatRegNo"].ToString() == "")
                {
                    textObject = (report.FindObject("lblVATRegNo") as TextObject);
                    textObject.Visible = false;
                    textObject = (report.FindObject("txtVATRegNo") as TextObject);
                    textObject.Visible = false;
                }
                else
                {
                    textObject = (report.FindObject("txtVATRegNo") as TextObject);
                    textObject.Text = "[dtCompanyDetl.strVatRegNo]";
                }
                textObject = (report.FindObject("txtDate") as TextObject);
                // txtDate is the one optional object. It receives the literal text of datDate, not
                // an expression.
                if (textObject != null)
                {
                    textObject.Text = datDate.Text;
                }
                // The remittance table is registered under the name the row expressions use, and
                // its data source is enabled so the data band can read it.
                report.RegisterData(dtRemitAdviceDetl, "dtRemitAdviceDetl");
                report.GetDataSource("dtRemitAdviceDetl");
                DataComponentBase dataSource = report.GetDataSource("dtRemitAdviceDetl") as DataComponentBase;
                dataSource.Enabled = true;
                // Data1 prints one line per remittance row, sorted by customer code, and
                // GroupHeader1 breaks on that code. All rows carry the same code, so one group
                // heads the whole advice.
                DataBand dataBand = report.FindObject("Data1") as DataBand;
                dataBand.DataSource = report.GetDataSource("dtRemitAdviceDetl");
                dataBand.Sort.Add(new Sort("[dtRemitAdviceDetl.strCustCode]"));
                GroupHeaderBand groupHeaderBand = report.FindObject("GroupHeader1") as GroupHeaderBand;
                groupHeaderBand.Condition = "[dtRemitAdviceDetl.strCustCode]";
                textObject = (report.FindObject("txtSupplier") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strCustCode]";
                textObject = (report.FindObject("txtSupplierName") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strCustName]";
                textObject = (report.FindObject("txtaddress1") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strAddress1]";
                textObject = (report.FindObject("txtaddress2") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strAddress2]";
                textObject = (report.FindObject("txtaddress3") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strAddress3]";
                textObject = (report.FindObject("txtaddress4") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strAddress4]";
                textObject = (report.FindObject("txtPaytRef") as TextObject);
                // Only a fixed caption goes here; the cheque number itself is bound to txtChequeNo
                // at the end.
                textObject.Text = "Cheque No. : ";
                textObject = (report.FindObject("txtTranDate") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.datTranDate]";
                textObject = (report.FindObject("txtType") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strSecondDocType]";
                textObject = (report.FindObject("txtDesc") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strVouchDesc]";
                textObject = (report.FindObject("txtReference") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strVouchRef]";
                textObject = (report.FindObject("txtDiscount") as TextObject);
                // The discount and payment amounts are each prefixed with the HostCurSymbol stored
                // on the row.
                textObject.Text = "[dtRemitAdviceDetl.HostCurSymbol][dtRemitAdviceDetl.Discount]";
                textObject = (report.FindObject("txtPayment") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.HostCurSymbol][dtRemitAdviceDetl.Amount]";
                textObject = (report.FindObject("txtCurCode") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.strCurCode]";
                textObject = (report.FindObject("txtChequeNo") as TextObject);
                textObject.Text = "[dtRemitAdviceDetl.ChequeNo]";
            }
	    catch (System.Exception e) 
	    {
	   	throw e;
	    }
	}
        /// <summary>
        /// Builds the same remittance table as loadPrintReport but returns it instead of printing,
        /// without the cheque-number check or any messages. It returns null when nothing is
        /// allocated, when no customer record is found, and when ModuleType is not PL, since the
        /// customer lookup is made only for PL.
        /// </summary>
        private DataTable loadRemittance()
        {
            DataTable result;
            try
            {
                DataView paymentView = (DataView)grdvwPayment.DataSource;
                DataTable paymentTable = null;
                DataTable remittanceTable = null;
                DataSet dsAccount = null;
                // For any other module dsAccount stays null, so the test below fails and null is
                // returned.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    string plAccountQuery = "select * from tblPLCustomerMaster where strCustCode = @strCustCode ";
                    dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, plAccountQuery, new SqlParameter("@strCustCode", txtAccount.Text));
                }
                // As in loadPrintReport, edits are committed and the table copied so the grid's
                // data is not changed.
                paymentView.Table.AcceptChanges();
                if (paymentView != null)
                {
                    paymentTable = paymentView.Table.Copy();
                }
                if (paymentTable != null && paymentTable.Rows.Count > 0 && dsAccount != null && dsAccount.Tables[0].Rows.Count > 0)
                {
                    decimal paymentTotal = 0m;
                    decimal discountTotal = 0m;
                    bool hasAllocation = false;
                    foreach (DataRow gridRow in paymentTable.Rows)
                    {
                        if (!(gridRow["Date"].ToString().Trim() != ""))
                        {
                            break;
                        }
                        if (gridRow[Payment].ToString().Trim() == "")
                        {
                            gridRow[Payment] = "0.00";
                        }
                        if (gridRow[Discount].ToString().Trim() == "")
                        {
                            gridRow[Discount] = "0.00";
                        }
                        if (Convert.ToDecimal(gridRow[Payment]) > 0m)
                        {
                            if (Convert.ToDecimal(gridRow[Amount]) < 0m)
                            {
                                paymentTotal -= Convert.ToDecimal(gridRow[Payment]);
                                hasAllocation = true;
                            }
                            else
                            {
                                paymentTotal += Convert.ToDecimal(gridRow[Payment]);
                                hasAllocation = true;
                            }
                        }
                        if (Convert.ToDecimal(gridRow[Discount]) > 0m)
                        {
                            discountTotal += Convert.ToDecimal(gridRow[Discount]);
                            hasAllocation = true;
                        }
                    }
                    // Where loadPrintReport shows a message, this method yields null.
                    if (paymentTotal + discountTotal == 0m && !hasAllocation)
                    {
                        remittanceTable = null;
                    }
                    else
                    {
                        // The column set matches loadPrintReport, so the same binding names apply
                        // to either table.
                        remittanceTable = paymentTable.Clone();
                        remittanceTable.Columns.Add("strCustCode", typeof(string));
                        remittanceTable.Columns.Add("strCustName", typeof(string));
                        remittanceTable.Columns.Add("strAddress1", typeof(string));
                        remittanceTable.Columns.Add("strAddress2", typeof(string));
                        remittanceTable.Columns.Add("strAddress3", typeof(string));
                        remittanceTable.Columns.Add("strAddress4", typeof(string));
                        remittanceTable.Columns.Add("ChequeNo", typeof(string));
                        remittanceTable.Columns.Add("Discount", typeof(decimal));
                        remittanceTable.Columns.Add("Amount", typeof(decimal));
                        remittanceTable.Columns.Add("strCurCode", typeof(string));
                        remittanceTable.Columns.Add("datTranDate", typeof(DateTime));
                        remittanceTable.Columns.Add("strSecondDocType", typeof(string));
                        remittanceTable.Columns.Add("strVouchDesc", typeof(string));
                        remittanceTable.Columns.Add("strVouchRef", typeof(string));
                        remittanceTable.Columns.Add("HostCurSymbol", typeof(string));
                        remittanceTable.AcceptChanges();
                        // Credits are negated and then only rows with a Date and a nonzero payment
                        // are imported, exactly as for printing.
                        foreach (DataRow gridRow in paymentTable.Rows)
                        {
                            if (!(gridRow["Date"].ToString().Trim() != ""))
                            {
                                break;
                            }
                            if (Convert.ToDecimal(gridRow[Amount]) < 0m)
                            {
                                gridRow[Payment] = -Convert.ToDecimal(gridRow[Payment]);
                            }
                        }
                        paymentTable.AcceptChanges();
                        foreach (DataRow gridRow in paymentTable.Rows)
                        {
                            if (gridRow["Date"].ToString().Trim() != "" && Convert.ToDecimal(gridRow[Payment]) != 0m)
                            {
                                remittanceTable.ImportRow(gridRow);
                            }
                        }
                        remittanceTable.AcceptChanges();
                        if (remittanceTable.Rows.Count > 0)
                        {
                            // Each row is stamped with the customer details, cheque number,
                            // currency and symbol, as in loadPrintReport.
                            foreach (DataRow remittanceRow in remittanceTable.Rows)
                            {
                                remittanceRow["strCustCode"] = dsAccount.Tables[0].Rows[0]["strCustCode"];
                                remittanceRow["strCustName"] = dsAccount.Tables[0].Rows[0]["strCustName"];
                                remittanceRow["strAddress1"] = dsAccount.Tables[0].Rows[0]["strAddress1"];
                                remittanceRow["strAddress2"] = dsAccount.Tables[0].Rows[0]["strAddress2"];
                                remittanceRow["strAddress3"] = dsAccount.Tables[0].Rows[0]["strAddress3"];
                                remittanceRow["strAddress4"] = dsAccount.Tables[0].Rows[0]["strAddress4"];
                                remittanceRow["ChequeNo"] = txtFolio.Text;
                                remittanceRow["strCurCode"] = txtCurrency.Text;
                                remittanceRow["Discount"] = remittanceRow[Discount];
                                remittanceRow["Amount"] = remittanceRow[Payment];
                                remittanceRow["datTranDate"] = Convert.ToDateTime(remittanceRow["Date"]).ToShortDateString();
                                remittanceRow["strSecondDocType"] = remittanceRow["Type"];
                                remittanceRow["strVouchDesc"] = remittanceRow["Description"];
                                remittanceRow["strVouchRef"] = remittanceRow["Reference"];
                                remittanceRow["HostCurSymbol"] = FCCurSymbol;
                            }
                        }
                        remittanceTable.AcceptChanges();
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            PL.get_PLoption();
                        }
                    }
                }
                // Null in the cases described above; otherwise the filled remittance table.
                result = remittanceTable;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
}
