/*
 * Posts an invoice, cash invoice or credit note to the period summary. It does this by filling one
 * DatePeriodProperties object and calling SavePeriodDateSummary once per posting, all on the
 * caller's SqlTransaction. Cash invoices first post to the bank account. Then one posting is made
 * per grid line, up to the first row with a blank NL account, then a VAT posting from the options
 * table, then a control-account posting. Each posting maps its account through CheckMirrorAccount
 * and picks debit or credit from the module, the form and the sign of the amount. When isUpdateINV
 * is set, updateDatePeriodSummary runs last with the old journal tables.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Columns;
using FastReport;
using FastReport.Data;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
#endregion
namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects tran to be open; every read and save here receives it, but the tblSummaryLog
        /// inserts go through objutils.ExecuteQuery without tran. The method reads the fields
        /// grossTotal, vatTotal, isConvMethod, isForeignCurrAcc, isUpdateINV and the grid
        /// grdvwSalesInvoice, so these must already hold the current document's values when it is
        /// called.
        /// </summary>
        private void saveDatePeriodSummary(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry addJnlEntry = new AddJournalEntry();
                // Only Tables[0].Rows[0] of this result is used, for intNlAnalCode1Size to
                // intNlAnalCode3Size, and only when a grid line has an analysis code. An empty
                // result therefore throws only once such a line is reached.
                DataSet dsJrnlInfo = addJnlEntry.GetJournalInfoToBind(tran);


                // One object carries every posting in this method. The fields set from the period
                // down to AnalCode stay the same for all postings, while NlAccCode, CurDebit,
                // CurCredit and the analysis codes are overwritten before each save.
                DatePeriodProperties objDatePeriod = new DatePeriodProperties();
                String sqlQuery_custControlCode = String.Empty;
                String sqlQuery_Options = String.Empty;
                // Starts at a rate of 1, so with no exchange rate entered the multiply and divide
                // branches below leave amounts unchanged.
                decimal convertedValue = new decimal(1.0000);

                if (this.txtExchangeRate.Text.Trim() != "")
                {
                    // Rounds to five places away from zero; for example, 1.234567 becomes 1.23457.
                    // Text that is not a decimal throws FormatException here.
                    convertedValue = Math.Round(Convert.ToDecimal(this.txtExchangeRate.Text), 5, MidpointRounding.AwayFromZero);
                }
                // A zero rate falls back to 1, which keeps every divide branch below from raising
                // DivideByZeroException.
                if (convertedValue == 0)
                {
                    convertedValue = new decimal(1.0000);
                }

                // Only PL and SL set the two queries; any other ModuleType leaves both strings
                // empty, and the ExecuteDataset calls below then receive an empty command.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    sqlQuery_Options = "select * from tblPloptions";
                    sqlQuery_custControlCode = "select * from tblplcustomermaster where strcustcode=@custCode";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    sqlQuery_Options = "select * from tblSloptions";
                    sqlQuery_custControlCode = "select * from tblCustomermaster where strcustcode=@custCode";
                }
                // The control posting later reads Rows[0] of this result without a count check, so
                // an account code with no customer row throws there.
                DataSet dsCustomerMaster = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlQuery_custControlCode, new SqlParameter("@custCode", this.txtAccount.Text));
                // Holds whichever options table the module selected; its Rows[0] supplies
                // strNLVATCode for the VAT posting and strNLControlCode for the control fallback.
                DataSet dsSloptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlQuery_Options);

                // Text before the first slash becomes the period and text after it the year. A
                // value with no slash throws IndexOutOfRangeException, and anything after a second
                // slash is ignored.
                string[] strArray = this.txtPeriod.Text.Split('/');
                objDatePeriod.TRanPeriod = Convert.ToInt32(strArray[0]);
                objDatePeriod.TranYear = Convert.ToInt32(strArray[1]);
                // User and version come from GlobalVeriables and are the same on every posting
                // made in this call.
                objDatePeriod.UserId = GlobalVeriables.UserID;
                objDatePeriod.VerNo = GlobalVeriables.VersionNo;
                // Keeps the date part only, so the time of day is dropped.
                objDatePeriod.ModifiedOn = System.DateTime.Now.Date;
                // Group code, net amount and both budgets are fixed at empty or zero for every
                // posting made here.
                objDatePeriod.GroupCode = string.Empty;
                objDatePeriod.NetAmount = 0;
                objDatePeriod.CrBudget = 0;
                objDatePeriod.DrBudget = 0;

                // Takes the first day of the entry date's month, adds one month, then subtracts
                // one day: any day in April gives April 30, and any day in February gives the 28th
                // or 29th. The date text is parsed twice with the current culture.
                objDatePeriod.MonthEndDate = (new System.DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1)).AddDays(-1);
                objDatePeriod.AnalCode = string.Empty;

                // Only cash invoices get this extra posting, to the account typed in
                // txtBankAccount, and it is made before the grid lines.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    // Settlement discount as a percentage; an empty or non-numeric box throws
                    // FormatException.
                    decimal discount_settlDiscount = Convert.ToDecimal(this.txtSettlDisc.Text);
                    objDatePeriod.NlAccCode = this.txtBankAccount.Text;
                    string strMAccCode = string.Empty;
                    DataSet dsMAcc = null;
                    if (objDatePeriod.NlAccCode.Trim() != "")
                    {
                        dsMAcc = null;
                        // Mirror substitution, repeated for every posting below: if
                        // CheckMirrorAccount returns a row whose strMAccCode is not blank, that
                        // code replaces the account. DBNull reads as an empty string through
                        // ToString, so a null mirror code keeps the original account.
                        dsMAcc = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                        if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriod.NlAccCode = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }

                    // The amount is gross less the settlement discount, converted by the rate.
                    // Example: grossTotal 200 with a 2.5 discount gives 195; at rate 1.2 that is
                    // 162.50 when dividing and 234.00 when multiplying. PL puts a non-negative
                    // amount on credit and SL puts it on debit, and a negative total goes to the
                    // other side.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (grossTotal >= 0)
                        {
                            objDatePeriod.CurDebit = 0;

                            // isConvMethod chooses divide over multiply for every converted amount
                            // in this method; it is only read here, never set.
                            if (isConvMethod)
                            {
                                objDatePeriod.CurCredit = Math.Round(((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = Math.Round(((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            objDatePeriod.CurCredit = 0;

                            // With a negative gross the discounted amount is negative too, so
                            // Math.Abs makes it positive for the debit side. Example: gross -100,
                            // discount 10, rate 1, multiply gives CurDebit 90.00.
                            if (isConvMethod)
                            {
                                objDatePeriod.CurDebit = Math.Round(Math.Abs((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = Math.Round(Math.Abs((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (grossTotal >= 0)
                        {
                            objDatePeriod.CurCredit = 0;
                            if (isConvMethod)
                            {
                                // SL mirrors PL here: a non-negative discounted gross goes to
                                // debit instead of credit.
                                objDatePeriod.CurDebit = Math.Round(((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = Math.Round(((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            objDatePeriod.CurDebit = 0;
                            if (isConvMethod)
                            {
                                objDatePeriod.CurCredit = Math.Round(Math.Abs((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = Math.Round(Math.Abs((grossTotal - ((grossTotal * discount_settlDiscount) / 100)) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // If the bank save fails, it is only logged and is not retried. The line, VAT
                    // and control saves below each log and then try once more, and throw when the
                    // retry fails too.
                    int result = objDatePeriod.SavePeriodDateSummary(tran);
                    if (result == 0)
                    {
                        // The log row holds the fixed tag 'PeriodDateSumm' plus FormName,
                        // ModuleType, VersionNo, UserID and today's date as text, all concatenated
                        // into the INSERT statement.
                        objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" +
                                              GlobalVeriables.FormName + "','" +
                                              GlobalVeriables.ModuleType + "','" +
                                              GlobalVeriables.VersionNo + "','" +
                                              GlobalVeriables.UserID + "','" +
                                              Convert.ToDateTime(System.DateTime.Now.Date).ToString() + "'); ");
                    }
                }
                // Walks the grid rows in order and stops at the first row whose NL A/C is blank;
                // rows after it are not posted even if they are filled.
                for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                {
                    // Convert.ToString returns an empty string for a null cell, so the
                    // equals-empty test is the check that catches unfilled cells.
                    if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns["NL A/C"])) == null ||
                        Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns["NL A/C"])).Equals("")) { break; }

                    objDatePeriod.NlAccCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns["NL A/C"]));

                    string strMAccCode = string.Empty;
                    DataSet dsMAcc = null;
                    if (objDatePeriod.NlAccCode.Trim() != "")
                    {
                        dsMAcc = null;
                        // Same mirror substitution as the bank posting, applied to this line's
                        // account.
                        dsMAcc = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                        if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriod.NlAccCode = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    // Trim(' ') strips only space characters, not tabs or other whitespace. The
                    // result is split into three parts further down.
                    objDatePeriod.AnalCode = Convert.ToString(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns["NL Anal."])).Trim(' ');
                    // Side rules for a line: PL DetailInvoice and CashInvoice put a non-negative
                    // net on debit and a negative one on credit, PL CreditNote reverses that, and
                    // SL reverses both. Zero counts as non-negative. If FormName is none of the
                    // three, CurDebit and CurCredit keep the values from the previous posting.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            // The net cell is read and converted again in each branch, and a blank
                            // or non-numeric cell throws here. Example: net -50 at rate 2 with
                            // multiply gives CurCredit 100.00 and CurDebit 0.
                            if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) >= 0)
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurCredit = 0;
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurDebit = 0;
                            }
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            // For a PL credit note, a non-negative net goes to credit and a
                            // negative one to debit, the reverse of the invoice case.
                            if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) >= 0)
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurDebit = 0;
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurCredit = 0;
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                        {
                            // SL invoice lines: a non-negative net goes to credit, a negative one
                            // to debit.
                            if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) >= 0)
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurDebit = 0;
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurCredit = 0;
                            }

                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            // SL credit note lines: a non-negative net goes to debit, a negative
                            // one to credit.
                            if (Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) >= 0)
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurDebit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurDebit = Math.Round((Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurCredit = 0;
                            }
                            else
                            {
                                if (isConvMethod)
                                {
                                    objDatePeriod.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    objDatePeriod.CurCredit = Math.Round(Math.Abs(Convert.ToDecimal(grdvwSalesInvoice.GetRowCellValue(i, this.grdvwSalesInvoice.Columns[net])) * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                }
                                objDatePeriod.CurDebit = 0;
                            }
                        }
                    }
                    // Splits the analysis code by the three sizes in dsJrnlInfo. With sizes 3, 2
                    // and 4, ABCDEFGHI gives ABC, DE and FGHI; ABCDEF gives ABC, DE and F; ABCD
                    // gives ABC, D and empty; AB gives AB and two empties. A part is cut at its
                    // full size only when enough characters remain; otherwise it takes what is
                    // left.
                    if (objDatePeriod.AnalCode != "" && objDatePeriod.AnalCode != null)
                    {
                        if (objDatePeriod.AnalCode.Length >= Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                        {
                            objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));

                            // The second part is cut at its full size only when the code is at
                            // least as long as the first two sizes together.
                            if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode2Size"])))
                            {
                                objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                                if (objDatePeriod.AnalCode.Length >= (objDatePeriod.Anal1Code.Length + objDatePeriod.Anal2Code.Length + Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode3Size"])))
                                {
                                    objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring((Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])), Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                }
                                else
                                {
                                    // Takes everything after the first two parts, which may be
                                    // shorter than intNlAnalCode3Size.
                                    objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring((Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"])));
                                }
                            }
                            else
                            {
                                // When the code is shorter than the first two sizes, everything
                                // after the first part becomes Anal2Code and the third part stays
                                // empty.
                                objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJrnlInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                objDatePeriod.Anal3Code = string.Empty;
                            }

                        }
                        else
                        {
                            // A code shorter than the first size goes whole into Anal1Code;
                            // Substring(0) returns the full string.
                            objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0);
                            objDatePeriod.Anal2Code = string.Empty;
                            objDatePeriod.Anal3Code = string.Empty;
                        }
                    }
                    int result = objDatePeriod.SavePeriodDateSummary(tran);
                    // When a save returns 0, a row is written to tblSummaryLog and the save is
                    // tried once more. If the retry also returns 0, an exception is thrown.
                    if (result == 0)
                    {
                        objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" +
                                              GlobalVeriables.FormName + "','" +
                                              GlobalVeriables.ModuleType + "','" +
                                              GlobalVeriables.VersionNo + "','" +
                                              GlobalVeriables.UserID + "','" +
                                              Convert.ToDateTime(System.DateTime.Now.Date).ToString() + "'); ");
                        // The retry sends the same object with unchanged values.
                        result = objDatePeriod.SavePeriodDateSummary(tran);
                        if (result == 0)
                        {
                            // The exception leaves the loop and passes through the catch below to
                            // the caller that holds tran.
                            throw new InvalidOperationException("The period summary could not be saved for a grid line.");
                        }
                    }
                    // Cleared after each save so that a following line with no analysis code does
                    // not post under this line's parts.
                    objDatePeriod.AnalCode = string.Empty;
                    objDatePeriod.Anal1Code = string.Empty;
                    objDatePeriod.Anal2Code = string.Empty;
                    objDatePeriod.Anal3Code = string.Empty;
                }

                //Save VAT
                if (dsSloptions.Tables[0].Rows.Count > 0)
                {
                    // The VAT posting is skipped entirely when the options table has no row or its
                    // strNLVATCode is blank.
                    if (dsSloptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" &&
                        dsSloptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        objDatePeriod.NlAccCode = dsSloptions.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();

                        string strMAccCode = string.Empty;
                        DataSet dsMAcc = null;
                        if (objDatePeriod.NlAccCode.Trim() != "")
                        {
                            dsMAcc = null;
                            // Same mirror substitution, applied to the VAT account from the
                            // options table.
                            dsMAcc = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                            if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                            {
                                if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objDatePeriod.NlAccCode = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }
                            }
                        }

                        // The side rules follow the grid lines. PL chooses with vatTotal >= 0 and
                        // SL with vatTotal > 0, which differ only at zero, and a zero total is not
                        // saved below.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                if (vatTotal >= 0)
                                {
                                    if (isConvMethod)
                                    {
                                        // Example: vatTotal 17.505 at rate 1 rounds away from zero
                                        // to 17.51 on debit.
                                        objDatePeriod.CurDebit = Math.Round((vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurDebit = Math.Round((vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurCredit = 0;
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Math.Abs(vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Math.Abs(vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurDebit = 0;
                                }
                            }
                            else if (GlobalVeriables.FormName == "CreditNote")
                            {
                                // A PL credit note reverses the invoice sides, so non-negative VAT
                                // goes to credit.
                                if (vatTotal >= 0)
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurCredit = Math.Round((vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurCredit = Math.Round((vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurDebit = 0;
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Math.Abs(vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Math.Abs(vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurCredit = 0;
                                }
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            if (GlobalVeriables.FormName == "DetailInvoice" || GlobalVeriables.FormName == "CashInvoice")
                            {
                                // A vatTotal of exactly zero takes the else branch and sets
                                // CurDebit to 0, but the zero check below skips the save.
                                if (vatTotal > 0)
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurCredit = Math.Round((vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurCredit = Math.Round((vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurDebit = 0;
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Math.Abs(vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurDebit = Math.Round(Math.Abs(vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurCredit = 0;
                                }
                            }
                            else if (GlobalVeriables.FormName == "CreditNote")
                            {
                                // An SL credit note reverses the SL invoice sides, so positive VAT
                                // goes to debit.
                                if (vatTotal > 0)
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurDebit = Math.Round((vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurDebit = Math.Round((vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurCredit = 0;
                                }
                                else
                                {
                                    if (isConvMethod)
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Math.Abs(vatTotal / convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        objDatePeriod.CurCredit = Math.Round(Math.Abs(vatTotal * convertedValue), 2, System.MidpointRounding.AwayFromZero);
                                    }
                                    objDatePeriod.CurDebit = 0;
                                }
                            }
                        }
                        // The VAT posting is saved with an empty AnalCode.
                        objDatePeriod.AnalCode = string.Empty;
                        // The account lookup and side choice run regardless, but a zero VAT total
                        // writes nothing.
                        if (vatTotal != 0.00m)
                        {
                            int result = objDatePeriod.SavePeriodDateSummary(tran);
                            if (result == 0)
                            {
                                // Same log-and-retry rule as the line postings, so a failed VAT
                                // save can end this method with an exception.
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" +
                                                      GlobalVeriables.FormName + "','" +
                                                      GlobalVeriables.ModuleType + "','" +
                                                      GlobalVeriables.VersionNo + "','" +
                                                      GlobalVeriables.UserID + "','" +
                                                      Convert.ToDateTime(System.DateTime.Now.Date).ToString() + "'); ");
                                result = objDatePeriod.SavePeriodDateSummary(tran);
                                if (result == 0)
                                {
                                    throw new InvalidOperationException("The period summary could not be saved for the VAT posting.");
                                }
                            }
                        }
                    }
                }
                // Control posting: the customer's own strCustControlAccCode is used when set, and
                // otherwise the options table's strNLControlCode. Both branches apply the mirror
                // lookup and side rules opposite to the line postings.
                if (dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    // Needs at least one options row; with none, this line throws.
                    objDatePeriod.NlAccCode = dsSloptions.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();

                    string strMAccCode = string.Empty;
                    DataSet dsMAcc = null;
                    if (objDatePeriod.NlAccCode.Trim() != "")
                    {
                        dsMAcc = null;
                        dsMAcc = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                        if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriod.NlAccCode = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }
                    // Amounts here are not yet converted by the rate. PL DetailInvoice puts a
                    // non-negative gross on credit and CreditNote puts it on debit; SL reverses
                    // both. Example: PL DetailInvoice with grossTotal -80.456 gives CurDebit 80.46
                    // and CurCredit 0.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurDebit = 0;
                                // Control amounts use grossTotal as it is, with no settlement
                                // discount, whereas the cash bank posting subtracts it.
                                objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            // A cash invoice posts the same rounded absolute gross to both sides
                            // of the control account; for example, gross -30 gives 30.00 on each
                            // side.
                            objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        // SL DetailInvoice: a non-negative gross goes to debit, a negative one to
                        // credit.
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            // SL CreditNote: a non-negative gross goes to credit, a negative one
                            // to debit.
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    // Only the control posting is converted by this flag, and only when
                    // isForeignCurrAcc is set; the bank, line and VAT postings always apply
                    // convertedValue. The converted amounts are not rounded again, so 100.00
                    // divided by 3 keeps all its decimal places.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurDebit = (objDatePeriod.CurDebit / convertedValue);
                            objDatePeriod.CurCredit = (objDatePeriod.CurCredit / convertedValue);
                        }
                        else
                        {
                            objDatePeriod.CurDebit = (objDatePeriod.CurDebit * convertedValue);
                            objDatePeriod.CurCredit = (objDatePeriod.CurCredit * convertedValue);
                        }
                    }
                    objDatePeriod.AnalCode = string.Empty;
                    int result = objDatePeriod.SavePeriodDateSummary(tran);
                    if (result == 0)
                    {
                        objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" +
                                              GlobalVeriables.FormName + "','" +
                                              GlobalVeriables.ModuleType + "','" +
                                              GlobalVeriables.VersionNo + "','" +
                                              GlobalVeriables.UserID + "','" +
                                              Convert.ToDateTime(System.DateTime.Now.Date).ToString() + "'); ");
                        // Retries with the same values; a second 0 ends the method with an
                        // exception.
                        result = objDatePeriod.SavePeriodDateSummary(tran);
                        if (result == 0)
                        {
                            throw new InvalidOperationException("The period summary could not be saved for the control account posting.");
                        }
                    }
                }
                else
                {
                    // The customer's own control account; the trimmed code also goes through the
                    // mirror lookup.
                    objDatePeriod.NlAccCode = dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();

                    string strMAccCode = string.Empty;
                    DataSet dsMAcc = null;
                    if (objDatePeriod.NlAccCode.Trim() != "")
                    {
                        dsMAcc = null;
                        dsMAcc = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);

                        if (dsMAcc != null && dsMAcc.Tables[0].Rows.Count > 0)
                        {
                            if (dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objDatePeriod.NlAccCode = dsMAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                    }

                    // Same side rules as the other branch, except that CashInvoice here sets both
                    // sides to the rounded gross without Math.Abs.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            // Example: grossTotal -12.345 puts -12.35 on both debit and credit.
                            objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            objDatePeriod.CurDebit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                        }
                        else if (GlobalVeriables.FormName == "CreditNote")
                        {
                            if (grossTotal >= 0)
                            {
                                objDatePeriod.CurDebit = 0;
                                objDatePeriod.CurCredit = Math.Round(grossTotal, 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objDatePeriod.CurCredit = 0;
                                objDatePeriod.CurDebit = Math.Round(Math.Abs(grossTotal), 2, System.MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    objDatePeriod.AnalCode = string.Empty;
                    // Same conversion as the other branch, applied after the side choice and
                    // rounding.
                    if (isForeignCurrAcc)
                    {

                        if (isConvMethod)
                        {
                            objDatePeriod.CurDebit = (objDatePeriod.CurDebit / convertedValue);
                            objDatePeriod.CurCredit = (objDatePeriod.CurCredit / convertedValue);
                        }
                        else
                        {
                            objDatePeriod.CurDebit = (objDatePeriod.CurDebit * convertedValue);
                            objDatePeriod.CurCredit = (objDatePeriod.CurCredit * convertedValue);
                        }
                    }
                    // Saved once; if it returns 0, the log write and single retry below apply.
                    int result = objDatePeriod.SavePeriodDateSummary(tran);

                    if (result == 0)
                    {
                        objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm', '" +
                                              GlobalVeriables.FormName + "','" +
                                              GlobalVeriables.ModuleType + "','" +
                                              GlobalVeriables.VersionNo + "','" +
                                              GlobalVeriables.UserID + "','" +
                                              Convert.ToDateTime(System.DateTime.Now.Date).ToString() + "'); ");
                        result = objDatePeriod.SavePeriodDateSummary(tran);
                        if (result == 0)
                        {
                            throw new InvalidOperationException("The period summary could not be saved for the control account posting.");
                        }
                    }
                }
                // Runs after all new postings are saved. It passes the first table of
                // dsOldJrnlHeader and of dsOldJrnlDetails and the raw date text, so those datasets
                // must be filled whenever isUpdateINV is set.
                if ((isUpdateINV))
                {
                    objDatePeriod.updateDatePeriodSummary(tran, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0], this.dateEditDate.Text);
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure, including the InvalidOperationExceptions above, to the
                // caller that holds tran; nothing is logged or recovered here.
                throw ex;
            }
        }
    }
}
