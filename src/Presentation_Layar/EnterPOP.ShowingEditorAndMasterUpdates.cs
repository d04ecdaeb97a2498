/*
 * Handles two jobs on the purchase entry form: deciding what happens when a grid cell is about to
 * be edited, and writing saved document figures to master tables inside a transaction supplied by
 * the caller. The editor handler walks grid rows up to the focused one, blocks edits on progressed
 * lines, opens line details through callLineDetails in entry mode, and records the current
 * quantity for later quantity-change arithmetic. The update methods all take an open
 * SqlTransaction and rethrow any exception, so failures reach the code that owns the transaction.
 * updatePeriodicDocEntry stores the periodic-document settings, UpdateCostPrice writes each line's
 * cost price to stock, and UpdatePlCustomerMaster reverses an edited document's old totals before
 * applying the new ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using FastReport;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : DevExpress.XtraEditors.XtraForm
    {
        //To open line details through F4 as well as enter while clicking on grid.
        private void grdvwPOP_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Any exception raised while reading cells or stock details is caught and shown as a
            // single message, and the finally block always restores the default cursor.
            try
            {
                GridView view = (GridView)sender;
                int focusedRowHandle = grdvwPOP.FocusedRowHandle;
                string column = grdvwPOP.FocusedColumn.ToString();
                // Setting EditorShowMode to MouseUp changes the grid option itself, so from this
                // call on editors open when the mouse button is released, not only for this cell.
                grdvwPOP.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
                string description = grdvwPOP.GetRowCellValue(grdvwPOP.FocusedRowHandle, grdvwPOP.Columns["Description"]).ToString();
                // Rows from 0 up to and including the focused row are checked in order. Rows
                // before the focused one always reach the else branch. For example, with rows 0
                // and 1 filled, Product as the first visible column and row 2 focused on Product,
                // rows 0 and 1 take the final else and the loop goes on, then row 2 takes the
                // first branch and the loop ends.
                for (int i = 0; i <= focusedRowHandle; i++)
                {
                    DataRow MyRow = grdvwPOP.GetDataRow(i);
                    // This branch applies only to the focused row, when the Product column is
                    // being edited or the row already holds a product.
                    if (((focusedRowHandle == i && column == "Product") || (focusedRowHandle == i && MyRow["Product"].ToString().Trim() != "")))
                    {
                        // A row that already has a product is checked for isProgressed; an empty
                        // cell is skipped so Convert.ToBoolean only sees a value, and true cancels
                        // the editor so progressed lines cannot be changed.
                        if (focusedRowHandle == i && MyRow["Product"].ToString().Trim() != "")
                        {
                            GridView View = sender as GridView;
                            // To protect user not to edit progress lines
                            if (View.GetRowCellValue(View.FocusedRowHandle, grdvwPOP.Columns["isProgressed"]).ToString() != "")
                            {
                                if (Convert.ToBoolean(View.GetRowCellValue(View.FocusedRowHandle, grdvwPOP.Columns["isProgressed"])))
                                    e.Cancel = true;
                            }
                        }
                        else if (txtDeliveryAcc.Text != "")
                        {
                            // Line details open only while checkDataEntry and tableEntry are both
                            // zero, and TableEntryMode is set true before callLineDetails runs.
                            if (checkDataEntry == 0 && tableEntry == 0)
                            {
                                TableEntryMode = true;
                                callLineDetails();
                                frmStockLineDetails frm = new frmStockLineDetails();
                                frm.Close();
                                frm.Dispose();
                                frm.Hide();
                                // The focused row is read again so the check sees the values
                                // present after callLineDetails returns; if it now holds both
                                // product and description, focus moves down one row and line
                                // details open for the next line.
                                MyRow = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                                if (MyRow["Product"].ToString().Trim() != "" && MyRow["Description"].ToString() != "")
                                {
                                    grdvwPOP.FocusedRowHandle = grdvwPOP.FocusedRowHandle + 1;
                                    callLineDetails();
                                    frm.Close();
                                    frm.Dispose();
                                    frm.Hide();
                                }
                                frm.Close();
                                frm.Dispose();
                                frm.Hide();
                            }
                        }

                        // For gettng last qunatity to do calculations in quantity changed.
                        if (column == "Quantity")
                        {
                            StockProperties objsp = new StockProperties();
                            int Units = 0;
                            int Parts = 0;
                            // The first row of the first table is read directly, so a product with
                            // no stock detail row throws and ends up in the catch below.
                            DataSet ds1 = objsp.get_StockDetail(MyRow["Product"].ToString().Trim());
                           
                            // When lngPartsPerUnit is above 1, Quantity holds units and parts
                            // joined by strUnitseperator. The parts text starts one character
                            // after the separator. For example, "3/4" with separator "/" gives
                            // Units 3, Parts 4 and lastQtyChanged 7. A quantity without the
                            // separator is whole units.
                            if (Convert.ToInt32(ds1.Tables[0].Rows[0]["lngPartsPerUnit"]) >1 && MyRow["Quantity"].ToString().Contains(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                            {
                                Units = Convert.ToInt32(MyRow["Quantity"].ToString().Substring(0, MyRow["Quantity"].ToString().IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                                Parts = Convert.ToInt32(MyRow["Quantity"].ToString().Substring(MyRow["Quantity"].ToString().IndexOf(ds1.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));

                            }
                            else
                            {
                                // Without the separator, or when lngPartsPerUnit is 1 or less, the
                                // whole Quantity converts to units, so "5" gives Units 5, Parts 0
                                // and lastQtyChanged 5.
                                Units = Convert.ToInt32(MyRow["Quantity"]);
                                Parts = 0;
                            }
                            lastQtyChanged = Units + Parts;
                        }
                        // The focused row has been handled, so no further rows are checked.
                        break;
                    }
                    else
                    {
                       
                        // To check first column is not product code but the row is old entered match the column else sentmessage 
                        if(grdvwPOP.VisibleColumns[0].ToString()!= "Product")
                        {
                            if(this.txtDeliveryAcc.Text=="")
                            {
                                XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                                txtDeliveryAcc.Focus();
                                break;
                            }
                            break;
                        }
                        // check is not product code and current row is empty as same message will be sent only first colunm to focus wil setto column.
                       else if (MyRow["Product"].ToString().Trim() == "")
                        {
                            // Check the current row is empty  then focus the first column
                            grdvwPOP.FocusedRowHandle = i;
                            // Focus moves to the first visible column of the first empty row and
                            // its editor opens, so entry resumes at the earliest unfilled line.
                            grdvwPOP.FocusedColumn = grdvwPOP.VisibleColumns[0];
                            grdvwPOP.ShowEditor();
                            grdvwPOP.ClearSelection();

                            // The supplier account is checked after focus has moved, so the
                            // message appears with the empty row already selected for entry.
                            if (txtDeliveryAcc.Text == "")
                            {
                                XtraMessageBox.Show("Supplier code should be entered.", GlobalVeriables.CompanyName);
                                txtDeliveryAcc.Focus();
                                break;
                            }
                            break;
                        }
                        else
                        {
                            // Reached only for rows before the focused one that already hold a
                            // product and when Product is the first visible column; the same
                            // line-details steps as above run and the loop continues to the next
                            // row.
                            if (checkDataEntry == 0 && tableEntry == 0)
                            { 
                                TableEntryMode = true;
                                callLineDetails();
                                frmStockLineDetails frm = new frmStockLineDetails();
                                frm.Close();
                                frm.Dispose();
                                frm.Hide();
                                MyRow = grdvwPOP.GetDataRow(grdvwPOP.FocusedRowHandle);
                                if (MyRow["Product"].ToString().Trim() != "" && MyRow["Description"].ToString() != "")
                                {
                                    grdvwPOP.FocusedRowHandle = grdvwPOP.FocusedRowHandle + 1;
                                    callLineDetails();
                                    frm.Close();
                                    frm.Dispose();
                                    frm.Hide();
                                }

                                frm.Close();
                                frm.Dispose();
                                frm.Hide();
                            }
                        } }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading grid details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // to update Periodic doc entry while saving in tblDocPeriodicInfo table
        private void updatePeriodicDocEntry(SqlTransaction tran)
        {
            // Form control values are copied into POPProperties and written by
            // updatePeriodicDocTable on the caller's transaction. Empty or invalid text in the
            // frequency, copies or first and final date fields makes the conversions throw, as
            // does having no month selected.
            try
            {
                POPProperties objProp = new POPProperties();
                objProp.SopDocNo = txtDocumentNo.Text;
                objProp.docName = txtDocTypeToGenerate.Text;
                objProp.DocType = lblPeriodicDocType.Text;
                objProp.docPrefix = lblPeriodicDocPrefix.Text;
                objProp.frequency = Convert.ToInt32(txtGenerateThisDocEntry.Text);
                objProp.freqDesc = cboMonths.SelectedItem.ToString();
                objProp.firstDate = Convert.ToDateTime(dateEditDateForFirstDoc.Text);
                objProp.finalDate = Convert.ToDateTime(dateEditDateForFinalDoc.Text);
                objProp.copies = Convert.ToInt32(txtNoofDocToGenerate.Text);
                // An empty most-recent date is stored as null and an empty generated count as 0,
                // so a periodic document that has never produced a copy can still be saved.
                if (dateEditDateMostRecentlyProduced.Text == "")
                    objProp.recentDate = null;
                else
                    objProp.recentDate = Convert.ToDateTime(dateEditDateMostRecentlyProduced.Text);

                if (txtNumberGeneratedToDate.Text == "")
                    objProp.NoGenerated = 0;
                else
                    objProp.NoGenerated = Convert.ToInt32(txtNumberGeneratedToDate.Text);

                objProp.updatePeriodicDocTable(tran);
            }
            catch (Exception ex)
            {
                // The exception is passed up so the caller that owns tran learns the periodic
                // update failed.
                throw ex;
            }
        }

        //UPdate Stock Mastwr with cost prices.
        private void UpdateCostPrice(SqlTransaction tran)
        {
            try
            {
                // Rows are processed from the top until the first row with an empty Product, which
                // marks the end of entered lines; rows after it are not visited.
                for (int i = 0; i < grdvwPOP.RowCount; i++)
                {
                    //To skip the last row which added empty to avoid showing new row
                    if (Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() == null || Convert.ToString(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"])).Trim() == "")
                    {
                        break;
                    }
                    SOPProperties objProp = new SOPProperties();
                    string strStockCode = ((object)(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]))).ToString().Trim();;
                    decimal rate = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"])); //For Normal rates
                    decimal Discount = Convert.ToDecimal(txtDiscount.Text);
                    decimal curCostPrice = Convert.ToDecimal(0.00);
                    // The cost price defaults to the line's Discounted Rate.
                    curCostPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Discounted Rate"])); //For Spl Rates
                    // For special-price lines the special price for this stock code and the
                    // account in txtDeliveryAcc is read within the transaction. Only when it
                    // equals the line's Rate does the cost become Rate. Example: special price
                    // 10.00, Rate 10.00 and Discounted Rate 9.50 give 10.00; with Rate 11.00 the
                    // cost stays 9.50.
                    if (Convert.ToBoolean(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["IsSpecialPrice"])))
                    {
                        string strSql = "select curSplCustPrice from tblSplCustPriceMaster where strstkcode=@StockCode and strcustcode=@CustCode";
                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql,
                            new SqlParameter("@StockCode", ((object)(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Product"]))).ToString().Trim()),
                            new SqlParameter("@CustCode", txtDeliveryAcc.Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["curSplCustPrice"]) == Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, "Rate")))
                                curCostPrice = Convert.ToDecimal(grdvwPOP.GetRowCellValue(i, grdvwPOP.Columns["Rate"]));
                        }
                    }
                    // The cost price is written per line together with the foreign-currency flag
                    // and the currency and exchange-rate text, all inside the same transaction.
                    objProp.UpdateStockPrice(tran, strStockCode, curCostPrice, isForeignCurrAcc, txtCurrency.Text, txtExchRate.Text);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example it's becomes it''s.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Adjusts the purchase-ledger account summary. When an existing document is being edited,
        /// the old header's totals are first applied with opposite sign, then the new document's
        /// totals are added for the account in txtDeliveryAcc. For foreign-currency accounts a
        /// linked mirror account's balance is adjusted as well. Branches use exact matches on
        /// GlobalVeriables.FormName, so any other name leaves CustBal at whatever objProp already
        /// holds.
        /// </summary>
        private void UpdatePlCustomerMaster(SqlTransaction tran)
        {
            try
            {
                SLCustListProperties objProp = new SLCustListProperties();
                // ConvertRate defaults to 1 and is rounded to 10 decimal places; an empty or zero
                // rate falls back to 1 so later divisions never divide by zero. Example:
                // "1.23456789012" becomes 1.2345678901 and "0" becomes 1.
                decimal ConvertRate = 1.0000000000M;
                if (txtExchRate.Text.Trim() != "")
                {
                    ConvertRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero); 
                }
                if (ConvertRate == decimal.Zero)
                {
                    ConvertRate = 1.0000000000M; 
                }

                // Old values come from dsFillOldDocHeader, including its year, so the reversal
                // lands in the year the document was stored under, not the current period.
                if (isUpdateDocument)
                {
                    objProp.CustCode = dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString();
                    objProp.YearNo = Convert.ToInt32(dsFillOldDocHeader.Tables[0].Rows[0]["intYearNo"]);    //use transaction document edit date year
                    // TurnOver starts as minus the old curInvoiceTotal rounded to 2 places. For
                    // foreign-currency accounts that amount moves to FCTurnOver and TurnOver is
                    // multiplied by ConvertRate: a total of 100.00 at rate 1.5 gives FCTurnOver
                    // -100.00 and TurnOver -150.00.
                    objProp.TurnOver =-Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curInvoiceTotal"]), 2, MidpointRounding.AwayFromZero); //IS GROSS VALUE Minus from customer master
                    objProp.FCTurnOver = decimal.Zero;
                    if (GlobalVeriables.FormName == "Cash Purchase")
                    {
                        objProp.CustBal = decimal.Zero;
                        if (isForeignCurrAcc )
                        {
                            objProp.FCTurnOver = objProp.TurnOver;
                            objProp.TurnOver = objProp.TurnOver * ConvertRate ;
                        }
                    }
                    else if (GlobalVeriables.FormName == " Invoice")
                    {
                        objProp.CustBal = -Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]),2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc )
                        {
                            objProp.FCTurnOver = objProp.TurnOver;
                            objProp.TurnOver = objProp.TurnOver * ConvertRate ;
                        }
                    }
                    else if (GlobalVeriables.FormName == "Purchase Return")
                    {
                        // For a Purchase Return the reversal signs are the opposite of the other
                        // forms: CustBal is the old curDocValue as a positive amount and TurnOver
                        // ends positive, the inverse of the negative values the new-document part
                        // below sets for returns.
                        objProp.CustBal = Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]),2, MidpointRounding.AwayFromZero);
                        if (isForeignCurrAcc )
                        {
                            objProp.FCTurnOver = -objProp.TurnOver;
                            objProp.TurnOver = -objProp.TurnOver * ConvertRate ;
                        }
                        else
                        {
                            objProp.TurnOver =-objProp.TurnOver;
                        }
                    }

                    // When UpdatePLCustomerTable returns 0, a row is written to tblSummaryLog with
                    // the form name, module type, version, user and today's date; each text value
                    // goes through EscapeSqlText because the statement is built by joining
                    // strings.
                    if (objProp.UpdatePLCustomerTable(tran) == 0)
                    {
                        string strSql = "INSERT INTO tblSummaryLog  VALUES('PLCustomer Summ', '" + EscapeSqlText(GlobalVeriables.FormName) + "','" + EscapeSqlText(GlobalVeriables.ModuleType) + "','" + EscapeSqlText(GlobalVeriables.VersionNo) + "','" + EscapeSqlText(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date.ToString() + "'); ";
                        objutils.ExecuteQuery(strSql);
                    }

                    // Any customer whose strMirrorAccCode is the old account is looked up within
                    // the same transaction; only the first match is updated, and only its balance
                    // changes because both turnovers are zero.
                    if (isForeignCurrAcc )
                    {
                        //To get mirror account customer master if any
                        string strSql = string.Empty;
                        strSql = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @AccCode";
                        DataSet ds = null;
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@AccCode", dsFillOldDocHeader.Tables[0].Rows[0]["strInvAccCode"].ToString()));
                        if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCustCode"].ToString() != "")       //to update mirror account
                        {
                            objProp.CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                            objProp.YearNo = Convert.ToInt32(dsFillOldDocHeader.Tables[0].Rows[0]["intYearNo"]);

                            objProp.TurnOver = decimal.Zero;
                            objProp.FCTurnOver = decimal.Zero;

                            if (GlobalVeriables.FormName == "Invoice")
                            {
                                // isConvMethod decides whether curDocValue is divided or
                                // multiplied by ConvertRate: 150.00 at rate 1.5 gives 100.00 when
                                // dividing and 225.00 when multiplying, then negated for Invoice
                                // and rounded to 2 places.
                                if (isConvMethod)
                                    objProp.CustBal = -Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]) / ConvertRate, 2, MidpointRounding.AwayFromZero);
                                else
                                    objProp.CustBal = -Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]) * ConvertRate, 2, MidpointRounding.AwayFromZero);

                                objProp.TurnOver = decimal.Zero;
                            }
                            else if (GlobalVeriables.FormName == "Purchase Return")
                            {
                                if (isConvMethod)
                                    objProp.CustBal = Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]) / ConvertRate, 2, MidpointRounding.AwayFromZero);
                                else
                                    objProp.CustBal = Math.Round(Convert.ToDecimal(dsFillOldDocHeader.Tables[0].Rows[0]["curDocValue"]) * ConvertRate, 2, MidpointRounding.AwayFromZero);

                                objProp.TurnOver = decimal.Zero;
                            }

                            objProp.UpdatePLCustomerTable(tran);
                        }
                    }

                }

                // The year is the text after the first '/' in dateEditPeriod, so a period written
                // as month/year yields its year part, and text without '/' throws.
                objProp.CustCode = txtDeliveryAcc.Text;
                string[] strYear = this.dateEditPeriod.Text.Split('/');
                objProp.YearNo = Convert.ToInt32(strYear[1]);
                // TurnOver is the gross total less VAT while the invoice balance uses the full
                // gross total. Example: grossTatalValue 120.00 and grossVat 20.00 give TurnOver
                // 100.00 and CustBal 120.00, or TurnOver -100.00 and CustBal -120.00 for a
                // Purchase Return.
                objProp.TurnOver = Math.Round(grossTatalValue - grossVat, 2, MidpointRounding.AwayFromZero); //IS GROSS VALUE Minus from customer master
                objProp.FCTurnOver = decimal.Zero;
                if (GlobalVeriables.FormName == "Cash Purchase")
                {
                    // A cash purchase leaves the balance unchanged and records turnover only.
                    objProp.CustBal = decimal.Zero;
                    if (isForeignCurrAcc)
                    {
                        objProp.FCTurnOver =objProp.TurnOver ;
                        objProp.TurnOver = objProp.TurnOver *ConvertRate ;
                    }
                }
                else if (GlobalVeriables.FormName == " Invoice")
                {
                    objProp.CustBal = Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {
                        objProp.FCTurnOver = objProp.TurnOver;
                        objProp.TurnOver = objProp.TurnOver * ConvertRate;
                    }
                }
                else if (GlobalVeriables.FormName == "Purchase Return")
                {
                    objProp.CustBal = -Math.Round(grossTatalValue, 2, MidpointRounding.AwayFromZero);
                    if (isForeignCurrAcc)
                    {
                        objProp.FCTurnOver = -objProp.TurnOver;
                        objProp.TurnOver = -objProp.TurnOver * ConvertRate;
                    }
                    else
                    {
                        objProp.TurnOver = -objProp.TurnOver;
                    }
                }
                 
                // The same summary-log row is written if updating the new document's figures
                // affects no row.
                if (objProp.UpdatePLCustomerTable(tran) == 0)
                {
                   string strSql = "INSERT INTO tblSummaryLog  VALUES('PLCustomer Summ', '" + EscapeSqlText(GlobalVeriables.FormName) + "','" + EscapeSqlText(GlobalVeriables.ModuleType) + "','" + EscapeSqlText(GlobalVeriables.VersionNo) + "','" + EscapeSqlText(GlobalVeriables.UserID) + "','" + System.DateTime.Now.Date.ToString() + "'); ";
                   objutils.ExecuteQuery(strSql);
                }


                if (isForeignCurrAcc )
                {
                    //To get mirror account customer master if any
                    string strSql = string.Empty;
                    strSql = "select strCustCode from tblPLCustomerMaster where strMirrorAccCode = @AccCode";
                    DataSet ds = null;
                    // The mirror lookup here uses the current account in txtDeliveryAcc instead of
                    // the old header's account.
                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strSql, new SqlParameter("@AccCode", txtDeliveryAcc.Text));
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["strCustCode"].ToString() != "")       //to update mirror account
                    {
                        objProp.CustCode = ds.Tables[0].Rows[0]["strCustCode"].ToString();
                        objProp.YearNo = Convert.ToInt32(strYear[1]);
                        objProp.TurnOver = decimal.Zero;
                        objProp.FCTurnOver = decimal.Zero;

                        if (GlobalVeriables.FormName == "Invoice")
                        {
                            // These converted mirror balances use the full gross total without the
                            // rounding applied in the reversal above; the Purchase Return branch
                            // negates the result.
                            if (isConvMethod)
                                objProp.CustBal = grossTatalValue / ConvertRate;
                            else
                                objProp.CustBal = grossTatalValue * ConvertRate;

                            objProp.TurnOver = decimal.Zero; //IS GROSS VALUE
                        }
                        else if (GlobalVeriables.FormName == "Purchase Return")
                        {
                            if (isConvMethod)
                                objProp.CustBal = -(grossTatalValue / ConvertRate);
                            else
                                objProp.CustBal = -(grossTatalValue * ConvertRate);

                            objProp.TurnOver = decimal.Zero; //IS GROSS VALUE
                        }
                        objProp.UpdatePLCustomerTable(tran);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed up so the caller that owns tran learns the customer
                // update failed.
                throw ex;
            }
        }
    }
}
