/*
 * Lists recurring (periodic) documents for posting, posts one of them, and drives the document
 * list's tabs and paging. loadGridsforPost reads the tblPeriodicDocument rows for the current
 * module and filters them by date range and by how many copies the current period has already
 * produced. It then hands the resulting table to a PeriodicDocPostingList dialog.
 * loadSOPOPeriodicDoc works on the single periodic document named by strDocNo: it fetches its
 * detail lines and, when isPostPeriodicDoc is set, saves one more copy through the sales or
 * purchase entry form and stores the new count through updatePeriodDoc. Both methods choose the SO
 * or PO tables from GlobalVeriables.ModuleType and switch the visible tab through
 * loadDocListToPost. The remaining handlers open and dispose entity contexts for instant-feedback
 * grid sources, and move the paging window by PageSize before reloading the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

using Microsoft.VisualBasic;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the header, detail and currency columns of one purchase periodic document, one
        /// row per detail line, with an added IsSpecialPrice flag on each row. Only rows with
        /// strDocType 'PER' match. The document number's first three letters, upper-cased, must
        /// equal the prefix that tblPOPDocMaster holds for the given layout code. A number that
        /// matches nothing gives an empty first table, and the special-price step is then skipped.
        /// </summary>
        private DataSet getPOPPeriodicDocDetl(string SopDocNo,int layoutCode)
        {
            try
            {
                // The prefix subquery is compared with '=', so SQL Server raises an error if more
                // than one tblPOPDocMaster row shares the layout code. The column aliases chosen
                // here, such as Product and [Invoice Acc.], are the names the special-price loop
                // below reads.
                string sqlQry = @"Select distinct(tblPOPHeaderTran.strSOPDocNo)as [Doc No],datDocDate as Date, CONVERT(VARCHAR, intPeriod)+ '/' + LTRIM(str(intYearNo)) as Period," +
                    "strInvAccCode as [Invoice Acc.],strInvAccName as [Invoice A/C Name],cast(curInvoiceTotal as decimal(18,2)) as [Goods Value]," +
                    "cast(curVatAmount as decimal(18,2))as [VAT],cast(curDocValue as decimal(18,2)) as [Document Value], datPrevFollowUp as [Last Follow-up]," +
                    "datNextFollowUp as [Next Follow-up],strSourceDocNo as [Source Doc No.],tblPOPHeaderTran.strCurCode as [Currency], curExchRate as [Exch.Rate]," +
                    "tblPOPHeadertran.datDelDueDate as [Delivery Due On],datPayDueDate as [Payment Due Date],strPayDays as [Payment Days], intOrderPriority as [Doc.Priority]," +
                    "tblPOPHeaderTran.strWhCode as [Warehouse],strCustOrderRef as [Supp.Order Ref], strSLTranDesc as [PL Description], strDelAccName as [Delivery Name]," +
                    "strDelAdd1 as [Delivery Address1],strDelAdd2 as [Delivery Address2],strDelAdd3 as [Delivery Address3], strDelAdd4 as [Delivery Address4]," +
                    "strDelComment1 as [Delivery Comments1],strDelComment2 as [Delivery Comments2],strInvAccName as [Inv A/c Name], strInvAdd1 as [Inv A/c Address1]," +
                    "strInvAdd2 as [Inv A/c Address2],strInvAdd3 as [Inv A/c Address3], strInvAdd4 as  [Inv A/c Address4], strInvComment as [Inv A/c Comment1]," +
                    "strInvComment1 as [Inv A/c Comment2],strProdVatCode as [VAT Code], strCountryCode as [Country], strVATRegnNo as [VAT Regn.],strCustClass as [Classification]," +
                    "tblPOPHeaderTran.strMoveAnalCode as  [Movement Ref],tblPOPHeaderTran.strUdSLAnalCode as [Salesman], strCurSymbl as [Symbol] ,tblPOPDetailTran.strDorrevikCode as Product," +
                    "tblPOPDetailTran.curCOGS as curCOGS,tblPOPDetailTran.lngRecSlNo as curDocSrNo,strDocStatus as DocStatus,  tblPOPDetailTran.curDiscPrice as [Discounted Rate],tblPOPDetailTran.curDocQty as Quantity," +
                    "tblPOPDetailTran.strNLAccountCode as NLAccount,tblPOPDetailTran.markupValue as markupValue,strFolioNumber as folioNo,strDorrevikDesc as [Description],  " +
                    "curSettlDiscAmt as settlDisc,curTotalTranAmt as [Total Value],tblPOPDetailTran.fIsEditable as isProgress,strCustOrderRef as custOrderRef, " +
                    "tblPOPDetailTran.strPriceCode as PriceCode,sngDiscount as Discount,tblPOPDetailTran.curUnitPrice as Rate,tblPOPDetailTran.lngSourceRecSlNo as sourceSlNo,strDocStatus as DocStatus," +
                    "strPaytBankAcc as BankAccount,strPaytDescription as PaytDescription from tblPOPHeaderTran, tblPOPDetailTran, tblCurrencyMaster " +
                      " where tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo AND tblCurrencyMaster.strCurCode=tblPOPHeaderTran.strCurCode " +
                      "AND  tblPOPHeaderTran.strDocType = 'PER' and  UPPER(LEFT(tblPOPHeaderTran.strSopDocNo,3)) = (select strDocPrefix from tblPOPDocMaster where strLayoutCode=@LayoutCode)" +
                      " and tblPOPHeaderTran.strSOPDocNo = @SopDocNo";

                DataSet ds = new DataSet();
                // The layout code is sent as a string parameter. A null document number becomes an
                // empty string, so the query still runs and simply matches no rows.
                ds=(DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn,CommandType.Text, sqlQry,
                    new SqlParameter("@LayoutCode", layoutCode.ToString()),
                    new SqlParameter("@SopDocNo", SopDocNo ?? string.Empty));
                // The null check comes before Tables[0] is touched. Because of this, an empty
                // result is returned unchanged without the added column.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // The column is added only if the result does not already have it. New rows
                    // start with DBNull in it until the loop below fills it.
                    if (!dt.Columns.Contains("IsSpecialPrice"))
                    {
                        dt.Columns.Add("IsSpecialPrice", typeof(bool));
                        // AcceptChanges is called here, but not after the loop. Rows whose
                        // IsSpecialPrice is set below are therefore left in the Modified state.
                        dt.AcceptChanges();
                    }
                    // Runs one extra query per detail row. A document with 20 lines makes 20 round
                    // trips to tblSplCustPriceMaster.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Looks up a special price for this product and invoice account. Only
                        // whether a row exists matters; the price value itself is not read.
                        string sqlSplPrice = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@DorrevikCode and strcustcode=@CustCode";
                        DataSet dsSplPrice = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sqlSplPrice,
                            new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()),
                            new SqlParameter("@CustCode", dr["Invoice Acc."].ToString().Trim()));
                        // Any matching row, even with a zero price, marks the line as
                        // special-priced. No match marks it false.
                        if (dsSplPrice.Tables[0].Rows.Count > 0)
                        {
                            dr["IsSpecialPrice"] = true;
                        }
                        else
                        {
                            dr["IsSpecialPrice"] = false;
                        }
                    }
                }
                return ds;
            }
            catch( Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the list of periodic documents due for posting today and shows it in a modal
        /// PeriodicDocPostingList dialog. The form passes itself to the dialog as docList.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public void loadGridsforPost()
        {
            try
            {
            // Tab 7 holds the periodic documents. loadDocListToPost below may move the selection
            // to a document-type tab for each row added.
            xtraTabDocList.SelectedTabPageIndex = 7;//periodic documents     

            int curFormLayoutCode = curLayoutCode;

            DataSet dsPeriodicDocs = null;
            DataSet dsDocInfo = null;

            string strPeriodicDocNo = string.Empty;
            string strPeriodicDocName = string.Empty;
            string strDocType = string.Empty;
            string strDocPrefix = string.Empty;
            string Headertbl = string.Empty;
            string strFequencyDesc = string.Empty;
            DateTime firstDate;
            DateTime finalDate;
            DateTime recentDate;
            int copies = 0;
            int noGenerated = 0;

            #region declaration from controls
            // DocMast and Headertbl name the document-master and header tables spliced into the
            // queries below. They stay empty for any module type other than SO or PO.
            string DocMast = "";

            //for SO
            if (DataAccess.GlobalVeriables.ModuleType == "SO")
            {
                DocMast = "tblDocMaster";
                Headertbl = "tblHeaderTran";
            }
            else if (DataAccess.GlobalVeriables.ModuleType == "PO")
            {
                DocMast = "tblPOPDocMaster";
                Headertbl = "tblPOPHeaderTran";
            }
            #endregion
            //data table reporting sections of the documents
            DataTable dtDocPostingList = new DataTable();
            // Columns of the dialog's grid. Select starts false on every row so the user ticks the
            // documents to post.
            dtDocPostingList.Columns.Add("Select", Type.GetType("System.Boolean"));       
            dtDocPostingList.Columns.Add("Doc.No.",Type.GetType("System.String"));
            dtDocPostingList.Columns.Add("Doc.Name", Type.GetType("System.String"));
            dtDocPostingList.Columns.Add("Doc.Type", Type.GetType("System.String"));     
            dtDocPostingList.Columns.Add("Customer", Type.GetType("System.String"));
            dtDocPostingList.Columns.Add("Amount", Type.GetType("System.Decimal"));
            dtDocPostingList.Columns.Add("VAT Amt", Type.GetType("System.Decimal"));
            dtDocPostingList.Columns.Add("Total Amt", Type.GetType("System.Decimal"));
            dtDocPostingList.Columns.Add("Last Posted Date", Type.GetType("System.String"));
            dtDocPostingList.Columns.Add("No of Doc.to Post", Type.GetType("System.Int32"));
            dtDocPostingList.AcceptChanges();

            // Every periodic document of the current module is examined. The filtering by date and
            // count happens in the loop, not in SQL.
            string periodicDocsQry = "select * from tblPeriodicDocument where strModuleType=@ModuleType";
            dsPeriodicDocs = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn,CommandType.Text, periodicDocsQry,
                new SqlParameter("@ModuleType", DataAccess.GlobalVeriables.ModuleType ?? string.Empty));
            if (dsPeriodicDocs != null && dsPeriodicDocs.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsPeriodicDocs.Tables[0].Rows)
                {
                    //read periodic docs values from the provided table
                    strPeriodicDocNo = dr["strSopDocNo"].ToString().Trim();
                    strPeriodicDocName = dr["strSopDocName"].ToString().Trim();
                    strDocType = dr["strDocType"].ToString().Trim();
                    strDocPrefix = dr["strDocPrefix"].ToString().Trim();
                    // frequency is a form field, not a local. After the loop it holds the value of
                    // the last row read.
                    frequency = Convert.ToInt32(dr["intFrequency"].ToString().Trim());
                    strFequencyDesc = dr["strFrequencyDesc"].ToString().Trim();
                    firstDate = Convert.ToDateTime(dr["datFirstDate"]);
                    finalDate = Convert.ToDateTime(dr["datFinalDate"]);
                    // RecentDate is only assigned when the column has a value. For a row with a
                    // null recent date, the displayed Last Posted Date is whatever the field held
                    // before.
                    if (!Information.IsDBNull(dr["datRecentDate"]))
                    {
                        recentDate = Convert.ToDateTime(dr["datRecentDate"]);
                        RecentDate = recentDate.ToShortDateString();
                    }

                    copies = Convert.ToInt32(dr["intCopies"].ToString().Trim());
                    noGenerated = Convert.ToInt32(dr["intNoGenerated"]);
                    //end of reading

                    //query to document the respective document  name, prefix, type and layout;taken from document master
                    string strDocTypeQry = "SELECT " + DocMast + ".strDocPrefix," + DocMast + ".strDocName ," + DocMast + ".strDocType ," + DocMast + ".strLayoutCode From " + DocMast + "  WHERE  strDocName=@DocName  AND fIsServiceInvoice = 0 ";
                    // Looks up the periodic document's name in the document master, excluding
                    // service invoices. The type and prefix of the last matching row replace the
                    // ones read from tblPeriodicDocument. With no match, the tblPeriodicDocument
                    // values stay.
                    dsDocInfo = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strDocTypeQry,
                        new SqlParameter("@DocName", strPeriodicDocName));
                    if (dsDocInfo != null && dsDocInfo.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drDoc in dsDocInfo.Tables[0].Rows)
                        {
                            strDocType = drDoc["strDocType"].ToString().Trim();
                            strDocPrefix = drDoc["strDocPrefix"].ToString().Trim();
                        }
                    }
                    //end of getting the document info
                    //get customer and amount for Amount , vat amount and document totals
                    string strPeriodicDocCustQry = "select strInvAccCode +'-'+ strInvAccName as [Customer],curInvoiceTotal as [Amount],curVatTotal as [VAT Amt],curDocValue as [Total Amt] from " + Headertbl + "  where strSopDocNo=@SopDocNo";
                    // Customer is shown as code-name, for example "C001-Smith Ltd". The three
                    // amounts are rounded to two decimals. If the header has no row, the grid
                    // shows an empty customer and zero amounts.
                    string custAcc = string.Empty;
                    decimal vatAmt = 0;
                    decimal amt = 0;
                    decimal totAmt = 0;
                    DataSet dsPeriodicDocCust = null;
                    dsPeriodicDocCust = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn,CommandType.Text, strPeriodicDocCustQry,
                        new SqlParameter("@SopDocNo", strPeriodicDocNo));
                    if (dsPeriodicDocCust != null && dsPeriodicDocCust.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drCust in dsPeriodicDocCust.Tables[0].Rows)
                        {
                            custAcc = drCust["Customer"].ToString();
                            vatAmt = Math.Round(Convert.ToDecimal(drCust["VAT Amt"]), 2);
                            amt = Math.Round(Convert.ToDecimal(drCust["Amount"]), 2);
                            totAmt = Math.Round(Convert.ToDecimal(drCust["Total Amt"]), 2);
                        }
                    }
                    // DateTime.Today has no time part, so today compares as a plain date against
                    // firstDate and finalDate.
                    DateTime presentDate = DateTime.Today;
                    DateTime today = Convert.ToDateTime(presentDate.ToString()); 

                    // Documents whose first-to-final date range does not include today get no grid
                    // row.
                    if (today >= firstDate && today <= finalDate)
                    {
                        #region checking for frequencies while posting
                        // A never-posted document is treated as last posted on its first date. The
                        // comparisons below call Convert.ToDateTime on this column, which throws
                        // on DBNull. The value is written into the loaded DataTable row only, not
                        // to the database.
                        if (Information.IsDBNull(dr["datRecentDate"]))
                        {
                            dr["datRecentDate"] = firstDate;
                        }
                        // Each frequency branch finds the period that contains today. It then
                        // skips the document if that period's copies are all generated. If the
                        // last posting falls outside that period, the count is reset to zero for
                        // display. An unrecognised description skips this check, and the row is
                        // added.
                        if (strFequencyDesc == "Days")
                        {
                            Boolean result = false;
                            DateTime fDate = firstDate;
                            presentDate = DateTime.Today;
                            DateTime fPreDate = presentDate.Date;
                            presentDate = DateTime.Today;
                            presentDate = presentDate.Date;
                            DateTime afterDayDate = presentDate.AddDays(1);
                            List<DateTime> dateTimeList = new List<DateTime>();
                            // Period start dates, one per day from firstDate while not past
                            // finalDate. For firstDate 1 Jan and finalDate 10 Jan this gives 1 Jan
                            // to 10 Jan, and the line below appends 11 Jan.
                            while (fDate <= finalDate)
                            {
                                // Date drops the time of day.
                                dateTimeList.Add(fDate.Date);
                                fDate = fDate.AddDays(1);
                            }
                            // The date that ends the last period, which the search below reads as
                            // the next date of the last one.
                            dateTimeList.Add(fDate.Date);

                            //checking for constraints only and dates
                            foreach (var date in dateTimeList)
                            {
                                // IndexOf finds the first equal entry. The dates step forward
                                // strictly, so each entry is unique and this is the current
                                // position.
                                int index = dateTimeList.IndexOf(date);

                                DateTime nextAvailDate = dateTimeList[index + 1];
                                // The first start date on or before today whose next date is on or
                                // after today is taken as the current period. With dates 1 Jan to
                                // 11 Jan and today 5 Jan, entries 1 Jan to 3 Jan fail because
                                // their next date is before 5 Jan. 4 Jan passes with next 5 Jan,
                                // so the period is 4 Jan to 5 Jan.
                                if (date <= presentDate.Date)
                                {
                                    presentDate = DateTime.Today;
                                    if (presentDate.Date <= nextAvailDate)
                                    {
                                        result = true;
                                        fPreDate = date;
                                        afterDayDate = nextAvailDate;
                                        break;
                                    }
                                }
                                result = false;
                            }
                            // If no period contains today, the document is left out of the list.
                            if (!result)
                            {
                                continue;
                            }

                            // If the last posting lies in the current period and noGenerated has
                            // reached frequency, the document is skipped. For example, frequency
                            // 2, noGenerated 2 and recent date 4 Jan in period 4 to 5 Jan means
                            // the row is skipped. A recent date of 1 Jan instead sets noGenerated
                            // to 0, and the row shows 2 to post.
                            if (fPreDate <= Convert.ToDateTime(dr["datRecentDate"]).Date && Convert.ToDateTime(dr["datRecentDate"]).Date <= afterDayDate)
                            {
                                if (noGenerated == frequency)
                                {
                                    continue;
                                }
                            }
                            else { noGenerated = 0; }
                        }

                        else if (strFequencyDesc == "Months")
                        {
                            // Same period search as the Days branch, stepping by calendar months.
                            Boolean result = false;
                            presentDate = DateTime.Today;
                            DateTime fPreDate = presentDate.Date;
                            presentDate = DateTime.Today;
                            presentDate = presentDate.Date;
                            DateTime nxtDateTd = presentDate.AddMonths(1);
                            result = false;
                            DateTime fDate = firstDate;
                            List<DateTime> dateTimeList = new List<DateTime>();
                            // For firstDate 15 Jan and finalDate 15 Jun the dates are 15 Jan to 15
                            // Jun, and 15 Jul is appended after the loop.
                            while (fDate <= finalDate)
                            {
                                dateTimeList.Add(fDate.Date);
                                fDate = fDate.AddMonths(1);
                            }
                            dateTimeList.Add(fDate.Date);
                            // With those dates and today 20 Mar, 15 Jan and 15 Feb fail because
                            // their next dates are before 20 Mar. 15 Mar passes with next 15 Apr,
                            // so the period is 15 Mar to 15 Apr.
                            foreach (var date in dateTimeList)
                            {
                                int index = dateTimeList.IndexOf(date);

                                DateTime nextAvailDate = dateTimeList[index + 1];
                                //checking for constraints only

                                if (date <= presentDate.Date)
                                {
                                    presentDate = DateTime.Today;
                                    if (presentDate.Date <= nextAvailDate)
                                    {
                                        result = true;
                                        fPreDate = date;
                                        nxtDateTd = nextAvailDate;
                                        break;
                                    }
                                }
                                result = false;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            // Skips the document when the last posting is within 15 Mar to 15 Apr
                            // and all copies for it are done. Otherwise, a posting outside the
                            // period restarts the displayed count at zero.
                            if (fPreDate <= Convert.ToDateTime(dr["datRecentDate"]).Date && Convert.ToDateTime(dr["datRecentDate"]).Date <= nxtDateTd)
                            {
                                if (noGenerated == frequency)
                                {
                                    continue;
                                }
                            }
                            else { noGenerated = 0; }
                        }
                        else if (strFequencyDesc == "Years")
                        {
                            // Same period search as the Days branch, stepping by years. For
                            // firstDate 1 Jul 2020 and today 3 Feb 2022, the period found is 1 Jul
                            // 2021 to 1 Jul 2022.
                            Boolean result = false;
                            presentDate = DateTime.Today;
                            DateTime fPreDate = presentDate.Date;
                            presentDate = DateTime.Today;
                            presentDate = presentDate.Date;
                            DateTime nxtDateTd = presentDate.AddYears(1);
                            DateTime fDate = firstDate;

                            List<DateTime> dateTimeList = new List<DateTime>();
                            while (fDate <= finalDate)
                            {
                                dateTimeList.Add(fDate.Date);
                                fDate = fDate.AddYears(1);
                            }
                            dateTimeList.Add(fDate.Date);
                            //checking for constraints only and dates
                            foreach (var date in dateTimeList)
                            {
                                int index = dateTimeList.IndexOf(date);

                                DateTime nextAvailDate = dateTimeList[index + 1];
                                if (date <= presentDate.Date)
                                {
                                    presentDate = DateTime.Today;
                                    if (presentDate.Date <= nextAvailDate)
                                    {
                                        result = true;
                                        fPreDate = date;
                                        nxtDateTd = nextAvailDate;
                                        break;
                                    }
                                }
                                result = false;
                            }
                            if (!result)
                            {
                                continue;
                            }
                            // Same skip-or-reset rule as the other frequencies, applied to the
                            // yearly period.
                            if (fPreDate <= Convert.ToDateTime(dr["datRecentDate"]).Date && Convert.ToDateTime(dr["datRecentDate"]).Date <= nxtDateTd)
                            {
                                if (noGenerated == frequency)
                                {
                                    continue;
                                }
                            }
                            else { noGenerated = 0; }
                        }
                        #endregion

                        // Called once per listed document. The tab left selected is the one for
                        // the last row added.
                        loadDocListToPost(strDocType);
                        DataRow dr1 = dtDocPostingList.NewRow();
                        dr1["Select"] = false;
                        dr1["Doc.No."] = strPeriodicDocNo;
                        dr1["Doc.Name"] = strPeriodicDocName;
                        dr1["Doc.Type"] = strDocType;
                        dr1["Customer"] = custAcc;
                        dr1["Amount"] = amt;
                        dr1["VAT Amt"] = vatAmt;
                        dr1["Total Amt"] = totAmt;
                        // Remaining copies for the period. With frequency 3 and noGenerated 1 the
                        // grid shows 2, and after a reset to zero it shows 3.
                        dr1["No of Doc.to Post"] = frequency - noGenerated;
                        dr1["Last Posted Date"] = RecentDate;
                        dtDocPostingList.Rows.Add(dr1);
                    }
                }
                // Marks all added rows as unchanged before the table is handed to the dialog.
                dtDocPostingList.AcceptChanges();
                // ShowDialog blocks until the posting dialog closes.
                PeriodicDocPostingList PostingList = new PeriodicDocPostingList() { dtDocPostingList = dtDocPostingList, docList = this };
                PostingList.ShowDialog();
            }
            }
           catch(Exception ex)
            {
                throw;
            }
        }
         //to load periodic document
        public void loadSOPOPeriodicDoc()
        {
            // Posts one copy of the periodic document named by the strDocNo field, through
            // DomesticInvoiceAdding for SO or EnterPOP for PO. Any exception resets both
            // IsPeriodicDoc flags and shows a message instead of propagating.
            try
            {
                xtraTabDocList.SelectedTabPageIndex = 7;//For periodic documents      

                int curFormLayoutCode = curLayoutCode;

                DataSet dsPeriodicDocs = null;
                DataSet dsDocInfo = null;

                string strPeriodicDocNo = string.Empty;
                string strPeriodicDocName = string.Empty;
                string strDocType = string.Empty;
                string strDocPrefix = string.Empty;

                int docFrequency = 0;
                int copies = 0;
                int noGenerated = 0;

                string DocMast = "";
                string strLayoutCode = "";

                if (DataAccess.GlobalVeriables.ModuleType == "SO")
                {
                    DocMast = "tblDocMaster";
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    DocMast = "tblPOPDocMaster";
                }

                // Filters by both module type and document number, so normally one periodic
                // document row is processed.
                string periodicDoc = "select * from tblPeriodicDocument where strModuleType=@ModuleType and strSopDocNo=@SopDocNo";
                dsPeriodicDocs = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn,CommandType.Text, periodicDoc,
                    new SqlParameter("@ModuleType", DataAccess.GlobalVeriables.ModuleType ?? string.Empty),
                    new SqlParameter("@SopDocNo", strDocNo ?? string.Empty));
                if (dsPeriodicDocs != null && dsPeriodicDocs.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsPeriodicDocs.Tables[0].Rows)
                    {
                        //read periodic docs values from the provided table
                        strPeriodicDocNo = dr["strSopDocNo"].ToString().Trim();
                        strPeriodicDocName = dr["strSopDocName"].ToString().Trim();
                        strDocType = dr["strDocType"].ToString().Trim();
                        strDocPrefix = dr["strDocPrefix"].ToString().Trim();
                        docFrequency = Convert.ToInt32(dr["intFrequency"].ToString().Trim());
                        string strfrequencyDesc = dr["strFrequencyDesc"].ToString().Trim();
                        DateTime firstDate = Convert.ToDateTime(dr["datFirstDate"]);
                        DateTime finalDate = Convert.ToDateTime(dr["datFinalDate"]);
                        if (!Information.IsDBNull(dr["datRecentDate"]))
                        {
                            DateTime recentDate = Convert.ToDateTime(dr["datRecentDate"]);
                        }
                        copies = Convert.ToInt32(dr["intCopies"].ToString().Trim());
                        noGenerated = Convert.ToInt32(dr["intNoGenerated"]);
                        //end of reading

                        //query to document the respective document  name, prefix, type and layout;taken from document master
                        string strDocTypeQry = "SELECT " + DocMast + ".strDocPrefix," + DocMast + ".strDocName ," + DocMast + ".strDocType ," + DocMast + ".strLayoutCode From " + DocMast + "  WHERE  strDocName=@DocName  AND fIsServiceInvoice = 0 ";
                        // Takes the type, prefix and layout code of the last document-master row
                        // with this name. strLayoutCode stays empty with no match, and
                        // Convert.ToInt32 then throws in the posting block, ending in the catch
                        // message.
                        dsDocInfo = (DataSet)SqlHelper.ExecuteDataset(DataAccess.Connection.conn,CommandType.Text, strDocTypeQry,
                            new SqlParameter("@DocName", strPeriodicDocName));
                        if (dsDocInfo != null && dsDocInfo.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drDoc in dsDocInfo.Tables[0].Rows)
                            {
                                strDocType = drDoc["strDocType"].ToString().Trim();
                                strDocPrefix = drDoc["strDocPrefix"].ToString().Trim();
                                strLayoutCode = drDoc["strLayoutCode"].ToString().Trim();
                            }
                        }

                        DataSet dsFormLayouts = null;
                        // Detail lines come from getPeriodicDocDetl for sales and
                        // getPOPPeriodicDocDetl for purchases, using the form's current layout
                        // code. For other module types dsFormLayouts stays null.
                        if (DataAccess.GlobalVeriables.ModuleType == "SO")
                        {
                            dsFormLayouts = (DataSet)getPeriodicDocDetl(strPeriodicDocNo, curFormLayoutCode);
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "PO")
                        {
                            dsFormLayouts = (DataSet)getPOPPeriodicDocDetl(strPeriodicDocNo, curFormLayoutCode);
                        }

                        //load grid to post document
                        loadDocListToPost(strDocType);
                        // Without isPostPeriodicDoc the method only reads the data and switches
                        // the tab; nothing is saved.
                        if (isPostPeriodicDoc)
                        {
                            using (SqlConnection myConnection = DataAccess.Connection.getDbConn())
                            {
                                myConnection.Open();
                                // The transaction is used only to read the header rows. The save
                                // and updatePeriodDoc calls are not given it.
                                SqlTransaction tran = myConnection.BeginTransaction("Rollback");

                                if (DataAccess.GlobalVeriables.ModuleType == "SO")
                                {
                                    DomesticInvoiceAdding invoke = new DomesticInvoiceAdding();

                                    DataSet dsHeaderTran = getHeaderTranData(tran, strPeriodicDocNo);
                                    invoke.dsHeaderTran = dsHeaderTran;
                                    // The entry form receives its own copy of the detail table, so
                                    // its changes do not alter dsFormLayouts.
                                    invoke.dtPeriodicDocDetl = dsFormLayouts.Tables[0].Copy();
                                    invoke.layoutCode = Convert.ToInt32(strLayoutCode);
                                    // IsPeriodicDoc is static and so visible to every instance of
                                    // the form. It is set before saving and cleared after the
                                    // using block and in the catch, so later ordinary saves see
                                    // false.
                                    DomesticInvoiceAdding.IsPeriodicDoc = true;

                                    // A copy is saved only while fewer than docFrequency have been
                                    // generated. updatePeriodDoc still runs when none is saved,
                                    // refreshing the recent date with an unchanged count.
                                    if (noGenerated < docFrequency)
                                    {
                                        invoke.saveDocument();
                                        noGenerated++;
                                    }
                                    updatePeriodDoc(noGenerated, strPeriodicDocNo);
                                }
                                else if (DataAccess.GlobalVeriables.ModuleType == "PO")
                                {
                                    EnterPOP invoke = new EnterPOP();

                                    DataSet dsHeaderTran = getPOPHeaderTranData(tran, strPeriodicDocNo);
                                    invoke.dsHeaderTran = dsHeaderTran;
                                    invoke.dtPeriodicDocDetl = dsFormLayouts.Tables[0].Copy();
                                    invoke.layoutCode = Convert.ToInt32(strLayoutCode);
                                    EnterPOP.IsPeriodicDoc = true;

                                    if (noGenerated < docFrequency)
                                    {
                                        invoke.SaveDocument();
                                        noGenerated++;
                                    }
                                    updatePeriodDoc(noGenerated, strPeriodicDocNo);
                                }
                                // Commit ends the transaction opened above. The explicit Close and
                                // Dispose come before the using block disposes the connection
                                // again.
                                tran.Commit();
                                myConnection.Close();
                                myConnection.Dispose();
                                tran.Dispose();
                            }
                            EnterPOP.IsPeriodicDoc = false;
                            DomesticInvoiceAdding.IsPeriodicDoc = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                EnterPOP.IsPeriodicDoc = false;
                DomesticInvoiceAdding.IsPeriodicDoc = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while updating documents.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Loads the tblHeaderTran row of a sales document inside the caller's transaction, on that
        /// transaction's connection. A null number is sent as an empty string.
        /// </summary>
        private DataSet getHeaderTranData(SqlTransaction tran, string docNo)
        {
            try
            {
                string sqlQry = "select * from tblHeaderTran where strSOPDocNo=@DocNo";
                return (DataSet)SqlHelper.ExecuteDataset(tran,CommandType.Text,sqlQry,
                    new SqlParameter("@DocNo", docNo ?? string.Empty));
            }
            catch(Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Purchase counterpart of getHeaderTranData, reading tblPOPHeaderTran within the given
        /// transaction.
        /// </summary>
        private DataSet getPOPHeaderTranData(SqlTransaction tran, string docNo)
        {
            try
            {
                string sqlQry = "select * from tblPOPHeaderTran where strSOPDocNo=@DocNo";
                return (DataSet)SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlQry,
                    new SqlParameter("@DocNo", docNo ?? string.Empty));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the grid tab for a document type code. Unknown codes leave the current tab
        /// unchanged.
        /// </summary>
        private void loadDocListToPost(string docType)
        {
            try
            {
                if (DataAccess.GlobalVeriables.ModuleType == "SO")
                {
                    if (docType == "QUO")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 0;
                    }
                    else if (docType == "PRO")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 1;
                    }
                    else if (docType == "ORD")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 2;
                    }
                    else if (docType == "DES")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 3;
                    }
                    else if (docType == "INV")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 4;
                    }
                    else if (docType == "CSN")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 5;
                    }
                    else if (docType == "CRN")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 6;
                    }
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    // For purchases, QUO and PRO map to tabs 1 and 0, the reverse of the sales
                    // mapping. The other codes use the same tab numbers as sales.
                    if (docType == "QUO")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 1;
                    }
                    else if (docType == "PRO")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 0;
                    }
                    else if (docType == "ORD")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 2;
                    }
                    else if (docType == "DES")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 3;
                    }
                    else if (docType == "INV")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 4;
                    }
                    else if (docType == "CSN")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 5;
                    }
                    else if (docType == "CRN")
                    {
                        xtraTabDocList.SelectedTabPageIndex = 6;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void grdvwPurchaseOrderList_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {

        }
        /// <summary>
        /// Stores the new generated count and today's date as the recent date on the periodic
        /// document row matching the number and current module. The one-row DataTable only holds
        /// the two values that feed the parameters.
        /// </summary>
        private void updatePeriodDoc(int noGenerated, string docNo)
        {
            try
            {
                // The noGenerated column is declared without a type, so it holds strings. Both
                // values reach SQL as text.
                DataTable dt = new DataTable()
                {
                    Columns = {
                            "noGenerated",
                            {"recentDate",typeof(string)},
                        }
                };

                DataRow dr = dt.NewRow();
                dr["noGenerated"] = noGenerated;
                // yyyy-MM-dd is a culture-independent format that SQL Server converts to a date
                // regardless of the client's regional settings.
                dr["recentDate"] = DateTime.Today.ToString("yyyy-MM-dd");
                dt.Rows.Add(dr);
                
                string sqlPeriodic = "update tblPeriodicDocument set datRecentDate=@RecentDate,"+
                "intNoGenerated=@NoGenerated "+
                "where strSopDocNo=@DocNo and strModuleType=@ModuleType ";

                // Runs through the shared DataAccess.Connection.conn, not the caller's
                // transaction. ExecuteScalar on an UPDATE returns no value, and Convert.ToBoolean
                // of null gives false.
                Boolean periodicResult = Convert.ToBoolean(SqlHelper.ExecuteScalar(DataAccess.Connection.conn,CommandType.Text,sqlPeriodic,
                    new SqlParameter("@RecentDate", dr["recentDate"].ToString()),
                    new SqlParameter("@NoGenerated", dr["noGenerated"].ToString()),
                    new SqlParameter("@DocNo", docNo ?? string.Empty),
                    new SqlParameter("@ModuleType", DataAccess.GlobalVeriables.ModuleType ?? string.Empty)));
            }
            catch(Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives the instant-feedback source a query over ReportLayouts. The context is stored in
        /// e.Tag so the paired DismissQueryable handler can dispose it.
        /// </summary>
        private void entityInstantFeedbackSource1_GetQueryable(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ZalmeNia.BussinessLogic.AccountsEntities db = new ZalmeNia.BussinessLogic.AccountsEntities();
            e.QueryableSource = db.ReportLayouts;
            e.Tag = db;
        }

        /// <summary>
        /// Disposes the context that the matching GetQueryable handler stored in e.Tag. The cast
        /// requires that handler to have set Tag.
        /// </summary>
        private void entityInstantFeedbackSource1_DismissQueryable(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ((ZalmeNia.BussinessLogic.AccountsEntities)e.Tag).Dispose();
        }
        
        /// <summary>
        /// Same pattern as the first source, querying tblDetailTrans. The matching dismiss handler
        /// disposes the context.
        /// </summary>
        private void entityInstantFeedbackSource2_GetQueryable(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ZalmeNia.BussinessLogic.AccountsEntities db = new ZalmeNia.BussinessLogic.AccountsEntities();
            e.QueryableSource = db.tblDetailTrans;
            e.Tag = db;
        }

        private void entityInstantFeedbackSource2_DismissQueryable(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ((ZalmeNia.BussinessLogic.AccountsEntities)e.Tag).Dispose();
        }

        /// <summary>
        /// Another GetQueryable handler for source 1, also over tblDetailTrans, paired with
        /// DismissQueryable_1 below.
        /// </summary>
        private void entityInstantFeedbackSource1_GetQueryable_1(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ZalmeNia.BussinessLogic.AccountsEntities db = new ZalmeNia.BussinessLogic.AccountsEntities();
            e.QueryableSource = db.tblDetailTrans;
            e.Tag = db;
        }

        /// <summary>
        /// Clears the form and reloads the list with the current form name, prefix and document
        /// type. The true flag is passed as it is by the paging handlers.
        /// </summary>
        private void BtnUniversalClear_Click(object sender, EventArgs e)
        {
            clear();
            {
                // SO and IN both use the sales loader; every other module type uses the purchase
                // loader.
                if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType,true);
                }
                else
                {
                    LoadPODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType,true);
                }
            }
        }

        private void btnFindOnPaging_Click(object sender, EventArgs e)
        {
            // An empty search box does nothing. Otherwise, the list is reloaded the same way as
            // the clear button, without calling clear first.
            if (txtFind.Text != "")
            {
                if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType, true);
                }
                else
                {
                    LoadPODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType, true);
                }
            }
        }

        private void entityInstantFeedbackSource1_DismissQueryable_1(object sender, DevExpress.Data.Linq.GetQueryableEventArgs e)
        {
            ((ZalmeNia.BussinessLogic.AccountsEntities)e.Tag).Dispose();
        }

        /// <summary>
        /// Advances the paging window one page and reloads. With PageSize 50, StartIndex goes 0,
        /// 50, 100 on successive clicks. There is no upper limit here.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            StartIndex += PageSize;
            getFormNameAndType();
            // Item 1 of the view filter is relabelled for the current type. Invoices, credit notes
            // and the CSN and INX types show "Not Printed"; other types show "Pending".
            if (DataAccess.GlobalVeriables.curDocType == "INV" || DataAccess.GlobalVeriables.curDocType == "CRN" || DataAccess.GlobalVeriables.curDocType == "CSN" || DataAccess.GlobalVeriables.curDocType == "INX")
            {
                cboViewDocList.Properties.Items[1] = "Not Printed";
            }
            else
            {
                cboViewDocList.Properties.Items[1] = "Pending";
            }

            LoadDocumentLayouts(); //show grids
            // The sales loader is called here whatever the module type.
            LoadSODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType, true);

            // count is the page number shown in the label, one more per click.
            count = count + 1;

            lblPagingCount.Text = "Page Index = " + count;
        }

        /// <summary>
        /// Moves the paging window back one page, clamped at zero. With PageSize 50, StartIndex 30
        /// gives -20 and is set to 0.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // fIsPaging is set here and not reset in this handler.
            fIsPaging = true;

            StartIndex -= PageSize;
            if (StartIndex <= 0)
            {
                StartIndex = 0;
            }
            getFormNameAndType();
            if (DataAccess.GlobalVeriables.curDocType == "INV" || DataAccess.GlobalVeriables.curDocType == "CRN" || DataAccess.GlobalVeriables.curDocType == "CSN" || DataAccess.GlobalVeriables.curDocType == "INX")
            {
                cboViewDocList.Properties.Items[1] = "Not Printed";
            }
            else
            {
                cboViewDocList.Properties.Items[1] = "Pending";
            }

            LoadDocumentLayouts();//show grids
            LoadSODocList(DataAccess.GlobalVeriables.FormName, DocPrifix, DataAccess.GlobalVeriables.curDocType, true);

            // The shown page number is decremented after the reload and clamped at zero before the
            // label is updated.
            count--;

            // The global start index moves back by the global page size after the list has already
            // been reloaded. Unlike the form's StartIndex, it is not clamped here.
            DataAccess.GlobalVeriables.StartIndex -= DataAccess.GlobalVeriables.PageSize;

            if (count <= 0)
            {
                count = 0;
            }

            lblPagingCount.Text = "Page Index = " + count;
        }

        /// <summary>
        /// Standard form disposal: frees the designer's component container when disposing managed
        /// resources, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
