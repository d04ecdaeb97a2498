/*
 * Keeps the statement grid and the reconcile grid of this form filled from their source tables and
 * lets their column layouts be saved and restored. FillGridDetails rebuilds both grids from copies
 * of dtOriginalStat and dtOriginalRec, filtered by the cmbbox selection, then sets up columns and
 * sorts the statement grid. While it runs, the SaveLayout flag is false, so the column moves,
 * resizes and sorts it causes do not write layouts. After that, user changes to either grid call
 * saveLayoutStatement or saveLayoutReconcile. The reload and save methods here run their layout
 * queries with GlobalVeriables.ModuleType set to NL and put it back to BANK afterward, also when
 * the query throws.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Management;
using System.IO;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;


namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        #region Layout Method

        /// <summary>
        /// Restores the statement grid's column layout stored under BankIntegrationStatement. The
        /// first getLayout call (flag true) is read from its LayoutBytes column; only if it returns
        /// no rows is the second call (flag false) tried, read from reportBytes. When both give no
        /// rows, or text that is empty after trimming, the grid keeps its current layout.
        /// </summary>
        private void reloadLayoutStatement()
        {
            try
            {
                string layout = "";

                ReportLayoutsQueries layouts = new ReportLayoutsQueries();
                string reportName = "BankIntegrationStatement";
                // ModuleType is NL only while the layout is fetched; it is set back to BANK below
                // on success and in the catch, so no path leaves it at NL.
                GlobalVeriables.ModuleType = "NL";
                DataSet ds = layouts.getLayout(reportName, true);
                // Only the first row of the result is used; any further rows are ignored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    layout = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }

                else
                {
                    ds = layouts.getLayout(reportName, false);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        layout = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();

                    }
                }
                if (layout != null && layout != "")
                {
                    // The stored layout is text and is turned back into bytes as UTF-8 before the
                    // grid reads it.
                    using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    {
                        grdvwBankStatement.RestoreLayoutFromStream(memoryStream);
                    }
                }
                GlobalVeriables.ModuleType = "BANK";
            }
            catch (Exception ex)
            {
                GlobalVeriables.ModuleType = "BANK";
                throw ex;
            }
        }

        /// <summary>
        /// Serialises the reconcile grid's current layout as text and stores it under
        /// BankIntegrationReconcile, together with the form's width, height and whether it is
        /// maximised. Zero is passed for the two arguments after the name.
        /// </summary>
        private void saveLayoutReconcile()
        {
            try
            {
                ReportLayoutsQueries insetLayout = new ReportLayoutsQueries();
                System.IO.Stream stream = new System.IO.MemoryStream();
                grdvwBankReconcilation.SaveLayoutToStream(stream);

                // Writing leaves the stream position at the end, so it is rewound first; without
                // this, ReadToEnd would return an empty string and an empty layout would be
                // stored.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string layout = new System.IO.StreamReader(stream).ReadToEnd();
                bool ismaxi = false;
                if (WindowState == FormWindowState.Maximized)
                {
                    ismaxi = true;
                }

                string reportName = "BankIntegrationReconcile";
                GlobalVeriables.ModuleType = "NL";
                // The save runs under ModuleType NL like the reload queries; the catch puts BANK
                // back if saving throws.
                insetLayout.saveLayout(layout, reportName, 0, 0, this.Width, this.Height, ismaxi);
                GlobalVeriables.ModuleType = "BANK";
            }
            catch (Exception)
            {
                GlobalVeriables.ModuleType = "BANK";
                throw;
            }
        }

        /// <summary>
        /// Same lookup, fallback and restore as reloadLayoutStatement, applied to the reconcile
        /// grid under BankIntegrationReconcile, the name saveLayoutReconcile writes under.
        /// </summary>
        private void reloadLayoutReconcile()
        {
            try
            {
                string layout = "";

                ReportLayoutsQueries layouts = new ReportLayoutsQueries();
                string reportName = "BankIntegrationReconcile";
                string LayoutType = GlobalVeriables.ModuleType;
                GlobalVeriables.ModuleType = "NL";
                DataSet ds = layouts.getLayout(reportName, true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    layout = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                }

                else
                {
                    ds = layouts.getLayout(reportName, false);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        layout = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();

                    }
                }
                if (layout != null && layout != "")
                {
                    using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                    {
                        grdvwBankReconcilation.RestoreLayoutFromStream(memoryStream);
                    }
                }
                GlobalVeriables.ModuleType = "BANK";

            }
            catch (Exception ex)
            {
                GlobalVeriables.ModuleType = "BANK";
                throw ex;
            }
        }

        #endregion

        #region event


        /// <summary>
        /// Column moves, width changes and custom sorts on the statement grid store its layout, but
        /// only while SaveLayout is true; FillGridDetails clears the flag during its own column
        /// setup so those programmatic changes are not stored.
        /// </summary>
        private void grdvwBankStatement_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutStatement();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwBankStatement_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutStatement();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwBankStatement_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutStatement();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same guard for the reconcile grid: each move, resize or sort stores the layout through
        /// saveLayoutReconcile only while SaveLayout is true.
        /// </summary>
        private void grdvwBankReconcilation_ColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutReconcile();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwBankReconcilation_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutReconcile();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwBankReconcilation_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutReconcile();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Any sorting done inside FillGridDetails finishes before SaveLayout turns true again, so
        /// only later sorts reach saveLayoutStatement here.
        /// </summary>
        private void grdvwBankStatement_EndSorting(object sender, EventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutStatement();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwBankReconcilation_EndSorting(object sender, EventArgs e)
        {
            try
            {
                if (SaveLayout)
                {
                    saveLayoutReconcile();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the focused row handle so FillGridDetails can focus the same position after a
        /// rebuild. A handle is a position in the view, so after filtering or re-sorting it can
        /// land on a different record.
        /// </summary>
        private void grdvwBankReconcilation_Click(object sender, EventArgs e)
        {
            try
            {
                BankReconcileLineNo = grdvwBankReconcilation.FocusedRowHandle;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same for the statement grid, through BankStatementLineNo.
        /// </summary>
        private void grdvwBankStatement_Click(object sender, EventArgs e)
        {
            try
            {
                BankStatementLineNo = grdvwBankStatement.FocusedRowHandle;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds both grids from copies of the original tables, so filtering never changes
        /// dtOriginalStat or dtOriginalRec. A grid whose source table is null or empty keeps its
        /// current data. If a step throws, SaveLayout stays false and user layout changes are not
        /// stored until a later call completes.
        /// </summary>
        private void FillGridDetails()
        {
            try
            {
                SaveLayout = false;


                if (dtOriginalStat != null && dtOriginalStat.Rows.Count > 0)
                {
                    DataTable dt = null;

                    dt = dtOriginalStat.Copy();

                    DataTable dtNew = new DataTable();

                    if (dt.Rows.Count > 0)
                    {
                        // Index 0 shows every row; index 1 keeps only rows whose Check? value is
                        // true. For example, three rows with Check? True, False, True give a
                        // two-row table.
                        if (cmbbox.SelectedIndex == 0)
                        {
                            dtNew = dt.Copy();
                        }
                        else if (cmbbox.SelectedIndex == 1)
                        {
                            // Clone copies the columns without rows, so ImportRow can add just the
                            // chosen rows with their values.
                            dtNew = dt.Clone();

                            foreach (DataRow item in dt.Rows)
                            {

                                // The value is converted through its text, so it must read True or
                                // False (any case, surrounding spaces allowed); other text makes
                                // Convert.ToBoolean throw a FormatException.
                                if (Convert.ToBoolean(item["Check?"].ToString()) == true)
                                {
                                    dtNew.ImportRow(item);
                                }

                            }

                            dtNew.AcceptChanges();
                        }
                    }
                    else
                    {
                        dtNew = dt.Copy();
                    }

                    SaveLayout = false;




                    grdBankStatement.BeginUpdate();
                    // Binding to the DefaultView and calling PopulateColumns regenerates the
                    // grid's columns from the table, so every column setting below, the Post
                    // column included, is applied again on each call.
                    grdBankStatement.DataSource = dtNew.DefaultView;

                    grdBankStatement.MainView.PopulateColumns();
                    grdBankStatement.EndUpdate();


                    // The table's first column gets a blank header and a 10-pixel width.
                    grdvwBankStatement.Columns[0].Caption = " ";
                    grdvwBankStatement.Columns[0].MinWidth = 0;
                    grdvwBankStatement.Columns[0].Width = 10;




                    SaveLayout = false;

                    // Every data column is sized to its content and made read-only and
                    // unfocusable; Check? is switched back on below as the only editable data
                    // column.
                    foreach (GridColumn col in grdvwBankStatement.Columns)
                    {
                        grdvwBankStatement.Columns[col.ColumnHandle].BestFit();
                        grdvwBankStatement.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwBankStatement.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                        grdvwBankStatement.Columns[col.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;


                    }

                    // noteMemo is the same memo editor the reconcile grid uses for Narration.
                    grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;


                    DataColumn clm = new DataColumn("Post", typeof(System.String));

                    // A new button editor is made on every rebuild; its single button, captioned
                    // Post, sends clicks to btnPost_ButtonClick, and DisableTextEditor stops
                    // typing into the cell.
                    RepositoryItemButtonEdit btnPost = new RepositoryItemButtonEdit();
                    btnPost.TextEditStyle = TextEditStyles.DisableTextEditor;
                    btnPost.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                    btnPost.Buttons[0].Caption = "Post";
                    btnPost.Buttons[0].Width = 10;
                    btnPost.TextEditStyle = TextEditStyles.DisableTextEditor;
                    btnPost.TextEditStyle = TextEditStyles.DisableTextEditor;

                    btnPost.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);

                    // Post is an unbound string column with no field in the table; a VisibleIndex
                    // equal to the column count places it after all other columns.
                    GridColumn colPost = grdvwBankStatement.Columns.AddField("Post");
                    colPost.UnboundType = DevExpress.Data.UnboundColumnType.String;
                    colPost.VisibleIndex = grdvwBankStatement.Columns.Count;
                    colPost.ColumnEdit = btnPost;


                    colPost.MinWidth = 0;
                    colPost.Width = 20;
                    // ShowAlways draws the Post button in every row, not only in the focused cell.
                    grdvwBankStatement.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

                    SaveLayout = false;
                    // Columns are looked up by fixed names, so the statement table must contain
                    // StatID, PartiallyAlloactedID, MatchID, AllocateCredit, AllocateDebit,
                    // Check?, Code and MatchEntryNO; if one is absent the lookup gives null and
                    // the line throws.
                    grdvwBankStatement.Columns["StatID"].Visible = false;
                    grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                    grdvwBankStatement.Columns["MatchID"].Visible = false;
                    grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                    grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;

                    grdvwBankStatement.Columns["Code"].Visible = false;
                    grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;

                    // Puts focus back on the row position last clicked in this grid.
                    grdvwBankStatement.FocusedRowHandle = BankStatementLineNo;


                }



                if (dtOriginalRec != null && dtOriginalRec.Rows.Count > 0)
                {

                    DataTable dtR = null;

                    // Filtered exactly like the statement table, using the same cmbbox selection.
                    dtR = dtOriginalRec.Copy();

                    DataTable dtRNew = new DataTable();

                    if (dtR.Rows.Count > 0)
                    {
                        if (cmbbox.SelectedIndex == 0)
                        {
                            dtRNew = dtR.Copy();
                        }
                        else if (cmbbox.SelectedIndex == 1)
                        {
                            dtRNew = dtR.Clone();

                            foreach (DataRow item in dtR.Rows)
                            {

                                if (Convert.ToBoolean(item["Check?"].ToString()) == true)
                                {
                                    dtRNew.ImportRow(item);
                                }

                            }

                            dtRNew.AcceptChanges();
                        }
                    }
                    else
                    {
                        dtRNew = dtR.Copy();
                    }

                    grdBankReconcilation.BeginUpdate();
                    grdBankReconcilation.DataSource = dtRNew.DefaultView;

                    grdBankReconcilation.MainView.PopulateColumns();
                    grdBankReconcilation.EndUpdate();


                    foreach (GridColumn col in grdvwBankReconcilation.Columns)
                    {
                        grdvwBankReconcilation.Columns[col.ColumnHandle].BestFit();
                        grdvwBankReconcilation.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                        grdvwBankReconcilation.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                        grdvwBankReconcilation.Columns[col.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
                    }

                    SaveLayout = false;
                    // Narration shares the noteMemo editor with the statement grid's Description
                    // column.
                    grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;


                    SaveLayout = false;


                    // The reconcile table must contain each of these named columns, plus
                    // Narration, Check? and the rest used here; a missing name gives null and the
                    // line throws.
                    grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                    grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                    grdvwBankReconcilation.Columns["Code"].Visible = false;
                    grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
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

                    // Puts focus back on the row position last clicked in this grid.
                    grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;

                }


                bindingDataToText();
                SaveLayout = false;
                // BeginSort and EndSort group the clear and both sort orders into one re-sort: by
                // Date first, then by Key among equal dates. This runs even when the statement
                // table was null or empty, so the grid must already have Date and Key columns
                // then.
                grdvwBankStatement.BeginSort();
                grdvwBankStatement.ClearSorting();
                grdvwBankStatement.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                grdvwBankStatement.EndSort();


                // From here on, user moves, resizes and sorts store layouts again.
                SaveLayout = true;

            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// A change to the combo box's properties rebuilds both grids with the current filter.
        /// </summary>
        private void comboBoxEdit1_PropertiesChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridDetails();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cmbbox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void cmbbox_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing All or checked-only in cmbbox rebuilds both grids with that filter.
        /// </summary>
        private void cmbbox_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                FillGridDetails();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnclearAll_Click(object sender, EventArgs e)
        {

        }

        #region Dispose

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose; the base
        /// form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
