/*
 * A WinForms filter dialog that collects product, warehouse, movement-number, period or date, and
 * movement-type ranges, then produces stock movement and stock value reports. The form's caption
 * acts as the report mode: HideShowControls and the period/date combo show the matching controls,
 * and most methods branch on the caption. OK or the save key runs loadReportDetails, which
 * validates, seeds opening stock, has getQuery fill the shared strConditions and ReportStatus
 * fields, then reshapes rows in loadReport for a grid dialog or binds a FastReport template in
 * LoadFastReport. Quantities travel as raw part counts and are displayed as units, separator and
 * zero-padded parts.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using Microsoft.VisualBasic;
using FastReport;
namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// The caption compared throughout is one of seven fixed strings: Movement List By Number, By
    /// Code, By Date, By Period, Stock Value by Period(Summary), Stock Value by Period(Detailed)
    /// and Physical Stock Movement List. Any other caption matches none of the mode branches.
    /// </summary>
    public class MovementRptFilter : XtraForm
    {
        #region Variable Declaration

        /// <summary>
        /// enter and needSelect drive select-all on click. The Enter handlers set enter and queue
        /// ResetEnterFlag through BeginInvoke. MouseDown copies enter into needSelect and inverts
        /// it, and MouseUp selects all text when needSelect is set. A click that arrives while
        /// enter is still set therefore selects the contents; one that arrives after the reset only
        /// places the caret.
        /// </summary>
        bool enter, needSelect;
        /// <summary>
        /// One StockProperties instance serves most stock queries of the form: options, price list,
        /// range checks, product lookups and report data. loadReport and loadReportDetails create
        /// their own instances for adjustment-type lookups and the opening-stock insert.
        /// </summary>
        StockProperties StockProp = new StockProperties();
        /// <summary>
        /// Supplies the ledger options row whose intNoOfPeriods sets the default To period and
        /// MaxPeriodNo.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Runs the literal SQL strings built in this form, such as the movement-number lookups.
        /// </summary>
        globalDataSet objGlbDataSet = new globalDataSet();
        /// <summary>
        /// getQuery rebuilds strConditions and ReportStatus together before each report. The first
        /// is a chain of SQL fragments, each starting with " and ", passed to the data layer; the
        /// second is the readable filter summary printed as the report status line. strTemp holds
        /// the last ad-hoc SQL text.
        /// </summary>
        string strConditions = "",ReportStatus="",strTemp="";
        /// <summary>
        /// Upper bound for the period number typed in either period box, checked in the Validating
        /// handlers. It stays 12 when the ledger options give no value.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// Scratch table reused by the Load handler and the movement-number Leave handler; each
        /// overwrites it.
        /// </summary>
        DataTable dtTemp = new DataTable();
        /// <summary>
        /// The first row of each options table feeds the period defaults, the price choice and the
        /// combo handler. Both tables are filled only in the Load handler, so they must be loaded
        /// before anything reads Rows[0].
        /// </summary>
        DataTable dtStockOption = new DataTable();
        DataTable dtNlOption = new DataTable();
        /// <summary>
        /// Highest movement number found at load; an emptied To movement box is refilled with it.
        /// </summary>
        string strLastMovNo = "";
        /// <summary>
        /// A single FastReport object kept for the form's life. LoadFastReport loads a template
        /// into it on every run, replacing the previous layout before registering data.
        /// </summary>
        Report report = new Report();

        #endregion
        #region Constructor

        /// <summary>
        /// Builds the designer controls only. Options, defaults and the layout for the caption's
        /// mode are applied later in the Load handler.
        /// </summary>
        public MovementRptFilter()
        {
            InitializeComponent();
        }
        #endregion
        #region Events

        /// <summary>
        /// change Combo
        /// </summary>
        private void cboSelectPeriodOrDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the Date item and index 0 the Period item of the combo list. Date
                // mode swaps the month/year period boxes for the two calendar editors, and the
                // Period branch swaps them back. getQuery and textValidation decide which filter
                // to build from which set is visible or which index is selected.
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    txtToDate.Visible = false;
                    txtFromDate.Visible = false;
                    datToPeriod.Visible = true;
                    datFromPeriod.Visible = true;
                    // Outside the four product-range modes, the caption itself switches to By Date
                    // or By Period, so every later caption check follows the user's choice. The
                    // product-range modes keep their caption and only swap the controls.
                    if (Text != "Movement List By Code" && Text != "Stock Value by Period(Summary)" && Text != "Stock Value by Period(Detailed)" && Text != "Physical Stock Movement List")
                    {
                        Text = "Movement List By Date";
                    }
                    // The calendar editors go on the top row (y 32) in the date and period lists,
                    // where the movement-number row is hidden, and on the period row (y 94) in the
                    // product-range modes.
                    if (Text == "Movement List By Date")
                    {
                        datToPeriod.Location = new System.Drawing.Point(292, 32);
                        datFromPeriod.Location = new System.Drawing.Point(115, 32);
                    }
                    else if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                    {
                        datToPeriod.Location = new System.Drawing.Point(292, 94);
                        datFromPeriod.Location = new System.Drawing.Point(114, 94);
                    }
                    // Both sets of inputs are emptied on a switch, so textValidation will demand
                    // fresh dates before the report can run.
                    datFromPeriod.Text = "";
                    datToPeriod.Text = "";
                    txtFromDate.Text = "";
                    txtToDate.Text = "";
                    lblPeriod.Text = "Date";
                }
                else
                {
                    txtToDate.Visible = true;
                    txtFromDate.Visible = true;
                    datToPeriod.Visible = false;
                    datFromPeriod.Visible = false;
                    if (Text != "Movement List By Code" && Text != "Stock Value by Period(Summary)" && Text != "Stock Value by Period(Detailed)" && Text != "Physical Stock Movement List")
                    {
                        Text = "Movement List By Period";
                    }
                    // Returning to Period mode restores the full-year default: period 01 to the
                    // ledger's last period of the stock options' current year, for example 01/2024
                    // to 12/2024 with twelve periods. PadLeft turns a single-digit count such as 4
                    // into 04.
                    txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    txtToDate.Text = dtNlOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    lblPeriod.Text = "Period";
                }
            }
            catch (Exception)
            {
              // Any failure, such as an options table with no rows, shows one generic message and
              // leaves the controls as far as they got.
              XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        ///  form load
        /// </summary>
        private void MovementRptFilter_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters here. The layout is set from the caption first, and the price
                // combo is filled before its index is set at the end. The options tables must also
                // be read before the period defaults use their first rows.
                Cursor.Current = Cursors.WaitCursor;
                HideShowControls();
                FillPriceDeatils();
                dtStockOption = StockProp.getStockOptions().Tables[0];
                dtNlOption = objNLProp.getNLOptionData().Tables[0];
                // MaxPeriodNo is replaced only when the options row exists and the count is
                // non-blank; otherwise the default of 12 stands.
                if (dtNlOption.Rows.Count > 0 && dtNlOption.Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    MaxPeriodNo = Convert.ToInt16(dtNlOption.Rows[0]["intNoOfPeriods"]);
                }
                // MIN and MAX without GROUP BY return one row even on an empty table. Its nulls
                // become empty text through ToString, so the boxes are then blank and strLastMovNo
                // is empty.
                strTemp = "select max(intMasterMoveSlNo) as maxMovNo,min(intMasterMoveSlNo) as minMovNo  from tblDorrevikTranDetl";
                dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    txtMovNoFrom.Text = dtTemp.Rows[0]["minMovNo"].ToString().Trim();
                    txtMovNoTo.Text = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                    strLastMovNo = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                }
                // The default period range is the whole current year, built the same way as when
                // the combo switches back to Period mode.
                txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                string dFullDate = dtNlOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                txtToDate.Text = dFullDate;
                // Index 1 is the second price column added by FillPriceDeatils, which
                // getSelectedPrice maps to curUdSalePrice1.
                cmbPrice.SelectedIndex = 1;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// hide and show controls of the form
        /// </summary>
        private void HideShowControls()
        {
            try
            {
                // Visibility is driven only by the caption. By Number shows just the
                // movement-number range and checks the non-stock box, so getQuery adds no
                // fIsNonStock filter in that mode unless the user clears it.
                if (Text == "Movement List By Number")
                {
                    chkIncNonDorrevikItems.Checked = true;
                    lblSelect.Visible = cboSelectPeriodOrDate.Visible = lblPeriod.Visible = datFromPeriod.Visible = datToPeriod.Visible = lblPeriodTo.Visible = btnSearchFrom.Visible = txtToDate.Visible = txtFromDate.Visible = btnSearchTo.Visible = false;
                }
                else if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                {
                    // The four product-range modes show the product, warehouse and movement-type
                    // filters, which start hidden in the designer. The movement-number row stays
                    // visible in these modes too.
                    lblMovType.Visible = btnSearchFrom.Visible = btnSearchTo.Visible = cboMovType.Visible = lblProduct.Visible = txtProductFrom.Visible = txtProductTo.Visible = lblWH.Visible = lblWHTo.Visible = txtWHFrom.Visible = txtWHTo.Visible = btnWHFrom.Visible = btnWHTo.Visible = lblProdTo.Visible = true;
                }
                else if (Text == "Movement List By Date" || Text == "Movement List By Period")
                {
                    // Date and period lists hide the movement-number row and move the period row
                    // up into its place at y 32.
                    lblMovNo.Visible = txtMovNoFrom.Visible = txtMovNoTo.Visible = lblMovTo.Visible = false;
                    lblPeriod.Location = new System.Drawing.Point(58, 35);
                    txtFromDate.Location = new System.Drawing.Point(115, 32);
                    lblPeriodTo.Location = new System.Drawing.Point(260, 35);
                    txtToDate.Location = new System.Drawing.Point(292, 32);
                }
                // panelControl2 holds the price choice and the three Yes/No options. The value
                // modes show only the price, and the physical list shows the options as well.
                if (Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                {
                    panelControl2.Visible = true;
                    if (Text == "Physical Stock Movement List")
                    {
                        lblDipslayByRef.Visible = lblSortByBatch.Visible = lblShowSumm.Visible = chkShowSummary.Visible = chkDispByRef.Visible = chkSortByRef.Visible = true;
                    } 
                }
                else
                {
                    // Other modes keep panelControl2 hidden and stretch the range group to 268
                    // high, covering the area that panel would occupy from y 257.
                    groupControl1.Size = new System.Drawing.Size(448, 268);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// button click for load report
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                   Cursor = Cursors.WaitCursor;
                    // Exceptions from validation, query building or report preparation are
                    // rethrown inside those methods and all end in the one message below.
                    loadReportDetails();
               
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Text box movement number from lost focus
        /// </summary>
        private void txtMovNoFrom_Leave(object sender, EventArgs e)
        {
            try 
	        {	        
		        // Both movement-number boxes use this handler and are told apart by Name. A filled
		        // box must match an existing intMasterMoveSlNo, and the field mask allows only
		        // digits.
		        TextEdit txtMovNo = (TextEdit)sender;
                Cursor.Current = Cursors.WaitCursor;
                if (txtMovNo.Text != "")
                {
                    strTemp = "select * from tblDorrevikTranDetl where intMasterMoveSlNo=" + txtMovNo.Text;
                    dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                    // With no matching row, focus stays in the box with its text selected so the
                    // number can be retyped.
                    if (dtTemp.Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid movement number.",GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtMovNo.SelectAll();
                        txtMovNo.Focus();
                        return;
                    }
                }
                else
                {
                    // An emptied box gets a value instead of staying blank: From becomes 0 and To
                    // the highest number read at load. Both ends are therefore normally filled
                    // when getQuery builds the movement-number clause.
                    if (txtMovNo.Name == "txtMovNoFrom")
                        txtMovNo.Text = "0";
                    else if (txtMovNo.Name == "txtMovNoTo")
                        txtMovNo.Text = strLastMovNo;
                }    
	        }
	        catch (Exception)
	        {
		        throw;
	        }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// cancel - close form
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close, then Dispose; the same pair runs for the exit key in ProcessCmdKey.
            this.Close();
            this.Dispose();
        }
        #endregion
        #region User Defined Methods
        /// <summary>
        /// check textbox validation
        /// </summary>
        private Boolean textValidation()
        {
            // Checks run in order. The first failure shows a message, usually focuses the
            // offending field, and returns false; loadReportDetails then stops without building a
            // report.
            try
            {
                if (Text == "Movement List By Number")
                {
                    // Conversion.Val reads the leading number and gives 0 for empty text. So From
                    // 5 with an empty To fails (5 > 0), while 80 to 120 passes.
                    if (Convert.ToDecimal(Conversion.Val(txtMovNoFrom.Text)) > Convert.ToDecimal(Conversion.Val(txtMovNoTo.Text)))
                    {
                        XtraMessageBox.Show("Invalid movement number range.",GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtMovNoTo.SelectAll();
                        txtMovNoTo.Focus();
                        return false;
                    }

                }
                else
                {
                    // Date mode needs both calendar values and rejects a To date earlier than the
                    // From date; equal dates pass.
                    if (cboSelectPeriodOrDate.SelectedIndex == 1)
                    {
                        if (datFromPeriod.Text == "")
                        {
                            XtraMessageBox.Show("please enter From date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            datFromPeriod.SelectAll();
                            datFromPeriod.Focus();
                            return false;
                        }
                        if (datToPeriod.Text == "")
                        {
                            XtraMessageBox.Show("please enter To date.",GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            datToPeriod.SelectAll();
                            datToPeriod.Focus();
                            return false;
                        }
                        if (datFromPeriod.Text != "" && datToPeriod.Text != "" && datToPeriod.DateTime < datFromPeriod.DateTime)
                        {
                            XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    else
                    {
                        // Period mode text has the form PP/YYYY and is split at the slash. A blank
                        // box skips this check.
                        if (cboSelectPeriodOrDate.SelectedIndex == 0 && txtFromDate.Text != "" && txtToDate.Text != "")
                        {
                            int fromprd = 0, ToPrd = 0, FromYr = 0, ToYr = 0;
                            fromprd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                            ToPrd = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                            FromYr = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                            ToYr = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                            // && binds tighter than ||, so the range fails when the years match
                            // and the From period is later, or when the From year is later. For
                            // example, 05/2024 to 03/2024 fails and 11/2023 to 02/2024 passes.
                            if (fromprd > ToPrd && FromYr == ToYr || (FromYr > ToYr))
                            {
                                XtraMessageBox.Show("Invalid period range.",GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                    int ProdCount = 0,WhouseCnt=0;
                    DataTable getDorrevikData = new DataTable();
                    // Product and warehouse ranges are checked only when both ends are filled.
                    // getData must find at least one code between them, or the To box is focused
                    // for correction. With one open end the check is skipped, and getQuery builds
                    // a one-sided condition instead.
                    if (!String.IsNullOrEmpty(txtProductFrom.Text)&& !String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        getDorrevikData = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                        ProdCount = getDorrevikData.Rows.Count;
                        if (ProdCount <= 0)
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtProductTo.SelectAll();
                            txtProductTo.Focus();
                            return false;
                        }
                    }
                    if (!String.IsNullOrEmpty(txtWHFrom.Text) && !String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        getDorrevikData = StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0];
                        WhouseCnt = getDorrevikData.Rows.Count;
                        if (WhouseCnt <= 0)
                        {
                            XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtWHTo.SelectAll();
                            txtWHTo.Focus();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// creates condition string
        /// </summary>
        private void getQuery()
        {
            try 
	        {
                // Both outputs are fields that the code below appends to, so they are reset first.
                // Without this, a second run from the same form would repeat the earlier clauses.
                strConditions = "";
                ReportStatus = "";
                // When the box is unchecked, non-stock items are left out by requiring
                // fIsNonStock=0.
                if (!chkIncNonDorrevikItems.Checked)
                {
                    strConditions = " and fIsNonStock=0";
                }
                // Visibility stands in for the mode here, since the product boxes are shown only
                // in the product-range modes. Single quotes in codes are doubled inside the SQL
                // literals, while ReportStatus keeps the text as typed.
                if (txtProductFrom.Visible)
                {
                    if (!String.IsNullOrEmpty(txtProductFrom.Text) && String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode >='" + txtProductFrom.Text.Replace("'", "''") + "'";
                        ReportStatus = "Products From " + txtProductFrom.Text + ", ";
                    }
                    else if (!String.IsNullOrEmpty(txtProductTo.Text) && String.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode <= '" + txtProductTo.Text.Replace("'", "''") + "'";
                        ReportStatus = "Products Upto " + txtProductTo.Text + ", ";
                    }
                    else if (!String.IsNullOrEmpty(txtProductFrom.Text) && !String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode between '" + txtProductFrom.Text.Replace("'", "''") + "' and '" + txtProductTo.Text.Replace("'", "''") + "' ";
                        ReportStatus = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ", ";
                    }
                    else if (String.IsNullOrEmpty(txtProductFrom.Text) && String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        // With no product bounds, no clause is added; only the status text
                        // changes.
                        ReportStatus = "All Products, ";
                    }
                }
                // The movement-number row is hidden in the date and period lists, so this block
                // runs for By Number and the product-range modes. The trailing comma separates the
                // later period or date text in the status.
                if (txtMovNoFrom.Visible)
                {
                    if (!String.IsNullOrEmpty(txtMovNoFrom.Text) && String.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo >=" + txtMovNoFrom.Text;
                        if (ReportStatus != "")
                        {
                            ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text;
                        }
                        else
                        {
                            ReportStatus = "Movement Number From " + txtMovNoFrom.Text;
                        }
                        if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)")
                        {
                            ReportStatus += ", ";
                        }
                    }
                    else if (!String.IsNullOrEmpty(txtMovNoTo.Text) && String.IsNullOrEmpty(txtMovNoFrom.Text))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo <= " + txtMovNoTo.Text;
                        ReportStatus = ReportStatus + "Movement Number Upto " + txtMovNoTo.Text;
                        if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                        {
                            ReportStatus += ", ";
                        }
                    }
                    else if (!String.IsNullOrEmpty(txtMovNoFrom.Text) && !String.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        strConditions = strConditions + " and intMasterMoveSlNo between " + txtMovNoFrom.Text + " and " + txtMovNoTo.Text + " ";
                        // This branch starts with a newline, which puts the full range on its own
                        // line of the status text.
                        ReportStatus = ReportStatus + "\nMovement Number From " + txtMovNoFrom.Text + " To " + txtMovNoTo.Text;
                        if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                        {
                            ReportStatus += ", ";
                        }
                    }
                    else if (String.IsNullOrEmpty(txtMovNoFrom.Text) && String.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        ReportStatus += "All Movement Number";
                        if (Text == "Movement List By Code" || Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)" || Text == "Physical Stock Movement List")
                        {
                            ReportStatus += ", ";
                        }
                    }
                }
                // Dates are written as yyyy/MM/dd string literals, and BETWEEN includes both end
                // days.
                if (datFromPeriod.Visible == true)
                {
                    strConditions = strConditions + " and datMoveDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text;
                }

                // Visible period boxes mean Period mode. The PP/YYYY text is split at the slash
                // into period and year numbers.
                if (txtFromDate.Visible == true)
                {
                    int fromPrd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    int ToPrd = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    int FromYr = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    int ToYr = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    if (FromYr == ToYr)
                    {
                        // Same-year example: 03/2024 to 08/2024 gives intPeriod between 3 and 8
                        // and intYearNo=2024.
                        strConditions = strConditions + " and intPeriod between " + fromPrd.ToString() + " and " + ToPrd.ToString() + " and intYearNo=" + FromYr.ToString();
                    }
                    else
                    {
                        // Across years, the range covers the tail of the first year, every whole
                        // year in between, and the head of the last. For example, 10/2022 to
                        // 03/2024 keeps periods 10 and later of 2022, all of 2023, and periods up
                        // to 3 of 2024.
                        strConditions = strConditions + " and ((intYearNo=" + FromYr.ToString() + " and intPeriod>=" + fromPrd.ToString() + ") or (intYearNo>" + FromYr.ToString() + " and intYearNo<" + ToYr.ToString() + ") or (intYearNo=" + ToYr.ToString() + " and intPeriod<=" + ToPrd.ToString() + "))";
                    }
                    ReportStatus = ReportStatus + "Period From " + txtFromDate.Text + " To " + txtToDate.Text;
                }
                // Warehouse bounds follow the product pattern against tblDorrevikSummary.strWhCode
                // but add nothing to ReportStatus.
                if (txtWHFrom.Visible == true)
                {
                    if (!String.IsNullOrEmpty(txtWHFrom.Text) && String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strConditions = strConditions + " and tblDorrevikSummary.strWhCode >='" + txtWHFrom.Text.Replace("'", "''") + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtWHTo.Text) && String.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        strConditions = strConditions + " and tblDorrevikSummary.strWhCode <= '" + txtWHTo.Text.Replace("'", "''") + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtWHFrom.Text) && !String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strConditions = strConditions + " and tblDorrevikSummary.strWhCode between '" + txtWHFrom.Text.Replace("'", "''") + "' and '" + txtWHTo.Text.Replace("'", "''") + "' ";
                    }
                }

                if (cboMovType.Visible == true)
                {
                    // The index follows the designer's item list: 0 All Movement Type adds
                    // nothing, then 1 Issues, 2 Allocation, 3 Purchase Order, 4 Adjustment, 5
                    // Goods Receipts and 6 All Physical Movements. Issues and Allocation share the
                    // SAI and SAR codes and differ only by the allocation flag.
                    switch (cboMovType.SelectedIndex.ToString())
                    {
                        case "1":
                            //issues
                            strConditions = strConditions + " and (strMoveType='SAI' or strMoveType= 'SAR') and tblDorrevikTranDetl.fIsallocation = 0";
                            break;
                        case "2":
                            //alloc
                            strConditions = strConditions + " and (strMoveType='SAI'  or strMoveType= 'SAR') and fIsallocation = 1";
                            break;
                        case "3":
                            //po
                            strConditions = strConditions + " and strMoveType='PO'";
                            break;
                        case "4":
                            //adjustments
                            strConditions = strConditions + " and strMoveType='ADJ'";
                            break;
                        case "5":
                            //goods receipts
                            strConditions = strConditions + " and (strMoveType='PUR' or strMoveType='PUT') ";
                            break;
                        case "6":
                            // All Physical Movements keeps every type except PO and ALC, and also
                            // drops allocation rows.
                            strConditions = strConditions + " and NOT(tblDorrevikTranHd.strMoveType = 'PO' OR tblDorrevikTranHd.strMoveType = 'ALC') AND fIsAllocation = 0 ";
                            break;

                    }
                }
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }
      
        /// <summary>
        /// Load Report
        /// </summary>
        private void loadReport()
        {
            try 
	        {
                // Fetches rows for the caption's mode using the conditions from getQuery, reshapes
                // them into dtRpt according to the caption, and shows them in the grid report
                // dialog. An empty result only shows a message.
                DataTable dtRptData = new DataTable();
                string strPriceType="";
                // Only the two value modes pass a price column name, taken from getSelectedPrice;
                // the data layer receives an empty string otherwise.
                if (Text == "Stock Value by Period(Summary)" || Text == "Stock Value by Period(Detailed)")
                {
                    strPriceType = getSelectedPrice();
                    dtRptData = StockProp.getMovmntListReportData(Text, strConditions, strPriceType).Tables[0];
                }
                else
                {
                     dtRptData = StockProp.getMovmntListReportData(Text, strConditions,String.Empty).Tables[0];
                }
                
                if (dtRptData.Rows.Count > 0)
                {
                    StockProperties dorrevikProp = new StockProperties();
                    DataTable dtRpt = new DataTable();
                    decimal totStockVal=0;
                    int Ppu = 1;
                    string sep = "";
                    // By Number keeps the rows as fetched and only rewrites each Quantity as units
                    // and parts, using that row's own parts-per-unit and separator. For example,
                    // 30 parts at 12 per unit with separator / becomes 2/06.
                    if (this.Text == "Movement List By Number")
                    {
                        dtRpt = dtRptData.Copy();
                        foreach (DataRow itemRow in dtRpt.Rows)
                        {
                            Ppu = Convert.ToInt32(itemRow["Parts Per Unit"]);
                            sep = itemRow["strUnitSeperator"].ToString();
                            itemRow["Quantity"] = getDorrevikQtyWithPPU(itemRow["Quantity"].ToString(), Ppu, sep);
                        }
                        dtRpt.AcceptChanges();
                    }
                    else
                    {
                        // Other modes walk the distinct product codes in ascending order and pick
                        // each product's rows with Select. The output is therefore grouped by
                        // product whatever order the data arrives in.
                        DataView view = dtRptData.DefaultView;
                        view.Sort = "[Product Code] ASC";
                        DataTable dtDistinctProd = view.ToTable(true, new string[] { "Product Code" });
                        // Code and Detailed modes emit, for each product and warehouse, an Opening
                        // Stock row, the movement rows, a Closing Stock (Physical) row and a blank
                        // row.
                        if (this.Text == "Movement List By Code" || this.Text == "Stock Value by Period(Detailed)")
                        {
                            // Clone copies the columns but no rows, so the new table can take rows
                            // built column by column.
                            dtRpt = dtRptData.Clone();
                            foreach (DataRow prdRow in dtDistinctProd.Rows)
                            {
                                DataRow[] drProduct = dtRptData.Select("[Product Code]='" + prdRow["Product Code"].ToString() + "'");
                                if (drProduct != null && drProduct.Length > 0)
                                {
                                    // Parts per unit and separator come from the product's first
                                    // row and apply to all its warehouses.
                                    Ppu = Convert.ToInt32(drProduct[0]["Parts Per Unit"]);
                                    sep = drProduct[0]["strUnitSeperator"].ToString().Trim();
                                }
                                // Distinct warehouses are taken from this product's rows only.
                                DataTable dtDistinctWH = drProduct.CopyToDataTable().DefaultView.ToTable(true, new string[] { "WH" });
                                if (dtDistinctWH != null && dtDistinctWH.Rows.Count > 0)
                                {
                                    foreach (DataRow dtRow in dtDistinctWH.Rows)
                                    {
                                        DataRow drOpenDorrevik = dtRpt.NewRow();
                                        drOpenDorrevik["Product Code"] = prdRow["Product Code"].ToString();
                                        drOpenDorrevik["Description"] = drProduct[0]["Description"].ToString();
                                        int dorrevikCurrQty = 0, dorrevikPrevQty = 0;
                                        drOpenDorrevik["WH"] = dtRow["WH"].ToString();
                                        drOpenDorrevik["Comment"] = "Opening Stock";
                                        // The opening quantity for each product and warehouse
                                        // comes from getOpeningStockValue; a blank value counts as
                                        // zero.
                                        DataSet dsOpenDorrevik = StockProp.getOpeningStockValue(prdRow["Product Code"].ToString().Trim().Trim(), dtRow["WH"].ToString().Trim());
                                        if (dsOpenDorrevik != null && dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"].ToString().Trim() != "" && dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"].ToString().Trim() != null)
                                        {
                                            dorrevikPrevQty = Convert.ToInt32(dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"]);
                                        }
                                        else
                                            dorrevikPrevQty = 0;
                                        drOpenDorrevik["Quantity"] = getDorrevikQtyWithPPU(dorrevikPrevQty.ToString(), Ppu, sep);
                                        // dorrevikCurrQty is the running physical quantity in
                                        // parts, starting from the opening value.
                                        dorrevikCurrQty += dorrevikPrevQty;
                                        dtRpt.Rows.Add(drOpenDorrevik);
                                        DataRow[] dRow = dtRptData.Select("[Product Code]='" + prdRow["Product Code"].ToString() + "' and WH='" + dtRow["WH"].ToString() + "'");
                                        foreach (DataRow dr in dRow)
                                        {
                                            DataRow dtr = dtRpt.NewRow();
                                            foreach (DataColumn dc in dtRptData.Columns)
                                            {
                                                // Product Code, Description and WH are left blank on
                                                // movement rows, so they appear once, on the Opening
                                                // Stock row of each group. All other columns are
                                                // copied as text.
                                                if (dc.ColumnName.ToString() != "Product Code" && dc.ColumnName.ToString() != "Description" && dc.ColumnName.ToString() != "WH")
                                                {
                                                    dtr[dc.ColumnName.ToString()] = dr[dc.ColumnName.ToString()].ToString();
                                                    if (dc.ColumnName.ToString() == "Quantity")
                                                    {
                                                        decimal dorrevikQty = Convert.ToDecimal(dr[dc.ColumnName.ToString()]);
                                                        // An ADJ row whose adjustment code type is N has a
                                                        // positive quantity turned negative, so 5 parts
                                                        // becomes -5. The same rule is applied again when
                                                        // the stock value is computed below.
                                                        if (dr["Type"].ToString() == "ADJ" && dr["Adj.Type"].ToString() != "" && dorrevikProp.getAdjustCodeType(dr["Adj.Type"].ToString()) == "N" && dorrevikQty > 0)
                                                        {
                                                            dorrevikQty = -dorrevikQty;
                                                        }
                                                        dtr[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(dorrevikQty.ToString(), Ppu, sep);
                                                        // PO and ALC rows are listed but do not move the
                                                        // running physical quantity.
                                                        if (dr["Type"].ToString().Trim() != "PO" && dr["Type"].ToString().Trim() != "ALC")
                                                        {
                                                            dorrevikCurrQty += Convert.ToInt32(dorrevikQty);
                                                        }
                                                    }
                                                    if (this.Text == "Movement List By Code" || this.Text == "Stock Value by Period(Detailed)")
                                                    {
                                                        if (dc.ColumnName.ToString() == "Stock Value")
                                                        {
                                                            // Value is price times signed quantity divided by
                                                            // parts per unit: price 24.00, 30 parts and 12 parts
                                                            // per unit give 60.00. PO and ALC rows, and any row
                                                            // commented Opening Stock, are valued at 0.00.
                                                            if (dr["Type"].ToString().Trim() != "PO" && dr["Type"].ToString().Trim() != "ALC" && dr["Comment"].ToString().Trim() != "Opening Stock")
                                                            {
                                                                decimal valQty = Convert.ToDecimal(dr["Quantity"]);
                                                                if (dr["Type"].ToString() == "ADJ" && dr["Adj.Type"].ToString() != "" && dorrevikProp.getAdjustCodeType(dr["Adj.Type"].ToString()) == "N" && valQty > 0)
                                                                {
                                                                    valQty = -valQty;
                                                                }
                                                                // Convert.ToInt32 rounds the quantity to a whole
                                                                // number of parts before the multiplication.
                                                                dtr["Stock Value"] = (Convert.ToDecimal(dr["Price"]) * (Convert.ToInt32(valQty))) / Ppu;
                                                            }
                                                            else
                                                            {
                                                                dtr["Stock Value"] = "0.00";
                                                            }
                                                        }

                                                        
                                                    }
           
                                                }

                                            }
                                            // Every movement row's value adds to totStockVal, the
                                            // grand total printed at the end.
                                            totStockVal += Convert.ToDecimal(dtr["Stock Value"]);
                                            dtRpt.Rows.Add(dtr);
                                        }
                                        dtRpt.AcceptChanges();
                                        // Closing quantity is opening plus the counted movements.
                                        // For example, 24 + 30 - 6 = 48 parts, shown as 4/00 with
                                        // 12 parts per unit and separator /.
                                        DataRow drClsDorrevik = dtRpt.NewRow();
                                        drClsDorrevik["Comment"] = "Closing Stock (Physical)";
                                        drClsDorrevik["Quantity"] = getDorrevikQtyWithPPU(dorrevikCurrQty.ToString(), Ppu, sep);
                                        dtRpt.Rows.Add(drClsDorrevik);

                                        // The empty row separates one product and warehouse group
                                        // from the next.
                                        DataRow drEmptyRow = dtRpt.NewRow();
                                        dtRpt.Rows.Add(drEmptyRow);
                                        dtRpt.AcceptChanges();
                                    }
                                    dtRpt.AcceptChanges();
                                }
                                dtRpt.AcceptChanges();
                            }
                        }
                        else if (this.Text == "Stock Value by Period(Summary)")
                        {
                            // Summary mode builds its own column set and writes one row per
                            // product and warehouse, holding the net quantity and value.
                            dtRpt.Columns.Add("Product Code", typeof(string));
                            dtRpt.Columns.Add("Description", typeof(string));
                            dtRpt.Columns.Add("Warehouse", typeof(string));
                            dtRpt.Columns.Add("Bin Reference", typeof(string));
                            dtRpt.Columns.Add("Comment", typeof(string));
                            dtRpt.Columns.Add("Price", typeof(decimal));
                            dtRpt.Columns.Add("Quantity", typeof(string));
                            dtRpt.Columns.Add("Stock Value", typeof(decimal));
                            foreach (DataRow prdRow in dtDistinctProd.Rows)
                            {
                                DataRow[] drProduct = dtRptData.Select("[Product Code]='" + prdRow["Product Code"].ToString() + "'");
                                if (drProduct != null && drProduct.Length > 0)
                                {
                                    Ppu = Convert.ToInt32(drProduct[0]["Parts Per Unit"]);
                                    sep = drProduct[0]["strUnitSeperator"].ToString().Trim();
                                }
                                DataTable dtDistinctWH = drProduct.CopyToDataTable().DefaultView.ToTable(true, new string[] { "WH" });
                                if (dtDistinctWH != null && dtDistinctWH.Rows.Count > 0)
                                {
                                    foreach (DataRow dtRow in dtDistinctWH.Rows)
                                    {
                                        decimal totAmt = 0;
                                        DataRow dtr = dtRpt.NewRow();
                                        dtr["Product Code"] = drProduct[0]["Product Code"].ToString();
                                        dtr["Description"] = drProduct[0]["Description"].ToString();
                                        dtr["Warehouse"] = dtRow["WH"].ToString();
                                        // The bin reference and price shown are those of the
                                        // product's first row, whichever warehouse the row is for.
                                        dtr["Bin Reference"] = drProduct[0]["Bin Reference"].ToString();
                                        dtr["Comment"] = "";
                                        dtr["Price"] = Convert.ToDecimal(drProduct[0]["Price"]);
                                        DataRow[] drSummary = dtRptData.Select("[Product Code]='" + prdRow["Product Code"].ToString() + "' and WH='" + dtRow["WH"].ToString() + "'");
                                        decimal dorrevikCurrQty = 0;
                                        decimal DorrevikPrevQty = 0;
                                        DataSet dsOpenDorrevik = StockProp.getOpeningStockValue(prdRow["Product Code"].ToString().Trim().Trim(), dtRow["WH"].ToString().Trim());
                                        if (dsOpenDorrevik != null && dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"].ToString().Trim() != "" && dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"].ToString().Trim() != null)
                                        {
                                            DorrevikPrevQty = Convert.ToInt32(dsOpenDorrevik.Tables[0].Rows[0]["curOpenDorrevik"]);
                                        }
                                        else
                                            DorrevikPrevQty = 0;
                                        // totAmt starts with the opening stock valued at the
                                        // product's first-row price, then adds each movement at
                                        // its own price. Opening 24 parts at 24.00 with 12 parts
                                        // per unit contributes 48.00.
                                        totAmt += (Convert.ToDecimal(drProduct[0]["Price"]) * DorrevikPrevQty) / Ppu;
                                        dorrevikCurrQty += DorrevikPrevQty;
                                        foreach (DataRow dr in drSummary)
                                        {
                                            decimal dorrevikQty = Convert.ToDecimal(dr["Quantity"]);
                                            if (dr["Type"].ToString() == "ADJ" && dr["Adj.Type"].ToString() != "" && dorrevikProp.getAdjustCodeType(dr["Adj.Type"].ToString()) == "N" && dorrevikQty > 0)
                                            {
                                                dorrevikQty = -dorrevikQty;
                                            }

                                            // Unlike the detailed view, every selected row counts
                                            // toward value and quantity here, PO and ALC included.
                                            totAmt += Convert.ToDecimal(dr["Price"]) * dorrevikQty/Ppu;
                                            dorrevikCurrQty += dorrevikQty;
                                        }
                                        dtr["Quantity"] = getDorrevikQtyWithPPU(dorrevikCurrQty.ToString(), Ppu, sep);
                                        dtr["Stock Value"] = totAmt;
                                        totStockVal += Convert.ToDecimal(dtr["Stock Value"]);
                                        dtRpt.Rows.Add(dtr);
                                    }
                                    dtRpt.AcceptChanges();
                                }
                            }
                            
                        }
                        else if (this.Text == "Movement List By Period" || this.Text == "Movement List By Date")
                        {
                            // Period and date lists are reshaped by movementPeriodNDate, which
                            // keeps the fetched row order.
                            dtRpt = movementPeriodNDate(dtRptData);
                        }
                        
                        // The product-range grid modes end with a blank row and a Total Stock
                        // Value row carrying totStockVal; the list modes get no total.
                        if (this.Text != "Movement List By Period" && this.Text != "Movement List By Date" && this.Text != "Movement List By Number")
                        {
                            DataRow dtEmpty = dtRpt.NewRow();
                            dtRpt.Rows.Add(dtEmpty);
                            DataRow dtTotDorrevikVal = dtRpt.NewRow();
                            dtTotDorrevikVal["Comment"] = "Total Stock Value";
                            dtTotDorrevikVal["Stock Value"] = totStockVal;
                            dtRpt.Rows.Add(dtTotDorrevikVal);
                            dtRpt.AcceptChanges();
                        }
                    }
                    if (dtRpt.Rows.Count > 0)
                    {
                        // Helper columns used only for formatting are removed before display; the
                        // summary table never had them. Adj.Type stays in the three list modes and
                        // is dropped in the others.
                        if (this.Text != "Stock Value by Period(Summary)")
                        {
                            dtRpt.Columns.Remove("Parts Per Unit");
                            dtRpt.Columns.Remove("strUnitSeperator");
                            if (this.Text != "Movement List By Period" && this.Text != "Movement List By Number" && this.Text != "Movement List By Date")
                            {
                                dtRpt.Columns.Remove("Adj.Type");
                            }
                            dtRpt.AcceptChanges();
                        }
                        // The grid dialog receives the caption as its title and header, plus the
                        // status text and the table, and is shown modally.
                        rptgrdMovmntListReport rptGrdMovListRpt = new rptgrdMovmntListReport();
                        rptGrdMovListRpt.Text = rptGrdMovListRpt.lblReportHeader.Text = this.Text;
                        rptGrdMovListRpt.lblStatus.Text = ReportStatus;
                        rptGrdMovListRpt.dtRpt = dtRpt;
                        rptGrdMovListRpt.ShowDialog();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No information available.",GlobalVeriables.CompanyName);
                }
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }
        /// <summary>
        /// Arrange Movement List By Period And Movement List By Date
        /// </summary>
        private DataTable movementPeriodNDate(DataTable dtReport)
        {
            try 
	        {
                
                // Copies the rows in their given order and inserts a Period Total row each time
                // the Period value changes and after the last row. The input must therefore arrive
                // grouped by period to get one total per period.
                DataTable dtRpt = new DataTable();
                if (dtReport.Rows.Count > 0)
                {
                    StockProperties dorrevikProp = new StockProperties();
                    dtRpt = dtReport.Clone();
                    int Ppu = 1;
                    string sep = "";
                            // cnt only marks that a period has started, so the first row does not
                            // emit a total for an empty previous period.
                            int cnt = 0,totQty=0;
                            string strPeriod = "";

                            foreach (DataRow drRow in dtReport.Rows)
                            {
                                if (strPeriod != drRow["Period"].ToString())
                                {
                                    if (cnt > 0)
                                    {
                                        addPeriodTotal(dtRpt, totQty);
                                        totQty = 0;
                                    }
                                    cnt = 1;
                                    strPeriod = drRow["Period"].ToString();
                                }
                                // Parts per unit and separator are read for each row, since one
                                // period can mix products.
                                Ppu = Convert.ToInt32(drRow["Parts Per Unit"]);
                                sep = drRow["strUnitSeperator"].ToString().Trim();
                                DataRow dtr = dtRpt.NewRow();
                                foreach (DataColumn dc in dtReport.Columns)
                                {
                                    dtr[dc.ColumnName.ToString()] = drRow[dc.ColumnName.ToString()].ToString();
                                    if (dc.ColumnName.ToString() == "Quantity")
                                    {
                                        decimal dorrevikQty = Convert.ToDecimal(drRow[dc.ColumnName.ToString()]);
                                        dtr[dc.ColumnName.ToString()] = getDorrevikQtyWithPPU(dorrevikQty.ToString(), Ppu, sep);
                                        // The period total sums raw parts, rounded to whole
                                        // numbers, and addPeriodTotal writes it without unit
                                        // formatting. For example, rows of 30 and 18 parts give
                                        // 48, even though the rows read 2/06 and 1/06 with 12
                                        // parts per unit.
                                        totQty += Convert.ToInt32(Convert.ToDecimal(drRow[dc.ColumnName.ToString()]));
                                    }
                                }
                                dtRpt.Rows.Add(dtr);
                                dtRpt.AcceptChanges();
                            }
                            if (cnt > 0)
                            {
                                addPeriodTotal(dtRpt, totQty);
                            }
                }
                return dtRpt;
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }
        /// <summary>
        /// Adds a "Period Total" row carrying the period's quantity in parts.
        /// </summary>
        private static void addPeriodTotal(DataTable dtRpt, int totQty)
        {
            // Only Comment and Quantity are set; every other column of the new row stays null.
            DataRow dttr = dtRpt.NewRow();
            dttr["Comment"] = "Period Total";
            dttr["Quantity"] = totQty;
            dtRpt.Rows.Add(dttr);
            dtRpt.AcceptChanges();
        }
        /// <summary>
        /// get Quntity and parts per unit and seperator
        /// return dorrevik qty computed as parts per unit
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                // The input text is read as a decimal and rounded to a whole number of parts. With
                // more than one part per unit, the result is the sign, whole units, separator and
                // remaining parts, with the parts zero-padded to the digit width of the
                // parts-per-unit band.
                string qtyInParts = "";
                int qty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                if (partsPrUnit > 1)
                {
                    // The sign is written once up front and both halves use Abs, because C#
                    // division and remainder keep the dividend's sign. For example, -30 with 12
                    // parts per unit gives -2 and -6, written -2/6 before padding. A quantity of
                    // -5 keeps its sign as -0/5.
                    qtyInParts = (qty < 0 ? "-" : "") + Math.Abs(qty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(qty % partsPrUnit).ToString().Trim();
                    string QtyStr = qtyInParts.Trim();
                    string fillerStr = "0";
                    int QtyLen = QtyStr.Length;
                    // The band sets the parts width: up to 10 parts per unit pads to one digit, 11
                    // to 100 to two, 101 to 1000 to three, and 1001 to 10000 to four. Above that,
                    // the one-digit default stays.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        fillerStr = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        fillerStr = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        fillerStr = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        fillerStr = "0000";
                    }
                    int fillerLen = fillerStr.Length;
                    // The text after the first separator is the parts; everything up to and
                    // including the separator is the units and separator.
                    int AftersepLen = QtyStr.Substring(QtyStr.IndexOf(seperator) + 1).Length;
                    string strAfterSep = QtyStr.Substring(QtyStr.IndexOf(seperator) + 1);
                    string strBeforeSep = QtyStr.Substring(0, QtyStr.IndexOf(seperator) + 1);
                    // Short parts are padded, so 2/6 with 12 parts per unit becomes 2/06. A zero
                    // part is filled on the right, so 4/0 becomes 4/00, the same digits
                    // left-padding would give.
                    if (AftersepLen < fillerLen)
                    {
                        if (strAfterSep != "0")
                        {
                            strAfterSep = strAfterSep.PadLeft(fillerLen, '0');
                            QtyStr = strBeforeSep + strAfterSep;
                        }
                        else
                            QtyStr = QtyStr.PadRight((QtyLen - AftersepLen) + fillerLen,'0');
                    }
                    qtyInParts = QtyStr;
                }
                else
                {
                    // With one part per unit or fewer, the rounded whole number is returned
                    // unchanged, e.g. 7.
                    qtyInParts = qty.ToString();
                }
                return qtyInParts;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fill Price
        /// </summary>
        private void FillPriceDeatils()
        {
            try 
	        {	        
		        // Adds one combo item per column of the price details' first row, in column order,
		        // so the item index is what getSelectedPrice later turns into a price column name.
		        // With no rows, Rows[0] throws and the Load handler reports it.
		        DataTable dtPriceOptions = StockProp.getPriceDetails().Tables[0];
                for (int iCount = 0; iCount < dtPriceOptions.Columns.Count; iCount++)
                {
                    cmbPrice.Properties.Items.Add(dtPriceOptions.Rows[0][iCount].ToString().Trim());
                }
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }
        private DataTable AddOpeningStockValue(DataTable dtOpenDorrevik)
        {
            try
            {
                // Builds one "Opening Stock" row per distinct product and warehouse, and per price
                // as well in the detailed mode. The input rows then follow these rows through
                // Merge. The input needs strDorrevikCode, Product Code, WH, Comment, Qty and QtyInUnits
                // columns.
                DataTable dtDistinctData = new DataTable();
                // Detailed mode adds Price to the distinct key, so a product and warehouse with
                // two prices get two opening rows.
                if (this.Text == "Stock Value by Period(Detailed)")
                {
                    string[] selectedColumns = new[] { "strDorrevikCode", "Product Code", "WH", "Price" };
                    dtDistinctData = dtOpenDorrevik.DefaultView.ToTable(true, selectedColumns);
                }
                else
                {
                    string[] selectedColumns = new[] { "strDorrevikCode", "WH", "Product Code" };
                    dtDistinctData = dtOpenDorrevik.DefaultView.ToTable(true, selectedColumns);
                }
                DataTable dtTemp = dtOpenDorrevik.Clone();
                if (dtDistinctData.Rows.Count > 0)
                {
                    foreach (DataRow dtRow in dtDistinctData.Rows)
                    {
                        // Opening stock is fetched for each distinct row, with the stock code and
                        // warehouse trimmed.
                        DataTable dtTempTable = StockProp.getOpeningStockValue(dtRow["strDorrevikCode"].ToString().Trim().Trim(), dtRow["WH"].ToString().Trim()).Tables[0];
                        DataRow dtDatarow = dtTemp.NewRow();
                        dtDatarow["strDorrevikCode"] = dtRow["strDorrevikCode"];
                        dtDatarow["Product Code"] = dtRow["Product Code"];
                        dtDatarow["WH"] = dtRow["WH"];
                        dtDatarow["Comment"] = "Opening Stock";
                        if (this.Text == "Stock Value by Period(Detailed)")
                        {
                            dtDatarow["Price"] = dtRow["Price"];
                        }
                        // If there is no result row or the value is blank, Qty is set to zero and
                        // QtyInUnits stays unset. A value fills both with the same whole number.
                        if (dtTempTable.Rows.Count > 0)
                        {
                            if (dtTempTable.Rows[0]["curOpenDorrevik"].ToString().Trim() != "")
                            {
                                dtDatarow["QtyInUnits"] = Convert.ToInt32(dtTempTable.Rows[0]["curOpenDorrevik"]);
                                dtDatarow["Qty"] = Convert.ToInt32(dtTempTable.Rows[0]["curOpenDorrevik"]);
                            }
                            else
                            {
                                dtDatarow["Qty"] = "0";
                            }
                        }
                        else
                        {
                            dtDatarow["Qty"] = "0";
                        }
                        dtTemp.Rows.Add(dtDatarow);
                    }
                }
                dtTemp.Merge(dtOpenDorrevik);
                return dtTemp;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Process CmdKey
      
        /// <summary>
        /// Keydown event to close form
        /// </summary>
        private void MovementRptFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Flag records whether the exit key was being handled, so the catch can word its
            // message. GlobalVeriables.Exit and Save hold key codes as numeric text, parsed on
            // every key press.
            int Flag = 0;
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    Flag = 1;
                    btnCancel_Click(sender, e);
                }
                // The save key runs the same path as the OK button.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (Flag == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }
        #endregion
        /// <summary>
        /// Reset  flag
        /// </summary>
        private void ResetEnterFlag()
        {
            // Queued by the Enter handlers through BeginInvoke, so it runs once the pending
            // messages are handled.
            enter = false;
        }

        /// <summary>
        /// enter focus on Text box
        /// </summary>
        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try 
	        {	        
		       // Shared Enter handler for the text and period boxes; it arms the select-on-click
		       // described at the enter field.
		       enter = true;
               BeginInvoke(new MethodInvoker(ResetEnterFlag));     
	        }
	        catch (Exception)
	        {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
	        }
        }
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try 
	        {
		        // F7 opens the lookup for the box that has focus, chosen by control name. Only the
		        // product and warehouse boxes are wired to this handler.
		        if (e.KeyCode == Keys.F7)
                {
                    switch (((TextEdit)sender).Name)
                    {
                        case "txtProductFrom":
                            btnSearchFrom_Click(sender, e);
                            break;
                        case "txtProductTo":
                            btnSearchTo_Click(sender, e);
                            break;
                        case "txtWHTo":
                            btnWHTo_Click(sender, e);
                            break;
                        case "txtWHFrom":
                            btnWHFrom_Click(sender, e);
                            break;
                    }
                }
	        }
	        catch (Exception)
	        {
		        XtraMessageBox.Show("An error occurred while searching account.",GlobalVeriables.CompanyName);
	        }
        }
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect takes the flag as it stands at the press, and enter is then inverted for
            // the next press.
            needSelect = enter;
            enter = !enter;
        }
        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        /// <summary>
        /// To date lost focus
        /// </summary>
        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try 
	        {
                DateTime dt;
                // TryParse also fails on empty text, so leaving the To date blank shows Invalid
                // date and returns focus.
                if (!DateTime.TryParse(datToPeriod.Text, out dt))
                {
                    XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                    return;
                }
                if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                {
                    // When focus has moved into the From date editor, the range check is left to
                    // that editor's own Leave handler, so only one of the two handlers reports the
                    // range.
                    if (ActiveControl.Parent.Name == "datFromPeriod")
                    {
                        return;
                    }
                    if (datToPeriod.DateTime < datFromPeriod.DateTime)
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        datToPeriod.SelectAll();
                        datToPeriod.Focus();
                    }
                }
	        }
	        catch (Exception)
	        {
		        XtraMessageBox.Show("An error occurred while validating date.",GlobalVeriables.CompanyName);
	        }
        }
        /// <summary>
        /// search button click event
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try 
	        {
                Cursor.Current = Cursors.WaitCursor;
                // The search dialog takes its mode from static flags and hands back the pick
                // through GlobalVeriables.dorrevikAttachmentCode. Flags and shared values are reset
                // afterwards so the next search starts clean. An empty pick leaves the field
                // unchanged.
                SearchProduct.IsproductCode = true;
                SearchProduct sp = new SearchProduct();
                sp.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductFrom.Focus();
	        }
	        catch (Exception)
	        {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
	        }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// search button click event
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same dialog exchange as btnSearchFrom_Click, with the pick written to the To
                // box.
                SearchProduct.IsproductCode = true;
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct sp = new SearchProduct();
                sp.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// lost focus event
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving to Cancel or a product search button skips validation, so those clicks
                // are not preceded by a message.
                if (ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnSearchFrom" || ActiveControl.Name == "btnSearchTo")
                {
                    return;
                }
                if (txtProductFrom.Text != "")
                {
                    // The typed code must exist as strstkCode in tblStockMst. If it does not, the
                    // search dialog opens, and its pick replaces the text when one is made.
                    string strSearch = "Select * from tblStockMst where strstkCode='" + txtProductFrom.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strSearch))
                    {
                        XtraMessageBox.Show("Product code not exist.", GlobalVeriables.CompanyName);
                        btnSearchFrom_Click(sender, e);
                    }

                    if (!String.IsNullOrEmpty(txtProductFrom.Text) && !String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        // When focus went into the To box, the range check waits for that box's
                        // Leave handler.
                        if (ActiveControl.Parent.Name == "txtProductTo")
                        {
                            return;
                        }
                        int ProdCount = 0;
                        DataTable getDorrevikData = new DataTable();
                        // getData returns the products whose code lies between the two ends. No
                        // rows means an empty range, and focus returns to the From box.
                        getDorrevikData = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                        ProdCount = getDorrevikData.Rows.Count;
                        if (ProdCount <= 0)
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtProductFrom.SelectAll();
                            txtProductFrom.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// lost focus event
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of txtProductFrom_Leave for the To box; the range check is skipped when
                // focus moves into the From box.
                if (ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnSearchFrom" || ActiveControl.Name == "btnSearchTo")
                {
                    return;
                }
                if (txtProductTo.Text != "")
                {
                    string strSearch = "Select * from tblStockMst where strstkCode='" + txtProductTo.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strSearch))
                    {
                        XtraMessageBox.Show("Product code not exist.", GlobalVeriables.CompanyName);
                        btnSearchTo_Click(sender, e);
                    }
                    if (!String.IsNullOrEmpty(txtProductFrom.Text) && !String.IsNullOrEmpty(txtProductTo.Text))
                    {
                        if (ActiveControl.Parent.Name == "txtProductFrom")
                        {
                            return;
                        }
                        int ProdCount = 0;
                        DataTable getDorrevikData = new DataTable();
                        getDorrevikData = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                        ProdCount = getDorrevikData.Rows.Count;
                        if (ProdCount <= 0)
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtProductTo.SelectAll();
                            txtProductTo.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsWhouseCode and IsStockReport switch the shared SearchProduct dialog to
                // warehouse lookup. Both are set before ShowDialog and cleared afterwards, along
                // with the shared result values, as in the product search.
                SearchProduct sp = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                sp.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHFrom.Focus();
            } 
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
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
                // Same warehouse lookup as btnWHFrom_Click, filling the To box.
                SearchProduct sp = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                sp.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private string getSelectedPrice()
        {
            try
            {
                string strPriceType = "";
                // cmbPrice is visible only while panelControl2 is, which is in the value and
                // physical modes; elsewhere the result is empty.
                if (cmbPrice.Visible)
                {
                    int selIndex = cmbPrice.SelectedIndex;
                    // An index n above 0 names a user-defined sale price column, e.g. 2 gives
                    // curUdSalePrice2. Index 0 is the cost price: average cost when the stock
                    // options' cost method is A, and user-defined cost otherwise. No selection
                    // (-1) gives an empty string.
                    if (selIndex > 0)
                    {
                        strPriceType = "curUdSalePrice" + selIndex.ToString();
                    }
                    else if (cmbPrice.SelectedIndex == 0)
                    {
                        if (dtStockOption.Rows[0]["strCostMethod"].ToString().Trim() == "A")
                        {
                            strPriceType = "curAvgCostPrice";
                        }
                        else
                        {
                            strPriceType = "curUdCostPrice";
                        }
                    }
                }
                return strPriceType;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void LoadFastReport()
        {
            try
            {
                Boolean ShowSummry;
                DataTable dtRptData = new DataTable();
                // Two options choose one of four templates under Reports\ST in the application
                // folder. Show Summary selects the summary data, and within it Sort By Batch Ref
                // selects the batch layout. For the detail data, Display By Ref selects the batch
                // layout and asks the data layer for strBatchRef in place of a price.
                ShowSummry = chkShowSummary.Checked;
                if (!ShowSummry)
                {
                    if (!chkDispByRef.Checked)
                    {
                        report.Load(Application.StartupPath + "\\Reports\\ST\\rptStockFlow.frx");
                        dtRptData = StockProp.getMovmntListReportData(Text, strConditions, String.Empty).Tables[0];
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\ST\\rptStockFlowBatch.frx");
                        dtRptData = StockProp.getMovmntListReportData(Text, strConditions, "strBatchRef").Tables[0];
                    }
                    if (dtRptData.Rows.Count > 0)
                    {

                        // Rows are grouped by stock code and warehouse, and each group is
                        // processed in MovementNumber order, so the running quantity accumulates
                        // in that order.
                        DataView view = dtRptData.DefaultView;
                        view.Sort = "strDorrevikCode ASC";
                        DataTable dtDistinctProd = view.ToTable(true, new string[] { "strDorrevikCode" });
                        foreach (DataRow prdRow in dtDistinctProd.Rows)
                        {
                            DataRow[] drProduct = dtRptData.Select("strDorrevikCode='" + prdRow["strDorrevikCode"].ToString().Trim() + "'");
                            if (drProduct != null && drProduct.Length > 0)
                            {
                                int Ppu = Convert.ToInt32(drProduct[0]["Parts Per Unit"]);
                                string sep = drProduct[0]["strUnitSeperator"].ToString().Trim();
                                DataTable dtDistinctWH = drProduct.CopyToDataTable().DefaultView.ToTable(true, new string[] { "WH" });
                                if (dtDistinctWH != null && dtDistinctWH.Rows.Count > 0)
                                {
                                    foreach (DataRow dtRow in dtDistinctWH.Rows)
                                    {
                                        // Select returns the table's own rows, so the formatting
                                        // below rewrites dtRptData in place.
                                        DataRow[] drProdWH = dtRptData.Select("strDorrevikCode='" + prdRow["strDorrevikCode"].ToString().Trim() + "' and WH='" + dtRow["WH"].ToString().Trim().Trim() + "'", "MovementNumber ASC");
                                        if (drProdWH != null && drProdWH.Length > 0)
                                        {
                                            decimal OpenQty = 0.00m;
                                            decimal CloseQty = 0.00m;
                                            for (int icnt = 0; icnt < drProdWH.Length; icnt++)
                                            {
                                                // The opening balance is taken from the group's
                                                // first row only. Later rows show that same opening,
                                                // and a blank first value leaves it at zero.
                                                if (drProdWH[icnt]["curOpenDorrevik"].ToString()!="" && icnt == 0)
                                                {
                                                    OpenQty = Convert.ToDecimal(drProdWH[icnt]["curOpenDorrevik"]);
                                                    CloseQty = OpenQty;
                                                }
                                                drProdWH[icnt]["curOpenDorrevik"] = getDorrevikQtyWithPPU(OpenQty.ToString(), Ppu, sep);
                                                // A blank Qty counts as zero.
                                                if (drProdWH[icnt]["Qty"].ToString().Trim() == "")
                                                {
                                                    drProdWH[icnt]["Qty"] = 0;
                                                }
                                                decimal Qty = Convert.ToDecimal(drProdWH[icnt]["Qty"]);
                                                // CloseQty is the running balance: opening 24 with
                                                // movements +30 and -6 shows 54, then 48 parts, each
                                                // formatted as units and parts.
                                                CloseQty = CloseQty + Qty;
                                                drProdWH[icnt]["Qty"] = getDorrevikQtyWithPPU(Qty.ToString(), Ppu, sep);
                                                drProdWH[icnt]["RunningQty"] = CloseQty;
                                                drProdWH[icnt]["RunningQty"] = getDorrevikQtyWithPPU(CloseQty.ToString(), Ppu, sep);
                                                
                                            }
                                           
                                        }
                                        // AcceptChanges after each warehouse commits the rewritten
                                        // rows before the table is registered with the report.
                                        dtRptData.AcceptChanges();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (!chkSortByRef.Checked)
                    {
                        report.Load(Application.StartupPath + "\\Reports\\ST\\rptStockFlowSumm.frx");
                        // Summary data comes from GetStockSummaryData, using the same conditions,
                        // the chosen price column and a flag for batch grouping.
                        dtRptData = StockProp.GetStockSummaryData(strConditions, getSelectedPrice(),false).Tables[0];
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\ST\\rptStockFlowSummBatch.frx");
                        dtRptData = StockProp.GetStockSummaryData(strConditions, getSelectedPrice(),true).Tables[0];
                    }
                    if (dtRptData.Rows.Count > 0)
                    {
                        //Product Quantity
                        foreach (DataRow dr in dtRptData.Rows)
                        {
                            int Ppu = Convert.ToInt32(dr["Parts Per Unit"]);
                            string sep = dr["strUnitSeperator"].ToString().Trim();
                            decimal Qty = Convert.ToDecimal(dr["Qty"]);
                            // QtySumm receives the formatted form of each row's raw Qty, for the
                            // summary templates to print.
                            dr["QtySumm"] = getDorrevikQtyWithPPU(Qty.ToString(), Ppu, sep);
                        }
                        dtRptData.AcceptChanges();
                    }
                }
                if (dtRptData.Rows.Count > 0)
                {
                    // The name dtReportData must match the data source named in the template
                    // expressions set below.
                    report.RegisterData(dtRptData, "dtReportData");
                    report.GetDataSource("dtReportData").Enabled = true;
                    (report.FindObject("txtCompName") as TextObject).Text = GlobalVeriables.CompanyName;
                    (report.FindObject("txtReportHeader") as TextObject).Text = ReportStatus;   
                    // Binds the data band, group conditions and text expressions by object name,
                    // so each name must exist in the loaded template. For a missing object the as
                    // cast yields null, and setting its property then throws. The detail layout
                    // groups by warehouse then stock code; the summary groups by stock code, with
                    // warehouse as a second group in the batch layout.
                    if (!ShowSummry)
                    {
                        (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtReportData");
                        (report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtReportData.WH]";
                        (report.FindObject("GroupHeader2") as GroupHeaderBand).Condition = "[dtReportData.strDorrevikCode]";
                        (report.FindObject("txtWH") as TextObject).Text = "[dtReportData.WH]-[dtReportData.strWhDesc]";
                        (report.FindObject("txtProdDesc") as TextObject).Text = "[dtReportData.ProductCode]";
                        (report.FindObject("txtOpeningBal") as TextObject).Text = "[dtReportData.curOpenDorrevik]";
                        (report.FindObject("txtRunningOpBal") as TextObject).Text = "[dtReportData.curOpenDorrevik]";
                        (report.FindObject("txtMovNumber") as TextObject).Text = "[dtReportData.MovementNumber]";
                        (report.FindObject("txtType") as TextObject).Text = "[dtReportData.Type]";
                        (report.FindObject("txtDocRef") as TextObject).Text = "[dtReportData.DocumentReference]";
                        (report.FindObject("txtMovDate") as TextObject).Text = "[dtReportData.Date]";
                        (report.FindObject("txtAccSupp") as TextObject).Text = "[dtReportData.AccSupp]";
                        (report.FindObject("txtMovQty") as TextObject).Text = "[dtReportData.Qty]";
                        (report.FindObject("txtRunningQty") as TextObject).Text = "[dtReportData.RunningQty]";
                        if (chkDispByRef.Checked)
                        {
                            (report.FindObject("txtBatchRef") as TextObject).Text = "[dtReportData.strBatchRef]";
                        }
                    }
                    else
                    {
                        if (!chkSortByRef.Checked)
                        {
                            (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtReportData"); 
                            (report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtReportData.strDorrevikCode]";

                            (report.FindObject("txtProdDesc") as TextObject).Text = "[dtReportData.ProductCode]-[dtReportData.Description]";
                            (report.FindObject("txtUnit") as TextObject).Text = "[dtReportData.UnitSeperator]";
                            (report.FindObject("txtPrice") as TextObject).Text = "[dtReportData.Price]";
                            (report.FindObject("txtWH") as TextObject).Text = "[dtReportData.WH]";
                            (report.FindObject("txtMovQty") as TextObject).Text = "[dtReportData.QtySumm]";
                            (report.FindObject("txtStockValue") as TextObject).Text = "[dtReportData.StockValue]";
                        }
                        else
                        {
                            (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtReportData");
                            (report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtReportData.strDorrevikCode]";
                            (report.FindObject("GroupHeader2") as GroupHeaderBand).Condition = "[dtReportData.WH]";
                            (report.FindObject("txtProd") as TextObject).Text = "[dtReportData.ProductCode]";
                            (report.FindObject("txtDesc") as TextObject).Text = "[dtReportData.Description]";
                            (report.FindObject("txtUnit") as TextObject).Text = "[dtReportData.UnitSeperator]";
                            (report.FindObject("txtPrice") as TextObject).Text = "[dtReportData.Price]";
                            (report.FindObject("txtBatchRef") as TextObject).Text = "[dtReportData.strBatchRef]";
                            (report.FindObject("txtWH") as TextObject).Text = "[dtReportData.WH]";
                            (report.FindObject("txtMovQty") as TextObject).Text = "[dtReportData.QtySumm]";
                            (report.FindObject("txtStockValue") as TextObject).Text = "[dtReportData.StockValue]";
                        }
                    }
                    // Prepare builds the pages, and the viewer opens only when it reports success.
                    if (report.Prepare())
                    {
                        report.Show();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        #region Validation
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same validation shape as the product boxes, checked against strWhCode in
                // tblWhMst. Moving to Cancel or a warehouse search button skips it.
                if (ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnWHFrom" || ActiveControl.Name == "btnWHTo")
                {
                    return;
                }
                TextEdit txtWH = (TextEdit)sender;
                if (txtWH.Text != "")
                {
                    string strSearch = "Select * from tblWhMst where strWhCode='" + txtWH.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strSearch))
                    {
                        XtraMessageBox.Show("Warehouse code not exist.", GlobalVeriables.CompanyName);
                        btnWHFrom_Click(sender, e);
                    }
                    if (!String.IsNullOrEmpty(txtWHFrom.Text) && !String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        // The warehouse range check is left to the To box's Leave handler when
                        // focus moved there.
                        if (ActiveControl.Parent.Name == "txtWHTo")
                        {
                            return;
                        }
                        int WhouseCnt = 0;
                        DataTable getDorrevikData = new DataTable();
                        getDorrevikData = StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0];
                        WhouseCnt = getDorrevikData.Rows.Count;
                        if (WhouseCnt <= 0)
                        {
                            XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtWHFrom.SelectAll();
                            txtWHFrom.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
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
                // Mirror of txtWHFrom_Leave for the To box.
                if (ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnWHFrom" || ActiveControl.Name == "btnWHTo")
                {
                    return;
                }
                TextEdit txtWH = (TextEdit)sender;
                if (txtWH.Text != "")
                {
                    string strSearch = "Select * from tblWhMst where strWhCode='" + txtWH.Text.Replace("'", "''") + "'";
                    if (!StockProp.IsProductExist(strSearch))
                    {
                        XtraMessageBox.Show("Warehouse code not exist.", GlobalVeriables.CompanyName);
                        btnWHTo_Click(sender, e);
                    }
                    if (!String.IsNullOrEmpty(txtWHFrom.Text) && !String.IsNullOrEmpty(txtWHTo.Text))
                    {
                        if (ActiveControl.Parent.Name == "txtWHFrom")
                        {
                            return;
                        }
                        int WhouseCnt = 0;
                        DataTable getDorrevikData = new DataTable();
                        getDorrevikData = StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0];
                        WhouseCnt = getDorrevikData.Rows.Count;
                        if (WhouseCnt <= 0)
                        {
                            XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtWHTo.SelectAll();
                            txtWHTo.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        } 
        #endregion

        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Normalises the typed period to PP/YYYY, checks the period number against the
                // ledger count, then checks the whole range. By WinForms event order, Leave runs
                // before the box's Validating handler.
                Cursor.Current = Cursors.WaitCursor;
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                // Text that is not already seven characters long is rebuilt: a missing slash is
                // added, month 0 becomes 1, the month is padded to two digits, and a one-digit
                // year to two. So 3/5 becomes 03/05, and 7 becomes 07/00.
                if (txtFromDate.Text.Trim() != "" && txtFromDate.Text.Length != 7)
                {
                    int month = 0, year = 0;
                    if (!txtFromDate.Text.Contains("/"))
                    {
                        txtFromDate.Text = txtFromDate.Text + "/";
                    }
                    string[] PeriodMonth = txtFromDate.Text.Split('/');
                    month = Convert.ToInt32(PeriodMonth[0]);
                    if (month == 0)
                    {
                        month = 1;
                    }
                    year = PeriodMonth[1].Length == 0 ? 0 : Convert.ToInt32(PeriodMonth[1]);
                    txtFromDate.Text = month.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                // A two-digit year is widened: years more than twelve past the current year's last
                // two digits get 19, and others get 20. When those digits are 24, 03/40 becomes
                // 03/1940, 03/30 becomes 03/2030, and 07/00 becomes 07/2000.
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int YearCentPart = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1)) > YearCentPart + 12)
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
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtFromDate.Focus();
                    txtFromDate.SelectAll();
                    return;
                }
                // The period must lie between 1 and the count from AddJournalEntry.getNoOfPeriods,
                // so 13 fails with twelve periods.
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Length == 7)
                {
                    int drMonthPart = Convert.ToInt32(txtFromDate.Text.Split('/')[0]);
                    AddJournalEntry objJrnl = new AddJournalEntry();
                    if (drMonthPart > objJrnl.getNoOfPeriods() || drMonthPart <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJrnl.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        return;
                    }
                }
                // A range failure shows its message first. Focus then returns to this box unless
                // the user moved into the To box.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (ActiveControl.Parent.Name == "txtToDate")
                    {
                        return;
                    }
                    txtFromDate.Focus();

                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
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
                // Mirror of txtFromDate_Leave for the To period, deferring the range refocus when
                // focus moved into the From box.
                Cursor.Current = Cursors.WaitCursor;
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtToDate.Text.Trim() != "" && txtToDate.Text.Length != 7)
                {
                    int month = 0, year = 0;
                    if (!txtToDate.Text.Contains("/"))
                    {
                        txtToDate.Text = txtToDate.Text + "/";
                    }
                    string[] PeriodMonth = txtToDate.Text.Split('/');
                    month = Convert.ToInt32(PeriodMonth[0]);
                    if (month == 0)
                    {
                        month = 1;
                    }
                    year = PeriodMonth[1].Length == 0 ? 0 : Convert.ToInt32(PeriodMonth[1]);
                    txtToDate.Text = month.ToString().PadLeft(2, '0') + "/" + (year.ToString().Length == 1 ? year.ToString().PadLeft(2, '0') : year.ToString());
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int YearCentPart = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1)) > YearCentPart + 12)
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
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtToDate.Focus();
                    txtToDate.SelectAll();
                    return;
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Length == 7)
                {
                    int drMonthPart = Convert.ToInt32(txtToDate.Text.Split('/')[0]);
                    AddJournalEntry objJrnl = new AddJournalEntry();
                    if (drMonthPart > objJrnl.getNoOfPeriods() || drMonthPart <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objJrnl.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (ActiveControl.Parent.Name == "txtFromDate")
                    {
                        return;
                    }
                    txtToDate.Focus();

                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtFromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Runs after Leave has normalised the text. The number before the slash is
                // compared with MaxPeriodNo, and setting Cancel keeps focus in the box.
                if (txtFromDate.Text != "" && txtFromDate.Text.Length > 2)
                {
                    string strPeriod = txtFromDate.Text;
                    strPeriod = strPeriod.Substring(0, txtFromDate.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        private void txtToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same MaxPeriodNo check for the To period.
                if (txtToDate.Text != "" && txtToDate.Text.Length > 2)
                {
                    string strPeriod = txtToDate.Text;
                    strPeriod = strPeriod.Substring(0, txtToDate.Text.IndexOf("/"));
                    if (MaxPeriodNo < Convert.ToInt32(strPeriod))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        private Boolean validatePeriod()
        {
            try
            {
                // A blank end counts as valid. Otherwise the rule matches textValidation: 05/2024
                // to 03/2024 fails, and 12/2023 to 01/2024 passes.
                Boolean PeriodValidated = true;
                if (txtFromDate.Text != "" && txtToDate.Text != "")
                {
                    int fromPrd = 0, ToPrd = 0, FromYr = 0, ToYr = 0;
                    fromPrd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    FromYr = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    ToPrd = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    ToYr = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    if (FromYr == ToYr && fromPrd > ToPrd || (FromYr > ToYr))
                    {
                        PeriodValidated = false;
                    }
                }
                return PeriodValidated;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try 
	        {	        
		        DateTime dt;
                // Mirror of datToPeriod_Leave for the From date. Empty text fails TryParse, and
                // the range check is deferred when focus moved into the To date editor.
                if (!DateTime.TryParse(datFromPeriod.Text, out dt))
                {
                    XtraMessageBox.Show("Invalid date.",GlobalVeriables.CompanyName);
                    datFromPeriod.Focus();
                    return;
                }
                if (datFromPeriod.Text != "" && datToPeriod.Text != "")
                {
                    if (ActiveControl.Parent.Name == "datToPeriod")
                    {
                        return;
                    }
                    if (datToPeriod.DateTime < datFromPeriod.DateTime)
                    {
                        XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        datFromPeriod.SelectAll();
                        datFromPeriod.Focus();
                    }
                }
	        }
	        catch (Exception)
	        {
		        XtraMessageBox.Show("An error occurred while validating date.",GlobalVeriables.CompanyName);
	        }
        }

        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try 
	        {	        
		       // Same select-on-click wiring as the text boxes, applied to the From date editor.
		       enter = true;
               BeginInvoke(new MethodInvoker(ResetEnterFlag));     
	        }
	        catch (Exception)
	        {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
	        }
        }
        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void chkIncNonDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            // The caption mirrors the check state as Yes or No; the designer starts it unchecked
            // with caption No.
            if (chkIncNonDorrevikItems.Checked)
            {
                chkIncNonDorrevikItems.Text = "Yes";
            }
            else
            {
                chkIncNonDorrevikItems.Text = "No";
            }
        }

        private void chkShowSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Same Yes/No caption rule; LoadFastReport reads this box to choose the summary
            // templates.
            if (chkShowSummary.Checked)
            {
                chkShowSummary.Text = "Yes";
            }
            else
            {
                chkShowSummary.Text = "No";
            }
        }

        private void chkSortByRef_CheckedChanged(object sender, EventArgs e)
        {
            // Same Yes/No caption rule; in summary mode this box selects the batch template and
            // batch grouping.
            if (chkSortByRef.Checked)
            {
                chkSortByRef.Text = "Yes";
            }
            else
            {
                chkSortByRef.Text = "No";
            }
        }

        private void lblDipslayByRef_Click(object sender, EventArgs e)
        {

        }

        private void chkDispByRef_CheckedChanged(object sender, EventArgs e)
        {
            // Same Yes/No caption rule; in detail mode this box selects the batch template and the
            // strBatchRef column.
            if (chkDispByRef.Checked)
            {
                chkDispByRef.Text = "Yes";
            }
            else
            {
                chkDispByRef.Text = "No";
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int Flag = 0;
            try
            {
                // Runs before the focused control sees the key. The exit key closes and disposes
                // the form, and the save key runs loadReportDetails directly. Returning true marks
                // either key as handled; other keys go to the base implementation.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    Flag = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    loadReportDetails();
                    return true;
                }
            }
            catch (Exception)
            {
                if (Flag == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // The finally block also runs on the returns above, so the wait cursor set for the
                // save key is cleared.
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void loadReportDetails()
        {
            try
            {
                // Shared report globals are cleared at the start of each run.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                if (textValidation() == true)
                {
                    StockProperties dorrevikProp = new StockProperties();
                    int openPrd = 0, OpenYr = 0;
                    // In Period mode, opening stock is anchored at the From period and year. In
                    // Date mode it uses period 1 of GlobalVeriables.curYear.
                    if (cboSelectPeriodOrDate.SelectedIndex == 0)
                    {
                        openPrd = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                        OpenYr = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));

                    }
                    else
                    {
                        openPrd = 1;
                        OpenYr = GlobalVeriables.curYear;
                    }
                    // Called only after validation succeeds, and before the conditions are built
                    // and the report loaded, with the period and year just chosen.
                    dorrevikProp.InsertTempOpeningStock(openPrd, OpenYr);
                    getQuery();
                    // Only the physical list takes the FastReport path; the other captions go to
                    // the grid dialog.
                    if (this.Text == "Physical Stock Movement List")
                    {
                        LoadFastReport();
                    }
                    else
                    {
                        loadReport();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components such as the image collection, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblMovTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoFrom;
        private DevExpress.XtraEditors.LabelControl lblMovNo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.ComboBoxEdit cboMovType;
        private DevExpress.XtraEditors.LabelControl lblMovType;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectPeriodOrDate;
        private DevExpress.XtraEditors.CheckEdit chkIncNonDorrevikItems;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkShowSummary;
        private DevExpress.XtraEditors.CheckEdit chkDispByRef;
        private DevExpress.XtraEditors.CheckEdit chkSortByRef;
        private DevExpress.XtraEditors.LabelControl lblDipslayByRef;
        private DevExpress.XtraEditors.LabelControl lblSortByBatch;
        private DevExpress.XtraEditors.LabelControl lblShowSumm;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.PanelControl panelControl3;

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base form dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Masks restrict input: the period boxes to a regex of period, slash and
        /// year; movement numbers to digits; and product and warehouse codes to upper case without
        /// quote characters. The product, warehouse, movement-type, calendar and option controls
        /// start hidden and are shown per caption by HideShowControls and the period/date combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementRptFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectPeriodOrDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIncNonDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtFromDate = new DevExpress.XtraEditors.TextEdit();
            this.txtToDate = new DevExpress.XtraEditors.TextEdit();
            this.cboMovType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMovType = new DevExpress.XtraEditors.LabelControl();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblMovTo = new DevExpress.XtraEditors.LabelControl();
            this.txtMovNoTo = new DevExpress.XtraEditors.TextEdit();
            this.txtMovNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblMovNo = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmbPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.chkShowSummary = new DevExpress.XtraEditors.CheckEdit();
            this.chkDispByRef = new DevExpress.XtraEditors.CheckEdit();
            this.chkSortByRef = new DevExpress.XtraEditors.CheckEdit();
            this.lblDipslayByRef = new DevExpress.XtraEditors.LabelControl();
            this.lblSortByBatch = new DevExpress.XtraEditors.LabelControl();
            this.lblShowSumm = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMovType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispByRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortByRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblSelect);
            this.panelControl1.Controls.Add(this.cboSelectPeriodOrDate);
            this.panelControl1.Controls.Add(this.chkIncNonDorrevikItems);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(4, 13);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(448, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // lblSelect
            // 
            this.lblSelect.Location = new System.Drawing.Point(239, 8);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(29, 13);
            this.lblSelect.TabIndex = 3;
            this.lblSelect.Text = "Select";
            // 
            // cboSelectPeriodOrDate
            // 
            this.cboSelectPeriodOrDate.EditValue = "Period";
            this.cboSelectPeriodOrDate.EnterMoveNextControl = true;
            this.cboSelectPeriodOrDate.Location = new System.Drawing.Point(292, 5);
            this.cboSelectPeriodOrDate.Name = "cboSelectPeriodOrDate";
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectPeriodOrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectPeriodOrDate.Properties.Items.AddRange(new object[] {
            "Period",
            "Date"});
            this.cboSelectPeriodOrDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectPeriodOrDate.Size = new System.Drawing.Size(100, 20);
            this.cboSelectPeriodOrDate.TabIndex = 2;
            this.cboSelectPeriodOrDate.SelectedIndexChanged += new System.EventHandler(this.cboSelectPeriodOrDate_SelectedIndexChanged);
            // 
            // chkIncNonDorrevikItems
            // 
            this.chkIncNonDorrevikItems.EnterMoveNextControl = true;
            this.chkIncNonDorrevikItems.Location = new System.Drawing.Point(152, 6);
            this.chkIncNonDorrevikItems.Name = "chkIncNonDorrevikItems";
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncNonDorrevikItems.Properties.Caption = "No";
            this.chkIncNonDorrevikItems.Size = new System.Drawing.Size(40, 19);
            this.chkIncNonDorrevikItems.TabIndex = 1;
            this.chkIncNonDorrevikItems.CheckedChanged += new System.EventHandler(this.chkIncNonDorrevikItems_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(129, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Include Non Stock Item(s)?";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtFromDate);
            this.groupControl1.Controls.Add(this.txtToDate);
            this.groupControl1.Controls.Add(this.cboMovType);
            this.groupControl1.Controls.Add(this.lblMovType);
            this.groupControl1.Controls.Add(this.btnWHTo);
            this.groupControl1.Controls.Add(this.btnWHFrom);
            this.groupControl1.Controls.Add(this.txtWHTo);
            this.groupControl1.Controls.Add(this.lblWHTo);
            this.groupControl1.Controls.Add(this.txtWHFrom);
            this.groupControl1.Controls.Add(this.lblWH);
            this.groupControl1.Controls.Add(this.datToPeriod);
            this.groupControl1.Controls.Add(this.lblPeriodTo);
            this.groupControl1.Controls.Add(this.datFromPeriod);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.btnSearchTo);
            this.groupControl1.Controls.Add(this.btnSearchFrom);
            this.groupControl1.Controls.Add(this.lblProdTo);
            this.groupControl1.Controls.Add(this.txtProductFrom);
            this.groupControl1.Controls.Add(this.txtProductTo);
            this.groupControl1.Controls.Add(this.lblProduct);
            this.groupControl1.Controls.Add(this.lblMovTo);
            this.groupControl1.Controls.Add(this.txtMovNoTo);
            this.groupControl1.Controls.Add(this.txtMovNoFrom);
            this.groupControl1.Controls.Add(this.lblMovNo);
            this.groupControl1.Location = new System.Drawing.Point(4, 52);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(448, 199);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Select Range";
            // 
            // txtFromDate
            // 
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(114, 94);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 10;
            this.txtFromDate.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtFromDate.Leave += new System.EventHandler(this.txtFromDate_Leave);
            this.txtFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            this.txtFromDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromDate_Validating);
            // 
            // txtToDate
            // 
            this.txtToDate.EnterMoveNextControl = true;
            this.txtToDate.Location = new System.Drawing.Point(292, 94);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 11;
            this.txtToDate.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtToDate.Leave += new System.EventHandler(this.txtToDate_Leave);
            this.txtToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            this.txtToDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtToDate_Validating);
            // 
            // cboMovType
            // 
            this.cboMovType.EditValue = "All Movement Type";
            this.cboMovType.EnterMoveNextControl = true;
            this.cboMovType.Location = new System.Drawing.Point(114, 163);
            this.cboMovType.Name = "cboMovType";
            this.cboMovType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboMovType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboMovType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMovType.Properties.Items.AddRange(new object[] {
            "All Movement Type",
            "Issues",
            "Allocation",
            "Purchase Order",
            "Adjustment",
            "Goods Receipts",
            "All Physical Movements "});
            this.cboMovType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMovType.Size = new System.Drawing.Size(154, 20);
            this.cboMovType.TabIndex = 18;
            this.cboMovType.Visible = false;
            // 
            // lblMovType
            // 
            this.lblMovType.Location = new System.Drawing.Point(16, 166);
            this.lblMovType.Name = "lblMovType";
            this.lblMovType.Size = new System.Drawing.Size(77, 13);
            this.lblMovType.TabIndex = 52;
            this.lblMovType.Text = "Movement Type";
            this.lblMovType.Visible = false;
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(400, 125);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 17;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Visible = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(222, 125);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 15;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Visible = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(291, 125);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 16;
            this.txtWHTo.Visible = false;
            this.txtWHTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHTo_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(267, 128);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 48;
            this.lblWHTo.Text = "To";
            this.lblWHTo.Visible = false;
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(114, 125);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 14;
            this.txtWHFrom.Visible = false;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(16, 128);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 46;
            this.lblWH.Text = "Warehouse";
            this.lblWH.Visible = false;
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(321, 151);
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.datToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToPeriod.Size = new System.Drawing.Size(100, 20);
            this.datToPeriod.TabIndex = 13;
            this.datToPeriod.Visible = false;
            this.datToPeriod.Leave += new System.EventHandler(this.datToPeriod_Leave);
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(268, 97);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 44;
            this.lblPeriodTo.Text = "To";
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(239, 174);
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.datFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.datFromPeriod.TabIndex = 12;
            this.datFromPeriod.Visible = false;
            this.datFromPeriod.Enter += new System.EventHandler(this.datFromPeriod_Enter);
            this.datFromPeriod.Leave += new System.EventHandler(this.datFromPeriod_Leave);
            this.datFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseDown);
            this.datFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseUp);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(16, 97);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 42;
            this.lblPeriod.Text = "Period";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(401, 31);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 7;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Visible = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(223, 32);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 5;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Visible = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(267, 35);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new System.Drawing.Size(12, 13);
            this.lblProdTo.TabIndex = 37;
            this.lblProdTo.Text = "To";
            this.lblProdTo.Visible = false;
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(114, 32);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 4;
            this.txtProductFrom.Visible = false;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(292, 32);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 6;
            this.txtProductTo.Visible = false;
            this.txtProductTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(16, 35);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 4;
            this.lblProduct.Text = "Product";
            this.lblProduct.Visible = false;
            // 
            // lblMovTo
            // 
            this.lblMovTo.Location = new System.Drawing.Point(267, 64);
            this.lblMovTo.Name = "lblMovTo";
            this.lblMovTo.Size = new System.Drawing.Size(12, 13);
            this.lblMovTo.TabIndex = 3;
            this.lblMovTo.Text = "To";
            // 
            // txtMovNoTo
            // 
            this.txtMovNoTo.EnterMoveNextControl = true;
            this.txtMovNoTo.Location = new System.Drawing.Point(292, 61);
            this.txtMovNoTo.Name = "txtMovNoTo";
            this.txtMovNoTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovNoTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovNoTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoTo.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoTo.TabIndex = 9;
            this.txtMovNoTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtMovNoTo.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtMovNoTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtMovNoFrom
            // 
            this.txtMovNoFrom.EnterMoveNextControl = true;
            this.txtMovNoFrom.Location = new System.Drawing.Point(114, 61);
            this.txtMovNoFrom.Name = "txtMovNoFrom";
            this.txtMovNoFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovNoFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovNoFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoFrom.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoFrom.TabIndex = 8;
            this.txtMovNoFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtMovNoFrom.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtMovNoFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblMovNo
            // 
            this.lblMovNo.Location = new System.Drawing.Point(16, 64);
            this.lblMovNo.Name = "lblMovNo";
            this.lblMovNo.Size = new System.Drawing.Size(90, 13);
            this.lblMovNo.TabIndex = 0;
            this.lblMovNo.Text = "Movement Number";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(275, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(356, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.cmbPrice);
            this.panelControl2.Controls.Add(this.lblPrice);
            this.panelControl2.Controls.Add(this.chkShowSummary);
            this.panelControl2.Controls.Add(this.chkDispByRef);
            this.panelControl2.Controls.Add(this.chkSortByRef);
            this.panelControl2.Controls.Add(this.lblDipslayByRef);
            this.panelControl2.Controls.Add(this.lblSortByBatch);
            this.panelControl2.Controls.Add(this.lblShowSumm);
            this.panelControl2.Location = new System.Drawing.Point(4, 257);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(448, 69);
            this.panelControl2.TabIndex = 19;
            this.panelControl2.Visible = false;
            // 
            // cmbPrice
            // 
            this.cmbPrice.EnterMoveNextControl = true;
            this.cmbPrice.Location = new System.Drawing.Point(114, 5);
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrice.Size = new System.Drawing.Size(100, 20);
            this.cmbPrice.TabIndex = 20;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(16, 8);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(23, 13);
            this.lblPrice.TabIndex = 20;
            this.lblPrice.Text = "Price";
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.EnterMoveNextControl = true;
            this.chkShowSummary.Location = new System.Drawing.Point(112, 38);
            this.chkShowSummary.Name = "chkShowSummary";
            this.chkShowSummary.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowSummary.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowSummary.Properties.Caption = "No";
            this.chkShowSummary.Size = new System.Drawing.Size(38, 19);
            this.chkShowSummary.TabIndex = 21;
            this.chkShowSummary.Visible = false;
            this.chkShowSummary.CheckedChanged += new System.EventHandler(this.chkShowSummary_CheckedChanged);
            // 
            // chkDispByRef
            // 
            this.chkDispByRef.EnterMoveNextControl = true;
            this.chkDispByRef.Location = new System.Drawing.Point(413, 38);
            this.chkDispByRef.Name = "chkDispByRef";
            this.chkDispByRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDispByRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDispByRef.Properties.Caption = "No";
            this.chkDispByRef.Size = new System.Drawing.Size(35, 19);
            this.chkDispByRef.TabIndex = 23;
            this.chkDispByRef.Visible = false;
            this.chkDispByRef.CheckedChanged += new System.EventHandler(this.chkDispByRef_CheckedChanged);
            // 
            // chkSortByRef
            // 
            this.chkSortByRef.EnterMoveNextControl = true;
            this.chkSortByRef.Location = new System.Drawing.Point(273, 38);
            this.chkSortByRef.Name = "chkSortByRef";
            this.chkSortByRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSortByRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSortByRef.Properties.Caption = "No";
            this.chkSortByRef.Size = new System.Drawing.Size(37, 19);
            this.chkSortByRef.TabIndex = 22;
            this.chkSortByRef.Visible = false;
            this.chkSortByRef.CheckedChanged += new System.EventHandler(this.chkSortByRef_CheckedChanged);
            // 
            // lblDipslayByRef
            // 
            this.lblDipslayByRef.Location = new System.Drawing.Point(330, 40);
            this.lblDipslayByRef.Name = "lblDipslayByRef";
            this.lblDipslayByRef.Size = new System.Drawing.Size(77, 13);
            this.lblDipslayByRef.TabIndex = 2;
            this.lblDipslayByRef.Text = "Display By Ref ?";
            this.lblDipslayByRef.Visible = false;
            this.lblDipslayByRef.Click += new System.EventHandler(this.lblDipslayByRef_Click);
            // 
            // lblSortByBatch
            // 
            this.lblSortByBatch.Location = new System.Drawing.Point(167, 40);
            this.lblSortByBatch.Name = "lblSortByBatch";
            this.lblSortByBatch.Size = new System.Drawing.Size(93, 13);
            this.lblSortByBatch.TabIndex = 1;
            this.lblSortByBatch.Text = "Sort By Batch Ref ?";
            this.lblSortByBatch.Visible = false;
            // 
            // lblShowSumm
            // 
            this.lblShowSumm.Location = new System.Drawing.Point(16, 40);
            this.lblShowSumm.Name = "lblShowSumm";
            this.lblShowSumm.Size = new System.Drawing.Size(78, 13);
            this.lblShowSumm.TabIndex = 0;
            this.lblShowSumm.Text = "Show Summary?";
            this.lblShowSumm.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Location = new System.Drawing.Point(4, 330);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(448, 42);
            this.panelControl3.TabIndex = 24;
            // 
            // MovementRptFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 376);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovementRptFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MovementRptFilter";
            this.Load += new System.EventHandler(this.MovementRptFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovementRptFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMovType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSummary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDispByRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortByRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
       #endregion
    }
}
