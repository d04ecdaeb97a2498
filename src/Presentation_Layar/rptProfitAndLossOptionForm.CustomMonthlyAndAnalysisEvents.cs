/*
 * Builds the monthly profit and loss grid for a custom report layout and wires the option form's
 * analysis-code boxes, exit key, grid-line setting and re-activation. fillPnLCustomMonthly
 * rebuilds dtCustomGridPnLRpt from the layout datasets (dsLayoutRowDetails, dsLayoutLevelDetails,
 * dsLayoutCurLineAcc, dsLayoutFootNote) and fetches one amount per account line and month column
 * through ReportLayoutsQueries. showInvalidAccounts then appends rows to that same table, so it
 * relies on the table already having the Account Name, Level, IsSubListItem and SignChange
 * columns. The six analysis TextChanged handlers share the isValueChanged flag so that clearing
 * one box from code does not cascade into the other handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : XtraForm
    {
        #region User Defines Functions
        /// <summary>
        /// Rebuilds dtCustomGridPnLRpt with one row per layout row, in layout order, because Total
        /// rows sum the rows already added above them. The three multi-select strings are passed
        /// through unchanged to the amount query. A scaling factor of 0 is treated as 1.
        /// </summary>
        private void fillPnLCustomMonthly(string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items ,decimal scallingFactor)
        {
            try
            {
                int rowCount = 0;
                decimal custLayoutAmountForLine = 0;
                decimal prevAmount = 0;
                // The table is replaced on every call. Its column order is fixed: three text
                // columns, then one decimal column per month, then Level, IsSubListItem and
                // SignChange. That is why every month cell below is addressed as index colcnt + 3.
                dtCustomGridPnLRpt = new System.Data.DataTable();
                dtCustomGridPnLRpt.Columns.Add("Account Code", typeof(System.String));
                dtCustomGridPnLRpt.Columns.Add("Account Name", typeof(System.String));
                dtCustomGridPnLRpt.Columns.Add("Type", typeof(System.String));
                string colName;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries retriveAmounts = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();


                // The period text is read as two month digits, a separator, and the year from
                // character 3 onward, e.g. "11/2024" gives month 11, year 2024. Text shorter than
                // three characters or non-numeric throws here.
                int beginBudgetMonth = Convert.ToInt32(txtFromPeriod.Text.Substring(0, 2));
                int beginBudgetYear = Convert.ToInt32(txtFromPeriod.Text.Substring(3));

                int finishBudgetMonth = Convert.ToInt32(txtToPeriod.Text.Substring(0, 2));
                int finishBudgetYear = Convert.ToInt32(txtToPeriod.Text.Substring(3));

                int colCount = 0;
                

                // Month columns are added only for report index 1. For any other index colCount
                // stays 0, so the rows below are built with no amount cells filled.
                if (cboReportName.SelectedIndex == 1)
                {
                    #region PnL Report
                    // The do-while always adds at least one column, and the month wraps at the
                    // start of an iteration once it passes intNoOfPeriods. With 12 periods and a
                    // range of 11/2024 to 02/2025, the columns are 11/2024, 12/2024, 01/2025 and
                    // 02/2025. The loop stops when the month reaches 3 in 2025.
                    do
                    {

                        if (beginBudgetMonth > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                        {
                            beginBudgetYear = beginBudgetYear + 1;
                            beginBudgetMonth = 1;
                        }
                        // The column name reuses the MM/YYYY shape so that colMonth and colYear
                        // can parse it back out later.
                        colName = beginBudgetMonth.ToString().PadLeft(2, '0') + "/" + beginBudgetYear;
                        dtCustomGridPnLRpt.Columns.Add(colName, typeof(decimal));
                        beginBudgetMonth = beginBudgetMonth + 1;
                        colCount = colCount + 1;
                    }
                    while (beginBudgetMonth != finishBudgetMonth + 1 || beginBudgetYear != finishBudgetYear);
                    #endregion
                }

                // These are added after the month loop so that the month columns form one
                // contiguous block starting at index 3.
                dtCustomGridPnLRpt.Columns.Add("Level", typeof(int));
                dtCustomGridPnLRpt.Columns.Add("IsSubListItem", typeof(int));
                dtCustomGridPnLRpt.Columns.Add("SignChange", typeof(decimal));
                dtCustomGridPnLRpt.AcceptChanges();

                // sign is flipped by each Sign Change row and applies to every later row.
                // beginRowCount marks where the current Total's block starts. isBegin, set by a
                // Total row, makes the next row move that mark.
                int sign = 1;
                int beginRowCount = 0;
                bool isFootNotesAdded = false;
                bool isBegin = false;
                foreach (System.Data.DataRow drLayoutRow in dsLayoutRowDetails.Tables[0].Rows)
                {

                    // This runs before the new row is added, so the next Total's block starts at
                    // the first row after the previous Total.
                    if (isBegin == true)
                    {
                        beginRowCount = dtCustomGridPnLRpt.Rows.Count;
                        isBegin = false;
                    }

                    System.Data.DataRow dr = dtCustomGridPnLRpt.NewRow();

                    // An empty fIsSubListItem counts as 0. rowCount stays 0 in this method, so the
                    // footer notes are printed once, at the first layout row flagged as a sub-list
                    // item.
                    if ((drLayoutRow["fIsSubListItem"].ToString() == "" ? 0 : Convert.ToInt32(drLayoutRow["fIsSubListItem"])) == 1 && rowCount == 0 && isFootNotesAdded == false)
                    {
                        printFooterNotes();
                        isFootNotesAdded = true;
                    }
                    

                    // Sign Change and New Page rows only steer the loop and add no grid row. A
                    // Sign Change row negates sign for all rows after it.
                    if (drLayoutRow["strType"].ToString() == "Sign Change")
                    {
                        sign = sign * -1;
                    }
                    else if (drLayoutRow["strType"].ToString() == "New Page")
                    {
                       
                    }
                    else
                    {
                        String strSpace = "";
                        string selectedcode = "";
                        // Looks up the formatting for this row's level. When no level row matches,
                        // the text is not indented and no blank lines follow.
                        DataRow[] foundRows = dsLayoutLevelDetails.Tables[0].Select("numLevelNo = " + Convert.ToInt32(drLayoutRow["numLevel"]).ToString());
                        strSpace = drLayoutRow["strText"].ToString();
                        if (foundRows != null && foundRows.Length != 0)
                        {
                            // Indents the text by intIndentbyChr spaces, e.g. "Sales" at an indent
                            // of 4 becomes "    Sales".
                            strSpace = strSpace.PadLeft(strSpace.Length + Convert.ToInt32(foundRows[0]["intIndentbyChr"]), ' ');
                        }
                        // Single quotes are doubled for the query string. The indent spaces stay
                        // in the code that is passed to getNLAccountDetails.
                        selectedcode = strSpace.Replace("'", "''");

                        dr["Account Code"] = strSpace;
                        System.Data.DataSet lodDset = retriveAmounts.getNLAccountDetails(selectedcode);
                        if (lodDset.Tables[0].Rows.Count > 0)
                        {
                            dr["Account Name"] = lodDset.Tables[0].Rows[0]["strNLAccName"].ToString();
                        }
                        else
                        {
                            // When no nominal account matches, the name comes from the footnote
                            // row for this layout, layout code and footnote ID. The footnote ID
                            // itself is shown as the name.
                            DataRow[] foundRowsFootnote = dsLayoutFootNote.Tables[0].Select("strLayoutID = '" + customeRptLayoutID + "' AND strLayoutCode = '" + txtName.Text + "' AND strFootNoteID = '" + drLayoutRow["strFootNoteId"].ToString() + "'");
                            if (foundRowsFootnote != null && foundRowsFootnote.Length != 0)
                            {
                                dr["Account Name"] = foundRowsFootnote[0]["strFootNoteId"].ToString();
                            }
                            else
                            {
                                dr["Account Name"] = "";
                            }
                        }
                        dr["Type"] = drLayoutRow["strType"].ToString();
                        dr["Level"] = Convert.ToInt32(drLayoutRow["numLevel"]);
                        // Stores the sign in effect for this row so that later Totals can reapply
                        // it per row.
                        dr["SignChange"] = sign;
                        dr["IsSubListItem"] = (drLayoutRow["fIsSubListItem"].ToString() == "" ? 0 : Convert.ToInt32(drLayoutRow["fIsSubListItem"]));

                        // colcnt runs over the month columns only. For each one the cell holds
                        // either a Total of earlier rows or the line's own amount.
                        for (int colcnt = 0; colcnt < colCount; colcnt++)
                        {
                            if (drLayoutRow["strType"].ToString() == "Total")
                            {
                                decimal amout = 0;
                                // Marks that the next layout row must reset beginRowCount, which
                                // closes this Total's block.
                                isBegin = true;
                                // Within the current block, items at the Total's level or deeper
                                // are summed. Rows whose Type is not ITEM, including blank spacer
                                // rows with a null Type, and empty cells are skipped.
                                for (int i = beginRowCount; i < dtCustomGridPnLRpt.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(drLayoutRow["numLevel"]) <= Convert.ToInt32(dtCustomGridPnLRpt.Rows[i]["Level"]) && (dtCustomGridPnLRpt.Rows[i]["Type"].ToString().ToUpper() == "ITEM") && dtCustomGridPnLRpt.Rows[i][colcnt + 3] != DBNull.Value)
                                    {
                                        amout = amout + Convert.ToDecimal(dtCustomGridPnLRpt.Rows[i][colcnt + 3]) * (Convert.ToDecimal(dtCustomGridPnLRpt.Rows[i]["SignChange"]));
                                    }
                                }
                                // Rows before the block count only if they are strictly deeper
                                // than the Total. An earlier same-level item is therefore not
                                // summed twice by a later Total at that level.
                                for (int i = 0; i < beginRowCount; i++)
                                {
                                    if (Convert.ToInt32(drLayoutRow["numLevel"]) < Convert.ToInt32(dtCustomGridPnLRpt.Rows[i]["Level"]) && (dtCustomGridPnLRpt.Rows[i]["Type"].ToString().ToUpper() == "ITEM") && dtCustomGridPnLRpt.Rows[i][colcnt + 3] != DBNull.Value)
                                    {
                                        amout = amout + Convert.ToDecimal(dtCustomGridPnLRpt.Rows[i][colcnt + 3]) * (Convert.ToDecimal(dtCustomGridPnLRpt.Rows[i]["SignChange"]));
                                    }
                                }
                                // Example: a level 2 Total over items of 100 (SignChange 1) and 50
                                // (SignChange -1) sums to 50. With sign at -1 it stores -50.00,
                                // rounding midpoint values away from zero.
                                dr[colcnt + 3] = Math.Round(amout * sign, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                string strLineAccounts = "";
                                // Recovers the month and year from the column name, e.g. "03/2025"
                                // gives month 3, year 2025. These select the period passed to the
                                // amount query.
                                int colMonth = Convert.ToInt32(dtCustomGridPnLRpt.Columns[colcnt + 3].ColumnName.ToString().Substring(0, 2));
                                int colYear = Convert.ToInt32(dtCustomGridPnLRpt.Columns[colcnt + 3].ColumnName.ToString().Substring(3));
                                // When the line has no entry in dsLayoutCurLineAcc, the cell stays
                                // DBNull, and Totals skip it.
                                DataRow[] accountRow = dsLayoutCurLineAcc.Tables[0].Select("intLineID = " + Convert.ToInt32(drLayoutRow["intLineID"]).ToString());
                                if (accountRow != null && accountRow.Length != 0)
                                {
                                    strLineAccounts = accountRow[0]["strLineAccounts"].ToString();
                                    // Each month column always asks for "This Period Actual" for
                                    // that single month, so the columns are not running totals.
                                    custLayoutAmountForLine = getCustomeLayoutTranAmount(customeRptLayoutID, txtName.Text, strLineAccounts, drLayoutRow["strAccountType"].ToString(), "This Period Actual", prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, colMonth, colYear);

                                    // Example: a query result of 12345.678 with a scaling factor
                                    // of 1000 gives 12.345678, which is stored as 12.35 when sign
                                    // is 1. prevAmount is added and then cleared, so it holds a
                                    // value for one line at most.
                                    custLayoutAmountForLine = (custLayoutAmountForLine + prevAmount) / (scallingFactor == 0 ? 1 : scallingFactor);
                                    dr[colcnt + 3] = Math.Round(custLayoutAmountForLine * sign, 2, MidpointRounding.AwayFromZero);
                                    prevAmount = 0;
                                }
                                
                            }
                        }

                        dtCustomGridPnLRpt.Rows.Add(dr);
                        // AcceptChanges after each add leaves every row Unchanged before the next
                        // Total reads the rows back by index.
                        dtCustomGridPnLRpt.AcceptChanges();

                        // Adds intSkipbyLines spacer rows after the line. They have Level 0, no
                        // Type and no amounts, so no Total ever sums them.
                        if (foundRows != null && foundRows.Length != 0 && Convert.ToInt32(foundRows[0]["intSkipbyLines"]) > 0)
                        {
                            for (int j = 0; j < Convert.ToInt32(foundRows[0]["intSkipbyLines"]); j++)
                            {
                                System.Data.DataRow blankRow = dtCustomGridPnLRpt.NewRow();
                                blankRow["Level"] = 0;
                                blankRow["IsSubListItem"] = 1;
                                blankRow["SignChange"] = 1;
                                dtCustomGridPnLRpt.Rows.Add(blankRow);
                                dtCustomGridPnLRpt.AcceptChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, leaving the error for the caller to
                // report.
                throw;
            }
        }

        /// <summary>
        /// Returns the retained-profit amount for one balance sheet column heading, scoped by the
        /// layout, the multi-select analysis lists and the from/to analysis text ranges.
        /// </summary>
        private decimal getRetainProfitCustomBS(string prmstrColHead, string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items)
        {
            try
            {
                int lintCurMonth = 0;
                int lintCurStartMonth = 0;
                int lintCurYear = 0;
                int lintCurStartYear = 0;
                string lstrPrevMonth = "";
                bool lblnCurLastDayFeb = false;
                decimal custFxAmountRet = 0;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries retriveAmounts = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();

                // These three headings always yield 0 and make no query.
                if (prmstrColHead == "This Period Actual" || prmstrColHead == "Last Period Actual" || prmstrColHead == "Last Year Actual")
                {
                    return 0;
                }
                // Of the period values derived from the heading and the to-period, only the
                // current year is passed to the query. The other out values are not used here.
                SetPeriodYearForCurrColumn(prmstrColHead, txtToPeriod.Text, out lintCurMonth, out lintCurStartMonth, out lintCurYear, out lintCurStartYear, out lstrPrevMonth, out lblnCurLastDayFeb);
                custFxAmountRet = retriveAmounts.getRetainProfirForCustomBS(customeRptLayoutID,prmstrMultiSelectAnal1Items,prmstrMultiSelectAnal2Items,prmstrMultiSelectAnal3Items,txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, lintCurYear);

                return custFxAmountRet;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Appends the layout's invalid nominal codes below the report rows, as one heading row
        /// followed by one row per code. dtCustomGridPnLRpt must already exist with its columns, so
        /// this runs after the grid has been filled.
        /// </summary>
        private void showInvalidAccounts()
        {
            try
            {
                ZalmeNia.BussinessLogic.ReportLayoutsQueries retriveAmounts = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                // The list is a comma-separated string of codes. An empty string means there is
                // nothing to show and adds no rows.
                string invalidAccList = retriveAmounts.getInvalidAccList(customeRptLayoutID, txtName.Text);

                if (invalidAccList != "")
                {
                    System.Data.DataRow invalidAcNameRow = dtCustomGridPnLRpt.NewRow();
                    invalidAcNameRow["Account Name"] = "Invalid account list :";
                    invalidAcNameRow["Level"] = 0;
                    invalidAcNameRow["IsSubListItem"] = 1;
                    invalidAcNameRow["SignChange"] = 1;
                    dtCustomGridPnLRpt.Rows.Add(invalidAcNameRow);

                    // Splitting "A,,B" gives three entries. The empty middle entry is skipped, so
                    // only codes A and B get rows.
                    string[] invalidAccs = invalidAccList.Split(',');
                    if (invalidAccs != null && invalidAccs.Length != 0)
                    {
                        for (int i = 0; i < invalidAccs.Length; i++)
                        {
                            System.Data.DataRow invalidAccNoRow = dtCustomGridPnLRpt.NewRow();
                            if (invalidAccs[i] != "")
                            {
                                // Rows carry only Account Name plus Level 0, IsSubListItem 1 and
                                // SignChange 1, the same markers used for spacer rows.
                                invalidAccNoRow["Account Name"] = "NL Code : " + invalidAccs[i];
                                invalidAccNoRow["Level"] = 0;
                                invalidAccNoRow["IsSubListItem"] = 1;
                                invalidAccNoRow["SignChange"] = 1;
                                dtCustomGridPnLRpt.Rows.Add(invalidAccNoRow);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region Analysis Code
        /// <summary>
        /// For report index 2, editing any analysis box clears the boxes of the other two analysis
        /// ranges, while its own from/to pair is left alone. For other report indexes the ranges
        /// can be combined.
        /// </summary>
        private void txtFromAnal1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    // Clearing the other boxes fires their TextChanged handlers. isValueChanged is
                    // true while that happens, so those handlers do nothing and this range keeps
                    // its values. The flag is reset afterwards so later user edits are handled
                    // again.
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal2.Text = "";
                        txtToAnal2.Text = "";
                        txtFromAnal3.Text = ""; ;
                        txtToAnal3.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis codes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same rule as the From box of range 1: ranges 2 and 3 are cleared.
        /// </summary>
        private void txtToAnal1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal2.Text = "";
                        txtToAnal2.Text = "";
                        txtFromAnal3.Text = ""; ;
                        txtToAnal3.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis codes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Editing range 2 clears ranges 1 and 3, guarded by the same shared flag.
        /// </summary>
        private void txtFromAnal2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal1.Text = "";
                        txtToAnal1.Text = "";
                        txtFromAnal3.Text = ""; ;
                        txtToAnal3.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis codes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same rule as the From box of range 2: ranges 1 and 3 are cleared.
        /// </summary>
        private void txtToAnal2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal1.Text = "";
                        txtToAnal1.Text = "";
                        txtFromAnal3.Text = ""; ;
                        txtToAnal3.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Editing range 3 clears ranges 1 and 2, guarded by the same shared flag.
        /// </summary>
        private void txtFromAnal3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal1.Text = "";
                        txtToAnal1.Text = "";
                        txtFromAnal2.Text = "";
                        txtToAnal2.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis codes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same rule as the From box of range 3: ranges 1 and 2 are cleared.
        /// </summary>
        private void txtToAnal3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cboReportName.SelectedIndex == 2)
                {
                    if (!isValueChanged)
                    {
                        isValueChanged = true;
                        txtFromAnal1.Text = "";
                        txtToAnal1.Text = "";
                        txtFromAnal2.Text = "";
                        txtToAnal2.Text = "";
                        isValueChanged = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing analysis codes.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        #endregion



        /// <summary>
        /// Treats the configured exit key as a close command. Every other key goes to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int nExit = 0;
            try
            {
                // GlobalVeriables.Exit holds the key code as text. If it does not parse, int.Parse
                // throws, the catch shows the loading message, and the key falls through to the
                // base handler.
                if ((int)keyData == int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    // nExit is set before Close so that an exception during closing or disposing
                    // shows the closing message rather than the loading one.
                    nExit = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so the base handler does not
                    // process it.
                    return true;
                }

            }
            catch (Exception)
            {
                if (nExit == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // Runs on every path, including after the form has closed.
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Each change to the grid-lines box saves the settings straight away.
        /// </summary>
        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {
            SaveDefReportSettings();
        }
        /// <summary>
        /// Copies the report type index and the grid-lines flag into objReportSetting, then
        /// persists them together.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = cboReportType.SelectedIndex;
                objReportSetting.IsShowGridLines = chkGridLines.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Whenever the form is activated while isExported is set, the OK handler runs again with
        /// the same sender and arguments.
        /// </summary>
        private void rptProfitAndLossOptionForm_Activated(object sender, EventArgs e)
        {
            try
            {
                if (isExported)
                {
                    btnOk_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override void Dispose(bool disposing) //Dispose method override the default dispose
        {
            // The components container is released only on an explicit dispose, not during
            // finalisation, and is skipped when it was never created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
