/*
 * A Windows Forms dialog for choosing a from/to range of analysis codes held in
 * tblNlAnalysisMaster, which then opens NLAnalysisListing modally with that range. When either
 * text box loses focus, its code is checked for an exact match in the master table, and an unknown
 * code opens the SearchProduct dialog. The code picked there comes back through the static
 * GlobalVeriables.searchItem, which the handlers clear after each search. On Ok, a blank end of
 * the range is filled with the lowest or highest code in the table, and a range with both ends
 * typed must contain at least one master row. Callers can preset frmAnalCode and toAnalCode before
 * showing the form, and the Load handler copies them into the boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public class NLAnalysisOption : DevExpress.XtraEditors.XtraForm //Form
    {
        /// <summary>
        /// Replaced by a new listing form on every Ok click; its frmAnal and toAnal are set before
        /// ShowDialog, so the listing sees the final range when it opens.
        /// </summary>
        private NLAnalysisListing analList;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtToAnal;
        private DevExpress.XtraEditors.LabelControl lblToAnal;
        private DevExpress.XtraEditors.TextEdit txtFromAnal;
        private DevExpress.XtraEditors.LabelControl lblFromAnal;
        private DevExpress.XtraEditors.SimpleButton btnFromAnalSearch;
        private DevExpress.XtraEditors.SimpleButton btnToAnalSearch;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        ProductList prod = new ProductList();
        NLReportQueries objNLReportQueries = new NLReportQueries();
        SearchProduct srchpro = new SearchProduct();
        /// <summary>
        /// Starting values for the two boxes, read only by the Load handler; they are not updated
        /// when the user edits the boxes.
        /// </summary>
        public string frmAnalCode = string.Empty;
        public string toAnalCode = string.Empty;
        AnalysisCode objAnalCode = new AnalysisCode();

        public NLAnalysisOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks one of four branches by which boxes are blank. Example: with codes A100, B200 and
        /// C300 in the table and both boxes blank, the listing gets A100 to C300; with only To set
        /// to B200 it gets A100 to B200. If the table is empty, a blank end is not assigned and
        /// keeps whatever value the listing form starts with.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtFromAnal.Text == "" && txtToAnal.Text == "")
                {
                    analList = new NLAnalysisListing();
                    // Ascending order with top 1 yields the lowest code, used as the open lower
                    // bound.
                    string strsql = "select top 1 [strAnalCode] from tblNlAnalysisMaster order by [strAnalCode]";
                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strsql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        analList.frmAnal = ds.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    // Descending order yields the highest code, used as the open upper bound.
                    string strsql1 = "select top 1 [strAnalCode] from tblNlAnalysisMaster order by [strAnalCode]desc";
                    DataSet ds1 = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strsql1);
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        analList.toAnal = ds1.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    analList.ShowDialog();
                }
                else if (txtFromAnal.Text == "" && txtToAnal.Text != "")
                {
                    analList = new NLAnalysisListing();
                    string strsql = "select top 1 [strAnalCode] from tblNlAnalysisMaster order by [strAnalCode]";
                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strsql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        analList.frmAnal = ds.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    analList.toAnal = txtToAnal.Text;
                    analList.ShowDialog();
                }
                else if (txtToAnal.Text == "" && txtFromAnal.Text != "")
                {
                    analList = new NLAnalysisListing();
                    analList.frmAnal = txtFromAnal.Text;
                    string strsql1 = "select top 1 [strAnalCode] from tblNlAnalysisMaster order by [strAnalCode]desc";
                    DataSet ds1 = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strsql1);
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        analList.toAnal = ds1.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    analList.ShowDialog();
                }
                else 
                {
                    analList = new NLAnalysisListing();
                    // Both boxes hold text in this branch. A reversed range such as C300 to A100
                    // is rejected because SQL BETWEEN expects the low value first and returns no
                    // rows otherwise; focus then returns to the To box with its text selected.
                    if (txtFromAnal.Text != "" && validate_Range(txtFromAnal.Text, txtToAnal.Text, "strAnalCode", this.txtToAnal, true) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis range.", GlobalVeriables.CompanyName);
                        txtToAnal.Focus();
                        txtToAnal.SelectAll();
                        return;
                    }
                    analList.frmAnal = txtFromAnal.Text;
                    analList.toAnal = txtToAnal.Text;
                    analList.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a BETWEEN query on the given column and returns false when
        /// NLReportQueries.IsExist reports no rows, so a range is accepted only if at least one
        /// master record lies inside it. Quotes in both codes are doubled before they are placed in
        /// the SQL literals.
        /// </summary>
        private bool validate_Range(string frmAnalCode, string toAnalCode, string strAnalCode, DevExpress.XtraEditors.TextEdit txtToAnal, bool fIsAnalysis)
        {
            try
            {
                bool retVal = true;
                NLReportQueries objAccountReportQueries = new NLReportQueries();
                string strSql = string.Empty;
                if (fIsAnalysis)
                {
                    strSql = "Select *  from tblNlAnalysisMaster where " + strAnalCode + " between '" + (frmAnalCode ?? "").Replace("'", "''") + "' and '" + (toAnalCode ?? "").Replace("'", "''") + "'";

                }
                if (objAccountReportQueries.IsExist(strSql) == false)
                {
                    retVal = false;
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closes and disposes the dialog. The finally block restores the cursor even if closing
        /// throws.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns on the static SearchProduct.IsNLAnalysis flag before the search dialog is created
        /// and shown, then reads the user's pick from GlobalVeriables.searchItem. Afterwards the
        /// flag, searchItem and the two attachment globals are reset, so no selection is left over
        /// for the next search.
        /// </summary>
        private void btnFromAnalSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnalysis = true;
                SearchProduct srchpro = new SearchProduct();
                srchpro.ShowDialog();
                // A null or empty searchItem means nothing was chosen, so the box keeps its
                // current text.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtFromAnal.Text = GlobalVeriables.searchItem;
                    // After a pick, focus moves on to the To box so the range can be completed.
                    txtToAnal.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnalysis = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the From search, but the result goes into the To box and focus stays where
        /// it is.
        /// </summary>
        private void btnToAnalSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAnalysis = true;
                SearchProduct srchpro = new SearchProduct();
                srchpro.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtToAnal.Text = GlobalVeriables.searchItem;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAnalysis = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the search. Return on an empty box moves focus to the search button; on a
        /// filled box it moves focus to the To box with its text selected, so typing replaces it.
        /// </summary>
        private void txtFromAnal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnalSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromAnal.Text == "")
                    {
                        btnFromAnalSearch.Focus();
                    }
                    else
                    {
                        txtToAnal.Focus();
                        txtToAnal.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When the box holds a code with no exact match in the master table, the trimmed text is
        /// put in GlobalVeriables.searchItem and the search dialog opens. The check itself uses the
        /// untrimmed text. searchItem is cleared after the search returns, on top of the reset the
        /// search handler already does.
        /// </summary>
        private void txtFromAnal_Leave(object sender, EventArgs e)
        {
            try
            {
                string tempStr = "";
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text != "")
                {
                    tempStr = txt.Text.Trim();
                    if (validateAnalCode("strAnalCode", txtFromAnal.Text, this.txtFromAnal, true) == false)
                    {
                        GlobalVeriables.searchItem = tempStr;
                        btnFromAnalSearch_Click(sender, e);
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Return on a filled To box moves focus to Ok; on an empty one it moves to the To search
        /// button.
        /// </summary>
        private void txtToAnal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnToAnalSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToAnal.Text == "")
                    {
                        btnToAnalSearch.Focus();
                    }
                    else
                    {
                        btnOk.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors the From box: a To code with no exact match in the master table opens the To
        /// search, with the trimmed text placed in searchItem beforehand.
        /// </summary>
        private void txtToAnal_Leave(object sender, EventArgs e)
        {
            try
            {
                string tempStr = "";
                DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
                if (txt.Text != "")
                {
                    tempStr = txt.Text.Trim();
                    if (validateAnalCode("strAnalCode", txtToAnal.Text, this.txtToAnal, true) == false)
                    {
                        GlobalVeriables.searchItem = tempStr;
                        btnToAnalSearch_Click(sender, e);
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Runs an exact-match select on the named column with quotes doubled in the code.
        /// ExecuteScalar returns null when no row matches, and Convert.ToString turns null or
        /// DBNull into "", so a missing code gives false.
        /// </summary>
        public bool validateAnalCode(string strAnalCode, string NLAnalysisCode, DevExpress.XtraEditors.TextEdit txt, bool fIsAnalysis)
        {
            try
            {
                bool retval = true;
                string sqlString = string.Empty;
                if (fIsAnalysis)
                {
                    sqlString = "select " + strAnalCode + " from tblNlAnalysisMaster where " + strAnalCode + "='" + (NLAnalysisCode ?? "").Replace("'", "''") + "'";

                }

                if (Convert.ToString(SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, sqlString)) == "")
                {
                    retval = false;
                }

                return retval;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the caller's preset range into the boxes once the controls exist.
        /// </summary>
        private void NLAnalysisOption_Load(object sender, EventArgs e)
        {
            txtFromAnal.Text = frmAnalCode;
            txtToAnal.Text = toAnalCode;
        }

        /// <summary>
        /// Compares the whole keyData value, modifier flags included, with the integer parsed from
        /// GlobalVeriables.Exit. The exit key pressed with Shift or Ctrl therefore gives a
        /// different number and falls through to the base handler. A match closes the form and
        /// returns true, so no other handler processes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Set to 1 just before closing, so the catch block can tell a failure while closing
            // from a failure such as int.Parse rejecting a non-numeric Exit setting.
            int closing = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    closing = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (closing == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form
        /// releases its own resources.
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
        /// Builds the fixed-size dialog. Both code boxes force upper-case input, and their KeyDown
        /// and Leave events plus the three buttons are wired to the handlers above; Tab order runs
        /// From box, From search, To box, To search, Ok, Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLAnalysisOption));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnalSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnalSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtToAnal = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnOk);
            this.groupControl1.Controls.Add(this.btnToAnalSearch);
            this.groupControl1.Controls.Add(this.btnFromAnalSearch);
            this.groupControl1.Controls.Add(this.txtToAnal);
            this.groupControl1.Controls.Add(this.lblToAnal);
            this.groupControl1.Controls.Add(this.txtFromAnal);
            this.groupControl1.Controls.Add(this.lblFromAnal);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 141);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Analysis Range";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(153, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnToAnalSearch
            // 
            this.btnToAnalSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAnalSearch.Location = new System.Drawing.Point(266, 53);
            this.btnToAnalSearch.Name = "btnToAnalSearch";
            this.btnToAnalSearch.Size = new System.Drawing.Size(23, 20);
            this.btnToAnalSearch.TabIndex = 4;
            this.btnToAnalSearch.Click += new System.EventHandler(this.btnToAnalSearch_Click);
            // 
            // btnFromAnalSearch
            // 
            this.btnFromAnalSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromAnalSearch.Location = new System.Drawing.Point(137, 53);
            this.btnFromAnalSearch.Name = "btnFromAnalSearch";
            this.btnFromAnalSearch.Size = new System.Drawing.Size(23, 20);
            this.btnFromAnalSearch.TabIndex = 2;
            this.btnFromAnalSearch.Click += new System.EventHandler(this.btnFromAnalSearch_Click);
            // 
            // txtToAnal
            // 
            this.txtToAnal.Location = new System.Drawing.Point(184, 53);
            this.txtToAnal.Name = "txtToAnal";
            this.txtToAnal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal.Size = new System.Drawing.Size(76, 20);
            this.txtToAnal.TabIndex = 3;
            this.txtToAnal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal_KeyDown);
            this.txtToAnal.Leave += new System.EventHandler(this.txtToAnal_Leave);
            // 
            // lblToAnal
            // 
            this.lblToAnal.Location = new System.Drawing.Point(166, 56);
            this.lblToAnal.Name = "lblToAnal";
            this.lblToAnal.Size = new System.Drawing.Size(16, 13);
            this.lblToAnal.TabIndex = 0;
            this.lblToAnal.Text = "To:";
            // 
            // txtFromAnal
            // 
            this.txtFromAnal.Location = new System.Drawing.Point(55, 53);
            this.txtFromAnal.Name = "txtFromAnal";
            this.txtFromAnal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal.Size = new System.Drawing.Size(76, 20);
            this.txtFromAnal.TabIndex = 1;
            this.txtFromAnal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal_KeyDown);
            this.txtFromAnal.Leave += new System.EventHandler(this.txtFromAnal_Leave);
            // 
            // lblFromAnal
            // 
            this.lblFromAnal.Location = new System.Drawing.Point(12, 56);
            this.lblFromAnal.Name = "lblFromAnal";
            this.lblFromAnal.Size = new System.Drawing.Size(28, 13);
            this.lblFromAnal.TabIndex = 0;
            this.lblFromAnal.Text = "From:";
            // 
            // NLAnalysisOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 142);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLAnalysisOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analysis Option";
            this.Load += new System.EventHandler(this.NLAnalysisOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
