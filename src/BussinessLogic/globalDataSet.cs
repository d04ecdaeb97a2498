/*
 * Reads and writes SQL Server tables for accounts, documents, period mapping, email settings,
 * print layouts and the company name, and exports tables to Excel with ClosedXML. Most methods
 * build command text with values embedded through escapeSql and run it via SqlHelper on
 * Connection.conn. The account description methods go through Utils, and the period mapping writes
 * run on a SqlTransaction that the caller supplies. getDocuments is the most involved method: it
 * composes a filter in the shared strCondition field from GlobalVeriables.ModuleType and FormName
 * and from static flags on presentation-layer forms, then picks one of several query shapes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using ZalmeNia.DataAccess;
using ClosedXML.Excel;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// The only instance state is objUtils and the two public fields read by getDocuments, so an
    /// instance reused for several searches carries strCondition from one call into the next.
    /// </summary>
    class globalDataSet
    {
        /// <summary>
        /// Used only by getDescription and setDescription, which go through Utils rather than
        /// SqlHelper.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// Condition text without the WHERE keyword. Callers may preset it, and getDocuments
        /// appends to it or replaces it but never clears it, so a second call on the same instance
        /// starts from the first call's result.
        /// </summary>
        public string strCondition = "";
        /// <summary>
        /// When true, getDocuments adds the strDocType filter for the current FormName, as it does
        /// while printing or deleting.
        /// </summary>
        public bool IsforNevigation = false;

        private static string escapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, so it's
            // becomes it''s. A null value becomes the empty string, which makes a null filter
            // compare against ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns PrevDescription from the first row matching strNLAccCode, or "" when no row
        /// matches or the column is empty.
        /// </summary>
        public string getDescription(string strAccount)
        {
            DataTable dt = new DataTable();
            string strQuery = "";
            string description = "";
            try
            {


                strQuery = "select * from tblAccountMaster where strNLAccCode='" + escapeSql(strAccount) + "'";
                dt = objUtils.getTable(strQuery);
                if (dt.Rows.Count > 0)
                {
                    // A DBNull column also gives "" through ToString, so a null description and an
                    // empty one both return "".
                    if (dt.Rows[0]["PrevDescription"].ToString() != "")
                    {
                        description = dt.Rows[0]["PrevDescription"].ToString();
                    }
                }
                return description;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Every caller passes a nominal account code, so the nominal account is updated by
        /// strNLAccCode whatever ModuleType is, where getDescription reads it. description must
        /// not be null, since Replace is called on it directly.
        /// </summary>
        public void setDescription(string strAccount, string description)
        {
            DataTable dt = new DataTable();
            string strQuery = "";
            try
            {
                // The account code goes through escapeSql and the description is quoted by the
                // inline Replace. Every row with that code is rewritten, and a code with no row
                // changes nothing and raises no error.
                strQuery = "update tblAccountMaster set PrevDescription='" + description.Replace("'", "''") + "' where strNLAccCode='" + escapeSql(strAccount) + "'";

                objUtils.UpdateRecord(strQuery);

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds one worksheet named Data with header lines, dtData as an Excel table and optional
        /// footer lines, then saves it. Returns true after a save and false on any exception, which
        /// is not rethrown.
        /// </summary>
        public bool ExportDataToExcel(DataTable dtHeader, DataTable dtData, string exportPath, string FileName, bool IsFooter = false, DataTable dtFooter = null)
        {
            try
            {

                using (XLWorkbook workbook = new XLWorkbook())
                {

                    // The data table starts two rows below the last header line. With 3 header
                    // rows, the titles fill rows 1 to 3, rows 4 and 5 stay blank, and the table's
                    // column-name row is 6. With no header rows, nothing is written above the
                    // table and it starts at row 3.
                    int rwHeader = dtHeader.Rows.Count + 3;
                    var worksheet = workbook.Worksheets.Add("Data");
                    for (int i = 1; i < dtHeader.Rows.Count + 1; i++)
                    {
                        // Row 1 always shows GlobalVeriables.CompanyName, so the first row of
                        // dtHeader is never written. Rows 2 to n come from the first column of
                        // dtHeader rows 1 to n-1.
                        if (i == 1)
                        {
                            worksheet.Cell(i, 1).Value = GlobalVeriables.CompanyName;
                        }
                        else
                        {
                            worksheet.Cell(i, 1).Value = dtHeader.Rows[i - 1][0].ToString();
                        }
                        worksheet.Cell(i, 1).Style.Font.Bold = true;
                        worksheet.Cell(i, 1).Style.Font.Italic = true;
                    }
                    // InsertTable writes dtData's column names as the table's header row and its
                    // data rows directly below.
                    workbook.Worksheet(1).Cell(rwHeader, 1).InsertTable(dtData);
                    // Gives the sheet's style the two-decimal, thousands-separated format, so a
                    // numeric value such as 1234.5 displays as 1,234.50.
                    workbook.Worksheet(1).Style.NumberFormat.Format = "#,##0.00";

                    // The footer is written only when IsFooter is true and a footer table is
                    // supplied. Each footer row contributes its first column as one bold italic
                    // line.
                    if (IsFooter && dtFooter != null)
                    {
                        // The table has a header row at rwHeader plus dtData.Rows.Count data rows.
                        // With rwHeader 6 and 10 rows the table ends at 16, rows 17 and 18 stay
                        // blank, and the footer begins at 19.
                        int rwFooter = rwHeader + dtData.Rows.Count + 3;
                        for (int i = 0; i < dtFooter.Rows.Count; i++)
                        {
                            worksheet.Cell(rwFooter, 1).Value = dtFooter.Rows[i][0].ToString();
                            worksheet.Cell(rwFooter, 1).Style.Font.Bold = true;
                            worksheet.Cell(rwFooter, 1).Style.Font.Italic = true;
                            rwFooter = rwFooter + 1;
                        }

                    }

                    // exportPath is taken as the full path without an extension, since .xlsx is
                    // always appended.
                    workbook.SaveAs(exportPath + ".xlsx");
                }

                return true;
            }

            catch (Exception ex)
            {
                // Any failure while building or saving the workbook is reported only as false, and
                // the exception detail is dropped.
                return false;
            }



        }



        /// <summary>
        /// Builds and runs the query behind a document list. It returns one row per document
        /// number, with Code and a Description that joins date, account code, account name,
        /// customer order ref and source document number with ' , '. searchType picks the filter:
        /// All, Account, Out, Template, Link, or empty for a join with the detail table. Any other
        /// value uses strCondition as it stands.
        /// </summary>
        public DataSet getDocuments(string searchType)
        {

            string strTableName = "";
            string strTableName1 = "";

            // Only ModuleType PO reads the purchase header table. Every other module, including SO
            // and IN, reads tblHeaderTran.
            if (GlobalVeriables.ModuleType == "PO")
            {
                strTableName = "tblPOPHeaderTran";
            }
            else
            {
                strTableName = "tblHeaderTran";
            }




            // && binds tighter than ||, so this reads IsPrint || IsforNevigation || (isDelete &&
            // searchType != "Template"). Printing or navigation add the type filter even for
            // templates, while deleting does not.
            if (ZalmeNia.Presentation_Layar.DocPrinting.IsPrint || IsforNevigation || ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete && searchType != "Template")
            {
                string strDocType = "";

                if (((ZalmeNia.Presentation_Layar.DocPrinting.IsPrint || IsforNevigation || ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete) == true))
                {
                    // Maps the form caption to its document type code. Purchase and sales forms
                    // share codes such as ORD and INV, and a FormName not listed leaves strDocType
                    // empty, so no filter is added.
                    switch (GlobalVeriables.FormName)
                    {
                        case "Purchase Request":
                            strDocType = "PRO";
                            break;
                        case "Quotation":
                            strDocType = "QUO";
                            break;
                        case "Purchase Order":
                            strDocType = "ORD";
                            break;
                        case "Goods Receipt":
                            strDocType = "DES";
                            break;
                        // The leading space keeps this label distinct from "Invoice" below.
                        // FormName must match it exactly, space included, and both labels give
                        // INV.
                        case " Invoice":
                            strDocType = "INV";
                            break;
                        case "Cash Purchase":
                            strDocType = "CSN";
                            break;
                        case "Purchase Return":
                            strDocType = "CRN";
                            break;
                        case "Proforma":
                            strDocType = "PRO";
                            break;
                        case "Sales Order":
                            strDocType = "ORD";
                            break;
                        case "Despatch Note":
                            strDocType = "DES";
                            break;
                        case "Invoice":
                            strDocType = "INV";
                            break;
                        case "Cash Invoice":
                            strDocType = "CSN";
                            break;
                        case "Credit Note":
                            strDocType = "CRN";
                            break;
                    }



                }


                // The filter is qualified with the header table name for PO, SO and IN only. For
                // any other ModuleType nothing is appended, even when a code was found.
                if (strDocType.Trim() != "")
                {
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        // " and" is added only when text already exists. An empty condition
                        // becomes " tblPOPHeaderTran.strDocType='ORD' ", and a preset one gets "
                        // and" in front; the trailing space is kept.
                        strCondition = strCondition + ((strCondition != "") ? " and" : "") + " tblPOPHeaderTran.strDocType='" + strDocType + "' ";
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        strCondition = strCondition + ((strCondition != "") ? " and" : "") + " tblHeaderTran.strDocType='" + strDocType + "' ";
                    }

                }

            }





            if (searchType == "All") //for getting all records and when select one record
            {
                if ((ZalmeNia.Presentation_Layar.FindSourceDocument.acc != ""))
                {
                    // When an account is selected, this assignment replaces strCondition entirely,
                    // dropping preset text and the type filter added above. With no account,
                    // strCondition is left as it was.
                    strCondition = " strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";
                }
                
            }
            else if (searchType == "Account")
            {
                //getting previous document records when select Account
                if (strCondition != "")
                {

                    // The Account search always filters by FindSourceDocument.acc. When acc is
                    // empty, it matches only rows whose strInvAccCode is ''.
                    strCondition = strCondition + " and strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";


                }
                else
                {
                    strCondition = strCondition + " strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";


                }


            }
            else if (searchType == "Out") //getting remaining records
            {


                // Out lists documents with at least one detail line whose curPendingQty is above
                // zero, joining header and detail on strSopDocNo. strTableName1 gets a leading
                // comma so that the final FROM lists both tables.
                if ((strCondition != ""))
                {

                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        strTableName1 = ", tblPOPDetailTran";
                        // This text starts with "and" and no space, so the preset condition has to
                        // end in a space, as the strDocType filter above does.
                        strCondition += "and tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo  AND curPendingQty > 0";

                        // While deleting, no stage filter applies and any document with pending
                        // quantity is listed. Otherwise Quotation sees PRO and QUO, Purchase Order
                        // adds ORD, Goods Receipt adds DES, and the three invoice and return forms
                        // see every type except INV, CRN and CSN.
                        if (!ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete)
                        {
                            switch (GlobalVeriables.FormName)
                            {
                                case "Quotation":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO' OR tblPOPHeaderTran.strDocType = 'QUO')";
                                    break;
                                case "Purchase Order":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO'  OR tblPOPHeaderTran.strDocType = 'QUO' OR tblPOPHeaderTran.strDocType = 'ORD')";
                                    break;
                                case "Goods Receipt":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO'  OR tblPOPHeaderTran.strDocType = 'QUO'  OR tblPOPHeaderTran.strDocType = 'ORD' OR tblPOPHeaderTran.strDocType = 'DES')";
                                    break;
                                case " Invoice":
                                case "Cash Purchase":
                                case "Purchase Return":
                                    strCondition += " AND NOT(tblPOPHeaderTran.strDocType = 'INV'  OR tblPOPHeaderTran.strDocType = 'CRN'  OR tblPOPHeaderTran.strDocType = 'CSN')";
                                    break;

                            }
                        }


                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        // The sales branch mirrors the purchase branch, using tblHeaderTran and
                        // tblDetailTran with Proforma, Sales Order, Despatch Note, Invoice, Cash
                        // Invoice and Credit Note.
                        strTableName1 = ", tblDetailTran";
                        strCondition += "and tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo  AND curPendingQty > 0";

                        if (!ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete)
                        {
                            switch (GlobalVeriables.FormName)
                            {
                                case "Proforma":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO' OR tblHeaderTran.strDocType = 'QUO')";
                                    break;
                                case "Sales Order":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO'  OR tblHeaderTran.strDocType = 'QUO' OR tblHeaderTran.strDocType = 'ORD')";
                                    break;
                                case "Despatch Note":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO'  OR tblHeaderTran.strDocType = 'QUO'  OR tblHeaderTran.strDocType = 'ORD' OR tblHeaderTran.strDocType = 'DES')";
                                    break;
                                case "Invoice":
                                case "Cash Invoice":
                                case "Credit Note":
                                    strCondition += " AND NOT(tblHeaderTran.strDocType = 'INV'  OR tblHeaderTran.strDocType = 'CRN'  OR tblHeaderTran.strDocType = 'CSN')";
                                    break;

                            }
                        }

                    }

                    // The account filter is added only when an account is chosen, so an empty acc
                    // lists pending documents for every account.
                    if ((ZalmeNia.Presentation_Layar.FindSourceDocument.acc != ""))
                    {
                        strCondition = strCondition + " and strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";
                    }


                }
                else
                {
                    // With no preset condition, the join text starts the condition instead of
                    // being appended. For example, ModuleType SO, FormName Sales Order and acc C01
                    // give tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo AND curPendingQty
                    // > 0 AND (strDocType PRO, QUO or ORD) and strInvAccCode='C01'.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        strTableName1 = ", tblPOPDetailTran";
                        strCondition = "tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo  AND curPendingQty > 0 ";

                        if (!ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete)
                        {
                            switch (GlobalVeriables.FormName)
                            {
                                case "Quotation":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO' OR tblPOPHeaderTran.strDocType = 'QUO')";
                                    break;
                                case "Purchase Order":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO'  OR tblPOPHeaderTran.strDocType = 'QUO' OR tblPOPHeaderTran.strDocType = 'ORD')";
                                    break;
                                case "Goods Receipt":
                                    strCondition += " AND (tblPOPHeaderTran.strDocType = 'PRO'  OR tblPOPHeaderTran.strDocType = 'QUO'  OR tblPOPHeaderTran.strDocType = 'ORD' OR tblPOPHeaderTran.strDocType = 'DES')";
                                    break;
                                case " Invoice":
                                case "Cash Purchase":
                                case "Purchase Return":
                                    strCondition += " AND NOT(tblPOPHeaderTran.strDocType = 'INV'  OR tblPOPHeaderTran.strDocType = 'CRN'  OR tblPOPHeaderTran.strDocType = 'CSN')";
                                    break;

                            }
                        }


                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        strTableName1 = ", tblDetailTran";
                        strCondition = "tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo  AND curPendingQty > 0";

                        if (!ZalmeNia.Presentation_Layar.DeleteDocuments.isDelete)
                        {
                            switch (GlobalVeriables.FormName)
                            {
                                case "Proforma":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO' OR tblHeaderTran.strDocType = 'QUO')";
                                    break;
                                case "Sales Order":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO'  OR tblHeaderTran.strDocType = 'QUO' OR tblHeaderTran.strDocType = 'ORD')";
                                    break;
                                case "Despatch Note":
                                    strCondition += " AND (tblHeaderTran.strDocType = 'PRO'  OR tblHeaderTran.strDocType = 'QUO'  OR tblHeaderTran.strDocType = 'ORD' OR tblHeaderTran.strDocType = 'DES')";
                                    break;
                                case "Invoice":
                                case "Cash Invoice":
                                case "Credit Note":
                                    strCondition += " AND NOT(tblHeaderTran.strDocType = 'INV'  OR tblHeaderTran.strDocType = 'CRN' OR tblHeaderTran.strDocType = 'CSN')";
                                    break;

                            }
                        }

                    }


                    if ((ZalmeNia.Presentation_Layar.FindSourceDocument.acc != ""))
                    {
                        strCondition = strCondition + " and strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";
                    }
                }
            }          //getting remaining records
            else if (searchType == "Template")
            {

                // A Template search joins header and detail and keeps only strDocType 'TEM'. A
                // preset condition is kept and joined with " and".
                if (GlobalVeriables.ModuleType == "PO")
                {
                    strTableName1 = ", tblPOPDetailTran";
                    strCondition += ((strCondition != "") ? " and" : "") + " tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo and tblPOPHeaderTran.strDocType = 'TEM'";

                   
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    strTableName1 = ", tblDetailTran";
                    strCondition += ((strCondition != "") ? " and" : "") + " tblHeaderTran.strSopDocNo = tblDetailTran.strSopDocNo and tblHeaderTran.strDocType = 'TEM'";


                    
                }

                // Template rows are narrowed to one account only when an account is chosen.
                if ((ZalmeNia.Presentation_Layar.FindSourceDocument.acc != ""))
                {
                    strCondition = strCondition + "and strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";
                }


            }


            string strQuery = "";

            // The Link query takes no part of strCondition, ModuleType or FormName. It always
            // lists sales headers, optionally for one account, with no DISTINCT or ordering.
            if (searchType == "Link")
            {

                strQuery = "SELECT strSopDocNo, strSopDocNo as Code,strInvAccCode as Account, strInvAccName as Description FROM tblHeaderTran";
                if ((ZalmeNia.Presentation_Layar.FindSourceDocument.acc != ""))
                {
                    strQuery = strQuery + " where strInvAccCode='" + escapeSql(ZalmeNia.Presentation_Layar.FindSourceDocument.acc) + "'";
                }
                // Sets the static EnterPOP.isFromSOP flag before the query runs, and nothing in
                // this class resets it.
                ZalmeNia.Presentation_Layar.EnterPOP.isFromSOP = true;

            }
            else if (strCondition != "")
            {
                // An empty searchType puts the header-to-detail join into this query's own WHERE,
                // using the bare detail table name chosen here for PO, SO or IN.
                if (searchType == "")
                {
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        strTableName1 = "tblPOPDetailTran";

                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        strTableName1 = "tblDetailTran";
                    }
                    // DISTINCT applies to the whole selected row, not only to the parenthesised
                    // column. It folds the one-row-per-detail-line output of the join back to one
                    // row per document, since every other column comes from the header.
                    strQuery = "SELECT DISTINCT(" + strTableName + ".strSopDocNo), " + strTableName + ".strSopDocNo AS Code, CONVERT(varchar(11)," + strTableName + ".datDocDate) + ' , ' + (" + strTableName + ".strInvAccCode) + ' , ' + (" + strTableName + ".strInvAccName) + ' , ' +  ISNULL(" + strTableName + ".strCustOrderRef,'')  + ' , ' +  ISNULL(" + strTableName + ".strSourceDocNo,'')  AS Description  FROM " + strTableName + ", " + strTableName1 + " where " + strTableName + ".strSopDocNo=" + strTableName1 + ".strSopDocNo and " + strCondition + " order by " + strTableName + ".strSopDocNo";


                }
                else
                {
                    // strTableName1 is either empty (All, Account) or a comma plus the detail
                    // table (Out, Template). The FROM therefore holds one or two tables, and any
                    // join is already inside strCondition.
                    strQuery = "SELECT  DISTINCT(" + strTableName + ".strSopDocNo), " + strTableName + ".strSopDocNo AS Code, CONVERT(varchar(11)," + strTableName + ".datDocDate) + ' , ' + (" + strTableName + ".strInvAccCode) +' , ' + (" + strTableName + ".strInvAccName) + ' , ' +  ISNULL(" + strTableName + ".strCustOrderRef,'')  + ' , ' +  ISNULL(" + strTableName + ".strSourceDocNo,'')  AS Description  FROM " + strTableName + " " + strTableName1 + "  where " + strCondition + " order by " + strTableName + ".strSopDocNo";

                }

            }
            else
            {

                // Reached only when strCondition is empty, so strTableName1 is empty too, no WHERE
                // is emitted, and every header row of the chosen table is listed.
                strQuery = "SELECT DISTINCT(" + strTableName + ".strSopDocNo), " + strTableName + ".strSopDocNo AS Code, CONVERT(varchar(11)," + strTableName + ".datDocDate) + ' , ' + (" + strTableName + ".strInvAccCode) + ' , ' + (" + strTableName + ".strInvAccName) + ' , ' +  ISNULL(" + strTableName + ".strCustOrderRef,'')  + ' , ' +  ISNULL(" + strTableName + ".strSourceDocNo,'')  AS Description  FROM " + strTableName + " " + strTableName1 + " " + strCondition + " order by " + strTableName + ".strSopDocNo";
            }

            // Runs with no parameters. The composed strCondition stays on the instance after the
            // call returns.
            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
        }


        public DataSet getDataset(string strQuery)
        {
            try
            {
                // Executes the caller's text unchanged on Connection.conn and returns every result
                // set as a table of one DataSet.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {

                throw;
            }
        }

        //==============Period Mapping====================
        public DataSet getPeriodMappingData(long Year)
        {
            try
            {
                // The Period column pads the period to two digits and appends the year number.
                // Period 3 in year 5 shows as 03/5, and period 12 gives '0' + '12', trimmed by
                // RIGHT to 12/5. Rows are ordered by period.
                string m_strSQLCommand = "SELECT datFrom as [From Date],datTo as [To Date],RIGHT('0' + LTRIM(STR(intPeriod, 2)), 2)+'/'+LTRIM(STR(intYearNo)) AS [Period] from tblMapPeriod where intYearNo=" + Year.ToString() + " order by intPeriod";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, m_strSQLCommand);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void deletePeriodMapping(int year, SqlTransaction tran)
        {
            try
            {
                // Removes every period row of the year inside the caller's transaction. Pairing it
                // with SavePeriodMappingData calls on the same transaction replaces a year's
                // mapping as one unit that commits or rolls back together.
                string sql1 = "delete from tblMapPeriod where intYearNo=" + year.ToString();
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql1);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SavePeriodMappingData(SqlTransaction tran, DateTime datForm, DateTime datTo, int period, int year)
        {
            try
            {
                // Inserts one period through sp_AddPeriodMapping. The parameter names have to
                // match that procedure's, and datForm is passed as @datFrom.
                SqlParameter[] arParms = new SqlParameter[4];
                arParms[0] = new SqlParameter("@datFrom", datForm);
                arParms[1] = new SqlParameter("@datTo", datTo);
                arParms[2] = new SqlParameter("@intPeriod", period);
                arParms[3] = new SqlParameter("@intYearNo", year);



                SqlHelper.ExecuteNonQuery(tran, CommandType.StoredProcedure, "sp_AddPeriodMapping", arParms);

            }
            catch (Exception)
            {
                throw;
            }

        }

        //_______________get Email  Data_____________________
        public DataSet getEmailMasterSetting()
        {
            try
            {
                // Returns every row and column of the settings table, including the stored SMTP
                // and document passwords.
                string strQuery = "Select * from tblEmailMasterSetting";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void insertEmailSetting(string strSMTP, string strEmailId, string strPWD, string strSubLine, string strCoverNote,
            bool fIsApplyAll, bool fisSOPPOP, int fIsSSL, int fIsTLS, string PortNo, bool fIsPass, string strDocPwd, bool isUpdateSLPL, string userName)
        {

            try
            {
                string strQuery = "";

                // A null port becomes "587" and is written as quoted text into intPortNo. The bool
                // flags are converted to 0 or 1 by Convert.ToInt32, and the int SSL and TLS flags
                // pass through unchanged.
                if (PortNo == null) { PortNo = "587"; }

                if (strDocPwd == null) { strDocPwd = ""; }

                // strDocPassword is inserted only when fIsPass is true and a password was given.
                // Otherwise the column is left out of the INSERT and takes whatever the table
                // supplies.
                if (fIsPass == true && strDocPwd!="")
                {
                     strQuery = "INSERT into tblEmailMasterSetting (strReplyAddress,strSMTPServer,strSMTPPWD,strSubjectLine,strCoverNote,"
                             + " fIsApplyforALL,fIsApplySOPPOP,fIsSSL,fIsTLS,intPortNo,fIsPass,strDocPassword,fIsUpdateSLPL,strReplyUserName) "
                             + " VALUES ('" + escapeSql(strEmailId) + "','" + escapeSql(strSMTP) + "','" + escapeSql(strPWD) + "','" + escapeSql(strSubLine) + "','" + escapeSql(strCoverNote) + "',"
                             + Convert.ToInt32(fIsApplyAll).ToString() + ","
                             + Convert.ToInt32(fisSOPPOP).ToString() + ","
                             + Convert.ToInt32(fIsSSL).ToString() + ","
                             + Convert.ToInt32(fIsTLS).ToString() + ",'" + escapeSql(PortNo) + "',"
                             + Convert.ToInt32(fIsPass).ToString() + ",'" + escapeSql(strDocPwd) + "'," + Convert.ToInt32(isUpdateSLPL).ToString() + ",'" + escapeSql(userName) + "')";
                }
                else
                {
                    strQuery = "INSERT into tblEmailMasterSetting (strReplyAddress,strSMTPServer,strSMTPPWD,strSubjectLine,strCoverNote,"
                                + " fIsApplyforALL,fIsApplySOPPOP,fIsSSL,fIsTLS,intPortNo,fIsPass,fIsUpdateSLPL,strReplyUserName) "
                                + " VALUES ('" + escapeSql(strEmailId) + "','" + escapeSql(strSMTP) + "','" + escapeSql(strPWD) + "','" + escapeSql(strSubLine) + "','" + escapeSql(strCoverNote) + "',"
                                + Convert.ToInt32(fIsApplyAll).ToString() + ","
                                + Convert.ToInt32(fisSOPPOP).ToString() + ","
                                + Convert.ToInt32(fIsSSL).ToString() + ","
                                + Convert.ToInt32(fIsTLS).ToString() + ",'" + escapeSql(PortNo) + "',"
                                + Convert.ToInt32(fIsPass).ToString() + "," + Convert.ToInt32(isUpdateSLPL).ToString() + ",'" + escapeSql(userName) + "')";
                }

                // An INSERT returns no row, so the scalar is null and Convert.ToBoolean turns it
                // into false. The result is discarded, and only an exception signals a failure.
                Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));

            }
            catch (Exception)
            {
                throw;
            }

        }
        public void updateEmailSetting(string strSMTP, string strEmailId, string strPWD, string strSubLine, string strCoverNote,
            bool fIsApplyAll, bool fisSOPPOP, int fIsSSL, int fIsTLS, string PortNo, bool fIsPass, string strDocPwd, bool isUpdateSLPL, string strUserName)
        {

            try
            {
                string strQuery;

                if (PortNo == null) { PortNo = "587"; }

                if (strDocPwd == null) { strDocPwd = ""; }

                // There is no WHERE clause, so this rewrites every row of tblEmailMasterSetting.
                // Unlike insertEmailSetting it always writes strDocPassword, storing "" when none
                // was given, even if fIsPass is true.
                strQuery = "update tblEmailMasterSetting set strReplyAddress ='" + escapeSql(strEmailId) + "', strSMTPServer = '" + escapeSql(strSMTP) + "',"
                + "strSMTPPWD = '" + escapeSql(strPWD) + "',strSubjectLine ='" + escapeSql(strSubLine) + "',strCoverNote='" + escapeSql(strCoverNote) + "',"
                + "fIsApplyforALL = " + Convert.ToInt32(fIsApplyAll).ToString() + ", fIsApplySOPPOP = " + Convert.ToInt32(fisSOPPOP).ToString() + ","
                + "fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',fIsUpdateSLPL =" + Convert.ToInt32(isUpdateSLPL).ToString() + ","
                + "strReplyUserName='" + escapeSql(strUserName) + "'";

                Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Copies the email settings into tblSLOptions, tblPLOptions, tblDocMaster and
        /// tblPOPDocMaster. None of the statements has a WHERE clause, so every row of each table
        /// is updated.
        /// </summary>
        public void updateAllSetupEmail(string strSMTP, string strEmailId, string strPWD, string strSubLine, string strCoverNote,
            bool fIsApplyAll, bool fisSOPPOP, int fIsSSL, int fIsTLS, string PortNo, bool fIsPass, string strDocPwd, bool isUpdateSLPL, string userName)
        {
            try
            {
                if (PortNo == null) { PortNo = "587"; }

                if (strDocPwd == null) { strDocPwd = ""; }

                string strQuery = "";

                // When isUpdateSLPL is true, the subject line and cover note are also copied to
                // the SL and PL options. When false, only server, address, password, SSL, TLS,
                // port, fIsPass, document password and user name change.
                if (isUpdateSLPL == true)
                {
                    strQuery = "update tblSLOptions set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "',"
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "',strSubjectLine ='" + escapeSql(strSubLine) + "',strCoverNote ='" + escapeSql(strCoverNote) + "',"
                        + "fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    // Each statement runs as its own command on Connection.conn with no
                    // transaction, so an exception partway through leaves the earlier tables
                    // already updated.
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));

                    strQuery = "update tblPLOptions set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "',"
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "',strSubjectLine ='" + escapeSql(strSubLine) + "',strCoverNote ='" + escapeSql(strCoverNote) + "',"
                        + "fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
                }
                else
                {
                    strQuery = "update tblSLOptions set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "',"
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "', fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));

                    strQuery = "update tblPLOptions set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "',"
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "', fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
                }

                // fisSOPPOP plays the same role for the two document masters: true also copies the
                // subject line and cover note, and false leaves them untouched.
                if (fisSOPPOP == false)
                {
                    strQuery = "update tblDocMaster set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "', "
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "', fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));

                    strQuery = "update tblPOPDocMaster set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "', "
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "', fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
                }
                else
                {
                    strQuery = "update tblDocMaster set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "', "
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "',strSubjectLine = '" + escapeSql(strSubLine) + "', strCoverNote = '" + escapeSql(strCoverNote) + "', "
                        + "fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));

                    strQuery = "update tblPOPDocMaster set strSMTPServer = '" + escapeSql(strSMTP) + "', strReplyAddress = '" + escapeSql(strEmailId) + "', "
                        + "strSMTPPWD = '" + escapeSql(strPWD) + "',strSubjectLine = '" + escapeSql(strSubLine) + "', strCoverNote = '" + escapeSql(strCoverNote) + "', "
                        + "fIsSSL = " + Convert.ToInt32(fIsSSL).ToString() + ", fIsTLS = " + Convert.ToInt32(fIsTLS).ToString() + ", intPortNo = '" + escapeSql(PortNo) + "',"
                        + "fIsPass=" + Convert.ToInt32(fIsPass).ToString() + ",strDocPassword='" + escapeSql(strDocPwd) + "',strReplyUserName='" + escapeSql(userName) + "'";
                    Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQuery));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataSet getPrintCustomization(string ReportType,string ReportName)
        {
            try
            {
                string strQuery = string.Empty;
                // Returns the rows saved for this report type and name. An empty table means no
                // customization exists for that pair.
                strQuery = "Select * from ReportPrintCustomization where ReportType = '" + escapeSql(ReportType) + "' and ReportName = '" + escapeSql(ReportName) + "'";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int UpdatePrintCustomization(int rptId, string ReportType,string ReportName, decimal LeftMargin, decimal RightMargin, decimal TopMargin, decimal BottomMargin,int Orientation,int fIsShowVatRegnNo)
        {
            try
            {
                string strQuery;
                // Margins are formatted with the invariant culture, so the decimal separator is
                // always a point: 1.25 is written as 1.25 even where the current culture shows
                // 1,25. A comma would otherwise be read by SQL as a separator between values.
                strQuery = "update ReportPrintCustomization set LeftMargin = " + LeftMargin.ToString(CultureInfo.InvariantCulture) + ", RightMargin = " + RightMargin.ToString(CultureInfo.InvariantCulture) + ","
                + "TopMargin = " + TopMargin.ToString(CultureInfo.InvariantCulture) + ", BottomMargin = " + BottomMargin.ToString(CultureInfo.InvariantCulture) + " , Orientation = " + Orientation.ToString() + ",fIsShowVatRegnNo=" + fIsShowVatRegnNo.ToString() + " "
                + "where Id = " + rptId.ToString() + " and ReportType = '" + escapeSql(ReportType) + "' and ReportName = '" + escapeSql(ReportName) + "'";
                // Returns the number of rows changed. 0 means no row has that Id together with the
                // same type and name, and nothing is inserted in that case.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strQuery));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public int InsertPrintCustomization(string ReportType, string ReportName, decimal LeftMargin, decimal RightMargin, decimal TopMargin, decimal BottomMargin,int Orientation,int fIsShowVatRegnNo)
        {
            try
            {
                string strQuery;
                strQuery = "insert into ReportPrintCustomization(ReportType,ReportName,LeftMargin,RightMargin,TopMargin,BottomMargin,Orientation,fIsShowVatRegnNo)"
                + "Values(@ReportType,@ReportName,@LeftMargin,@RightMargin,@TopMargin,@BottomMargin,@Orientation,@fIsShowVatRegnNo)";

                // Values travel as parameters, so the margins reach the server as decimals without
                // any culture formatting. The call returns the affected row count, 1 when the row
                // is added.
                SqlParameter[] arPar = new SqlParameter[8];
                arPar[0] = new SqlParameter("@ReportType", ReportType);
                arPar[1] = new SqlParameter("@ReportName", ReportName);
                arPar[2] = new SqlParameter("@LeftMargin", LeftMargin);
                arPar[3] = new SqlParameter("@RightMargin", RightMargin);
                arPar[4] = new SqlParameter("@TopMargin", TopMargin);
                arPar[5] = new SqlParameter("@BottomMargin", BottomMargin);
                arPar[6] = new SqlParameter("@Orientation", Orientation);
                arPar[7] = new SqlParameter("@fIsShowVatRegnNo", fIsShowVatRegnNo);

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strQuery, arPar));
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public string getCompName(int cId)
        {
            string companyname = "";
            // The query runs on Connection.connXT, not Connection.conn.
            string strQuery = "select strCompName from [tblCompHeader] where intCompId=@CompId";
            // The name comes back with leading and trailing whitespace removed.
            companyname = SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, strQuery, new SqlParameter("@CompId", cId)).ToString().Trim();
            return companyname;
        }

    }
}
