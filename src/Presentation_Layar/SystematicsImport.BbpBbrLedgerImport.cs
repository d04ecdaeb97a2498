/*
 * Posts journals from a loaded CSV. Each row whose Description is VT is matched to a posting rule
 * by its VAT_Description. The rule supplies the debit account, credit account, VAT code and
 * analysis code, and the row becomes one journal with a gross line, a net line and, for positive
 * VAT, a VAT line. Every query and posting below is passed the caller's SqlTransaction. One
 * AddJournalEntry, NLAccountList and DatePeriodProperties instance is reused across all rows, so
 * any value not reassigned for a row keeps what the previous row set. After each row's lines and
 * header are written, the same gross, net and VAT amounts are added to per-account year summaries
 * and per-period summaries, on the same sides as the lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.IO;
using ClosedXML.Excel;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
	public partial class SystematicsImport : Form
	{
		/// <summary>
		/// Posts each 'VT' row of the loaded CSV as a journal of its own, all inside the caller's
		/// transaction. Returns true when the file is empty or has no 'VT' rows.
		/// Returns false on a missing description, rule, basic amount or VAT, or on any exception.
		/// Rows already written by then remain in the transaction, so the caller decides whether
		/// they persist.
		/// </summary>
		public bool ImportBBP_BBRLedger(SqlTransaction tran)
		{
			DataTable dtbl;
			AddJournalEntry objAddJournalEntry;
			POPProperties objPOPProperties;
			TranHeaderNInvoiceDetails objTranHeaderNInvoiceDetails;
			NLAccountList objNLAccountList;
			DatePeriodProperties objDatePeriodProperties;
			try
			{
				// LoadCSV runs on this form, and its table supplies every column read below:
				// Description, VAT_Description, VAT_Code, Date, Basic, VAT_Amount and Total.
				dtbl = LoadCSV(); //loadcsv

				objPOPProperties = new POPProperties();
				objAddJournalEntry = new AddJournalEntry();
				objTranHeaderNInvoiceDetails = new TranHeaderNInvoiceDetails();
				objNLAccountList = new NLAccountList();
				objDatePeriodProperties = new DatePeriodProperties();
				if (dtbl != null && dtbl.Rows.Count > 0)
				{
					// DataTable.Select matches the exact text VT in the Description column, and
					// rows with any other value are ignored. An empty match skips all the setup
					// and lookups below.
					DataRow[] drs = dtbl.Select("[Description] = 'VT' ");
					if (drs != null && drs.Length > 0)
					{
						// These defaults are set once, before the loop. TranDate, MEndDate and
						// VatAmount are overwritten for each row. SLNarration, ModuleId, Amount,
						// SLjrnlNo, the FC amounts, ConvMethod and the F flags keep these values
						// for every journal in the file.
						objAddJournalEntry.SLNarration = "";
						objAddJournalEntry.ModuleId = 0;
						objAddJournalEntry.NlJrnlDesc = "";
						objAddJournalEntry.SLjrnlNo = Convert.ToDecimal("0.00");
						objAddJournalEntry.SpareField = Decimal.Zero;
						objAddJournalEntry.SpareText = string.Empty;
						objAddJournalEntry.RecSource = 0;
						objAddJournalEntry.ConvMethod = "M";
						objAddJournalEntry.Amount = Decimal.Zero;
						objAddJournalEntry.VatAmount = Decimal.Zero;
						objAddJournalEntry.FCDebit = Convert.ToDecimal("0.00");
						objAddJournalEntry.FCCredit = Convert.ToDecimal("0.00");
						objAddJournalEntry.FCVatAmount = Convert.ToDecimal("0.00");
						objAddJournalEntry.TranDate = DateTime.Now;
						objAddJournalEntry.MEndDate = DateTime.Now;
						objAddJournalEntry.FIsDeleted = 0;
						objAddJournalEntry.FIsExported = 0;
						objAddJournalEntry.FIsFcCleared = 0;
						objAddJournalEntry.FIsReversed = 0;
						objAddJournalEntry.FIsVatReconciled = 0;
						objAddJournalEntry.UserId = GlobalVeriables.UserID;
						objAddJournalEntry.ModifiedOn = DateTime.Now;
						objAddJournalEntry.VerNo = GlobalVeriables.VersionNo;

						// The NL options are read once per import. Their first row supplies the
						// current period and year, the host currency and the payment and receipt
						// VAT account codes for every journal. An options table with no rows makes
						// Rows[0] throw at the period check, which ends in the catch and returns
						// false.
						string sql = "select * from tblNlOptions";
						DataSet dsNlOption = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);

						foreach (DataRow dr in drs)
						{
							// Each row is a journal of its own, under its own header (its date and
							// period), its lines numbered from 1.
							objAddJournalEntry.NlJrnlNo = objAddJournalEntry.NlJrnlNoAutoIncreament(tran);
							objAddJournalEntry.NlSubJrnlNo = Decimal.Zero;
							string debitAccount = string.Empty;
							string creditAccount = string.Empty;
							string vatCode = string.Empty;
							string analysisCode = string.Empty;
                            string crntType = string.Empty;

							// VAT_Description is required. It is the key into the posting rules,
							// it becomes the narration, and it is the fallback key into
							// tblVatMaster when no VAT code is known.
							if (dr["VAT_Description"] != null && dr["VAT_Description"].ToString() != "")
							{
								// The join returns one row per rule detail, each repeating the
								// master columns. That is why TranType is read from the first row
								// only while the detail rows are scanned one by one.
								string query = @"select * from tblRulesMaster as M  inner join  tblRulesDetails as D 
                                on M.RuleId = D.RuleId where M.Description = @Description";

								DataSet dsDetail = SqlHelper.ExecuteDataset(tran, CommandType.Text, query,
									new SqlParameter("@Description", dr["VAT_Description"].ToString()));
                                if (dsDetail != null && dsDetail.Tables[0].Rows.Count > 0)
								{
									DataTable dt = dsDetail.Tables[0];
                                    // A blank TranType leaves crntType empty, so the source type
                                    // is then picked from the form's data type selection further
                                    // down.
                                    if (dt.Rows[0]["TranType"] != null && dt.Rows[0]["TranType"].ToString() != "")
                                    {
                                        crntType = dt.Rows[0]["TranType"].ToString();
                                    }
                                    // Each detail row names one setting in ColumnName and holds
                                    // its value in Value. Names not listed here are ignored, and
                                    // if a name repeats, the last row wins. A setting absent from
                                    // the rule leaves its local empty; for example, a rule without
                                    // an Analysis Code row posts with no analysis codes.
                                    foreach (DataRow drnew in dt.Rows)
									{
										if (drnew["ColumnName"].ToString() == "Debit Account")
										{
											debitAccount = drnew["Value"].ToString();
										}
										else if (drnew["ColumnName"].ToString() == "Credit Account")
										{
											creditAccount = drnew["Value"].ToString();
										}
										else if (drnew["ColumnName"].ToString() == "VAT Code")
										{
											vatCode = drnew["Value"].ToString();
										}
										else if (drnew["ColumnName"].ToString() == "Analysis Code")
										{
											analysisCode = drnew["Value"].ToString();
										}
									}
									objAddJournalEntry.Narration = dr["VAT_Description"].ToString();
								}
								else
								{

									// Without a matching rule there are no debit or credit
									// accounts for this row, so the method returns false here.
									XtraMessageBox.Show("Rule Not found for Description= " + dr["VAT_Description"].ToString(), GlobalVeriables.CompanyName);
									return false;
								}
							}
							else
							{
								XtraMessageBox.Show("Error: Please provide Description in File", GlobalVeriables.CompanyName);
								return false;
							}

							objAddJournalEntry.NlSubJrnlNo++;
							// Convert.ToDateTime parses the trimmed Date text with the current
							// culture. Text it cannot read throws, and the catch turns that into
							// false.
							objAddJournalEntry.TranDate = Convert.ToDateTime(dr["Date"].ToString().Trim());
							DateTime dtOne = objAddJournalEntry.TranDate;
							// MEndDate is the last day of the transaction's month. Day 15 of month
							// 2 in a leap year gives the first of month 2, plus one month is the
							// first of month 3, minus one day is day 29 of month 2.
							objAddJournalEntry.MEndDate = new DateTime(dtOne.Year, dtOne.Month, 1).AddMonths(1).AddDays(-1);
							// Period and year come from the options' current period and year when
							// both are set, so a row dated in another month is still posted to the
							// current period. Only when either value is blank are they taken from
							// the row's own month and year.
							if (dsNlOption.Tables[0].Rows[0]["intCrntPeriod"].ToString() != ""
									&& dsNlOption.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
							{
								objAddJournalEntry.TRanPeriod = Convert.ToInt32(dsNlOption.Tables[0].Rows[0]["intCrntPeriod"]);
								objAddJournalEntry.TranYear = Convert.ToInt32(dsNlOption.Tables[0].Rows[0]["intCrntYear"]);
							}
							else
							{
								objAddJournalEntry.TRanPeriod = dtOne.Month;
								objAddJournalEntry.TranYear = dtOne.Year;
							}
							// The filter above makes this Description text VT for every row that
							// reaches here.
							objAddJournalEntry.NlJrnlDesc = dr["Description"].ToString().Trim();
							objAddJournalEntry.Folio = "";
							if (analysisCode != "")
							{
								objAddJournalEntry.AnalCode = analysisCode;
							}
							else
							{
								objAddJournalEntry.AnalCode = string.Empty;
							}
							// The options are read again for each row through
							// GetJournalInfoToBind. Only the three analysis segment sizes are used
							// from this result.
							DataSet dsNlOptionsData = objAddJournalEntry.GetJournalInfoToBind(tran);
							if (objAddJournalEntry.AnalCode != "" && objAddJournalEntry.AnalCode != null)
							{
								// The rule's analysis code is split into up to three segments by
								// the configured sizes. With sizes 2, 3 and 3, code AB12345X gives
								// AB, 123 and 45X. Code AB1234 fails the third length check, so
								// segment three takes the rest, 4. Code AB12 fails the second
								// check, so segment two is 12 and segment three is empty. A code
								// shorter than the first size makes Substring throw, which ends in
								// the catch and returns false.
								objAddJournalEntry.Anal1Code = objAddJournalEntry.AnalCode.Substring(0, Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode1Size"]));
								if (objAddJournalEntry.AnalCode.Length >= objAddJournalEntry.Anal1Code.Length + Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode2Size"]))
								{
									objAddJournalEntry.Anal2Code = objAddJournalEntry.AnalCode.Substring(
									   Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode1Size"]),
									   Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode2Size"]));
									if (objAddJournalEntry.AnalCode.Length >= objAddJournalEntry.Anal1Code.Length + objAddJournalEntry.Anal2Code.Length + Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode3Size"]))
									{
										objAddJournalEntry.Anal3Code = objAddJournalEntry.AnalCode.Substring(
									   Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode1Size"]),
									   Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode3Size"]));
									}
									else
									{
										objAddJournalEntry.Anal3Code = objAddJournalEntry.AnalCode.Substring(
									   Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode1Size"]));

									}
								}
								else
								{
									objAddJournalEntry.Anal2Code = objAddJournalEntry.AnalCode.Substring(Convert.ToInt32(dsNlOptionsData.Tables[0].Rows[0]["intNlAnalCode1Size"]));
									objAddJournalEntry.Anal3Code = string.Empty;
								}

							}
							else
							{
								objAddJournalEntry.AnalCode = string.Empty;
								objAddJournalEntry.Anal1Code = string.Empty;
								objAddJournalEntry.Anal2Code = string.Empty;
								objAddJournalEntry.Anal3Code = string.Empty;
							}
							// Currency starts as the options' host currency, or the global one
							// when that is blank. Further down it is replaced by the debit
							// account's own currency when that account is found.
							if (dsNlOption.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
							{
								objAddJournalEntry.CurrencyCode = dsNlOption.Tables[0].Rows[0]["strHostCurCode"].ToString();
							}
							else
							{
								objAddJournalEntry.CurrencyCode = GlobalVeriables.gstrHostCurCode;
							}
							// FIsHeaderAccount is 1 for every line this method writes.
							objAddJournalEntry.FIsHeaderAccount = 1;
							// The rule's TranType wins as the source type. Otherwise the data type
							// chosen in cmbDataType gives BBR or BBP, and anything else falls back
							// to NL. TranFrom then decides which side, debit or credit, each line
							// and each summary lands on.
							if (crntType != "")
							{
								objAddJournalEntry.TranFrom = crntType;
							}
							else if (cmbDataType.SelectedItem == "Add Bank Receipt")
							{
								objAddJournalEntry.TranFrom = "BBR";
							}
							else if (cmbDataType.SelectedItem == "Add Bank Payment")
							{
								objAddJournalEntry.TranFrom = "BBP";
							}
							else
							{
								objAddJournalEntry.TranFrom = "NL";
							}
							objAddJournalEntry.TranType = "NT";
							// flg marks a VAT code or description that does not resolve in
							// tblVatMaster. It is checked once, after both lookup branches.
							bool flg = false;
							// A VAT code from the rule is preferred over the file's VAT_Code
							// column. Whichever is used must exist in tblVatMaster with a
							// non-blank strVATCode, or the row is rejected.
							if (vatCode != "" || (dr["VAT_Code"] != null && dr["VAT_Code"].ToString() != ""))
							{
								string xvatCode = "";
								if (vatCode != "")
								{
									xvatCode = vatCode;
								}
								else
								{
									xvatCode = dr["VAT_Code"].ToString();
								}
								string sql1 = "select * from tblVatMaster Where strVatCode  =  @VatCode ";
								DataSet dsNlOption1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql1,
									new SqlParameter("@VatCode", xvatCode));
								if (dsNlOption1 != null && dsNlOption1.Tables[0].Rows.Count > 0)
								{
									if (dsNlOption1.Tables[0].Rows[0]["strVATCode"].ToString() != "")
									{
										objAddJournalEntry.VatCode = dsNlOption1.Tables[0].Rows[0]["strVATCode"].ToString();
									}
									else
									{
										flg = true;
									}
								}
								else
								{
									flg = true;
								}
							}
							else if (dr["VAT_Description"] != null && dr["VAT_Description"].ToString() != "")
							{
								string sql1 = "select * from tblVatMaster Where strVATDesc =  @VatDesc ";
								DataSet dsNlOption1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql1,
									new SqlParameter("@VatDesc", dr["VAT_Description"].ToString()));
								if (dsNlOption1 != null)
								{
									if (dsNlOption1.Tables[0].Rows.Count > 0)
									{
										objAddJournalEntry.VatCode = dsNlOption1.Tables[0].Rows[0]["strVATCode"].ToString();
									}
									else
									{
										flg = true;
									}
								}
							}
							if (flg == true)
							{
								XtraMessageBox.Show("Error : Invalid VatCode or Vat Description ", GlobalVeriables.CompanyName);
								return false;
							}
							// Three amounts drive every line: BasicAmt is the net, VatAmount1 the
							// VAT and Amount the gross. Each is rounded to two places away from
							// zero where it is used, so 10.005 becomes 10.01 and -10.005 becomes
							// -10.01.
							Decimal Amount = Convert.ToDecimal("0.00");
							Decimal BasicAmt = Convert.ToDecimal("0.00");
							Decimal VatAmount1 = Convert.ToDecimal("0.00");
							if (dr["Basic"] != null && dr["Basic"].ToString() != "")
							{
								// Basic is required. A non-numeric value makes Convert.ToDecimal
								// throw, and the row ends in the catch.
								BasicAmt = Math.Round(Convert.ToDecimal(dr["Basic"]), 2, MidpointRounding.AwayFromZero);
							}
							else
							{
								XtraMessageBox.Show("Error: Basic Amount Needs to Enter.", GlobalVeriables.CompanyName);
								return false;
							}
							// VAT_Amount from the file is taken as given. Only when it is blank is
							// VAT computed from the VAT code's curVATRate1, as Basic times rate
							// over 100, rounded to two places. For example, 12.34 at 17.5 gives
							// 2.1595, which rounds to 2.16. If the code's lookup finds no row, VAT
							// stays zero.
							if (dr["VAT_Amount"] != null && dr["VAT_Amount"].ToString() != "")
							{
								VatAmount1 = Convert.ToDecimal(dr["VAT_Amount"].ToString().Trim());
							}
							else if (objAddJournalEntry.VatCode != "")
							{
								string sql1 = "select * from tblVatMaster Where strVATCode = @VatCode ";
								DataSet dsNlOption1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql1,
									new SqlParameter("@VatCode", (object)objAddJournalEntry.VatCode ?? DBNull.Value));
								if (dsNlOption1 != null && dsNlOption1.Tables[0].Rows.Count > 0)
								{
									VatAmount1 = Math.Round((Convert.ToDecimal(BasicAmt)
										* Convert.ToDecimal(dsNlOption1.Tables[0].Rows[0]["curVATRate1"])) / 100, 2, MidpointRounding.AwayFromZero);
								}
							}
							else
							{
								XtraMessageBox.Show("Error: VAT Code or VAT Amount Needs to Enter.", GlobalVeriables.CompanyName);
								return false;
							}
							// A Total in the file is used as the gross without being checked
							// against Basic plus VAT. When Total is blank the gross is their sum,
							// for example 100.00 + 20.00 = 120.00. A given Total that differs from
							// that sum leaves the gross line unequal to the net and VAT lines.
							if (dr["Total"] != null && dr["Total"].ToString() != "")
							{
								Amount = Math.Round(Convert.ToDecimal(dr["Total"]), 2, MidpointRounding.AwayFromZero);
							}
							else
							{
								Amount = Math.Round(BasicAmt + VatAmount1, 2, MidpointRounding.AwayFromZero);
							}
							// The rule's debit account is looked up in the account master. When
							// found, its currency replaces the one chosen above and its stored,
							// trimmed code replaces the rule's text. When not found, the rule's
							// value and the earlier currency are used unchanged.
							string sql2 = "select * from tblaccountmaster where strNlaccCode=@NlAccCode ";
							DataSet dsNlOption2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql2,
								new SqlParameter("@NlAccCode", debitAccount));
							if (dsNlOption2 != null && dsNlOption2.Tables[0].Rows.Count > 0)
							{
								objAddJournalEntry.CurrencyCode = dsNlOption2.Tables[0].Rows[0]["strCurCode"].ToString();
								debitAccount = dsNlOption2.Tables[0].Rows[0]["strNLAccCode"].ToString().Trim();
							}

							objAddJournalEntry.FIsHeaderAccount = 1;
							// First line: the rule's debit account carries the gross Amount. NL
							// always debits its absolute value. BBP credits a positive gross and
							// debits a negative one, and BBR does the opposite. A zero gross under
							// BBP or BBR sets neither side in these branches.
							objAddJournalEntry.NlAccCode = debitAccount;

							if (objAddJournalEntry.TranFrom == "NL")
							{
								objAddJournalEntry.CurCredit = Decimal.Zero;
								objAddJournalEntry.CurDebit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (Amount > Decimal.Zero)
								{
									objAddJournalEntry.CurDebit = Decimal.Zero;
									objAddJournalEntry.CurCredit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}
								else if (Amount < Decimal.Zero)
								{
									objAddJournalEntry.CurCredit = Decimal.Zero;
									objAddJournalEntry.CurDebit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								// For example, a BBR Total of 120.00 debits the debit account
								// 120.00, and a Total of -120.00 credits it 120.00.
								if (Amount > Decimal.Zero)
								{
									objAddJournalEntry.CurCredit = Decimal.Zero;
									objAddJournalEntry.CurDebit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}
								else if (Amount < Decimal.Zero)
								{
									objAddJournalEntry.CurDebit = Decimal.Zero;
									objAddJournalEntry.CurCredit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							// AddBankImportEntries writes the gross line. The same
							// objAddJournalEntry properties are then changed in place for the next
							// line, so each Add call has to follow the setting of its own values.
							objAddJournalEntry.AddBankImportEntries(tran);

							// Second line: the rule's credit account carries the net BasicAmt, on
							// the side opposite the gross line. BBP with Basic 100.00, VAT 20.00
							// and Total 120.00 credits the debit account 120.00 and debits this
							// account 100.00, leaving 20.00 for the VAT line. Both sides are
							// cleared first, so a zero net posts zero.
							objAddJournalEntry.NlAccCode = creditAccount;

							objAddJournalEntry.CurCredit = Decimal.Zero;
							objAddJournalEntry.CurDebit = Decimal.Zero;

							if (objAddJournalEntry.TranFrom == "NL")
							{
								objAddJournalEntry.CurDebit = Decimal.Zero;
								objAddJournalEntry.CurCredit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (BasicAmt > Decimal.Zero)
								{
									objAddJournalEntry.CurCredit = Decimal.Zero;
									objAddJournalEntry.CurDebit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								}
								else if (BasicAmt < Decimal.Zero)
								{
									objAddJournalEntry.CurDebit = Decimal.Zero;
									objAddJournalEntry.CurCredit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								}
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								// BBR example: a Basic of 100.00 is credited here. Against the
								// gross debit of 120.00, the VAT line then credits the remaining
								// 20.00.
								if (BasicAmt > Decimal.Zero)
								{
									objAddJournalEntry.CurDebit = Decimal.Zero;
									objAddJournalEntry.CurCredit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								}
								else if (BasicAmt < Decimal.Zero)
								{
									objAddJournalEntry.CurCredit = Decimal.Zero;
									objAddJournalEntry.CurDebit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								}
								if (VatAmount1 != Convert.ToDecimal("0.00"))
								{
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
								}
								else
								{
									objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
								}
							}
							// AddBankNlEntries writes the net line, and the amounts are cleared
							// again before the optional VAT line.
							objAddJournalEntry.AddBankNlEntries(tran);
							objAddJournalEntry.CurCredit = Decimal.Zero;
							objAddJournalEntry.CurDebit = Decimal.Zero;
							// The third line is written only for positive VAT. For BBP and BBR,
							// the matching branch runs only when its VAT account code in the
							// options is non-blank.
							if (dsNlOption.Tables[0].Rows.Count > 0 && VatAmount1 > Decimal.Zero)
							{
								if (objAddJournalEntry.TranFrom == "NL")
								{
									// NL VAT credits the receipt VAT account. With the gross debit
									// of 120.00 and the net credit of 100.00, a 20.00 VAT credit
									// makes the journal balance.
									objAddJournalEntry.NlAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
									objAddJournalEntry.CurCredit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
									objAddJournalEntry.CurDebit = Decimal.Zero;
									objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
									objAddJournalEntry.FIsHeaderAccount = 1;
								}
								else if (objAddJournalEntry.TranFrom == "BBP"
										&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != ""
										&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null)
								{
									// BBP VAT goes to the payment VAT account on the debit side,
									// the same side as the net line, so net plus VAT matches the
									// gross credit.
									objAddJournalEntry.NlAccCode = dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
									if (objAddJournalEntry.TranFrom == "BBP")
									{
										objAddJournalEntry.NlAccCode = dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
										if (VatAmount1 > Decimal.Zero)
										{
											objAddJournalEntry.CurDebit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objAddJournalEntry.CurCredit = Decimal.Zero;
										}
										else if (VatAmount1 < Decimal.Zero)
										{
											objAddJournalEntry.CurCredit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objAddJournalEntry.CurDebit = Decimal.Zero;
										}
									}
									if (VatAmount1 != Convert.ToDecimal("0.00"))
									{
										objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
										objAddJournalEntry.FIsHeaderAccount = 1;
									}
									else
									{
										objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
									}

								}
								else if (objAddJournalEntry.TranFrom == "BBR"
										&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != ""
										&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null)
								{
									if (objAddJournalEntry.TranFrom == "BBR")
									{
										// BBR VAT goes to the receipt VAT account on the credit
										// side, alongside the net credit, matching the gross
										// debit.
										objAddJournalEntry.NlAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
										if (VatAmount1 > Decimal.Zero)
										{
											objAddJournalEntry.CurCredit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objAddJournalEntry.CurDebit = Decimal.Zero;
										}
										else if (VatAmount1 < Decimal.Zero)
										{
											objAddJournalEntry.CurDebit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objAddJournalEntry.CurCredit = Decimal.Zero;
										}
									}
									if (VatAmount1 != Convert.ToDecimal("0.00"))
									{
										objAddJournalEntry.VatAmount = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
										objAddJournalEntry.FIsHeaderAccount = 1;
									}
									else
									{
										objAddJournalEntry.VatAmount = Convert.ToDecimal("0.00");
									}
								}
								objAddJournalEntry.AddBankNlEntries(tran);
							}

							// The journal header is written after all of this row's lines.
							objAddJournalEntry.AddJournalDescHeadEntry(tran);

							// Account summaries repeat the three postings per account for
							// TranYear. The debit account gets the gross, the credit account the
							// net and the VAT account the VAT, each on the same side as its
							// journal line. YTDCr and YTDDr are cleared between accounts so one
							// account's amounts do not reach the next call.
							objNLAccountList.YearNo = objAddJournalEntry.TranYear;
							objNLAccountList.UserID = GlobalVeriables.UserID;
							objNLAccountList.VerNo = GlobalVeriables.VersionNo;
							objNLAccountList.ModifiedOn = System.DateTime.Now.Date;
							objNLAccountList.NLAccCode = debitAccount;
							objNLAccountList.YTDCr = Decimal.Zero;
							objNLAccountList.YTDDr = Decimal.Zero;

							if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (Amount > Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDCr = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
									objNLAccountList.YTDDr = Decimal.Zero;
								}
								else if (Amount < Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDDr = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
									objNLAccountList.YTDCr = Decimal.Zero;
								}

							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								if (Amount > Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDDr = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
									objNLAccountList.YTDCr = Decimal.Zero;
								}
								else if (Amount < Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDDr = Decimal.Zero;
									objNLAccountList.YTDCr = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}

							}
							else if (objAddJournalEntry.TranFrom == "NL")
							{
								// For NL the gross and net keep their sign here. A negative amount
								// is therefore added as a negative debit or credit rather than
								// moving to the other side as in BBP and BBR.
								objNLAccountList.YTDDr = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
								objNLAccountList.YTDCr = Decimal.Zero;
							}
							objNLAccountList.AddAccountSummary(tran);

							objNLAccountList.YTDCr = Decimal.Zero;
							objNLAccountList.YTDDr = Decimal.Zero;
							objNLAccountList.NLAccCode = creditAccount;
							if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (BasicAmt > Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDDr = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);
									objNLAccountList.YTDCr = Decimal.Zero;
								}
								else if (BasicAmt < Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDCr = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
									objNLAccountList.YTDDr = Decimal.Zero;
								}

							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								if (BasicAmt > Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDCr = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);
									objNLAccountList.YTDDr = Decimal.Zero;
								}
								else if (BasicAmt < Convert.ToDecimal("0.00"))
								{
									objNLAccountList.YTDDr = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
									objNLAccountList.YTDCr = Decimal.Zero;
								}

							}
							else if (objAddJournalEntry.TranFrom == "NL")
							{
								objNLAccountList.YTDCr = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);
								objNLAccountList.YTDDr = Decimal.Zero;

							}
							objNLAccountList.AddAccountSummary(tran);
							objNLAccountList.YTDCr = Decimal.Zero;
							objNLAccountList.YTDDr = Decimal.Zero;
							// The VAT account summary needs positive VAT, like the VAT line. BBP
							// and BBR also need a non-blank VAT account code, while NL uses the
							// receipt VAT account code without checking it.
							if (dsNlOption.Tables[0].Rows.Count > 0 && VatAmount1 > Decimal.Zero)
							{
								if (objAddJournalEntry.TranFrom == "BBP"
								&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != ""
								&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null)
								{
									objNLAccountList.NLAccCode = dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
									if (objAddJournalEntry.TranFrom == "BBP")
									{
										if (VatAmount1 > Convert.ToDecimal("0.00"))
										{
											objNLAccountList.YTDDr = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
											objNLAccountList.YTDCr = Decimal.Zero;
										}
										else if (VatAmount1 < Convert.ToDecimal("0.00"))
										{
											objNLAccountList.YTDCr = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objNLAccountList.YTDDr = Decimal.Zero;
										}
									}
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objNLAccountList.AddAccountSummary(tran);
									}
								}

								else if (objAddJournalEntry.TranFrom == "BBR"
									&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != ""
									&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null)
								{
									if (objAddJournalEntry.TranFrom == "BBR")
									{
										objNLAccountList.NLAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
										if (VatAmount1 > Convert.ToDecimal("0.00"))
										{
											objNLAccountList.YTDCr = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
											objNLAccountList.YTDDr = Decimal.Zero;
										}
										else if (VatAmount1 < Convert.ToDecimal("0.00"))
										{
											objNLAccountList.YTDDr = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objNLAccountList.YTDCr = Decimal.Zero;
										}
									}
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objNLAccountList.AddAccountSummary(tran);
									}
								}
								else if (objAddJournalEntry.TranFrom == "NL")
								{
									objNLAccountList.NLAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
									objNLAccountList.YTDCr = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
									objNLAccountList.YTDDr = Decimal.Zero;
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objNLAccountList.AddAccountSummary(tran);
									}
								}

							}
							// Period summaries repeat the three postings per account for
							// TRanPeriod and TranYear. They also carry the analysis codes and the
							// month-end date set on the journal entry. Their side rules match the
							// account summaries above, including signed NL amounts. GroupCode,
							// NetAmount and the budgets stay empty or zero.
							objDatePeriodProperties.UserId = GlobalVeriables.UserID;
							objDatePeriodProperties.VerNo = GlobalVeriables.VersionNo;
							objDatePeriodProperties.ModifiedOn = System.DateTime.Now.Date;
							objDatePeriodProperties.GroupCode = string.Empty;
							objDatePeriodProperties.NetAmount = Decimal.Zero;
							objDatePeriodProperties.CrBudget = Decimal.Zero;
							objDatePeriodProperties.DrBudget = Decimal.Zero;
							objDatePeriodProperties.AnalCode = objAddJournalEntry.AnalCode;
							objDatePeriodProperties.Anal1Code = objAddJournalEntry.Anal1Code;
							objDatePeriodProperties.Anal2Code = objAddJournalEntry.Anal2Code;
							objDatePeriodProperties.Anal3Code = objAddJournalEntry.Anal3Code;
							objDatePeriodProperties.TRanPeriod = objAddJournalEntry.TRanPeriod;
							objDatePeriodProperties.TranYear = objAddJournalEntry.TranYear;
							objDatePeriodProperties.MonthEndDate = objAddJournalEntry.MEndDate;
							objDatePeriodProperties.NlAccCode = debitAccount;
							objDatePeriodProperties.CurDebit = Decimal.Zero;
							objDatePeriodProperties.CurCredit = Decimal.Zero;
							if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (Amount > Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Decimal.Zero;
									objDatePeriodProperties.CurCredit = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
								}
								else if (Amount < Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
									objDatePeriodProperties.CurCredit = Decimal.Zero;
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								if (Amount > Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
									objDatePeriodProperties.CurCredit = Decimal.Zero;
								}
								else if (Amount < Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Decimal.Zero;
									objDatePeriodProperties.CurCredit = Math.Abs(Math.Round(Amount, 2, MidpointRounding.AwayFromZero));
								}
							}
							else if (objAddJournalEntry.TranFrom == "NL")
							{
								objDatePeriodProperties.CurDebit = Math.Round(Amount, 2, MidpointRounding.AwayFromZero);
								objDatePeriodProperties.CurCredit = Decimal.Zero;
							}
							// SavePeriodDateSummary is called once per account, after that
							// account's code and amounts are set. The amounts are cleared between
							// calls.
							objDatePeriodProperties.SavePeriodDateSummary(tran);

							objDatePeriodProperties.NlAccCode = creditAccount;
							objDatePeriodProperties.CurDebit = Decimal.Zero;
							objDatePeriodProperties.CurCredit = Decimal.Zero;
							if (objAddJournalEntry.TranFrom == "BBP")
							{
								if (BasicAmt > Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);
									objDatePeriodProperties.CurCredit = Decimal.Zero;
								}
								else if (BasicAmt < Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Decimal.Zero;
									objDatePeriodProperties.CurCredit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
								}
							}
							else if (objAddJournalEntry.TranFrom == "BBR")
							{
								if (BasicAmt > Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Decimal.Zero;
									objDatePeriodProperties.CurCredit = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);
								}
								else if (BasicAmt < Convert.ToDecimal("0.00"))
								{
									objDatePeriodProperties.CurDebit = Math.Abs(Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero));
									objDatePeriodProperties.CurCredit = Decimal.Zero;
								}
							}
							else if (objAddJournalEntry.TranFrom == "NL")
							{
								objDatePeriodProperties.CurDebit = Decimal.Zero;
								objDatePeriodProperties.CurCredit = Math.Round(BasicAmt, 2, MidpointRounding.AwayFromZero);

							}
							objDatePeriodProperties.SavePeriodDateSummary(tran);
							objDatePeriodProperties.CurDebit = Decimal.Zero;
							objDatePeriodProperties.CurCredit = Decimal.Zero;
							// The VAT period summary follows the same conditions as the VAT line
							// and the VAT account summary: positive VAT, plus a non-blank VAT
							// account code for BBP and BBR.
							if (dsNlOption.Tables[0].Rows.Count > 0 && VatAmount1 > Decimal.Zero)
							{
								if (objAddJournalEntry.TranFrom == "BBP"
								&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != ""
								&& dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != null)
								{
									objDatePeriodProperties.NlAccCode = dsNlOption.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim();
									if (objAddJournalEntry.TranFrom == "BBP")
									{
										if (VatAmount1 > Convert.ToDecimal("0.00"))
										{
											objDatePeriodProperties.CurDebit = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
											objDatePeriodProperties.CurCredit = Decimal.Zero;
										}
										else if (VatAmount1 < Convert.ToDecimal("0.00"))
										{
											objDatePeriodProperties.CurDebit = Decimal.Zero;
											objDatePeriodProperties.CurCredit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
										}

									}
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objDatePeriodProperties.SavePeriodDateSummary(tran);
									}
								}
								else if (objAddJournalEntry.TranFrom == "BBR"
									&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != ""
									&& dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != null)
								{
									if (objAddJournalEntry.TranFrom == "BBR")
									{
										objDatePeriodProperties.NlAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
										if (VatAmount1 > Convert.ToDecimal("0.00"))
										{
											objDatePeriodProperties.CurDebit = Decimal.Zero;
											objDatePeriodProperties.CurCredit = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
										}
										else if (VatAmount1 < Convert.ToDecimal("0.00"))
										{
											objDatePeriodProperties.CurDebit = Math.Abs(Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero));
											objDatePeriodProperties.CurCredit = Decimal.Zero;
										}
									}
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objDatePeriodProperties.SavePeriodDateSummary(tran);
									}
								}
								else if (objAddJournalEntry.TranFrom == "NL")
								{
									objDatePeriodProperties.NlAccCode = dsNlOption.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim();
									objDatePeriodProperties.CurDebit = Decimal.Zero;
									objDatePeriodProperties.CurCredit = Math.Round(VatAmount1, 2, MidpointRounding.AwayFromZero);
									if (Math.Abs(VatAmount1) != Convert.ToDecimal("0.00"))
									{
										objDatePeriodProperties.SavePeriodDateSummary(tran);
									}
								}
							}
						}
						// Reached only after every VT row has gone through its lines, header and
						// both sets of summaries.
						return true;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			catch(Exception ex)
			{
				// Any exception, whether from parsing, a missing column or a database call,
				// returns false without showing a message.
				return false;
			}
				
		}
	}
}
