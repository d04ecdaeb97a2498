/*
 * Loads, browses and looks up stock adjustment documents for the stockAdjustments form. The
 * movement numbers in dtDocumentList are bound to the txtMoveTranNo box through the
 * CurrencyManager objCurMng. When btnLast or btnSearch moves objCurMng's position, the binding
 * changes that box's text. txtMoveTranNo_TextChanged then reads the header and lines and fills a
 * read-only grid. The grid's seven columns are built in bindDorrevikTransfrGrid and again in the
 * loader; addNewRow then styles them by name, and loadGridRows pads the view with blank rows. The
 * Leave and KeyDown handlers check header codes against master tables with parameterised queries
 * and open the matching finder when needed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class stockAdjustments : DevExpress.XtraEditors.XtraForm
    {

        #region "Methodssssssssssssss"

        /// <summary>
        /// Jumps to the last movement in dtDocumentList. Moving objCurMng changes the bound
        /// txtMoveTranNo text, which raises txtMoveTranNo_TextChanged and loads that document into
        /// the form.
        /// </summary>
        private void btnLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                isCurrencyManager = true;

                // The box is made visible before the position changes, and the loader hides it
                // again once a document has loaded.
                this.txtMoveTranNo.Visible = true;
                // If objCurMng has not been bound yet, this throws and the catch below shows the
                // load error instead of moving.
                objCurMng.Position = dtDocumentList.Rows.Count - 1;

                // At the last row, Next and Last are switched off and Prev and First stay on. The
                // else branch turns on all four buttons.
                if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                {
                    btnLast.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
                }
                else
                {
                    btnLast.Enabled = true;
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                    btnFirst.Enabled = true;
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
        /// Opens the search dialog in stock-adjustment mode, reloads the full movement list,
        /// rebinds txtMoveTranNo to it, and then moves the CurrencyManager to the chosen movement
        /// so the text-changed loader fills the form.
        /// </summary>
        private void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag is set only while the dialog is open and is set back to false
                // after the result has been handled.
                SearchProduct.isStockAdjList = true;

                SearchProduct objSearch = new SearchProduct();
                // ShowDialog is modal, so the checks below run only after the search window has
                // closed.
                objSearch.ShowDialog();

                // SearchProduct returns its choice through GlobalVeriables.dorrevikAttachmentCode. An
                // empty value means no movement was picked.
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && (GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != ""))
                {
                    this.btnAdd.Enabled = true;
                    this.btnCancel.Enabled = false;
                    // All four navigation buttons are enabled first. The position checks further
                    // down then switch off the ones that do not apply, and for a middle row
                    // neither check runs, so all four stay on.
                    this.navButtons(true);

                    StockProperties objId = new StockProperties();

                    DataSet dsStockAdjMove = objId.getStockAdjMoveTranList();

                    // A copy is bound, so later changes to the returned DataSet do not reach the
                    // list the CurrencyManager walks.
                    this.dtDocumentList = dsStockAdjMove.Tables[0].Copy();

                    if (dtDocumentList.Rows.Count > 0)
                    {
                        this.txtMoveTranNo.DataBindings.Clear();
                        // Bindings are cleared first because adding a second Text binding to the
                        // same control throws.
                        this.txtMoveTranNo.DataBindings.Add("Text", this.dtDocumentList, "curMoveNo");
                        // The CurrencyManager comes from the form's BindingContext for this exact
                        // table, so it is the one driving txtMoveTranNo's binding.
                        this.objCurMng = (CurrencyManager)this.txtMoveTranNo.BindingContext[this.dtDocumentList];
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }

                    DataRow[] objRows = null;
                    // The code goes through decimal so the filter is numeric. For example, "00012"
                    // becomes the filter curMoveNo=12. If no row matches, objRows is empty, the
                    // next line throws, and the catch reports a load error.
                    objRows = this.dtDocumentList.Select("curMoveNo=" + Convert.ToDecimal(GlobalVeriables.dorrevikAttachmentCode).ToString());
                    int rowIndex = dtDocumentList.Rows.IndexOf(objRows[0]);
                    this.txtMoveTranNo.Visible = true;
                    // Setting Position pushes this row's curMoveNo into txtMoveTranNo.Text, which
                    // runs txtMoveTranNo_TextChanged to load the document.
                    objCurMng.Position = rowIndex;

                    if (objCurMng.Position == 0)
                    {
                        this.btnPrev.Enabled = false;
                        this.btnFirst.Enabled = false;
                        this.btnLast.Enabled = true;
                        this.btnNext.Enabled = true;
                    }

                    if (objCurMng.Position == dtDocumentList.Rows.Count - 1)
                    {
                        this.btnLast.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnPrev.Enabled = true;
                        this.btnFirst.Enabled = true;
                    }                  
                    // Assigning Text raises TextChanged again only when this string differs from
                    // the value the binding just wrote.
                    this.txtMoveTranNo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The shared globals are cleared so the next search dialog starts without a stale
                // selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.isStockAdjList = false;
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
        /// Binds the grid to an empty table with the same seven columns as the document loader.
        /// This lets addNewRow and the Value summary find their columns on a fresh form.
        /// </summary>
        private void bindDorrevikTransfrGrid()
        {
            try
            {
                DataTable dtDorrevikTrans = new DataTable();

                dtDorrevikTrans.Columns.Add("Product", typeof(string));
                dtDorrevikTrans.Columns.Add("Warehouse", typeof(string));
                dtDorrevikTrans.Columns.Add("Current Stock", typeof(Decimal));
                // Quantity is a string column because the loader can write a units-and-parts value
                // made of two numbers joined by the item's unit separator.
                dtDorrevikTrans.Columns.Add("Quantity", typeof(string));
                dtDorrevikTrans.Columns.Add("Price", typeof(Decimal));
                dtDorrevikTrans.Columns.Add("Value", typeof(Decimal));
                // TranMoveNo holds the 1-based line sequence the loader assigns. addNewRow hides
                // it.
                dtDorrevikTrans.Columns.Add("TranMoveNo", typeof(Int32));

                // BeginUpdate and EndUpdate wrap the rebind so the grid repaints once rather than
                // once per change.
                grdDorrevikAdjustments.BeginUpdate();
                grdDorrevikAdjustments.DataSource = dtDorrevikTrans.DefaultView;
                // PopulateColumns rebuilds the view's columns from the new source. Until it runs,
                // the column lookups by name in addNewRow do not see this schema.
                this.grdDorrevikAdjustments.MainView.PopulateColumns();
                grdDorrevikAdjustments.EndUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// Resets the dsBatchTrackRef table to an empty five-column layout of line number,
        /// document, product, batch reference and narration.
        /// </summary>
        private void loadEntries()
        {
            try
            {
                this.dsBatchTrackRef.Columns.Clear();
                this.dsBatchTrackRef.Columns.Add("LineNo", typeof(Int32));
                this.dsBatchTrackRef.Columns.Add("DocNo", typeof(string));
                this.dsBatchTrackRef.Columns.Add("ProdCode", typeof(string));
                this.dsBatchTrackRef.Columns.Add("BatchRef", typeof(string));
                this.dsBatchTrackRef.Columns.Add("Narration", typeof(string));
                // AcceptChanges leaves the reset table with no pending row states.
                this.dsBatchTrackRef.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pads the grid view with blank new rows up to the length field, capped at 50. It then
        /// reapplies the column layout and puts focus on the first cell.
        /// </summary>
        private void loadGridRows()
        {
            try
            {
                if (length > 50)
                {
                    length = 50;
                }
                // Worked example: with length 30 and 12 rows already shown, tmp is 18. With length
                // 80 the cap gives 50, and if 60 rows exist tmp is -10, which the next line turns
                // into 50.
                int tmp = length - grdvwDorrevikAdjustments.RowCount;

                tmp = tmp <= 0 ? 50 : tmp;

                for (uint cnt = 0; cnt < tmp; cnt++)
                {
                    grdvwDorrevikAdjustments.AddNewRow();
                }

                // Adding rows does not change column settings; this call re-applies widths,
                // alignment and the hidden or read-only flags after the rows are added.
                addNewRow();
                grdvwDorrevikAdjustments.FocusedRowHandle = 0;
                // VisibleColumns[0] throws if the view has no visible columns, so the grid must
                // already be bound and populated.
                grdvwDorrevikAdjustments.FocusedColumn = grdvwDorrevikAdjustments.VisibleColumns[0];
            }
            catch (Exception)
            {
                throw;
            }
        }
      
        /// <summary>
        /// Adds exactly ten more blank rows to the view and then reapplies the column layout, with
        /// no cap applied.
        /// </summary>
        private void AddGridRows() {
            try
            {
                for (uint cnt = 0; cnt < 10; cnt++) {
                    grdvwDorrevikAdjustments.AddNewRow();
                }
                addNewRow();
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// Despite its name, this method adds no rows. It sets widths, right alignment and edit
        /// flags on the existing grid columns.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                // These names must match the columns built in bindDorrevikTransfrGrid and
                // txtMoveTranNo_TextChanged. A missing name returns null and throws.
                grdvwDorrevikAdjustments.Columns["Product"].Width = 120;
                grdvwDorrevikAdjustments.Columns["Warehouse"].Width = 100;
                grdvwDorrevikAdjustments.Columns["Current Stock"].Width = 80;
                grdvwDorrevikAdjustments.Columns["Quantity"].Width = 80;
                grdvwDorrevikAdjustments.Columns["Price"].Width = 80;
                grdvwDorrevikAdjustments.Columns["Value"].Width = 100;
                // The line sequence number is kept in the data but not shown to the user.
                grdvwDorrevikAdjustments.Columns["TranMoveNo"].Visible = false;                
                // Value cannot take focus, so tabbing through a row skips it.
                grdvwDorrevikAdjustments.Columns["Value"].OptionsColumn.AllowFocus = false;
                // Numeric-looking columns are right-aligned so their digits line up.
                grdvwDorrevikAdjustments.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwDorrevikAdjustments.Columns["Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwDorrevikAdjustments.Columns["Price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwDorrevikAdjustments.Columns["Current Stock"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // Current Stock comes from the stock summary and is shown as read-only.
                grdvwDorrevikAdjustments.Columns["Current Stock"].OptionsColumn.AllowEdit = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns product codes with a combined description for the product lookup. The
        /// description joins the stock description, the reference description and the supplier
        /// code, each separated by " ; ".
        /// </summary>
        private DataTable InitProduct()
        {
            try
            {
                SOPProperties o = new SOPProperties();
                // COALESCE turns a NULL reference or supplier code into an empty string. Without
                // it, SQL Server's default NULL concatenation would make the whole description
                // NULL.
                string s = "SELECT  tblStockMst.strDorrevikCode  AS Code, tblStockMst.strDorrevikDesc+' ; '+COALESCE (tblStockMst.strUDRefDesc, '')+' ; '+COALESCE (tblStockMst.strSuppCode, '') AS Description FROM  tblStockMst ";

                // Obsolete products are filtered out only when a settings row exists and its
                // show-obsolete flag is false. With no settings row, every product is listed.
                if (dsStockSettings.Tables[0].Rows.Count > 0 && !Convert.ToBoolean(dsStockSettings.Tables[0].Rows[0]["fisShowObsoleteItems"]))
                {
                    s += " WHERE fIsObsolete = 0 ";
                }

                s += " order by tblStockMst.strDorrevikCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, s).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists every warehouse along with the chosen item's physical quantity in it, for the
        /// warehouse lookup.
        /// </summary>
        private DataTable InitWarehouse(string stockItem)
        {
            try
            {
                // The product test is in the ON clause, not in a WHERE clause, so the left join
                // keeps warehouses that hold no stock of the item. For those, Product and Quantity
                // come back NULL. Quantity is cast to two decimal places.
                string s = "select tblWhMst.strWhCode as Code,strDorrevikCode as Product,cast(curPhysicalQty as decimal(18,2))  as Quantity from tblWhMst left join tblDorrevikSummary on tblWhMst.strWhCode=tblDorrevikSummary.strWhCode and (strDorrevikCode=@stockItem)";
                // A null item is passed as an empty string, because the query always needs a value
                // for @stockItem.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, s, new SqlParameter("@stockItem", stockItem ?? "")).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the header fields, both finder buttons and grid editing on or off together, then
        /// returns focus to the document number box.
        /// </summary>
        private void EnableDisableControl(bool isEditable)
        {
            try
            {
                this.txtDocNo.Enabled = isEditable;
                this.txtMovRef.Enabled = isEditable;
                this.dateEditDate.Enabled = isEditable;
                this.dateEditPeriod.Enabled = isEditable;
                this.txtDesc.Enabled = isEditable;
                this.txtAdjustmentCode.Enabled = isEditable;
                this.btnAdjustmentCode.Enabled = isEditable;
                this.btnFindMovementRef.Enabled = isEditable;
                this.grdvwDorrevikAdjustments.OptionsBehavior.Editable = isEditable;
                IsEditMode = !isEditable;
                this.txtDocNo.Focus();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the header fields and rebuilds an empty grid, ready for a new document.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                this.txtDocNo.Text = "";
                this.txtDesc.Text = "";
                // The date is reset to today in the current culture's short date format.
                this.dateEditDate.Text = DateTime.Now.ToShortDateString();
                this.txtMovRef.Text = "";
                this.txtAdjustmentCode.Text = "";

                // The grid must be rebound before loadGridRows, because the padding step and
                // addNewRow look up columns by name.
                bindDorrevikTransfrGrid();
                // This pads to the current length field value; ClearFields does not change that
                // value.
                loadGridRows();

                // Worked example: with CurrencyDecimalPlaces of 2, the format is "{0:N2}", so a
                // total of 1234.5 shows as 1,234.50.
                GridColumnSummaryItem sumItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + this.CurrencyDecimalPlaces.ToString() + "}");                

                // The summary list is cleared first so that repeated calls leave a single Sum item
                // rather than stacking them.
                this.grdvwDorrevikAdjustments.Columns["Value"].Summary.Clear();
                this.grdvwDorrevikAdjustments.Columns["Value"].Summary.Add(sumItem);
                this.txtDocNo.Focus();                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets First, Next, Prev and Last to the same enabled state.
        /// </summary>
        private void navButtons(bool enabled)
        {
            this.btnFirst.Enabled = enabled;
            this.btnNext.Enabled = enabled;
            this.btnPrev.Enabled = enabled;
            this.btnLast.Enabled = enabled;
        }

        /// <summary>
        /// Loads one stock adjustment document whenever txtMoveTranNo's text changes, mostly
        /// through the CurrencyManager binding. It fills the header, builds grid lines from the
        /// movement rows, and locks the form in view mode.
        /// </summary>
        private void txtMoveTranNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // An empty text, such as while bindings are being cleared, loads nothing.
                if (this.txtMoveTranNo.Text != "")
                {
                    StockProperties objId = new StockProperties();
                    DataSet dsStockAdjHdr = new DataSet();
                    DataSet dsStockAdjLine = new DataSet();

                    // The text must parse as a decimal. A non-numeric value throws, and the catch
                    // reports a load error.
                    objId.getMovementCodeDetails(Convert.ToDecimal(this.txtMoveTranNo.Text), out dsStockAdjLine, out dsStockAdjHdr);
                    // Nothing is changed on screen unless the movement has both a header row and
                    // at least one line row.
                    if (dsStockAdjHdr.Tables[0].Rows.Count > 0 && dsStockAdjLine.Tables[0].Rows.Count > 0)
                    {
                        this.txtDocNo.Text = dsStockAdjHdr.Tables[0].Rows[0]["strDocRef"].ToString().Trim();
                        this.dateEditDate.Text = Convert.ToDateTime(dsStockAdjHdr.Tables[0].Rows[0]["datMoveDate"]).ToShortDateString();
                        // The period is shown as two-digit period, slash, year. For example,
                        // period 3 in 2024 gives "03/2024".
                        this.dateEditPeriod.Text = dsStockAdjHdr.Tables[0].Rows[0]["intPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dsStockAdjHdr.Tables[0].Rows[0]["intYearNo"].ToString().Trim();
                        this.txtMovRef.Text = dsStockAdjHdr.Tables[0].Rows[0]["strMoveAnalCode"].ToString().Trim();
                        this.txtDesc.Text = dsStockAdjHdr.Tables[0].Rows[0]["strGenRef"].ToString().Trim();
                        
                        DataTable dtDorrevikTrans = new DataTable();

                        dtDorrevikTrans.Columns.Add("Product", typeof(string));
                        dtDorrevikTrans.Columns.Add("Warehouse", typeof(string));
                        dtDorrevikTrans.Columns.Add("Current Stock", typeof(Decimal));
                        dtDorrevikTrans.Columns.Add("Quantity", typeof(string));
                        dtDorrevikTrans.Columns.Add("Price", typeof(Decimal));
                        dtDorrevikTrans.Columns.Add("Value", typeof(Decimal));
                        dtDorrevikTrans.Columns.Add("TranMoveNo", typeof(Int32));

                        int i = 0;
                        // The loop steps by two, so only rows 0, 2, 4 and so on become grid lines.
                        // Five movement rows give three lines, numbered 1 to 3 by i.
                        for (int cnt = 0; cnt < dsStockAdjLine.Tables[0].Rows.Count; cnt = cnt + 2)
                        {
                            i++;
                            DataRow dr = dtDorrevikTrans.NewRow();

                            dr["Product"] = dsStockAdjLine.Tables[0].Rows[cnt]["strDorrevikCode"].ToString().Trim();
                            dr["Warehouse"] = dsStockAdjLine.Tables[0].Rows[cnt]["strWhCode"].ToString().Trim();
                            // Abs makes price, value and quantity show without sign, whatever sign
                            // the movement row carries.
                            dr["Price"] = Math.Abs(Convert.ToDecimal(dsStockAdjLine.Tables[0].Rows[cnt]["curUnitPrice"]));
                            dr["Value"] = Math.Abs(Convert.ToDecimal(dsStockAdjLine.Tables[0].Rows[cnt]["curTransValue"]));
                            dr["TranMoveNo"] = i;

                            string str = "select * from tblStockMst where strDorrevikCode=@dorrevikCode";
                            DataSet dsDorrevik = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@dorrevikCode", dsStockAdjLine.Tables[0].Rows[cnt]["strDorrevikCode"].ToString().Trim()));

                            if (dsDorrevik.Tables[0].Rows.Count > 0)
                            {
                                // lngPartsPerUnit decides whether the quantity is shown as whole
                                // units plus parts. If the item is not in tblStockMst, Quantity is
                                // left empty.
                                Int32 seperator = Convert.ToInt32(dsDorrevik.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                string unitsep = dsDorrevik.Tables[0].Rows[0]["strUnitSeperator"].ToString().Trim();
                                // Convert.ToInt32 on a decimal rounds to the nearest whole number,
                                // with halves going to the even number, before the sign is
                                // dropped.
                                Int32 qty = Math.Abs(Convert.ToInt32(Convert.ToDecimal(dsStockAdjLine.Tables[0].Rows[cnt]["curMoveQty"])));

                                if (seperator > 1)
                                {

                                    // Worked example: with 12 parts per unit and separator ".", a
                                    // quantity of 27 gives "2.3" (27 / 12 = 2, remainder 3).
                                    dr["Quantity"] = (qty / seperator).ToString().Trim() + unitsep + (qty % seperator).ToString().Trim();

                                    string convert = dr["Quantity"].ToString().Trim();
                                    string strsep = "0";
                                    int convertlength = convert.Length;
                                    // The digit width for the parts depends on the parts-per-unit
                                    // range: one digit up to 10, two up to 100, three up to 1000,
                                    // four up to 10000. Above 10000 the width stays at one, so no
                                    // padding is added.
                                    if (seperator >= 1 && seperator <= 10)
                                    {
                                        strsep = "0";
                                    }
                                    else if (seperator >= 11 && seperator <= 100)
                                    {
                                        strsep = "00";
                                    }
                                    else if (seperator >= 101 && seperator <= 1000)
                                    {
                                        strsep = "000";
                                    }
                                    else if (seperator >= 1001 && seperator <= 10000)
                                    {
                                        strsep = "0000";
                                    }

                                    int seplength = strsep.Length;
                                    int conversep = convert.Substring(convert.IndexOf(unitsep) + 1).Length;
                                    string number = convert.Substring(convert.IndexOf(unitsep) + 1);
                                    string first = convert.Substring(0, convert.IndexOf(unitsep) + 1);

                                    // Continuing the example: the width for 12 is 2, so "2.3"
                                    // becomes "2.03". For 24, the remainder is "0", so "2.0" is
                                    // right-padded to length 3 - 1 + 2 = 4, giving "2.00".
                                    if (conversep < seplength)
                                    {
                                        if (number != "0")
                                        {
                                            number = number.PadLeft(seplength, '0');
                                            convert = first + number;
                                        }
                                        else
                                        {
                                            convert = convert.PadRight(convertlength - conversep + seplength, '0');
                                        }
                                    }
                                    dr["Quantity"] = convert;
                                }
                                else
                                {
                                    // Items with one part per unit, or fewer, show the plain whole
                                    // quantity.
                                    dr["Quantity"] = qty;
                                }
                            }
                            str = "select * from tblDorrevikSummary where strDorrevikCode=@dorrevikCode and strWhCode=@whCode";
                            DataSet dsStock = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@dorrevikCode", dsStockAdjLine.Tables[0].Rows[cnt]["strDorrevikCode"].ToString().Trim()), new SqlParameter("@whCode", dsStockAdjLine.Tables[0].Rows[cnt]["strWhCode"].ToString().Trim()));

                            if (dsStock != null && dsStock.Tables[0].Rows.Count > 0)
                            {
                                // Current stock for this product and warehouse is rounded to two
                                // places. It stays empty when there is no summary row.
                                dr["Current Stock"] = Math.Round(Convert.ToDecimal(dsStock.Tables[0].Rows[0]["curPhysicalQty"]),2);
                            }

                            dtDorrevikTrans.Rows.Add(dr);
                        }

                        // AcceptChanges marks the loaded lines as unchanged.
                        dtDorrevikTrans.AcceptChanges();

                        grdDorrevikAdjustments.BeginUpdate();
                        grdDorrevikAdjustments.DataSource = dtDorrevikTrans.DefaultView;
                        this.grdDorrevikAdjustments.MainView.PopulateColumns();
                        grdDorrevikAdjustments.EndUpdate();

                        // intTranRowCount sets how many rows the grid is padded toward. With 20
                        // and five loaded lines, 15 blank rows follow; if 20 or more lines were
                        // loaded, 50 are added.
                        this.length = Convert.ToInt32(dsStockSettings.Tables[0].Rows[0]["intTranRowCount"]);
                        loadGridRows();

                        // The total is rebuilt here because PopulateColumns recreated the Value
                        // column without the summary added in ClearFields.
                        GridColumnSummaryItem sumItem = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Value", "{0:N" + this.CurrencyDecimalPlaces.ToString() + "}");

                        this.grdvwDorrevikAdjustments.Columns["Value"].Summary.Clear();
                        this.grdvwDorrevikAdjustments.Columns["Value"].Summary.Add(sumItem);
                        
                        // A loaded document is shown read-only; only Add stays enabled for
                        // starting a new one.
                        this.grdvwDorrevikAdjustments.OptionsBehavior.Editable = false;

                        this.btnSave.Enabled = false;
                        this.btnCancel.Enabled = false;

                        this.btnDeleteLine.Enabled = false;
                        this.btnAdd.Enabled = true;

                        EnableDisableControl(false);
                        // The number box is hidden again. btnLast and btnSearch make it visible
                        // before they move the position.
                        this.txtMoveTranNo.Visible = false;

                        // The null check covers a load before any list has been fetched. With one
                        // row or none in the list, there is nothing to navigate to.
                        if (dtDocumentList != null && dtDocumentList.Rows.Count <= 1)
                        {
                            navButtons(false);
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading document details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Warns when the typed document reference already exists, but only while Save is enabled.
        /// Leaving toward Finish or Cancel skips the check so those buttons can act first.
        /// </summary>
        private void txtDocNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                StockProperties objId = new StockProperties();
                if (this.txtDocNo.Text != "" && objId.isDocRefExist(this.txtDocNo.Text) && this.btnSave.Enabled==true)
                {
                    this.txtDocNo.SelectAll();
                    this.txtDocNo.Focus();
                    XtraMessageBox.Show("Source document already exists.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document reference.", GlobalVeriables.CompanyName);
            }
        }

     
        /// <summary>
        /// Opens the movement reference finder when the pressed key matches the search key stored
        /// in GlobalVeriables.Search.
        /// </summary>
        private void txtMovRef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The setting is parsed with int.Parse, so it must hold the numeric Keys value.
                // Any other content throws and shows the selection error.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnFindMovementRef_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Checks the typed movement reference against tblMoveAnalMst, then fills the description
        /// or reopens the finder.
        /// </summary>
        private void txtMovRef_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving to the finder button is also exempt, so clicking it does not first raise
                // an invalid-code message.
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindMovementRef")
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                if (this.txtMovRef.Text != "")
                {
                    string str = "select strMoveAnalCode as code, strMoveAnalDesc as Description from tblMoveAnalMst where strMoveAnalCode=@moveCode";
                    DataSet dsMove = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@moveCode", this.txtMovRef.Text ?? ""));

                    if (dsMove.Tables[0].Rows.Count < 1)
                    {
                        XtraMessageBox.Show("Invalid movement reference code.", GlobalVeriables.CompanyName);
                        this.txtMovRef.Text = "";
                        // The bad code is cleared before the finder opens, so a cancelled search
                        // leaves the field empty.
                        btnFindMovementRef_Click(sender, e);
                    }
                    else
                    {
                        // A valid code overwrites whatever description was typed with the master
                        // table's description.
                        this.txtDesc.Text = dsMove.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating movement reference.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Checks the adjustment code against tblAdjustmentMaster, reopening the finder for an
        /// unknown code. While Save is enabled, it also requires that a code has been entered.
        /// </summary>
        private void txtAdjustmentCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnFinish" || this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnAdjustmentCode")
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                if (this.txtAdjustmentCode.Text != "")
                {
                    string str = "select * from tblAdjustmentMaster where strAdjCode=@adjCode";
                    // The code is trimmed before lookup, so surrounding spaces do not cause a
                    // miss.
                    DataSet dsAdj = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@adjCode", this.txtAdjustmentCode.Text.Trim()));

                    if (dsAdj.Tables[0].Rows.Count < 1)
                    {
                        XtraMessageBox.Show("Invalid adjustment code.", GlobalVeriables.CompanyName);
                        this.txtAdjustmentCode.Text = "";
                        btnAdjustmentCode_Click(sender, e);
                    }
                }
                else if (this.btnSave.Enabled == true)
                {
                    XtraMessageBox.Show("Adjustment code should be entered.", GlobalVeriables.CompanyName);
                    this.txtAdjustmentCode.Focus();
                    this.txtAdjustmentCode.SelectAll();
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating adjustment code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the adjustment code finder when the configured search key is pressed. It parses
        /// GlobalVeriables.Search the same way as the movement reference handler does.
        /// </summary>
        private void txtAdjustmentCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                {
                    btnAdjustmentCode_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting adjustment code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

            }

        }
        #endregion

    }
}
