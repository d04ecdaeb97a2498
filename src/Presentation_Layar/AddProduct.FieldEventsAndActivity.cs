/*
 * Partial code of the product form that handles lookup dialogs, key filtering on code fields,
 * markup options, the markup-range grid, the pending purchase and sales order reports, and the
 * data loaded when a tab is selected. The markup grid and its dialog hand data back and forth
 * through the dtMarkup field: get_MarkupData snapshots the bound table, the dialog edits that
 * snapshot, and the grid is rebound to the result. The currency search talks to SearchProduct only
 * through static flags and GlobalVeriables fields, which must be set before the dialog opens and
 * cleared after it closes. Tab changes run loaders that fill grids such as the activity grid, and
 * isLoadNewTab is set only after the period combos for that tab are filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;

using ZalmeNia.DataAccess;

using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Navigation Events

        /// <summary>
        /// Opens the product search as a modal dialog in currency mode and copies the chosen value
        /// into the currency field. The static flags and global fields are shared with every other
        /// use of SearchProduct, so they are cleared at the end to keep this lookup's mode and
        /// selection from leaking into the next search.
        /// </summary>
        private void btnFindCurrency_Click(object sender, EventArgs e)
        {
            // Goes on only when noCodeWarning returns true, and the same early return guards the
            // other handlers in this file.
            if (noCodeWarning() == false)
                return;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // SearchProduct.IsCurrency is static, so it is set before the dialog is created and
            // shown and reset to false at the end of the handler.
            SearchProduct.IsCurrency = true;
            SearchProduct frmSearchProduct = new SearchProduct();
            frmSearchProduct.showAddBtn = true;
            frmSearchProduct.ShowDialog();
            frmSearchProduct.showAddBtn = false;
            // A cancelled or empty search leaves searchItem null or empty, so the currency field
            // keeps its previous text.
            if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
            {
                txtFCCurrecy.Text = GlobalVeriables.searchItem;               
            }
            // The selection and the attachment code and description are blanked so a later search
            // starts with no leftover result.
            GlobalVeriables.searchItem = string.Empty;
            GlobalVeriables.dorrevikAttachmentCode = "";
            GlobalVeriables.dorrevikAttachmentDesc = "";
            SearchProduct.IsCurrency = false;
        }

        private void btnBOM_Click(object sender, EventArgs e)
        {
            if (noCodeWarning() == false)
                return;
            BillOfMaterial frmBom = new BillOfMaterial();
            // The product code is passed in before ShowDialog so the bill of material dialog has
            // it when it opens.
            frmBom.productCode = txtCode.Text; 
            frmBom.ShowDialog();
        }

        private void btnLinked_Click(object sender, EventArgs e)
        {
            if (noCodeWarning() == false)
                return;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Upper-cases each typed character and swallows '.', '-', space and '/'. For example,
        /// typing "ab-1 x" leaves "AB1X" in the field. The five KeyPress handlers after this one
        /// apply the same filter to their own fields.
        /// </summary>
        private void txtVatCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing VAT code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same upper-case and character filter as the VAT code field, applied to the supplier
        /// code.
        /// </summary>
        private void txtSupplierCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing supplier code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same upper-case and character filter, applied to the product category code.
        /// </summary>
        private void txtProductCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing product category code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same upper-case and character filter, applied to the sales product group.
        /// </summary>
        private void txtSLProdGrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing product group. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same upper-case and character filter, applied to the purchase product group.
        /// </summary>
        private void txtPlProdGrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing product group. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same upper-case and character filter, applied to the NL account.
        /// </summary>
        private void txtNlAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
                if (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == '/')
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing NL account. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// On leaving the field, only the noCodeWarning check runs. The five Leave handlers that
        /// follow do the same for their own fields and differ only in the error text.
        /// </summary>
        private void txtVatCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating VAT code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtSupplierCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating supplier code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtProductCategory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product category code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtSLProdGrp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product group code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtPlProdGrp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product group code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtNlAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (noCodeWarning() == false)
                    return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating NL account code. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        #endregion

        /// <summary>
        /// Switches between the markup tab and the price and discount tab, so only one of them is
        /// visible at a time. The three markup calc editors are enabled only while the save button
        /// reads "Update", and are disabled for any other caption. When markup is turned off, their
        /// Enabled state is left as it was.
        /// </summary>
        private void chkIsMarkup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsMarkup.Checked == true)
                {
                    chkIsMarkup.Text = "Yes";
                    xtraMarkupValues.PageVisible = true;
                    xtraTabPricenDiscount.PageVisible = false;
                    if (btnSave.Text == "Update")
                    {
                        calcMarkupCostPrice.Enabled = true;
                        calcMarkupAveragePrice.Enabled = true;
                        calcMarkupPreviousPrice.Enabled = true;
                    }
                    else
                    {
                        calcMarkupCostPrice.Enabled = false;
                        calcMarkupAveragePrice.Enabled = false;
                        calcMarkupPreviousPrice.Enabled = false;
                    }
                }
                else
                {
                    chkIsMarkup.Text = "No";
                    xtraMarkupValues.PageVisible = false;
                    xtraTabPricenDiscount.PageVisible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps "on average" and "on cost" mutually exclusive: checking one unchecks the other,
        /// and unchecking one checks the other. Setting the other box raises its CheckedChanged,
        /// which writes back the state this box already has, so no further event fires and the
        /// exchange stops after one round.
        /// </summary>
        private void chkIsOnAverage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsOnAverage.Checked == true)
                {
                    chkIsOnAverage.Text = "Yes";
                    chkIsOnCost.CheckState = CheckState.Unchecked;
                }
                else
                {
                    chkIsOnAverage.Text = "No";
                    chkIsOnCost.CheckState = CheckState.Checked;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirror of chkIsOnAverage_CheckedChanged. After either handler runs, exactly one of the
        /// two boxes is checked.
        /// </summary>
        private void chkIsOnCost_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsOnCost.Checked == true)
                {
                    chkIsOnCost.Text = "Yes";
                    chkIsOnAverage.CheckState = CheckState.Unchecked;
                }
                else
                {
                    chkIsOnCost.Text = "No";
                    chkIsOnAverage.CheckState = CheckState.Checked;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens AddMarkupValues on a fresh copy of the markup table, for editing when a row is
        /// focused and for adding otherwise. It then rebinds the grid to the table the dialog
        /// holds. Columns are cleared before rebinding so PopulateColumns rebuilds them from the
        /// new table, and Set_MarkupGrid reapplies the layout afterwards.
        /// </summary>
        private void grdvwMarkPrice_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Refreshes dtMarkup from the grid first so the dialog starts from the rows
                // currently shown, including any earlier deletions.
                get_MarkupData();
                AddMarkupValues frmAddMarkup = new AddMarkupValues();
                // GetDataRow returns null when the focused handle is not a data row, for example
                // the InvalidRowHandle set by btnAddMarkup_Click. In that case IsEdit stays unset
                // and no row is passed.
                DataRow drSelectedValues = grdvwMarkPrice.GetDataRow(grdvwMarkPrice.FocusedRowHandle);
                if (drSelectedValues != null)
                {
                    frmAddMarkup.IsEdit = true;
                    frmAddMarkup.drSelectedValues = drSelectedValues;
                }
                frmAddMarkup.dtMarkup = dtMarkup;
                frmAddMarkup.strDorrevikCode = txtCode.Text;
                frmAddMarkup.ShowDialog();
                grdMarkPrice.DataSource = null;
                grdvwMarkPrice.Columns.Clear();
                grdMarkPrice.BeginUpdate();
                // The grid now shows whatever table the dialog's dtMarkup refers to after it
                // closes. That is the copy passed in unless the dialog replaced it.
                grdMarkPrice.DataSource = frmAddMarkup.dtMarkup.DefaultView;
                grdMarkPrice.MainView.PopulateColumns();                              
                grdMarkPrice.EndUpdate();
                Set_MarkupGrid();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding markup values.", 
                            GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Snapshots the markup grid into dtMarkup. It expects the view's DataSource to be a
        /// DataView, so the cast throws otherwise and the exception goes to the caller.
        /// AcceptChanges commits pending edits and removes rows marked deleted from the bound
        /// table. Copy then gives a separate table, so changes made in the dialog do not reach the
        /// grid until it is rebound.
        /// </summary>
        private void get_MarkupData()
        {
            try
            {
                dtMarkup = null;
                DataView dv = (DataView)grdvwMarkPrice.DataSource;
                dv.Table.AcceptChanges();
                dtMarkup = dv.Table.Copy();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnAddMarkup_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the double-click path. Focus is cleared first so the dialog opens to add
                // a new range.
                grdvwMarkPrice.FocusedRowHandle = GridControl.InvalidRowHandle;
                grdvwMarkPrice_DoubleClick(sender, e);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding markup range. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Removes the focused markup row from the grid, then re-snapshots the table so dtMarkup no
        /// longer holds the deleted row.
        /// </summary>
        private void btnDelMarkup_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                grdvwMarkPrice.DeleteRow(grdvwMarkPrice.FocusedRowHandle);
                get_MarkupData();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while deleting markup range.", 
                            GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 opens the category lookup through ProdCategory, and any other key passes through
        /// unchanged. The three KeyDown handlers below do the same with their own lookup methods.
        /// </summary>
        private void txtProductCategory_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    ProdCategory();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtSLProdGrp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    SLProductGroup();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtPlProdGrp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    PLProductGroup();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        private void txtNlAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    NLAccount();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form. ", 
                            GlobalVeriables.CompanyName);
            }
        }

        #region Warehouse

        /// <summary>
        /// Builds the pending purchase order report for the current product. It runs only when
        /// there is a product code and the warehouse grid has rows. getPODetails returns three data
        /// sets, used here as the first, second and third tables. When the first table has rows,
        /// they are enriched with PO quantities from the third and pending values from the second.
        /// Otherwise, the third table is reshaped into the same report columns. Either way, only
        /// rows with a pending quantity above zero reach rptShowPO in "ShowPO" mode.
        /// </summary>
        private void btnShowPO_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (txtCode.Text != "" && grdvwWareHouse.RowCount > 0)
                {
                    DataSet[] dsPoDemMo = objStockProp.getPODetails(txtCode.Text);
                    DataTable dtSales = dsPoDemMo[0].Tables[0];
                    DataTable dtShowSO = dsPoDemMo[1].Tables[0];
                    DataTable dtPO = dsPoDemMo[2].Tables[0];
                    
                    if (dtSales.Rows.Count > 0)
                    {
                        // Enrichment needs PO rows as well. When the first table has rows but the
                        // PO table is empty, only the "No information" message is shown.
                        if (dtSales.Rows.Count > 0 && dtPO.Rows.Count > 0)
                        {
                            dtSales.Columns.Add("Receipt Quantity", typeof(decimal));
                            dtSales.Columns.Add("Return Quantity", typeof(decimal));
                            dtSales.Columns.Add("Adjusted Quantity", typeof(decimal));
                            dtSales.Columns.Add("Pending Quantity", typeof(decimal));
                            dtSales.Columns.Add("Pending Quantity Value", typeof(decimal));
                            dtSales.Columns.Add("Transaction From");
                            foreach (DataRow row in dtSales.Rows)
                            {
                                // Matches on PO number, product code and warehouse, and copies
                                // values from the first match only. A row with no match keeps
                                // DBNull in its added columns, and the later "[Pending
                                // Quantity]>0" filter drops it because a null comparison is false.
                                DataRow[] view = dtPO.Select("curPoNo = '" + row["PO Ref"].ToString().Trim() + "' and strstkCode='" + txtCode.Text + "' and strWhCode='" + row["WH"].ToString().Trim() + "'");
                                if (view.Length != 0)
                                {
                                    // Writes into an existing "PO Qty" column of the first table,
                                    // which is not one of the columns added above.
                                    row["PO Qty"] = view[0]["curPOQty"];
                                    row["Return Quantity"] = view[0]["curReturnQty"];
                                    row["Adjusted Quantity"] = view[0]["curAdjustQty"];
                                    row["Receipt Quantity"] = view[0]["curReceiptQty"];
                                    row["Pending Quantity"] = view[0]["curPendingQty"];
                                    row["Transaction From"] = "POP";
                                }
                            }
                            dtSales.AcceptChanges();

                            foreach (DataRow row in dtSales.Rows)
                            {
                                decimal dcmPendingPOValue = 0.00m;

                                // Sums the pending value over every line with the same document
                                // number, product and warehouse: pending quantity × (price ÷ parts
                                // per unit), plus VAT at sngVatPer percent. For example, pending
                                // 24, price 12.00, 12 parts per unit and 20% VAT gives 24 × 1.00 =
                                // 24.00, plus 4.80, which is 28.80. Zero parts per unit throws
                                // DivideByZeroException, and the outer catch reports it as a
                                // report error.
                                DataRow[] view = dtShowSO.Select("strSopDocNo = '" + row["PO Ref"].ToString().Trim() + "' and strDorrevikCode='" + txtCode.Text + "' and strWhCode='" + row["WH"].ToString().Trim() + "'");
                                for (int i = 0; i < view.Length; i++)
                                {
                                    decimal dcmPendingPOValueVat = (Convert.ToDecimal(view[i]["curPendingQty"]) * (Convert.ToDecimal(view[i]["curPriceForStock"]) / Convert.ToDecimal(view[i]["lngPartsPerUnit"])));
                                    dcmPendingPOValue = dcmPendingPOValue + dcmPendingPOValueVat + (dcmPendingPOValueVat) * (Convert.ToDecimal(view[i]["sngVatPer"]) / 100);
                                }
                                row["Pending Quantity Value"] = dcmPendingPOValue;
                            }
                            dtSales.AcceptChanges();
                            DataView dv1 = new DataView(dtSales);
                            // ToTable gives a new table holding only the filtered rows, and that
                            // table is what the report receives.
                            dv1.RowFilter = "[Pending Quantity]>0";
                            dtSales = dv1.ToTable();
                            if (dtSales.Rows.Count > 0)
                            {
                                rptShowPO frmReport = new rptShowPO();
                                frmReport.ReportShowPOSO = "ShowPO";
                                frmReport.dtRpt = dtSales;
                                frmReport.ShowDialog();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        }
                    }
                    else if (dtPO.Rows.Count > 0)
                    {
                        // Fallback when there are no rows in the first table. It adds the report's
                        // display columns to the PO table and fills them from its raw columns.
                        // Product and warehouse descriptions are looked up with one call per row.
                        // Pending value is fixed at zero, and PO Value and Supplier Ref stay
                        // empty.
                        ZalmeNia.BussinessLogic.StockProperties objmst = new StockProperties();
                        dtPO.Columns.Add("PO Ref", typeof(string));
                        dtPO.Columns.Add("Product Code", typeof(string));
                        dtPO.Columns.Add("Description", typeof(string));
                        dtPO.Columns.Add("WH", typeof(string));
                        dtPO.Columns.Add("WH Description", typeof(string));
                        dtPO.Columns.Add("Supplier", typeof(string));
                        dtPO.Columns.Add("PO Qty", typeof(decimal));
                        dtPO.Columns.Add("Receipt Quantity", typeof(decimal));
                        dtPO.Columns.Add("Return Quantity", typeof(decimal));
                        dtPO.Columns.Add("Adjusted Quantity", typeof(decimal));
                        dtPO.Columns.Add("Pending Quantity", typeof(decimal));
                        dtPO.Columns.Add("Pending Quantity Value", typeof(decimal));
                        dtPO.Columns.Add("PO Value", typeof(decimal));
                        dtPO.Columns.Add("Supplier Ref", typeof(string));
                        dtPO.Columns.Add("Transaction From");
                        foreach (DataRow row in dtPO.Rows)
                        {
                            row["PO Ref"] = row["curPoNo"].ToString();
                            row["Product Code"] = row["strstkCode"].ToString();
                            row["Description"] = objmst.getProductDescription(row["Product Code"].ToString());
                            row["WH"] = row["strWhCode"].ToString();
                            row["WH Description"] = objmst.getWarehouseDescription(row["WH"].ToString());
                            row["Supplier"] = row["strSuppCode"].ToString();
                            row["Receipt Quantity"] = row["curReceiptQty"];
                            row["Return Quantity"] = row["curReturnQty"];
                            row["Adjusted Quantity"] = row["curAdjustQty"];
                            row["Pending Quantity"] = row["curPendingQty"];
                            row["Pending Quantity Value"] = "0.00";
                            row["PO Qty"] = row["curPOQty"];
                            row["Transaction From"] = "POP";
                        }
                        dtPO.AcceptChanges();
                        // The raw columns are removed only after their values were copied. Remove
                        // throws if a column is absent, so each of these names, including
                        // strUserID and datModifiedOn, must come back from getPODetails.
                        dtPO.Columns.Remove("curPoNo");
                        dtPO.Columns.Remove("strstkCode");
                        dtPO.Columns.Remove("strWhCode");
                        dtPO.Columns.Remove("curPOQty");
                        dtPO.Columns.Remove("curReceiptQty");
                        dtPO.Columns.Remove("curReturnQty");
                        dtPO.Columns.Remove("curAdjustQty");
                        dtPO.Columns.Remove("curPendingQty");
                        dtPO.Columns.Remove("strSuppCode");
                        dtPO.Columns.Remove("strUserID");
                        dtPO.Columns.Remove("datModifiedOn");
                        dtPO.AcceptChanges();
                        DataView dv = new DataView(dtPO);
                        dv.RowFilter = "[Pending Quantity]>0";
                        dtPO = dv.ToTable();

                        // When nothing is pending on this path, the handler ends without showing a
                        // message.
                        if (dtPO.Rows.Count > 0)
                        {
                            rptShowPO frmReport = new rptShowPO();
                            frmReport.ReportShowPOSO = "ShowPO";
                            frmReport.dtRpt = dtPO;
                            frmReport.ShowDialog();
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while showing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the pending sales order report for the current product from the first table of
        /// getSODetails. Each row gets its pending value, the helper columns are removed, and rows
        /// with a pending quantity above zero go to rptShowPO in "ShowSO" mode.
        /// </summary>
        private void btnShowSO_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (txtCode.Text != "" && grdvwWareHouse.RowCount > 0)
                {
                    DataTable dtDemand = objStockProp.getSODetails(txtCode.Text).Tables[0];
                    if (dtDemand.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtDemand.Rows)
                        {
                            decimal dcmPendingSOValue = 0.00m;
                            // Same value rule as the PO report, applied to each row: pending 10,
                            // price 6.00, 2 parts per unit and 15% VAT gives 10 × 3.00 = 30.00,
                            // plus 4.50, which is 34.50.
                            decimal dcmPendingSOValueVat = (Convert.ToDecimal(row["Pending Qty."]) * (Convert.ToDecimal(row["curPriceForStock"]) / Convert.ToDecimal(row["lngPartsPerUnit"])));

                            dcmPendingSOValue = dcmPendingSOValueVat + (dcmPendingSOValueVat) * (Convert.ToDecimal(row["sngVatPer"]) / 100);
                            row["Pending Qty. Value"] = dcmPendingSOValue;
                        }
                        dtDemand.AcceptChanges();
                        // The price, parts and VAT columns are only inputs to the value above. The
                        // Contains checks keep removal from throwing if a column is missing, but
                        // the loop above has already read each of them for every row.
                        if (dtDemand.Columns.Contains("curPriceForStock")) { dtDemand.Columns.Remove("curPriceForStock"); }
                        if (dtDemand.Columns.Contains("lngPartsPerUnit")) { dtDemand.Columns.Remove("lngPartsPerUnit"); }
                        if (dtDemand.Columns.Contains("sngVatPer")) { dtDemand.Columns.Remove("sngVatPer"); }
                        DataView dv1 = new DataView(dtDemand);
                        dv1.RowFilter = "[Pending Qty.]>0";
                        dtDemand = dv1.ToTable();
                        if (dtDemand.Rows.Count > 0)
                        {
                            rptShowPO frmReport = new rptShowPO();
                            frmReport.ReportShowPOSO = "ShowSO";
                            frmReport.dtRpt = dtDemand;
                            frmReport.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while showing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Tab Pages

        /// <summary>
        /// Loads data for the tab just selected. isLoadNewTab is false while loadPeriods fills the
        /// period and year combos, and is set to true only just before the loader runs. Tabs
        /// without a case leave it false. The finally block resets the cursor because the loaders
        /// set a wait cursor.
        /// </summary>
        private void xtraTabProduct_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                isLoadNewTab = false;
                switch (xtraTabProduct.SelectedTabPage.Name)
                {
                    #region Activity

                    case "xtraTabActivity":
                        loadPeriods(cboActivityPeriod, cboActivityYear);
                        isLoadNewTab = true;
                        loadStockActivity();
                        break;

                    #endregion

                    #region Spl.Customer Price.

                    case "xtraTabSplCustomerPrice":
                        // The table name picks the master list for special prices, and the flag is
                        // false for customers and true for suppliers.
                        loadStockSplPrice("tblCustomerMaster", false);
                        break;

                    #endregion Spl.Customer Price.

                    #region Spl.Supplier Price.

                    case "xtraTabSplSupplierPrice":
                        loadStockSplPrice("tblPLCustomerMaster", true);
                        break;

                    #endregion Spl.Supplier Price.

                    #region Sales

                    case "xtraTabSales":
                        loadPeriods(cboSalesPeriod, cboSalesYear);
                        isLoadNewTab = true;
                        loadStockSalesDetails();
                        break;

                    #endregion Sales

                    #region Purchase

                    case "xtraTabPurchase":
                        loadPeriods(cboPurchasePeriod, cboPurchaseYear);
                        isLoadNewTab = true;
                        loadStockPurchaseDetails();
                        break;

                    #endregion Purchase
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing stock tab.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #region Activity

        /// <summary>
        /// Fills the activity grid with the product's stock movements for the chosen period and
        /// year. Movements are read through getStockActivity with an extra filter clause. Each row
        /// is copied into a display table. When the product has more than one part per unit,
        /// quantities are rewritten as units, a separator, then a zero-padded parts figure.
        /// Exceptions are passed on to the caller, which in xtraTabProduct_SelectedPageChanged
        /// shows a message.
        /// </summary>
        private void loadStockActivity()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string sql = "";
                ZalmeNia.BussinessLogic.StockProperties objmst = new StockProperties();

                // A blank period or "All" adds no period filter, and a blank year adds no year
                // filter. Otherwise the selected text is appended as a number after the column
                // name, for example " and tblDorrevikTranHd.intPeriod =3". A combo with no
                // selected item throws NullReferenceException here.
                if (cboActivityPeriod.SelectedItem.ToString().Trim() != "" && cboActivityPeriod.SelectedItem.ToString().Trim() != "All")
                    sql += " and tblDorrevikTranHd.intPeriod =" + cboActivityPeriod.SelectedItem.ToString().Trim();

                if (cboActivityYear.SelectedItem.ToString().Trim() != "")
                    sql += " and tblDorrevikTranHd.intYearNo=" + cboActivityYear.SelectedItem.ToString().Trim();

                DataSet ds = objmst.getStockActivity(txtCode.Text, sql);

                DataTable dtTemp = new DataTable();
                dtTemp.Columns.Add("Entry No.", typeof(Int32));
                dtTemp.Columns.Add("Doc. ref.", typeof(string));
                dtTemp.Columns.Add("Date", typeof(DateTime));
                dtTemp.Columns.Add("Warehouse", typeof(string));
                dtTemp.Columns.Add("Quantity", typeof(string));
                dtTemp.Columns.Add("Price", typeof(decimal));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strUOM = "select * from tblStockMst where strDorrevikCode=@strDorrevikCode";
                    DataSet dsUOM = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strUOM,
                                        new System.Data.SqlClient.SqlParameter("@strDorrevikCode", txtCode.Text));
                    // These defaults apply when the product is not in tblStockMst: one part per
                    // unit and no separator, which gives plain whole-number quantities.
                    int partsPerUnit = 1;
                    string strUnitSeperator = "";
                    if (dsUOM.Tables[0].Rows.Count > 0)
                    {
                        partsPerUnit = Convert.ToInt32(dsUOM.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        strUnitSeperator = dsUOM.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                    }
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        DataRow dr = dtTemp.NewRow();
                        dr["Entry No."] = Convert.ToInt32(row["intMasterMoveSlNo"]);
                        dr["Doc. ref."] = row["strDocRef"].ToString().Trim();
                        // The short date string is parsed back into the DateTime column, so the
                        // stored value has no time part.
                        dr["Date"] = Convert.ToDateTime(row["datMoveDate"]).ToShortDateString();
                        dr["Warehouse"] = row["strWhCode"].ToString().Trim();
                        dr["Quantity"] = row["curMoveQty"].ToString().Trim();
                        dr["Price"] = Math.Round(Convert.ToDecimal(row["curTransValue"]), 2, MidpointRounding.AwayFromZero);
                        // Convert.ToInt32 on a decimal rounds to the nearest whole number, with
                        // halves going to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
                        int qty = Convert.ToInt32(Convert.ToDecimal(dr["Quantity"]));
                        if (partsPerUnit > 1)
                        {
                            // The sign is handled separately because C# division and remainder
                            // keep the sign of a negative operand. With 12 parts per unit and
                            // separator ".", 30 becomes "2.6" and -30 becomes "-2.6".
                            if (qty < 0)
                                dr["Quantity"] = "-" + (Math.Abs(qty) / partsPerUnit).ToString().Trim() + strUnitSeperator + (Math.Abs(qty) % partsPerUnit).ToString().Trim();
                            else
                                dr["Quantity"] = (qty / partsPerUnit).ToString().Trim() + strUnitSeperator + (qty % partsPerUnit).ToString().Trim();

                            string s = dr["Quantity"].ToString().Trim();
                            string unitseprator = "0";
                            int stringLength = s.Length;
                            // Sets the width the parts figure is padded to from the parts-per-unit
                            // range: 1–10 gives one digit, 11–100 two, 101–1000 three and
                            // 1001–10000 four. Larger values keep the width of one.
                            if (partsPerUnit >= 1 && partsPerUnit <= 10) { unitseprator = "0"; }
                            else if (partsPerUnit >= 11 && partsPerUnit <= 100) { unitseprator = "00"; }
                            else if (partsPerUnit >= 101 && partsPerUnit <= 1000) { unitseprator = "000"; }
                            else if (partsPerUnit >= 1001 && partsPerUnit <= 10000) { unitseprator = "0000"; }

                            int prefixCount1 = unitseprator.Length;
                            // The parts figure is whatever follows the first separator, and
                            // unitsAndSeparator keeps everything up to and including it.
                            int dif = s.Substring(s.IndexOf(strUnitSeperator) + 1).Length;
                            // dif is the current length of the parts figure, which is compared
                            // with the target width below.
                            string partsFigure = s.Substring(s.IndexOf(strUnitSeperator) + 1);
                            string unitsAndSeparator = s.Substring(0, s.IndexOf(strUnitSeperator) + 1);
                            // A short parts figure is left-padded to the width: with 12 parts per
                            // unit, "2.6" becomes "2.06". A zero figure is padded on the right
                            // instead: "2.0" has length 3 and dif 1, so it is padded to 3 − 1 + 2
                            // = 4 characters, giving "2.00".
                            if (dif < prefixCount1)
                            {
                                if (partsFigure != "0")
                                {
                                    partsFigure = partsFigure.PadLeft(prefixCount1, '0');
                                    s = unitsAndSeparator + partsFigure;
                                }
                                else
                                {
                                    s = s.PadRight((stringLength - dif) + prefixCount1, '0');
                                }

                            }
                            dr["Quantity"] = s;
                        }
                        else
                        {
                            // With one part per unit or fewer, the rounded whole number is stored
                            // as is.
                            dr["Quantity"] = qty;
                        }

                        dtTemp.Rows.Add(dr);
                    }

                }

                // After binding, setActivityGridColumns looks up columns by the names created
                // above, so those names must stay the same in both places.
                dtTemp.AcceptChanges();
                grdActivity.BeginUpdate();
                grdActivity.DataSource = dtTemp.DefaultView;
                grdActivity.MainView.PopulateColumns();
                grdActivity.EndUpdate();

                setActivityGridColumns();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sizes the activity columns, makes the grid read-only, and gives Price its repository
        /// editor. Columns are found by name, so an unknown name yields no column and throws, and
        /// the exception is passed on to the caller.
        /// </summary>
        private void setActivityGridColumns()
        {
            try
            {
                grdvwActivity.Columns["Entry No."].Width = 100;
                grdvwActivity.Columns["Date"].Width = 90;
                grdvwActivity.Columns["Price"].Width = 100;
                grdvwActivity.Columns["Doc. ref."].Width = 150;
                grdvwActivity.Columns["Warehouse"].Width = 100;
                grdvwActivity.Columns["Quantity"].Width = 100;
                grdvwActivity.OptionsBehavior.Editable = false;
                grdvwActivity.Columns["Price"].ColumnEdit = repositoryItemTextEdit2;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion

    }
}
