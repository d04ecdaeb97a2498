/*
 * Builds the printed and emailed output for the sales document on this form inside one long
 * method. It picks a FastReport layout by GlobalVeriables.FormName and reads the layout settings
 * row for curLayoutCode and the document type into dsEmailServerDetl. It then fills dtDocDeatils
 * and dtDocVatDetails with currency symbols, email addresses, number prefixes, quantities in units
 * and rounded amounts. These, with the report, go to objDocPrint for printing or preparation. A
 * loop over the configured copies emails each copy, a fallback send runs when none went out, and a
 * last block prints when an email attempt failed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.IO;
using System.Net.Mail;

namespace ZalmeNia.Presentation_Layar
{
	public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The trans argument is not read in the body. Every setting comes from the first row of
		/// dsEmailServerDetl, and the working tables are kept in form fields that objDocPrint also
		/// reads. Any exception is caught at the end and shown as a message.
		/// </summary>
		private void printSendMail(SqlTransaction trans)
		{
			try
			{
				// The cursor is reset to Default and then switched to WaitCursor for the long
				// work. It is set back near the end of the email fallback and again before the
				// method returns.
				Cursor.Current = Cursors.Default;
				Cursor.Current = Cursors.WaitCursor;
				string Value = string.Empty;
				// Helpers used below: objQry supplies stored layout strings, objPOPProperties
				// fetches document and VAT data, and objAE looks up currency symbols and customer
				// or supplier email addresses.
				ReportLayoutsQueries objQry = new ReportLayoutsQueries();
				POPProperties objPOPProperties = new POPProperties();
				AddJournalEntry objAE = new AddJournalEntry();
				// Loads the layout file that matches the form name from the Reports\SOP folder. A
				// form name matched by none of these branches leaves report and strReportName as
				// they were before the call.
				if (GlobalVeriables.FormName == "Quotation")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptQUOLayout.frx");
					strReportName = "Quotation";
				}
				else if (GlobalVeriables.FormName == "Proforma")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptPROLayout.frx");
					strReportName = "Proforma";
				}
				else if (GlobalVeriables.FormName == "Sales Order")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptSORLayout.frx");
					strReportName = "Sales Order";
				}
				else if (GlobalVeriables.FormName == "Despatch Note")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptDESLayout.frx");
					strReportName = "Despatch Note";
				}
				else if (GlobalVeriables.FormName == "Invoice")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptINVLayout.frx");
					strReportName = "Invoice";
				}
				else if (GlobalVeriables.FormName == "Cash Invoice")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptCSNLayout.frx");
					strReportName = "Cash Invoice";
				}
				else if (GlobalVeriables.FormName == "Credit Note")
				{
					report.Load(Application.StartupPath + @"\Reports\SOP\rptCRELayout.frx");
					strReportName = "Credit Note";
				}
				// These globals are read by the reporting code while the report runs. ModuleType
				// "IN" is reported as "SO", and any other module type is passed through unchanged.
				GlobalVeriables.subReportName = GlobalVeriables.FormName;
				GlobalVeriables.ReportType = GlobalVeriables.ModuleType == "IN" ? "SO" : GlobalVeriables.ModuleType;
				// Single quotes are doubled because the document type and number are joined
				// straight into WHERE fragments, not passed as parameters. For example, AB'1
				// becomes AB''1 inside the literal.
				string docTypeLiteral = (GlobalVeriables.curDocType ?? "").Replace("'", "''");
				string docNoLiteral = txtDocumentNo.Text.Replace("'", "''");
				string WhereClause = " Det.strDocType='" + docTypeLiteral + "'";
				// A BETWEEN with the same value at both ends selects only the one document number
				// shown in txtDocumentNo.
				string stringDetailWhere = " and Det.strSopDocNo between '" + docNoLiteral + "' and '" + docNoLiteral + "'";
				// The VAT summary for the same document number as both start and end. Its first
				// table becomes dtDocVatDetails later on.
				DataSet dsVatPrint = objPOPProperties.getPrintVatDocument("tblDetailTran", txtDocumentNo.Text, txtDocumentNo.Text);
				DataSet dsprint = new DataSet();
				string qry = "select * from tblDocMaster where strLayoutCode=@LayoutCode and strDocType=@DocType";
				// The layout settings row for this layout code and document type. Its first row
				// decides the paper mode, print method, number of copies, per-copy email options
				// and preview flags. The same DataSet is also passed to objDocPrint and
				// SendMailDialogForm.
				dsEmailServerDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry, new SqlParameter("@LayoutCode", curLayoutCode), new SqlParameter("@DocType", GlobalVeriables.curDocType ?? ""));
				string strDocNameQuery = string.Empty;
				string strDocName = string.Empty;
				string curDocType = GlobalVeriables.curDocType;
				DataSet dsDocName = null;
				string qrydocName = "";
				bool isshown = false;
				qrydocName = "Select strDocName from tblDocMaster where strDocType=@DocType";
				dsDocName = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qrydocName, new SqlParameter("@DocType", curDocType ?? ""));
				// ChildReportName comes from the layout row only when more than one tblDocMaster
				// row shares this document type. With one row or none it is cleared. With several
				// rows but a blank strDocName in the layout row, it keeps its earlier value.
				if (dsDocName != null && dsDocName.Tables[0].Rows.Count > 1)
				{
					if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["strDocName"].ToString().Trim() != "")
					{
						GlobalVeriables.ChildReportName = dsEmailServerDetl.Tables[0].Rows[0]["strDocName"].ToString();
					}
				}
				else
				{
					GlobalVeriables.ChildReportName = "";
				}
				if(dsEmailServerDetl.Tables[0].Rows.Count> 0)
				{
					// With A4 plain paper on, the six-argument overload, which also names
					// tblSLOptions, is used. Otherwise the five-argument overload is used. With no
					// layout row, dsprint stays the empty DataSet created above.
					if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
					{
						dsprint = objPOPProperties.getDocPrint("tblHeaderTran", "tblDetailTran", "tblSLOptions", WhereClause, stringDetailWhere, true);
					}
					else
					{
						dsprint = objPOPProperties.getDocPrint("tblHeaderTran", "tblDetailTran", WhereClause, stringDetailWhere, true);
					}
				}
				dtDocDeatils = dsprint.Tables[0];
				// QtyInUnits is added as a string column so it can hold split quantities such as
				// "2.01" as well as plain whole numbers.
				dtDocDeatils.Columns.Add("QtyInUnits", typeof(string));
				dtDocDeatils.AcceptChanges();
				string currancycode = string.Empty;
				// When the layout asks for currency symbols, the default symbol from
				// getCurrancycode() is fetched first. It is used for rows that have no currency
				// code of their own.
				if(dsEmailServerDetl.Tables[0].Rows.Count> 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
				{
					currancycode = objAE.getCurrancycode();
				}
				dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
				dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
				dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
				dtDocDeatils.AcceptChanges();
				string symbol = string.Empty;
				if (dtDocDeatils.Rows.Count > 0)
				{
					foreach (DataRow dr in dtDocDeatils.Rows)
					{
						// A row with a currency code looks up its own symbol. A non-empty result
						// replaces currancycode, so later rows without a code, and the VAT rows
						// below, carry the last symbol found. An empty result leaves this row's
						// strCurrSymbol unset.
						if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
						{
							symbol = objAE.getCurrancycode(dr["strCurCode"].ToString());
							if (symbol != "")
							{
								currancycode = symbol;
								dr["strCurrSymbol"] = currancycode;
							}
						}
						else
						{
							dr["strCurrSymbol"] = currancycode;
						}
						// Invoice and delivery account codes are resolved to email addresses one
						// row at a time, and a blank code gives an empty address. This costs one
						// lookup per non-blank code on each row.
						if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
						{
							dr["strInvEmailId"] = objAE.getCustSuppEmailId(dr["strInvAccCode"].ToString());
						}
						else
						{
							dr["strInvEmailId"] = "";
						}
						if (dr["strDelAccCode"].ToString() != null && dr["strDelAccCode"].ToString() != "")
						{
							dr["strDelEmailId"] = objAE.getCustSuppEmailId(dr["strDelAccCode"].ToString());
						}
						else
						{
							dr["strDelEmailId"] = "";
						}
					}
				}
				dtDocDeatils.AcceptChanges();
				dtDocVatDetails = dsVatPrint.Tables[0];
				dtDocVatDetails.Columns.Add("VatRate", typeof(decimal));
				dtDocVatDetails.Columns.Add("strCurrSymbol", typeof(string));
				// Everything below up to the copy-name reset runs only when the document has
				// detail rows. With none, the VAT rows keep no rate or symbol, and dtDocDeatils
				// never gets its DocPrefix or strCopyName columns.
				if (dtDocDeatils.Rows.Count > 0)
				{
					foreach (DataRow dr in dtDocVatDetails.Rows)
					{
						string sopno = dr["strSopDocNo"].ToString();
						string strVatCode = dr["strProdVatCode"].ToString();
						DataRow[] result = null;
						// This filter only tests whether a detail row shares the VAT line's
						// document number and VAT code. If none matches, VatRate is left unset for
						// this line.
						result = dtDocDeatils.Select("strSopDocNo = '" + sopno + "' and strProdVatCode='" + strVatCode + "'");
						// The rate is chosen against today's date. If datVATRate2Date is on or
						// before today, curVATRate2 applies; otherwise curVATRate1 applies. The
						// date is written as yyyy-MM-dd so the SQL comparison does not depend on
						// the machine's culture.
						string qry1 = "select (Case when datVATRate2Date<='" + DateTime.Today.ToString("yyyy-MM-dd") + "' then curVATRate2 else curVATRate1 end) from tblVatMaster where strVATCode=@VatCode";
						// The rate is rounded to 2 places away from zero, so 17.505 becomes 17.51.
						// If no VAT code matches, the scalar is null and Convert.ToDecimal turns
						// it into 0.
						decimal curVatRate = Math.Round(Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, qry1, new SqlParameter("@VatCode", strVatCode))), 2, MidpointRounding.AwayFromZero);
						if (result != null && result.Length != 0)
						{
							dr["VatRate"] = curVatRate;
						}
						dr["strCurrSymbol"] = currancycode;
						// Amounts are rounded away from zero rather than to even. For example,
						// 10.125 becomes 10.13, where the default rounding would give 10.12.
						dr["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
						dr["curVatAmount"] = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
					}
					dtDocVatDetails.AcceptChanges();
					// DocPrefix holds the document number as it will be printed. When
					// fPrintDocPrefix is false, the first three characters are cut off, so
					// "INV000123" becomes "000123". When the flag is true or blank, the full
					// number is kept.
					dtDocDeatils.Columns.Add("DocPrefix");
					if(dsEmailServerDetl.Tables[0].Rows.Count> 0)
					{
						foreach (DataRow dr in dtDocDeatils.Rows)
						{
							if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString().Trim() != "")
							{
								if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
								{
									string strsopDocno = dr["strSopDocNo"].ToString();
									strsopDocno = strsopDocno.Substring(3, strsopDocno.Length - 3);
									dr["DocPrefix"] = strsopDocno;
								}
								else
								{
									dr["DocPrefix"] = dr["strSopDocNo"].ToString();
								}
							}
							else
							{
								dr["DocPrefix"] = dr["strSopDocNo"].ToString();
							}
						}
					}
					dtDocDeatils.AcceptChanges();
					foreach (DataRow dtRow in dtDocDeatils.Rows)
					{
						// Convert.ToInt32 on a decimal rounds to the nearest even integer. A
						// quantity of 2.5 becomes 2 and 3.5 becomes 4, and the later unit split
						// uses this stored value.
						dtRow["curDocQty"] = Convert.ToInt32(dtRow["curDocQty"]);
						String qry2 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
						// Each detail row looks up its stock record by strDorrevikCode. Only the
						// first returned row supplies the parts per unit and the separator used to
						// split the quantity.
						DataSet dsPallets = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry2, new SqlParameter("@DorrevikCode", dtRow["strDorrevikCode"].ToString()));
						int PallerSpaces = Convert.ToInt32(dsPallets.Tables[0].Rows[0]["lngPartsPerUnit"]);
						string UnitSeperator = dsPallets.Tables[0].Rows[0]["strUnitSeperator"].ToString();
						int Pallertotunit = Convert.ToInt32(Convert.ToDecimal(dtRow["curDocQty"]));
						if (PallerSpaces > 1)
						{
							// The quantity is split into whole units and leftover parts. With 25
							// parts, 12 parts per unit and separator ".", this gives 25/12 = 2 and
							// 25%12 = 1, so "2.1".
							dtRow["QtyInUnits"] = (Pallertotunit / PallerSpaces).ToString() + UnitSeperator + (Pallertotunit % PallerSpaces).ToString();
							string PallerQty = dtRow["QtyInUnits"].ToString();
							string stringzero = "0";
							int lnth = PallerQty.Length;
							// The leftover part is padded to the number of digits its range needs:
							// 2 to 10 parts per unit give 1 digit, 11 to 100 give 2, 101 to 1000
							// give 3, and 1001 to 10000 give 4. Values above 10000 keep the
							// 1-digit width.
							if (PallerSpaces >= 1 && PallerSpaces <= 10) { stringzero = "0"; }
							else if (PallerSpaces >= 11 && PallerSpaces <= 100) { stringzero = "00"; }
							else if (PallerSpaces >= 101 && PallerSpaces <= 1000) { stringzero = "000"; }
							else if (PallerSpaces >= 1001 && PallerSpaces <= 10000) { stringzero = "0000"; }
							int number = stringzero.Length;
							// The text after the first occurrence of the separator is the leftover
							// part, and mainQty keeps everything up to and including the
							// separator. This split assumes the separator is a single character.
							int remainderQuentitylength = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1).Length;
							string remainderQty = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1);
							string mainQty = PallerQty.Substring(0, PallerQty.IndexOf(UnitSeperator) + 1);
							// When the leftover is shorter than the width, a non-zero leftover is
							// padded on the left: "2.1" with width 2 becomes "2.01". A zero
							// leftover is padded on the right instead: "2.0" with width 2 gives
							// PadRight((3-1)+2) = "2.00".
							if (remainderQuentitylength < number)
							{
								if (remainderQty != "0")
								{
									remainderQty = remainderQty.PadLeft(number, '0');
									PallerQty = mainQty + remainderQty;
								}
								else
								{
									PallerQty = PallerQty.PadRight((lnth - remainderQuentitylength) + number, '0');
								}
							}
							dtRow["QtyInUnits"] = PallerQty;
						}
						else
						{
							// With 1 part per unit or fewer, no split is made and the whole
							// quantity is stored as it is, for example "25".
							dtRow["QtyInUnits"] = Pallertotunit;
						}
						dtRow["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
						dtRow["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(dtRow["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
						dtRow["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
						dtRow["curVatTotal"] = Math.Round(Convert.ToDecimal(dtRow["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
						dtRow["curDocValue"] = Math.Round(Convert.ToDecimal(dtRow["curDocValue"]), 2, MidpointRounding.AwayFromZero);
						// Unit and discount prices are rounded to the form's decimalPlaces setting
						// instead of 2, so a 4-place setting keeps 1.23456 as 1.2346.
						dtRow["curUnitPrice"] = Math.Round(Convert.ToDecimal(dtRow["curUnitPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
						dtRow["curDiscPrice"] = Math.Round(Convert.ToDecimal(dtRow["curDiscPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
					}
					dtDocDeatils.AcceptChanges();
					dtDocDeatils.Columns.Add("strCopyName", typeof(string));
					dtDocDeatils.AcceptChanges();
					if(dsEmailServerDetl.Tables[0].Rows.Count> 0)
					{
						// Every row gets an empty copy name, whether or not a layout row exists.
						foreach (DataRow dr in dtDocDeatils.Rows)
						{
							dr["strCopyName"] = "";
						}
					}
					else
					{
						foreach (DataRow dr in dtDocDeatils.Rows)
						{
							dr["strCopyName"] = "";
						}
					}
					dtDocDeatils.AcceptChanges();
					// objDocPrint takes its document number, settings, tables, report and report
					// name from these fields. They must be set before DocPrint or
					// reportPreparation is called.
					objDocPrint.DocNo = txtDocumentNo.Text;
					objDocPrint.dsEmailServerDetl = dsEmailServerDetl;
					objDocPrint.dtDocDeatils = dtDocDeatils;
					objDocPrint.dtDocVatDetails = dtDocVatDetails;
					objDocPrint.report = report;
					objDocPrint.strReportName = strReportName;
					// Periodic documents skip the immediate print or preview here. They can still
					// be emailed below.
					if (!IsPeriodicDoc)
					{
						// With print method "I", WarnPrintMsg set to 1 asks before printing, and
						// answering No blocks printing. DocPrint then runs at most once whether or
						// not a copy count is set. The copy-count branch only records isshown when
						// A4 paper and preview are on, so the later email preview is not shown a
						// second time.
						if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I")
						{
							bool allowPrtRecord = true;
							if(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != "" && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"]) == 1 && XtraMessageBox.Show("Do you want to print the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
								MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
							{
								allowPrtRecord = false;
							}

							bool isPrinted = false;
							if(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != ""
								&& dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null 
								&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
							{
								if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]) && dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
								{
									isshown = true;
								}
								if (allowPrtRecord)
									objDocPrint.DocPrint();
								isPrinted = true;
							}
							if (!isPrinted)
							{
								if (allowPrtRecord)
									objDocPrint.DocPrint();
							}
						}
						else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "N" && dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != ""
							&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"])
							&& dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" 
							&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
						{
							// Turns off FastReport's progress window before the report is
							// prepared.
							FastReport.Utils.Config.ReportSettings.ShowProgress = false;
							// The enriched tables are passed to objDocPrint.reportPreparation
							// before the layout is loaded and the report is prepared and shown.
							objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);
							Value = objQry.getDefaultLayout();
							if (Value != "" && Value != null)
							{
								report.LoadFromString(Value);
							}
							else
							{
								Value = objQry.getSOPODefaultLayout();
								if (Value != "" && Value != null)
								{
									report.LoadFromString(Value);
								}
							}
							report.Prepare();
							report.Show();
							isshown = true;
						}
					}
				}
				// Copy names are cleared again before the email phase, so every emailed copy
				// starts with an empty copy name.
				if(dsEmailServerDetl.Tables[0].Rows.Count> 0)
				{
					foreach (DataRow dr in dtDocDeatils.Rows)
					{
						dr["strCopyName"] = "";
					}
				}
				else
				{
					foreach (DataRow dr in dtDocDeatils.Rows)
					{
						dr["strCopyName"] = "";
					}
				}
				dtDocDeatils.AcceptChanges();
				// IsSendMailto records that an email was attempted. isSendMailCOnfirm holds the
				// result of the latest attempt only. Together they decide whether the fallback
				// print near the end runs.
				bool IsSendMailto = false;
				bool isSendMailCOnfirm = false;
				string sql = "select * from tblCustomerMaster where strCustCode=@CustCode";
				// The customer row for the invoice account. Its first row supplies FIsSentByEmail
				// and strEmailAttachFormat for the email steps below.
				DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CustCode", txtInvoiceAcc.Text));
				int EmailSendCount = 0;
				if(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != ""
					&& dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null 
					&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
				{
					// Copies are numbered from 1, and each copy reads its own columns with that
					// number added: strPrintEmail, strLayoutName, fIsEmailOptions and strEmailId.
					// With intNoofCopies 2, the columns strPrintEmail1 and strPrintEmail2 are
					// read.
					for (int i = 1; i <= Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]); i++)
					{
						if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString() != null
							&& dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString() != "")
						{
							if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Print and Email" 
								|| dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Email Only")
							{
								// A copy is processed for email only when the print method or the
								// email method is "I". Copies marked for print only are skipped in
								// this loop.
								if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I" || dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "I")
								{
									string strtemplateType = "strCopy" + i.ToString();
									// Without A4 plain paper, the detail table is fetched again
									// through the tblSLOptions overload and enriched again the
									// same way as above. dtDocVatDetails is pointed back at the
									// VAT table that was already enriched.
									if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
									{
										dsprint = objPOPProperties.getDocPrint("tblHeaderTran", "tblDetailTran", "tblSLOptions", WhereClause, stringDetailWhere, true);
										dtDocDeatils = dsprint.Tables[0];
										dtDocDeatils.Columns.Add("QtyInUnits", typeof(string));
										dtDocDeatils.AcceptChanges();
										currancycode = string.Empty;
										if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
										{
											currancycode = objAE.getCurrancycode();
										}
										dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
										dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
										dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
										dtDocDeatils.AcceptChanges();
										symbol = string.Empty;
										if (dtDocDeatils.Rows.Count > 0)
										{
											foreach (DataRow dr in dtDocDeatils.Rows)
											{
												if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
												{
													symbol = objAE.getCurrancycode(dr["strCurCode"].ToString());
													if (symbol != "")
													{
														currancycode = symbol;
														dr["strCurrSymbol"] = currancycode;
													}
												}
												else
												{
													dr["strCurrSymbol"] = currancycode;
												}
												if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
												{
													dr["strInvEmailId"] = objAE.getCustSuppEmailId(dr["strInvAccCode"].ToString());
												}
												else
												{
													dr["strInvEmailId"] = "";
												}
												if (dr["strDelAccCode"].ToString() != null && dr["strDelAccCode"].ToString() != "")
												{
													dr["strDelEmailId"] = objAE.getCustSuppEmailId(dr["strDelAccCode"].ToString());
												}
												else
												{
													dr["strDelEmailId"] = "";
												}
											}
										}
										dtDocDeatils.AcceptChanges();
										dtDocVatDetails = dsVatPrint.Tables[0];
										if (dtDocDeatils.Rows.Count > 0)
										{
											dtDocDeatils.Columns.Add("DocPrefix");
											if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
											{
												foreach (DataRow dr in dtDocDeatils.Rows)
												{
													if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString().Trim() != "")
													{
														if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
														{
															string strsopDocno = dr["strSopDocNo"].ToString();
															strsopDocno = strsopDocno.Substring(3, strsopDocno.Length - 3);
															dr["DocPrefix"] = strsopDocno;
														}
														else
														{
															dr["DocPrefix"] = dr["strSopDocNo"].ToString();
														}
													}
													else
													{
														dr["DocPrefix"] = dr["strSopDocNo"].ToString();
													}
												}
											}
											dtDocDeatils.AcceptChanges();
											foreach (DataRow dtRow in dtDocDeatils.Rows)
											{
												dtRow["curDocQty"] = Convert.ToInt32(dtRow["curDocQty"]);
												String qry2 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
												DataSet dsPallets = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry2, new SqlParameter("@DorrevikCode", dtRow["strDorrevikCode"].ToString()));
												int PallerSpaces = Convert.ToInt32(dsPallets.Tables[0].Rows[0]["lngPartsPerUnit"]);
												string UnitSeperator = dsPallets.Tables[0].Rows[0]["strUnitSeperator"].ToString();
												int Pallertotunit = Convert.ToInt32(Convert.ToDecimal(dtRow["curDocQty"]));
												if (PallerSpaces > 1)
												{
													dtRow["QtyInUnits"] = (Pallertotunit / PallerSpaces).ToString() + UnitSeperator + (Pallertotunit % PallerSpaces).ToString();
													string PallerQty = dtRow["QtyInUnits"].ToString();
													string stringzero = "0";
													int lnth = PallerQty.Length;
													if (PallerSpaces >= 1 && PallerSpaces <= 10) { stringzero = "0"; }
													else if (PallerSpaces >= 11 && PallerSpaces <= 100) { stringzero = "00"; }
													else if (PallerSpaces >= 101 && PallerSpaces <= 1000) { stringzero = "000"; }
													else if (PallerSpaces >= 1001 && PallerSpaces <= 10000) { stringzero = "0000"; }
													int number = stringzero.Length;
													int remainderQuentitylength = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1).Length;
													string remainderQty = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1);
													string mainQty = PallerQty.Substring(0, PallerQty.IndexOf(UnitSeperator) + 1);
													if (remainderQuentitylength < number)
													{
														if (remainderQty != "0")
														{
															remainderQty = remainderQty.PadLeft(number, '0');
															PallerQty = mainQty + remainderQty;
														}
														else
														{
															PallerQty = PallerQty.PadRight((lnth - remainderQuentitylength) + number, '0');
														}
													}
													dtRow["QtyInUnits"] = PallerQty;
												}
												else
												{
													dtRow["QtyInUnits"] = Pallertotunit;
												}
												dtRow["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
												dtRow["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(dtRow["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
												dtRow["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
												dtRow["curVatTotal"] = Math.Round(Convert.ToDecimal(dtRow["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
												dtRow["curDocValue"] = Math.Round(Convert.ToDecimal(dtRow["curDocValue"]), 2, MidpointRounding.AwayFromZero);
												dtRow["curUnitPrice"] = Math.Round(Convert.ToDecimal(dtRow["curUnitPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
												dtRow["curDiscPrice"] = Math.Round(Convert.ToDecimal(dtRow["curDiscPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
											}
											dtDocDeatils.AcceptChanges();
											dtDocDeatils.Columns.Add("strCopyName", typeof(string));
											dtDocDeatils.AcceptChanges();
											if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
											{
												foreach (DataRow dr in dtDocDeatils.Rows)
												{
													dr["strCopyName"] = "";
												}
											}
											else
											{
												foreach (DataRow dr in dtDocDeatils.Rows)
												{
													dr["strCopyName"] = "";
												}
											}
											dtDocDeatils.AcceptChanges();
										}
									}
									FastReport.Utils.Config.ReportSettings.ShowProgress = false;
									objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);


									// A layout name set for this copy is loaded through
									// GlobalVeriables.SOPPOPReportName and getSOPPOPLayout.
									// Otherwise the default layout is used. If both come back
									// empty, getSOPODefaultLayout is tried, and failing that the
									// report keeps its last loaded layout.
									if (dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != "")
									{
										GlobalVeriables.SOPPOPReportName = dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString();
										Value = objQry.getSOPPOPLayout();
									}
									else
									{
										Value =objQry.getDefaultLayout();
									}
									if (Value != "" && Value != null)
									{
										report.LoadFromString(Value);
									}
									else
									{
										Value = objQry.getSOPODefaultLayout();
										if (Value != "" && Value != null)
										{
											report.LoadFromString(Value);
										}
									}
									report.Prepare();
									// The email preview and confirmation are offered only before
									// the first successful send. Answering No leaves the method at
									// once, skipping the remaining copies, the messages, the
									// fallback print and the final cursor and global resets.
									if (EmailSendCount == 0 && dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"]))
									{
										if (!isshown)
										{
											report.Show();
											report.Prepare();
										}
										if (XtraMessageBox.Show("Do you want to send document by email?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
							MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
										{
											return;
										}
									}
									// For an "Email Only" copy, fIsEmailOptions picks the route.
									// With 0, the mail is sent by sendEmail when the customer
									// accepts email. With 1, the mail is sent by NewsendEmail to
									// the copy's own address, or the mail dialog is opened when
									// that address is blank.
									if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Email Only"
										&& dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + i.ToString()].ToString().Trim() != null
										&& dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + i.ToString()].ToString().Trim() != "")
									{
										if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + i.ToString()]) == 0)
										{
											if (ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsSentByEmail"]))
											{
												IsSendMailto = true;
												isSendMailCOnfirm = sendEmail();
												if (isSendMailCOnfirm)
												{
													EmailSendCount += 1;
												}
											}
										}
										else if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + i.ToString()]) == 1)
										{
											if (dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + i.ToString()].ToString() != null
												&& dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + i.ToString()].ToString() != "")
											{
												IsSendMailto = true;
												isSendMailCOnfirm = NewsendEmail(dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + i.ToString()].ToString());
												if (isSendMailCOnfirm)
												{
													EmailSendCount += 1;
												}
											}
											else
											{
												// The customer's attachment format is read here.
												// Only "PDF" or a blank format produce an attachment
												// file.
												string EmailType = string.Empty;
												EmailType = ds.Tables[0].Rows[0]["strEmailAttachFormat"].ToString();
												globalDataSet dsGlobal = new globalDataSet();
												dsGlobal.getEmailMasterSetting();
												EmailType = ds.Tables[0].Rows[0]["strEmailAttachFormat"].ToString();
												dsGlobal.getEmailMasterSetting();
												string attachmentName = "";
												// Sets the base name of the exported file for each
												// form name. Any other form name leaves it empty, so
												// the export is written as just ".pdf" in the
												// startup folder.
												switch (GlobalVeriables.FormName)
												{
													case "Quotation":
														attachmentName = "Quotation";
														break;
													case "Proforma":
														attachmentName = "Proforma";
														break;
													case "Sales Order":
														attachmentName = "SuOrder";
														break;
													case "Despatch Note":
														attachmentName = "DES";
														break;
													case "Invoice":
														attachmentName = "Invoice";
														break;
													case "Cash Invoice":
														attachmentName = "CashINV";
														break;
													case "Credit Note":
														attachmentName = "CreditNote";
														break;
													case "Templates":
														attachmentName = "Templates";
														break;
													case "Periodic Documents":
														attachmentName = "PeriodicDoc";
														break;
												}
												// The copy-name text object is hidden and the report
												// is prepared again, so the exported attachment
												// shows no copy label.
												FastReport.TextObject copyName = report.FindObject("txtCopyName") as FastReport.TextObject;
												if (copyName != null)
												{
													copyName.Visible=false;
												}
												report.Prepare();
												POPProperties objPop = new POPProperties();
												DataTable dtDocPassword = null;
												string curDocPassword = string.Empty;
												string ext = "";
												if (EmailType == "PDF" || EmailType == "")
												{
													FastReport.Export.Pdf.PDFExport PDFExport = new FastReport.Export.Pdf.PDFExport();
													// The layout's document password, when one is
													// stored, is set as both the owner and the user
													// password of the PDF. A user therefore needs it to
													// open the file.
													dtDocPassword = objPop.getSOPPassword(curLayoutCode.ToString()).Tables[0];
													if (dtDocPassword.Rows.Count > 0)
													{
														curDocPassword = dtDocPassword.Rows[0]["strDocPassword"].ToString().Trim();
														PDFExport.OwnerPassword = curDocPassword;
														PDFExport.UserPassword = curDocPassword;
													}
													ext = ".pdf";
													report.Export(PDFExport, Application.StartupPath +@"\"+ attachmentName + ".pdf");
												}
												// The file is opened only when an extension was
												// chosen, and it is disposed after the dialog
												// closes, which releases the file handle. The dialog
												// receives the settings row and the form name.
												Attachment attachment = ext != "" ? new Attachment(File.OpenRead(Application.StartupPath + @"\" + attachmentName + ext), Path.GetFileName(Application.StartupPath + @"\" + attachmentName + ext)) : null;
												SendMailDialogForm objFrom = new SendMailDialogForm();
												objFrom.dsEmailServerDetl = dsEmailServerDetl;
												objFrom.ReportName = GlobalVeriables.FormName;
												objFrom.ShowDialog();
												if (attachment != null)
												{
													attachment.Dispose();
												}
												// The dialog does not set isSendMailCOnfirm. This
												// branch counts a send only if an earlier copy left
												// isSendMailCOnfirm true.
												if (isSendMailCOnfirm)
												{
													EmailSendCount += 1;
												}
											}
										}
									}
									else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Print and Email"
										&& ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != ""
										&& Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsSentByEmail"]))
									{
										IsSendMailto = true;
										isSendMailCOnfirm = sendEmail();
										if (isSendMailCOnfirm)
										{
											EmailSendCount += 1;
										}
									}
								}
							}
						}
					}
				}
				// The fallback send runs only if no copy was emailed, a layout row exists, the
				// customer accepts email, and the layout has fIsSendDocByEmail on.
				if(dsEmailServerDetl.Tables[0].Rows.Count> 0  && ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != null && ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsSentByEmail"]) && EmailSendCount == 0
					 && dsEmailServerDetl.Tables[0].Rows[0]["fIsSendDocByEmail"].ToString() != null
					&& dsEmailServerDetl.Tables[0].Rows[0]["fIsSendDocByEmail"].ToString() != "" 
					&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSendDocByEmail"]))
				{
					if (ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != null && ds.Tables[0].Rows[0]["FIsSentByEmail"].ToString() != "" && Convert.ToBoolean(ds.Tables[0].Rows[0]["FIsSentByEmail"]))
					{
						// This runs only when the email method is blank or "I". With
						// EmailSettingType 1 and a blank reply address, the user is told to check
						// the company settings, and the method returns before anything is sent.
						if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && (dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "" || dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "I"))
						{
							if (dsEmailServerDetl.Tables[0].Rows[0]["EmailSettingType"].ToString().Trim() != "" && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["EmailSettingType"]) == 1 && dsEmailServerDetl.Tables[0].Rows[0]["strReplyAddress"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "")
							{
								XtraMessageBox.Show("Check email settings for company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK,
								 MessageBoxIcon.Asterisk);
								return;
							}
							// As in the copy loop, the detail table is rebuilt and enriched
							// through the tblSLOptions overload when A4 plain paper is off.
							if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
							{
								dsprint = objPOPProperties.getDocPrint("tblHeaderTran", "tblDetailTran", "tblSLOptions", WhereClause, stringDetailWhere, true);
								dtDocDeatils = dsprint.Tables[0];
								dtDocDeatils.Columns.Add("QtyInUnits", typeof(string));
								dtDocDeatils.AcceptChanges();
								currancycode = string.Empty;
								if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
								{
									currancycode = objAE.getCurrancycode();
								}
								dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
								dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
								dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
								dtDocDeatils.AcceptChanges();
								symbol = string.Empty;
								if (dtDocDeatils.Rows.Count > 0)
								{
									foreach (DataRow dr in dtDocDeatils.Rows)
									{
										if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
										{
											symbol = objAE.getCurrancycode(dr["strCurCode"].ToString());
											if (symbol != "")
											{
												currancycode = symbol;
												dr["strCurrSymbol"] = currancycode;
											}
										}
										else
										{
											dr["strCurrSymbol"] = currancycode;
										}
										if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
										{
											dr["strInvEmailId"] = objAE.getCustSuppEmailId(dr["strInvAccCode"].ToString());
										}
										else
										{
											dr["strInvEmailId"] = "";
										}
										if (dr["strDelAccCode"].ToString() != null && dr["strDelAccCode"].ToString() != "")
										{
											dr["strDelEmailId"] = objAE.getCustSuppEmailId(dr["strDelAccCode"].ToString());
										}
										else
										{
											dr["strDelEmailId"] = "";
										}
									}
								}
								dtDocDeatils.AcceptChanges();
								dtDocVatDetails = dsVatPrint.Tables[0];
								if (dtDocDeatils.Rows.Count > 0)
								{
									dtDocDeatils.Columns.Add("DocPrefix");
									if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
									{
										foreach (DataRow dr in dtDocDeatils.Rows)
										{
											if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString().Trim() != "")
											{
												if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
												{
													string strsopDocno = dr["strSopDocNo"].ToString();
													strsopDocno = strsopDocno.Substring(3, strsopDocno.Length - 3);
													dr["DocPrefix"] = strsopDocno;
												}
												else
												{
													dr["DocPrefix"] = dr["strSopDocNo"].ToString();
												}
											}
											else
											{
												dr["DocPrefix"] = dr["strSopDocNo"].ToString();
											}
										}
									}
									dtDocDeatils.AcceptChanges();
									foreach (DataRow dtRow in dtDocDeatils.Rows)
									{
										dtRow["curDocQty"] = Convert.ToInt32(dtRow["curDocQty"]);
										String qry2 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
										DataSet dsPallets = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry2, new SqlParameter("@DorrevikCode", dtRow["strDorrevikCode"].ToString()));
										int PallerSpaces = Convert.ToInt32(dsPallets.Tables[0].Rows[0]["lngPartsPerUnit"]);
										string UnitSeperator = dsPallets.Tables[0].Rows[0]["strUnitSeperator"].ToString();
										int Pallertotunit = Convert.ToInt32(Convert.ToDecimal(dtRow["curDocQty"]));
										if (PallerSpaces > 1)
										{
											dtRow["QtyInUnits"] = (Pallertotunit / PallerSpaces).ToString() + UnitSeperator + (Pallertotunit % PallerSpaces).ToString();
											string PallerQty = dtRow["QtyInUnits"].ToString();
											string stringzero = "0";
											int lnth = PallerQty.Length;
											if (PallerSpaces >= 1 && PallerSpaces <= 10) { stringzero = "0"; }
											else if (PallerSpaces >= 11 && PallerSpaces <= 100) { stringzero = "00"; }
											else if (PallerSpaces >= 101 && PallerSpaces <= 1000) { stringzero = "000"; }
											else if (PallerSpaces >= 1001 && PallerSpaces <= 10000) { stringzero = "0000"; }
											int number = stringzero.Length;
											int remainderQuentitylength = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1).Length;
											string remainderQty = PallerQty.Substring(PallerQty.IndexOf(UnitSeperator) + 1);
											string mainQty = PallerQty.Substring(0, PallerQty.IndexOf(UnitSeperator) + 1);
											if (remainderQuentitylength < number)
											{
												if (remainderQty != "0")
												{
													remainderQty = remainderQty.PadLeft(number, '0');
													PallerQty = mainQty + remainderQty;
												}
												else
												{
													PallerQty = PallerQty.PadRight((lnth - remainderQuentitylength) + number, '0');
												}
											}
											dtRow["QtyInUnits"] = PallerQty;
										}
										else
										{
											dtRow["QtyInUnits"] = Pallertotunit;
										}
										dtRow["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
										dtRow["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(dtRow["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
										dtRow["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(dtRow["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
										dtRow["curVatTotal"] = Math.Round(Convert.ToDecimal(dtRow["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
										dtRow["curDocValue"] = Math.Round(Convert.ToDecimal(dtRow["curDocValue"]), 2, MidpointRounding.AwayFromZero);
										dtRow["curUnitPrice"] = Math.Round(Convert.ToDecimal(dtRow["curUnitPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
										dtRow["curDiscPrice"] = Math.Round(Convert.ToDecimal(dtRow["curDiscPrice"]), decimalPlaces, MidpointRounding.AwayFromZero);
									}
									dtDocDeatils.AcceptChanges();
									dtDocDeatils.Columns.Add("strCopyName", typeof(string));
									dtDocDeatils.AcceptChanges();
									if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
									{
										foreach (DataRow dr in dtDocDeatils.Rows)
										{
											dr["strCopyName"] = "";
										}
									}
									else
									{
										foreach (DataRow dr in dtDocDeatils.Rows)
										{
											dr["strCopyName"] = "";
										}
									}
									dtDocDeatils.AcceptChanges();
								}
							}
							FastReport.Utils.Config.ReportSettings.ShowProgress = false;
							objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);
							Value = objQry.getDefaultLayout();
							if (Value != "" && Value != null)
							{
								report.LoadFromString(Value);
							}
							else
							{
								Value = objQry.getSOPODefaultLayout();
								if (Value != "" && Value != null)
								{
									report.LoadFromString(Value);
								}
							}
							report.Prepare();
							// The preview is shown here only when email preview is on, print
							// preview is explicitly off, and no preview has already been shown
							// during this call.
							if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"]) && dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && !Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]) && !isshown)
							{
								report.Show();
							}
							IsSendMailto = true;
							isSendMailCOnfirm = sendEmail();
							if (isSendMailCOnfirm)
							{
								EmailSendCount += 1;
							}
							Cursor.Current = Cursors.Default;
						}
					}
					else
					{
						XtraMessageBox.Show("Customer email address not available.", GlobalVeriables.CompanyName);
						// This records a failed attempt, so the print block below still runs for
						// this document.
						IsSendMailto = true;
						isSendMailCOnfirm = false;
					}
				}
				// The confirmation message appears only when the settings table has a
				// fIsCofirmEmail column and the flag is set. It reports the number of successful
				// sends, for example "2 Email sent successfully.".
				if (EmailSendCount > 0 && !IsPeriodicDoc && dsEmailServerDetl.Tables[0].Columns.Contains("fIsCofirmEmail") && dsEmailServerDetl.Tables[0].Rows[0]["fIsCofirmEmail"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsCofirmEmail"]))
				{
					XtraMessageBox.Show(EmailSendCount.ToString() + " Email sent successfully.", GlobalVeriables.CompanyName);
				}
				// When an email was attempted and the latest attempt failed, the document is
				// printed or previewed instead. The final else prints, with the optional warning,
				// for any print method other than "I", or "N" with an A4 preview.
				if (IsSendMailto && !isSendMailCOnfirm && !IsPeriodicDoc)
				{
					if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I")
					{
						bool allowPrtRecord = true;
						if (dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != null 
							&& dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != "" 
							&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"]) == 1 
							&& XtraMessageBox.Show("Do you want to print the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
							MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							allowPrtRecord = false;
						}

						bool isPrinted = false;
						if (dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != ""
							&& dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null 
							&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
						{
							if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]) 
								&& dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" 
									&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
							{
								isshown = true;
							}
							if (allowPrtRecord)
								objDocPrint.DocPrint();
							isPrinted = true;
						}
						if (!isPrinted)
						{
							if (allowPrtRecord)
								objDocPrint.DocPrint();
						}
					}
					else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "N" && dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != ""
						&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"])
						&& dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" 
									&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
					{
						FastReport.Utils.Config.ReportSettings.ShowProgress = false;
						objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);
						Value = objQry.getDefaultLayout();
						if (Value != "" && Value != null)
						{
							report.LoadFromString(Value);
						}
						else
						{
							Value = objQry.getSOPODefaultLayout();
							if (Value != "" && Value != null)
							{
								report.LoadFromString(Value);
							}
						}
						report.Prepare();
						report.Show();
						isshown = true;
					}
					else
					{
						bool allowPrtRecord = true;
						if (dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != null 
							&& dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != "" 
							&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"]) == 1 
							&& XtraMessageBox.Show("Do you want to print the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo,
							MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							allowPrtRecord = false;
						}

						bool isPrinted = false;
						if (dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != ""
							&& dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null 
							&& Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
						{
							if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"])
								&& dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" 
								&& Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
							{
								isshown = true;
							}
							if (allowPrtRecord)
								objDocPrint.DocPrint();
							isPrinted = true;
						}
						if (!isPrinted)
						{
							if (allowPrtRecord)
								objDocPrint.DocPrint();
						}
					}
				}
				// The form's own cursor is reset, and the global report name and type are cleared
				// so later reports do not inherit them.
				this.Cursor = Cursors.Default;
				GlobalVeriables.subReportName = string.Empty;
				GlobalVeriables.ReportType = string.Empty;
			}
			catch (Exception ex)
			{
				// Any failure in the steps above ends up here. On this path the globals set at the
				// start are not cleared.
				XtraMessageBox.Show("An error occurred while printing record." + "\n" + ex.Message, GlobalVeriables.CompanyName);
			}
		}
	}
}
