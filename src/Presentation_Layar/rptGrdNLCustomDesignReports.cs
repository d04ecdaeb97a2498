using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Grid of a profit and loss or balance sheet built from a custom layout (NLDesignReports):
    /// one row per layout line with up to six amount columns titled by the layout. The options
    /// indent each line's text by its level; here each line takes its level's font.
    /// </summary>
    public partial class rptGrdNLCustomDesignReports : ReportGridForm
    {
        /// <summary>
        /// Set by rptProfitAndLossOptionForm before ShowDialog.
        /// </summary>
        public DataTable dtAccountDetailList;
        /// <summary>
        /// Rows of tblNlLayoutLevel: indent, font and style per level number.
        /// </summary>
        public DataTable dtLevelDetails;
        /// <summary>
        /// Field kind ([i,0]) and title ([i,1]) of the layout's column i+1.
        /// </summary>
        public string[,] strColFieldHeadArr;
        public string strTitle = "";
        /// <summary>
        /// Secondary title and the period, separated by a tab.
        /// </summary>
        public string strSecTitleNPeriod = "";
        public string strAnalysisRanges = "";
        public bool isMonthlyAnalysis;
        public bool IsShowGridLines;

        public rptGrdNLCustomDesignReports()
        {
            InitializeComponent();
            ExcelSheetName = "Custom Report";
        }

        private void rptGrdNLCustomDesignReports_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = strTitle != "" ? strTitle : "Custom Report";
                // E-mail finds the PDF by the name of the statement the options were opened for.
                if (strCallerFormName == "rptBalanceSheet")
                    GlobalVeriables.FormName = "Balance Sheet";
                else if (strCallerFormName == "rptNLACCManagement")
                    GlobalVeriables.FormName = "Management Report";
                else
                    GlobalVeriables.FormName = "Profit and Loss";
                PdfFileName = GlobalVeriables.ModuleType + "_" + GlobalVeriables.FormName.Replace(" ", "");
                ExcelSheetName = ReportName.Length > 31 ? ReportName.Substring(0, 31) : ReportName;

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = ReportName + (isMonthlyAnalysis ? " - Analysis" : "");
                lblStatus.Text = (strSecTitleNPeriod ?? "").Replace("\t", "   ") + ((strAnalysisRanges ?? "") != "" ? "   " + strAnalysisRanges : "");
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtAccountDetailList != null ? dtAccountDetailList.Copy() : new DataTable();
                dt.AcceptChanges();
                // The lines hold their own totals, so the footer stays empty.
                string[] noSum = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    noSum[i] = dt.Columns[i].ColumnName;
                }
                bindGrid(dt, IsShowGridLines, new string[] { "Type", "Level", "IsSubListItem", "SignChange" }, noSum);
                if (strColFieldHeadArr != null)
                {
                    for (int i = 0; i < strColFieldHeadArr.GetLength(0); i++)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn gc = grdVwReport.Columns["Col" + (i + 1)];
                        if (gc != null)
                        {
                            gc.Caption = (strColFieldHeadArr[i, 1] ?? "") != "" ? strColFieldHeadArr[i, 1] : strColFieldHeadArr[i, 0];
                            gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        }
                    }
                }
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The level settings row of a level number, or null when the layout has none.
        /// </summary>
        private DataRow getLevel(object levelNo)
        {
            if (dtLevelDetails == null || levelNo == null || levelNo.ToString() == "")
            {
                return null;
            }
            DataRow[] rows = dtLevelDetails.Select("numLevelNo = " + Convert.ToInt64(levelNo));
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// Each line takes the font of its level: name, size, bold, italic, underline and
        /// strike-through as the layout stores them.
        /// </summary>
        private void grdVwReport_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0)
                {
                    return;
                }
                DataRow level = getLevel(grdVwReport.GetRowCellValue(e.RowHandle, "Level"));
                if (level == null)
                {
                    return;
                }
                FontStyle style = FontStyle.Regular;
                if (level["fIsFontBold"].ToString() != "" && Convert.ToInt64(level["fIsFontBold"]) != 0)
                    style |= FontStyle.Bold;
                if (level["fIsFontItalic"].ToString() != "" && Convert.ToInt64(level["fIsFontItalic"]) != 0)
                    style |= FontStyle.Italic;
                if (level["fIsFontUnderLine"].ToString() != "" && Convert.ToInt64(level["fIsFontUnderLine"]) != 0)
                    style |= FontStyle.Underline;
                if (level["fIsFontStrikeThru"].ToString() != "" && Convert.ToInt64(level["fIsFontStrikeThru"]) != 0)
                    style |= FontStyle.Strikeout;
                string fontName = level["strFontName"].ToString() != "" ? level["strFontName"].ToString() : grdVwReport.Appearance.Row.Font.Name;
                float fontSize = level["dblFontSize"].ToString() != "" && Convert.ToSingle(level["dblFontSize"]) > 0 ? Convert.ToSingle(level["dblFontSize"]) : grdVwReport.Appearance.Row.Font.Size;
                e.Appearance.Font = new Font(fontName, fontSize, style);
                if (level["dblFontColor"].ToString() != "" && Convert.ToInt64(level["dblFontColor"]) != 0)
                {
                    e.Appearance.ForeColor = ColorTranslator.FromOle(Convert.ToInt32(level["dblFontColor"]));
                }
            }
            catch (Exception)
            {
                // A level with settings that can't be read keeps the grid's own font.
                e.Appearance.Font = grdVwReport.Appearance.Row.Font;
            }
        }
    }
}
