/*
 * Handles the journal form's main button, which works in two modes chosen by its caption. On
 * "Edit" it loads the stored journal and decides whether it may be changed fully, only in its
 * header, or not at all. In any other mode it checks the currency, the period, the template's
 * period range and the debit/credit balance, then writes the entry inside one SQL transaction. The
 * reversal step and the template header row are also written inside that transaction. The Edit
 * click must come first for an update, because it loads the old header and detail sets and sets
 * isUpdateJrnl, which the save path later reads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using System.Data.SqlClient;


namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public and static, so code outside this form can set it; the save path copies it into
        /// txtPeriod after the reverse-journal dialog closes, then calls the reverse save methods.
        /// </summary>
        public static string ReversePeriod = string.Empty;
        /// <summary>
        /// The button caption acts as the mode flag: "Edit" means a stored journal is on screen,
        /// and any other caption means the grid holds an entry to post or update.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor on every exit path, including the many early
                // returns below.
                this.Cursor = Cursors.WaitCursor;
                if (btnSave.Text == "Edit")
                {
                    AddJournalEntry objNlJrnl = new AddJournalEntry();
                    bool isClered = false;
                    bool isReconciled = false;
                    // Fills the form-level dsOldJrnlDetails and dsOldJrnlHeader. The update branch
                    // of a later Save click reads these again to undo the old entries, so they
                    // must stay unchanged until then.
                    objNlJrnl.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text),out this.dsOldJrnlDetails, out this.dsOldJrnlHeader);
                    // If the header or the detail set is empty, nothing happens and the form stays
                    // in Edit mode.
                    if (dsOldJrnlHeader.Tables[0].Rows.Count>0 && dsOldJrnlDetails.Tables[0].Rows.Count>0)
                    {
                        foreach (DataRow row in dsOldJrnlDetails.Tables[0].Rows)
                        {
                            // A row counts as cleared when either the fIsCleared flag or the
                            // fIsFCCleared flag is true. A blank value is treated as not cleared;
                            // one cleared row is enough to stop the scan.
                            if ((row["fIsCleared"].ToString().Trim() != null && row["fIsCleared"].ToString().Trim() != "" && Convert.ToBoolean(row["fIsCleared"])) || (row["fIsFCCleared"].ToString() != null && row["fIsFCCleared"].ToString().Trim() != "" && Convert.ToBoolean(row["fIsFCCleared"])))
                            {
                                isClered = true;
                                break;
                            }
                        }
                        // Same scan for VAT reconciliation; this result does not depend on the
                        // cleared scan.
                        foreach (DataRow row in dsOldJrnlDetails.Tables[0].Rows)
                        {
                            if (row["fIsVatReconciled"].ToString() != null && row["fIsVatReconciled"].ToString().Trim() != "" && Convert.ToBoolean(row["fIsVatReconciled"]))
                            {
                                isReconciled = true;
                                break;
                            }
                        }
                        // The cleared test comes first, so a journal that is both cleared and
                        // VAT-reconciled is refused outright rather than being offered header-only
                        // editing.
                        if (isClered)
                        {
                            XtraMessageBox.Show("Documnet is reconciled, can not edit.");
                            return;
                        }  
                        
                        // A reconciled journal may only have its header changed, and only if the
                        // user answers Yes.
                        if(isReconciled)
                        {
                            if (XtraMessageBox.Show("Document is reconciled, you can update only header values.\nDo you want to continue", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                return;
                            }
                            else
                            {
                                // Only the description box stays usable and the grid is locked.
                                // The caption stays "Edit" and isUpdateJrnl is not set, so the
                                // next click runs this branch again rather than the save branch.
                                TraverseControls(this, false);
                                grdvwJournal.OptionsBehavior.Editable = false;
                                txtDescription.Enabled = true;
                                txtDescription.Focus();
                            }
                        }
                        else
                        { 
                            // strTranFrom holds the code of the module that posted the journal.
                            // Each listed code blocks editing with a matching message; any other
                            // value, including an empty one, leaves strMessage empty and allows
                            // the edit.
                            string s = dsOldJrnlHeader.Tables[0].Rows[0]["strTranFrom"].ToString();
                            string strMessage = "";
                            switch (s)
                            {
                                case "SL":
                                    strMessage = "Sales Ledger.";
                                    break;
                                case "PL":
                                    strMessage = "Purchase Ledger.";
                                    break;
                                case "SO":
                                    strMessage = "SOP Module.";
                                    break;
                                case "PO":
                                    strMessage = "POP Module.";
                                    break;
                                case "IN":
                                    strMessage = "INV Sales Module.";
                                    break;
                                case "ST":
                                    strMessage = "Stock.";
                                    break;
                            }
                            if (strMessage != "")
                            {
                                XtraMessageBox.Show("Can not edit journal. It is posted from " + strMessage, GlobalVeriables.CompanyName);
                                return;
                            }

                            // Switches to full editing: isUpdateJrnl makes the next Save undo and
                            // replace the old entries, and the "Save" caption sends that click
                            // down the else branch.
                            grdvwJournal.OptionsBehavior.Editable = true;
                            isUpdateJrnl = true;
                            btnSave.Text = "Save";
                            btnCancel.Enabled = true;
                            btnAdd.Enabled = true;
                            btnDeleteLine.Enabled = true;
                            TraverseControls(this, true);
                            IsEditMode = false;
                            isClered = false;
                            isReconciled = false;
                            txtTemplate.Focus();
                        }
                    }
                }
                else
                {
                    AddJournalEntry objNlJrnl = new AddJournalEntry();
                    DataSet dsTemplateInfo = new DataSet();
                    DataSet dsTempDetails = new DataSet();

                    #region//Templete
                    // Currency and period are both required before any lookup runs.
                    if (txtCurrency.Text == "")
                    {
                        XtraMessageBox.Show("Currency code should not be blank.", GlobalVeriables.CompanyName);
                        txtCurrency.Focus();
                        return;
                    }
                    if (txtPeriod.Text == "")
                    {
                        XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        return;
                    }

                    // A template only changes isPeriodic and isReversing when both of its result
                    // sets have rows. With no template, or one that is not found, both flags keep
                    // whatever value they held before this click.
                    if (txtTemplate.Text.Trim() != "")
                    {
                        objNlJrnl.getTemplateDetails(txtTemplate.Text, out dsTempDetails, out dsTemplateInfo);
                        if (dsTemplateInfo != null && dsTemplateInfo.Tables[0].Rows.Count > 0
                                && dsTempDetails != null && dsTempDetails.Tables[0].Rows.Count > 0)
                        {
                            // A blank fIsPeriodic is read as false; only a value that converts to
                            // true sets the flag.
                            if (dsTemplateInfo.Tables[0].Rows[0]["fIsPeriodic"].ToString().Trim() != "")
                            {
                                if (Convert.ToBoolean(dsTemplateInfo.Tables[0].Rows[0]["fIsPeriodic"]))
                                {
                                    isPeriodic = true;
                                }
                                else
                                {
                                    isPeriodic = false;
                                }
                            }
                            else
                                isPeriodic = false;
                            // Same handling for the reversing flag: blank or false clears it.
                            if (dsTemplateInfo.Tables[0].Rows[0]["fIsReversing"].ToString().Trim() != "")
                            {
                                if (Convert.ToBoolean(dsTemplateInfo.Tables[0].Rows[0]["fIsReversing"]))
                                {
                                    isReversing = true;
                                }
                                else
                                {
                                    isReversing = false;
                                }
                            }
                            else
                                isReversing = false;

                        }
                    }

                    #endregion

                    #region //Period
                    // Expects the form "PP/YYYY", seven characters with a two-digit period first;
                    // any other length falls through to the "Period should not be blank" message
                    // in the else branch.
                    if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                    {

                        // The name year holds the part before the slash, which is the period
                        // number. It must lie between 1 and getNoOfPeriods(); with 12 periods,
                        // "13/..." is rejected.
                        int year = Convert.ToInt32(txtPeriod.Text.Split('/')[0]);
                        if (year > objNlJrnl.getNoOfPeriods() || year <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objNlJrnl.getNoOfPeriods(), GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            return;
                        }

                        int intPeriod = 0;
                        int intYear = 0;
                        DataSet dsNLOptions=null;
                        // Posting rules are read fresh from tblNlOptions on each save, outside the
                        // transaction opened later.
                        string strQuery = "Select * from tblNlOptions";

                        dsNLOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                        // For a seven-character "PP/YYYY" value, intPeriod is the same number as
                        // year above, and intYear is the four digits after the slash.
                        intPeriod = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                        intYear = Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1, 4));
                        if (dsNLOptions.Tables[0].Rows.Count > 0)
                        {

                            // Rules are tested in order: future year, previous year, future
                            // period, previous period. The first rule that is disallowed and
                            // matches stops the save. The period rules also match any later or
                            // earlier year, so blocking future periods blocks future years as
                            // well.
                            if (Convert.ToBoolean(dsNLOptions.Tables[0].Rows[0]["fIsAllowPostFutureYear"]) == false
                                    && intYear > Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"]))
                            {
                                XtraMessageBox.Show("Posting to future year is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                            else if (Convert.ToBoolean(dsNLOptions.Tables[0].Rows[0]["fIsAllowPostPrevYear"]) == false
                                    && intYear < Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"]))
                            {
                                XtraMessageBox.Show("Posting to previous year is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                            else if (Convert.ToBoolean(dsNLOptions.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]) == false
                                    && ((intPeriod > Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntPeriod"]) && intYear == Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"]))
                                        || intYear > Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"])))
                            {
                                XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                            else if (Convert.ToBoolean(dsNLOptions.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"]) == false
                                    && ((intPeriod < Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntPeriod"]) && intYear == Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"]))
                                        || intYear < Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intCrntYear"])))
                            {
                                XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                txtPeriod.SelectAll();
                                txtPeriod.Focus();
                                return;
                            }
                        }
                        // Periodic templates check for an earlier posting in the same period, then
                        // check the template's start and end range.
                        if (isPeriodic)
                        {
                            // If this template already posted for the period, the user may still
                            // post again; No returns focus to the period box.
                            if (objNlJrnl.getTempPostedJournal(txtTemplate.Text, intPeriod, intYear))
                            {

                                if (XtraMessageBox.Show("Using " + txtTemplate.Text + " template, Journal is already posted for this period.Do you want to Post Again?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    txtPeriod.Focus();
                                    txtPeriod.SelectAll();
                                    return;
                                }
                            }
                            // StartPeriod and EndPeriod are split on '/' into period and year. A
                            // blank value leaves its pair at zero, and then the range test below
                            // is skipped entirely.
                            int start = 0, startYr = 0, end = 0, endYr = 0;

                            if (StartPeriod.Trim() != "")
                            {
                                string[] str = StartPeriod.Split('/');
                                start = Convert.ToInt32(str[0]);
                                startYr = Convert.ToInt32(str[1]);
                            }
                            if (EndPeriod.Trim() != "")
                            {
                                string[] str = EndPeriod.Split('/');
                                end = Convert.ToInt32(str[0]);
                                endYr = Convert.ToInt32(str[1]);
                            }
                            if (start > 0 && startYr > 0 && end > 0 && endYr > 0)
                            {
                                // Within a single year the posting year must match. The first part
                                // of the period must then lie between start and end.
                                if (startYr == endYr)
                                {
                                    // Example: start 3/Y, end 9/Y. Posting to a year other than Y
                                    // fails here; posting 10/Y passes this test but fails the next
                                    // one, because year 10 > end 9.
                                    if (intYear > startYr || intYear < startYr)
                                    {
                                        XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                        txtPeriod.Focus();
                                        txtPeriod.SelectAll();
                                        return;
                                    }
                                    else
                                    {
                                        if (year > end || year < start)
                                        {
                                            XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                            txtPeriod.Focus();
                                            txtPeriod.SelectAll();
                                            return;
                                        }
                                    }
                                }
                                else if (startYr != endYr)
                                {
                                    // Across years the posting year is compared with the start
                                    // and end years, and the period with start or end in those years.
                                    if (intYear < startYr || intYear > endYr || (intYear == startYr && year < start) || (intYear == endYr && year > end))
                                    {
                                        XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                        txtPeriod.Focus();
                                        txtPeriod.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached for a period that is not exactly seven characters; the earlier
                        // blank check has already handled an empty box.
                        XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }
                    #endregion


                    // Totals are built from a copy of the grid's table, so the defaults written
                    // into blank cells below never reach the grid itself.
                    decimal dbTotalDebit = 0.00m, dbTotalCredit = 0.00m;
                    DataTable dtEntryDetails = null;
                    if (grdvwJournal.RowCount > 0)
                    {
                        DataView dv = (DataView)grdvwJournal.DataSource;
                        // AcceptChanges commits pending edits on the grid's table before it is
                        // copied, so the copy holds current values with every row marked
                        // unchanged.
                        dv.Table.AcceptChanges();

                        if (dv != null)
                        {
                            dtEntryDetails = dv.Table.Copy();
                        }

                        int RowProcessd = 0;
                        if (dtEntryDetails != null && dtEntryDetails.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtEntryDetails.Rows)
                            {
                                // Lines with a blank account are ignored for totals and for the
                                // row count; if all lines are blank, the save stops with a
                                // message.
                                if (dr["A/C"].ToString().Trim() != "")
                                {
                                    RowProcessd++;
                                    // Blank debit or credit cells become "0.00" so that
                                    // Convert.ToDecimal does not fail on them.
                                    if (dr["Debit"].ToString().Trim() == "")
                                        dr["Debit"] = "0.00";
                                    if (dr["Credit"].ToString().Trim() == "")
                                        dr["Credit"] = "0.00";

                                    // The running total is rounded to 2 places after each
                                    // addition, away from zero: 0.125 becomes 0.13 rather than
                                    // 0.12.
                                    dbTotalDebit = Math.Round(dbTotalDebit + Convert.ToDecimal(dr["Debit"]), 2, MidpointRounding.AwayFromZero);
                                    dbTotalCredit = Math.Round(dbTotalCredit + Convert.ToDecimal(dr["Credit"]), 2, MidpointRounding.AwayFromZero);

                                }
                            }

                            if (RowProcessd == 0)
                            {
                                XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }

                        if (dtEntryDetails != null && dtEntryDetails.Rows.Count > 0)
                        {
                            // The Clear? column is inspected only for reversing templates; the
                            // first ticked line sets the form-level isCleared flag.
                            foreach (DataRow dr in dtEntryDetails.Rows)
                            {
                                if (isReversing)
                                {
                                    if (Convert.ToBoolean(dr["Clear?"]))
                                    {
                                        isCleared = true;
                                        break;
                                    }
                                }
                            }
                            if (isCleared)
                            {
                                // The default button is No. On Yes the flag is reset so that a
                                // later save starts from false.
                                if (XtraMessageBox.Show("Journals with cleared items can not be reversed automatically.\n Cleared item will be uncleared.Do you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                else
                                {
                                    isCleared = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName);
                        return;
                    }
                    string strSelect = string.Empty;
                    string strCurrCode = string.Empty;
                    string strHDefCurrCode = string.Empty;
                    DataSet dsCurrcode = null;


                    // The host currency comes from the form-level settings set; if it or the
                    // entered currency is blank, the entry counts as host currency.
                    if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                    {
                        if (dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            strHDefCurrCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                    }

                    if (txtCurrency.Text.Trim() != "")
                    {
                        strCurrCode = txtCurrency.Text;
                    }

                    // Example: host "GBP" and entered "USD" differ, so the entry is treated as
                    // foreign; an entered "GBP", or either value blank, is not foreign.
                    if (strCurrCode != "" && strHDefCurrCode != "" && strCurrCode != strHDefCurrCode)
                    {
                        isForeignAcc = true;
                    }
                    else
                    {
                        isForeignAcc = false;
                    }



                    // The three tests form one else-if chain ending in the save, so when any test
                    // matches the save is skipped, even where no explicit return follows the
                    // message.
                    if (r1 == 0.00m && r2 == 0.00m)
                    {
                        XtraMessageBox.Show("Debit and credit should not be zero", GlobalVeriables.CompanyName);
                    }
                    else if (CostDifference > 0.00m)
                    {
                        XtraMessageBox.Show("Debit/credit total is not equal. " + lblDifference.Text, GlobalVeriables.CompanyName);
                    }
                    else if (dbTotalDebit != dbTotalCredit)
                    {
                        decimal Different = Math.Round(dbTotalDebit - dbTotalCredit, 2, MidpointRounding.AwayFromZero);
                        XtraMessageBox.Show("Debit/credit total is not equal. " + Different.ToString(), GlobalVeriables.CompanyName);
                        return;
                    }
                    else
                    {
                        // Every write from here to the commit shares this connection and
                        // transaction; the helper save methods all receive trans.
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();
                            // An early return before Commit leaves the transaction uncommitted,
                            // and disposing the connection at the end of the using block rolls it
                            // back.
                            SqlTransaction trans = conn.BeginTransaction("Rollback1");

                            if (isForeignAcc)
                            {
                                // The loop stops at the first line whose account code returns a
                                // row from tblAccountMaster, looked up through a parameter. If
                                // none does, the save stops before anything is committed.
                                bool isForAccAvailable = false;
                                if (dtEntryDetails != null && dtEntryDetails.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtEntryDetails.Rows)
                                    {
                                        if (dr["A/C"].ToString().Trim() != "")
                                        {
                                            strSelect = "select * from tblAccountMaster where strMAccCode = @AccCode";
                                            using (SqlCommand cmdAcc = new SqlCommand(strSelect, conn, trans))
                                            {
                                                cmdAcc.Parameters.AddWithValue("@AccCode", dr["A/C"].ToString());
                                                dsCurrcode = new DataSet();
                                                new SqlDataAdapter(cmdAcc).Fill(dsCurrcode);
                                            }
                                            if (dsCurrcode != null && dsCurrcode.Tables[0].Rows.Count > 0)
                                            {
                                                isForAccAvailable = true;
                                                break;
                                            }
                                        }
                                    }

                                    if (isForAccAvailable == false)
                                    {
                                        XtraMessageBox.Show("There should be one foreign currency transaction.", GlobalVeriables.CompanyName);
                                        return;
                                    }
                                }
                            }

                            // On an update, the stored entries are undone and their tblNLTran rows
                            // deleted before the new lines are written. This uses the header and
                            // detail sets loaded by the Edit click and the journal number still
                            // shown in txtJournalNo.
                            if (isUpdateJrnl)
                            {
                                // Undo old entries
                                objNlJrnl.updateOldEntries(conn, trans, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0]);
                                //Delete old IntNlTran entries
                                objNlJrnl.deleteNLTranEntries(trans, Convert.ToDecimal(txtJournalNo.Text));
                            }

                            // These three calls run in this order inside the transaction before
                            // NlJornalNo is read for the message below.
                            SaveGridDetails(trans);
                            saveAccountdetails(trans);
                            SaveDatePeriod(trans);

                            string str = string.Empty;
                            string period = txtPeriod.Text;
                            // str starts as the journal number for the confirmation message; a
                            // reversing save appends a second number.
                            str = Convert.ToInt32(NlJornalNo).ToString();
                            if (txtTemplate.Text.Trim() != "")
                            {
                                if (isReversing)
                                {
                                    // Reversing 
                                    string strCmd = "select * from tblJournalDescHead where curNlJrnlNo=" + NlJornalNo.ToString();
                                    string strIntNlTran = "select * from tblNLTran where curNlJrnlNo=" + NlJornalNo.ToString();
                                    dsJrnlHeader = SqlHelper.ExecuteDataset(trans, CommandType.Text, strCmd);
                                    dsJrnlDetails = SqlHelper.ExecuteDataset(trans, CommandType.Text, strIntNlTran);
                                    if (dsJrnlHeader.Tables[0].Rows.Count > 0 && dsJrnlDetails.Tables[0].Rows.Count > 0)
                                    {
                                        // Cleared flags are reset only in these in-memory sets.
                                        // AcceptChanges then marks the sets unchanged; nothing in
                                        // this block writes them back.
                                        foreach (DataRow dr in dsJrnlDetails.Tables[0].Rows)
                                        {
                                            if (Convert.ToBoolean(dr["fIsCleared"]))
                                                dr["fIsCleared"] = "0";
                                        }
                                    }
                                    dsJrnlDetails.AcceptChanges();
                                    dsJrnlHeader.AcceptChanges();
                                    string strugSettings = "Select * from tblNlOptions";
                                    // A fresh settings read inside the transaction; this local set
                                    // supplies intNoOfPeriods for rolling to the next period.
                                    System.Data.DataSet dsNLSettings = SqlHelper.ExecuteDataset(trans, CommandType.Text, strugSettings);
                                    if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0)
                                    {
                                        // Default button is No. Answering No skips the reversal
                                        // but still takes a new journal number below.
                                        if (XtraMessageBox.Show("Do you Wish to post reverse journal in next period?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            //If posting  next period - call to reversing journal form
                                            string[] strCurrCodes = txtPeriod.Text.Split(new char[] { '/' });
                                            int intCurrPeriod = 0, intCurrYear = 0;
                                            intCurrPeriod = Convert.ToInt32(strCurrCodes[0]);
                                            intCurrYear = Convert.ToInt32(strCurrCodes[1]);

                                            // Next period wraps to period 1 of the following year.
                                            // With 12 periods, 12/Y becomes 01/Y+1, and 05/Y
                                            // becomes 06/Y.
                                            if (intCurrPeriod + 1 > Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                                            {
                                                intCurrPeriod = 1;
                                                intCurrYear = intCurrYear + 1;

                                            }
                                            else
                                            {
                                                intCurrPeriod = intCurrPeriod + 1;
                                            }
                                            PopupReverseJournal dlgPopup = new PopupReverseJournal();
                                            // Pads periods below 10 with a leading zero to keep
                                            // the seven-character "PP/YYYY" form the checks above
                                            // expect.
                                            if (intCurrPeriod > 9)
                                                dlgPopup.Period = intCurrPeriod.ToString() + "/" + intCurrYear.ToString();
                                            else
                                                dlgPopup.Period = "0" + intCurrPeriod.ToString() + "/" + intCurrYear.ToString();
                                            dlgPopup.ShowDialog();
                                            // Reversal Journals Posting
                                            txtPeriod.Text = ReversePeriod.ToString();
                                            SaveReverseGridDetails(trans);
                                            saveReverseAccountdetails(trans);
                                            SaveReverseDatePeriod(trans);
                                        }

                                    }
                                    AddJournalEntry objJrnl = new AddJournalEntry();
                                    // The number is advanced inside the transaction. The message
                                    // shows the first journal number, then the new number minus
                                    // one.
                                    NlJornalNo = objJrnl.NlJrnlNoAutoIncreament(trans);
                                    str = str + " , " + Convert.ToInt32(NlJornalNo - 1);
                                }
                                // Runs only for a template, after any reversal, and before the
                                // period box is put back to the value the user entered.
                                saveHeaderDetail(trans);
                                txtPeriod.Text = period;
                            }
                            // The exchange rate is saved on every successful path, whether or not
                            // a template is used.
                            SaveExchangeRate(trans);

                            // Commit happens only after all writes succeed. An exception before
                            // this line goes to the catch block with nothing committed.
                            trans.Commit();
                            conn.Close();
                            conn.Dispose();
                            trans.Dispose();
                            // After an update the form returns to read-only "Edit" mode; after a
                            // new posting it is reset for the next entry.
                            if (isUpdateJrnl)
                            {
                                lblEntryDetails.Visible = true;
                                lblEntryDetails.Text = "Journal " + str + " Updated.";
                                TraverseControls(this, false);
                                IsEditMode = true;
                                btnSave.Text = "Edit";
                            }
                            else
                            {
                                dateTrandate.Focus();
                                dateTrandate.SelectAll();
                                Update_CurrencyManager();
                                lblEntryDetails.Text = "Journal " + str + " posted.";
                                InitialiseComponents();
                                TraverseControls(this, true);
                                IsEditMode = false;
                                btnSave.Text = "Save";

                                #region//Save Commands
                                btnAdd.Enabled = false;
                                btnCancel.Enabled = true;
                                lblEntryDetails.Visible = true;
                                btnSave.Enabled = true;
                                btnSave.Text = "Save";
                                btnCancel.Enabled = true;

                                btnDeleteLine.Enabled = true;
                                btnSearchTemp.Enabled = true;
                                btnAdd.Enabled = false;
                                btnJournalReversal.Enabled = false;

                                txtTemplate.Focus();
                                IsEditMode = false;

                                btnJournalReport.Enabled = false;

                                #endregion

                                // This uses the form-level settings set, not the local one read
                                // during reversal. The currency and exchange-rate controls are
                                // enabled only when fIsReqMultiCur equals 1.
                                if (dsNLSettings.Tables[0].Rows.Count > 0)
                                {
                                    if (dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToInt32(dsNLSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == 1)
                                    {
                                        txtCurrency.Enabled = true;
                                        btnFindCurrency.Enabled = true;
                                        txtExchangeRate.Enabled = true;
                                        lblCurrency.Enabled = true;
                                        lblExchange.Enabled = true;
                                    }
                                    else
                                    {
                                        txtCurrency.Enabled = false;
                                        btnFindCurrency.Enabled = false;
                                        txtExchangeRate.Enabled = false;
                                        lblCurrency.Enabled = false;
                                        lblExchange.Enabled = false;
                                    }


                                }
                                // Navigation Buttons while press Save button
                                navButtons(true);
                                // After navigation is enabled, Last and Next are turned off again
                                // and the journal number is cleared, since no journal is loaded.
                                btnLast.Enabled = false;
                                btnNext.Enabled = false;
                                txtJournalNo.Text = "";

                            }
                            // Cleared on both paths so that the next Save posts a new journal
                            // unless Edit is clicked again.
                            isUpdateJrnl = false;

                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // The message appends the whole exception text, including anything rethrown by
                // saveHeaderDetail.
                XtraMessageBox.Show("An error occurred while saving journal." + ex, GlobalVeriables.CompanyName);

            }
            finally
            {
                // Always restores the normal cursor, including after an early return.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the template's header row inside the caller's transaction. It reloads the
        /// template by code and copies its flags and its periodic range into an AddJournalEntry,
        /// together with the posting date and period. If the template is not found, nothing is
        /// written. Any exception is rethrown to btnSave_Click, whose catch reports it; the
        /// transaction is then left uncommitted.
        /// </summary>
        private void saveHeaderDetail(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry objEntry = new AddJournalEntry();
                DataSet dsTemplateInfo = new DataSet();
                DataSet dsTempDetails = new DataSet();

                // txtPeriod must still hold "PP/YYYY" here. For a reversing save the caller
                // restores the user's period only after this method returns, so the value seen
                // here is the one set before it.
                string[] strVal = txtPeriod.Text.Split(new char[] { '/' });
                int intPeriod = 0, intYear = 0;
                intPeriod = Convert.ToInt32(strVal[0]);
                intYear = Convert.ToInt32(strVal[1]);
                objEntry.StrTemplCode = txtTemplate.Text;
                objEntry.getTemplateDetails(txtTemplate.Text, out dsTempDetails, out dsTemplateInfo);
                if (dsTemplateInfo != null && dsTemplateInfo.Tables[0].Rows.Count > 0)
                {
                    objEntry.StrTemplName = dsTemplateInfo.Tables[0].Rows[0]["strTemplName"].ToString();
                    objEntry.GetJournalInfoToBind(trans);

                    // The range fields are copied only when fIsPeriodic is 1; blank columns become
                    // 0, and non-periodic templates get all four set to 0.
                    objEntry.FIsPeriodic = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["fIsPeriodic"]);
                    if (objEntry.FIsPeriodic == 1)
                    {
                        if (dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"].ToString().Trim() != "")
                            objEntry.IntStartPeriod = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intStartPeriod"]);
                        else
                            objEntry.IntStartPeriod = 0;
                        if (dsTemplateInfo.Tables[0].Rows[0]["intStartYear"].ToString().Trim() != "")
                            objEntry.IntStartYear = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intStartYear"]);
                        else
                            objEntry.IntStartYear = 0;
                        if (dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"].ToString().Trim() != "")
                            objEntry.IntEndPeriod = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intEndPeriod"]);
                        else
                            objEntry.IntEndPeriod = 0;
                        if (dsTemplateInfo.Tables[0].Rows[0]["intEndYear"].ToString().Trim() != "")
                            objEntry.IntEndYear = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["intEndYear"]);
                        else
                            objEntry.IntEndYear = 0;
                    }
                    else
                    {
                        objEntry.IntStartPeriod = 0;
                        objEntry.IntStartYear = 0;
                        objEntry.IntEndPeriod = 0;
                        objEntry.IntEndYear = 0;
                    }
                    objEntry.FIsReversing = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["fIsReversing"]);
                    objEntry.FIsStoredJrnl = Convert.ToInt32(dsTemplateInfo.Tables[0].Rows[0]["fIsStoredJrnl"]);
                    objEntry.ModifiedOn = System.DateTime.Now;

                    // The last-post date comes from the transaction date box, and the period and
                    // year from txtPeriod, so they reflect the values shown when this method runs.
                    objEntry.DatLastPostDate = Convert.ToDateTime(dateTrandate.Text);
                    objEntry.IntLastPostPeriod = intPeriod;
                    objEntry.IntLastPostYear = intYear;
                    objEntry.VerNo = GlobalVeriables.VersionNo;
                    objEntry.UserId = GlobalVeriables.UserID;
                    objEntry.AddTemplateJournalHeadEntry(trans);
                }

            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller's handler.
                throw;
            }
        }

    }

}
