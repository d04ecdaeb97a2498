/*
 * Keeps the invoice grid's layout and the window's size in a stored layout record, and makes a
 * click that focuses one of the input boxes select that box's whole text. saveLayout writes the
 * grid view's layout text and the form's width, height and maximized state under a name chosen
 * from GlobalVeriables.FormName, and reloadLayout and SetFormSize read that record back into the
 * grid and the window. A save runs each time a grid column is resized and again when the form
 * closes. The input boxes share the enter and needSelect fields: each Enter handler raises enter
 * and posts ResetEnterFlag, each MouseDown copies enter into needSelect and flips it, and each
 * MouseUp selects all when needSelect is set. The file also rebuilds the grid's rows with a blank
 * row at the focused position, and opens a BankRule dialog filled from the focused row.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using System.Text;
using System.Data;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each width change saves the whole layout at once. A failure is shown as a message and
        /// swallowed, so resizing can go on.
        /// </summary>
        private void grdvwSalesInvoice_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                 this.Cursor = Cursors.WaitCursor;
                saveLayout();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs whether or not the save threw, so the wait cursor is always put back.
                this.Cursor = Cursors.Default;
            }
        }

        private void DetailedInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A failed save is reported, but the close goes ahead.
                saveLayout();
                // Nor does a failed validation (the invoice number bound to a cleared box): under
                // Mono the forms ShowDialog disabled are enabled again only once the form closes.
                e.Cancel = false;

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving grid layout.", GlobalVeriables.CompanyName);
            }
             finally
            {
                 this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns the grid view's layout into text and stores it with the window's size and
        /// maximized state. Any error is rethrown, so the caller decides how to report it; the two
        /// handlers above catch it and show a message.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries _Rep = new ReportLayoutsQueries();
                //save layout
                Stream _reportStream = new MemoryStream();
                grdvwSalesInvoice.SaveLayoutToStream(_reportStream);
                // Writing leaves the stream positioned at its end, so it is rewound first;
                // otherwise ReadToEnd would read nothing.
                _reportStream.Seek(0, System.IO.SeekOrigin.Begin);
                string layoutXml = new StreamReader(_reportStream).ReadToEnd();

                bool _ismax = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    _ismax = true;
                }

                // The same three FormName values map to the same names in reloadLayout and
                // SetFormSize, so a layout is read back under the name it was saved with. Any
                // other FormName leaves _name at its initial value.
                string _name = "";
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    _name = "DetailedINV";
                }

                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    _name = "DetailedCSN";
                }

                if (GlobalVeriables.FormName == "CreditNote")
                {
                    _name = "DetailedICRN";
                }   
                
                // Width and Height are read from the form as it is now, so a maximized window
                // passes its maximized size along with _ismax set to true.
                _Rep.saveLayout(layoutXml, _name,0,0,this.Width,this.Height,_ismax);
              
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the grid view's layout from stored text. The record from getLayout with true is
        /// tried first and its LayoutBytes column is read; only when that returns no rows is
        /// getLayout with false tried, and its reportBytes column is read instead. Only the first
        /// row is used in either case.
        /// </summary>
        private void reloadLayout()
        {
            try
            {
                string _reportStr = "";
                ReportLayoutsQueries _Rep = new ReportLayoutsQueries();
                string _name = "";
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    _name = "DetailedINV";
                }

                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    _name = "DetailedCSN";
                }
                if (GlobalVeriables.FormName == "CreditNote")
                {
                    _name = "DetailedICRN";
                }
                DataSet _ds = _Rep.getLayout(_name,true);
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    // ToString on a DBNull value gives an empty string, and Trim also reduces
                    // whitespace-only text to empty, so in both cases the restore below is skipped
                    // and the grid keeps its current layout.
                    _reportStr = _ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }
                else
                {
                    _ds = _Rep.getLayout(_name, false);
                    if(_ds.Tables[0].Rows.Count>0)
                    {
                        _reportStr = _ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }
                }

                if (_reportStr != null && _reportStr != "")
                {
                    // The text is turned back into bytes as UTF-8, as it was read.
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(_reportStr)))
                    {
                        grdvwSalesInvoice.RestoreLayoutFromStream(ms);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies the stored window size and state from the first row of getLayout(_name, true).
        /// With no row the form keeps its current size. FormWidth and FormHeight are each checked
        /// for DBNull separately, so one can be applied without the other.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries _Rep = new ReportLayoutsQueries();
                string _name = "";
                if (GlobalVeriables.FormName == "DetailInvoice")
                {
                    _name = "DetailedINV";
                }

                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    _name = "DetailedCSN";
                }
                if (GlobalVeriables.FormName == "CreditNote")
                {
                    _name = "DetailedICRN";
                }
                DataSet _ds = _Rep.getLayout(_name,true);
                if (_ds.Tables[0].Rows.Count > 0)
                {

                    if (!Information.IsDBNull(_ds.Tables[0].Rows[0]["FormWidth"]))
                    {
                        this.Width = Convert.ToInt32(_ds.Tables[0].Rows[0]["FormWidth"]);
                    }

                    if (!Information.IsDBNull(_ds.Tables[0].Rows[0]["FormHeight"]))
                    {
                        this.Height = Convert.ToInt32(_ds.Tables[0].Rows[0]["FormHeight"]);
                    }

                    // Only a stored true changes the state. A false or DBNull value leaves
                    // WindowState as it is rather than forcing Normal. Width and Height are set
                    // before maximizing, so they become the size the window returns to when it is
                    // restored.
                    if (!Information.IsDBNull(_ds.Tables[0].Rows[0]["IsMaximized"]) && Convert.ToBoolean(_ds.Tables[0].Rows[0]["IsMaximized"]))
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Queued by each Enter handler through BeginInvoke, so it runs only after the message
        /// being handled now is finished.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Marks that focus has just arrived. The reset is queued rather than done here, so a
        /// MouseDown handled while the focusing click is still being processed still reads true.
        /// When focus arrives by keyboard, the queued reset normally runs before the next click.
        /// </summary>
        private void txtPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Same flag setup as txtPeriod_Enter; every box below repeats it.
        /// </summary>
        private void txtReference_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Trace: after a click that focuses the box, enter is true, so needSelect becomes true,
        /// enter flips to false, and MouseUp selects all. The next click reads false, leaves the
        /// caret where it lands and flips enter back to true, so the click after that selects all
        /// again. Both fields are shared by every box here.
        /// </summary>
        private void txtReference_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtReference_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting on MouseUp, after the click has placed the caret, keeps the click itself
            // from undoing the selection. The sender is cast to a DevExpress TextEdit.
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtAccount_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtAccount_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtAccount_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new
                    MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same MouseDown pattern as the text boxes, applied to the date editor.
        /// </summary>
        private void dateEditDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void dateEditDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }


        private void txtOptionalRef_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtOptionalRef_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtOptionalRef_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtDescription_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDescription_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtDescription_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtCurrency_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new
                    MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCurrency_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtCurrency_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtExchangeRate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtExchangeRate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtExchangeRate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtBankAccount_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtBankAccount_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtBankAccount_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtFolio_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtFolio_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtFolio_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtPaymentDesc_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtPaymentDesc_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtPaymentDesc_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }


        private void dateEditDueDate_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void dateEditDueDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void dateEditDueDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private void txtCreditDays_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// MouseDown half of the CreditDays pair; its MouseUp handler is at the end of the file.
        /// </summary>
        private void txtCreditDays_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Rebuilds the grid's rows with an empty row placed above the focused row. Pending edits
        /// are committed, the table is copied, and a clone with the same schema but no rows is
        /// filled row by row. The loop index is compared with FocusedRowHandle, so the handle is
        /// used as the row's position in the table.
        /// </summary>
        private void btnInsertLine_Click(object sender, EventArgs e)
        {
            try
            {
                DataView _dvGrd = (DataView)grdvwSalesInvoice.DataSource;
                System.Data.DataTable dtTemp=null;
                int _focusRow =grdvwSalesInvoice.FocusedRowHandle;
                // AcceptChanges commits pending edits, so the copy holds current values and every
                // row is marked unchanged.
                _dvGrd.Table.AcceptChanges();
                if(_dvGrd!=null)
                {
                    dtTemp = _dvGrd.Table.Copy();
                }

                DataTable dtNew = null;
                // Clone copies the columns and constraints but none of the rows.
                dtNew = dtTemp.Clone();
                if(dtTemp!=null && dtTemp.Rows.Count>0)
                {
                    DataRow _nRow = dtNew.NewRow();
                    int i = 0;
                    foreach (DataRow r in dtTemp.Rows)
                    {
                        // Trace with rows A, B, C and focus 1: i=0 adds A; i=1 inserts the blank
                        // row, giving A and the blank row, then adds B; i=2 adds C, ending with A,
                        // blank, B, C. A negative handle, or one at or past the row count, matches
                        // no index, so no row is inserted.
                        if (i == _focusRow)
                        {
                            // At this point dtNew holds exactly FocusedRowHandle rows, so the
                            // blank row goes right after the rows already added.
                            dtNew.Rows.InsertAt(_nRow, grdvwSalesInvoice.FocusedRowHandle);
                            dtNew.Rows.Add(r.ItemArray);
                        }
                        else
                        {
                            dtNew.Rows.Add(r.ItemArray);
                        }

                        i = i + 1;
                    }

                    // Marks every new row, the blank one included, as unchanged.
                    dtNew.AcceptChanges();
                }
                grdSalesInovice.BeginUpdate();
                // The grid control is now bound to the new table's view, so later edits go to
                // dtNew and not to the table read at the start. PopulateColumns then creates the
                // view's columns from that source, inside BeginUpdate and EndUpdate so the grid
                // repaints once.
                grdSalesInovice.DataSource = dtNew.DefaultView;
                grdSalesInovice.MainView.PopulateColumns();
                grdSalesInovice.EndUpdate();

            }
            catch(Exception )
            {
                XtraMessageBox.Show("An error occurred while inserting new grid row.", GlobalVeriables.CompanyName);
            }

        }

        private void cboPayMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void txtExchangeRate_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void txtBankIntAmt_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the BankRule dialog prefilled from the form's bank and customer account boxes and
        /// from the focused grid row.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Needs a focused data row, else nothing is done; its table has the columns VAT,
            // NL A/C and the Gross column named below.
            DataRow _dr = grdvwSalesInvoice.GetDataRow(grdvwSalesInvoice.FocusedRowHandle);
            if (_dr == null)
                return;
            BankRule _bankrule = new BankRule();
            _bankrule.BankAcc = txtBankAccount.Text;
            _bankrule.VatCode = _dr["VAT"].ToString();

            // Only for cash invoices are a description, taken from PopBankReconcilePosting, and
            // the row's Product Group passed, so the row must also have that column in that case.
            if (GlobalVeriables.FormName == "CashInvoice")
            {
                _bankrule.Description = PopBankReconcilePosting.Description;
                _bankrule.productCode = _dr["Product Group"].ToString();
            }
            _bankrule.NlAcc = _dr["NL A/C"].ToString();
            _bankrule.CustAcc = txtAccount.Text;
            // The gross column's name carries the host currency symbol. With a symbol of £, the
            // column read is Gross(£).
            _bankrule.Amount = _dr["Gross(" + HostCurSymbol + ")"].ToString();
            // ShowDialog is modal, so this handler does not return until the dialog closes.
            _bankrule.ShowDialog();
        }

        /// <summary>
        /// MouseUp half of the CreditDays pair, whose Enter and MouseDown handlers are above
        /// btnInsertLine_Click.
        /// </summary>
        private void txtCreditDays_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

       


    }
}
