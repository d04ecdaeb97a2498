/*
 * Validates and loads work orders on one form that serves several stock movement modes, chosen by
 * the string in GlobalVeriables.FormName and by isAddNew for a new entry. Leaving the order box or
 * the sub-order box checks tblWorkOrders for the number under move type 'I' or 'R', refuses
 * missing or duplicate numbers depending on the mode, and then calls loadWorkOrderDetl. That
 * method resolves moveTranNos, fills the header boxes, and rebuilds both the grid's DataTable and
 * dsBatchTrackRef row for row. It shows quantities as whole units, a separator and leftover parts.
 * The find dialog and txtMoveTranNo feed an order/sub pair into the same load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        #region Leave Events
        /// <summary>
        /// Runs when focus leaves the work order box. If focus is moving to the find, cancel or
        /// exit button, every check is skipped, so those buttons work without a validation prompt.
        /// A non-numeric entry makes Convert.ToInt32 throw, and the catch below turns that into the
        /// generic validating message.
        /// </summary>
        private void txtWorkOrderRef_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnFindWorkOrder" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnExit")
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                if (txtWorkOrderRef.Text != "")
                {
                    StockProperties objStockProperties = new StockProperties();
                    //validate for existing work order.
                    bool isWorkOrderExist = objStockProperties.IsProductExist("SELECT cast(curWorkOrderNo as varchar) FROM tblWorkOrders  WHERE curWorkOrderNo = " + Convert.ToInt32(txtWorkOrderRef.Text) + " AND strMoveType = 'I'");
                    // && binds tighter than ||, so a missing order is refused in two cases. The
                    // first is viewing on IssueToProduction. The second is adding on
                    // AdditionalIssues, ReturnToStore or ReceiveFinishedGoods, which all need an
                    // order that already exists under move type I. A missing order while adding on
                    // IssueToProduction or QuickFinish passes on as a new number, and only the
                    // warehouse defaults below get filled.
                    if (isWorkOrderExist == false && isAddNew == false && GlobalVeriables.FormName == "IssueToProduction" || isWorkOrderExist == false && isAddNew == true && (GlobalVeriables.FormName == "AdditionalIssues" || GlobalVeriables.FormName == "ReturnToStore" || GlobalVeriables.FormName == "ReceiveFinishedGoods"))
                    {
                        XtraMessageBox.Show("Work order not available.", GlobalVeriables.CompanyName);
                        // The add button's own click handler runs with the same sender and event
                        // args before focus goes back to this box with its text selected.
                        btnAdd_Click(sender, e);
                        txtWorkOrderRef.Focus();
                        txtWorkOrderRef.SelectAll();
                        return;
                    }

                   else if (isWorkOrderExist == true)
                    {
                        if (isAddNew == true)
                        {
                            // On IssueToProduction and QuickFinish a new entry must use a number
                            // not yet issued, so an existing one is refused here.
                            if (GlobalVeriables.FormName == "IssueToProduction" || GlobalVeriables.FormName == "QuickFinish")
                            {
                                XtraMessageBox.Show("Work order number already exists. Enter new number.", GlobalVeriables.CompanyName);
                                txtWorkOrderRef.Focus();
                                txtWorkOrderRef.SelectAll();
                                return;
                            }
                        }



                        if (GlobalVeriables.FormName == "AdditionalIssues" && isAddNew == true)
                        {
                            // For a new additional issue the sub number is generated rather than
                            // typed. getNextSubWorkOrder's result is padded to three digits, so 4
                            // becomes 004.
                            txtWorkOrderRef1.Text = objStockProperties.getNextSubWorkOrder(txtWorkOrderRef.Text, "I").ToString().PadLeft(3, '0');
                        }
                        else if (GlobalVeriables.FormName == "ReturnToStore" && isAddNew == true)
                        {
                            if (GlobalVeriables.FormName == "ReturnToStore")
                            {
                                // Checking the parent's name matches focus inside the
                                // txtWorkOrderRef1 editor. When focus is moving there or to the
                                // find button, nothing is loaded here, and txtWorkOrderRef1_Leave
                                // or the search dialog handles the number.
                                if (ActiveControl.Parent.Name == "txtWorkOrderRef1" || ActiveControl.Name == "btnFindWorkOrder")
                                {
                                    return;
                                }
                            }

                            // This query checks the order number under move type R without the sub
                            // number, so any return already booked against the order blocks a new
                            // return here.
                            if (objStockProperties.IsProductExist("SELECT cast(curWorkOrderNo as varchar) FROM tblWorkOrders  WHERE curWorkOrderNo = " + Convert.ToInt32(txtWorkOrderRef.Text) + " AND strMoveType = 'R'") == true)
                            {
                                XtraMessageBox.Show("Work order sub number already exists. Enter new number.", GlobalVeriables.CompanyName);
                                txtWorkOrderRef.Focus();
                                txtWorkOrderRef.SelectAll();
                                return;
                            }
                        }

                        loadWorkOrderDetl(true);

                        txtSalesOrderRef.Enabled = false;
                        txtIssuematlTo.Enabled = false;
                        txtProduct.Enabled = false;
                        txtQtyToProduce.Enabled = false;
                        btnFindWorkOrder.Enabled = false;
                        btnIssueToWh.Enabled = false;
                        btnProductSearch.Enabled = false;
                        if (GlobalVeriables.FormName == "ReceiveFinishedGoods")
                        {
                            txtQtyToProduce.Enabled = true;
                            btnFindWorkOrder.Enabled = true;
                            txtSalesOrderRef.Enabled = true;
                        }

                    }
                }
                else if (isAddNew == true)
                {
                    // An empty box is refused only when adding. When viewing, an empty box falls
                    // through to the warehouse defaults below.
                    XtraMessageBox.Show("Work order reference should be entered.", GlobalVeriables.CompanyName);
                    txtWorkOrderRef.Focus();
                    return;
                }

                if (txtIssuematlTo.Text == "")
                {
                    
                    // Both warehouse boxes default to strDefaultWhCode from the first row of
                    // dsStockSettings, and a box that already holds text is left as it is. If that
                    // table has no rows, the index throws and the catch shows its message.
                    txtIssuematlTo.Text = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();

                }
                if (txtWarehouse.Text == "")
                {

                    txtWarehouse.Text = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString().Trim();

                }
            }
            catch (Exception)
            {
                // Every failure in the try block ends in this one message, including bad number
                // formats and exceptions rethrown by loadWorkOrderDetl.
                XtraMessageBox.Show("An error occurred while validating work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads one work order into the header boxes, the grid and dsBatchTrackRef, and does
        /// nothing when the order box is empty. isToLoadIssuedWorkList picks the movement read in
        /// ReturnToStore (true reads I, false reads R) and in ReceiveFinishedGoods (true reads I,
        /// false reads P). Other modes ignore it for the move type, but it is still passed on to
        /// getWorkOrderDetails.
        /// </summary>
        private void loadWorkOrderDetl(bool isToLoadIssuedWorkList)
        {
            try
            {
                if (txtWorkOrderRef.Text != "")
                {
                    string moveType = "";
                    string sunWorkOrderList = "";
                    StockProperties objStockProperties = new StockProperties();

                    if (GlobalVeriables.FormName == "IssueToProduction" || GlobalVeriables.FormName == "AdditionalIssues")
                    {
                        moveType = "I";
                    }
                    else if (GlobalVeriables.FormName == "ReturnToStore")
                    {
                        moveType = isToLoadIssuedWorkList == true ? "I" : "R";
                    }
                    else if (GlobalVeriables.FormName == "QuickFinish" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                    {

                        // QuickFinish always reads move type P, whatever the flag says.
                        moveType = "P";
                        if (GlobalVeriables.FormName == "ReceiveFinishedGoods")
                        {
                            moveType = isToLoadIssuedWorkList == true ? "I" : "P";
                        }
                    }
                    // The sub number becomes a quoted SQL literal with embedded quotes doubled, so
                    // 002 becomes '002'. For a new AdditionalIssues or ReceiveFinishedGoods entry,
                    // the result of getAllSubWorkOrder for this order and move type is appended,
                    // then the literal '000'. The whole string is what getmoveTranNo receives.
                    sunWorkOrderList = "'" + txtWorkOrderRef1.Text.Replace("'", "''") + "'";
                    if (GlobalVeriables.FormName == "AdditionalIssues" || GlobalVeriables.FormName == "ReceiveFinishedGoods")
                    {
                        if (isAddNew == true)
                            sunWorkOrderList = sunWorkOrderList + objStockProperties.getAllSubWorkOrder(txtWorkOrderRef.Text, moveType) + ",'000'";
                    }


                    // moveTranNos is a form field and is also shown in lblEntryDetl. The order
                    // text goes through Convert.ToDecimal here, so text that isn't a number throws
                    // to the caller.
                    moveTranNos = objStockProperties.getmoveTranNo(Convert.ToDecimal(txtWorkOrderRef.Text), sunWorkOrderList, moveType);
                    DataSet ds = objStockProperties.getWorkOrderDetails(moveTranNos, moveType, isToLoadIssuedWorkList);
                    // dsBatchTrackRef is emptied before the loop because the loop refills it with
                    // one row per detail line, in step with the grid rows.
                    dsBatchTrackRef.Rows.Clear();
                    // A fresh table is built on every load, and its column names become the grid's
                    // field names once PopulateColumns runs below. Quantity is typed as string so
                    // it can hold unit/part text such as 2/03.
                    DataTable mytable = new DataTable();
                    mytable.Columns.Add("Product", typeof(string));
                    mytable.Columns.Add("Description", typeof(string));
                    mytable.Columns.Add("From WH", typeof(string));
                    mytable.Columns.Add("To WH", typeof(string));
                    mytable.Columns.Add("Quantity", typeof(string));
                    mytable.Columns.Add("Unit Price", typeof(decimal));
                    mytable.Columns.Add("Value", typeof(decimal));
                    mytable.Columns.Add("TranMoveNo", typeof(int));
                    mytable.Columns.Add("Actual Quantity", typeof(string));
                    mytable.Columns.Add("dorrevikType", typeof(string));
                    mytable.Columns.Add("tranRowId", typeof(int));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // OldRefRowCount keeps how many detail lines the order had when loaded.
                        // The header values all come from the first detail row.
                        OldRefRowCount = ds.Tables[0].Rows.Count;
                        lblEntryDetl.Visible = true;
                         lblEntryDetl.Text = "Stock Control Entry No : " + moveTranNos;
                        lblProdDesc.Text = ds.Tables[0].Rows[0]["WOProdDesc"].ToString();
                        txtProduct.Text = ds.Tables[0].Rows[0]["WOProduct"].ToString();
                        DataSet dorrevikDs = objStockProperties.get_StockDetail(txtProduct.Text);
                        if (dorrevikDs.Tables[0].Rows.Count > 0)
                        {

                            // WOQty is split into whole units and leftover parts using
                            // lngPartsPerUnit, and the parts are zero-padded to the digits the
                            // part count needs. Up to 10 parts gives 1 digit, up to 100 gives 2,
                            // up to 1000 gives 3 and up to 10000 gives 4. Example with 12 parts
                            // and separator /: 27 gives 2/3, which is padded to 2/03. 24 gives
                            // 2/0, which the else branch pads right to 2/00.
                            int qty = Convert.ToInt32(ds.Tables[0].Rows[0]["WOQty"]);
                            string convertedQty = qty.ToString();
                            int unitValue = Convert.ToInt32(dorrevikDs.Tables[0].Rows[0]["lngPartsPerUnit"]);
                            // A product with one part per unit or fewer shows the plain integer.
                            // If the product has no stock detail row, txtQtyToProduce is left
                            // untouched.
                            if (unitValue > 1)
                            {
                                convertedQty = (qty / unitValue).ToString() + dorrevikDs.Tables[0].Rows[0]["strUnitseperator"].ToString() + (qty % unitValue).ToString();
                                int lenQty = convertedQty.Length;
                                string lenValue = "0";
                                if (unitValue >= 1 && unitValue <= 10)
                                {
                                    lenValue = "0";
                                }
                                else if (unitValue >= 11 && unitValue <= 100)
                                {
                                    lenValue = "00";
                                }
                                else if (unitValue >= 101 && unitValue <= 1000)
                                {
                                    lenValue = "000";
                                }
                                else if (unitValue >= 1001 && unitValue <= 10000)
                                {
                                    lenValue = "0000";
                                }
                                int lenAdd = lenValue.Length;
                                int lenAfterSeperator = convertedQty.Substring(convertedQty.IndexOf(dorrevikDs.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1).Length;
                                string valAfterSeperator = convertedQty.Substring(convertedQty.IndexOf(dorrevikDs.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1);
                                // IndexOf finds the first separator. valBeforeSeperator keeps the
                                // separator itself, so joining it with the padded parts rebuilds
                                // the full text.
                                string valBeforeSeperator = convertedQty.Substring(0, convertedQty.IndexOf(dorrevikDs.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1);
                                if (lenAfterSeperator < lenAdd)
                                {
                                    if (valAfterSeperator != "0")
                                    {
                                        valAfterSeperator = valAfterSeperator.PadLeft(lenAdd, '0');
                                        convertedQty = valBeforeSeperator + valAfterSeperator;

                                    }
                                    else
                                    {
                                        convertedQty = convertedQty.PadRight(lenQty - lenAfterSeperator + lenAdd, '0');
                                    }
                                }

                            }
                            txtQtyToProduce.Text = convertedQty;
                        }
                        // ReceiveFinishedGoods shows the work order number in the sales order box
                        // and clears the issue-to warehouse and the description. Every other mode
                        // takes the sales order ref and description from the data and resets the
                        // issue-to box to the default warehouse.
                        if (GlobalVeriables.FormName == "ReceiveFinishedGoods")
                        {
                            txtSalesOrderRef.Text = txtWorkOrderRef.Text;
                            txtIssuematlTo.Text = "";
                            txtDescription.Text = "";
                        }
                        else
                        {
                            txtSalesOrderRef.Text = ds.Tables[0].Rows[0]["SalesOrderRef"].ToString();
                            txtIssuematlTo.Text = dsStockSettings.Tables[0].Rows[0]["strDefaultWhCode"].ToString();
                            txtDescription.Text = ds.Tables[0].Rows[0]["WODescription"].ToString();
                        }
                        int rowCount = 0;
                        foreach (DataRow myRow in ds.Tables[0].Rows)
                        {
                            DataRow newrow = mytable.NewRow();
                            rowCount = rowCount + 1;
                            newrow["Product"] = myRow["ProductCode"].ToString().Trim();
                            newrow["Description"] = myRow["Description"].ToString().Trim();
                            newrow["From WH"] = myRow["WHFrom"].ToString().Trim();
                            newrow["To WH"] = myRow["WHTo"].ToString().Trim();
                            if (myRow["IntActualSrlNo"].ToString() != "")
                            {
                                newrow["TranMoveNo"] = Convert.ToInt32(myRow["IntActualSrlNo"]);
                            }
                            else
                            {
                                newrow["TranMoveNo"] = rowCount;
                            }
                            // The unit price is rounded half away from zero to
                            // CurrencyDecimalPlaces, so 1.005 at two places becomes 1.01.
                            newrow["Unit Price"] = Math.Round( Convert.ToDecimal(myRow["DetailPrice"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                            newrow["Quantity"] = myRow["RequiredQty"].ToString().Trim();
                            newrow["tranRowId"] = Convert.ToInt32(myRow["TransRowID"]);
                            // Each line looks up its product in tblStockMst with its own query.
                            // When the product isn't found, Quantity keeps the raw RequiredQty
                            // text, and Value, Actual Quantity and dorrevikType stay DBNull.
                            string sqlQuery = "select * from tblStockMst where strDorrevikCode='" + myRow["ProductCode"].ToString().Trim().Replace("'", "''") + "'";
                            DataSet dsItem = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlQuery);
                            if (dsItem.Tables[0].Rows.Count > 0)
                            {
                                int unitValue = Convert.ToInt32(dsItem.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string unitCharacter = dsItem.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                // The quantity text is read back as a decimal, converted to int
                                // and made positive, so a stored -27 is handled as 27.
                                // Convert.ToInt32 on a decimal rounds a half to the even number.
                                int qty = Math.Abs(Convert.ToInt32(Convert.ToDecimal(newrow["Quantity"])));

                                if (unitValue > 1)
                                {
                                    // Same unit/part formatting as the header quantity above, but
                                    // using this line's product parts per unit and separator.
                                    newrow["Quantity"] = (qty / unitValue).ToString().Trim() + unitCharacter + (qty % unitValue).ToString().Trim();

                                    string strQty = newrow["Quantity"].ToString().Trim();
                                    string lenValue = "0";
                                    int lenQty = strQty.Length;
                                    if (unitValue >= 1 && unitValue <= 10)
                                    {
                                        lenValue = "0";
                                    }
                                    else if (unitValue >= 11 && unitValue <= 100)
                                    {
                                        lenValue = "00";
                                    }
                                    else if (unitValue >= 101 && unitValue <= 1000)
                                    {
                                        lenValue = "000";
                                    }
                                    else if (unitValue >= 1001 && unitValue <= 10000)
                                    {
                                        lenValue = "0000";
                                    }
                                    int lenAdd = lenValue.Length;
                                    int lenAfterSeperator = strQty.Substring(strQty.IndexOf(unitCharacter) + 1).Length;
                                    string valAfterSeperator = strQty.Substring(strQty.IndexOf(unitCharacter) + 1);
                                    string valBeforeSeperator = strQty.Substring(0, strQty.IndexOf(unitCharacter) + 1);
                                    if (lenAfterSeperator < lenAdd)
                                    {
                                        if (valAfterSeperator != "0")
                                        {
                                            valAfterSeperator = valAfterSeperator.PadLeft(lenAdd, '0');
                                            strQty = valBeforeSeperator + valAfterSeperator;

                                        }
                                        else
                                        {
                                            strQty = strQty.PadRight(lenQty - lenAfterSeperator + lenAdd, '0');
                                        }

                                    }
                                    // When ReturnToStore loads the issued lines, the quantity to
                                    // return starts at 0. Actual Quantity still keeps the issued
                                    // amount, and Value is still priced from it.
                                    if (GlobalVeriables.FormName == "ReturnToStore" & isToLoadIssuedWorkList) newrow["Quantity"] = 0;
                                    else newrow["Quantity"] = strQty;
                                    if (GlobalVeriables.FormName == "ReturnToStore" & isToLoadIssuedWorkList)
                                        newrow["Value"] = Math.Round(Convert.ToDecimal(newrow["Unit Price"]) * ((qty / unitValue)) + Convert.ToDecimal(newrow["Unit Price"]) / unitValue * ((qty % unitValue)), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                    else
                                        newrow["Value"] = Math.Round(Convert.ToDecimal(newrow["Unit Price"]) * ((qty / unitValue)) + Convert.ToDecimal(newrow["Unit Price"]) / unitValue * ((qty % unitValue)), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);

                                    newrow["Actual Quantity"] = strQty;                                    

                                }
                                else
                                {
                                    // Single-part products keep a plain integer quantity. For the
                                    // issued list in ReturnToStore, both Quantity and Value start
                                    // at 0. Otherwise Value is the price times the quantity.
                                    if (GlobalVeriables.FormName == "ReturnToStore" & isToLoadIssuedWorkList)
                                    {
                                        newrow["Quantity"] = 0;
                                        newrow["Value"] = Math.Round(Convert.ToDecimal(newrow["Unit Price"]) * Convert.ToDecimal(newrow["Quantity"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        newrow["Quantity"] = qty;
                                        newrow["Value"] = Math.Round(Convert.ToDecimal(newrow["Unit Price"]) * Convert.ToDecimal(newrow["Quantity"]), CurrencyDecimalPlaces, MidpointRounding.AwayFromZero);
                                    }

                                    newrow["Actual Quantity"] = qty;
                                }

                                newrow["dorrevikType"] = dsItem.Tables[0].Rows[0]["strDorrevikType"].ToString().Trim();
                            }

                            mytable.Rows.Add(newrow);

                            // Each grid line gets a matching dsBatchTrackRef row, numbered by the
                            // same LineNo rule. It carries the batch reference and narration, with
                            // DocNo set to the work order number as typed.
                            DataRow dsTranRow = dsBatchTrackRef.NewRow();
                            if (myRow["IntActualSrlNo"].ToString().Trim() != "")
                                dsTranRow["LineNo"] = Convert.ToInt32(myRow["IntActualSrlNo"]);
                            else
                                dsTranRow["LineNo"] = rowCount;
                            dsTranRow["ProdCode"] = myRow["ProductCode"].ToString();
                            dsTranRow["BatchRef"] = myRow["strBatchRef"].ToString();
                            dsTranRow["Narration"] = myRow["strNarration"].ToString();
                            dsTranRow["DocNo"] = txtWorkOrderRef.Text;
                            dsBatchTrackRef.Rows.Add(dsTranRow);


                        }
                    }
                    // AcceptChanges marks the loaded rows Unchanged, so row states afterwards
                    // reflect only edits made later.
                    mytable.AcceptChanges();
                    dsBatchTrackRef.AcceptChanges();
                    // The grid is rebound to the table's DefaultView between BeginUpdate and
                    // EndUpdate. PopulateColumns recreates the columns from the new table,
                    // replacing those from any earlier load.
                    grdIssueToProduction.BeginUpdate();
                    grdIssueToProduction.DataSource = mytable.DefaultView;
                    grdIssueToProduction.MainView.PopulateColumns();
                    grdIssueToProduction.EndUpdate();
                    // GridCountToStart keeps the loaded line count, and length takes
                    // intTranRowCount from the stock settings. Both are set before loadGridRows
                    // runs.
                    GridCountToStart = mytable.Rows.Count;
                    length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                    loadGridRows();
                    // With no detail lines, the completed message appears only when isLoadComplete
                    // is set. Focus goes back to the order box and the entry label is hidden.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        if (isLoadComplete)
                        {
                            XtraMessageBox.Show("This work order is completed.", GlobalVeriables.CompanyName);
                        }
                        txtWorkOrderRef.Focus();
                        txtWorkOrderRef.SelectAll();
                        lblEntryDetl.Visible = false;
                    }
                    // The Value summary is cleared before adding so repeated loads don't stack
                    // totals. The format is N followed by the currency decimals, so {0:N2} shows
                    // 1234.5 as 1,234.50.
                    GridColumnSummaryItem gridColValue = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + CurrencyDecimalPlaces.ToString() + "}");
                    grdvwIssueToProduction.Columns["Value"].Summary.Clear();
                    grdvwIssueToProduction.Columns["Value"].Summary.Add(gridColValue);
                    // Lines are editable only for a new additional issue and load read-only
                    // otherwise. txtWorkOrderRef1_Leave turns editing back on for a new return
                    // after calling this.
                    if (GlobalVeriables.FormName == "AdditionalIssues" && isAddNew == true)
                    {
                        grdvwIssueToProduction.OptionsBehavior.Editable = true;
                    }
                    else
                    {
                        grdvwIssueToProduction.OptionsBehavior.Editable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go up to the calling handler, whose catch shows that handler's own
                // message.
                throw ex;
            }
        }

        /// <summary>
        /// Opens the work order search modally and, if a pick comes back, fills the order box and
        /// sub box from it.
        /// </summary>
        private void btnFindWorkOrder_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search dialog reads these static flags and returns its pick through
                // GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.isWorkOrder = true; //To display "Search by WorkOrder" in filter
                SearchProduct.isUseFilter = false;
                                                   //To fetch pending qty work order
                SearchProduct.isPendingQty = false;
                if (GlobalVeriables.FormName == "ReceiveFinishedGoods")
                {
                    SearchProduct.isPendingQty = true;
                }
                SearchProduct f2 = new SearchProduct();
                f2.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    // The pick is expected as order/sub. Without a '/', arr[1] throws and the
                    // catch shows the selecting message. Focus returns to the order box, so
                    // leaving it later runs txtWorkOrderRef_Leave on the picked number. That
                    // handler skipped validation when focus went to this button.
                    string[] arr = GlobalVeriables.dorrevikAttachmentCode.Split('/');
                    txtWorkOrderRef.Text = arr[0];
                    txtWorkOrderRef1.Text = arr[1];
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    txtWorkOrderRef.Focus();
                }
                // The static flags and shared strings are reset after every search so the next
                // search starts from its defaults.
                SearchProduct.isWorkOrder = false; //To clear :Search by WorkOrder"in filter
                SearchProduct.IsproductCode = false; //To clear 
                GlobalVeriables.searchItem = string.Empty; //To clear
                GlobalVeriables.dorrevikAttachmentCode = string.Empty; //To clear
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting document reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs when txtMoveTranNo receives an order/sub value and opens that record read-only. An
        /// empty value returns at once. A value without '/' makes Substring throw, and the catch
        /// shows the loading message.
        /// </summary>
        private void txtMoveTranNo_TextChanged(object sender, EventArgs e)
        {
            try
            {                
                Cursor.Current = Cursors.WaitCursor;
                if (txtMoveTranNo.Text != "")
                {
                    txtWorkOrderRef.Text = txtMoveTranNo.Text.Substring(0, txtMoveTranNo.Text.IndexOf("/"));
                    txtWorkOrderRef1.Text = txtMoveTranNo.Text.Substring(txtMoveTranNo.Text.IndexOf("/") + 1);
                    lblProdDesc.Visible = true;
                    loadWorkOrderDetl(false);
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    btnDeleteRow.Enabled = false;

                    // Puts the form into view mode. Save, cancel, delete, last and next are turned
                    // off, while add and the two bar buttons are turned on. The entry box is
                    // hidden once it has been used.
                    isAddNew = false;
                    btnAdd.Enabled = true;
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    barBtnAdditionalIssues.Enabled = true;
                    barBtnReturnToStore.Enabled = true;                                        
                    btnFindWorkOrder.Enabled = false;                    

                    btnIssueToWh.Enabled = false;
                    btnProductSearch.Enabled = false;                    
                    EnableDisableControl(false);
                    txtMoveTranNo.Visible = false;

                }
                else
                {
                    return;
                }


            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Validates the sub number when focus leaves its box. Focus moving to btnSearch, cancel or
        /// exit skips the checks.
        /// </summary>
        private void txtWorkOrderRef1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnSearch" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnExit")
                {
                    return;
                }
                if (txtWorkOrderRef1.Text != "")
                {
                    StockProperties objStockProperties = new StockProperties();

                    // The sub number is zero-padded to three digits before querying, so 7 is
                    // checked as 007. Longer input is left as typed.
                    txtWorkOrderRef1.Text = txtWorkOrderRef1.Text.PadLeft(3, '0');
                    // isIssued looks for this exact order and sub number under move type I.
                    bool isIssued = objStockProperties.IsProductExist("SELECT strWorkOrderSub FROM tblWorkOrders  WHERE curWorkOrderNo = " + Convert.ToInt32(txtWorkOrderRef.Text) + " and strWorkOrderSub='" + txtWorkOrderRef1.Text.Replace("'", "''") + "' AND strMoveType = 'I'");
                    if (GlobalVeriables.FormName == "AdditionalIssues")
                    {
                        if (isIssued == true && isAddNew == true)
                        {
                            XtraMessageBox.Show("Work order sub number already exists. Enter new number.", GlobalVeriables.CompanyName);
                            txtWorkOrderRef1.Focus();
                            txtWorkOrderRef1.SelectAll();
                            return;
                        }
                    }
                    else if (GlobalVeriables.FormName == "ReturnToStore")
                    {
                        if (isIssued == true && isAddNew == true)
                        {
                            // A new return needs an issued sub number that has no R booking yet.
                            // Only then are the issued lines loaded.
                            bool isReturned = objStockProperties.IsProductExist("SELECT strWorkOrderSub FROM tblWorkOrders  WHERE curWorkOrderNo = " + Convert.ToInt32(txtWorkOrderRef.Text) + " and strWorkOrderSub='" + txtWorkOrderRef1.Text.Replace("'", "''") + "' AND strMoveType = 'R'");
                            if (isReturned == true && isAddNew == true)
                            {
                                XtraMessageBox.Show("Work order sub number already exists. Enter new number.", GlobalVeriables.CompanyName);
                                txtWorkOrderRef1.Focus();
                                txtWorkOrderRef1.SelectAll();
                                return;
                            }
                            if (isAddNew == true && isReturned == false)
                            {
                                loadWorkOrderDetl(true);
                                // Editing must be turned on after the load, because
                                // loadWorkOrderDetl makes the grid read-only in every mode except
                                // a new additional issue.
                                grdvwIssueToProduction.OptionsBehavior.Editable = true;

                                txtSalesOrderRef.Enabled = false;
                                txtIssuematlTo.Enabled = false;
                                txtProduct.Enabled = false;
                                txtQtyToProduce.Enabled = false;
                                btnFindWorkOrder.Enabled = false;

                                btnIssueToWh.Enabled = false;
                                btnProductSearch.Enabled = false;
                            }
                        }
                        else if (isIssued == false && isAddNew == false)
                        {
                            // When viewing, a sub number that was never issued is refused. A new
                            // return on a sub number that was not issued falls through with no
                            // message and no load.
                            XtraMessageBox.Show("Work order not available.", GlobalVeriables.CompanyName);
                            txtWorkOrderRef1.Focus();
                            txtWorkOrderRef1.SelectAll();
                            return;
                        }
                    }
                }
                else if (GlobalVeriables.FormName == "ReturnToStore")
                {
                    // ReturnToStore fills an empty sub number with 000.
                    txtWorkOrderRef1.Text = "000";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating sub work order.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtQtyToProduce_Enter(object sender, EventArgs e)
        {
            try
            {
                // The mask is rebuilt every time the box gains focus, so it follows the product
                // currently in txtProduct.
                setMaskToQtyToProduce();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating quantity.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds a regex input mask from the product's lngPartsPerUnit and separator, and does
        /// nothing when no product is entered. Row 0 is read without a count check, so an unknown
        /// product throws. throw; keeps the original stack, and the Enter handler shows the
        /// message.
        /// </summary>
        private void setMaskToQtyToProduce()
        {
            try
            {
                if (txtProduct.Text != "")
                {
                    StockProperties objUnitValue = new StockProperties();
                    DataSet dsUnitValue = objUnitValue.get_StockDetail(txtProduct.Text);

                    int UnitValue = 1;
                    UnitValue = Convert.ToInt32(dsUnitValue.Tables[0].Rows[0]["lngPartsPerUnit"]);
                    if (UnitValue > 1)
                    {
                        string lenValue = "0";

                        if (UnitValue >= 1 && UnitValue <= 10)
                        {
                            lenValue = "0";
                        }
                        else if (UnitValue >= 11 && UnitValue <= 100)
                        {
                            lenValue = "00";
                        }
                        else if (UnitValue >= 101 && UnitValue <= 1000)
                        {
                            lenValue = "000";
                        }
                        else if (UnitValue >= 1001 && UnitValue <= 10000)
                        {
                            lenValue = "0000";
                        }
                        string strlenValue = "[0-9]{0," + lenValue.Length.ToString() + "}";
                        txtQtyToProduce.Properties.Mask.BeginUpdate();
                        txtQtyToProduce.Properties.Mask.MaskType = MaskType.RegEx;
                        // Backslash and asterisk are regex metacharacters, so they get a leading
                        // backslash to be matched literally.
                        if (dsUnitValue.Tables[0].Rows[0]["strUnitseperator"].ToString() == "\\" || dsUnitValue.Tables[0].Rows[0]["strUnitseperator"].ToString() == "*")
                        {
                            txtQtyToProduce.Properties.Mask.EditMask = "[0-9]*" + @"\" + dsUnitValue.Tables[0].Rows[0]["strUnitseperator"].ToString() + strlenValue;//[0-9]*\/[0-9]{0,4}
                        }
                        else
                        {
                            txtQtyToProduce.Properties.Mask.EditMask = "[0-9]*" + dsUnitValue.Tables[0].Rows[0]["strUnitseperator"].ToString() + strlenValue;
                        }
                        txtQtyToProduce.Properties.Mask.EndUpdate();
                        // An empty box is prefilled with the lenValue zeros, for example 00 for 12
                        // parts per unit.
                        if (txtQtyToProduce.Text == "")
                            txtQtyToProduce.Text = txtQtyToProduce.Text + lenValue;
                    }
                    else
                    {
                        // Single-part products accept digits only, with no separator.
                        txtQtyToProduce.Properties.Mask.BeginUpdate();
                        txtQtyToProduce.Properties.Mask.MaskType = MaskType.RegEx;                       
                        txtQtyToProduce.Properties.Mask.EditMask = "[0-9]*";
                        txtQtyToProduce.Properties.Mask.EndUpdate();


                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Acts only on the Product, From WH and To WH columns when the value is non-empty, and
        /// sets the shown text to the value's plain string. Every other column keeps the grid's
        /// default display text.
        /// </summary>
        private void grdvwIssueToProduction_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    if (e.Column.Name == "colProduct" || e.Column.Name == "colFromWH" || e.Column.Name == "colToWH")
                    {
                        e.DisplayText = e.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
