/*
 * Posts purchase-ledger VAT summary amounts (invoice, VAT, payment and settlement discount) for
 * each product line of the grid, running its lookups and summary updates on the transaction it is
 * given. For each row with a product, it works out the quantity and effective rate and builds
 * amounts whose signs depend on GlobalVeriables.FormName. When an existing document is being
 * edited, it subtracts the matching old line's stored amounts so only the change is posted,
 * converts foreign-currency amounts, and calls UpdatePLVAtSumm. Matched old lines are removed from
 * a copied table. At the first row without a product, any old lines left unmatched are reversed
 * and the loop ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data.OleDb;
using DevExpress.XtraEditors.Repository;
namespace ZalmeNia.Presentation_Layar {
	public partial class EnterPOP: XtraForm {
		/// <summary>
		/// Needs dsSetLineDetails filled for every grid line, and, when isUpdateDocument is set,
		/// dsFillOldDocHeader and dsFillOldDocDetails holding the saved document's header and
		/// lines.
		/// </summary>
		private void UpdatePlVatAndControllAccSummary(SqlTransaction tran)
		{
			try {
				POPProperties bis = new POPProperties();
				// One property object is reused for every line, so any field a branch does not set
				// keeps the value from the previous line; the reversal pass, for example, inherits
				// Period, YearNo and CustCode from the last product row.
				VatSummaryProperty objVAtSummaryProperty = new VatSummaryProperty();
				string getAccCode = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
				SqlHelper.ExecuteDataset(tran, CommandType.Text, getAccCode, new SqlParameter("@CustCode", txtDeliveryAcc.Text));
			
				// The exchange rate defaults to 1 and is rounded to 10 places; a rate of zero is
				// also replaced by 1, so the later division by cnv never divides by zero.
				decimal cnv = 1.0000000000M;
				if (txtExchRate.Text.Trim() != "")
					cnv = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
				if (cnv == 0.0M)
					cnv = 1.0000000000M;
				DataTable olddocHeader = null;
				DataTable olddocLines = null;
				if (isUpdateDocument) {
					// Working copies are taken so that deleting matched old lines below does not
					// alter the form's own datasets.
					olddocHeader = dsFillOldDocHeader.Tables[0].Copy();
					olddocLines = dsFillOldDocDetails.Tables[0].Copy();
				}
			
				for (int i = 0; i < grdvwPOP.RowCount; i++) {
					if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != "") {
					
						// The period text must have the form period/year, e.g. "3/2024" gives
						// Period 3 and YearNo 2024; any other shape throws on parsing or indexing.
						string[] dat = dateEditPeriod.Text.Split('/');
						objVAtSummaryProperty.Period = Convert.ToInt32(dat[0]);
						objVAtSummaryProperty.YearNo = Convert.ToInt32(dat[1]);
						objVAtSummaryProperty.CustCode = txtDeliveryAcc.Text;
					
						string llProdPerUnit = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
						// Row 0 of the result is read directly, so a product code missing from
						// tblStockMst throws.
						DataSet prodpartsUnit = SqlHelper.ExecuteDataset(tran, CommandType.Text, llProdPerUnit, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()));
					
						int UnitPart = 0;
						int PartQty = 0;
						int llPartsPerUnit = 1;
						llPartsPerUnit = Convert.ToInt32(prodpartsUnit.Tables[0].Rows[0]["lngPartsPerUnit"]);
					
						// For products sold in parts, the quantity text is split at the stock
						// item's separator; e.g. with separator "." and 12 parts per unit, "5.3"
						// gives UnitPart 5 and PartQty 3, while "5" gives 5 and 0.
						if (llPartsPerUnit > 1) {
						
							string llQtyText = grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString();
							int llSepPos = llQtyText.IndexOf(prodpartsUnit.Tables[0].Rows[0]["strUnitseperator"].ToString());
							UnitPart = Convert.ToInt32(llSepPos < 0 ? llQtyText : llQtyText.Substring(0, llSepPos));
							PartQty = llSepPos < 0 ? 0 : Convert.ToInt32(llQtyText.Substring(llSepPos + 1));
						
						} else {
							UnitPart = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]));
						
							PartQty = 0;
						}
					
						// The line discount comes from dsSetLineDetails matched on curDocSrNo;
						// e.g. rate 20 with discount 10 gives an effective rate of 18.
						DataRow[] llNew = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
						decimal llActualrate = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"])) - Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"])) * Convert.ToDecimal(llNew[0]["Discount"]) / 100;
						if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["IsSpecialPrice"]))) {
						
							string splChkss = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
							DataSet splis = SqlHelper.ExecuteDataset(tran, CommandType.Text, splChkss, new SqlParameter("@DorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()), new SqlParameter("@CustCode", txtDeliveryAcc.Text));
							// If the customer's stored special price equals the grid rate, the
							// discount is dropped and the grid rate is used unchanged.
							if (splis.Tables[0].Rows.Count > 0 && Convert.ToDecimal(splis.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
								llActualrate = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"]));
						}
						objVAtSummaryProperty.UserID = GlobalVeriables.UserID;
						objVAtSummaryProperty.ModifiedOn = DateTime.Now.Date;
						objVAtSummaryProperty.VerNo = GlobalVeriables.VersionNo;
						objVAtSummaryProperty.SLModuleCode = string.Empty;
						objVAtSummaryProperty.VATCode = Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT Code"]));
						objVAtSummaryProperty.VATRate = bis.getVatRate(tran, objVAtSummaryProperty.VATCode);
						DataRow[] llOldRows = null;
						// Old lines are matched by lngRecSlNo against the grid's curDocSrNo.
						if (isUpdateDocument)
							llOldRows = olddocLines.Select("lngRecSlNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
					
						if (GlobalVeriables.FormName == "Cash Purchase") {
							// Invoice amount is whole units at the rate plus parts at a pro-rata
							// rate; e.g. 5 units and 3 parts at 12 per unit, rate 18: 90 + 4.5 =
							// 94.50.
							objVAtSummaryProperty.InvSummAmount = Math.Round(Convert.ToDecimal(UnitPart * llActualrate + PartQty * llActualrate / llPartsPerUnit), 2, MidpointRounding.AwayFromZero);
						
							objVAtSummaryProperty.VATSummAmount = Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							decimal nSetDis = txtSetlDisc.Text != "" ? Convert.ToDecimal(txtSetlDisc.Text) : decimal.Zero;
							decimal nTotalAmount = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Total Value"]));
							// Payment and settlement discount are posted negative; e.g. total 100
							// with discount 2.5 gives PaytSummAmount -97.50 and SetlDiscSummAmount
							// -2.50.
							objVAtSummaryProperty.PaytSummAmount = -Math.Round((nTotalAmount - nTotalAmount * nSetDis / 100), 2, MidpointRounding.AwayFromZero);
							objVAtSummaryProperty.SetlDiscSummAmount = -Math.Round((nTotalAmount * nSetDis / 100), 2, MidpointRounding.AwayFromZero);
							// Only when the VAT code is unchanged is the old line offset; the old
							// header's settlement discount then replaces the current one for the
							// old amounts, so e.g. new invoice 94.50 against old 90.00 posts 4.50.
							if (isUpdateDocument && llOldRows.Length != 0 && llOldRows != null && objVAtSummaryProperty.VATCode == llOldRows[0]["strProdVatCode"].ToString()) {
								nSetDis = Convert.ToDecimal(olddocHeader.Rows[0]["sngCustSetlDiscount"]);
								decimal nPrevTransAmt = Math.Round(Convert.ToDecimal(llOldRows[0]["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
							
								objVAtSummaryProperty.InvSummAmount = Math.Round((objVAtSummaryProperty.InvSummAmount - Convert.ToDecimal(llOldRows[0]["curInvoiceAmt"])), 2, MidpointRounding.AwayFromZero);
							
								objVAtSummaryProperty.VATSummAmount = Math.Round((objVAtSummaryProperty.VATSummAmount - Convert.ToDecimal(llOldRows[0]["curVatAmount"])), 2, MidpointRounding.AwayFromZero);
							
								objVAtSummaryProperty.PaytSummAmount = Math.Round((objVAtSummaryProperty.PaytSummAmount - (nPrevTransAmt - nPrevTransAmt * nSetDis / 100)), 2, MidpointRounding.AwayFromZero);
							
								objVAtSummaryProperty.SetlDiscSummAmount = Math.Round((objVAtSummaryProperty.SetlDiscSummAmount - (nPrevTransAmt * nSetDis / 100)), 2, MidpointRounding.AwayFromZero);
							
								// Deleting the matched rows and accepting changes removes them
								// from olddocLines, so the reversal pass below skips them; the
								// removed rows become Detached, which the zero-rate check relies
								// on.
								llOldRows = olddocLines.Select("lngRecSlNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
								for (int j = 0; j < llOldRows.Length; j++) {
									(llOldRows[j]).Delete();
								}
								olddocLines.AcceptChanges();
							}
						} else if (GlobalVeriables.FormName == " Invoice") {
							objVAtSummaryProperty.InvSummAmount = Math.Round(Convert.ToDecimal(UnitPart * llActualrate + PartQty * llActualrate / llPartsPerUnit), 2, MidpointRounding.AwayFromZero);
						
							objVAtSummaryProperty.VATSummAmount = Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							if (isUpdateDocument && llOldRows.Length != 0 && llOldRows != null && objVAtSummaryProperty.VATCode == llOldRows[0]["strProdVatCode"].ToString()) {
								objVAtSummaryProperty.InvSummAmount = Math.Round((objVAtSummaryProperty.InvSummAmount - Convert.ToDecimal(llOldRows[0]["curInvoiceAmt"])), 2, MidpointRounding.AwayFromZero);
								objVAtSummaryProperty.VATSummAmount = Math.Round((objVAtSummaryProperty.VATSummAmount - Convert.ToDecimal(llOldRows[0]["curVatAmount"])), 2, MidpointRounding.AwayFromZero);
								llOldRows = olddocLines.Select("lngRecSlNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
								for (int j = 0; j < llOldRows.Length; j++) {
									(llOldRows[j]).Delete();
								}
								olddocLines.AcceptChanges();
							}
							objVAtSummaryProperty.PaytSummAmount = 0.00M;
							objVAtSummaryProperty.SetlDiscSummAmount = 0.00M;
						} else if (GlobalVeriables.FormName == "Purchase Return") {
							// Returns post invoice and VAT amounts negated.
							objVAtSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(UnitPart * llActualrate + PartQty * llActualrate / llPartsPerUnit), 2, MidpointRounding.AwayFromZero);
							objVAtSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
							if (isUpdateDocument && llOldRows.Length != 0 && llOldRows != null && objVAtSummaryProperty.VATCode == llOldRows[0]["strProdVatCode"].ToString()) {
								// The old line's amounts are stored negative as well, so
								// subtracting them leaves the difference.
								objVAtSummaryProperty.InvSummAmount = Math.Round((objVAtSummaryProperty.InvSummAmount - Convert.ToDecimal(llOldRows[0]["curInvoiceAmt"])), 2, MidpointRounding.AwayFromZero);
								objVAtSummaryProperty.VATSummAmount = Math.Round((objVAtSummaryProperty.VATSummAmount - Convert.ToDecimal(llOldRows[0]["curVatAmount"])), 2, MidpointRounding.AwayFromZero);
								llOldRows = olddocLines.Select("lngRecSlNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])).ToString());
								for (int j = 0; j < llOldRows.Length; j++) {
									(llOldRows[j]).Delete();
								}
								olddocLines.AcceptChanges();
							}
							objVAtSummaryProperty.PaytSummAmount = 0.00M;
							objVAtSummaryProperty.SetlDiscSummAmount = 0.00M;
						}
						// Foreign-currency amounts are divided or multiplied by cnv depending on
						// isConvMethod and are not rounded again; e.g. 94.50 with cnv 1.5 gives 63
						// or 141.75.
						if (isForeignCurrAcc) {
							if (isConvMethod) {
								objVAtSummaryProperty.InvSummAmount = objVAtSummaryProperty.InvSummAmount / cnv;
								objVAtSummaryProperty.VATSummAmount = objVAtSummaryProperty.VATSummAmount / cnv;
								objVAtSummaryProperty.PaytSummAmount = objVAtSummaryProperty.PaytSummAmount / cnv;
								objVAtSummaryProperty.SetlDiscSummAmount = objVAtSummaryProperty.SetlDiscSummAmount / cnv;
							} else {
								objVAtSummaryProperty.InvSummAmount = objVAtSummaryProperty.InvSummAmount * cnv;
								objVAtSummaryProperty.VATSummAmount = objVAtSummaryProperty.VATSummAmount * cnv;
								objVAtSummaryProperty.PaytSummAmount = objVAtSummaryProperty.PaytSummAmount * cnv;
								objVAtSummaryProperty.SetlDiscSummAmount = objVAtSummaryProperty.SetlDiscSummAmount * cnv;
							}
						}
						// Lines whose effective rate is zero are not posted, unless they replace a
						// matched old line.
						if (llActualrate != 0.00M || (llOldRows != null && llOldRows.Length != 0 && llOldRows[0].RowState == DataRowState.Detached)) {
							// A return of 0 from UpdatePLVAtSumm is treated as a failed update: a
							// row naming the form, module type, version, user and date is written
							// to tblSummaryLog, and processing continues.
							if (objVAtSummaryProperty.UpdatePLVAtSumm(tran) == 0) {
								objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PLVAt Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ");
							}
						}
					} else {
						// At the first row without a product, old lines still in olddocLines, i.e.
						// those not matched above, are posted with opposite signs to reverse them;
						// the loop then ends, so grid rows after a blank product row are never
						// processed.
						if (isUpdateDocument && olddocLines.Rows.Count > 0) {
							foreach (DataRow drow in olddocLines.Rows) {
								objVAtSummaryProperty.VATCode = drow["strProdVatCode"].ToString();
								objVAtSummaryProperty.VATRate = bis.getVatRate(tran, objVAtSummaryProperty.VATCode);
								if (GlobalVeriables.FormName == "Cash Purchase") {
									// The reversal uses the old header's settlement discount; e.g.
									// old total 100 at 2.5 posts payment -97.50 and discount
									// -2.50.
									decimal tdis = Convert.ToDecimal(olddocHeader.Rows[0]["sngCustSetlDiscount"]);
									decimal tTransAmt = Math.Round(Convert.ToDecimal(drow["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(drow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(drow["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.PaytSummAmount = -Math.Round((tTransAmt - tTransAmt * tdis / 100), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.SetlDiscSummAmount = -Math.Round((tTransAmt * tdis / 100), 2, MidpointRounding.AwayFromZero);
								} else if (GlobalVeriables.FormName == " Invoice") {
									objVAtSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(drow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(drow["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.PaytSummAmount = 0.00M;
									objVAtSummaryProperty.SetlDiscSummAmount = 0.00M;
								} else if (GlobalVeriables.FormName == "Purchase Return") {
									// Return lines were posted negative, so reversing them posts
									// the stored amounts with their own sign, opposite to the
									// other two forms.
									objVAtSummaryProperty.InvSummAmount = Math.Round(Convert.ToDecimal(drow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.VATSummAmount = Math.Round(Convert.ToDecimal(drow["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
									objVAtSummaryProperty.PaytSummAmount = 0.00M;
									objVAtSummaryProperty.SetlDiscSummAmount = 0.00M;
								}
								if (isForeignCurrAcc) {
									if (isConvMethod) {
										objVAtSummaryProperty.InvSummAmount = objVAtSummaryProperty.InvSummAmount / cnv;
										objVAtSummaryProperty.VATSummAmount = objVAtSummaryProperty.VATSummAmount / cnv;
										objVAtSummaryProperty.PaytSummAmount = objVAtSummaryProperty.PaytSummAmount / cnv;
										objVAtSummaryProperty.SetlDiscSummAmount = objVAtSummaryProperty.SetlDiscSummAmount / cnv;
									} else {
										objVAtSummaryProperty.InvSummAmount = objVAtSummaryProperty.InvSummAmount * cnv;
										objVAtSummaryProperty.VATSummAmount = objVAtSummaryProperty.VATSummAmount * cnv;
										objVAtSummaryProperty.PaytSummAmount = objVAtSummaryProperty.PaytSummAmount * cnv;
										objVAtSummaryProperty.SetlDiscSummAmount = objVAtSummaryProperty.SetlDiscSummAmount * cnv;
									}
								}
								// Each reversed old line is sent to UpdatePLVAtSumm separately,
								// with the same logging when it returns 0.
								if (objVAtSummaryProperty.UpdatePLVAtSumm(tran) == 0) {
									objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PLVAt Summ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date.ToString() + "'); ");
								}
							}
							break;
						} else {
							break;
						}
					}
				}
			} catch (Exception llError) {
			
				throw llError;
			}
		}
	}
}
