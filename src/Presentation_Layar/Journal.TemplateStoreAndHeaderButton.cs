/*
 * Handles the journal form's template and stored-journal actions, and the lookup buttons drawn in
 * the grid's A/C and Analysis column headers. Both save buttons work the same way. They either
 * reload an existing journal by its number, or they validate the grid rows and build a one-row
 * header table and a detail table with the Analysis code split into three segments. Both data sets
 * then go to a modal JournalReversalPopupForm, and the document list is reloaded once it closes.
 * The header-button handlers share isPressed and colname: MouseDown sets them and opens a lookup
 * through objMasterAcc, while MouseMove and MouseUp clear the pressed state and redraw the header.
 * ProcessGridKey opens the same lookups from the keyboard and can copy values down from the row
 * above.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : XtraForm
    {
        #region Event

        /// <summary>
        /// Saves the grid as a template by opening the popup with isStoreJournal false. Unlike
        /// btnStoreJournal_Click, it requires a period and does not check that debits and credits
        /// balance or that each line has an amount. A line is rejected only when both Debit and
        /// Credit are above zero.
        /// </summary>
        private void btnSaveAsTemp_Click(object sender, EventArgs e)
        {
            try
            {
                
                // The cursor is reset in the finally block, so every early return below still
                // restores it.
                this.Cursor = Cursors.WaitCursor;
                AddJournalEntry objAddJournalEntry = new AddJournalEntry(); 
                // ds carries the header table and ds1 the detail table, and the popup receives
                // them in that order.
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                
                if (txtPeriod.Text.Trim() == "")
                {
                    // The company name is the caption of every message box in these handlers.
                    XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                    return;
                }

                // A journal number means the journal already exists, so header and details come
                // from getJournalDetails and none of the grid checks below run. A non-numeric
                // number makes Convert.ToDecimal throw, which ends in the generic error message.
                if (txtJournalNo.Text.Trim() != "")
                {
                    //Edit Mode
                    //just retrive journal Detail as DataSet.
                    objAddJournalEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out ds1, out ds);
                }
                else
                {
                    //Add Mode
                    decimal decDRTotal = new decimal(0.00F);
                    decimal decCRTotal = new decimal(0.00F);
                    DataTable dt = null;
                    if (grdvwJournal.RowCount > 0)
                    {
                        // The grid is cast to a DataView. AcceptChanges commits the row states of
                        // its table before the copy is taken.
                        DataView view = (DataView)grdvwJournal.DataSource;
                        view.Table.AcceptChanges();
                        if (view != null)
                        {
                            // Working on a copy means the 0.00 defaults written below never reach
                            // the rows shown in the grid.
                            dt = view.Table.Copy();
                        }
                        int rowCount = 0;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                // Rows with a blank A/C are skipped entirely: they are not
                                // counted, not validated and not saved.
                                if (row["A/C"].ToString().Trim() != "")
                                {
                                    rowCount = rowCount + 1;
                                    // A line may carry a debit or a credit but not both above
                                    // zero. For example, 50 and 0 passes, while 50 and 20 stops
                                    // the whole save.
                                    if (row["Debit"].ToString().Trim() != "" && row["Credit"].ToString().Trim() != "")
                                    {
                                        if (Convert.ToDecimal(row["Debit"]) > 0 && Convert.ToDecimal(row["Credit"]) > 0)
                                        {
                                            XtraMessageBox.Show("Debit and credit both should not be greater zero. ", GlobalVeriables.CompanyName);
                                            return;
                                        }
                                    }
                                    // Blank amounts become 0.00 so that Convert.ToDecimal and the
                                    // detail columns get a number.
                                    if (row["Debit"].ToString().Trim() == "")
                                    {
                                        row["Debit"] = "0.00";
                                    }
                                    if (row["Credit"].ToString().Trim() == "")
                                    {
                                        row["Credit"] = "0.00";
                                    }
                                    decDRTotal = Math.Round((decDRTotal + Convert.ToDecimal(row["Debit"])), 2, System.MidpointRounding.AwayFromZero);
                                    decCRTotal = Math.Round((decCRTotal + Convert.ToDecimal(row["Credit"])), 2, System.MidpointRounding.AwayFromZero);
                                }
                            }
                            // Rows exist but every A/C is blank, so there is nothing to save.
                            if (rowCount == 0)
                            {
                                XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName); return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName); return;
                        }
                    }
                    else
                    {
                        // With no grid rows, or no bound table, the same message is shown and no
                        // popup opens.
                        XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName); return;
                    }

                    AddJournalEntry obj = new AddJournalEntry();

                    // The header table has one column and always exactly one row, holding the
                    // trimmed description or an empty string.
                    DataTable dtHeader = new DataTable();

                    DataTable dtDetails = new DataTable();

                    dtHeader.Columns.Add("strNlJrnlDesc", typeof(string));
                    dtHeader.AcceptChanges();
                    if (txtDescription.Text.Trim() != "")
                    {
                        DataRow dr = dtHeader.NewRow();
                        dr[0] = txtDescription.Text.Trim();
                        dtHeader.Rows.Add(dr);
                    }
                    else
                    {
                        DataRow dr = dtHeader.NewRow();
                        dr[0] = "";
                        dtHeader.Rows.Add(dr);
                    }
                                                         
                    // The detail columns are positional: the fill code writes them by index 0 to
                    // 8, so this order must match it.
                    dtDetails.Columns.Add("strNLACCCode", typeof(string));
                    dtDetails.Columns.Add("strAnalCode", typeof(string));
                    dtDetails.Columns.Add("strAnal1Code", typeof(string));
                    dtDetails.Columns.Add("strAnal2Code", typeof(string));
                    dtDetails.Columns.Add("strAnal3Code", typeof(string));
                    dtDetails.Columns.Add("curDr", typeof(string));
                    dtDetails.Columns.Add("curCr", typeof(string));
                    dtDetails.Columns.Add("strFolioNo", typeof(string));
                    dtDetails.Columns.Add("strNarration", typeof(string));

                    dtDetails.AcceptChanges();

                    // Only rows with an A/C become detail rows, matching the count taken during
                    // validation.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["A/C"].ToString().Trim() != "")
                        {
                            DataRow drDetails = dtDetails.NewRow();
                            drDetails[0] = row["A/C"].ToString();
                            drDetails[1] = row["Analysis"].ToString();
                            drDetails[2] = "";
                            drDetails[3] = "";
                            drDetails[4] = "";
                            // Segment sizes are read from the first row of the first table that
                            // GetJournalInfoToBind returns, and that call is repeated for every
                            // detail row.
                            DataSet ds3 = obj.GetJournalInfoToBind();
                            // The Analysis code is cut into consecutive segments by the three
                            // configured sizes. With sizes 2, 3 and 4, AB123WXYZ gives AB, 123 and
                            // WXYZ, and AB123WX gives AB, 123 and WX. AB12 gives AB, 12 and an
                            // empty third. A single character A is shorter than the first size, so
                            // all three segments stay empty.
                            if (drDetails[1].ToString() != "" && drDetails[1].ToString() != null)
                            {
                                if (drDetails[1].ToString().Length >= Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                {
                                    drDetails[2] = drDetails[1].ToString().Substring(0, Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    // Anal1Code and Anal2Code are set alongside the columns, and
                                    // their lengths feed the following length checks.
                                    obj.Anal1Code = drDetails[1].ToString().Substring(0, Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    if (drDetails[1].ToString().Length >= obj.Anal1Code.Length + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                    {
                                        drDetails[3] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                        obj.Anal2Code = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                        if (drDetails[1].ToString().Length >= obj.Anal1Code.Length + obj.Anal2Code.Length + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                        {
                                            // The third segment starts after the first two sizes
                                            // added together.
                                            drDetails[4] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                        }
                                        else
                                        {
                                            // If the code is too short for a full third segment,
                                            // the third takes whatever is left after the second.
                                            drDetails[4] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        }
                                    }
                                    else
                                    {
                                        // If the code is too short for a full second segment, the
                                        // second takes the remainder after the first and the third
                                        // is empty.
                                        drDetails[3] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        drDetails[4] = String.Empty;
                                    }
                                }
                                else
                                {
                                    drDetails[2] = "";
                                    drDetails[3] = "";
                                    drDetails[4] = "";
                                }
                            }
                            // Amounts are stored as strings and include the 0.00 defaults written
                            // during validation for blank cells.
                            drDetails[5] = row["Debit"].ToString();
                            drDetails[6] = row["Credit"].ToString();

                            drDetails[7] = row["Folio/Cheque"].ToString();
                            drDetails[8] = row["Description/Payee"].ToString();

                            dtDetails.Rows.Add(drDetails);
                        }
                    }
                    // Rows added before this call become Unchanged, so the popup receives tables
                    // without pending additions.
                    dtDetails.AcceptChanges();
                    // Each data set holds a single table, so Tables[0] below refers to it in both
                    // modes.
                    ds.Tables.Add(dtHeader);
                    ds1.Tables.Add(dtDetails);
                    ds.AcceptChanges();
                    ds1.AcceptChanges();
                }
                // The popup opens only when both the header and the detail table have rows.
                if (ds.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {

                    JournalReversalPopupForm objJournalreversalform = new JournalReversalPopupForm(ds, ds1);
                    objJournalreversalform.isStoreJournal = false;
                    // ShowDialog blocks until the user closes the popup, so the journal list is
                    // reloaded only after that.
                    objJournalreversalform.ShowDialog();
                    DataSet objGetAllData = objAddJournalEntry.getJournalList();
                    // dtDocumentList is replaced with a copy of the fresh list, and
                    // Update_CurrencyManager runs only when that list has rows.
                    dtDocumentList = objGetAllData.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        Update_CurrencyManager();
                    }

                }
            }
            catch (Exception)
            {
                // Any failure here, including an unparsable journal number or amount, ends with
                // this one generic message.
                XtraMessageBox.Show("An error occurred while saving template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the template code only in add mode, as judged by the Save button's caption. An
        /// unknown code keeps focus in the box and returns before lblEntryDetails is hidden. A
        /// known code is passed on to txtTemplate_TextChanged.
        /// </summary>
        private void txtTemplate_Leave(object sender, EventArgs e)
        {
            try
            {
                string strSql = string.Empty;
                NLAccountList obj = new NLAccountList();
                if (btnSave.Text == "Save" && txtTemplate.Text.Trim() != "")
                {
                    // Single quotes are doubled so that a code such as A'B stays inside the SQL
                    // string literal.
                    strSql = "select * from tblTemplHeader where strTemplCode = '" + txtTemplate.Text.Replace("'", "''") + "'";
                    if (!obj.IsExist(strSql))
                    {
                        XtraMessageBox.Show("Template name is inavalid.", GlobalVeriables.CompanyName);
                        txtTemplate.Focus();
                        txtTemplate.SelectAll();
                        return;
                    }

                    // Once the code is known to exist, the text-changed handler is reused to load
                    // the template.
                    txtTemplate_TextChanged(sender, e);
                }
                lblEntryDetails.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating template.", GlobalVeriables.CompanyName);
            }
        }





        /// <summary>
        /// Stores the grid as a journal by opening the popup with isStoreJournal true. Its checks
        /// are stricter than the template save, though it needs no period. Every line with an A/C
        /// must have both amounts filled, they must not both be zero or both be above zero, and the
        /// totals must agree.
        /// </summary>
        private void btnStoreJournal_Click(object sender, EventArgs e)
        {
            try
            {
               
                this.Cursor = Cursors.WaitCursor;
                AddJournalEntry objAddJournalEntry = new AddJournalEntry(); 
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                // For an existing journal the details are reloaded, and none of the balance checks
                // below run.
                if (txtJournalNo.Text.Trim() != "")
                {
                    //Edit Mode
                    //just retrive journal Detail as DataSet.
                    objAddJournalEntry.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out ds1, out ds);
                }
                else
                {
                   
                    /*check journal is balanced - if not then dont allow to save journal 
                  and show error msg that transaction out of balance by some amount - dont allow store until so*/

                    decimal decDRTotal = 0.00m;
                    decimal decCRTotal = 0.00m;
                    DataTable dt = null;
                    if (grdvwJournal.RowCount > 0)
                    {
                        DataView view = (DataView)grdvwJournal.DataSource;
                        view.Table.AcceptChanges();
                        if (view != null)
                        {
                            dt = view.Table.Copy();
                        }
                        int rowCount = 0;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                if (row["A/C"].ToString().Trim() != "")
                                {
                                    rowCount = rowCount + 1;
                                    // Both cells must be filled, and 0 counts as filled. A line
                                    // with 100 and 0 passes, but 0 and 0, or 100 and 20, stop the
                                    // store.
                                    if (row["Debit"].ToString().Trim() != "" &row["Credit"].ToString().Trim() != "")
                                    {
                                        if (Convert.ToDecimal(row["Debit"]) == 0 && Convert.ToDecimal(row["Credit"]) == 0)
                                        {
                                            XtraMessageBox.Show("Debit and credit should not be zero. ", GlobalVeriables.CompanyName);
                                            return;
                                        }
                                        if (Convert.ToDecimal(row["Debit"]) > 0 && Convert.ToDecimal(row["Credit"]) > 0)
                                        {
                                            XtraMessageBox.Show("Debit and credit both should not be greater zero. ", GlobalVeriables.CompanyName);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Debit and credit should not blank. ", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                    if (row["Debit"].ToString().Trim() == "")
                                    {
                                        row["Debit"] = "0.00";
                                    }
                                    if (row["Credit"].ToString().Trim() == "")
                                    {
                                        row["Credit"] = "0.00";
                                    }
                                    // Each total is rounded to two decimals after every addition,
                                    // with midpoints rounded away from zero; 10.005 added to 0
                                    // becomes 10.01.
                                    decDRTotal = Math.Round((decDRTotal + Convert.ToDecimal(row["Debit"])), 2, System.MidpointRounding.AwayFromZero);
                                    decCRTotal = Math.Round((decCRTotal + Convert.ToDecimal(row["Credit"])), 2, System.MidpointRounding.AwayFromZero);
                                }
                            }
                            if (rowCount == 0)
                            {
                                XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName); return;
                            }
                            // The store also stops when r1 and r2 are both zero.
                            if (r1 == 0 && r2== 0)
                            {
                                XtraMessageBox.Show("Debit and credit should not be zero.", GlobalVeriables.CompanyName); return;
                            }
                           

                            // A positive CostDifference stops the store, and the message appends
                            // the text already shown in lblDifference.
                            if (CostDifference > 0)
                            {
                                XtraMessageBox.Show("Debit/credit total is not equal. " + lblDifference.Text, GlobalVeriables.CompanyName);
                                return;
                            }
                            // This is the final balance check on the copied rows. Debits of 150.00
                            // against credits of 149.50 stop the store and show 0.50; a credit
                            // surplus shows a negative figure.
                            if (decDRTotal != decCRTotal )
                            {
                                decimal d = Math.Round((decDRTotal - decCRTotal), 2, System.MidpointRounding.AwayFromZero);
                                XtraMessageBox.Show("Debit/credit total is not equal. " + d.ToString(), GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName); return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName); return;
                    }

                    // From here the header and detail tables are built the same way as in
                    // btnSaveAsTemp_Click.
                    AddJournalEntry obj = new AddJournalEntry();

                    DataTable dtHeader = new DataTable();

                    DataTable dtDetails = new DataTable();

                    dtHeader.Columns.Add("strNlJrnlDesc", typeof(string));
                    dtHeader.AcceptChanges();
                    if (txtDescription.Text.Trim() != "")
                    {
                        DataRow dr = dtHeader.NewRow();
                        dr[0] = txtDescription.Text.Trim();
                        dtHeader.Rows.Add(dr);
                    }
                    else
                    {
                        DataRow dr = dtHeader.NewRow();
                        dr[0] = "";
                        dtHeader.Rows.Add(dr);
                    }

                    dtDetails.Columns.Add("strNLACCCode", typeof(string));
                    dtDetails.Columns.Add("strAnalCode", typeof(string));
                    dtDetails.Columns.Add("strAnal1Code", typeof(string));
                    dtDetails.Columns.Add("strAnal2Code", typeof(string));
                    dtDetails.Columns.Add("strAnal3Code", typeof(string));
                    dtDetails.Columns.Add("curDr", typeof(string));
                    dtDetails.Columns.Add("curCr", typeof(string));
                    dtDetails.Columns.Add("strFolioNo", typeof(string));
                    dtDetails.Columns.Add("strNarration", typeof(string));

                    dtDetails.AcceptChanges();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["A/C"].ToString().Trim() != "")
                        {
                            DataRow drDetails = dtDetails.NewRow();
                            drDetails[0] = row["A/C"].ToString();
                            drDetails[1] = row["Analysis"].ToString();
                            drDetails[2] = "";
                            drDetails[3] = "";
                            drDetails[4] = "";
                            DataSet ds3 = obj.GetJournalInfoToBind();
                            // This is the same split as in the template save: intNlAnalCode1Size
                            // to intNlAnalCode3Size cut Analysis into consecutive parts, and the
                            // last segment present takes any shorter remainder.
                            if (drDetails[1].ToString() != "" && drDetails[1].ToString() != null)
                            {
                                if (drDetails[1].ToString().Length >= Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                {
                                    drDetails[2] = drDetails[1].ToString().Substring(0, Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    obj.Anal1Code = drDetails[1].ToString().Substring(0, Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                    if (drDetails[1].ToString().Length >= obj.Anal1Code.Length + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]))
                                    {
                                        drDetails[3] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                        obj.Anal2Code = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                                        if (drDetails[1].ToString().Length >= obj.Anal1Code.Length + obj.Anal2Code.Length + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode3Size"]))
                                        {
                                            drDetails[4] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                        }
                                        else
                                        {
                                            drDetails[4] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        }
                                    }
                                    else
                                    {
                                        drDetails[3] = drDetails[1].ToString().Substring(Convert.ToInt32(ds3.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                                        drDetails[4] = String.Empty;
                                    }
                                }
                                else
                                {
                                    drDetails[2] = "";
                                    drDetails[3] = "";
                                    drDetails[4] = "";
                                }
                            }
                            drDetails[5] = row["Debit"].ToString();
                            drDetails[6] = row["Credit"].ToString();

                            drDetails[7] = row["Folio/Cheque"].ToString();
                            drDetails[8] = row["Description/Payee"].ToString();

                            dtDetails.Rows.Add(drDetails);
                        }
                    }
                    dtDetails.AcceptChanges();
                    ds.Tables.Add(dtHeader);
                    ds1.Tables.Add(dtDetails);
                    ds.AcceptChanges();
                    ds1.AcceptChanges();
                }
                // The popup opens only when both tables have rows.
                if (ds.Tables[0].Rows.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    JournalReversalPopupForm objJournalreversalform = new JournalReversalPopupForm(ds, ds1);
                    // This flag is set to true here and false in btnSaveAsTemp_Click, and it is
                    // the only popup setting that differs between the two calls.
                    objJournalreversalform.isStoreJournal = true;
                    objJournalreversalform.ShowDialog();
                    DataSet objGetAllData = objAddJournalEntry.getJournalList();
                    // The document list is refreshed after the dialog closes, the same way as
                    // after a template save.
                    dtDocumentList = objGetAllData.Tables[0].Copy();
                    if (dtDocumentList.Rows.Count > 0)
                    {
                        Update_CurrencyManager();
                    }
                }
            }
            catch (Exception)
            {
                // The same generic message as the template save covers any failure here.
                XtraMessageBox.Show("An error occurred while saving template.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Mouse Is Over To HeaderButton
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        bool IsMouseOverHeaderButton(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            // The cursor is read from Control.MousePosition rather than from event arguments, so
            // the check works the same from MouseDown, MouseMove and MouseUp. It is converted to
            // grid client coordinates because hit testing expects them.
            Point pt = grdJournal.PointToClient(Control.MousePosition);
            GridHitInfo ghInfo = grdvwJournal.CalcHitInfo(pt);
            // Returns true only when the point is in the header panel over this exact column and
            // inside the button rectangle that objMasterAcc derives from that column's header
            // bounds.
            if (ghInfo.InColumnPanel && ghInfo.Column == col)
            {
                Rectangle btnBounds = objMasterAcc.GetColumnHeaderBounds(grdvwJournal, ghInfo.Column);
                btnBounds = objMasterAcc.GetButtonBoundsByHeaderBounds(btnBounds);
                if (btnBounds.Contains(pt)) return true;
            }
            return false;
        }

        /// <summary>
        /// LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_LostFocus(object sender, EventArgs e)
        {
            // The focused row handle is saved in lastRowIndex whenever the view loses focus.
            lastRowIndex = grdvwJournal.FocusedRowHandle;
        }

        /// <summary>
        /// CustomDrawColumnHeader
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            try
            {
                // The header buttons are drawn only outside edit mode, and DrawColumnsHeader is
                // called for both A/C and Analysis on every header paint.
                if (IsEditMode == false)
                {
                    objMasterAcc.DrawColumnsHeader("A/C", grdJournal, grdvwJournal, e);
                    objMasterAcc.DrawColumnsHeader("Analysis", grdJournal, grdvwJournal, e);

                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so drawing errors propagate as if there
                // were no try block.
                throw;
            }
        }
        /// <summary>
        /// MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A/C is checked first, so the Analysis branch runs only when the cursor is not
                // over the A/C button.
                if (IsMouseOverHeaderButton(grdvwJournal.Columns["A/C"]))
                {
                    // The editor is opened before the focus test, and the lookup runs only if the
                    // A/C column is the focused one.
                    grdvwJournal.ShowEditor();
                    if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["A/C"])
                    {
                        // Marking the event handled stops the grid's own processing of this click
                        // on the header.
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        // isPressed and colname record which header button is held down, and
                        // MouseMove and MouseUp use them to release it and redraw that header.
                        isPressed = true;
                        colname = "A/C";
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["A/C"]);
                        // InitData() supplies the lookup data for the account cell of the focused
                        // row.
                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"], InitData());
                    }
                }
                else if (IsMouseOverHeaderButton(grdvwJournal.Columns["Analysis"]))
                {
                    // An Analysis lookup needs an account first. If the A/C cell is blank, focus
                    // moves to the first visible column and its editor opens instead.
                    if (Convert.ToString(grdvwJournal.GetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C")).Trim() == "")
                    {
                        grdvwJournal.FocusedColumn = grdvwJournal.VisibleColumns[0];
                        grdvwJournal.ShowEditor();
                        grdvwJournal.ClearSelection();
                    }
                    else if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["Analysis"])
                    {
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        isPressed = true;
                        colname = "Analysis";
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns["Analysis"]);
                        // InitDataForAnalysis() supplies the lookup data for the Analysis cell.
                        objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// MouseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Releases the pressed state set by MouseDown and redraws the header named by
                // colname.
                if (isPressed)
                {
                    isPressed = false;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    if (colname != "")
                    {
                        //Redraw Header
                        grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// MouseMove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvwJournal_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // If the cursor leaves the button while it is held, the press is released without
                // a click, and the header is redrawn with isPressed false.
                if (colname != "" && isPressed && !IsMouseOverHeaderButton(grdvwJournal.Columns[colname]))
                {
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    isPressed = false;
                    //Redraw Header
                    grdvwJournal.InvalidateColumnHeader(grdvwJournal.Columns[colname]);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// ProcessGridKey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // The focused row and its bound data row are read before any shortcut is handled.
                int rowHandle = grdvwJournal.FocusedRowHandle;
                string strColumnName = grdvwJournal.FocusedColumn.ToString().Trim();

                DataRow dr = grdvwJournal.GetDataRow(rowHandle);

                // Shortcut codes are kept as numeric strings in GlobalVeriables and compared with
                // the integer value of the key code. A non-numeric setting throws and lands in the
                // catch below.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search) && IsEditMode == false)
                {
                    if (grdvwJournal.FocusedColumn.FieldName == "A/C")
                    {
                        grdvwJournal.ShowEditor();
                        if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["A/C"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["A/C"], InitData());
                        }
                    }
                    // The same rule as the header button applies: the Analysis lookup opens only
                    // when the row already has an A/C, and otherwise just the editor opens.
                    if (grdvwJournal.FocusedColumn.FieldName == "Analysis")
                    {
                        if (dr["A/C"].ToString() == "")
                        {
                            grdvwJournal.ShowEditor();
                        }
                        else if (grdvwJournal.FocusedColumn == grdvwJournal.Columns["Analysis"])
                        {
                            objMasterAcc.DoClickHeaderButton(grdvwJournal, grdvwJournal.FocusedRowHandle, grdvwJournal.Columns["Analysis"], InitDataForAnalysis());
                        }
                    }
                }

                // The row above the focused one is the source for both repeat shortcuts, and
                // neither applies when GetDataRow returns null for it.
                DataRow drPrev = grdvwJournal.GetDataRow(grdvwJournal.FocusedRowHandle - 1);
                if (drPrev != null && IsEditMode == false)
                {
                    // RepeatPrevLine copies seven columns of the row above, Clear? included, into
                    // the focused row.
                    if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevLine))
                    {
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "A/C", drPrev["A/C"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Analysis", drPrev["Analysis"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Credit", drPrev["Credit"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Debit", drPrev["Debit"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Folio/Cheque", drPrev["Folio/Cheque"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Description/Payee", drPrev["Description/Payee"]);
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle, "Clear?", drPrev["Clear?"]);

                    }
                    else if ((int)e.KeyCode == int.Parse(GlobalVeriables.RepeatPrevCell))
                    {
                        // RepeatPrevCell copies only the focused column's value, looked up in the
                        // row above by its FieldName.
                        grdvwJournal.SetRowCellValue(grdvwJournal.FocusedRowHandle,grdvwJournal.FocusedColumn,drPrev[grdvwJournal.FocusedColumn.FieldName]);
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception text is appended to the message shown to the user.
                XtraMessageBox.Show("An error occurred while using shortcut key." + Ex, GlobalVeriables.CompanyName);
            }
        }

        #endregion

    }
}
