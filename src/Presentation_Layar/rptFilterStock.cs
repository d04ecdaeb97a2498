/*
 * Collects filter choices for a family of stock reports, turns them into a SQL condition fragment
 * and a readable status line, then fetches the result and reshapes it for display. The form's
 * title, copied into ReportHeader on load, decides two things: which range boxes and options are
 * shown and where, and which report path Ok takes. The search buttons and F7 open the shared
 * SearchProduct dialog, which is set up through static flags and returns its pick through
 * GlobalVeriables fields; every handler resets both after the dialog closes. On Ok, getQuery runs
 * first because loadReport and StockRecordReport read the strQuery and ReportStatus fields it
 * fills. Grid reports are rebuilt row by row with quantities shown as units and parts, and the
 * Stock Summary is bound to a FastReport template.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using ZalmeNia.BussinessLogic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
 
#endregion
namespace ZalmeNia.Presentation_Layar
{
    public partial class rptFilterStock : DevExpress.XtraEditors.XtraForm
    {
        #region Veriables
        /// <summary>
        /// Data access object for range checks (getData), report results, price details and the
        /// stock record. A second instance, objStockProp, is used only to read the stock options at
        /// load.
        /// </summary>
        StockProperties StockProp = new StockProperties();
        /// <summary>
        /// Static, so every open instance of this form shares one value. Load overwrites it with
        /// this form's title, and later code compares it against fixed title strings. A title that
        /// matches none of them keeps the designer layout, and Ok then only shows the
        /// no-information message.
        /// </summary>
        public static string ReportHeader = "";
        /// <summary>
        /// Condition fragment made of " and ..." clauses that getQuery rebuilds on each run and
        /// passes to the data layer. It is empty when no filter applies.
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// Readable summary of the chosen ranges. getQuery writes it and loadReport shows it in the
        /// result grid's status label.
        /// </summary>
        string ReportStatus = "";
        /// <summary>
        /// Shared by every range box and the date box. It is true from a control's Enter until the
        /// queued ResetEnterFlag runs, so a mouse press that arrives in that window is the click
        /// that gave the control focus.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Set on MouseDown from the enter flag and read on MouseUp to decide whether the whole
        /// text gets selected.
        /// </summary>
        private bool needSelect;
        /// <summary>
        /// One report object for the form's lifetime, used by StockRecordReport. Its template is
        /// loaded from file again on each Stock Summary run.
        /// </summary>
        FastReport.Report report = new FastReport.Report();
        /// <summary>
        /// Stock option settings read once at load. If row 0's strCostMethod is "A", the first
        /// price entry means average cost in getSelectedPrice, loadReport and both value builders.
        /// Those reads need the table to have at least one row.
        /// </summary>
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Used only in Load to fetch the stock options; every other data call goes through
        /// StockProp.
        /// </summary>
        StockProperties objStockProp = new StockProperties();
        
        #endregion
    

        #region Constructor
        public rptFilterStock()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// This method was used to close the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes and then disposes the form. ProcessCmdKey runs the same pair when the
                // Exit key is pressed.
                base.Close();
                base.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to find product code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // SearchProduct takes its mode from static flags and returns the pick through
                // GlobalVeriables.dorrevikAttachmentCode. Both are reset after the dialog, so the next
                // search opens in its own mode and no stale code lands in another field.
                SearchProduct.IsproductCode = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                // A null, empty or whitespace-only result leaves the box as it was, so only a real
                // pick replaces the typed code.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Focus returns to the box with the text selected, so the next keystroke replaces
                // the picked code.
                txtProductFrom.Focus();
                txtProductFrom.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find product code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same flow as btnSearchFrom_Click, but the pick goes into txtProductTo. The mode
                // flag and shared result fields are cleared afterwards for the same reason.
                SearchProduct.IsproductCode = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductTo.Focus();
                txtProductTo.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find slproduct code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindSlProdGrpFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // IsSLProdGroup switches the shared SearchProduct dialog to SL product groups. It
                // is lowered after the dialog so a later product search opens in its own mode.
                SearchProduct.IsSLProdGroup = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // The description slot is reset along with the code and the search text, so none
                // of this pick stays in the shared globals.
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSLProdGroup = false;
                txtSLProdGrFrom.Focus();
                txtSLProdGrFrom.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find slproduct code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindSlProdGrpTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Mirror of btnFindSlProdGrpFrom_Click that fills txtSLProdGrTo and resets the
                // same flag and globals.
                SearchProduct.IsSLProdGroup = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSLProdGroup = false;
                txtSLProdGrTo.Focus();
                txtSLProdGrTo.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find product category code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindProdCategFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                // Only the empty string is tested here. The code is cleared on every path, but the
                // description only when a code came back.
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
                txtDorrevikCatFrom.SelectAll();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find product category code.
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void btnFindProdCategTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Mirror of btnFindProdCategFrom_Click that fills txtDorrevikCatTo. Here the text
                // is selected before focus is set.
                SearchProduct.IsProductCategory = true;
                SearchProduct spform = new SearchProduct();
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtDorrevikCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
                txtDorrevikCatTo.SelectAll();
                txtDorrevikCatTo.Focus();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to find warehouse code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct spform = new SearchProduct();
                // IsWhouseCode and IsStockReport together set SearchProduct up for a warehouse
                // lookup. Both are lowered after the dialog so the next search starts from a clean
                // state.
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.dorrevikAttachmentCode = "";
                GlobalVeriables.searchItem = "";
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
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

        /// <summary>
        /// This method was used to find warehouse code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct spform = new SearchProduct();
                // Mirror of btnWHFrom_Click that fills txtWHTo and lowers the same two flags
                // afterwards.
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                spform.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = "";
                GlobalVeriables.dorrevikAttachmentCode = "";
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

        /// <summary>
        /// This method was used to load form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rptFilterStock_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The title drives the whole form. The layout branches below, loadReport and
                // getQuery all compare ReportHeader against these exact strings, so renaming a
                // report means changing every comparison.
                ReportHeader = this.Text;

                // Must run before the index is set to 1, because selecting item 1 needs the combo
                // to hold at least two price names.
                FillPriceDeatils();
                // Row 0 of this table is read later for strCostMethod. An empty options table
                // would make those reads throw.
                dtStockOption = objStockProp.getStockOptions().Tables[0];
                // Index 1 is the first sale price in getSelectedPrice's mapping (curUdSalePrice1),
                // so that is the default. Index 0 would be the cost price.
                cmbPrice.SelectedIndex = 1;
                // The value list and summary replace the four-choice stage radio group with the
                // seven-choice combo, whose indexes getQuery maps to a different set of stage
                // codes. The landscape option moves up into the row left free by the hidden
                // non-moving option.
                if (ReportHeader == "Stock Value List-Options" || ReportHeader == "Stock Summary")
                {
                    rdgStage.Visible = false;
                    cmbStage.Visible = true;
                    lblPaperKind.Location = new Point(11, 164);
                    chkLandscapPrint.Location = new Point(153, 162);
                }
                else if (ReportHeader == "Excess Stock Listing" || ReportHeader == "Below Min. Level Stock List")
                {
                    // The excess and below-minimum lists hide the price, SL group and category
                    // ranges and the out-of-stock option, and show the weeks box. The warehouse
                    // row moves up to y=77, where the SL group row was, so no gap is left.
                    lblPrice.Visible = false;
                    cmbPrice.Visible = false;
                    txtNoOfWeeks.Visible = true;
                    lblNoOfWeeks.Visible = true;
                    lblIncOutOFDorrevik.Visible = false;
                    chkNonMovItems.Visible = false;
                    chkOutOfDorrevikItems.Visible = false;
                    lblSLProdGr.Visible = false;
                    lblStockCat.Visible = false;
                    txtSLProdGrFrom.Visible = false; txtSLProdGrTo.Visible = false;
                    txtDorrevikCatFrom.Visible = false; txtDorrevikCatTo.Visible = false;
                    btnFindProdCategFrom.Visible = false; btnFindProdCategTo.Visible = false;
                    btnFindSlProdGrpFrom.Visible = false; btnFindSlProdGrpTo.Visible = false;
                    lblPCatTo.Visible = false; lblSLTo.Visible = false;
                    lblWH.Location = new Point(17, 80); lblWHTo.Location = new Point(287, 80);
                    txtWHFrom.Location = new Point(129, 77); txtWHTo.Location = new Point(315, 77);
                    btnWHFrom.Location = new Point(235, 77); btnWHTo.Location = new Point(421, 77);
                    lblPaperKind.Location = new Point(11, 164);
                    chkLandscapPrint.Location = new Point(153, 162);
                }
                else if (ReportHeader == "Quantity Detail List-Options")
                {
                    // Quantity detail applies the same range trimming and warehouse move as above.
                    // It keeps the out-of-stock option and shows no weeks box.
                    lblPrice.Visible = false;
                    cmbPrice.Visible = false;
                    lblSLProdGr.Visible = false;
                    lblStockCat.Visible = false;
                    txtSLProdGrFrom.Visible = false; txtSLProdGrTo.Visible = false;
                    txtDorrevikCatFrom.Visible = false; txtDorrevikCatTo.Visible = false;
                    btnFindProdCategFrom.Visible = false; btnFindProdCategTo.Visible = false;
                    btnFindSlProdGrpFrom.Visible = false; btnFindSlProdGrpTo.Visible = false;
                    lblPCatTo.Visible = false; lblSLTo.Visible = false;
                    lblWH.Location = new Point(17, 80); lblWHTo.Location = new Point(287, 80);
                    txtWHFrom.Location = new Point(129, 77); txtWHTo.Location = new Point(315, 77);
                    btnWHFrom.Location = new Point(235, 77); btnWHTo.Location = new Point(421, 77);
                    lblPaperKind.Location = new Point(11, 164);
                    chkLandscapPrint.Location = new Point(153, 162);
                }
                else if (ReportHeader == "Obsolete Stock List-Options")
                {
                    // Both include options are hidden here. chkObsoleteDorrevikItems stays ticked
                    // from its designer default, so getQuery adds no fIsObsolete filter. The
                    // hidden out-of-stock box adds nothing because getQuery reads it only when
                    // visible. Sub-total and landscape move up into the freed rows.
                    chkObsoleteDorrevikItems.Visible = false; lblIncOblFDorrevik.Visible = false;
                    chkOutOfDorrevikItems.Visible = false; lblIncOutOFDorrevik.Visible = false;
                    lblSLProdGr.Visible = false; lblStockCat.Visible = false;
                    txtSLProdGrFrom.Visible = false; txtSLProdGrTo.Visible = false;
                    txtDorrevikCatFrom.Visible = false; txtDorrevikCatTo.Visible = false;
                    btnFindProdCategFrom.Visible = false; btnFindProdCategTo.Visible = false;
                    btnFindSlProdGrpFrom.Visible = false; btnFindSlProdGrpTo.Visible = false;
                    lblPCatTo.Visible = false; lblSLTo.Visible = false;
                    lblWH.Location = new Point(17, 80); lblWHTo.Location = new Point(287, 80);
                    txtWHFrom.Location = new Point(129, 77); txtWHTo.Location = new Point(315, 77);
                    btnWHFrom.Location = new Point(235, 77); btnWHTo.Location = new Point(421, 77);
                    lblSubTotal.Location = new Point(11, 78); chkSubTotal.Location = new Point(153, 76);
                    lblPaperKind.Location = new Point(11, 109);
                    chkLandscapPrint.Location = new Point(153, 107);
                }
                else if (ReportHeader == "Slow Moving Items List-Options")
                {
                    // Slow moving keeps the price and include options but drops the SL group and
                    // category ranges. It shows the non-moving option and the From date.
                    txtSLProdGrFrom.Visible = false; txtSLProdGrTo.Visible = false;
                    txtDorrevikCatFrom.Visible = false; txtDorrevikCatTo.Visible = false;
                    btnFindProdCategFrom.Visible = false; btnFindProdCategTo.Visible = false;
                    btnFindSlProdGrpFrom.Visible = false; btnFindSlProdGrpTo.Visible = false;
                    lblSLProdGr.Visible = false; lblStockCat.Visible = false;
                    lblPCatTo.Visible = false; lblSLTo.Visible = false;
                    lblWH.Location = new Point(17, 80); lblWHTo.Location = new Point(287, 80);
                    txtWHFrom.Location = new Point(129, 77); txtWHTo.Location = new Point(315, 77);
                    btnWHFrom.Location = new Point(235, 77); btnWHTo.Location = new Point(421, 77);
                    chkNonMovItems.Visible = true; lblOnlyNMItems.Visible = true;
                    // The date defaults to now. getQuery compares it with the last issue date when
                    // the non-moving option is unticked.
                    dateEditDate.Visible = true; dateEditDate.DateTime = DateTime.Now; lblFromDate.Visible = true;
                }
            }
            catch (Exception)
            {
                // Any failure during load, including the data calls, is reported once. The form
                // stays open with whatever layout had already been applied.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method was used to validate product from and to range.
        /// </summary>
        /// <returns></returns>
        public bool RangValidate()
        {
            try
            {
                // Each pair is checked only when both ends are filled: getData is asked for
                // records in that range, and zero rows means the range is invalid. Checks run in
                // the order product, SL group, category, warehouse. The first failure selects and
                // focuses its To box and returns false. Exceptions from the data calls reach the
                // caller.
                if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text) && StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0].Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProductTo.SelectAll();
                    txtProductTo.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtSLProdGrFrom.Text) && !string.IsNullOrEmpty(txtSLProdGrTo.Text) && StockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0].Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSLProdGrTo.SelectAll();
                    txtSLProdGrTo.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && !string.IsNullOrEmpty(txtDorrevikCatTo.Text) && StockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0].Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDorrevikCatTo.SelectAll();
                    txtDorrevikCatTo.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text) && StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0].Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtWHTo.SelectAll();
                    txtWHTo.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Wired to TextChanged of the product, SL group, category and warehouse To boxes. Its body
        /// is empty, so typing there triggers nothing.
        /// </summary>
        private void txtProductTo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This method was used to load report.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // loadReport shows its own message with the exception text and then rethrows, so
                // after a failure the user also sees this handler's generic message.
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

        #endregion


        #region Functions
        /// <summary>
        /// This method was used to load report.
        /// </summary>
        void loadReport()
        {
            try
            {
                // The shared report globals are cleared first so nothing from an earlier report
                // run carries into this one.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                DataTable dt = new DataTable();
                string PriceName = "";
                // getQuery has to come first in both branches. StockRecordReport and
                // getReportResult read the strQuery it rebuilds, and the result grid shows the
                // ReportStatus it writes.
                getQuery();
                if (ReportHeader == "Stock Summary")
                {
                    // The Stock Summary goes to the FastReport template rather than the grid.
                    // getReportResult and the row builders are not used for it.
                    StockRecordReport();
                }
                else
                {
                    // Reports that carry a price pass a select expression built by
                    // getSelectedPrice, such as curUdSalePrice1 as [Price 1] when item 1 reads
                    // "Price 1". The result then has a column named after the combo text, and the
                    // builders read the price back by that name.
                    if (ReportHeader == "Stock Value List-Options" || ReportHeader == "Obsolete Stock List-Options" || ReportHeader == "Slow Moving Items List-Options")
                    {
                        PriceName = getSelectedPrice();
                        dt = StockProp.getReportResult(strQuery, ReportHeader, PriceName).Tables[0];
                    }
                    else if (ReportHeader == "Excess Stock Listing" || ReportHeader == "Quantity Detail List-Options" || ReportHeader == "Below Min. Level Stock List")
                    {
                        // These layouts hide the price combo, so no price expression is sent and
                        // the result has no price column.
                        dt = StockProp.getReportResult(strQuery, ReportHeader, string.Empty).Tables[0];
                    }

                    // A title that matches no branch leaves dt as the empty table created above,
                    // so it ends at the no-information message.
                    if (dt.Rows.Count > 0)
                    {
                        DataTable dtRpt = null;

                        // Heading for the price column. With index 0 under cost method "A" it
                        // reads "Avg.Price"; otherwise it is the combo text, so index 2 showing
                        // "Price 2" gives "Price 2". getOtherReportDataList ignores it.
                        string price_Name = (cmbPrice.SelectedIndex == 0 && dtStockOption.Rows[0]["strCostMethod"].ToString() == "A") ? "Avg.Price" : cmbPrice.SelectedItem.ToString();

                        // The obsolete and slow-moving lists share one builder, which adds Last
                        // Issue Date only for the slow-moving title. Every other title (excess,
                        // quantity detail, below minimum) goes to the builder that keeps the
                        // result's own columns.
                        switch (ReportHeader)
                        {
                            case "Stock Value List-Options":
                                dtRpt = getStockValueList(price_Name,dt);
                                break;
                            case "Obsolete Stock List-Options":
                                dtRpt = getSlowMoveItemList(price_Name,dt);
                                break;
                            case "Slow Moving Items List-Options":
                                dtRpt = getSlowMoveItemList(price_Name,dt);
                                break;
                            default:
                                dtRpt = getOtherReportDataList(price_Name, dt);
                                break;

                        }
                        // The grid window receives the built table, the titles, the status text
                        // and the print options before it is shown.
                        rptgrdStokReport st = new rptgrdStokReport();
                        st.dtRpt = dtRpt;
                        // The sub-total flag is passed only when the option is on screen. The same
                        // checkbox has already decided whether the builders inserted sub-total
                        // rows.
                        if (chkSubTotal.Visible)
                            st.IsSubTotal = chkSubTotal.Checked;
                        else
                            st.IsSubTotal = false;
                        st.Text = ReportHeader;
                        st.lblReportHeader.Text = ReportHeader;
                        st.lblStatus.Text = ReportStatus;
                        st.isLandscapePrint = chkLandscapPrint.Checked;
                        // Modal, so loadReport returns only after the grid window is closed.
                        st.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }

                }
            }
            catch (Exception ex)
            {
                // Shows the exception text and rethrows, so each caller's catch reports the
                // failure a second time.
                XtraMessageBox.Show("An error occurred while loading report." + ex, GlobalVeriables.CompanyName);
                throw;
            }
        }

        /// <summary>
        /// This method was used to get data for other reports.
        /// </summary>
        /// <param name="priceName"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable getOtherReportDataList(string priceName, DataTable dt)
        {
            try
            {
                DataTable dtRpt = new DataTable();
                // Clone copies dt's columns with no rows, so the output keeps every column name
                // and type of the result. The eight quantity columns are then filled with
                // formatted text.
                dtRpt = dt.Clone();
                // One pass per distinct product code, in order of first appearance. Rows of one
                // product end up together in the output even if they were apart in dt.
                foreach (DataRow dr in dt.DefaultView.ToTable(true, "Product Code").Rows)
                {
                    DataRow[] arrRows = dt.Select("[Product Code]='" + dr["Product Code"].ToString() + "'");
                    bool IsDorrevikCodePrint = false;
                    string sqlQury = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    // Parts per unit and the unit separator come from the product's master record.
                    // Without a record the defaults 1 and empty leave the quantities as plain
                    // integers.
                    DataSet ds1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@DorrevikCode", dr["Product Code"].ToString()));
                    int partsPrUnit = 1;
                    string seperator = "";

                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        partsPrUnit = Convert.ToInt32(ds1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        seperator = ds1.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    }
                    foreach (DataRow dt_dr in arrRows)
                    {
                        DataRow drNew = dtRpt.NewRow();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // Only a product's first row gets every column copied. Later rows
                            // start blank and receive just the eight quantity columns below, so
                            // code, description and any other column print once per product.
                            if (!IsDorrevikCodePrint)
                                drNew[dc.ColumnName.ToString()] = dt_dr[dc.ColumnName.ToString()];
                            string ColName = "";
                            // These eight names are the quantity columns that are rewritten as
                            // units and parts. Any other name leaves ColName empty and its cell
                            // untouched.
                            switch (dc.ColumnName.ToString())
                            {
                                case "Physical Stock":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Quantity On Order":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Quantity Allocated":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Minimum Stock":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "std.Weekly Usage":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Period Demand":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Total Demand":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                case "Action Quantity":
                                    ColName = dc.ColumnName.ToString();
                                    break;
                                default:
                                    break;
                            }
                            // Example: a cell of 25 parts, with 12 parts per unit and "." as
                            // separator, is written as "2.01".
                            if (ColName != "")
                                drNew[ColName] = getDorrevikQtyWithPPU(dr["Product Code"].ToString(), dt_dr[ColName].ToString(), partsPrUnit, seperator);
                        }
                        dtRpt.Rows.Add(drNew);
                        IsDorrevikCodePrint = true;
                    }
                    dtRpt.AcceptChanges();
                    // A sub-total row is added only when the product has more than one row and the
                    // sub-total option is ticked.
                    if (arrRows.Length > 1 && chkSubTotal.Checked)
                    {
                        #region Add sub-Total
                        DataRow subTotRow = dtRpt.NewRow();
                        subTotRow["Description"] = "Sub-Total - " + arrRows[0]["Product Code"].ToString();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            string ColName = "";
                            // Each sub-total sums the raw decimal column over this product's rows
                            // in dt and turns the sum into an int, rounding to nearest with ties
                            // to even (10.5 gives 10). The int is then formatted by parts per unit
                            // like a detail cell.
                            int total = 0;
                            switch (dc.ColumnName.ToString())
                            {
                                case "Physical Stock":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Physical Stock"])));
                                    break;
                                case "Quantity On Order":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Quantity On Order"])));
                                    break;
                                case "Quantity Allocated":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Quantity Allocated"])));
                                    break;
                                case "Minimum Stock":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Minimum Stock"])));
                                    break;
                                case "std.Weekly Usage":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["std.Weekly Usage"])));
                                    break;
                                case "Period Demand":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Period Demand"])));
                                    break;
                                case "Total Demand":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Total Demand"])));
                                    break;
                                case "Action Quantity":
                                    ColName = dc.ColumnName.ToString();
                                    total = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Action Quantity"])));
                                    break;
                                default:
                                    break;
                            }
                            if (ColName != "")
                                subTotRow[ColName] = getDorrevikQtyWithPPU(dr["Product Code"].ToString(), total.ToString(), partsPrUnit, seperator);
                        }
                        dtRpt.Rows.Add(subTotRow);
                        #endregion
                    }
                    dtRpt.AcceptChanges();
                }

                #region Add Grand-Total
                dtRpt.AcceptChanges();
                // A blank row separates the details from the grand total. A second blank row after
                // the total comes before the end marker.
                DataRow blnkRow = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow);

                DataRow subGrandRow = dtRpt.NewRow();
                // Grand totals sum every row of dt per quantity column and store the rounded
                // integer directly, without units-and-parts formatting. Quantities of 25 and 11
                // parts give 36 whatever each product's parts per unit is.
                subGrandRow["Description"] = "GrandTotal - ";
                foreach (DataColumn dc in dt.Columns)
                {
                    string ColName = "";
                    switch (dc.ColumnName.ToString())
                    {
                        case "Physical Stock":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Physical Stock"])));
                            break;
                        case "Quantity On Order":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Quantity On Order"])));
                            break;
                        case "Quantity Allocated":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Quantity Allocated"])));
                            break;
                        case "Minimum Stock":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Minimum Stock"])));
                            break;
                        case "std.Weekly Usage":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["std.Weekly Usage"])));
                            break;
                        case "Period Demand":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Period Demand"])));
                            break;
                        case "Total Demand":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Total Demand"])));
                            break;
                        case "Action Quantity":
                            ColName = dc.ColumnName.ToString();
                            subGrandRow[ColName] = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Action Quantity"])));
                            break;
                        default:
                            break;
                    }
                }
                dtRpt.Rows.Add(subGrandRow);
                #endregion

                DataRow blnkRow2 = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow2);

                DataRow endRow = dtRpt.NewRow();
                // The end marker goes in the Product Code column, so the grid shows it as the last
                // line.
                endRow["Product Code"] = "---END OF REPORT---";
                dtRpt.Rows.Add(endRow);

                //Return datatable
                return dtRpt;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This method was used to get data for stock value list report.
        /// </summary>
        /// <param name="priceName"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable getStockValueList(string priceName,DataTable dt)
        {
            try
            {
                StockProperties sp = new StockProperties();
                DataTable dtRpt = new DataTable();
                // Fixed output layout. The price column is named priceName, so its header follows
                // the price choice. Physical Stock is a string column because it holds
                // units-and-parts text such as "2.01".
                dtRpt.Columns.Add("Product Code", typeof(string));
                dtRpt.Columns.Add("Description", typeof(string));
                dtRpt.Columns.Add("Unit", typeof(string));
                dtRpt.Columns.Add(priceName, typeof(decimal));
                dtRpt.Columns.Add("Stock Value", typeof(decimal));
                dtRpt.Columns.Add("Warehouse", typeof(string));
                dtRpt.Columns.Add("Bin Reference", typeof(string));
                dtRpt.Columns.Add("Physical Stock", typeof(string));
                dtRpt.Columns.Add("Obsolute", typeof(string));
               

                DataTable vendDistinct = dt.DefaultView.ToTable(true, "Product Code");
                decimal TotalstockValues = 0;
                decimal totalPhyDorrevik = 0;
                decimal total_Dorrevik = Convert.ToDecimal(dt.Compute("sum([Physical stock])", ""));

                foreach (DataRow dr in vendDistinct.Rows)
                {
                    DataRow[] arrRows = dt.Select("[Product Code]='" + dr["Product Code"].ToString() + "'");
                    // This product's raw parts total, rounded to an int. It is used only as the
                    // quantity of the sub-total row.
                    int subTotal_Phystk = Convert.ToInt32(dt.Compute("sum([Physical stock])", "[Product Code]='" + dr["Product Code"].ToString() + "'"));
                    decimal sub_Total_Value = 0;
                    bool IsDorrevikCodePrint = false;
                    decimal subTotalPhyDorrevik = 0;
                    string sqlQury = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@DorrevikCode", dr["Product Code"].ToString()));
                    int partsPrUnit=1;
                    string seperator="";
                   
                    if (ds1.Tables[0].Rows.Count > 0) 
                    {
                        partsPrUnit = Convert.ToInt32(ds1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        seperator = ds1.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    }
                    
                    foreach (DataRow dt_dr in arrRows)
                    {
                        DataRow dtNewRow = dtRpt.NewRow();
                        // Code, description, unit and price appear only on a product's first row.
                        // The price is read from the result column named after the combo text and
                        // rounded to 4 places with halves away from zero, so 1.23455 becomes
                        // 1.2346.
                        if (!IsDorrevikCodePrint)
                        {
                            dtNewRow["Product Code"] = dt_dr["Product Code"].ToString();
                            dtNewRow["Description"] = dt_dr["Description"].ToString();
                            dtNewRow["Unit"] = dt_dr["Unit"].ToString();
                            dtNewRow[priceName] = Math.Round(Convert.ToDecimal(dt_dr[cmbPrice.SelectedItem.ToString()]), 4, System.MidpointRounding.AwayFromZero).ToString();
                            IsDorrevikCodePrint = true;
                        }

                        // Quantity in parts, rounded to a whole number with ties to even, because
                        // Convert.ToInt32 is applied to a decimal.
                        int DorrevikQty = Convert.ToInt32(Convert.ToDecimal(dt_dr["Physical Stock"]));

                        // Stock value is price × parts ÷ parts per unit. For the cost entry under
                        // method "A", the average cost comes from the product master record, which
                        // must then exist; otherwise the price is taken from column 3 of the
                        // result row. Example: price 12.00, 25 parts, 12 per unit gives 25.00.
                        if (cmbPrice.SelectedIndex == 0 && dtStockOption.Rows[0]["strCostMethod"].ToString() == "A")
                        {
                            dtNewRow["Stock Value"] = (Convert.ToDecimal(ds1.Tables[0].Rows[0]["curAvgCostPrice"]) * DorrevikQty) / partsPrUnit;
                        }
                        else
                        {
                            // Reading by position relies on the price being the fourth column the
                            // data layer returns, after code, description and unit.
                            dtNewRow["Stock Value"] = (Convert.ToDecimal(dt_dr[3]) * DorrevikQty) / partsPrUnit;
                        }
                        sub_Total_Value += Convert.ToDecimal(dtNewRow["Stock Value"]);
                        dtNewRow["Warehouse"] = dt_dr["WH"].ToString();
                        dtNewRow["Bin Reference"] = dt_dr["Bin Reference"].ToString();
                        // The displayed quantity is units-and-parts text built from the raw parts
                        // value.
                        dtNewRow["Physical stock"] =getDorrevikQtyWithPPU(dt_dr["Product Code"].ToString(),dt_dr["Physical stock"].ToString(), partsPrUnit, seperator);
                        dtNewRow["Obsolute"] = dt_dr["Obsolete"].ToString();
                        // The formatted quantity is read back as a decimal for the grand total:
                        // the separator is replaced by a point and the value rounded to 2 places.
                        // The total is therefore a sum of the displayed values, so "2.01" and
                        // "1.05" add up to 3.06.
                        if (seperator != "")
                        {
                            subTotalPhyDorrevik += Math.Round(Convert.ToDecimal(dtNewRow["Physical stock"].ToString().Replace(seperator,".")), 2, System.MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            subTotalPhyDorrevik += Math.Round(Convert.ToDecimal(dtNewRow["Physical stock"]), 2, System.MidpointRounding.AwayFromZero);
                        }
                            
                        dtRpt.Rows.Add(dtNewRow);
                    }
                    dtRpt.AcceptChanges();
                    TotalstockValues += sub_Total_Value ;
                    totalPhyDorrevik += subTotalPhyDorrevik;
                    // Sub-total rows are added under the same rule as the other builders: more
                    // than one row for the product and the option ticked.
                    if (arrRows.Length > 1 && chkSubTotal.Checked)
                    {
                        #region Add sub-Total
                        DataRow subTotRow = dtRpt.NewRow();
                        subTotRow["Description"] = "Sub-Total - " + arrRows[0]["Product Code"].ToString();
                        // The sub-total quantity is formatted from the raw parts total. The
                        // sub-total value is the decimal sum of this product's row values.
                        subTotRow["Physical Stock"] = getDorrevikQtyWithPPU(dr["Product Code"].ToString(), subTotal_Phystk.ToString(), partsPrUnit, seperator);
                        subTotRow["Stock Value"] = sub_Total_Value.ToString();
                        dtRpt.Rows.Add(subTotRow);
                        #endregion
                    }
                    dtRpt.AcceptChanges();
                }

                #region Add Grand-Total
                dtRpt.AcceptChanges();
                DataRow blnkRow = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow);

                DataRow totalRow = dtRpt.NewRow();
                totalRow["Description"] = "GrandTotal - ";
                // The grand total quantity is the summed display values, rounded to 2 places. It
                // is not re-formatted by parts per unit.
                totalRow["Physical Stock"] = Math.Round(totalPhyDorrevik, 2, System.MidpointRounding.AwayFromZero).ToString();
                // The grand total value is the sum of every row's stock value across all products.
                totalRow["Stock Value"] = TotalstockValues.ToString();
                dtRpt.Rows.Add(totalRow);
                #endregion

                DataRow blnkRow2 = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow2);

                DataRow endRow = dtRpt.NewRow();
                endRow["Product Code"] = "---END OF REPORT---";
                dtRpt.Rows.Add(endRow);

                //Return datatable
                return dtRpt;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This method was used to get data for slow Move/Obselute stock list reports.
        /// </summary>
        /// <param name="priceName"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable getSlowMoveItemList(string priceName,DataTable dt)
        {
            try
            {
                StockProperties sp = new StockProperties();
                DataTable dtRpt = new DataTable();
                // Same first columns as the value list, but Stock Value follows Physical Stock
                // here. The grid gets columns in this order.
                dtRpt.Columns.Add("Product Code", typeof(string));
                dtRpt.Columns.Add("Description", typeof(string));
                dtRpt.Columns.Add("Unit", typeof(string));
                dtRpt.Columns.Add(priceName, typeof(decimal));
                dtRpt.Columns.Add("Warehouse", typeof(string));
                dtRpt.Columns.Add("Bin Reference", typeof(string));
                dtRpt.Columns.Add("Physical Stock", typeof(string));
                dtRpt.Columns.Add("Stock Value", typeof(decimal));
                // Only the slow-moving title adds the Last Issue Date column, and only that title
                // fills it below.
                if (ReportHeader == "Slow Moving Items List-Options")
                {
                    dtRpt.Columns.Add("Last Issue Date", typeof(string));
                }

                DataTable vendDistinct = dt.DefaultView.ToTable(true, "Product Code");
                decimal TotalstockValues = 0;
                // The grand total quantity is the raw parts sum over every row, rounded to an
                // integer and not formatted by parts per unit.
                int total_Dorrevik = Convert.ToInt32(dt.AsEnumerable().Sum(x => Convert.ToDecimal(x["Physical stock"])));

                foreach (DataRow dr in vendDistinct.Rows)
                {
                    DataRow[] arrRows = dt.Select("[Product Code]='" + dr["Product Code"].ToString() + "'");
                    int subTotal_Phystk = Convert.ToInt32(dt.AsEnumerable().Where(r => r.Field<string>("Product Code") == dr["Product Code"].ToString()).Sum(x => Convert.ToDecimal(x["Physical stock"])));
                    decimal sub_Total_Value = 0;
                    bool IsDorrevikCodePrint = false;
                    string sqlQury = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@DorrevikCode", dr["Product Code"].ToString()));
                    int partsPrUnit = 1;
                    string seperator = "";

                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        partsPrUnit = Convert.ToInt32(ds1.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        seperator = ds1.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    }
                    foreach (DataRow dt_dr in arrRows)
                    {
                        DataRow dtNewRow = dtRpt.NewRow();
                        if (!IsDorrevikCodePrint)
                        {
                            dtNewRow["Product Code"] = dt_dr["Product Code"].ToString();
                            dtNewRow["Description"] = dt_dr["Description"].ToString();
                            dtNewRow["Unit"] = dt_dr["Unit"].ToString();
                            dtNewRow[priceName] = Math.Round(Convert.ToDecimal(dt_dr[cmbPrice.SelectedItem.ToString()]),4, System.MidpointRounding.AwayFromZero).ToString();
                            IsDorrevikCodePrint = true;
                        }
                        int DorrevikQty = Convert.ToInt32(Convert.ToDecimal(dt_dr["Physical Stock"]));
                        // Same value rule as the value list: average cost from the master record
                        // for the cost entry under method "A", otherwise result column 3. The
                        // result is then divided by parts per unit.
                        if (cmbPrice.SelectedIndex == 0 && dtStockOption.Rows[0]["strCostMethod"].ToString() == "A")
                        {
                            dtNewRow["Stock Value"] = (Convert.ToDecimal(ds1.Tables[0].Rows[0]["curAvgCostPrice"]) * DorrevikQty) / partsPrUnit;
                        }
                        else
                        {
                            dtNewRow["Stock Value"] = (Convert.ToDecimal(dt_dr[3]) * DorrevikQty) / partsPrUnit;
                        }
                        sub_Total_Value += Convert.ToDecimal(dtNewRow["Stock Value"]);
                        dtNewRow["Warehouse"] = dt_dr["WH"].ToString();
                        dtNewRow["Bin Reference"] = dt_dr["Bin Reference"].ToString();
                        dtNewRow["Physical stock"] = getDorrevikQtyWithPPU(dt_dr["Product Code"].ToString(), dt_dr["Physical stock"].ToString(), partsPrUnit, seperator);
                        if (ReportHeader == "Slow Moving Items List-Options")
                        {
                            // An empty Last Issue Date stays empty. Any other value is converted
                            // to a date and shown in the current culture's short date format.
                            dtNewRow["Last Issue Date"] = dt_dr["Last Issue Date"].ToString() != "" ? Convert.ToDateTime(dt_dr["Last Issue Date"]).ToShortDateString() : "";
                        }
                        dtRpt.Rows.Add(dtNewRow);
                    }
                    dtRpt.AcceptChanges();
                    TotalstockValues += sub_Total_Value;
                    // Sub-totals are added under the same more-than-one-row and option-ticked
                    // rule. The quantity is formatted and the value is the decimal sum.
                    if (arrRows.Length > 1 && chkSubTotal.Checked)
                    {
                        #region Add sub-Total
                        DataRow subTotRow = dtRpt.NewRow();
                        subTotRow["Description"] = "Sub-Total - " + arrRows[0]["Product Code"].ToString();
                        subTotRow["Physical Stock"] = getDorrevikQtyWithPPU(dr["Product Code"].ToString(), subTotal_Phystk.ToString(), partsPrUnit, seperator);
                        subTotRow["Stock Value"] = sub_Total_Value.ToString();
                        dtRpt.Rows.Add(subTotRow);
                        #endregion
                    }
                    dtRpt.AcceptChanges();
                }

                #region Add Grand-Total
                dtRpt.AcceptChanges();
                DataRow blnkRow = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow);

                DataRow totalRow = dtRpt.NewRow();
                // The grand-total label goes in Bin Reference, beside the quantity and value
                // columns. The value list puts its label in Description instead.
                totalRow["Bin Reference"] = "Total Stock Value - ";
                totalRow["Physical Stock"] = total_Dorrevik.ToString();
                totalRow["Stock Value"] = TotalstockValues.ToString();
                dtRpt.Rows.Add(totalRow);
                #endregion

                DataRow blnkRow2 = dtRpt.NewRow();
                dtRpt.Rows.Add(blnkRow2);

                DataRow endRow = dtRpt.NewRow();
                endRow["Product Code"] = "---END OF REPORT---";
                dtRpt.Rows.Add(endRow);

                //Return datatable
                return dtRpt;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This method was used to get quantity based on partspUnit value.
        /// </summary>
        /// <param name="strstkCode"></param>
        /// <param name="dorrevikQty"></param>
        /// <returns></returns>
        private string getDorrevikQtyWithPPU(string strstkCode, string dorrevikQty,int partsPrUnit,string seperator)
        {
            try
            {
                string calQty = "";
                // Input is a quantity in parts, given as text. It is parsed as decimal and rounded
                // to an int with ties to even, so "25.5" becomes 26.
                int Qty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
              
                // With more than one part per unit, the result is whole units, then the separator,
                // then the leftover parts. Example: 25 parts at 12 per unit gives 25/12 = 2 and 25
                // % 12 = 1, so "2.1" before padding.
                if (partsPrUnit > 1)
                {
                    // Integer division truncates toward zero, so a negative amount smaller than
                    // one unit gives a quotient of 0 with no sign, and the "-" is added by hand.
                    // For example, -5 at 12 per unit gives "-0.5". For -25 the quotient -2 already
                    // carries the sign, giving "-2.1".
                    if(Qty<0 && (Qty / partsPrUnit)==0)
                    {
                        calQty = "-" + (Qty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(Qty % partsPrUnit).ToString().Trim();
                    }                    
                    else
                    {
                        calQty = (Qty / partsPrUnit).ToString().Trim() + seperator + Math.Abs(Qty % partsPrUnit).ToString().Trim();
                    }
                    
                    string currQty = calQty.Trim();
                    string padChar = "0";
                    int strLength = currQty.Length;
                    // The pad width is the digit count of the largest possible leftover: one digit
                    // up to 10 per unit, two for 11 to 100, three for 101 to 1000, four for 1001
                    // to 10000. Above 10000 it stays at one digit.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        padChar = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        padChar = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        padChar = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        padChar = "0000";
                    }
                    int partsPerUnitLength = padChar.Length;

                    // Everything after the first separator is the parts field. intPart keeps the
                    // units together with the separator.
                    int decPartLength = currQty.Substring(currQty.IndexOf(seperator) + 1).Length;
                    string decPart = currQty.Substring(currQty.IndexOf(seperator) + 1);
                    string intPart = currQty.Substring(0, currQty.IndexOf(seperator) + 1);

                    // A short non-zero parts field is padded on the left, so "2.1" at 12 per unit
                    // becomes "2.01". A zero field is padded on the right to the same width, so
                    // "2.0" becomes "2.00".
                    if (decPartLength < partsPerUnitLength)
                    {
                        if (decPart != "0")
                        {
                            decPart = decPart.PadLeft(partsPerUnitLength, '0');
                            currQty = intPart + decPart;
                        }
                        else
                        {
                            // New length = everything before the parts field plus the pad width.
                            // For "2.0" that is (3 - 1) + 2 = 4.
                            currQty = currQty.PadRight((strLength-decPartLength) + partsPerUnitLength, '0');
                        }
                    }
                    calQty = currQty;
                }
                else
                {
                    // One part per unit or fewer, including 0 or a negative value from the master
                    // record, prints the rounded whole number, for example "25".
                    calQty = Qty.ToString();
                }

                return calQty;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This method was used to get query based on selected checkbox.
        /// </summary>
        void getQuery()
        {
            try
            {
                // Rebuilt from empty on each call, so filters from an earlier Ok do not pile up.
                strQuery = "";

                // The Stock Value list and the Stock Summary read the stage combo. Its indexes follow the
                // designer's item order: 1 Raw Materials, 2 Components, 3 Sub-Assembly, 4 Finished
                // Goods, 5 Work-in-progress and 6 Services. Index 0, All, adds no filter.
                // Reordering the items means changing these codes to match.
                if (ReportHeader == "Stock Value List-Options" || ReportHeader == "Stock Summary")
                {
                    if (cmbStage.SelectedIndex == 1)
                    {
                        strQuery = " and strWhStage='R'";
                    }
                    else if (cmbStage.SelectedIndex == 2)
                    {
                        strQuery = " and strWhStage='c'";
                    }
                    else if (cmbStage.SelectedIndex == 3)
                    {
                        strQuery = " and strWhStage='S'";
                    }
                    else if (cmbStage.SelectedIndex == 4)
                    {
                        strQuery = " and strWhStage='F'";
                    }
                    else if (cmbStage.SelectedIndex == 5)
                    {
                        strQuery = " and strWhStage='W'";
                    }
                    else if (cmbStage.SelectedIndex == 6)
                    {
                        strQuery = " and strWhStage='V'";
                    }
                    // The Stock Summary query has no warehouse table, so there the stage picks
                    // the warehouses of that stage.
                    if (ReportHeader == "Stock Summary" && strQuery != "")
                        strQuery = " and tblDorrevikSummary.strWhCode in (select strWhCode from tblWhMst where 1=1" + strQuery + ")";
                }
                else
                {
                    // The radio group has its own order (All, Raw Material, WIP, Finished Goods),
                    // so index 2 here means W, not Components as in the combo. Any other index
                    // adds no stage filter.
                    if (rdgStage.SelectedIndex == 1)
                    {
                        strQuery = " and strWhStage='R'";
                    }
                    else if (rdgStage.SelectedIndex == 2)
                    {
                        strQuery = " and strWhStage='W'";
                    }
                    else if (rdgStage.SelectedIndex == 3)
                    {
                        strQuery = " and strWhStage='F'";
                    }
                }
                

               // Below-minimum keeps only rows with a non-zero minimum and a physical quantity
               // under it. Minimum 10 with stock 4 is kept; a minimum of 0 is always left out.
               if (ReportHeader == "Below Min. Level Stock List")
                {
                    strQuery += " AND (tblDorrevikSummary.curMinDorrevikQty <> 0 AND tblDorrevikSummary.curPhysicalQty < tblDorrevikSummary.curMinDorrevikQty) ";
               }
                
                
                // chkNonMovItems is shown only in the slow-moving layout. Unticked, it keeps rows
                // whose last issue date is before the chosen date (today if the box is blank),
                // written as yyyy/MM/dd. Ticked, it keeps rows that have stock and no issues, and
                // the date is ignored.
                if (chkNonMovItems.Visible)
                {
                    if (!chkNonMovItems.Checked)
                        {
                            if (dateEditDate.Text == "")
                            {
                                dateEditDate.DateTime = DateTime.Now;
                            }
                            strQuery += "And tblDorrevikSummary.datLastIssueDate < '" + Convert.ToDateTime(dateEditDate.DateTime).ToString("yyyy/MM/dd") + "'";
                        }
                        else
                        {
                            // Non-moving means a non-zero physical quantity and a zero issued
                            // quantity.
                            strQuery += "  And curPhysicalQty<>0 And curQtyIssued=0 ";
                        }
                    
                }


                // Warehouse type: index 1 adds internal 'I' and index 2 external 'E'. All (index
                // 0) adds nothing.
                if (rdgWHType.SelectedIndex == 1)
                {
                    strQuery += " and strWhType='I'";
                }
                else if (rdgWHType.SelectedIndex == 2)
                {
                    strQuery += " and strWhType='E'";
                }
                // Obsolete items are left out only when the include option is unticked. It is
                // ticked by default.
                if (!chkObsoleteDorrevikItems.Checked)
                {
                    strQuery += " and fIsObsolete=0";
                }
                // Rows with zero or negative physical quantity are dropped only when the
                // out-of-stock option is visible and unticked.
                if (chkOutOfDorrevikItems.Visible && !chkOutOfDorrevikItems.Checked)
                {
                    strQuery += " and curPhysicalQty>0";
                }
                // Each range pair becomes >=, <= or BETWEEN depending on which ends are filled,
                // with quotes doubled by EscapeSqlLiteral. The product block assigns ReportStatus
                // outright and so resets it each run; the later blocks append to it. Example: From
                // A100 alone adds tblStockMst.strDorrevikCode >='A100' and sets the status
                // "Products From A100,".
                if (txtProductFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strQuery += " and tblStockMst.strDorrevikCode >='" + EscapeSqlLiteral(txtProductFrom.Text) + "'";
                        ReportStatus = "Products From " + txtProductFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductTo.Text) && string.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        strQuery += " and tblStockMst.strDorrevikCode <= '" + EscapeSqlLiteral(txtProductTo.Text) + "'";
                        ReportStatus = "Products Upto " + txtProductTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        strQuery += " and tblStockMst.strDorrevikCode between '" + EscapeSqlLiteral(txtProductFrom.Text) + "' and '" + EscapeSqlLiteral(txtProductTo.Text) + "' ";
                        ReportStatus = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        ReportStatus = "All Products,";
                    }
                }
                // SL group range on strSlProdGroupCode. When the pair is hidden it adds neither a
                // filter nor status text.
                if (txtSLProdGrFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtSLProdGrFrom.Text) && string.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        strQuery += " and strSlProdGroupCode >='" + EscapeSqlLiteral(txtSLProdGrFrom.Text) + "'";
                        ReportStatus = ReportStatus + " SL Product Groups From " + txtSLProdGrFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtSLProdGrTo.Text) && string.IsNullOrEmpty(txtSLProdGrFrom.Text))
                    {
                        strQuery += " and strSlProdGroupCode <= '" + EscapeSqlLiteral(txtSLProdGrTo.Text) + "'";
                        ReportStatus = ReportStatus + " SL Product Groups Upto " + txtSLProdGrTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtSLProdGrFrom.Text) && !string.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        strQuery += " and strSlProdGroupCode between '" + EscapeSqlLiteral(txtSLProdGrFrom.Text) + "' and '" + EscapeSqlLiteral(txtSLProdGrTo.Text) + "' ";
                        ReportStatus = ReportStatus + " SL Product Groups From " + txtSLProdGrFrom.Text + " To " + txtSLProdGrTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtSLProdGrFrom.Text) && string.IsNullOrEmpty(txtSLProdGrTo.Text) && txtSLProdGrFrom.Visible && txtSLProdGrTo.Visible)
                    {
                        ReportStatus = ReportStatus + " All SL Product Groups,";
                    }
                }
                // Stock category range on strDorrevikCategCode. It is skipped entirely when that
                // pair is hidden.
                if (txtDorrevikCatFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && string.IsNullOrEmpty(txtDorrevikCatTo.Text))
                    {
                        strQuery += " and strDorrevikCategCode >='" + EscapeSqlLiteral(txtDorrevikCatFrom.Text) + "'";
                        ReportStatus = ReportStatus + " Stock Categories From " + txtDorrevikCatFrom.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtDorrevikCatTo.Text) && string.IsNullOrEmpty(txtDorrevikCatFrom.Text))
                    {
                        strQuery += " and strDorrevikCategCode <= '" + EscapeSqlLiteral(txtDorrevikCatTo.Text) + "'";
                        ReportStatus = ReportStatus + " Stock Categories Upto " + txtDorrevikCatTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && !string.IsNullOrEmpty(txtDorrevikCatTo.Text))
                    {
                        strQuery += " and strDorrevikCategCode between '" + EscapeSqlLiteral(txtDorrevikCatFrom.Text) + "' and '" + EscapeSqlLiteral(txtDorrevikCatTo.Text) + "' ";
                        ReportStatus = ReportStatus + " Stock Categories From " + txtDorrevikCatFrom.Text + " To " + txtDorrevikCatTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && string.IsNullOrEmpty(txtDorrevikCatTo.Text) && txtDorrevikCatFrom.Visible && txtDorrevikCatTo.Visible)
                    {
                        ReportStatus = ReportStatus + " All Stock Categories,";
                    }
                }

                // The warehouse range is qualified with tblDorrevikSummary so it names the
                // summary's warehouse column.
                if (txtWHFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strQuery += " and tblDorrevikSummary.strWhCode >='" + EscapeSqlLiteral(txtWHFrom.Text) + "'";
                        ReportStatus = ReportStatus + " warehouses From " + txtWHFrom.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtWHTo.Text) && string.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        strQuery += " and tblDorrevikSummary.strWhCode <= '" + EscapeSqlLiteral(txtWHTo.Text) + "'";
                        ReportStatus = ReportStatus + " warehouses Upto " + txtWHTo.Text;
                    }
                    else if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strQuery += " and tblDorrevikSummary.strWhCode between '" + EscapeSqlLiteral(txtWHFrom.Text) + "' and '" + EscapeSqlLiteral(txtWHTo.Text) + "' ";
                        ReportStatus = ReportStatus + " warehouses From " + txtWHFrom.Text + " To " + txtWHTo.Text;
                    }
                    else if (string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text) && txtWHFrom.Visible && txtWHTo.Visible)
                    {
                        ReportStatus = ReportStatus + " All warehouses";
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// This method was used to double single quotes inside a SQL string literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubling keeps a quote inside its SQL literal, so AB'C becomes AB''C. Null becomes
            // an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// This method was used to fetch price details
        /// </summary>
        /// <returns></returns>
        private string getSelectedPrice()
        {
            try
            {
                string PriceName = "";
                // Returns an empty string when the price combo is hidden.
                if (cmbPrice.Visible)
                {
                    int val = cmbPrice.SelectedIndex;
                    // Sale prices are numbered to match the combo index: index 3 showing "Price 3"
                    // yields curUdSalePrice3 as [Price 3]. The alias is the combo text the
                    // builders later read.
                    if (val > 0)
                    {
                        PriceName = "curUdSalePrice" + val.ToString() + " as [" + cmbPrice.SelectedItem.ToString() + "]";
                    }
                    else if (cmbPrice.SelectedIndex == 0)
                    {
                        // Index 0 is the cost price: curAvgCostPrice under cost method "A",
                        // otherwise curUdCostPrice. It is aliased to the combo text in both cases.
                        if (dtStockOption.Rows[0]["strCostMethod"].ToString() == "A")
                            PriceName = "curAvgCostPrice as [" + cmbPrice.SelectedItem.ToString() + "]";
                        else
                            PriceName = "curUdCostPrice as [" + cmbPrice.SelectedItem.ToString() + "]";
                    }
                }

                return PriceName;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// THis method was used to fetch price setup details.
        /// </summary>
        private void FillPriceDeatils()
        {
            try
            {
                DataTable dtPrice = StockProp.getPriceDetails().Tables[0];
                // Every column of the first row becomes one combo item, in column order, so an
                // item's index is the number getSelectedPrice maps to a price field. A result with
                // no rows would throw here.
                for (int i = 0; i < dtPrice.Columns.Count; i++)
                {
                    cmbPrice.Properties.Items.Add(dtPrice.Rows[0][i].ToString());
                }

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This method was used to load stock record of a selected item 
        /// </summary>
        void StockRecordReport()
        {
            try
            {
                // The data layer returns three datasets in a fixed order: main stock records,
                // stock options, then summary rows. The indexes below depend on that order.
                DataSet[] ds = StockProp.getStockReord(ReportHeader, strQuery);
                DataTable dtmain = ds[0].Tables[0];
                DataTable dtOpt = ds[1].Tables[0];
                DataTable dtsummary = ds[2].Tables[0];

                if (dtmain.Rows.Count > 0)
                {
                    // The template path is built from the application's startup folder. The
                    // template is loaded again on every Stock Summary run.
                    report.Load(Application.StartupPath + "\\Reports\\ST\\rptDorrevikRecM.frx");
                    // Tables are registered under the names used inside the bracket expressions,
                    // such as "[dtStockMain.strDorrevikCode]". The two must match.
                    report.RegisterData(dtmain, "dtStockMain");
                    // The returned source is discarded. The Enabled flag set on the next line is
                    // what lets the band bound below use it.
                    report.GetDataSource("dtStockMain");
                    report.GetDataSource("dtStockMain").Enabled = true;
                    (report.FindObject("Data1") as FastReport.DataBand).DataSource = report.GetDataSource("dtStockMain");
                    (report.FindObject("txtReportName") as FastReport.TextObject).Text = "Stock Summary";
                    (report.FindObject("txtCode") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikCode]";
                    (report.FindObject("txtDesc") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikDesc]";
                    (report.FindObject("txtUnitOfMeasure") as FastReport.TextObject).Text = "[dtStockMain.strUOM]";
                    (report.FindObject("txtPartPerUnit") as FastReport.TextObject).Text = "[dtStockMain.lngPartsPerUnit]";
                    (report.FindObject("txtUnitSeperator") as FastReport.TextObject).Text = "[dtStockMain.strUnitSeperator]";
                    (report.FindObject("txtVateCode") as FastReport.TextObject).Text = "[dtStockMain.strVatCode]";
                    (report.FindObject("txtSuppCode") as FastReport.TextObject).Text = "[dtStockMain.strSuppCode]";
                    (report.FindObject("txtLeedTime") as FastReport.TextObject).Text = "[dtStockMain.intLeadTime]";
                    (report.FindObject("txtStrUdRef") as FastReport.TextObject).Text = "[dtStockMain.strUDRefDesc]";
                    (report.FindObject("txtObselete") as FastReport.TextObject).Text = "[dtStockMain.fIsObsolete]";
                    (report.FindObject("txtNonStock") as FastReport.TextObject).Text = "[dtStockMain.fIsNonStock]";
                    (report.FindObject("txtBatchTrack") as FastReport.TextObject).Text = "[dtStockMain.fIsBatchRef]";
                    (report.FindObject("txtStockType") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikType]";
                    (report.FindObject("txtProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strDorrevikCategCode]";
                    (report.FindObject("txtSLProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strSlProdGroupCode]";
                    (report.FindObject("txtPLProdGrp") as FastReport.TextObject).Text = "[dtStockMain.strPlProdGroupCode]";
                    (report.FindObject("txtCurPrice1") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice1]";
                    (report.FindObject("txtCurPrice2") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice2]";
                    (report.FindObject("txtCurPrice3") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice3]";
                    (report.FindObject("txtCurPrice4") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice4]";
                    (report.FindObject("txtCurPrice5") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice5]";
                    (report.FindObject("txtCurPrice6") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice6]";
                    (report.FindObject("txtCurPrice7") as FastReport.TextObject).Text = "[dtStockMain.curUdSalePrice7]";
                    (report.FindObject("txtcostPrice") as FastReport.TextObject).Text = "[dtStockMain.curUdCostPrice]";
                    (report.FindObject("txtAvgPrice") as FastReport.TextObject).Text = "[dtStockMain.curAvgCostPrice]";
                    (report.FindObject("txtLastPrice") as FastReport.TextObject).Text = "[dtStockMain.curLastPrice]";
                    (report.FindObject("txtDiscCategory") as FastReport.TextObject).Text = "[dtStockMain.strDiscCateg]";
                    (report.FindObject("txtDiscPer") as FastReport.TextObject).Text = "[dtStockMain.sngDiscPer]";
                    (report.FindObject("txtExtraDesc") as FastReport.TextObject).Text = "[dtStockMain.memDorrevikExtraDesc]";
                    (report.FindObject("txtNotes") as FastReport.TextObject).Text = "[dtStockMain.memDorrevikMemo]";

                    // Summary rows feed the Data2 band with opening, received, issued, adjusted
                    // and current quantities per warehouse code.
                    report.RegisterData(dtsummary, "dtSummary");
                    report.GetDataSource("dtSummary");
                    report.GetDataSource("dtSummary").Enabled = true;
                    (report.FindObject("Data2") as FastReport.DataBand).DataSource = report.GetDataSource("dtSummary");
                    (report.FindObject("txtWhcode") as FastReport.TextObject).Text = "[dtSummary.strWhCode]";
                    (report.FindObject("txtOpening") as FastReport.TextObject).Text = "[dtSummary.curOpenDorrevik]";
                    (report.FindObject("txtRec") as FastReport.TextObject).Text = "[dtSummary.curQtyReceived]";
                    (report.FindObject("txtIssues") as FastReport.TextObject).Text = "[dtSummary.curQtyIssued]";
                    (report.FindObject("txtAdj") as FastReport.TextObject).Text = "[dtSummary.curQtyAdjusted]";
                    (report.FindObject("txtCurr") as FastReport.TextObject).Text = "[dtSummary.curPhysicalQty]";

                    // The options table is registered but not bound to a band. Text objects read
                    // the price names and the user-defined reference label from it.
                    report.RegisterData(dtOpt, "dtStockOption");
                    report.GetDataSource("dtStockOption");
                    (report.FindObject("lblPrice1") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice1Desc]";
                    (report.FindObject("lblPrice2") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice2Desc]";
                    (report.FindObject("lblPrice3") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice3Desc]";
                    (report.FindObject("lblPrice4") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice4Desc]";
                    (report.FindObject("lblPrice5") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice5Desc]";
                    (report.FindObject("lblPrice6") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice6Desc]";
                    (report.FindObject("lblPrice7") as FastReport.TextObject).Text = "[dtStockOption.strUdSalePrice7Desc]";
                    (report.FindObject("lblStrUdRef") as FastReport.TextObject).Text = "[dtStockOption.strUDRef]";
                    (report.FindObject("txtPrintedOn") as FastReport.TextObject).Text = DateTime.Now.ToShortDateString();
                    (report.FindObject("lblCompanyName") as FastReport.TextObject).Text = GlobalVeriables.CompanyName;
                    // The preview opens only when Prepare reports success.
                    if (report.Prepare())
                    {
                        report.Show();
                    }
                }
                else
                {
                    // Reached when the main query returns no records. No template is loaded in
                    // that case.
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method was used to validate product code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {

                // If focus moved to Cancel or to either product search button, validation is
                // skipped, so the user can leave the form or pick a code without an invalid-code
                // prompt first.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnSearchFrom" || this.ActiveControl.Name == "btnSearchTo")
                    return;


                // The logic runs on the sender. The lookup here matches strstkCode in the product
                // master.
                TextEdit txtBox = (TextEdit)sender;
                if (txtBox.Text != "")
                {
                    string sqlQury = "Select * from tblStockMst where strstkCode=@DorrevikCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@DorrevikCode", txtBox.Text));
                    // An unknown code is cleared and the product search opens so a valid code can
                    // be picked.
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtBox.Text = string.Empty;
                        this.btnSearchFrom_Click(sender, e);
                    }
                    // The range is checked once both ends are filled. If focus has gone into the
                    // To box (the focused editor's parent is txtProductTo), the check waits until
                    // that box is left, so the user can finish the pair.
                    if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        if (this.ActiveControl.Parent.Name == "txtProductTo")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                        // No records between the two codes marks the range invalid. Focus returns
                        // to the From box with its text selected.
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtProductFrom.SelectAll();
                            txtProductFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to validate product code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same skip rule as the From box: Cancel or either product search button takes
                // focus without validation.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnSearchFrom" || this.ActiveControl.Name == "btnSearchTo")
                    return;


                TextEdit txtBox = (TextEdit)sender;
                if (txtBox.Text != "")
                {
                    string sqlQury = "Select * from tblStockMst where strstkCode=@DorrevikCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@DorrevikCode", txtBox.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                        txtBox.Text = string.Empty;
                        this.btnSearchTo_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtProductFrom.Text) && !string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        // Mirror of the From check: it is skipped while focus is inside
                        // txtProductFrom, and a failure selects and focuses the To box.
                        if (this.ActiveControl.Parent.Name == "txtProductFrom")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtProductTo.SelectAll();
                            txtProductTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to validate SL product group code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSLProdGrFrom_Leave(object sender, EventArgs e)
        {
            try
            {

                // Same pattern as the product boxes, but the buttons that skip validation are
                // Cancel and the two SL group search buttons.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindSlProdGrpFrom" || this.ActiveControl.Name == "btnFindSlProdGrpTo")
                    return;


                if (txtSLProdGrFrom.Text != "")
                {
                    // A valid SL product group is a tblSLAnalMaster row of type 'PG' with this
                    // exact code.
                    string sqlQury = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@AnalCode", txtSLProdGrFrom.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid SL product group.", GlobalVeriables.CompanyName);
                        txtSLProdGrFrom.Text = string.Empty;
                        this.btnFindSlProdGrpFrom_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtSLProdGrFrom.Text) && !string.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        // The range check waits while focus is inside txtSLProdGrTo, and that
                        // box's own Leave checks it.
                        if (this.ActiveControl.Parent.Name == "txtSLProdGrTo")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtSLProdGrFrom.SelectAll();
                            txtSLProdGrFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating SL product group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        ///  This method was used to validate SL product group code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSLProdGrTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of txtSLProdGrFrom_Leave. An invalid range here focuses the To box.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindSlProdGrpFrom" || this.ActiveControl.Name == "btnFindSlProdGrpTo")
                    return;


                if (txtSLProdGrTo.Text != "")
                {
                    string sqlQury = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster WHERE strAnalType='PG' and strAnalCode = @AnalCode  order by strAnalCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@AnalCode", txtSLProdGrTo.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid SL product group.", GlobalVeriables.CompanyName);
                        txtSLProdGrTo.Text = string.Empty;
                        this.btnFindSlProdGrpTo_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtSLProdGrFrom.Text) && !string.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        if (this.ActiveControl.Parent.Name == "txtSLProdGrFrom")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strSLAnalCode", txtSLProdGrFrom.Text, txtSLProdGrTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid SL product group range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtSLProdGrTo.SelectAll();
                            txtSLProdGrTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating SL product group code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to validate product category code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDorrevikCatFrom_Leave(object sender, EventArgs e)
        {
            try
            {

                // Same pattern for product categories. Cancel and the two category search buttons
                // skip validation.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindProdCategFrom" || this.ActiveControl.Name == "btnFindProdCategTo")
                    return;


                if (txtDorrevikCatFrom.Text != "")
                {
                    // A valid category is a row in tblDorrevikCategMst with this exact code.
                    string sqlQury = " select strDorrevikCategCode, strDorrevikCategCode as Code, strDorrevikCategDesc as Description from tblDorrevikCategMst where strDorrevikCategCode = @CategCode order by strDorrevikCategCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@CategCode", txtDorrevikCatFrom.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product category code.", GlobalVeriables.CompanyName);
                        txtDorrevikCatFrom.Text = string.Empty;
                        this.btnFindProdCategFrom_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && !string.IsNullOrEmpty(txtDorrevikCatTo.Text))
                    {
                        if (this.ActiveControl.Parent.Name == "txtDorrevikCatTo")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDorrevikCatFrom.SelectAll();
                            txtDorrevikCatFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to validate product category code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDorrevikCatTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of txtDorrevikCatFrom_Leave. It waits while focus is inside
                // txtDorrevikCatFrom.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindProdCategFrom" || this.ActiveControl.Name == "btnFindProdCategTo")
                    return;


                if (txtDorrevikCatTo.Text != "")
                {
                    string sqlQury = " select strDorrevikCategCode, strDorrevikCategCode as Code, strDorrevikCategDesc as Description from tblDorrevikCategMst where strDorrevikCategCode = @CategCode order by strDorrevikCategCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@CategCode", txtDorrevikCatTo.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product category code.", GlobalVeriables.CompanyName);
                        txtDorrevikCatTo.Text = string.Empty;
                        this.btnFindProdCategTo_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtDorrevikCatFrom.Text) && !string.IsNullOrEmpty(txtDorrevikCatTo.Text))
                    {
                        if (this.ActiveControl.Parent.Name == "txtDorrevikCatFrom")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strDorrevikCategCode", txtDorrevikCatFrom.Text, txtDorrevikCatTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product category range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDorrevikCatTo.SelectAll();
                            txtDorrevikCatTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        ///  This method was used to validate warehouse code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same pattern for warehouses. Cancel and the two warehouse search buttons skip
                // validation.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnWHFrom" || this.ActiveControl.Name == "btnWHTo")
                    return;


                TextEdit txtBox = (TextEdit)sender;
                if (txtBox.Text != "")
                {
                    // A valid warehouse is a tblWhMst row with this exact code.
                    string sqlQury = "Select * from tblWhMst where strWhCode=@WhCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@WhCode", txtBox.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtBox.Text = string.Empty;
                        this.btnWHFrom_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        // The range check waits while focus is inside txtWHTo.
                        if (this.ActiveControl.Parent.Name == "txtWHTo")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtWHFrom.SelectAll();
                            txtWHFrom.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to validate warehouse code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWHTo_Leave(object sender, EventArgs e)
        {
            try
            {

                // Mirror of txtWHFrom_Leave. An invalid range here selects and focuses txtWHTo.
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnWHFrom" || this.ActiveControl.Name == "btnWHTo")
                    return;

                TextEdit txtBox = (TextEdit)sender;
                if (txtBox.Text != "")
                {
                    string sqlQury = "Select * from tblWhMst where strWhCode=@WhCode";
                    DataSet ds = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlQury, new SqlParameter("@WhCode", txtBox.Text));
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                        txtBox.Text = string.Empty;
                        this.btnWHTo_Click(sender, e);
                    }
                    if (!string.IsNullOrEmpty(txtWHFrom.Text) && !string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        if (this.ActiveControl.Parent.Name == "txtWHFrom")
                            return;
                        DataTable dt = new DataTable();
                        dt = StockProp.getData("strWhCode", txtWHFrom.Text, txtWHTo.Text).Tables[0];
                        if (dt.Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtWHTo.SelectAll();
                            txtWHTo.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
        }

        private void chkOutOfDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the caption in step with the state, "Yes" when ticked and "No" otherwise.
                // The designer sets each initial caption to match its default.
                if (chkOutOfDorrevikItems.Checked)
                {
                    chkOutOfDorrevikItems.Text = "Yes";
                }
                else
                {
                    chkOutOfDorrevikItems.Text = "No";
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        private void chkObsoleteDorrevikItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same caption rule for the obsolete option, which starts ticked.
                if (chkObsoleteDorrevikItems.Checked)
                {
                    chkObsoleteDorrevikItems.Text = "Yes";
                }
                else
                {
                    chkObsoleteDorrevikItems.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        private void chkSubTotal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same caption rule for the sub-total option, which starts unticked.
                if (chkSubTotal.Checked)
                {
                    chkSubTotal.Text = "Yes";
                }
                else
                {
                    chkSubTotal.Text = "No";
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

        private void chkNonMovItems_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same caption rule for the non-moving option, which starts unticked.
                if (chkNonMovItems.Checked)
                {
                    chkNonMovItems.Text = "Yes";
                }
                else
                {
                    chkNonMovItems.Text = "No";
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region datepicker
        /// <summary>
        /// This method was used to reset enter flag.
        /// </summary>
        void ResetEnterFlag()
        {
            // Called through BeginInvoke, so it runs after the messages already being processed.
            // That ends the window in which a mouse press counts as the click that brought focus.
            enter = false;
        }

        /// <summary>
        /// This method was used to reset enter flag.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                // Focus arrival raises the flag and queues its reset, so a click that brought
                // focus still sees it at MouseDown. Entering by Tab clears it before any later
                // click.
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to select textbox value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductFrom_MouseDown(object sender, MouseEventArgs e)
        {
            // If this press came with focus arrival, the text is selected on release. Flipping
            // enter means a second press before the reset does not select again.
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// This method was used to mouse up event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductFrom_MouseUp(object sender, MouseEventArgs e)
        {
            // Selection happens on release, after the press has placed the caret, so the whole
            // text ends up selected on the first click into the box.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// This method was used to Save/Exit based on key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rptFilterStock_KeyDown(object sender, KeyEventArgs e)
        {
            int IExt = 0;
            try
            {
                // GlobalVeriables.Exit and Save hold key codes as numeric text, cast to Keys here.
                // A non-numeric value throws and is reported by the catch. Only KeyCode is
                // compared here, while ProcessCmdKey compares the full key data including
                // modifiers.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    IExt = 1;
                    btnCancel_Click(sender, e);
                }
                // The Save key runs the same path as the Ok button.
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                if (IExt == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method was used to open the search for the focused field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the search that matches the focused box, chosen by the box's Name. One
                // handler serves all eight range boxes.
                if (e.KeyCode == Keys.F7)
                {
                    switch (((DevExpress.XtraEditors.TextEdit)sender).Name)
                    {
                        case "txtProductFrom": btnSearchFrom_Click(sender, e);
                            break;
                        case "txtProductTo": btnSearchTo_Click(sender, e);
                            break;
                        case "txtSLProdGrFrom": btnFindSlProdGrpFrom_Click(sender, e);
                            break;
                        case "txtSLProdGrTo": btnFindSlProdGrpTo_Click(sender, e);
                            break;
                        case "txtDorrevikCatFrom": btnFindProdCategFrom_Click(sender, e);
                            break;
                        case "txtDorrevikCatTo": btnFindProdCategTo_Click(sender, e);
                            break;
                        case "txtWHTo": btnWHTo_Click(sender, e);
                            break;
                        case "txtWHFrom": btnWHFrom_Click(sender, e);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                // Same click-to-select-all mechanism as the range boxes, sharing the same two
                // flags.
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }



        }

        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle as the range boxes. The MouseUp cast to TextEdit works because DateEdit
            // derives from it.
            needSelect = enter;
            enter = !enter;
        }

        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dateEditDate.Text != "")
                {
                    DateTime date = new DateTime();
                    // TryParse rejects text that cannot be read, and Parse runs only after
                    // TryParse succeeded, so it cannot throw. Dates before 1 January 1900 are also
                    // rejected, and focus goes back to the box.
                    if (!DateTime.TryParse(dateEditDate.Text, out date) || DateTime.Parse(dateEditDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        dateEditDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region ShortCut Keys
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int IExt = 0;
            try
            {
                // Runs before the focused control gets the key, so Exit and Save work from any
                // field. Returning true marks the key as handled.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    IExt = 1;
                    this.Close();
                    this.Dispose();
                    return true;

                }
                // Save calls loadReport directly rather than through btnOk_Click. Its rethrown
                // exception lands in this catch, which shows the saving message.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    loadReport();
                    return true;
                }

            }
            catch (Exception)
            {
                if (IExt == 1)
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving record.", GlobalVeriables.CompanyName);
            }
            finally
            { Cursor.Current = Cursors.Default; }
            // Every other key, and a key whose handling threw, goes on to the normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void chkLandscapPrint_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same caption rule for the landscape option, which starts ticked. loadReport
                // passes its state to the grid window.
                if (chkLandscapPrint.Checked)
                {
                    chkLandscapPrint.Text = "Yes";
                }
                else
                {
                    chkLandscapPrint.Text = "No";
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing value.", GlobalVeriables.CompanyName);
            }
        }

      
    }
}
