/*
 * Builds a report grid of the analysis codes in a range. The load handler fetches the records
 * through NLAccountList and takes the three part headings from the first row. It then flattens
 * each record into a seven-column table and binds that table to the grid inherited from
 * ReportGridForm. The caller must set frmAnal and toAnal before the form loads, because the load
 * handler reads them once. The filter button closes and disposes this form, then opens
 * NLAnalysisOption with the same range.
 */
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
    /// Listing of the nominal-ledger analysis codes between two codes, with the three analysis
    /// parts of each code. The part headings are the analysis names set in the nominal options.
    /// </summary>
    public partial class NLAnalysisListing : ReportGridForm
    {
        /// <summary>
        /// Set by NLAnalysisOption before ShowDialog: the inclusive analysis code range.
        /// </summary>
        public string frmAnal = "";
        public string toAnal = "";
        NLAccountList objNLAccList = new NLAccountList();

        public NLAnalysisListing()
        {
            InitializeComponent();
            ExcelSheetName = "NL Analysis Listing";
        }

        private void NLAnalysisListing_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Refreshes the shared company name first, because the labels and every message
                // box below show it.
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = "Analysis Listing";
                GlobalVeriables.FormName = "Analysis Listing";
                // The PDF name is prefixed with the module type, so exports from different modules
                // don't share one file name.
                PdfFileName = GlobalVeriables.ModuleType + "_AnalysisListingReport";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblStatus.Text = "Analysis code from " + frmAnal + " to " + toAnal;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataSet ds = objNLAccList.getNLAnalysisDetails(frmAnal, toAnal);
                // The headings of the three parts come from the nominal options, which every row
                // repeats; without a row, or with a blank name, the part keeps a plain heading.
                string[] partNames = new string[] { "Analysis 1", "Analysis 2", "Analysis 3" };
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        string name = ds.Tables[0].Rows[0]["strNlAnalDesc" + (i + 1)].ToString().Trim();
                        if (name != "")
                        {
                            partNames[i] = name;
                        }
                    }
                }
                // The layout is one code column followed by a code and description pair for each
                // part, seven columns in all. If two parts have the same name, Columns.Add throws
                // DuplicateNameException, and the catch below shows the load error.
                DataTable dtList = new DataTable();
                dtList.Columns.Add("Analysis Code", typeof(string));
                for (int i = 0; i < 3; i++)
                {
                    dtList.Columns.Add(partNames[i] + " Code", typeof(string));
                    dtList.Columns.Add(partNames[i] + " Description", typeof(string));
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow row = dtList.NewRow();
                    row[0] = dr["strAnalCode"].ToString().Trim();
                    for (int i = 0; i < 3; i++)
                    {
                        // Part i fills columns 1+2i and 2+2i. For example, part two (i=1) goes to
                        // columns 3 and 4 from the fields strAnal2Code and strAnal2Desc.
                        row[1 + i * 2] = dr["strAnal" + (i + 1) + "Code"].ToString().Trim();
                        row[2 + i * 2] = dr["strAnal" + (i + 1) + "Desc"].ToString().Trim();
                    }
                    dtList.Rows.Add(row);
                }
                grdReport.DataSource = dtList;
                grdVwReport.PopulateColumns();
                grdVwReport.BestFitColumns();
                // The empty table is still bound, so the headings appear before the message does.
                if (dtList.Rows.Count == 0)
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
                // The cursor is restored even when loading failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The range fields stay readable after Dispose, because they are plain strings on
                // this object.
                this.Close();
                this.Dispose();
                // The options open again with the range of this listing filled in.
                NLAnalysisOption frmOptions = new NLAnalysisOption();
                frmOptions.frmAnalCode = frmAnal;
                frmOptions.toAnalCode = toAnal;
                frmOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }
    }
}
