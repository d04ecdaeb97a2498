/*
 * Collects filter choices for stock reports and runs the report whose kind is chosen by the form's
 * title text, which is read into _reportHeader on Load. Six upper-cased code boxes give From/To
 * ranges for product, SL product group and stock category. Each box's Leave handler checks a typed
 * code against the database and falls back to the SearchProduct picker, whose pick comes back
 * through GlobalVeriables. On Ok, or on the key stored in GlobalVeriables.Save, loadReport
 * validates the ranges with RangValidate, turns the controls into SQL fragments with getQuery and
 * getSelectedPrice, and passes them to StockProperties. Stock Record output goes to a FastReport
 * layout; the other kinds show a rptgrdStokReport grid dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockReportFilter : XtraForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. Only the Product List branch of loadReport
        /// reads it, copying it into _stockProp and onto the grid form; every other branch leaves
        /// _stockProp.isFromProductList false.
        /// </summary>
        public bool isFromProductList = false;

        /// <summary>
        /// Shared by validation, price loading and report queries. loadReport resets its
        /// isFromProductList flag at the start of each run, before any query.
        /// </summary>
        private readonly StockProperties _stockProp = new StockProperties();
        /// <summary>
        /// SQL fragment rebuilt by getQuery on every run. It holds only " and ..." clauses and is
        /// handed to StockProperties; it is not executed in this class.
        /// </summary>
        private string strQuery = "";
        /// <summary>
        /// Copied from the form's Text in StockReportFilter_Load. loadReport and Load compare it
        /// with exact strings to pick the report kind, so a caller's title must match one of them.
        /// </summary>
        private string _reportHeader = "";
        /// <summary>
        /// Readable summary of the chosen ranges, written by getQuery and shown in the grid form's
        /// status label.
        /// </summary>
        private string _reportStatus = "";
        /// <summary>
        /// One FastReport instance kept for the form's life; StockRecordReport loads the layout
        /// file into it on each Stock Record run.
        /// </summary>
        private readonly FastReport.Report _report = new FastReport.Report();
        /// <summary>
        /// enter and needSelect work together so that a mouse click which gives a code box focus
        /// also selects its whole text.
        /// </summary>
        private bool enter;
        private bool needSelect;


        /// <summary>
        /// Only builds the controls. The price lists and the report kind are set up in
        /// StockReportFilter_Load, after the caller has set Text.
        /// </summary>
        public StockReportFilter()
        {
            InitializeComponent();
        }

        #region Event Handlers

        #region Form Event Handlers

        /// <summary>
        /// Also reached from StockReportFilter_KeyDown on the Exit key. Close is followed by
        /// Dispose, so this form object cannot be shown again after Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Any exception from loadReport, including those it rethrows from validation, queries or
        /// report loading, ends here as a single message. The finally restores the cursor even
        /// after a failure.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                loadReport();
                Cursor.Current = Cursors.Default;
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
        /// Runs the whole report in a fixed order: RangValidate, then getQuery, then a branch on
        /// _reportHeader. Exceptions are rethrown so that btnOk_Click and ProcessCmdKey decide how
        /// to show them.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Both shared globals are blanked before each run, so this run starts with neither
                // set.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                DataTable dtrpt = null;
                string strExtraParm = "";
                // Reset on every run; only the Product List branch below can turn it back on.
                _stockProp.isFromProductList = false;
                // A false result means RangValidate has already shown a message and focused the To
                // box at fault, so nothing further happens here.
                if (RangValidate())
                {
                    getQuery();
                    // Stock Record uses a FastReport layout instead of the grid form. It returns
                    // early and skips the row-count check below.
                    if (_reportHeader == "Stock Record-Options")
                    {
                        StockRecordReport();
                        return;
                    }
                    if (_reportHeader == "Product List-Options")
                    {
                        if (isFromProductList)
                        {
                            _stockProp.isFromProductList = true;
                        }
                        else
                        {
                            _stockProp.isFromProductList = false;
                        }
                        // Product List sends no price columns, so the third argument is empty.
                        dtrpt = _stockProp.getReportResult(strQuery, _reportHeader, string.Empty).Tables[0];
                    }
                    else if (_reportHeader == "Price List-Options")
                    {
                        // Price List sends one price column taken from the combo, for example
                        // "curUdSalePrice2 as [name]" when the combo's third entry is selected.
                        strExtraParm = getSelectedPrice();
                        dtrpt = _stockProp.getReportResult(strQuery, _reportHeader, strExtraParm).Tables[0];
                    }
                    else if (_reportHeader == "Extended Product List-Options" || _reportHeader == "Extended Price List-Options")
                    {
                        // The Extended kinds send the checked price list, with up to four columns.
                        strExtraParm = getSelectedPrice();
                        dtrpt = _stockProp.getReportResult(strQuery, _reportHeader, strExtraParm).Tables[0];
                    }
                    // An empty result shows a message instead of an empty grid.
                    if (dtrpt.Rows.Count > 0)
                    {
                        // The grid form is shown modally, so this filter form stays open and can
                        // run another report after the grid closes.
                        var frm = new rptgrdStokReport {dtRpt = dtrpt, Text = _reportHeader};
                        frm.lblReportHeader.Text = _reportHeader;
                        frm.lblStatus.Text = _reportStatus;
                        frm.isFromProductList = this.isFromProductList;
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// SearchProduct is steered by static flags and returns its pick in
        /// GlobalVeriables.dorrevikAttachmentCode. The flag is set before the dialog is built and
        /// cleared afterwards, and the shared globals are emptied so the next lookup starts blank.
        /// A blank or whitespace-only pick keeps the box's current text.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                var objList = new SearchProduct();
                objList.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Focus goes back to the box so its Leave validation runs when the user moves on.
                txtProductFrom.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnSearchFrom_Click, but the pick goes into txtProductTo. It is also
        /// reached from txtProductTo_Leave after an invalid code and from F7 in that box.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                var objList = new SearchProduct();
                objList.ShowDialog();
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
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product group picker. IsSLProdGroup selects the mode instead of IsproductCode, and any
        /// pick that is neither null nor empty is copied into the box. The description global is
        /// cleared as well as the code.
        /// </summary>
        private void btnFindSlProdGrpFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The flag is static, so it stays set for every SearchProduct built until it is
                // cleared below.
                SearchProduct.IsSLProdGroup = true;


                var objList = new SearchProduct();

                objList.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSLProdGroup = false;
                txtSLProdGrFrom.Focus();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnFindSlProdGrpFrom_Click, writing into txtSLProdGrTo.
        /// </summary>
        private void btnFindSlProdGrpTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsSLProdGroup = true;
                var objList = new SearchProduct();
                objList.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSLProdGroup = false;
                txtSLProdGrTo.Focus();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Category picker, with IsProductCategory selecting the mode. Only an empty string counts
        /// as no pick. A pick is copied and both globals are cleared at once, and the code global
        /// is cleared again below in every case.
        /// </summary>
        private void btnFindProdCategFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                var objList = new SearchProduct();
                objList.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtDorrevikCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtDorrevikCatFrom.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnFindProdCategFrom_Click, writing into txtDorrevikCatTo.
        /// </summary>
        private void btnFindProdCategTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                var objList = new SearchProduct();
                objList.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtDorrevikCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtDorrevikCatTo.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs once when the form opens, after the caller has set Text. The price lists are filled
        /// first because the defaults below index into them.
        /// </summary>
        private void StockReportFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _reportHeader = Text;
                FillPriceDeatils();
                // Entry 1 is the first sale price column; entry 0 is cost price (see
                // getSelectedPrice). With fewer than two price columns the Items[1] access throws,
                // and the catch below shows the load message.
                cmbPrice.SelectedIndex = 1;
                chkGrpContPrice.Items[1].CheckState = CheckState.Checked;
                // These three kinds keep the price group hidden and stretch panelControl2 across
                // the full width of 445. The Extended kinds instead reveal the checked price list
                // beside it.
                if (Text == "Stock Record-Options" || Text == "Product List-Options" || Text == "Price List-Options")
                {
                    panelControl2.Size = new System.Drawing.Size(445, 133);
                }
                else if (_reportHeader == "Extended Product List-Options" || _reportHeader == "Extended Price List-Options")
                {
                    groupControl1.Visible = true;
                }
                // Only Price List shows the single-price combo. getSelectedPrice tests
                // cmbPrice.Visible first, so this is what makes Price List send one column while
                // the Extended kinds send the checked list.
                if (_reportHeader == "Price List-Options")
                {
                    lblPrice.Visible = true;
                    cmbPrice.Visible = true;
                }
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
        /// Checks a From/To pair only when both boxes hold text; a half-filled pair passes and
        /// becomes a &gt;= or &lt;= clause in getQuery. A pair is valid when getData returns at
        /// least one row for that column and those bounds. On the first failure it shows a message,
        /// selects the To box and returns false, so later pairs are not checked.
        /// </summary>
        public bool RangValidate()
        {
            try
            {
                DataTable dt = new DataTable();
                if ((String.IsNullOrEmpty(txtProductFrom.Text) == false) && (String.IsNullOrEmpty(txtProductTo.Text) == false))
                {
                    if (_stockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtProductTo.SelectAll();
                        txtProductTo.Focus();
                        return false;
                    }

                }
                if ((String.IsNullOrEmpty(txtSLProdGrFrom.Text) == false) && (String.IsNullOrEmpty(txtSLProdGrTo.Text) == false))
                {
                    if (_stockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0].Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtSLProdGrTo.SelectAll();
                        txtSLProdGrTo.Focus();
                        return false;
                    }
                }
                if ((String.IsNullOrEmpty(txtDorrevikCatFrom.Text) == false) && (String.IsNullOrEmpty(txtDorrevikCatTo.Text) == false))
                {
                    if (_stockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0].Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDorrevikCatTo.SelectAll();
                        txtDorrevikCatTo.Focus();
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

        private void txtProductTo_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region User Defined Method

        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal: O'NEIL becomes
        /// O''NEIL. Null is returned unchanged. The code boxes' RegEx mask also rejects ' and "
        /// while typing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds strQuery as a chain of " and ..." clauses to append to a WHERE clause, and
        /// _reportStatus as the text for the grid's status label. Each range has four cases: From
        /// only (&gt;=), To only (&lt;=), both (between, inclusive at both ends) and neither (no
        /// clause). With non-stock and service unchecked, obsolete checked and products A to B,
        /// strQuery becomes " and fIsNonStock=0 and tblStockMst.strDorrevikType &lt;&gt; 'V' and
        /// tblStockMst.strDorrevikCode between 'A' and 'B' ". Comparisons are string comparisons under
        /// the database collation.
        /// </summary>
        private void getQuery()
        {
            try
            {
                strQuery = "";
                #region "Product Parameters"
                // Each unchecked Include box adds a clause that drops those items, and a checked
                // box adds nothing, so Yes means the items are included.
                if (chkNonDorrevikItems.Checked == false)
                {
                    // Assigned rather than appended because strQuery was just cleared and this is
                    // the first possible clause.
                    strQuery = " and fIsNonStock=0";
                }
                if (chkObsoleteDorrevikItems.Checked == false)
                {
                    strQuery = strQuery + " and fIsObsolete=0";
                }

                if (chkServiceDorrevikItems.Checked == false)
                {
                    // Service items are those with strDorrevikType 'V'.
                    strQuery = strQuery + " and tblStockMst.strDorrevikType <> 'V'";
                }
                #endregion

                // Each range block runs only while its From box is visible. Its four branches
                // cover every mix of empty and filled From and To boxes.
                if (txtProductFrom.Visible == true)
                {
                    // The product block assigns _reportStatus, which restarts the status text on
                    // each run; the group and category blocks append. With products A to B, no
                    // groups and categories from C, the text is "Products From A To B, All SL
                    // Product Groups, Stock Categories From C".
                    if ((!String.IsNullOrEmpty(txtProductFrom.Text)) && (String.IsNullOrEmpty(txtProductTo.Text)))
                    {
                        strQuery = strQuery + " and tblStockMst.strDorrevikCode >='" + EscapeSql(txtProductFrom.Text) + "'";
                        _reportStatus = "Products From " + txtProductFrom.Text + ",";
                    }
                    else if ((!String.IsNullOrEmpty(txtProductTo.Text)) && (String.IsNullOrEmpty(txtProductFrom.Text)))
                    {
                        strQuery = strQuery + " and tblStockMst.strDorrevikCode <= '" + EscapeSql(txtProductTo.Text) + "'";
                        _reportStatus = "Products Upto " + txtProductTo.Text + ",";
                    }
                    else if ((!String.IsNullOrEmpty(txtProductFrom.Text)) && (!String.IsNullOrEmpty(txtProductTo.Text)))
                    {
                        // The status text uses the unescaped box text because it is only
                        // displayed.
                        strQuery = strQuery + " and tblStockMst.strDorrevikCode between '" + EscapeSql(txtProductFrom.Text) + "' and '" + EscapeSql(txtProductTo.Text) + "' ";
                        _reportStatus = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";
                    }
                    else if ((String.IsNullOrEmpty(txtProductFrom.Text)) && (String.IsNullOrEmpty(txtProductTo.Text)))
                    {
                        _reportStatus = "All Products,";
                    }
                }

                if (txtSLProdGrFrom.Visible == true)
                {
                    if ((!String.IsNullOrEmpty(txtSLProdGrFrom.Text)) && (String.IsNullOrEmpty(txtSLProdGrTo.Text)))
                    {
                        strQuery = strQuery + " and strSlProdGroupCode >='" + EscapeSql(txtSLProdGrFrom.Text) + "'";
                        _reportStatus = _reportStatus + " SL Product Groups From " + txtSLProdGrFrom.Text + ",";
                    }
                    else if ((!String.IsNullOrEmpty(txtSLProdGrTo.Text)) && (String.IsNullOrEmpty(txtSLProdGrFrom.Text)))
                    {
                        strQuery = strQuery + " and strSlProdGroupCode <= '" + EscapeSql(txtSLProdGrTo.Text) + "'";
                        _reportStatus = _reportStatus + " SL Product Groups Upto " + txtSLProdGrTo.Text + ",";
                    }
                    else if ((!String.IsNullOrEmpty(txtSLProdGrFrom.Text)) && (!String.IsNullOrEmpty(txtSLProdGrTo.Text)))
                    {
                        strQuery = strQuery + " and strSlProdGroupCode between '" + EscapeSql(txtSLProdGrFrom.Text) + "' and '" + EscapeSql(txtSLProdGrTo.Text) + "' ";
                        _reportStatus = _reportStatus + " SL Product Groups From " + txtSLProdGrFrom.Text + " To " + txtSLProdGrTo.Text + ",";
                    }
                    else if ((String.IsNullOrEmpty(txtSLProdGrFrom.Text)) && (String.IsNullOrEmpty(txtSLProdGrTo.Text)))
                    {
                        _reportStatus = _reportStatus + " All SL Product Groups,";
                    }
                }

                if (txtDorrevikCatFrom.Visible == true)
                {
                    if ((!String.IsNullOrEmpty(txtDorrevikCatFrom.Text)) && (String.IsNullOrEmpty(txtDorrevikCatTo.Text)))
                    {
                        strQuery = strQuery + " and strDorrevikCategCode >='" + EscapeSql(txtDorrevikCatFrom.Text) + "'";
                        // Category parts end without a comma because they form the last section of
                        // the status text.
                        _reportStatus = _reportStatus + " Stock Categories From " + txtDorrevikCatFrom.Text;
                    }
                    else if ((!String.IsNullOrEmpty(txtDorrevikCatTo.Text)) && (String.IsNullOrEmpty(txtDorrevikCatFrom.Text)))
                    {
                        strQuery = strQuery + " and strDorrevikCategCode <= '" + EscapeSql(txtDorrevikCatTo.Text) + "'";
                        _reportStatus = _reportStatus + " Stock Categories Upto " + txtDorrevikCatTo.Text;
                    }
                    else if ((!String.IsNullOrEmpty(txtDorrevikCatFrom.Text)) && (!String.IsNullOrEmpty(txtDorrevikCatTo.Text)))
                    {
                        strQuery = strQuery + " and strDorrevikCategCode between '" + EscapeSql(txtDorrevikCatFrom.Text) + "' and '" + EscapeSql(txtDorrevikCatTo.Text) + "' ";
                        _reportStatus = _reportStatus + " Stock Categories From " + txtDorrevikCatFrom.Text + " To " + txtDorrevikCatTo.Text;
                    }
                    else if ((String.IsNullOrEmpty(txtDorrevikCatFrom.Text)) && (String.IsNullOrEmpty(txtDorrevikCatTo.Text)))
                    {
                        _reportStatus = _reportStatus + " All Stock Categories";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The limit of four matches the group caption "Select Price(Max. 4)". When
        /// CheckedItems.Count is above four, the item at e.Index is unchecked again, and the
        /// message names the last entry in CheckedItems order. If that uncheck raises ItemCheck
        /// again, the count is back at four and no second message appears.
        /// </summary>
        private void chkGrpContPrice_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            try
            {
                int iCtr = chkGrpContPrice.CheckedItems.Count;
                string _strValue = "";
                if (iCtr > 4)
                {
                    foreach (object _value in chkGrpContPrice.CheckedItems)
                    {
                        _strValue = _value.ToString().Trim();
                    }
                    XtraMessageBox.Show("Maximum of 4 items only can be selected.\nCurrent item (" + _strValue + ") will not be selected.", GlobalVeriables.CompanyName);
                    chkGrpContPrice.Items[e.Index].CheckState = CheckState.Unchecked;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting price.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the first row of getPriceDetails, where each column holds one price caption.
        /// Column i becomes entry i in both cmbPrice and chkGrpContPrice, so the two lists share
        /// indexes, which getSelectedPrice maps to columns. A result with no rows throws here, and
        /// the exception goes up to StockReportFilter_Load.
        /// </summary>
        private void FillPriceDeatils()
        {
            try
            {
                DataTable dtF = _stockProp.getPriceDetails().Tables[0];
                for (int i = 0; i < dtF.Columns.Count; i++)
                {
                    cmbPrice.Properties.Items.Add(dtF.Rows[0][i].ToString().Trim());
                    var item = dtF.Rows[0][i].ToString().Trim();
                    chkGrpContPrice.Items.Add(new DevExpress.XtraEditors.CheckedListBoxControl(), item);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps list indexes to column expressions aliased with their caption: index 0 gives
        /// curUdCostPrice and index i gives curUdSalePrice{i}. With items 0 and 3 checked, the
        /// result is "curUdCostPrice as [c0], curUdSalePrice3 as [c3],", which ends in a comma. It
        /// returns an empty string when nothing is selected or neither control is visible.
        /// </summary>
        private string getSelectedPrice()
        {
            try
            {
                string strReturn = "";
                // Visibility chooses the source: Load shows the combo only for Price List and the
                // group only for the Extended kinds.
                if (cmbPrice.Visible == true)
                {
                    int irow = cmbPrice.SelectedIndex;
                    if (irow > 0)
                    {
                        strReturn = "curUdSalePrice" + irow + " as [" + cmbPrice.SelectedItem.ToString().Trim() + "]";
                    }
                    else if (cmbPrice.SelectedIndex == 0)
                    {
                        strReturn = "curUdCostPrice as [" + cmbPrice.SelectedItem.ToString().Trim() + "]";
                    }
                }
                else if (chkGrpContPrice.Visible == true)
                {
                    for (int i = 0; i < chkGrpContPrice.Items.Count; i++)
                    {
                        if (chkGrpContPrice.GetItemChecked(i))
                        {
                            if (i > 0)
                            {
                                strReturn = strReturn + " curUdSalePrice" + i + " as [" + chkGrpContPrice.Items[i].ToString().Trim() + "],";
                            }
                            else
                            {
                                strReturn = strReturn + "curUdCostPrice as [" + chkGrpContPrice.Items[i].ToString().Trim() + "],";
                            }
                        }
                    }
                }
                return strReturn;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// getStockReord returns two data sets: [0] holds the product rows and [1] holds the
        /// captions for the price and reference labels. Every object named below must exist in
        /// rptDorrevikRecS.frx. FindObject returns null for a missing name, and the property set then
        /// throws.
        /// </summary>
        private void StockRecordReport()
        {
            try
            {
                // The header and the filter clauses go to StockProperties, and the two returned
                // sets are unpacked in order below.
                DataSet[] dsAll = _stockProp.getStockReord(_reportHeader, strQuery);

                // The product rows that are registered as dtStockMain and bound to the Data1 band.
                DataSet dsRpt = dsAll[0];

                DataTable dtMain = dsRpt.Tables[0];

                // The caption rows that are registered as dtStockOption and fill the price and
                // reference labels.
                DataSet dsOptions = dsAll[1];

                DataTable dtOption = dsOptions.Tables[0];

                // With no matching product, no layout is loaded and the same message as the grid
                // path is shown.
                if (dtMain.Rows.Count > 0)
                {
                    //Loading FastReport from the File
                    _report.Load(Application.StartupPath + "\\Reports\\ST\\rptDorrevikRecS.frx");
                    //Registering of the Data Table(Variable Name, TableName)
                    _report.RegisterData(dtMain, "dtStockMain");
                    //Setting Primary Data Table
                    _report.GetDataSource("dtStockMain");
                    //Setting Data Table as Enabled True
                    _report.GetDataSource("dtStockMain").Enabled = true;
                    //Resositioning Master Data Band Table 
                    (_report.FindObject("Data1") as FastReport.DataBand).DataSource = _report.GetDataSource("dtStockMain");
                    (_report.FindObject("txtReportName") as FastReport.TextObject).Text = "Stock Record";
                    (_report.FindObject("txtCode") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikCode]";
                    (_report.FindObject("txtDesc") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikDesc]";
                    (_report.FindObject("txtUnitOfMeasure") as FastReport.TextObject).Text = "[dtStockMain.strUOM]";
                    (_report.FindObject("txtPartPerUnit") as FastReport.TextObject).Text = "[dtStockMain.lngPartsPerUnit]";
                    (_report.FindObject("txtUnitSeperator") as FastReport.TextObject).Text = "[dtStockMain.strUnitSeperator]";
                    (_report.FindObject("txtVateCode") as FastReport.TextObject).Text = "[dtStockMain.strVatCode]";
                    (_report.FindObject("txtSuppCode") as FastReport.TextObject).Text = "[dtStockMain.strSuppCode]";
                    (_report.FindObject("txtLeedTime") as FastReport.TextObject).Text = "[dtStockMain.intLeadTime]";
                    (_report.FindObject("txtStrUdRef") as FastReport.TextObject).Text = "[dtStockMain.strUDRefDesc]";
                    (_report.FindObject("txtObselete") as FastReport.TextObject).Text = "[dtStockMain.fIsObsolete]";
                    (_report.FindObject("txtNonStock") as FastReport.TextObject).Text = "[dtStockMain.fIsNonStock]";
                    (_report.FindObject("txtBatchTrack") as FastReport.TextObject).Text = "[dtStockMain.fIsBatchRef]";
                    (_report.FindObject("txtStockType") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikType]";
                    (_report.FindObject("txtProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikCategCode]";
                    (_report.FindObject("txtSLProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strSlProdGroupCode]";
                    (_report.FindObject("txtPLProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strPlProdGroupCode]";
                    (_report.FindObject("txtOpeningStock") as FastReport.TextObject).Text = "[dtStockMain.curOpenDorrevik]";
                    (_report.FindObject("txtReceipt") as FastReport.TextObject).Text = "[dtStockMain.curQtyReceived]";
                    (_report.FindObject("txtIssues") as FastReport.TextObject).Text = "[dtStockMain.curQtyIssued]";
                    (_report.FindObject("txtAdjustment") as FastReport.TextObject).Text = "[dtStockMain.curQtyAdjusted]";
                    (_report.FindObject("txtCurrStock") as FastReport.TextObject).Text = "[dtStockMain.curPhysicalQty]";
                    (_report.FindObject("txtOnOrder") as FastReport.TextObject).Text = "[dtStockMain.curQtyOnOrder]";
                    (_report.FindObject("txtAllocated") as FastReport.TextObject).Text = "[dtStockMain.curAllocQty]";
                    (_report.FindObject("txtFreeStock") as FastReport.TextObject).Text = "[dtStockMain.curFreeQty]";
                    (_report.FindObject("txtStdWeeklyUsage") as FastReport.TextObject).Text = "[dtStockMain.curStdWeeklyUsage]";
                    (_report.FindObject("txtPeriodDemand") as FastReport.TextObject).Text = "[dtStockMain.curPeriodDemand]";
                    (_report.FindObject("txtTotalDemand") as FastReport.TextObject).Text = "[dtStockMain.curTotalDemand]";
                    (_report.FindObject("txtMinStockQty") as FastReport.TextObject).Text = "[dtStockMain.curMinDorrevikQty]";
                    (_report.FindObject("txtLastMovDate") as FastReport.TextObject).Text = "[dtStockMain.datLastMoveDate]";
                    (_report.FindObject("txtBinCode") as FastReport.TextObject).Text = "[dtStockMain.strBinCode]";
                    (_report.FindObject("txtCurPrice1") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice1]";
                    (_report.FindObject("txtCurPrice2") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice2]";
                    (_report.FindObject("txtCurPrice3") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice3]";
                    (_report.FindObject("txtCurPrice4") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice4]";
                    (_report.FindObject("txtCurPrice5") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice5]";
                    (_report.FindObject("txtCurPrice6") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice6]";
                    (_report.FindObject("txtCurPrice7") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice7]";
                    (_report.FindObject("txtcostPrice") as FastReport.TextObject).Text = "[dtStockMain.curUdCostPrice]";
                    (_report.FindObject("txtAvgPrice") as FastReport.TextObject).Text = "[dtStockMain.curAvgCostPrice]";
                    (_report.FindObject("txtLastPrice") as FastReport.TextObject).Text = "[dtStockMain.curLastPrice]";
                    (_report.FindObject("txtDiscCategory") as FastReport.TextObject).Text = "[dtStockMain.strDiscCateg]";
                    (_report.FindObject("txtDiscPer") as FastReport.TextObject).Text = "[dtStockMain.sngDiscPer]";
                    (_report.FindObject("txtExtraDesc") as FastReport.TextObject).Text = "[dtStockMain.memDorrevikExtraDesc]";
                    (_report.FindObject("txtNotes") as FastReport.TextObject).Text = "[dtStockMain.memDorrevikMemo]";
                    ////// Option Tables
                    _report.RegisterData(dtOption, "dtStockOption");
                    //Setting Primary Data Table                             
                    _report.GetDataSource("dtStockOption");
                    (_report.FindObject("lblPrice1") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice1Desc]";
                    (_report.FindObject("lblPrice2") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice2Desc]";
                    (_report.FindObject("lblPrice3") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice3Desc]";
                    (_report.FindObject("lblPrice4") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice4Desc]";
                    (_report.FindObject("lblPrice5") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice5Desc]";
                    (_report.FindObject("lblPrice6") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice6Desc]";
                    (_report.FindObject("lblPrice7") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice7Desc]";
                    (_report.FindObject("lblStrUdRef") as FastReport.TextObject).Text = "[dtStockOption.strUDRef]";
                    (_report.FindObject("txtPrintedOn") as FastReport.TextObject).Text = DateTime.Now.ToShortDateString();
                    (_report.FindObject("lblCompanyName") as FastReport.TextObject).Text = GlobalVeriables.CompanyName;

                    // Prepare builds the pages from the registered tables; the preview is shown
                    // only when it returns true.
                    if (_report.Prepare()) _report.Show();
                }
                else
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Leaving for either product search button or Cancel skips validation, so the user can
        /// pick a code or close without an error. A typed code must exist, must not be obsolete and
        /// must not have strDorrevikType 'L'; otherwise the box is cleared and the picker opens. The
        /// range check is skipped when focus moves into the To box, whose own Leave checks the
        /// range when focus moves on from there.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnSearchFrom" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnSearchTo")
                    return;
                if (txtProductFrom.Text != "")
                {
                    string sQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode " +
                                    " AS Code, tblStockMst.strDorrevikDesc AS Description FROM " +
                                    " tblStockMst WHERE fIsObsolete = 0 and strDorrevikType<>'L' and tblStockMst.strDorrevikCode = @Code";
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtProductFrom.Text));

                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtProductFrom.Text = "";
                        // The picker runs with this text box as sender, and whatever it writes
                        // back is range-checked below.
                        btnSearchFrom_Click(sender, e);
                    }

                    DataTable dat = new DataTable();
                    if ((String.IsNullOrEmpty(txtProductFrom.Text) == false) && (String.IsNullOrEmpty(txtProductTo.Text) == false))
                    {
                        if (ActiveControl.Parent.Name == "txtProductTo")
                            return;
                        if (_stockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtProductFrom.SelectAll();
                            txtProductFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirror of txtProductFrom_Leave for the To box. It applies the same product rules and
        /// exemptions, reopens the To picker for an unknown code, and skips the range check when
        /// focus moves into txtProductFrom.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // ActiveControl is read as the control gaining focus. These three names exempt the
                // product pickers and Cancel from validation.
                if (ActiveControl.Name == "btnSearchFrom" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnSearchTo")
                    return;
                if (txtProductTo.Text != "")
                {
                    string sQuery = "SELECT tblStockMst.strDorrevikCode, tblStockMst.strDorrevikCode " +
                                    "AS Code, tblStockMst.strDorrevikDesc AS Description FROM " +
                                    "tblStockMst WHERE fIsObsolete = 0 and strDorrevikType<>'L' and tblStockMst.strDorrevikCode = @Code";
                    // The typed code is passed as the @Code parameter rather than joined into the
                    // SQL text.
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtProductTo.Text));

                    // The box is cleared before the picker opens. If the picker returns nothing,
                    // the box stays empty and the range check below is skipped.
                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtProductTo.Text = "";
                        btnSearchTo_Click(sender, e);
                    }
                    DataTable dat = new DataTable();
                    if ((String.IsNullOrEmpty(txtProductFrom.Text) == false) && (String.IsNullOrEmpty(txtProductTo.Text) == false))
                    {
                        // The Parent's name is compared, not ActiveControl's own, so this matches
                        // a focused control that sits inside txtProductFrom.
                        if (ActiveControl.Parent.Name == "txtProductFrom")
                            return;
                        if (_stockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtProductTo.SelectAll();
                            txtProductTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Accepts only codes in tblSLAnalMaster with strAnalType 'PG'. Leaving for either SL group
        /// button or Cancel skips all checks. An unknown code is cleared and the From group picker
        /// opens, and the range check is skipped when focus moves into txtSLProdGrTo.
        /// </summary>
        private void txtSLProdGrFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFindSlProdGrpFrom" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnFindSlProdGrpTo")
                    return;
                if (txtSLProdGrFrom.Text != "")
                {
                    string sQuery = " SELECT strAnalCode, strAnalCode as Code," +
                                "strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' " +
                                "and strAnalCode = @Code order by strAnalCode";
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtSLProdGrFrom.Text));

                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid SL product group.", GlobalVeriables.CompanyName);
                        txtSLProdGrFrom.Text = "";
                        btnFindSlProdGrpFrom_Click(sender, e);
                    }
                    if ((String.IsNullOrEmpty(txtSLProdGrFrom.Text) == false) && (String.IsNullOrEmpty(txtSLProdGrTo.Text) == false))
                    {
                        if (ActiveControl.Parent.Name == "txtSLProdGrTo")
                            return;
                        DataTable dat = new DataTable();
                        if (_stockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0].Rows.Count == 0)
                        {
                            XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtSLProdGrFrom.SelectAll();
                            txtSLProdGrFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same as txtSLProdGrFrom_Leave with the boxes swapped. The range is checked here unless
        /// focus goes into txtSLProdGrFrom, and a failure returns focus to this box.
        /// </summary>
        private void txtSLProdGrTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFindSlProdGrpFrom" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnFindSlProdGrpTo")
                    return;
                if (txtSLProdGrTo.Text != "")
                {
                    string sQuery = " SELECT strAnalCode, strAnalCode as Code," +
                                "strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' " +
                                "and strAnalCode = @Code order by strAnalCode";
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtSLProdGrTo.Text));

                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid SL product group.", GlobalVeriables.CompanyName);
                        txtSLProdGrTo.Text = "";
                        btnFindSlProdGrpTo_Click(sender, e);
                    }
                    if ((String.IsNullOrEmpty(txtSLProdGrFrom.Text) == false) && (String.IsNullOrEmpty(txtSLProdGrTo.Text) == false))
                    {
                        if (ActiveControl.Parent.Name == "txtSLProdGrFrom")
                            return;
                        DataTable dat = new DataTable();
                        if (_stockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtSLProdGrTo.SelectAll();
                            txtSLProdGrTo.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The code must exist in tblDorrevikCategMst. Leaving for either category button or Cancel
        /// skips the check, and moving into the To box skips the range check.
        /// </summary>
        private void txtDorrevikCatFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFindProdCategTo" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnFindProdCategFrom")
                    return;
                if (txtDorrevikCatFrom.Text != "")
                {
                    string sQuery = " select strDorrevikCategCode, strDorrevikCategCode as Code, " +
                                    "strDorrevikCategDesc as Description from tblDorrevikCategMst where strDorrevikCategCode = @Code " +
                                    "order by strDorrevikCategCode";
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtDorrevikCatFrom.Text));

                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product category.", GlobalVeriables.CompanyName);
                        txtDorrevikCatFrom.Text = "";
                        // If the picker closes without a pick, the box stays empty and the range
                        // check below is skipped.
                        btnFindProdCategFrom_Click(sender, e);
                    }
                    if ((String.IsNullOrEmpty(txtDorrevikCatFrom.Text) == false) && (String.IsNullOrEmpty(txtDorrevikCatTo.Text) == false))
                    {
                        if (ActiveControl.Parent.Name == "txtDorrevikCatTo")
                            return;
                        DataTable dat = new DataTable();
                        if (_stockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDorrevikCatFrom.SelectAll();
                            txtDorrevikCatFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product category code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same rules as txtDorrevikCatFrom_Leave, with the From box as the partner.
        /// </summary>
        private void txtDorrevikCatTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFindProdCategTo" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnFindProdCategFrom")
                    return;
                if (txtDorrevikCatTo.Text != "")
                {
                    string sQuery = " select strDorrevikCategCode, strDorrevikCategCode as Code, " +
                                    "strDorrevikCategDesc as Description from tblDorrevikCategMst where strDorrevikCategCode = @Code " +
                                    "order by strDorrevikCategCode";
                    DataSet dt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sQuery, new SqlParameter("@Code", txtDorrevikCatTo.Text));

                    if (dt == null || dt.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product category.", GlobalVeriables.CompanyName);
                        txtDorrevikCatTo.Text = "";
                        btnFindProdCategTo_Click(sender, e);
                    }
                    if ((String.IsNullOrEmpty(txtDorrevikCatFrom.Text) == false) && (String.IsNullOrEmpty(txtDorrevikCatTo.Text) == false))
                    {
                        if (ActiveControl.Parent.Name == "txtDorrevikCatFrom")
                            return;
                        DataTable dat = new DataTable();
                        if (_stockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDorrevikCatTo.SelectAll();
                            txtDorrevikCatTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product category code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Keeps the caption in step with the state; the designer starts all three boxes at "No".
        /// Checked adds nothing to getQuery, while unchecked adds fIsNonStock=0.
        /// </summary>
        private void chkNonDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNonDorrevikItems.Checked)
                    chkNonDorrevikItems.Text = "Yes";
                else
                    chkNonDorrevikItems.Text = "No";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same caption toggle for the obsolete box; when unchecked, getQuery adds fIsObsolete=0.
        /// </summary>
        private void chkObsoleteDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkObsoleteDorrevikItems.Checked)
                    chkObsoleteDorrevikItems.Text = "Yes";
                else
                    chkObsoleteDorrevikItems.Text = "No";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same caption toggle for the service box; when unchecked, getQuery excludes
        /// strDorrevikType 'V'.
        /// </summary>
        private void chkServiceDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkServiceDorrevikItems.Checked)
                    chkServiceDorrevikItems.Text = "Yes";
                else
                    chkServiceDorrevikItems.Text = "No";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

             
        #endregion

        #endregion
        #region For read Key Press
        /// <summary>
        /// Posted by txtProductFrom_Enter through BeginInvoke, so it runs only after the current
        /// input message has been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared by all six code boxes. A click that moves focus in raises Enter first, so enter
        /// is true here: needSelect becomes true, MouseUp selects all, and the posted
        /// ResetEnterFlag clears enter afterwards. Because this line flips enter, later clicks on a
        /// box that already has focus alternate needSelect between false and true.
        /// </summary>
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = this.enter;
            this.enter = !this.enter;
        }

        /// <summary>
        /// Selection is done on MouseUp rather than MouseDown, after the click has placed the
        /// caret, so the whole text stays selected.
        /// </summary>
        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// enter stays true only until the posted reset runs, which is late enough for the
        /// MouseDown of the same click to see it.
        /// </summary>
        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                this.enter = true;
                this.BeginInvoke(new MethodInvoker(this.ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Use For Change Button Click From Enter Key
        /// <summary>
        /// GlobalVeriables.Exit and Save hold key codes as numeric strings, and Int32.Parse throws
        /// on anything else, which lands in the catch. i records whether the Exit branch was
        /// entered, which chooses the message.
        /// </summary>
        private void StockReportFilter_KeyDown(object sender, KeyEventArgs e)
        {
            int i = 0;
            try
            {
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    btnCancel_Click(sender, e);
                }
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
        }

        /// <summary>
        /// Shared KeyDown handler of all six code boxes. F7 opens the picker that matches the box,
        /// chosen by the sender's Name, so renaming a box needs a matching case here.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                        case "txtSLProdGrFrom":
                            btnFindSlProdGrpFrom_Click(sender, e);
                            break;
                        case "txtSLProdGrTo":
                            btnFindSlProdGrpTo_Click(sender, e);
                            break;
                        case "txtDorrevikCatFrom":
                            btnFindProdCategFrom_Click(sender, e);
                            break;
                        case "txtDorrevikCatTo":
                            btnFindProdCategTo_Click(sender, e);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sees keys before the focused control does. keyData includes modifier bits, so it equals
        /// the parsed setting only when the stored number includes them too. Returning true marks
        /// the key as handled, so a matched Exit or Save key does not reach the KeyDown handlers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            try
            {
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    // Same Close followed by Dispose as btnCancel_Click.
                    Close();
                    Dispose();

                    return true;
                }
                if ((int)keyData == Int32.Parse(GlobalVeriables.Save))
                {
                    // Calls loadReport directly, without btnOk_Click's wait cursor; its rethrown
                    // errors fall into the catch below.
                    loadReport(); 
                return true;
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
                }
            }
            // Keys that match neither setting, and keys whose handling threw above, go on to
            // normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
