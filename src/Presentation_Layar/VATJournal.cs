/*
 * Runs the single button click that either opens a stored VAT journal for editing or validates and
 * posts the journal typed into the grid. The button caption selects the path. When it reads
 * "Edit", the method loads the journal's old header and lines into form fields and decides between
 * refusing the edit, allowing a header-only edit, or allowing a full edit. That full edit sets
 * isUpdateJrnl and changes the caption to "Save". Any other caption runs the period, settings,
 * line and currency checks, and then writes every part of the journal inside one SQL transaction.
 * When isUpdateJrnl is set, that transaction first passes the header and lines loaded on the
 * earlier "Edit" click to UpdateJournalEditMode.
 */
using System;
using System.Net.Mail;
using System.Net.Sockets;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data;
using System.Data.SqlClient;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VATJournal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every rejected check shows a message and returns before any database write. Any
        /// exception thrown anywhere, including a failed Convert call on bad text, is replaced by
        /// one generic error message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
         
            try
            {
                // The finally block restores the default cursor, so every early return below
                // leaves the cursor normal again.
                this.Cursor = Cursors.WaitCursor;

                // The caption acts as the mode flag. It is set to "Save" when a full edit is
                // allowed and set back to "Edit" after an update has been committed.
                if (this.btnSave.Text == "Edit")
                {
                    AddJournalEntry objaje = new AddJournalEntry();

                    Boolean reconflagFC = false;
                    Boolean reconflagIR = false;

                    // Fills the form fields dsOldJrnlDetails and dsOldJrnlHeader. The save path
                    // reuses them when isUpdateJrnl is true, so a full edit depends on this click
                    // having run first. Journal-number text that is not numeric makes
                    // Convert.ToDecimal throw, and the catch handles it.
                    objaje.getJournalDetails(Convert.ToDecimal(txtJournalNo.Text), out dsOldJrnlDetails, out dsOldJrnlHeader);
                    // When either table is empty, nothing happens at all: no message is shown and
                    // the form keeps its current state.
                    if (dsOldJrnlHeader.Tables[0].Rows.Count > 0 && dsOldJrnlDetails.Tables[0].Rows.Count > 0)
                    {
                        // First pass: stops at the first line whose fIsCleared or fIsFCCleared
                        // flag is true. A blank or DBNull cell gives an empty string, so it is
                        // skipped before Convert.ToBoolean can throw on it.
                        foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                        {
                            if ((dr["fIsCleared"].ToString().Trim() != null && dr["fIsCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsCleared"])) || (dr["fIsFCCleared"].ToString() != null && dr["fIsFCCleared"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsFCCleared"])))
                            {
                                reconflagFC = true;
                                break;
                            }
                        }
                        foreach (DataRow dr in dsOldJrnlDetails.Tables[0].Rows)
                        {
                            if (dr["fIsVatReconciled"].ToString() != null && dr["fIsVatReconciled"].ToString().Trim() != "" && Convert.ToBoolean(dr["fIsVatReconciled"]))
                            {
                                reconflagIR = true;
                                break;
                            }
                        }
                        // Precedence: a cleared line refuses the edit. A VAT-reconciled line
                        // allows a header-only edit after the user confirms. Otherwise the journal
                        // still has to pass the source and type checks below.
                        if (reconflagFC)
                        {
                            XtraMessageBox.Show("Documnet is reconciled, can not edit.");
                            return;
                        }
                        else if (reconflagIR)
                        {
                            DialogResult dir = XtraMessageBox.Show("Document is reconciled, you can update only header values." + "\nDo you want to continue", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dir == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            // Header-only edit: TraverseControls(this, false) disables the form
                            // and the grid is locked. Only the description box is enabled again
                            // and given focus.
                            TraverseControls(this, false);
                            this.grdvwJournal.OptionsBehavior.Editable = false;
                            this.txtDescription.Enabled = true;
                            this.txtDescription.Focus();
                        }
                        else
                        {
                            // strTranFrom names the posting source. For example, "PL" produces
                            // "Can not edit journal. It is posted from Purchase Ledger." Any code
                            // missing from the switch, such as "JE" or a blank value, leaves
                            // message empty and moves on to the type check.
                            string strFrom = dsOldJrnlHeader.Tables[0].Rows[0]["strTranFrom"].ToString();
                            string message = "";
                            switch (strFrom)
                            {
                                case "SL":
                                    message = "Sales Ledger.";
                                    break;
                                case "PL":
                                    message = "Purchase Ledger.";
                                    break;
                                case "SO":
                                    message = "SOP Module.";
                                    break;
                                case "PO":
                                    message = "POP Module.";
                                    break;
                                case "IN":
                                    message = "INV Sales Module.";
                                    break;
                                case "ST":
                                    message = "Stock.";
                                    break;
                            }
                            if (message != "")
                            {
                                XtraMessageBox.Show("Can not edit journal. It is posted from " + message, GlobalVeriables.CompanyName);
                                return;
                            }
                            // Second gate, which applies only when both type and source are
                            // non-blank. The journal is editable only if the type is NT or RJ, or
                            // the source is JE. For example, type "XX" from "JE" passes, while
                            // type "XX" from "AB" is refused.
                            string strType = dsOldJrnlHeader.Tables[0].Rows[0]["strTranType"].ToString();
                            if (strType != "" && strFrom != "" && strType != "NT" && strType != "RJ" && strFrom != "JE")
                            {
                                XtraMessageBox.Show("Can not edit journal. It is posted from Type " + strType + "and From" + strFrom, GlobalVeriables.CompanyName);
                                return;
                            }
                            // Full edit: rebinds the grid in edit mode and sets isUpdateJrnl so
                            // the save path updates the existing journal. Date and period are
                            // disabled after TraverseControls(this, true). If those two lines ran
                            // earlier, the traverse would enable the controls again.
                            bindVATJrnlEditMode();
                            this.grdvwJournal.OptionsBehavior.Editable = true;
                            isUpdateJrnl = true;
                            btnSave.Text = "Save";
                            btnCancel.Enabled = true;
                            btnAdd.Enabled = true;
                            btnDeleteLine.Enabled = true;
                            TraverseControls(this, true);
                            IsEditMode = false;
                            reconflagFC = false;
                            reconflagIR = false;
                            btnJournalReversal.Enabled = false;
                            btnVATJournalReport.Enabled = false;
                            txtTemplate.Focus();
                            dateTrandate.Enabled = false;
                            txtPeriod.Enabled = false;
                        }

                    }

                }
                else
                {
                    // Save path: the date, currency and period boxes must each be non-blank. Each
                    // failed check focuses the box it complains about.
                    if (dateTrandate.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("Date should not be blank", GlobalVeriables.CompanyName);
                        dateTrandate.Focus();
                        return;
                    }
                    if (txtCurrency.Text == "")
                    {
                        XtraMessageBox.Show("Currency should not be blank", GlobalVeriables.CompanyName);
                        txtCurrency.Focus();
                        return;
                    }
                    if (txtPeriod.Text == "")
                    {
                        XtraMessageBox.Show("Period should not be blank", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        return;
                    }
                    AddJournalEntry objaje = new AddJournalEntry();
                    DataSet dsNl = null;
                    int intPeriod = 0;
                    int intYear = 0;
                    // The period must be exactly seven characters, for example "03/2024". Any
                    // other length goes to the "Period should not be blank." branch further down.
                    // iValue is the part before the slash and must lie between 1 and
                    // getNoOfPeriods().
                    if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Length == 7)
                    {
                        int iValue = Convert.ToInt32(txtPeriod.Text.Split('/')[0]);
                        if (iValue > objaje.getNoOfPeriods() || iValue <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objaje.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                            txtPeriod.Focus();
                            return;
                        }
                        dsNl = objaje.getNLSettings();
                        // intPeriod comes from the first two characters and intYear from the four
                        // characters after the slash. For "03/2024", intPeriod is 3 and intYear is
                        // 2024.
                        intPeriod = Convert.ToInt32(txtPeriod.Text.Substring(0, 2));
                        intYear = Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf('/') + 1, 4));
                        // Each NL-settings flag that is false forbids one direction relative to
                        // intCrntPeriod and intCrntYear. If the settings table has no row, none of
                        // these four checks runs.
                        if (dsNl.Tables[0].Rows.Count > 0)
                        {
                            if (!Convert.ToBoolean(dsNl.Tables[0].Rows[0]["fIsAllowPostFutureYear"]))
                            {
                                if (intYear > Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"]))
                                {
                                    XtraMessageBox.Show("Posting to future year is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                            if (!Convert.ToBoolean(dsNl.Tables[0].Rows[0]["fIsAllowPostPrevYear"]))
                            {
                                if (intYear < Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"]))
                                {
                                    XtraMessageBox.Show("Posting to previous year is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                            if (!Convert.ToBoolean(dsNl.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]))
                            {
                                // Take a current period of 06/2024 with future periods disallowed.
                                // Then 07/2024 fails because it is later in the same year, and
                                // 01/2025 fails because its year is later.
                                if ((intPeriod > Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntPeriod"]) && intYear == Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"])) || (intYear > Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"])))
                                {
                                    XtraMessageBox.Show("Posting to future period is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                            if (!Convert.ToBoolean(dsNl.Tables[0].Rows[0]["fIsAllowPostPrevPeriod"]))
                            {
                                // Mirror of the future-period test. With current period 06/2024,
                                // both 05/2024 and 12/2023 fail when previous periods are
                                // disallowed.
                                if ((intPeriod < Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntPeriod"]) && intYear == Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"])) || (intYear < Convert.ToInt32(dsNl.Tables[0].Rows[0]["intCrntYear"])))
                                {
                                    XtraMessageBox.Show("Posting to previous period is not allowed.", GlobalVeriables.CompanyName);
                                    txtPeriod.SelectAll();
                                    txtPeriod.Focus();
                                    return;
                                }
                            }
                        }
                        // Periodic template: refused if the template was already posted for this
                        // period and year. It must then fall within StartPeriod to EndPeriod, both
                        // written as "pp/yyyy".
                        if (isPeriodic)
                        {
                            if (objaje.getTempPostedJournal(txtTemplate.Text, intPeriod, intYear))
                            {
                                XtraMessageBox.Show("The " + txtTemplate.Text + " template is already posted for this period.", GlobalVeriables.CompanyName);
                                txtPeriod.Focus();
                                txtPeriod.SelectAll();
                                return;
                            }
                            int stPrd = 0;
                            int stYr = 0;
                            int edPrd = 0;
                            int edYr = 0;
                            if (StartPeriod.Trim() != "")
                            {
                                string[] startDate = StartPeriod.Split('/');
                                stPrd = Convert.ToInt32(startDate[0]);
                                stYr = Convert.ToInt32(startDate[1]);
                            }
                            if (EndPeriod.Trim() != "")
                            {
                                string[] endDate = EndPeriod.Split('/');
                                edPrd = Convert.ToInt32(endDate[0]);
                                edYr = Convert.ToInt32(endDate[1]);
                            }
                            // The range applies only when all four parts parse to positive
                            // numbers. A blank StartPeriod or EndPeriod leaves its parts at 0 and
                            // skips the range check.
                            if (stPrd > 0 && stYr > 0 && edPrd > 0 && edYr > 0)
                            {
                                // When the template starts and ends in the same year, the year
                                // must match. The period must lie between the start and end
                                // periods, so 01/2024 to 06/2024 accepts 01/2024 to 06/2024 only.
                                if (stYr == edYr)
                                {
                                    if (intYear > stYr || intYear < stYr)
                                    {
                                        XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                        txtPeriod.Focus();
                                        txtPeriod.SelectAll();
                                        return;
                                    }
                                    if (iValue > edPrd || iValue < stPrd)
                                    {
                                        XtraMessageBox.Show("Periodic journal can not be posted to a period outside the specified range.\nPlease amend the template.", GlobalVeriables.CompanyName);
                                        txtPeriod.Focus();
                                        txtPeriod.SelectAll();
                                        return;
                                    }
                                }
                                else if (!(stYr == edYr))
                                {
                                    // Range across years, for example 10/2023 to 03/2024. Both
                                    // 11/2023 and 02/2024 pass. 09/2023 fails on the start year's
                                    // period, 04/2024 fails on the end year's period, and any year
                                    // outside 2023 to 2024 fails.
                                    if (intYear < stYr || intYear > edYr || (intYear == stYr && iValue < stPrd) || (intYear == edYr && iValue > edPrd))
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
                        // Reached for any period whose length is not seven, including blank, so
                        // "3/2024" is rejected here.
                        XtraMessageBox.Show("Period should not be blank.", GlobalVeriables.CompanyName);
                        txtPeriod.Focus();
                        txtPeriod.SelectAll();
                        return;
                    }
                    // Totals for the valid lines. Each one is rounded to two places, away from
                    // zero, after every addition.
                    decimal totalDebit = 0, totalCredit = 0, totalDrVat = 0, totalCrVat = 0;
                    totalDebit = 0.00m;
                    totalCredit = 0.00m;
                    totalDrVat = 0.00m;
                    totalCrVat = 0.00m;
                    string strSql = string.Empty;
                    string strSql1 = string.Empty;
                    string dbtAcCode = string.Empty;
                    string crdtAcCode = string.Empty;
                    DataTable dt;
                    // Reads the receipt and payment VAT account codes. Lines below may not post
                    // directly to either code. When both codes are blank, that check is skipped.
                    strSql = "SELECT  strRcptVatAccCode ,strPaytVatAccCode FROM tblNlOptions ";
                    dt = objutils.getTable(strSql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["strRcptVatAccCode"] != null && dt.Rows[0]["strRcptVatAccCode"].ToString() != "")
                        {
                            dbtAcCode = dt.Rows[0]["strRcptVatAccCode"].ToString().Trim();
                        }
                        if (dt.Rows[0]["strPaytVatAccCode"] != null && dt.Rows[0]["strPaytVatAccCode"].ToString() != "")
                        {
                            crdtAcCode = dt.Rows[0]["strPaytVatAccCode"].ToString().Trim();
                        }
                    }
                    // Without grid rows, the else branch further down shows "Nothing to save." and
                    // returns.
                    if (this.grdvwJournal.RowCount > 0)
                    {
                        // AcceptChanges commits pending cell edits on the grid's own table. Copy
                        // then makes a separate table, so later writes to table rows do not touch
                        // the grid.
                        DataView dv = (DataView)grdvwJournal.DataSource;
                        DataTable table = null;
                        dv.Table.AcceptChanges();
                        if (dv != null)
                        {
                            table = dv.Table.Copy();
                        }
                        // intCnt counts only rows with a non-blank account and is the 1-based line
                        // number in messages. Rows with a blank account are skipped completely.
                        int intCnt = 0;
                        if (table != null && table.Rows.Count > 0)
                        {
                            foreach (DataRow dr in table.Rows)
                            {
                                if (dr["A/C"].ToString().Trim() != "")
                                {
                                    intCnt++;
                                    if (dr["A/C"].ToString().Trim() != "")
                                    {
                                        if ((dbtAcCode != null && dbtAcCode != "") || (crdtAcCode != null && crdtAcCode != ""))
                                        {
                                            if (dr["A/C"].ToString().Trim() == dbtAcCode)
                                            {
                                                XtraMessageBox.Show("Your Entered  Account is VAT Account,So you can't post on VAT Account ");
                                                this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                                this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[1];
                                                this.grdvwJournal.ShowEditor();
                                                return;
                                            }
                                            else if (dr["A/C"].ToString().Trim() == crdtAcCode)
                                            {
                                                XtraMessageBox.Show("Your Entered  Account is VAT Account,So you can't post on VAT Account ");
                                                this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                                this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[1];
                                                this.grdvwJournal.ShowEditor();
                                                return;
                                            }
                                        }
                                    }
                                    if (dr["VATCode"].ToString().Trim() == "")
                                    {
                                        XtraMessageBox.Show("VAT code should not be blank on line no " + intCnt.ToString() + ".", GlobalVeriables.CompanyName);
                                        this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                        this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[2];
                                        this.grdvwJournal.ShowEditor();
                                        return;
                                    }
                                    // For any VAT code except "X", three queries run for each
                                    // line. If the account equals the SL or PL bank code, the line
                                    // is refused unless fIsExclude converts to 1. A VAT code
                                    // missing from tblvatmaster returns null, which
                                    // Convert.ToDecimal turns into 0, so it counts as not
                                    // excluded.
                                    if (dr["VATCode"].ToString().Trim() != "X")
                                    {
                                        strSql = string.Empty;
                                        strSql = "   select strNLBankCode from tblSLOptions ";
                                        string strSql2 = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql));
                                        strSql1 = string.Empty;
                                        strSql1 = "   select strNLBankCode from tblPLOptions ";
                                        string strSl3 = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSql1));
                                        string Sl5 = "select fIsExclude from tblvatmaster where strVATCode = @VATCode";
                                        decimal exVat = Convert.ToDecimal(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, Sl5, new SqlParameter("@VATCode", dr["VATCode"].ToString())));
                                        if ((strSql2 != null && strSql2 != "") || (strSl3 != null && strSl3 != ""))
                                        {
                                            if (dr["A/C"].ToString().Trim() == strSql2 && exVat != 1)
                                            {
                                                XtraMessageBox.Show("You have entered a VAT transaction in Bank Account.Please change the VAT code to an Exempt VAT code. ");
                                                this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                                this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[1];
                                                this.grdvwJournal.ShowEditor();
                                                return;
                                            }
                                            else if (dr["A/C"].ToString().Trim() == strSl3 && exVat != 1)
                                            {
                                                XtraMessageBox.Show("You have entered a VAT transaction in Bank Account.Please change the VAT code to an Exempt VAT code. ");
                                                this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                                this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[1];
                                                this.grdvwJournal.ShowEditor();
                                                return;
                                            }
                                        }
                                    }
                                    // All four amount cells must be non-blank. A line is then
                                    // refused when all four amounts are zero, or when both debit
                                    // and credit are positive.
                                    if (dr[strDebit].ToString().Trim() != "" && dr[strDrVAT].ToString().Trim() != "" && dr[strCredit].ToString().Trim() != "" && dr[strCrVAT].ToString().Trim() != "")
                                    {
                                        if (Convert.ToDecimal(dr[strDebit]) == 0.00m && Convert.ToDecimal(dr[strDrVAT]) == 0.00m && Convert.ToDecimal(dr[strCredit]) == 0.00m && Convert.ToDecimal(dr[strCrVAT]) == 0.00m)
                                        {
                                            XtraMessageBox.Show("Debit and credit should not be zero on line no " + intCnt.ToString() + ".", GlobalVeriables.CompanyName);
                                            this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                            this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[3];
                                            this.grdvwJournal.ShowEditor();
                                            return;
                                        }
                                        if (Convert.ToDecimal(dr[strDebit]) > 0 && Convert.ToDecimal(dr[strCredit]) > 0)
                                        {
                                            XtraMessageBox.Show("Debit and credit both should not be greater zero on line no " + intCnt.ToString() + ".", GlobalVeriables.CompanyName);
                                            this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                            this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[3];
                                            this.grdvwJournal.ShowEditor();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Debit and credit should not blank on line no " + intCnt.ToString() + ".", GlobalVeriables.CompanyName);
                                        this.grdvwJournal.FocusedRowHandle = intCnt - 1;
                                        this.grdvwJournal.FocusedColumn = this.grdvwJournal.VisibleColumns[3];
                                        this.grdvwJournal.ShowEditor();
                                        return;
                                    }
                                    if (dr[strDebit].ToString().Trim() == "")
                                    {
                                        dr[strDebit] = "0.00";
                                    }
                                    if (dr[strCredit].ToString().Trim() == "")
                                    {
                                        dr[strCredit] = "0.00";
                                    }
                                    if (dr[strDrVAT].ToString().Trim() == "")
                                    {
                                        dr[strDrVAT] = "0.00";
                                    }
                                    if (dr[strCrVAT].ToString().Trim() == "")
                                    {
                                        dr[strCrVAT] = "0.00";
                                    }
                                    // debit total  i.e debit + Vat for debit
                                    totalDebit = Math.Round(totalDebit + (Convert.ToDecimal(dr[strDebit]) + Convert.ToDecimal(dr[strDrVAT])), 2, MidpointRounding.AwayFromZero);
                                    // credit total i.e credit + Vat for credit
                                    totalCredit = Math.Round(totalCredit + (Convert.ToDecimal(dr[strCredit]) + Convert.ToDecimal(dr[strCrVAT])), 2, MidpointRounding.AwayFromZero);
                                    totalDrVat = Math.Round(totalDrVat + Convert.ToDecimal(dr[strDrVAT]), 2, MidpointRounding.AwayFromZero);
                                    totalCrVat = Math.Round(totalCrVat + Convert.ToDecimal(dr[strCrVAT]), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Reached when every row had a blank account. The grid had rows, but
                            // none of them counted.
                            if (intCnt == 0)
                            {
                                XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Data is not available to save.", GlobalVeriables.CompanyName);
                            return;
                        }

                        
                        string sql = string.Empty;
                        string strCur = string.Empty;
                        string dCurCode = string.Empty;
                        DataSet dsDBFC;
                        // The host currency comes from the form field dsNLSettings, not from dsNl.
                        // For example, host "GBP" with "EUR" entered sets isForeignAcc. A blank
                        // host code or an equal code clears it.
                        if (dsNLSettings != null && dsNLSettings.Tables[0].Rows.Count > 0 && dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                        {
                            dCurCode = dsNLSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                        }
                        if (txtCurrency.Text.Trim() != "")
                        {
                            strCur = txtCurrency.Text;
                        }
                        if (strCur != "" && dCurCode != "" && strCur != dCurCode)
                        {
                            isForeignAcc = true;
                        }
                        else
                        {
                            isForeignAcc = false;
                        }
                        if (isForeignAcc)
                        {
                            bool fcAcc = false;
                            if (table != null && table.Rows.Count > 0)
                            {
                                // Foreign journals need at least one line whose account is found
                                // in tblAccountMaster by strMAccCode. The loop stops at the first
                                // match.
                                foreach (DataRow dr in table.Rows)
                                {
                                    if (dr["A/C"].ToString().Trim() != "")
                                    {
                                        sql = "select * from tblAccountMaster where strMAccCode = @AccCode";
                                        dsDBFC = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@AccCode", dr["A/C"].ToString()));
                                        if (dsDBFC != null && dsDBFC.Tables[0].Rows.Count > 0)
                                        {
                                            fcAcc = true;
                                            break;
                                        }
                                    }
                                }
                                if (!fcAcc)
                                {
                                    XtraMessageBox.Show("There should be one foreign currency transaction.", GlobalVeriables.CompanyName);
                                    return;
                                }
                            }
                            if (txtCurrency.Text != "")
                            {
                                // convMethod is taken from the currency master and falls back to
                                // "M" when blank. If the currency is not found, convMethod keeps
                                // whatever value it held before.
                                sql = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                DataSet dsCur = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@CurCode", txtCurrency.Text));
                                if (dsCur.Tables[0].Rows.Count > 0)
                                {
                                    if (dsCur.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsCur.Tables[0].Rows[0]["strConvMethod"].ToString() != "")
                                    {
                                        convMethod = dsCur.Tables[0].Rows[0]["strConvMethod"].ToString();
                                    }
                                    else
                                    {
                                        convMethod = "M";
                                    }
                                }
                            }
                            else
                            {
                                convMethod = "M";
                            }
                        }
                        if (table != null && table.Rows.Count > 0)
                        {
                            // Only matters when isReversing is set: any line ticked "Clear?" asks
                            // for confirmation. Answering yes resets isCleared, and the reversal
                            // step later sets fIsCleared to "0" on the lines it reads back.
                            foreach (DataRow dr in table.Rows)
                            {
                                if (isReversing && Convert.ToBoolean(dr["Clear?"]))
                                {
                                    isCleared = true;
                                    break;
                                }
                            }
                            if (isCleared)
                            {
                                if (XtraMessageBox.Show("Journals with cleared items can not be reversed automatically.\nCleared item will be uncleared.Do you wish to continue?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                isCleared = false;
                            }
                        }
                    }

                    else
                    {
                        XtraMessageBox.Show("Nothing to save.", GlobalVeriables.CompanyName);
                        return;
                    }
                   
                    if (dsNl != null && dsNl.Tables[0].Rows.Count > 0)
                    {
                        // A non-zero debit VAT total needs strPaytVatAccCode in the NL settings
                        // row, and a non-zero credit VAT total needs strRcptVatAccCode. Either
                        // blank code stops the post.
                        if (totalDrVat != 0.00m && dsNl.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("VAT A/C not defined in NL Option." + "\nJournal can not post.", GlobalVeriables.CompanyName);
                            return;
                        }
                        if (totalCrVat != 0.00m && dsNl.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("VAT A/C not defined in NL Option." + "\nJournal can not post.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }

                    // When r1, r2, r3 and r4 are all zero, or CostDifference is positive, only a
                    // message is shown. Neither branch returns, so control continues to the
                    // journal-number refresh at the end of the method.
                    if (r1 == 0.00m && r3 == 0.00m && r2 == 0.00m && r4 == 0.00m)
                    {
                        XtraMessageBox.Show("Debit and credit should not be zero", GlobalVeriables.CompanyName);
                    }
                    else if (CostDifference > 0.00m)
                    {

                        XtraMessageBox.Show("Debit/credit total is not equal. " + lblDifference.Text, GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        // The totals rebuilt from the lines must match exactly. For example,
                        // 120.00 against 119.50 reports a difference of 0.50.
                        if (totalDebit != totalCredit)
                        {
                            decimal diffrnce = Math.Round(totalDebit - totalCredit, 2, MidpointRounding.AwayFromZero);
                            XtraMessageBox.Show("Debit/credit total is not equal. " + diffrnce.ToString(), GlobalVeriables.CompanyName);
                            return;
                        }

                        // Every write below shares cnn and sqlTrnx. If anything throws before
                        // Commit, disposing the connection through using rolls the transaction
                        // back, and the catch shows the generic message.
                        using (SqlConnection cnn = Connection.getDbConn())
                        {
                            cnn.Open();
                            SqlTransaction sqlTrnx = cnn.BeginTransaction("Rollback1");

                            if (isUpdateJrnl)
                            {
                                // Copies the old source and type into form fields before any save
                                // call runs. UpdateJournalEditMode receives the old header and
                                // lines that the "Edit" click loaded.
                                strTranFrom = dsOldJrnlHeader.Tables[0].Rows[0]["strTranFrom"].ToString();
                                strTranType = dsOldJrnlHeader.Tables[0].Rows[0]["strTranType"].ToString();
                                objaje.UpdateJournalEditMode(sqlTrnx, txtJournalNo.Text, dsOldJrnlHeader.Tables[0], dsOldJrnlDetails.Tables[0]);
                            }
                            // Writes the grid lines, account details and date/period within the
                            // transaction. str is read from NlJornalNo after these calls and is
                            // used in the "Updated" label.
                            SaveGridDetails(sqlTrnx);
                            saveAccountdetails(sqlTrnx);
                            SaveDatePeriod(sqlTrnx);
                            string str = string.Empty;
                            string prd = txtPeriod.Text;
                            str = Convert.ToInt32(NlJornalNo).ToString();
                            if (txtTemplate.Text.Trim() != "")
                            {
                                if (isReversing)
                                {
                                    // Reads back the journal just written through the same
                                    // transaction, so the uncommitted rows are visible. fIsCleared
                                    // is set to "0" only on this in-memory copy, before the
                                    // reversing saves run.
                                    string strWhereClauseJournalHeader = "select * from tblJournalDescHead where curNlJrnlNo=" + NlJornalNo.ToString();
                                    string strWhereClauseJournalDetail = "select * from tblNLTran where curNlJrnlNo=" + NlJornalNo.ToString();
                                    dsJrnlHeader = SqlHelper.ExecuteDataset(sqlTrnx, CommandType.Text, strWhereClauseJournalHeader);
                                    dsJrnlDetails = SqlHelper.ExecuteDataset(sqlTrnx, CommandType.Text, strWhereClauseJournalDetail);
                                    if (dsJrnlHeader.Tables[0].Rows.Count > 0 && dsJrnlDetails.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in dsJrnlDetails.Tables[0].Rows)
                                        {
                                            if (Convert.ToBoolean(dr["fIsCleared"]))
                                            {
                                                dr["fIsCleared"] = "0";
                                            }
                                        }
                                    }
                                    dsJrnlDetails.AcceptChanges();
                                    dsJrnlHeader.AcceptChanges();
                                    string strOptions = "select * from tblNlOptions";
                                    dsNl = SqlHelper.ExecuteDataset(sqlTrnx, CommandType.Text, strOptions);
                                    if (dsNl != null && dsNl.Tables[0].Rows.Count > 0 && dsNl.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"].ToString() != "" &&
                                        (Convert.ToBoolean(dsNl.Tables[0].Rows[0]["fIsAllowPostFuturePeriod"]) &&
                                        XtraMessageBox.Show("Do you wish to post reverse journal in next period?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes))
                                    {
                                        // Moves the period one step ahead for the reversing entry
                                        // and wraps at intNoOfPeriods. With 12 periods, "12/2024"
                                        // becomes "1/2025" and "03/2024" becomes "4/2024", with no
                                        // zero padding.
                                        string[] strPeriod = txtPeriod.Text.Split('/');
                                        int fNoPrd = 0;
                                        int Year = 0;
                                        fNoPrd = Convert.ToInt32(strPeriod[0]);
                                        Year = Convert.ToInt32(strPeriod[1]);
                                        if (fNoPrd + 1 > Convert.ToInt32(dsNl.Tables[0].Rows[0]["intNoOfPeriods"]))
                                        {
                                            fNoPrd = 1;
                                            Year++;
                                        }
                                        else
                                        {
                                            fNoPrd++;
                                        }
                                        txtPeriod.Text = fNoPrd.ToString() + "/" + Year.ToString();
                                    }
                                    SaveReverseGridDetails(sqlTrnx);
                                    saveReverseAccountdetails(sqlTrnx);
                                    SaveReverseDatePeriod(sqlTrnx);
                                }
                                // Restores the period the user entered, so the header and
                                // everything after it use the original period and not the reversal
                                // period.
                                txtPeriod.Text = prd;
                                saveHeaderDetail(sqlTrnx);
                            }

                            // The exchange rate is written last, and the commit then makes every
                            // write above permanent together.
                            SaveExchangeRate(sqlTrnx);
                            sqlTrnx.Commit();
                            cnn.Close();
                            cnn.Dispose();
                            sqlTrnx.Dispose();
                            // After an update the form goes back to read-only with the caption
                            // "Edit". A new journal instead resets the form through
                            // InitialiseComponents.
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
                                InitialiseComponents();
                                TraverseControls(this, true);
                            }
                        }                       
                    }

                    string jrnlNo = string.Empty;
                    AddJournalEntry adje = new AddJournalEntry();
                    // Shows one less than the value JrnlAutoIncrement returns. For example, a
                    // return of 1051 displays "Journal No :1050". This overwrites the "Updated"
                    // text set above.
                    jrnlNo = (Convert.ToInt32(adje.JrnlAutoIncrement()) - 1).ToString();
                    lblEntryDetails.Visible = true;
                    lblEntryDetails.Text = "Journal No :" + jrnlNo;
                    AddJournalEntry adje1 = new AddJournalEntry();
                    // Reloads the journal list into dtDocumentList and disables the Last and Next
                    // navigation buttons.
                    DataSet dsJournalList = adje1.getJournalList();
                    if (dsJournalList.Tables[0].Rows.Count > 0)
                    {
                        dtDocumentList = dsJournalList.Tables[0];
                        btnLast.Enabled = false;
                        btnNext.Enabled = false;
                    }
                    this.btnVATJournalReport.Enabled = false;
                  
                }
                return;
            }
            catch (Exception)
            {
                // The exception details are discarded. Only a fixed message reaches the user, and
                // the finally block still restores the cursor.
                XtraMessageBox.Show("An error occurred while saving journal.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
