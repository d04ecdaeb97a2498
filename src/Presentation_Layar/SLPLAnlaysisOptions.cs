/*
 * Lets the user pick a from/to range of analysis codes and opens SLPLAnalysisListing for that
 * range. Each bound can be typed, picked through a SearchProduct dialog (search button or F7), or
 * left blank, in which case Ok fills it from the first or last code that SLCustList returns for
 * analType. The dialog is steered by static flags on SearchProduct chosen from
 * GlobalVeriables.ModuleType and analType, and the pick is read back from
 * GlobalVeriables.searchItem, so every search sets flags before ShowDialog and clears flags and
 * globals afterwards. Leaving a box holding a code that is not in the module's analysis master
 * reopens the search for that box.
 */
#region Using Directives
using System;
using System.Data;
using System.Linq;
using System.Data.SqlTypes;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLAnlaysisOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration Part
        SLPLAnalysisCodes analCodeSLPL = new SLPLAnalysisCodes();
        /// <summary>
        /// Supplies the first and last analysis codes that btnOk_Click uses for a blank bound.
        /// </summary>
        SLCustList objSLPL = new SLCustList();
        SearchProduct objSearch = new SearchProduct();
        /// <summary>
        /// Set by the caller before the form is shown; it decides both the search flags and the
        /// listing's analysisType. "LA" and "PG" have their own branches, and any other value, the
        /// empty default included, falls into the classification branch.
        /// </summary>
        public string analType = "";
        #endregion

        #region Constructors
        public SLPLAnlaysisOptions()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        #region Control Events
        /// <summary>
        /// Opens the search dialog for the lower bound and copies a non-empty pick into
        /// txtFromAnalysis, then moves focus on to the upper bound.
        /// </summary>
        private void btnFromAnalysisSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct objPO = new SearchProduct();
                Cursor.Current = Cursors.WaitCursor;

                // The two module checks are separate ifs, so a module type outside these five sets
                // no flag and the dialog opens with every flag false. Example: ModuleType "PO"
                // with analType "PG" sets only IsPLProdGroup.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    if (analType == "LA")
                    {
                        SearchProduct.IsNLSLCode = true;
                    }
                    else if (analType == "PG")
                    {
                        SearchProduct.IsSLProdGroup = true;
                    }
                    else
                    {
                        SearchProduct.IsCustClassificationCode = true;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    if (analType == "LA")
                    {
                        SearchProduct.IsNLCode = true;
                    }
                    else if (analType == "PG")
                    {
                        SearchProduct.IsPLProdGroup = true;
                    }
                    else
                    {
                        SearchProduct.IsSuppClassification = true;
                    }
                }
                // Modal, so the code below runs only after the user closes the search form.
                objPO.ShowDialog();

                // Both null and empty count as no pick, so txtFromAnalysis keeps its current text
                // when the dialog is cancelled.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtFromAnalysis.Text = GlobalVeriables.searchItem;
                    txtToAnalysis.Focus();
                }
                // The globals are cleared so a later search, or a later Leave check, does not pick
                // up this result.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                // All six flags are reset whichever one was set, so the next search, from either
                // button, starts with none set.
                SearchProduct.IsNLSLCode = false;
                SearchProduct.IsSLProdGroup = false;
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsNLCode = false;
                SearchProduct.IsPLProdGroup = false;
                SearchProduct.IsSuppClassification = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting analysis.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnFromAnalysisSearch_Click, but the pick goes into txtToAnalysis and focus
        /// moves to Ok.
        /// </summary>
        private void btnToAnalysisSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objPO = new SearchProduct();

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    if (analType == "LA")
                    {
                        SearchProduct.IsNLSLCode = true;
                    }
                    else if (analType == "PG")
                    {
                        SearchProduct.IsSLProdGroup = true;
                    }
                    else
                    {
                        SearchProduct.IsCustClassificationCode = true;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    if (analType == "LA")
                    {
                        SearchProduct.IsNLCode = true;
                    }
                    else if (analType == "PG")
                    {
                        SearchProduct.IsPLProdGroup = true;
                    }
                    else
                    {
                        SearchProduct.IsSuppClassification = true;
                    }
                }
                objPO.ShowDialog();

                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtToAnalysis.Text = GlobalVeriables.searchItem;
                    btnOk.Focus();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = string.Empty;
                SearchProduct.IsNLSLCode = false;
                SearchProduct.IsSLProdGroup = false;
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsNLCode = false;
                SearchProduct.IsPLProdGroup = false;
                SearchProduct.IsSuppClassification = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting customer.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the listing form's range from the two boxes. A blank bound is filled from the
        /// database, and only when both boxes are filled is the range checked before the listing
        /// opens.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SLPLAnalysisListing objForm = new SLPLAnalysisListing();
                objForm.analysisType = analType;
                // Both blank selects the whole range: fromAnalCode comes from the first row of
                // getSLPLAnalCodeTop and toAnalCode from the first row of getSLPLAnalCodeLast.
                // When a query returns no rows, this form leaves that property unset.
                if (txtFromAnalysis.Text == "" && txtToAnalysis.Text == "")
                {
                    DataSet dsTop = objSLPL.getSLPLAnalCodeTop(analType);
                    if (dsTop.Tables[0].Rows.Count > 0)
                    {
                        objForm.fromAnalCode = dsTop.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    DataSet dsLast = objSLPL.getSLPLAnalCodeLast(analType);
                    if (dsLast.Tables[0].Rows.Count > 0)
                    {
                        objForm.toAnalCode = dsLast.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    objForm.ShowDialog();
                }
                else if (txtFromAnalysis.Text == "" && txtToAnalysis.Text != "")
                {
                    // Only the lower bound is blank, so it is taken from the top code. Example:
                    // From blank and To "M" gives fromAnalCode set to the first row's strAnalCode
                    // and toAnalCode "M".
                    DataSet dsTop = objSLPL.getSLPLAnalCodeTop(analType);
                    if (dsTop.Tables[0].Rows.Count > 0)
                    {
                        objForm.fromAnalCode = dsTop.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    objForm.toAnalCode = txtToAnalysis.Text;
                    objForm.ShowDialog();
                }
                else if (txtFromAnalysis.Text != "" && txtToAnalysis.Text == "")
                {
                    // Only the upper bound is blank, so it is taken from the last code while the
                    // typed lower bound is kept.
                    DataSet dsLast = objSLPL.getSLPLAnalCodeLast(analType);
                    if (dsLast.Tables[0].Rows.Count > 0)
                    {
                        objForm.toAnalCode = dsLast.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    objForm.fromAnalCode = txtFromAnalysis.Text;
                    objForm.ShowDialog();
                }
                else
                {
                    // Both boxes are filled here. The listing opens only if validate_Range finds
                    // at least one master row between the two codes; otherwise the user is
                    // returned to the upper bound with its text selected.
                    if (txtFromAnalysis.Text != "" && !validate_Range(txtFromAnalysis.Text, txtToAnalysis.Text, "strAnalCode", txtToAnalysis, true))
                    {
                        XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName);
                        txtToAnalysis.Focus();
                        txtToAnalysis.SelectAll();
                        return;
                    }
                    objForm.fromAnalCode = txtFromAnalysis.Text;
                    objForm.toAnalCode = txtToAnalysis.Text;
                    objForm.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports whether any analysis master row has analCode between fromAnal and toAnal
        /// inclusive. txtToAnalysis is not used inside the method.
        /// </summary>
        private bool validate_Range(string fromAnal, string toAnal, string analCode, DevExpress.XtraEditors.TextEdit txtToAnalysis, bool fIsAnalysis)
        {
            try
            {
                bool fResutl = true;
                string strTableName = "";
                SLCustListProperties p = new SLCustListProperties();
                string strSql = string.Empty;
                // The table follows ModuleType: "PL" reads tblPLAnalMaster and "SL" reads
                // tblSLAnalMaster, and no other value sets a table name.
                if (fIsAnalysis)
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strTableName = "tblPLAnalMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strTableName = "tblSLAnalMaster";
                    }
                }

                // Single quotes in the codes are doubled so that they stay inside the SQL string
                // literals. Example: O'B becomes 'O''B'.
                strSql = "Select * from " + strTableName + " where " + analCode + "" + " between '" + fromAnal.Replace("'", "''") + "' and '" + toAnal.Replace("'", "''") + "'";
                // The result is false only when IsExist reports no match for the query.
                if (!p.IsExist(strSql))
                {
                    fResutl = false;
                }
                return fResutl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cancel closes and disposes the form without opening the listing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the lower-bound box loses focus with a code that is not in the master table, the
        /// search dialog is opened for it. An empty box is not checked.
        /// </summary>
        private void txtFromAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                string objTxtAccCode = "";
                // The sender is cast because this handler also runs for the box's own Leave event,
                // and the trimmed text is what gets handed to the search.
                DevExpress.XtraEditors.TextEdit objTxtFromAccCode = (DevExpress.XtraEditors.TextEdit)sender;
                if (objTxtFromAccCode.Text != "")
                {
                    objTxtAccCode = objTxtFromAccCode.Text.Trim();
                    if (!validateAccCode("strAnalCode", txtFromAnalysis.Text, txtFromAnalysis, true))
                    {
                        // Seeds the shared search item with the typed code before the search
                        // handler runs; that handler clears it again after its dialog closes.
                        GlobalVeriables.searchItem = objTxtAccCode;
                        btnFromAnalysisSearch_Click(sender, e);
                        txtFromAnalysis.Focus();
                        // Clears the shared item once more after focus returns to the box.
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirror of txtFromAnalysis_Leave for the upper bound, calling the To search handler.
        /// </summary>
        private void txtToAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                string objTxtAccCode = "";
                DevExpress.XtraEditors.TextEdit objTxtFromAccCode = (DevExpress.XtraEditors.TextEdit)sender;
                if (objTxtFromAccCode.Text != "")
                {
                    objTxtAccCode = objTxtFromAccCode.Text.Trim();
                    if (!validateAccCode("strAnalCode", txtToAnalysis.Text, txtToAnalysis, true))
                    {
                        GlobalVeriables.searchItem = objTxtAccCode;
                        btnToAnalysisSearch_Click(sender, e);
                        txtToAnalysis.Focus();
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Returns true when a select on strAnalCode for AnalCode yields a non-empty value in the
        /// module's analysis master. The txt parameter is not read.
        /// </summary>
        bool validateAccCode(string strAnalCode, string AnalCode, DevExpress.XtraEditors.TextEdit txt, bool fIsAnalysis)
        {
            try
            {
                bool fResutl = true;
                string strSql = string.Empty;
                string strTableName = "";
                // Unlike validate_Range, the table is chosen here whatever fIsAnalysis is, with
                // only "PL" and "SL" mapped.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTableName = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTableName = "tblSLAnalMaster";
                }

                if (fIsAnalysis)
                {
                    strSql = "select " + strAnalCode + " from " + strTableName + " where " + strAnalCode + "='" + AnalCode.Replace("'", "''") + "'";
                }
                else
                {
                    strSql = "select " + strAnalCode + " from " + strTableName + " where " + strAnalCode + "='" + AnalCode.Replace("'", "''") + "'";
                }

                // Convert.ToString turns a null result (no row) or DBNull into an empty string, so
                // a missing code and a stored empty code both give false.
                if (System.Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql)) == "")
                {
                    fResutl = false;
                }
                return fResutl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// F7 opens the lower-bound search, and Return moves on: to the search button when the box
        /// is empty, otherwise to the upper bound with its text selected so it can be overtyped.
        /// </summary>
        private void txtFromAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnalysisSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromAnalysis.Text == "")
                    {
                        btnFromAnalysisSearch.Focus();
                    }
                    else
                    {
                        txtToAnalysis.Focus();
                        txtToAnalysis.SelectAll();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the upper-bound search, and Return moves focus to the search button when the
        /// box is empty or to Ok when it holds a code.
        /// </summary>
        private void txtToAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnToAnalysisSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToAnalysis.Text == "")
                    {
                        btnToAnalysisSearch.Focus();
                    }
                    else
                    {
                        btnOk.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void SLPLAnlaysisOptions_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Short Key Part

        /// <summary>
        /// Closes the form when the pressed key matches the exit key stored in
        /// GlobalVeriables.Exit; every other key goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int result = 0;
            try
            {
                // The exit key is held as a string and parsed on each key press. If parsing
                // throws, result is still 0, so the catch shows the second message.
                if ((int)keyData == (int.Parse(GlobalVeriables.Exit)))
                {
                    // result is set before Close so that an exception while closing shows the
                    // closing message, and returning true stops further handling of the key.
                    result = 1; this.Close(); this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (result == 1)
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
                Cursor.Current = Cursors.Default;
            }
            // Reached for every key other than the exit key, and also after a caught exception.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion      
    }
}
