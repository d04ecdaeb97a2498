/*
 * Reacts to a Check? edit by writing the opposite value onto the focused row, then branching on
 * the value read back. Statement-side changes are made on a working table built from a copy of the
 * statement grid's table. That table then replaces the grid's source through a rebuild that
 * regenerates the columns, adds the unbound Post button column again and hides the id columns, and
 * dtOriginalStat and dtOriginalRec receive copies. Between calls the handler relies on form
 * fields: the group counter, the open remainders debitTotal, creditTotal, GridDebitTotal and
 * MatchDr, the flags isRecon and isBank, and four cleared totals for the two sides. After the
 * linking work, and when the Check? column changed, the balance boxes are parsed and rewritten
 * from their Cr/Dr labels, bindingDataToText is called, the reconciliation snapshot is taken and
 * the statement grid is re-sorted. The two offset paths and the over-allocation path return early
 * and skip that tail.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : XtraForm
    {
        /// <summary>
        /// Handles edits in the reconciliation grid. Only a change in the Check? column, on a row
        /// with an entry number, does any work. It ticks or unticks the cash-book entry, links or
        /// releases statement lines in full or in part, rebinds both grids and recomputes the
        /// balance boxes. Key holds the group number shared by linked rows on both grids, and
        /// IndexCount is the current group number. debitTotal and creditTotal hold the open
        /// remainder that txtBalDiff shows.
        /// </summary>
        private void grdvwBankReconcilation_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // dataRow is the DataRow behind the focused handle. While the reconciliation grid
            // keeps its source, SetRowCellValue on the focused row writes into this same row, so
            // later reads through dataRow see values written earlier in the handler.
            DataRow dataRow;
            // The whole handler, grid rebuilds and balance arithmetic included, runs inside this
            // one try. The first exception anywhere skips every later step and goes straight to
            // the message in the catch.
            try
            {
                // Every read and write below targets the focused row, not e.RowHandle.
                dataRow = grdvwBankReconcilation.GetDataRow(grdvwBankReconcilation.FocusedRowHandle);

                // GetDataRow gives null when the focused handle has no data row behind it. In that
                // case nothing is ticked and no snapshot is taken, and only the closing sort runs.
                if (dataRow != null)
                {
                    // SaveLayout stays false until the closing sort at the end of the handler.
                    SaveLayout = false;

                    // This compares the grid column's Name. The field the column is bound to is
                    // "Check?".
                    if (e.Column.Name == "colCheck?")
                    {
                        // Both the tick work and the untick work need an entry number, so a blank
                        // or whitespace-only EntryNo leaves Check? and every link field untouched.
                        // A DBNull EntryNo becomes an empty string through ToString and counts as
                        // blank.
                        if (dataRow["EntryNo"].ToString().Trim() != "" &&
                            dataRow["EntryNo"].ToString().Trim() != null)
                        {
                            // Kept so that focus can be restored after the reconciliation grid is
                            // rebound.
                            BankReconcileLineNo = grdvwBankReconcilation.FocusedRowHandle;
                            var check = false;
                            // Convert.ToBoolean throws InvalidCastException when the cell holds
                            // DBNull, so such a row ends in the catch before anything is changed.
                            check = Convert.ToBoolean(grdvwBankReconcilation.GetRowCellValue(
                                grdvwBankReconcilation.FocusedRowHandle, "Check?"));
                            SaveLayout = false;
                            // The handler flips the stored Check? value itself and never uses the
                            // value carried in e. Every test below reads the new state back from
                            // the row, so the re-read after the statement copy is what chooses
                            // between the tick path and the untick path.
                            grdvwBankReconcilation.SetRowCellValue(grdvwBankReconcilation.FocusedRowHandle, "Check?",
                                !check);

                            // The cast assumes the statement grid is bound to a DataView. Every
                            // statement rebuild in this handler binds a DefaultView, which keeps
                            // that true for the next call. A source of any other type throws
                            // InvalidCastException into the catch.
                            var entryData =
                                (DataView) grdvwBankStatement
                                    .DataSource;

                            // entryTable1 is a detached working copy of the statement lines. Every
                            // statement-side change below goes into it and shows on screen only
                            // when a branch rebinds the statement grid to a fresh copy of it.
                            // Committing first gives the copied rows an Unchanged state.
                            entryData.Table.AcceptChanges();
                            DataTable entryTable1 = null;
                            if (entryData != null)
                            {
                                // The fresh copy, the previous snapshot dtOriginalStat and the key
                                // column name StatID are passed to KeepHiddenRows. Its return
                                // value, not the raw copy, becomes the working table that every
                                // statement-side branch edits.
                                entryTable1 = KeepHiddenRows(entryData.Table.Copy(), dtOriginalStat, "StatID");
                            }

                            check = Convert.ToBoolean(grdvwBankReconcilation.GetRowCellValue(
                                grdvwBankReconcilation.FocusedRowHandle, "Check?"));
                            // The value read back after the flip chooses the path. True runs the
                            // offset, matching and allocation branches, and false runs the release
                            // branch further down.
                            if (check)
                            {
                                // Offset against an open group: a credit entry equal to the open
                                // debit closes it. The amount is taken off totalClearBankReconDr,
                                // and Key ties the entry to the current group.
                                if (debitTotal != 0.0m &&
                                    Convert.ToDecimal(dataRow["Credit"]) == debitTotal)
                                {
                                    // This entry's credit never reaches totalClearBankReconCr,
                                    // because the return comes before the additions in the else
                                    // branch further down. Example: an open debit of 150.00
                                    // against a 150.00 credit leaves debitTotal at 0.00.
                                    debitTotal -= Convert.ToDecimal(dataRow["Credit"]);
                                    txtBalDiff.Text = debitTotal.ToString();
                                    totalClearBankReconDr -=
                                        Convert.ToDecimal(dataRow["Credit"]);
                                    // The entry takes the current IndexCount as its Key before any
                                    // increment, so it shares the number of the group whose debit
                                    // it offsets.
                                    grdvwBankReconcilation.SetRowCellValue(
                                        grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                    // Code holds a colour word for the row. This handler writes it
                                    // as green, orange, red, an empty string or a single space,
                                    // and only the two offset paths write green.
                                    grdvwBankReconcilation.SetRowCellValue(
                                        grdvwBankReconcilation.FocusedRowHandle, "Code", "green");
                                    // The group closes only when the remainder prints exactly as
                                    // "0.00". Decimal subtraction keeps the larger scale, so
                                    // 150.00 - 150.00 prints "0.00", but 150 - 150 prints "0", and
                                    // then isRecon and IndexCount stay as they are.
                                    if (txtBalDiff.Text == "0.00")
                                    {
                                        isRecon = false;
                                        // Example: IndexCount 4 becomes 5 once the group closes,
                                        // so the next entry that opens a group is numbered 5.
                                        IndexCount++;
                                    }

                                    // Returning here skips several later steps: the statement-grid
                                    // rebuild, the running, uncleared, total and difference
                                    // recalculation, the reconciliation snapshot and the closing
                                    // sort. Only debitTotal, txtBalDiff and totalClearBankReconDr
                                    // reflect this tick.
                                    return;
                                }

                                // This mirrors the check above for an open credit closed by a
                                // debit entry, and the amount is taken off totalClearBankReconCr.
                                if (creditTotal != 0.0m &&
                                    Convert.ToDecimal(dataRow["Debit"]) == creditTotal)
                                {
                                    // Example: an open credit of 80.00 and an entry debit of 80.00
                                    // bring creditTotal to 0.00, and the box then shows "0.00" and
                                    // closes the group.
                                    creditTotal -= Convert.ToDecimal(dataRow["Debit"]);
                                    txtBalDiff.Text = creditTotal.ToString();
                                    // The entry debit comes off the credit-side reconciliation
                                    // total, so neither reconciliation total gains this entry on
                                    // this path.
                                    totalClearBankReconCr -= Convert.ToDecimal(dataRow["Debit"]);
                                    grdvwBankReconcilation.SetRowCellValue(
                                        grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                    grdvwBankReconcilation.SetRowCellValue(
                                        grdvwBankReconcilation.FocusedRowHandle, "Code", "green");
                                    if (txtBalDiff.Text == "0.00")
                                    {
                                        isRecon = false;
                                        IndexCount++;
                                    }

                                    // Like the debit-side return, this one leaves
                                    // bindingDataToText uncalled and SaveLayout false, because
                                    // both come after the point this return skips.
                                    return;
                                }
                                else
                                {
                                    // The entry amounts join the reconciliation totals before any
                                    // match is tried. The untick paths take them off again.
                                    totalClearBankReconDr += Convert.ToDecimal(dataRow["Debit"]);
                                    totalClearBankReconCr += Convert.ToDecimal(dataRow["Credit"]);

                                    // Exact match means the same narration, the same credit and
                                    // debit, the same date, and a statement line still at MatchID
                                    // 0. The narration is inlined as a filter literal, so single
                                    // quotes in it are doubled to keep the expression valid.
                                    var drMatch = entryTable1.Select("Description = '" +
                                                                     dataRow["Narration"].ToString()
                                                                         .Replace("'", "''") +
                                                                     "' AND Credit = " +
                                                                     dataRow["Credit"] + " AND Debit = " +
                                                                     dataRow["Debit"] +
                                                                     " AND Date = '" +
                                                                     dataRow["CBDate"] +
                                                                     "' AND MatchID = 0 ");

                                    // Select returns an empty array when nothing matches, so the
                                    // length test chooses between the exact path and the
                                    // fallbacks. Only drMatch[0] is used even when several lines
                                    // qualify. In the filter above, only the narration gets quote
                                    // doubling: Credit and Debit go in unquoted as numbers, and
                                    // CBDate goes in quoted, each as the text its default ToString
                                    // gives.
                                    if (drMatch.Length != 0)
                                    {
                                        // This repeats on drMatch[0] the MatchID = 0 condition the
                                        // filter already applied. When it fails, isRecon and
                                        // isBank decide between opening a new group and joining
                                        // the current one.
                                        if (drMatch[0]["MatchID"].ToString() != "" &&
                                            Convert.ToInt32(drMatch[0]["MatchID"]) == 0)
                                        {
                                            // While isBank is set, an exact narration match is not
                                            // applied. The entry is coloured red and left with no
                                            // group Key. isBank is set by the amount-only and
                                            // allocation paths below.
                                            if (!isBank)
                                            {
                                                // The entry's MatchID and PartiallyAlloactedID both
                                                // take the line's StatID as text, while the line
                                                // below takes the entry's BankID, so each side
                                                // points at the other by id.
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                    drMatch[0]["StatID"].ToString());
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID",
                                                    drMatch[0]["StatID"].ToString());
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                // istrue becomes true only inside the lambda, that
                                                // is, only when the StatID-limited Select below
                                                // finds the line again.
                                                var istrue = false;
                                                // The group counter moves on straight after an exact
                                                // match, so the next ticked entry opens a new group
                                                // number.
                                                IndexCount++;

                                                var count = 1;
                                                // The StatID term keeps this to the line matched
                                                // above, so other lines with the same narration and
                                                // amounts, already linked to other entries, keep
                                                // their links.
                                                entryTable1.Select(" Description = '" +
                                                                   dataRow["Narration"].ToString()
                                                                       .Replace("'", "''") + "' AND Credit = " +
                                                                   dataRow["Credit"] + " AND Debit = " +
                                                                   dataRow["Debit"] + " AND StatID = " +
                                                                   drMatch[0]["StatID"])
                                                    .ToList()
                                                    .ForEach(r =>
                                                    {
                                                        if (count < 2)
                                                        {
                                                            istrue = true;
                                                            // Ticking the line keeps it in the ticked-only
                                                            // statement view when cmbbox is on selection 1 at
                                                            // the rebuild below.
                                                            r["Check?"] = true;
                                                            // On an exact match the statement line gets a blank
                                                            // Key. When this entry is unticked later, no line is
                                                            // found by Key, and the line is released through the
                                                            // BankID held in its PartiallyAlloactedID list
                                                            // instead.
                                                            r["Key"] = "";
                                                            // The line's MatchID and PartiallyAlloactedID are
                                                            // overwritten with the entry's BankID, not appended
                                                            // to, so the line ends with this single id in its
                                                            // list.
                                                            r["MatchID"] = dataRow["BankID"].ToString();
                                                            r["PartiallyAlloactedID"] = dataRow["BankID"].ToString();
                                                            // The entry's whole credit and debit become the
                                                            // line's allocation and replace any amounts the line
                                                            // carried. Parsing through ToString turns a DBNull
                                                            // amount into an empty string, which
                                                            // Convert.ToDecimal rejects with a FormatException.
                                                            r["AllocateCredit"] =
                                                                Convert.ToDecimal(dataRow["Credit"].ToString());
                                                            r["AllocateDebit"] =
                                                                Convert.ToDecimal(dataRow["Debit"].ToString());
                                                        }
                                                    });

                                                if (istrue)
                                                {
                                                    // Example: an entry with AllocateCredit 0 and Credit
                                                    // 250 ends with AllocateCredit 250. A DBNull
                                                    // AllocateCredit on the entry makes
                                                    // Convert.ToDecimal throw InvalidCastException,
                                                    // which reaches the catch after the statement line
                                                    // has already been changed.
                                                    grdvwBankReconcilation.SetRowCellValue(
                                                        grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                        Convert.ToDecimal(dataRow["AllocateCredit"]) +
                                                        Convert.ToDecimal(dataRow["Credit"]
                                                            .ToString()));
                                                    grdvwBankReconcilation.SetRowCellValue(
                                                        grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                        Convert.ToDecimal(dataRow["AllocateDebit"]) +
                                                        Convert.ToDecimal(dataRow["Debit"].ToString()));
                                                }

                                                // The statement-side cleared totals grow by the
                                                // entry amounts once the lines are linked.
                                                totalClearBankStatDr += Convert.ToDecimal(dataRow["Debit"]);
                                                totalClearBankStatCr += Convert.ToDecimal(dataRow["Credit"]);
                                                // dtOriginal is the table that gets bound. If cmbbox
                                                // is on neither selection 0 nor 1, it stays this
                                                // empty table with no columns, and the grid is bound
                                                // to that.
                                                var dtOriginal = new DataTable();
                                                if (entryTable1.Rows.Count > 0)
                                                {
                                                    // Selection 0 shows every statement line and
                                                    // selection 1 only the ticked ones. ImportRow keeps
                                                    // the row state, so the filtered table is committed
                                                    // afterwards. An empty working table is copied so
                                                    // that the schema stays in place.
                                                    if (cmbbox.SelectedIndex == 0)
                                                    {
                                                        // Copy keeps every row and its row state. Because a
                                                        // copy is bound and entryTable1 itself never is,
                                                        // later edits through the grid do not reach
                                                        // entryTable1.
                                                        dtOriginal = entryTable1.Copy();
                                                    }
                                                    else if (cmbbox.SelectedIndex == 1)
                                                    {
                                                        // Clone copies only the schema, so the filtered
                                                        // table starts empty and holds only the rows
                                                        // imported next.
                                                        dtOriginal = entryTable1.Clone();

                                                        foreach (DataRow dr in entryTable1.Rows)
                                                        {
                                                            // Check? is converted through its text. A DBNull
                                                            // Check? becomes an empty string, which
                                                            // Convert.ToBoolean rejects with a FormatException
                                                            // into the catch.
                                                            if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                            {
                                                                dtOriginal.ImportRow(dr);
                                                            }
                                                        }

                                                        dtOriginal.AcceptChanges();
                                                    }
                                                }
                                                else
                                                {
                                                    dtOriginal = entryTable1.Copy();
                                                }

                                                // dtOriginalStat keeps its own copy of the whole
                                                // table, rows hidden by the filter included, so
                                                // edits made through the grid afterwards do not
                                                // reach it.
                                                dtOriginalStat = null;
                                                dtOriginalStat = entryTable1.Copy();

                                                // BeginUpdate and EndUpdate wrap the rebind so the
                                                // grid redraws once, not for every column it
                                                // regenerates.
                                                grdBankStatement.BeginUpdate();
                                                grdBankStatement.DataSource = dtOriginal.DefaultView;
                                                grdBankStatement.MainView.PopulateColumns();
                                                grdBankStatement.EndUpdate();

                                                // Columns[0] is whichever column comes first in the
                                                // bound table. MinWidth is set to 0 before Width so
                                                // that no minimum can hold the column wider than 10.
                                                grdvwBankStatement.Columns[0].Caption = " ";
                                                grdvwBankStatement.Columns[0].MinWidth = 0;
                                                grdvwBankStatement.Columns[0].Width = 10;


                                                SaveLayout = false;

                                                // BestFit runs before Post is added, so it sizes
                                                // only the bound columns, and the narrow widths set
                                                // by hand are kept.
                                                foreach (GridColumn gc in grdvwBankStatement.Columns)
                                                {
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].BestFit();
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn
                                                        .AllowEdit = false;
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn
                                                        .AllowFocus = false;
                                                    grdvwBankStatement.Columns[gc.ColumnHandle]
                                                        .AppearanceHeader.TextOptions
                                                        .WordWrap = WordWrap.NoWrap;
                                                }

                                                // Description is a new column object after
                                                // PopulateColumns, so the form's noteMemo editor has
                                                // to be assigned to it again on every rebuild.
                                                grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                                var dataColumn = new DataColumn();


                                                var dataColumn2 = new DataColumn("Post", typeof(string));
                                                // A new RepositoryItemButtonEdit comes with one
                                                // default button, so Buttons[0] can be set without
                                                // adding one. That button becomes a glyph button
                                                // captioned Post and 10 wide, and its click goes to
                                                // the form's btnPost_ButtonClick.
                                                var repositoryItemButtonEdit =
                                                    new RepositoryItemButtonEdit();


                                                // DisableTextEditor stops the cell from taking typed
                                                // text, so a click in the Post cell can only press
                                                // the button.
                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.Buttons[0].Kind =
                                                    ButtonPredefines.Glyph;
                                                repositoryItemButtonEdit.Buttons[0].Caption = "Post";
                                                repositoryItemButtonEdit.Buttons[0].Width = 10;
                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.ButtonClick +=
                                                    btnPost_ButtonClick;


                                                // The Post column has to be added again after each
                                                // PopulateColumns, because the rebind drops it.
                                                var gridColumn =
                                                    grdvwBankStatement.Columns.AddField("Post");
                                                // Making the column unbound with a String type lets
                                                // the grid show it without reading a Post value from
                                                // the table.
                                                gridColumn.UnboundType =
                                                    DevExpress.Data.UnboundColumnType.String;
                                                gridColumn.VisibleIndex =
                                                    grdvwBankStatement.Columns.Count;
                                                gridColumn.ColumnEdit = repositoryItemButtonEdit;
                                                gridColumn.MinWidth = 0;
                                                gridColumn.Width = 20;
                                                // ShowAlways draws the Post button in every row, not
                                                // only in the focused cell.
                                                grdvwBankStatement.ShowButtonMode =
                                                    ShowButtonModeEnum.ShowAlways;

                                                SaveLayout = false;
                                                // The id, allocation, Code and MatchEntryNO columns
                                                // are hidden again here, because the rebind made
                                                // them visible.
                                                grdvwBankStatement.Columns["StatID"].Visible = false;
                                                grdvwBankStatement.Columns["MatchID"].Visible = false;
                                                grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible =
                                                    false;
                                                grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                                grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit =
                                                    true;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus =
                                                    true;
                                                grdvwBankStatement.Columns["Code"].Visible = false;
                                                grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                                                // BankStatementLineNo is set outside this handler.
                                                // It puts the focus back on the statement grid after
                                                // the rebind.
                                                grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                            }
                                            else
                                            {
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Key", "");
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "red");
                                            }
                                        }
                                        else if (isRecon && isBank)
                                        {
                                            // This is reached when drMatch[0] fails the MatchID
                                            // re-check. With both flags set the entry takes a new
                                            // group number as orange, and isRecon is cleared so
                                            // that later entries join this group. Example:
                                            // IndexCount 6 becomes 7 before it is written as the
                                            // Key.
                                            IndexCount++;
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);

                                            isRecon = false;
                                        }
                                        else
                                        {
                                            // Without both flags, the entry joins the current
                                            // group number as orange, and the counter does not
                                            // move.
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                        }
                                    }
                                    else if (dataRow["MatchID"].ToString() != "" &&
                                             Convert.ToInt32(dataRow["MatchID"]) == 0)
                                    {
                                        // Second try, used when no line matches exactly. It looks
                                        // for a statement line with the same amounts that the user
                                        // has already ticked and that is still unmatched.
                                        // Narration and date are ignored.
                                        var drMatch1 = entryTable1.Select("Credit = " +
                                                                          dataRow["Credit"] +
                                                                          " AND Debit = " +
                                                                          dataRow["Debit"] +
                                                                          " AND [Check?] = " + true +
                                                                          " AND MatchID = 0");
                                        // The enclosing branch runs only when the entry's MatchID
                                        // reads as 0, so an empty or non-zero MatchID skips both
                                        // this search and the allocation below. Appending the bool
                                        // to the filter gives the text True, which the expression
                                        // parser reads as a boolean. Only drMatch1[0] is linked.
                                        if (drMatch1.Length != 0)
                                        {
                                            if (dataRow["MatchID"].ToString() != "" &&
                                                Convert.ToInt32(dataRow["MatchID"]) == 0)
                                            {
                                                // This is the same two-way link as on an exact
                                                // match. The entry points at the line's StatID, and
                                                // the line below receives the entry's BankID in
                                                // MatchID and PartiallyAlloactedID.
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                    drMatch1[0]["StatID"].ToString());
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID",
                                                    drMatch1[0]["StatID"].ToString());
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                var istrue = false;
                                                // Unlike the first search, the Select below formats
                                                // Credit and Debit with the invariant culture, so
                                                // its filter always uses a decimal point. Its StatID
                                                // term limits it to drMatch1[0].
                                                var count = 1;
                                                // Unlike the exact match, the statement line keeps
                                                // its existing Key here and IndexCount is not
                                                // advanced, so the entry and the line do not share a
                                                // fresh group number.
                                                entryTable1.Select("Credit = " + Convert.ToDecimal(dataRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                                   " AND Debit = " + Convert.ToDecimal(dataRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                                                   " AND [Check?] = " + true +
                                                                   " AND [StatID] = " +
                                                                   drMatch1[0]["StatID"]).ToList()
                                                    .ForEach(r =>
                                                    {
                                                        if (count < 2)
                                                        {
                                                            istrue = true;
                                                            r["Check?"] = true;
                                                            // The line's AllocateCredit and AllocateDebit are
                                                            // replaced by the entry's whole amounts, not added
                                                            // to.
                                                            r["MatchID"] = dataRow["BankID"].ToString();
                                                            r["PartiallyAlloactedID"] = dataRow["BankID"].ToString();
                                                            r["AllocateCredit"] =
                                                                Convert.ToDecimal(dataRow["Credit"].ToString());
                                                            r["AllocateDebit"] =
                                                                Convert.ToDecimal(dataRow["Debit"].ToString());
                                                        }
                                                    });

                                                if (istrue)
                                                {
                                                    grdvwBankReconcilation.SetRowCellValue(
                                                        grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                        Convert.ToDecimal(dataRow["AllocateCredit"]) +
                                                        Convert.ToDecimal(dataRow["Credit"]
                                                            .ToString()));
                                                    grdvwBankReconcilation.SetRowCellValue(
                                                        grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                        Convert.ToDecimal(dataRow["AllocateDebit"]) +
                                                        Convert.ToDecimal(dataRow["Debit"].ToString()));
                                                    // This handler only ever sets isBank to true. No
                                                    // path in it clears the flag, so once an amount-only
                                                    // link is made, it stays set for later calls.
                                                    isBank = true;
                                                    // An open remainder is cleared only when txtBalDiff
                                                    // currently shows that exact total as text. A
                                                    // remainder that prints with a different scale is
                                                    // left untouched.
                                                    if (debitTotal.ToString() == txtBalDiff.Text)
                                                    {
                                                        // Example: with debitTotal 120.00 and the box
                                                        // showing "120.00", debitTotal becomes 0.00 and the
                                                        // box shows "0.00".
                                                        debitTotal = 0.00m;
                                                        txtBalDiff.Text = debitTotal.ToString();
                                                    }

                                                    if (creditTotal.ToString() == txtBalDiff.Text)
                                                    {
                                                        creditTotal = 0.00m;
                                                        txtBalDiff.Text = creditTotal.ToString();
                                                    }
                                                }

                                                totalClearBankStatDr += Convert.ToDecimal(dataRow["Debit"]);
                                                totalClearBankStatCr += Convert.ToDecimal(dataRow["Credit"]);
                                                // This is the same statement rebuild as in the
                                                // exact-match branch. The full or ticked-only copy
                                                // is bound, the columns are regenerated, Post is
                                                // added again and the helper columns are hidden.
                                                var dtOriginal = new DataTable();
                                                if (entryTable1.Rows.Count > 0)
                                                {
                                                    if (cmbbox.SelectedIndex == 0)
                                                    {
                                                        dtOriginal = entryTable1.Copy();
                                                    }
                                                    else if (cmbbox.SelectedIndex == 1)
                                                    {
                                                        dtOriginal = entryTable1.Clone();

                                                        foreach (DataRow dr in entryTable1.Rows)
                                                        {
                                                            if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                            {
                                                                dtOriginal.ImportRow(dr);
                                                            }
                                                        }

                                                        dtOriginal.AcceptChanges();
                                                    }
                                                }
                                                else
                                                {
                                                    dtOriginal = entryTable1.Copy();
                                                }

                                                dtOriginalStat = null;
                                                dtOriginalStat = entryTable1.Copy();

                                                grdBankStatement.BeginUpdate();
                                                grdBankStatement.DataSource = dtOriginal.DefaultView;
                                                grdBankStatement.MainView.PopulateColumns();
                                                grdBankStatement.EndUpdate();

                                                grdvwBankStatement.Columns[0].Caption = " ";
                                                grdvwBankStatement.Columns[0].MinWidth = 0;
                                                grdvwBankStatement.Columns[0].Width = 10;


                                                SaveLayout = false;

                                                foreach (GridColumn gc in grdvwBankStatement.Columns)
                                                {
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].BestFit();
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn
                                                        .AllowEdit = false;
                                                    grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn
                                                        .AllowFocus = false;
                                                    grdvwBankStatement.Columns[gc.ColumnHandle]
                                                        .AppearanceHeader.TextOptions
                                                        .WordWrap = WordWrap.NoWrap;
                                                }

                                                grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                                var dataColumn = new DataColumn();


                                                var dataColumn2 = new DataColumn("Post", typeof(string));
                                                {
                                                    var repositoryItemButtonEdit =
                                                        new RepositoryItemButtonEdit();


                                                    repositoryItemButtonEdit.TextEditStyle =
                                                        TextEditStyles.DisableTextEditor;
                                                    repositoryItemButtonEdit.Buttons[0].Kind =
                                                        ButtonPredefines.Glyph;
                                                    repositoryItemButtonEdit.Buttons[0].Caption = "Post";
                                                    repositoryItemButtonEdit.Buttons[0].Width = 10;
                                                    repositoryItemButtonEdit.TextEditStyle =
                                                        TextEditStyles.DisableTextEditor;
                                                    repositoryItemButtonEdit.TextEditStyle =
                                                        TextEditStyles.DisableTextEditor;
                                                    repositoryItemButtonEdit.ButtonClick +=
                                                        btnPost_ButtonClick;


                                                    var gridColumn =
                                                        grdvwBankStatement.Columns.AddField("Post");
                                                    gridColumn.UnboundType =
                                                        DevExpress.Data.UnboundColumnType.String;
                                                    gridColumn.VisibleIndex =
                                                        grdvwBankStatement.Columns.Count;
                                                    gridColumn.ColumnEdit = repositoryItemButtonEdit;
                                                    gridColumn.MinWidth = 0;
                                                    gridColumn.Width = 20;
                                                    grdvwBankStatement.ShowButtonMode =
                                                        ShowButtonModeEnum.ShowAlways;
                                                }

                                                SaveLayout = false;
                                                grdvwBankStatement.Columns["StatID"].Visible = false;
                                                grdvwBankStatement.Columns["MatchID"].Visible = false;
                                                grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible =
                                                    false;
                                                grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                                grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit =
                                                    true;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus =
                                                    true;
                                                grdvwBankStatement.Columns["Code"].Visible = false;
                                                grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                                                grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                            }
                                            else
                                            {
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else
                                        {
                                            // Neither match found a line. drFrom holds the ticked,
                                            // still-unmatched statement lines that this entry can
                                            // be spread across. drTo holds ticked lines whose
                                            // MatchID is already this entry's BankID.
                                            var drFrom = entryTable1.Select("[Check?] = " + true +
                                                                            " AND MatchID = 0  ");
                                            var BankCr = 0.00m;
                                            var BankDr = 0.00m;
                                            var drTo =
                                                entryTable1.Select("[Check?] = " + true + " AND MatchID = " +
                                                                   dataRow["BankID"] + " ");
                                            // BankCr and BankDr start as the entry's credit and
                                            // debit and are drawn down as lines take them up. Each
                                            // loop below stops as soon as its amount reaches zero.
                                            BankCr = Convert.ToDecimal(dataRow["Credit"]);
                                            BankDr = Convert.ToDecimal(dataRow["Debit"]);
                                            // Credit is tried first, so a row whose credit and
                                            // debit are both positive is spread only on the credit
                                            // side. A row where neither is positive does no
                                            // allocation and goes straight to the rebuild.
                                            if (BankCr > 0.00m)
                                            {
                                                if (drFrom.Length != 0)
                                                {
                                                    var date2 = Convert.ToDateTime(dataRow["CBDate"]);
                                                    // drFrom holds the same DataRow objects as
                                                    // entryTable1, because Select returns rows of that
                                                    // table, so every write to them below lands in the
                                                    // working table. Lines are tried in the order Select
                                                    // returned them.
                                                    for (var i = 0; i < drFrom.Length && BankCr != 0.00m; i++)
                                                    {
                                                        // The entry is larger than this line, so the whole
                                                        // line credit is allocated and the rest is carried
                                                        // to the next line. Example: an entry credit of 500
                                                        // against ticked lines of 200 and 300 allocates 200
                                                        // here, then meets the 300 line in the equal branch.
                                                        if (BankCr > Convert.ToDecimal(drFrom[i]["Credit"]))
                                                        {
                                                            // The entry's AllocateCredit grows by the whole line
                                                            // credit. Example: with AllocateCredit 0, taking a
                                                            // 200 line leaves it at 200 before the next line is
                                                            // tried.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                                Convert.ToDecimal(dataRow["AllocateCredit"]) +
                                                                Convert.ToDecimal(drFrom[i]["Credit"]
                                                                    .ToString()));
                                                            // Both sides of the taken line count toward the
                                                            // statement totals. BankCr then drops by the line
                                                            // credit, so the next line is tried against what is
                                                            // left.
                                                            totalClearBankStatDr +=
                                                                Convert.ToDecimal(drFrom[i]["Debit"]);
                                                            totalClearBankStatCr +=
                                                                Convert.ToDecimal(drFrom[i]["Credit"]);

                                                            BankCr -= Convert.ToDecimal(drFrom[i]["Credit"]);
                                                        }
                                                        else if (BankCr == Convert.ToDecimal(drFrom[i]["Credit"]))
                                                        {
                                                            // On an exact fit the entry links by StatID to this
                                                            // last line, even though earlier lines may have been
                                                            // taken whole before it.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                                drFrom[i]["StatID"].ToString());
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle,
                                                                "PartiallyAlloactedID",
                                                                drFrom[i]["StatID"].ToString());
                                                            // Example: 200 already allocated plus the remaining
                                                            // 300 gives AllocateCredit 500, the full entry
                                                            // credit.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                                Convert.ToDecimal(dataRow["AllocateCredit"]) + BankCr);
                                                            // The entry gets a single-space Code, while the
                                                            // lines linked below get an empty Code.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", " ");
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Key",
                                                                IndexCount);
                                                            // Writing true again leaves the entry ticked for the
                                                            // balance recalculation at the end.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Check?", true);

                                                            // credit is the line's full credit. It is compared
                                                            // with what the line will hold once BankCr is added
                                                            // to its current allocation.
                                                            var credit = Convert.ToDecimal(drFrom[i]["Credit"]);

                                                            var matchID = 0;
                                                            var strPartiallyAllocId = "";
                                                            // matchID becomes this entry's BankID only when this
                                                            // allocation brings the line's allocated credit up
                                                            // to its full credit. Otherwise it stays 0, and the
                                                            // line remains open for more entries.
                                                            if (credit ==
                                                                Convert.ToDecimal(drFrom[i]["AllocateCredit"]) + BankCr)
                                                            {
                                                                matchID = Convert.ToInt32(dataRow["BankID"]);
                                                                strPartiallyAllocId = dataRow["BankID"].ToString();
                                                            }

                                                            // Only drFrom[i] and the lines before it, whose whole
                                                            // credit this entry took above, are linked; each has
                                                            // its own full credit added to AllocateCredit.
                                                            drFrom.Take(i + 1).ToList()
                                                                .ForEach(r =>
                                                                {
                                                                    r["Check?"] = true;
                                                                    r["Code"] = "";
                                                                    r["MatchID"] = matchID;
                                                                    // The entry id is appended to the comma-separated
                                                                    // list. When strPartiallyAllocId is empty, the list
                                                                    // only gains a trailing comma.
                                                                    r["PartiallyAlloactedID"] =
                                                                        r["PartiallyAlloactedID"] + "," +
                                                                        strPartiallyAllocId;
                                                                    // tAllocateCredit is each line's own credit, not
                                                                    // BankCr. For drFrom[i] the two are equal, because
                                                                    // this branch needs the line credit to equal what is
                                                                    // left of the entry.
                                                                    var tAllocateCredit =
                                                                        Convert.ToDecimal(r["Credit"].ToString());
                                                                    r["AllocateCredit"] =
                                                                        Convert.ToDecimal(r["AllocateCredit"]) +
                                                                        tAllocateCredit;
                                                                    // The debit-side allocation of every taken line is
                                                                    // reset to 0.
                                                                    r["AllocateDebit"] = 0;
                                                                });
                                                            totalClearBankStatDr += 0.00m;
                                                            // Only the remaining BankCr is added here, because
                                                            // lines taken whole earlier were already counted in
                                                            // the larger-than branch. Example: 500 over lines of
                                                            // 200 and 300 adds 200 there and 300 here, 500 in
                                                            // all.
                                                            totalClearBankStatCr += BankCr;
                                                            BankCr = 0.00m;
                                                            // BankCr is 0.00m at this point, so the box reads
                                                            // "0.00".
                                                            txtBalDiff.Text = BankCr.ToString();

                                                            // A full fit closes every open remainder, including
                                                            // the grid-side total collected for earlier partial
                                                            // entries.
                                                            debitTotal = 0.00m;
                                                            creditTotal = 0.00m;
                                                            GridCreditTotal = 0.00m;
                                                            GridDebitTotal = 0.00m;

                                                            isBank = true;
                                                        }
                                                        else if (BankCr < Convert.ToDecimal(drFrom[i]["Credit"]))
                                                        {
                                                            // Partial allocation: the entry is smaller than the
                                                            // line. Example: a 1000 line with 700 already
                                                            // allocated takes a 300 entry and becomes complete.
                                                            // A 200 entry leaves it open at 900. A 400 entry
                                                            // would reach 1100 and is refused below.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                                drFrom[i]["StatID"].ToString());
                                                            // Together with MatchID above, this links the entry
                                                            // to the line by StatID even when the line stays
                                                            // open after this allocation.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle,
                                                                "PartiallyAlloactedID",
                                                                drFrom[i]["StatID"].ToString());
                                                            // Example: an entry of 200 with AllocateCredit 0
                                                            // ends with AllocateCredit 200.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                                Convert.ToDecimal(dataRow["AllocateCredit"]) + BankCr);
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", " ");

                                                            // credit is the line's full credit. The line's
                                                            // current AllocateCredit plus BankCr decides between
                                                            // a full fit, an open remainder and an
                                                            // over-allocation.
                                                            var credit = Convert.ToDecimal(drFrom[i]["Credit"]);

                                                            var matchID = 0;
                                                            var strPartiallyAllocId = "";


                                                            if (credit ==
                                                                Convert.ToDecimal(drFrom[i]["AllocateCredit"]) + BankCr)
                                                            {
                                                                matchID = Convert.ToInt32(dataRow["BankID"]);
                                                                strPartiallyAllocId = dataRow["BankID"].ToString();
                                                            }
                                                            else if (credit >
                                                                     Convert.ToDecimal(drFrom[i]["AllocateCredit"]) + BankCr)
                                                            {
                                                                // The line stays open with MatchID 0, but this
                                                                // entry's BankID still joins its list, and that list
                                                                // is how a later untick finds the line again.
                                                                strPartiallyAllocId = dataRow["BankID"].ToString();
                                                            }
                                                            else if (credit <
                                                                     Convert.ToDecimal(drFrom[i]["AllocateCredit"]) + BankCr)
                                                            {
                                                                // Over-allocation. The entry is unticked and its
                                                                // match fields reset, and the handler returns before
                                                                // entryTable1 is touched, so the statement side
                                                                // keeps its earlier state. The return also skips the
                                                                // balance recalculation, the snapshot and the
                                                                // closing sort.
                                                                XtraMessageBox.Show(
                                                                    "Entry amount is exceeding value " +
                                                                    drFrom[i]["Credit"].ToString(),
                                                                    GlobalVeriables.CompanyName);
                                                                isExceeding = true;
                                                                // Writing false undoes the flip made at the top, so
                                                                // the row ends unticked.
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Check?",
                                                                    false);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "PartiallyAlloactedID", 0);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "AllocateCredit", 0);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                                                return;
                                                            }

                                                            // This is read before the update below. drFrom[i] is
                                                            // itself a ticked line with this StatID, so the
                                                            // result always holds at least that line, and the
                                                            // entry is always marked orange in this branch.
                                                            var drFromTest =
                                                                entryTable1.Select("[Check?] = " + true +
                                                                                   " AND [StatID] = " +
                                                                                   drFrom[i]["StatID"]);

                                                            // This second Select finds drFrom[i] itself, because
                                                            // drFrom came from the same table. Only lines that
                                                            // are ticked and carry this StatID are rewritten.
                                                            entryTable1.Select("[Check?] = " + true +
                                                                               " AND [StatID] = " + drFrom[i]["StatID"])
                                                                .ToList()
                                                                .ForEach(r =>
                                                                {
                                                                    r["Check?"] = true;
                                                                    r["MatchID"] = matchID;
                                                                    r["Code"] = "";
                                                                    // Giving the statement line the current group Key
                                                                    // lets the untick path find and release it by Key
                                                                    // from any entry of the same group.
                                                                    r["Key"] = IndexCount;
                                                                    // strPartiallyAllocId always holds the BankID at
                                                                    // this point, because the over-allocation case has
                                                                    // already returned. The list therefore always gains
                                                                    // this entry's id.
                                                                    r["PartiallyAlloactedID"] =
                                                                        r["PartiallyAlloactedID"] + "," +
                                                                        strPartiallyAllocId;
                                                                    // The line's AllocateCredit grows by BankCr, the
                                                                    // entry's amount, not by the line's credit. Example:
                                                                    // 700 plus a 300 entry gives 1000.
                                                                    r["AllocateCredit"] =
                                                                        Convert.ToDecimal(r["AllocateCredit"]) +
                                                                        BankCr;
                                                                    r["AllocateDebit"] = 0;
                                                                });

                                                            totalClearBankStatDr += 0.00m;
                                                            // Only the entry amount counts toward the statement
                                                            // credit total here, not the line's full credit.
                                                            totalClearBankStatCr += BankCr;
                                                            // creditTotal drops by the part just allocated. The
                                                            // amount shown in txtBalDiff is what remains open on
                                                            // the credit side.
                                                            creditTotal -= BankCr;
                                                            // Example: an open credit of 500 and a 200
                                                            // allocation leave creditTotal at 300, and the box
                                                            // shows 300.
                                                            txtBalDiff.Text = creditTotal.ToString();
                                                            BankCr = 0.00m;
                                                            if (drFromTest.Length != 0)
                                                            {
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Key",
                                                                    IndexCount);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Code",
                                                                    "orange");
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (drTo.Length != 0)
                                                {
                                                    Convert.ToDecimal(drTo[0]["Credit"]);
                                                }
                                                else
                                                {
                                                    // No ticked statement line is available, so the
                                                    // entry joins a group as orange. A remainder showing
                                                    // zero means no group is open, so a new group number
                                                    // is taken before the entry's amounts are added to
                                                    // the open totals.
                                                    if (txtBalDiff.Text == "0" || txtBalDiff.Text == "0.00")
                                                    {
                                                        // Example: with the box at "0.00" and IndexCount 2,
                                                        // the entry gets Key 3, and its credit becomes the
                                                        // open creditTotal.
                                                        IndexCount++;
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                        // The amounts come from the grid cell rather than
                                                        // dataRow. Both are added, so an entry with only a
                                                        // credit leaves debitTotal as it was.
                                                        debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Debit"));
                                                        creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Credit"));
                                                        // When both totals are non-zero the credit side is
                                                        // shown.
                                                        if (creditTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = creditTotal.ToString();
                                                        }
                                                        else if (debitTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When the box shows anything other than zero, the
                                                        // entry joins the current group number without
                                                        // advancing it, and both open totals grow.
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                        debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Debit"));
                                                        creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Credit"));
                                                        // Example: creditTotal 0 and debitTotal 300 show
                                                        // 300. A credit entry makes creditTotal non-zero,
                                                        // and the netting below then runs.
                                                        if (creditTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = creditTotal.ToString();
                                                        }
                                                        else if (debitTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }

                                                        // When both sides are open they are netted into
                                                        // debitTotal. Example: an open debit of 300 plus an
                                                        // entry credit of 100 leaves debitTotal 200 and
                                                        // creditTotal 0, and 200 is shown.
                                                        if (creditTotal != 0.00m && debitTotal != 0.00m)
                                                        {
                                                            debitTotal -= creditTotal;
                                                            creditTotal = 0.00m;
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }
                                                    }
                                                }
                                            }
                                            else if (BankDr > 0.00m)
                                            {
                                                // The debit side runs only when the credit is zero
                                                // or negative and the debit is positive. Its loop
                                                // treats a larger entry, an exact fit and a smaller
                                                // entry in different ways.
                                                if (drFrom.Length != 0)
                                                {
                                                    // Lines are tried in Select order until BankDr
                                                    // reaches zero. The continue statements in the
                                                    // smaller-entry branch rely on this condition to end
                                                    // the loop.
                                                    for (var i = 0; i < drFrom.Length && BankDr != 0.00m; i++)
                                                    {
                                                        // The entry debit is larger than the line. The entry
                                                        // is coloured red and unticked, the line debit is
                                                        // counted, and the rest is carried forward. The
                                                        // balance recalculation reads Check? from this row,
                                                        // so unless a later step ticks it again, that
                                                        // section takes its unticked path.
                                                        if (BankDr > Convert.ToDecimal(drFrom[i]["Debit"]))
                                                        {
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", "red");
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Check?", false);
                                                            // Example: AllocateDebit 0 and a 300 line give
                                                            // AllocateDebit 300.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                                Convert.ToDecimal(dataRow["AllocateDebit"]) +
                                                                Convert.ToDecimal(drFrom[i]["Debit"]
                                                                    .ToString()));
                                                            // The line's whole debit counts toward the statement
                                                            // debit total, and BankDr then drops by the same
                                                            // amount.
                                                            totalClearBankStatDr +=
                                                                Convert.ToDecimal(drFrom[i]["Debit"]);
                                                            totalClearBankStatCr += 0.00m;

                                                            BankDr -= Convert.ToDecimal(drFrom[i]["Debit"]);

                                                            // The remaining debit equals the open credit, so the
                                                            // two offset and the group closes. Example: an entry
                                                            // debit of 500 against a 300 line leaves 200. With
                                                            // an open credit of 200 both become zero and the
                                                            // entry is ticked again.
                                                            if (BankDr == creditTotal && BankDr != 0.00m)
                                                            {
                                                                // After this BankDr is zero, which ends the loop and
                                                                // also skips the leftover step after it.
                                                                BankDr -= creditTotal;
                                                                creditTotal = 0.00m;
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                                    drFrom[i]["StatID"].ToString());
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "PartiallyAlloactedID",
                                                                    drFrom[i]["StatID"].ToString());
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                                    Convert.ToDecimal(dataRow["AllocateDebit"]) + BankDr);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", " ");
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Key",
                                                                    IndexCount);

                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Check?",
                                                                    true);
                                                                // BankDr is zero at this point, so after the offset
                                                                // the box shows zero.
                                                                txtBalDiff.Text = BankDr.ToString();

                                                                // Only drFrom[i] and the lines before it, whose whole
                                                                // debit this entry took, are linked; each has its own
                                                                // debit added to AllocateDebit.
                                                                drFrom.Take(i + 1).ToList().ForEach(
                                                                    r =>
                                                                    {
                                                                        r["Check?"] = true;
                                                                        r["MatchID"] = dataRow["BankID"].ToString();
                                                                        r["PartiallyAlloactedID"] = dataRow["BankID"].ToString();
                                                                        r["AllocateCredit"] = 0;
                                                                        r["AllocateDebit"] =
                                                                            Convert.ToDecimal(r["AllocateDebit"]) +
                                                                            Convert.ToDecimal(r["Debit"]);
                                                                    });
                                                            }
                                                        } else if (BankDr == Convert.ToDecimal(drFrom[i]["Debit"]))
                                                        {
                                                            // The entry debit equals this line. The entry is
                                                            // matched, coloured with a single-space Code and
                                                            // given the group Key.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "MatchID",
                                                                drFrom[i]["StatID"].ToString());
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle,
                                                                "PartiallyAlloactedID",
                                                                drFrom[i]["StatID"].ToString());
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                                Convert.ToDecimal(dataRow["AllocateDebit"]) + BankDr);
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", " ");
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Key",
                                                                IndexCount);
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Check?", true);

                                                            // debit is the line's full debit. It is compared
                                                            // with the line's current AllocateDebit plus this
                                                            // entry.
                                                            var debit = Convert.ToDecimal(drFrom[i]["Debit"]);
                                                            var matchID = 0;
                                                            // The line is matched to this entry only if its
                                                            // allocated debit plus this entry reaches its full
                                                            // debit. isBank is set only in that case.
                                                            if (debit ==
                                                                Convert.ToDecimal(drFrom[i]["AllocateDebit"]) + BankDr)
                                                            {
                                                                matchID = Convert.ToInt32(dataRow["BankID"]);
                                                                isBank = true;
                                                            }

                                                            // As on the credit side, only drFrom[i] and the lines
                                                            // this entry took whole before it are linked. Here
                                                            // PartiallyAlloactedID is overwritten with matchID
                                                            // rather than appended to.
                                                            drFrom.Take(i + 1).ToList()
                                                                .ForEach(r =>
                                                                {
                                                                    r["Check?"] = true;
                                                                    r["MatchID"] = matchID;
                                                                    r["Code"] = "";
                                                                    r["PartiallyAlloactedID"] = matchID;
                                                                    // On each taken line AllocateCredit is reset to 0,
                                                                    // and AllocateDebit grows by the line's own debit.
                                                                    r["AllocateCredit"] = 0;
                                                                    var tAllocateDebit =
                                                                        Convert.ToDecimal(r["Debit"].ToString());
                                                                    r["AllocateDebit"] =
                                                                        Convert.ToDecimal(r["AllocateDebit"]) +
                                                                        tAllocateDebit;
                                                                });
                                                            // Committing at once gives the rows an Unchanged
                                                            // state before the rebuild below copies them.
                                                            entryTable1.AcceptChanges();
                                                            totalClearBankStatDr += 0.00m;
                                                            totalClearBankStatCr += 0.00m;
                                                            // Only the debit-side remainders are reset here.
                                                            // Unlike the credit-side exact fit, creditTotal is
                                                            // left as it is.
                                                            BankDr = 0.00m;
                                                            debitTotal = 0.00m;
                                                            GridDebitTotal = 0.00m;
                                                            // debitTotal is 0.00m here, so the box reads "0.00".
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }
                                                        else if (BankDr < Convert.ToDecimal(drFrom[i]["Debit"]))
                                                        {
                                                            var matchID = 0;
                                                            // This branch is entered unless the open debit is
                                                            // non-zero and exactly equal to this entry.
                                                            // GridDebitTotal collects the partial amounts
                                                            // allocated so far within the current group.
                                                            if (debitTotal != BankDr || debitTotal == 0.00m)
                                                            {
                                                                // Example: with debitTotal 600, an entry of 600
                                                                // skips this block, while with debitTotal 0 or 1000
                                                                // it runs. GridDebitTotal is compared with
                                                                // debitTotal below to decide whether the group is
                                                                // settled.
                                                                GridDebitTotal += BankDr;
                                                                // On this path the entry records the line's StatID
                                                                // only in PartiallyAlloactedID, and its MatchID is
                                                                // not written.
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "PartiallyAlloactedID",
                                                                    drFrom[i]["StatID"].ToString());
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                                    Convert.ToDecimal(dataRow["AllocateDebit"]) + BankDr);
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Code",
                                                                    "orange");
                                                                grdvwBankReconcilation.SetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle, "Key",
                                                                    IndexCount);
                                                                // entryno is read from the grid cell, and the update
                                                                // below appends it to the line's MatchEntryNO.
                                                                var entryno =
                                                                    grdvwBankReconcilation.GetRowCellValue(
                                                                        grdvwBankReconcilation.FocusedRowHandle,
                                                                        "EntryNo").ToString();
                                                                // MatchDr tracks what is left of the current
                                                                // statement line across successive entries, and it
                                                                // is seeded from the line only while it is zero.
                                                                // Example: a 1000 line paid by entries of 400 and
                                                                // 600. The first sets MatchDr to 1000 and leaves
                                                                // 600. The second equals 600, so the line gets that
                                                                // entry's BankID and isBank is set.
                                                                if (MatchDr == 0.00m)
                                                                {
                                                                    MatchDr = Convert.ToDecimal(drFrom[i]["Debit"]);
                                                                }

                                                                if (MatchDr == BankDr)
                                                                {
                                                                    matchID = Convert.ToInt32(dataRow["BankID"]);
                                                                    isBank = true;
                                                                }

                                                                // Select finds drFrom[i] itself again and rewrites
                                                                // it. MatchID and PartiallyAlloactedID take matchID,
                                                                // so both stay 0 until an entry pays the line off.
                                                                entryTable1.Select("[Check?] = " + true +
                                                                                   " AND [StatID] = " +
                                                                                   drFrom[i]["StatID"]).ToList()
                                                                    .ForEach(r =>
                                                                    {
                                                                        r["Check?"] = true;
                                                                        r["Code"] = "";
                                                                        r["MatchID"] = matchID;
                                                                        r["PartiallyAlloactedID"] = matchID;
                                                                        r["AllocateCredit"] = 0;
                                                                        // The line's AllocateDebit grows by this entry.
                                                                        // Example: entries of 400 and then 600 bring a 1000
                                                                        // line to 1000.
                                                                        r["AllocateDebit"] =
                                                                            Convert.ToDecimal(r["AllocateDebit"]) +
                                                                            BankDr;
                                                                        // MatchEntryNO collects the entry numbers that paid
                                                                        // into this line, joined by "+".
                                                                        r["MatchEntryNO"] = r["MatchEntryNO"] + "+" +
                                                                                            entryno;
                                                                    });
                                                                entryTable1.AcceptChanges();
                                                                totalClearBankStatDr += 0.00m;
                                                                totalClearBankStatCr += 0.00m;
                                                                MatchDr -= BankDr;
                                                                BankDr = 0.00m;
                                                                entryTable1.AcceptChanges();

                                                                // The box shows what is left of the line, not
                                                                // debitTotal. Example: after a 400 entry against a
                                                                // 1000 line it shows 600.
                                                                txtBalDiff.Text = MatchDr.ToString();
                                                            }

                                                            // When the allocated parts equal the open debit, the
                                                            // group is settled. Every reconciliation row
                                                            // carrying the current Key loses its colour, takes
                                                            // matchID, and gets its own BankId as
                                                            // PartiallyAlloactedID. The reconciliation grid is
                                                            // then rebound to that copy.
                                                            if (debitTotal == GridDebitTotal)
                                                            {
                                                                // Example: an open debit of 1000 and entries of 400
                                                                // and 600 bring GridDebitTotal to 1000, equal to
                                                                // debitTotal, so the group is settled. The
                                                                // reconciliation grid's source is committed and
                                                                // copied, and the group update runs on the new
                                                                // table, which then replaces the source.
                                                                var bankData =
                                                                    (DataView) grdvwBankReconcilation
                                                                        .DataSource;

                                                                bankData.Table.AcceptChanges();
                                                                DataTable entryTableNew = null;
                                                                if (entryData != null)
                                                                {
                                                                    entryTableNew = bankData.Table.Copy();
                                                                }

                                                                // Key is parsed as a whole number, so a non-empty
                                                                // Key that does not parse throws and ends in the
                                                                // catch. Only rows carrying the current IndexCount
                                                                // change.
                                                                foreach (DataRow item in entryTableNew.Rows)
                                                                {
                                                                    if (item["Key"].ToString() != "" &&
                                                                        Convert.ToInt32(item["Key"].ToString()) ==
                                                                        IndexCount)
                                                                    {
                                                                        item["Code"] = "";
                                                                        // Every row of the group takes the same matchID. It
                                                                        // is this entry's BankID when the line was paid off,
                                                                        // and 0 otherwise.
                                                                        item["MatchID"] = matchID;
                                                                        item["PartiallyAlloactedID"] =
                                                                            item["BankId"];
                                                                    }
                                                                }

                                                                entryTableNew.AcceptChanges();
                                                                // The snapshot is taken from the updated copy before
                                                                // the grid is bound to it, with BankID as the key
                                                                // column.
                                                                dtOriginalRec = KeepHiddenRows(entryTableNew.Copy(), dtOriginalRec, "BankID");

                                                                // After this rebind, dataRow still belongs to the
                                                                // previous table. Later SetRowCellValue calls write
                                                                // into the new copy, and reads through dataRow do
                                                                // not see them.
                                                                grdBankReconcilation.BeginUpdate();
                                                                grdBankReconcilation.DataSource = entryTableNew.DefaultView;
                                                                grdBankReconcilation.MainView.PopulateColumns();
                                                                grdBankReconcilation.EndUpdate();


                                                                // This is the same column setup the release branch
                                                                // uses. Every column is fitted and locked, Narration
                                                                // gets noteMemo, the id and helper columns are
                                                                // hidden and Check? is reopened.
                                                                foreach (GridColumn gc in grdvwBankReconcilation.Columns)
                                                                {
                                                                    grdvwBankReconcilation.Columns[gc.ColumnHandle]
                                                                        .BestFit();
                                                                    grdvwBankReconcilation.Columns[gc.ColumnHandle]
                                                                        .OptionsColumn
                                                                        .AllowEdit = false;
                                                                    grdvwBankReconcilation.Columns[gc.ColumnHandle]
                                                                        .OptionsColumn
                                                                        .AllowFocus = false;
                                                                    grdvwBankReconcilation.Columns[gc.ColumnHandle]
                                                                        .AppearanceHeader
                                                                        .TextOptions
                                                                        .WordWrap = WordWrap.NoWrap;
                                                                }

                                                                SaveLayout = false;
                                                                grdvwBankReconcilation.Columns["Narration"]
                                                                    .ColumnEdit = noteMemo;
                                                                SaveLayout = false;


                                                                grdvwBankReconcilation.Columns["PartiallyAlloactedID"]
                                                                    .Visible = false;
                                                                grdvwBankReconcilation.Columns["SerialNo"].Visible =
                                                                    false;
                                                                grdvwBankReconcilation.Columns["Code"].Visible =
                                                                    false;
                                                                grdvwBankReconcilation.Columns["Reconcile?"].Visible =
                                                                    false;
                                                                grdvwBankReconcilation.Columns["Code"].Visible =
                                                                    false;
                                                                grdvwBankReconcilation.Columns["TrnDescription"]
                                                                    .Visible = false;
                                                                grdvwBankReconcilation.Columns["BankID"].Visible =
                                                                    false;
                                                                grdvwBankReconcilation.Columns["MatchID"]
                                                                    .Visible = false;
                                                                grdvwBankReconcilation.Columns["AllocateCredit"]
                                                                    .Visible = false;
                                                                grdvwBankReconcilation.Columns["AllocateDebit"]
                                                                    .Visible = false;
                                                                // Check? is reopened after the lock loop, so among
                                                                // the columns set here it is the only editable one.
                                                                grdvwBankReconcilation.Columns["Check?"].OptionsColumn
                                                                        .AllowEdit =
                                                                    true;
                                                                grdvwBankReconcilation.Columns["Check?"].OptionsColumn
                                                                        .AllowFocus =
                                                                    true;

                                                                grdvwBankReconcilation.Columns[0].Caption = " ";
                                                                grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                                                grdvwBankReconcilation.Columns[0].Width = 10;

                                                                // Focus is restored by handle, so it lands on the
                                                                // same position in the new source.
                                                                grdvwBankReconcilation.FocusedRowHandle =
                                                                    BankReconcileLineNo;


                                                                // The group totals are reset before moving on, so
                                                                // the next group starts from zero.
                                                                debitTotal = 0.00m;
                                                                GridDebitTotal = 0.00m;
                                                                MatchDr = 0.00m;
                                                                continue;
                                                            }

                                                            // If the allocation above was skipped, BankDr is
                                                            // unchanged and the loop tries the next line.
                                                            // Otherwise BankDr is zero and the loop condition
                                                            // ends it.
                                                            continue;
                                                        }
                                                    }

                                                    // Any debit left after every line has been tried
                                                    // becomes the open debit, and the entry is ticked
                                                    // again and given the group Key. Example: an entry
                                                    // of 500 against a single 300 line leaves debitTotal
                                                    // at 200.
                                                    if (BankDr != 0.00m)
                                                    {
                                                        // This replaces any earlier open debit rather than
                                                        // adding to it.
                                                        debitTotal = BankDr;
                                                        txtBalDiff.Text = debitTotal.ToString();
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Check?", true);
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                    }
                                                }
                                                else if (drTo.Length != 0)
                                                {
                                                    // Only a statement line whose Key is a single space
                                                    // is handled here. An empty Key or a group number
                                                    // leaves the entry unchanged.
                                                    if (drTo[0]["Key"].ToString() == " ")
                                                    {
                                                        // With both flags set, a new group number is taken
                                                        // and isRecon is cleared, so the following entries
                                                        // join this group instead of opening another.
                                                        if (isRecon && isBank)
                                                        {
                                                            IndexCount++;
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                            // On this path the open totals grow, but the box is
                                                            // not rewritten.
                                                            debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                                .GetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "Debit"));
                                                            creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                                .GetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "Credit"));
                                                            isRecon = false;
                                                        }
                                                        else
                                                        {
                                                            // Without both flags the entry joins the current
                                                            // group number without advancing it.
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                            grdvwBankReconcilation.SetRowCellValue(
                                                                grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                            debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                                .GetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "Debit"));
                                                            creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                                .GetRowCellValue(
                                                                    grdvwBankReconcilation.FocusedRowHandle,
                                                                    "Credit"));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // This matches the credit-side branch with no ticked
                                                    // lines, but the debit side does not net the two
                                                    // open totals against each other.
                                                    if (txtBalDiff.Text == "0" || txtBalDiff.Text == "0.00")
                                                    {
                                                        // Example: with the box at "0" and IndexCount 5, the
                                                        // entry takes Key 6, and its debit becomes
                                                        // debitTotal.
                                                        IndexCount++;
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                        debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Debit"));
                                                        creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Credit"));
                                                        if (creditTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = creditTotal.ToString();
                                                        }
                                                        else if (debitTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Key", IndexCount);
                                                        grdvwBankReconcilation.SetRowCellValue(
                                                            grdvwBankReconcilation.FocusedRowHandle, "Code", "orange");
                                                        debitTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Debit"));
                                                        creditTotal += Convert.ToDecimal(grdvwBankReconcilation
                                                            .GetRowCellValue(grdvwBankReconcilation.FocusedRowHandle,
                                                                "Credit"));
                                                        if (creditTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = creditTotal.ToString();
                                                        }
                                                        else if (debitTotal != 0.00m)
                                                        {
                                                            txtBalDiff.Text = debitTotal.ToString();
                                                        }
                                                    }
                                                }
                                            }

                                            // Every allocation path through this branch ends here,
                                            // so the statement grid is rebuilt from entryTable1
                                            // after its rows have been changed.
                                            SaveLayout = false;
                                            var dtOriginal = new DataTable();
                                            if (entryTable1.Rows.Count > 0)
                                            {
                                                if (cmbbox.SelectedIndex == 0)
                                                {
                                                    dtOriginal = entryTable1.Copy();
                                                }
                                                else if (cmbbox.SelectedIndex == 1)
                                                {
                                                    dtOriginal = entryTable1.Clone();

                                                    foreach (DataRow dr in entryTable1.Rows)
                                                    {
                                                        if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                        {
                                                            dtOriginal.ImportRow(dr);
                                                        }
                                                    }

                                                    dtOriginal.AcceptChanges();
                                                }
                                            }
                                            else
                                            {
                                                dtOriginal = entryTable1.Copy();
                                            }

                                            dtOriginalStat = null;
                                            dtOriginalStat = entryTable1.Copy();

                                            grdBankStatement.BeginUpdate();
                                            grdBankStatement.DataSource = dtOriginal.DefaultView;
                                            // PopulateColumns rebuilds the column set from the new
                                            // table. That drops editors, widths, captions, hidden
                                            // flags and the Post column, so all of them are set
                                            // again below after every rebind.
                                            grdBankStatement.MainView.PopulateColumns();
                                            grdBankStatement.EndUpdate();

                                            grdvwBankStatement.Columns[0].Caption = " ";
                                            grdvwBankStatement.Columns[0].MinWidth = 0;
                                            grdvwBankStatement.Columns[0].Width = 10;


                                            SaveLayout = false;

                                            // All columns are locked first and Check? is reopened
                                            // afterwards. In the other order the tick box would
                                            // end up read-only.
                                            foreach (GridColumn gc in grdvwBankStatement.Columns)
                                            {
                                                grdvwBankStatement.Columns[gc.ColumnHandle].BestFit();
                                                grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn.AllowEdit =
                                                    false;
                                                grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn.AllowFocus =
                                                    false;
                                                grdvwBankStatement.Columns[gc.ColumnHandle].AppearanceHeader
                                                    .TextOptions
                                                    .WordWrap = WordWrap.NoWrap;
                                            }

                                            grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                            var dataColumn = new DataColumn();


                                            var dataColumn2 = new DataColumn("Post", typeof(string));
                                            {
                                                // Each rebuild makes a new button editor and a new
                                                // btnPost_ButtonClick subscription. The previous
                                                // ones belonged to the column that PopulateColumns
                                                // dropped.
                                                var repositoryItemButtonEdit = new RepositoryItemButtonEdit();


                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.Buttons[0].Kind =
                                                    ButtonPredefines.Glyph;
                                                repositoryItemButtonEdit.Buttons[0].Caption = "Post";
                                                repositoryItemButtonEdit.Buttons[0].Width = 10;
                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.TextEditStyle =
                                                    TextEditStyles.DisableTextEditor;
                                                repositoryItemButtonEdit.ButtonClick +=
                                                    btnPost_ButtonClick;


                                                // Post is unbound, so it holds no data and only
                                                // carries the button. Setting its VisibleIndex to
                                                // the column count places it last.
                                                var gridColumn = grdvwBankStatement.Columns.AddField("Post");
                                                gridColumn.UnboundType =
                                                    DevExpress.Data.UnboundColumnType.String;
                                                gridColumn.VisibleIndex = grdvwBankStatement.Columns.Count;
                                                gridColumn.ColumnEdit = repositoryItemButtonEdit;
                                                gridColumn.MinWidth = 0;
                                                gridColumn.Width = 20;
                                                grdvwBankStatement.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                                            }

                                            SaveLayout = false;
                                            grdvwBankStatement.Columns["StatID"].Visible = false;
                                            grdvwBankStatement.Columns["MatchID"].Visible = false;
                                            grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                                            grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                            grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                            grdvwBankStatement.Columns["Code"].Visible = false;
                                            grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                                            grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                        }
                                    }
                                }
                            }
                        else
                        {
                            // The working copy of the statement lines for this branch, taken the same
                            // way as at the top of the handler.
                            entryData = (DataView)grdvwBankStatement.DataSource;
                            if (entryData != null)
                            {
                                entryData.Table.AcceptChanges();
                                entryTable1 = KeepHiddenRows(entryData.Table.Copy(), dtOriginalStat, "StatID");
                            }
                            // These collect the allocated amounts of every reconciliation row in
                            // the released group.
                            decimal dbrecon = 0.00m;
                            decimal crrecon = 0.00m;

                            // Untick. A group Key other than empty or zero means the entry belongs
                            // to a group, so the statement lines of that group are looked up by
                            // Key first.
                            if (dataRow["Key"].ToString() != "" && Convert.ToInt32(dataRow["Key"]) != 0)
                            {
                                // The Key goes into the filter as a quoted value and is compared
                                // with each line's Key.
                                var results =
                                    entryTable1.Select("Key = '" + dataRow["Key"] + "'");
                                if (results.Length != 0)
                                {
                                    if (dataRow["Key"].ToString() != "" &&
                                        Convert.ToInt32(dataRow["Key"]) != 0)
                                    {
                                        var istrue = false;
                                        // Every statement line of the group is released and
                                        // unticked here, not only the lines tied to this entry.
                                        entryTable1.Select("Key = '" + dataRow["Key"] + "'").ToList().ForEach(
                                            r =>
                                            {
                                                istrue = true;
                                                r["Check?"] = false;
                                                r["MatchID"] = 0;
                                                r["PartiallyAlloactedID"] = 0;
                                                r["AllocateCredit"] = 0;
                                                r["AllocateDebit"] = 0;
                                                r["Key"] = "";
                                            });

                                        var crdata = (DataView)grdvwBankReconcilation
                                            .DataSource;

                                        // The reconciliation table is committed and copied, so the
                                        // group release works on a copy that then replaces the
                                        // grid's source.
                                        crdata.Table.AcceptChanges();
                                        DataTable entryTable = null;
                                        if (entryData != null)
                                        {
                                            entryTable = crdata.Table.Copy();
                                        }

                                        // The whole group is undone on the reconciliation side as
                                        // well: every row with the same Key is unticked and
                                        // cleared. Before zeroing, dbrecon collects AllocateDebit
                                        // and crrecon collects AllocateCredit.
                                        foreach (DataRow item in entryTable.Rows)
                                        {
                                            // Keys are compared as text. The focused entry's own
                                            // copy in entryTable has the same Key and is cleared
                                            // with the rest, while dataRow, which belongs to the
                                            // old table, keeps its values.
                                            if (item["Key"].ToString() == dataRow["Key"].ToString())
                                            {
                                                item["Check?"] = false;
                                                item["Key"] = "";
                                                item["MatchID"] = 0;
                                                dbrecon += Convert.ToDecimal(item["AllocateDebit"]);
                                                crrecon += Convert.ToDecimal(item["AllocateCredit"]);
                                                item["PartiallyAlloactedID"] = 0;
                                                item["AllocateCredit"] = 0;
                                                item["AllocateDebit"] = 0;
                                            }

                                            entryTable.AcceptChanges();
                                        }

                                        // The reconciliation snapshot is taken after the group
                                        // rows have been cleared.
                                        dtOriginalRec = KeepHiddenRows(entryTable.Copy(), dtOriginalRec, "BankID");

                                        grdBankReconcilation.BeginUpdate();
                                        grdBankReconcilation.DataSource = entryTable.DefaultView;
                                        grdBankReconcilation.MainView.PopulateColumns();
                                        grdBankReconcilation.EndUpdate();


                                        foreach (GridColumn gc in grdvwBankReconcilation.Columns)
                                        {
                                            grdvwBankReconcilation.Columns[gc.ColumnHandle].BestFit();
                                            grdvwBankReconcilation.Columns[gc.ColumnHandle].OptionsColumn
                                                .AllowEdit = false;
                                            grdvwBankReconcilation.Columns[gc.ColumnHandle].OptionsColumn
                                                .AllowFocus = false;
                                            grdvwBankReconcilation.Columns[gc.ColumnHandle].AppearanceHeader
                                                .TextOptions
                                                .WordWrap = WordWrap.NoWrap;
                                        }

                                        SaveLayout = false;
                                        grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                        SaveLayout = false;


                                        grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                        grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                                        grdvwBankReconcilation.Columns["Code"].Visible = false;
                                        grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                                        grdvwBankReconcilation.Columns["Code"].Visible = false;
                                        grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                                        grdvwBankReconcilation.Columns["BankID"].Visible = false;
                                        grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;

                                        grdvwBankReconcilation.Columns[0].Caption = " ";
                                        grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                        grdvwBankReconcilation.Columns[0].Width = 10;

                                        // Focus returns to the row that started the change, after
                                        // the grid was rebound.
                                        grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;

                                        // The allocated amounts of every row in the group come off
                                        // the reconciliation totals. dbrecon, built from
                                        // AllocateDebit, comes off the Dr total.
                                        totalClearBankReconDr -= dbrecon;
                                        totalClearBankReconCr -= crrecon;

                                        if (istrue)
                                        {
                                            // istrue is set when any statement line of the group
                                            // was released. The entry's own amounts are then taken
                                            // back off its allocation fields.
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit",
                                                Convert.ToDecimal(dataRow["AllocateCredit"]) -
                                                Convert.ToDecimal(dataRow["Credit"]
                                                    .ToString()));
                                            // dataRow still holds its values from before the
                                            // release, so these writes give the new row its old
                                            // allocation minus the entry amounts, over the 0
                                            // stored above. Example: 250 allocated and a 250
                                            // credit give 0.
                                            grdvwBankReconcilation.SetRowCellValue(
                                                grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit",
                                                Convert.ToDecimal(dataRow["AllocateDebit"]) -
                                                Convert.ToDecimal(dataRow["Debit"]
                                                    .ToString()));
                                        }

                                        // The statement-side cleared totals lose the same group
                                        // amounts as the reconciliation totals.
                                        totalClearBankStatDr -= dbrecon;
                                        totalClearBankStatCr -= crrecon;
                                        // This is the same statement rebuild as in the tick
                                        // branches, run after the group's lines have been released
                                        // in entryTable1.
                                        var dtOriginal = new DataTable();
                                        if (entryTable1.Rows.Count > 0)
                                        {
                                            if (cmbbox.SelectedIndex == 0)
                                            {
                                                dtOriginal = entryTable1.Copy();
                                            }
                                            else if (cmbbox.SelectedIndex == 1)
                                            {
                                                dtOriginal = entryTable1.Clone();

                                                foreach (DataRow dr in entryTable1.Rows)
                                                {
                                                    if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                    {
                                                        dtOriginal.ImportRow(dr);
                                                    }
                                                }

                                                dtOriginal.AcceptChanges();
                                            }
                                        }
                                        else
                                        {
                                            dtOriginal = entryTable1.Copy();
                                        }

                                        dtOriginalStat = null;
                                        dtOriginalStat = entryTable1.Copy();

                                        grdBankStatement.BeginUpdate();
                                        grdBankStatement.DataSource = dtOriginal.DefaultView;
                                        grdBankStatement.MainView.PopulateColumns();
                                        grdBankStatement.EndUpdate();

                                        grdvwBankStatement.Columns[0].Caption = " ";
                                        grdvwBankStatement.Columns[0].MinWidth = 0;
                                        grdvwBankStatement.Columns[0].Width = 10;


                                        SaveLayout = false;

                                        foreach (GridColumn gc in grdvwBankStatement.Columns)
                                        {
                                            grdvwBankStatement.Columns[gc.ColumnHandle].BestFit();
                                            grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn.AllowEdit =
                                                false;
                                            grdvwBankStatement.Columns[gc.ColumnHandle].OptionsColumn.AllowFocus =
                                                false;
                                            grdvwBankStatement.Columns[gc.ColumnHandle].AppearanceHeader
                                                .TextOptions
                                                .WordWrap = WordWrap.NoWrap;
                                        }

                                        grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                        var dataColumn = new DataColumn();


                                        var dataColumn2 = new DataColumn("Post", typeof(string));
                                        {
                                            var repositoryItemButtonEdit = new RepositoryItemButtonEdit();


                                            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                                            repositoryItemButtonEdit.Buttons[0].Kind = ButtonPredefines.Glyph;
                                            repositoryItemButtonEdit.Buttons[0].Caption = "Post";
                                            repositoryItemButtonEdit.Buttons[0].Width = 10;
                                            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                                            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
                                            repositoryItemButtonEdit.ButtonClick += btnPost_ButtonClick;


                                            var gridColumn = grdvwBankStatement.Columns.AddField("Post");
                                            gridColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
                                            gridColumn.VisibleIndex = grdvwBankStatement.Columns.Count;
                                            gridColumn.ColumnEdit = repositoryItemButtonEdit;
                                            gridColumn.MinWidth = 0;
                                            gridColumn.Width = 20;
                                            grdvwBankStatement.ShowButtonMode = ShowButtonModeEnum.ShowAlways;


                                            SaveLayout = false;
                                            grdvwBankStatement.Columns["StatID"].Visible = false;
                                            grdvwBankStatement.Columns["MatchID"].Visible = false;
                                            grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                                            grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                            grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                            grdvwBankStatement.Columns["Code"].Visible = false;
                                            grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                                            grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                        }

                                        // The credit total is written last, so it is the one shown
                                        // when both totals are non-zero.
                                        if (debitTotal != 0.00m)
                                        {
                                            // A group release does not change the open totals
                                            // themselves. Only the box is rewritten from them.
                                            txtBalDiff.Text = debitTotal.ToString();
                                        }

                                        if (creditTotal != 0.00m)
                                        {
                                            txtBalDiff.Text = creditTotal.ToString();
                                        }
                                    }
                                    else
                                    {
                                        grdvwBankReconcilation.SetRowCellValue(
                                            grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                        grdvwBankReconcilation.SetRowCellValue(
                                            grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                        grdvwBankReconcilation.SetRowCellValue(
                                            grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                                        grdvwBankReconcilation.SetRowCellValue(
                                            grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                                        grdvwBankReconcilation.SetRowCellValue(
                                            grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                    }
                                }
                                else
                                {
                                    // No statement line carries the group Key, as happens after an
                                    // exact match. The lines tied to this entry are found instead
                                    // through the BankID held in their comma-separated
                                    // PartiallyAlloactedID.
                                    DataRow[] drFrom = null;
                                    // Select with the literal True returns every ticked line,
                                    // whatever entry it belongs to.
                                    drFrom = entryTable1.Select("[Check?] = " + true);
                                    // When no line is ticked nothing in this branch runs. The
                                    // entry keeps its Key, link fields and allocations, and the
                                    // totals stay as they were.
                                    if (drFrom != null && drFrom.Length != 0)
                                    {
                                        var istrue = false;

                                        // The loop walks every ticked line. A line tied to the
                                        // entry is rewritten and the statement grid is rebuilt at
                                        // once, inside the loop. A line not tied to it clears the
                                        // entry's own fields.
                                        for (var i = 0; i < drFrom.Length; i++)
                                        {
                                            var keysAllocted = "";
                                            // The list is split on commas, so a list beginning or
                                            // ending with a comma gives an empty element.
                                            var drfromIds = drFrom[i]["PartiallyAlloactedID"]
                                                .ToString().Split(',');

                                            // Contains is tested on the split array, so it matches
                                            // whole ids only. A BankID of 5 does not match a list
                                            // holding 15.
                                            if (drfromIds.Contains(dataRow["BankID"].ToString()))
                                            {
                                                // keysAllocted gathers every id other than this
                                                // entry's, in the order they appear, to become the
                                                // line's new list.
                                                for (var j = 0; j < drfromIds.Length; j++)
                                                {
                                                    // Only this entry's id is skipped, so empty elements
                                                    // are dropped only when they come first. Example:
                                                    // "0,15" with this entry as 15 leaves "0", and ",15"
                                                    // leaves an empty string, which becomes "0" below.
                                                    if (drfromIds[j] != dataRow["BankID"].ToString())
                                                    {
                                                        if (keysAllocted == "")
                                                        {
                                                            keysAllocted = drfromIds[j];
                                                        }
                                                        else
                                                        {
                                                            keysAllocted = keysAllocted + "," + drfromIds[j];
                                                        }
                                                    }
                                                }

                                                // drFrom[i] is one of entryTable1's rows, so this
                                                // loop reaches that same row by StatID, along with
                                                // any other row that shares the StatID.
                                                foreach (DataRow item in entryTable1.Rows)
                                                {
                                                    if (drFrom[i]["StatID"].ToString() ==
                                                        item["StatID"].ToString())
                                                    {
                                                        // This entry's amounts are taken back off the line.
                                                        // Example: a list of "12,15" with this entry as 15
                                                        // leaves "12", and the line stays ticked. A list of
                                                        // "15" alone becomes "0", and the line is unticked
                                                        // with its Key cleared.
                                                        item["AllocateCredit"] =
                                                            Convert.ToDecimal(
                                                                Convert.ToDecimal(drFrom[i]["AllocateCredit"]) -
                                                                Convert.ToDecimal(dataRow["Credit"]));
                                                        // Example: a line with AllocateDebit 1000 and an
                                                        // entry debit of 300 is left with 700. The credit
                                                        // side above works the same way, and both read from
                                                        // drFrom[i], the row being written.
                                                        item["AllocateDebit"] =
                                                            Convert.ToDecimal(
                                                                Convert.ToDecimal(drFrom[i]["AllocateDebit"]) -
                                                                Convert.ToDecimal(dataRow["Debit"]));

                                                        if (keysAllocted == "")
                                                        {
                                                            item["PartiallyAlloactedID"] = "0";
                                                        }
                                                        else
                                                        {
                                                            item["PartiallyAlloactedID"] = keysAllocted;
                                                        }

                                                        if (item["PartiallyAlloactedID"].ToString() ==
                                                            "0")
                                                        {
                                                            item["Check?"] = false;
                                                            item["Key"] = "";
                                                        }

                                                        entryTable1.AcceptChanges();
                                                    }
                                                }

                                                var dtOriginal = new DataTable();
                                                if (entryTable1.Rows.Count > 0)
                                                {
                                                    if (cmbbox.SelectedIndex == 0)
                                                    {
                                                        dtOriginal = entryTable1.Copy();
                                                    }
                                                    else if (cmbbox.SelectedIndex == 1)
                                                    {
                                                        dtOriginal = entryTable1.Clone();

                                                        foreach (DataRow dr in entryTable1.Rows)
                                                        {
                                                            if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                            {
                                                                dtOriginal.ImportRow(dr);
                                                            }
                                                        }

                                                        dtOriginal.AcceptChanges();
                                                    }
                                                }
                                                else
                                                {
                                                    dtOriginal = entryTable1.Copy();
                                                }

                                                dtOriginalStat = null;
                                                dtOriginalStat = entryTable1.Copy();

                                                // This rebuild hides the id columns and reopens
                                                // Check?. Unlike the other rebuilds, it does not add
                                                // the Post column again or lock the other columns.
                                                grdBankStatement.BeginUpdate();
                                                grdBankStatement.DataSource = dtOriginal.DefaultView;
                                                grdBankStatement.MainView.PopulateColumns();
                                                grdBankStatement.EndUpdate();

                                                SaveLayout = false;


                                                grdvwBankStatement.Columns["StatID"].Visible = false;
                                                grdvwBankStatement.Columns["MatchID"].Visible = false;
                                                grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible =
                                                    false;
                                                grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                                grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit =
                                                    true;
                                                grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus =
                                                    true;
                                                grdvwBankStatement.Columns["Code"].Visible = false;
                                                grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;

                                                grdvwBankStatement.Columns[0].Caption = " ";
                                                grdvwBankStatement.Columns[0].MinWidth = 0;
                                                grdvwBankStatement.Columns[0].Width = 10;

                                                grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;
                                            }
                                            else
                                            {
                                                // This ticked statement line is not tied to the
                                                // entry, so the entry's own match fields are cleared
                                                // and, once, its amounts come off the reconciliation
                                                // totals.
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Key", "");
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                                                grdvwBankReconcilation.SetRowCellValue(
                                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                                // istrue limits the reconciliation and open-total
                                                // adjustments to the first ticked line that is not
                                                // tied to the entry. When an open total falls to
                                                // zero, IndexCount steps back and isRecon is set,
                                                // which gives back the group number opened for it.
                                                if (!istrue)
                                                {
                                                totalClearBankReconDr -=
                                                    Convert.ToDecimal(dataRow["Debit"]);
                                                totalClearBankReconCr -=
                                                    Convert.ToDecimal(dataRow["Credit"]);
                                                    if (debitTotal != 0.00m)
                                                    {
                                                        debitTotal -= Convert.ToDecimal(dataRow["Debit"]);
                                                        txtBalDiff.Text = debitTotal.ToString();
                                                        // Example: an open debit of 250 and an entry debit
                                                        // of 250 bring debitTotal to 0, so IndexCount 4 goes
                                                        // back to 3 and isRecon is set.
                                                        if (debitTotal == 0.00m)
                                                        {
                                                            isRecon = true;
                                                            IndexCount--;
                                                        }
                                                    }

                                                    if (creditTotal != 0.00m)
                                                    {
                                                        // The credit side follows the same rule. When both
                                                        // sides are open both are reduced, and the box ends
                                                        // with the credit remainder.
                                                        creditTotal -= Convert.ToDecimal(dataRow["Credit"]);
                                                        txtBalDiff.Text = creditTotal.ToString();
                                                        if (creditTotal == 0.00m)
                                                        {
                                                            isRecon = true;
                                                            IndexCount--;
                                                        }
                                                    }

                                                    istrue = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The entry was never grouped, so only its own fields and the
                                // reconciliation totals are reset.
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "MatchID", 0);
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateCredit", 0);
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "AllocateDebit", 0);
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "Code", "");
                                grdvwBankReconcilation.SetRowCellValue(
                                    grdvwBankReconcilation.FocusedRowHandle, "Key", "");
                                // The entry's amounts come off the reconciliation totals that the
                                // tick added.
                                totalClearBankReconDr -= Convert.ToDecimal(dataRow["Debit"]);
                                totalClearBankReconCr -= Convert.ToDecimal(dataRow["Credit"]);
                            }
                        }
                        }

                        // The balance boxes are recomputed below. totalClearBankRecon is the
                        // cleared credits minus the cleared debits.
                        totalClearBankRecon = totalClearBankReconCr - totalClearBankReconDr;
                        // balance is the entry credit and balance2 its debit. The debit is tested
                        // first in each branch, so a row with both non-zero is handled only as a
                        // debit.
                        var balance = Convert.ToDecimal(dataRow["Credit"]);
                        var balance2 = Convert.ToDecimal(dataRow["Debit"]);
                        var uncleared_balance = 0.00m;
                        var total_balance = 0.00m;
                        var bank_balance = 0.00m;
                        var diff_balance = 0.00m;
                        var statement_balance = 0.00m;
                        var running_balance = 0.00m;
                        // Check? is read after all the changes above. An entry unticked by one of
                        // the allocation paths is handled here as an untick, even though the user
                        // ticked it.
                        if (!Convert.ToBoolean(dataRow["Check?"]))
                        {
                            // Any non-zero debit, negative included, takes this branch. A row with
                            // zero debit and zero credit changes no box.
                            if (balance2 > 0.00m || balance2 < 0.00m)
                            {
                                // Each box must hold a decimal that parses in the current culture.
                                // An empty or non-numeric box throws and ends in the catch, and
                                // the grid changes made above are kept.
                                statement_balance = Convert.ToDecimal(txtStatement.Text);
                                uncleared_balance = Convert.ToDecimal(txtUncleared.Text);
                                total_balance = Convert.ToDecimal(txtTotalAmount.Text);
                                diff_balance = Convert.ToDecimal(txtDiff.Text);
                                bank_balance = Convert.ToDecimal(txtBankBalance.Text);
                                running_balance = Convert.ToDecimal(txtRunningQty.Text);
                                // Uncleared, total and difference are stored as magnitudes, with
                                // the side held in the label as "Cr", "Dr" or blank. The running
                                // box is written without Math.Abs. Example: 100 with a blank
                                // label, unticking a 250 debit, gives "-150" with a blank label.
                                // Starting from 400 it gives 150 and "Cr".
                                if (lblRunningQtyCrDr.Text.Trim() == "")
                                {
                                    running_balance = Math.Round(running_balance - balance2, decimalPlaces);
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    if (running_balance > 0.00m)
                                    {
                                        lblRunningQtyCrDr.Text = "Cr";
                                    }
                                    else if (running_balance < 0.00m || running_balance == 0.00m)
                                    {
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }
                                else if (lblRunningQtyCrDr.Text == "Cr")
                                {
                                    // Under "Cr" the direction depends on the sign already in the
                                    // box: zero or below subtracts, above zero adds. Example: 200
                                    // Cr, unticking a 50 debit, gives 250 Cr.
                                    if (running_balance <= 0.00m)
                                    {
                                        running_balance = Math.Round(running_balance - balance2, decimalPlaces);
                                    }
                                    else
                                    {
                                        running_balance = Math.Round(running_balance + balance2, decimalPlaces);
                                    }

                                    if (running_balance > 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "Cr";
                                    }
                                    else if (running_balance < 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                    else if (running_balance == 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }
                                else if (lblRunningQtyCrDr.Text == "Dr")
                                {
                                    // Under "Dr" the debit is always subtracted. Example: 300 Dr
                                    // gives 250 Dr for a 50 debit, while 30 Dr gives -20 with a
                                    // blank label.
                                    running_balance = Math.Round(running_balance - balance2, decimalPlaces);
                                    if (running_balance > 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "Dr";
                                    }
                                    else if (running_balance < 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                    else if (running_balance == 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }

                                // For an unticked debit, uncleared and total fall under "Cr" and
                                // rise under "Dr". A blank label is treated like "Dr".
                                if (lblUnclearedCrDr.Text == "Cr")
                                {
                                    // Example: uncleared 500 Cr and an unticked 200 debit give
                                    // 300, while uncleared 500 Dr gives 700.
                                    uncleared_balance -= balance2;
                                }
                                else if (lblUnclearedCrDr.Text == "Dr")
                                {
                                    uncleared_balance += balance2;
                                }
                                else if (lblUnclearedCrDr.Text.Trim() == "")
                                {
                                    uncleared_balance += balance2;
                                }

                                // Total follows the same rule as uncleared. Example: 400 Dr and a
                                // 100 debit give 500.
                                if (lblTotalCrDr.Text == "Cr")
                                {
                                    total_balance -= balance2;
                                }
                                else if (lblTotalCrDr.Text == "Dr")
                                {
                                    total_balance += balance2;
                                }
                                else if (lblTotalCrDr.Text.Trim() == "")
                                {
                                    total_balance += balance2;
                                }

                                // Only the magnitude is written back. The label is recomputed by
                                // get_label from the previous label and the signed result.
                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(uncleared_balance,
                                    decimalPlaces)));
                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, uncleared_balance);
                                // The difference starts from the bank balance, signed by its
                                // label: "Cr" gives a negative value, "Dr" or blank a positive
                                // one. Example: 1000 Cr starts at -1000.
                                if (lblBankBalanceCrDr.Text == "Cr")
                                {
                                    diff_balance = -bank_balance;
                                }
                                else if (lblBankBalanceCrDr.Text == "Dr")
                                {
                                    diff_balance = bank_balance;
                                }
                                else if (lblBankBalanceCrDr.Text.Trim() == "")
                                {
                                    diff_balance = bank_balance;
                                }

                                // In this branch the difference uses the total label as it was
                                // before get_label updates it further down. Under "Cr",
                                // subtracting -1 * total adds the total. Example: -1000 with a 400
                                // Cr total gives -600, shown as 600 Cr.
                                if (lblTotalCrDr.Text == "Cr")
                                {
                                    diff_balance -= -1 * total_balance;
                                }
                                else if (lblTotalCrDr.Text == "Dr")
                                {
                                    diff_balance -= total_balance;
                                }
                                else if (lblTotalCrDr.Text.Trim() == "")
                                {
                                    diff_balance -= total_balance;
                                }

                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(total_balance,
                                    decimalPlaces)));
                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, total_balance);
                                txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diff_balance,
                                    decimalPlaces)));

                                // A positive difference is labelled Dr and a negative one Cr. Zero
                                // forces the text to "0.00" and clears the label, whatever scale
                                // the value had.
                                if (diff_balance > 0.00m)
                                {
                                    lblDiffCrDr.Text = "Dr";
                                }
                                else if (diff_balance < 0.00m)
                                {
                                    lblDiffCrDr.Text = "Cr";
                                }
                                else
                                {
                                    txtDiff.Text = "0.00";
                                    lblDiffCrDr.Text = "";
                                }

                                // These run after get_label. A blank label over a positive result
                                // becomes "Dr" in this branch, while the unticked-credit branch
                                // turns the same case into "Cr".
                                if (lblUnclearedCrDr.Text.Trim() == "" && uncleared_balance > 0.00m)
                                {
                                    lblUnclearedCrDr.Text = "Dr";
                                }

                                if (lblTotalCrDr.Text.Trim() == "" && total_balance > 0.00m)
                                {
                                    lblTotalCrDr.Text = "Dr";
                                }
                            }
                            else if (balance > 0.00m || balance < 0.00m)
                            {
                                // This is reached only when the debit is zero and the credit is
                                // non-zero. The same six boxes must parse.
                                statement_balance = Convert.ToDecimal(txtStatement.Text);
                                uncleared_balance = Convert.ToDecimal(txtUncleared.Text);
                                total_balance = Convert.ToDecimal(txtTotalAmount.Text);
                                diff_balance = Convert.ToDecimal(txtDiff.Text);
                                bank_balance = Convert.ToDecimal(txtBankBalance.Text);
                                running_balance = Convert.ToDecimal(txtRunningQty.Text);
                                // For an unticked credit under a blank label, a running value at
                                // or below zero adds the credit and one above zero subtracts it. A
                                // positive result is labelled Dr.
                                if (lblRunningQtyCrDr.Text.Trim() == "")
                                {
                                    // Example: running 0 with a blank label and a 100 credit gives
                                    // 100 labelled Dr, while running 300 gives 200 Dr.
                                    if (running_balance <= 0.00m)
                                    {
                                        running_balance = Math.Round(running_balance + balance, decimalPlaces);
                                    }
                                    else
                                    {
                                        running_balance = Math.Round(running_balance - balance, decimalPlaces);
                                    }

                                    txtRunningQty.Text = Convert.ToString(Math.Round(running_balance,
                                        decimalPlaces));
                                    if (running_balance > 0.00m)
                                    {
                                        lblRunningQtyCrDr.Text = "Dr";
                                    }
                                    else if (running_balance < 0.00m || running_balance == 0.00m)
                                    {
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }
                                else if (lblRunningQtyCrDr.Text == "Cr")
                                {
                                    // Under "Cr" the same sign rule applies, and a positive result
                                    // is relabelled "Dr". Example: 500 Cr and a 100 credit give
                                    // 400 Dr.
                                    if (running_balance <= 0.00m)
                                    {
                                        running_balance = Math.Round(running_balance + balance, decimalPlaces);
                                    }
                                    else
                                    {
                                        running_balance = Math.Round(running_balance - balance, decimalPlaces);
                                    }

                                    if (running_balance > 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "Dr";
                                    }
                                    else if (running_balance < 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                    else if (running_balance == 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }
                                else if (lblRunningQtyCrDr.Text == "Dr")
                                {
                                    // Under "Dr" the credit is always added. Example: 300 Dr and a
                                    // 100 credit give 400 Dr.
                                    running_balance = Math.Round(running_balance + balance, decimalPlaces);

                                    if (running_balance > 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "Dr";
                                    }
                                    else if (running_balance < 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                    else if (running_balance == 0.00m)
                                    {
                                        txtRunningQty.Text = Convert.ToString(running_balance);
                                        lblRunningQtyCrDr.Text = "";
                                    }
                                }

                                // For an unticked credit, uncleared and total rise under "Cr" or a
                                // blank label and fall under "Dr". Example: 500 Dr and a 100
                                // credit give 400.
                                if (lblUnclearedCrDr.Text == "Cr")
                                {
                                    uncleared_balance += balance;
                                }
                                else if (lblUnclearedCrDr.Text == "Dr")
                                {
                                    uncleared_balance -= balance;
                                }
                                else if (lblUnclearedCrDr.Text.Trim() == "")
                                {
                                    uncleared_balance += balance;
                                }

                                if (lblTotalCrDr.Text == "Cr")
                                {
                                    total_balance += balance;
                                }
                                else if (lblTotalCrDr.Text == "Dr")
                                {
                                    total_balance -= balance;
                                }
                                else if (lblTotalCrDr.Text.Trim() == "")
                                {
                                    total_balance += balance;
                                }

                                txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(uncleared_balance,
                                    decimalPlaces)));
                                lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, uncleared_balance);
                                txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(total_balance,
                                    decimalPlaces)));
                                lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, total_balance);
                                if (lblBankBalanceCrDr.Text == "Cr")
                                {
                                    diff_balance = -bank_balance;
                                }
                                else if (lblBankBalanceCrDr.Text == "Dr")
                                {
                                    diff_balance = bank_balance;
                                }
                                else if (lblBankBalanceCrDr.Text.Trim() == "")
                                {
                                    diff_balance = bank_balance;
                                }

                                // Here the total label has already been updated by get_label
                                // before the difference is taken, unlike the unticked-debit
                                // branch. Under "Cr" a negative total is subtracted and any other
                                // total is added. Under a blank label the total is added.
                                if (lblTotalCrDr.Text == "Cr")
                                {
                                    // Example: starting from 1000, a total of -200 under "Cr"
                                    // gives 1200, and a total of 200 also gives 1200.
                                    if (total_balance < 0.00m)
                                    {
                                        diff_balance -= total_balance;
                                    }
                                    else
                                    {
                                        diff_balance -= -1 * total_balance;
                                    }
                                }
                                else if (lblTotalCrDr.Text == "Dr")
                                {
                                    diff_balance -= total_balance;
                                }
                                else if (lblTotalCrDr.Text.Trim() == "")
                                {
                                    diff_balance -= -1 * total_balance;
                                }

                                txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diff_balance, decimalPlaces)));

                                if (diff_balance > 0.00m)
                                {
                                    lblDiffCrDr.Text = "Dr";
                                }
                                else if (diff_balance < 0.00m)
                                {
                                    lblDiffCrDr.Text = "Cr";
                                }
                                else
                                {
                                    txtDiff.Text = "0.00";
                                    lblDiffCrDr.Text = "";
                                }

                                if (lblUnclearedCrDr.Text.Trim() == "" && uncleared_balance > 0.00m)
                                {
                                    lblUnclearedCrDr.Text = "Cr";
                                }

                                if (lblTotalCrDr.Text.Trim() == "" && total_balance > 0.00m)
                                {
                                    lblTotalCrDr.Text = "Cr";
                                }
                            }
                        }
                        else if (balance2 > 0.00m || balance2 < 0.00m)
                        {
                            // For a ticked debit, uncleared and total move opposite to the
                            // unticked debit: they rise under "Cr" and fall under "Dr", and a
                            // blank label is treated like "Dr".
                            uncleared_balance = Convert.ToDecimal(txtUncleared.Text);
                            total_balance = Convert.ToDecimal(txtTotalAmount.Text);
                            diff_balance = Convert.ToDecimal(txtDiff.Text);
                            statement_balance = Convert.ToDecimal(txtStatement.Text);
                            bank_balance = Convert.ToDecimal(txtBankBalance.Text);
                            running_balance = Convert.ToDecimal(txtRunningQty.Text);
                            // For a ticked debit under a blank label the debit is added, and a
                            // positive result is labelled Dr. Example: 0 and a 250 debit give 250
                            // Dr.
                            if (lblRunningQtyCrDr.Text.Trim() == "")
                            {
                                running_balance = Math.Round(running_balance + balance2, decimalPlaces);
                                txtRunningQty.Text = Convert.ToString(running_balance);
                                if (running_balance > 0.00m)
                                {
                                    lblRunningQtyCrDr.Text = "Dr";
                                }
                                else if (running_balance < 0.00m || running_balance == 0.00m)
                                {
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }
                            else if (lblRunningQtyCrDr.Text == "Cr")
                            {
                                // Under "Cr" a value at or below zero adds the debit and one above
                                // zero subtracts it, and a positive result becomes Dr. Example:
                                // 200 Cr and a 50 debit give 150 Dr.
                                if (running_balance <= 0.00m)
                                {
                                    running_balance = Math.Round(running_balance + balance2, decimalPlaces);
                                }
                                else
                                {
                                    running_balance = Math.Round(running_balance - balance2, decimalPlaces);
                                }


                                if (running_balance > 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "Dr";
                                }
                                else if (running_balance < 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                                else if (running_balance == 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }
                            else if (lblRunningQtyCrDr.Text == "Dr")
                            {
                                // Under "Dr" the debit is always added. Example: 300 Dr and a 50
                                // debit give 350 Dr.
                                running_balance = Math.Round(running_balance + balance2, decimalPlaces);
                                if (running_balance > 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "Dr";
                                }
                                else if (running_balance < 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                                else if (running_balance == 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }

                            if (lblUnclearedCrDr.Text == "Cr")
                            {
                                // Example: uncleared 500 Cr and a ticked 200 debit give 700, while
                                // 500 Dr gives 300.
                                uncleared_balance += balance2;
                            }
                            else if (lblUnclearedCrDr.Text == "Dr")
                            {
                                uncleared_balance -= balance2;
                            }
                            else if (lblUnclearedCrDr.Text.Trim() == "")
                            {
                                uncleared_balance -= balance2;
                            }

                            if (lblTotalCrDr.Text == "Cr")
                            {
                                total_balance += balance2;
                            }
                            else if (lblTotalCrDr.Text == "Dr")
                            {
                                total_balance -= balance2;
                            }
                            else if (lblTotalCrDr.Text.Trim() == "")
                            {
                                total_balance -= balance2;
                            }

                            txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(uncleared_balance,
                                decimalPlaces)));
                            lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, uncleared_balance);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(total_balance,
                                decimalPlaces)));
                            lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, total_balance);
                            if (lblBankBalanceCrDr.Text == "Cr")
                            {
                                diff_balance = -bank_balance;
                            }
                            else if (lblBankBalanceCrDr.Text == "Dr")
                            {
                                diff_balance = bank_balance;
                            }
                            else if (lblBankBalanceCrDr.Text.Trim() == "")
                            {
                                diff_balance = bank_balance;
                            }

                            // The total label used here is the one get_label has just set. Under
                            // "Cr" the total is added, and under "Dr" or blank it is subtracted.
                            if (lblTotalCrDr.Text == "Cr")
                            {
                                diff_balance -= -1 * total_balance;
                            }
                            else if (lblTotalCrDr.Text == "Dr")
                            {
                                diff_balance -= total_balance;
                            }
                            else if (lblTotalCrDr.Text.Trim() == "")
                            {
                                diff_balance -= total_balance;
                            }

                            txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diff_balance, decimalPlaces)));

                            if (diff_balance > 0.00m)
                            {
                                lblDiffCrDr.Text = "Dr";
                            }
                            else if (diff_balance < 0.00m)
                            {
                                lblDiffCrDr.Text = "Cr";
                            }
                            else
                            {
                                txtDiff.Text = "0.00";
                                lblDiffCrDr.Text = "";
                            }
                        }
                        else if (balance > 0.00m || balance < 0.00m)
                        {
                            // For a ticked credit, uncleared and total fall under "Cr" and rise
                            // under "Dr", and a blank label is treated like "Cr".
                            uncleared_balance = Convert.ToDecimal(txtUncleared.Text);
                            total_balance = Convert.ToDecimal(txtTotalAmount.Text);
                            diff_balance = Convert.ToDecimal(txtDiff.Text);
                            statement_balance = Convert.ToDecimal(txtStatement.Text);
                            bank_balance = Convert.ToDecimal(txtBankBalance.Text);
                            bank_balance = Convert.ToDecimal(txtBankBalance.Text);
                            running_balance = Convert.ToDecimal(txtRunningQty.Text);
                            // Under a blank label the credit is subtracted, and a positive result
                            // is labelled Cr. Example: 400 and a 100 credit give 300 Cr, while 50
                            // gives -50 with a blank label.
                            if (lblRunningQtyCrDr.Text.Trim() == "")
                            {
                                running_balance = Math.Round(running_balance - balance, decimalPlaces);
                                txtRunningQty.Text = Convert.ToString(running_balance);
                                if (running_balance > 0.00m)
                                {
                                    lblRunningQtyCrDr.Text = "Cr";
                                }
                                else if (running_balance < 0.00m || running_balance == 0.00m)
                                {
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }
                            else if (lblRunningQtyCrDr.Text == "Cr")
                            {
                                // Under "Cr" a value at or below zero subtracts the credit and one
                                // above zero adds it. Example: 200 Cr and a 100 credit give 300
                                // Cr.
                                if (running_balance <= 0.00m)
                                {
                                    running_balance = Math.Round(running_balance - balance, decimalPlaces);
                                }
                                else
                                {
                                    running_balance = Math.Round(running_balance + balance, decimalPlaces);
                                }

                                if (running_balance > 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "Cr";
                                }
                                else if (running_balance < 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                                else if (running_balance == 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }
                            else if (lblRunningQtyCrDr.Text == "Dr")
                            {
                                // Under "Dr" the sign of the credit decides the step: a negative
                                // credit is added and any other credit is subtracted.
                                if (balance < 0.00m)
                                {
                                    running_balance = Math.Round(running_balance + balance, decimalPlaces);
                                }
                                else
                                {
                                    running_balance = Math.Round(running_balance - balance, decimalPlaces);
                                }

                                // Example: 300 Dr and a 100 credit give 200 Dr, while 50 Dr and
                                // the same credit give -50 with a blank label.
                                if (running_balance > 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "Dr";
                                }
                                else if (running_balance < 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                                else if (running_balance == 0.00m)
                                {
                                    txtRunningQty.Text = Convert.ToString(running_balance);
                                    lblRunningQtyCrDr.Text = "";
                                }
                            }

                            if (lblUnclearedCrDr.Text == "Cr")
                            {
                                // Example: uncleared 500 Cr and a ticked 100 credit give 400,
                                // while 500 Dr gives 600.
                                uncleared_balance -= balance;
                            }
                            else if (lblUnclearedCrDr.Text == "Dr")
                            {
                                uncleared_balance += balance;
                            }
                            else if (lblUnclearedCrDr.Text.Trim() == "")
                            {
                                uncleared_balance -= balance;
                            }

                            if (lblTotalCrDr.Text == "Cr")
                            {
                                total_balance -= balance;
                            }
                            else if (lblTotalCrDr.Text == "Dr")
                            {
                                total_balance += balance;
                            }
                            else if (lblTotalCrDr.Text.Trim() == "")
                            {
                                total_balance -= balance;
                            }

                            txtUncleared.Text = Convert.ToString(Math.Abs(Math.Round(uncleared_balance,
                                decimalPlaces)));
                            lblUnclearedCrDr.Text = get_label(lblUnclearedCrDr.Text, uncleared_balance);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(Math.Round(total_balance,
                                decimalPlaces)));
                            lblTotalCrDr.Text = get_label(lblTotalCrDr.Text, total_balance);
                            if (lblBankBalanceCrDr.Text == "Cr")
                            {
                                diff_balance = -bank_balance;
                            }
                            else if (lblBankBalanceCrDr.Text == "Dr")
                            {
                                diff_balance = bank_balance;
                            }
                            else if (lblBankBalanceCrDr.Text.Trim() == "")
                            {
                                diff_balance = bank_balance;
                            }

                            // Under "Cr" or a blank label the total is added to the starting
                            // difference. Example: -500 and a 200 total give -300, shown as 300
                            // Cr.
                            if (lblTotalCrDr.Text == "Cr")
                            {
                                diff_balance -= -1 * total_balance;
                            }
                            else if (lblTotalCrDr.Text == "Dr")
                            {
                                // Under "Dr" a negative total is added back and any other total is
                                // subtracted.
                                if (total_balance < 0.00m)
                                {
                                    diff_balance -= -1 * total_balance;
                                }
                                else
                                {
                                    diff_balance -= total_balance;
                                }
                            }
                            else if (lblTotalCrDr.Text.Trim() == "")
                            {
                                diff_balance -= -1 * total_balance;
                            }

                            txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(diff_balance, decimalPlaces)));

                            if (diff_balance > 0.00m)
                            {
                                lblDiffCrDr.Text = "Dr";
                            }
                            else if (diff_balance < 0.00m)
                            {
                                lblDiffCrDr.Text = "Cr";
                            }
                            else
                            {
                                txtDiff.Text = "0.00";
                                lblDiffCrDr.Text = "";
                            }

                            // Only in the ticked-credit branch does a blank label over a negative
                            // result become "Dr".
                            if (lblUnclearedCrDr.Text.Trim() == "" && uncleared_balance < 0.00m)
                            {
                                lblUnclearedCrDr.Text = "Dr";
                            }

                            if (lblTotalCrDr.Text.Trim() == "" && total_balance < 0.00m)
                            {
                                lblTotalCrDr.Text = "Dr";
                            }
                        }

                        // This runs only after the Check? column changed on a row that has an
                        // entry number.
                        bindingDataToText();
                    }

                    // The reconciliation snapshot is refreshed on every pass that has a focused
                    // row, even when some other column changed. It is committed first so that the
                    // copy carries no pending row states.
                    var entryDataNew =
                        (DataView) grdvwBankReconcilation
                            .DataSource;

                    if (entryDataNew != null)
                    {
                        entryDataNew.Table.AcceptChanges();
                        if (entryDataNew != null)
                        {
                            // The previous dtOriginalRec is passed in and replaced by the result,
                            // with BankID as the key column, the way the statement side uses
                            // StatID.
                            dtOriginalRec = KeepHiddenRows(entryDataNew.Table.Copy(), dtOriginalRec, "BankID");
                        }
                    }
                }

                SaveLayout = false;
                // BeginSort and EndSort apply the cleared sort and both new sort columns in a
                // single re-sort, by Date first and Key second.
                grdvwBankStatement.BeginSort();
                grdvwBankStatement.ClearSorting();
                // Sorting by Date and then by Key keeps the lines of one date together and orders
                // them by Key within that date.
                grdvwBankStatement.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.EndSort();
                // SaveLayout is held false through every rebind and column change above, and only
                // this line sets it back to true. The early returns and the catch never reach
                // here, so after them it stays false and the statement grid is not re-sorted.
                SaveLayout = true;
            }
            catch (Exception)
            {
                // Any failure lands here, including a missing column name or a box that will not
                // parse. Nothing done before the failure is rolled back, and SaveLayout is left
                // false.
                XtraMessageBox.Show("An error occurred while loading grid changes.",
                    GlobalVeriables.CompanyName);
            }
        }
    }
}
