/*
 * Imports stock items from the loaded CSV into the stock master inside the caller's
 * SqlTransaction, and closes the form on exit. StockCodeImport walks the rows in order. For each
 * row it normalises and validates the fields into one shared ProductProperties object, checking
 * the code columns against their master tables. It then either inserts through AddStockMst or runs
 * an UPDATE built from the columns the CSV contains. A non-blank Warehouse then adds a zeroed
 * warehouse summary through a shared SOPProperties object, and every query and write goes through
 * the same tran, so later rows see what earlier rows wrote.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;
using ClosedXML.Excel;

namespace ZalmeNia.Presentation_Layar
    {
    public partial class SystematicsImport : Form
        {
        #region Declarations
        #endregion

        #region StockCodeImport
        /// <summary>
        /// Imports stock codes from the loaded CSV, one table row per product, using tran for
        /// lookups, inserts and updates. It returns false after showing a line-numbered message at
        /// the first invalid row. Rows handled before that point have already been written, so
        /// whether they remain depends on how the caller ends tran. It returns true when every row passed, and
        /// also when the file yields no rows.
        /// </summary>
        bool StockCodeImport(SqlTransaction tran)
            {
            // Everything that can fail sits inside this try, including the CSV load and the cursor
            // change, so failures come back to the caller as false rather than as exceptions.
            try
                {
                // The wait cursor is set inside the try so that the finally block resets it on
                // whatever path the import leaves by.
                Cursor.Current = Cursors.WaitCursor;
                // Editmode is decided afresh for every row from the tblStockMst lookup before it
                // is read, so this initial value is never used to choose a path.
                Boolean Editmode = false;
                // prod and sop are reused for every row. Each prod field is assigned on every row,
                // in both the present and the default branch, so nothing carries over from the
                // previous row. A new field needs an else branch too.
                BussinessLogic.ProductProperties prod = new BussinessLogic.ProductProperties();
                // sop holds the warehouse summary for the current row. Both warehouse branches
                // assign the same full set of its fields before AddDorrevikSummary, so values from
                // an earlier row are overwritten before the next summary is added.
                BussinessLogic.SOPProperties sop = new BussinessLogic.SOPProperties();
                // LoadCSV supplies the rows, and the ledger import reads through the same loader.
                // A null result is treated exactly like an empty table.
                DataTable dtst = LoadCSV();
                // strQyery and dsst are scratch variables shared by every lookup in a row. Each
                // lookup assigns both before reading them, so a leftover result from the previous
                // query is not used.
                string strQyery = string.Empty;
                DataSet dsst = null;
                if (dtst != null && dtst.Rows.Count > 0)
                    {
                    // Counts every table row from 1, including rows skipped for a blank product
                    // code. Message numbers are therefore row positions in the loaded table.
                    int lineno = 0;
                    // Rows are processed in table order within one transaction. If the same code
                    // appears twice, for example AB12 on rows 1 and 2, row 1 inserts it and row 2
                    // finds it through tran and takes the update path.
                    foreach (DataRow dr in dtst.Rows)
                        {
                        lineno++;
                        // A row without a Product Code column or with a blank code is skipped
                        // silently, but it still advances lineno.
                        if (dr.Table.Columns.Contains("Product Code") && dr["Product Code"].ToString().Trim() != "")
                            {
                            //Check Stock Code already exists
                            strQyery = "select * from tblStockMst where strDorrevikCode = @DorrevikCode";
                            dsst = null;
                            // Whether this code already exists in tblStockMst decides between
                            // insert (AddStockMst) and update below.
                            dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@DorrevikCode", dr["Product Code"].ToString().Trim().ToUpper()));
                            // Any returned row selects the update path, and the number of matches
                            // beyond one is not checked. A null dataset falls through to the
                            // insert path.
                            if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                Editmode = true;
                            else
                                Editmode = false;

                            // Codes are stored trimmed and upper-cased, so " ab12 " becomes
                            // "AB12". The reference codes below are normalised the same way before
                            // lookup and storage.
                            prod.DorrevikCode = dr["Product Code"].ToString().Trim().ToUpper(); // Stock Code

                            // Description is the only required field besides the product code. A
                            // missing or blank description stops the import at this line.
                            if (dr.Table.Columns.Contains("Product Description") && dr["Product Description"].ToString().Trim() != null && dr["Product Description"].ToString().Trim() != "")
                                prod.DorrevikDesc = dr["Product Description"].ToString().Trim(); // Stock Description
                            else
                                {
                                // This message, unlike the later ones, has no company-name
                                // caption. The return happens before any write for this row, so
                                // nothing from the rejected line reaches the database.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Product description not available for line " + lineno.ToString() + ".");
                                return false;
                                }
                            // Unit of measure is trimmed but not upper-cased and not looked up in
                            // any master table, so any text is accepted.
                            if (dr.Table.Columns.Contains("Unit of Measure") && dr["Unit of Measure"].ToString().Trim() != null && dr["Unit of Measure"].ToString().Trim() != "")
                                prod.UOM = dr["Unit of Measure"].ToString().Trim();
                            else
                                prod.UOM = "";

                            // Non-integer text such as "12.5" or "abc" makes Convert.ToInt32
                            // throw. The outer catch turns that into false with no line message.
                            // The same applies to every Convert call on cell text below.
                            if (dr.Table.Columns.Contains("Parts per Unit") && dr["Parts per Unit"].ToString().Trim() != null && dr["Parts per Unit"].ToString().Trim() != "")
                                prod.PartsPerUnit = Convert.ToInt32(dr["Parts per Unit"].ToString().Trim());
                            else
                                prod.PartsPerUnit = 1;


                            // The separator is trimmed, so a cell holding only spaces counts as
                            // blank and stores "" rather than a space.
                            if (dr.Table.Columns.Contains("Unit Seperator") && dr["Unit Seperator"].ToString().Trim() != null && dr["Unit Seperator"].ToString().Trim() != "")
                                prod.UnitSeperator = dr["Unit Seperator"].ToString().Trim();
                            else
                                prod.UnitSeperator = "";

                            // Convert.ToDecimal parses with the current culture, so the decimal
                            // separator in the file must match the machine's settings.
                            if (dr.Table.Columns.Contains("Weight") && dr["Weight"].ToString().Trim() != null && dr["Weight"].ToString().Trim() != "")
                                prod.Weight = Convert.ToDecimal(dr["Weight"].ToString().Trim());
                            else
                                prod.Weight = 0.00m;

                            // Each reference code is optional. A blank cell stores "", but a
                            // non-blank code that is not found in its master table rejects the
                            // row.
                            if (dr.Table.Columns.Contains("Vat Code") && dr["Vat Code"].ToString().Trim() != null && dr["Vat Code"].ToString().Trim() != "")
                                {
                                // Only the existence of the code is checked. No column of the
                                // returned row is read into prod.
                                strQyery = "select strVATCode from tblVatMaster where strVATCode = @VatCode";
                                // The same trimmed, upper-cased text is used for the query
                                // parameter and for prod.VatCode, so " s1 " is searched for and
                                // stored as "S1".
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@VatCode", dr["Vat Code"].ToString().Trim().ToUpper()));
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.VatCode = dr["Vat Code"].ToString().Trim().ToUpper();
                                else
                                    {
                                    // As with every lookup failure before the warehouse check,
                                    // nothing has been written for this row when the VAT check
                                    // fails.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("VAT code not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.VatCode = "";

                            // Supplier codes are checked against tblPLCustomerMaster by
                            // strCustCode, so the code must already exist there. The same
                            // upper-cased form is both searched for and stored.
                            if (dr.Table.Columns.Contains("Supplier") && dr["Supplier"].ToString().Trim() != null && dr["Supplier"].ToString().Trim() != "")
                                {
                                // SELECT * is used only for its row count. None of the supplier's
                                // columns are copied into prod.
                                strQyery = "SELECT * from tblPLCustomerMaster where strCustCode = @CustCode";
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@CustCode", dr["Supplier"].ToString().Trim().ToUpper()));
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.SuppCode = dr["Supplier"].ToString().Trim().ToUpper();
                                else
                                    {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Supplier not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.SuppCode = "";

                            // Lead Time has no range check, so a value such as "-2" parses and is
                            // stored as -2.
                            if (dr.Table.Columns.Contains("Lead Time") && dr["Lead Time"].ToString().Trim() != null && dr["Lead Time"].ToString().Trim() != "")
                                prod.LeadTime = Convert.ToInt32(dr["Lead Time"].ToString().Trim());
                            else
                                prod.LeadTime = 0;

                            // Supplier Reference is used only when User Defined Description is
                            // missing or blank.
                            if (dr.Table.Columns.Contains("User Defined Description") && dr["User Defined Description"].ToString().Trim() != null && dr["User Defined Description"].ToString().Trim() != "")
                                prod.UDRefDesc = dr["User Defined Description"].ToString().Trim();
                            else if (dr.Table.Columns.Contains("Supplier Reference") && dr["Supplier Reference"].ToString().Trim() != null && dr["Supplier Reference"].ToString().Trim() != "")
                                prod.UDRefDesc = dr["Supplier Reference"].ToString().Trim();
                            else
                                prod.UDRefDesc = "";

                            // A blank stock type defaults to "F" on insert only. The update path
                            // keeps the stored type when the cell is blank.
                            if (dr.Table.Columns.Contains("Stock Type") && dr["Stock Type"].ToString().Trim() != "")
                                prod.DorrevikType = dr["Stock Type"].ToString().Trim();
                            else
                                prod.DorrevikType = "F"; //Finished Goods

                            if (dr.Table.Columns.Contains("Category code") && dr["Category code"].ToString().Trim() != "")
                                {
                                strQyery = ""; dsst = null;
                                strQyery = "select strDorrevikCategCode from tblDorrevikCategMst where strDorrevikCategCode = @CategCode";
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@CategCode", dr["Category code"].ToString().ToUpper()));
                                // As with the VAT code, the category stored is not read from the
                                // query result. prod receives the trimmed, upper-cased cell text.
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.DorrevikCategCode = dr["Category code"].ToString().Trim().ToUpper();
                                else
                                    {
                                    // The code checks run in a fixed order: VAT, supplier,
                                    // category, sales group, purchase group, nominal account. A
                                    // row with several bad codes therefore reports only the first
                                    // one that fails in that order.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Product category not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.DorrevikCategCode = "";

                            // Sales and purchase group codes are checked in different tables, so
                            // the same text can be valid for one and rejected for the other.
                            if (dr.Table.Columns.Contains("SL Product Group Code") && dr["SL Product Group Code"].ToString().Trim() != "")
                                {
                                strQyery = ""; dsst = null;
                                // Only analysis codes of type 'PG' are accepted as product groups.
                                // The purchase group check at 168 follows the same rule against
                                // tblPLAnalMaster.
                                strQyery = "select strAnalCode from tblSLAnalMaster where strAnalType='PG' and strAnalCode = @AnalCode";
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@AnalCode", dr["SL Product Group Code"].ToString().ToUpper()));
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.SlProdGroupCode = dr["SL Product Group Code"].ToString().Trim().ToUpper();
                                else
                                    {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Sales product group code not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.SlProdGroupCode = "";

                            // The purchase group check mirrors the sales one but reads
                            // tblPLAnalMaster, again restricted to analysis type 'PG'.
                            if (dr.Table.Columns.Contains("PL Product Group Code") && dr["PL Product Group Code"].ToString().Trim() != "")
                                {
                                strQyery = ""; dsst = null;
                                strQyery = "select strAnalCode from tblPLAnalMaster where strAnalType='PG' and strAnalCode = @AnalCode";
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@AnalCode", dr["PL Product Group Code"].ToString().ToUpper()));
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.PlProdGroupCode = dr["PL Product Group Code"].ToString().Trim().ToUpper();
                                else
                                    {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase product group code not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.PlProdGroupCode = "";

                            // The nominal account must exist in tblAccountMaster by strNLAccCode.
                            // A blank cell leaves the item with no account code.
                            if (dr.Table.Columns.Contains("NL Account") && dr["NL Account"].ToString().Trim() != "")
                                {
                                strQyery = ""; dsst = null;
                                strQyery = "select strNLAccCode from tblAccountMaster where strNLAccCode = @NLAccCode";
                                dsst = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@NLAccCode", dr["NL Account"].ToString().ToUpper()));
                                // Only the account code's existence matters. No other property of
                                // the account in tblAccountMaster is checked.
                                if (dsst != null && dsst.Tables[0].Rows.Count > 0)
                                    prod.NLAccCode = dr["NL Account"].ToString().Trim().ToUpper();
                                else
                                    {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Nominal account not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    return false;
                                    }
                                }
                            else
                                prod.NLAccCode = "";

                            // Prices are parsed with Convert.ToDecimal, which accepts the current
                            // culture's group separators. Under an English (US) culture "1,234.50"
                            // becomes 1234.50, and a blank cell gives 0.
                            if (dr.Table.Columns.Contains("User defined CostPrice") && dr["User defined CostPrice"].ToString().Trim() != "")
                                prod.UdCostPrice = Convert.ToDecimal(dr["User defined CostPrice"].ToString().Trim());
                            else
                                prod.UdCostPrice = 0.00M;

                            if (dr.Table.Columns.Contains("Average Cost Price") && dr["Average Cost Price"].ToString().Trim() != "")
                                prod.AvgCostPrice = Convert.ToDecimal(dr["Average Cost Price"].ToString().Trim());
                            else
                                prod.AvgCostPrice = 0.00M;

                            // The seven sale price columns are independent of one another. A CSV
                            // may carry any subset, and each one that is absent or blank is 0 in
                            // prod.
                            if (dr.Table.Columns.Contains("User defined Sale Price 1") && dr["User defined Sale Price 1"].ToString().Trim() != "")
                                prod.UdSalePrice1 = Convert.ToDecimal(dr["User defined Sale Price 1"].ToString().Trim());
                            else
                                prod.UdSalePrice1 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 2") && dr["User defined Sale Price 2"].ToString().Trim() != "")
                                prod.UdSalePrice2 = Convert.ToDecimal(dr["User defined Sale Price 2"].ToString().Trim());
                            else
                                prod.UdSalePrice2 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 3") && dr["User defined Sale Price 3"].ToString().Trim() != "")
                                prod.UdSalePrice3 = Convert.ToDecimal(dr["User defined Sale Price 3"].ToString().Trim());
                            else
                                prod.UdSalePrice3 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 4") && dr["User defined Sale Price 4"].ToString().Trim() != "")
                                prod.UdSalePrice4 = Convert.ToDecimal(dr["User defined Sale Price 4"].ToString().Trim());
                            else
                                prod.UdSalePrice4 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 5") && dr["User defined Sale Price 5"].ToString().Trim() != "")
                                prod.UdSalePrice5 = Convert.ToDecimal(dr["User defined Sale Price 5"].ToString().Trim());
                            else
                                prod.UdSalePrice5 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 6") && dr["User defined Sale Price 6"].ToString().Trim() != "")
                                prod.UdSalePrice6 = Convert.ToDecimal(dr["User defined Sale Price 6"].ToString().Trim());
                            else
                                prod.UdSalePrice6 = 0.00M;

                            if (dr.Table.Columns.Contains("User defined Sale Price 7") && dr["User defined Sale Price 7"].ToString().Trim() != "")
                                prod.UdSalePrice7 = Convert.ToDecimal(dr["User defined Sale Price 7"].ToString().Trim());
                            else
                                prod.UdSalePrice7 = 0.00M;

                            if (dr.Table.Columns.Contains("Discount category") && dr["Discount category"].ToString().Trim() != "")
                                {
                                // Discount category may be at most two characters after trimming.
                                // "ab" is stored as "AB", while "ABC" rejects the row.
                                if (dr["Discount category"].ToString().Trim().Length > 2)
                                    {
                                    // The length test runs on the trimmed text, so " ab " passes
                                    // as two characters.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Discount category is invalid for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                    // A too-long category stops the whole import, not just this
                                    // row, like every other validation failure.
                                    return false;
                                    }
                                prod.DiscCateg = dr["Discount category"].ToString().Trim().ToUpper();
                                }
                            else
                                prod.DiscCateg = "";

                            // Discount percentage has no range check, so a value such as 150 is
                            // accepted as given.
                            if (dr.Table.Columns.Contains("Discount percentage") && dr["Discount percentage"].ToString().Trim() != "")
                                prod.DiscPer = Convert.ToDecimal(dr["Discount percentage"].ToString().Trim());
                            else
                                prod.DiscPer = 0.00M;

                            // LastPrice, LastMoveDate and the fixed fields that follow are not
                            // part of the update below. For an existing code those stored values
                            // stay unchanged.
                            prod.LastPrice = 0.00M;
                            prod.LastMoveDate = DateTime.Now;

                            // The stock options as-of date becomes LastIssueDate for new items.
                            // ExecuteScalar reads the first column of the first row. If no row
                            // comes back, ToString throws and the import returns false.
                            strQyery = "select datAsOfDate from tblStockOptions";
                            // This query runs for every row, including rows that take the update
                            // path, so a missing or NULL options date rejects updates too. A NULL
                            // datAsOfDate comes back as DBNull, whose text is empty, and
                            // Convert.ToDateTime then throws.
                            string sAsofDate = SqlHelper.ExecuteScalar(tran, CommandType.Text, strQyery).ToString().Trim();
                            // The date is turned into text and parsed back under the same current
                            // culture.
                            prod.LastIssueDate = Convert.ToDateTime(sAsofDate);
                            // Drawing number, revision and MOC have no import column and are
                            // written blank for every new item.
                            prod.DorrevikDrawNo = string.Empty;
                            prod.DorrevikDrawRev = string.Empty;
                            prod.MOC = string.Empty;

                            // Notes and the extra product description are free text with no
                            // lookup, and both are trimmed before storage.
                            if (dr.Table.Columns.Contains("Notes") && dr["Notes"].ToString().Trim() != "")
                                prod.DorrevikMemo = dr["Notes"].ToString().Trim();
                            else
                                prod.DorrevikMemo = string.Empty;

                            if (dr.Table.Columns.Contains("Extra Product Description") && dr["Extra Product Description"].ToString().Trim() != "")
                                prod.DorrevikExtraDesc = dr["Extra Product Description"].ToString().Trim();
                            else
                                prod.DorrevikExtraDesc = string.Empty;

                            // The supplier descriptions are tested in trimmed form but stored
                            // untrimmed, so a cell " Blue " keeps its spaces.
                            if (dr.Table.Columns.Contains("Supplier Description") && dr["Supplier Description"].ToString().Trim() != "")
                                prod.SuppDorrevikDesc = dr["Supplier Description"].ToString();
                            else
                                prod.SuppDorrevikDesc = string.Empty;

                            if (dr.Table.Columns.Contains("Extra Supplier Description") && dr["Extra Supplier Description"].ToString().Trim() != "")
                                prod.SuppDorrevikExtraDesc = dr["Extra Supplier Description"].ToString();
                            else
                                prod.SuppDorrevikExtraDesc = string.Empty;
                            // The help-desk flag, record source and BOM flag are fixed at 0 for
                            // every imported item and have no matching import column.
                            prod.fIsHelpDeskItem = 0;
                            prod.RecSource = 0;
                            // The current user from GlobalVeriables is stamped on the new record.
                            // The update path stamps the same user directly.
                            prod.UserID = GlobalVeriables.UserID;
                            // ModifiedOn reads the clock on each row, so rows in one import can
                            // carry slightly different times.
                            prod.ModifiedOn = DateTime.Now;
                            // Batch, non-stock and obsolete flags are read as integers (0 or 1
                            // expected). On update they are converted to byte, so values outside
                            // 0–255 throw.
                            if (dr.Table.Columns.Contains("Batch Reference") && dr["Batch Reference"].ToString().Trim() != "")
                                prod.fIsBatchRef = Convert.ToInt32(dr["Batch Reference"].ToString().Trim());
                            else
                                prod.fIsBatchRef = 0;
                            prod.fIsBOM = 0;

                            // Column headers are matched literally, including spacing and
                            // punctuation such as "Non - stocked item?".
                            if (dr.Table.Columns.Contains("Non - stocked item?") && dr["Non - stocked item?"].ToString().Trim() != "")
                                prod.fIsNonStock = Convert.ToInt32(dr["Non - stocked item?"].ToString().Trim());
                            else
                                prod.fIsNonStock = 0;

                            // Like the other flags, the obsolete value must be an integer. Text
                            // such as "yes" or "true" fails Convert.ToInt32 and ends the import
                            // through the catch.
                            if (dr.Table.Columns.Contains("Obsolete item?") && dr["Obsolete item?"].ToString().Trim() != "")
                                prod.fIsObsolete = Convert.ToInt32(dr["Obsolete item?"].ToString().Trim());
                            else
                                prod.fIsObsolete = 0;

                            // Standard costs, currencies, bar code and markup settings are not
                            // read from the CSV. New items start with zero costs and a blank
                            // currency and bar code.
                            prod.STDCostBC = 0.00M;
                            prod.StdCostFC = 0.00M;
                            prod.LastChngDate = DateTime.Now;
                            // The change-date fields are each set to the current time for new
                            // items.
                            prod.LastChngDateFC = DateTime.Now;
                            prod.Currency = string.Empty;
                            prod.BarCode = string.Empty;
                            prod.UdFcCostPrice = 0.00M;
                            prod.SaleCurrency = 0.00M;
                            prod.CostCurrency = "";
                            prod.LatChngDateFc = DateTime.Now;
                            prod.IsUseMarkup = 0;
                            prod.IsBasedOn = 0;
                            // Insert path. The stock master row is added first, so the warehouse
                            // summary for the same code is written after it within tran.
                            if (!Editmode)
                                {
                                // AddStockMst receives tran, so the inserted row is visible to the
                                // existence lookup at the top of the loop for later rows.
                                prod.AddStockMst(tran);
                                // Warehouse is optional. Without it no stock summary row is
                                // created for the item.
                                if (dr.Table.Columns.Contains("Warehouse") && dr["Warehouse"].ToString().Trim() != "")
                                    {
                                    strQyery = "select * from tblWhMst where strWhCode = @WhCode";
                                    // The warehouse code is matched trimmed and upper-cased, and
                                    // the same form becomes sop.WhCode.
                                    DataSet dswh = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@WhCode", dr["Warehouse"].ToString().Trim().ToUpper()));
                                    if (dswh != null && dswh.Tables[0].Rows.Count > 0)
                                        {
                                        // The summary is keyed by the same normalised product code
                                        // as prod.DorrevikCode, so both records agree even for
                                        // mixed-case input.
                                        sop.DORREVIKCode = dr["Product Code"].ToString().Trim().ToUpper();
                                        sop.WhCode = dr["Warehouse"].ToString().Trim().ToUpper();
                                        // Bin Code is trimmed but neither upper-cased nor
                                        // validated against any table.
                                        if (dr.Table.Columns.Contains("Bin Code") && dr["Bin Code"].ToString().Trim() != "")
                                            sop.BinCode = dr["Bin Code"].ToString().Trim();
                                        else
                                            sop.BinCode = "";

                                        // A new summary row starts with every quantity, demand and
                                        // cost at zero, so the item enters the warehouse with no
                                        // stock history.
                                        sop.OpenDorrevik = 0.00M;
                                        sop.QtyIssued = 0.00M;
                                        sop.QtyReceived = 0.00M;
                                        sop.QtyAdjusted = 0.00M;
                                        sop.AllocQty = 0.00M;
                                        sop.RtReceiptQty = 0.00M;
                                        sop.RtIssueQty = 0.00M;
                                        sop.QtyOnOrder = 0.00M;
                                        sop.PhysicalQty = 0.00M;
                                        sop.FreeQty = 0.00M;
                                        sop.MinDorrevikQty = 0.00M;
                                        sop.MaxDorrevikQty = 0.00M;
                                        sop.StdWeeklyUsage = 0.00M;
                                        sop.PeriodDemand = 0.00M;
                                        sop.TotalDemand = 0.00M;
                                        sop.ObAllocQty = 0.00M;
                                        sop.ObQtyOnOrder = 0.00M;
                                        sop.ObPeriodDemand = 0.00M;
                                        sop.ObTotalDemand = 0.00M;
                                        sop.QtyIssuedDelSum = 0.00M;
                                        sop.QtyReceivedDelSum = 0.00M;
                                        sop.QtyAdjustedDelSum = 0.00M;
                                        sop.AllocQtyDelSum = 0.00M;
                                        sop.RtReceiptQtyDelSum = 0.00M;
                                        sop.RtIssueQtyDelSum = 0.00M;
                                        sop.QtyOnOrderDelSum = 0.00M;
                                        // The issue, move and stock-take dates are set to the
                                        // current time, not to the stock options as-of date used
                                        // for prod.LastIssueDate.
                                        sop.LastIssueDate = DateTime.Now;
                                        sop.LastMoveDate = DateTime.Now;
                                        sop.LastDorrevikTakeQty = 0.00M;
                                        sop.LastDorrevikTakeAdj = 0.00M;
                                        sop.LastDorrevikTakeDate = DateTime.Now;
                                        // The summary carries the same user as the master record.
                                        sop.UserID = GlobalVeriables.UserID;
                                        sop.ModifiedOn = DateTime.Now;
                                        sop.YearDemand = 0.00M;
                                        sop.PrYearDemand = 0.00M;
                                        sop.ObYearDemand = 0.00M;
                                        sop.ObPrYearDemand = 0.00M;
                                        sop.ManualAdjustQty = 0.00M;
                                        // The source and document fields are empty, zero or false,
                                        // so no document number or quantity is carried into the
                                        // new summary.
                                        sop.isSourceAvailable = 0;
                                        sop.SourceDocNo = "";
                                        sop.currDocNo = "";
                                        sop.docStatus = "";
                                        sop.curTotalCost = 0.00M;
                                        sop.SourceDocQty = 0;
                                        sop.isUpdateDoc = false;
                                        sop.SourceRecSrNo = 0;
                                        sop.isSourceProgress = false;
                                        sop.isDelete = false;
                                        sop.QtyForAvgPrice = 0.00M;
                                        // AddDorrevikSummary runs through tran, so the summary is
                                        // committed or rolled back together with the master
                                        // record.
                                        sop.AddDorrevikSummary(tran);
                                        }
                                    else
                                        {
                                        // The stock master row for this line has already been
                                        // added through tran when this check fails.
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Warehouse not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                        return false;
                                        }
                                    }
                                }
                            else
                                {
                                // Update path for an existing code. Only columns present in the
                                // file are written back, so a column that is absent keeps the
                                // stored value. For the looked-up codes, numbers, prices and
                                // flags, a column that is present but blank writes the default
                                // from prod instead. For example, an empty Supplier cell clears
                                // strSuppCode to "", and an empty Lead Time cell sets intLeadTime
                                // to 0.
                                using (SqlCommand cmdUpdate = new SqlCommand("", tran.Connection, tran))
                                    {
                                    // Each column to write goes in as a parameter named after it. The
                                    // update runs through tran like the rest of the import, so it sees a
                                    // code added by an earlier line of the file and is rolled back with it.
                                    // Description, stock type, parts per unit, unit separator
                                    // and user defined description are only overwritten when
                                    // the cell is non-blank. A blank cell here leaves the
                                    // stored value alone rather than writing a default.
                                    if (dr.Table.Columns.Contains("Product Description") && dr["Product Description"].ToString().Trim() != null && dr["Product Description"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@strDorrevikDesc", dr["Product Description"].ToString());
                                    if (dr.Table.Columns.Contains("Stock Type") && dr["Stock Type"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@strDorrevikType", dr["Stock Type"].ToString().Trim());
                                    // On update the User Defined Description is written untrimmed,
                                    // while the insert path trims it. The Supplier Reference
                                    // fallback is trimmed on both paths.
                                    if (dr.Table.Columns.Contains("User Defined Description") && dr["User Defined Description"].ToString().Trim() != null && dr["User Defined Description"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@strUDRefDesc", dr["User Defined Description"].ToString());
                                    else if (dr.Table.Columns.Contains("Supplier Reference") && dr["Supplier Reference"].ToString().Trim() != null && dr["Supplier Reference"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@strUDRefDesc", dr["Supplier Reference"].ToString().Trim());
                                    // Parts per Unit is parsed again from the cell rather than
                                    // taken from prod, under the same integer rules.
                                    if (dr.Table.Columns.Contains("Parts per Unit") && dr["Parts per Unit"].ToString().Trim() != null && dr["Parts per Unit"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@lngPartsPerUnit", Convert.ToInt32(dr["Parts per Unit"].ToString().Trim()));
                                    if (dr.Table.Columns.Contains("Unit Seperator") && dr["Unit Seperator"].ToString().Trim() != null && dr["Unit Seperator"].ToString().Trim() != "")
                                        cmdUpdate.Parameters.AddWithValue("@strUnitSeperator", dr["Unit Seperator"].ToString().Trim());
                                    if (dr.Table.Columns.Contains("Supplier"))
                                        cmdUpdate.Parameters.AddWithValue("@strSuppCode", prod.SuppCode);
                                    if (dr.Table.Columns.Contains("Lead Time"))
                                        cmdUpdate.Parameters.AddWithValue("@intLeadTime", prod.LeadTime);
                                    // A present Vat Code column with a blank cell leaves
                                    // prod.VatCode as "", which clears strVatCode. A present
                                    // non-blank code has already passed its lookup above.
                                    if (dr.Table.Columns.Contains("Vat Code"))
                                        cmdUpdate.Parameters.AddWithValue("@strVatCode", prod.VatCode);
                                    if (dr.Table.Columns.Contains("SL Product Group Code"))
                                        cmdUpdate.Parameters.AddWithValue("@strSlProdGroupCode", prod.SlProdGroupCode);
                                    if (dr.Table.Columns.Contains("PL Product Group Code"))
                                        cmdUpdate.Parameters.AddWithValue("@strPlProdGroupCode", prod.PlProdGroupCode);
                                    if (dr.Table.Columns.Contains("Category code"))
                                        cmdUpdate.Parameters.AddWithValue("@strDorrevikCategCode", prod.DorrevikCategCode);
                                    // Unit of measure follows the same presence rule, so a present
                                    // but blank cell writes "" even though it is a plain text
                                    // field.
                                    if (dr.Table.Columns.Contains("Unit of Measure"))
                                        cmdUpdate.Parameters.AddWithValue("@strUOM", prod.UOM);
                                    // Discount category has already passed the two-character
                                    // check, so the value written is either "" or at most two
                                    // upper-case characters.
                                    if (dr.Table.Columns.Contains("Discount category"))
                                        cmdUpdate.Parameters.AddWithValue("@strDiscCateg", prod.DiscCateg);
                                    // The stored discount percentage is a float, so the
                                    // decimal from the file is narrowed on the way in.
                                    if (dr.Table.Columns.Contains("Discount percentage"))
                                        cmdUpdate.Parameters.AddWithValue("@sngDiscPer", Convert.ToSingle(prod.DiscPer));
                                    if (dr.Table.Columns.Contains("User defined CostPrice"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdCostPrice", prod.UdCostPrice);
                                    if (dr.Table.Columns.Contains("Average Cost Price"))
                                        cmdUpdate.Parameters.AddWithValue("@curAvgCostPrice", prod.AvgCostPrice);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 1"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice1", prod.UdSalePrice1);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 2"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice2", prod.UdSalePrice2);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 3"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice3", prod.UdSalePrice3);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 4"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice4", prod.UdSalePrice4);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 5"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice5", prod.UdSalePrice5);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 6"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice6", prod.UdSalePrice6);
                                    if (dr.Table.Columns.Contains("User defined Sale Price 7"))
                                        cmdUpdate.Parameters.AddWithValue("@curUdSalePrice7", prod.UdSalePrice7);
                                    // Weight, prices and notes reuse the values already parsed
                                    // into prod, so any parse failure has ended the import before
                                    // this point.
                                    if (dr.Table.Columns.Contains("Weight"))
                                        cmdUpdate.Parameters.AddWithValue("@curWeight", prod.Weight);
                                    // Notes follows the presence rule, so a present but empty
                                    // Notes cell clears the stored memo to an empty string.
                                    if (dr.Table.Columns.Contains("Notes"))
                                        cmdUpdate.Parameters.AddWithValue("@memDorrevikMemo", prod.DorrevikMemo);
                                    // The user and modified time are stamped on every update,
                                    // even when no file column changed a value.
                                    cmdUpdate.Parameters.AddWithValue("@strUserID", GlobalVeriables.UserID);
                                    // These two stamps are always added, which keeps the SET list
                                    // non-empty even when the CSV has no other updatable column.
                                    cmdUpdate.Parameters.AddWithValue("@datModifiedOn", DateTime.Now);
                                    if (dr.Table.Columns.Contains("Batch Reference"))
                                        cmdUpdate.Parameters.AddWithValue("@fIsBatchRef", Convert.ToByte(prod.fIsBatchRef));
                                    if (dr.Table.Columns.Contains("Non - stocked item?"))
                                        cmdUpdate.Parameters.AddWithValue("@fIsNonStock", Convert.ToByte(prod.fIsNonStock));
                                    if (dr.Table.Columns.Contains("Obsolete item?"))
                                        cmdUpdate.Parameters.AddWithValue("@fIsObsolete", Convert.ToByte(prod.fIsObsolete));
                                    if (dr.Table.Columns.Contains("NL Account"))
                                        cmdUpdate.Parameters.AddWithValue("@strNLAccCode", prod.NLAccCode);
                                    // The extra product description and the supplier descriptions
                                    // are written only when their columns exist. The supplier
                                    // descriptions keep the untrimmed text held in prod.
                                    if (dr.Table.Columns.Contains("Extra Product Description"))
                                        cmdUpdate.Parameters.AddWithValue("@memDorrevikExtraDesc", prod.DorrevikExtraDesc);
                                    if (dr.Table.Columns.Contains("Supplier Description"))
                                        cmdUpdate.Parameters.AddWithValue("@strSuppDorrevikDesc", prod.SuppDorrevikDesc);
                                    if (dr.Table.Columns.Contains("Extra Supplier Description"))
                                        cmdUpdate.Parameters.AddWithValue("@memSuppDorrevikExtraDesc", prod.SuppDorrevikExtraDesc);
                                    // Each parameter name without its leading @ is used as the
                                    // column name, so @curWeight becomes "curWeight = @curWeight".
                                    // With only a Weight column the statement is "update
                                    // tblStockMst set curWeight = @curWeight, strUserID =
                                    // @strUserID, datModifiedOn = @datModifiedOn where
                                    // strDorrevikCode = @DorrevikCode". A new field therefore
                                    // needs a parameter named exactly after its column.
                                    cmdUpdate.CommandText = "update tblStockMst set " + string.Join(", ", cmdUpdate.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName.Substring(1) + " = " + p.ParameterName)) + " where strDorrevikCode = @DorrevikCode";
                                    // The key parameter is added only after the SET list is built.
                                    // Added earlier, it would also appear in the SET list as an
                                    // assignment of the code to itself.
                                    cmdUpdate.Parameters.AddWithValue("@DorrevikCode", prod.DorrevikCode);
                                    // The affected row count is not read. The existence lookup at
                                    // the top of the row has already found this code.
                                    cmdUpdate.ExecuteNonQuery();
                                    // Same warehouse check and zeroed summary as the insert path.
                                    // An unknown warehouse code rejects the row after the master
                                    // record has been updated, and the caller rolls that back.
                                    if (dr.Table.Columns.Contains("Warehouse") && dr["Warehouse"].ToString().Trim() != "")
                                        {
                                        strQyery = "select * from tblWhMst where strWhCode = @WhCode";
                                        DataSet dswh = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQyery, new SqlParameter("@WhCode", dr["Warehouse"].ToString().Trim().ToUpper()));
                                        if (dswh != null && dswh.Tables[0].Rows.Count > 0)
                                            {

                                            // The summary uses the normalised code from the CSV,
                                            // the same value the update's WHERE clause matched.
                                            sop.DORREVIKCode = dr["Product Code"].ToString().Trim().ToUpper();
                                            sop.WhCode = dr["Warehouse"].ToString().Trim().ToUpper();
                                            // Bin Code is handled as on insert: trimmed, not
                                            // upper-cased, and "" when blank.
                                            if (dr.Table.Columns.Contains("Bin Code") && dr["Bin Code"].ToString().Trim() != "")
                                                sop.BinCode = dr["Bin Code"].ToString().Trim();
                                            else
                                                sop.BinCode = "";

                                            // Unlike the master record, the summary is added
                                            // rather than updated. It starts from the same zeroed
                                            // values as on insert, not from any existing
                                            // quantities.
                                            sop.OpenDorrevik = 0.00M;
                                            sop.QtyIssued = 0.00M;
                                            sop.QtyReceived = 0.00M;
                                            sop.QtyAdjusted = 0.00M;
                                            sop.AllocQty = 0.00M;
                                            sop.RtReceiptQty = 0.00M;
                                            sop.RtIssueQty = 0.00M;
                                            sop.QtyOnOrder = 0.00M;
                                            sop.PhysicalQty = 0.00M;
                                            sop.FreeQty = 0.00M;
                                            sop.MinDorrevikQty = 0.00M;
                                            sop.MaxDorrevikQty = 0.00M;
                                            sop.StdWeeklyUsage = 0.00M;
                                            sop.PeriodDemand = 0.00M;
                                            sop.TotalDemand = 0.00M;
                                            sop.ObAllocQty = 0.00M;
                                            sop.ObQtyOnOrder = 0.00M;
                                            sop.ObPeriodDemand = 0.00M;
                                            sop.ObTotalDemand = 0.00M;
                                            sop.QtyIssuedDelSum = 0.00M;
                                            sop.QtyReceivedDelSum = 0.00M;
                                            sop.QtyAdjustedDelSum = 0.00M;
                                            sop.AllocQtyDelSum = 0.00M;
                                            sop.RtReceiptQtyDelSum = 0.00M;
                                            sop.RtIssueQtyDelSum = 0.00M;
                                            sop.QtyOnOrderDelSum = 0.00M;
                                            // Dates are stamped with the current time, as on the
                                            // insert path.
                                            sop.LastIssueDate = DateTime.Now;
                                            sop.LastMoveDate = DateTime.Now;
                                            sop.LastDorrevikTakeQty = 0.00M;
                                            sop.LastDorrevikTakeAdj = 0.00M;
                                            sop.LastDorrevikTakeDate = DateTime.Now;
                                            sop.UserID = GlobalVeriables.UserID;
                                            sop.ModifiedOn = DateTime.Now;
                                            sop.YearDemand = 0.00M;
                                            sop.PrYearDemand = 0.00M;
                                            sop.ObYearDemand = 0.00M;
                                            sop.ObPrYearDemand = 0.00M;
                                            sop.ManualAdjustQty = 0.00M;
                                            sop.isSourceAvailable = 0;
                                            sop.SourceDocNo = "";
                                            sop.currDocNo = "";
                                            sop.docStatus = "";
                                            sop.curTotalCost = 0.00M;
                                            sop.SourceDocQty = 0;
                                            sop.isUpdateDoc = false;
                                            sop.SourceRecSrNo = 0;
                                            sop.isSourceProgress = false;
                                            sop.isDelete = false;
                                            sop.QtyForAvgPrice = 0.00M;
                                            // The summary is added through tran here, as on
                                            // insert.
                                            sop.AddDorrevikSummary(tran);
                                            }
                                        else
                                            {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Warehouse not available for line " + lineno.ToString() + ".", GlobalVeriables.CompanyName);
                                            return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                // Also reached when LoadCSV returns null or an empty table, so "no rows" counts as
                // success.
                return true;
                }
            catch (Exception)
                {
                // Any exception, from parsing, lookups or writes, ends the import with false and
                // no message.
                return false;
                }
            finally
                {
                // Restores the cursor on every exit, including early returns and exceptions.
                Cursor.Current = Cursors.Default;
                }
            }
        #endregion

        #region FormControlEvents
        private void textBoxCSVPath_TextChanged(object sender, EventArgs e)
            {

            }
        /// <summary>
        /// Close runs before Dispose so the form goes through its normal closing before its
        /// resources are released.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
            {
            try
                {
                // Close raises the form's closing events. Dispose on the next line runs whether or
                // not a closing handler cancelled the close.
                this.Close();
                // For a form shown with ShowDialog, Close only hides it, so this call is what
                // releases it. Disposing a form a second time has no further effect.
                this.Dispose();
                }
            catch (Exception)
                {
                // A bare throw rethrows the same exception with its original stack trace for
                // whoever handles it.
                throw;
                }
            }
        #endregion
        }
    }
