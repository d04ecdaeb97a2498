/*
 * Prints and emails the purchase document currently open in the form, using a FastReport layout.
 * printSendMail first loads a .frx file chosen by GlobalVeriables.FormName. It then reads the
 * layout's print and email settings row from tblPOPDocMaster into dsEmailServerDetl and builds
 * dtDocDeatils and dtDocVatDetails, adding currency symbols, contact emails, document prefixes,
 * quantities split into units and amounts rounded to two places. Those tables, the report and its
 * title go to objDocPrint, which prints or previews them, and each configured copy is then emailed
 * through sendEmail, NewsendEmail or a mail dialog. If no copy was emailed there is a fallback
 * email, and if the last attempt failed there is a fallback print. The globals subReportName and
 * ReportType are set at the start and cleared only when the method runs to its end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.IO;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;

using FastReport.Export.Email;
using System.Net.Mail;
using FastReport;
using FastReport.Export.Html;
using FastReport.Export.Image;
using FastReport.Export.OoXML;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the data for the entered document number (txtDocumentNo), then prints and emails
        /// it according to the settings row for curLayoutCode and GlobalVeriables.curDocType. It
        /// works through the form fields report, strReportName, dsEmailServerDetl, dtDocDeatils,
        /// dtDocVatDetails and objDocPrint, so objDocPrint sees whatever this method last stored in
        /// them. Any exception is caught at the end and reported as one generic message. An early
        /// return after a "No" answer or a settings error skips the final clearing of the globals.
        /// </summary>
        private void printSendMail()
        {
            // Holds the layout text returned by the ReportLayoutsQueries lookups. When every
            // lookup returns empty, the report keeps the layout it already has.
            string strReportsForPrint = string.Empty;
            // Supplies the layout lookups: getDefaultLayout, getSOPODefaultLayout and, per copy,
            // getSOPPOPLayout.
            ReportLayoutsQueries objPOPReportLayouts = new ReportLayoutsQueries();
            // Data access for the document rows (getDocPrint), the VAT rows (getPrintVatDocument)
            // and the PDF password lookup.
            POPProperties objPOPProperties = new POPProperties();

            // Everything below runs inside one try block. A missing row, a missing column or a
            // failed conversion anywhere ends in the generic error message, and whatever was
            // printed or sent before that point stays done.
            try
            {
                //Locate Default Report

                if (GlobalVeriables.FormName == "Purchase Request")
                {
                    // Every form name maps to one .frx file under the Reports\POP folder of the
                    // startup path and one title in strReportName. If the name matches none of the
                    // branches, the report and strReportName keep their earlier values.
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptPURLayout.frx");
                    // strReportName is later handed to objDocPrint together with the report.
                    strReportName = "Purchase Request";

                }
                else if (GlobalVeriables.FormName == "Quotation")
                {
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptQUOLayout.frx");
                    // Loads the layout file and sets the title for the "Quotation" form name.
                    strReportName = "Quotation";

                }

                else if (GlobalVeriables.FormName == "Purchase Order")
                {
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptPORLayout.frx");
                    // Loads the layout file and sets the title for the "Purchase Order" form name.
                    strReportName = "Purchase Order";
                }
                else if (GlobalVeriables.FormName == "Goods Receipt")
                {
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptGRNLayout.frx");
                    // The title differs from the form name here: "Goods Receipt" is printed as
                    // "Goods Receipt Note".
                    strReportName = "Goods Receipt Note";
                }
                else if (GlobalVeriables.FormName== " Invoice")  
                {

                        // This branch runs only when FormName equals " Invoice" exactly, leading
                        // space included. The file name switch further down uses the same spelling
                        // for its case.
                        report.Load(Application.StartupPath + "\\Reports\\POP\\rptINVLayout.frx");
                        strReportName = "Purchase Invoice";
                }
                else if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptCSNLayout.frx");
                    // Loads the layout file and sets the title for the "Cash Purchase" form name.
                    strReportName = "Purchase Cash Invoice";
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    report.Load(Application.StartupPath + "\\Reports\\POP\\rptPRELayout.frx");
                    // Loads the layout file and sets the title for the "Purchase Return" form
                    // name.
                    strReportName = "Purchase Return";
                }



                // The trimmed form name becomes the sub-report name for the rest of this run. It
                // is reset to empty near the end of the method.
                GlobalVeriables.subReportName = GlobalVeriables.FormName.Trim();

                // Module type "IN" is reported as "SO", and any other module type is used
                // unchanged. For example "IN" gives "SO" and "PL" gives "PL".
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType == "IN" ? "SO" : GlobalVeriables.ModuleType;

                //Email Setting
                string strGetSORLayout = string.Empty;
                // Parameterised query that reads the full settings row for this layout code and
                // document type. The print method, copy count, email options, per-copy layouts and
                // preview flags all come from it.
                strGetSORLayout = "select * from tblPOPDocMaster where strLayoutCode=@LayoutCode and strDocType=@DocType";
                // A null document type is sent as an empty string. Much of the code below reads
                // Rows[0] of this result without checking the row count, so when no settings row
                // exists the run ends in the catch block.
                dsEmailServerDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetSORLayout, new SqlParameter("@LayoutCode", curLayoutCode.ToString()), new SqlParameter("@DocType", GlobalVeriables.curDocType ?? ""));

                //Getting Document Type
                string strGetdocType = GlobalVeriables.curDocType;

                //Code Added for child report name
                DataSet dschildReportname = null;
                // Holds the SQL text of the next query, even though its name suggests a report
                // name.
                string striChildReportName = "";
                // Records whether a preview has already been shown. When it is set, the email
                // preview further down does not show the report again.
                bool fIsCheckedRep = false;

                // Lists every document master row of the current document type, whatever its
                // layout code, to find out whether the type has several layouts.
                striChildReportName = "Select strDocName from tblPOPDocMaster where strDocType=@DocType";
                dschildReportname = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, striChildReportName, new SqlParameter("@DocType", strGetdocType ?? ""));

                // A child report name is set only when the document type has more than one layout
                // row and the settings row carries a non-blank strDocName. With several rows but a
                // blank name, ChildReportName keeps its earlier value. With one row or none, it is
                // cleared.
                if (dschildReportname != null && dschildReportname.Tables[0].Rows.Count > 1)
                {
                    if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["strDocName"].ToString().Trim() != "")
                    {
                        GlobalVeriables.ChildReportName = dsEmailServerDetl.Tables[0].Rows[0]["strDocName"].ToString();

                    }
                }
                else
                {
                    // A single layout for the document type means no child report name is used.
                    GlobalVeriables.ChildReportName = "";
                }

                //Code Added for Remarks
                string strWhereCondition = " Det.strDocType='" + EscapeSqlLiteral(GlobalVeriables.curDocType) + "'";

                // Both ends of BETWEEN are the same escaped document number, so only that one
                // document is selected. A quote in the text field is doubled by EscapeSqlLiteral,
                // so "A'1" becomes 'A''1'.
                string strWhereAll = " and Det.strSopDocNo between '" + EscapeSqlLiteral(txtDocumentNo.Text) + "' and '" + EscapeSqlLiteral(txtDocumentNo.Text) + "'";

                //Custom report details with number of copies
                DataSet dsget = new DataSet();
                // The A4 plain paper flag chooses the getDocPrint overload that also takes
                // tblPLOptions. This line reads Rows[0] without checking that a settings row
                // exists.
                if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                {
                    // A4 plain paper: the header, detail and options tables are read for the
                    // filtered document.
                    dsget = objPOPProperties.getDocPrint("tblPOPHeaderTran", "tblPOPDetailTran", "tblPLOptions", strWhereCondition, strWhereAll,true);
                }
                else
                {
                    // Other paper: only the header and detail tables are read.
                    dsget = objPOPProperties.getDocPrint("tblPOPHeaderTran", "tblPOPDetailTran", strWhereCondition, strWhereAll,true);
                }
                // Reads the VAT rows for the same document number, passed as both the lower and
                // the upper bound.
                DataSet dsgVATget = objPOPProperties.getPrintVatDocument("tblPOPDetailTran", txtDocumentNo.Text, txtDocumentNo.Text);
                // The first table of the result becomes the form's detail table. Every column
                // added below is added to this instance.
                dtDocDeatils = dsget.Tables[0];

                // QtyInUnits holds the quantity as text, for example "2.06". When an item has one
                // part per unit, an integer is stored here and converted to its text form.
                dtDocDeatils.Columns.Add("QtyInUnits",typeof(string));
                dtDocDeatils.AcceptChanges();

                // The VAT table gets a rate column and a currency symbol column. Both are filled
                // in the VAT loop further down.
                dtDocVatDetails = dsgVATget.Tables[0];
                dtDocVatDetails.Columns.Add("VatRate", typeof(decimal));
                dtDocVatDetails.Columns.Add("strCurrSymbol", typeof(string));

                // Used only for lookups: getCurrancycode for currency symbols and
                // getCustSuppEmailId for account email addresses.
                AddJournalEntry objSaveProperties = new AddJournalEntry();

                //Currency symbol
                string strCurSymbol = string.Empty;

                // When the layout prints currency symbols, the parameterless getCurrancycode
                // result becomes the starting symbol. Otherwise it stays empty, and every row and
                // VAT line get an empty symbol.
                if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                {
                    strCurSymbol = objSaveProperties.getCurrancycode();
                }

                //Email Id
                if (dtDocDeatils.Rows.Count > 0)
                {
                    string strCurrcode = string.Empty;
                    // These columns are added only inside this block, so an empty document table
                    // never gets them.
                    dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
                    dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
                    dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
                    dtDocDeatils.AcceptChanges();

                    if (dtDocDeatils.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtDocDeatils.Rows)
                        {
                            // A row with its own currency code (and symbol printing switched on)
                            // is looked up by that code. A non-empty result also replaces
                            // strCurSymbol, so later rows without a code inherit that symbol. If
                            // the lookup returns empty, the row's strCurrSymbol is left unset.
                            if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                            {
                                strCurrcode = objSaveProperties.getCurrancycode(dr["strCurCode"].ToString());

                                if (strCurrcode != "")
                                {
                                    strCurSymbol = strCurrcode;
                                    dr["strCurrSymbol"] = strCurSymbol;
                                }
                            }
                            else
                            {
                                // Rows without their own code get the current symbol: the base
                                // symbol, or the one set by an earlier row.
                                dr["strCurrSymbol"] = strCurSymbol;
                            }

                            // Looks up the email of the row's strInvAccCode account. A blank code
                            // stores an empty string instead of calling the lookup.
                            if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                            {
                                dr["strInvEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                            }
                            else
                            {
                                dr["strInvEmailId"] = "";
                            }

                            // strDelEmailId is also filled from strInvAccCode, so both email
                            // columns hold the same address.
                            if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                            {
                                dr["strDelEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                            }
                            else
                            {
                                dr["strDelEmailId"] = "";
                            }
                        }
                    }
                    dtDocDeatils.AcceptChanges();

                    // Fills each VAT line with the rate of its VAT code and rounds its amounts.
                    // The database is queried once per VAT line.
                    foreach (DataRow dr in dtDocVatDetails.Rows)
                    {
                        string StrgetDocNo = dr["strSopDocNo"].ToString();
                        string strgetCode = dr["strProdVatCode"].ToString();

                        // Looks for detail rows with the same document number and VAT code. The
                        // rate column is filled only when at least one such row exists.
                        DataRow[] dr1 = dtDocDeatils.Select("strSopDocNo = '" + StrgetDocNo + "' and strProdVatCode='" + strgetCode + "'");

                        // Today's date is inlined as yyyy-MM-dd. If datVATRate2Date is on or
                        // before today, curVATRate2 is taken, otherwise curVATRate1.
                        string strgetmamunt = "select (Case when datVATRate2Date<='" + DateTime.Today.ToString("yyyy-MM-dd") + "' then curVATRate2 else curVATRate1 end) from tblVatMaster where strVATCode=@VATCode";
                        // The rate is rounded to two places with ties away from zero, so 17.505
                        // becomes 17.51. A missing VAT code gives a null scalar, and its
                        // conversion fails into the catch block.
                        decimal dec = Math.Round(Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strgetmamunt, new SqlParameter("@VATCode", strgetCode))), 2, MidpointRounding.AwayFromZero);
                        if (dr1.Length != 0)
                        {
                            dr["VatRate"] = dec;
                        }
                        // VAT amount and invoice amount are rounded to two places, ties away from
                        // zero. Every VAT line gets the final strCurSymbol left by the detail
                        // loop.
                        dr["curVatAmount"] = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                        dr["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        dr["strCurrSymbol"] = strCurSymbol;
                    }
                    dtDocVatDetails.AcceptChanges();

                    //Document prefix according to layout
                    dtDocDeatils.Columns.Add("DocPrefix");
                    // DocPrefix is filled only when a settings row exists. Otherwise the column
                    // stays empty.
                    if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow findValue in dtDocDeatils.Rows)
                        {
                            if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString() != "")
                            {
                                // With fPrintDocPrefix false, the first three characters of the
                                // document number are dropped, so "ABC00012" becomes "00012". A
                                // number shorter than three characters throws and ends in the
                                // catch block.
                                if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
                                {
                                    string Result = findValue["strSopDocNo"].ToString();
                                    Result = Result.Substring(3, Result.Length - 3);
                                    findValue["DocPrefix"] = Result;
                                }
                                else
                                {
                                    // With the flag true or blank, the full document number is
                                    // printed.
                                    findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();
                                }
                            }
                            else
                            {
                                findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();

                            }
                        }
                    }
                    dtDocDeatils.AcceptChanges();

                    // Prepares each detail row: whole-number quantity, quantity split into units
                    // from the item's stock record, and amounts rounded to two places.
                    foreach (DataRow findValue in dtDocDeatils.Rows)
                    {
                        // Convert.ToInt32 rounds a fractional quantity to the nearest integer,
                        // ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
                        findValue["curDocQty"] = Convert.ToInt32(findValue["curDocQty"]);

                        string StrgetPkgDetl = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // Reads the stock master row for the item code on every detail row. Row 0
                        // is read directly, so an item that is not in tblStockMst ends the run in
                        // the catch block.
                        DataSet dsgetPkgDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, StrgetPkgDetl, new SqlParameter("@DorrevikCode", findValue["strDorrevikCode"].ToString()));

                        // lngPartsPerUnit is the number of parts in one unit. strUnitSeperator is
                        // the text placed between the unit count and the part count.
                        int iPartsPerUnit = Convert.ToInt32(dsgetPkgDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        string strUnitSeprator = dsgetPkgDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                        int curPendingOrdQty = Convert.ToInt32(Convert.ToDecimal(findValue["curDocQty"]));

                        // Items with more than one part per unit are shown as units, separator and
                        // remaining parts. With 12 parts per unit, a quantity of 30 and separator
                        // ".", this gives "2" + "." + "6" = "2.6".
                        if (iPartsPerUnit > 1)
                        {
                            findValue["QtyInUnits"] = (curPendingOrdQty / iPartsPerUnit).ToString() + strUnitSeprator + (curPendingOrdQty % iPartsPerUnit).ToString();
                            string strValue = findValue["QtyInUnits"].ToString();
                            string strUnits = "0";

                            // Length of the whole unsplit text, used to size the padding when the
                            // part count is zero.
                            int StrgetFullQty = strValue.Length;
                            // The number of part digits grows with the parts per unit: up to 10
                            // gives one digit, 11 to 100 gives two, 101 to 1000 gives three and
                            // 1001 to 10000 gives four. Above 10000 the default of one digit is
                            // kept.
                            if (iPartsPerUnit >= 1 && iPartsPerUnit <= 10)
                            {
                                strUnits = "0";
                            }
                            else if (iPartsPerUnit >= 11 && iPartsPerUnit <= 100)
                            {
                                strUnits = "00";
                            }
                            else if (iPartsPerUnit >= 101 && iPartsPerUnit <= 1000)
                            {
                                strUnits = "000";
                            }
                            else if (iPartsPerUnit >= 1001 && iPartsPerUnit <= 10000)
                            {
                                strUnits = "0000";
                            }
                            int iAutoNoLength = strUnits.Length;

                            // Splits the text at the first occurrence of the separator into the
                            // part count (after it) and the unit count with the separator (before
                            // it).
                            int strGetAutNoLength = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1).Length;

                            string strGetLastNo = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1);

                            string strRemNos = strValue.Substring(0, strValue.IndexOf(strUnitSeprator) + 1);


                            // The part count is widened to the digit width only when it is
                            // shorter. For "2.6" with 12 parts per unit the width is 2, so it
                            // becomes "2.06".
                            if (strGetAutNoLength < iAutoNoLength)
                            {
                                if (strGetLastNo != "0")
                                {
                                    strGetLastNo = strGetLastNo.PadLeft(iAutoNoLength, '0');
                                    strValue = strRemNos + strGetLastNo;
                                }
                                else
                                {
                                    // A zero part count is padded on the right instead. For "2.0",
                                    // the total length 3, minus 1, plus 2 gives 4, so the text
                                    // becomes "2.00".
                                    strValue = strValue.PadRight(StrgetFullQty - strGetAutNoLength + iAutoNoLength, '0');
                                }
                            }

                            findValue["QtyInUnits"] = strValue;
                        }
                        else
                        {
                            // Items with one part per unit or fewer show the plain whole quantity.
                            findValue["QtyInUnits"] = curPendingOrdQty;
                        }

                        // The five amount columns are rounded to two places with ties away from
                        // zero, so 10.125 becomes 10.13.
                        findValue["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        findValue["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(findValue["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                        findValue["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
                        findValue["curVatTotal"] = Math.Round(Convert.ToDecimal(findValue["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                        findValue["curDocValue"] = Math.Round(Convert.ToDecimal(findValue["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                    }
                    dtDocDeatils.AcceptChanges();

                    // Adds the copy name column and fills it with an empty string. Both branches
                    // below do the same thing, whether or not a settings row exists.
                    dtDocDeatils.Columns.Add("strCopyName", typeof(string));
                    dtDocDeatils.AcceptChanges();
                    if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtDocDeatils.Rows)
                        {
                            dr["strCopyName"] = "";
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

                    // Hands the settings, both tables, the loaded report and its title to
                    // objDocPrint. DocPrint and reportPreparation use these values.
                    objDocPrint.dsEmailServerDetl = dsEmailServerDetl;
                    objDocPrint.dtDocDeatils = dtDocDeatils;
                    objDocPrint.dtDocVatDetails = dtDocVatDetails;
                    objDocPrint.report = report;
                    objDocPrint.strReportName = strReportName;

                    // Periodic documents skip this immediate print step entirely.
                    if (!IsPeriodicDoc)
                    {
                        // Print method "I": the document is printed now, after an optional
                        // confirmation when WarnPrintMsg is 1.
                        if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I")
                        {
                            bool blnResult = true;

                            if (dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != "" && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"]) == 1)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to print the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    blnResult = false;
                                }
                            }


                            // blValue1 records that the copy-count branch ran. Because of it,
                            // DocPrint runs at most once whichever branch is taken.
                            bool blValue1 = false;
                            // The blank test comes before Convert.ToInt32, so a blank copy count
                            // is never converted.
                            if (dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null && (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0))
                            {
                                //For Use A4 Plain Paper
                                if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                                {
                                    // With A4 plain paper and preview on, fIsCheckedRep is set so
                                    // that the email step does not show the report again.
                                    if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
                                    {
                                        fIsCheckedRep = true;
                                    }
                                }
                                if (blnResult)
                                {
                                    // Runs only when the user did not answer "No" to the print
                                    // prompt.
                                    objDocPrint.DocPrint();
                                }
                                blValue1 = true;
                            }
                            // Reached when the copy count is blank or zero. Printing then still
                            // happens once if the user agreed.
                            if (!blValue1)
                            {
                                if (blnResult)
                                {
                                    objDocPrint.DocPrint();
                                }
                            }
                        }
                        else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "N" && (dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"])))
                        {

                            // Print method "N" on A4 plain paper only previews, and only when
                            // FIsShowPreview is set.
                            if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
                            {
                                // Turns off FastReport's progress window before preparing the
                                // report.
                                Config.ReportSettings.ShowProgress = false;
                                //Report Preparetion
                                objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);

                                // Looks for the default layout first and falls back to
                                // getSOPODefaultLayout. If both are empty, the report keeps the
                                // .frx file loaded at the start.
                                strReportsForPrint = objPOPReportLayouts.getDefaultLayout();
                                if (strReportsForPrint != "" && strReportsForPrint != null)
                                {
                                    report.LoadFromString(strReportsForPrint);
                                }
                                else
                                {
                                    strReportsForPrint = objPOPReportLayouts.getSOPODefaultLayout();
                                    if (strReportsForPrint != "" && strReportsForPrint != null)
                                    {
                                        report.LoadFromString(strReportsForPrint);
                                    }
                                }

                                // Prepares and shows the preview, then marks it as shown for the
                                // email step.
                                report.Prepare();
                                report.Show();
                                fIsCheckedRep = true;
                            }
                        }
                    }
                    // Clears strCopyName on every row again before the email step.
                    foreach (DataRow dr in dtDocDeatils.Rows)
                    {
                        dr["strCopyName"] = "";
                    }
                    dtDocDeatils.AcceptChanges();
                }



                #region Send To Mail

                // fIsCheck records that an email was attempted, and fSent holds the result of the
                // most recent attempt. Together they decide the fallback print near the end.
                bool fIsCheck = false;
                bool fSent = false;
                // Customer master row for the delivery account in the form. Its FIsSentByEmail
                // flag and attachment format control emailing.
                string sqHGetCust = "select * from tblPLCustomerMaster where strCustCode=@CustCode";
                // Row 0 of this result is read without a count check wherever customer data is
                // used, so an unknown delivery account ends in the catch block there.
                DataSet dsgetcInfo = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqHGetCust, new SqlParameter("@CustCode", txtDeliveryAcc.Text));

                // Counts successful sends. It limits the email preview to the first send and
                // decides whether the fallback email and the success message run.
                int emailcount = 0;

                // The email step runs once per copy. Copy j reads columns suffixed with j:
                // strPrintEmailj, strLayoutNamej, fIsEmailOptionsj and strEmailIdj. A copy count
                // of 3 therefore needs columns suffixed 1 to 3.
                if (dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null && (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0))
                {
                    for (int j = 1; j <= Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]); j++)
                    {

                        if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString() != null
                            && dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString() != "")
                        {
                            // Only copies marked "Print and Email" or "Email Only" are emailed.
                            // Other values, such as a print-only setting, are skipped.
                            if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString().Trim() == "Print and Email" || dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString().Trim() == "Email Only")
                            {

                                // The copy is emailed when either the print method or the email
                                // method is "I".
                                if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I" || dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "I")
                                {

                                        // When not on A4 plain paper, the detail table is rebuilt
                                        // with the options-table query and goes through the same
                                        // preparation as the first pass. The VAT table from the
                                        // first pass is reused as it is.
                                        if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                                        {
                                            dsget = objPOPProperties.getDocPrint("tblPOPHeaderTran", "tblPOPDetailTran", "tblPLOptions", strWhereCondition, strWhereAll,true);
                                            // Replaces the form's detail table with a new
                                            // instance. objDocPrint still holds the earlier table
                                            // until reportPreparation is given this one.
                                            dtDocDeatils = dsget.Tables[0];

                                            // The new instance has none of the earlier added
                                            // columns, so all of them are added again here.
                                            dtDocDeatils.Columns.Add("QtyInUnits",typeof(string));
                                            dtDocDeatils.AcceptChanges();

                                            //Currency symbol
                                            strCurSymbol = string.Empty;
                                            // The currency symbol is reset and worked out again
                                            // exactly as in the first pass.
                                            if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                                            {
                                                strCurSymbol = objSaveProperties.getCurrancycode();
                                            }

                                            //Email Id
                                            if (dtDocDeatils.Rows.Count > 0)
                                            {
                                                // Same currency and email filling as in the first
                                                // pass, applied to the rebuilt table.
                                                string strCurrcode = string.Empty;
                                                dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
                                                dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
                                                dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
                                                dtDocDeatils.AcceptChanges();

                                                if (dtDocDeatils.Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in dtDocDeatils.Rows)
                                                    {
                                                        if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                                                        {
                                                            strCurrcode = objSaveProperties.getCurrancycode(dr["strCurCode"].ToString());

                                                            if (strCurrcode != "")
                                                            {
                                                                strCurSymbol = strCurrcode;
                                                                dr["strCurrSymbol"] = strCurSymbol;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dr["strCurrSymbol"] = strCurSymbol;
                                                        }

                                                        // Looks up the account email from strInvAccCode, or
                                                        // stores an empty string when the code is blank.
                                                        if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                                                        {
                                                            dr["strInvEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                                                        }
                                                        else
                                                        {
                                                            dr["strInvEmailId"] = "";
                                                        }

                                                        // The delivery email column again takes the address
                                                        // of the strInvAccCode account.
                                                        if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                                                        {
                                                            dr["strDelEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                                                        }
                                                        else
                                                        {
                                                            dr["strDelEmailId"] = "";
                                                        }
                                                    }
                                                }
                                                dtDocDeatils.AcceptChanges();

                                                //Document prefix according to layout
                                                dtDocDeatils.Columns.Add("DocPrefix");
                                                // Same document number prefix rule as in the first
                                                // pass: three characters are dropped when
                                                // fPrintDocPrefix is false.
                                                if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                                                {
                                                    foreach (DataRow findValue in dtDocDeatils.Rows)
                                                    {
                                                        if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString() != "")
                                                        {

                                                            if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
                                                            {
                                                                string Result = findValue["strSopDocNo"].ToString();
                                                                // For "ABC00012" this gives "00012". A number
                                                                // shorter than three characters throws.
                                                                Result = Result.Substring(3, Result.Length - 3);
                                                                findValue["DocPrefix"] = Result;
                                                            }
                                                            else
                                                            {
                                                                findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();
                                                        }
                                                    }
                                                }
                                                dtDocDeatils.AcceptChanges();

                                                // Same unit-split and rounding pass as in the first
                                                // preparation, one stock master query per row.
                                                foreach (DataRow findValue in dtDocDeatils.Rows)
                                                {
                                                    findValue["curDocQty"] = Convert.ToInt32(findValue["curDocQty"]);

                                                    string StrgetPkgDetl = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                                    DataSet dsgetPkgDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, StrgetPkgDetl, new SqlParameter("@DorrevikCode", findValue["strDorrevikCode"].ToString()));

                                                    int iPartsPerUnit = Convert.ToInt32(dsgetPkgDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                                    string strUnitSeprator = dsgetPkgDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                                    int curPendingOrdQty = Convert.ToInt32(Convert.ToDecimal(findValue["curDocQty"]));

                                                    if (iPartsPerUnit > 1)
                                                    {
                                                        // With 12 parts per unit and a quantity of 30 this
                                                        // gives "2.6", which is padded to "2.06" below.
                                                        findValue["QtyInUnits"] = (curPendingOrdQty / iPartsPerUnit).ToString() + strUnitSeprator + (curPendingOrdQty % iPartsPerUnit).ToString();
                                                        string strValue = findValue["QtyInUnits"].ToString();
                                                        string strUnits = "0";

                                                        int StrgetFullQty = strValue.Length;

                                                        // Digit width of the part count: one digit up to 10
                                                        // parts per unit, two up to 100, three up to 1000
                                                        // and four up to 10000.
                                                        if (iPartsPerUnit >= 1 && iPartsPerUnit <= 10)
                                                        {
                                                            strUnits = "0";
                                                        }
                                                        else if (iPartsPerUnit >= 11 && iPartsPerUnit <= 100)
                                                        {
                                                            strUnits = "00";
                                                        }
                                                        else if (iPartsPerUnit >= 101 && iPartsPerUnit <= 1000)
                                                        {
                                                            strUnits = "000";
                                                        }
                                                        else if (iPartsPerUnit >= 1001 && iPartsPerUnit <= 10000)
                                                        {
                                                            strUnits = "0000";
                                                        }
                                                        int iAutoNoLength = strUnits.Length;

                                                        int strGetAutNoLength = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1).Length;

                                                        string strGetLastNo = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1);

                                                        string strRemNos = strValue.Substring(0, strValue.IndexOf(strUnitSeprator) + 1);


                                                        // Pads a non-zero part count on the left and a zero
                                                        // part count on the right. For example "2.6" becomes
                                                        // "2.06" and "2.0" becomes "2.00".
                                                        if (strGetAutNoLength < iAutoNoLength)
                                                        {
                                                            if (strGetLastNo != "0")
                                                            {
                                                                strGetLastNo = strGetLastNo.PadLeft(iAutoNoLength, '0');
                                                                strValue = strRemNos + strGetLastNo;
                                                            }
                                                            else
                                                            {
                                                                strValue = strValue.PadRight(StrgetFullQty - strGetAutNoLength + iAutoNoLength, '0');
                                                            }
                                                        }

                                                        findValue["QtyInUnits"] = strValue;
                                                    }
                                                    else
                                                    {
                                                        findValue["QtyInUnits"] = curPendingOrdQty;
                                                    }

                                                    // Rounds the five amount columns to two places with
                                                    // ties away from zero.
                                                    findValue["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                                    findValue["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(findValue["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                                                    findValue["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
                                                    findValue["curVatTotal"] = Math.Round(Convert.ToDecimal(findValue["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                                                    findValue["curDocValue"] = Math.Round(Convert.ToDecimal(findValue["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                                                }
                                                dtDocDeatils.AcceptChanges();

                                                // Adds the copy name column and sets it to empty on
                                                // every row, in both branches.
                                                dtDocDeatils.Columns.Add("strCopyName", typeof(string));
                                                dtDocDeatils.AcceptChanges();
                                                if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                                                {
                                                    foreach (DataRow dr in dtDocDeatils.Rows)
                                                    {
                                                        dr["strCopyName"] = "";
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
                                            }
                                        }
                                        //Report Preparetion
                                        Config.ReportSettings.ShowProgress = false;
                                        // Binds the current detail and VAT tables to the report
                                        // for this copy. The A4 path uses the tables prepared in
                                        // the first pass.
                                        objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);
                                        // A copy with its own layout name stores that name in
                                        // GlobalVeriables.SOPPOPReportName, and getSOPPOPLayout
                                        // uses it. Other copies use the default layout.
                                        if (dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + j.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + j.ToString()].ToString() != "")
                                        {


                                            GlobalVeriables.SOPPOPReportName = dsEmailServerDetl.Tables[0].Rows[0]["strLayoutName" + j.ToString()].ToString();

                                            strReportsForPrint = objPOPReportLayouts.getSOPPOPLayout();
                                        }
                                        else
                                        {

                                            strReportsForPrint = objPOPReportLayouts.getDefaultLayout();

                                        }



                                        // Falls back to getSOPODefaultLayout when the chosen
                                        // lookup returned nothing. If that is empty as well, the
                                        // report keeps its current layout.
                                        if (strReportsForPrint != "" && strReportsForPrint != null)
                                        {
                                            report.LoadFromString(strReportsForPrint);
                                        }
                                        else
                                        {

                                            strReportsForPrint = objPOPReportLayouts.getSOPODefaultLayout();

                                            if (strReportsForPrint != "" && strReportsForPrint != null)
                                            {
                                                report.LoadFromString(strReportsForPrint);
                                            }
                                        }

                                        report.Prepare();


                                        // The email preview and question appear only while nothing
                                        // has been sent yet, so at most before the first
                                        // successful send. Answering "No" returns from the whole
                                        // method, so later copies, the fallbacks and the clearing
                                        // of the globals are skipped.
                                        if (emailcount == 0 && dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"]))
                                        {
                                            // The preview is not shown again when the print step
                                            // already showed it.
                                            if (!fIsCheckedRep)
                                            {
                                                report.Show();
                                                report.Prepare();
                                            }
                                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to send document by email?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                            {
                                                return;
                                            }

                                        }

                                        // "Email Only" copies with a non-blank fIsEmailOptions
                                        // value go to one of two routes. Option 0 sends to the
                                        // customer when the customer allows email, and option 1
                                        // sends to an address stored on the copy.
                                        if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString().Trim() == "Email Only" && dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + j.ToString()].ToString().Trim() != null && dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + j.ToString()].ToString().Trim() != "")
                                        {
                                            if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + j.ToString()]) == 0)
                                            {
                                                // Option 0 needs the customer's FIsSentByEmail flag
                                                // to be true. A success increases emailcount. A
                                                // refused customer shows a message and counts as a
                                                // failed attempt.
                                                if (dsgetcInfo.Tables[0].Rows[0]["FIsSentByEmail"].ToString().Trim() != "" && Convert.ToBoolean(dsgetcInfo.Tables[0].Rows[0]["FIsSentByEmail"]))
                                                {

                                                    fIsCheck = true;
                                                    fSent = sendEmail();
                                                    if (fSent)
                                                    {
                                                        emailcount++;
                                                    }
                                                }
                                                else
                                                {
                                                    // Marks the attempt as failed, so the fallback print
                                                    // near the end can run.
                                                    XtraMessageBox.Show("Supplier email address not available.", GlobalVeriables.CompanyName);
                                                    fIsCheck = true;
                                                    fSent = false;
                                                }
                                            }
                                            else if (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["fIsEmailOptions" + j.ToString()]) == 1)
                                            {
                                                // Option 1 with an address in strEmailIdj sends to
                                                // that address through NewsendEmail.
                                                if (dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + j.ToString()].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + j.ToString()].ToString() != "")
                                                {
                                                    fIsCheck = true;
                                                    fSent = NewsendEmail(dsEmailServerDetl.Tables[0].Rows[0]["strEmailId" + j.ToString()].ToString());

                                                    if (fSent)
                                                    {
                                                        emailcount++;
                                                    }
                                                }
                                                else
                                                {
                                                    // Option 1 without a copy address exports the report
                                                    // to a file in the customer's attachment format and
                                                    // opens the mail dialog.
                                                    string strGetFormat = string.Empty;
                                                    strGetFormat = dsgetcInfo.Tables[0].Rows[0]["strEmailAttachFormat"].ToString();
                                                    globalDataSet gdb = new globalDataSet();
                                                    // Loads the email master settings through
                                                    // globalDataSet before the export.
                                                    gdb.getEmailMasterSetting();

                                                    string strFileName = "";
                                                    // The export file name depends on the form name. A
                                                    // name that matches no case leaves it empty, so the
                                                    // file is named by its extension alone.
                                                    switch (GlobalVeriables.FormName)
                                                    {
                                                        #region filename setting
                                                        case "Purchase Request":
                                                            strFileName = "PURequest";
                                                            break;
                                                        case "Quotation":
                                                            strFileName = "Quatation";
                                                            break;
                                                        case "Purchase Order":
                                                            strFileName = "PuOrder";
                                                            break;
                                                        case "Goods Receipt":
                                                            strFileName = "GRN";
                                                            break;
                                                        case " Invoice":
                                                            strFileName = "Invoice";
                                                            break;
                                                        case "Cash Purchase":
                                                            strFileName = "CashINV";
                                                            break;
                                                        case "Purchase Return":
                                                            strFileName = "PUReturn";
                                                            break;
                                                        case "Templates":
                                                            strFileName = "Templates";
                                                            break;
                                                        case "Periodic Documents":
                                                            strFileName = "PeriodicDoc";
                                                            break;
                                                            #endregion
                                                    }

                                                    string strAttachFileType = "";
                                                    POPProperties objPOPProperties1 = new POPProperties();
                                                    DataTable dtPOPPassword = null;
                                                    string DocPassword = string.Empty;
                                                    ((report.FindObject("txtCopyName")) as TextObject).Visible = false;
                                                    report.Prepare();
                                                    // PDF is also used when the customer has no
                                                    // attachment format set. The file is written to the
                                                    // application's startup folder.
                                                    if ((strGetFormat == "PDF") || (strGetFormat == ""))
                                                    {
                                                        PDFExport pdf = new PDFExport();
                                                        strAttachFileType = ".pdf";

                                                        // When the layout has a password row, the same
                                                        // password is set as both the owner password and the
                                                        // user password of the PDF.
                                                        dtPOPPassword = objPOPProperties1.getPOPPassword(curLayoutCode.ToString()).Tables[0];
                                                        if (dtPOPPassword.Rows.Count > 0)
                                                        {
                                                            DocPassword = dtPOPPassword.Rows[0]["strDocPassword"].ToString().Trim();
                                                            pdf.OwnerPassword = DocPassword;
                                                            pdf.UserPassword = DocPassword;
                                                        }
                                                        report.Export(pdf, Application.StartupPath + "\\" + strFileName + ".pdf");
                                                    }
                                                    else if (strGetFormat == "HTML")
                                                    {
                                                        HTMLExport html = new HTMLExport();
                                                        strAttachFileType = ".html";
                                                        report.Export(html, Application.StartupPath + "\\" + strFileName + ".html");
                                                    }
                                                    else if (strGetFormat == "TEXT")
                                                    {
                                                        FastReport.Export.Text.TextExport text = new FastReport.Export.Text.TextExport();
                                                        strAttachFileType = ".txt";
                                                        report.Export(text, Application.StartupPath + "\\" + strFileName + ".txt");

                                                    }
                                                    else if (strGetFormat == "RTF")
                                                    {
                                                        // RTF is not exported: a message is shown and the
                                                        // whole method returns.
                                                        XtraMessageBox.Show("Format not available.", GlobalVeriables.CompanyName);
                                                        return;
                                                    }

                                                    Attachment objFileIn = new Attachment(File.OpenRead(Application.StartupPath + "\\" + strFileName + strAttachFileType), Path.GetFileName(Application.StartupPath + "\\" + strFileName + strAttachFileType));
                                                    objFileIn.Dispose();

                                                    // The dialog receives the settings and the form
                                                    // name. fSent is not changed by this branch, so the
                                                    // count check below uses the value from an earlier
                                                    // copy.
                                                    SendMailDialogForm form = new SendMailDialogForm();
                                                    form.dsEmailServerDetl = dsEmailServerDetl;
                                                    form.ReportName = GlobalVeriables.FormName;
                                                    form.ShowDialog();

                                                    if (fSent)
                                                    {
                                                        emailcount++;
                                                    }
                                                }
                                            }
                                        }
                                        else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintEmail" + j.ToString()].ToString().Trim() == "Print and Email")
                                        {
                                            // "Print and Email" copies are sent only when the
                                            // customer allows email. A customer who does not
                                            // leaves fIsCheck and fSent unchanged.
                                            if (dsgetcInfo.Tables[0].Rows[0]["FIsSentByEmail"].ToString().Trim() != "" && Convert.ToBoolean(dsgetcInfo.Tables[0].Rows[0]["FIsSentByEmail"]))
                                            {
                                                fIsCheck = true;
                                                fSent = sendEmail();
                                                if (fSent)
                                                {
                                                    emailcount++;
                                                }
                                            }
                                        }
                                    
                                }
                            }

                        }
                    }

                }

                // Fallback email: when no copy was sent and the layout has fIsSendDocByEmail set,
                // the document is sent once with the default layout.
                if (emailcount == 0)
                {
                    if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsSendDocByEmail"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsSendDocByEmail"]))
                    {

                        // A blank email method counts the same as "I".
                        if (dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "" || dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "I")
                        {
                            // With EmailSettingType 1, a blank reply address stops the method with
                            // a message.
                            if (dsEmailServerDetl.Tables[0].Rows[0]["EmailSettingType"].ToString().Trim() != "" && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["EmailSettingType"]) == 1)
                            {
                                if (dsEmailServerDetl.Tables[0].Rows[0]["strReplyAddress"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "")
                                {
                                    XtraMessageBox.Show("No email setting for company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }

                            if (dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "" || dsEmailServerDetl.Tables[0].Rows[0]["strEmailMethod"].ToString().Trim() == "I")
                            {
                                
                                    // When not on A4 plain paper, the detail table is rebuilt and
                                    // prepared again, as in the copy loop.
                                    if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                                    {
                                        // Same options-table query and the same filters as before.
                                        dsget = objPOPProperties.getDocPrint("tblPOPHeaderTran", "tblPOPDetailTran", "tblPLOptions", strWhereCondition, strWhereAll,true);
                                        dtDocDeatils = dsget.Tables[0];

                                        dtDocDeatils.Columns.Add("QtyInUnits",typeof(string));
                                        dtDocDeatils.AcceptChanges();

                                        //Currency symbol
                                        strCurSymbol = string.Empty;

                                        // The currency symbol is worked out again from an empty
                                        // start.
                                        if (dsEmailServerDetl.Tables[0].Rows.Count > 0 && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                                        {
                                            strCurSymbol = objSaveProperties.getCurrancycode();
                                        }

                                        //Email Id
                                        if (dtDocDeatils.Rows.Count > 0)
                                        {
                                            // Adds the currency and email columns to the new table
                                            // and fills them as in the first pass.
                                            string strCurrcode = string.Empty;
                                            dtDocDeatils.Columns.Add("strCurrSymbol", typeof(string));
                                            dtDocDeatils.Columns.Add("strInvEmailId", typeof(string));
                                            dtDocDeatils.Columns.Add("strDelEmailId", typeof(string));
                                            dtDocDeatils.AcceptChanges();

                                            if (dtDocDeatils.Rows.Count > 0)
                                            {
                                                foreach (DataRow dr in dtDocDeatils.Rows)
                                                {
                                                    if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsPrintCurSymbol"]))
                                                    {
                                                        strCurrcode = objSaveProperties.getCurrancycode(dr["strCurCode"].ToString());

                                                        if (strCurrcode != "")
                                                        {
                                                            strCurSymbol = strCurrcode;
                                                            dr["strCurrSymbol"] = strCurSymbol;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dr["strCurrSymbol"] = strCurSymbol;
                                                    }

                                                    // Invoice email comes from strInvAccCode, or an
                                                    // empty string when the code is blank.
                                                    if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                                                    {
                                                        dr["strInvEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                                                    }
                                                    else
                                                    {
                                                        dr["strInvEmailId"] = "";
                                                    }

                                                    // The delivery email column is filled from the same
                                                    // strInvAccCode.
                                                    if (dr["strInvAccCode"].ToString() != null && dr["strInvAccCode"].ToString() != "")
                                                    {
                                                        dr["strDelEmailId"] = objSaveProperties.getCustSuppEmailId(dr["strInvAccCode"].ToString());
                                                    }
                                                    else
                                                    {
                                                        dr["strDelEmailId"] = "";
                                                    }
                                                }
                                            }
                                            dtDocDeatils.AcceptChanges();

                                            //Document prefix according to layout
                                            dtDocDeatils.Columns.Add("DocPrefix");
                                            // Document prefix rule: the first three characters are
                                            // dropped only when fPrintDocPrefix is false.
                                            if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                                            {
                                                foreach (DataRow findValue in dtDocDeatils.Rows)
                                                {
                                                    if (dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"].ToString() != "")
                                                    {

                                                        if (!Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fPrintDocPrefix"]))
                                                        {
                                                            string Result = findValue["strSopDocNo"].ToString();
                                                            Result = Result.Substring(3, Result.Length - 3);
                                                            findValue["DocPrefix"] = Result;
                                                        }
                                                        else
                                                        {
                                                            findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        findValue["DocPrefix"] = findValue["strSopDocNo"].ToString();
                                                    }
                                                }
                                            }
                                            dtDocDeatils.AcceptChanges();

                                            // Same unit-split and rounding pass, one stock master
                                            // query per row.
                                            foreach (DataRow findValue in dtDocDeatils.Rows)
                                            {
                                                findValue["curDocQty"] = Convert.ToInt32(findValue["curDocQty"]);

                                                string StrgetPkgDetl = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                                                DataSet dsgetPkgDetl = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, StrgetPkgDetl, new SqlParameter("@DorrevikCode", findValue["strDorrevikCode"].ToString()));

                                                int iPartsPerUnit = Convert.ToInt32(dsgetPkgDetl.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                                string strUnitSeprator = dsgetPkgDetl.Tables[0].Rows[0]["strUnitSeperator"].ToString();
                                                int curPendingOrdQty = Convert.ToInt32(Convert.ToDecimal(findValue["curDocQty"]));

                                                if (iPartsPerUnit > 1)
                                                {
                                                    // Unit count, separator and remainder. With 12 parts
                                                    // per unit and a quantity of 30 this gives "2.6".
                                                    findValue["QtyInUnits"] = (curPendingOrdQty / iPartsPerUnit).ToString() + strUnitSeprator + (curPendingOrdQty % iPartsPerUnit).ToString();

                                                    string strValue = findValue["QtyInUnits"].ToString();
                                                    string strUnits = "0";

                                                    int StrgetFullQty = strValue.Length;

                                                    // Chooses the part-count width from the parts per
                                                    // unit, as in the earlier passes.
                                                    if (iPartsPerUnit >= 1 && iPartsPerUnit <= 10)
                                                    {
                                                        strUnits = "0";
                                                    }
                                                    else if (iPartsPerUnit >= 11 && iPartsPerUnit <= 100)
                                                    {
                                                        strUnits = "00";
                                                    }
                                                    else if (iPartsPerUnit >= 101 && iPartsPerUnit <= 1000)
                                                    {
                                                        strUnits = "000";
                                                    }
                                                    else if (iPartsPerUnit >= 1001 && iPartsPerUnit <= 10000)
                                                    {
                                                        strUnits = "0000";
                                                    }


                                                    int iAutoNoLength = strUnits.Length;

                                                    int strGetAutNoLength = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1).Length;

                                                    string strGetLastNo = strValue.Substring(strValue.IndexOf(strUnitSeprator) + 1);

                                                    string strRemNos = strValue.Substring(0, strValue.IndexOf(strUnitSeprator) + 1);


                                                    // Left-pads a non-zero part count and right-pads a
                                                    // zero one to the chosen width.
                                                    if (strGetAutNoLength < iAutoNoLength)
                                                    {
                                                        if (strGetLastNo != "0")
                                                        {
                                                            strGetLastNo = strGetLastNo.PadLeft(iAutoNoLength, '0');
                                                            strValue = strRemNos + strGetLastNo;
                                                        }
                                                        else
                                                        {
                                                            strValue = strValue.PadRight(StrgetFullQty - strGetAutNoLength + iAutoNoLength, '0');
                                                        }
                                                    }

                                                    findValue["QtyInUnits"] = strValue;
                                                }
                                                else
                                                {
                                                    findValue["QtyInUnits"] = curPendingOrdQty;
                                                }

                                                // Rounds the five amount columns to two places with
                                                // ties away from zero.
                                                findValue["curInvoiceAmt"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                                                findValue["curTotalTranAmt"] = Math.Round(Convert.ToDecimal(findValue["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                                                findValue["curInvoiceTotal"] = Math.Round(Convert.ToDecimal(findValue["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero);
                                                findValue["curVatTotal"] = Math.Round(Convert.ToDecimal(findValue["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                                                findValue["curDocValue"] = Math.Round(Convert.ToDecimal(findValue["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                                            }
                                            dtDocDeatils.AcceptChanges();

                                            // Adds the copy name column and sets it empty on every
                                            // row.
                                            dtDocDeatils.Columns.Add("strCopyName", typeof(string));
                                            dtDocDeatils.AcceptChanges();
                                            if (dsEmailServerDetl.Tables[0].Rows.Count > 0)
                                            {
                                                foreach (DataRow dr in dtDocDeatils.Rows)
                                                {
                                                    dr["strCopyName"] = "";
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

                                        }
                                    }
                                //Report Preparetion
                                    Config.ReportSettings.ShowProgress = false;
                                    // Binds the current tables to the report. On A4 plain paper
                                    // these are the first-pass tables, or the ones rebuilt in the
                                    // copy loop.
                                    objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);

                                    //Get Default Layout if check on or no print&email

                                    strReportsForPrint = objPOPReportLayouts.getDefaultLayout();
                                    // The default layout is used, falling back to
                                    // getSOPODefaultLayout. If both are empty, the report keeps
                                    // its current layout.
                                    if (strReportsForPrint != "" && strReportsForPrint != null)
                                    {
                                        report.LoadFromString(strReportsForPrint);
                                    }
                                    else
                                    {
                                        strReportsForPrint = objPOPReportLayouts.getSOPODefaultLayout();
                                        if (strReportsForPrint != "" && strReportsForPrint != null)
                                        {
                                            report.LoadFromString(strReportsForPrint);
                                        }
                                    }

                                    report.Prepare();

                                    // Asks before sending when the email preview flag is set. "No"
                                    // returns from the whole method.
                                    if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowEmailPreview"]))
                                    {
                                        // Skips showing the report again when a preview was
                                        // already shown.
                                        if (!fIsCheckedRep)
                                        {
                                            report.Show();
                                        }
                                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to send document by email?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        {
                                            return;
                                        }

                                    }
                                    // Sends through sendEmail and counts a success.
                                    fIsCheck = true;
                                    fSent = sendEmail();
                                    if (fSent)
                                    {
                                        emailcount++;
                                    }
                            }
                            // Restores the default cursor after the fallback email branch.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                // The success message appears only when at least one email was sent, the document
                // is not periodic, and the optional fIsCofirmEmail column exists and is true.
                if (emailcount > 0 && !IsPeriodicDoc)
                {
                    // The Contains check lets a settings row without the fIsCofirmEmail column
                    // skip the message instead of throwing.
                    if ((dsEmailServerDetl.Tables[0].Columns.Contains("fIsCofirmEmail")) && dsEmailServerDetl.Tables[0].Rows[0]["fIsCofirmEmail"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsCofirmEmail"]))
                    {
                        XtraMessageBox.Show(emailcount + "Email sent successfully.", GlobalVeriables.CompanyName);
                    }
                }

                // Fallback print: when an email was attempted and the most recent attempt failed,
                // the print step runs again with the same rules.
                if (fIsCheck && !fSent && !IsPeriodicDoc)
                {
                    if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "I")
                    {
                        bool blnResult = true;

                        // As in the first print step, WarnPrintMsg equal to 1 asks before
                        // printing.
                        if (dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != null && dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"].ToString() != "" && Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["WarnPrintMsg"]) == 1)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to print the document?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                blnResult = false;
                            }
                        }


                        // DocPrint runs at most once, whether or not the copy count is set.
                        bool blValue1 = false;
                        if (dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != "" && dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"].ToString().Trim() != null && (Convert.ToInt32(dsEmailServerDetl.Tables[0].Rows[0]["intNoofCopies"]) > 0))
                        {
                            //For Use A4 Plain Paper
                            if (Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"]))
                            {
                                // On A4 plain paper with preview on, this marks the preview as
                                // shown.
                                if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
                                {
                                    fIsCheckedRep = true;
                                }
                            }
                            if (blnResult)
                            {
                                objDocPrint.DocPrint();
                            }
                            blValue1 = true;
                        }
                        if (!blValue1)
                        {
                            if (blnResult)
                            {
                                objDocPrint.DocPrint();
                            }
                        }
                    }
                    else if (dsEmailServerDetl.Tables[0].Rows[0]["strPrintMethod"].ToString().Trim() == "N" && (dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"].ToString() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["fIsUseA4PlainPaper"])))
                    {
                        // Print method "N" on A4 plain paper only previews, when FIsShowPreview is
                        // set.
                        if (dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"].ToString().Trim() != "" && Convert.ToBoolean(dsEmailServerDetl.Tables[0].Rows[0]["FIsShowPreview"]))
                        {
                            Config.ReportSettings.ShowProgress = false;
                            //Report Preparetion
                            objDocPrint.reportPreparation(dtDocDeatils, dtDocVatDetails);

                            // Default layout first, then getSOPODefaultLayout, otherwise the
                            // current layout stays.
                            strReportsForPrint = objPOPReportLayouts.getDefaultLayout();
                            if (strReportsForPrint != "" && strReportsForPrint != null)
                            {
                                report.LoadFromString(strReportsForPrint);
                            }
                            else
                            {
                                strReportsForPrint = objPOPReportLayouts.getSOPODefaultLayout();
                                if (strReportsForPrint != "" && strReportsForPrint != null)
                                {
                                    report.LoadFromString(strReportsForPrint);
                                }
                            }

                            // Prepares and shows the preview and marks it as shown.
                            report.Prepare();
                            report.Show();
                            fIsCheckedRep = true;
                        }
                    }
                }

                // Clears the sub-report name and report type set at the start. Early returns and
                // exceptions do not reach these lines.
                GlobalVeriables.subReportName = string.Empty;

                GlobalVeriables.ReportType = string.Empty;

                #endregion
            }
            catch (Exception)
            {
                // Every failure in the method, from missing settings rows to failed exports or
                // sends, shows this one message and ends the run.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Makes a value usable inside a quoted SQL string. Null becomes empty, and each single
        /// quote is doubled, so a'b becomes a''b. It is used for the document type and document
        /// number filters.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
