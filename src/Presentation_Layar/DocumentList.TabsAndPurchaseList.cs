/*
 * Drives a document listing screen for the purchase, sales and inventory modules: switching tabs,
 * filtering the list and closing the form. On a tab switch, the handler resolves the form name and
 * document type into shared globals, relabels the view filter, resets paging, reloads the grid,
 * and then reads the user's access flags for the current layout code. The view-filter handler
 * reloads the same list without resetting StartIndex, and saves the grid layout first unless
 * IsTempLoadFirst is set. LoadPODocList builds one SQL query from the document type, prefix,
 * period choice, status choice and search text, and keeps the unpaged query in gridQuery. It then
 * binds the result to the grid named by the document name and points the shared grdvw and txtFind
 * fields at that tab's controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ZalmeNia.DataAccess;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;

using DevExpress.Utils;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Summary description for DocumentList.
    /// </summary>
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every tab switch. getFormNameAndType is called before anything else in each
        /// branch because the label choice and the list load read GlobalVeriables.curDocType,
        /// GlobalVeriables.FormName and DocPrifix right after it.
        /// </summary>
        private void xtraTabDocList_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The cursor is set back to default in the finally block as well, so it does not
                // stay as a wait cursor when a step throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                POPProperties objPOProp = new POPProperties();
                //Reset Variables
                isLastRowFocused = false;

                //Revision
                if (GlobalVeriables.ModuleType == "PO")
                {
                    getFormNameAndType();

                    // For the types INV, CRN, CSN and INX, LoadPODocList filters view option 1 on
                    // fIsPrinted = 0, so the option is labelled "Not Printed". For every other
                    // type it filters on pending quantity and status, hence "Pending".
                    if (GlobalVeriables.curDocType == "INV" || GlobalVeriables.curDocType == "CRN" || GlobalVeriables.curDocType == "CSN" || GlobalVeriables.curDocType == "INX")
                    {
                        cboViewDocList.Properties.Items[1] = "Not Printed";
                    }
                    else
                    {
                        cboViewDocList.Properties.Items[1] = "Pending";
                    }
                    
                    LoadDocumentLayouts();
                    // Paging restarts at the first row, so a new tab does not open at the page
                    // offset left over from the previous tab.
                    StartIndex = 0;
                    // Passing true as isLoadFirstTime is forwarded to ReLoadLayout for the chosen
                    // grid.
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, true);                  
                }
                else
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    getFormNameAndType();

                    if (GlobalVeriables.curDocType == "INV" || GlobalVeriables.curDocType == "CRN" || GlobalVeriables.curDocType == "CSN" || GlobalVeriables.curDocType == "INX")
                    {
                        cboViewDocList.Properties.Items[1] = "Not Printed";
                    }
                    else
                    {
                        cboViewDocList.Properties.Items[1] = "Pending";
                    }
                    
                    LoadDocumentLayouts();
                    StartIndex = 0;   
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, true);
                }

                getDocLaoutDetails();

                // strHeading is added to the heading once and then cleared, so the next tab switch
                // does not carry the old suffix.
                lblDocHeading.Text = xtraTabDocList.SelectedTabPage.Text + " Listing " + strHeading ;
                strHeading = "";
                //Revision
                System.Data.DataSet dsUserDocAccess = new System.Data.DataSet();

                // Access rows are fetched for curLayoutCode, which is read after
                // getDocLaoutDetails has run.
                dsUserDocAccess = objPOProp.getdocUserAccessList(curLayoutCode, true);
                dtUserDocAccessDetails = dsUserDocAccess.Tables[0];

                // Only the first access row is read. When no row exists, the else branch grants
                // every permission.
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
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends in this one generic message, and the access
                // flags keep their previous values.
                DevExpress.XtraEditors.XtraMessageBox.Show(" An error occurred while selecting tab.", GlobalVeriables.CompanyName);;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The grid layout is saved before the form closes, so the user's column arrangement
        /// persists. Dispose runs after Close.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Revision
                saveLayout();

                this.Close();
                this.Dispose();    
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        
        /// <summary>
        /// Reloads the current tab's list with isLoadFirstTime set to false. StartIndex is not
        /// reset, so the current page offset is kept.
        /// </summary>
        private void cboViewDocList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Revision
                if (!IsTempLoadFirst)
                {
                    saveLayout();
                }

                if (GlobalVeriables.ModuleType == "PO")
                {
                    LoadPODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                // This is a separate if rather than else-if. It has the same effect because the
                // module type can match only one of the two tests.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    LoadSODocList(GlobalVeriables.FormName, DocPrifix, GlobalVeriables.curDocType, false);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(" An error occurred while filtering document list.", GlobalVeriables.CompanyName);;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds and runs the purchase listing query, then binds it to the grid selected by
        /// DocName. Exceptions are rethrown, so the calling event handler shows the error message.
        /// </summary>
        private void LoadPODocList(string DocName,string docPrefix, string docType, bool isLoadFirstTime)
        {
            try
            {
                AB = DocName.ToString();
                ED1 = true;
                string strqry = string.Empty;
                string strPeriod = string.Empty;
                string strYear = string.Empty;

                POPProperties objPOProp = new POPProperties();
                ReportLayoutsQueries objRQ = new ReportLayoutsQueries();
                // The first row of tblPLOptions supplies the current period and year. It is read
                // only for period choices 1 and 2, and those choices need the table to have at
                // least one row.
                string qry1 = "select * from tblPLOptions";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry1);

                // The header is joined to its detail lines and its currency row. DISTINCT
                // collapses the one row per detail line back to one row per document, because only
                // header and currency columns are selected. The text ends with "and ", so a
                // condition must always be appended.
                strqry = "Select distinct(tblPOPHeaderTran.strSOPDocNo)as [Doc No]," +
                                     "datDocDate as Date," +
                                     "LTRIM(str(intYearNo)) + '/' + CONVERT(VARCHAR, intPeriod) as Period, " +
                                     "strInvAccCode as [Invoice Acc.]," +
                                     "strInvAccName as [Invoice A/C Name]," +
                                     "cast(curInvoiceTotal as decimal(18,2)) as [Goods Value]," +
                                     "cast(curVatTotal as decimal(18,2))as [Total VAT]," +
                                     "cast(curDocValue as decimal(18,2)) as [Document Value], " +

                                     "datPrevFollowUp as [Last Follow-up]," +
                                     "datNextFollowUp as [Next Follow-up]," +
                                     "strSourceDocNo as [Source Doc No.]," +
                                     "tblPOPHeaderTran.strCurCode as [Currency], " +
                                     "curExchRate as [Exch.Rate]," +

                                     "tblPOPHeadertran.datDelDueDate as [Delivery Due On]," +
                                     "datPayDueDate as [Payment Due Date]," +
                                     "strPayDays as [Payment Days], " +
                                     "intOrderPriority as [Doc.Priority]," +

                                     "tblPOPHeaderTran.strWhCode as [Warehouse]," +
                                     "strCustOrderRef as [Supp.Order Ref]," +
                                     "strSLTranDesc as [PL Description], " +

                                     "strDelAccName as [Delivery Name]," +
                                     "strDelAdd1 as [Delivery Address1]," +
                                     "strDelAdd2 as [Delivery Address2]," +
                                     "strDelAdd3 as [Delivery Address3], " +
                                     "strDelAdd4 as [Delivery Address4]," +
                                     "strDelComment1 as [Delivery Comments1]," +
                                     "strDelComment2 as [Delivery Comments2]," +

                                     "strInvAccName as [Inv A/c Name], " +
                                     "strInvAdd1 as [Inv A/c Address1]," +
                                     "strInvAdd2 as [Inv A/c Address2]," +
                                     "strInvAdd3 as [Inv A/c Address3]," +
                                     "strInvAdd4 as [Inv A/c Address4], " +
                                     "strInvComment as [Inv A/c Comment1]," +
                                     "strInvComment1 as [Inv A/c Comment2]," +

                                     "strVatCode as [VAT Code]," +
                                     "strCountryCode as [Country], " +
                                     "strVATRegnNo as [VAT Regn.]," +
                                     "strCustClass as [Classification]," +
                                     "tblPOPHeaderTran.strMoveAnalCode as [Movement Ref]," +
                                     "tblPOPHeaderTran.strUdSLAnalCode as [Salesman]," +
                                     "strInvPostCode as [Invoice Acc PostCode], " +
                                     "strDelPostCode as [Delivery Acc PostCode], " +
                                     "strCurSymbl as [Symbol] " +
                            "from tblPOPHeaderTran, tblPOPDetailTran, tblCurrencyMaster where " +
                            "tblPOPHeaderTran.strSopDocNo = tblPOPDetailTran.strSopDocNo AND tblCurrencyMaster.strCurCode=tblPOPHeaderTran.strCurCode AND " +
                                    " tblPOPHeaderTran.strDocType = '" + docType + "' and ";

                // A search term is applied only when paging is on and PageSize is not zero. The
                // text is used in LIKE as typed, with single quotes doubled (O'Neil becomes
                // O''Neil), so it matches exactly unless the user types wildcards.
                if ((txtFind.Text != "") && (fIsPaging ==true) && (PageSize !=0) )
                {
                    filterCondition="tblPOPHeaderTran.strSOPDocNo LIKE '" + txtFind.Text.Replace("'", "''") + "' AND " +
                              "UPPER(LEFT(tblPOPHeaderTran.strSopDocNo,3)) = '" + docPrefix + "'";
                      
                }
                else
                {
                    // Without a search term, the only filter is the document prefix: the first
                    // three characters of the document number, uppercased, must equal docPrefix.
                    // For example, a document number beginning "por" matches the prefix "POR".
                    filterCondition = " UPPER(LEFT(tblPOPHeaderTran.strSopDocNo,3)) = '" + docPrefix + "'";
                }
                
                // Index 1 limits to the current period and year, index 2 to the year only, and any
                // other index adds nothing. With sngCrntPeriod 4 and sngNLYearNo 2 this appends "
                // and intPeriod=4 and intYearNo=2".
                if (cboForPeriod.SelectedIndex == 1) //This Period & year
                {
                    strPeriod = " and intPeriod=" + ds1.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim();
                    strYear = " and intYearNo=" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();

                    filterCondition = filterCondition + strPeriod + strYear;
                }
                if (cboForPeriod.SelectedIndex == 2) //Only this year
                {
                    strYear = " and intYearNo=" + ds1.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    filterCondition = filterCondition + strYear;
                }

                // View option 0 adds no status filter. Option 1 depends on the document type, as
                // set up by the tab handler's label choice.
                if (cboViewDocList.SelectedIndex == 1)
                {
                    if ((docType == "INV") || (docType == "CSN") || (docType == "CRN") || (docType == "INX"))
                    {
                        filterCondition = filterCondition + "and fIsPrinted = 0 ";
                    }
                    else
                    {
                        // Pending means some quantity is still outstanding and the status is
                        // neither C nor H. Those two statuses have their own view options below.
                        filterCondition = filterCondition + " and curPendingQty > 0 AND strDocStatus <> 'C' AND strDocStatus <> 'H' ";
                    }
                }
                else if (cboViewDocList.SelectedIndex == 2)
                {
                    filterCondition = filterCondition + " and strDocStatus = 'C' ";
                }
                else if (cboViewDocList.SelectedIndex == 3)
                {
                    filterCondition = filterCondition + " and strDocStatus = 'H' ";
                }
                else if (cboViewDocList.SelectedIndex == 4)
                {
                    // Follow-up due: today is written as a yyyyMMdd literal, so documents whose
                    // next follow-up is on or before today are listed.
                    filterCondition = filterCondition + " and datNextFollowUp <= '"+ DateTime.Now.ToString("yyyyMMdd") +  "'";
                }

                // The ORDER BY is needed because SQL Server accepts OFFSET ... FETCH only after an
                // ORDER BY clause.
                strqry = strqry + filterCondition + " order by tblPOPHeaderTran.strSOPDocNo";
                
                
                // gridQuery keeps the full filtered query without the OFFSET clause.
                gridQuery = strqry;

                // Paging applies only when the search box is empty, so a search returns every
                // match on one page. With StartIndex 50 and PageSize 25, rows 51 to 75 are
                // fetched.
                if ((txtFind.Text == "") && (fIsPaging == true) && (PageSize > 0))
                {
                    strqry = strqry + " OFFSET " + StartIndex.ToString() + " ROWS FETCH NEXT " + PageSize.ToString() + " ROWS ONLY";
                }

                
                dsDocList = objutils.getDataSet(strqry);
                // The view is sorted by document number, the same key as the SQL ordering.
                dsDocList.Tables[0].DefaultView.Sort = "[Doc No] asc";
                

                // DocName must match a tab name exactly, including the leading space in "
                // Invoice". If no name matches, no grid is rebound and grdvw keeps its previous
                // view.
                if (DocName == "Purchase Request")
                {
                    // BeginUpdate and EndUpdate wrap the rebinding, so the columns are regenerated
                    // from the new result set in one refresh. After that, ReLoadLayout applies the
                    // layout to the fresh columns.
                    grdPURequestList.BeginUpdate();
                    grdPURequestList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPURequestList.MainView.PopulateColumns();
                    grdPURequestList.EndUpdate();
                    
                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    // grdvw and txtFind are pointed at this tab's view and search box, so the
                    // column loop below and ClearSearchText act on the active tab.
                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPURequestList;
                    txtFind = txtPurReqFind;

                    DataView dv = (DataView)grdPURequestList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    // AcceptChanges marks all rows unchanged before the table is copied, so
                    // dtDocumentList1 is a snapshot with no pending row states.
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    // The product button is disabled when the grid shows no rows.
                    if (grdvwPURequestList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }
                else if (DocName == "Quotation")
                {
                    // The Quotation tab follows the same bind, layout, snapshot and button steps
                    // as the branch above.
                    grdQuotationList.BeginUpdate();
                    grdQuotationList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdQuotationList.MainView.PopulateColumns();
                    grdQuotationList.EndUpdate();

                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwQuotationList;
                    txtFind = txtQuoFind;

                    DataView dv = (DataView)grdQuotationList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwQuotationList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }
                else if (DocName == "Purchase Order")
                {
                    // Purchase Order follows the same steps, with txtSearchGrid as its search box.
                    grdPurchaseOrderList.BeginUpdate();
                    grdPurchaseOrderList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPurchaseOrderList.MainView.PopulateColumns();
                    grdPurchaseOrderList.EndUpdate();


                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPurchaseOrderList;
                    txtFind = txtSearchGrid;

                    DataView dv = (DataView)grdPurchaseOrderList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwPurchaseOrderList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }
                else if (DocName == "Goods Receipt")
                {
                    // Goods Receipt follows the same steps with its own grid and search box.
                    grdGoodReceiptList.BeginUpdate();
                    grdGoodReceiptList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdGoodReceiptList.MainView.PopulateColumns();
                    grdGoodReceiptList.EndUpdate();

                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwGoodReceiptList;
                    txtFind = txtGoodRecFind;

                    DataView dv = (DataView)grdGoodReceiptList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwGoodReceiptList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }

                else if (DocName == " Invoice")
                {
                    // Invoice follows the same steps. It is selected only by the name with a
                    // leading space.
                    grdPOInvoiceList.BeginUpdate();
                    grdPOInvoiceList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOInvoiceList.MainView.PopulateColumns();
                    grdPOInvoiceList.EndUpdate();

                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPOInvoiceList;
                    txtFind = txtInvFind;

                    DataView dv = (DataView)grdPOInvoiceList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwPOInvoiceList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }

                else if (DocName == "Cash Purchase")
                {
                    // Cash Purchase follows the same steps with its own grid and search box.
                    grdPOCashInvList.BeginUpdate();
                    grdPOCashInvList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOCashInvList.MainView.PopulateColumns();
                    grdPOCashInvList.EndUpdate();

                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPOCashInvList;
                    txtFind = txtCashFind;

                    DataView dv = (DataView)grdPOCashInvList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwPOCashInvList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                    
                }
                else if (DocName == "Purchase Return")
                {
                    // Purchase Return follows the same steps with its own grid and search box.
                    grdPOReturnList.BeginUpdate();
                    grdPOReturnList.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPOReturnList.MainView.PopulateColumns();
                    grdPOReturnList.EndUpdate();

                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPOReturnList;
                    txtFind = txtPurRetFind;

                    DataView dv = (DataView)grdPOReturnList.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwPOReturnList.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                    
                }
                else if (DocName == "Periodic Documents")
                {
                    // Periodic Documents follows the same steps with its own grid and search box.
                    grdPeriodicDocs.BeginUpdate();
                    grdPeriodicDocs.DataSource = dsDocList.Tables[0].DefaultView;
                    grdPeriodicDocs.MainView.PopulateColumns();
                    grdPeriodicDocs.EndUpdate();
                    
                    //Revision
                    ReLoadLayout(isLoadFirstTime);

                    grdvw = (DevExpress.XtraGrid.Views.Grid.GridView)grdvwPeriodicDocs;
                    txtFind = txtPeriodicFind;

                    DataView dv = (DataView)grdPeriodicDocs.DataSource;
                    dv.Sort = "[Doc No] ASC";
                    dv.Table.AcceptChanges();
                    dtDocumentList1 = dv.Table.Copy();

                    if (grdvwPeriodicDocs.RowCount < 1)
                        barBtnProduct.Enabled = false;
                    else
                        barBtnProduct.Enabled = true;
                }
                // Every column whose visible index is not 0 has AllowFocus turned off, including
                // hidden columns whose index is -1, so cell focus stays on the first visible
                // column.
                foreach (GridColumn cl in grdvw.Columns)
                {
                    if (cl.VisibleIndex != 0)
                    {
                        grdvw.Columns[cl.ColumnHandle].OptionsColumn.AllowFocus = false;
                    }
                }
                
                // This runs after txtFind has been reassigned, so the active tab's search box is
                // the one passed to ClearSearchText.
                ClearSearchText();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the handler that called this method
                // shows its own error message.
                throw;
            }
        }

    }
}
