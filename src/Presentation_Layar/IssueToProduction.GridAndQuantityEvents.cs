/*
 * Handles the grid and header-field events of the issue-to-production form. It picks cell editors
 * for the grid columns, decides which cells may be edited, moves focus to the first row without a
 * product, and keeps the date, period and quantity-to-produce fields in step. Quantities are kept
 * as text in the form units, separator, parts, where the number of part digits follows the stock
 * item's parts per unit; this applies both to the grid's masked Quantity editor and to the
 * quantity-to-produce box. Leaving that box normalizes its text and then calls
 * updateGridQtyOnQtyToProduce, except when the shared form name is ReceiveFinishedGoods, to
 * rewrite each grid row's Quantity from the product's bill of materials. Several handlers branch
 * on static values in GlobalVeriables, and the warehouse search passes its choice back through
 * that class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace ZalmeNia.Presentation_Layar
{
    public partial class IssueToProduction : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This event assigns the editors of the Product, warehouse, price and quantity columns.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdvwIssueToProduction_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // Product and warehouse columns reuse the form's existing Product and Warehouse
                // editors, and the price columns share one text editor; only Quantity gets an
                // editor built inside this handler.
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }

                if (e.Column.FieldName == "From WH" || e.Column.FieldName == "To WH")
                {
                    e.RepositoryItem = this.Warehouse;
                }

                if (e.Column.FieldName == "Unit Price" || e.Column.FieldName=="Value")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                // The Quantity editor is built only for the focused row, and only while the
                // Quantity column is focused and the row has a product. Every other Quantity cell
                // keeps the column's default editor.
                if (e.Column.FieldName == "Quantity")
                {

                    int Row = grdvwIssueToProduction.FocusedRowHandle;
                     // A new editor replaces the repositoryItemTextEdit3 field on each call for
                     // the Quantity column, so the mask set below matches the product in the row
                     // being edited and is never carried over from another product.
                     repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    if (Row == e.RowHandle)
                    {
                        DataRow selectedRow = grdvwIssueToProduction.GetDataRow(Row);
                        string cuurentCell = grdvwIssueToProduction.FocusedColumn.ToString().Trim();
                        if (selectedRow["Product"].ToString().Trim() != ""  && selectedRow["Product"].ToString().Trim() != null && cuurentCell=="Quantity")
                        {
                            int nosofdecimalpoints = 0;
                           
                            #region==============EMPTY ROW CONDITION============
                            // Only the first stock master row for the product code is used. When
                            // no row matches, no Quantity editor is assigned.
                            string sqlstr = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet storeDS = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr, new SqlParameter("@DorrevikCode", selectedRow["Product"].ToString().Trim()));
                            if (storeDS.Tables[0].Rows.Count > 0)
                            {
                                // A non-blank unit separator means the product is counted in units
                                // and parts. The cell text is then normalized to units, the
                                // separator, and a fixed number of part digits.
                                if (storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != null)
                                {
                                    string qty = selectedRow["Quantity"].ToString().Trim();
                                    int qtyalllength = qty.Length;
                                    int partsPerUnit = 1;
                                    string sep = storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim();
                                    partsPerUnit = Convert.ToInt32(storeDS.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    // padStr gets one zero per part digit: up to 10 parts per unit
                                    // gives one digit, 11 to 100 gives two, 101 to 1000 gives
                                    // three, and 1001 to 10000 gives four. Any other count keeps a
                                    // single digit. For example, 12 parts per unit gives "00",
                                    // which is two part digits.
                                    string padStr = "0";
                                    if (partsPerUnit >= 1 && partsPerUnit <= 10)
                                    {
                                        padStr = "0";
                                    }
                                    else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                                    {
                                        padStr = "00";
                                    }
                                    else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                                    {
                                        padStr = "000";
                                    }
                                    else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                                    {
                                        padStr = "0000";
                                    }
                                    nosofdecimalpoints = padStr.Length;
                                    // Counts the characters after the separator. When there is no
                                    // separator, IndexOf returns -1, so the whole text is counted.
                                    int fractionlengthqty = qty.Substring(qty.IndexOf(sep) + 1).Length;
                                    // Each fix below tests qty as it was read before any fix ran,
                                    // so when more than one applies, the last SetRowCellValue
                                    // wins. With separator "." and 12 parts per unit, an empty
                                    // cell becomes "0.00" and "5." becomes "5.00".
                                    if (qty == "")
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "0" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + padStr);
                                    }
                                    else if (qty.IndexOf(storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", "0" + selectedRow["Quantity"].ToString().Trim());
                                    }
                                    else if ((qtyalllength - 1) == qty.IndexOf(storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", selectedRow["Quantity"].ToString().Trim() + padStr);
                                    }
                                    // A leading zero that is not directly followed by the
                                    // separator is stripped, so "05.30" becomes "5.30". Text made
                                    // only of zeros, such as "000", becomes "0.00".
                                    if (qty.IndexOf('0') == 0 && qty.IndexOf(storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - qty.IndexOf('0') != 1)
                                    {
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", ((qty.TrimStart(new Char[] { '0' }).Length > 0) ? qty.TrimStart(new Char[] { '0' }) : "0" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + padStr));
                                    }
                                    // Pads a short fraction on the right with zeros. For example,
                                    // "5.3" with two part digits is padded to length 3 - 1 + 2 =
                                    // 4, giving "5.30".
                                    if (fractionlengthqty < nosofdecimalpoints && qty != "")
                                    {
                                        qty = qty.PadRight(qtyalllength - fractionlengthqty + nosofdecimalpoints, '0');
                                        grdvwIssueToProduction.SetRowCellValue(grdvwIssueToProduction.FocusedRowHandle, "Quantity", qty);
                                    }

                                    // The mask allows any number of unit digits, then the
                                    // separator, then at most nosofdecimalpoints part digits.
                                    // MaxLength caps the typed text at nine characters.
                                    string repositoryMsk = "[0-9]{0," + nosofdecimalpoints.ToString() + "}";
                                    if (grdvwIssueToProduction.OptionsBehavior.Editable)
                                    {
                                       
                                            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                            // A backslash separator gets an extra escaping
                                            // backslash so the regular expression matches it
                                            // literally instead of reading it as an escape.
                                            if (storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + repositoryMsk;
                                            }
                                            else
                                            {
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + repositoryMsk;
                                            }
                                            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                            repositoryItemTextEdit3.MaxLength = 9;
                                            e.RepositoryItem = repositoryItemTextEdit3;
                                        
                                    }
                                    // The editor is assigned even when the grid is not editable;
                                    // in that case it has no mask.
                                    e.RepositoryItem = repositoryItemTextEdit3;

                                }
                                else
                                {

                                    // With no separator, nosofdecimalpoints stays 0 and the
                                    // separator text is empty. The mask then becomes
                                    // "[0-9]*[0-9]{0,0}", which accepts whole numbers only.
                                    if (grdvwIssueToProduction.OptionsBehavior.Editable)
                                    {
                                        string repositoryMsk = "[0-9]{0," + nosofdecimalpoints.ToString() + "}";
                                        repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                                        if (storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() == "\\")
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + repositoryMsk;
                                        }
                                        else
                                        {
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + repositoryMsk;
                                        }
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        repositoryItemTextEdit3.MaxLength = 9;
                                        e.RepositoryItem = repositoryItemTextEdit3;
                                    }
                                }

                                e.RepositoryItem = repositoryItemTextEdit3;
                            }
                            #endregion


                        }
                     }
                }
            }
            catch (Exception)
            {
                // A failure here, including a database error, only shows this message. The column
                // keeps whatever editor had been assigned before the failure.
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This event opens the editor of the product column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdvwIssueToProduction_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // When the grid gets focus on the Product column, the editor opens straight away.
                // If GetDataRow returns null for the focused row, nothing happens.
                if (grdvwIssueToProduction.FocusedColumn.FieldName == "Product")
                {
                    if (grdvwIssueToProduction.GetDataRow(grdvwIssueToProduction.FocusedRowHandle) != null)
                    {
                        grdvwIssueToProduction.ShowEditor();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This event manage grid entry as per columns entry as per checks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdvwIssueToProduction_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int Row = grdvwIssueToProduction.FocusedRowHandle;
                string cuurentCell = grdvwIssueToProduction.FocusedColumn.ToString().Trim();
                // Sets editors to open on mouse-up. This is reapplied each time any cell editor is
                // about to show.
                grdvwIssueToProduction.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;

                // Walks the rows from the first to the focused one. The focused row is checked
                // against the form's edit rules when it has a product or the Product column is
                // focused. An earlier row with no product ends the walk and takes the focus, so
                // rows are filled in order. For example, if rows 0 and 1 have products, row 2 is
                // empty and the user clicks row 4, focus moves to row 2.
                for (int i = 0; i <= Row; i++)
                {
                    DataRow selectedRow = grdvwIssueToProduction.GetDataRow(i);
                    if ((Row == i && cuurentCell == "Product") || (Row == i && (selectedRow["Product"].ToString().Trim() != "")))
                    {
                        // Edit rules depend on the shared form name. For ReturnToStore, only
                        // Quantity opens. For rows below GridCountToStart, AdditionalIssues opens
                        // nothing, and other forms open only Unit Price, From WH, To WH and
                        // Quantity. Rows at or after GridCountToStart stay open on other forms.
                        if (GlobalVeriables.FormName == "ReturnToStore")
                        {
                            if (cuurentCell != "Quantity")
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (Row < GridCountToStart)
                        {
                            if (GlobalVeriables.FormName == "AdditionalIssues" || (cuurentCell != "Unit Price" && cuurentCell != "From WH" && cuurentCell != "To WH" && cuurentCell != "Quantity"))
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (selectedRow["Product"].ToString().Trim() == "")
                    {
                        // In ReturnToStore, a click at or beyond GridCountToStart is refused
                        // outright instead of being moved to the empty row.
                        if (GlobalVeriables.FormName == "ReturnToStore" && Row >= GridCountToStart)
                        {
                            e.Cancel = true;
                            break;
                        }

                        // Focus moves to the first visible column of the empty row and its editor
                        // is opened there; the break then ends the walk.
                        grdvwIssueToProduction.FocusedRowHandle = i;
                        grdvwIssueToProduction.FocusedColumn = grdvwIssueToProduction.VisibleColumns[0];
                        grdvwIssueToProduction.ShowEditor();
                        grdvwIssueToProduction.ClearSelection();

                        // The missing work order reference only produces a warning. Focus has
                        // already moved and editing is not blocked.
                        if (txtWorkOrderRef.Text == "")
                        {
                            XtraMessageBox.Show("Work Order Reference should be entered.", GlobalVeriables.CompanyName);
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing grid row value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This event open warehouse search panel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIssueToWh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static IsWhouseCode flag is raised before the dialog is created and lowered
                // after it closes, so it affects only this search. The shared search values are
                // cleared afterward so the next search starts empty.
                SearchProduct.IsWhouseCode = true;
                SearchProduct newSearch = new SearchProduct();
                newSearch.ShowDialog();

                // The dialog returns the chosen code through GlobalVeriables.dorrevikAttachmentCode. An
                // empty value means nothing was picked, and the field keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtIssuematlTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    txtIssuematlTo.Focus();
                }
                SearchProduct.IsWhouseCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This event sets current period if default date set on form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datEditDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only fills an empty period. It uses the current period from the PL settings,
                // padded on the left to two digits, then a slash and the year number, so period 3
                // reads "03/" followed by the year. A period that already has text is left
                // unchanged.
                if (datEditPeriod.Text == "")
                {
                    POPProperties _properties = new POPProperties();
                    DataSet ds = _properties.getPLSettings();

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        datEditPeriod.Text = ds.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This event assigns period on basis of book date on date leave.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datEditDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving toward the search, cancel or exit buttons skips all checks, so those
                // buttons can still be used while the date is wrong.
                if (ActiveControl.Name == "btnSearch" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnExit")
                    return;

                Cursor.Current = Cursors.WaitCursor;
                DateTime result;
                // Text that does not parse as a date skips period mapping. Only blank text gets a
                // message, further below.
                if (datEditDate.Text != "" && DateTime.TryParse(datEditDate.Text, out result))
                {
                    // A date earlier than the cutoff in this check is rejected. Focus returns to
                    // the field with its text selected, and the period is not changed.
                    if (DateTime.Parse(datEditDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datEditDate.Focus();
                        datEditDate.SelectAll();
                        return;
                    }

                    // The period mapping rows are scanned in order. The first row whose datFrom to
                    // datTo range contains the date, both ends included, sets the period as
                    // two-digit period, slash, year number. If no row matches, the period keeps
                    // its previous text.
                    AddJournalEntry _journal = new AddJournalEntry();
                    DataSet AttachmentDS = _journal.getPeriodMappingDetl();

                    if (AttachmentDS.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < AttachmentDS.Tables[0].Rows.Count; j++)
                        {
                            // Rewrites the field in short date form on each pass. Any time part is
                            // dropped, so the range test compares the calendar day only.
                            datEditDate.Text = Convert.ToDateTime(datEditDate.Text).ToShortDateString();
                            if (Convert.ToDateTime(datEditDate.Text) >= Convert.ToDateTime(AttachmentDS.Tables[0].Rows[j]["datFrom"]) && Convert.ToDateTime(datEditDate.Text) <= Convert.ToDateTime(AttachmentDS.Tables[0].Rows[j]["datTo"]))
                            {
                                datEditPeriod.Text = AttachmentDS.Tables[0].Rows[j]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + AttachmentDS.Tables[0].Rows[j]["intYearNo"].ToString().Trim();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // When there are no mapping rows at all, the current period from the PL
                        // settings is used, in the same format as datEditDate_TextChanged.
                        POPProperties _properties = new POPProperties();
                        DataSet ds = _properties.getPLSettings();

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            datEditPeriod.Text = ds.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        }
                    }
                }

                // This runs after the mapping branches, so a blank date is reported whichever
                // branch ran.
                if (datEditDate.Text == "")
                {
                    XtraMessageBox.Show("Date should not be blank.", GlobalVeriables.CompanyName);
                    datEditDate.Focus();
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This method update grid quantity as per BOM and quantity to produce.
        /// </summary>
        private void updateGridQtyOnQtyToProduce()
        {
            try
            {
                // Does nothing until both the product and the quantity to produce are filled in.
                // It also does nothing when the product has no BOM rows.
                if (txtProduct.Text != "" && txtQtyToProduce.Text != "")
                {
                    StockProperties _stockProperites = new StockProperties();
                    DataSet BOM = _stockProperites.getBOMDetails(txtProduct.Text);
                    if (BOM.Tables[0].Rows.Count > 0)
                    {
                        string sqlstr = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // The product's own stock row must exist. If no row matches, Rows[0]
                        // throws, and the catch below passes the exception on to the caller.
                        DataSet storeDS = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstr, new SqlParameter("@DorrevikCode", txtProduct.Text));
                        int partsPerUnit = 1;
                        int Units = 0;
                        int parts = 0;
                        partsPerUnit = Convert.ToInt32(storeDS.Tables[0].Rows[0]["lngPartsPerUnit"]);

                        // Converts the quantity to produce into parts. With 12 parts per unit and
                        // separator ".", "2.05" gives 2 units and 5 parts, so TotalQty is 2 * 12 +
                        // 5 = 29. With one part per unit or fewer, the text is read as a whole
                        // number and parts is 0.
                        if (partsPerUnit > 1)
                        {
                            Units = Convert.ToInt32(txtQtyToProduce.Text.Substring(0, txtQtyToProduce.Text.IndexOf(storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            parts = Convert.ToInt32(txtQtyToProduce.Text.Substring(txtQtyToProduce.Text.IndexOf(storeDS.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            Units = Convert.ToInt32(txtQtyToProduce.Text);
                            parts = 0;
                        }
                        decimal TotalQty = Units * partsPerUnit + parts;

                        // Grid rows are visited from the top until the first row with no product.
                        // Rows whose product is not a BOM component keep their quantity.
                        for (int i = 0; i < grdvwIssueToProduction.RowCount; i++)
                        {
                            if (Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, grdvwIssueToProduction.Columns["Product"])) == null || Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, grdvwIssueToProduction.Columns["Product"])) == "")
                            {
                                break;
                            }

                            // Quotes in the product code are doubled so the DataTable.Select
                            // filter keeps them inside the string literal.
                            DataRow[] _row = BOM.Tables[0].Select("Code='" + Convert.ToString(grdvwIssueToProduction.GetRowCellValue(i, "Product")).Replace("'", "''") + "'");
                                                      
                            if (_row != null && _row.Length > 0 && _row[0]["Code"].ToString() != "")
                            {
                                decimal QtyOfComp = Convert.ToDecimal(_row[0]["Qty"]);
                                // Computes the component quantity in the component's parts:
                                // TotalQty times the BOM quantity, divided by the product's parts
                                // per unit, rounded half away from zero. For TotalQty 29, Qty 3
                                // and 12 parts per unit, 87 / 12 = 7.25, which becomes 7.
                                int qty = Convert.ToInt32(Math.Round((TotalQty * QtyOfComp) / partsPerUnit, MidpointRounding.AwayFromZero));
                                string qtyentry = qty.ToString();

                                // A component counted in parts is written as units, separator,
                                // parts; for example, with PartPerUnit 4, 7 parts become "1.3"
                                // using separator ".". A component with one part per unit gets the
                                // plain number.
                                if (Convert.ToInt32(_row[0]["PartPerUnit"]) > 1)
                                {
                                    qtyentry = (qty / Convert.ToInt32(_row[0]["PartPerUnit"])).ToString() + _row[0]["UnitSep"].ToString() + (qty % Convert.ToInt32(_row[0]["PartPerUnit"])).ToString();
                                    string padStr = "0";
                                    int qtyalllength = qtyentry.Length;
                                    // Part-digit width follows the same ranges as the grid's
                                    // Quantity editor, this time based on the component's
                                    // PartPerUnit.
                                    if (Convert.ToInt32(_row[0]["PartPerUnit"]) >= 1 && Convert.ToInt32(_row[0]["PartPerUnit"]) <= 10)
                                    {
                                        padStr = "0";
                                    }
                                    else if (Convert.ToInt32(_row[0]["PartPerUnit"]) >= 11 && Convert.ToInt32(_row[0]["PartPerUnit"]) <= 100)
                                    {
                                        padStr = "00";
                                    }
                                    else if (Convert.ToInt32(_row[0]["PartPerUnit"]) >= 101 && Convert.ToInt32(_row[0]["PartPerUnit"]) <= 1000)
                                    {
                                        padStr = "000";
                                    }
                                    else if (Convert.ToInt32(_row[0]["PartPerUnit"]) >= 1001 && Convert.ToInt32(_row[0]["PartPerUnit"]) <= 10000)
                                    {
                                        padStr = "0000";
                                    }
                                    int nosofdecimalpoints = padStr.Length;
                                    int fractionlengthqty = qtyentry.Substring(qtyentry.IndexOf(_row[0]["UnitSep"].ToString()) + 1).Length;
                                    string fractionPart = qtyentry.Substring(qtyentry.IndexOf(_row[0]["UnitSep"].ToString()) + 1);
                                    string integerPart = qtyentry.Substring(0, qtyentry.IndexOf(_row[0]["UnitSep"].ToString()) + 1);
                                    // A short nonzero fraction is padded on the left so the parts
                                    // keep their value: with PartPerUnit 24, 7 parts give "0.7",
                                    // which becomes "0.07". A zero fraction is padded on the
                                    // right, so 24 parts give "1.0", which becomes "1.00".
                                    if (fractionlengthqty < nosofdecimalpoints)
                                    {
                                        if (fractionPart != "0")
                                        {
                                            fractionPart = fractionPart.PadLeft(nosofdecimalpoints, '0');
                                            qtyentry = integerPart + fractionPart;
                                        }
                                        else
                                        {
                                            qtyentry = qtyentry.PadRight(qtyalllength - fractionlengthqty + nosofdecimalpoints, '0');
                                        }
                                    }
                                }
                                // Focus moves to each row before its Quantity is written, so it
                                // ends on the last row that was updated.
                                grdvwIssueToProduction.FocusedRowHandle = i;
                                grdvwIssueToProduction.SetRowCellValue(i, "Quantity", qtyentry);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors are rethrown unchanged. txtQtyToProduce_Leave, the caller in this form,
                // shows the message.
                throw;
            }
        }

        /// <summary>
        /// This event validate about entry of quantity to produce.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQtyToProduce_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving toward the search, cancel or exit buttons skips the check and the grid
                // update.
                if (ActiveControl.Name == "btnSearch" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnExit")
                    return;

                Cursor.Current = Cursors.WaitCursor;
                // With no product, the quantity text is not checked at all. If the stock detail
                // table has no row, Rows[0] throws and the catch reports it.
                if (txtProduct.Text.Trim() != "")
                {
                    int partsPerUnit = 1;
                    string padStr = "0";
                    StockProperties _stockProperites = new StockProperties();
                    DataSet ds = _stockProperites.get_StockDetail(txtProduct.Text);

                    partsPerUnit = Convert.ToInt32(ds.Tables[0].Rows[0]["lngPartsPerUnit"]);

                    // An empty quantity or "0" becomes 1 before any normalizing.
                    if (txtQtyToProduce.Text == "" || txtQtyToProduce.Text == "0")
                    {
                        txtQtyToProduce.Text = "1";
                    }
                    if (partsPerUnit > 1)
                    {
                        // qty holds the text after that default. Each step below tests qty rather
                        // than text an earlier step has already changed, so a later assignment
                        // replaces an earlier one. With separator "." and 12 parts per unit, "5"
                        // becomes "5.00", "5." becomes "5.00", and "5.3" becomes "5.30".
                        string qty = txtQtyToProduce.Text;                       
                        int qtyalllength = qty.Length;
                        if (partsPerUnit >= 1 && partsPerUnit <= 10)
                        {
                            padStr = "0";
                        }
                        else if (partsPerUnit >= 11 && partsPerUnit <= 100)
                        {
                            padStr = "00";
                        }
                        else if (partsPerUnit >= 101 && partsPerUnit <= 1000)
                        {
                            padStr = "000";
                        }
                        else if (partsPerUnit >= 1001 && partsPerUnit <= 10000)
                        {
                            padStr = "0000";
                        }
                        int nosofdecimalpoints = padStr.Length;
                        int fractionlengthqty = qty.Substring(qty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1).Length;

                        if (qty == "")
                        {
                            txtQtyToProduce.Text = "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + padStr;
                        }
                        else if (qty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())==-1)
                        { txtQtyToProduce.Text = txtQtyToProduce.Text + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()+padStr; }
                        else if (qty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) == 0)
                        {
                            txtQtyToProduce.Text = "0" + txtQtyToProduce.Text;
                        }
                        else if ((qtyalllength - 1) == qty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                        {
                            txtQtyToProduce.Text = txtQtyToProduce.Text + padStr;
                        }
                        // A leading zero that is not directly followed by the separator is
                        // stripped, so "05.30" becomes "5.30". Text made only of zeros becomes
                        // zero units with padded parts.
                        if (qty.IndexOf('0') == 0 && qty.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) - qty.IndexOf('0') != 1)
                        {
                            txtQtyToProduce.Text = (qty.TrimStart(new Char[] { '0' }).Length > 0) ? qty.TrimStart(new Char[] { '0' }) : "0" + ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() + padStr;
                        }
                        if (fractionlengthqty < nosofdecimalpoints && qty.Contains(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()))
                        {
                            qty = qty.PadRight(qtyalllength - fractionlengthqty + nosofdecimalpoints, '0');
                            txtQtyToProduce.Text = qty;
                        }
                        if (txtQtyToProduce.Text == "")
                        {
                            txtQtyToProduce.Text = padStr;
                        }

                        // The units and parts are parsed only as a check. Text that does not split
                        // into two integers around the separator makes Convert.ToInt32 throw, and
                        // the catch reports it.
                        int nounits = Convert.ToInt32(txtQtyToProduce.Text.Substring(0, txtQtyToProduce.Text.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim())));
                        int noparts = Convert.ToInt32(txtQtyToProduce.Text.Substring(txtQtyToProduce.Text.IndexOf(ds.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim()) + 1));
                    }
                    else
                    {
                        // Without parts, the text must be a whole number; otherwise the conversion
                        // throws and the catch reports it.
                        Convert.ToInt32(txtQtyToProduce.Text);
                    }
                    // Grid quantities are recalculated from the quantity to produce on every form
                    // except ReceiveFinishedGoods.
                    if (GlobalVeriables.FormName != "ReceiveFinishedGoods")
                    {
                        updateGridQtyOnQtyToProduce();
                    }
                }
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

        private void txtWorkOrderRef_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
