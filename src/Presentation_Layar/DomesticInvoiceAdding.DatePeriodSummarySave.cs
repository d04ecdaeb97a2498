using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Linq;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every database read and every summary save here is given tran, so each one sees and
        /// joins the same uncommitted work. The tblSummaryLog inserts go through
        /// objutils.ExecuteQuery, which is not passed tran. Nothing is returned; success shows only
        /// as saved summary rows, and a zero save result is logged rather than raised.
        /// </summary>
        private void SaveDatePeriodSummary(SqlTransaction tran)
        {
            try
            {

                AddJournalEntry objJournalEntry = new AddJournalEntry();
                // The rate starts at 1 so that, when the rate box is blank, the foreign-currency
                // division or multiplication further down leaves every amount unchanged.
                decimal decExchRate = 1.0000000000M;
                // One DataSet variable serves every mirror-account lookup. It is reset to null
                // before each CheckMirrorAccount call, so a result from an earlier account can
                // never be applied to the next one.
                DataSet dsmirrorAcc = null;

                // Holds the document lines, one DataRow per line. The loops below read the columns
                // Product, Quantity, Discounted Rate and curDocSrNo from it.
                DataTable dtVatCode = new DataTable();


                // For a periodic document, the first row of dtPeriodicDocDetl overwrites the
                // exchange-rate and period text boxes. Because of this, the rate parse and the
                // period split below use the periodic document's values rather than what the user
                // typed.
                if (IsPeriodicDoc)//check if a new Posted Periodic Invoice
                {
                    dtVatCode = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString();
                }
                else
                {
                    //Fisrt convert product Type Rows into a NEW DataTable objet
                    dtVatCode = ((DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }
                //Convert the Exchange Rate from string to Decimal
                if (txtExchRate.Text.Trim() != "")
                {
                    // Rounds to 10 decimal places with midpoints away from zero, so 1.23456789015
                    // becomes 1.2345678902. Text that is not a number makes Convert.ToDecimal
                    // throw a FormatException, which the catch at the end rethrows.
                    decExchRate = System.Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);

                }
                // A zero rate is replaced by 1 because, under the conversion method, the rate is a
                // divisor. Leaving it at zero would throw a DivideByZeroException on the first
                // foreign-currency amount.
                if (decExchRate == 0.0M)
                {

                    decExchRate = 1.0000000000M;

                }
                objJournalEntry.GetJournalInfoToBind(tran);
                string strCustCode = "select * from tblcustomermaster where strcustcode=@CustCode";
                // Fetches the customer by the code in txtInvoiceAcc. Later steps read Rows[0] of
                // this result without checking the count, so the customer must exist or an
                // IndexOutOfRangeException is thrown.
                DataSet dsCust = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCustCode, new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                DataTable dt = null;
                // dt stays null for a new document. Every later use of it is either inside the
                // update branch or behind an isUpdateDocument test that is evaluated first.
                if (isUpdateDocument)
                {
                    // Copy gives an independent table, so deleting matched rows from it further
                    // down leaves dsFillDocDetails itself unchanged.
                    dt = dsFillDocDetails.Tables[0].Copy();
                }
                // A single summary object is reused for every posting. Each posting overwrites
                // NlAccCode, CurCredit and CurDebit and, where it needs to, the period fields. Any
                // field that is not reassigned keeps the value from the previous save.
                DatePeriodProperties objPeriodDateSumm = new DatePeriodProperties();
                // decUnit and decParts live outside the line loops and keep their values between
                // lines. They are reassigned only for non-periodic lines.
                int decUnit = 0;
                int decParts = 0;
                int partsPerUnit = 1;
                decimal decOldQty;
                decOldQty = 0;
                int oldQty = 0;
                // The totals are rounded in the form fields themselves, so 10.005 becomes 10.01,
                // and that rounded value stays in the field after this method returns.
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                // The period text is split on '/': the first part becomes the period number and
                // the second the year. Text without a '/' makes arDateValue[1] throw, and a
                // non-numeric part makes Convert.ToInt32 throw.
                string[] arDateValue = this.dateEditPeriod.Text.Split('/');
                objPeriodDateSumm.TRanPeriod = Convert.ToInt32(arDateValue[0]);
                objPeriodDateSumm.TranYear = Convert.ToInt32(arDateValue[1]);
                // Analysis and group codes start empty. The line loops fill the analysis codes for
                // each line and clear them again after each save, so the VAT and control postings
                // carry none. The group code is never set to anything else.
                objPeriodDateSumm.AnalCode = string.Empty;
                objPeriodDateSumm.Anal1Code = string.Empty;
                objPeriodDateSumm.Anal2Code = string.Empty;
                objPeriodDateSumm.Anal3Code = string.Empty;
                objPeriodDateSumm.UserId = GlobalVeriables.UserID;
                objPeriodDateSumm.VerNo = GlobalVeriables.VersionNo;
                // ModifiedOn takes today's date with the time part dropped.
                objPeriodDateSumm.ModifiedOn = DateTime.Now.Date;
                objPeriodDateSumm.GroupCode = string.Empty;
                objPeriodDateSumm.NetAmount = 0;
                objPeriodDateSumm.CrBudget = 0;
                objPeriodDateSumm.DrBudget = 0;
                // Takes the first day of dateEditDate's month, adds a month and subtracts a day,
                // giving that month's last day: the 30th for any day in a 30-day month, and the
                // 28th or 29th in February. Period and year come from dateEditPeriod while this
                // comes from dateEditDate, so the two can disagree.
                objPeriodDateSumm.MonthEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);


                string strSlControl = "select * from tblsloptions";
                // Only the first row of the options table is ever read. It supplies the VAT,
                // control and settlement-discount account codes.
                DataSet dsSlControl = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSlControl);
                // Editing an existing document: lines are posted as differences, old totals are
                // reversed in the old period, and new totals are posted in the current period.
                if (isUpdateDocument)
                {
                    int doutRow = 0;
                    int doutRowNo = 0;

                    foreach (DataRow dr in dtVatCode.Rows)
                    {
                        // doutRow counts lines from 1 and doutRowNo is the zero-based position of
                        // the current line. That position later picks the row of dsSetLineDetails
                        // checked before posting.
                        doutRow += 1;
                        doutRowNo = doutRow - 1;
                        // Processing stops at the first line whose product is blank, and lines
                        // after it are not posted. Convert.ToString turns a DBNull product into an
                        // empty string, so a null product stops the loop too.
                        if (!(Convert.ToString(dr["Product"]).Trim() != null && Convert.ToString(dr["Product"]).Trim() != ""))
                            break;
                        string strStock = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // The stock row is read at Rows[0] without a count check, so every product
                        // on the document must exist in tblStockMst.
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, strStock, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                        // Finds the set-line rows whose curSrDocNo equals this line's serial. Only
                        // the first match supplies the account and analysis codes, and having no
                        // match throws on drSetLineGrid[0].
                        DataRow[] drSetLineGrid = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        // Unlike the stored-line lookup below, no blank check is made here, so an
                        // empty lngPartsPerUnit makes Convert.ToInt32 throw.
                        partsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        // Periodic lines skip this parsing. For them, Quantity is later read as a
                        // single integer count of parts and divided by partsPerUnit.
                        if (!IsPeriodicDoc)
                        {
                            // An item with one part per unit or fewer always takes the whole-units
                            // path, even if its quantity text contains the separator.
                            if (partsPerUnit > 1 && dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                // With more than one part per unit, the quantity text is units,
                                // then the stock item's separator, then parts. With a "-"
                                // separator, "2-3" gives 2 units and 3 parts. The parts are read
                                // from one character past where the separator starts. Text without
                                // the separator is whole units, read below.
                                decUnit = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                decParts = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                // Without the separator, the whole quantity is read as units and
                                // parts are set to zero, so no parts carry over from the previous
                                // line.
                                decUnit = Convert.ToInt32(dr["Quantity"]);
                                decParts = 0;
                            }
                        }
                        decimal decNewDscRate;
                        decNewDscRate = 0.00m;
                        decNewDscRate = Convert.ToDecimal(dr["Discounted Rate"]);
                        decimal decOldInvAmount;
                        decOldInvAmount = 0;
                        // When a mirror code exists it is written back into the set-line row
                        // itself, not just into the summary object. The replaced code is then the
                        // one used by the stored-line match, the posting and the deletion below.
                        if (drSetLineGrid[0]["NLAccCode"].ToString().Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, drSetLineGrid[0]["NLAccCode"].ToString());
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                drSetLineGrid[0]["NLAccCode"] = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        if (dt.Rows.Count > 0)
                        {
                            // Matches the stored line on serial number, product and the possibly
                            // mirrored account code. With no match, decOldInvAmount stays 0, so a
                            // line newly added during the edit posts its full value.
                            DataRow[] dr1 = dt.Select("lngRecSlNo= '" + Convert.ToInt32(dr["curDocSrNo"]) + "' AND strDorrevikCode='" + dr["Product"].ToString().Trim() + "' AND strNLAccountCode = '" + drSetLineGrid[0]["NLAccCode"].ToString() + "'");
                            if (dr1 != null && dr1.Length > 0)
                            {
                                // decOldQty receives the stored curDiscPrice, and oldQty the
                                // stored quantity. Both are used only in the fallback amount
                                // below.
                                oldQty = Convert.ToInt32(dr1[0]["curDocQty"]);
                                decOldQty = Convert.ToDecimal(dr1[0]["curDiscPrice"]);
                                string strStock1 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                DataSet dsStock1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strStock1, new SqlParameter("@DorrevikCode", Convert.ToString(dr1[0]["strDorrevikCode"])));
                                int partsPerUnit1 = 1;
                                // A blank parts-per-unit on the stored product falls back to 1, so
                                // the fallback formula divides by 1.
                                if (dsStock1.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                                {
                                    partsPerUnit1 = Convert.ToInt32(dsStock1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                }
                                // A stored invoice amount takes priority. Otherwise the old amount
                                // is rebuilt from price, quantity and parts per unit: price 12.00,
                                // quantity 10 and 4 parts per unit give 12.00 × 10 / 4 = 30.00.
                                if (dr1[0]["curInvoiceAmt"].ToString().Trim() != "")
                                { decOldInvAmount = Math.Round(Convert.ToDecimal(dr1[0]["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero); }
                                else { decOldInvAmount = Math.Round(decOldQty * oldQty / partsPerUnit1, 2, MidpointRounding.AwayFromZero); }
                            }
                        }
                        decimal decInvoiceAmt;
                        decInvoiceAmt = 0;

                        if (IsPeriodicDoc)
                        {
                            // For periodic lines the integer quantity counts parts: quantity 10 at
                            // rate 12.00 with 4 parts per unit gives 30.00.
                            decInvoiceAmt = Math.Round(Convert.ToDecimal(Convert.ToInt32(dr["Quantity"]) * decNewDscRate / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Units are charged the full rate and parts a fraction of it. For
                            // "2-3" at 12.00 with 4 parts per unit: 2 × 12.00 + 3 × 12.00 / 4 =
                            // 24.00 + 9.00 = 33.00.
                            decInvoiceAmt = Math.Round(Convert.ToDecimal((decUnit * decNewDscRate) + (decParts * decNewDscRate / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                        }
                        // Both the new and the old amount are converted the same way, so their
                        // difference is in one currency scale. At rate 1.25, 100.00 becomes 80.00
                        // by division or 125.00 by multiplication, and neither result is
                        // re-rounded.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                decInvoiceAmt = decInvoiceAmt / decExchRate;
                                decOldInvAmount = decOldInvAmount / decExchRate;
                            }
                            else
                            {
                                decInvoiceAmt = decInvoiceAmt * decExchRate;
                                decOldInvAmount = decOldInvAmount * decExchRate;
                            }

                        }
                        // Only the change is posted: old 30.00 and new 33.00 post 3.00, and a
                        // reduced line posts a negative amount.
                        decimal decoutAmt = decInvoiceAmt - decOldInvAmount;
                        // This reads the set-line row at the same position as the grid line, not
                        // the row found by serial. When that row's code is blank nothing is
                        // posted, the stored line is not removed from dt, and the final region
                        // then reverses it in full.
                        if (dsSetLineDetails.Rows[doutRowNo]["NLAccCode"].ToString().Trim() != "")
                        {
                            // These restate the current period and month end for the line posting.
                            // The old-period reversals run only after this loop.
                            objPeriodDateSumm.TRanPeriod = Convert.ToInt32(arDateValue[0]);
                            objPeriodDateSumm.TranYear = Convert.ToInt32(arDateValue[1]);
                            objPeriodDateSumm.MonthEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                            // Invoices and cash invoices credit the line account and credit notes
                            // debit it. Any other form name leaves CurCredit and CurDebit as the
                            // object already holds them.
                            if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                            {
                                objPeriodDateSumm.CurCredit = decoutAmt;
                                objPeriodDateSumm.CurDebit = 0;
                            }
                            else if (GlobalVeriables.FormName == "Credit Note")
                            {
                                objPeriodDateSumm.CurDebit = decoutAmt;
                                objPeriodDateSumm.CurCredit = 0;
                            }

                            objPeriodDateSumm.NlAccCode = drSetLineGrid[0]["NLAccCode"].ToString();
                            objPeriodDateSumm.AnalCode = drSetLineGrid[0]["NLAnalysis"].ToString();
                            string strAnalCode1 = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                            // When the analysis code has no row in tblNlAnalysisMaster, Anal1 to
                            // Anal3 stay empty, because they are cleared after every line.
                            DataSet dsAnal1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strAnalCode1, new SqlParameter("@AnalCode", drSetLineGrid[0]["NLAnalysis"].ToString()));
                            if (dsAnal1.Tables[0].Rows.Count > 0)
                            {
                                objPeriodDateSumm.Anal1Code = dsAnal1.Tables[0].Rows[0]["strAnal1Code"].ToString();
                                objPeriodDateSumm.Anal2Code = dsAnal1.Tables[0].Rows[0]["strAnal2Code"].ToString();
                                objPeriodDateSumm.Anal3Code = dsAnal1.Tables[0].Rows[0]["strAnal3Code"].ToString();
                            }
                            // A zero return from SavePeriodDateSummary is treated as a failed
                            // save. A row naming the posting, form, module type, version, user and
                            // date goes to tblSummaryLog, and processing continues instead of
                            // stopping.
                            if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                            }
                            // Removes the stored rows just matched. AcceptChanges physically drops
                            // rows marked Deleted, so the final region sees only stored lines that
                            // no current line took over.
                            DataRow[] drov = dt.Select("lngRecSlNo= '" + Convert.ToInt32(dr["curDocSrNo"]) + "' AND strDorrevikCode='" + dr["Product"].ToString().Trim() + "' AND strNLAccountCode = '" + drSetLineGrid[0]["NLAccCode"].ToString() + "'");
                            foreach (DataRow dr1 in drov.ToList())
                            {
                                dr1.Delete();
                            }
                            dt.AcceptChanges();
                        }
                        // The analysis codes are cleared so that the next line, or the VAT and
                        // control postings, cannot inherit this line's codes.
                        objPeriodDateSumm.AnalCode = string.Empty;
                        objPeriodDateSumm.Anal1Code = string.Empty;
                        objPeriodDateSumm.Anal2Code = string.Empty;
                        objPeriodDateSumm.Anal3Code = string.Empty;
                    }

                    //**********OLD VAT CODE*********
                    // The old VAT and control amounts were taken times the rate when the document
                    // was loaded; where the posting divides by the rate, they are brought to the
                    // same scale before they are reversed.
                    decimal oldVatAmount = isForeignCurrAcc && isConvMethod ? oldVatAccAmt / decExchRate / decExchRate : oldVatAccAmt;
                    // As an example, with oldCrtAccAmt 156.25 and rate 1.25, this gives 156.25 /
                    // 1.25 / 1.25 = 100.00. Without the conversion method, or for a home-currency
                    // account, the stored amount is used unchanged.
                    decimal oldCrtAmount = isForeignCurrAcc && isConvMethod ? oldCrtAccAmt / decExchRate / decExchRate : oldCrtAccAmt;
                    // The old VAT is reversed in the stored old period and date by posting a
                    // negative amount on the same side the original used. The stored account code
                    // is used without a mirror lookup.
                    if (strOldVatAccount.Trim() != "")
                    {
                        objPeriodDateSumm.TRanPeriod = oldPeriodNo;
                        objPeriodDateSumm.TranYear = oldPeriodYear;
                        objPeriodDateSumm.MonthEndDate = oldDate;
                        objPeriodDateSumm.NlAccCode = strOldVatAccount;
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = -oldVatAmount;
                            objPeriodDateSumm.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = -oldVatAmount;
                            objPeriodDateSumm.CurCredit = 0;
                        }
                        // When the old VAT is zero, the && short-circuits, so
                        // SavePeriodDateSummary is not called at all and nothing is logged.
                        if (oldVatAmount != 0.00m && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {

                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm oldVAT ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");

                        }
                    }

                    // New VAT is posted only when the options table has a row and a non-blank VAT
                    // account code.
                    if (dsSlControl.Tables[0].Rows.Count > 0 && dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        //************NEW VAT CODE************
                        objPeriodDateSumm.TRanPeriod = Convert.ToInt32(arDateValue[0]);
                        // Switches back from the old period to the current one, since the old-VAT
                        // reversal just above may have changed the period fields.
                        objPeriodDateSumm.TranYear = Convert.ToInt32(arDateValue[1]);
                        objPeriodDateSumm.MonthEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                        objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }
                        }
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            // The whole document's VAT goes to the VAT account: a credit for
                            // invoices and cash invoices, a debit for credit notes.
                            objPeriodDateSumm.CurCredit = grossVat;
                            objPeriodDateSumm.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = grossVat;
                            objPeriodDateSumm.CurCredit = 0;

                        }
                        // Conversion runs after the side is chosen, so the side set to zero stays
                        // zero.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        // The zero test uses the unconverted grossVat. A zero VAT total skips the
                        // save.
                        if (grossVat != 0.00m && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm AT NEW VAT ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }

                    }
                    // Reverses the old control-account posting in the old period. A cash invoice
                    // negates both sides because its control posting puts the gross on both debit
                    // and credit.
                    if (strOldCnrtAccount.Trim() != "")
                    {
                        objPeriodDateSumm.TRanPeriod = oldPeriodNo;
                        objPeriodDateSumm.TranYear = oldPeriodYear;
                        objPeriodDateSumm.MonthEndDate = oldDate;
                        objPeriodDateSumm.NlAccCode = strOldCnrtAccount;
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = -oldCrtAmount;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = -oldCrtAmount;
                            objPeriodDateSumm.CurDebit = -oldCrtAmount;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = 0;
                            objPeriodDateSumm.CurCredit = -oldCrtAmount;
                        }
                        // Unlike the VAT reversal, this save runs even when oldCrtAmount is zero.
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm AT NEW VAT ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                    }
                    // Restores the current period after the reversals above and before the new
                    // control posting. The cash-invoice block repeats this after its own
                    // reversals.
                    objPeriodDateSumm.TRanPeriod = Convert.ToInt32(arDateValue[0]);
                    objPeriodDateSumm.TranYear = Convert.ToInt32(arDateValue[1]);
                    objPeriodDateSumm.MonthEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                    // The customer's own control account takes priority. When it is blank, the
                    // options table's control code is used, read at Rows[0] without a count check.
                    if (dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")//If no Customer Control Account
                    {
                        objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        // At a gross of 120.00, an invoice debits the control account 120.00, a
                        // cash invoice posts 120.00 to both debit and credit, and a credit note
                        // credits 120.00.
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = 0;
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        // Unlike the VAT posting, the control posting is saved even when the gross
                        // total is zero.
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }

                    }
                    else
                    {
                        // The customer's own control account code, also passed through the mirror
                        // lookup.
                        objPeriodDateSumm.NlAccCode = dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = 0;
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }

                    }
                    // Cash invoices also move settlement discount and bank. The old amounts are
                    // reversed first in the old period, then the new ones are posted in the
                    // current period.
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {

                        if (strOldSettDiscAcc.Trim() != "")
                        {
                            objPeriodDateSumm.TRanPeriod = oldPeriodNo;
                            objPeriodDateSumm.TranYear = oldPeriodYear;
                            objPeriodDateSumm.MonthEndDate = oldDate;
                            objPeriodDateSumm.NlAccCode = strOldSettDiscAcc;
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = -oldSettAmount;
                            // The old settlement-discount reversal is skipped when its amount is
                            // zero, and a failed save here writes no log row.
                            if (objPeriodDateSumm.CurDebit != 0)
                            {
                                objPeriodDateSumm.SavePeriodDateSummary(tran);
                            }
                        }
                        if (strOldBankAccount.Trim() != "")
                        {
                            objPeriodDateSumm.TRanPeriod = oldPeriodNo;
                            objPeriodDateSumm.TranYear = oldPeriodYear;
                            objPeriodDateSumm.MonthEndDate = oldDate;
                            objPeriodDateSumm.NlAccCode = strOldBankAccount;
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = -oldBankAmount;
                            // The old bank amount is reversed only when it is non-zero. These old
                            // settlement and bank amounts are not converted by the exchange rate.
                            if (objPeriodDateSumm.CurDebit != 0 && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm AT old  ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                            }
                        }
                        // Returns to the current period after the two old-period reversals, before
                        // the new discount and bank postings.
                        objPeriodDateSumm.TRanPeriod = Convert.ToInt32(arDateValue[0]);
                        objPeriodDateSumm.TranYear = Convert.ToInt32(arDateValue[1]);
                        objPeriodDateSumm.MonthEndDate = new DateTime(Convert.ToDateTime(this.dateEditDate.Text).Year, Convert.ToDateTime(this.dateEditDate.Text).Month, 1).AddMonths(1).AddDays(-1);
                        decimal decSlDisc;
                        // The customer's default settlement percentage is converted before the
                        // text box is checked. It must therefore hold a convertible value even
                        // when the text box overrides it.
                        decSlDisc = Convert.ToDecimal(dsCust.Tables[0].Rows[0]["curSetlDisc"]);
                        if (this.txtSetlDisc.Text != "")
                        {
                            decSlDisc = Convert.ToDecimal(this.txtSetlDisc.Text);
                        }
                        decimal decPaymntDisc;
                        decPaymntDisc = 0.00m;
                        // The payment discount is a flat amount, added to the percentage discount
                        // below.
                        if (this.txtPaymentDisc.Text != "")
                        {
                            decPaymntDisc = Convert.ToDecimal(this.txtPaymentDisc.Text);
                        }
                        // In this branch, the settlement-discount posting happens only when the
                        // options table names an account.
                        if (dsSlControl.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString().Trim() != "")
                        {
                            objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                            if (objPeriodDateSumm.NlAccCode.Trim() != "")
                            {
                                dsmirrorAcc = null;
                                dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                                if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }

                            }
                            objPeriodDateSumm.CurCredit = 0;
                            // With a gross of 200.00, a settlement rate of 2.5 and a payment
                            // discount of 1.50, the debit is 200.00 × 2.5 / 100 + 1.50 = 6.50.
                            objPeriodDateSumm.CurDebit = Math.Round(((grossTatalValue * decSlDisc / 100) + decPaymntDisc), 2, MidpointRounding.AwayFromZero);
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                    objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                                }
                                else
                                {
                                    objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                    objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                                }
                            }
                            // The zero test runs after conversion, and a zero discount is not
                            // saved.
                            if (objPeriodDateSumm.CurDebit != 0 && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm AT old  ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                            }
                        }
                        // In this branch the bank posting needs a non-blank bank account in the
                        // text box.
                        if (this.txtNLBankAccount.Text.Trim() != "")
                        {
                            objPeriodDateSumm.NlAccCode = this.txtNLBankAccount.Text;
                            if (objPeriodDateSumm.NlAccCode.Trim() != "")
                            {
                                dsmirrorAcc = null;
                                dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                                if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                {
                                    objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                }

                            }
                            objPeriodDateSumm.CurCredit = 0;
                            // The bank receives the gross less the same rounded discount, so
                            // 200.00 − 6.50 = 193.50, and the discount and bank debits add up to
                            // the gross.
                            objPeriodDateSumm.CurDebit = grossTatalValue - Math.Round(((grossTatalValue * decSlDisc / 100) + decPaymntDisc), 2, MidpointRounding.AwayFromZero);
                            if (isForeignCurrAcc)
                            {
                                if (isConvMethod)
                                {
                                    objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                    objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                                }
                                else
                                {
                                    objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                    objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                                }
                            }
                            if (objPeriodDateSumm.CurDebit != 0 && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                            {
                                objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm AT old  ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                            }
                        }
                    }
                }//is Update document
                else
                {
                    int rowCnt = 0;
                    // New document: each line is posted at its full value, with no reversal and no
                    // difference.
                    foreach (DataRow dr in dtVatCode.Rows)//Account Summary Account Entries
                    {
                        rowCnt++;
                        //if isPeriodic set Posted Document No
                        if (IsPeriodicDoc)
                        {
                            // For a periodic document, the document number box is set to postDocNo
                            // on every line before the blank-product check.
                            txtDocumentNo.Text = postDocNo;
                        }
                        // As in the update branch, the first blank product ends the loop.
                        if (!(Convert.ToString(dr["Product"]).Trim() != null && Convert.ToString(dr["Product"]).Trim() != ""))
                            break;
                        string strStock = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStock = SqlHelper.ExecuteDataset(tran, CommandType.Text, strStock, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                        // The first set-line row with a matching serial supplies the account and
                        // analysis codes. No match throws on drSetLineGrid[0].
                        DataRow[] drSetLineGrid = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(dr["curDocSrNo"]));
                        partsPerUnit = Convert.ToInt32(dsStock.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (!IsPeriodicDoc)
                        {
                            if (partsPerUnit > 1 && dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                            {
                                decUnit = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                decParts = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsStock.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                            }
                            else
                            {
                                decUnit = Convert.ToInt32(dr["Quantity"]);
                                decParts = 0;
                            }
                        }
                        decimal decDsRate;
                        decDsRate = 0.00m;
                        decDsRate = Convert.ToDecimal(dr["Discounted Rate"]);
                        // Invoices and cash invoices credit the line value and credit notes debit
                        // it, using the same unit and part formulas as the update branch. For
                        // example, "2-3" at 12.00 with 4 parts per unit gives 33.00.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            if (IsPeriodicDoc)
                            {
                                objPeriodDateSumm.CurCredit = Math.Round(Convert.ToDecimal(Convert.ToInt32(dr["Quantity"]) * decDsRate / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = Math.Round(Convert.ToDecimal((decUnit * decDsRate) + (decParts * decDsRate / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            objPeriodDateSumm.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            if (IsPeriodicDoc)
                            {
                                objPeriodDateSumm.CurDebit = Math.Round(Convert.ToDecimal(Convert.ToInt32(dr["Quantity"]) * decDsRate / partsPerUnit), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objPeriodDateSumm.CurDebit = Math.Round(Convert.ToDecimal((decUnit * decDsRate) + (decParts * decDsRate / partsPerUnit)), 2, MidpointRounding.AwayFromZero);
                            }
                            objPeriodDateSumm.CurCredit = 0;
                        }
                        // Here a mirror code replaces only the summary object's account code. The
                        // set-line row is left as it is, unlike in the update branch.
                        objPeriodDateSumm.NlAccCode = drSetLineGrid[0]["NLAccCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        objPeriodDateSumm.AnalCode = drSetLineGrid[0]["NLAnalysis"].ToString();
                        string strAnalCode1 = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                        DataSet dsAnal1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strAnalCode1, new SqlParameter("@AnalCode", drSetLineGrid[0]["NLAnalysis"].ToString()));
                        if (dsAnal1.Tables[0].Rows.Count > 0)
                        {
                            objPeriodDateSumm.Anal1Code = dsAnal1.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            objPeriodDateSumm.Anal2Code = dsAnal1.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            objPeriodDateSumm.Anal3Code = dsAnal1.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                        // Conversion follows the 2-place rounding and is not re-rounded: 33.00
                        // divided by 1.2 gives 27.5.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        // Each line is saved even when its value is zero.
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                        objPeriodDateSumm.AnalCode = string.Empty;
                        objPeriodDateSumm.Anal1Code = string.Empty;
                        objPeriodDateSumm.Anal2Code = string.Empty;
                        objPeriodDateSumm.Anal3Code = string.Empty;
                    }
                    // The VAT posting matches the update branch but has no old reversal. The
                    // current period set before the branches is still in force, since nothing in
                    // this branch changes it.
                    if (dsSlControl.Tables[0].Rows.Count > 0 && dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                    {
                        objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = grossVat;
                            objPeriodDateSumm.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {

                            objPeriodDateSumm.CurDebit = grossVat;
                            objPeriodDateSumm.CurCredit = 0;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        if (grossVat != 0.00m && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");

                        }
                    }
                    // The control account is chosen as in the update branch: the customer's own
                    // code first, otherwise the options table's code.
                    if (dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                    {
                        objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = 0;
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                    }
                    else
                    {
                        objPeriodDateSumm.NlAccCode = dsCust.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            objPeriodDateSumm.CurCredit = 0;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                            objPeriodDateSumm.CurDebit = grossTatalValue;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = 0;
                            objPeriodDateSumm.CurCredit = grossTatalValue;
                        }
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                    }
                    // In this branch, neither the settlement-discount code nor the bank code is
                    // checked for blank before posting. A blank code still reaches the save
                    // whenever the amount is non-zero.
                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        decimal decSlDisc;
                        decSlDisc = Convert.ToDecimal(dsCust.Tables[0].Rows[0]["curSetlDisc"]);
                        if (this.txtSetlDisc.Text != "")
                        {
                            decSlDisc = Convert.ToDecimal(this.txtSetlDisc.Text);
                        }
                        decimal decPaymntDisc;
                        decPaymntDisc = 0.00m;
                        if (this.txtPaymentDisc.Text != "")
                        {
                            decPaymntDisc = Convert.ToDecimal(this.txtPaymentDisc.Text);
                        }
                        objPeriodDateSumm.NlAccCode = dsSlControl.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        objPeriodDateSumm.CurCredit = 0;
                        // This is the same discount formula as in the update branch: 200.00 at 2.5
                        // percent plus 1.50 gives 6.50.
                        objPeriodDateSumm.CurDebit = Math.Round(((grossTatalValue * decSlDisc / 100) + decPaymntDisc), 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        if (objPeriodDateSumm.CurDebit != 0 && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                        objPeriodDateSumm.NlAccCode = this.txtNLBankAccount.Text;
                        if (objPeriodDateSumm.NlAccCode.Trim() != "")
                        {
                            dsmirrorAcc = null;
                            dsmirrorAcc = CheckMirrorAccount(tran, objPeriodDateSumm.NlAccCode);
                            if (dsmirrorAcc != null && dsmirrorAcc.Tables[0].Rows.Count > 0 && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                            {
                                objPeriodDateSumm.NlAccCode = dsmirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                            }

                        }
                        objPeriodDateSumm.CurCredit = 0;
                        // The bank debit is the gross less the rounded discount: 193.50 in the
                        // example above.
                        objPeriodDateSumm.CurDebit = grossTatalValue - Math.Round(((grossTatalValue * decSlDisc / 100) + decPaymntDisc), 2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit / decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit / decExchRate;
                            }
                            else
                            {
                                objPeriodDateSumm.CurCredit = objPeriodDateSumm.CurCredit * decExchRate;
                                objPeriodDateSumm.CurDebit = objPeriodDateSumm.CurDebit * decExchRate;
                            }
                        }
                        // The zero test runs after conversion, so a fully discounted cash invoice
                        // posts nothing to the bank.
                        if (objPeriodDateSumm.CurDebit != 0 && objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                    }

                }//else
                #region "***********CHECK UPDATE DOCUMENT**************"


                // This region applies only to edits. dt now holds just the stored lines that no
                // current line matched and posted, and each one is reversed in full in the old
                // period.
                if (isUpdateDocument && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dt.Rows)
                    {

                        int oldQty1 = 0;
                        decimal decOldQty1;
                        decOldQty1 = 0;
                        decimal decOldInvAmount;
                        decOldInvAmount = 0;
                        // The old amount is rebuilt as in the line loop: the stored invoice amount
                        // if present, otherwise price × quantity / parts per unit.
                        oldQty1 = Convert.ToInt32(dr1["curDocQty"]);
                        decOldQty1 = Convert.ToDecimal(dr1["curDiscPrice"]);
                        string strStock1 = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // The stored product must still exist in tblStockMst, because Rows[0] is
                        // read without a count check.
                        DataSet dsStock1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strStock1, new SqlParameter("@DorrevikCode", Convert.ToString(dr1["strDorrevikCode"])));
                        int partsPerUnit1 = 1;
                        if (dsStock1.Tables[0].Rows[0]["lngPartsPerUnit"].ToString().Trim() != "")
                        {
                            partsPerUnit1 = Convert.ToInt32(dsStock1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        }
                        if (dr1["curInvoiceAmt"].ToString().Trim() != "")
                        { decOldInvAmount = Math.Round(Convert.ToDecimal(dr1["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero); }
                        else { decOldInvAmount = Math.Round(decOldQty1 * oldQty1 / partsPerUnit1, 2, MidpointRounding.AwayFromZero); }
                        // The same conversion as the current postings, applied before the sign is
                        // flipped, so reversal and original share one scale.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                decOldInvAmount = decOldInvAmount / decExchRate;
                            }
                            else
                            {
                                decOldInvAmount = decOldInvAmount * decExchRate;
                            }
                        }
                        objPeriodDateSumm.TRanPeriod = oldPeriodNo;
                        objPeriodDateSumm.TranYear = oldPeriodYear;
                        objPeriodDateSumm.MonthEndDate = oldDate;
                        // The negative amount goes on the side the original posting used: credit
                        // for invoices and cash invoices, debit for credit notes.
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            objPeriodDateSumm.CurCredit = -decOldInvAmount;

                            objPeriodDateSumm.CurDebit = 0;
                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            objPeriodDateSumm.CurDebit = -decOldInvAmount;

                            objPeriodDateSumm.CurCredit = 0;
                        }
                        // The stored account code is used as it is, without a mirror lookup. It
                        // can already be a mirror code, because matching above used mirrored
                        // codes.
                        objPeriodDateSumm.NlAccCode = dr1["strNLAccountCode"].ToString();
                        objPeriodDateSumm.AnalCode = dr1["strNLAnalCode"].ToString();
                        string strAnalCode1 = "select * from tblNlAnalysisMaster where strAnalCode=@AnalCode";
                        DataSet dsAnal1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, strAnalCode1, new SqlParameter("@AnalCode", dr1["strNLAnalCode"].ToString()));
                        if (dsAnal1.Tables[0].Rows.Count > 0)
                        {
                            objPeriodDateSumm.Anal1Code = dsAnal1.Tables[0].Rows[0]["strAnal1Code"].ToString();
                            objPeriodDateSumm.Anal2Code = dsAnal1.Tables[0].Rows[0]["strAnal2Code"].ToString();
                            objPeriodDateSumm.Anal3Code = dsAnal1.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                        if (objPeriodDateSumm.SavePeriodDateSummary(tran) == 0)
                        {
                            objutils.ExecuteQuery("INSERT INTO tblSummaryLog  VALUES('PeriodDateSumm ', '" + GlobalVeriables.FormName + "','" + GlobalVeriables.ModuleType + "','" + GlobalVeriables.VersionNo + "','" + GlobalVeriables.UserID + "','" + DateTime.Now.Date + "'); ");
                        }
                        // The analysis codes are cleared so the next reversed line does not
                        // inherit them when its code has no analysis row.
                        objPeriodDateSumm.AnalCode = string.Empty;
                        objPeriodDateSumm.Anal1Code = string.Empty;
                        objPeriodDateSumm.Anal2Code = string.Empty;
                        objPeriodDateSumm.Anal3Code = string.Empty;
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. Summary rows already saved inside tran
                // are neither undone nor committed here, which leaves that to the holder of tran.
                throw;
            }
        }
    }
}
