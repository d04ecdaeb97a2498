/*
 * Collects filter ranges for a movement code analysis report, builds a SQL condition fragment from
 * them and shows the regrouped result in rgrdMovCodeAnalysis. Load fills defaults from the stock
 * and NL option tables and from the lowest and highest movement numbers. Leave handlers check each
 * field as focus moves on, and the Period/Date combo swaps which pair of range editors is visible.
 * On Ok or the Save key, loadReport runs textValidation, then GetFilterConditions, which also
 * rebuilds ReportStatus for the report's status label, then fetches rows and adds Code1/Code2
 * headers, subtotals and totals. Warehouse and category lookups pass values through static
 * SearchProduct flags and GlobalVeriables fields, which each handler clears after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MovCodeAnalFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true when a range box gains focus, and set back to false by a queued
        /// ResetEnterFlag call. While it is true, a mouse press belongs to the click that brought
        /// focus into the box.
        /// </summary>
        bool enter;
        /// <summary>
        /// Copied from enter on MouseDown. MouseUp selects the whole text when it is true, so the
        /// first click into a box selects its contents, while later clicks only place the caret.
        /// </summary>
        bool needSelect;
        /// <summary>
        /// Supplies stock options, the generic existence checks, the category range lookup and the
        /// report rows.
        /// </summary>
        StockProperties StockProp = new StockProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Runs raw SQL text and returns a DataSet. Both movement number queries go through it.
        /// </summary>
        globalDataSet objGlbDataSet = new globalDataSet();
        /// <summary>
        /// ReportStatus is rebuilt by each GetFilterConditions call and copied to the report's
        /// status label, so it has to be built before loadReport reads it. strTemp holds scratch
        /// SQL text.
        /// </summary>
        string strConditions = "", ReportStatus = "", strTemp = "";
        /// <summary>
        /// Starts at 12 and is replaced at load when the NL options row has a non-empty
        /// intNoOfPeriods.
        /// </summary>
        int MaxPeriodNo = 12;

        /// <summary>
        /// dtTemp holds scratch query results and is overwritten by each lookup. dtStockOption and
        /// dtNlOption are filled once at load, and their first rows are read again when the combo
        /// returns to Period.
        /// </summary>
        DataTable dtTemp = new DataTable(), dtStockOption = new DataTable(), dtNlOption = new DataTable();
        /// <summary>
        /// Highest movement number found at load. It refills the To box when that box is left
        /// empty.
        /// </summary>
        string strLastMovNo = "";
        public static string filtercode="";
        #region Constructor
        public MovCodeAnalFilter()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Events
        /// <summary>
        /// Index 1 is "Date" and index 0 is "Period", in the order the designer adds the items.
        /// Date mode shows the date editors in place of the period text boxes. GetFilterConditions
        /// later checks Visible to decide which pair feeds the query.
        /// </summary>
        private void cboSelectPeriodOrDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSelectPeriodOrDate.SelectedIndex == 1)//Period|Date
                {
                    txtToDate.Visible = false;
                    txtFromDate.Visible = false;
                    this.datToPeriod.Visible = true;
                    this.datFromPeriod.Visible = true;

                    // The designer places both date editors hidden at y=152. They are moved onto
                    // the period row at y=64 so they take the place of the hidden text boxes.
                    this.datToPeriod.Location = new System.Drawing.Point(292, 64);
                    this.datFromPeriod.Location = new System.Drawing.Point(114, 64);

                    // All four inputs are cleared, so Date mode starts empty. textValidation then
                    // refuses to run until both dates are entered.
                    this.datFromPeriod.Text = "";
                    this.datToPeriod.Text = "";
                    txtFromDate.Text = "";
                    txtToDate.Text = "";

                    lblPeriod.Text = "Date";
                }
                else
                {
                    txtToDate.Visible = true;
                    txtFromDate.Visible = true;
                    this.datToPeriod.Visible = false;
                    this.datFromPeriod.Visible = false;

                    // The form title set here is later copied to the report window's Text in
                    // loadReport.
                    if (this.Text != "Movement List By Code" && 
                        this.Text != "Stock Value by Period(Summary)" && 
                        this.Text != "Stock Value by Period(Detailed)" ||
                        this.Text != "Physical Stock Movment List")
                    {
                        this.Text = "Movement List By Period";
                    }

                    // Restores the default period range: From is period 01 of the stock current
                    // year, and To is the NL current period of that year. If either option table
                    // has no rows, Rows[0] throws and the catch shows the generic message.
                    txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    txtToDate.Text = dtNlOption.Rows[0]["intCrntPeriod"].ToString().Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    lblPeriod.Text = "Period";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Leave handler for both movement-number boxes. A filled box must name a movement present
        /// in tblDorrevikTranDetl. An empty From becomes "0", and an empty To becomes the highest number
        /// found at load.
        /// </summary>
        private void txtMovNoFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // The handler is wired only to the two movement number TextEdits, so the cast
                // holds for both.
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text != "")
                {
                    // The mask allows digits only, so Convert.ToInt64 gets a numeric string. It
                    // also drops leading zeros, so "007" is queried as 7. A value too large for
                    // Int64 throws and reaches the catch below.
                    strTemp = "select * from tblDorrevikTranDetl where intMasterMoveSlNo=" + Convert.ToInt64(txt.Text).ToString();
                    dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                    // A number with no detail rows is rejected. The text is selected and focus
                    // returns, so the user can type over it.
                    if (dtTemp.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number.",
                            GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt.SelectAll();
                        txt.Focus();
                        return;
                    }
                }
                else
                {
                    // Both boxes share this handler, so the control name tells them apart. An
                    // empty From becomes "0", the lowest possible bound.
                    if (txt.Name == "txtMovNoFrom")
                    {
                        txt.Text = "0";
                    }
                    else if (txt.Name == "txtMovNoTo")
                    {
                        txt.Text = strLastMovNo;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement number.",
                            GlobalVeriables.CompanyName);
            }
        }

        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SearchProduct is set up through static flags before the modal dialog opens. The
                // code after ShowDialog runs only once the dialog has closed.
                SearchProduct Sample = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                Sample.ShowDialog();
                // The lookup returns its pick in GlobalVeriables.dorrevikAttachmentCode. A null or
                // empty value means nothing was chosen, and the box keeps its current text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The shared globals and flags are reset whatever the outcome, so the next lookup
                // anywhere starts without a leftover value or mode.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                // Focus returns to the box with its text selected, ready for Enter to move on or
                // for retyping.
                txtWHFrom.Focus();
                txtWHFrom.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same flow as btnWHFrom_Click, but the pick goes into the To warehouse box.
                SearchProduct Sample = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                Sample.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
                txtWHTo.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void MovCodeAnalFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both option tables are read before anything else. The default periods below read
                // their first rows, and so does the later switch back to Period mode.
                dtStockOption = StockProp.getStockOptions().Tables[0];
                dtNlOption = objNLProp.getNLOptionData().Tables[0];
                // MaxPeriodNo changes only when an options row exists and its value is not blank.
                // A non-numeric value makes Convert.ToInt16 throw, and the catch reports a load
                // error.
                if (dtNlOption.Rows.Count > 0 && dtNlOption.Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    MaxPeriodNo = Convert.ToInt16(dtNlOption.Rows[0]["intNoOfPeriods"]);
                }

                #region getting MovementNumbers
                // An aggregate with no GROUP BY returns one row even when the table is empty. In
                // that case both values are DBNull, which ToString turns into empty strings.
                strTemp = "select max(intMasterMoveSlNo) as maxMovNo,min(intMasterMoveSlNo) as minMovNo  from tblDorrevikTranDetl";
                dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    txtMovNoFrom.Text = dtTemp.Rows[0]["minMovNo"].ToString().Trim();
                    txtMovNoTo.Text = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                    // Kept apart from the box so that txtMovNoFrom_Leave can restore the highest
                    // number after the user clears To.
                    strLastMovNo = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                }
                #endregion getting MovementNumbers

                // From always starts at period 01 of the stock current year.
                txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                // The current period is padded to two digits, so period 3 becomes "03" and the
                // text fits the seven-character MM/YYYY form the period Leave handlers expect.
                string temp = dtStockOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2,'0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                txtToDate.Text = temp;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnMovAnalCodeFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The category mode flag is set before the dialog is created and shown, and
                // cleared after it closes.
                SearchProduct.IsProductCategory = true;
                SearchProduct Sample = new SearchProduct();
                Sample.ShowDialog();
                // A chosen code is copied into the box, and the description and code globals are
                // emptied right away so they do not leak into another lookup.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtMovAnalCodeFromm.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                // Runs whether or not a code was picked, so the shared search state is always
                // reset.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtMovAnalCodeFromm.Focus();
                txtMovAnalCodeFromm.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching movement analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnMovAnalCodeTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same flow as btnMovAnalCodeFrom_Click, but the pick goes into the To category
                // box.
                SearchProduct.IsProductCategory = true;
                SearchProduct Sample = new SearchProduct();
                Sample.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtMovAnalCodeTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtMovAnalCodeTo.Focus();
                txtMovAnalCodeTo.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching movement analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The handler is wired only to txtWHFrom, a TextEdit.
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                // An empty box is allowed and means that end of the warehouse range is open.
                if (txt.Text != "")
                {
                    // Single quotes are doubled before the code goes into the literal. The box's
                    // mask also keeps quote characters out of typed input.
                    string strsql = "Select * from tblWhMst where strWhCode='" + txt.Text.Replace("'", "''") + "'";
                    // IsProductExist receives the whole query text, so the same existence check
                    // works on the warehouse table here.
                    if (!StockProp.IsProductExist(strsql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        // An unknown code opens the lookup so a valid one can be picked. If the
                        // dialog is closed without a pick, the invalid text stays in the box.
                        btnWHFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWHTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text != "")
                {
                    // Same check as txtWHFrom_Leave, against the same warehouse table, for the To
                    // box.
                    string strsql = "Select * from tblWhMst where strWhCode='" + txt.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strsql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        btnWHTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtMovAnalCodeFromm_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                string strsql = "";
                if (txt.Text != "")
                {
                    // A non-empty code must exist in tblDorrevikCategMst. Quotes are doubled the
                    // same way as in the warehouse check.
                    strsql = "Select * from tblDorrevikCategMst where strDorrevikCategCode='" + txt.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strsql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement analysis code.", GlobalVeriables.CompanyName);
                        // An unknown category opens the category lookup, passing on the same
                        // sender and arguments.
                        btnMovAnalCodeFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement analysis code.", 
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtMovAnalCodeTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                string strsql = "";
                if (txt.Text != "")
                {
                    // Same category existence check, for the To box.
                    strsql = "Select * from tblDorrevikCategMst where strDorrevikCategCode='" + txt.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strsql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement analysis code.", GlobalVeriables.CompanyName);
                        btnMovAnalCodeTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating movement analysis code.", 
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // loadReport rethrows every exception, so failures from validation, filter
                // building, data access or report display all end in this catch.
                loadReport();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Events

        #region Functions
        private void loadReport()
        {
            try
            {
                // The global report name and part are cleared before this report opens.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                // textValidation shows its own message and moves focus when it fails, so nothing
                // more is needed here.
                if (textValidation())
                {
                    DataTable dt = new DataTable();
                    // GetFilterConditions also resets and rebuilds ReportStatus, which the report
                    // label reads further down.
                    dt = StockProp.getMovCodeAnalysisReportData(GetFilterConditions()).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataTable dtData = new DataTable();
                        // Clone copies only the schema. dtData receives the output rows in display
                        // order, including header, subtotal and blank rows.
                        dtData = dt.Clone();
                        DataView dv = dt.DefaultView;
                        // Sorting the default view, then taking distinct Code1 values, gives the
                        // outer groups in ascending order.
                        dv.Sort = "Code1 ASC";
                        DataTable temp = dv.ToTable(true, "Code1");

                        // Grand totals for the six value columns. Only slots 3 to 5 are written to
                        // the final row.
                        decimal[] dcTotalCode1 = new decimal[6];

                        foreach (DataRow dr1 in temp.Rows)
                        {
                            // All source rows for the current Code1 value.
                            DataRow[] res1 = dt.Select("Code1='" + dr1["Code1"].ToString() + "'");
                            // Running totals for one Code1 group, built from the Code2 group sums.
                            decimal[] dcSubTotal = new decimal[6];

                            // A header row carrying only the Code1 value opens each outer group.
                            DataRow drCode1 = dtData.NewRow();
                            drCode1["Code1"] = res1[0]["Code1"].ToString();
                            dtData.Rows.Add(drCode1);

                            //created another datatable because datarows array will not support orderby clause.
                            DataTable tempCode2DT = res1.CopyToDataTable().DefaultView.ToTable(true, "Code2");
                            // Distinct Code2 values within this Code1 group, in order of first
                            // appearance, since this view has no sort.
                            if (tempCode2DT != null && tempCode2DT.Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in tempCode2DT.Rows)
                                {
                                    // Sums for one Code2 group, in slots that match Col1 to Col6.
                                    decimal[] dcAmt = new decimal[6];
                                    // Rows of this Code1 group that also match the current Code2
                                    // value.
                                    DataRow[] res2 = res1.CopyToDataTable().Select("Code2='" + dr2["Code2"].ToString() + "'");
                                    // The Code2 value is written only on the group's first detail
                                    // row. Later rows leave that cell empty.
                                    int blnChk = 0;

                                    foreach (DataRow dr in res2)
                                    {
                                        DataRow drCode2;
                                        drCode2 = dtData.NewRow();
                                        if (blnChk == 0)
                                        {
                                            drCode2["Code2"] = dr2["Code2"].ToString();
                                            blnChk = 1;
                                        }

                                        // Each row carries its own parts-per-unit count and
                                        // separator, so quantities are formatted per product.
                                        int PartPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"]);
                                        string strPartSep = dr["strUnitSeperator"].ToString();
                                        #region calling get stock based on ppu function and copying datarow to drcode2
                                        // Every column except Code1 and Code2 is copied into the
                                        // output row. Col1 to Col3 go through
                                        // getDorrevikQtyWithPPU, and the other columns are copied
                                        // as text.
                                        foreach (DataColumn dc in dt.Columns)
                                        {
                                            if (dc.ColumnName.ToString() != "Code1" && dc.ColumnName.ToString() != "Code2")
                                            {
                                                if (dc.ColumnName.ToString() == "Col1" || dc.ColumnName.ToString() == "Col2" || dc.ColumnName.ToString() == "Col3")
                                                {
                                                    dr["Col1"] = Convert.ToDecimal(dr["Col1"]) * -1;
                                                    // The raw quantity in parts becomes a
                                                    // units-and-parts string for display, for example 25
                                                    // parts at 12 per unit gives "2.01".
                                                    drCode2[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(dr[dc.ColumnName.ToString()].ToString(), PartPerUnit, strPartSep);
                                                }
                                                else
                                                {
                                                    drCode2[dc.ColumnName.ToString()] = dr[dc.ColumnName.ToString()].ToString();
                                                }
                                            }

                                            // The raw source values, not the formatted strings,
                                            // are added into the slot for the matching Col column.
                                            if (dc.ColumnName.ToString().Contains("Col1"))
                                            {
                                                dcAmt[0] = dcAmt[0] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                            else if (dc.ColumnName.ToString().Contains("Col2"))
                                            {
                                                dcAmt[1] = dcAmt[1] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                            else if (dc.ColumnName.ToString().Contains("Col3"))
                                            {
                                                dcAmt[2] = dcAmt[2] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                            else if (dc.ColumnName.ToString().Contains("Col4"))
                                            {
                                                dcAmt[3] = dcAmt[3] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                            else if (dc.ColumnName.ToString().Contains("Col5"))
                                            {
                                                dcAmt[4] = dcAmt[4] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                            else if (dc.ColumnName.ToString().Contains("Col6"))
                                            {
                                                dcAmt[5] = dcAmt[5] + Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                            }
                                        }

                                        #endregion calling get stock based on ppu function and copying datarow to drcode2
                                        // The detail row is added after all of its columns are
                                        // filled.
                                        dtData.Rows.Add(drCode2);
                                    }
                                    // The finished Code2 group's sums are added into the Code1
                                    // group's running totals.
                                    for (int i = 0; i <= 5; i++)
                                    {
                                        dcSubTotal[i] = dcSubTotal[i] + dcAmt[i];
                                    }
                                    // The Code2 subtotal row fills only Col4 to Col6. The Col1 to
                                    // Col3 sums are carried upward but never shown.
                                    DataRow drCode2Total = dtData.NewRow();
                                    drCode2Total["ProdDescription"] = "Sub Total " + dr2["Code2"].ToString();
                                    drCode2Total["Col4"] = dcAmt[3];
                                    drCode2Total["Col5"] = dcAmt[4];
                                    drCode2Total["Col6"] = dcAmt[5];
                                    dtData.Rows.Add(drCode2Total);

                                    // An empty row separates one Code2 group from the next.
                                    DataRow drBlank = dtData.NewRow();
                                    dtData.Rows.Add(drBlank);
                                }
                                dtData.AcceptChanges();
                            }
                            // For one Code1 "A" with one Code2 "X" of two rows, the output is: A
                            // header, two X rows, "Sub Total X", blank, blank, "Total A", blank,
                            // and at the end "Report Totals".
                            DataRow drCode1Total = dtData.NewRow();
                            dtData.Rows.Add(drCode1Total);

                            // The Code1 group's totals are added into the report-wide totals.
                            for (int i = 0; i <= 5; i++)
                            {
                                dcTotalCode1[i] = dcTotalCode1[i] + dcSubTotal[i];
                            }

                            DataRow drCode11Total = dtData.NewRow();
                            drCode11Total["ProdDescription"] = "Total " + dr1["Code1"].ToString();
                            drCode11Total["Col4"] = dcSubTotal[3];
                            drCode11Total["Col5"] = dcSubTotal[4];
                            drCode11Total["Col6"] = dcSubTotal[5];
                            dtData.Rows.Add(drCode11Total);

                            DataRow drBlank12 = dtData.NewRow();
                            dtData.Rows.Add(drBlank12);
                        }

                        // A single grand total row closes the table, using the sums of every Code1
                        // group.
                        DataRow drGrandTotalCal = dtData.NewRow();
                        drGrandTotalCal["ProdDescription"] = "Report Totals";
                        drGrandTotalCal["Col4"] = dcTotalCode1[3];
                        drGrandTotalCal["Col5"] = dcTotalCode1[4];
                        drGrandTotalCal["Col6"] = dcTotalCode1[5];
                        dtData.Rows.Add(drGrandTotalCal);

                        dtData.AcceptChanges();

                        dt = dtData.Clone();
                        // Copy replaces the clone with schema plus rows. The two unit columns are
                        // then removed, since they were needed only for formatting.
                        dt = dtData.Copy();
                        dt.Columns.Remove("lngPartsPerUnit");
                        dt.Columns.Remove("strUnitSeperator");
                        dt.AcceptChanges();

                        // The modal report receives the finished table, the status text from
                        // GetFilterConditions, a fixed header and this form's title.
                        rgrdMovCodeAnalysis objRpt = new rgrdMovCodeAnalysis();
                        objRpt.lblStatus.Text = ReportStatus;
                        objRpt.dtRpt = dt;
                        objRpt.lblReportHeader.Text = "Movement Code Analysis-Standard Report";
                        objRpt.Text = this.Text;
                        objRpt.ShowDialog();
                    }
                    else
                    {
                        // Shown when the filter matches no rows. In that case the report window
                        // does not open.
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool textValidation()
        {
            try
            {

                // Conversion.Val reads the leading number and gives 0 for empty text. From "5"
                // with To "" compares 5 with 0 and is rejected, while an empty From with any To
                // passes.
                if (Conversion.Val(txtMovNoFrom.Text) > Conversion.Val(txtMovNoTo.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number range.", GlobalVeriables.CompanyName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtMovNoTo.SelectAll();
                    txtMovNoTo.Focus();
                    return false;
                }

                // In Date mode both dates are required, and To may not come before From.
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    if (datFromPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show
                            ("please enter From date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        datFromPeriod.SelectAll();
                        datFromPeriod.Focus();
                        return false;
                    }
                    else if (datToPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show
                            ("please enter To date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        datToPeriod.SelectAll();
                        datToPeriod.Focus();
                        return false;
                    }
                    else if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                    {
                        if (datToPeriod.DateTime < datFromPeriod.DateTime)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                else if (cboSelectPeriodOrDate.SelectedIndex == 0)
                {
                    if (txtFromDate.Text != "" && txtToDate.Text != "")
                    {
                        // Text without a slash makes Substring throw. The catch rethrows, and the
                        // error ends in the Ok or key handler's message.
                        int intFromPeriod = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                        int intToPeriod = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                        int intFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                        int intToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                        if (((intFromPeriod > intToPeriod) && (intFromYear == intToYear)) || (intFromYear > intToYear))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }

                DataTable tempDT = new DataTable();
                // The category range is checked only when both ends are given. An empty result
                // from StockProp.getData for those two codes rejects the range.
                if (!string.IsNullOrEmpty(txtMovAnalCodeFromm.Text) && !string.IsNullOrEmpty(txtMovAnalCodeTo.Text))
                {
                    tempDT = StockProp.getData("strDorrevikCategCode", txtMovAnalCodeFromm.Text, txtMovAnalCodeTo.Text).Tables[0];
                    if (tempDT.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid category range.", GlobalVeriables.CompanyName,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMovAnalCodeTo.SelectAll();
                        txtMovAnalCodeTo.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private string GetFilterConditions()
        {
            try
            {
                // Every piece starts with " and", so the caller can append the whole fragment
                // straight after an existing condition.
                string strNonDorrevikCon = "";
                // Reset on each call, so pressing Ok again does not add the same text twice.
                ReportStatus = "";

                // An unchecked box adds a filter that keeps only rows with fIsNonStock=0. A
                // checked box adds nothing.
                if (!chkIncNonDorrevikItems.Checked)
                {
                    strNonDorrevikCon = " and fIsNonStock=0";
                }

                // Four cases: only From gives a lower bound, only To gives an upper bound, both
                // give an inclusive BETWEEN, and neither adds no condition, only the "All" status
                // text.
                if (txtMovNoFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtMovNoFrom.Text) && string.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        // Convert.ToInt64 puts the number back as plain digits, so "007" becomes 7
                        // in the SQL.
                        strNonDorrevikCon = strNonDorrevikCon + " and intMasterMoveSlNo >=" + Convert.ToInt64(txtMovNoFrom.Text).ToString();
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text;
                        ReportStatus += ",";
                    }
                    else if (!string.IsNullOrEmpty(txtMovNoTo.Text) && string.IsNullOrEmpty(txtMovNoFrom.Text))
                    {
                        strNonDorrevikCon = strNonDorrevikCon + " and intMasterMoveSlNo <= " + Convert.ToInt64(txtMovNoTo.Text).ToString();
                        ReportStatus = ReportStatus + "Movement Number Upto " + txtMovNoTo.Text;
                        ReportStatus += ",";
                    }
                    else if (!string.IsNullOrEmpty(txtMovNoFrom.Text) && !string.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        strNonDorrevikCon = strNonDorrevikCon + " and intMasterMoveSlNo between " + Convert.ToInt64(txtMovNoFrom.Text).ToString() + " and " + Convert.ToInt64(txtMovNoTo.Text).ToString() + " ";
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text + " To " + txtMovNoTo.Text;
                        ReportStatus += ",";
                    }
                    else if (string.IsNullOrEmpty(txtMovNoFrom.Text) && string.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        ReportStatus += "All Movement Number";
                        ReportStatus += ",";
                    }
                }

                if (datFromPeriod.Visible)
                {
                    // Both dates are written as yyyy/MM/dd literals without a time part, and
                    // BETWEEN includes both ends.
                    strNonDorrevikCon = strNonDorrevikCon + " and datMoveDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text + ",";
                }
                if (txtFromDate.Visible)
                {
                    // Same MM/YYYY split as textValidation, which has already checked that the
                    // range is in order.
                    int intFromPeriod = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    int intToPeriod = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    int intFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    int intToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    if (intFromYear == intToYear)
                    {
                        // Within one year, a plain period BETWEEN plus a year match is enough.
                        strNonDorrevikCon = strNonDorrevikCon + " and intPeriod between " + intFromPeriod.ToString() + " and " + (intToPeriod).ToString() + " and intYearNo=" + intFromYear.ToString();
                    }
                    else
                    {
                        // Across years there are three alternatives. From period 10 of year N to
                        // period 3 of year N+2 matches periods from 10 in year N, every period of
                        // year N+1, and periods up to 3 in year N+2.
                        strNonDorrevikCon = strNonDorrevikCon + " and  ((intPeriod >=" + intFromPeriod.ToString() + " and intYearNo=" + intFromYear.ToString() + ") or (intYearNo>" + intFromYear.ToString() + " and intYearNo<" + intToYear.ToString() + ") or (intPeriod<=" + (intToPeriod).ToString() + " and intYearNo=" + intToYear.ToString() + "))";
                    }

                    ReportStatus = ReportStatus + " Period From " + txtFromDate.Text + " To " + txtToDate.Text + ",";
                }


                // Category codes are compared as strings, with quotes doubled. The same four-case
                // pattern as the movement numbers applies.
                if (!string.IsNullOrEmpty(txtMovAnalCodeFromm.Text) && string.IsNullOrEmpty(txtMovAnalCodeTo.Text))
                {
                    strNonDorrevikCon = strNonDorrevikCon + " and strDorrevikCategCode >='" + txtMovAnalCodeFromm.Text.Replace("'", "''") + "'";
                    ReportStatus = ReportStatus + "Movement Analysis Code From " + txtMovAnalCodeFromm.Text + ",";
                }
                else if (!string.IsNullOrEmpty(txtMovAnalCodeTo.Text) && string.IsNullOrEmpty(txtMovAnalCodeFromm.Text))
                {
                    strNonDorrevikCon = strNonDorrevikCon + " and strDorrevikCategCode <= '" + txtMovAnalCodeTo.Text.Replace("'", "''") + "'";
                    ReportStatus = ReportStatus + " Movement Analysis Code Upto " + txtMovAnalCodeTo.Text + ",";
                }
                else if (!string.IsNullOrEmpty(txtMovAnalCodeFromm.Text) && !string.IsNullOrEmpty(txtMovAnalCodeTo.Text))
                {
                    strNonDorrevikCon = strNonDorrevikCon + " and strDorrevikCategCode between '" + txtMovAnalCodeFromm.Text.Replace("'", "''") + "' and '" + txtMovAnalCodeTo.Text.Replace("'", "''") + "' ";
                    ReportStatus = ReportStatus + " Movement Analysis Code From " + txtMovAnalCodeFromm.Text + " To " + txtMovAnalCodeTo.Text + ",";
                }
                else if (string.IsNullOrEmpty(txtMovAnalCodeFromm.Text) && string.IsNullOrEmpty(txtMovAnalCodeTo.Text))
                {
                    ReportStatus += "All Movement Analysis Code";
                    ReportStatus += ",";
                }

                // Warehouse pieces add no trailing comma to ReportStatus, unlike the other status
                // pieces.
                if (txtWHFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        // The column is qualified with tblDorrevikSummary, so this fragment needs a
                        // query that exposes that table under that name.
                        strNonDorrevikCon = strNonDorrevikCon + " and tblDorrevikSummary.strWhCode >='" + txtWHFrom.Text.Replace("'", "''") + "'";
                        ReportStatus = ReportStatus + " WareHouses From " + txtWHFrom.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtWHTo.Text) && string.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        strNonDorrevikCon = strNonDorrevikCon + " and tblDorrevikSummary.strWhCode <= '" + txtWHTo.Text.Replace("'", "''") + "'";
                        ReportStatus = ReportStatus + " WareHouses Upto " + txtWHTo.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strNonDorrevikCon = strNonDorrevikCon + " and tblDorrevikSummary.strWhCode between '" + txtWHFrom.Text.Replace("'", "''") + "' and '" + txtWHTo.Text.Replace("'", "''") + "' ";
                        ReportStatus = ReportStatus + " WareHouses From " + txtWHFrom.Text + " To " + txtWHTo.Text;
                    }
                }
                return strNonDorrevikCon;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns a quantity held in parts into whole units, the separator and the leftover parts,
        /// with the parts padded to the width of the largest possible remainder. With 25 parts, 12
        /// per unit and "." the result is "2.01". With 24 it is "2.00", and with -25 it is "-2.01".
        /// With 1 or fewer per unit it is just the rounded integer, e.g. "25".
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string strsql = "";
                // Convert.ToInt32 on a decimal rounds half to even, so "2.5" becomes 2 and "3.5"
                // becomes 4. Empty or non-numeric text throws, and the caller rethrows it.
                int intDorrevikQty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                if (partsPrUnit > 1)
                {
                    // Integer division and remainder give the whole units and the leftover parts:
                    // 25 / 12 = 2 and 25 % 12 = 1, giving "2" + separator + "1". A negative
                    // quantity carries one minus sign in front, so -25 gives "-2" + separator + "1".
                    strsql = (intDorrevikQty < 0 ? "-" : "") + Math.Abs(intDorrevikQty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(intDorrevikQty % partsPrUnit).ToString().Trim();
                    // The parts after the separator are padded to the digit width of the largest
                    // bucket below. 11 to 100 parts per unit gives 2 digits, 101 to 1000 gives 3,
                    // and 1001 to 10000 gives 4. Counts up to 10 or above 10000 keep the 1-digit
                    // default.
                    string strstkqty = strsql.Trim();
                    string zerovalue = "0";
                    int totalLength = strstkqty.Length;
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        zerovalue = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        zerovalue = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        zerovalue = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        zerovalue = "0000";
                    }
                    int partPPULength = zerovalue.Length;

                    // The text is split at the first occurrence of the separator. The part before
                    // keeps the separator, and the part after holds the leftover parts.
                    int aftersep = strstkqty.Substring(strstkqty.IndexOf(seperator) + 1).Length;
                    string strafterseperator = strstkqty.Substring(strstkqty.IndexOf(seperator) + 1);
                    string strbeforeseperator = strstkqty.Substring(0, strstkqty.IndexOf(seperator) + 1);
                    // At 12 per unit, "2.1" has one digit after the separator but needs two. It is
                    // left-padded to "2.01".
                    if (aftersep < partPPULength)
                    {
                        if (strafterseperator != "0")
                        {
                            strafterseperator = strafterseperator.PadLeft(partPPULength, '0');
                            strstkqty = strbeforeseperator + strafterseperator;
                        }
                        else
                        {
                            // A zero remainder is right-padded instead. "2.0" has length 4, and 4
                            // - 1 + 2 = 5 gives "2.00".
                            strstkqty = strstkqty.PadRight(totalLength - aftersep + partPPULength, '0');
                        }
                    }
                    strsql = strstkqty;
                }
                else
                {
                    // With 1 or fewer parts per unit there is no part split, and only the rounded
                    // integer is returned.
                    strsql = intDorrevikQty.ToString();
                }
                return strsql;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close is followed by Dispose, so the form and its controls cannot be reopened after
            // Cancel.
            this.Close();
            this.Dispose();
        }

        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // When the Cancel button is the active control, validation is skipped, so leaving
                // a bad period box does not block closing the form.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // Text that is not seven characters long is normalised first. The month is padded
                // to two digits, and a one-digit year to two, so "3/5" becomes "03/05".
                if (txtFromDate.Text.Trim() != "" && txtFromDate.Text.Length != 7)
                {
                    string[] strFromMonthYear = txtFromDate.Text.Split('/');
                    int FromMonth = Convert.ToInt32(strFromMonthYear[0]);
                    int FromYear = Convert.ToInt32(strFromMonthYear[1]);
                    txtFromDate.Text = FromMonth.ToString().PadLeft(2, '0') + "/" +
                        (FromYear.ToString().Length == 1 ? FromYear.ToString().PadLeft(2, '0') : FromYear.ToString());
                }
                // A two-digit year gets a century. If the current two-digit year is 25, then "40"
                // is more than 25 + 12 and becomes 1940, while "30" becomes 2030.
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int iCurYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1)) > (iCurYear + 12))
                    {
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "19" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "20" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtFromDate.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtFromDate.Focus();
                    txtFromDate.SelectAll();
                    return;
                }

                // The period number must be between 1 and the count returned by a new
                // AddJournalEntry's getNoOfPeriods.
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Length == 7)
                {
                    int iPeriod = Convert.ToInt32(txtFromDate.Text.Split('/')[0]);
                    AddJournalEntry AJE = new AddJournalEntry();
                    if (iPeriod > AJE.getNoOfPeriods() || iPeriod <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + AJE.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        return;
                    }
                }
                // Last comes the cross-check against the To box. validatePeriod returns true while
                // either box is empty.
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name == "txtFromDate")
                    {
                        return;
                    }
                    txtFromDate.Focus();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirrors txtFromDate_Leave for the To box: skip on Cancel, normalise, expand the
                // year, check the period count, then check the range.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                // For example "12/7" becomes "12/07" here, and then "12/2007" through the century
                // step below.
                if (txtToDate.Text.Trim() != "" && txtToDate.Text.Length != 7)
                {
                    string[] strFromMonthYear = txtToDate.Text.Split('/');
                    int FromMonth = Convert.ToInt32(strFromMonthYear[0]);
                    int FromYear = Convert.ToInt32(strFromMonthYear[1]);
                    txtToDate.Text = FromMonth.ToString().PadLeft(2, '0') + "/" +
                        (FromYear.ToString().Length == 1 ? FromYear.ToString().PadLeft(2, '0') : FromYear.ToString());
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int iCurYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1)) > (iCurYear + 12))
                    {
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "19" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "20" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtToDate.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtToDate.Focus();
                    txtToDate.SelectAll();
                    return;
                }

                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Length == 7)
                {
                    int iPeriod = Convert.ToInt32(txtToDate.Text.Split('/')[0]);
                    AddJournalEntry AJE = new AddJournalEntry();
                    if (iPeriod > AJE.getNoOfPeriods() || iPeriod <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + AJE.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name == "txtFromDate")
                    {
                        return;
                    }
                    txtToDate.Focus();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool validatePeriod()
        {
            try
            {
                bool blnRetValue = true;
                // With either box empty, the range counts as valid. Each box is then checked on
                // its own when it is left.
                if (txtFromDate.Text != "" && txtToDate.Text != "")
                {
                    int intFromPeriod = 0;
                    int intToPeriod = 0;
                    int intFromYear = 0;
                    int intToYear = 0;

                    intFromPeriod = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    intFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));

                    intToPeriod = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    intToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));

                    // Rejected when the years match and From's period is larger, or when From's
                    // year is larger. From 05 and To 04 of the same year fail.
                    if (((intFromYear == intToYear) && (intFromPeriod > intToPeriod)) ||
                        (intFromYear > intToYear))
                    {
                        blnRetValue = false;
                    }
                }
                return blnRetValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ResetEnterFlag()
        {
            // Queued by the Enter handlers, so enter stays true only until the messages already
            // waiting, such as the focusing click, have been handled.
            enter = false;
        }

        private void txtMovNoFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues the reset after the pending mouse messages. A MouseDown that
                // arrives with the focus change still sees enter as true.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch(Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtMovNoFrom_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect records whether this press came with the focus change. Toggling enter
            // stops a second press within the same window from selecting as well.
            needSelect = enter;
            enter = !enter;
        }

        private void txtMovNoFrom_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting on MouseUp rather than MouseDown keeps the editor's own caret placement
            // from undoing the selection.
            if (needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            // Same flag handling for the From date editor. The To date editor is not wired to
            // these handlers.
            needSelect = enter;
            enter = !enter;
        }

        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                // Same queued reset as txtMovNoFrom_Enter, for the From date editor.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            // The as-cast works here because the DevExpress DateEdit derives from TextEdit.
            if (needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        private void MovCodeAnalFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // flg records whether the Exit branch was reached, so the catch can name the action
            // that failed.
            int flg = 0;
            try
            {
                // Key codes are stored as numeric strings in GlobalVeriables and cast to Keys. A
                // non-numeric value makes int.Parse throw and shows the loading message.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    flg = 1;
                    btnCancel_Click(sender,e);
                }
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (flg == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
        }

        private void chkIncNonDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIncNonDorrevikItems.Checked)
                {
                    // Setting Text changes the CheckEdit's caption, which the designer starts as
                    // "No" with the box unchecked.
                    chkIncNonDorrevikItems.Text = "Yes";
                }
                else
                {
                    chkIncNonDorrevikItems.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing selection.", 
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWHFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The configured search key opens the warehouse lookup, the same as clicking the
                // button next to the box.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnWHFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse code.",
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtWHTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search key opens the lookup for the To warehouse box.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnWHTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse code.",
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtMovAnalCodeFromm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search key opens the category lookup for the From box.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnMovAnalCodeFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement analysis code.",
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtMovAnalCodeTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search key opens the category lookup for the To box.
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnMovAnalCodeTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting movement analysis code.",
                    GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the focused control handles the key, so Exit and Save work from any field.
        /// Returning true marks the key as handled, and any other key goes on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int flg = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    flg = 1;
                    // Close and Dispose run before return, as in btnCancel_Click.
                    this.Close();
                    this.Dispose();
                    return true;
                }
                else if (keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Calls loadReport directly rather than btnOk_Click. Its exceptions therefore
                    // land in this method's catch.
                    loadReport();
                    return true;
                }
            }
            catch (Exception)
            {
                if (flg == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.",
                        GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.",
                        GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Also reached after a caught exception, so the key still goes through the base
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Functions

        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty date is allowed here. textValidation reports missing dates when Ok is
                // pressed.
                if (datFromPeriod.Text != "")
                {
                    DateTime tempDateTime;
                    // Parsing uses the current culture. On failure focus returns to the editor,
                    // but its text is kept.
                    if (!DateTime.TryParse(datFromPeriod.Text, out tempDateTime))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromPeriod.Focus();
                    }
                    else if (DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same checks as datFromPeriod_Leave, for the To date editor.
                if (datToPeriod.Text != "")
                {
                    DateTime tempDateTime;
                    if (!DateTime.TryParse(datToPeriod.Text, out tempDateTime))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                    }
                    else if (DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
    }
}
