/*
 * Supports a purchase entry form: it keeps a batch-tracking row for each grid line, loads the
 * lookup tables used by the grid's dropdown editors, fills supplier and warehouse header fields
 * from search dialogs, works out payment due dates and the accounting period from the document
 * date, and picks a cell editor for each grid cell. The search dialogs leave the chosen code in
 * GlobalVeriables.searchItem, and the handlers here read it and then clear it. Batch rows live in
 * the form's dsBatchTrackRef table and are matched to grid lines by DocSrNo. Product lookups are
 * cached in dsGlobalProductList by LoadProductList and read back by InitProduct.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the focused grid line's product, checks the stock master's batch flag and offers
        /// to switch it on, then makes sure dsBatchTrackRef holds a row for this line's curDocSrNo.
        /// It opens frmBatchDetails on that row and, if the dialog reports an update, copies
        /// BatchRef and ExpiryDate back.
        /// </summary>
        private void callBatchRefDetails()
        {
            int gridRowNo;
         
            try
            {               
                gridRowNo = grdvwPOP.FocusedRowHandle;
                SOPProperties objSop = new SOPProperties();
                // The trimmed product code is both the key for the stock lookup and the value
                // stored in ProdCode.
                var stockcode = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                DataSet ds = objSop.getStockDetails(stockcode);
                Boolean fIsbatchRef = false;
                // The flag is taken from the first row of the first table returned for the stock
                // code.
                fIsbatchRef = Convert.ToBoolean(ds.Tables[0].Rows[0]["fIsbatchRef"]);
                if (!fIsbatchRef)
                {
                    // If the user answers No, the flag stays false and the method ends without
                    // creating a batch row or opening the dialog.
                    if (XtraMessageBox.Show("Batch tracking is Disabled, enable it now?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Saves the flag through SOPProperties and sets the local flag, so the
                        // same call goes straight on to batch entry.
                        objSop.setBatchTrack(stockcode);
                        fIsbatchRef = true;
                    }
                }
                if (fIsbatchRef)
                {
                    // DocSrNo links a grid line to its batch row, so a new row is added only when
                    // no row has this line's DocSrNo yet.
                    if(!dsBatchTrackRef.Select().ToList().Exists(row => (Int32)row["DocSrNo"] == Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]))))
                        {
                            DataRow row = dsBatchTrackRef.NewRow();
                            // LineNo is one-based, taken from the row handle: handle 0 gives
                            // LineNo 1.
                            row["LineNo"] = grdvwPOP.FocusedRowHandle + 1;
                            row["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim(); ;
                            row["DocNo"] = txtDocumentNo.Text;
                            row["SuppCode"] = txtDeliveryAcc.Text;
                            row["DocSrNo"] = Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]));
                            dsBatchTrackRef.Rows.Add(row);
                        }
                    else
                        {
                            // An existing row is brought up to date with the line's current
                            // product and the form's current delivery account, while its batch
                            // fields are left as they are.
                            dsBatchTrackRef.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach((r) =>
                            {
                                r["ProdCode"] = grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["Product"]).ToString().Trim();
                                r["SuppCode"] = txtDeliveryAcc.Text;
                                r["DocSrNo"] = Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"]));

                            });
                        }
                   // Sorting the default view by LineNo orders the rows in any view bound to this
                   // table.
                   dsBatchTrackRef.DefaultView.Sort="LineNo";
                   // Marks the added or edited rows as unchanged in the table.
                   dsBatchTrackRef.AcceptChanges();
                   // After the steps above, at least one row has this DocSrNo, so dr[0] is the row
                   // that was just added or updated.
                   DataRow[] dr = dsBatchTrackRef.Select("DocSrNo=" + Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])).ToString());
                   frmBatchDetails BatchDetails = new frmBatchDetails();
                   // The dialog gets the DataRow itself and reads its batch fields from it after
                   // it closes.
                   BatchDetails.dsLineDetails = dr[0];
                   BatchDetails.ShowDialog();
                    // isUpdate is read after ShowDialog returns. BatchRef and ExpiryDate are then
                    // copied onto every row with this DocSrNo.
                    if(BatchDetails.isUpdate)
                    {
                        dsBatchTrackRef.Select(string.Format("[DocSrNo] = '{0}'", Convert.ToInt32(grdvwPOP.GetRowCellValue(gridRowNo, grdvwPOP.Columns["curDocSrNo"])))).ToList().ForEach((r) =>
                        {
                            r["BatchRef"] = BatchDetails.dsLineDetails["BatchRef"];
                            r["ExpiryDate"] = BatchDetails.dsLineDetails["ExpiryDate"];

                        });
                        dsBatchTrackRef.AcceptChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Builds and runs the product lookup query and stores the result in dsGlobalProductList.
        /// Description joins the stock description, the reference description and the supplier code
        /// with " ; ". COALESCE turns a missing reference or supplier into an empty part, giving a
        /// value such as "Widget ;  ; S01".
        /// </summary>
        private void LoadProductList()
        {

            
            try
            {
                SOPProperties objSop = new SOPProperties();
                string sqlProductList = "SELECT tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description FROM  tblStockMst ";
                DataSet dsStockSetting = objSop.getStockSettings();
                // Obsolete items are filtered out only when a settings row exists and
                // fisShowObsoleteItems is false. With no settings row, obsolete items are listed.
                if (dsStockSetting.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsStockSetting.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                {
                    sqlProductList += " WHERE fIsObsolete = 0 ";
                }
                // ORDER BY is appended after the optional WHERE, so the clauses come out in valid
                // order either way.
                sqlProductList += " order by tblStockMst.strDorrevikCode";
                                
                // The form-level dataset is replaced on each load; InitProduct reads it straight
                // after.
                dsGlobalProductList = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlProductList);
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns analysis codes of type 'LA' as Code and Description. Grouping on both columns
        /// merges duplicate code and description pairs into one row.
        /// </summary>
        private DataTable InitPLAnalCode()
        {
            try
            {
                string sql1 = "select strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType = 'LA' GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";

                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1);

                return ds1.Tables[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls LoadProductList each time, so every call queries the database again and replaces
        /// the cached product list.
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                LoadProductList();
                return dsGlobalProductList.Tables[0];               
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns every VAT code without a filter, using the same Code and Description column
        /// names as the other lookup tables.
        /// </summary>
        private DataTable InitVatCode()
        {
            try
            {
                string sql1 = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster";

                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1);

                return ds1.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Opens the supplier search. The dialog leaves its choice in GlobalVeriables.searchItem.
        /// The matching supplier is then loaded and used to fill the account, the currency when it
        /// is blank, and the payment due date.
        /// </summary>
        private void btnFindDeliveryAcc_Click(object sender, EventArgs e)
        {
            
            try
            {
                Cursor = Cursors.WaitCursor;
                SearchPOP objSearch = new SearchPOP();
                objSearch.showAddBtn = true;
                objSearch.ShowDialog();
                // The add button flag is set only for this dialog call and reset once it closes.
                objSearch.showAddBtn = false;
                string supplierQuery = "Select strCustCode as Code, strCustName as Description, (strAddress1+','+strAddress2+','+strAddress3+','+strAddress4) as Address,strcurcode, intCrDays,PayDays,PayMonths,(strComment1+','+strComment2+','+strComment3+','+strComment4) as Comments "
                            + " from tblplCustomerMaster where strCustCode=@CustCode";

                // A null searchItem is sent to the query as DBNull.
                DataSet dsSupplier = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, supplierQuery, new SqlParameter("@CustCode", (object)GlobalVeriables.searchItem ?? DBNull.Value));

                // When no supplier matches, the header fields stay as they are, but searchItem is
                // still cleared below.
                if (dsSupplier.Tables[0].Rows.Count > 0)
                {
                    txtDeliveryAcc.Text = dsSupplier.Tables[0].Rows[0]["Code"].ToString();
                    // A currency already typed in is kept; the supplier's currency fills only an
                    // empty box.
                    if (txtCurrency.Text == "")
                    {
                        txtCurrency.Text = dsSupplier.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    string strPytmonth = dsSupplier.Tables[0].Rows[0]["PayMonths"].ToString();
                    // The number of payment days comes from the text box, not from the supplier's
                    // PayDays.
                    string pytdays = txtPaymentDays.Text;
                    DateTime invdate = Convert.ToDateTime(dateEditDate.Text);
                    // Only "End of Month" and "Date of Invoice" are handled. Any other non-empty
                    // PayMonths value leaves datPytDue unchanged.
                    if (strPytmonth != "" && strPytmonth != null)
                    {
                        if (strPytmonth == "End of Month")
                        {
                            // End of month terms: move to the first of the month, one month on,
                            // step back one day, then add the payment days. For example, 15 Mar
                            // with 30 days gives 1 Apr, back 1 to 31 Mar, then 30 Apr.
                            datPytDue.Text = invdate.AddDays(1 - invdate.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(pytdays)).ToShortDateString();
                        }
                        else if (strPytmonth == "Date of Invoice")
                        {
                            // The due date is the invoice date plus the payment days: 15 Mar with
                            // 30 days gives 14 Apr.
                            datPytDue.Text = invdate.AddDays(Convert.ToDouble(pytdays)).ToShortDateString();
                        }
                    }
                    else
                    {
                        // With no PayMonths value, the days are parsed as an integer and added to
                        // the document date.
                        datPytDue.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                    }
                    // Focus moves to the delivery due date, and Save is enabled, only when a
                    // supplier was found.
                    dateEditDeliveryDueOn.Focus();
                    dateEditDeliveryDueOn.SelectAll();
                    btnSave.Enabled = true;
                }
                // Clearing the shared search value keeps it from being reused by the next search
                // handler.
                GlobalVeriables.searchItem = "";
                txtCurrency.Focus();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // Any failure shows one general message; the finally block resets the cursor.
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the warehouse search. An empty searchItem means nothing was chosen, so no query
        /// runs. Otherwise the chosen code is looked up and written to the warehouse box.
        /// </summary>
        private void btnFindWareHouse_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                SearchWhouse objSearch = new SearchWhouse();
                objSearch.ShowDialog();
                if (GlobalVeriables.searchItem != "")
                {
                    string warehouseQuery = "select strwhcode as Code, strwhdesc as Description from tblWhMst where strwhcode=@WhCode";

                    // The warehouse code goes in as a parameter; a null value is sent as DBNull.
                    DataSet dsWarehouse = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, warehouseQuery, new SqlParameter("@WhCode", (object)GlobalVeriables.searchItem ?? DBNull.Value));

                    if (dsWarehouse.Tables[0].Rows.Count > 0)
                    {
                        txtWareHouse.Text = dsWarehouse.Tables[0].Rows[0]["Code"].ToString();
                    }
                    Cursor = Cursors.Default;
                    txtSuppOrderRef.Focus();
                }
                // The shared value is cleared whether or not a warehouse was chosen.
                GlobalVeriables.searchItem = "";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when focus leaves the document date. It defaults the delivery due date, then
        /// reloads payment days from the supplier and recomputes the payment due date.
        /// </summary>
        private void dateEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; 
                // Leaving toward Finish or Cancel skips all checks; the finally block still resets
                // the cursor.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (dateEditDate.Text != "")
                {
                    // The delivery due date takes the document date when it is blank, or when
                    // there is no source document. A source document together with an existing
                    // date keeps that date.
                    if (dateEditDeliveryDueOn.Text == "")
                    {
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dateEditDate.Text).ToString();
                    }
                    else if (txtSourceDoc.Text == "")
                    {
                        dateEditDeliveryDueOn.Text = Convert.ToDateTime(dateEditDate.Text).ToString();
                    }
                // The supplier is consulted only when payment days are present. Otherwise days
                // become 0 and the due date equals the document date.
                if (txtPaymentDays.Text != "")
                { 
                    string supplierQuery = "Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                    // Rows[0] is read without a row count check, so a supplier matching the
                    // delivery account must exist. Otherwise the catch shows the date error.
                    DataSet dsSupplier = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, supplierQuery, new SqlParameter("@CustCode", (object)txtDeliveryAcc.Text ?? DBNull.Value));
                    if (dsSupplier.Tables[0].Rows[0]["PayDays"].ToString() != "" && dsSupplier.Tables[0].Rows[0]["PayDays"].ToString() != null)
                    {
                        // The supplier's PayDays replace whatever is in the box. PayMonths then
                        // picks the same two due-date rules used by the account search.
                        txtPaymentDays.Text = dsSupplier.Tables[0].Rows[0]["PayDays"].ToString();
                        string strpaymonth = dsSupplier.Tables[0].Rows[0]["PayMonths"].ToString();
                        DateTime invdate = Convert.ToDateTime(dateEditDate.Text);
                        if (strpaymonth != "" && strpaymonth == "End of Month")
                        {
                            datPytDue.Text = invdate.AddDays(1 - invdate.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(txtPaymentDays.Text)).ToShortDateString();
                        }
                        else if (strpaymonth != "" && strpaymonth == "Date of Invoice")
                        {
                            datPytDue.Text = invdate.AddDays(Convert.ToDouble(txtPaymentDays.Text)).ToShortDateString();
                        }
                    }
                    else
                    {
                        // When PayDays is blank, the credit days in intCrDays are used, and 0 when
                        // those are blank too.
                        if (dsSupplier.Tables[0].Rows[0]["intCrDays"].ToString().Trim() != "" && dsSupplier.Tables[0].Rows[0]["intCrDays"].ToString() != null)
                        {
                            txtPaymentDays.Text = dsSupplier.Tables[0].Rows[0]["intCrDays"].ToString();
                        }
                        else
                        {
                            txtPaymentDays.Text = "0";
                        }
                        // Plain credit terms: 10 Jan with 30 days gives 9 Feb.
                        datPytDue.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                    }
                }
                else
                {
                    txtPaymentDays.Text = "0";
                    datPytDue.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtPaymentDays.Text)).ToShortDateString();
                }
            }
                // A blank date gets a message and focus goes back to the field.
                if (dateEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    dateEditDate.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including a date that will not parse, ends here
                // with one message.
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets dateEditPeriod from the period mapping whose datFrom to datTo range contains the
        /// document date, with both ends included. The text is the period padded to two digits, a
        /// slash, then intYearNo, so period 3 of year 12 gives "03/12".
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                int periodFlg = 0;
                POPProperties objPOP = new POPProperties();
                StockProperties objStock = new StockProperties();
                AddJournalEntry objAdd = new AddJournalEntry();
                DataSet ds = objAdd.getPeriodMappingDetl();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) && Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                        {
                            dateEditPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString();
                            periodFlg = 1;
                            // The first matching row in the order returned wins.
                            break;
                        }
                    }
                }
                // Falls back to the current period and year in the purchase ledger settings only
                // when no range matched and the period box is still empty. An existing period text
                // is kept.
                if (periodFlg == 0 && dateEditPeriod.Text=="")
                {
                    DataSet dsPLSettings = objPOP.getPLSettings();
                    if (dsPLSettings.Tables[0].Rows.Count > 0)
                    {
                        dateEditPeriod.Text = dsPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the caller after the finally block has reset the cursor.
                throw ex;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Picks the editor for each grid cell. Lookup editors go to the analysis, product and VAT
        /// columns, numeric text editors to the money columns, and a masked editor to Quantity when
        /// the product has a unit separator.
        /// </summary>
        private void grdvwPOP_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {           
            try
            {
                DataRow row = grdvwPOP.GetDataRow(e.RowHandle);
                // The analysis column's field name is whatever lblAnalName shows, so it is matched
                // at run time rather than against a fixed name.
                if (e.Column.FieldName == lblAnalName.Text)
                {
                    e.RepositoryItem = PLAnalysis;
                }
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
                if (e.Column.FieldName == "VAT Code")
                {
                    e.RepositoryItem = VAtCode;
                }
                // Descriptions are capped at 40 characters only while the grid is editable and
                // isDescriptionRestrict is set.
                if (e.Column.FieldName == "Description" && grdvwPOP.Editable && isDescriptionRestrict)
                {
                    (repositoryItemTextEdit4).MaxLength = 40;
                    e.RepositoryItem = repositoryItemTextEdit4;
                }
                // Money and quantity editors are assigned only on rows that have a product; rows
                // without one keep the editors chosen above.
                if (row != null && row["Product"].ToString().Trim() != "" && row["Product"].ToString().Trim() != null)
                {                                       
                    if (e.Column.FieldName == "Rate" || e.Column.FieldName == "Discounted Rate")
                    {                        
                        // The length allows 12 characters plus the currency decimals, so 2 decimal
                        // places gives 14.
                        repositoryItemTextEdit2.MaxLength = 12+CurrencyDecimalPlaces;
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "VAT")
                    {
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "Total Value")
                    {
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "Total value excl. VAT")
                    {
                        e.RepositoryItem = repositoryItemTextEdit2;
                    }
                    if (e.Column.FieldName == "Quantity")
                    {
                        int i = grdvwPOP.FocusedRowHandle;
                        // A fresh editor is built for each Quantity cell request, replacing the
                        // one held in the field.
                        repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        // Formatting and the mask apply only to the focused row when the focused
                        // column is Quantity and the product exists in the stock master.
                        if (i == e.RowHandle)
                        {
                            DataRow drows = grdvwPOP.GetDataRow(i);
                            string col = grdvwPOP.FocusedColumn.ToString();
                            if (drows["Product"].ToString().Trim() != "" && drows["Product"].ToString().Trim() != null && col=="Quantity")
                            {
                                Int32 length = 0;                                
                                // The stock master row supplies the unit separator and the parts
                                // per unit for this product.
                                string sqlDorrevik = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";

                                DataSet dsDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlDorrevik, new SqlParameter("@DorrevikCode", drows["Product"].ToString().Trim()));

                                if (dsDorrevik.Tables[0].Rows.Count > 0)
                                {
                                   // With a separator, the quantity text is rewritten as units,
                                   // separator and a fixed number of part digits.
                                   if (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() != "" && dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() != null)
                                   {
                                    string value = drows["Quantity"].ToString();
                                    Int32 valLength = value.Length;
                                    Int32 ppuLength=1; 
                                    string seperator = dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString();                            
                                    ppuLength = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    string ppulengthformat = "0";
                                    
                                    // The part digit count comes from lngPartsPerUnit: 1 to 10
                                    // gives 1 digit, 11 to 100 gives 2, 101 to 1000 gives 3, and
                                    // 1001 to 10000 gives 4. Any value outside these ranges keeps
                                    // one digit. For example, 12 parts per unit gives "00", length
                                    // 2.
                                    if (ppuLength >= 1 && ppuLength <= 10)
                                        ppulengthformat = "0";
                                    else if (ppuLength >= 11 && ppuLength <= 100)
                                        ppulengthformat = "00";
                                    else if (ppuLength >= 101 && ppuLength <= 1000)
                                        ppulengthformat = "000";
                                    else if (ppuLength >= 1001 && ppuLength <= 10000)
                                        ppulengthformat = "0000";
                                    length = ppulengthformat.Length;
                                    Int32 unit = value.Substring(value.IndexOf(seperator) + 1).Length;
                                    // With "." and length 2: an empty value becomes "0.00", ".5"
                                    // becomes "0.5", and "5." becomes "5.00".
                                    if (value == "")
                                        value = "0" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + ppulengthformat;
                                    else if (value.IndexOf(dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)                               
                                        value = "0" + value;
                                    else if ((valLength - 1) == value.IndexOf(dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                        value = value + ppulengthformat;
                                     // Leading zeros are removed unless the zero sits just before
                                     // the separator: "007.5" becomes "7.5" while "0.5" stays. An
                                     // all-zero value becomes "0" plus the separator and zero
                                     // parts.
                                     if (value.IndexOf('0') == 0 && value.IndexOf(dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString()) - value.IndexOf('0') != 1)
                                         value = value.TrimStart('0').Length > 0 ? value.TrimStart('0') : "0"+dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + ppulengthformat;
                                     // A whole quantity with no separator gets the separator and
                                     // zero parts.
                                     if (value.IndexOf(seperator) < 0)
                                         value = value + seperator + ppulengthformat;
                                     // Pads the part field with zeros just after the separator to
                                     // the full digit count. For "5.3" with length 2 this gives
                                     // "5.03", 5 units and 3 parts. Each step above works on the
                                     // value left by the one before, and the result is written once.
                                     unit = value.Substring(value.IndexOf(seperator) + 1).Length;
                                     if (unit<length)
                                     {
                                         value = value.Insert(value.IndexOf(seperator) + 1, new string('0', length - unit));
                                     }
                                     // The cell is written back only when the normalized text
                                     // differs from what is stored.
                                     if (value != drows["Quantity"].ToString())
                                         grdvwPOP.SetRowCellValue(grdvwPOP.FocusedRowHandle, "Quantity", value);
                                     if (grdvwPOP.Editable)
                                     {
                                         // The mask allows digits, the separator, then at most
                                         // length part digits. A backslash separator is escaped so
                                         // the regex reads it as a literal character.
                                         string mskText = "[0-9]{0," + length + "}";

                                         (repositoryItemTextEdit3).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                         if (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() == "\\")
                                             (repositoryItemTextEdit3).Mask.EditMask = "[0-9]*" + "\\" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + mskText;
                                         else
                                             (repositoryItemTextEdit3).Mask.EditMask = "[0-9]*" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + mskText;
                                         (repositoryItemTextEdit3).Mask.UseMaskAsDisplayFormat = true;
                                         (repositoryItemTextEdit3).MaxLength = 9;
                                     }
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                   }
                                    else if(grdvwPOP.Editable)
                                    {
                                        // With no separator, length is still 0 and the separator
                                        // text is empty, so the mask reduces to digits followed by
                                        // "[0-9]{0,0}", which allows whole numbers only.
                                        string mskText = "[0-9]{0," + length + "}";

                                        repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                        if (dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() == "\\")
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + mskText;
                                        else
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + dsDorrevik.Tables[0].Rows[0]["strUnitseperator"].ToString() + mskText;
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        repositoryItemTextEdit3.MaxLength = 9;
                                    }
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                }
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                // Any failure while choosing an editor shows one message, and the cursor is reset.
                XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
