/*
 * Posts the due copies of the periodic documents the user ticks in a list built elsewhere. The
 * caller must set dtDocPostingList and docList before the form loads, since Load binds that table
 * and Post drives that DocumentList. For each ticked row, Post gives docList the document number,
 * resets the document's generated count in tblPeriodicDocument, and calls loadSOPOPeriodicDoc once
 * per copy. It does this while the static DocumentList.isPostPeriodicDoc flag is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Shows the periodic documents due for posting that DocumentList.loadGridsforPost found; the
    /// copies due of the ticked ones are posted through that document list's loadSOPOPeriodicDoc.
    /// </summary>
    public partial class PeriodicDocPostingList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows are read by the column names "Select", "Doc.No." and "No of Doc.to Post", so the
        /// table given here must have them.
        /// </summary>
        public DataTable dtDocPostingList;
        public DocumentList docList;

        public PeriodicDocPostingList()
        {
            InitializeComponent();
        }

        private void PeriodicDocPostingList_Load(object sender, EventArgs e)
        {
            try
            {
                Text = (GlobalVeriables.ModuleType == "PO" ? "Purchase" : "Sales") + " Periodic Documents Due for Posting";
                grdPostingList.DataSource = dtDocPostingList;
                grdvwPostingList.PopulateColumns();
                // Only the tick column can be edited; the document details stay read-only.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdvwPostingList.Columns)
                    column.OptionsColumn.AllowEdit = column.FieldName == "Select";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading periodic documents.", GlobalVeriables.CompanyName);
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            int posted = 0;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Commits a tick still in the editor, or the last box clicked would not count.
                grdvwPostingList.CloseEditor();
                foreach (DataRow dr in dtDocPostingList.Rows)
                {
                    if (dr["Select"] == DBNull.Value || !Convert.ToBoolean(dr["Select"]))
                        continue;
                    docList.strDocNo = dr["Doc.No."].ToString();
                    // For example, a document with a frequency of 12 and 3 copies to post has its
                    // generated count set to 9 before the three postings.
                    int toPost = Convert.ToInt32(dr["No of Doc.to Post"]);
                    // The list counts the copies of the current period only (a new period starts
                    // again at none); each posting counts on from the entry's number generated.
                    SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, "update tblPeriodicDocument set intNoGenerated = intFrequency - @ToPost where strSopDocNo = @DocNo and strModuleType = @ModuleType",
                        new SqlParameter("@ToPost", toPost), new SqlParameter("@DocNo", docList.strDocNo), new SqlParameter("@ModuleType", GlobalVeriables.ModuleType));
                    DocumentList.isPostPeriodicDoc = true;
                    try
                    {
                        for (int copy = 0; copy < toPost; copy++)
                            docList.loadSOPOPeriodicDoc();
                    }
                    finally
                    {
                        // The finally block clears the static flag even when a posting throws, so
                        // other DocumentList work does not run in posting mode.
                        DocumentList.isPostPeriodicDoc = false;
                    }
                    // Counts copies, not documents; ticked rows with zero copies add nothing, so
                    // the prompt below also appears when every ticked row has none due.
                    posted += toPost;
                }
                if (posted == 0)
                {
                    XtraMessageBox.Show("Select the documents to post.", GlobalVeriables.CompanyName);
                    return;
                }
                XtraMessageBox.Show(posted + " periodic document(s) posted.", GlobalVeriables.CompanyName);
                Close();
            }
            catch (Exception)
            {
                // Rows updated and posted before an error are not undone here, and the form stays
                // open.
                XtraMessageBox.Show("An error occurred while posting periodic documents.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
