/*
 * Copies one saved document definition into the DocumentDesign form's editors. FillDetails reads
 * only the first row of the form-level table dtDocDet and writes each column into its matching
 * control, usually trimming text and skipping empty columns so the control keeps its current
 * value. Along the way it fills the eight layout lists and locks the update method for certain
 * form names. It also queries the ReportLayout table for a default layout name and decides which
 * recipient email boxes are shown. SMTP details come from the shared email master settings when
 * EmailDocument() returns true and master rows exist, and otherwise from the document row. The
 * order of steps matters because several later blocks read controls that earlier blocks have just
 * set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using FastReport;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        #region Functions
        /// <summary>
        /// Populates the form from dtDocDet, which must already be loaded by the caller; nothing is
        /// returned and all results land in control properties. Every column named below must exist
        /// in the table, because indexing a DataRow by a missing column name throws. The method
        /// also reads GlobalVeriables.FormName and GlobalVeriables.ModuleType, so those must be set
        /// before it runs.
        /// </summary>
        private void FillDetails()
        {
            // Any exception from a conversion, the database queries or a control assignment is
            // rethrown unchanged by the catch at the end, so the caller receives the original
            // error and stack trace.
            try
            {
                // When the table has no rows the whole body is skipped and every control keeps
                // whatever value it already had; no defaults are applied in that case.
                if (dtDocDet.Rows.Count > 0)
                {
                    // The name is only overwritten when the stored value is non-blank.
                    // txtDocName.Text is read again later as the childReportName parameter of the
                    // layout query, so this assignment must stay ahead of that query.
                    if (dtDocDet.Rows[0]["DocMastDocName"].ToString().Trim() != "")
                        txtDocName.Text = dtDocDet.Rows[0]["DocMastDocName"].ToString().Trim();
                    // Each of the eight layout combos is filled with its list of layout names
                    // here, before the code further down assigns their Text from the stored or
                    // default layout name.
                    fillLayoutName(cmbLayout1);
                    fillLayoutName(cmbLayout2);
                    fillLayoutName(cmbLayout3);
                    fillLayoutName(cmbLayout4);
                    fillLayoutName(cmbLayout5);
                    fillLayoutName(cmbLayout6);
                    fillLayoutName(cmbLayout7);
                    fillLayoutName(cmbLayout8);
                    // A blank strPosttoledger leaves cmbUpdateMethod untouched. Any code not
                    // matched by the switch cases also leaves the current selection in place.
                    if (dtDocDet.Rows[0]["strPosttoledger"].ToString().Trim() != "")
                    {
                        // The stored code is mapped to a fixed list position: "ST" gives index 0,
                        // "NA" index 1, "ALL" index 2, and both "PL" and "SL" give index 3. The
                        // combo's item order must match these positions.
                        switch (dtDocDet.Rows[0]["strPosttoledger"].ToString().Trim())
                        {
                            case "ST":
                                cmbUpdateMethod.SelectedIndex = 0;
                                break;
                            case "NA":
                                cmbUpdateMethod.SelectedIndex = 1;
                                break;
                            case "ALL":
                                cmbUpdateMethod.SelectedIndex = 2;
                                break;
                            case "PL":
                                cmbUpdateMethod.SelectedIndex = 3;
                                break;
                            // "SL" shares index 3 with "PL", so after a save and reload the two
                            // codes can only be told apart by whatever the save path writes for
                            // that index.
                            case "SL":
                                cmbUpdateMethod.SelectedIndex = 3;
                                break;
                        }
                    }
                    // This block runs after the stored value is applied, so for these form names
                    // the saved update method is ignored. Purchase Request, Quotation and Proforma
                    // are forced to index 1 and the combo is locked.
                    if (GlobalVeriables.FormName == "Purchase Request" || GlobalVeriables.FormName == "Quotation" || GlobalVeriables.FormName == "Proforma")
                    {
                        cmbUpdateMethod.SelectedIndex = 1;
                        cmbUpdateMethod.Enabled = false;
                    }
                    else if (GlobalVeriables.FormName == "Purchase Order" || GlobalVeriables.FormName == "Goods Receipt" || GlobalVeriables.FormName == "Sales Order" || GlobalVeriables.FormName == "Despatch Note")
                    {
                        // Purchase Order, Goods Receipt, Sales Order and Despatch Note are forced
                        // to index 0 and locked. Any other form name keeps the value mapped from
                        // strPosttoledger.
                        cmbUpdateMethod.SelectedIndex = 0;
                        cmbUpdateMethod.Enabled = false;
                    }
                    // A database NULL arrives as DBNull, whose ToString() is an empty string, so
                    // the non-blank test filters out NULL columns before Convert.ToBoolean runs.
                    // Here a blank value explicitly clears the checkbox rather than leaving it as
                    // it was.
                    if (dtDocDet.Rows[0]["fIsSendDocByEmail"].ToString().Trim() != "")
                        chkSendDocEmail.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsSendDocByEmail"]);
                    else
                        chkSendDocEmail.Checked = false;
                    // The print method codes map "I" to 0, "B" to 1 and "N" to 2. A blank or
                    // unrecognised code leaves the combo unchanged.
                    if (dtDocDet.Rows[0]["strPrintMethod"].ToString().Trim() != "")
                    {
                        if (dtDocDet.Rows[0]["strPrintMethod"].ToString().Trim() == "I")
                            cmbPrintMethod.SelectedIndex = 0;
                        else if (dtDocDet.Rows[0]["strPrintMethod"].ToString().Trim() == "B")
                            cmbPrintMethod.SelectedIndex = 1;
                        else if (dtDocDet.Rows[0]["strPrintMethod"].ToString().Trim() == "N")
                            cmbPrintMethod.SelectedIndex = 2;
                    }
                    // Email method uses the same I/B/N mapping as print method. Unlike print
                    // method, a blank value resets the selection to index 0, which the
                    // email-address fallback and the preview logic further down both test for.
                    if (dtDocDet.Rows[0]["strEmailMethod"].ToString().Trim() != "")
                    {
                        if (dtDocDet.Rows[0]["strEmailMethod"].ToString().Trim() == "I")
                            cmbEmailMethod.SelectedIndex = 0;
                        else if (dtDocDet.Rows[0]["strEmailMethod"].ToString().Trim() == "B")
                            cmbEmailMethod.SelectedIndex = 1;
                        else if (dtDocDet.Rows[0]["strEmailMethod"].ToString().Trim() == "N")
                            cmbEmailMethod.SelectedIndex = 2;
                    }
                    else
                        cmbEmailMethod.SelectedIndex = 0;
                    // This loaded preview flag can be cleared again further down, when sending by
                    // email is off or the email method is not index 0.
                    if (dtDocDet.Rows[0]["fIsShowEmailPreview"].ToString().Trim() != "")
                    {
                        chkShowEmailPrev.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsShowEmailPreview"]);
                    }
                    // This flag and the next several are only assigned when their column is
                    // non-blank. A NULL column leaves each checkbox in whatever state it was
                    // already in rather than unchecking it.
                    if (dtDocDet.Rows[0]["FisUseBarCodeScanner"].ToString().Trim() != "")
                    {
                        chkBarCodeScan.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["FisUseBarCodeScanner"]);
                    }
                    if (dtDocDet.Rows[0]["fNoAuto"].ToString().Trim() != "")
                    {
                        chkNoDocAuto.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fNoAuto"]);
                    }
                    if (dtDocDet.Rows[0]["fIsTableEntryMode"].ToString().Trim() != "")
                    {
                        chkDocETblEnMode.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsTableEntryMode"]);
                    }
                    if (dtDocDet.Rows[0]["fIsPickUpXDescOnF10"].ToString().Trim() != "")
                    {
                        chkExtraDesc.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsPickUpXDescOnF10"]);
                    }
                    if (dtDocDet.Rows[0]["fIsFastEntryMode"].ToString().Trim() != "")
                    {
                        chkFastEnMethod.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsFastEntryMode"]);
                    }
                    // The digit count is pushed in as text, so the combo shows the stored number
                    // even if it is not one of its list items. A blank column selects the first
                    // list item instead.
                    if (dtDocDet.Rows[0]["intNoofDigits"].ToString().Trim() != "")
                    {
                        cmbNoOfDigDocNo.Text = dtDocDet.Rows[0]["intNoofDigits"].ToString().Trim();
                    }
                    else
                    {
                        cmbNoOfDigDocNo.SelectedIndex = 0;
                    }
                    // Prefix and next document number are copied as trimmed text. Blank columns
                    // leave both boxes as they are.
                    if (dtDocDet.Rows[0]["strDocPrefix"].ToString().Trim() != "")
                    {
                        txtDocNoPrefix.Text = dtDocDet.Rows[0]["strDocPrefix"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["intNextDocNo"].ToString().Trim() != "")
                    {
                        txtNextDocNo.Text = dtDocDet.Rows[0]["intNextDocNo"].ToString().Trim();
                    }
                    // The mapping is inverted relative to the stored flag. For example, a stored 1
                    // selects layout style index 0 and a stored 0 selects index 1. Convert.ToInt16
                    // means the column must hold a value convertible to a 16-bit integer.
                    if (dtDocDet.Rows[0]["fIsUseA4PlainPaper"].ToString().Trim() != "")
                    {
                        if (Convert.ToInt16(dtDocDet.Rows[0]["fIsUseA4PlainPaper"]) == 1)
                        {
                            cmbLayoutstyle.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbLayoutstyle.SelectedIndex = 1;
                        }
                    }
                    // The print destination is set by text, so a printer name not present in the
                    // combo's list still appears in the box.
                    if (dtDocDet.Rows[0]["strPrintTo"].ToString().Trim() != "")
                    {
                        cmbPrintDocTo.Text = dtDocDet.Rows[0]["strPrintTo"].ToString().Trim();
                    }
                    // Prefix printing, currency symbol, preview and printer selection flags follow
                    // the same rule as the earlier flags. Each is only assigned when its column is
                    // non-blank.
                    if (dtDocDet.Rows[0]["fPrintDocPrefix"].ToString().Trim() != "")
                    {
                        chkPDNoPrefix.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fPrintDocPrefix"]);
                    }
                    if (dtDocDet.Rows[0]["fIsPrintCurSymbol"].ToString().Trim() != "")
                    {
                        chkPrCurrSys.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsPrintCurSymbol"]);
                    }
                    if (dtDocDet.Rows[0]["fIsShowPreview"].ToString().Trim() != "")
                    {
                        chkShowPrev.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsShowPreview"]);
                    }
                    if (dtDocDet.Rows[0]["fIsSelectPrinter"].ToString().Trim() != "")
                    {
                        chkSelPrinter.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsSelectPrinter"]);
                    }
                    // The copy count is converted to int and then cast to decimal because the spin
                    // editor's Value is decimal. For example, a stored 3 becomes 3m.
                    if (dtDocDet.Rows[0]["intNoofCopies"].ToString().Trim() != "")
                    {
                        spinEdit2.Value = (decimal)Convert.ToInt32(dtDocDet.Rows[0]["intNoofCopies"]);
                    }
                    // Copy names 1 to 8 are copied one per text box. A blank column leaves that
                    // box's existing text in place.
                    if (dtDocDet.Rows[0]["strCopy1"].ToString().Trim() != "")
                    {
                        txtNameCopy1.Text = dtDocDet.Rows[0]["strCopy1"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy2"].ToString().Trim() != "")
                    {
                        txtNameCopy2.Text = dtDocDet.Rows[0]["strCopy2"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy3"].ToString().Trim() != "")
                    {
                        txtNameCopy3.Text = dtDocDet.Rows[0]["strCopy3"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy4"].ToString().Trim() != "")
                    {
                        txtNameCopy4.Text = dtDocDet.Rows[0]["strCopy4"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy5"].ToString().Trim() != "")
                    {
                        txtNameCopy5.Text = dtDocDet.Rows[0]["strCopy5"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy6"].ToString().Trim() != "")
                    {
                        txtNameCopy6.Text = dtDocDet.Rows[0]["strCopy6"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy7"].ToString().Trim() != "")
                    {
                        txtNameCopy7.Text = dtDocDet.Rows[0]["strCopy7"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy8"].ToString().Trim() != "")
                    {
                        txtNameCopy8.Text = dtDocDet.Rows[0]["strCopy8"].ToString().Trim();
                    }
                    // Each copy's printer is set by text in the same way as the main print
                    // destination, one combo per copy slot from 1 to 8.
                    if (dtDocDet.Rows[0]["strCopy1PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName1.Text = dtDocDet.Rows[0]["strCopy1PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy2PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName2.Text = dtDocDet.Rows[0]["strCopy2PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy3PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName3.Text = dtDocDet.Rows[0]["strCopy3PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy4PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName4.Text = dtDocDet.Rows[0]["strCopy4PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy5PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName5.Text = dtDocDet.Rows[0]["strCopy5PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy6PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName6.Text = dtDocDet.Rows[0]["strCopy6PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy7PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName7.Text = dtDocDet.Rows[0]["strCopy7PrintTo"].ToString().Trim();
                    }
                    if (dtDocDet.Rows[0]["strCopy8PrintTo"].ToString().Trim() != "")
                    {
                        cmbCopyPrinterName8.Text = dtDocDet.Rows[0]["strCopy8PrintTo"].ToString().Trim();
                    }
                    // The first recipient slot has a special fallback. When no value is stored,
                    // and sending by email is on with email method index 0, it selects index 2.
                    // Both conditions read controls set earlier in this method.
                    if (dtDocDet.Rows[0]["strPrintEmail1"].ToString() != null && dtDocDet.Rows[0]["strPrintEmail1"].ToString().Trim() != "")
                    {
                        cmbPrintEmail1.Text = dtDocDet.Rows[0]["strPrintEmail1"].ToString().Trim();
                    }
                    else if (chkSendDocEmail.Checked == true && cmbEmailMethod.SelectedIndex == 0)
                    {
                        cmbPrintEmail1.SelectedIndex = 2;
                    }
                    // Slots 2 to 8 have no such fallback: a blank stored value always resets them
                    // to index 0.
                    if (dtDocDet.Rows[0]["strPrintEmail2"].ToString().Trim() != "")
                    {
                        cmbPrintEmail2.Text = dtDocDet.Rows[0]["strPrintEmail2"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail2.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail3"].ToString().Trim() != "")
                    {
                        cmbPrintEmail3.Text = dtDocDet.Rows[0]["strPrintEmail3"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail3.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail4"].ToString().Trim() != "")
                    {
                        cmbPrintEmail4.Text = dtDocDet.Rows[0]["strPrintEmail4"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail4.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail5"].ToString().Trim() != "")
                    {
                        cmbPrintEmail5.Text = dtDocDet.Rows[0]["strPrintEmail5"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail5.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail6"].ToString().Trim() != "")
                    {
                        cmbPrintEmail6.Text = dtDocDet.Rows[0]["strPrintEmail6"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail6.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail7"].ToString().Trim() != "")
                    {
                        cmbPrintEmail7.Text = dtDocDet.Rows[0]["strPrintEmail7"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail7.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["strPrintEmail8"].ToString().Trim() != "")
                    {
                        cmbPrintEmail8.Text = dtDocDet.Rows[0]["strPrintEmail8"].ToString().Trim();
                    }
                    else
                    {
                        cmbPrintEmail8.SelectedIndex = 0;
                    }
                    // All eight email-option combos are disabled here, whatever their stored
                    // values. Their selections are still loaded below so the visibility checks can
                    // use them.
                    cmbEmailOptions1.Enabled = false;
                    cmbEmailOptions2.Enabled = false;
                    cmbEmailOptions3.Enabled = false;
                    cmbEmailOptions4.Enabled = false;
                    cmbEmailOptions5.Enabled = false;
                    cmbEmailOptions6.Enabled = false;
                    cmbEmailOptions7.Enabled = false;
                    cmbEmailOptions8.Enabled = false;
                    // The eight recipient address boxes are disabled here. They are disabled again
                    // through EnableEmailText further down.
                    strEmailId1.Enabled = false;
                    strEmailId2.Enabled = false;
                    strEmailId3.Enabled = false;
                    strEmailId4.Enabled = false;
                    strEmailId5.Enabled = false;
                    strEmailId6.Enabled = false;
                    strEmailId7.Enabled = false;
                    strEmailId8.Enabled = false;
                    // The document password checkbox and its entry box are disabled regardless of
                    // the stored flag loaded near the end of the method.
                    chkDocPass.Enabled = false;
                    txtEnterPass.Enabled = false;
                    // The stored number is used directly as the combo index. For example, a stored
                    // 1 selects the second option, which is the value the address-box visibility
                    // checks further down look for. Blank resets to index 0.
                    if (dtDocDet.Rows[0]["fIsEmailOptions1"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions1"].ToString().Trim() != "")
                    {
                        cmbEmailOptions1.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions1"]);
                    }
                    else
                    {
                        cmbEmailOptions1.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions2"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions2"].ToString().Trim() != "")
                    {
                        cmbEmailOptions2.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions2"]);
                    }
                    else
                    {
                        cmbEmailOptions2.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions3"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions3"].ToString().Trim() != "")
                    {
                        cmbEmailOptions3.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions3"]);
                    }
                    else
                    {
                        cmbEmailOptions3.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions4"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions4"].ToString().Trim() != "")
                    {
                        cmbEmailOptions4.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions4"]);
                    }
                    else
                    {
                        cmbEmailOptions4.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions5"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions5"].ToString().Trim() != "")
                    {
                        cmbEmailOptions5.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions5"]);
                    }
                    else
                    {
                        cmbEmailOptions5.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions6"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions6"].ToString().Trim() != "")
                    {
                        cmbEmailOptions6.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions6"]);
                    }
                    else
                    {
                        cmbEmailOptions6.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions7"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions7"].ToString().Trim() != "")
                    {
                        cmbEmailOptions7.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions7"]);
                    }
                    else
                    {
                        cmbEmailOptions7.SelectedIndex = 0;
                    }
                    if (dtDocDet.Rows[0]["fIsEmailOptions8"].ToString() != null && dtDocDet.Rows[0]["fIsEmailOptions8"].ToString().Trim() != "")
                    {
                        cmbEmailOptions8.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["fIsEmailOptions8"]);
                    }
                    else
                    {
                        cmbEmailOptions8.SelectedIndex = 0;
                    }
                    // These locals drive the default-layout lookup. report_nature stays an empty
                    // string for any module type other than SO, IN or PO.
                    DataSet ds = null;
                    string strsql = "";
                    string report_nature = "";
                    // Both the SO and IN module types look up layouts under the "SO" report type.
                    // The same SO/IN grouping controls the sales-only flags further down.
                    if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        report_nature = "SO";
                    }
                    else if (GlobalVeriables.ModuleType == "PO")
                    {
                        report_nature = "PO";
                    }
                    // The first lookup looks for a default layout tied to this exact document
                    // name, using the document type text and the name loaded into txtDocName
                    // above. Parameters carry every value into the query.
                    strsql = "select * from ReportLayout where reportType = @reportType and subReportName = @subReportName and childReportName = @childReportName and IsDefault =1 ";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strsql,
                        new SqlParameter("@reportType", report_nature),
                        new SqlParameter("@subReportName", cmbDocType.Text.Trim()),
                        new SqlParameter("@childReportName", txtDocName.Text.Trim()));
                    // When no document-specific default exists, the lookup falls back to the
                    // default for the whole document type by dropping the childReportName filter.
                    // Both queries yield a reportName column, which the layout blocks read.
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        strsql = "select reportName from ReportLayout where reportType = @reportType and subReportName = @subReportName and IsDefault =1";
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strsql,
                            new SqlParameter("@reportType", report_nature),
                            new SqlParameter("@subReportName", cmbDocType.Text.Trim()));
                    }
                    // For each of the eight layout slots a stored layout name wins. Only when the
                    // slot's stored name is blank is the default reportName from the lookup used.
                    // If both are blank, the combo keeps its text.
                    if (dtDocDet.Rows[0]["strLayoutName1"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName1"].ToString().Trim() != "")
                    {
                        cmbLayout1.Text = dtDocDet.Rows[0]["strLayoutName1"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        // The same single default reportName is written into every slot that has
                        // no stored name. For example, slots 1 and 5 with blank names would both
                        // show the same default layout.
                        cmbLayout1.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName2"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName2"].ToString().Trim() != "")
                    {
                        cmbLayout2.Text = dtDocDet.Rows[0]["strLayoutName2"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout2.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName3"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName3"].ToString().Trim() != "")
                    {
                        cmbLayout3.Text = dtDocDet.Rows[0]["strLayoutName3"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout3.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName4"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName4"].ToString().Trim() != "")
                    {
                        cmbLayout4.Text = dtDocDet.Rows[0]["strLayoutName4"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout4.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName5"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName5"].ToString().Trim() != "")
                    {
                        cmbLayout5.Text = dtDocDet.Rows[0]["strLayoutName5"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout5.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName6"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName6"].ToString().Trim() != "")
                    {
                        cmbLayout6.Text = dtDocDet.Rows[0]["strLayoutName6"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout6.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    if (dtDocDet.Rows[0]["strLayoutName7"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName7"].ToString().Trim() != "")
                    {
                        cmbLayout7.Text = dtDocDet.Rows[0]["strLayoutName7"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout7.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    // The eighth slot follows the same precedence as the other seven.
                    if (dtDocDet.Rows[0]["strLayoutName8"].ToString() != "" && dtDocDet.Rows[0]["strLayoutName8"].ToString().Trim() != "")
                    {
                        cmbLayout8.Text = dtDocDet.Rows[0]["strLayoutName8"].ToString().Trim();
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["reportName"].ToString() != "")
                    {
                        cmbLayout8.Text = ds.Tables[0].Rows[0]["reportName"].ToString();
                    }
                    // getLblVisible runs after the combos are loaded, so anything it derives from
                    // them sees the values set above.
                    getLblVisible();
                    // Every recipient address box is first hidden. Only the slots matching the
                    // test below are shown again.
                    VisibleEmailText(strEmailId1, false);
                    VisibleEmailText(strEmailId2, false);
                    VisibleEmailText(strEmailId3, false);
                    VisibleEmailText(strEmailId4, false);
                    VisibleEmailText(strEmailId5, false);
                    VisibleEmailText(strEmailId6, false);
                    VisibleEmailText(strEmailId7, false);
                    VisibleEmailText(strEmailId8, false);
                    // All address boxes are then disabled through EnableEmailText. This resets
                    // them after the direct Enabled assignments above.
                    EnableEmailText(strEmailId1, false);
                    EnableEmailText(strEmailId2, false);
                    EnableEmailText(strEmailId3, false);
                    EnableEmailText(strEmailId4, false);
                    EnableEmailText(strEmailId5, false);
                    EnableEmailText(strEmailId6, false);
                    EnableEmailText(strEmailId7, false);
                    EnableEmailText(strEmailId8, false);
                    // An address box becomes visible only when its slot's print/email combo is at
                    // index 1 and its email option is also at index 1. For example, slot 1 with
                    // indexes 1 and 0 stays hidden.
                    if (cmbPrintEmail1.SelectedIndex == 1 && cmbEmailOptions1.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId1, true);
                    }
                    if (cmbPrintEmail2.SelectedIndex == 1 && cmbEmailOptions2.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId2, true);
                    }

                    if (cmbPrintEmail3.SelectedIndex == 1 && cmbEmailOptions3.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId3, true);
                    }

                    if (cmbPrintEmail4.SelectedIndex == 1 && cmbEmailOptions4.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId4, true);
                    }

                    if (cmbPrintEmail5.SelectedIndex == 1 && cmbEmailOptions5.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId5, true);
                    }

                    if (cmbPrintEmail6.SelectedIndex == 1 && cmbEmailOptions6.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId6, true);
                    }

                    if (cmbPrintEmail7.SelectedIndex == 1 && cmbEmailOptions7.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId7, true);
                    }

                    if (cmbPrintEmail8.SelectedIndex == 1 && cmbEmailOptions8.SelectedIndex == 1)
                    {
                        VisibleEmailText(strEmailId8, true);
                    }
                    // Stored addresses are copied without trimming, unlike most other text
                    // columns. A blank stored value explicitly clears the box so no address from a
                    // previously loaded document remains.
                    if (dtDocDet.Rows[0]["strEmailId1"].ToString() != null && dtDocDet.Rows[0]["strEmailId1"].ToString().Trim() != "")
                    {
                        strEmailId1.Text = dtDocDet.Rows[0]["strEmailId1"].ToString();
                    }
                    else
                    {
                        strEmailId1.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId2"].ToString() != null && dtDocDet.Rows[0]["strEmailId2"].ToString().Trim() != "")
                    {
                        strEmailId2.Text = dtDocDet.Rows[0]["strEmailId2"].ToString();
                    }
                    else
                    {
                        strEmailId2.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId3"].ToString() != null && dtDocDet.Rows[0]["strEmailId3"].ToString().Trim() != "")
                    {
                        strEmailId3.Text = dtDocDet.Rows[0]["strEmailId3"].ToString();
                    }
                    else
                    {
                        strEmailId3.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId4"].ToString() != null && dtDocDet.Rows[0]["strEmailId4"].ToString().Trim() != "")
                    {
                        strEmailId4.Text = dtDocDet.Rows[0]["strEmailId4"].ToString();
                    }
                    else
                    {
                        strEmailId4.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId5"].ToString() != null && dtDocDet.Rows[0]["strEmailId5"].ToString().Trim() != "")
                    {
                        strEmailId5.Text = dtDocDet.Rows[0]["strEmailId5"].ToString();
                    }
                    else
                    {
                        strEmailId5.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId6"].ToString() != null && dtDocDet.Rows[0]["strEmailId6"].ToString().Trim() != "")
                    {
                        strEmailId6.Text = dtDocDet.Rows[0]["strEmailId6"].ToString();
                    }
                    else
                    {
                        strEmailId6.Text = "";
                    }
                    if (dtDocDet.Rows[0]["strEmailId7"].ToString() != null && dtDocDet.Rows[0]["strEmailId7"].ToString().Trim() != "")
                    {
                        strEmailId7.Text = dtDocDet.Rows[0]["strEmailId7"].ToString();
                    }
                    else
                    {
                        strEmailId7.Text = "";
                    }
                    // The eighth address follows the same copy-or-clear rule as the other seven.
                    if (dtDocDet.Rows[0]["strEmailId8"].ToString() != null && dtDocDet.Rows[0]["strEmailId8"].ToString().Trim() != "")
                    {
                        strEmailId8.Text = dtDocDet.Rows[0]["strEmailId8"].ToString();
                    }
                    else
                    {
                        strEmailId8.Text = "";
                    }
                    // The cost, price, credit and stock warning flags are only loaded for the SO
                    // and IN module types. For PO and others these checkboxes keep their existing
                    // state.
                    if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (dtDocDet.Rows[0]["fShowCostMargin"].ToString().Trim() != "")
                        {
                            chkCostandMargin.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fShowCostMargin"]);
                        }
                        if (dtDocDet.Rows[0]["fDisAllowZeroPrice"].ToString().Trim() != "")
                        {
                            chkPriceStock.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fDisAllowZeroPrice"]);
                        }
                        if (dtDocDet.Rows[0]["fWarnCrLimit"].ToString().Trim() != "")
                        {
                            chkExceedCreditLimit.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fWarnCrLimit"]);
                        }
                        if (dtDocDet.Rows[0]["fWarnInsuffDorrevik"].ToString().Trim() != "")
                        {
                            chkStockInsufficient.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fWarnInsuffDorrevik"]);
                        }
                        if (dtDocDet.Rows[0]["fDisAllowInsuffDorrevik"].ToString().Trim() != "")
                        {
                            chkPostStockInsufficient.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fDisAllowInsuffDorrevik"]);
                        }
                        if (dtDocDet.Rows[0]["fIsDisallowAmendPrice"].ToString().Trim() != "")
                        {
                            chkAmendDocEntry.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsDisallowAmendPrice"]);
                        }
                        // The batch-number checkbox is always unchecked for SO and IN modules; no
                        // stored column is read for it.
                        chkBatchNo.Checked = false;
                    }
                    // EmailSettingType is used directly as the radio group index. Blank selects
                    // the first choice, and a stored 1 would select the second.
                    if (dtDocDet.Rows[0]["EmailSettingType"].ToString().Trim() == "" || dtDocDet.Rows[0]["EmailSettingType"].ToString().Trim() == null)
                    {
                        rdoEmailSetting.SelectedIndex = 0;
                    }
                    else
                    {
                        rdoEmailSetting.SelectedIndex = Convert.ToInt32(dtDocDet.Rows[0]["EmailSettingType"]);
                    }
                    // Batch-print inclusion and email confirmation both reset to unchecked when
                    // their columns are blank, so no previous state carries over.
                    if (dtDocDet.Rows[0]["fIsInclEmailCustInBatch"].ToString().Trim() != "")
                    {
                        chkInAccBatchPrint.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsInclEmailCustInBatch"]);
                    }
                    else
                    {
                        chkInAccBatchPrint.Checked = false;
                    }
                    if (dtDocDet.Rows[0]["fIsCofirmEmail"].ToString().Trim() != "")
                    {
                        chkCofirmEmail.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsCofirmEmail"]);
                    }
                    else
                    {
                        chkCofirmEmail.Checked = false;
                    }
                    // This block reconciles the email controls after all values are loaded. The
                    // email method combo is enabled only when sending by email is on. The preview
                    // checkbox stays usable only for email method index 0.
                    if (chkSendDocEmail.Checked == true)
                    {
                        cmbEmailMethod.Enabled = true;
                        if (cmbEmailMethod.SelectedIndex == 0)
                        {
                            chkShowEmailPrev.Enabled = true;
                        }
                        else
                        {
                            // Any other email method clears the preview flag loaded earlier from
                            // fIsShowEmailPreview, so a saved preview setting does not survive a
                            // non-zero email method.
                            chkShowEmailPrev.Checked = false;
                            chkShowEmailPrev.Enabled = false;
                        }
                    }
                    else
                    {
                        // With sending by email off, the method combo and preview checkbox are
                        // both disabled and preview is cleared.
                        cmbEmailMethod.Enabled = false;
                        chkShowEmailPrev.Enabled = false;
                        chkShowEmailPrev.Checked = false;
                    }
                    // EmailDocument() returns the flag choosing where SMTP details come from, and
                    // getEmailMasterSetting() supplies the shared email master settings. The
                    // master row is used only when that flag is true and the master table has at
                    // least one row.
                    bool checkStatus = EmailDocument();
                    DataSet ds1 = null;
                    ds1 = global.getEmailMasterSetting();
                    if (checkStatus == true && ds1.Tables[0].Rows.Count > 0)
                    {
                        // In the master branch each field is only filled when the text box is
                        // currently empty, so text already present in the form is kept rather than
                        // overwritten by the master values.
                        if (txtSMTPServer.Text == "")
                        {
                            txtSMTPServer.Text = ds1.Tables[0].Rows[0]["strSMTPServer"].ToString();
                        }
                        if (txtReplyAdd.Text == "")
                        {
                            txtReplyAdd.Text = ds1.Tables[0].Rows[0]["strReplyAddress"].ToString();
                        }
                        if (txtUserName.Text == "")
                        {
                            txtUserName.Text = ds1.Tables[0].Rows[0]["strReplyUserName"].ToString();
                        }
                        if (txtReplyAddPassword.Text == "")
                        {
                            txtReplyAddPassword.Text = ds1.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (txtSubjectLine.Text == "")
                        {
                            txtSubjectLine.Text = ds1.Tables[0].Rows[0]["strSubjectLine"].ToString().Trim();
                        }
                        if (txtCoveringNote.Text == "")
                        {
                            txtCoveringNote.Text = ds1.Tables[0].Rows[0]["strCoverNote"].ToString().Trim();
                        }
                        // The port number is filled only in this master-settings branch. The
                        // document-row branch below does not assign txtPortNo.
                        if (txtPortNo.Text == "")
                        {
                            txtPortNo.Text = ds1.Tables[0].Rows[0]["intPortNo"].ToString().Trim();
                        }
                    }
                    else
                    {
                        // Without usable master settings, the SMTP server, reply details, cover
                        // note and subject come from the document row. Each is assigned only when
                        // its column is non-blank.
                        if (dtDocDet.Rows[0]["strSMTPServer"].ToString().Trim() != "")
                        {
                            txtSMTPServer.Text = dtDocDet.Rows[0]["strSMTPServer"].ToString().Trim();
                        }
                        if (dtDocDet.Rows[0]["strReplyAddress"].ToString().Trim() != "")
                        {
                            txtReplyAdd.Text = dtDocDet.Rows[0]["strReplyAddress"].ToString().Trim();
                        }
                        if (dtDocDet.Rows[0]["strReplyUserName"].ToString().Trim() != "")
                        {
                            txtUserName.Text = dtDocDet.Rows[0]["strReplyUserName"].ToString().Trim();
                        }
                        if (dtDocDet.Rows[0]["strSMTPPWD"].ToString().Trim() != "")
                        {
                            txtReplyAddPassword.Text = dtDocDet.Rows[0]["strSMTPPWD"].ToString().Trim();
                        }
                        if (dtDocDet.Rows[0]["strCoverNote"].ToString().Trim() != "")
                        {
                            txtCoveringNote.Text = dtDocDet.Rows[0]["strCoverNote"].ToString().Trim();
                        }
                        if (dtDocDet.Rows[0]["strSubjectLine"].ToString().Trim() != "")
                        {
                            txtSubjectLine.Text = dtDocDet.Rows[0]["strSubjectLine"].ToString().Trim();
                        }

                        // The protocol is set only when both the SSL and TLS columns hold a value.
                        // If either is blank, cmbProtocols keeps its current selection.
                        if (dtDocDet.Rows[0]["fIsSSL"].ToString() != "" && dtDocDet.Rows[0]["fIsTLS"].ToString() != "")
                        {
                            // SSL is checked first. fIsSSL = 1 selects index 0 even when fIsTLS is
                            // also 1. fIsTLS = 1 alone selects index 1, and neither flag selects
                            // index 2. The text is then set to the chosen item's string.
                            if (Convert.ToInt32(dtDocDet.Rows[0]["fIsSSL"]) == 1)
                            {
                                cmbProtocols.SelectedIndex = 0;
                                cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                            }
                            else if (Convert.ToInt32(dtDocDet.Rows[0]["fIsTLS"]) == 1)
                            {
                                cmbProtocols.SelectedIndex = 1;
                                cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                            }
                            else
                            {
                                cmbProtocols.SelectedIndex = 2;
                                cmbProtocols.Text = cmbProtocols.SelectedItem.ToString();
                            }
                        }
                    }

                    // The description restriction flag is loaded or cleared to unchecked when its
                    // column is blank.
                    if (dtDocDet.Rows[0]["fIsDescRestrict"].ToString() != null && dtDocDet.Rows[0]["fIsDescRestrict"].ToString().Trim() != "")
                    {
                        chkDescRestrict.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsDescRestrict"]);
                    }
                    else
                    {
                        chkDescRestrict.Checked = false;
                    }
                    // The document password flag is loaded here, although the checkbox was
                    // disabled above, so the user sees its state but cannot change it from this
                    // point.
                    if (dtDocDet.Rows[0]["fIsPass"].ToString() != null && dtDocDet.Rows[0]["fIsPass"].ToString().Trim() != "")
                    {
                        chkDocPass.Checked = Convert.ToBoolean(dtDocDet.Rows[0]["fIsPass"]);
                    }
                    else
                    {
                        chkDocPass.Checked = false;
                    }
                    // The stored document password is copied as-is without trimming; a blank
                    // column clears the entry box.
                    if (dtDocDet.Rows[0]["strDocPassword"].ToString() != null && dtDocDet.Rows[0]["strDocPassword"].ToString().Trim() != "")
                    {
                        txtEnterPass.Text = Convert.ToString(dtDocDet.Rows[0]["strDocPassword"]);
                    }
                    else
                    {
                        txtEnterPass.Text = "";
                    }
                }

            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception, keeping its original stack trace
                // for the caller.
                throw;
            }

        }

        #endregion
    }
}
