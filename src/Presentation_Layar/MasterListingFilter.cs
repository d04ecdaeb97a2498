/*
 * A range dialog for a country listing: it lets the user choose a From and To country code and
 * then opens the listing report for that range. On load, LoadData picks the table and column from
 * the form title and fills both boxes with the lowest and highest code. Each lookup button opens
 * SearchProduct and reads the chosen code back from GlobalVeriables. Each Leave handler checks the
 * typed code against tblCountryMaster and reopens the lookup when there is no match. Ok, or the
 * Save key, runs loadReport, which gets a filter clause and a caption from getQuery, fetches the
 * rows through AllSetUp and shows rptgrdMasterListing. Field and FieldName are set by LoadData and
 * read by getQuery, so LoadData must run first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;

namespace ZalmeNia.Presentation_Layar
{
    public partial class MasterListingFilter : DevExpress.XtraEditors.XtraForm
    {
        #region Global veriables

        /// <summary>
        /// Filled by LoadData; only its first and last rows are read, to seed the range boxes.
        /// </summary>
        DataTable dtList = new DataTable();
        NLAccountList objNLProp = new NLAccountList();
        globalDataSet objGblDataSet = new globalDataSet();
        /// <summary>
        /// These two flags make the click that puts focus into a box select its whole text; see the
        /// TextBox Code handlers.
        /// </summary>
        bool enter, needSelect;
        /// <summary>
        /// Rebuilt by getQuery on every report and shown on the report form as a caption describing
        /// the range.
        /// </summary>
        string ReportStatus = "";
        /// <summary>
        /// Field is the column getQuery filters on, and FieldName is the word used in ReportStatus;
        /// both stay empty unless the form title is "Country Listing".
        /// </summary>
        string Field = "";
        string FieldName = "";
        
        #endregion

        public MasterListingFilter()
        {
            InitializeComponent();
        }

        #region Events

        AllSetUp objAllSetUp = new AllSetUp();

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void MasterListingFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                LoadData();
            }
            catch (Exception ex)
            {

                // Failures from LoadData end here as a message, including the ones it rethrows;
                // the form stays open with whatever text the boxes hold.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        #endregion

        #region Function

        private void LoadData()
        {
            try
            {
                string strQry = "";
                // The title decides what is listed, so the caller must set Text before the form
                // loads.
                if (this.Text == "Country Listing")
                {
                    strQry = "select * from tblCountryMaster order by strCountryCode";
                    Field = "strCountryCode";
                    FieldName = "Country";
                }
                // The rows come sorted by strCountryCode, so row 0 holds the lowest code and the
                // last row the highest. For codes A1, B2 and C3, From gets A1 and To gets C3,
                // which means the full range by default.
                dtList = objGblDataSet.getDataset(strQry).Tables[0];
                if (dtList.Rows.Count > 0)
                {
                    txtFrom.Text = dtList.Rows[0]["strCountryCode"].ToString().Trim();
                    txtTo.Text = dtList.Rows[dtList.Rows.Count - 1]["strCountryCode"].ToString().Trim();
                }
            }
            catch (Exception Ex)
            {

                throw;
            }
        }

        #region Select Coutry Code

        /// <summary>
        /// Selcect Country From
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCountryFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsCountry is static, so it is set only for the lifetime of this dialog and
                // cleared again after the result is read.
                SearchProduct.IsCountry = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();

                // The picked code comes back through GlobalVeriables.dorrevikAttachmentCode; null or
                // empty means nothing was picked and the box keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // Clearing the shared globals after reading them means the next lookup cannot pick
                // up a stale code.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCountry = false;
                txtFrom.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Select Country Code To
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCountryTO_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsCountry = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();

                // The code comes back the same way as in the From lookup.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCountry = false;
                txtTo.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Txt Validate For Country Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCountryFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // sender is the box that lost focus.
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text.Trim() != "")
                {
                    // Doubling any single quote keeps the code inside the SQL literal; the RegEx
                    // mask on the box already rejects quote characters as they are typed.
                    string strQry = "select strCountryCode from tblCountryMaster where strCountryCode='" + txt.Text.Replace("'", "''") + "'";
                    // An empty box is never checked, so an empty box can stand for an open end of
                    // the range.
                    if (!objNLProp.IsExist(strQry))
                    {
                        XtraMessageBox.Show("Invalid country code.", GlobalVeriables.CompanyName);
                        // For an unknown code the lookup opens at once. A pick replaces the text;
                        // closing the lookup without a pick leaves the unknown text in the box.
                        btnCountryFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting conutry code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Txt Validate For Country Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text.Trim() != "")
                {
                    string strQry = "select strCountryCode from tblCountryMaster where strCountryCode='" + txt.Text.Replace("'", "''") + "'";
                    if (!objNLProp.IsExist(strQry))
                    {
                        XtraMessageBox.Show("Invalid country code.", GlobalVeriables.CompanyName);
                        // Reopens the To lookup, not the From one, so a pick lands in txtTo.
                        btnCountryTO_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting conutry code.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
        #endregion

        #endregion

        #region Ok Button Code

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                loadReport();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while laoding report.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void loadReport()
        {
            try
            {
                DataTable dtData = new DataTable();
                Cursor.Current = Cursors.WaitCursor;
                // getListingData receives the form title and the clause built by getQuery. When no
                // rows come back, no report form opens and no message is shown.
                dtData = objAllSetUp.getListingData(this.Text, getQuery()).Tables[0];

                if (dtData.Rows.Count > 0)
                {
                    rptgrdMasterListing frmConv = new rptgrdMasterListing();
                    frmConv.Text = this.Text;
                    frmConv.lblReportHeader.Text = this.Text;
                    frmConv.dtRpt = dtData;
                    // ReportStatus was rebuilt by the getQuery call a few lines up, so it
                    // describes the same range as the data.
                    frmConv.lblStatus.Text = ReportStatus;
                    frmConv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public string getQuery()
        {
            try
            {
                string strQry = "";
                // Resetting ReportStatus stops captions from piling up across repeated reports.
                ReportStatus = "";

                // There are four cases, depending on which boxes are filled, and each clause
                // begins with " and " so it reads as an extra condition. With From A1 and To C3
                // the result is " and strCountryCode between 'A1' and 'C3' " and the caption is
                // "Country Code From A1 To C3".
                if (!string.IsNullOrEmpty(txtFrom.Text) && string.IsNullOrEmpty(txtTo.Text))
                {
                    strQry = strQry + " and " + Field + " >='" + txtFrom.Text.Replace("'", "''") + "'";
                    ReportStatus = ReportStatus + FieldName + " Code From " + txtFrom.Text;
                }
                else if (!string.IsNullOrEmpty(txtTo.Text) && string.IsNullOrEmpty(txtFrom.Text))
                {
                    strQry = strQry + " and " + Field + " <= '" + txtTo.Text.Replace("'", "''") + "'";
                    ReportStatus = ReportStatus + FieldName + " Code Upto " + txtTo.Text;
                }
                else if (!string.IsNullOrEmpty(txtFrom.Text) && !string.IsNullOrEmpty(txtTo.Text))
                {
                    strQry = strQry + " and " + Field + " between '" + txtFrom.Text.Replace("'", "''") + "' and '" + txtTo.Text.Replace("'", "''") + "' ";
                    ReportStatus = ReportStatus + FieldName + " Code From " + txtFrom.Text + " To " + txtTo.Text;
                }
                else if (string.IsNullOrEmpty(txtFrom.Text) && string.IsNullOrEmpty(txtTo.Text))
                {
                    ReportStatus = ReportStatus + "All " + FieldName + " Code";
                }

                return strQry;
            }
            catch (Exception Ex)
            {

                throw;
            }
        }

        #endregion

        #region Exit Form and Load Report on Shortcut Keys
        /// <summary>
        /// Process Ok and Exit Function on key Code
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // i is set to 1 only on the exit path, so the catch block can tell a failed close
            // apart from a failed report.
            int i = 0;
            try
            {
                // Exit and Save hold key codes as strings and are compared against the full
                // keyData, modifiers included. If one of them is not numeric, int.Parse throws and
                // the catch block shows the report message, because i is still 0.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    // Returning true marks the key as handled, so the form does no further
                    // processing of it.
                    i = 1; this.Close(); this.Dispose(); return true;
                }
                else if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    loadReport();
                    return true;
                }
            }
            catch (System.Exception Ex)
            {
                if (i == 1) { XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName); }
                else { XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName); }
            }
            finally { Cursor.Current = Cursors.Default; }
            // All other keys, and keys whose handling threw, go to the default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region TextBox Code

        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void txtFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // BeginInvoke queues ResetEnterFlag to run after the current messages, so enter is
                // true only while the events of the focusing click are handled; a later click
                // finds it false.
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtFrom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // When the press came with the focus change, enter is true, so needSelect becomes true
            // and enter is cleared.
            needSelect = enter;
            enter = !enter;
        }

        private void txtFrom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both boxes share this handler; sender is the box that was clicked.
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }
        #endregion
    }
}
