/*
 * Sets up the periodic-document part of the invoice form, saves and restores the invoice grid's
 * layout, and steers keyboard movement between the form's tabs. The leave and selection handlers
 * for frequency, unit, first date and copy count call setFinalDateForDoc forward, which turns a
 * copy count into a final date. The final-date box calls it backward, which turns a final date
 * into a copy count. Picking a document type goes through the SearchProduct dialog, which hands
 * its choice back in shared GlobalVeriables fields. updatePeriodicDocEntry copies the finished
 * values into POPProperties inside the caller's transaction. Grid layout is stored as XML text
 * under the key "DocumentDetail" and rewritten after every column move, column resize and form
 * close.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Security.Cryptography;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {

        private void txtSourceDoc_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the grid gets focus on a Product cell that has a backing DataRow, the editor opens
        /// at once so typing goes into the cell. Handles with no DataRow, such as the new-item row,
        /// get no editor. Any exception here, including one from a null FocusedColumn, ends in a
        /// generic message box.
        /// </summary>
        private void grdViewDomesticInvoice_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (grdViewDomesticInvoice.FocusedColumn.FieldName == "Product" && grdViewDomesticInvoice.GetDataRow(grdViewDomesticInvoice.FocusedRowHandle) != null)
                {
                    grdViewDomesticInvoice.ShowEditor();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Update Periodic document.
        /// </summary>
        /// <param name="tran">Transaction</param>
        private void updatePeriodicDocEntry(SqlTransaction tran)
        {
            try
            {
                // Builds the periodic-document record from the current control values and writes
                // it with the caller's SqlTransaction. Every value is read from the form at call
                // time, so the leave handlers must have already synchronised the final date and
                // copy count.
                POPProperties prop = new POPProperties();

                prop.SopDocNo = txtDocumentNo.Text;

                prop.docName = txtDocTypeToGenerate.Text;
                prop.DocType = lblDoctype.Text;
                prop.docPrefix = lblDocPrefix.Text;
                // Convert.ToInt32 throws FormatException on non-numeric text, and a null
                // cboMonths.SelectedItem throws before the write. Either exception leaves
                // updatePeriodicDocTable uncalled.
                prop.frequency = Convert.ToInt32(txtGenerateThisDocEntry.Text);
                prop.freqDesc = cboMonths.SelectedItem.ToString();
                prop.firstDate = Convert.ToDateTime(dateEditDateForFirstDoc.Text);
                prop.finalDate = Convert.ToDateTime(dateEditDateForFinalDoc.Text);
                prop.copies = Convert.ToInt32(txtNoofDocToGenerate.Text);
                // Convert.ToDateTime throws on an empty string, so a blank most-recent date is
                // stored as null instead of being parsed.
                if (dateEditDateMostRecentlyProduced.Text == "")
                {
                    prop.recentDate = null;
                }
                else
                {
                    prop.recentDate = Convert.ToDateTime(dateEditDateMostRecentlyProduced.Text);
                }

                // A blank generated-count box counts as zero documents generated so far.
                if (txtNumberGeneratedToDate.Text == "")
                {
                    prop.NoGenerated = 0;
                }
                else
                {
                    prop.NoGenerated = Convert.ToInt32(txtNumberGeneratedToDate.Text);
                }

                // The update runs on the transaction passed in, so it commits or rolls back
                // together with the rest of the caller's work.
                prop.updatePeriodicDocTable(tran);
            }
            catch (Exception ex)
            {
                // Any failure goes back up to the caller that owns the transaction, not to a
                // message box.
                throw ex;
            }
        }

        /// <summary>
        /// Button event for picking periodic document type.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnPeriodicDocType_Click(object sender, EventArgs e)
        {
            try
            {
                // The static isPeriodicDocType flag is set before the modal dialog opens and
                // cleared afterwards. The dialog's choice comes back through
                // GlobalVeriables.dorrevikAttachmentDesc and dorrevikAttachmentCode, not through
                // the dialog object.
                SearchProduct OBJSearchProduct = new SearchProduct();
                SearchProduct.isPeriodicDocType = true;
                OBJSearchProduct.ShowDialog();
                // The description becomes the document name and the code becomes the prefix label.
                // Both are read only after ShowDialog returns.
                txtDocTypeToGenerate.Text = GlobalVeriables.dorrevikAttachmentDesc;
                lblDocPrefix.Text = GlobalVeriables.dorrevikAttachmentCode;

                // The document type is looked up only when something was actually picked. A
                // cancelled or empty pick skips the lookup and the focus move.
                if (txtDocTypeToGenerate.Text.Trim() != null && txtDocTypeToGenerate.Text.Trim() != "")
                {

                    // The lookup matches name and prefix together and excludes the TEM and PER
                    // types and service invoices. A periodic template therefore can only generate
                    // ordinary non-service document types.
                    string strQueryStpLoc = "SELECT strDocPrefix,strDocType From tblDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName=@DocName and strDocPrefix= @DocPrefix";


                    DataSet dsDocment = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQueryStpLoc,
                        new SqlParameter("@DocName", txtDocTypeToGenerate.Text),
                        new SqlParameter("@DocPrefix", lblDocPrefix.Text));
                    // Only the first matching row is used. When nothing matches, lblDoctype keeps
                    // whatever value it had before.
                    if (dsDocment != null && dsDocment.Tables[0].Rows.Count > 0)
                    {
                        lblDoctype.Text = dsDocment.Tables[0].Rows[0]["strDocType"].ToString();

                    }
                    // Focus moves to the frequency box, the next value needed to compute the final
                    // date.
                    txtGenerateThisDocEntry.Focus();
                }
                // The shared selection fields and the search flag are reset here, even on a
                // cancelled pick. This stops a later search from reusing a stale choice or opening
                // in periodic mode.
                SearchProduct.isPeriodicDocType = false;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating periodic document type.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Calculates the end date based on the date and frequencies.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtNoofDocToGenerate_Leave(object sender, EventArgs e)
        {
            try
            {
                // ActiveControl is already the control receiving focus. Leaving toward Finish or
                // Cancel skips the recalculation, so those buttons are not held up by a date or
                // count error box.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel") return;

                // Forward mode keeps the copy count and recomputes the final date from the first
                // date, frequency and unit. Parse failures in any of these boxes end in the
                // message box below.
                setFinalDateForDoc(cboMonths.SelectedItem.ToString(), Convert.ToInt16(txtGenerateThisDocEntry.Text), Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating periodic document number.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Set Final Date for document.
        /// </summary>
        /// <param name="interval">Interval</param>
        /// <param name="freq">Frequency</param>
        /// <param name="noOfCopies">No Of Copies</param>
        /// <param name="startDate">Start Date</param>
        /// <param name="isFronFinalDate">Is 'From Final Date'</param>
        private void setFinalDateForDoc(String interval, int freq, int noOfCopies, DateTime startDate, bool isFronFinalDate)
        {
            // With isFronFinalDate false, the copy count produces the final date. With it true,
            // the final date already in dateEditDateForFinalDoc produces the copy count. The unit
            // is taken from cboMonths.SelectedIndex: 0 is days, 1 is months and 2 is years.
            try
            {
                // In forward mode this value is moved ahead to become the final date. In backward
                // mode it stays equal to the first date and is the base every count is measured
                // from.
                DateTime finalDate = startDate;
                if (!isFronFinalDate)
                {
                    if (cboMonths.SelectedIndex == 0)
                    {
                        // Forward mode steps (noOfCopies - 1) × freq units from the first date, so
                        // the first copy falls on the start date itself. Example: 15 Jan with 3
                        // copies every 2 months gives 15 May. An index other than 0, 1 or 2 leaves
                        // the final date equal to the first date.
                        finalDate = finalDate.AddDays((noOfCopies - 1) * freq);
                    }
                    else if (cboMonths.SelectedIndex == 1)
                    {

                        // AddMonths clamps to the last day of a shorter month. For example, 31 Jan
                        // with 2 copies every 1 month gives 28 Feb, or 29 Feb in a leap year.
                        finalDate = finalDate.AddMonths((noOfCopies - 1) * freq);
                    }
                    else if (cboMonths.SelectedIndex == 2)
                    {

                        // AddYears clamps 29 Feb to 28 Feb in a non-leap target year. For example,
                        // 29 Feb 2024 with 2 copies every 1 year gives 28 Feb 2025.
                        finalDate = finalDate.AddYears((noOfCopies - 1) * freq);

                    }

                    // The final date is written back as culture-formatted short-date text. Every
                    // reader parses it again with Convert.ToDateTime in the same culture.
                    dateEditDateForFinalDoc.Text = finalDate.ToShortDateString();
                }
                else
                {
                    // A final date earlier than the first date is rejected with a message. The
                    // copy count is left as it was.
                    if (startDate > Convert.ToDateTime(dateEditDateForFinalDoc.Text))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Final date is invalid.", GlobalVeriables.CompanyName);
                        return;
                    }

                    if (cboMonths.SelectedIndex == 0)
                    {
                        // The day difference is truncated to whole days, divided by the frequency
                        // and given 1 for the first document. For example, first 1 Jan and final
                        // 10 Jan every 3 days gives 9 / 3 + 1 = 4 (1, 4, 7, 10 Jan). A frequency
                        // of 0 throws DivideByZeroException, which reaches the caller's message
                        // box.
                        double totalDays = (Convert.ToDateTime(dateEditDateForFinalDoc.Text) - finalDate).TotalDays;
                        txtNoofDocToGenerate.Text = (((int)totalDays / freq) + 1).ToString();
                    }
                    else if (cboMonths.SelectedIndex == 1)
                    {
                        // Whole calendar months between the two dates are divided by the
                        // frequency, plus 1 when the final date is on or after the first. Day of
                        // month is ignored. For example, first 10 Jan and final 20 Jun every 2
                        // months gives 5 / 2 + 1 = 3 (Jan, Mar, May).
                        txtNoofDocToGenerate.Text = ((((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - finalDate.Year) * 12) + (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month - finalDate.Month)) / freq + ((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Date >= finalDate.Date) ? 1 : 0)).ToString();

                    }
                    else if (cboMonths.SelectedIndex == 2)
                    { //Year

                        // Whole years are divided by the frequency, plus 1 for the first
                        // document. A final date in the same year as the first always gives 1.
                        // Example with frequency 1: first 15 Mar 2020 and final 20 Mar 2022 gives
                        // 3; final 10 Feb 2022 gives 2 because that year's date has not yet been
                        // reached.
                        if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year > finalDate.Year)
                        { //Year
                            // The final date's month falls before the first date's month, so the
                            // last year has not reached its anniversary and one year is dropped.
                            // For example, every 2 years from 15 Mar 2020 to 10 Feb 2024 gives (4
                            // - 1) / 2 + 1 = 2.
                            if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month < finalDate.Month)
                            { //Month

                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - finalDate.Year - 1) / freq + 1).ToString();

                            }
                            else if (Convert.ToDateTime(dateEditDateForFinalDoc.Text).Month == finalDate.Month && Convert.ToDateTime(dateEditDateForFinalDoc.Text).Day < finalDate.Day)
                            { //Day
                                // Same month but an earlier day also means the anniversary has not
                                // been reached, so one year is dropped as in the branch above.
                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - finalDate.Year - 1) / freq + 1).ToString();

                            }
                            else
                            {
                                // The anniversary has been reached or passed, so the full year
                                // difference is used. For example, every 2 years from 15 Mar 2020
                                // to 15 Mar 2024 gives 4 / 2 + 1 = 3.
                                txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - finalDate.Year) / freq + 1).ToString();

                            }
                        }
                        else
                        {
                            txtNoofDocToGenerate.Text = Convert.ToInt32((Convert.ToDateTime(dateEditDateForFinalDoc.Text).Year - finalDate.Year) + 1).ToString();

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go back to the calling event handler, which shows its own message
                // box.
                throw ex;
            }
        }

        /// <summary>
        /// Calculates number of document to generate based on final date.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dateEditDateForFinalDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                // This skips the recalculation when focus went to Finish or Cancel, the same guard
                // as on the copy-count box.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel") return;

                // Backward mode overwrites the copy count from the final date. The copy-count box
                // must still hold an integer, because it is parsed for the call before being
                // replaced.
                setFinalDateForDoc(cboMonths.SelectedItem.ToString(), Convert.ToInt16(txtGenerateThisDocEntry.Text), Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), true);

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);

            }
        }

        private void txtDocTypeToGenerate_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Document type on text changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtDocTypeToGenerate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet dsDocument = null;
                string strDocType = "";
                string strDocPrefix = "";
                // Runs on every change of the document-name text, but only when adding a new
                // record and the text is not blank. In edit mode the type and prefix labels are
                // never refreshed here.
                if (isEdit == false && txtDocTypeToGenerate.Text.Trim() != "")
                {
                    // Both query variants filter on the document name alone, and the first row
                    // returned supplies both type and prefix. When the prefix label is blank or
                    // still shows its placeholder, every column is selected instead of just the
                    // two needed.
                    string strQueryStpLoc = "SELECT strDocPrefix,strDocType From tblDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName=@DocName";
                    if (lblDocPrefix.Text == "Doc Prefix" || lblDocPrefix.Text == "")
                    {
                        strQueryStpLoc = "SELECT * From tblDocMaster  WHERE NOT (strDocType = 'TEM' OR strDocType = 'PER')  AND fIsServiceInvoice = 0 and strDocName=@DocName ";
                    }

                    dsDocument = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQueryStpLoc,
                        new SqlParameter("@DocName", txtDocTypeToGenerate.Text));

                    // A matching row whose strDocType is empty is treated the same as no match.
                    if (dsDocument != null && dsDocument.Tables[0].Rows.Count > 0 && dsDocument.Tables[0].Rows[0]["strDocType"].ToString() != "")
                    {
                        strDocType = dsDocument.Tables[0].Rows[0]["strDocType"].ToString();
                        strDocPrefix = dsDocument.Tables[0].Rows[0]["strDocPrefix"].ToString();
                    }

                    // An unknown name shows a message, clears both labels and reopens the picker.
                    // Because this runs on each text change, a partly typed name that matches
                    // nothing also triggers this path.
                    if (strDocType == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid document code.", GlobalVeriables.CompanyName);
                        txtDocTypeToGenerate.Focus();
                        txtDocTypeToGenerate.SelectAll();

                        lblDocPrefix.Text = "";
                        lblDoctype.Text = "";
                        // The picker writes txtDocTypeToGenerate.Text itself, so this handler can
                        // run again, nested inside this call, with the newly picked name.
                        btnPeriodicDocType_Click(sender, e);
                    }
                    else
                    {
                        lblDoctype.Text = strDocType;
                        lblDocPrefix.Text = strDocPrefix;
                    }
                    // The cash-details tab is shown only on the Periodic Documents form, and only
                    // when the resolved type is CSN.
                    if (GlobalVeriables.FormName == "Periodic Documents")
                    {
                        if (lblDoctype.Text == "CSN")
                        {
                            tabCashDetails.PageVisible = true;
                        }
                        else
                        {
                            tabCashDetails.PageVisible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating document code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Key down event for invoking search item on F7.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtDocTypeToGenerate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the same document-type picker as the button.
                if ((e.KeyCode == Keys.F7))
                {
                    btnPeriodicDocType_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calculates the final date.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtGenerateThisDocEntry_Leave(object sender, EventArgs e)
        {
            try
            {

                // A new frequency recomputes the final date from the existing copy count. Unlike
                // the copy-count and final-date boxes, this has no Finish/Cancel guard.
                setFinalDateForDoc(cboMonths.SelectedItem.ToString(), Convert.ToInt16(txtGenerateThisDocEntry.Text), Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating doc entry.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// mnths events
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cboMonths_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Switching between days, months and years recomputes the final date in forward
                // mode, keeping the copy count. Empty or non-numeric related boxes raise the
                // message below.
                setFinalDateForDoc(cboMonths.SelectedItem.ToString(), Convert.ToInt16(txtGenerateThisDocEntry.Text), Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating months.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Date for first document.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dateEditDateForFirstDoc_Leave(object sender, EventArgs e)
        {
            try
            {
                // A new first date moves the final date, keeping the copy count and frequency.
                setFinalDateForDoc(cboMonths.SelectedItem.ToString(), Convert.ToInt16(txtGenerateThisDocEntry.Text), Convert.ToInt32(txtNoofDocToGenerate.Text), Convert.ToDateTime(dateEditDateForFirstDoc.Text), false);

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);

            }
        }

        /// <summary>
        /// Gets the records and displays index of the records.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grdViewDomesticInvoice_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Only row handles of 0 and above get a number, shown 1-based, so handle 0 shows
                // "1". Negative handles, used for group and new-item rows, keep their default
                // indicator.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save the layout of the grid.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                ReportLayoutsQueries query = new ReportLayoutsQueries();

                // The grid writes its layout as XML into memory. The stream is rewound to the
                // start before reading; without that, ReadToEnd would begin at the end and return
                // an empty string.
                System.IO.Stream layoutStream = new System.IO.MemoryStream();
                grdViewDomesticInvoice.SaveLayoutToStream(layoutStream);
                layoutStream.Seek(0, System.IO.SeekOrigin.Begin);
                System.IO.StreamReader reader = new System.IO.StreamReader(layoutStream);
                string layoutXml = reader.ReadToEnd();
                bool isMaximized = false;

                if (this.WindowState == FormWindowState.Maximized)
                {
                    isMaximized = true;
                }
                // The layout is stored under "DocumentDetail" together with the form's current
                // size and maximized state, at position 0,0. Every column move, column resize and
                // form close causes one such write.
                query.saveLayout(layoutXml, "DocumentDetail", 0, 0, this.Width, this.Height, isMaximized);


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reload the layout of grid.
        /// </summary>
        private void reloadLayout()
        {
            try
            {

                string strbytes = "";
                ReportLayoutsQueries query = new ReportLayoutsQueries();
                // A layout saved under "DocumentDetail" is tried first, read from the LayoutBytes
                // column. The module-specific fallback is consulted only when that query returns
                // no rows.
                DataSet ds = query.getLayout("DocumentDetail", true);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    strbytes = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }

                else
                {

                    // The fallback is read from the reportBytes column and exists only for module
                    // types "SO" and "IN". Any other module keeps the empty first result, so
                    // nothing is restored.
                    if (GlobalVeriables.ModuleType == "SO")
                    {
                        ds = query.getLayout("SODocumentDetail", false);
                    }
                    else if (GlobalVeriables.ModuleType == "IN")
                    {
                        ds = query.getLayout("INDocumentDetail", false);
                    }
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        strbytes = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }

                }

                // An empty layout string leaves the grid's designed layout in place.
                if ((strbytes != null) && (strbytes != ""))
                {
                    // The stored XML text is turned back into UTF-8 bytes so
                    // RestoreLayoutFromStream can read it, mirroring the text produced by
                    // saveLayout.
                    using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strbytes)))
                    {
                        grdViewDomesticInvoice.RestoreLayoutFromStream(ms);
                    }
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the layout when column position changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grdViewDomesticInvoice_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                // Each column move saves at once. A save failure is reported but does not undo the
                // move.
                saveLayout();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Event called after the column width changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grdViewDomesticInvoice_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            try
            {
                // Each column resize saves at once through the same path as a column move.
                saveLayout();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Form Closing event, saves layout.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void DomesticInvoiceAdding_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A layout save failure on close only shows a message. e.Cancel is not set, so the
                // form still closes.
                saveLayout();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        private void txtSupplierClasfn_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // strCCNLAnalCode is cleared before the lookup, so a classification with no row in
                // tblSLAnalMaster under "CC" leaves it empty. Blank text skips the lookup and
                // keeps the previous value.
                if (txtSupplierClasfn.Text != "")
                {
                    SalesInvoiceEntry cls = new SalesInvoiceEntry();
                    DataSet ds = cls.getAnalDetails("tblSLAnalMaster", "CC", txtSupplierClasfn.Text);
                    strCCNLAnalCode = "";
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        strCCNLAnalCode = getNLAnalysis("CC", txtSupplierClasfn.Text);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating classification.", GlobalVeriables.CompanyName);
            }
        }


        private void grdViewDomesticInvoice_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Convert.ToString(null) gives "", so null and empty values both keep the default
                // text. Only colProduct has its display text replaced, with the value's plain
                // string form.
                if (Convert.ToString(e.Value) != "" && e.Value != null)
                {
                    if (e.Column.Name == "colProduct")
                    {
                        e.DisplayText = Convert.ToString(e.Value);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }




        private void txtUdf6_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next tab-stop control while any of Udf7 to Udf12 is visible.
            // Otherwise it jumps to the cash-details tab when shown, or to the main tab. Unlike
            // the Tab handlers, isTabAccess is not raised here.
            if (e.KeyCode == Keys.Return)
            {
                if (txtUdf7.Visible || txtUdf8.Visible || txtUdf9.Visible || txtUdf10.Visible || txtUdf11.Visible || txtUdf12.Visible) { EnterTab(sender, e); }
                else
                    if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
            }
        }


        private void txtSupplierClasfn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData includes modifier keys, so only plain Tab matches here and Shift+Tab does
            // not. The handlers that compare KeyCode react to Shift+Tab as well. isTabAccess is
            // true only while the page switch runs, so handlers triggered by that switch see it
            // set.
            if (e.KeyData == Keys.Tab)
            {
                isTabAccess = true;
                tabCtrlDomesticInvoice.SelectedTabPage = tabDocumentInfo;
                isTabAccess = false;
            }
        }

        private void txtUdf6_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab leaves the page only when none of the later fields, Udf7 to Udf12, is
                // visible. The flag is raised only for the cash-details switch, not for the main
                // tab.
                if (!txtUdf7.Visible && !txtUdf8.Visible && !txtUdf9.Visible && !txtUdf10.Visible && !txtUdf11.Visible && !txtUdf12.Visible)
                {
                    if (tabCashDetails.PageVisible)
                    {
                        isTabAccess = true;
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                        isTabAccess = false;
                    }
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
        }

        private void txtComment2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab from the second comment moves to the customer-info tab, with isTabAccess
                // raised around the switch.
                isTabAccess = true;
                tabCtrlDomesticInvoice.SelectedTabPage = tabCustomerInfo;
                isTabAccess = false;
            }
        }

        private void txtPaymentDescription_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab from the payment description focuses the payment-discount box directly.
                txtPaymentDisc.Focus();
            }
        }

        /// <summary>
        /// Each UdfN Enter handler checks only the fields numbered after N, so Enter on the last
        /// visible field leaves the page. The exit order is the cash-details tab when shown, then
        /// the main tab.
        /// </summary>
        private void txtUdf1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtUdf2.Visible || txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible) { EnterTab(sender, e); }
                    else if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This is the same Enter rule as for Udf1, checking Udf3 to Udf6.
                    if (txtUdf3.Visible || txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible) { EnterTab(sender, e); }
                    else if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This is the same Enter rule, checking Udf4 to Udf6.
                    if (txtUdf4.Visible || txtUdf5.Visible || txtUdf6.Visible) { EnterTab(sender, e); }
                    else if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This is the same Enter rule, checking Udf5 and Udf6.
                    if (txtUdf5.Visible || txtUdf6.Visible) { EnterTab(sender, e); }
                    else if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only Udf6 comes after Udf5, so its visibility alone decides whether Enter
                    // stays on the page.
                    if (txtUdf6.Visible) { EnterTab(sender, e); }
                    else if (tabCashDetails.PageVisible)
                        tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                    else
                        tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // Tab leaves the page only when no later field, Udf2 to Udf6, is visible.
                    // Otherwise the normal Tab order continues within the page.
                    if (!txtUdf2.Visible && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The arguments mean forward, tab stops only, nested containers included and wrap-around.
        /// Enter therefore behaves like Tab from the active control, and nothing happens when no
        /// control is active.
        /// </summary>
        void EnterTab(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != null)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void txtUdf2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // This is the Udf1 Tab rule applied to Udf3 to Udf6.
                    if (!txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtUdf3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // This is the same Tab rule, checking Udf4 to Udf6.
                    if (!txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void txtUdf4_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // This is the same Tab rule, checking Udf5 and Udf6.
                    if (!txtUdf5.Visible && !txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void txtUdf5_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // Only Udf6 comes after Udf5, so its visibility alone decides whether Tab
                    // leaves the page.
                    if (!txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void txtMovementRef_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    // When all six UDF fields are hidden, Tab from the movement reference leaves
                    // the page at once. The target is the cash-details tab when shown, or the main
                    // tab.
                    if (!txtUdf1.Visible && !txtUdf2.Visible && !txtUdf3.Visible && !txtUdf4.Visible && !txtUdf5.Visible && !txtUdf6.Visible)
                    {
                        if (tabCashDetails.PageVisible)
                        {
                            isTabAccess = true;
                            tabCtrlDomesticInvoice.SelectedTabPage = tabCashDetails;
                            isTabAccess = false;
                        }
                        else
                            tabCtrlDomesticInvoice.SelectedTabPage = tabMain;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
