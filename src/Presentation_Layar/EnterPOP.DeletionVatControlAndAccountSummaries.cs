/*
 * Reverses the ledger effect of the purchase document open on the form (an invoice, a cash
 * purchase or a purchase return) inside the caller's SqlTransaction. For each grid line with a
 * product, both methods work out the line value from the quantity and rate, choose signs by
 * GlobalVeriables.FormName, and multiply or divide foreign-currency amounts by the exchange rate.
 * updateDeleteDocVatAndControlAccSummary writes one VAT summary record per priced line.
 * updateDeleteDocAccountSummary writes nominal account summaries for the bank, the line accounts,
 * VAT, the control account and settlement discount. They read shared form state: grdvwPOP,
 * dsSetLineDetails, txtDeliveryAcc, txtExchRate, dateEditPeriod, isForeignCurrAcc, isConvMethod,
 * grossTatalValue and grossVat. Neither method commits or rolls back the transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using System.Net.Mail;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
	public partial class EnterPOP : XtraForm
	{
		/// <summary>
		/// Writes one VAT summary entry per grid line through vatSummaryProperty.UpdatePLVAtSumm.
		/// Invoices and cash purchases get negative amounts and purchase returns get positive ones.
		/// Every query runs on tran, so a caller's rollback also discards the entries.
		/// </summary>
		private void updateDeleteDocVatAndControlAccSummary(SqlTransaction tran, string DocumentNo, string DocType)
		{
			try
			{
				POPProperties pOPProperties = new POPProperties();
				VatSummaryProperty vatSummaryProperty = new VatSummaryProperty();
				string supplierQuery = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
				DataSet dsSupplier = SqlHelper.ExecuteDataset(tran, CommandType.Text, supplierQuery, new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
				// A blank exchange rate box, or a rate that rounds to zero at 10 places, falls
				// back to 1 so the later divisions never divide by zero.
				decimal exchRate = 1.0000000000m;
				if (this.txtExchRate.Text.Trim() != "")
				{
					exchRate = decimal.Round(Convert.ToDecimal(this.txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
				}
				if (exchRate == decimal.Zero)
				{
					exchRate = 1.0000000000m;
				}
				// One vatSummaryProperty object serves every row; each row overwrites its fields
				// before posting, and period, year and supplier are set again for each row.
				for (int i = 0; i < this.grdvwPOP.RowCount; i++)
				{
					if (Convert.ToString(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"])).Trim() != "")
					{
						// The period text is split on '/'; the first part is read as the period
						// number and the second as the year, and both must parse as integers or
						// the method throws.
						string[] periodParts = this.dateEditPeriod.Text.Split(new char[]
						{
							'/'
						});
						vatSummaryProperty.Period = Convert.ToInt32(periodParts[0]);
						vatSummaryProperty.YearNo = Convert.ToInt32(periodParts[1]);
						vatSummaryProperty.CustCode = this.txtDeliveryAcc.Text;
						string stockQuery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
						// The product must have a row in tblStockMst, because Rows[0] is read
						// without a count check and its parts-per-unit and separator drive the
						// quantity parsing.
						DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, stockQuery, new SqlParameter("@DorrevikCode", this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"]).ToString().Trim()));
						int wholeUnits = 0;
						int looseParts = 0;
						int partsPerUnit = 1;
						partsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
						if (partsPerUnit > 1 && this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Contains(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))
						{
							// With more than one part per unit, the quantity text is
							// "whole<separator>parts", for example "3/6" with 12 parts per unit,
							// or a plain number of whole units. The separator must be one
							// character long, as the parts are read from IndexOf + 1.
							wholeUnits = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Substring(0, this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
							looseParts = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Substring(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
						}
						else
						{
							wholeUnits = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]));
							looseParts = 0;
						}
						// Finds this line's detail row by its document serial number; a line
						// without a matching row in dsSetLineDetails throws here.
						DataRow[] lineDetailRows = this.dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["curDocSrNo"])).ToString());
						// Net rate is the grid rate less the line discount percent, for example
						// rate 10 with discount 5 gives 10 - 10 * 5 / 100 = 9.5.
						decimal lineRate = Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Rate"])) - Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Rate"])) * Convert.ToDecimal(lineDetailRows[0]["Discount"]) / 100m;
						// A special-price line goes back to the undiscounted grid rate only when
						// the supplier's stored special price equals that rate; otherwise the
						// discounted rate stands.
						if (Convert.ToBoolean(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["IsSpecialPrice"])))
						{
							string specialPriceQuery = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
							DataSet dsSpecialPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, specialPriceQuery, new SqlParameter("@DorrevikCode", this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
							if (dsSpecialPrice.Tables[0].Rows.Count > 0 && Convert.ToDecimal(dsSpecialPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, "Rate")))
							{
								lineRate = Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Rate"]));
							}
						}
						vatSummaryProperty.UserID = GlobalVeriables.UserID;
						vatSummaryProperty.ModifiedOn = DateTime.Now.Date;
						vatSummaryProperty.VerNo = GlobalVeriables.VersionNo;
						vatSummaryProperty.SLModuleCode = string.Empty;
						vatSummaryProperty.VATCode = Convert.ToString(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["VAT Code"]));
						// The VAT rate is looked up from the line's VAT code inside the same
						// transaction.
						vatSummaryProperty.VATRate = pOPProperties.getVatRate(tran, vatSummaryProperty.VATCode);
						if (GlobalVeriables.FormName == "Cash Purchase")
						{
							// Line value is whole units at the rate plus loose parts at a fraction
							// of it. Quantity "3/6" with 12 parts per unit at rate 10 gives 30 +
							// 60 / 12 = 35.00, stored as -35.00.
							vatSummaryProperty.InvSummAmount = -decimal.Round(Convert.ToDecimal((decimal)wholeUnits * lineRate + (decimal)looseParts * lineRate / (decimal)partsPerUnit), 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.VATSummAmount = -decimal.Round(Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							decimal setlDiscPercent = Convert.ToDecimal(this.txtSetlDisc.Text);
							decimal lineTotal = Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Total Value"]));
							// Payment and settlement discount split the line total by the percent
							// typed in txtSetlDisc, for example total 200 at 2.5 percent gives
							// 195.00 payment and 5.00 discount.
							vatSummaryProperty.PaytSummAmount = decimal.Round(lineTotal - (lineTotal * setlDiscPercent) / 100m, 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.SetlDiscSummAmount = decimal.Round((lineTotal * setlDiscPercent) / 100m, 2, MidpointRounding.AwayFromZero);
						}
						else if (GlobalVeriables.FormName == "\u00a0Invoice")
						{
							// The form name compared here starts with a non-breaking space, so
							// this branch matches only a FormName stored with that character.
							// Invoices record no payment or discount.
							vatSummaryProperty.InvSummAmount = -decimal.Round(Convert.ToDecimal((decimal)wholeUnits * lineRate + (decimal)looseParts * lineRate / (decimal)partsPerUnit), 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.VATSummAmount = -decimal.Round(Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.PaytSummAmount = 0m;
							vatSummaryProperty.SetlDiscSummAmount = 0m;
						}
						else if (GlobalVeriables.FormName == "Purchase Return")
						{
							// Purchase returns keep positive invoice and VAT amounts, the opposite
							// sign to the two branches above.
							vatSummaryProperty.InvSummAmount = decimal.Round(Convert.ToDecimal((decimal)wholeUnits * lineRate + (decimal)looseParts * lineRate / (decimal)partsPerUnit), 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.VATSummAmount = decimal.Round(Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							vatSummaryProperty.PaytSummAmount = 0m;
							vatSummaryProperty.SetlDiscSummAmount = 0m;
						}
						// For foreign-currency suppliers, isConvMethod chooses the direction. With
						// rate 1.25, -35.00 becomes -28.00 when divided and -43.75 when
						// multiplied. The converted values are not rounded again.
						if (this.isForeignCurrAcc)
						{
							if (this.isConvMethod)
							{
								vatSummaryProperty.InvSummAmount /= exchRate;
								vatSummaryProperty.VATSummAmount /= exchRate;
								vatSummaryProperty.PaytSummAmount /= exchRate;
								vatSummaryProperty.SetlDiscSummAmount /= exchRate;
							}
							else
							{
								vatSummaryProperty.InvSummAmount *= exchRate;
								vatSummaryProperty.VATSummAmount *= exchRate;
								vatSummaryProperty.PaytSummAmount *= exchRate;
								vatSummaryProperty.SetlDiscSummAmount *= exchRate;
							}
						}
						// Lines priced at zero write no VAT summary entry.
						if (lineRate != 0m)
						{
							vatSummaryProperty.UpdatePLVAtSumm(tran);
						}
					}
				}
			}
			catch (Exception)
			{
				// The exception is rethrown unchanged, so the caller's transaction handling sees
				// the original error and stack.
				throw;
			}
		}

		/// <summary>
		/// Writes nominal ledger account summaries through one reused NLAccountList, setting
		/// NLAccCode, YTDDr and YTDCr before each AddAccountSummary call.
		/// </summary>
		private void updateDeleteDocAccountSummary(SqlTransaction tran, string DocumentNo, string DocType)
		{
			try
			{
				AddJournalEntry addJournalEntry = new AddJournalEntry();
				addJournalEntry.GetJournalInfoToBind(tran);
				string supplierQuery = "select * from tblplcustomermaster where strcustcode=@CustCode";
				DataSet dsSupplier = SqlHelper.ExecuteDataset(tran, CommandType.Text, supplierQuery, new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
				NLAccountList nLAccountList = new NLAccountList();
				// Same exchange rate rule as the VAT method: blank or zero becomes 1.
				decimal exchRate = 1.0000000000m;
				if (this.txtExchRate.Text.Trim() != "")
				{
					exchRate = decimal.Round(Convert.ToDecimal(this.txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
				}
				if (exchRate == decimal.Zero)
				{
					exchRate = 1.0000000000m;
				}
				// Only the year part of the period is used here; YearNo, user, version and date
				// are set once and shared by every posting below.
				string[] periodParts = this.dateEditPeriod.Text.Split(new char[]
				{
					'/'
				});
				nLAccountList.YearNo = Convert.ToInt32(periodParts[1]);
				nLAccountList.UserID = GlobalVeriables.UserID;
				nLAccountList.VerNo = GlobalVeriables.VersionNo;
				nLAccountList.ModifiedOn = DateTime.Now.Date;
				// tblploptions supplies the VAT, control and settlement discount account codes
				// used further down.
				string plOptionsQuery = "select * from tblploptions";
				DataSet dsPLOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, plOptionsQuery);
				if (GlobalVeriables.FormName == "Cash Purchase")
				{
					// Unlike the VAT method, the settlement discount percent here comes from the
					// supplier record, not from txtSetlDisc.
					decimal setlDiscPercent = Convert.ToDecimal(dsSupplier.Tables[0].Rows[0]["curSetlDisc"]);
					nLAccountList.NLAccCode = this.txtBankAcc.Text;
					nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
					nLAccountList.YTDDr = decimal.Zero;
					// The bank account is credited with minus the gross less settlement discount,
					// for example gross 120 at 5 percent gives -114.00.
					nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue - this.grossTatalValue * setlDiscPercent / 100m, 2, MidpointRounding.AwayFromZero);
					if (this.isForeignCurrAcc)
					{
						if (this.isConvMethod)
						{
							nLAccountList.YTDDr /= exchRate;
							nLAccountList.YTDCr /= exchRate;
						}
						else
						{
							nLAccountList.YTDDr *= exchRate;
							nLAccountList.YTDCr *= exchRate;
						}
					}
					nLAccountList.AddAccountSummary(tran);
				}
				// Each product line posts against the nominal account held in its detail row.
				for (int i = 0; i < this.grdvwPOP.RowCount; i++)
				{
					if (Convert.ToString(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"])).Trim() != "")
					{
						string stockQuery = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
						DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, stockQuery, new SqlParameter("@DorrevikCode", this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"]).ToString().Trim()));
						DataRow[] lineDetailRows = this.dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["curDocSrNo"])).ToString());
						int wholeUnits = 0;
						int looseParts = 0;
						int partsPerUnit = 1;
						// Quantity parsing matches the VAT method, so both methods value a line
						// the same way.
						partsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
						if (partsPerUnit > 1 && this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Contains(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()))
						{
							wholeUnits = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Substring(0, this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
							looseParts = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().Substring(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
						}
						else
						{
							wholeUnits = Convert.ToInt32(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Quantity"]));
							looseParts = 0;
						}
						decimal lineRate = 0m;
						// This method starts from the grid's Discounted Rate column rather than
						// recomputing the discount from the detail row.
						lineRate = Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Discounted Rate"]));
						if (Convert.ToBoolean(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["IsSpecialPrice"])))
						{
							string specialPriceQuery = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
							DataSet dsSpecialPrice = SqlHelper.ExecuteDataset(tran, CommandType.Text, specialPriceQuery, new SqlParameter("@DorrevikCode", this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", this.txtDeliveryAcc.Text));
							if (dsSpecialPrice.Tables[0].Rows.Count > 0 && Convert.ToDecimal(dsSpecialPrice.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, "Rate")))
							{
								lineRate = Convert.ToDecimal(this.grdvwPOP.GetRowCellValue(i, this.grdvwPOP.Columns["Rate"]));
							}
						}
						nLAccountList.NLAccCode = lineDetailRows[0]["NLAccCode"].ToString();
						nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
						if (GlobalVeriables.FormName == "\u00a0Invoice" || GlobalVeriables.FormName == "Cash Purchase")
						{
							// Invoices and cash purchases debit the line account with a negative
							// value, for example -35.00 for "3/6" at rate 10 with 12 parts per
							// unit.
							nLAccountList.YTDDr = -decimal.Round(Convert.ToDecimal((decimal)wholeUnits * lineRate + (decimal)looseParts * lineRate / (decimal)partsPerUnit), 2, MidpointRounding.AwayFromZero);
							nLAccountList.YTDCr = decimal.Zero;
						}
						else if (GlobalVeriables.FormName == "Purchase Return")
						{
							// Purchase returns put the negative value on the credit side instead.
							nLAccountList.YTDCr = -decimal.Round(Convert.ToDecimal((decimal)wholeUnits * lineRate + (decimal)looseParts * lineRate / (decimal)partsPerUnit), 2, MidpointRounding.AwayFromZero);
							nLAccountList.YTDDr = decimal.Zero;
						}
						if (this.isForeignCurrAcc)
						{
							if (this.isConvMethod)
							{
								nLAccountList.YTDDr /= exchRate;
								nLAccountList.YTDCr /= exchRate;
							}
							else
							{
								nLAccountList.YTDDr *= exchRate;
								nLAccountList.YTDCr *= exchRate;
							}
						}
						// Zero-rated lines post nothing, which matches the VAT method's skip rule.
						if (lineRate != 0m)
						{
							nLAccountList.AddAccountSummary(tran);
						}
					}
				}
				// VAT is posted only when the options row exists and names a VAT account; a zero
				// grossVat also skips the posting.
				if (dsPLOptions.Tables[0].Rows.Count > 0 && dsPLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsPLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
				{
					nLAccountList.NLAccCode = dsPLOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();
					nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
					if (GlobalVeriables.FormName == "\u00a0Invoice" || GlobalVeriables.FormName == "Cash Purchase")
					{
						// Invoices and cash purchases debit VAT negatively, and returns credit it
						// negatively, in line with the line postings.
						nLAccountList.YTDDr = -decimal.Round(this.grossVat, 2, MidpointRounding.AwayFromZero);
						nLAccountList.YTDCr = decimal.Zero;
					}
					else if (GlobalVeriables.FormName == "Purchase Return")
					{
						nLAccountList.YTDCr = -decimal.Round(this.grossVat, 2, MidpointRounding.AwayFromZero);
						nLAccountList.YTDDr = decimal.Zero;
					}
					if (this.isForeignCurrAcc)
					{
						if (this.isConvMethod)
						{
							nLAccountList.YTDDr /= exchRate;
							nLAccountList.YTDCr /= exchRate;
						}
						else
						{
							nLAccountList.YTDDr *= exchRate;
							nLAccountList.YTDCr *= exchRate;
						}
					}
					if (this.grossVat != 0m)
					{
						nLAccountList.AddAccountSummary(tran);
					}
				}
				// The supplier row must exist. An empty supplier control account falls back to the
				// ledger-wide control code from the options row, which must exist at this point.
				if (dsSupplier.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
				{
					nLAccountList.NLAccCode = dsPLOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
					nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
					if (GlobalVeriables.FormName == "\u00a0Invoice")
					{
						nLAccountList.YTDDr = decimal.Zero;
						// For an invoice the control account is credited with minus the rounded
						// gross total.
						nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					else if (GlobalVeriables.FormName == "Cash Purchase")
					{
						// For a cash purchase both sides of the control account get minus the
						// gross total, so this posting nets to zero on that account.
						nLAccountList.YTDDr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
						nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					else if (GlobalVeriables.FormName == "Purchase Return")
					{
						nLAccountList.YTDCr = decimal.Zero;
						// For a purchase return the control account is debited with minus the
						// gross total.
						nLAccountList.YTDDr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					if (this.isForeignCurrAcc)
					{
						if (this.isConvMethod)
						{
							nLAccountList.YTDDr /= exchRate;
							nLAccountList.YTDCr /= exchRate;
						}
						else
						{
							nLAccountList.YTDDr *= exchRate;
							nLAccountList.YTDCr *= exchRate;
						}
					}
					nLAccountList.AddAccountSummary(tran);
				}
				else
				{
					// Same sign rules as the branch above, applied to the supplier's own control
					// account.
					nLAccountList.NLAccCode = dsSupplier.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
					nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
					if (GlobalVeriables.FormName == "\u00a0Invoice")
					{
						nLAccountList.YTDDr = decimal.Zero;
						nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					else if (GlobalVeriables.FormName == "Cash Purchase")
					{
						nLAccountList.YTDDr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
						nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					else if (GlobalVeriables.FormName == "Purchase Return")
					{
						nLAccountList.YTDCr = decimal.Zero;
						nLAccountList.YTDDr = -decimal.Round(this.grossTatalValue, 2, MidpointRounding.AwayFromZero);
					}
					if (this.isForeignCurrAcc)
					{
						if (this.isConvMethod)
						{
							nLAccountList.YTDDr /= exchRate;
							nLAccountList.YTDCr /= exchRate;
						}
						else
						{
							nLAccountList.YTDDr *= exchRate;
							nLAccountList.YTDCr *= exchRate;
						}
					}
					nLAccountList.AddAccountSummary(tran);
				}
				// Cash purchases also post the settlement discount to the account named in the
				// options row.
				if (GlobalVeriables.FormName == "Cash Purchase")
				{
					decimal setlDiscPercent = Convert.ToDecimal(dsSupplier.Tables[0].Rows[0]["curSetlDisc"]);
					nLAccountList.NLAccCode = dsPLOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
					nLAccountList.NLAccCode = this.CheckMirrorAccount(tran, nLAccountList.NLAccCode);
					nLAccountList.YTDDr = decimal.Zero;
					// The discount is minus gross times the supplier percent, for example 120 at 5
					// percent gives -6.00. Together with the -114.00 bank credit it makes up the
					// -120.00 gross.
					nLAccountList.YTDCr = -decimal.Round(this.grossTatalValue * setlDiscPercent / 100m, 2, MidpointRounding.AwayFromZero);
					if (this.isForeignCurrAcc)
					{
						if (this.isConvMethod)
						{
							// Only the credit side is converted here because the debit side is
							// zero.
							nLAccountList.YTDCr /= exchRate;
						}
						else
						{
							nLAccountList.YTDCr *= exchRate;
						}
					}
					// A zero discount, such as a supplier with no settlement percent, writes no
					// entry.
					if (nLAccountList.YTDCr != decimal.Zero)
					{
						nLAccountList.AddAccountSummary(tran);
					}
				}
			}
			catch (Exception)
			{
				// The exception is rethrown unchanged; any entries already written stay in the
				// caller's transaction until it commits or rolls back.
				throw;
			}
		}
	}
}
