/*
 * Posts a document's totals to the sales ledger summaries, with signs and debit or credit sides
 * chosen by GlobalVeriables.FormName for Invoice, Cash Invoice and Credit Note. The three methods
 * share one SqlTransaction and the form's state: the account, period and rate fields, the grid
 * lines, and the grossVat and grossTatalValue fields, which each method rounds in place. One
 * updates the customer and its mirror customer, one writes a VAT summary per line, and one posts
 * nominal ledger figures for sales, VAT, control, discount and bank accounts. isForeignCurrAcc and
 * isConvMethod decide whether amounts are divided or multiplied by the rate.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
      #region SLSummaryUpdate

      // CustomerSummary Update
        #region updateDeleteDocCustSummary
        private void updateDeleteDocCustSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            // Writes the customer summary in up to two UpdateCustomerTable calls on tran. The
            // first is for the account in txtInvoiceAcc. For a foreign currency account, a second
            // is made for the customer whose strMirrorAccCode is that account.
            try
            {
                SLCustListProperties custProp = new SLCustListProperties();
                decimal exchRate = 1.0000000000m;
                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Convert.ToDecimal(Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero));
                }
                // An empty or zero rate is taken as 1, as the save takes it, so the divide branches
                // below never throw DivideByZeroException. A rate that is entered is first rounded
                // to 10 places, away from zero.
                if (exchRate == 0)
                {
                    exchRate = 1.0000000000m;
                }

                // The shared totals are rounded in place to two places, away from zero, so 10.005
                // becomes 10.01. Every later amount is built from the rounded values. Rounding
                // twice changes nothing, so the three methods give the same totals in any order.
                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                custProp.CustCode = txtInvoiceAcc.Text;
                // The period text is split at '/' and its second part is the year, so text such as
                // 03/YYYY gives YearNo from YYYY. Text without a slash throws
                // IndexOutOfRangeException.
                string[] dtSplitDate = dateEditPeriod.Text.Split('/');
                custProp.YearNo = Convert.ToInt32(dtSplitDate[1]);
                // Net turnover is the gross total less VAT, negated, and each form branch sets it
                // again. Example: gross 118.00 with VAT 18.00 gives TurnOver -100.00. A form name
                // matching no branch keeps this figure and sets no CustBal.
                custProp.TurnOver = -(grossTatalValue - grossVat);
                custProp.FCTurnOver = 0;
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    // A cash invoice passes zero as CustBal and carries its figure in turnover
                    // only.
                    custProp.CustBal = 0;
                    custProp.TurnOver = -(grossTatalValue - grossVat);
                    if (isForeignCurrAcc)
                    {
                        // For a foreign currency account, the unconverted figure is kept as
                        // FCTurnOver and TurnOver is converted. With rate 1.25, -100.00 becomes
                        // -80.00 when isConvMethod is set (divide) and -125.00 otherwise
                        // (multiply).
                        custProp.FCTurnOver = custProp.TurnOver;
                        if (isConvMethod)
                        {
                            custProp.TurnOver = custProp.TurnOver / exchRate;
                        }
                        else
                        {
                            custProp.TurnOver = custProp.TurnOver * exchRate;
                        }
                    }
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    // An invoice passes the negated gross total as CustBal and the negated net
                    // amount as TurnOver.
                    custProp.CustBal = -grossTatalValue;
                    custProp.TurnOver = -(grossTatalValue - grossVat);
                    if (isForeignCurrAcc)
                    {
                        custProp.FCTurnOver = custProp.TurnOver;
                        if (isConvMethod)
                        {
                            custProp.TurnOver = custProp.TurnOver / exchRate;
                        }
                        else
                        {
                            custProp.TurnOver = custProp.TurnOver * exchRate;
                        }
                    }
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    // A credit note passes the same figures with positive signs: gross 118.00 and
                    // VAT 18.00 give CustBal 118.00 and TurnOver 100.00.
                    custProp.CustBal = grossTatalValue;
                    custProp.TurnOver = grossTatalValue - grossVat;
                    if (isForeignCurrAcc)
                    {
                        custProp.FCTurnOver = custProp.TurnOver;
                        if (isConvMethod)
                        {
                            custProp.TurnOver = custProp.TurnOver / exchRate;
                        }
                        else
                        {
                            custProp.TurnOver = custProp.TurnOver * exchRate;
                        }
                    }
                }
                custProp.UpdateCustomerTable(tran);
                // The mirror customer is looked up by strMirrorAccCode inside the same
                // transaction. No row, or a blank strCustCode, means no second update.
                if (isForeignCurrAcc)
                {
                    string selectQryForspMnCompMaster = string.Empty;
                    selectQryForspMnCompMaster = "select strCustCode from tblCustomerMaster where strMirrorAccCode = @MirrorAccCode";
                    DataSet custCodeDs = null;
                    custCodeDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQryForspMnCompMaster, new SqlParameter("@MirrorAccCode", txtInvoiceAcc.Text));
                    if (custCodeDs != null)
                    {
                        if (custCodeDs.Tables[0].Rows.Count > 0)
                        {
                            if (custCodeDs.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                            {
                                // custProp is reused, so CustCode, YearNo, TurnOver and FCTurnOver
                                // are all reset before the second call. Only CustBal carries an
                                // amount, converted from the gross total by the same
                                // divide-or-multiply rule.
                                custProp.CustCode = custCodeDs.Tables[0].Rows[0]["strCustCode"].ToString();

                                dtSplitDate = dateEditPeriod.Text.Split('/');
                                custProp.YearNo = Convert.ToInt32(dtSplitDate[1]);
                                custProp.TurnOver = 0;
                                custProp.FCTurnOver = 0;
                                if (GlobalVeriables.FormName == "Cash Invoice")
                                {
                                    // A cash invoice still reaches UpdateCustomerTable for the
                                    // mirror customer, with every amount zero.
                                    custProp.CustBal = 0;
                                    custProp.TurnOver = 0;
                                }
                                else if (GlobalVeriables.FormName == "Invoice")
                                {
                                    if (isConvMethod)
                                    {
                                        // The mirror balance uses the gross total only. Gross
                                        // 118.00 at rate 1.18 gives -100.00 by division or -139.24
                                        // by multiplication.
                                        custProp.CustBal = -(grossTatalValue / exchRate);
                                    }
                                    else
                                    {
                                        custProp.CustBal = -(grossTatalValue * exchRate);
                                    }
                                    custProp.TurnOver = 0;
                                }
                                else if (GlobalVeriables.FormName == "Credit Note")
                                {
                                    if (isConvMethod)
                                    {
                                        // This is the same conversion as the invoice branch, with
                                        // the sign kept positive.
                                        custProp.CustBal = (grossTatalValue / exchRate);
                                    }
                                    else
                                    {
                                        custProp.CustBal = (grossTatalValue * exchRate);
                                    }
                                    custProp.TurnOver = 0;
                                }
                                custProp.UpdateCustomerTable(tran);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {

                // Rethrowing keeps the original stack trace. Commit or rollback of anything
                // already written through tran stays with whoever owns tran.
                throw;
            }
        }   
        #endregion updateDeleteDocCustSummary

        // VAT & Control Account Summary Update
        #region updateDeleteDocVatAndControlAccSummary
        private void updateDeleteDocVatAndControlAccSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            // Writes one VAT summary record per grid line through UpdateVAtSumm on tran. The loop
            // stops at the first line whose Product cell is blank, so lines after it are not
            // written. Each record carries the line's VAT code and rate, period, year, customer,
            // line value and line VAT. A cash invoice also gets payment and settlement discount
            // figures.
            try
            {
                decimal exchRate = 1.0000000000m;
                string exchangeDocNo = string.Empty;

                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Convert.ToDecimal(Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero));
                }
                if (exchRate == 0)
                {
                    exchRate = 1.0000000000m;
                }
                
                // One VatSummaryProperty is reused for every line. Each pass sets the fields again
                // before calling UpdateVAtSumm.
                VatSummaryProperty vatProp = new VatSummaryProperty();

                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);

                for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                {
                    // Convert.ToString turns a null cell into an empty string, so a missing
                    // product ends the loop the same way as a blank one.
                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "" || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null)
                    {
                        break;
                    }

                    vatProp.VATCode = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT Code"]));

                    string selectQryForspMnCompMaster = "select curVatRate1 from tblVatmaster where strVatCode=@VatCode";
                    // The rate is curVatRate1 from tblVatmaster for this line's VAT code, read
                    // inside the transaction.
                    vatProp.VATRate = Convert.ToDecimal(SqlHelper.ExecuteScalar(tran, CommandType.Text, selectQryForspMnCompMaster, new SqlParameter("@VatCode", vatProp.VATCode)).ToString());
               
                    // The first part of the period text is the period number and the second is the
                    // year, so 03/YYYY gives Period 3.
                    string[] dtSplitDate = dateEditPeriod.Text.Split('/');
                    vatProp.Period = Convert.ToInt32(dtSplitDate[0]);
                    vatProp.YearNo = Convert.ToInt32(dtSplitDate[1]);
                    vatProp.CustCode = txtInvoiceAcc.Text;

                    selectQryForspMnCompMaster = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // The product's stock row supplies lngPartsPerUnit and strUnitseperator. Its
                    // first row is used, so the product must exist in tblStockMst or Rows[0]
                    // throws.
                    DataSet dorrevikCodeDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQryForspMnCompMaster, new SqlParameter("@DorrevikCode", Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim()));

                    decimal Pcs = 0;
                    decimal lPcs = 0;
                    int perUnit = 1;

                    perUnit = Convert.ToInt32(dorrevikCodeDs.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    // With more than one part per unit, the quantity text reads whole units, then
                    // strUnitseperator, then loose parts. It is split at the first separator, and
                    // the parts figure starts one character after it, so the separator is taken to
                    // be one character long. A quantity without the separator is whole units,
                    // read below.
                    if (perUnit > 1 && grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                    {
                        // Example with 12 parts per unit and a separator of '-': quantity 5-6
                        // gives Pcs 5 and lPcs 6.
                        Pcs = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                        lPcs = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring((grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString())) + 1));
                    }
                    else
                    {
                        // With one part per unit, or no separator in the cell, the whole cell is
                        // read as units and must convert to a decimal.
                        Pcs = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                        lPcs = 0;
                    }

                    decimal salesPrice = 0.00m;
                    // Discounted Rate is applied per whole unit, and each loose part is priced at
                    // the rate divided by perUnit.
                    salesPrice = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Discounted Rate"]));
                    vatProp.UserID = GlobalVeriables.UserID;
                    vatProp.ModifiedOn = DateTime.Now.Date;
                    vatProp.VerNo = GlobalVeriables.VersionNo;
                    vatProp.SLModuleCode = string.Empty;

                    if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        // The line value is units times rate, plus loose parts times rate over
                        // parts per unit, rounded to two places and negated. Example: 5-6 at rate
                        // 10.00 with 12 per unit gives 50.00 + 5.00 = 55.00, written as -55.00.
                        vatProp.InvSummAmount = -Math.Round(Convert.ToDecimal(Pcs * salesPrice + (lPcs * salesPrice) / perUnit), 2, MidpointRounding.AwayFromZero);
                        vatProp.VATSummAmount = -Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                        // The settlement discount percent is read from txtSetlDisc, so an empty or
                        // non-numeric field throws FormatException for a cash invoice. The
                        // discount is rounded on its own and subtracted from the rounded line
                        // total. Example: Total Value 118.00 at 2.5 gives SetlDiscSummAmount 2.95
                        // and PaytSummAmount 115.05, both positive unlike the invoice and VAT
                        // figures.
                        decimal setlDisc = Convert.ToDecimal(txtSetlDisc.Text);
                        decimal payAmount = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Total Value"])), 2, MidpointRounding.AwayFromZero);
                        vatProp.PaytSummAmount = payAmount - Math.Round(((payAmount * setlDisc) / 100), 2, MidpointRounding.AwayFromZero);
                        vatProp.SetlDiscSummAmount = Math.Round(((payAmount * setlDisc) / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (GlobalVeriables.FormName == "Invoice")
                    {
                        vatProp.InvSummAmount = -Math.Round(Convert.ToDecimal(Pcs * salesPrice + (lPcs * salesPrice) / perUnit), 2, MidpointRounding.AwayFromZero);
                        vatProp.VATSummAmount = -Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                        // A plain invoice records no payment or discount in the VAT summary.
                        vatProp.PaytSummAmount =  0.00m;
                        vatProp.SetlDiscSummAmount = 0.00m;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        // A credit note keeps the line value and VAT positive.
                        vatProp.InvSummAmount = Math.Round(Convert.ToDecimal(Pcs * salesPrice + (lPcs * salesPrice) / perUnit), 2, MidpointRounding.AwayFromZero);
                        vatProp.VATSummAmount = Math.Round(Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["VAT"])), 2, MidpointRounding.AwayFromZero);
                        vatProp.PaytSummAmount = 0.00m;
                        vatProp.SetlDiscSummAmount = 0.00m;
                    }

                    // All four amounts go through the divide-or-multiply rule after the two-place
                    // rounding, so converted figures can carry more than two decimals.
                    if (isForeignCurrAcc)
                    {                       
                        if (isConvMethod)
                        {
                            vatProp.InvSummAmount = vatProp.InvSummAmount / exchRate;
                            vatProp.VATSummAmount = vatProp.VATSummAmount / exchRate;
                            vatProp.PaytSummAmount = vatProp.PaytSummAmount / exchRate;
                            vatProp.SetlDiscSummAmount = vatProp.SetlDiscSummAmount / exchRate;
                        }
                        else
                        {
                            vatProp.InvSummAmount = vatProp.InvSummAmount * exchRate;
                            vatProp.VATSummAmount = vatProp.VATSummAmount * exchRate;
                            vatProp.PaytSummAmount = vatProp.PaytSummAmount * exchRate;
                            vatProp.SetlDiscSummAmount = vatProp.SetlDiscSummAmount * exchRate;
                        }
                    }
                    vatProp.UpdateVAtSumm(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion updateDeleteDocVatAndControlAccSummary

        // Journal Account Summary Update
        #region updateDeleteDocAccountSummary
        private void updateDeleteDocAccountSummary(SqlTransaction tran, string DocumentNo, string DocType)
        {
            // Posts nominal ledger year-to-date figures through AddAccountSummary on tran, in
            // order: one posting per grid line to its sales account, one to the VAT account, and
            // one to the control account. A cash invoice then adds one to the settlement discount
            // account and one to the bank account. Each account code is replaced by its mirror
            // code when CheckMirrorAccount returns a nonblank strMAccCode. Each amount is
            // converted by the divide-or-multiply rule before posting.
            try
            {
               
                AddJournalEntry jnl = new AddJournalEntry();

                decimal exchRate = 1.0000000000m;
                string exchangeDocNo = string.Empty;
                DataSet GLISpOptionsds = null;

                if (txtExchRate.Text.Trim() != "")
                {
                    exchRate = Convert.ToDecimal(Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero));
                }
                if (exchRate == 0)
                {
                    exchRate = 1.0000000000m;
                }

                jnl.GetJournalInfoToBind(tran);

                string selectQryForspMnCompMaster = "select * from tblcustomermaster where strcustcode=@CustCode";
                // The customer master row for the invoice account later supplies
                // strCustControlAccCode and curSetlDisc. The account must exist, since Rows[0] is
                // read without a count check.
                DataSet CustCodeDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQryForspMnCompMaster, new SqlParameter("@CustCode", txtInvoiceAcc.Text));

                NLAccountList acc = new NLAccountList();

                grossVat = Math.Round(grossVat, 2, MidpointRounding.AwayFromZero);
                grossTatalValue = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);

                string[] dtSplitDate = dateEditPeriod.Text.Split('/');
                // One NLAccountList is reused for every posting. Year, user, version and date are
                // set once here, and each posting below overwrites NLAccCode, YTDDr and YTDCr.
                acc.YearNo = Convert.ToInt32(dtSplitDate[1]);
                acc.UserID = GlobalVeriables.UserID;
                acc.VerNo = GlobalVeriables.VersionNo;
                acc.ModifiedOn = DateTime.Now.Date;

                selectQryForspMnCompMaster = "select * from tblsloptions";
                // tblsloptions is read once. Its first row holds the VAT, control and settlement
                // discount account codes used after the loop.
                GLISpOptionsds = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQryForspMnCompMaster);
                for (int i = 0; i < grdViewDomesticInvoice.RowCount; i++)
                {
                    if (Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == "" || Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim() == null)
                    {
                        break;
                    }

                    selectQryForspMnCompMaster = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    DataSet dorrevikCodeDs = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectQryForspMnCompMaster, new SqlParameter("@DorrevikCode", Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim()));

                    string productDescr = Convert.ToString(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Product"])).Trim();
                    // The line's curDocSrNo selects its row in dsSetLineDetails, whose NLAccCode
                    // is this line's sales account. The first match is used, so a line with no
                    // match throws at dtSetLineRows[0].
                    DataRow[] dtSetLineRows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["curDocSrNo"])).ToString());

                    // Quantities here go through Convert.ToInt32, unlike the decimal parsing in
                    // the VAT method, so a quantity part such as 5.5 in text throws
                    // FormatException. For whole-number quantities the value formula gives the
                    // same rounded amounts.
                    int Pcs = 0;
                    int lPcs = 0;
                    int perUnit = 1;

                    perUnit = Convert.ToInt32(dorrevikCodeDs.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    if (perUnit > 1 && grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                    {
                        Pcs = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring(0, grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                        lPcs = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().Substring((grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]).ToString().IndexOf(dorrevikCodeDs.Tables[0].Rows[0]["strUnitseperator"].ToString())) + 1));
                    }
                    else
                    {
                        Pcs = Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Quantity"]));
                        lPcs = 0;
                    }

                    decimal discSale = 0.00m;
                    discSale = Convert.ToDecimal(grdViewDomesticInvoice.GetRowCellValue(i, grdViewDomesticInvoice.Columns["Discounted Rate"]));
                        
                    if (GlobalVeriables.FormName == "Invoice"||GlobalVeriables.FormName == "Cash Invoice")
                    {                                            
                        // Invoice and Cash Invoice post the rounded line value as a negative
                        // credit: 55.00 gives YTDCr -55.00 and YTDDr 0.
                        acc.YTDCr = -Math.Round(Convert.ToDecimal(Pcs * discSale + (lPcs * discSale) / perUnit), 2, MidpointRounding.AwayFromZero);
                        acc.YTDDr = 0;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        // A credit note posts the same value as a negative debit instead.
                        acc.YTDDr = -Math.Round(Convert.ToDecimal(Pcs * discSale + (lPcs * discSale) / perUnit), 2, MidpointRounding.AwayFromZero);
                        acc.YTDCr = 0;
                    }
               
                    // When CheckMirrorAccount returns a row with a nonblank strMAccCode, that code
                    // replaces the account. A blank account code skips the lookup and is posted as
                    // it is. The same substitution is repeated for every account below.
                    acc.NLAccCode = dtSetLineRows[0]["NLAccCode"].ToString();
                    string accCode = string.Empty;
                    DataSet mirrorAccInfo = null;
                    if (acc.NLAccCode.Trim() != "")
                    {
                        mirrorAccInfo = null;
                        mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                        if (mirrorAccInfo != null)
                        {
                            if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                            {
                                if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    // Conversion comes after the account is resolved and applies to both sides; a
                    // zero side stays zero.
                    if (isForeignCurrAcc)
                    {                      
                        if (isConvMethod)
                        {
                            acc.YTDDr = acc.YTDDr / exchRate;
                            acc.YTDCr = acc.YTDCr / exchRate;
                        }
                        else
                        {
                            acc.YTDDr = acc.YTDDr * exchRate;
                            acc.YTDCr = acc.YTDCr * exchRate;
                        }
                    }
                    // Sales postings are made even when the line value is zero, unlike the VAT,
                    // discount and bank postings below.
                    acc.AddAccountSummary(tran);
                }
                //vat acc code
                if (GLISpOptionsds.Tables[0].Rows.Count > 0)
                {
                    // VAT is posted once for the whole document from grossVat, not per line. It is
                    // posted only when the options row has a nonblank strNLVATCode.
                    if (GLISpOptionsds.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && GLISpOptionsds.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                    {
                        acc.NLAccCode = GLISpOptionsds.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        string accCode = string.Empty;
                        DataSet mirrorAccInfo = null;
                        if (acc.NLAccCode.Trim() != "")
                        {
                            mirrorAccInfo = null;
                            mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                            if (mirrorAccInfo != null)
                            {
                                if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                    {
                                        if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                        {
                                            acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                        }
                                    }
                                }
                            }
                        }
                        if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                        {
                            // Example: grossVat 18.00 gives YTDCr -18.00 for an invoice, and a
                            // credit note gets YTDDr -18.00.
                            acc.YTDCr = -grossVat;
                            acc.YTDDr = 0;

                        }
                        else if (GlobalVeriables.FormName == "Credit Note")
                        {
                            acc.YTDDr = -grossVat;
                            acc.YTDCr = 0;
                        }
                        if (isForeignCurrAcc)
                        {                         
                            if (isConvMethod)
                            {
                                acc.YTDDr = acc.YTDDr / exchRate;
                                acc.YTDCr = acc.YTDCr / exchRate;
                            }
                            else
                            {
                                acc.YTDDr = acc.YTDDr * exchRate;
                                acc.YTDCr = acc.YTDCr * exchRate;
                            }
                        }
                        // The check uses grossVat before conversion. The rate is never zero, so
                        // this is zero exactly when the converted figure is, and a VAT-free
                        // document posts nothing here.
                        if (grossVat != 0.00m)
                        {
                            acc.AddAccountSummary(tran);
                        }
                    }
                }
                //control acc code
                if (CustCodeDs.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    acc.NLAccCode = GLISpOptionsds.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    string accCode = string.Empty;
                    DataSet mirrorAccInfo = null;
                    if (acc.NLAccCode.Trim() != "")
                    {
                        mirrorAccInfo = null;
                        mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                        if (mirrorAccInfo != null)
                        {
                            if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                            {
                                if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    // An invoice debits the control account with the negated gross total and a
                    // credit note credits it. Example: gross 118.00 gives YTDDr -118.00 for an
                    // invoice.
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        acc.YTDCr = 0;
                        acc.YTDDr = -grossTatalValue;
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        // A cash invoice posts the negated gross on both sides. Example: with
                        // lines worth 100.00 and VAT 18.00, the -118.00 credit equals the sales
                        // and VAT credits together, and the -118.00 debit equals the discount and
                        // bank debits posted below.
                        acc.YTDCr = -grossTatalValue;
                        acc.YTDDr = -grossTatalValue;
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        acc.YTDDr = 0;
                        acc.YTDCr = -grossTatalValue;                        
                    }
                    if (isForeignCurrAcc)
                    {                           
                        if (isConvMethod)
                        {
                            acc.YTDDr = acc.YTDDr / exchRate;
                            acc.YTDCr = acc.YTDCr / exchRate;
                        }
                        else
                        {
                            acc.YTDDr = acc.YTDDr * exchRate;
                            acc.YTDCr = acc.YTDCr * exchRate;
                        }
                    }
                    // Control postings are made even for a zero total.
                    acc.AddAccountSummary(tran);
                }
                else
                {
                    acc.NLAccCode = CustCodeDs.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    string accCode = string.Empty;
                    DataSet mirrorAccInfo = null;
                    if (acc.NLAccCode.Trim() != "")
                    {
                        mirrorAccInfo = null;
                        mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                        if (mirrorAccInfo != null)
                        {
                            if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                            {
                                if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    if (GlobalVeriables.FormName == "Invoice")
                    {
                        acc.YTDCr = 0;
                        acc.YTDDr = -grossTatalValue;                        
                    }
                    else if (GlobalVeriables.FormName == "Cash Invoice")
                    {
                        acc.YTDCr = -grossTatalValue;
                        acc.YTDDr = -grossTatalValue;  
                    }
                    else if (GlobalVeriables.FormName == "Credit Note")
                    {
                        acc.YTDDr = 0;
                        acc.YTDCr = -grossTatalValue;                        
                    }
                    if (isForeignCurrAcc)
                    {                       
                        if (isConvMethod)
                        {
                            acc.YTDDr = acc.YTDDr / exchRate;
                            acc.YTDCr = acc.YTDCr / exchRate;
                        }
                        else
                        {
                            acc.YTDDr = acc.YTDDr * exchRate;
                            acc.YTDCr = acc.YTDCr * exchRate;
                        }
                    }
                    acc.AddAccountSummary(tran);
                }
                // Cash invoices also post the settlement discount and the bank amount. The
                // discount percent here is curSetlDisc from the customer master, while the VAT
                // summary reads it from txtSetlDisc.
                if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    decimal setlDisc = Convert.ToDecimal(CustCodeDs.Tables[0].Rows[0]["curSetlDisc"]);
                    acc.NLAccCode = GLISpOptionsds.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    string accCode = string.Empty;
                    DataSet mirrorAccInfo = null;
                    if (acc.NLAccCode.Trim() != "")
                    {
                        mirrorAccInfo = null;
                        mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                        if (mirrorAccInfo != null)
                        {
                            if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                            {
                                if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    acc.YTDCr = 0;
                    // The discount is taken on the gross total and rounded to two places: 118.00
                    // at 2.5 gives YTDDr -2.95.
                    acc.YTDDr = -Math.Round((grossTatalValue * setlDisc) / 100, 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {                       
                        if (isConvMethod)
                        {
                            acc.YTDDr = acc.YTDDr / exchRate;
                            acc.YTDCr = acc.YTDCr / exchRate;
                        }
                        else
                        {
                            acc.YTDDr = acc.YTDDr * exchRate;
                            acc.YTDCr = acc.YTDCr * exchRate;
                        }
                    }
                    // This posting is made only when nonzero, so a customer with no settlement
                    // discount writes nothing to the discount account.
                    if (acc.YTDDr != 0)
                    {
                        acc.AddAccountSummary(tran);
                    }
                    // The bank account comes from txtNLBankAccount on the form.
                    acc.NLAccCode = txtNLBankAccount.Text;
                    accCode = string.Empty;
                    mirrorAccInfo = null;
                    if (acc.NLAccCode.Trim() != "")
                    {
                        mirrorAccInfo = null;
                        mirrorAccInfo = this.CheckMirrorAccount(tran, acc.NLAccCode);
                        if (mirrorAccInfo != null)
                        {
                            if (mirrorAccInfo.Tables[0].Rows.Count > 0)
                            {
                                if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString() != null)
                                {
                                    if (mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        acc.NLAccCode = mirrorAccInfo.Tables[0].Rows[0]["strMAccCode"].ToString();

                                    }
                                }
                            }
                        }
                    }
                    acc.YTDCr = 0;
                    // The bank posting is the gross less the same rounded discount, so the
                    // discount and bank debits add up to the gross. Example: 118.00 gives -115.05
                    // and -2.95, together -118.00.
                    acc.YTDDr = -(grossTatalValue - Math.Round((grossTatalValue * setlDisc) / 100, 2, MidpointRounding.AwayFromZero));
                    if (isForeignCurrAcc)
                    {                      
                        if (isConvMethod)
                        {
                            acc.YTDDr = acc.YTDDr / exchRate;
                            acc.YTDCr = acc.YTDCr / exchRate;
                        }
                        else
                        {
                            acc.YTDDr = acc.YTDDr * exchRate;
                            acc.YTDCr = acc.YTDCr * exchRate;
                        }
                    }
                    // The bank amount is zero only when the gross is zero or the discount is 100
                    // percent, and then no bank posting is made.
                    if (acc.YTDDr != 0)
                    {
                        acc.AddAccountSummary(tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        // Journal Account Summary Update
        #endregion updateDeleteDocAccountSummary

      #endregion SLSummaryUpdate
    }
}
