/*
 * Posts a purchase document's amounts, with their signs flipped, to the period/date summary inside
 * a transaction the caller supplies. It reads its inputs from the form: the exchange rate, the
 * "period/year" text, the document date, the product grid, and the running gross and VAT totals.
 * One DatePeriodProperties object is reused for every posting, and the writes happen in a fixed
 * order: the bank line (Cash Purchase only), one line per product row, the VAT line, the
 * control-account line, and finally the settlement-discount line (Cash Purchase only). Each
 * posting sets the account through CheckMirrorAccount and rounds its amount to 2 places. If the
 * account is in a foreign currency, the amount is converted by the exchange rate before
 * SavePeriodDateSummary writes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using System.IO.Ports;
using DevExpress.XtraEditors.Repository;
using System.Management;
using ClosedXML.Excel;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        #region Update DatePeriod
        /// <summary>
        /// Every lookup and every save goes through tran, so all postings commit or roll back with
        /// the caller's transaction. Any failure propagates unchanged, and committing or rolling
        /// back is left to the caller.
        /// </summary>
        private void updateDeleteDocDatePeriodSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            try
            {
                AddJournalEntry objAddJentry = new AddJournalEntry();
                // Only row 0 of the first table is used, and only for the analysis-code segment
                // sizes that split AnalCode further down.
                DataSet dsJournalInfo = objAddJentry.GetJournalInfoToBind(tran);
                string strCustMast = "select * from tblplcustomermaster where strcustcode=@custCode";
                // Row 0 of this result is read without a row-count check, for curSetlDisc and
                // strCustControlAccCode. If no customer matches the delivery account, those reads
                // throw and the exception is rethrown to the caller.
                DataSet dsCustomerMaster = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCustMast, new SqlParameter("@custCode", txtDeliveryAcc.Text));
                DatePeriodProperties objDatePeriod = new DatePeriodProperties();
                // The rate starts at 1. Blank text keeps 1, other text is rounded to 10 places,
                // and a zero rate is reset to 1 so the later divisions by exchRate cannot divide
                // by zero. For example, "0.8" becomes 0.8000000000.
                decimal exchRate = 1.0000000000m;
                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (exchRate == 0)
                {
                    exchRate = 1.0000000000m;
                }
                string[] PeriodYear;
                // The period text is split on '/', with the first part as the period and the
                // second as the year, so "12/99" gives period 12 and year 99. Text without a '/'
                // makes PeriodYear[1] throw.
                PeriodYear = dateEditPeriod.Text.Split('/');
                objDatePeriod.TRanPeriod = Convert.ToInt32(PeriodYear[0]);
                objDatePeriod.TranYear = Convert.ToInt32(PeriodYear[1]);
                objDatePeriod.UserId = GlobalVeriables.UserID;
                objDatePeriod.VerNo = GlobalVeriables.VersionNo;
                objDatePeriod.ModifiedOn = DateTime.Now.Date;
                objDatePeriod.GroupCode = string.Empty;
                objDatePeriod.NetAmount = 0.00m;
                objDatePeriod.CrBudget = 0.00m;
                objDatePeriod.DrBudget = 0.00m;
                // The last day of the document's month is found by taking the 1st of that month,
                // adding a month and stepping back a day. A date in February of a non-leap year
                // gives the 28th.
                objDatePeriod.MonthEndDate = new DateTime(Convert.ToDateTime(dateEditDate.Text).Year, Convert.ToDateTime(dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
               
                string strOptions = "select * from tblploptions";
                // Row 0 of the options table supplies the VAT, control and settlement-discount
                // account codes used further down.
                DataSet dsOptions = SqlHelper.ExecuteDataset(tran, CommandType.Text, strOptions);
                objDatePeriod.AnalCode = string.Empty;
                
                // For a cash purchase the bank account is credited with the gross minus the
                // customer's settlement discount. With gross 200 and a discount of 5, that is 200
                // - 10 = 190, posted as CurCredit -190.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal settingDiscount = Convert.ToDecimal(dsCustomerMaster.Tables[0].Rows[0]["curSetlDisc"]);
                    objDatePeriod.NlAccCode = txtBankAcc.Text;
                    //Chk Mirror Char
                    objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    objDatePeriod.CurDebit = 0.00m;
                    objDatePeriod.CurCredit = -Math.Round((grossTatalValue - (grossTatalValue * settingDiscount / 100)), 2, MidpointRounding.AwayFromZero);
                    // When conversion applies, isConvMethod divides by the rate and otherwise the
                    // amount is multiplied. With rate 0.5, -190 becomes -380 when divided and -95
                    // when multiplied. Every posting below repeats this same step.
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                        }
                        else
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                        }
                    }
                    objDatePeriod.SavePeriodDateSummary(tran);
                }
                // Each grid row whose Product cell is blank after trimming is skipped. Every other
                // row is looked up in the stock master and line details and may produce one
                // posting.
                for (int i = 0; i < grdvwPOP.RowCount; i++)
                {

                    if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != null && Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() != "")
                    {
                        string strstkMast = "select * from tblStockMst where strDorrevikCode=@dorrevikCode";
                        DataSet dsDorrevikMast = SqlHelper.ExecuteDataset(tran, CommandType.Text, strstkMast, new SqlParameter("@dorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()));


                        // The line-details row is matched on the row's curDocSrNo. dr[0] is read
                        // later without a length check, so a grid row with no matching detail row
                        // throws.
                        DataRow[] dr = dsSetLineDetails.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["curDocSrNo"])) + "");
                        int qty = 0, free = 0, pack = 1;
                        // The pack size comes from the stock master, and dsDorrevikMast row 0 is
                        // read unguarded, so an unknown product code throws.
                        pack = Convert.ToInt32(dsDorrevikMast.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        if (pack > 1 && grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString().Contains(dsDorrevikMast.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                        {
                            // When pack > 1, Quantity is text of the form "qty<separator>free".
                            // With separator "/", "5/3" gives qty 5 and free 3. The free part
                            // starts one character after the separator, so the separator is taken
                            // as one character; text without it is a whole qty.
                            qty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString().Substring(0, grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsDorrevikMast.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            free = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString().Substring(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]).ToString().IndexOf(dsDorrevikMast.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            qty = Convert.ToInt32(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Quantity"]));
                            free = 0;
                        }

                        decimal disty = 0.00m;
                        // The row's discounted rate is the default price for the amount
                        // calculation.
                        disty = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Discounted Rate"]));

                        // For rows flagged as special price, the plain Rate replaces the
                        // discounted rate, but only when the customer's special price for this
                        // stock code equals the grid's Rate.
                        if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["IsSpecialPrice"])))
                        {
                            string strspecialcustmast = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@dorrevikCode and strcustcode=@custCode";
                            DataSet dsspCustMast = SqlHelper.ExecuteDataset(tran, CommandType.Text, strspecialcustmast,
                                new SqlParameter("@dorrevikCode", grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]).ToString().Trim()),
                                new SqlParameter("@custCode", txtDeliveryAcc.Text));
                            if (dsspCustMast.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToDecimal(dsspCustMast.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
                                {
                                    disty = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"]));
                                }
                            }
                        }
                        // The account and analysis code come from the matched line-details row,
                        // not from the grid.
                        objDatePeriod.NlAccCode = dr[0]["NLAccCode"].ToString();
                        objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                        objDatePeriod.AnalCode = dr[0]["NLANalysis"].ToString();
                        // The free units are priced per part of a pack. With qty 5, free 3, rate
                        // 12 and pack 6, the amount is 5*12 + 3*12/6 = 66, so the debit is -66 for
                        // " Invoice" and Cash Purchase. A Purchase Return posts the same amount as
                        // a credit instead.
                        if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                        {
                            objDatePeriod.CurDebit = -Math.Round(Convert.ToDecimal(((decimal)qty * disty) + (((decimal)free * disty) / (decimal)pack)), 2, MidpointRounding.AwayFromZero);
                            objDatePeriod.CurCredit = 0.00m;
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            objDatePeriod.CurCredit = -Math.Round(Convert.ToDecimal(((decimal)qty * disty) + (((decimal)free * disty) / (decimal)pack)), 2, MidpointRounding.AwayFromZero);
                            objDatePeriod.CurDebit = 0.00m;
                        }
                        // The analysis code is cut into segments whose sizes come from the journal
                        // info. With sizes 3, 2 and 4, the code "ABCDEFGHI" gives "ABC", "DE" and
                        // "FGHI". Anal3Code is set only when the code is at least 3 + 2 + 4 = 9
                        // characters long, and a code shorter than the first two sizes combined
                        // makes the Anal2Code Substring throw.
                        if (objDatePeriod.AnalCode != "" && objDatePeriod.AnalCode != null)
                        {
                            objDatePeriod.Anal1Code = objDatePeriod.AnalCode.Substring(0, Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            objDatePeriod.Anal2Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                            if (objDatePeriod.AnalCode.Length >= Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                            {
                                objDatePeriod.Anal3Code = objDatePeriod.AnalCode.Substring(Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) +
                                    Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsJournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                            }
                        }

                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                                objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                            }
                            else
                            {
                                objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                                objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                            }
                        }



                        // A row whose rate is zero is not saved. The analysis fields are cleared
                        // after every row, saved or not, so that later rows and the VAT and
                        // control postings do not inherit this row's segments.
                        if (disty != 0.00m)
                        {
                            objDatePeriod.SavePeriodDateSummary(tran);
                        }
                        objDatePeriod.AnalCode = string.Empty;
                        objDatePeriod.Anal1Code = string.Empty;
                        objDatePeriod.Anal2Code = string.Empty;
                        objDatePeriod.Anal3Code = string.Empty;
                    }
                }
                // The VAT posting is made only when the options table has a row with a non-empty
                // strNLVATCode. It uses the grossVat total rather than per-row VAT, and a zero
                // total is not saved.
                if (dsOptions.Tables[0].Rows.Count > 0 && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    objDatePeriod.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    if (GlobalVeriables.FormName == " Invoice" || GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objDatePeriod.CurDebit = -(Math.Round(grossVat, 2, MidpointRounding.AwayFromZero));
                        objDatePeriod.CurCredit = 0.00m;
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objDatePeriod.CurCredit = -(Math.Round(grossVat, 2, MidpointRounding.AwayFromZero));
                        objDatePeriod.CurDebit = 0.00m;
                    }
                    objDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                        }
                        else
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                        }
                    }
                    if (grossVat != 0.00m)
                    {
                        objDatePeriod.SavePeriodDateSummary(tran);
                    }
                }
                // The control-account posting uses the customer's own control account when one is
                // set, and falls back to the options table's strNLControlCode when it is blank.
                if (dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    objDatePeriod.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    // The gross total goes to the credit side for " Invoice" and to the debit side
                    // for Purchase Return. For Cash Purchase it goes to both sides with the same
                    // negated amount. Unlike the product and VAT lines, this posting is saved even
                    // when the amount is zero.
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        objDatePeriod.CurDebit = 0.00m;
                        objDatePeriod.CurCredit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objDatePeriod.CurDebit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        objDatePeriod.CurCredit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objDatePeriod.CurCredit = 0.00m;
                        objDatePeriod.CurDebit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    objDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                        }
                        else
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                        }
                    }
                    objDatePeriod.SavePeriodDateSummary(tran);
                }
                else
                {
                    objDatePeriod.NlAccCode = dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    // This is the same sign and side choice as the fallback branch above, applied
                    // to the customer's control account.
                    if (GlobalVeriables.FormName == " Invoice")
                    {
                        objDatePeriod.CurDebit = 0.00m;
                        objDatePeriod.CurCredit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objDatePeriod.CurDebit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                        objDatePeriod.CurCredit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        objDatePeriod.CurCredit = 0.00m;
                        objDatePeriod.CurDebit = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    }
                    objDatePeriod.AnalCode = string.Empty;
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                        }
                        else
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                        }
                    }
                    objDatePeriod.SavePeriodDateSummary(tran);

                }
                // The settlement-discount account is credited with the gross times the discount
                // percentage. For example, 200 * 5 / 100 = 10 gives CurCredit -10, which is the
                // same 10 taken off the bank line at the start. The discount is read again from
                // customer row 0.
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    decimal settingDiscount = Convert.ToDecimal(dsCustomerMaster.Tables[0].Rows[0]["curSetlDisc"]);
                    objDatePeriod.NlAccCode = dsOptions.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    objDatePeriod.NlAccCode = CheckMirrorAccount(tran, objDatePeriod.NlAccCode);
                    objDatePeriod.CurDebit = 0.00m;
                    objDatePeriod.CurCredit =-Math.Round(((grossTatalValue * settingDiscount) / 100), 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit / exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit / exchRate;
                        }
                        else
                        {
                            objDatePeriod.CurCredit = objDatePeriod.CurCredit * exchRate;
                            objDatePeriod.CurDebit = objDatePeriod.CurDebit * exchRate;
                        }
                    }
                    // When the discount works out to zero, including after currency conversion,
                    // nothing is written for this line.
                    if (objDatePeriod.CurCredit != 0.00m)
                    {
                        objDatePeriod.SavePeriodDateSummary(tran);
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, so the
                // caller's transaction handling sees the real failure.
                throw;
            }
        }
        #endregion
    }
}
