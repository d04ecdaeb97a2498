using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The layouts of the current document type (tblPOPDocMaster for PO, tblDocMaster for SO
        /// and IN), filled by LoadDocumentLayouts.
        /// </summary>
        private DataTable dtDocLayouts = new DataTable();

        /// <summary>
        /// The layout picked in the layout gallery; 0 means the document type's default layout.
        /// </summary>
        private int selectedLayoutCode = 0;

        /// <summary>
        /// The document type dtDocLayouts was read for.
        /// </summary>
        private string layoutsDocType = null;

        /// <summary>
        /// The module (PO, SO or IN) whose documents this list shows: the one current when the
        /// dashboard opened it.
        /// </summary>
        public string ListModuleType = GlobalVeriables.ModuleType;

        #region Layouts

        /// <summary>
        /// Reads the layouts of the document type now shown (GlobalVeriables.curDocType) and
        /// falls back to the type's default layout (strDefaultLayout of its hierarchy row) until
        /// another is picked.
        /// </summary>
        private void LoadDocumentLayouts()
        {
            try
            {
                string masterTable = GlobalVeriables.ModuleType == "PO" ? "tblPOPDocMaster" : "tblDocMaster";
                string hierarchyTable = GlobalVeriables.ModuleType == "PO" ? "tblPOPDocHierarchy" : "tblDocHierarchy";
                string sql = "select " + masterTable + ".strLayoutCode, " + masterTable + ".strDocName, " + masterTable + ".strDocPrefix, " +
                             masterTable + ".strDocType, " + hierarchyTable + ".strDefaultLayout from " + masterTable +
                             " left join " + hierarchyTable + " on " + hierarchyTable + ".strDocType=" + masterTable + ".strDocType" +
                             " where " + masterTable + ".strDocType=@DocType order by " + masterTable + ".strLayoutCode";
                DataSet dsLayouts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                             new SqlParameter("@DocType", GlobalVeriables.curDocType ?? string.Empty));
                // A new document type starts on its default layout, which the list then filters
                // on; reading the same type again (paging, reloads) keeps the layout picked.
                if (layoutsDocType != GlobalVeriables.curDocType)
                {
                    selectedLayoutCode = 0;
                }
                dtDocLayouts = dsLayouts.Tables[0];
                layoutsDocType = GlobalVeriables.curDocType;
                applyLayout();
                fillLayoutGallery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the layouts of the document type in the layout gallery, one item per layout
        /// (caption its document name, value its layout code), the current one checked.
        /// </summary>
        private void fillLayoutGallery()
        {
            galleryControl1.Gallery.Groups.Clear();
            GalleryItemGroup group = new GalleryItemGroup();
            group.Caption = GlobalVeriables.FormName;
            foreach (DataRow row in dtDocLayouts.Rows)
            {
                GalleryItem item = new GalleryItem();
                item.Caption = row["strDocName"].ToString().Trim();
                item.Value = row["strLayoutCode"].ToString().Trim();
                item.Checked = item.Value.ToString() == curLayoutCode.ToString();
                group.Items.Add(item);
            }
            galleryControl1.Gallery.Groups.Add(group);
        }

        /// <summary>
        /// Sets DocPrifix and curLayoutCode from the picked layout, or the document type's
        /// default layout, or its first one; with none, Enter goes to design a new layout.
        /// </summary>
        private void applyLayout()
        {
            try
            {
                DataRow drLayout = null;
                foreach (DataRow row in dtDocLayouts.Rows)
                {
                    int layoutCode;
                    if (!int.TryParse(row["strLayoutCode"].ToString().Trim(), out layoutCode))
                    {
                        continue;
                    }
                    if (selectedLayoutCode != 0)
                    {
                        if (layoutCode == selectedLayoutCode)
                        {
                            drLayout = row;
                            break;
                        }
                    }
                    else if (row["strDefaultLayout"].ToString().Trim() == row["strLayoutCode"].ToString().Trim())
                    {
                        drLayout = row;
                        break;
                    }
                }
                if (drLayout == null && dtDocLayouts.Rows.Count > 0)
                {
                    drLayout = dtDocLayouts.Rows[0];
                }

                if (drLayout != null)
                {
                    curLayoutCode = Convert.ToInt32(drLayout["strLayoutCode"].ToString().Trim());
                    // The list filters on the upper-cased first three characters of the number.
                    DocPrifix = drLayout["strDocPrefix"].ToString().Trim().ToUpper();
                }
                else
                {
                    // No layout for this type yet: Enter goes to layout design for a new one.
                    curLayoutCode = 0;
                    DocPrifix = "Design";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets DocPrifix and curLayoutCode from the picked (or default) layout of the current
        /// document type, and the user's rights on that layout (isAllowAll/Edit/Post/Print/View).
        /// </summary>
        public void getDocLaoutDetails()
        {
            try
            {
                if (dtDocLayouts == null || layoutsDocType == null || layoutsDocType != GlobalVeriables.curDocType)
                {
                    LoadDocumentLayouts();
                }
                else
                {
                    applyLayout();
                }

                POPProperties objPOProp = new POPProperties();
                DataSet dsUserDocAccess = objPOProp.getdocUserAccessList(curLayoutCode, true);
                dtUserDocAccessDetails = dsUserDocAccess.Tables[0];
                // With no access rows for the layout, every right is granted, as on a tab change.
                if (dtUserDocAccessDetails.Rows.Count > 0)
                {
                    isAllowAll = System.Convert.ToBoolean(dtUserDocAccessDetails.Rows[0]["fIsAll"]);
                    isAllowEdit = System.Convert.ToBoolean(dtUserDocAccessDetails.Rows[0]["fIsEdit"]);
                    isAllowPost = System.Convert.ToBoolean(dtUserDocAccessDetails.Rows[0]["fIsPost"]);
                    isAllowPrint = System.Convert.ToBoolean(dtUserDocAccessDetails.Rows[0]["fIsPrint"]);
                    isAllowView = System.Convert.ToBoolean(dtUserDocAccessDetails.Rows[0]["fIsView"]);
                }
                else
                {
                    isAllowAll = true;
                    isAllowEdit = true;
                    isAllowPost = true;
                    isAllowPrint = true;
                    isAllowView = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the grid layout of the tab now shown, the two filter combo indices (read back
        /// as strSortField1/strSortField2 by ReLoadLayout), the form's size and the maximized
        /// flag under "DocumentList".
        /// </summary>
        public void saveLayout()
        {
            try
            {
                // Before the first list is loaded grdvw is a detached view without columns, and
                // there is nothing to store.
                if (grdvw == null || grdvw.Columns.Count == 0)
                {
                    return;
                }
                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();

                Stream stream = new System.IO.MemoryStream();
                grdvw.SaveLayoutToStream(stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string strLayout = new System.IO.StreamReader(stream).ReadToEnd();

                bool IsMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    IsMaximized = true;
                }
                objReportLayout.saveLayout(strLayout, "DocumentList", Math.Max(0, cboViewDocList.SelectedIndex), Math.Max(0, cboForPeriod.SelectedIndex), this.Width, this.Height, IsMaximized);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Documents

        /// <summary>
        /// Opens the document of row in its entry screen (EnterPOP for PO, DomesticInvoiceAdding
        /// for SO and IN) in edit mode, with dtDocTemp as the list it navigates, and reloads the
        /// list when the screen closes.
        /// </summary>
        private void loadDocDetails(DataRow row, DataTable dtDocTemp)
        {
            try
            {
                if (row == null)
                {
                    return;
                }
                if (!(isAllowAll || isAllowView || isAllowEdit || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM"))
                {
                    XtraMessageBox.Show("Access denied to view documents.", GlobalVeriables.CompanyName);
                    return;
                }
                string docNo = row["Doc No"].ToString().Trim();
                string docName = GlobalVeriables.FormName.Trim();
                if (dtDocLayouts != null && dtDocLayouts.Columns.Contains("strLayoutCode"))
                {
                    foreach (DataRow drLayout in dtDocLayouts.Rows)
                    {
                        if (drLayout["strLayoutCode"].ToString().Trim() == curLayoutCode.ToString())
                        {
                            docName = drLayout["strDocName"].ToString().Trim();
                        }
                    }
                }

                if (GlobalVeriables.ModuleType == "PO")
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();
                    EnterPOP objEnterPOP = new EnterPOP(true);
                    objEnterPOP.Text = docName + " - Editing...";
                    objEnterPOP.isAllowAll = isAllowAll;
                    objEnterPOP.isAllowEdit = isAllowEdit;
                    objEnterPOP.isAllowPost = isAllowPost;
                    objEnterPOP.isAllowPrint = isAllowPrint;
                    objEnterPOP.curLayoutCode = curLayoutCode;
                    objEnterPOP.dtDocumentList = dtDocTemp;
                    objEnterPOP.ParentGridQuery = filterCondition;
                    objEnterPOP.originalDocCode = docNo;
                    objEnterPOP.drDocDetl = row;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    objEnterPOP.ShowDialog();
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();
                    DomesticInvoiceAdding accInvoice = new DomesticInvoiceAdding(true);
                    accInvoice.Text = docName + " - Editing...";
                    accInvoice.isAllowAll = isAllowAll;
                    accInvoice.isAllowEdit = isAllowEdit;
                    accInvoice.isAllowPost = isAllowPost;
                    accInvoice.isAllowPrint = isAllowPrint;
                    accInvoice.curLayoutCode = curLayoutCode;
                    accInvoice.dtDocumentList = dtDocTemp;
                    accInvoice.ParentGridQuery = filterCondition;
                    accInvoice.originalDocCode = docNo;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    accInvoice.ShowDialog();
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The double-click handlers of the grids share this: the focused row of view and a copy
        /// of the list it shows go to loadDocDetails, and focus returns to the row afterwards.
        /// </summary>
        private void openFocusedDocument(GridView view)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if ((view.DataSource != null) && (view.RowCount > 0))
                {
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);
                    int rHandle = view.FocusedRowHandle;
                    DataView dataView = (DataView)view.DataSource;
                    dataView.Sort = "[Doc No] ASC";
                    dataView.Table.AcceptChanges();
                    DataTable dtDocTemp = dataView.Table.Copy();
                    loadDocDetails(row, dtDocTemp);
                    view.FocusedRowHandle = rHandle;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void grdvwGoodReceiptList_DoubleClick(object sender, EventArgs e)
        {
            openFocusedDocument(grdvwGoodReceiptList);
        }

        private void grdvwPOInvoiceList_DoubleClick(object sender, EventArgs e)
        {
            openFocusedDocument(grdvwPOInvoiceList);
        }

        private void grdvwPOCashInvList_DoubleClick(object sender, EventArgs e)
        {
            openFocusedDocument(grdvwPOCashInvList);
        }

        private void grdvwPOReturnList_DoubleClick(object sender, EventArgs e)
        {
            openFocusedDocument(grdvwPOReturnList);
        }

        private void grdvwPeriodicDocs_DoubleClick(object sender, EventArgs e)
        {
            openFocusedDocument(grdvwPeriodicDocs);
        }

        #endregion

        #region Bar buttons

        /// <summary>
        /// Edit: opens the focused document of the tab now shown, as a double-click does.
        /// </summary>
        public void barButtEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!(isAllowAll || isAllowEdit || isAllowView || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM"))
                {
                    XtraMessageBox.Show("Access denied to edit documents.", GlobalVeriables.CompanyName);
                    return;
                }
                if (grdvw.DataSource == null || grdvw.RowCount < 1)
                {
                    XtraMessageBox.Show("No document to edit.", GlobalVeriables.CompanyName);
                    return;
                }
                openFocusedDocument(grdvw);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Print: the focused document goes to the document printing dialog with the current
        /// layout, as the entry screens' Print button does.
        /// </summary>
        public void brbtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                getDocLaoutDetails();
                if (!(isAllowAll || isAllowPrint || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM"))
                {
                    XtraMessageBox.Show("Access denied to print documents.", GlobalVeriables.CompanyName);
                    return;
                }
                string docNo = string.Empty;
                if (grdvw.DataSource != null && grdvw.RowCount > 0)
                {
                    DataRow row = grdvw.GetDataRow(grdvw.FocusedRowHandle);
                    if (row != null)
                    {
                        docNo = row["Doc No"].ToString().Trim();
                    }
                }
                DocPrinting frmPrint = new DocPrinting();
                frmPrint.selectedDocumentNo = docNo;
                frmPrint.curLayoutCode = curLayoutCode;
                frmPrint.ShowDialog();
                if (GlobalVeriables.ModuleType == "PO")
                {
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing document.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Design: opens the layout design of the current layout, with the rights Enter checks
        /// for design.
        /// </summary>
        public void barbuttDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                getDocLaoutDetails();
                if (DocPrifix == "Design")
                {
                    curLayoutCode = 0;
                }
                if (isAllowAll || ((curLayoutCode != 0 && GlobalVeriables.isMasterView) || (curLayoutCode == 0 && GlobalVeriables.isMasterAdd) || (GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")))
                {
                    loadDocLayoutDesign();
                    LoadDocumentLayouts();
                    getDocLaoutDetails();
                }
                else
                {
                    XtraMessageBox.Show("Access denied to design layouts.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document design.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product: opens the stock records, navigable over all products as the product list's
        /// Record button does, on the first product of the focused document (or the first
        /// product when the document has none); with no products yet it opens a new product.
        /// </summary>
        public void barBtnProduct1_ItemClick(object sender, ItemClickEventArgs e)
        {
            string oldModuleType = GlobalVeriables.ModuleType;
            string oldFormName = GlobalVeriables.FormName;
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                StockProperties objStockProp = new StockProperties();
                DataSet dsProducts = objStockProp.getStockList("");
                DataTable dtStockList = dsProducts.Tables[0];
                dtStockList.AcceptChanges();

                AddProduct frmAddProduct = new AddProduct();
                if (dtStockList.Rows.Count > 0)
                {
                    AddProduct.IsOnEdit = true;
                    frmAddProduct.dtStockList = dtStockList;
                    AddProduct.selectedProductCode = dtStockList.Rows[0]["ProductCode"].ToString().Trim();
                    if (grdvw.DataSource != null && grdvw.RowCount > 0 && grdvw.GetDataRow(grdvw.FocusedRowHandle) != null)
                    {
                        string detailTable = oldModuleType == "PO" ? "tblPOPDetailTran" : "tblDetailTran";
                        object productCode = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                            "select top 1 strDorrevikCode from " + detailTable + " where strSopDocNo=@DocNo and strDorrevikCode<>'' order by lngRecSlNo",
                            new SqlParameter("@DocNo", grdvw.GetDataRow(grdvw.FocusedRowHandle)["Doc No"].ToString().Trim()));
                        if (productCode != null && productCode != DBNull.Value)
                        {
                            AddProduct.selectedProductCode = productCode.ToString().Trim();
                        }
                    }
                }
                else
                {
                    AddProduct.IsOnEdit = false;
                }
                GlobalVeriables.ModuleType = "ST";
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                frmAddProduct.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                GlobalVeriables.ModuleType = oldModuleType;
                GlobalVeriables.FormName = oldFormName;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Customer (Supplier for PO): opens the account record of the focused document's invoice
        /// account, navigable over the accounts of the list shown; with no documents it opens a
        /// new account.
        /// </summary>
        public void barBtnCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            string oldFormName = GlobalVeriables.FormName;
            string oldDocType = GlobalVeriables.curDocType;
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable dtAccounts = new DataTable();
                dtAccounts.Columns.Add("AccCode", typeof(string));
                string selectedCode = "";
                if (grdvw.DataSource != null && grdvw.RowCount > 0)
                {
                    DataView view = (DataView)grdvw.DataSource;
                    foreach (DataRowView drv in view)
                    {
                        string accCode = drv["Invoice Acc."].ToString().Trim();
                        if (accCode != "" && dtAccounts.Select("AccCode='" + EscapeSqlLiteral(accCode) + "'").Length == 0)
                        {
                            dtAccounts.Rows.Add(accCode);
                        }
                    }
                    DataRow row = grdvw.GetDataRow(grdvw.FocusedRowHandle);
                    if (row != null)
                    {
                        selectedCode = row["Invoice Acc."].ToString().Trim();
                    }
                }
                dtAccounts.DefaultView.Sort = "AccCode ASC";
                dtAccounts = dtAccounts.DefaultView.ToTable();
                dtAccounts.AcceptChanges();

                AddSLPL frmAddSLPL = new AddSLPL();
                frmAddSLPL.IsFormSOPPOP = true;
                if (dtAccounts.Rows.Count > 0)
                {
                    AddSLPL.IsOnEdit = true;
                    frmAddSLPL.dtList = dtAccounts;
                    AddSLPL.selectedCode = selectedCode != "" ? selectedCode : dtAccounts.Rows[0]["AccCode"].ToString();
                }
                else
                {
                    AddSLPL.IsOnEdit = false;
                    frmAddSLPL.IsAdding = true;
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                frmAddSLPL.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                GlobalVeriables.FormName = oldFormName;
                GlobalVeriables.curDocType = oldDocType;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The second options button of the bar opens the same options dialog.
        /// </summary>
        private void btnOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            barBtnOptions_ItemClick(sender, e);
        }

        private void btnSelectColumn_Click(object sender, EventArgs e)
        {
            try
            {
                grdvw.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading column list.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Gallery and form

        /// <summary>
        /// A click on a layout in the gallery makes it the current layout (its value is the
        /// layout code).
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                int layoutCode;
                if (e.Item != null && e.Item.Value != null && int.TryParse(e.Item.Value.ToString(), out layoutCode))
                {
                    selectedLayoutCode = layoutCode;
                }
                getDocLaoutDetails();
                // The list shows the documents of the picked layout's prefix.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                lblDocHeading.Text = xtraTabDocList.SelectedTabPage.Text + " Listing " + strHeading;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A double-click on a layout starts a new document on it, as Enter does.
        /// </summary>
        private void galleryControl1_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                galleryControl1_Gallery_ItemClick(sender, e);
                barBtnEnter_ItemClick(sender, null);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document entry form.", GlobalVeriables.CompanyName);
            }
        }

        private void DocumentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                saveLayout();
                // The dashboard forwards its document buttons to the open list; a closed list
                // must no longer receive them.
                if (GlobalVeriables.objOpenDocumentList == this)
                {
                    GlobalVeriables.objOpenDocumentList = null;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Column layout changes

        private void saveLayoutOnColumnChange()
        {
            try
            {
                saveLayout();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
        }

        private void grdvwPeriodicDocs_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPeriodicDocs_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOReturnList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOReturnList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOCashInvList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOCashInvList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOInvoiceList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPOInvoiceList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwGoodReceiptList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwGoodReceiptList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwQuotationList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwQuotationList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPURequestList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPURequestList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPurchaseOrderList_ColumnPositionChanged(object sender, EventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        private void grdvwPurchaseOrderList_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            saveLayoutOnColumnChange();
        }

        #endregion
    }
}
