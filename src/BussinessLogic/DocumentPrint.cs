/*
 * Prints a batch of transaction documents, grouped by strSopDocNo, in one of two ways: through a
 * FastReport layout on plain paper, or by drawing each field onto stationery from a text layout
 * file. DocPrint is the entry point. The caller first sets report, dsEmailServerDetl,
 * dtDocDeatils, dtDocVatDetails and strReportName, and DocPrint reads row 0 of the settings table
 * to decide preview, copies, printer and path. The FastReport path binds the tables in
 * reportPreparation, loads a layout string and prints. The other path runs CallCustomiseReport,
 * which parses the layout file with writeFileToArray and lets pd_PrintPage draw each document,
 * keeping its place in fields between PrintPage calls. Each printed document's header row is then
 * marked by updatePrintsInfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FastReport;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// The instance holds state between calls. DocPrint sets Printername and the copy flags before
    /// CallCustomiseReport reads them. CallCustomiseReport sets the per-document counters before
    /// pd_PrintPage reads them. pd_PrintPage changes those counters between its own calls, so one
    /// instance should drive one print run at a time.
    /// </summary>
    class DocumentPrint
    {
        /// <summary>
        /// Must be assigned by the caller before DocPrint. reportPreparation and every layout load
        /// work on this one Report object. On the plain-paper path it is rebound and reloaded
        /// before each copy.
        /// </summary>
        public FastReport.Report report;
        /// <summary>
        /// Print settings; only row 0 of Tables[0] is read. Per-copy columns take a number suffix
        /// from 1 up: strCopyN, strCopyNPrintTo, strPrintEmailN and strLayoutNameN. For plain-paper
        /// copies this table is also registered with the report as "dsEmailServerDetl", so
        /// txtCopyName can read strCopyN directly.
        /// </summary>
        public DataSet dsEmailServerDetl;
        /// <summary>
        /// Printer picked by DocPrint for the current copy or single print. CallCustomiseReport
        /// reads it from this field rather than from a parameter, so it must be set before that
        /// call.
        /// </summary>
        string Printername = "";
        /// <summary>
        /// Layout text returned by ReportLayoutsQueries. Empty or null means that source had no
        /// layout, and the next fallback is tried.
        /// </summary>
        string reportByteString = string.Empty;
        /// <summary>
        /// Supplies layout strings in three ways: the default layout, a named layout picked through
        /// GlobalVeriables.SOPPOPReportName, and getSOPODefaultLayout as the last fallback.
        /// </summary>
        ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
        string currSymbol = "";
        string lastPartOfExtraDesc = "";
        /// <summary>
        /// Symbol of the current document's account. pd_PrintPage refreshes it from getCurrSymbol
        /// on every page, and printItems puts it before currency values while isPrintCurSymbol is
        /// true.
        /// </summary>
        string currencySymbol = "";
        /// <summary>
        /// Used only by CallCustomiseReport to fetch the settings row that names the paper form:
        /// dorrevik for modules SO and IN, pop (below) for PO.
        /// </summary>
        StockProperties dorrevik = new StockProperties();
        POPProperties pop = new POPProperties();
        /// <summary>
        /// Fixed en-GB culture for the "N" number formats, so grouping and the decimal point never
        /// follow the machine's culture. For example, 1234.5 with N2 always prints as "1,234.50".
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");

        #region var_Declaration
        /// <summary>
        /// Lowest layout position that detail and extra-description lines may reach. pd_PrintPage
        /// reloads it on every page from row 10, column 5 of arrTabContents.
        /// </summary>
        long mlngDetBottomMargin;
        /// <summary>
        /// Top of the latest Invoice-section field processed, after the page lift but before the
        /// running row offset is added. Page-fit checks add currentTopPosition to it.
        /// </summary>
        long mlngFirstItemLinePos;
        /// <summary>
        /// Parsed layout, one row per field block. Columns: 0 section, 1 source table, 2 data
        /// column, 3 Field Type value, 4 bracketed caption (used as the field type), 5 top or a
        /// Page entry's Value, 6 left, 7 font name, 8 font size, 9 bold, 10 underline, 11 italic.
        /// </summary>
        string[,] arrTabContents;
        /// <summary>
        /// Distinct, trimmed document numbers of the batch, in the order of the detail table's
        /// default view. pd_PrintPage prints the rows of sopDocNo[docCount].
        /// </summary>
        string[] sopDocNo;
        /// <summary>
        /// Index into sopDocNo of the document being printed. CallCustomiseReport advances it only
        /// after Print returns, because the PrintPage calls for that document read it during Print.
        /// </summary>
        int docCount;
        /// <summary>
        /// Set once any copy has gone to a printer. If it is still false after the copy loop,
        /// DocPrint makes one run to strPrintTo without a copy name.
        /// </summary>
        bool IsCopy;
        /// <summary>
        /// Rebuilt from the layout row just before each draw and shared by pd_PrintPage and
        /// printItems, so it only describes the field about to be drawn.
        /// </summary>
        System.Drawing.Font printFont;
        /// <summary>
        /// Number of detail rows of the current document, counting rows later skipped for zero
        /// quantity. Set per document before Print.
        /// </summary>
        int totalLinesToPrint;
        /// <summary>
        /// Number of VAT analysis rows of the current document. Each VAT summary field prints this
        /// many lines.
        /// </summary>
        int totalVAtSummLinesToPrint;
        /// <summary>
        /// Holds the pass number 0 to 3 within one detail row. It survives between PrintPage calls,
        /// so a row broken inside a pass can resume in that same pass on the next page.
        /// </summary>
        int ItemLineTypeCounter;//each document's details are divided into 4 types of lines
        int vatSummLineTypeCounter;
        decimal VatforCustLayout;//Holds the VAt Amount
        /// <summary>
        /// Number of detail rows consumed so far in the current document. It is also the 1-based
        /// number of the row being printed, so drList is indexed with this value minus one. A break
        /// that must reprint the current row steps it back by one before returning.
        /// </summary>
        int intTotalDetailLines;
        bool fromExtraDesc;//used when spliting print message to multiple pages
        /// <summary>
        /// Holds the 1-based number of the extra-description line that did not fit. The next page
        /// skips the lines before it and starts drawing with that line.
        /// </summary>
        int extraDescLineCounter;//used when spliting print message to multiple pages
        #endregion
        public DataTable dtDocDeatils;
        public DataTable dtDocVatDetails;
        public string strReportName;
        public string DocNo;
        /// <summary>
        /// Page number within the current document, reset to 1 before each Print. From page 2 on,
        /// pd_PrintPage lifts every field by pageCount * 6 layout units.
        /// </summary>
        int pageCount;
        /// <summary>
        /// True only while CallCustomiseReport prints a numbered copy. pd_PrintPage clears it the
        /// first time it reaches the copy-name field, so the name is drawn at most once per such
        /// call.
        /// </summary>
        bool isPrintCopyName;
        /// <summary>
        /// When true, printItems puts currencySymbol before currency values. DocPrint sets it from
        /// fIsPrintCurSymbol just before CallCustomiseReport and clears it afterwards.
        /// </summary>
        bool isPrintCurSymbol;

        /// <summary>
        /// Walks the installed printers and returns the first one PrinterSettings reports as the
        /// Windows default. If none is the default it returns an empty string, which the callers
        /// treat as a cue to prompt the user.
        /// </summary>
        public string getDefultPrinter()
        {
            // One PrinterSettings object is reused. Assigning PrinterName changes which printer
            // IsDefaultPrinter reports on.
            PrinterSettings settings = new PrinterSettings();

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                {
                    return printer;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Prints the batch in dtDocDeatils once per configured copy. If no copy reaches a printer,
        /// it prints once to strPrintTo instead. For each copy the steps are: resolve the printer,
        /// stamp the copy name into every detail row, then either prepare and print the FastReport
        /// layout or hand over to CallCustomiseReport. Exceptions are rethrown to the caller
        /// unchanged.
        /// </summary>
        public void DocPrint()
        {
            try
            {
                // Turns off FastReport's progress window for all later Prepare and Print calls in
                // the process.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;

                // Binds the detail and VAT tables and the named text objects, then loads the
                // default layout. If that is empty or null it falls back to getSOPODefaultLayout.
                // If both are empty, the report keeps whatever layout it already had.
                reportPreparation(dtDocDeatils, dtDocVatDetails);
                reportByteString = objRptLayout.getDefaultLayout();
                if (reportByteString != "" && reportByteString != null)
                {
                    report.LoadFromString(reportByteString);
                }
                else
                {
                    reportByteString = objRptLayout.getSOPODefaultLayout();
                    if (reportByteString != "" && reportByteString != null)
                    {
                        report.LoadFromString(reportByteString);
                    }
                }

                //Check if the preview need to shown
                if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]) && dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]) && dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I")
                {
                    // The preview opens only when plain paper is on, FIsShowPreview is non-blank
                    // and true, and strPrintMethod is "I". The blank test runs first, so a blank
                    // or DBNull flag (whose ToString is empty) never reaches Convert.ToBoolean.
                    // Before previewing, txtCopyName is hidden because no copy name has been
                    // chosen yet.
                    FastReport.TextObject tob = null;
                    tob = report.FindObject("txtCopyName") as FastReport.TextObject;

                    if (tob != null)
                    {
                        tob.Visible = false;
                    }
                    // Opens the FastReport preview. The printing steps below run whether or not
                    // the preview was shown.
                    report.Show(); //Call the report layout for preview
                }

                // Reset on each call, so a printer name or copy flag from an earlier DocPrint on
                // the same instance does not carry over.
                Printername = "";

                IsCopy = false;

                // One-column table of installed printer names, built so a configured name can be
                // tested with DataTable.Select. A name is kept only when an installed printer has
                // exactly that name; otherwise it falls back to the Windows default.
                DataTable dtPrinters = new DataTable();
                dtPrinters.Columns.Add("printerName", typeof(string));

                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    dtPrinters.Rows.Add(printer);
                }
                dtPrinters.AcceptChanges();
                // Copies are printed only when the settings row exists and intNoofCopies is a
                // positive number. The blank test keeps an empty or DBNull value away from
                // Convert.ToInt32, which would throw on an empty string.
                if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)//For Print the Copies
                {
                    // The copy number selects settings columns by suffix. Copy 2, for example,
                    // reads strCopy2, strCopy2PrintTo, strPrintEmail2 and strLayoutName2. Each of
                    // these columns must exist for every copy number used, or the DataRow indexer
                    // throws.
                    for (int i = 1; i <= Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]); i++)
                    {

                        // strPrintEmailN decides whether copy N prints. Blank prints it through
                        // the else branch below; "Print and Email" or "Print Only" prints it here.
                        // Any other non-blank value skips the copy and leaves IsCopy as it was.
                        if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString() != "")
                        {
                            if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Print and Email" || dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + i.ToString()].ToString().Trim() == "Print Only")
                            {
                                // mstrCopyparam names the column holding this copy's name;
                                // mstrCopyPrintTo names the column holding its printer.
                                string mstrCopyparam = "strCopy" + i.ToString();
                                string mstrCopyPrintTo = "strCopy" + i.ToString() + "PrintTo";
                                // Printer choice: a name that is not installed falls back to the
                                // Windows default, and so does "<Default Printer>". With no
                                // default the user is asked, and if that returns nothing the
                                // system's default printer is used; with none, nothing prints.
                                Printername = dsEmailServerDetl.Tables[0].Rows[0][mstrCopyPrintTo].ToString().Trim();
                                if (dtPrinters.Select("printerName = '" + Printername + "'").Length <= 0)
                                {
                                    Printername = getDefultPrinter();
                                }
                                if (Printername == "<Default Printer>")
                                {
                                    Printername = getDefultPrinter();
                                }

                                if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
                                {
                                    // Writes this copy's name into strCopyName of every detail
                                    // row. The FastReport layout binds that column to txtCopyName
                                    // in reportPreparation, and pd_PrintPage draws it for the
                                    // "Document copy name" field. AcceptChanges then commits the
                                    // edits.
                                    foreach (DataRow dr in dtDocDeatils.Rows)
                                    {
                                        dr["strCopyName"] = dsEmailServerDetl.Tables[0].Rows[0][mstrCopyparam].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dtDocDeatils.Rows)
                                    {
                                        dr["strCopyName"] = "";
                                    }
                                }
                                dtDocDeatils.AcceptChanges();

                                if (Printername == "" || Printername == "<Default Printer>")
                                {
                                    // SelectPrinter is shown with ShowDialog, and its PrinterName
                                    // property gives the user's choice, which may itself be blank.
                                    SelectPrinter inSelPrinter = new SelectPrinter();
                                    inSelPrinter.ShowDialog();
                                    Printername = inSelPrinter.PrinterName;
                                }
                                if (Printername == "" || Printername == "<Default Printer>")
                                {
                                    Printername = new PrinterSettings().PrinterName;
                                }

                                // If no printer name could be found at all, this copy is skipped
                                // and IsCopy keeps its value.
                                if (Printername != "")
                                {
                                    PrinterSettings ps = new PrinterSettings();
                                    ps.PrinterName = Printername;


                                    //For Plane Paper
                                    if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                                    {
                                        // Plain-paper copy: the tables are bound again and a
                                        // layout is chosen for this copy. A non-blank
                                        // strLayoutNameN is handed to getSOPPOPLayout; otherwise
                                        // the default layout is used. If the chosen result is
                                        // empty or null, getSOPODefaultLayout is the last
                                        // fallback.
                                        reportPreparation(dtDocDeatils, dtDocVatDetails);
                                        if (dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != "")
                                        {
                                            // getSOPPOPLayout takes no argument and reads the
                                            // layout name from this global, so the global must be
                                            // set immediately before the call.
                                            GlobalVeriables.SOPPOPReportName = dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString();
                                            reportByteString = objRptLayout.getSOPPOPLayout();

                                        }
                                        else
                                        {
                                            reportByteString = objRptLayout.getDefaultLayout();
                                        }
                                        if (reportByteString != "" && reportByteString != null)
                                        {
                                            report.LoadFromString(reportByteString);
                                        }
                                        else
                                        {
                                            reportByteString = objRptLayout.getSOPODefaultLayout();
                                            if (reportByteString != "" && reportByteString != null)
                                            {
                                                report.LoadFromString(reportByteString);
                                            }
                                        }

                                        // Registers the settings table with the report so that
                                        // text expressions can read the strCopyN columns straight
                                        // from dsEmailServerDetl.
                                        report.RegisterData(dsEmailServerDetl.Tables[0], "dsEmailServerDetl");
                                        report.GetDataSource("dsEmailServerDetl");
                                        report.GetDataSource("dsEmailServerDetl").Enabled = true;
                                        FastReport.TextObject tob = null;
                                        tob = report.FindObject("txtCopyName") as FastReport.TextObject;

                                        if (tob != null)
                                        {
                                            // For copy 2 the text becomes
                                            // "[dsEmailServerDetl.strCopy2]". This replaces the
                                            // strCopyName binding set in reportPreparation, and
                                            // FastReport evaluates it during Prepare.
                                            tob.Text = "[dsEmailServerDetl.strCopy" + i.ToString() + "]";
                                        }
                                        // Builds the pages once. Both print calls below send these
                                        // prepared pages.
                                        report.Prepare();

                                        // If fIsSelectPrinter is true, report.Print() is called
                                        // without ps, so the printer resolved above is not passed
                                        // on that branch. If it is false or blank, the prepared
                                        // pages go to ps.
                                        if (dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"].ToString().Trim() != "")
                                        {
                                            if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"]))
                                            {
                                                report.Print();
                                            }
                                            else
                                            {
                                                report.PrintPrepared(ps);
                                            }
                                        }
                                        else
                                        {
                                            report.PrintPrepared(ps);
                                        }

                                        // Marks each distinct strSopDocNo of the batch as printed,
                                        // once per copy. With three printed copies, intNoofPrints
                                        // rises by three for every document.
                                        foreach (DataRow row in dtDocDeatils.DefaultView.ToTable(true, "strSopDocNo").Rows)
                                        {
                                            updatePrintsInfo(row["strSopDocNo"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Custom-layout copy: the copy-name and currency-symbol
                                        // flags are set only for the CallCustomiseReport call.
                                        // They are cleared afterwards so they do not carry into
                                        // the next copy or the later single print.
                                        isPrintCopyName = true;
                                        // The blank test keeps an empty or DBNull flag away from
                                        // Convert.ToBoolean. When the flag is blank,
                                        // isPrintCurSymbol keeps its current value, which is false
                                        // after the previous reset.
                                        if (dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "")
                                        {
                                            isPrintCurSymbol = Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]);
                                        }
                                        CallCustomiseReport();
                                        isPrintCopyName = false;
                                        isPrintCurSymbol = false;
                                    }
                                    // Set whichever path printed, which stops the single fallback
                                    // print after the loop.
                                    IsCopy = true;
                                }

                            }
                        }
                        else
                        {
                            // Blank strPrintEmailN: the copy is printed by the same steps as
                            // above. The only difference is on the plain-paper path, where
                            // txtCopyName is also made visible again.
                            string mstrCopyparam = "strCopy" + i.ToString();
                            string mstrCopyPrintTo = "strCopy" + i.ToString() + "PrintTo";
                            Printername = dsEmailServerDetl.Tables[0].Rows[0][mstrCopyPrintTo].ToString().Trim();
                            if (dtPrinters.Select("printerName = '" + Printername + "'").Length <= 0)
                            {
                                Printername = getDefultPrinter();
                            }
                            if (Printername == "<Default Printer>")
                            {
                                Printername = getDefultPrinter();
                            }

                            if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0)
                            {
                                foreach (DataRow dr in dtDocDeatils.Rows)
                                {
                                    dr["strCopyName"] = dsEmailServerDetl.Tables[0].Rows[0][mstrCopyparam].ToString().Trim();
                                }
                            }
                            else
                            {
                                foreach (DataRow dr in dtDocDeatils.Rows)
                                {
                                    dr["strCopyName"] = "";
                                }
                            }
                            dtDocDeatils.AcceptChanges();

                            if (Printername == "" || Printername == "<Default Printer>")
                            {
                                SelectPrinter inSelPrinter = new SelectPrinter();
                                inSelPrinter.ShowDialog();
                                Printername = inSelPrinter.PrinterName;
                            }
                            if (Printername == "" || Printername == "<Default Printer>")
                            {
                                Printername = new PrinterSettings().PrinterName;
                            }

                            if (Printername != "")
                            {
                                PrinterSettings ps = new PrinterSettings();
                                ps.PrinterName = Printername;


                                //For Plane Paper
                                if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                                {
                                    reportPreparation(dtDocDeatils, dtDocVatDetails);
                                    if (dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString() != "")
                                    {
                                        GlobalVeriables.SOPPOPReportName = dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + i.ToString()].ToString();
                                        reportByteString = objRptLayout.getSOPPOPLayout();

                                    }
                                    else
                                    {
                                        reportByteString = objRptLayout.getDefaultLayout();
                                    }
                                    if (reportByteString != "" && reportByteString != null)
                                    {
                                        report.LoadFromString(reportByteString);
                                    }
                                    else
                                    {
                                        reportByteString = objRptLayout.getSOPODefaultLayout();
                                        if (reportByteString != "" && reportByteString != null)
                                        {
                                            report.LoadFromString(reportByteString);
                                        }
                                    }

                                    report.RegisterData(dsEmailServerDetl.Tables[0], "dsEmailServerDetl");
                                    report.GetDataSource("dsEmailServerDetl");
                                    report.GetDataSource("dsEmailServerDetl").Enabled = true;
                                    FastReport.TextObject tob = null;
                                    tob = report.FindObject("txtCopyName") as FastReport.TextObject;

                                    if (tob != null)
                                    {
                                        tob.Text = "[dsEmailServerDetl.strCopy" + i.ToString() + "]";
                                        // Only this branch sets txtCopyName visible. It is the one
                                        // object the preview step hides.
                                        tob.Visible = true;
                                    }
                                    report.Prepare();

                                    if (dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"].ToString().Trim() != "")
                                    {
                                        if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"]))
                                        {
                                            report.Print();
                                        }
                                        else
                                        {
                                            report.PrintPrepared(ps);
                                        }
                                    }
                                    else
                                    {
                                        report.PrintPrepared(ps);
                                    }

                                    foreach (DataRow row in dtDocDeatils.DefaultView.ToTable(true, "strSopDocNo").Rows)
                                    {
                                        updatePrintsInfo(row["strSopDocNo"].ToString());
                                    }
                                }
                                else
                                {
                                    isPrintCopyName = true;
                                    if (dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "")
                                    {
                                        isPrintCurSymbol = Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]);
                                    }
                                    CallCustomiseReport();
                                    isPrintCopyName = false;
                                    isPrintCurSymbol = false;
                                }

                                IsCopy = true;
                            }
                        }
                    }
                }

                // Fallback single print when no copy reached a printer: no copies configured,
                // every copy skipped, or no printer found. It uses strPrintTo with the same
                // not-installed, "<Default Printer>" and prompt handling as the copy loop.
                // strCopyName in the rows is left as it already is.
                if (!IsCopy && dsEmailServerDetl.Tables[0].Rows.Count > 0)//For not Reqtirring the Copy
                {
                    if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintTo"].ToString().Trim() != "")
                    {
                        Printername = dsEmailServerDetl.Tables[0].Rows[0]["strPrintTo"].ToString().Trim();
                        if (dtPrinters.Select("printerName = '" + Printername + "'").Length <= 0)
                        {
                            Printername = getDefultPrinter();
                        }
                        if (Printername == "<Default Printer>")
                        {
                            Printername = getDefultPrinter();
                        }
                    }
                    else
                    {
                        // A blank strPrintTo goes straight to the Windows default.
                        Printername = getDefultPrinter();
                    }
                    if (Printername == "" || Printername == "<Default Printer>")
                    {
                        SelectPrinter inSelPrinter = new SelectPrinter();
                        inSelPrinter.ShowDialog();
                        Printername = inSelPrinter.PrinterName;
                    }

                    if (Printername == "" || Printername == "<Default Printer>")
                    {
                        Printername = new PrinterSettings().PrinterName;
                    }

                    if (Printername != "")
                    {
                        PrinterSettings ps = new PrinterSettings();
                        ps.PrinterName = Printername;

                        // Plain paper here always uses the default layout, with no per-copy layout
                        // name. It neither registers dsEmailServerDetl nor changes txtCopyName.
                        if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                        {
                            reportPreparation(dtDocDeatils, dtDocVatDetails);
                            reportByteString = objRptLayout.getDefaultLayout();
                            if (reportByteString != "" && reportByteString != null)
                            {
                                report.LoadFromString(reportByteString);

                            }
                            else 
                            {
                                reportByteString = objRptLayout.getSOPODefaultLayout();
                                if (reportByteString != "" && reportByteString != null)
                                {
                                    report.LoadFromString(reportByteString);

                                }
                            }

                            report.Prepare();

                            if (dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"].ToString().Trim() != "")
                            {
                                if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"]))
                                {
                                    report.Print();
                                }
                                else
                                {
                                    report.PrintPrepared(ps);
                                }
                            }
                            else
                            {
                                report.PrintPrepared(ps);
                            }

                            foreach (DataRow row in dtDocDeatils.DefaultView.ToTable(true, "strSopDocNo").Rows)
                            {
                                updatePrintsInfo(row["strSopDocNo"].ToString());
                            }
                        }
                        else
                        {
                            // isPrintCopyName is not set on this path, so pd_PrintPage skips the
                            // copy-name field.
                            if (dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "")
                            {
                                isPrintCurSymbol = Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]);
                            }
                            CallCustomiseReport();
                            isPrintCurSymbol = false;
                        }/*If Else Loop End for Plane Paper*/
                    }
                }
            }
            catch (Exception Ex)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Binds dtDocDeatils as "dtDocDeatils" and dtDocVatDetails as "dtVatAnal". Each known text
        /// object gets a bracketed FastReport expression that is evaluated per row when the report
        /// is prepared. Text objects are found by name and skipped when absent, so a layout may
        /// leave any of them out. The bands Data1, GroupHeader1 and Data2 are used without a null
        /// check, so a layout without one of them throws NullReferenceException. The parameters
        /// hide the fields of the same name; every caller here passes those fields.
        /// </summary>
        public void reportPreparation(DataTable dtDocDeatils, DataTable dtDocVatDetails)
        {
            try
            {
                report.RegisterData(dtDocDeatils, "dtDocDeatils");
                report.GetDataSource("dtDocDeatils");
                report.GetDataSource("dtDocDeatils").Enabled = true;
                DataBand masterData = report.FindObject("Data1") as DataBand;
                masterData.DataSource = report.GetDataSource("dtDocDeatils");
                // Orders the band's rows by lngRecSlNo, so item lines follow their record
                // sequence, not the table order.
                masterData.Sort.Add(new Sort("[dtDocDeatils.lngRecSlNo]"));              
                GroupHeaderBand masterGroup = report.FindObject("GroupHeader1") as GroupHeaderBand;
                // GroupHeader1 groups rows by invoice account code. GroupHeader2, when the layout
                // has one, groups them by document number.
                masterGroup.Condition = "[dtDocDeatils.strInvAccCode]";
                GroupHeaderBand masterGroup1 = report.FindObject("GroupHeader2") as GroupHeaderBand;
                if (masterGroup1 != null)
                {
                    masterGroup1.Condition = "[dtDocDeatils.strSopDocNo]";
                }
                FastReport.TextObject tob = null;
                tob = report.FindObject("txtReportName") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = strReportName;
                }
                tob = report.FindObject("txtCopyName") as FastReport.TextObject;
                if (tob != null)
                {
                    // DocPrint fills strCopyName per copy before the report is prepared.
                    // Plain-paper copies later replace this expression with the settings-table
                    // column.
                    tob.Text = "[dtDocDeatils.strCopyName]";
                }
                tob = report.FindObject("txtDocNo") as FastReport.TextObject;
                if (tob != null)
                {
                    // The document-number box shows DocPrefix, while txtOurRef below shows
                    // strSopDocNo.
                    tob.Text = "[dtDocDeatils.DocPrefix]";
                }

                tob = report.FindObject("txtDate") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.datDocDate]";
                }
                tob = report.FindObject("txtCompName") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strstatCompName]";
                }
                tob = report.FindObject("txtCompAdd1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatAddress1]";
                }
                tob = report.FindObject("txtCompAdd2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatAddress2]";
                }
                tob = report.FindObject("txtCompAdd3") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatAddress3]";
                }
                tob = report.FindObject("txtCompAdd4") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatAddress4]";
                }
                tob = report.FindObject("txtCompTel") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatPhone1]";
                }
                tob = report.FindObject("txtCompFax") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatFax]";
                }
                tob = report.FindObject("txtCompEmail") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatEMail]";
                }
                tob = report.FindObject("txtINVAccName") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAccName]";
                }
                tob = report.FindObject("txtINVAccAdd1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAdd1]";
                }
                tob = report.FindObject("txtINVAccAdd2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAdd2]";
                }

                tob = report.FindObject("txtINVAccAdd3") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAdd3]";
                }
                tob = report.FindObject("txtINVAccAdd4") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAdd4]";
                }
                tob = report.FindObject("txtDelAccName") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelAccName]";
                }
                tob = report.FindObject("txtDelAccADD1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelAdd1]";
                }
                tob = report.FindObject("txtDelAccADD2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelAdd2]";
                }
                tob = report.FindObject("txtDelAccADD3") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelAdd3]";
                }
                tob = report.FindObject("txtDelAccADD4") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelAdd4]";
                }
                tob = report.FindObject("txtInvComment1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvComment]";
                }
                tob = report.FindObject("txtInvComment2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvComment1]";
                }
                tob = report.FindObject("txtInvPostCode") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvPostCode]";
                }
                tob = report.FindObject("txtDelComment1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelComment1]";
                }
                tob = report.FindObject("txtDelComment2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelComment2]";
                }
                tob = report.FindObject("txtDelPostCode") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDelPostCode]";
                }
                tob = report.FindObject("txtAccNo") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strInvAccCode]";
                }
                tob = report.FindObject("txtACCDate") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.datDocDate]";
                }
                tob = report.FindObject("txtOurRef") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strSopDocNo]";
                }
                tob = report.FindObject("txtYourRef") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCustOrderRef]";
                }
                tob = report.FindObject("txtSourceRef") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strSourceDocNo]";
                }
                tob = report.FindObject("txtCurrency") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurCode]";
                }
                tob = report.FindObject("txtPAyDueDate") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.datPayDueDate]";
                }
                tob = report.FindObject("txtGRNNetTotal") as FastReport.TextObject;
                if (tob != null)
                {
                    // Totals are read from the detail row rather than summed here, so the layout
                    // shows the row's curInvoiceTotal, curVatTotal and curDocValue, each after the
                    // row's strCurrSymbol and a space.
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curInvoiceTotal]";
                }
                tob = report.FindObject("txtGRNTotalVat") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curVatTotal]";
                }
                tob = report.FindObject("txtGrossTotal") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curDocValue]";
                }
                tob = report.FindObject("txtVatRegNo") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strVatRegNo]";
                }
                tob = report.FindObject("txtCompRegNo") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strStatCompRegNo]";
                }
                tob = report.FindObject("txtProduct") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDorrevikCode]";
                }
                tob = report.FindObject("txtProdDesc") as FastReport.TextObject;
                if (tob != null)
                {
                    // The product description cell stacks eight values separated by line breaks:
                    // description, extra description and the six UDF columns.
                    tob.Text = "[dtDocDeatils.strDorrevikDesc]" + "\n" + "[dtDocDeatils.strExtraProdDesc]" + "\n" + "[dtDocDeatils.strDorrevikUDF1]" + "\n" + "[dtDocDeatils.strDorrevikUDF2]" + "\n" + "[dtDocDeatils.strDorrevikUDF3]"
                        + "\n" + "[dtDocDeatils.strDorrevikUDF4]" + "\n" + "[dtDocDeatils.strDorrevikUDF5]" + "\n" + "[dtDocDeatils.strDorrevikUDF6]";
                }
                tob = report.FindObject("txtUnit") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strDorrevikUnit]";
                }
                tob = report.FindObject("txtQuantity") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.QtyInUnits]";
                }

                tob = report.FindObject("txtPrice") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curUnitPrice]";
                }

                tob = report.FindObject("txtDiscPrice") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curDiscPrice]";
                }
                tob = report.FindObject("txtNetTotal") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strCurrSymbol] [dtDocDeatils.curInvoiceAmt]";
                }
                tob = report.FindObject("txtVAT") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strProdVatCode]";
                }


                // The VAT table is registered under the name "dtVatAnal", and the expressions
                // below refer to that name, not to dtDocVatDetails.
                report.RegisterData(dtDocVatDetails, "dtVatAnal");
                report.GetDataSource("dtVatAnal");
                report.GetDataSource("dtVatAnal").Enabled = true;
                // Data2 is the band that repeats once per VAT analysis row. It is used without a
                // null check.
                DataBand masterData1 = report.FindObject("Data2") as DataBand;
                masterData1.DataSource = report.GetDataSource("dtVatAnal");

                tob = report.FindObject("txtCode") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtVatAnal.strProdVatCode]";
                }
                tob = report.FindObject("txtGoods") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtVatAnal.strCurrSymbol] [dtVatAnal.curInvoiceAmt]";
                }
                tob = report.FindObject("txtVatRate") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtVatAnal.VatRate]";
                }
                tob = report.FindObject("txtVatTotal") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtVatAnal.strCurrSymbol] [dtVatAnal.curVatAmount]";
                }
                #region sName: IM-IN-SL-01043(User Definable Field), dDate:05/08/2014, iVersion:3, sComment:, bIsWeb:False
                // Text objects txtUdField1 to txtUdField12 map one to one onto strUdField1 to
                // strUdField12 of the detail table.
                tob = report.FindObject("txtUdField1") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField1]";
                    
                }
                tob = report.FindObject("txtUdField2") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField2]";
                }
                tob = report.FindObject("txtUdField3") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField3]";
                }
                tob = report.FindObject("txtUdField4") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField4]";
                }
                tob = report.FindObject("txtUdField5") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField5]";
                }
                tob = report.FindObject("txtUdField6") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField6]";
                }
                tob = report.FindObject("txtUdField7") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField7]";
                }
                tob = report.FindObject("txtUdField8") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField8]";
                }
                tob = report.FindObject("txtUdField9") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField9]";
                }
                tob = report.FindObject("txtUdField10") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField10]";
                }
                tob = report.FindObject("txtUdField11") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField11]";
                }
                tob = report.FindObject("txtUdField12") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.strUdField12]";
                }
                #endregion
                tob = report.FindObject("txtProdDueDate") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.ProdDueDate]";
                }
                #region sName: IM-IN-SOPG-01091(New field for SO & PO), dDate:04/26/2014, iVersion:3, sComment:, bIsWeb:False
                tob = report.FindObject("txtReference") as FastReport.TextObject;
                if (tob != null)
                {
                    tob.Text = "[dtDocDeatils.Reference]";
                }
                #endregion
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// PrintPage handler for the custom layout. Each call prints one page of document
        /// sopDocNo[docCount], walking its detail rows from intTotalDetailLines on. Each printable
        /// row gets four passes over the layout fields: general fields, invoice columns, product
        /// description, and the summary on the last printable row. When something does not fit, it
        /// sets HasMorePages, bumps pageCount and returns. intTotalDetailLines, ItemLineTypeCounter
        /// and the extra-description fields are left so the next call resumes at the right row or
        /// line. Positions are layout units, multiplied by 4 when drawn.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            try
            {
                double currentTopPosition = 0; //this will accumulate items printed since last new page
                string firstSectionOfTopPos = "";
                string secondSectionOfTopPos = "";
                bool foundPrintItems = false;
                int i = 0;
                string printerFontName = "";
                int printerFontSize = 0;
                bool printerFontBold = false;
                bool printerFontUnderline = false;
                bool printerFontItalic = false;

                // A Page entry keeps its Value line in column 5, so rows 2 and 3 give these two
                // values. For paper size 4 they come from rows 0 and 1 instead, with top read from
                // row 0.
                double leftMarginPositionConverted = Convert.ToDouble(arrTabContents[2, 5]);
                double topMarginPositionConverted = Convert.ToDouble(arrTabContents[3, 5]);
                int paperSize = Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intPaperSize"]);

                if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intPaperSize"]) == 4)
                {//If A7 Landscape paper selected 
                    topMarginPositionConverted = System.Convert.ToDouble(arrTabContents[0, 5]);
                    leftMarginPositionConverted = System.Convert.ToDouble(arrTabContents[1, 5]);
                }

                mlngDetBottomMargin = Convert.ToInt64(arrTabContents[10, 5]); //get definition of bottom margin
                // A zero bottom margin falls back to 140 layout units. An empty string in that
                // cell makes Convert.ToInt64 throw instead.
                if (mlngDetBottomMargin == 0)
                {
                    mlngDetBottomMargin = 140;
                }
                // The current document's detail and VAT rows are selected again on every page
                // call. drList[0] must exist, because its account code picks the currency symbol
                // below.
                DataRow[] drList = dtDocDeatils.Select("strSopDocNo='" + sopDocNo[docCount].ToString().Trim() + "'");
                DataRow[] drVatList = dtDocVatDetails.Select("strSopDocNo='" + sopDocNo[docCount].ToString().Trim() + "'");

                currencySymbol = ""; 
                // The symbol is taken from the first row's invoice account and looked up in the
                // database on every page.
                currencySymbol = getCurrSymbol(drList[0]["strINVAccCode"].ToString());

                //calculate the total amounts
                decimal invAmt;
                decimal VATAmt;
                decimal TotalAmt;
                invAmt = 0;
                VATAmt = 0;
                TotalAmt = 0;
                // Recomputed on every page call. It also sets VatforCustLayout, and its VAT
                // total is used by the summary fields further down, so it must run before the loop.
                calculateINVAmount(drList, out invAmt, out VATAmt, out TotalAmt);

                // Each iteration takes the next detail row. Because the counter is a field, a
                // later PrintPage call carries on from the row where this one returned.
                while (intTotalDetailLines < totalLinesToPrint)
                {
                    intTotalDetailLines++;

                    // A row prints if row 6, column 5 of the layout is non-zero, or if its
                    // curDocQty converts to a non-zero Int32. Convert.ToInt32 rounds a decimal, so
                    // a quantity of 0.4 counts as zero and the row is skipped. The counter still
                    // moves past a skipped row.
                    if (Convert.ToInt32(arrTabContents[6, 5]) != 0 || Convert.ToInt32(drList[intTotalDetailLines - 1]["curDocQty"]) != 0)
                    {

                        // The pass counter restarts at the start of a fresh row. It does not
                        // restart when resuming a split extra description, or after a summary
                        // break that left it at 3; then the row carries on from the pass where it
                        // stopped.
                        if (fromExtraDesc == false && ItemLineTypeCounter >= 4)
                        {
                            //Reset ItemLineType counter
                            ItemLineTypeCounter = 0;
                        }
                        i++;
                        while (ItemLineTypeCounter < 4)
                        {
                            double leftMarginPosition = 0;
                            double topMarginPosition = 0;
                            string arrFieldType = "";
                            string arrFormName = "";
                            dynamic objvntTempValue = "";
                            string printPosition = "";
                            double extraDescLength = currentTopPosition;
                            // Row 11, column 5 orders passes 1 and 2. Zero puts the invoice
                            // columns before the description; any other value swaps them. Pass 0
                            // always has an empty position. Pass 3 is the summary pass only for
                            // the last row that will print; for other rows it acts like pass 0.
                            if (Convert.ToInt32(arrTabContents[11, 5]) == 0)
                            {
                                firstSectionOfTopPos = "INVOICE";
                                secondSectionOfTopPos = "PRODDESC";
                            }
                            else
                            {
                                firstSectionOfTopPos = "PRODDESC";
                                secondSectionOfTopPos = "INVOICE";
                            }
                            if (ItemLineTypeCounter == 0)
                            {
                                printPosition = "";
                            }
                            if (ItemLineTypeCounter == 1)
                            {
                                if (firstSectionOfTopPos == "INVOICE" && secondSectionOfTopPos == "PRODDESC")
                                {
                                    printPosition = "INVOICE";
                                }
                                else
                                {
                                    printPosition = "PRODDESC";
                                }
                            }
                            if (ItemLineTypeCounter == 2)
                            {
                                if (firstSectionOfTopPos == "INVOICE" && secondSectionOfTopPos == "PRODDESC")
                                {
                                    printPosition = "PRODDESC";
                                }
                                else
                                {
                                    printPosition = "INVOICE";
                                }
                            }
                            if (ItemLineTypeCounter == 3)
                            {
                                if (isLastPrintedLine(drList, intTotalDetailLines))
                                {
                                    printPosition = "SUMMARY";
                                }
                                else
                                {
                                    printPosition = "";
                                }
                            }

                            // Field rows are read from row 10 to the end of the array, so rows 0
                            // to 9 are never drawn. Blank top or left cells count as 0.
                            for (int intArrCounter = 10; intArrCounter < arrTabContents.GetLength(0); intArrCounter++)
                            {
                                leftMarginPosition = Convert.ToDouble(arrTabContents[intArrCounter, 6] == "" ? "0" : arrTabContents[intArrCounter, 6]);
                                topMarginPosition = Convert.ToDouble(arrTabContents[intArrCounter, 5] == "" ? "0" : arrTabContents[intArrCounter, 5]);
                                arrFieldType = arrTabContents[intArrCounter, 4];
                                arrFieldType.ToUpper();
                                arrFormName = arrTabContents[intArrCounter, 1];

                                // In PO mode, header and detail table names from the layout are
                                // mapped to their POP tables, so the detail-table test near the
                                // end matches PO fields.
                                if (arrFormName == "tblHeaderTran" && GlobalVeriables.ModuleType == "PO")
                                {
                                    arrFormName = "tblPOPHeaderTran";
                                }

                                if (arrFormName == "tblDetailTran" && GlobalVeriables.ModuleType == "PO")
                                {
                                    arrFormName = "tblPOPDetailTran";
                                }

                                // These nested tests decide which fields belong to the current
                                // pass. Invoice rows print in the invoice pass (all fields except
                                // Description and Product code) and in the description pass (only
                                // those two). All other sections print in passes 0 and 3. The
                                // exceptions are Message rows and the Settlement Discount %,
                                // Settlement Discount Amt. and Pay due date fields, which print
                                // only in the summary pass.
                                if (arrTabContents[intArrCounter, 0] == "Invoice" || printPosition == "" || printPosition == "SUMMARY")
                                {
                                    if (!(arrTabContents[intArrCounter, 0] == "Invoice" && ((printPosition == "INVOICE" && (arrFieldType == "Description" || arrFieldType == "Product code")) || printPosition == "" || printPosition == "SUMMARY")))
                                    {
                                        if (!(arrTabContents[intArrCounter, 0] == "Invoice" && (printPosition == "PRODDESC" && arrFieldType != "Description" && arrFieldType != "Product code")))
                                        {
                                            if (!(arrTabContents[intArrCounter, 0] == "Message" && printPosition != "SUMMARY"))
                                            {
                                                if (!(arrTabContents[intArrCounter, 0] == "Document" && arrFieldType == "Settlement Discount %" && printPosition != "SUMMARY"))
                                                {
                                                    if (!(arrTabContents[intArrCounter, 0] == "Document" && arrFieldType == "Settlement Discount Amt." && printPosition != "SUMMARY"))
                                                    {
                                                        if (!(arrTabContents[intArrCounter, 0] == "Reference" && arrFieldType == "Pay due date" && printPosition != "SUMMARY"))
                                                        {
                                                            //Exclude zero Top and Left setting
                                                            if (leftMarginPosition != 0 || topMarginPosition != 0)
                                                            {
                                                                // From page 2 on, every field is lifted by pageCount
                                                                // * 6 units. On page 3, for example, a field with
                                                                // top 50 is drawn at 50 - 18 = 32.
                                                                if (pageCount > 1)
                                                                {
                                                                    topMarginPosition = topMarginPosition - (pageCount * 6);
                                                                }

                                                                // For Invoice fields, the top is recorded as the
                                                                // first item line and then moved down by the height
                                                                // already used on this page, as it stood when the
                                                                // pass began. For example, top 80 with two rows
                                                                // already printed (9 units) draws at 89.
                                                                if (arrTabContents[intArrCounter, 0] == "Invoice")
                                                                {
                                                                    mlngFirstItemLinePos = Convert.ToInt64(topMarginPosition);

                                                                    topMarginPosition = topMarginPosition + extraDescLength;

                                                                }
                                                                // Additional and Message rows print their own
                                                                // caption as fixed text. Other rows with a data
                                                                // column in column 2 read that column from the
                                                                // current detail row as a string. Rows with neither
                                                                // keep the empty default.
                                                                if (arrTabContents[intArrCounter, 0] == "Additional" || arrTabContents[intArrCounter, 0] == "Message")
                                                                {
                                                                    objvntTempValue = arrTabContents[intArrCounter, 4];
                                                                }

                                                                else if (arrTabContents[intArrCounter, 2].Trim() != "")
                                                                {
                                                                    // While resuming a split extra description, fields
                                                                    // placed before the Description field in this pass
                                                                    // are skipped. fromExtraDesc is cleared once the
                                                                    // description resumes, so later fields and passes
                                                                    // print normally.
                                                                    if (fromExtraDesc == true)
                                                                    {
                                                                        //extra description is updated to document not to the items
                                                                        if (arrFieldType != "Description")
                                                                        {
                                                                            continue;
                                                                        }
                                                                        objvntTempValue = drList[intTotalDetailLines - 1][arrTabContents[intArrCounter, 2]].ToString();
                                                                    }
                                                                    else
                                                                    {
                                                                        objvntTempValue = drList[intTotalDetailLines - 1][arrTabContents[intArrCounter, 2]].ToString();
                                                                    }
                                                                }

                                                                // VAT summary fields draw one line per VAT row of
                                                                // the document, 4.5 units apart, starting at the
                                                                // field's own top. If the item lines already reach
                                                                // within 4.5 units of that top, the page ends and
                                                                // the row is taken again on the next page. For
                                                                // example, first item at 80 with 58 units used gives
                                                                // 142.5, which is past a summary top of 140.
                                                                if ((arrFieldType == "VAT Summary Code" || arrFieldType == "VAT Summary Goods" || arrFieldType == "VAT Summary Rate" || arrFieldType == "VAT Summary VAT Amount")
                                                                    && (printPosition == "SUMMARY" && arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    if (mlngFirstItemLinePos + currentTopPosition + 4.5 > topMarginPosition)
                                                                    {
                                                                        ev.HasMorePages = true;
                                                                        pageCount++;
                                                                        currentTopPosition = 0;
                                                                        // The row is stepped back so the next call takes it
                                                                        // again. ItemLineTypeCounter stays at 3, so only the
                                                                        // summary pass is rerun for this row on the next
                                                                        // page.
                                                                        intTotalDetailLines = intTotalDetailLines - 1;
                                                                        return;
                                                                    }

                                                                    double vatSummLinePos = 0;
                                                                    bool mblnIsPrintTo2Dec = false;
                                                                    // mblnIsPrintTo2Dec is only ever false, so
                                                                    // printItems treats every VAT column as a
                                                                    // non-currency field. A "Number" field therefore
                                                                    // prints with two decimals, left-aligned, without a
                                                                    // symbol.
                                                                    POPProperties objDorrevikProp = new POPProperties();
                                                                    vatSummLineTypeCounter = 0;
                                                                    while (vatSummLineTypeCounter < totalVAtSummLinesToPrint)
                                                                    {
                                                                        if (arrFieldType == "VAT Summary Code")
                                                                        {
                                                                            mblnIsPrintTo2Dec = false;
                                                                            objvntTempValue = drVatList[vatSummLineTypeCounter]["strProdVatCode"];
                                                                        }
                                                                        else if (arrFieldType == "VAT Summary Goods")
                                                                        {
                                                                            objvntTempValue = drVatList[vatSummLineTypeCounter]["curInvoiceAmt"];
                                                                        }
                                                                        else if (arrFieldType == "VAT Summary Rate")
                                                                        {
                                                                            mblnIsPrintTo2Dec = false;
                                                                            // The rate is looked up by VAT code through
                                                                            // POPProperties and rounded to two places, half away
                                                                            // from zero.
                                                                            objvntTempValue = Math.Round(objDorrevikProp.getVatRate(drVatList[vatSummLineTypeCounter]["strProdVatCode"].ToString().Trim()), 2, MidpointRounding.AwayFromZero);
                                                                        }
                                                                        else if (arrFieldType == "VAT Summary VAT Amount")
                                                                        {
                                                                            objvntTempValue = drVatList[vatSummLineTypeCounter]["curVatAmount"];
                                                                        }
                                                                        printItems(arrTabContents, intArrCounter, objvntTempValue, (topMarginPosition + vatSummLinePos), leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                       mblnIsPrintTo2Dec, false, ev);
                                                                        vatSummLineTypeCounter++;
                                                                        vatSummLinePos = vatSummLinePos + 4.5;
                                                                    }
                                                                    // All VAT lines of this field are drawn, so the
                                                                    // general field handling below is skipped.
                                                                    continue;
                                                                }

                                                                else if (arrFieldType == "Description" &&
                                                                    (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // The base description is drawn only the first time.
                                                                    // On a resumed page, only the remaining
                                                                    // extra-description lines are drawn.
                                                                    if (fromExtraDesc == false)
                                                                    {
                                                                        printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   true, false, ev);
                                                                    }

                                                                    string strExtraProdDesc = "";
                                                                    string strLine2 = "";
                                                                    int strTakeFrom2 = 0;
                                                                    double extraDescStaticLineSpace = 0;
                                                                    extraDescStaticLineSpace = 0;
                                                                    // The extra description is split on CRLF breaks and
                                                                    // drawn line by line under the description, 4.5
                                                                    // units apart. For example, "AB\r\nCD" gives "AB"
                                                                    // (the character before "\n" is cut, here the "\r")
                                                                    // and then "CD", because the rest starts two
                                                                    // characters after the "\r".
                                                                    strExtraProdDesc = drList[intTotalDetailLines - 1]["strExtraProdDesc"].ToString();
                                                                    if (strExtraProdDesc.TrimEnd() != "")
                                                                    {
                                                                        setPrinterProp(arrTabContents, intArrCounter, out printerFontName, out printerFontSize, out printerFontBold, out printerFontUnderline, out printerFontItalic);

                                                                        printFont = new System.Drawing.Font(printerFontName, (float)printerFontSize
                                                                                               , (printerFontBold ? FontStyle.Bold : FontStyle.Regular) |
                                                                                                    (printerFontUnderline ? FontStyle.Underline : FontStyle.Regular) |
                                                                                                    (printerFontItalic ? FontStyle.Italic : FontStyle.Regular));
                                                                        int strLines = 0;
                                                                        while (strExtraProdDesc.Length > 0)
                                                                        {
                                                                            if (strExtraProdDesc.IndexOf("\n") >= 0)
                                                                            {
                                                                                if (strExtraProdDesc.IndexOf("\r\n") == 1)
                                                                                {
                                                                                    strLine2 = "";
                                                                                }
                                                                                else
                                                                                {
                                                                                    strLine2 = strExtraProdDesc.Substring(0, strExtraProdDesc.IndexOf("\n") - 1);
                                                                                }
                                                                                if (strLine2.Trim() == "\n")
                                                                                {
                                                                                    strTakeFrom2 = 0;
                                                                                }
                                                                                else
                                                                                {
                                                                                    strTakeFrom2 = 2;
                                                                                }
                                                                                // Cuts the text to what follows the first "\r" plus
                                                                                // strTakeFrom2 characters. With 2, that skips the
                                                                                // "\r\n" pair.
                                                                                strExtraProdDesc = strExtraProdDesc.Substring((strExtraProdDesc.IndexOf("\r") + strTakeFrom2));
                                                                            }
                                                                            else
                                                                            {
                                                                                strLine2 = strExtraProdDesc;
                                                                                strExtraProdDesc = "";
                                                                            }
                                                                            strLines = strLines + 1;
                                                                            // When resuming, lines numbered below
                                                                            // extraDescLineCounter are skipped without moving
                                                                            // down. The line that broke the previous page is the
                                                                            // first one drawn.
                                                                            if (fromExtraDesc == false || strLines >= extraDescLineCounter)
                                                                            {
                                                                                // Both offsets move down even for blank lines, so a
                                                                                // blank line leaves a gap. Only non-blank lines are
                                                                                // checked against the bottom margin and drawn.
                                                                                currentTopPosition = currentTopPosition + 4.5;
                                                                                extraDescStaticLineSpace = extraDescStaticLineSpace + 4.5;
                                                                                if (strLine2.TrimEnd() != "")
                                                                                {
                                                                                    if (topMarginPosition + extraDescStaticLineSpace + 4.5 > mlngDetBottomMargin)
                                                                                    {
                                                                                        ev.HasMorePages = true;
                                                                                        pageCount++;
                                                                                        currentTopPosition = 0;
                                                                                        extraDescStaticLineSpace = 0;
                                                                                        intTotalDetailLines = intTotalDetailLines - 1; //send the record to extra page
                                                                                        topMarginPosition = mlngFirstItemLinePos;

                                                                                        fromExtraDesc = true;
                                                                                        extraDescLineCounter = strLines;
                                                                                        return;
                                                                                    }

                                                                                    // Each extra-description line uses the Description
                                                                                    // field's font and left edge. Coordinates are
                                                                                    // multiplied by 4 like every other draw in this
                                                                                    // class.
                                                                                    ev.Graphics.DrawString(strLine2, printFont, Brushes.Black, (float)leftMarginPosition * 4, (float)(topMarginPosition + extraDescStaticLineSpace) * 4, new StringFormat());
                                                                                }
                                                                                // After a line is handled the resume state is
                                                                                // cleared, so following lines print without
                                                                                // skipping.
                                                                                fromExtraDesc = false;
                                                                                extraDescLineCounter = 0;
                                                                            }



                                                                        }
                                                                    }

                                                                }
                                                                else if ((arrFieldType.ToUpper() == "Total Goods Value".ToUpper() || arrFieldType.ToUpper() == "Total VAT".ToUpper()
                                                                        || arrFieldType.ToUpper() == "Total Amount".ToUpper())
                                                                        && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message" && printPosition == "SUMMARY"))
                                                                {
                                                                    // Totals print only in the summary pass and use the
                                                                    // same room check as the VAT lines. If there is no
                                                                    // room, they also step the row back for the next
                                                                    // page.
                                                                    if (mlngFirstItemLinePos + currentTopPosition + 4.5 > topMarginPosition)
                                                                    {
                                                                        ev.HasMorePages = true;
                                                                        pageCount++;
                                                                        currentTopPosition = 0;
                                                                        intTotalDetailLines = intTotalDetailLines - 1;
                                                                        return;
                                                                    }

                                                                    if (arrFieldType.ToUpper() == "Total Goods Value".ToUpper())
                                                                    {
                                                                        // Total Goods Value takes curInvoiceTotal from the
                                                                        // current row, which is the last printable one.
                                                                        // Total VAT uses VATAmt summed over the document by
                                                                        // calculateINVAmount, and Total Amount adds the two.
                                                                        // For example, 100 and 20 print 120.
                                                                        objvntTempValue = Convert.ToDecimal(drList[intTotalDetailLines - 1]["curInvoiceTotal"]);
                                                                    }
                                                                    else if (arrFieldType.ToUpper() == "Total VAT".ToUpper())
                                                                    {
                                                                        objvntTempValue = VATAmt;
                                                                    }
                                                                    else if (arrFieldType.ToUpper() == "Total Amount".ToUpper())
                                                                    {
                                                                        objvntTempValue = Convert.ToDecimal(drList[intTotalDetailLines - 1]["curInvoiceTotal"]) + VATAmt;
                                                                    }
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                               true, false, ev);

                                                                }
                                                                else if ((arrFieldType.ToUpper() == "Unit Price".ToUpper() || arrFieldType.ToUpper() == "Discount Price".ToUpper())
                                                                        && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // Unit and discount prices are passed as currency
                                                                    // price fields, so printItems may show up to four
                                                                    // decimals for them.
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                               true, true, ev);
                                                                }
                                                                else if (arrFieldType.ToUpper() == "Discount Percentage".ToUpper() && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // A stored discount percentage of zero is worked out
                                                                    // from the prices when they differ and the unit
                                                                    // price is non-zero. For example, unit 20 and
                                                                    // discount price 15 give (20 - 15) / 20 * 100 = 25.
                                                                    if (Convert.ToDecimal(objvntTempValue) == 0
                                                                        && Convert.ToDecimal(drList[intTotalDetailLines - 1]["curUnitPrice"]) != Convert.ToDecimal(drList[intTotalDetailLines - 1]["curDiscPrice"])
                                                                        && Convert.ToDecimal(drList[intTotalDetailLines - 1]["curUnitPrice"]) != 0)
                                                                    {
                                                                        objvntTempValue = ((Convert.ToDecimal(drList[intTotalDetailLines - 1]["curUnitPrice"]) - Convert.ToDecimal(drList[intTotalDetailLines - 1]["curDiscPrice"])) / (Convert.ToDecimal(drList[intTotalDetailLines - 1]["curUnitPrice"])) * 100);
                                                                    }
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   false, true, ev);

                                                                }

                                                                else if ((arrFieldType.ToUpper() == "Net Amount".ToUpper() || arrFieldType.ToUpper() == "VAT Amount".ToUpper()
                                                                         || arrFieldType.ToUpper() == "Total including VAT".ToUpper())
                                                                         && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                               true, false, ev);
                                                                }

                                                                else if ((arrFieldType.ToUpper() == "Quantity".ToUpper() || arrFieldType.ToUpper() == "Source Document Quantity".ToUpper()
                                                                        || arrFieldType.ToUpper() == "Quantity outstanding".ToUpper())
                                                                        && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // Quantities are drawn here directly, not through
                                                                    // printItems, so they are neither right-aligned nor
                                                                    // rounded. The stock record for strDorrevikCode
                                                                    // supplies a unit separator and a parts-per-unit
                                                                    // count. When both are set and parts exceed 1, the
                                                                    // quantity is shown as whole units and parts.
                                                                    string mobjvnTempQty = objvntTempValue;
                                                                    string mstrInvQtyUnits = "";
                                                                    string mstrUnitseperator = "";
                                                                    long mlngPartsPerUnit = 1;
                                                                    StockProperties objstkPro = new StockProperties();
                                                                    mstrInvQtyUnits = drList[intTotalDetailLines - 1]["strDorrevikCode"].ToString().Trim();

                                                                    DataSet mdsStockDetails;
                                                                    mdsStockDetails = objstkPro.get_StockDetail(mstrInvQtyUnits);
                                                                    if (mdsStockDetails.Tables[0].Rows.Count > 0)
                                                                    {
                                                                        mstrUnitseperator = mdsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString();
                                                                        mlngPartsPerUnit = Convert.ToInt32(mdsStockDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);

                                                                    }
                                                                    setPrinterProp(arrTabContents, intArrCounter, out printerFontName, out printerFontSize, out printerFontBold, out printerFontUnderline, out printerFontItalic);
                                                                    printFont = new System.Drawing.Font(printerFontName, (float)printerFontSize
                                                                                           , (printerFontBold ? FontStyle.Bold : FontStyle.Regular) |
                                                                                                (printerFontUnderline ? FontStyle.Underline : FontStyle.Regular) |
                                                                                                (printerFontItalic ? FontStyle.Italic : FontStyle.Regular));
                                                                    mobjvnTempQty = objvntTempValue;
                                                                    // For CRN documents, Quantity has its sign flipped;
                                                                    // Source Document Quantity and Quantity outstanding
                                                                    // keep theirs.
                                                                    if (dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString() == "CRN" && arrFieldType.ToUpper() != "Source Document Quantity".ToUpper() && arrFieldType.ToUpper() != "Quantity outstanding".ToUpper())
                                                                    {
                                                                        mobjvnTempQty = (Convert.ToDecimal(mobjvnTempQty) * -1).ToString();

                                                                    }
                                                                    if (mstrUnitseperator != "" && mlngPartsPerUnit > 1)
                                                                    {
                                                                        // Example: quantity 25 with 12 parts per unit and
                                                                        // separator "." gives 25 / 12 = 2 and 25 % 12 = 1,
                                                                        // so "2.1". The absolute value is taken first, so a
                                                                        // sign never shows in this form.
                                                                        int mlngIssuedQuantity = Math.Abs(Convert.ToInt32(Convert.ToDecimal(mobjvnTempQty)));
                                                                        mobjvnTempQty = (mlngIssuedQuantity / mlngPartsPerUnit).ToString() + mstrUnitseperator + ((mlngIssuedQuantity) % mlngPartsPerUnit).ToString();

                                                                        string mstrFormattedValue = mobjvnTempQty;
                                                                        string mstrPadChar = "0";
                                                                        int mintMasterPartQtyLen = mstrFormattedValue.Length;
                                                                        // The parts figure is padded to the width of its
                                                                        // range: one digit up to 10 parts, two for 11 to
                                                                        // 100, three for 101 to 1000, four for 1001 to
                                                                        // 10000. With 12 parts, "2.1" becomes "2.01", and a
                                                                        // zero remainder "2.0" becomes "2.00".
                                                                        if (mlngPartsPerUnit >= 1 && mlngPartsPerUnit <= 10)
                                                                        {
                                                                            mstrPadChar = "0";
                                                                        }
                                                                        else if (mlngPartsPerUnit >= 11 && mlngPartsPerUnit <= 100)
                                                                        {
                                                                            mstrPadChar = "00";
                                                                        }
                                                                        else if (mlngPartsPerUnit >= 101 && mlngPartsPerUnit <= 1000)
                                                                        {
                                                                            mstrPadChar = "000";
                                                                        }
                                                                        else if (mlngPartsPerUnit >= 1001 && mlngPartsPerUnit <= 10000)
                                                                        {
                                                                            mstrPadChar = "0000";
                                                                        }
                                                                        int mintPadCharLen = mstrPadChar.Length;
                                                                        int mintSymbolLen = mstrFormattedValue.Substring(mstrFormattedValue.IndexOf(mstrUnitseperator) + 1).Length;
                                                                        string mstrSymbol = mstrFormattedValue.Substring(mstrFormattedValue.IndexOf(mstrUnitseperator) + 1);
                                                                        string mstrPrefix = mstrFormattedValue.Substring(0, mstrFormattedValue.IndexOf(mstrUnitseperator) + 1);
                                                                        if (mintSymbolLen < mintPadCharLen)
                                                                        {
                                                                            if (mstrSymbol != "0")
                                                                            {
                                                                                mstrSymbol = mstrSymbol.PadLeft(mintPadCharLen, mstrPadChar.ToCharArray()[0]);
                                                                                mstrFormattedValue = mstrPrefix + mstrSymbol;
                                                                            }
                                                                            else
                                                                            {
                                                                                mstrFormattedValue = mstrFormattedValue.PadRight((mintMasterPartQtyLen - mintSymbolLen) + mintPadCharLen, mstrPadChar.ToCharArray()[0]);
                                                                            }
                                                                        }
                                                                        mobjvnTempQty = mstrFormattedValue;
                                                                    }
                                                                    ev.Graphics.DrawString(mobjvnTempQty, printFont, Brushes.Black, (float)leftMarginPosition * 4, (float)topMarginPosition * 4, new StringFormat());
                                                                }
                                                                else if (arrFieldType.ToUpper() == "Document copy name".ToUpper() && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // The copy name is drawn lower by
                                                                    // currentTopPosition, unlike most general fields.
                                                                    // The flag is cleared whether or not the name was
                                                                    // drawn.
                                                                    if (isPrintCopyName)
                                                                    {
                                                                        printItems(arrTabContents, intArrCounter, drList[intTotalDetailLines - 1]["strCopyName"].ToString(), topMarginPosition+currentTopPosition, leftMarginPosition, false,
                                                                                       "", false, false, ev);
                                                                    }
                                                                    isPrintCopyName = false;
                                                                }
                                                                else if ((arrFieldType.ToUpper() == "Document No. (position 1)".ToUpper() || arrFieldType.ToUpper() == "Source Document number".ToUpper()
                                                                        || arrFieldType.ToUpper() == "Document No. (position 2)".ToUpper())
                                                                        && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // When fPrintDocPrefix is 0, the first three
                                                                    // characters of a non-empty document number are
                                                                    // dropped. For example, "INV00042" prints as
                                                                    // "00042".
                                                                    if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]) == 0)
                                                                    {
                                                                        string mstrTempValue = objvntTempValue;
                                                                        if (mstrTempValue != "")
                                                                        {
                                                                            objvntTempValue = mstrTempValue.Substring(3);
                                                                        }
                                                                    }
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, "",
                                                                               false, false, ev);
                                                                }
                                                                else if (arrFieldType.ToUpper() == "Settlement Discount Amt.".ToUpper() && (arrTabContents[intArrCounter, 0] != "Additional" && arrTabContents[intArrCounter, 0] != "Message"))
                                                                {
                                                                    // A zero settlement discount amount is worked out
                                                                    // from the document's summed goods value. For
                                                                    // example, invAmt 200 at sngCustSetlDiscount 2.5
                                                                    // gives 5.
                                                                    if (Convert.ToDecimal(objvntTempValue) == 0)
                                                                    {
                                                                        objvntTempValue = (invAmt * Convert.ToDecimal(drList[intTotalDetailLines - 1]["sngCustSetlDiscount"]) / 100);
                                                                    }
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   true, false, ev);

                                                                }
                                                                else if (arrTabContents[intArrCounter, 0] == "Message")
                                                                {

                                                                    // Message text is printed only when the row's
                                                                    // customer settlement discount is non-zero.
                                                                    if (Convert.ToDecimal(drList[intTotalDetailLines - 1]["sngCustSetlDiscount"]) != 0)
                                                                    {
                                                                        printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   false, false, ev);
                                                                    }
                                                                }
                                                                else if (arrFormName != (GlobalVeriables.ModuleType == "PO" ? "tblPOPDetailTran" : "tblDetailTran"))
                                                                {
                                                                    if (printPosition == "SUMMARY" && arrTabContents[intArrCounter, 0] == "Summary")
                                                                    {

                                                                        printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   false, false, ev);
                                                                    }
                                                                    else if (foundPrintItems == false && arrTabContents[intArrCounter, 0] != "Summary")
                                                                    {
                                                                        printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   false, false, ev);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Remaining detail-table fields print as plain
                                                                    // values. A "Number" field prints as a non-currency
                                                                    // number with two decimals.
                                                                    printItems(arrTabContents, intArrCounter, objvntTempValue, topMarginPosition, leftMarginPosition, false, dsEmailServerDetl.Tables[0].Rows[0]["strDocType"].ToString(),
                                                                                   false, false, ev);

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Moves to the next pass. After pass 3 the counter stands at 4, which
                            // the next row resets to 0.
                            ItemLineTypeCounter++;
                        }//End while item line type counter
                        // One row height of 4.5 units is added after the row, on top of any
                        // extra-description lines already counted.
                        currentTopPosition = currentTopPosition + 4.5;
                        // If rows remain and the next one would reach the bottom margin, the page
                        // ends between rows. The row just printed is complete, so the counter is
                        // not stepped back. For example, first item at 80 with 58.5 used gives
                        // 143, which is past 140.
                        if (drList[intTotalDetailLines - 1] != null && drList.Length != intTotalDetailLines)
                        {
                            if (mlngFirstItemLinePos + currentTopPosition + 4.5 > mlngDetBottomMargin)
                            {
                                i = 0;
                                currentTopPosition = 0;
                                foundPrintItems = false;
                                ev.HasMorePages = true;
                                pageCount++;
                                return;
                            }
                        }
                        // Marks no further pages after a finished row. A later break in this call
                        // can still set it to true before returning.
                        ev.HasMorePages = false;
                    }
                }/*While End*/
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tells whether no row after the given 1-based row will print, using the same
        /// zero-quantity rule as pd_PrintPage. Since lineNo is 1-based, starting k at lineNo begins
        /// with the next row. For example, with three rows where row 3 has zero quantity and row 6,
        /// column 5 is zero, row 2 gets the summary.
        /// </summary>
        private bool isLastPrintedLine(DataRow[] drList, int lineNo)
        {
            for (int k = lineNo; k < drList.Length; k++)
            {
                if (Convert.ToInt32(arrTabContents[6, 5]) != 0 || Convert.ToInt32(drList[k]["curDocQty"]) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        #region inserting calculation logic

        /// <summary>
        /// Sums the goods, VAT and total amounts of the document's rows. Each row is first rounded
        /// by the currency decimal places from StockProperties: two or fewer round to 2, exactly
        /// four round to 4, and three or more than four add the raw values. Rounding is half away
        /// from zero, so two rows of 10.005 at two places sum to 20.02, not 20.01.
        /// </summary>
        private void calculateINVAmount(DataRow[] drList, out decimal invAmt, out decimal VATAmt, out decimal TotalAmt)
        {
            try
            {
                int currencyDecPlaces;

                StockProperties objDorrevik = new StockProperties();
                currencyDecPlaces = objDorrevik.getCurrencyDecPlaces();

                invAmt = 0;
                VATAmt = 0;
                TotalAmt = 0;
                foreach (DataRow dr in drList)
                {
                    if (currencyDecPlaces>2)
                    {
                        if (currencyDecPlaces == 4)
                        {
                            invAmt = invAmt + Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 4, MidpointRounding.AwayFromZero);
                            VATAmt = VATAmt + Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 4, MidpointRounding.AwayFromZero); 
                            TotalAmt = TotalAmt + Math.Round(Convert.ToDecimal(dr["curTotalTranAmt"]), 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            invAmt = invAmt + Convert.ToDecimal(dr["curInvoiceAmt"]);
                            VATAmt = VATAmt + Convert.ToDecimal(dr["curVatAmount"]);
                            TotalAmt = TotalAmt + Convert.ToDecimal(dr["curTotalTranAmt"]);
                        }
                    }
                    else 
                    {
                        invAmt = invAmt + Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        VATAmt = VATAmt + Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                        TotalAmt = TotalAmt + Math.Round(Convert.ToDecimal(dr["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                    }                  
                }

                // pd_PrintPage uses the VAT total in the summary pass, so this method must run
                // before the summary pass.
                VatforCustLayout = VATAmt;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Reads the font for one layout row from columns 7 to 11. A blank name gives Arial. A size
        /// of "0" gives 10; other sizes are parsed as decimals and rounded to an int, so "10.5"
        /// becomes 10 and "11.5" becomes 12. The style flags are blank for false, otherwise an
        /// integer where non-zero means true. Column 7 is null only for rows whose top and left are
        /// both "0", and pd_PrintPage skips those rows before calling here.
        /// </summary>
        private void setPrinterProp(string[,] prmArrstrPrintProperties, int prmintCounter, out string prmstrFontName, out int prmintFontSize, out bool prmblnFontBold, out bool prmblnFontUnderline, out bool prmblnFontItalic)
        {
            try
            {
                if (prmArrstrPrintProperties[prmintCounter, 7].Trim() == "")
                {
                    prmstrFontName = "Arial";
                }
                else
                {
                    prmstrFontName = prmArrstrPrintProperties[prmintCounter, 7].Trim();
                }
                if (prmArrstrPrintProperties[prmintCounter, 8] == "0")
                {
                    prmintFontSize = 10;
                }
                else
                {
                    prmintFontSize = Convert.ToInt32(prmArrstrPrintProperties[prmintCounter, 8] == "" ? 0 : Convert.ToDecimal(prmArrstrPrintProperties[prmintCounter, 8]));
                }
                prmblnFontBold = Convert.ToBoolean(prmArrstrPrintProperties[prmintCounter, 9] == "" ? 0 : Convert.ToInt32(prmArrstrPrintProperties[prmintCounter, 9]));
                prmblnFontUnderline = Convert.ToBoolean(prmArrstrPrintProperties[prmintCounter, 10] == "" ? 0 : Convert.ToInt32(prmArrstrPrintProperties[prmintCounter, 10]));
                prmblnFontItalic = Convert.ToBoolean(prmArrstrPrintProperties[prmintCounter, 11] == "" ? 0 : Convert.ToInt32(prmArrstrPrintProperties[prmintCounter, 11]));
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Parses a text layout file into arrTabContents. The first pass counts bracketed caption
        /// lines up to "---End of Layout---" to size the array. The second pass tracks the section
        /// from the "---Beginning of ...---" markers and gathers each field block's lines, storing
        /// the block when its closing line is read. Blank lines are ignored. It returns true or
        /// throws; it never returns false.
        /// </summary>
        private bool writeFileToArray(string fileName, out string[,] arrTabContents)
        {
            try
            {
                int mintFileLineCount = 0;
                string printEnd = "---End of Layout---";
                int mintFileSetCounter = 0;
                bool mblnIsWritingArrParams = false;
                int intCount = 0;

                FileStream file1 = File.OpenRead(fileName);
                string[] layoutLines = System.IO.File.ReadAllLines(fileName);
                foreach (string s in layoutLines)
                {
                    if (s != "")
                    {
                        if (s != "")
                        {
                            mintFileLineCount = mintFileLineCount + 1;
                        }
                        if (s == printEnd)
                        {
                            break;
                        }

                        // Only caption lines such as "[Description]" set the row count, so each
                        // stored block needs exactly one caption line for intCount to stay inside
                        // the array.
                        if (s.Substring(0, 1) == "[" && s.Substring(s.Length - 1) == "]")
                        {
                            mintFileSetCounter = mintFileSetCounter + 1;
                        }
                    }
                }

                arrTabContents = new string[mintFileSetCounter, 12];


                string arrForm = "";
                string arrFieldType = "";
                string arrFormName = "";
                string arrValuee = "";
                string arrFieldCaption = "";
                string arrTop = "";
                string arrLeft = "";
                string arrFontName = "";
                string arrFontSize = "";
                string arrBold = "";
                string arrUnderline = "";
                string arrItalic = "";

                foreach (string s in layoutLines)
                {
                    if (s != "")
                    {
                        if (s == printEnd)
                        {
                            break;
                        }

                        switch (s)
                        {
                            case "---Beginning of Page---":
                                arrForm = "Page";
                                break;
                            case "---Beginning of Reference---":
                                arrForm = "Reference";
                                break;
                            case "---Beginning of Customer---":
                                arrForm = "Customer";
                                break;
                            case "---Beginning of Document---":
                                arrForm = "Document";
                                break;
                            case "---Beginning of Invoice---":
                                arrForm = "Invoice";
                                break;
                            case "---Beginning of Summary---":
                                arrForm = "Summary";
                                break;
                            case "---Beginning of Additional---":
                                arrForm = "Additional";
                                break;
                            case "---Beginning of Message---":
                                arrForm = "Message";
                                break;
                        }
                        if (s.Substring(0, 1) == "<" && s.Substring(s.Length - 1) == ">")
                        {
                            // Example: "<tblDetailTran.strDorrevikDesc>" gives table "tblDetailTran"
                            // and column "strDorrevikDesc". The line must contain a dot before the
                            // closing '>'.
                            arrFormName = s.Substring(1, s.IndexOf(".") - 1);
                            arrFieldType = s.Substring(s.IndexOf(".") + 1);
                            arrFieldType = arrFieldType.Substring(0, arrFieldType.IndexOf(">"));
                        }
                        else if (s.Length >= 10 && s.Substring(0, 10) == "Field Type")
                        {
                            // The Field Type value goes to column 3. A value of "Number" there
                            // makes printItems format the field as a number.
                            arrValuee = s.Substring(s.IndexOf("=") + 1);
                        }
                        else if (s.Length >= 1 && s.Substring(0, 1) == "[" && s.Substring(s.Length - 1) == "]")
                        {
                            arrFieldCaption = s.Substring(1, s.Length - 2);
                        }
                        else if (s.Length >= 5 && s.Substring(0, 5) == "Value")
                        {
                            // A Value line is stored in the top slot, which is why Page entries
                            // keep their setting in column 5 and pd_PrintPage reads page settings
                            // from that column.
                            arrTop = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 3 && s.Substring(0, 3) == "Top")
                        {
                            arrTop = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 4 && s.Substring(0, 4) == "Left")
                        {
                            arrLeft = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 9 && s.Substring(0, 9) == "Font Name")
                        {
                            arrFontName = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 9 && s.Substring(0, 9) == "Font Size")
                        {
                            arrFontSize = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 4 && s.Substring(0, 4) == "Bold")
                        {
                            arrBold = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 9 && s.Substring(0, 9) == "Underline")
                        {
                            arrUnderline = s.Substring(s.IndexOf("=") + 1).Trim();
                        }
                        else if (s.Length >= 6 && s.Substring(0, 6) == "Italic")
                        {
                            arrItalic = s.Substring(s.IndexOf("=") + 1).Trim();
                        }


                        // Closes the current block: on a Value line in the Page section, on an
                        // Italic line in any other section. Italic must therefore be the last line
                        // of a field block. Lines before the first section marker never close a
                        // block.
                        switch (arrForm)
                        {
                            case "Page":
                                if (s.Substring(0, 5) == "Value")
                                {
                                    mblnIsWritingArrParams = true;
                                }
                                break;
                            case "Reference":
                            case "Customer":
                            case "Document":
                            case "Invoice":
                            case "Summary":
                            case "Additional":
                            case "Message":
                                if (s.Length >= 6 && s.Substring(0, 6) == "Italic")
                                {
                                    mblnIsWritingArrParams = true;
                                }
                                break;
                            default:
                                break;
                        }

                        if (mblnIsWritingArrParams)
                        {
                            arrTabContents[intCount, 0] = arrForm;
                            arrTabContents[intCount, 1] = arrFormName;
                            arrTabContents[intCount, 2] = arrFieldType;
                            arrTabContents[intCount, 3] = arrValuee;
                            arrTabContents[intCount, 4] = arrFieldCaption;
                            arrTabContents[intCount, 5] = arrTop;
                            arrTabContents[intCount, 6] = arrLeft;
                            if (arrFontName.Trim() != "")
                            {
                                arrTabContents[intCount, 7] = arrFontName;
                            }
                            else
                            {
                                // A default font (Times New Roman, size 10) is filled in only when
                                // at least one position is not "0". Otherwise columns 7 and 8 stay null.
                                if (arrLeft.Trim() != "0" || arrTop.Trim() != "0")
                                {
                                    arrTabContents[intCount, 7] = "Times New Roman";
                                }
                            }
                            if (arrFontSize.Trim() != "")
                            {
                                arrTabContents[intCount, 8] = arrFontSize;
                            }
                            else
                            {
                                if (arrLeft.Trim() != "0" || arrTop.Trim() != "0")
                                {
                                    arrTabContents[intCount, 8] = "10";
                                }
                            }
                            arrTabContents[intCount, 9] = arrBold;
                            arrTabContents[intCount, 10] = arrUnderline;
                            arrTabContents[intCount, 11] = arrItalic;

                            intCount = intCount + 1;

                            // After storing, the block's values are cleared for the next block,
                            // with two exceptions. arrForm lasts until the next section marker.
                            // arrBold is not cleared, so a block without a Bold line takes the
                            // previous block's value.
                            arrFormName = "";
                            arrFieldType = "";
                            arrValuee = "";
                            arrFieldCaption = "";
                            arrTop = "";
                            arrLeft = "";
                            arrFontName = "";
                            arrFontSize = "";
                            arrItalic = "";
                            arrUnderline = "";
                            mblnIsWritingArrParams = false;
                        }

                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }



        /// <summary>
        /// Draws one field value for a layout row, at left and top times 4, in that row's font.
        /// Only fields whose column 3 is "Number" are formatted: they are parsed as decimals, made
        /// positive for CRN documents, and grouped in en-GB style. Currency fields are
        /// right-aligned at the position and may carry the symbol; other numbers print left-aligned
        /// with two decimals. Everything else is drawn as given.
        /// </summary>
        private void printItems(string[,] prmarrstrPrintParameters, int prmintCounter, dynamic prmvntPrintString, double prmdblTop, double prmdblLeft,
            bool prmblnIsForTestPrint, string prmstrDocType, bool prmblnIsCurrenyField, bool prmblnIsPriceField, PrintPageEventArgs ev)
        {
            try
            {
                string printerFontName = "";
                int printerFontSize = 0;
                bool printerFontBold = false;
                bool printerFontUnderline = false;
                bool printerFontItalic = false;
                decimal doubleConverter;
                StockProperties objDorrevikProp = new StockProperties();

                setPrinterProp(prmarrstrPrintParameters, prmintCounter, out printerFontName, out printerFontSize, out printerFontBold, out printerFontUnderline, out printerFontItalic);
                printFont = new System.Drawing.Font(printerFontName, (float)printerFontSize
                                                       , (printerFontBold ? FontStyle.Bold : FontStyle.Regular) |
                                                            (printerFontUnderline ? FontStyle.Underline : FontStyle.Regular) |
                                                            (printerFontItalic ? FontStyle.Italic : FontStyle.Regular));

                if (prmarrstrPrintParameters[prmintCounter, 3].Trim() == "Number")
                {
                    // Convert.ToDecimal throws on a blank or non-numeric string, so a Number field
                    // whose value is text stops the print with an exception.
                    doubleConverter = Convert.ToDecimal(prmvntPrintString);
                    StringFormat stringFormat = new StringFormat();
                    // Far alignment with a point origin makes the text end at the given x, so
                    // currency columns line up on their right edge.
                    stringFormat.Alignment = StringAlignment.Far;

                    objDorrevikProp.getCurrencyDecPlaces();
                    int currencDecCalled=2;
                    if (prmstrDocType == "CRN")
                    {
                        doubleConverter = Math.Abs(doubleConverter);
                    }

                    if (prmblnIsCurrenyField)
                    {
                        // Price fields switch to four decimals when the value's string form has
                        // more than two digits after the point, so the decimal's stored scale
                        // counts. 12.5 prints as 12.50, but a value held as 12.5000 prints as
                        // 12.5000.
                        if (prmblnIsPriceField && doubleConverter.ToString().Substring(doubleConverter.ToString().IndexOf(".") + 1).Length > 2)
                        {
                            currencDecCalled = 4;
                            doubleConverter = Math.Round(Convert.ToDecimal(doubleConverter), 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            currencDecCalled = 2;
                            doubleConverter = Math.Round(Convert.ToDecimal(doubleConverter), 2, MidpointRounding.AwayFromZero);
                        }
                        DataSet ds = null;
                        // Whatever FisIncl2Dectotal holds, a price field reaching this block ends
                        // up rounded to four places, half away from zero. For example, 1.23455
                        // becomes 1.2346.
                        if (currencDecCalled > 2)
                        {
                            currencDecCalled = 4;                            

                            ds = ds = objDorrevikProp.getSOPSettingDetl();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["FisIncl2Dectotal"]) == 1)
                                {
                                    if (prmblnIsPriceField)
                                    { doubleConverter = Math.Round(Convert.ToDecimal(doubleConverter), 4, MidpointRounding.AwayFromZero); }
                                }
                                else
                                {
                                    doubleConverter = Math.Round(Convert.ToDecimal(doubleConverter), 4, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                doubleConverter = Math.Round(Convert.ToDecimal(doubleConverter), 4, MidpointRounding.AwayFromZero);
                            }
                        }

                        string printvalue = "";
                        if(isPrintCurSymbol)
                        { 
                            // With the symbol on, the text is the symbol, a space and the
                            // formatted number, such as the symbol followed by " 1,234.50".
                            printvalue = currencySymbol + " " + String.Format(CurrCulture, "{0:N" + currencDecCalled + "}", doubleConverter);
                        }
                        else
                        {
                            printvalue = String.Format(CurrCulture, "{0:N" + currencDecCalled + "}", doubleConverter);
                        }
                        ev.Graphics.DrawString(printvalue, printFont, System.Drawing.Brushes.Black, (float)prmdblLeft * 4, (float)prmdblTop * 4, stringFormat);
                    }
                    else
                    {
                        // Non-currency numbers always print with two decimals, left-aligned at the
                        // position.
                        ev.Graphics.DrawString(String.Format(CurrCulture, "{0:N" + currencDecCalled + "}", doubleConverter), printFont, Brushes.Black, (float)prmdblLeft * 4, (float)prmdblTop * 4, new System.Drawing.StringFormat());
                    }
                }
                else
                {
                    // The dynamic argument is bound at run time to a DrawString overload, so a
                    // value reaching this branch must be a string.
                    ev.Graphics.DrawString(prmvntPrintString, printFont, Brushes.Black, (float)prmdblLeft * 4, (float)prmdblTop * 4, new System.Drawing.StringFormat());
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        /// <summary>
        /// Prints the whole batch on the custom layout through a PrintDocument aimed at
        /// Printername. It parses strReportFileName from the Layout folder under the application
        /// start-up path into arrTabContents and picks the paper size named in the module's
        /// settings. It may show a print dialog, then calls Print once per distinct document number
        /// while pd_PrintPage draws the pages. The handler is detached at the end, and the document
        /// is disposed in finally.
        /// </summary>
        private void CallCustomiseReport()
        {
            PrintDocument documentToPrint = new PrintDocument();

            try
            {
                documentToPrint.PrinterSettings.PrinterName = Printername;
                string fileName = Application.StartupPath + "\\Layout\\" + dsEmailServerDetl.Tables[0].Rows[0]["strReportFileName"].ToString().Trim();
                if (fileName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Layout file not found.Can not proceed.", GlobalVeriables.CompanyName);
                    return;
                }

                if (writeFileToArray(fileName, out arrTabContents))
                {
                    DataSet dsSettlementDetl = new DataSet();
                    // The paper form name comes from the PL settings for PO and the SL settings
                    // for SO and IN. Rows[0] of the result must exist whenever the printer reports
                    // any paper sizes.
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        dsSettlementDetl = pop.getPLSettings();
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        dsSettlementDetl = dorrevik.getSLSettings();
                    }
                    // Scans the printer's paper sizes for one named strWin2000RemitFormName; the
                    // first match becomes the page size. A blank name or no match leaves the
                    // printer's default paper.
                    for (int i = 0; i < documentToPrint.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (dsSettlementDetl.Tables[0].Rows[0]["strWin2000RemitFormName"].ToString() != "")
                        {
                            if (documentToPrint.PrinterSettings.PaperSizes[i].PaperName == dsSettlementDetl.Tables[0].Rows[0]["strWin2000RemitFormName"].ToString())
                            {
                                documentToPrint.PrinterSettings.DefaultPageSettings.PaperSize = documentToPrint.PrinterSettings.PaperSizes[i];
                                documentToPrint.DefaultPageSettings.PaperSize = documentToPrint.PrinterSettings.PaperSizes[i];
                                break;
                            }
                        }
                    }

                    documentToPrint.PrintPage += pd_PrintPage;

                    // DialogResult.None stands for "no dialog shown".
                    DialogResult dialogResult = new DialogResult();
                    dialogResult = DialogResult.None;

                    bool isSelectPrinter = false;
                    // With fIsSelectPrinter true, the user confirms the printer once for the whole
                    // batch. If they cancel, no document is printed and none is marked as printed.
                    if (dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"].ToString() != "")
                    {
                        if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSelectPrinter"]))
                        {
                            isSelectPrinter = true;
                            PrintDialog pd = new PrintDialog();
                            pd.Document = documentToPrint;
                            dialogResult = pd.ShowDialog();
                        }
                    }


                    // Builds the distinct document numbers, trimmed, in the order of the detail
                    // table's default view.
                    DataTable dt = dtDocDeatils.DefaultView.ToTable("Countries", true, "strSOPDocNo");
                    sopDocNo = new string[dt.Rows.Count];
                    for (int index = 0; index < dt.Rows.Count; index++)
                    {
                        sopDocNo[index] = dt.Rows[index]["strSopDocNo"].ToString().Trim();
                    }

                    // docCount must move in step with this loop, because pd_PrintPage picks its
                    // rows through sopDocNo[docCount].
                    docCount = 0;
                    //Print the full batch documents (considering each form as a seperate document in the batch)
                    foreach (string DocNum in sopDocNo)
                    {
                        //get the total rows to print
                        DataRow[] drList = dtDocDeatils.Select("strSopDocNo='" + DocNum + "'");
                        DataRow[] drVatList = dtDocVatDetails.Select("strSopDocNo='" + DocNum + "'");

                        // The per-document state for pd_PrintPage is reset before each Print, so
                        // every document starts at its first row and first pass.
                        totalLinesToPrint = drList.Length;
                        totalVAtSummLinesToPrint = drVatList.Length;

                        intTotalDetailLines = 0;
                        ItemLineTypeCounter = 0;

                        // Print returns only after the PrintPage handler has drawn every page of
                        // this document. Only then is docCount advanced and the header row marked
                        // printed.
                        if (dialogResult == DialogResult.OK & isSelectPrinter)
                        {
                            pageCount = 1;
                            documentToPrint.Print();
                            docCount++;
                            updatePrintsInfo(DocNum);
                        }
                        else if (!isSelectPrinter)
                        {
                            pageCount = 1;
                            documentToPrint.Print();
                            docCount++;
                            updatePrintsInfo(DocNum);
                        }
                    }
                    documentToPrint.PrintPage -= pd_PrintPage;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                documentToPrint.Dispose();
            }
        }

        /// <summary>
        /// Looks up an account's currency symbol by joining the currency master with the module's
        /// customer master: tblPLCustomerMaster for PO, tblCustomerMaster for IN and SO. It returns
        /// an empty string when nothing matches and uses the first row when several do.
        /// </summary>
        private string getCurrSymbol(string custCode)
        {
            try
            {
                string strCurSymbol = "";
                string curSymbol = "";
                string strCustMasterTable = "";
                if (GlobalVeriables.ModuleType == "PO")
                {
                    strCustMasterTable = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    strCustMasterTable = "tblCustomerMaster";
                }
                // The account code goes in as a SQL parameter, and the table name comes from the
                // fixed strings above. For any other module the table name is blank, so the query
                // fails and the exception is rethrown.
                string strSQLQuery = "SELECT strCurSymbl FROM tblCurrencyMaster as C, " + strCustMasterTable + " as A WHERE C.strCurCode = A.strCurCode AND A.strCustCode= @CustCode";
                DataSet dsCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLQuery, new SqlParameter("@CustCode", custCode));
                if (dsCust.Tables[0].Rows.Count > 0)
                {                   
                    curSymbol = dsCust.Tables[0].Rows[0]["strCurSymbl"].ToString();
                }
                return curSymbol;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Marks one document's header row as printed and raises its print count, treating NULL as
        /// 0 so the first print stores 1. The table is tblHeaderTran for SO, SL and IN, and
        /// tblPOPHeaderTran for PO and PL. The row is matched by document number and
        /// GlobalVeriables.curDocType, and rows with a blank document number are never changed.
        /// </summary>
        private void updatePrintsInfo(string strDocNo)
        {
            try
            {
                string updateField = "";

                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN")
                {
                    updateField = "tblHeaderTran";
                }
                else if (GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL")
                {
                    updateField = "tblPOPHeaderTran";
                }

                string sSql = " UPDATE " + updateField + " SET fisPrinted = 1,  intNoofPrints = (case when intNoofPrints is NULL then 1 else intNoofPrints+ 1 end) WHERE strSOPDocNo <> ''  And " + updateField + ".strSopDocNo = @DocNo"
                    + " and strDocType = @DocType";
                // If no header row matches, zero rows are updated and no error is raised.
                Int32 rowsAffected = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, sSql,
                    new SqlParameter("@DocNo", strDocNo ?? ""),
                    new SqlParameter("@DocType", Convert.ToString(GlobalVeriables.curDocType) ?? "")));
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

    }
}
