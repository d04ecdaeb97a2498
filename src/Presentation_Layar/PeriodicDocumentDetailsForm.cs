using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Lists the copies of periodic documents due for posting when no period mapping exists, so the
    /// user enters the date and period of each copy. The caller reads dtDocumentList back, matching
    /// rows by "Document No" and "Copy number", and posts only when isUpdate is true.
    /// </summary>
    public partial class PeriodicDocumentDetailsForm : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dtDocumentList { get; set; }
        public string moduleName { get; set; }
        public bool isUpdate { get; private set; }

        public PeriodicDocumentDetailsForm()
        {
            InitializeComponent();
        }

        private void PeriodicDocumentDetailsForm_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "Periodic Documents (" + moduleName + ") - Date and Period";
                grdDocuments.DataSource = dtDocumentList;
                grdvwDocuments.PopulateColumns();
                grdvwDocuments.Columns["Document No"].OptionsColumn.AllowEdit = false;
                grdvwDocuments.Columns["Document Name"].OptionsColumn.AllowEdit = false;
                grdvwDocuments.Columns["Copy number"].OptionsColumn.AllowEdit = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading documents.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwDocuments.CloseEditor();
                foreach (DataRow dr in dtDocumentList.Rows)
                {
                    DateTime date;
                    // The posting reads the date back with Convert.ToDateTime and the period as
                    // "PP/YYYY", the forms in which they were proposed.
                    if (!DateTime.TryParse(dr["Date"].ToString(), out date))
                    {
                        XtraMessageBox.Show("Enter the date of document " + dr["Document No"] + ", copy " + dr["Copy number"] + ".", GlobalVeriables.CompanyName);
                        return;
                    }
                    if (!Regex.IsMatch(dr["Period"].ToString(), @"^\d{1,2}/\d{4}$"))
                    {
                        XtraMessageBox.Show("Enter the period (PP/YYYY) of document " + dr["Document No"] + ", copy " + dr["Copy number"] + ".", GlobalVeriables.CompanyName);
                        return;
                    }
                }
                dtDocumentList.AcceptChanges();
                isUpdate = true;
                Close();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while updating documents.", GlobalVeriables.CompanyName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isUpdate = false;
            Close();
        }
    }
}
