/*
 * Shows the caller-filled dtRpt table in a read-only grid under company and report header labels,
 * and lets the user customise, save, reopen, preview and print the grid's column layout. On load,
 * the header text picks the global report keys, the grid is bound and styled, and its current
 * layout is stored once as a 'Default' row for those keys. After that, any layout flagged
 * IsDefault for the same keys is restored over it. Preview and print wrap the grid in a
 * CompositeLink, apply stored margins and orientation, and draw page headers and footers from the
 * label texts. Closing the form clears the global report keys again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdMasterListing : DevExpress.XtraEditors.XtraForm
    {
        #region Veriables
        /// <summary>
        /// Runs the raw SQL strings that check for, insert and read the 'Default' layout rows.
        /// </summary>
        StockProperties objStockProp = new ZalmeNia.BussinessLogic.StockProperties();
        /// <summary>
        /// Load binds this table's DefaultView only once, so the data must be in place before the
        /// form loads; rows changed later still show through the view, but a new table assigned
        /// here is not bound.
        /// </summary>
        public DataTable dtRpt = new DataTable();
        /// <summary>
        /// Filled in Load from GlobalVeriables.ModuleType; together with ReportName it keys the
        /// stored print settings and is handed to the print setting dialog.
        /// </summary>
        public string PrintReportType;
        public string ReportName;
        /// <summary>
        /// Fetched again before every preview and print, so changes saved through the print setting
        /// dialog apply on the next run.
        /// </summary>
        private DataSet dsPrintSetting;
        globalDataSet objGlobal = new globalDataSet();
        #endregion

        #region Constructor
        public rptgrdMasterListing()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Load Event
        /// <summary>
        /// The order matters: the report keys are set before the layout steps that query by them,
        /// and the grid is styled before its layout is captured as the Default.
        /// </summary>
        private void rptgrdMasterListing_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the normal cursor whether loading succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                // ToShortDateString uses the current culture's short date pattern.
                lblPrintedOn.Text = "Date:" + System.DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;
                // ReportType and subReportName must be set before Insert_Default and
                // isDefaultRestoreGrid, which both build their queries from them.
                setReportGlobalName();
                grdControl.DataSource = dtRpt.DefaultView;
                // PopulateColumns creates one grid column per table column; setControlGrid depends
                // on these columns existing when it looks up Description.
                grdControl.MainView.PopulateColumns();
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }
                // If the table has no Description column, the indexer returns null and the width
                // assignment throws, so Load jumps to its error message and skips the layout and
                // print setting steps.
                setControlGrid();
                //Insert Default into the reportLayout table if not present
                System.IO.Stream objstream = new System.IO.MemoryStream();
                // SaveLayoutToStream leaves the position at the end of the stream; without the
                // Seek the reader would start there and return an empty string.
                grdvwReportGrid1.SaveLayoutToStream(objstream);
                objstream.Seek(0, System.IO.SeekOrigin.Begin);
                string strgrid = new System.IO.StreamReader(objstream).ReadToEnd();
                // Stores the layout only when no 'Default' row exists yet for these keys, so the
                // first load fixes the stored Default and later loads leave it unchanged.
                Insert_Default(strgrid);
                // Insert_Default writes its row with IsDefault 'False', and this lookup asks only
                // for IsDefault 'True', so a layout is restored only after a user saves one
                // flagged as default.
                isDefaultRestoreGrid();
                grdControl.EndUpdate();

                //To Get and set print settings
                PrintReportType = GlobalVeriables.ModuleType;
                // The header text doubles as the print setting key, so two reports with the same
                // header share their print settings.
                ReportName = lblReportHeader.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception)
            {
                // One message covers every step above; whatever follows the failing step does not
                // run.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        #region Functions
        /// <summary>
        /// set the report global name value
        /// </summary>
        private void setReportGlobalName()
        {
            // Only the header "Country Listing" sets the keys; any other header leaves ReportType
            // and subReportName as they are, which is "" once an earlier report form has closed.
            try
            {
                if (lblReportHeader.Text == "Country Listing")
                {
                    GlobalVeriables.ReportType = "Master";
                    GlobalVeriables.subReportName = "CountryListing";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// insert the Default report settings
        /// </summary>
        /// <param name="ReportBytes"></param>
        private void Insert_Default(string ReportBytes)
        {
            // Each value has its single quotes doubled before it goes into the SQL text, so
            // "O'Neil" becomes "O''Neil"; a null global becomes "".
            try
            {
                string reportType = (GlobalVeriables.ReportType ?? "").Replace("'", "''");
                string subReportName = (GlobalVeriables.subReportName ?? "").Replace("'", "''");
                // The query selects the text 'True' or 'False', and IsDefaultReport returning
                // false is what triggers the insert.
                if (objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='" + reportType + "' and subReportName='" + subReportName + "') select 'True'  else select 'False' return") == false)
                {
                    string strQry = "";
                    // The whole layout string goes into reportBytes under the fixed name
                    // 'Default'.
                    strQry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + reportType + "','" + subReportName + "','" + (ReportBytes ?? "").Replace("'", "''") + "','False')";
                    objStockProp.insertReport(strQry);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///  get the default report and set it to gridview
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string strQry = "";
                // getReportLayout returns the stored layout text for the query; null or "" means
                // no default layout, and the grid keeps its current columns.
                strQry = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + (GlobalVeriables.ReportType ?? "").Replace("'", "''") + "' and subReportName='" + (GlobalVeriables.subReportName ?? "").Replace("'", "''") + "' and IsDefault='True'");
                if (strQry != null && strQry != "")
                {
                    // The stored text is turned back into bytes as UTF-8, the encoding the
                    // StreamReader in Load uses to read the saved stream.
                    using (System.IO.MemoryStream strm = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(strQry)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(strm);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// sets the control grid header appearance
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                // The grid is display-only, with no footer and no filter panel.
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
                // The designer turns ColumnAutoWidth off, so this 500-pixel width holds and the
                // grid scrolls sideways if needed.
                grdvwReportGrid1.Columns["Description"].Width = 500;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Tool Bar Click Event Function
        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This form is closed and disposed first, then a filter form is created and given
                // this form's title.
                this.Close();
                this.Dispose();
                MovementRptFilter ObjMovRptFilter = new MovementRptFilter();
                ObjMovRptFilter.Text = this.Text;
                ObjMovRptFilter.Activate();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's column customisation window; changes there alter only the
                // on-screen layout until Save stores it.
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while customising report columns.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objRpt = new BussinessLogic.ReportLayoutsQueries();
                SaveDialogForm objForm = new SaveDialogForm();
                // An empty filter fetches every saved layout for the dialog's list; the dialog
                // hands back rptName and isDefaultFlag.
                objForm.dtRptLayoutList = objRpt.getReportlayoutsList(string.Empty);
                objForm.ShowDialog();
                string rptName = objForm.rptName;
                // An empty name from the dialog means nothing is saved.
                if (rptName != "")
                {
                    ZalmeNia.DataAccess.Connection.getDbConn().Open();
                    System.IO.Stream objstream = new System.IO.MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(objstream);
                    objstream.Seek(0, System.IO.SeekOrigin.Begin);
                    string strgrid = new System.IO.StreamReader(objstream).ReadToEnd();
                    // Asking for layouts under the chosen name decides the path: any rows mean
                    // overwrite, none means insert.
                    DataTable dt = objRpt.getReportlayoutsList(rptName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The default button is No, so pressing Enter keeps the existing layout.
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                            DialogResult.Yes)
                        {
                            // Only the first matching row is updated; Convert.ToInt32 turns the
                            // default flag into 1 or 0.
                            int rptId = Convert.ToInt32(dt.Rows[0]["Id"]);
                            objRpt.UpdateLayout(rptId,
                                                Convert.ToInt32(objForm.isDefaultFlag), strgrid);
                        }
                    }
                    else
                    {
                        if (objForm.isDefaultFlag == true)
                        {
                            // When the new layout is marked default, updateRestReport runs before
                            // the insert; the overwrite path above does not call it.
                            objRpt.updateRestReport();
                        }
                        objRpt.InsertNewLayout(rptName, strgrid, Convert.ToInt32(objForm.isDefaultFlag));
                    }
                    // The flag is cleared on this dialog instance once saving has finished.
                    objForm.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int rptid = 0;
                Cursor.Current = Cursors.WaitCursor;
                string strList = string.Empty;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objRpt = new BussinessLogic.ReportLayoutsQueries();
                // An empty filter again lists every saved layout; if there are none, no dialog
                // opens and nothing changes.
                DataTable dt = objRpt.getReportlayoutsList(string.Empty);
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm objForm = new OpenDialogForm();
                    objForm.dtLayoutList = dt;
                    objForm.ShowDialog();
                    if (objForm.isItemSelected)
                    {
                        rptid = objForm.rptid;
                        // The selected layout's text is loaded by Id and applied only to the
                        // on-screen grid; nothing is written back.
                        strList = objRpt.getReportBytes(rptid);
                        if (strList != "" && strList != null)
                        {
                            using (System.IO.MemoryStream strm = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(strList)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(strm);
                            }
                        }
                    }
                    objForm.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                // The grid's link uses its own PrintingSystem, while the composite link that adds
                // headers and footers gets a separate one.
                DevExpress.XtraPrinting.PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link1 = new PrintableComponentLink(ps);

                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                // These margins of 20 and landscape apply only when no stored print settings are
                // found.
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;

                //To Set Print Settings
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                // A non-null DataSet without a first table would throw here, which ends in the
                // preview error message.
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    //Set Margin
                    decimal leftmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * (decimal)100);
                    decimal rightmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * (decimal)100);
                    decimal topmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * (decimal)100);
                    decimal bottommargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * (decimal)100);

                    //Set Orientaion
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(leftmargin);
                    composLink.Margins.Right = Convert.ToInt32(rightmargin);
                    composLink.Margins.Top = Convert.ToInt32(topmargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottommargin);

                }

                // A4 is set after the stored settings, so paper size is never taken from them.
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;



                // Header text in print is kept to one line per column.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                link1.Component = grdControl;
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link1);
                composLink.ShowPreviewDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The SelectPrinter dialog decides whether anything prints; if fIsPrint is false,
                // nothing else runs.
                SelectPrinter objSelectPrinter = new SelectPrinter();
                objSelectPrinter.ShowDialog();
                if (objSelectPrinter.fIsPrint)
                {
                    string printerName = objSelectPrinter.PrinterName;
                    DevExpress.XtraPrinting.PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link1 = new PrintableComponentLink(ps);

                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;

                    //To Set Print Settings
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        //Set Margin
                        decimal leftmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * (decimal)100);
                        decimal rightmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * (decimal)100);
                        decimal topmargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * (decimal)100);
                        decimal bottommargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * (decimal)100);

                        //Set Orientaion
                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }
                        composLink.Margins.Left = Convert.ToInt32(leftmargin);
                        composLink.Margins.Right = Convert.ToInt32(rightmargin);
                        composLink.Margins.Top = Convert.ToInt32(topmargin);
                        composLink.Margins.Bottom = Convert.ToInt32(bottommargin);

                    }
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;



                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    link1.Component = grdControl;
                    ps.ShowMarginsWarning = false;
                    composLink.Links.Add(link1);
                    // An empty printer name shows a prompt and nothing is printed; otherwise the
                    // job goes straight to the named printer with no preview.
                    if (printerName != "")
                    {
                        composLink.Print(printerName);
                    }
                    else { XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName); }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Page Bars
        /// <summary>
        /// report header setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Four lines are stacked at the top of each page at y 0, 31, 56 and 81: company
                // name, report header, status and printed date. The company name comes from
                // GlobalVeriables rather than from lblCompany.
                TextBrick br = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Navy, new RectangleF(0, 0, 500, 30), BorderSide.None);
                br.Font = new Font("Arial", 14, FontStyle.Bold);
                br.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick txtReportHeader = e.Graph.DrawString(lblReportHeader.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                txtReportHeader.Font = new Font("Arial", 10, FontStyle.Bold);
                txtReportHeader.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // The label texts are read when each page is built, so changes made to the labels
                // after load show up in print.
                TextBrick txtStatus = e.Graph.DrawString(lblStatus.Text, Color.Black, new RectangleF(0, 56, 500, 20), BorderSide.None);
                txtStatus.Font = new Font("Arial", 8, FontStyle.Bold);
                txtStatus.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick txtPrintedOn = e.Graph.DrawString(lblPrintedOn.Text, Color.Black, new RectangleF(0, 81, 150, 20), BorderSide.None);
                txtPrintedOn.Font = new Font("Arial", 8, FontStyle.Bold);
                txtPrintedOn.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// report footer setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // The company registration text sits at the left edge and the VAT text starts at x
                // 850, each in a box 150 wide and 20 high.
                TextBrick txtCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 150, 20), BorderSide.None);
                txtCompRegNo.Font = new Font("Arial", 8, FontStyle.Regular);
                txtCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick txtVatRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(850, 1, 150, 20), BorderSide.None);
                txtVatRegNo.Font = new Font("Arial", 8, FontStyle.Regular);
                txtVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #endregion

        private void rptgrdMasterListing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared here because setReportGlobalName sets the keys only for Country Listing;
            // this way the next report form does not reuse them.
            GlobalVeriables.subReportName = "";
            GlobalVeriables.ReportType = "";
        }

        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit is parsed as a number and compared with the whole keyData,
                // modifier bits included. If it held "27" (Escape), Escape alone would match but
                // Shift+Escape would not. A non-numeric value throws, shows the message, and the
                // key goes on to base handling.
                if ((int)(keyData) == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled once the form is closed and
                    // disposed.
                    return (true);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dialog gets the same type and name keys that preview and print use to look
                // up their settings, so whatever it saves is applied on their next run.
                ZalmeNia.Presentation_Layar.PrintCustomizationOptions objPrintOptions =
                    new ZalmeNia.Presentation_Layar.PrintCustomizationOptions();
                objPrintOptions.ReportType = this.PrintReportType;
                objPrintOptions.ReportName = this.ReportName;
                objPrintOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


    }
}
