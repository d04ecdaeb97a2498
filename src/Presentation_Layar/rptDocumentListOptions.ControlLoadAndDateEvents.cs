/*
 * Restores saved report options into this form's editors, checks typed dates and report codes,
 * builds text summaries of the chosen filter ranges, and handles shortcut keys and lookups.
 * isBaseEdit walks the control tree for one saved row and turns the stored string into the right
 * kind of value based on the row's sequence number. The enter and needSelect fields are shared by
 * the Enter, MouseDown and MouseUp handlers of date and period editors to decide when a click
 * selects all text. The salesman lookups pass their result back through static GlobalVeriables
 * fields, which they clear after reading.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// This class belongs to show Document List Options to get Controls Data
    /// </summary>
    public partial class rptDocumentListOptions : XtraForm
    {
        #region isBaseEdit
        /// <summary>
        /// Walks the control tree depth first and writes one saved option row (intComponentSeq,
        /// strComponentValue) into the editor whose Tag holds the same sequence number. Errors are
        /// rethrown to the caller.
        /// </summary>
        private void isBaseEdit(Control control, DataRow dr)
        {
            try
            {
                ComboBoxEdit cboTemp;
                
                foreach (Control item in control.Controls)
                {
                    // The Tag is compared as text, so an editor is matched only when its Tag's
                    // ToString equals the row's sequence number exactly.
                    if (item is BaseEdit && item.Tag != null && dr["intComponentSeq"].ToString() == item.Tag.ToString())
                    {//act only for tag is equals to intComponentSeq                        
                        
                        // The sequence number decides how the stored string is converted: combo
                        // index, combo text, check state, date, period or plain text.
                        switch (dr["intComponentSeq"].ToString())
                        {
                            case "3"://OnBalance control value resetting
                                cboTemp = (ComboBoxEdit)(BaseEdit)item;
                                // The stored flag is inverted before it becomes an index, so true
                                // selects item 0 and false selects item 1; e.g. "True" gives !true
                                // = false, which converts to 0.
                                cboTemp.SelectedIndex = Convert.ToInt32(!Convert.ToBoolean(dr["strComponentValue"]));
                                // Runs after the index is set so that the columns depending on the
                                // OnBalance choice follow the restored value.
                                updateShowValueColumns();
                                break;
                            case "4": //cboCurrancy control value resetting
                            case "5": //cboFromOrderPriority control value resetting
                            case "11": //cboDocType control value resetting
                            case "12": //cboToOrderPriority control value resetting
                            case "13"://cboBaseCurrancy control value resetting
                            case "14"://cboDocStatus control value resetting
                                cboTemp = (ComboBoxEdit)(BaseEdit)item;
                                // An empty stored value selects the first item. Otherwise the
                                // stored text is assigned and the combo matches it against its
                                // items.
                                if (dr["strComponentValue"].ToString() == "")
                                    cboTemp.SelectedIndex = 0;
                                else
                                    cboTemp.Text = dr["strComponentValue"].ToString();
                                break;
                            case "6"://chkInclOpenTransaction control value resetting
                            case "7"://chkPostedMovementsOnly control value resetting
                            case "8"://chkExcludePending control value resetting
                            case "9"://chkAllWarehouse control value resetting
                            case "10"://chkShowAddressLabels control value resetting
                                ((CheckEdit)(BaseEdit)item).Checked = Convert.ToBoolean(Convert.ToInt32(dr["strComponentValue"]));
                                break;
                            case "0"://FOB control value resetting
                            case "1"://DHL control value resetting
                            case "15"://FedEx control value resetting
                            case "16"://oTherCArrier control value resetting
                            case "17"://DorrevikMovesRptFormat control value resetting
                            case "18"://DorrevikCustRptFormat control value resetting
                            case "19"://docTitleOption control value resetting
                            case "20"://dorrevikPostingDate control value resetting
                            case "21"://dorrevikPeriodFrom control value resetting
                            case "22"://dorrevikPeriodTo control value resetting
                            case "23"://dorrevikDateFrom control value resetting
                            case "24"://dorrevikDateTO control value resetting
                            case "25"://dorrevikDelDueDateFrom control value resetting
                            case "26"://dorrevikDelDueDateTo control value resetting   
                            case "27"://proOutputOption control value resetting
                            case "28"://tnfrmCode control value resetting
                            case "29"://finAllBankAccount control value resetting
                            case "30"://finCurrency control value resetting
                            case "31"://finTransDateFrom control value resetting
                            case "32"://finTransDateTo control value resetting
                            case "33"://finBankCardAccount control value resetting
                            case "34"://finGroupBy control value resetting
                            case "35"://finDealDateFrom control value resetting
                            case "36"://finDealDateTo control value resetting
                                // Sequences 23 to 26 are date editors. A value is copied only if
                                // DateTime.TryParse accepts it; anything else clears the editor.
                                if (dr["intComponentSeq"].ToString() == "23" || dr["intComponentSeq"].ToString() == "24"
                                    || dr["intComponentSeq"].ToString() == "25" || dr["intComponentSeq"].ToString() == "26")
                                {
                                    DateTime dt;
                                    if (DateTime.TryParse(dr["strComponentValue"].ToString(), out dt))
                                        ((BaseEdit)item).Text = dr["strComponentValue"].ToString();
                                    else
                                        ((BaseEdit)item).Text = "";
                                }
                                else if (dr["intComponentSeq"].ToString() == "21" || dr["intComponentSeq"].ToString() == "22")
                                {
                                    // Sequences 21 and 22 hold periods as month/year. Blank parts
                                    // default to "01" and "2000", and the parts are padded to 2
                                    // and 4 digits: "3/15" gives "03/0015", and "/2015" gives
                                    // "01/2015". An empty stored value leaves the editor as it is.
                                    // A value with no '/' splits into a single element, so reading
                                    // sArray[1] throws.
                                    if (dr["strComponentValue"].ToString() != "")
                                    {
                                        string[] sArray = dr["strComponentValue"].ToString().Split('/');
                                        ((BaseEdit)item).Text = (sArray[0].Trim() == "" ? "01" : sArray[0].PadLeft(2, '0')) + "/" + (sArray[1].Trim() == "" ? "2000" : sArray[1].PadLeft(4, '0'));
                                    }
                                }
                                else                                    
                                    ((BaseEdit)item).Text = dr["strComponentValue"].ToString();                                																
                                break;
                            default:
                                break;
                        }
                        // Stops scanning the remaining siblings at this level once the editor is
                        // found. Enclosing levels of the recursion keep scanning their own
                        // remaining children.
                        break;
                    }
                    // Recurses into every child that did not match, so editors nested inside
                    // panels or group controls are reached.
                    isBaseEdit(item, dr);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion isBaseEdit

        #region cboDocType_TextChanged
        /// <summary>
        /// This event belongs to change document type
        /// </summary>
        private void cboDocType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typed text is handled the same way as a selection from the list by delegating to
                // the selected-index handler.
                cboDocType_SelectedIndexChanged(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing document type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Puts the default cursor back whether or not the delegated handler failed.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region setFilterRange
        /// <summary>
        /// This method belongs to sets filter current range.
        /// </summary>
        /// <param name="otherRange">Out other ranges.</param>
        /// <returns>Current filter  range.</returns>
        private string setFilterRange(out string otherRange)
        {
            try
            {
                // Builds two comma-terminated summaries. Code ranges go into the returned
                // filterRange, and dates, periods, references and priorities go into otherRange. A
                // pair is added only when its From editor is visible and both the From and To
                // texts are non-empty. For example, products A and B give "Product From A toB,".
                string filterRange = "";
                // The out parameter is assigned before any check so that it always has a value on
                // return, empty if no pair qualifies.
                otherRange = "";

                if (txtProductFrom.Visible && txtProductFrom.Text != "" && txtProductTo.Text != "")
                    filterRange += "Product From " + txtProductFrom.Text + " to" + txtProductTo.Text + ",";

                if (txtWHFrom.Visible && txtWHFrom.Text != "" && txtWHTo.Text != "")
                    filterRange += "Warehouse From " + txtWHFrom.Text + " to" + txtWHTo.Text + ",";

                if (txtFromDocNo.Visible && txtFromDocNo.Text != "" && txtToDocNo.Text != "")
                    filterRange += "Document number From " + txtFromDocNo.Text + " to" + txtToDocNo.Text + ",";

                if (txtFromCustAcc.Visible && txtFromCustAcc.Text != "" && txtToCustAcc.Text != "")
                    filterRange += "Account From " + txtFromCustAcc.Text + " to" + txtToCustAcc.Text + ",";

                if (txtFromMoveRef.Visible && txtFromMoveRef.Text != "" && txtToMoveRef.Text != "")
                    filterRange += "Movement ref. From " + txtFromMoveRef.Text + " to" + txtToMoveRef.Text + ",";

                // The secondary analysis range also requires the editor to be enabled. Its caption
                // comes from the label's current text rather than a fixed word.
                if (txtFromSecAnalCode.Visible && txtFromSecAnalCode.Enabled && txtFromSecAnalCode.Text != "" && txtToSecAnalCode.Text != "")
                    filterRange += lblFromSecAnalCode.Text + " From " + txtFromSecAnalCode.Text + " to" + txtToSecAnalCode.Text + ",";

                // From here on, entries go into otherRange, which the caller reads through the out
                // parameter.
                if (datFromDate.Visible && datFromDate.Text != "" && datToDate.Text != "")
                    otherRange += "Date From " + datFromDate.Text + " to" + datToDate.Text + ",";

                if (datFromDelDueDate.Visible && datFromDelDueDate.Text != "" && datToDelDueDate.Text != "")
                    otherRange += "Delivery due date From " + datFromDelDueDate.Text + " to" + datToDelDueDate.Text + ",";

                if (txtFromPeriod.Visible && txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                    otherRange += "Period From " + txtFromPeriod.Text + " to" + txtToPeriod.Text + ",";

                if (txtFromSuppRef.Visible && txtFromSuppRef.Text != "" && txtToSuppRef.Text != "")
                    otherRange += "Ref. From " + txtFromSuppRef.Text + " to" + txtToSuppRef.Text + ",";

                if (cboFromOrderPriority.Visible && cboFromOrderPriority.Text != "" && cboToOrderPriority.Text != "")
                    otherRange += "order priority From " + cboFromOrderPriority.Text + " to" + cboToOrderPriority.Text + ",";

                // Only the code ranges are returned. A non-empty result keeps its trailing comma.
                return filterRange;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion setFilterRange

        #region Key Down

        #region txtProductFrom_KeyDown
        /// <summary>
        /// This event belongs to when pressing a key
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the lookup for whichever code box raised the event. One handler is
                // shared by all of these text editors, and it routes on the control's Name to the
                // matching button handler.
                if (e.KeyCode == Keys.F7)
                {
                    // The sender is cast to TextEdit, so this handler must only be attached to
                    // TextEdit controls.
                    switch (((TextEdit)sender).Name)
                    {
                        case "txtProductFrom":
                            btnProdFrom_Click(sender, e);
                            break;
                        case "txtProductTo":
                            btnProdTo_Click(sender, e);
                            break;
                        case "txtWHFrom":
                            btnWHFrom_Click(sender, e);
                            break;
                        case "txtWHTo":
                            btnWHTo_Click(sender, e);
                            break;
                        case "txtFromCustAcc":
                            btnCustomerFrom_Click(sender, e);
                            break;
                        case "txtToCustAcc":
                            btnCustomerTo_Click(sender, e);
                            break;
                        case "txtFromDocNo":
                            btnFromDocNo_Click(sender, e);
                            break;
                        case "txtToDocNo":
                            btnToDocNo_Click(sender, e);
                            break;
                        case "txtFromSecAnalCode":
                            btnFromSecAnalCode_Click(sender, e);
                            break;
                        case "txtToSecAnalCode":
                            btnToSecAnalCode_Click(sender, e);
                            break;
                        case "txtFromMoveRef":
                            btnFromMoveRef_Click(sender, e);
                            break;
                        case "txtToMoveRef":
                            btnToMoveRef_Click(sender, e);
                            break;                        
                        // Editors not listed here ignore F7.
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion txtProductFrom_KeyDown
        #endregion

        #region txtReportCode_Leave
        /// <summary>
        /// This method belongs to after leaving txtReportCode
        /// </summary>
        private void txtReportCode_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                // Looks up document designs of type "DOC" with the typed code. Any row returned
                // means the code is already in use.
                SOPProperties myFuctions1 = new SOPProperties();
                DataSet dsDocFunctions1 = myFuctions1.getDocDesignDetails("DOC", txtReportCode.Text);

                // The duplicate check applies only in add mode (isAddNew). When editing, finding
                // the existing code is expected.
                if (dsDocFunctions1.Tables[0].Rows.Count > 0 && isAddNew)
                {
                    XtraMessageBox.Show("Report code already exist.", GlobalVeriables.CompanyName);
                    // Focus goes back to the code box with its text selected, so the user can
                    // retype it straight away.
                    txtReportCode.Focus();
                    txtReportCode.SelectAll();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating report code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region ProcessCmdKey

        #region ProcessCmdKey
        /// <summary>
        /// This method belongs to process specific key
        /// </summary>
        /// <param name="msg">Message.</param>
        /// <param name="keyData">Key pressed.</param>
        /// <returns>trus if process complet, otherwise false</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records that the exit path was taken, so the catch block can show the right message.
            int i = 0;
            try
            {

                // Shortcut codes are kept as strings in GlobalVeriables and parsed on every key.
                // keyData includes modifier bits, so the stored number must match the full key
                // combination. A non-numeric setting throws and is reported by the catch below.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    // Closes and disposes the form. Returning true stops further processing of the
                    // key.
                    this.Close();
                    this.Dispose();
                    return true;
                }

                if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The configured Save key runs loadReport.
                    loadReport();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);

            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Reached only after an exception, so the key still gets the base class's normal
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion ProcessCmdKey

        #endregion
        #region ResetEnterFlag
        /// <summary>
        /// This method belongs to reset enter flags
        /// </summary>
        private void ResetEnterFlag()
        {
            // Posted through BeginInvoke from the Enter handlers, so it runs only after the
            // messages already queued have been processed.
            enter = false;
        }
        #endregion ResetEnterFlag
        #region Date Leave

        #region datFromDate_Enter
        /// <summary>
        /// This event belongs to when entering 
        /// </summary>
        private void datFromDate_Enter(object sender, EventArgs e)
        {
            try
            {
                // Marks that focus has just arrived. The posted ResetEnterFlag clears the mark
                // once pending messages have run, so only a MouseDown handled before then sees
                // enter as true.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region datFromDate_Leave
        /// <summary>
        /// This event belongs to after leaving date
        /// </summary>
        private void datFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty date is allowed. Only non-empty text is checked.
                if (datFromDate.Text != "")
                {
                    DateTime date;
                    // The date must parse and not be earlier than 01/01/1900. That limit reads the
                    // same in day/month and month/day cultures. DateTime.Parse runs only after
                    // TryParse has succeeded, because of the short-circuit ||.
                    if (!DateTime.TryParse(datFromDate.Text, out date) || DateTime.Parse(datFromDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid document date.", GlobalVeriables.CompanyName);
                        // Sends focus back to the editor. The invalid text stays in place for
                        // correction.
                        datFromDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                // Shows this message if the date check itself throws.
                XtraMessageBox.Show("An error occurred while validating document date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region datFromDate_MouseDown
        /// <summary>
        /// This event belongs to when mouse is down.
        /// </summary>
        private void datFromDate_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect keeps whether focus had just arrived, and then enter is inverted. While
            // the editor keeps focus, repeated clicks therefore alternate needSelect between false
            // and true.
            needSelect = enter;
            enter = !enter;
        }
        #endregion

        #region datFromDate_MouseUp
        /// <summary>
        /// This event belongs to when mouse is up
        /// </summary>
        private void datFromDate_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects all text only when the matching MouseDown set needSelect. The sender is
            // assumed to be a TextEdit.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        #endregion

        #endregion

        #region Enter
        /// <summary>
        /// This event belongs to after entering period to text box.
        /// </summary>
        private void txtFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                // Same focus marking as datFromDate_Enter, used for the period editor.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region MouseDown
        /// <summary>
        /// This event belongs to when pressing down mouse.
        /// </summary>
        private void txtFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            // Same toggle as datFromDate_MouseDown: needSelect takes the current enter value, and
            // then enter flips.
            needSelect = enter;
            enter = !enter;
        }
        #endregion

        #region MouseUp
        /// <summary>
        /// This event belongs to when pressing up mouse key.
        /// </summary>
        private void txtFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            // Completes the click-to-select sequence started in MouseDown.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }
        #endregion

        #region Date Leave

        #region datFromDelDueDate_Leave
        /// <summary>
        /// This event belongs to when leaving delivery date.
        /// </summary>
        private void datFromDelDueDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the document date: empty is accepted, and otherwise the value must
                // parse and be on or after 01/01/1900.
                if (datFromDelDueDate.Text != "")
                {
                    DateTime date;
                    if (!DateTime.TryParse(datFromDelDueDate.Text, out date) || DateTime.Parse(datFromDelDueDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid document due date.", GlobalVeriables.CompanyName);
                        datFromDelDueDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document due date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region datToDelDueDate_Leave
        /// <summary>
        /// This event belongs to after leaving to delivery date.
        /// </summary>
        private void datToDelDueDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Checks the upper delivery due date with the same rule and refocuses the editor
                // when the value fails.
                if (datToDelDueDate.Text != "")
                {
                    DateTime date;
                    if (!DateTime.TryParse(datToDelDueDate.Text, out date) || DateTime.Parse(datToDelDueDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid document due date.", GlobalVeriables.CompanyName);
                        datToDelDueDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document due date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region btnSalemanFrom_Click
        private void btnSalemanFrom_Click(object sender, EventArgs e)
        {
            // Opens the product search dialog in salesman mode. IsSalesman is static and is
            // therefore reset after the dialog closes, so later searches open in normal mode.
            SearchProduct frm = new SearchProduct();
            frm.showAddBtn = true;
            SearchProduct.IsSalesman = true;
            frm.ShowDialog();
            frm.showAddBtn = false;
            // An empty searchItem means nothing was picked, and the From box keeps its current
            // text.
            if (GlobalVeriables.searchItem != "")
            {
                txtSalesmanFrom.Text = GlobalVeriables.searchItem;
            }
            // Clears the shared lookup globals so that the next lookup starts empty.
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            GlobalVeriables.searchItem = "";
            SearchProduct.IsSalesman = false;
        }
        #endregion btnSalemanFrom_Click

        #region btnSalemanTo_Click
        private void btnSalemanTo_Click(object sender, EventArgs e)
        {
            // Same salesman lookup as btnSalemanFrom_Click, but it fills the To box.
            SearchProduct frm = new SearchProduct();
            frm.showAddBtn = true;
            SearchProduct.IsSalesman = true;
            frm.ShowDialog();
            frm.showAddBtn = false;
            if (GlobalVeriables.searchItem != "")
            {
                txtSalesmanTo.Text = GlobalVeriables.searchItem;
            }
            GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            GlobalVeriables.searchItem = "";
            SearchProduct.IsSalesman = false;
        }
        #endregion btnSalemanTo_Click
    
        /// <summary>
        /// Checks the upper document date with the same empty-allowed, 01/01/1900 minimum rule.
        /// </summary>
        private void datToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datToDate.Text != "")
                {
                    DateTime date;
                    if (!DateTime.TryParse(datToDate.Text, out date) || DateTime.Parse(datToDate.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid document date.", GlobalVeriables.CompanyName);
                        datToDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating document date.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// This method belongs to clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose call and
            // only if one was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
    }
}
