/*
 * Reads the range from the two boxes, loads the matching document rows and VAT rows, adds the
 * columns the report layouts expect, and passes everything to DocumentPrint. On load, both boxes
 * get the caller's document and the document type is found if the caller left it blank. Print
 * checks the range, then PrintDocuments runs these steps in order: find the layout row, set the
 * report globals, load the rows, run PrepareDetails, run PrepareVatDetails, load the layout file,
 * then print. Much of the state is shared through GlobalVeriables: ModuleType picks sales or
 * purchase tables and curDocType picks the document type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Prints saved sales or purchase documents (module PO: purchase, any other: sales) from a
    /// document screen's Print button. The caller sets selectedDocumentNo (the document shown)
    /// and curLayoutCode (its layout); the user may widen the range to other documents of the
    /// same type. The documents are printed through the program's document printing
    /// (DocumentPrint) with the layout's settings: printer, copies, plain-paper report or text
    /// layout, preview. While the dialog is open IsPrint is set, so the document search lists
    /// only documents of the type being printed.
    /// </summary>
    public partial class DocPrinting : XtraForm
    {
        /// <summary>
        /// True while a print dialog is open.
        /// </summary>
        public static bool IsPrint { get; private set; }

        /// <summary>
        /// Layout code of the document type (tblDocMaster / tblPOPDocMaster strLayoutCode).
        /// </summary>
        public int curLayoutCode;

        /// <summary>
        /// The document the dialog opens on.
        /// </summary>
        public string selectedDocumentNo = string.Empty;

        /// <summary>
        /// One instance for each dialog; it supplies the document and VAT datasets that
        /// PrintDocuments reads.
        /// </summary>
        private POPProperties objPOPProperties = new POPProperties();
        /// <summary>
        /// Supplies the currency symbol and e-mail lookups that PrepareDetails writes into each
        /// row.
        /// </summary>
        private AddJournalEntry objAE = new AddJournalEntry();

        public DocPrinting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every table, layout and name choice below depends on this flag. It is read again on each
        /// use, so the choices follow GlobalVeriables.ModuleType as it is at that moment.
        /// </summary>
        private bool IsPurchase
        {
            get { return GlobalVeriables.ModuleType == "PO"; }
        }

        private string HeaderTable
        {
            get { return IsPurchase ? "tblPOPHeaderTran" : "tblHeaderTran"; }
        }

        private string DetailTable
        {
            get { return IsPurchase ? "tblPOPDetailTran" : "tblDetailTran"; }
        }

        private string DocMasterTable
        {
            get { return IsPurchase ? "tblPOPDocMaster" : "tblDocMaster"; }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, in both SQL text
        /// and DataTable.Select filters. For example, O'NEIL becomes O''NEIL. A null value gives an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void DocPrinting_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before anything else, so it holds even if the lookup below throws.
                // DocPrinting_FormClosed clears it.
                IsPrint = true;
                txtFromDoc.Text = selectedDocumentNo ?? string.Empty;
                txtToDoc.Text = selectedDocumentNo ?? string.Empty;
                // Only fills a missing document type. A type the caller already set is never
                // overwritten, and nothing is looked up when no document number was passed.
                if (string.IsNullOrEmpty(GlobalVeriables.curDocType) && !string.IsNullOrEmpty(selectedDocumentNo))
                {
                    object docType = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                        "SELECT strDocType FROM " + HeaderTable + " WHERE strSopDocNo = @DocNo", new SqlParameter("@DocNo", selectedDocumentNo));
                    if (docType != null && docType != DBNull.Value)
                    {
                        // Trimmed because the switches below match exact codes such as "INV". A
                        // padded value would fall through to their default cases.
                        GlobalVeriables.curDocType = docType.ToString().Trim();
                    }
                }
                // With no known type, ReportName returns "Document", so the title reads "Print
                // Document".
                this.Text = "Print " + ReportName(GlobalVeriables.curDocType);
                btnPrint.Focus();
            }
            catch (Exception)
            {
                // Any failure during load only shows this message. The form still opens with
                // whatever text was already set.
                XtraMessageBox.Show("An error occurred while loading print form.", GlobalVeriables.CompanyName);
            }
        }

        private void DocPrinting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form closes, including Cancel, Esc and Print success, so the flag
            // never outlives the dialog.
            IsPrint = false;
        }

        /// <summary>
        /// The layout file and title of a document type, as the document screens print them.
        /// </summary>
        private string LayoutFile(string docType)
        {
            // Sales and purchase layouts sit in separate folders under Reports. For example,
            // purchase with "ORD" resolves to StartupPath\Reports\POP\rptPORLayout.frx. Any
            // unlisted type, including "INV" and the empty type, gets rptINVLayout.frx.
            string folder = IsPurchase ? "POP" : "SOP";
            string file;
            switch (docType)
            {
                case "QUO": file = "rptQUOLayout.frx"; break;
                case "PRO": file = IsPurchase ? "rptPURLayout.frx" : "rptPROLayout.frx"; break;
                case "ORD": file = IsPurchase ? "rptPORLayout.frx" : "rptSORLayout.frx"; break;
                case "DES": file = IsPurchase ? "rptGRNLayout.frx" : "rptDESLayout.frx"; break;
                case "CSN": file = "rptCSNLayout.frx"; break;
                case "CRN": file = IsPurchase ? "rptPRELayout.frx" : "rptCRELayout.frx"; break;
                default: file = "rptINVLayout.frx"; break;
            }
            return Application.StartupPath + "\\Reports\\" + folder + "\\" + file;
        }

        /// <summary>
        /// Gives the caption shown in the window title and passed to DocumentPrint. For purchase,
        /// "DES" and "CSN" read differently here than in FormNameOf.
        /// </summary>
        private string ReportName(string docType)
        {
            switch (docType)
            {
                case "QUO": return "Quotation";
                case "PRO": return IsPurchase ? "Purchase Request" : "Proforma";
                case "ORD": return IsPurchase ? "Purchase Order" : "Sales Order";
                case "DES": return IsPurchase ? "Goods Receipt Note" : "Despatch Note";
                case "CSN": return IsPurchase ? "Purchase Cash Invoice" : "Cash Invoice";
                case "CRN": return IsPurchase ? "Purchase Return" : "Credit Note";
                case "INV": return IsPurchase ? "Purchase Invoice" : "Invoice";
                default: return "Document";
            }
        }

        /// <summary>
        /// Opens the document search (documents of the type being printed) and puts the chosen
        /// number into box.
        /// </summary>
        private void SearchDocument(TextEdit box)
        {
            // Cleared first, so that if the search closes without a choice the box keeps its text
            // instead of taking an earlier value.
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            SearchProduct.IsSOPOList = true;
            SearchProduct search = new SearchProduct();
            search.ShowDialog();
            // The filter is reset after the dialog closes so later searches start without it. The
            // chosen code is also cleared once read, so the next search starts clean.
            SearchProduct.SOPOFilterQUery = string.Empty;
            if (!string.IsNullOrEmpty(GlobalVeriables.dorrevikAttachmentCode))
            {
                box.Text = GlobalVeriables.dorrevikAttachmentCode.Trim();
            }
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
        }

        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                SearchDocument(txtFromDoc);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document list.", GlobalVeriables.CompanyName);
            }
        }

        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                SearchDocument(txtToDoc);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document list.", GlobalVeriables.CompanyName);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes were set to upper case in the designer, so only surrounding spaces
                // need trimming here.
                string fromDoc = txtFromDoc.Text.Trim();
                string toDoc = txtToDoc.Text.Trim();
                if (fromDoc == "")
                {
                    XtraMessageBox.Show("Please enter document number.", GlobalVeriables.CompanyName);
                    txtFromDoc.Focus();
                    return;
                }
                if (toDoc == "")
                {
                    // A blank To box prints the single From document.
                    toDoc = fromDoc;
                }
                // The order check is a character-by-character comparison that ignores case, not a
                // numeric one. "INV9" compares greater than "INV10", so that pair is rejected as
                // reversed.
                if (string.Compare(fromDoc, toDoc, StringComparison.OrdinalIgnoreCase) > 0)
                {
                    XtraMessageBox.Show("From document should not be greater than to document.", GlobalVeriables.CompanyName);
                    txtFromDoc.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // The form stays open when nothing is printed, so the user can correct the range.
                // It closes only after DocPrint has been called.
                if (PrintDocuments(fromDoc, toDoc))
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Printing errors show the exception text, unlike the load and search errors,
                // which show only a fixed message.
                XtraMessageBox.Show("An error occurred while printing document.\n" + ex.Message, GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the document and VAT tables of the range the way the document screens do and
        /// hands them to DocumentPrint. False when there is nothing to print.
        /// </summary>
        private bool PrintDocuments(string fromDoc, string toDoc)
        {
            // Stays empty when neither the caller nor the load lookup found a type. The layout
            // query then matches only rows with an empty strDocType.
            string docType = GlobalVeriables.curDocType ?? string.Empty;

            DataSet dsEmailServerDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "select * from " + DocMasterTable + " where strLayoutCode=@LayoutCode and strDocType=@DocType",
                new SqlParameter("@LayoutCode", curLayoutCode.ToString()), new SqlParameter("@DocType", docType));
            // Only the first matching layout row is used. The whole dataset is still handed to
            // DocumentPrint below.
            if (dsEmailServerDetl.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("No print layout is set up for this document type.", GlobalVeriables.CompanyName);
                return false;
            }
            DataRow layout = dsEmailServerDetl.Tables[0].Rows[0];

            // The layout lookups of the document printing read these globals.
            GlobalVeriables.subReportName = docType == "" ? (GlobalVeriables.FormName ?? string.Empty).Trim() : FormNameOf(docType);
            // The "IN" module prints as sales ("SO"). Every other module code passes through
            // unchanged.
            GlobalVeriables.ReportType = GlobalVeriables.ModuleType == "IN" ? "SO" : GlobalVeriables.ModuleType;
            DataSet dsDocNames = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "Select strDocName from " + DocMasterTable + " where strDocType=@DocType", new SqlParameter("@DocType", docType));
            // A child report name is set only when the type has more than one document name in the
            // master table and this layout's name is not blank. Otherwise it is cleared, so a
            // value from an earlier print is not reused.
            GlobalVeriables.ChildReportName = (dsDocNames.Tables[0].Rows.Count > 1 && layout["strDocName"].ToString().Trim() != "")
                ? layout["strDocName"].ToString() : "";

            string whereClause = " Det.strDocType='" + SqlText(docType) + "'";
            // BETWEEN includes both ends, so from "A1" to "A3" prints A1 and A3 as well as
            // anything between. The ordering is the database's string ordering.
            string detailWhere = " and Det.strSopDocNo between '" + SqlText(fromDoc) + "' and '" + SqlText(toDoc) + "'";
            // A blank flag counts as false. Only a non-blank value is converted, so the
            // plain-paper data query, which also takes the options table, is used only when the
            // flag is set.
            bool plainPaper = layout["fIsUseA4PlainPaper"].ToString().Trim() != "" && Convert.ToBoolean(layout["fIsUseA4PlainPaper"]);
            DataSet dsPrint = plainPaper
                ? objPOPProperties.getDocPrint(HeaderTable, DetailTable, IsPurchase ? "tblPLOptions" : "tblSLOptions", whereClause, detailWhere, true)
                : objPOPProperties.getDocPrint(HeaderTable, DetailTable, whereClause, detailWhere, true);
            DataTable dtDocDeatils = dsPrint.Tables[0];
            if (dtDocDeatils.Rows.Count == 0)
            {
                XtraMessageBox.Show("No documents found in the given range.", GlobalVeriables.CompanyName);
                return false;
            }
            // VAT rows are fetched by the same range but without the document type filter.
            DataTable dtDocVatDetails = objPOPProperties.getPrintVatDocument(DetailTable, fromDoc, toDoc).Tables[0];

            // PrepareDetails must run first, because PrepareVatDetails copies each document's
            // currency symbol from the strCurrSymbol column that PrepareDetails fills.
            PrepareDetails(dtDocDeatils, layout);
            PrepareVatDetails(dtDocVatDetails, dtDocDeatils);

            FastReport.Report report = new FastReport.Report();
            report.Load(LayoutFile(docType));

            DocumentPrint objDocPrint = new DocumentPrint();
            // Only the first number of the range is passed as DocNo, even when several documents
            // print.
            objDocPrint.DocNo = fromDoc;
            objDocPrint.dsEmailServerDetl = dsEmailServerDetl;
            objDocPrint.dtDocDeatils = dtDocDeatils;
            objDocPrint.dtDocVatDetails = dtDocVatDetails;
            objDocPrint.report = report;
            objDocPrint.strReportName = ReportName(docType);
            objDocPrint.DocPrint();
            return true;
        }

        private string FormNameOf(string docType)
        {
            switch (docType)
            {
                case "QUO": return "Quotation";
                // Gives the name stored in subReportName. For purchase, "DES" and "CSN" differ
                // from ReportName, and the default here is "Invoice", not "Document".
                case "PRO": return IsPurchase ? "Purchase Request" : "Proforma";
                case "ORD": return IsPurchase ? "Purchase Order" : "Sales Order";
                case "DES": return IsPurchase ? "Goods Receipt" : "Despatch Note";
                case "CSN": return IsPurchase ? "Cash Purchase" : "Cash Invoice";
                case "CRN": return IsPurchase ? "Purchase Return" : "Credit Note";
                default: return "Invoice";
            }
        }

        /// <summary>
        /// Adds the columns the layouts print (quantity in units, currency symbol, e-mail
        /// addresses, document number with or without prefix, copy name) and rounds the amounts.
        /// </summary>
        private void PrepareDetails(DataTable dtDocDeatils, DataRow layout)
        {
            AddColumn(dtDocDeatils, "QtyInUnits", typeof(string));
            AddColumn(dtDocDeatils, "strCurrSymbol", typeof(string));
            AddColumn(dtDocDeatils, "strInvEmailId", typeof(string));
            AddColumn(dtDocDeatils, "strDelEmailId", typeof(string));
            AddColumn(dtDocDeatils, "DocPrefix", typeof(string));
            AddColumn(dtDocDeatils, "strCopyName", typeof(string));

            // A blank symbol flag means no symbol. A blank prefix flag is the opposite: it means
            // print the prefix.
            bool printSymbol = layout["fIsPrintCurSymbol"].ToString().Trim() != "" && Convert.ToBoolean(layout["fIsPrintCurSymbol"]);
            bool printPrefix = layout["fPrintDocPrefix"].ToString().Trim() == "" || Convert.ToBoolean(layout["fPrintDocPrefix"]);
            int decimalPlaces = UnitPriceDecimals();
            // Caches the stock row found for each product code, ignoring case, including "not
            // found" results stored as null. Each product is queried once per print, however many
            // lines carry it.
            Dictionary<string, DataRow> products = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);

            foreach (DataRow dr in dtDocDeatils.Rows)
            {
                string currency = HasValue(dr, "strCurCode") ? dr["strCurCode"].ToString().Trim() : "";
                dr["strCurrSymbol"] = (printSymbol && currency != "") ? objAE.getCurrancycode(currency) : "";
                dr["strInvEmailId"] = HasValue(dr, "strInvAccCode") ? objAE.getCustSuppEmailId(dr["strInvAccCode"].ToString()) : "";
                dr["strDelEmailId"] = HasValue(dr, "strDelAccCode") ? objAE.getCustSuppEmailId(dr["strDelAccCode"].ToString()) : "";
                string docNo = dr["strSopDocNo"].ToString();
                // Without the prefix, the first three characters are dropped: "INV00012" prints as
                // "00012". Numbers of three characters or fewer print whole.
                dr["DocPrefix"] = (!printPrefix && docNo.Length > 3) ? docNo.Substring(3) : docNo;
                dr["strCopyName"] = "";

                dr["QtyInUnits"] = QtyInUnits(dr, products);
                RoundColumn(dr, "curInvoiceAmt", 2);
                RoundColumn(dr, "curTotalTranAmt", 2);
                RoundColumn(dr, "curInvoiceTotal", 2);
                RoundColumn(dr, "curVatTotal", 2);
                RoundColumn(dr, "curDocValue", 2);
                RoundColumn(dr, "curUnitPrice", decimalPlaces);
                RoundColumn(dr, "curDiscPrice", decimalPlaces);
            }
            // Marks the edited rows as unchanged, so the added values are not pending changes when
            // the table is handed on.
            dtDocDeatils.AcceptChanges();
        }

        /// <summary>
        /// Rate and currency symbol of each VAT line, amounts rounded to 2 places.
        /// </summary>
        private void PrepareVatDetails(DataTable dtDocVatDetails, DataTable dtDocDeatils)
        {
            AddColumn(dtDocVatDetails, "VatRate", typeof(decimal));
            AddColumn(dtDocVatDetails, "strCurrSymbol", typeof(string));
            // Picks rate 2 once its start date is on or before today, and rate 1 otherwise. The
            // result is rounded to 2 places.
            string rateQuery = "select (Case when datVATRate2Date<=@Today then curVATRate2 else curVATRate1 end) from tblVatMaster where strVATCode=@VatCode";
            foreach (DataRow dr in dtDocVatDetails.Rows)
            {
                string vatCode = dr.Table.Columns.Contains("strProdVatCode") ? dr["strProdVatCode"].ToString() : "";
                object rate = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, rateQuery,
                    new SqlParameter("@Today", DateTime.Today), new SqlParameter("@VatCode", vatCode));
                if (rate != null && rate != DBNull.Value)
                {
                    // When the VAT code has no master row, VatRate is left as DBNull.
                    dr["VatRate"] = Math.Round(Convert.ToDecimal(rate), 2, MidpointRounding.AwayFromZero);
                }
                string docNo = dr.Table.Columns.Contains("strSopDocNo") ? dr["strSopDocNo"].ToString() : "";
                DataRow[] docRows = dtDocDeatils.Select("strSopDocNo = '" + SqlText(docNo) + "'");
                // Takes the symbol from the first detail row of the same document. When no detail
                // row matches, the symbol is empty.
                dr["strCurrSymbol"] = docRows.Length > 0 ? docRows[0]["strCurrSymbol"] : "";
                RoundColumn(dr, "curInvoiceAmt", 2);
                RoundColumn(dr, "curVatAmount", 2);
            }
            dtDocVatDetails.AcceptChanges();
        }

        /// <summary>
        /// The quantity written in units and parts (e.g. 2.05 for 29 parts at 12 per unit), or
        /// the plain quantity for items sold in single parts.
        /// </summary>
        private string QtyInUnits(DataRow dr, Dictionary<string, DataRow> products)
        {
            // The quantity is rounded to a whole number first, using the default to-even rounding,
            // so 2.5 becomes 2 and 3.5 becomes 4. A missing quantity counts as 0.
            int qty = Convert.ToInt32(Math.Round(HasValue(dr, "curDocQty") ? Convert.ToDecimal(dr["curDocQty"]) : 0m));
            string product = HasValue(dr, "strDorrevikCode") ? dr["strDorrevikCode"].ToString() : "";
            DataRow stock;
            if (!products.TryGetValue(product, out stock))
            {
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                    "select lngPartsPerUnit, strUnitSeperator from tblStockMst where strDorrevikCode=@DorrevikCode", new SqlParameter("@DorrevikCode", product));
                stock = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
                products[product] = stock;
            }
            // Products with no stock row, or with no parts count, are treated as 1 part per unit
            // and print the plain quantity.
            int partsPerUnit = (stock != null && stock["lngPartsPerUnit"] != DBNull.Value) ? Convert.ToInt32(stock["lngPartsPerUnit"]) : 1;
            if (partsPerUnit <= 1)
            {
                return qty.ToString();
            }
            string separator = stock["strUnitSeperator"].ToString();
            // The pad width is the digit count of the largest possible remainder. For example,
            // 1005 parts at 1000 per unit gives width 3, which prints "1", then the separator,
            // then "005". At 6 per unit, 13 parts prints "2", the separator, then "1".
            int width = partsPerUnit <= 10 ? 1 : partsPerUnit <= 100 ? 2 : partsPerUnit <= 1000 ? 3 : 4;
            return (qty / partsPerUnit).ToString() + separator + (qty % partsPerUnit).ToString().PadLeft(width, '0');
        }

        private int UnitPriceDecimals()
        {
            // This single setting decides the decimal places for unit and discount prices on every
            // line.
            object places = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, "select intCurrencyDecPlaces from tblStockOptions");
            if (places == null || places == DBNull.Value)
            {
                return 2;
            }
            int value = Convert.ToInt32(places);
            // Missing values, negative values and values above 6 all fall back to 2. For example,
            // 4 stays 4 and 9 becomes 2.
            return (value < 0 || value > 6) ? 2 : value;
        }

        private static bool HasValue(DataRow dr, string column)
        {
            // A value counts as present only when the column exists, is not null, and is not blank
            // after trimming. A row of spaces therefore counts as absent.
            return dr.Table.Columns.Contains(column) && dr[column] != DBNull.Value && dr[column].ToString().Trim() != "";
        }

        private static void RoundColumn(DataRow dr, string column, int decimals)
        {
            if (HasValue(dr, column))
            {
                // Midpoints round away from zero, so 2.345 becomes 2.35 and -2.345 becomes -2.35.
                decimal value = Math.Round(Convert.ToDecimal(dr[column]), decimals, MidpointRounding.AwayFromZero);
                // Columns that came back as text keep their string type, so the rounded number is
                // written back as text.
                if (dr.Table.Columns[column].DataType == typeof(string))
                {
                    dr[column] = value.ToString();
                }
                else
                {
                    dr[column] = value;
                }
            }
        }

        private static void AddColumn(DataTable dt, string column, Type type)
        {
            // Columns the query already returned are kept with their own type and are never added
            // twice.
            if (!dt.Columns.Contains(column))
            {
                dt.Columns.Add(column, type);
            }
        }
    }
}
