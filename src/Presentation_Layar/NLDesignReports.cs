/*
 * Lets the user pick, create, edit, save and delete one stored report layout of the kind in
 * strLayoutID. On load, the column kind lists come from tblFinanceSumColumn and the layout codes
 * come from ReportLayoutsQueries. Choosing a code fills the header controls and three in-memory
 * tables (lines, levels, footnotes) that are bound to grids. Saving validates the form, then in
 * one transaction deletes the stored layout and writes its header, lines, account lists, levels
 * and footnotes again through properties on the shared objLayout, each save call reading what was
 * set just before it. The isLoading flag stops code-driven changes to cboLayout from reloading a
 * layout partway through a step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Designer of the custom balance sheet (BS), profit and loss (PL) and management (MN)
    /// layouts that the profit and loss options print as custom reports. A layout has titles,
    /// analysis ranges, a scale factor, up to six columns (what each shows and its title), its
    /// lines (text, accounts, totals, sign changes, new pages, each on a level), the font of each
    /// level and footnotes. Everything is stored through ReportLayoutsQueries.
    /// </summary>
    public partial class NLDesignReports : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The kind of layout, set by the caller before ShowDialog: "BS", "PL" or "MN".
        /// </summary>
        public string strLayoutID = "PL";
        /// <summary>
        /// One query object serves both reads and writes. Before each save call, the save path sets
        /// the properties that call reads; a property not set for a row keeps the value from the
        /// previous row.
        /// </summary>
        ReportLayoutsQueries objLayout = new ReportLayoutsQueries();
        /// <summary>
        /// Working copy of the layout's lines, one row per printed line. Row order is print order,
        /// and renumberLines keeps the Line column equal to the 1-based position. newLayout and
        /// showLayout replace this table rather than clear it, so bindGrids must run after either
        /// of them.
        /// </summary>
        private DataTable dtLines;
        /// <summary>
        /// Format of each level. defaultLevels always builds six rows, 0 to MaxLevel, and
        /// showLayout overwrites them with the stored values.
        /// </summary>
        private DataTable dtLevels;
        /// <summary>
        /// Footnote IDs and their text. A line's Footnote must name one of these IDs to pass
        /// Isvalidate.
        /// </summary>
        private DataTable dtNotes;
        /// <summary>
        /// Column kind pickers in column order, so index i is column i+1. They are built in Load,
        /// and every column loop assumes exactly six entries.
        /// </summary>
        private ComboBoxEdit[] cboColumns;
        /// <summary>
        /// Column title boxes, paired by index with cboColumns.
        /// </summary>
        private TextEdit[] txtColumnTitles;
        /// <summary>
        /// True while code itself changes cboLayout, so that cboLayout_SelectedIndexChanged ignores
        /// the change instead of calling showLayout.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Line kinds the custom report knows: account lines, totals of the level below, text,
        /// a flip of the sign of all later lines, and a page break.
        /// </summary>
        private static readonly string[] LineTypes = new string[] { "Item", "Total", "Text", "Sign Change", "New Page" };
        /// <summary>
        /// Highest level number. defaultLevels makes rows 0 to MaxLevel inclusive (six rows), and
        /// Isvalidate rejects any line level outside that range.
        /// </summary>
        private const int MaxLevel = 5;

        public NLDesignReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption from strLayoutID, builds the column arrays, fills the column and scale
        /// pickers, then loads the layout list and shows the first layout or a blank one. The
        /// arrays must exist before newLayout or showLayout runs, since both index into them.
        /// </summary>
        private void NLDesignReports_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (strLayoutID == "BS")
                    this.Text = "Design Report - Balance Sheet";
                else if (strLayoutID == "MN")
                    this.Text = "Design Report - Management Report";
                else
                    this.Text = "Design Report - Profit and Loss";
                cboColumns = new ComboBoxEdit[] { cboColumn1, cboColumn2, cboColumn3, cboColumn4, cboColumn5, cboColumn6 };
                txtColumnTitles = new TextEdit[] { txtColumnTitle1, txtColumnTitle2, txtColumnTitle3, txtColumnTitle4, txtColumnTitle5, txtColumnTitle6 };

                // The column kinds are the finance summary columns, and percentage.
                List<string> kinds = new List<string>();
                // Every column picker gets the same list, in intColumnId order. For example,
                // descriptions A and B in the table give Blank Column, A, B, Percentage. Blank
                // Column and Percentage are added only when the table lacks them; if the table has
                // them, they keep the table's position.
                DataSet dsKinds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, "select strColumnDesc from tblFinanceSumColumn order by intColumnId");
                foreach (DataRow dr in dsKinds.Tables[0].Rows)
                {
                    kinds.Add(dr["strColumnDesc"].ToString());
                }
                if (!kinds.Contains("Blank Column"))
                    kinds.Insert(0, "Blank Column");
                if (!kinds.Contains("Percentage"))
                    kinds.Add("Percentage");
                foreach (ComboBoxEdit cbo in cboColumns)
                {
                    cbo.Properties.Items.Clear();
                    foreach (string kind in kinds)
                    {
                        cbo.Properties.Items.Add(kind);
                    }
                }
                cboScaleFactor.Properties.Items.Clear();
                // Scale factors on offer. showLayout and newLayout select one by matching its
                // text, and btnSave_Click parses the selected text back to an int.
                foreach (string factor in new string[] { "1", "10", "100", "1000", "1000000" })
                {
                    cboScaleFactor.Properties.Items.Add(factor);
                }
                // loadLayoutList raises isLoading, so filling the list shows nothing. Setting
                // SelectedIndex to 0 afterwards does show the first layout, through
                // cboLayout_SelectedIndexChanged.
                loadLayoutList();
                if (cboLayout.Properties.Items.Count > 0)
                {
                    cboLayout.SelectedIndex = 0;
                }
                else
                {
                    // No stored layouts of this kind exist, so the form starts empty in new mode.
                    newLayout();
                }
            }
            catch (Exception)
            {
                // Any failure during loading, including the queries, ends in this one message. The
                // form stays open with whatever had been filled so far.
                XtraMessageBox.Show("An error occurred while loading layouts.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Refills the layout picker with this kind's stored codes, sorted on Code by
        /// DataTable.Select with an empty filter. isLoading is held true so that clearing and
        /// adding items does not trigger showLayout.
        /// </summary>
        private void loadLayoutList()
        {
            isLoading = true;
            cboLayout.Properties.Items.Clear();
            DataSet ds = objLayout.getLayoutList(strLayoutID);
            foreach (DataRow dr in ds.Tables[0].Select("", "Code"))
            {
                cboLayout.Properties.Items.Add(dr["Code"].ToString());
            }
            isLoading = false;
        }

        private void cboLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips code-driven changes and the empty selection (SelectedIndex -1, as set by
                // btnNew_Click).
                if (isLoading || cboLayout.SelectedItem == null)
                {
                    return;
                }
                showLayout(cboLayout.SelectedItem.ToString());
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading layout.", GlobalVeriables.CompanyName);
            }
        }

        #region Tables of the grids

        /// <summary>
        /// Schema of the lines grid. Accounts is the comma-separated text the user types, and
        /// Ranges marks it as from/to pairs. Ranges is stored as strAccountType "1" or "0", and Sub
        /// List is stored as 1 or 0. Source Line is carried through unchanged and defaults to 0.
        /// </summary>
        private DataTable newLinesTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Line", typeof(int));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Level", typeof(int));
            dt.Columns.Add("Text", typeof(string));
            dt.Columns.Add("Accounts", typeof(string));
            dt.Columns.Add("Ranges", typeof(bool));
            dt.Columns.Add("Sub List", typeof(bool));
            dt.Columns.Add("Footnote", typeof(string));
            dt.Columns.Add("Source Line", typeof(int));
            return dt;
        }

        /// <summary>
        /// Schema of the levels grid, one row per level. Flags are bools here and 1 or 0 in
        /// storage. The column order must match the values that defaultLevels passes to Rows.Add.
        /// </summary>
        private DataTable newLevelsTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Level", typeof(int));
            dt.Columns.Add("Indent", typeof(int));
            dt.Columns.Add("Skip Lines", typeof(int));
            dt.Columns.Add("Font", typeof(string));
            dt.Columns.Add("Size", typeof(double));
            dt.Columns.Add("Bold", typeof(bool));
            dt.Columns.Add("Italic", typeof(bool));
            dt.Columns.Add("Underline", typeof(bool));
            dt.Columns.Add("Strike", typeof(bool));
            dt.Columns.Add("Colour", typeof(int));
            return dt;
        }

        /// <summary>
        /// Schema of the footnotes grid: an ID that lines refer to, and its text.
        /// </summary>
        private DataTable newNotesTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Footnote", typeof(string));
            dt.Columns.Add("Text", typeof(string));
            return dt;
        }

        /// <summary>
        /// Levels 0 to 5, indented two characters a level, the top level bold.
        /// </summary>
        private DataTable defaultLevels()
        {
            DataTable dt = newLevelsTable();
            for (int level = 0; level <= MaxLevel; level++)
            {
                // Example: level 3 gets indent 6, no skipped lines, Arial 9, not bold. Only level
                // 0 is bold, and Colour starts at 0.
                dt.Rows.Add(level, level * 2, 0, "Arial", 9.0, level == 0, false, false, false, 0);
            }
            return dt;
        }

        /// <summary>
        /// Binds the current tables and rebuilds each grid's columns from its table schema, so it
        /// must follow every replacement of dtLines, dtLevels or dtNotes. Line and Level are
        /// read-only in the grids because renumberLines and defaultLevels own those values.
        /// </summary>
        private void bindGrids()
        {
            grdLines.DataSource = dtLines;
            grdvwLines.PopulateColumns();
            grdvwLines.Columns["Line"].OptionsColumn.AllowEdit = false;
            grdLevels.DataSource = dtLevels;
            grdvwLevels.PopulateColumns();
            grdvwLevels.Columns["Level"].OptionsColumn.AllowEdit = false;
            grdNotes.DataSource = dtNotes;
            grdvwNotes.PopulateColumns();
        }

        #endregion

        /// <summary>
        /// Puts the form in new mode: code editable, empty header, scale 1, columns set to
        /// this-period and YTD actuals followed by four blanks, and fresh tables. txtCode.Enabled
        /// serves as the new-or-existing flag that btnSave_Click and btnDelete_Click read.
        /// </summary>
        private void newLayout()
        {
            txtCode.Text = "";
            txtCode.Enabled = true;
            txtMainTitle.Text = "";
            txtSecondTitle.Text = "";
            cboScaleFactor.SelectedItem = "1";
            txtFromAnal1.Text = txtToAnal1.Text = txtFromAnal2.Text = txtToAnal2.Text = txtFromAnal3.Text = txtToAnal3.Text = "";
            string[] defaults = new string[] { "This Period Actual", "This YTD Actual", "Blank Column", "Blank Column", "Blank Column", "Blank Column" };
            for (int i = 0; i < 6; i++)
            {
                cboColumns[i].SelectedItem = defaults[i];
                // Blank columns get no title, and the others take their kind as the title. For
                // example, column 1 is titled This Period Actual.
                txtColumnTitles[i].Text = defaults[i] == "Blank Column" ? "" : defaults[i];
            }
            dtLines = newLinesTable();
            dtLevels = defaultLevels();
            dtNotes = newNotesTable();
            bindGrids();
            // Nothing is stored yet, so there is nothing to delete.
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Shows a stored layout: its header, lines with their account lists, levels and notes.
        /// </summary>
        private void showLayout(string code)
        {
            DataSet dsInfo = objLayout.getLayoutInfo(strLayoutID, code);
            // A code with no stored header falls back to a blank new layout.
            if (dsInfo.Tables[0].Rows.Count == 0)
            {
                newLayout();
                return;
            }
            DataRow info = dsInfo.Tables[0].Rows[0];
            txtCode.Text = code;
            // A shown layout keeps its code. Disabling txtCode marks the form as editing an
            // existing layout, which makes save overwrite it and allows delete.
            txtCode.Enabled = false;
            txtMainTitle.Text = info["strMainTitle"].ToString();
            txtSecondTitle.Text = info["strSecondTitle"].ToString();
            // A missing or non-positive stored factor shows as 1. A positive factor is selected by
            // its text, so 1000 selects "1000".
            cboScaleFactor.SelectedItem = info["intScaleFactor"].ToString() != "" && Convert.ToInt64(info["intScaleFactor"]) > 0 ? info["intScaleFactor"].ToString() : "1";
            txtFromAnal1.Text = info["strAnalCode1"].ToString();
            txtFromAnal2.Text = info["strAnalCode2"].ToString();
            txtFromAnal3.Text = info["strAnalCode3"].ToString();
            txtToAnal1.Text = info["strAnalToCode1"].ToString();
            txtToAnal2.Text = info["strAnalToCode2"].ToString();
            txtToAnal3.Text = info["strAnalToCode3"].ToString();
            for (int i = 0; i < 6; i++)
            {
                // Reads the column names strColHead1Field to strColHead6Field and the matching
                // Title columns by building the names. An empty kind shows as Blank Column.
                string kind = info["strColHead" + (i + 1) + "Field"].ToString();
                cboColumns[i].SelectedItem = kind != "" ? kind : "Blank Column";
                txtColumnTitles[i].Text = info["strColHead" + (i + 1) + "Title"].ToString();
            }

            // Account lists are fetched once for the whole layout and matched to each line by
            // intLineID. Only the first matching row is used, and its trailing comma is dropped
            // for display: "4000,4100," shows as "4000,4100".
            DataSet dsAccounts = objLayout.getNLLayoutAccountList(strLayoutID, code);
            dtLines = newLinesTable();
            // Lines are numbered 1, 2, 3 by the order getLayoutDetails returns them, not by any
            // stored line number. Empty numeric fields become 0, and Ranges is true for any
            // strAccountType other than empty or "0".
            foreach (DataRow line in objLayout.getLayoutDetails(strLayoutID, code).Tables[0].Rows)
            {
                DataRow[] acc = dsAccounts.Tables[0].Select("intLineID = " + Convert.ToInt64(line["intLineID"]));
                string accounts = acc.Length > 0 ? acc[0]["strLineAccounts"].ToString().TrimEnd(',') : "";
                dtLines.Rows.Add(dtLines.Rows.Count + 1, line["strType"].ToString(), line["numLevel"].ToString() != "" ? Convert.ToInt32(line["numLevel"]) : 0,
                    line["strText"].ToString(), accounts, line["strAccountType"].ToString() != "" && line["strAccountType"].ToString() != "0",
                    line["fIsSubListItem"].ToString() != "" && Convert.ToInt32(line["fIsSubListItem"]) != 0, line["strFootNoteID"].ToString(),
                    line["intSourceLineNo"].ToString() != "" ? Convert.ToInt32(line["intSourceLineNo"]) : 0);
            }

            DataSet dsLevels = objLayout.getNLLayoutLevelsList(strLayoutID, code);
            // Stored levels overwrite the matching default rows. A level with no stored row keeps
            // its defaults, and stored level numbers outside 0 to MaxLevel find no row and are
            // skipped.
            dtLevels = defaultLevels();
            foreach (DataRow lvl in dsLevels.Tables[0].Rows)
            {
                int levelNo = Convert.ToInt32(lvl["numLevelNo"]);
                DataRow[] rows = dtLevels.Select("Level = " + levelNo);
                if (rows.Length == 0)
                {
                    continue;
                }
                rows[0]["Indent"] = lvl["intIndentbyChr"].ToString() != "" ? Convert.ToInt32(lvl["intIndentbyChr"]) : 0;
                rows[0]["Skip Lines"] = lvl["intSkipbyLines"].ToString() != "" ? Convert.ToInt32(lvl["intSkipbyLines"]) : 0;
                rows[0]["Font"] = lvl["strFontName"].ToString();
                // An empty stored size shows as 9, the same as the default. Empty flags show as
                // false.
                rows[0]["Size"] = lvl["dblFontSize"].ToString() != "" ? Convert.ToDouble(lvl["dblFontSize"]) : 9.0;
                rows[0]["Bold"] = lvl["fIsFontBold"].ToString() != "" && Convert.ToInt64(lvl["fIsFontBold"]) != 0;
                rows[0]["Italic"] = lvl["fIsFontItalic"].ToString() != "" && Convert.ToInt64(lvl["fIsFontItalic"]) != 0;
                rows[0]["Underline"] = lvl["fIsFontUnderLine"].ToString() != "" && Convert.ToInt64(lvl["fIsFontUnderLine"]) != 0;
                rows[0]["Strike"] = lvl["fIsFontStrikeThru"].ToString() != "" && Convert.ToInt64(lvl["fIsFontStrikeThru"]) != 0;
                rows[0]["Colour"] = lvl["dblFontColor"].ToString() != "" ? Convert.ToInt32(lvl["dblFontColor"]) : 0;
            }

            dtNotes = newNotesTable();
            foreach (DataRow note in objLayout.getNLLayoutNotesList(strLayoutID, code).Tables[0].Rows)
            {
                dtNotes.Rows.Add(note["strFootNoteID"].ToString(), note["strFootNoteText"].ToString());
            }
            // Marks all loaded rows as Unchanged before the grids take the tables.
            dtLines.AcceptChanges();
            dtLevels.AcceptChanges();
            dtNotes.AcceptChanges();
            bindGrids();
            // An existing layout can be deleted.
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// Clears the picker selection under isLoading, so the change does not reload the old
        /// layout, then resets the form in new mode with the cursor in the code box.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                isLoading = true;
                cboLayout.SelectedIndex = -1;
                isLoading = false;
                newLayout();
                txtCode.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding layout.", GlobalVeriables.CompanyName);
            }
        }

        #region Lines

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwLines.CloseEditor();
                int level = 1;
                int index = grdvwLines.FocusedRowHandle;
                DataRow row = dtLines.NewRow();
                row["Type"] = "Item";
                if (index >= 0 && index < dtLines.Rows.Count && dtLines.Rows[index]["Level"] != DBNull.Value)
                {
                    level = Convert.ToInt32(dtLines.Rows[index]["Level"]);
                }
                row["Level"] = level;
                row["Text"] = "";
                row["Accounts"] = "";
                row["Ranges"] = false;
                row["Sub List"] = false;
                row["Footnote"] = "";
                row["Source Line"] = 0;
                // A new line goes below the focused one.
                if (index >= 0 && index < dtLines.Rows.Count)
                    dtLines.Rows.InsertAt(row, index + 1);
                else
                    dtLines.Rows.Add(row);
                renumberLines();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding line.", GlobalVeriables.CompanyName);
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                int index = grdvwLines.FocusedRowHandle;
                if (index < 0 || index >= dtLines.Rows.Count)
                {
                    return;
                }
                dtLines.Rows.RemoveAt(index);
                renumberLines();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting line.", GlobalVeriables.CompanyName);
            }
        }

        private void btnAddNote_Click(object sender, EventArgs e)
        {
            try
            {
                grdvwNotes.CloseEditor();
                // A new footnote's ID is N followed by one more than the current count, so with
                // two notes the next is N3. The text starts empty.
                dtNotes.Rows.Add("N" + (dtNotes.Rows.Count + 1), "");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while adding footnote.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Rewrites Line as the 1-based row position after any insert or removal, so Line always
        /// matches print order and the intLineID that save writes.
        /// </summary>
        private void renumberLines()
        {
            for (int i = 0; i < dtLines.Rows.Count; i++)
            {
                dtLines.Rows[i]["Line"] = i + 1;
            }
        }

        /// <summary>
        /// The account list as the custom report reads it: codes separated by commas with a
        /// comma after the last one (for ranges, from and to codes in pairs).
        /// </summary>
        private string accountList(string accounts)
        {
            // Example: " 4000, ,4100" gives "4000,4100,". Parts are trimmed, empty parts are
            // dropped, and each kept code is followed by a comma. Empty input gives an empty
            // string.
            string list = "";
            foreach (string acc in accounts.Split(','))
            {
                if (acc.Trim() != "")
                {
                    list += acc.Trim() + ",";
                }
            }
            return list;
        }

        #endregion

        /// <summary>
        /// Checks the form in order and stops at the first failure, showing a message and focusing
        /// the control where there is one. The order is: code, main title, column kinds, that lines
        /// exist, then each line's type, level, range pairing and footnote.
        /// </summary>
        private bool Isvalidate()
        {
            if (txtCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("Layout name should be entered.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                return false;
            }
            if (txtMainTitle.Text.Trim() == "")
            {
                XtraMessageBox.Show("Main title should be entered.", GlobalVeriables.CompanyName);
                txtMainTitle.Focus();
                return false;
            }
            // A percentage or variance column works on the column before it.
            for (int i = 0; i < 6; i++)
            {
                string kind = Convert.ToString(cboColumns[i].SelectedItem);
                // Example: Percentage in column 2 (i = 1) is rejected, while in column 3 (i = 2)
                // it passes.
                if ((kind == "Percentage" || kind == "Variance") && i < 2)
                {
                    XtraMessageBox.Show("Column " + (i + 1) + ": " + kind.ToLower() + " needs two columns before it.", GlobalVeriables.CompanyName);
                    cboColumns[i].Focus();
                    return false;
                }
            }
            if (dtLines.Rows.Count == 0)
            {
                XtraMessageBox.Show("The layout has no lines.", GlobalVeriables.CompanyName);
                return false;
            }
            foreach (DataRow dr in dtLines.Rows)
            {
                string type = dr["Type"].ToString();
                // The type must match a LineTypes entry exactly, including case, since
                // Array.IndexOf compares strings by ordinary equality.
                if (Array.IndexOf(LineTypes, type) < 0)
                {
                    XtraMessageBox.Show("Line " + dr["Line"] + ": the type must be one of " + string.Join(", ", LineTypes) + ".", GlobalVeriables.CompanyName);
                    return false;
                }
                if (dr["Level"] == DBNull.Value || Convert.ToInt32(dr["Level"]) < 0 || Convert.ToInt32(dr["Level"]) > MaxLevel)
                {
                    XtraMessageBox.Show("Line " + dr["Line"] + ": the level must be 0 to " + MaxLevel + ".", GlobalVeriables.CompanyName);
                    return false;
                }
                // Codes are counted after the same cleanup that save uses. With Ranges ticked,
                // "4000,4999,5000" gives three codes and is rejected, and an empty Accounts cell
                // skips the pairing check.
                string[] codes = accountList(dr["Accounts"].ToString()).TrimEnd(',').Split(',');
                if (dr["Ranges"] != DBNull.Value && Convert.ToBoolean(dr["Ranges"]) && dr["Accounts"].ToString().Trim() != "" && codes.Length % 2 != 0)
                {
                    XtraMessageBox.Show("Line " + dr["Line"] + ": account ranges come in from/to pairs.", GlobalVeriables.CompanyName);
                    return false;
                }
                // Single quotes in the ID are doubled so the DataTable filter reads it as a
                // literal string. A line with a blank footnote needs no match.
                if (dr["Footnote"].ToString().Trim() != "" && dtNotes.Select("Footnote = '" + dr["Footnote"].ToString().Trim().Replace("'", "''") + "'").Length == 0)
                {
                    XtraMessageBox.Show("Line " + dr["Line"] + ": footnote " + dr["Footnote"] + " is not in the footnotes.", GlobalVeriables.CompanyName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Closes open grid editors so typed cells reach the tables, validates, and rejects a new
        /// code that already exists. It then rewrites the whole layout in one transaction.
        /// Afterwards it reloads the list, reselects the code under isLoading and shows the layout
        /// again, so the form reflects what was stored, then reports accounts not in the chart.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                grdvwLines.CloseEditor();
                grdvwLevels.CloseEditor();
                grdvwNotes.CloseEditor();
                if (!Isvalidate())
                {
                    return;
                }
                string code = txtCode.Text.Trim();
                // newLayout enables txtCode and showLayout disables it, so an enabled box means
                // the layout has not been stored.
                bool isNew = txtCode.Enabled;
                if (isNew && objLayout.getLayoutInfo(strLayoutID, code).Tables[0].Rows.Count > 0)
                {
                    XtraMessageBox.Show("Layout name already exists.", GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    txtCode.SelectAll();
                    return;
                }
                // Every write is passed trans. Any failure rolls back the delete along with the
                // partial rewrite, and the rethrow reaches the outer handler's message.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        // The layout is written again as a whole.
                        objLayout.DeleteCustomLayout(trans, strLayoutID, code);
                        objLayout.strLayoutID = strLayoutID;
                        objLayout.strLayoutCode = code;
                        objLayout.strMainTitle = txtMainTitle.Text.Trim();
                        objLayout.strSecondTitle = txtSecondTitle.Text.Trim();
                        objLayout.strAnalCode1 = txtFromAnal1.Text.Trim();
                        objLayout.strAnalCode2 = txtFromAnal2.Text.Trim();
                        objLayout.strAnalCode3 = txtFromAnal3.Text.Trim();
                        objLayout.strAnalToCode1 = txtToAnal1.Text.Trim();
                        objLayout.strAnalToCode2 = txtToAnal2.Text.Trim();
                        objLayout.strAnalToCode3 = txtToAnal3.Text.Trim();
                        // The picker holds text such as "1000", which is parsed back to an int.
                        // With nothing selected, 1 is saved.
                        objLayout.intScaleFactor = cboScaleFactor.SelectedItem != null ? Convert.ToInt32(cboScaleFactor.SelectedItem.ToString()) : 1;
                        string[] kinds = new string[6];
                        string[] titles = new string[6];
                        for (int i = 0; i < 6; i++)
                        {
                            // An unselected column is saved as Blank Column, the same way
                            // showLayout reads an empty kind.
                            kinds[i] = cboColumns[i].SelectedItem != null ? cboColumns[i].SelectedItem.ToString() : "Blank Column";
                            titles[i] = txtColumnTitles[i].Text.Trim();
                        }
                        objLayout.strColHead1Field = kinds[0];
                        objLayout.strColHead2Field = kinds[1];
                        objLayout.strColHead3Field = kinds[2];
                        objLayout.strColHead4Field = kinds[3];
                        objLayout.strColHead5Field = kinds[4];
                        objLayout.strColHead6Field = kinds[5];
                        objLayout.strColHead1Title = titles[0];
                        objLayout.strColHead2Title = titles[1];
                        objLayout.strColHead3Title = titles[2];
                        objLayout.strColHead4Title = titles[3];
                        objLayout.strColHead5Title = titles[4];
                        objLayout.strColHead6Title = titles[5];
                        // Column widths, the description and notes widths, and the record source
                        // are fixed values here, not taken from the form.
                        objLayout.strColWidth1 = objLayout.strColWidth2 = objLayout.strColWidth3 = 100;
                        objLayout.strColWidth4 = objLayout.strColWidth5 = objLayout.strColWidth6 = 100;
                        objLayout.strColWidthDesc = 250;
                        objLayout.strColWidthNotes = 50;
                        objLayout.intRecSource = 0;
                        objLayout.saveNLLayoutTbl(trans);

                        // Line IDs and numbers are the 1-based grid position, so saving renumbers
                        // lines in display order. The account list is saved under the same
                        // intLineID that showLayout later matches on, and a line with no accounts
                        // writes no account row.
                        for (int i = 0; i < dtLines.Rows.Count; i++)
                        {
                            DataRow dr = dtLines.Rows[i];
                            objLayout.intLineID = i + 1;
                            objLayout.numLineNo = i + 1;
                            objLayout.strType = dr["Type"].ToString();
                            objLayout.numLevel = Convert.ToInt32(dr["Level"]);
                            objLayout.intSourceLineNo = dr["Source Line"] != DBNull.Value ? Convert.ToInt32(dr["Source Line"]) : 0;
                            objLayout.strText = dr["Text"].ToString();
                            objLayout.strFootNoteID = dr["Footnote"].ToString().Trim();
                            objLayout.strAccountType = (dr["Ranges"] != DBNull.Value && Convert.ToBoolean(dr["Ranges"])) ? "1" : "0";
                            objLayout.fIsSubListItem = (dr["Sub List"] != DBNull.Value && Convert.ToBoolean(dr["Sub List"])) ? 1 : 0;
                            objLayout.saveNlLayoutLinesTbl(trans);
                            string accounts = accountList(dr["Accounts"].ToString());
                            if (accounts != "")
                            {
                                objLayout.strLineAccounts = accounts;
                                objLayout.saveNlLayoutAccountsTbl(trans);
                            }
                        }
                        // All six level rows are written, defaults included. An empty font saves
                        // as Arial, an empty size as 9, and each flag as 1 or 0.
                        foreach (DataRow dr in dtLevels.Rows)
                        {
                            objLayout.numLevelNo = Convert.ToInt32(dr["Level"]);
                            objLayout.intIndentbyChr = dr["Indent"] != DBNull.Value ? Convert.ToInt32(dr["Indent"]) : 0;
                            objLayout.intSkipbyLines = dr["Skip Lines"] != DBNull.Value ? Convert.ToInt32(dr["Skip Lines"]) : 0;
                            objLayout.strFontName = dr["Font"].ToString() != "" ? dr["Font"].ToString() : "Arial";
                            objLayout.dblFontSize = dr["Size"] != DBNull.Value ? Convert.ToSingle(dr["Size"]) : 9f;
                            objLayout.fIsFontBold = (dr["Bold"] != DBNull.Value && Convert.ToBoolean(dr["Bold"])) ? 1 : 0;
                            objLayout.fIsFontItalic = (dr["Italic"] != DBNull.Value && Convert.ToBoolean(dr["Italic"])) ? 1 : 0;
                            objLayout.fIsFontUnderLine = (dr["Underline"] != DBNull.Value && Convert.ToBoolean(dr["Underline"])) ? 1 : 0;
                            objLayout.fIsFontStrikeThru = (dr["Strike"] != DBNull.Value && Convert.ToBoolean(dr["Strike"])) ? 1 : 0;
                            objLayout.dblFontColor = dr["Colour"] != DBNull.Value ? Convert.ToInt32(dr["Colour"]) : 0;
                            objLayout.saveNlLayoutLevelTbl(trans);
                        }
                        foreach (DataRow dr in dtNotes.Rows)
                        {
                            // Footnotes with a blank ID are not stored. Isvalidate has already
                            // required every line's footnote to be one of the IDs in this table.
                            if (dr["Footnote"].ToString().Trim() == "")
                            {
                                continue;
                            }
                            objLayout.strFootNoteID = dr["Footnote"].ToString().Trim();
                            objLayout.strFootNoteText = dr["Text"].ToString();
                            objLayout.saveNlLayoutNotesTbl(trans);
                        }
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
                // Rebuilding the list leaves no selection. Setting the code under isLoading
                // reselects it without a second reload, and the explicit showLayout call then
                // reloads once.
                loadLayoutList();
                isLoading = true;
                cboLayout.SelectedItem = code;
                isLoading = false;
                showLayout(code);
                // Accounts that are not in the chart are kept but reported.
                string strInvalid = objLayout.getInvalidAccList(strLayoutID, code);
                // Any trailing comma on the returned list is dropped before the codes are shown.
                if (strInvalid != "")
                {
                    XtraMessageBox.Show("Layout saved. These accounts are not in the chart of accounts: " + strInvalid.TrimEnd(','), GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("Layout saved successfully.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only a stored layout (txtCode disabled) can be deleted, and only after a Yes on a
        /// question whose default button is No. The delete runs in its own transaction. Afterwards
        /// the first remaining layout is shown, or a blank new layout if none remain.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string code = txtCode.Text.Trim();
                if (code == "" || txtCode.Enabled)
                {
                    return;
                }
                if (XtraMessageBox.Show("Do you want to delete the layout " + code + "?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        objLayout.DeleteCustomLayout(trans, strLayoutID, code);
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                }
                loadLayoutList();
                if (cboLayout.Properties.Items.Count > 0)
                {
                    cboLayout.SelectedIndex = 0;
                }
                else
                {
                    newLayout();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting layout.", GlobalVeriables.CompanyName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes the form when the pressed key equals the configured exit key, and passes every
        /// other key to the base handling. keyData carries modifier flags, so the key matches only
        /// with exactly the modifiers encoded in the setting. If the setting does not parse as an
        /// integer, the message shows and the key is still passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
