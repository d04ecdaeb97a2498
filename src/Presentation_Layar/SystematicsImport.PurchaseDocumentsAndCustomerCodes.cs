/*
 * Imports rows returned by LoadCSV into the database, running every query on the SqlTransaction
 * the caller passes in. AddPOPsHeaderDocuments writes a header through
 * POPProperties.AddPOPHeaderTran for each strSopDocNo that tblPOPHeaderTran does not yet hold.
 * AddPOPDetailDocuments writes a line through AddPOPDetailTran only when that header is already
 * there. So headers must be imported first, in the same transaction or one already committed, or
 * their lines are skipped. CustomerCodesImport replaces each "Old Code" with its "New Code" in
 * several customer and transaction tables and in narration text that ends with the old code. All
 * three rethrow any error, so the caller decides whether to commit or roll back.
 */
#region Using directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class SystematicsImport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true once every row has been processed and never returns false. A failure on any
        /// row stops the loop at that row and reaches the caller as an exception. Rows already
        /// written stay in tran until the caller commits or rolls back.
        /// </summary>
        public bool AddPOPsHeaderDocuments(SqlTransaction tran)
        {
            try
            {

                // LoadCSV takes no arguments here, so it decides which file is read. A null or
                // empty table writes nothing and still returns true.
                DataTable dt = LoadCSV();

                // One instance is reused for every row. Each property is assigned on every row,
                // a blank column included, so nothing carries over from the previous row.
                ZalmeNia.BussinessLogic.POPProperties pOPProperties = new BussinessLogic.POPProperties();


                // Both tests are needed: the null check guards the Count access, and zero rows
                // falls straight through to return true.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        // The trimmed value is both the duplicate-check key and the value saved,
                        // so " SO100 " and "SO100" count as the same document.
                        pOPProperties.SopDocNo = dr["strSopDocNo"].ToString().Trim();

                        // The document number goes in as a parameter, so quotes in the CSV cell
                        // reach SQL as data and not as query text.
                        string strQ = "Select * from tblPOPHeaderTran where strSopDocNo = @SopDocNo";

                        DataSet ds = null;

                        // The lookup runs on tran, so it sees rows written earlier in the same
                        // uncommitted transaction.
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@SopDocNo", pOPProperties.SopDocNo));


                        // A row whose document number already has a header is skipped whole; none
                        // of its columns are read and nothing is written. The null test comes
                        // first so Tables[0] is never read on a null DataSet.
                        if (ds == null || ds.Tables[0].Rows.Count <= 0)
                        {
                            // String columns are trimmed and a blank cell gives "", never null.
                            pOPProperties.SourceDocNo = dr["strSourceDocNo"].ToString().Trim();
                            pOPProperties.DocType = dr["strDocType"].ToString().Trim();

                            // ToString on a DBNull cell gives an empty string, so the empty-string
                            // test is what treats DBNull and blank cells alike. A blank date
                            // becomes today, as the other dates below do.
                            if (dr["datDocDate"].ToString() != null && dr["datDocDate"].ToString() != "")
                            {
                                // Convert.ToDateTime parses the cell text with the current
                                // culture. Text that is not a date throws a FormatException, which
                                // ends the whole import through the catch below.
                                pOPProperties.DocDate = Convert.ToDateTime(dr["datDocDate"]);
                            }
                            else
                            {
                                pOPProperties.DocDate = System.DateTime.Today;
                            }

                            // Each string column is read by its CSV header name, so a missing
                            // column throws an ArgumentException as soon as its row is reached.
                            pOPProperties.DocGenType = dr["strDocGenType"].ToString().Trim();
                            pOPProperties.RefDocType = dr["strRefDocType"].ToString().Trim();
                            pOPProperties.RefDocNo = dr["strRefDocNo"].ToString().Trim();
                            pOPProperties.DocStatus = dr["strDocStatus"].ToString().Trim();
                            pOPProperties.DelAccCode = dr["strDelAccCode"].ToString().Trim();
                            pOPProperties.DelAccName = dr["strDelAccName"].ToString().Trim();
                            pOPProperties.DelAdd1 = dr["strDelAdd1"].ToString().Trim();
                            pOPProperties.DelAdd2 = dr["strDelAdd2"].ToString().Trim();
                            pOPProperties.DelAdd3 = dr["strDelAdd3"].ToString().Trim();
                            pOPProperties.DelAdd4 = dr["strDelAdd4"].ToString().Trim();
                            pOPProperties.DelComment1 = dr["strDelComment1"].ToString().Trim();
                            pOPProperties.DelComment2 = dr["strDelComment2"].ToString().Trim();
                            pOPProperties.InvAccCode = dr["strInvAccCode"].ToString().Trim();
                            pOPProperties.InvAccName = dr["strInvAccName"].ToString().Trim();
                            pOPProperties.InvAdd1 = dr["strInvAdd1"].ToString().Trim();
                            pOPProperties.InvAdd2 = dr["strInvAdd2"].ToString().Trim();
                            pOPProperties.InvAdd3 = dr["strInvAdd3"].ToString().Trim();
                            pOPProperties.InvAdd4 = dr["strInvAdd4"].ToString().Trim();
                            pOPProperties.InvComment = dr["strInvComment"].ToString().Trim();
                            pOPProperties.InvComment1 = dr["strInvComment1"].ToString().Trim();
                            // Period and YearNo have no blank check. A blank or non-integer cell
                            // throws, so every new-header row needs whole numbers in intPeriod and
                            // intYearNo.
                            pOPProperties.Period = Convert.ToInt32(dr["intPeriod"]);
                            pOPProperties.YearNo = Convert.ToInt32(dr["intYearNo"]);
                            pOPProperties.PayDays = dr["strPayDays"].ToString().Trim();
                            pOPProperties.CountryCode = dr["strCountryCode"].ToString().Trim();
                            pOPProperties.CustClass = dr["strCustClass"].ToString().Trim();
                            pOPProperties.VATRegnNo = dr["strVATRegnNo"].ToString().Trim();
                            pOPProperties.CustOrderRef = dr["strCustOrderRef"].ToString().Trim();

                            // Uses the same rule as datDocDate: a parsed date when present,
                            // otherwise today.
                            if (dr["datDelDueDate"].ToString() != null && dr["datDelDueDate"].ToString() != "")
                            {
                                pOPProperties.DelDueDate = Convert.ToDateTime(dr["datDelDueDate"]);
                            }
                            else
                            {
                                pOPProperties.DelDueDate = System.DateTime.Today;
                            }

                            pOPProperties.DiscCategory = dr["strDiscCategory"].ToString().Trim();

                            // Only this column also treats the literal text "NULL" as blank. So
                            // "NULL", "" and DBNull all give 0, while "12.50" gives 12.50m.
                            if (dr["curSettlDiscAmt"].ToString() != null && dr["curSettlDiscAmt"].ToString() != "" && dr["curSettlDiscAmt"].ToString() != "NULL")
                            {
                                pOPProperties.SettlDiscAmt = Convert.ToDecimal(dr["curSettlDiscAmt"]);
                            }
                            else
                            {
                                pOPProperties.SettlDiscAmt = 0;
                            }

                            // sngCustSetlDiscount is read as a decimal, like the currency columns.
                            if (dr["sngCustSetlDiscount"].ToString() != null && dr["sngCustSetlDiscount"].ToString() != "")
                            {
                                pOPProperties.CustSetlDiscount = Convert.ToDecimal(dr["sngCustSetlDiscount"]);
                            }
                            else
                            {
                                pOPProperties.CustSetlDiscount = 0;
                            }

                            // Integer columns with a blank test default to 0. A value such as
                            // "2.5" still throws, because Convert.ToInt32 on text accepts only
                            // whole numbers.
                            if (dr["intOrderPriority"].ToString() != null && dr["intOrderPriority"].ToString() != "")
                            {
                                pOPProperties.OrderPriority = Convert.ToInt32(dr["intOrderPriority"]);
                            }
                            else
                            {
                                pOPProperties.OrderPriority = 0;
                            }

                            pOPProperties.PriceCode = dr["strPriceCode"].ToString().Trim();
                            pOPProperties.UdSLAnalCode = dr["strUdSLAnalCode"].ToString().Trim();
                            pOPProperties.MoveAnalCode = dr["strMoveAnalCode"].ToString().Trim();
                            pOPProperties.UdField1 = dr["strUdField1"].ToString().Trim();
                            pOPProperties.UdField2 = dr["strUdField2"].ToString().Trim();
                            pOPProperties.UdField3 = dr["strUdField3"].ToString().Trim();
                            pOPProperties.UdField4 = dr["strUdField4"].ToString().Trim();
                            pOPProperties.UdField5 = dr["strUdField5"].ToString().Trim();
                            pOPProperties.UdField6 = dr["strUdField6"].ToString().Trim();


                            // A blank print count is stored as 0.
                            if (dr["intNoofPrints"].ToString() != null && dr["intNoofPrints"].ToString() != "")
                            {
                                pOPProperties.NoofPrints = Convert.ToInt32(dr["intNoofPrints"]);
                            }
                            else
                            {
                                pOPProperties.NoofPrints = 0;
                            }


                            // A blank payment due date becomes today, not the document date.
                            if (dr["datPayDueDate"].ToString() != null && dr["datPayDueDate"].ToString() != "")
                            {
                                pOPProperties.PayDueDate = Convert.ToDateTime(dr["datPayDueDate"]);
                            }
                            else
                            {
                                pOPProperties.PayDueDate = System.DateTime.Today;
                            }


                            // Each total falls back to 0 on its own, so a row can carry an invoice
                            // total with a blank VAT total.
                            if (dr["curInvoiceTotal"].ToString() != null && dr["curInvoiceTotal"].ToString() != "")
                            {
                                pOPProperties.InvoiceTotal = Convert.ToDecimal(dr["curInvoiceTotal"]);
                            }
                            else
                            {
                                pOPProperties.InvoiceTotal = 0;
                            }

                            if (dr["curVatTotal"].ToString() != null && dr["curVatTotal"].ToString() != "")
                            {
                                pOPProperties.VatTotal = Convert.ToDecimal(dr["curVatTotal"]);
                            }
                            else
                            {
                                pOPProperties.VatTotal = 0;
                            }
                            if (dr["curDocValue"].ToString() != null && dr["curDocValue"].ToString() != "")
                            {
                                pOPProperties.DocValue = Convert.ToDecimal(dr["curDocValue"]);
                            }
                            else
                            {
                                pOPProperties.DocValue = 0;
                            }
                            if (dr["curDocCost"].ToString() != null && dr["curDocCost"].ToString() != "")
                            {
                                pOPProperties.DocCost = Convert.ToDecimal(dr["curDocCost"]);
                            }
                            else
                            {
                                pOPProperties.DocCost = 0;
                            }

                            // The HC amounts are read from their own columns and are not worked
                            // out from the totals above and ExchRate.
                            if (dr["curHCInvoiceTotal"].ToString() != null && dr["curHCInvoiceTotal"].ToString() != "")
                            {
                                pOPProperties.HCInvoiceTotal = Convert.ToDecimal(dr["curHCInvoiceTotal"]);
                            }
                            else
                            {
                                pOPProperties.HCInvoiceTotal = 0;
                            }
                            if (dr["curHCVatTotal"].ToString() != null && dr["curHCVatTotal"].ToString() != "")
                            {
                                pOPProperties.HCVatTotal = Convert.ToDecimal(dr["curHCVatTotal"]);
                            }
                            else
                            {
                                pOPProperties.HCVatTotal = 0;
                            }
                            if (dr["curHCDocValue"].ToString() != null && dr["curHCDocValue"].ToString() != "")
                            {
                                pOPProperties.HCDocValue = Convert.ToDecimal(dr["curHCDocValue"]);
                            }
                            else
                            {
                                pOPProperties.HCDocValue = 0;
                            }
                            if (dr["curHCDocCost"].ToString() != null && dr["curHCDocCost"].ToString() != "")
                            {
                                pOPProperties.HCDocCost = Convert.ToDecimal(dr["curHCDocCost"]);
                            }
                            else
                            {
                                pOPProperties.HCDocCost = 0;
                            }

                            // A blank exchange rate is stored as 0, not 1.
                            if (dr["curExchRate"].ToString() != null && dr["curExchRate"].ToString() != "")
                            {
                                pOPProperties.ExchRate = Convert.ToDecimal(dr["curExchRate"]);
                            }
                            else
                            {
                                pOPProperties.ExchRate = 0;
                            }
                            pOPProperties.CurCode = dr["strCurCode"].ToString().Trim();
                            pOPProperties.ConvMethod = dr["strConvMethod"].ToString().Trim();
                            pOPProperties.SLTranDesc = dr["strSLTranDesc"].ToString().Trim();
                            // The journal number is held as a decimal, matching its cur prefix.
                            if (dr["curSLJrnlNo"].ToString() != null && dr["curSLJrnlNo"].ToString() != "")
                            {
                                pOPProperties.SLJrnlNo = Convert.ToDecimal(dr["curSLJrnlNo"]);
                            }
                            else
                            {
                                pOPProperties.SLJrnlNo = 0;
                            }

                            pOPProperties.Notes = dr["strNotes"].ToString().Trim();
                            // Both follow-up dates fall back to today when blank.
                            if (dr["datPrevFollowUp"].ToString() != null && dr["datPrevFollowUp"].ToString() != "")
                            {
                                pOPProperties.PrevFollowUp = Convert.ToDateTime(dr["datPrevFollowUp"]);
                            }
                            else
                            {
                                pOPProperties.PrevFollowUp = System.DateTime.Today;
                            }

                            if (dr["datNextFollowUp"].ToString() != null && dr["datNextFollowUp"].ToString() != "")
                            {
                                pOPProperties.NextFollowUp = Convert.ToDateTime(dr["datNextFollowUp"]);
                            }
                            else
                            {
                                pOPProperties.NextFollowUp = System.DateTime.Today;
                            }
                            pOPProperties.Notes = dr["strNotes"].ToString().Trim();
                            if (dr["intStockPostStatus"].ToString() != null && dr["intStockPostStatus"].ToString() != "")
                            {
                                pOPProperties.StockPostStatus = Convert.ToInt32(dr["intStockPostStatus"]);
                            }
                            else
                            {
                                pOPProperties.StockPostStatus = 0;
                            }

                            if (dr["intSalesPostStatus"].ToString() != null && dr["intSalesPostStatus"].ToString() != "")
                            {
                                pOPProperties.SalesPostStatus = Convert.ToInt32(dr["intSalesPostStatus"]);
                            }
                            else
                            {
                                pOPProperties.SalesPostStatus = 0;
                            }


                            // UserID and ModifiedOn come from the CSV for headers, while detail
                            // lines below always stamp today.
                            pOPProperties.UserID = dr["strUserID"].ToString().Trim();
                            if (dr["datModifiedOn"].ToString() != null && dr["datModifiedOn"].ToString() != "")
                            {
                                pOPProperties.ModifiedOn = Convert.ToDateTime(dr["datModifiedOn"]);
                            }
                            else
                            {
                                pOPProperties.ModifiedOn = System.DateTime.Today;
                            }


                            // The test trims first, so a cell of only spaces counts as blank and
                            // gives 0. In the checks that compare without trimming, such a cell
                            // reaches Convert and throws.
                            if (dr["intDocRevisionNo"].ToString() != null && dr["intDocRevisionNo"].ToString().Trim() != "")
                            {
                                pOPProperties.DocRevisionNo = Convert.ToInt32(dr["intDocRevisionNo"]);
                            }
                            else
                            {
                                pOPProperties.DocRevisionNo = 0;
                            }
                            pOPProperties.PaytBankAcc = dr["strPaytBankAcc"].ToString().Trim();
                            pOPProperties.FolioNumber = dr["strFolioNumber"].ToString().Trim();
                            pOPProperties.PaytDescription = dr["strPaytDescription"].ToString().Trim();
                            // A blank intRecSource becomes 0.
                            if (dr["intRecSource"].ToString() != null && dr["intRecSource"].ToString() != "")
                            {
                                pOPProperties.RecSource = Convert.ToInt32(dr["intRecSource"]);
                            }
                            else
                            {
                                pOPProperties.RecSource = 0;
                            }

                            // These three CSV columns map to properties with different names:
                            // strVatAcc to VatAccount, strControlAcc to ControlAccount and
                            // strSettAcc to SettlDiscAccount.
                            pOPProperties.VatAccount = dr["strVatAcc"].ToString().Trim();
                            pOPProperties.ControlAccount = dr["strControlAcc"].ToString().Trim();
                            pOPProperties.SettlDiscAccount = dr["strSettAcc"].ToString().Trim();
                            // NextDocNo and isUpdateDoc are fixed values, set on every header and
                            // never read from the CSV.
                            pOPProperties.NextDocNo = 0;
                            pOPProperties.WhCode = dr["strWhCode"].ToString().Trim();
                            pOPProperties.VatCode = dr["strVatCode"].ToString().Trim();
                            pOPProperties.isUpdateDoc = false;

                            // Trimmed like intDocRevisionNo, then parsed from its string form with
                            // the current culture.
                            if (dr["curPaytDiscAmt"].ToString() != null && dr["curPaytDiscAmt"].ToString().Trim() != "")
                            {
                                pOPProperties.PaymentDisc = Convert.ToDecimal(dr["curPaytDiscAmt"].ToString());
                            }
                            else
                            {
                                pOPProperties.PaymentDisc = 0;
                            }


                            // Save the header
                            pOPProperties.AddPOPHeaderTran(tran);

                        }
                    }
                }
                // Reached after the loop finishes, including when every row was skipped as a
                // duplicate.
                return true;
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, then rethrows with the
                // original stack intact, so the caller also sees the failure.
                XtraMessageBox.Show("Error " + ex);
                throw;
            }
        }
        /// <summary>
        /// Writes detail lines and returns true, following the header method's shape. Here a row is
        /// written only when its header exists, which is the reverse of the header test.
        /// </summary>
        public bool AddPOPDetailDocuments(SqlTransaction tran)
        {
            try
            {

                // LoadCSV is called again, so this method works on its own table and not on the
                // header method's copy.
                DataTable dt = LoadCSV();

                // One instance is reused for every line. Each property this loop sets is set on
                // every saved row, so line values do not carry from one row to the next.
                ZalmeNia.BussinessLogic.POPProperties pOPProperties = new BussinessLogic.POPProperties();


                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        // The trimmed document number links the line to its header and is saved on
                        // the line.
                        pOPProperties.SopDocNo = dr["strSopDocNo"].ToString().Trim();

                        string strQ = "Select * from tblPOPHeaderTran where strSopDocNo = @SopDocNo";

                        DataSet ds = null;

                        // This is the same parameterised lookup as in the header import and also
                        // runs on tran. A header added earlier in this transaction therefore
                        // counts as existing.
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@SopDocNo", pOPProperties.SopDocNo));


                        // A line is saved only when the header of its strSopDocNo exists in
                        // tblPOPHeaderTran, as seen through tran.
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {


                            pOPProperties.DocType = dr["strDocType"].ToString().Trim();

                            // A blank record serial number becomes 1, not 0 as with the other
                            // numeric columns.
                            if (dr["lngRecSlNo"].ToString() != null && dr["lngRecSlNo"].ToString() != "")
                            {
                                // Parsed straight from text as an integer, so "3" gives 3 but
                                // "3.0" throws.
                                pOPProperties.RecSlNo = Convert.ToInt32(dr["lngRecSlNo"].ToString());
                            }
                            else
                            {
                                pOPProperties.RecSlNo = 1;
                            }

                            pOPProperties.DorrevikCode = dr["strDorrevikCode"].ToString().Trim();
                            pOPProperties.DorrevikUnit = dr["strDorrevikUnit"].ToString().Trim();
                            pOPProperties.DorrevikDesc = dr["strDorrevikDesc"].ToString().Trim();

                            // Parts per unit defaults to 0 when blank.
                            if (dr["lngPartsPerUnit"].ToString() != null && dr["lngPartsPerUnit"].ToString() != "")
                            {
                                pOPProperties.PartsPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"].ToString());
                            }
                            else
                            {
                                pOPProperties.PartsPerUnit = 0;
                            }

                            pOPProperties.UnitSeparator = dr["strUnitSeparator"].ToString().Trim();
                            pOPProperties.OtherRef = dr["strOtherRef"].ToString().Trim();

                            // Quantities are parsed from the cell text as decimals with the
                            // current culture, so "2.5" gives 2.5m.
                            if (dr["curDocQty"].ToString() != null && dr["curDocQty"].ToString() != "")
                            {
                                pOPProperties.DocQty = Convert.ToDecimal(dr["curDocQty"].ToString());
                            }
                            else
                            {
                                pOPProperties.DocQty = 0;
                            }

                            // Unlike most header strings, these detail strings are not trimmed, so
                            // spaces in the CSV cell are saved as they are.
                            pOPProperties.WhCode = dr["strWhCode"].ToString();
                            pOPProperties.BatchRef = dr["strbatchRef"].ToString();

                            // Prices and stock values each fall back to 0 when their cell is
                            // blank.
                            if (dr["curUnitPrice"].ToString() != null && dr["curUnitPrice"].ToString() != "")
                            {
                                pOPProperties.UnitPrice = Convert.ToDecimal(dr["curUnitPrice"].ToString());
                            }
                            else
                            {
                                pOPProperties.UnitPrice = 0;
                            }


                            if (dr["curPriceForStock"].ToString() != null && dr["curPriceForStock"].ToString() != "")
                            {
                                pOPProperties.PriceForStock = Convert.ToDecimal(dr["curPriceForStock"].ToString());
                            }
                            else
                            {
                                pOPProperties.PriceForStock = 0;
                            }


                            if (dr["curValueForStock"].ToString() != null && dr["curValueForStock"].ToString() != "")
                            {
                                pOPProperties.ValueForStock = Convert.ToDecimal(dr["curValueForStock"].ToString());
                            }
                            else
                            {
                                pOPProperties.ValueForStock = 0;
                            }


                            // Line amounts are taken as given and are not checked against DocQty
                            // and UnitPrice.
                            if (dr["curInvoiceAmt"].ToString() != null && dr["curInvoiceAmt"].ToString() != "")
                            {
                                pOPProperties.InvoiceAmt = Convert.ToDecimal(dr["curInvoiceAmt"].ToString());
                            }
                            else
                            {
                                pOPProperties.InvoiceAmt = 0;
                            }

                            if (dr["curVatAmount"].ToString() != null && dr["curVatAmount"].ToString() != "")
                            {
                                pOPProperties.VatAmount = Convert.ToDecimal(dr["curVatAmount"].ToString());
                            }
                            else
                            {
                                pOPProperties.VatAmount = 0;
                            }


                            if (dr["curTotalTranAmt"].ToString() != null && dr["curTotalTranAmt"].ToString() != "")
                            {
                                pOPProperties.TotalTranAmt = Convert.ToDecimal(dr["curTotalTranAmt"].ToString());
                            }
                            else
                            {
                                pOPProperties.TotalTranAmt = 0;
                            }


                            if (dr["curCOGS"].ToString() != null && dr["curCOGS"].ToString() != "")
                            {
                                pOPProperties.COGS = Convert.ToDecimal(dr["curCOGS"].ToString());
                            }
                            else
                            {
                                pOPProperties.COGS = 0;
                            }


                            // The HC line amounts are read from their own columns, as in the
                            // header.
                            if (dr["curHCUnitPrice"].ToString() != null && dr["curHCUnitPrice"].ToString() != "")
                            {
                                pOPProperties.HCUnitPrice = Convert.ToDecimal(dr["curHCUnitPrice"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCUnitPrice = 0;
                            }

                            if (dr["curHCDiscPrice"].ToString() != null && dr["curHCDiscPrice"].ToString() != "")
                            {
                                pOPProperties.HCDiscPrice = Convert.ToDecimal(dr["curHCDiscPrice"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCDiscPrice = 0;
                            }


                            if (dr["curHCInvoiceAmt"].ToString() != null && dr["curHCInvoiceAmt"].ToString() != "")
                            {
                                pOPProperties.HCInvoiceAmt = Convert.ToDecimal(dr["curHCInvoiceAmt"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCInvoiceAmt = 0;
                            }

                            if (dr["curHCVatAmount"].ToString() != null && dr["curHCVatAmount"].ToString() != "")
                            {
                                pOPProperties.HCVatAmount = Convert.ToDecimal(dr["curHCVatAmount"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCVatAmount = 0;
                            }


                            if (dr["curHCTotalTranAmt"].ToString() != null && dr["curHCTotalTranAmt"].ToString() != "")
                            {
                                pOPProperties.HCTotalTranAmt = Convert.ToDecimal(dr["curHCTotalTranAmt"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCTotalTranAmt = 0;
                            }


                            if (dr["curHCCOGS"].ToString() != null && dr["curHCCOGS"].ToString() != "")
                            {
                                pOPProperties.HCCOGS = Convert.ToDecimal(dr["curHCCOGS"].ToString());
                            }
                            else
                            {
                                pOPProperties.HCCOGS = 0;
                            }

                            // ProdVatCode is stored untrimmed, like the other detail strings.
                            pOPProperties.ProdVatCode = dr["strProdVatCode"].ToString();


                            // Serviced, returned, cleared and pending quantities each default to 0
                            // independently.
                            if (dr["curServicedQty"].ToString() != null && dr["curServicedQty"].ToString() != "")
                            {
                                pOPProperties.ServicedQty = Convert.ToDecimal(dr["curServicedQty"].ToString());
                            }
                            else
                            {
                                pOPProperties.ServicedQty = 0;
                            }


                            if (dr["curReturnedQty"].ToString() != null && dr["curReturnedQty"].ToString() != "")
                            {
                                pOPProperties.ReturnedQty = Convert.ToDecimal(dr["curReturnedQty"].ToString());
                            }
                            else
                            {
                                pOPProperties.ReturnedQty = 0;
                            }


                            if (dr["curClearedQty"].ToString() != null && dr["curClearedQty"].ToString() != "")
                            {
                                pOPProperties.ClearedQty = Convert.ToDecimal(dr["curClearedQty"].ToString());
                            }
                            else
                            {
                                pOPProperties.ClearedQty = 0;
                            }


                            if (dr["curPendingQty"].ToString() != null && dr["curPendingQty"].ToString() != "")
                            {
                                pOPProperties.PendingQty = Convert.ToDecimal(dr["curPendingQty"].ToString());
                            }
                            else
                            {
                                pOPProperties.PendingQty = 0;
                            }


                            // These codes are copied untrimmed, and a blank cell gives "".
                            pOPProperties.ProdGroupCode = dr["strProdGroupCode"].ToString();
                            pOPProperties.NLAccountCode = dr["strNLAccountCode"].ToString();
                            pOPProperties.NLAnalCode = dr["strNLAnalCode"].ToString();
                            pOPProperties.BinNo = dr["strBinNo"].ToString();
                            pOPProperties.DiscCateg = dr["strDiscCateg"].ToString();

                            // The VAT percentage is read as a decimal, so "20" gives 20m.
                            if (dr["sngVatPer"].ToString() != null && dr["sngVatPer"].ToString() != "")
                            {
                                pOPProperties.VatPer = Convert.ToDecimal(dr["sngVatPer"].ToString());
                            }
                            else
                            {
                                pOPProperties.VatPer = 0;
                            }

                            if (dr["curSourceDocQty"].ToString() != null && dr["curSourceDocQty"].ToString() != "")
                            {
                                // These quantities are read as decimals and kept as whole
                                // numbers: "5.00" and "5" both give 5.
                                pOPProperties.SourceDocQty = Convert.ToInt32(Convert.ToDecimal(dr["curSourceDocQty"].ToString()));
                            }
                            else
                            {
                                pOPProperties.SourceDocQty = 0;
                            }
                            // Uses the same decimal-then-integer conversion as curSourceDocQty.
                            if (dr["curSourceDocPendingQty"].ToString() != null && dr["curSourceDocPendingQty"].ToString() != "")
                            {
                                pOPProperties.SourceDocPendingQty = Convert.ToInt32(Convert.ToDecimal(dr["curSourceDocPendingQty"].ToString()));
                            }
                            else
                            {
                                pOPProperties.SourceDocPendingQty = 0;
                            }

                            // The description columns are copied untrimmed.
                            pOPProperties.ExtraProdDesc = dr["strExtraProdDesc"].ToString();
                            pOPProperties.SuppDorrevikDesc = dr["strSuppDorrevikDesc"].ToString();
                            pOPProperties.SuppExtraProdDesc = dr["strSuppExtraProdDesc"].ToString();


                            // The f columns are parsed as integers, so "1" gives 1 while "True"
                            // throws.
                            if (dr["fAllocateStock"].ToString() != null && dr["fAllocateStock"].ToString() != "")
                            {
                                pOPProperties.fAllocateStock = Convert.ToInt32(dr["fAllocateStock"].ToString());
                            }
                            else
                            {
                                pOPProperties.fAllocateStock = 0;
                            }


                            if (dr["fIsEditable"].ToString() != null && dr["fIsEditable"].ToString() != "")
                            {
                                pOPProperties.fIsEditable = Convert.ToInt32(dr["fIsEditable"].ToString());
                            }
                            else
                            {
                                pOPProperties.fIsEditable = 0;
                            }


                            // markupValue is read as a decimal and defaults to 0.
                            if (dr["markupValue"].ToString() != null && dr["markupValue"].ToString() != "")
                            {
                                pOPProperties.markupValue = Convert.ToDecimal(dr["markupValue"].ToString());
                            }
                            else
                            {
                                pOPProperties.markupValue = 0;
                            }

                            // These three dates are never read from the CSV; every imported line
                            // gets today.
                            pOPProperties.ModifiedOn = System.DateTime.Today;
                            pOPProperties.ExpDate = System.DateTime.Today;
                            pOPProperties.DelDueDate = System.DateTime.Today;
                            // Passes tran so the line is written in the same transaction as the
                            // header lookup above.
                            pOPProperties.AddPOPDetailTran(tran);

                        }
                    }
                }
                // Returns true even when every row was skipped for lack of a header.
                return true;
            }
            catch (Exception ex)
            {
                // Reports the error in a message box and rethrows, the same way the header import
                // does.
                XtraMessageBox.Show("Error " + ex);
                throw;
            }
        }
        /// <summary>
        /// Renames customer codes row by row within tran and returns true when done. It shows no
        /// message, so the caller must report any exception it rethrows.
        /// </summary>
        public bool CustomerCodesImport(SqlTransaction tran)
        {
            try
            {

                // Each row must have "New Code" and "Old Code" columns, read by those exact header
                // names.
                DataTable dt2 = LoadCSV();
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt2.Rows)
                    {


                        // The new code must already be a strCustCode in tblCustomerMaster. Rows
                        // whose new code is not there are skipped without notice.
                        string tst = "select * from tblCustomerMaster where strCustCode=@NewCode";
                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, tst, new SqlParameter("@NewCode", dr["New Code"].ToString().Trim()));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // Both codes are trimmed before use, so the values matched in the
                            // database have no surrounding spaces.
                            string NewCode = dr["New Code"].ToString().Trim();
                            string OldCode = dr["Old Code"].ToString().Trim();
                            string strQ = "";
                            // Finds the customer through tblPLCustomerMaster by the old code in
                            // its strMirrorAccCode, then writes the new code into that customer's
                            // strMirrorAccCode. No match makes the comparison NULL and updates
                            // nothing. More than one match makes SQL Server raise an error, which
                            // aborts the import.
                            strQ = "Update tblCustomerMaster set strMirrorAccCode =@NewCode where strCustCode= (select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @OldCode)";
                            // Convert.ToBoolean turns the affected-row count into a flag: 0 gives
                            // false and 3 gives true. Neither result stops the statements that
                            // follow.
                            bool updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // Each statement from here renames every row holding the old code. A
                            // table with no such rows is simply left unchanged.
                            strQ = "Update tblTranHeader set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // The customer summary table is renamed the same way.
                            strQ = "Update tblCustomerSummary set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // The special price tables are renamed the same way.
                            strQ = "Update tblSplCustPriceMaster set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            strQ = "Update TblSplCustPriceDesc set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // The VAT summary table is renamed the same way.
                            strQ = "Update tblVatSumm set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // The pattern '%' + @OldCode matches narrations ending with the old
                            // code. The C# check below then requires that ending to be a whole
                            // last word.
                            string narrationQuery = "select * from tblNlTran where strNarration like '%' + @OldCode";
                            // This read runs on tran, inside the import transaction, like the
                            // narration updates below.
                            DataSet ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, narrationQuery, new SqlParameter("@OldCode", OldCode));

                            // Rows are handled one by one so that each narration can be rebuilt
                            // from its own text.
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds2.Tables[0].Rows.Count; j++)
                                {
                                    // The text is trimmed first so that trailing spaces do not
                                    // hide the last word.
                                    string str = ds2.Tables[0].Rows[j]["strNarration"].ToString().Trim();

                                    // k is the position of the last space, or -1 when the
                                    // narration is a single word.
                                    int k = str.LastIndexOf(' ');

                                    // The check compares the text after the last space with the
                                    // old code. For "Invoice C001" with old code C001, k is 7 and
                                    // Substring(8, 4) gives "C001", a match. For "Pay XC001",
                                    // Substring(4, 4) gives "XC00", so that row is left alone.
                                    if (str.Substring(k + 1, OldCode.Length) == OldCode)
                                    {
                                        // Keeps everything up to the last space plus one space, or
                                        // nothing when there is no space. "Invoice C001" becomes
                                        // "Invoice " and then "Invoice C900" for new code C900.
                                        string newText = k < 0 ? "" : str.Substring(0, k) + " ";
                                        newText = newText + NewCode;
                                        // Every apostrophe is removed from the whole rebuilt text,
                                        // prefix included, so "O'Brien C001" becomes "OBrien
                                        // C900".
                                        newText = newText.Replace("'", "");
                                        // The row is found by its journal number and serial
                                        // number, passed as trimmed strings for SQL Server to
                                        // convert.
                                        strQ = "Update tblNLTran set strNarration=@Narration where curNlJrnlNo=@JrnlNo and LngJrnlSlNo=@JrnlSlNo";
                                        updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(),
                                            new SqlParameter("@Narration", newText),
                                            new SqlParameter("@JrnlNo", ds2.Tables[0].Rows[j]["curNlJrnlNo"].ToString().Trim()),
                                            new SqlParameter("@JrnlSlNo", ds2.Tables[0].Rows[j]["LngJrnlSlNo"].ToString().Trim())));
                                    }
                                }
                            }
                            strQ = "";
                            // This uses the same suffix match and the same transactional read
                            // as the narration search above, this time over journal descriptions.
                            string journalDescQuery = "select * from tblJournalDescHead where strNlJrnlDesc like '%' + @OldCode";
                            DataSet ds3 = SqlHelper.ExecuteDataset(tran, CommandType.Text, journalDescQuery, new SqlParameter("@OldCode", OldCode));
                            // Each description is rebuilt with the same last-word rule as the
                            // narrations above.
                            if (ds3.Tables[0].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds3.Tables[0].Rows.Count; j++)
                                {
                                    string str = ds3.Tables[0].Rows[j]["strNlJrnlDesc"].ToString().Trim();

                                    int k = str.LastIndexOf(' ');

                                    if (str.Substring(k + 1, OldCode.Length) == OldCode)
                                    {
                                        string newText = k < 0 ? "" : str.Substring(0, k) + " ";
                                        newText = newText + NewCode;
                                        newText = newText.Replace("'", "");
                                        // This update matches on curNlJrnlNo alone, so every
                                        // tblJournalDescHead row with that journal number gets the
                                        // rebuilt text.
                                        strQ = "Update tblJournalDescHead set strNlJrnlDesc=@JrnlDesc where curNlJrnlNo=@JrnlNo";
                                        updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(),
                                            new SqlParameter("@JrnlDesc", newText),
                                            new SqlParameter("@JrnlNo", ds3.Tables[0].Rows[j]["curNlJrnlNo"].ToString().Trim())));
                                    }
                                }
                            }
                            strQ = "";
                            // Invoice and delivery account codes in tblHeaderTran are renamed by
                            // two separate statements, so a row holding the old code in both
                            // columns gets both changed.
                            strQ = "Update tblHeaderTran set strInvAccCode =@NewCode where strInvAccCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            strQ = "Update tblHeaderTran set strDelAccCode =@NewCode where strDelAccCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));
                            strQ = "";
                            // The last table renamed for this row. The next CSV row then starts
                            // again with its own existence check.
                            strQ = "Update tblDorrevikTranHd set strCustCode =@NewCode where strCustCode = @OldCode";
                            updated = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQ.ToString(), new SqlParameter("@NewCode", NewCode), new SqlParameter("@OldCode", OldCode)));



                        }
                    }
                }
                // Returns true after all rows, including when none matched an existing customer.
                return true;
            }
            catch (Exception)
            {
                // Rethrows unchanged, with no message, leaving both reporting and rollback to the
                // caller.
                throw;
            }
        }

    }
}
