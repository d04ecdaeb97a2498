using System;
using System.Linq;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration
    {
        private void grdvwBankStatement_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                System.Data.DataRow drCurRow = grdvwBankStatement.GetDataRow(grdvwBankStatement.FocusedRowHandle);
                if (drCurRow != null)
                {
                    BankStatementLineNo = grdvwBankStatement.FocusedRowHandle;
                    SaveLayout = false;
                    if (e.Column.Name == "colCheck?" && drCurRow["Date"].ToString() != "")
                    {
                        bool Isv = false;
                        Isv = Convert.ToBoolean(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Check?"));
                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Check?", !Isv);
                        System.Data.DataView dvBankReconciliation = (System.Data.DataView)grdvwBankReconcilation.DataSource;
                        dvBankReconciliation.Table.AcceptChanges();

                        System.Data.DataTable dtBankReconciliation = null;
                        if (dvBankReconciliation != null)
                        {
                            dtBankReconciliation = KeepHiddenRows(dvBankReconciliation.Table.Copy(), dtOriginalRec, "BankID");
                        }
                        Isv = Convert.ToBoolean(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Check?"));
                        if (Isv)
                        {
                            System.Data.DataRow[] drMatch = dtBankReconciliation.Select(" Narration = '" + drCurRow["Description"].ToString().Replace("'", "''") + "' AND Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "  AND [Check?] = " + false.ToString() + "");
                            totalClearBankStatDr += Convert.ToDecimal(drCurRow["Debit"]);
                            totalClearBankStatCr += Convert.ToDecimal(drCurRow["Credit"]);

                            if (drMatch.Length > 0)
                            {
                                if (drMatch[0]["MatchID"].ToString() != "" && Convert.ToInt32(drMatch[0]["MatchID"]) == 0)
                                {
                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch[0]["BankID"].ToString());
                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch[0]["BankID"].ToString());
                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");

                                    bool istrue = false;
                                    isBank = false;
                                    IndexCount = IndexCount + 1;
                                    int count = 1;
                                    dtBankReconciliation.Select("Narration = '" + drCurRow["Description"].ToString().Replace("'", "''") + "' AND Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture)).ToList().ForEach(r =>
                                    {
                                        if (count < 2)
                                        {
                                            istrue = true;
                                            r["Code"] = "";
                                            r["Check?"] = true;
                                            r["Key"] = IndexCount;
                                            r["MatchID"] = drCurRow["StatID"].ToString();
                                            r["PartiallyAlloactedID"] = drCurRow["StatID"].ToString();
                                            r["AllocateCredit"] = Convert.ToDecimal(drCurRow["Credit"].ToString());
                                            r["AllocateDebit"] = Convert.ToDecimal(drCurRow["Debit"].ToString());
                                            count++;
                                        }
                                    });

                                    if (istrue == true)
                                    {
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", Convert.ToDecimal(drCurRow["AllocateCredit"]) + Convert.ToDecimal(drCurRow["Credit"].ToString()));
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + Convert.ToDecimal(drCurRow["Debit"].ToString()));
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "green");
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drCurRow["StatID"].ToString());
                                    }

                                    totalClearBankReconDr += Convert.ToDecimal(drCurRow["Debit"]);
                                    totalClearBankReconCr += Convert.ToDecimal(drCurRow["Credit"]);

                                    System.Data.DataTable dtFilteredBankRecon = new System.Data.DataTable();
                                    if (dtBankReconciliation.Rows.Count > 0)
                                    {
                                        if (cmbbox.SelectedIndex == 0)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Copy();
                                        }
                                        else if (cmbbox.SelectedIndex == 1)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Clone();
                                            foreach (System.Data.DataRow dr in dtBankReconciliation.Rows)
                                            {
                                                if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                {
                                                    dtFilteredBankRecon.ImportRow(dr);
                                                }
                                            }
                                            dtFilteredBankRecon.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        dtFilteredBankRecon = dtBankReconciliation.Copy();
                                    }

                                    dtOriginalRec = null;
                                    dtOriginalRec = dtBankReconciliation.Copy();
                                    grdBankReconcilation.BeginUpdate();
                                    grdBankReconcilation.DataSource = dtFilteredBankRecon.DefaultView;
                                    grdBankReconcilation.MainView.PopulateColumns();
                                    grdBankReconcilation.EndUpdate();
                                    foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankReconcilation.Columns)
                                    {
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].BestFit();
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    }
                                    grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                    grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                    grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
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
                                    grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;
                                }

                            }
                            else if (drCurRow["MatchID"].ToString() != "" && Convert.ToInt32(drCurRow["MatchID"]) == 0)
                            {
                                System.Data.DataRow[] drMatch1 = dtBankReconciliation.Select("Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND [Check?] = " + true.ToString() + " AND MatchID = 0");

                                if (drMatch1.Length > 0)
                                {
                                    if (drMatch1[0]["MatchID"].ToString() != "" && Convert.ToInt32(drMatch1[0]["MatchID"]) == 0)
                                    {
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch1[0]["BankID"].ToString());
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch1[0]["BankID"].ToString());
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", drMatch1[0]["Key"].ToString());

                                        bool istrue = false;
                                        int count = 1;
                                        dtBankReconciliation.Select("Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND  [Check?] = " + true.ToString() + " AND [BankID] = " + drMatch1[0]["BankID"].ToString()).ToList().ForEach(r =>
                                        {
                                            if (count < 2)
                                            {
                                                istrue = true;
                                                r["Code"] = "";
                                                r["Check?"] = true;
                                                r["MatchID"] = drCurRow["StatID"].ToString();
                                                r["PartiallyAlloactedID"] = drCurRow["StatID"].ToString();
                                                r["AllocateCredit"] = Convert.ToDecimal(drCurRow["Credit"].ToString());
                                                r["AllocateDebit"] = Convert.ToDecimal(drCurRow["Debit"].ToString());
                                            }
                                        });

                                        if (istrue == true)
                                        {
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", Convert.ToDecimal(drCurRow["AllocateCredit"]) + Convert.ToDecimal(drCurRow["Credit"].ToString()));
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + Convert.ToDecimal(drCurRow["Debit"].ToString()));
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", ""); isRecon = true;

                                            if (debitTotal != 0.00M)
                                            {
                                                debitTotal = 0.00M;
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                            if (creditTotal != 0.00M)
                                            {
                                                creditTotal = 0.00M;
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                        }

                                        totalClearBankReconDr += Convert.ToDecimal(drCurRow["Debit"]);
                                        totalClearBankReconCr += Convert.ToDecimal(drCurRow["Credit"]);

                                        System.Data.DataTable dtFilteredBankRecon = new System.Data.DataTable();
                                        if (dtBankReconciliation.Rows.Count > 0)
                                        {
                                            if (cmbbox.SelectedIndex == 0)
                                            {
                                                dtFilteredBankRecon = dtBankReconciliation.Copy();
                                            }
                                            else if (cmbbox.SelectedIndex == 1)
                                            {
                                                dtFilteredBankRecon = dtBankReconciliation.Clone();
                                                foreach (System.Data.DataRow dr in dtBankReconciliation.Rows)
                                                {
                                                    if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                    {
                                                        dtFilteredBankRecon.ImportRow(dr);
                                                    }
                                                }
                                                dtFilteredBankRecon.AcceptChanges();
                                            }
                                        }
                                        else
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Copy();
                                        }

                                        dtOriginalRec = null;
                                        dtOriginalRec = dtBankReconciliation.Copy();
                                        grdBankReconcilation.BeginUpdate();
                                        grdBankReconcilation.DataSource = dtFilteredBankRecon.DefaultView;
                                        grdBankReconcilation.MainView.PopulateColumns();
                                        grdBankReconcilation.EndUpdate();

                                        foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankReconcilation.Columns)
                                        {
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].BestFit();
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                        }
                                        grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                        grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                                        grdvwBankReconcilation.Columns["Code"].Visible = false;
                                        grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                                        grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                                        grdvwBankReconcilation.Columns["BankID"].Visible = false;
                                        grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                                        grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                        grdvwBankReconcilation.Columns[0].Caption = " ";
                                        grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                        grdvwBankReconcilation.Columns[0].Width = 10;
                                        grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;
                                    }
                                    else
                                    {
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                    }
                                }
                                else
                                {
                                    System.Data.DataRow[] drMatch2 = dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND MatchID = 0");
                                    decimal BankCr = 0.00M;
                                    decimal BankDr = 0.00M;

                                    System.Data.DataRow[] drMatch3 = dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND MatchID = " + drCurRow["StatID"].ToString() + " AND Key = '' ");

                                    BankCr = Convert.ToDecimal(drCurRow["Credit"]);
                                    BankDr = Convert.ToDecimal(drCurRow["Debit"]);

                                    if (BankCr > 0.00M)
                                    {
                                        if (drMatch2.Length > 0)
                                        {
                                            string EntryNo = string.Empty;

                                            for (int i = 0; i < drMatch2.Length; i++)
                                            {
                                                if (BankCr > Convert.ToDecimal(drMatch2[i]["Credit"]) && Convert.ToDecimal(drMatch2[i]["Credit"]) > 0.00M)
                                                {
                                                    if (tempBankCr == 0.00M)
                                                    {
                                                        tempBankCr = BankCr;
                                                    }
                                                    if (tempBankCr == creditTotal)
                                                    {
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", Convert.ToDecimal(drCurRow["AllocateCredit"]) + Convert.ToDecimal(drMatch2[i]["Credit"].ToString()));
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                        EntryNo = EntryNo + "+" + drMatch2[i]["EntryNo"].ToString();
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchEntryNO", EntryNo);

                                                        dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Check?"] = true;
                                    r["MatchID"] = drCurRow["StatID"].ToString();
                                    r["PartiallyAlloactedID"] = drCurRow["StatID"].ToString();
                                    r["AllocateCredit"] = Convert.ToDecimal(drMatch2[i]["Credit"]);
                                    r["AllocateDebit"] = 0;
                                });

                                                        totalClearBankStatDr += 0.00M;
                                                        totalClearBankStatCr += Convert.ToDecimal(drMatch2[i]["Credit"]);

                                                        BankCr = BankCr - Convert.ToDecimal(drMatch2[i]["Credit"]);
                                                    }
                                                    else
                                                    {
                                                        totalClearBankStatDr -= Convert.ToDecimal(drCurRow["Debit"]);
                                                        totalClearBankStatCr -= Convert.ToDecimal(drCurRow["Credit"]);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Check?", false);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "red");
                                                        tempBankCr = 0.00M;
                                                    }
                                                }
                                                else if (BankCr == Convert.ToDecimal(drMatch2[i]["Credit"]) && Convert.ToDecimal(drMatch2[i]["Credit"]) > 0.00M)
                                                {
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + BankDr);
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                    EntryNo = EntryNo + "+" + drMatch2[i]["EntryNo"].ToString();
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchEntryNO", EntryNo);
                                                    decimal DChkAmt = Convert.ToDecimal(drMatch2[i]["Credit"]);
                                                    int DMatchID = 0;
                                                    if (DChkAmt == Convert.ToDecimal(drMatch2[i]["AllocateDebit"]) + BankDr)
                                                    {
                                                        DMatchID = Convert.ToInt32(drCurRow["StatID"]);
                                                    }
                                                    if (DMatchID == 0 && DChkAmt == Convert.ToDecimal(drMatch2[i]["AllocateDebit"]) + BankCr)
                                                    {
                                                        DMatchID = Convert.ToInt32(drCurRow["StatID"]);
                                                    }

                                                    dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                                    {
                                                        r["Code"] = "green";
                                                        r["Check?"] = true;
                                                        r["MatchID"] = DMatchID;
                                                        r["PartiallyAlloactedID"] = DMatchID;
                                                        r["AllocateCredit"] = Convert.ToDecimal(r["AllocateCredit"]) + BankCr;
                                                        r["AllocateDebit"] = 0;
                                                    });


                                                    totalClearBankStatDr += 0.00M;
                                                    totalClearBankStatCr += 0.00M;

                                                    System.Data.DataView dvBankStats = (System.Data.DataView)grdvwBankStatement.DataSource;
                                                    dvBankStats.Table.AcceptChanges();

                                                    System.Data.DataTable dtBankStats = null;
                                                    if (dvBankStats != null)
                                                    {
                                                        dtBankStats = dvBankStats.Table.Copy();
                                                    }

                                                    dtBankStats.Select("[Check?] = " + true.ToString() + " AND [Key] = '" + IndexCount + "'");
                                                    dtBankStats.Select("[Check?] = " + true.ToString() + " AND [Key] = '" + IndexCount + "'").ToList().ForEach(r =>
                                                    {
                                                        r["Code"] = "green";
                                                        r["Check?"] = true;
                                                        r["MatchID"] = DMatchID;
                                                        r["PartiallyAlloactedID"] = DMatchID;
                                                        r["AllocateCredit"] = Convert.ToDecimal(r["AllocateCredit"]) + BankCr;
                                                        r["AllocateDebit"] = 0;
                                                    });

                                                    dtBankStats.AcceptChanges();
                                                    grdBankStatement.BeginUpdate();
                                                    grdBankStatement.DataSource = dtBankStats.DefaultView;
                                                    grdBankStatement.MainView.PopulateColumns();
                                                    grdBankStatement.EndUpdate();
                                                    BankCr = 0.00M;
                                                    creditTotal = 0.00M;
                                                    tempBankCr = 0.00M;
                                                    GridCreditTotal = 0.00M;
                                                    this.txtBalDiff.Text = creditTotal.ToString();
                                                    isRecon = true;
                                                }
                                                else if (BankCr < Convert.ToDecimal(drMatch2[i]["Credit"]) && Convert.ToDecimal(drMatch2[i]["Credit"]) > 0.00M)
                                                {
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", Convert.ToDecimal(drCurRow["AllocateCredit"]) + BankCr);
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", " ");
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                    EntryNo = EntryNo + "+" + drMatch2[i]["EntryNo"].ToString();
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchEntryNO", EntryNo);

                                                    decimal BChkAmt = Convert.ToDecimal(drMatch2[i]["Credit"]);
                                                    int BMatchID = 0;
                                                    if (BChkAmt == Convert.ToDecimal(drMatch2[i]["AllocateCredit"]) + BankCr)
                                                    {
                                                        BMatchID = Convert.ToInt32(drCurRow["StatID"]);
                                                    }
                                                    dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                        {
                                            r["Code"] = " ";
                                            r["Check?"] = true;
                                            r["MatchID"] = BMatchID;
                                            r["PartiallyAlloactedID"] = BMatchID;
                                            r["AllocateCredit"] = Convert.ToDecimal(r["AllocateCredit"]) + BankCr;
                                            r["AllocateDebit"] = 0;
                                        });

                                                    totalClearBankStatDr += 0.00M;
                                                    totalClearBankStatCr += BankCr;

                                                    creditTotal = creditTotal - BankCr;
                                                    this.txtBalDiff.Text = creditTotal.ToString();

                                                    System.Data.DataView dvBankStats = (System.Data.DataView)grdvwBankStatement.DataSource;
                                                    dvBankReconciliation.Table.AcceptChanges();

                                                    System.Data.DataTable dtBankStats = null;
                                                    if (dvBankReconciliation != null)
                                                    {
                                                        dtBankStats = dvBankReconciliation.Table.Copy();
                                                    }
                                                    if (creditTotal == 0.00M)
                                                    {
                                                        isRecon = true;
                                                        dtBankStats.Select("[Check?] = " + true.ToString() + " AND [Key] = " + IndexCount.ToString()).ToList().ForEach(r =>
                                                    {
                                                        r["Code"] = "green";
                                                        r["Check?"] = true;
                                                        r["MatchID"] = BMatchID;
                                                        r["PartiallyAlloactedID"] = BMatchID;
                                                        r["AllocateCredit"] = Convert.ToDecimal(r["AllocateCredit"]) + BankCr;
                                                        r["AllocateDebit"] = 0;
                                                    });
                                                    }
                                                    else
                                                    {
                                                        dtBankStats.Select("[Check?] = " + true.ToString() + " AND [Key] = " + IndexCount.ToString()).ToList().ForEach(r =>
                                                    {
                                                        r["Code"] = "";
                                                        r["Check?"] = true;
                                                        r["PartiallyAlloactedID"] = BMatchID;
                                                        r["AllocateCredit"] = Convert.ToDecimal(r["AllocateCredit"]) + BankCr;
                                                        r["AllocateDebit"] = 0;
                                                    });
                                                    }
                                                }
                                            }
                                        }
                                        else if (drMatch3.Length > 0)
                                        {
                                            for (int j = 0; j < drMatch3.Length; j++)
                                            {
                                                if (BankCr > Convert.ToDecimal(drMatch3[j]["Credit"]) && Convert.ToDecimal(drMatch3[j]["Credit"]) > 0.00M)
                                                {
                                                    BankCr = BankCr - Convert.ToDecimal(drMatch3[j]["Credit"]);
                                                }
                                                else if (BankCr <= Convert.ToDecimal(drMatch3[j]["Credit"]) && Convert.ToDecimal(drMatch3[j]["Credit"]) > 0.00M)
                                                {
                                                    BankCr = 0.00M;
                                                }
                                            }

                                            if (BankCr == 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch3[0]["BankID"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch3[0]["BankID"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", drCurRow["Credit"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else if (txtBalDiff.Text == "0" || txtBalDiff.Text == "0.00")
                                        {
                                            IndexCount = IndexCount + 1;
                                            debitTotal = debitTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Debit"));
                                            creditTotal = creditTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Credit"));
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                            if (creditTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = creditTotal.ToString();
                                            }
                                            else if (debitTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            debitTotal = debitTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Debit"));
                                            creditTotal = creditTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Credit"));
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                            if (creditTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = creditTotal.ToString();
                                            }
                                            else if (debitTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                        }
                                    }
                                    else if (BankDr > 0.00M)
                                    {
                                        if (drMatch2.Length > 0)
                                        {
                                            string EntryNo = string.Empty;

                                            for (int i = 0; i < drMatch2.Length; i++)
                                            {
                                                if (BankDr > Convert.ToDecimal(drMatch2[i]["Debit"]) && Convert.ToDecimal(drMatch2[i]["Debit"]) > 0.00M)
                                                {
                                                    if (tempBankDr == 0.00M)
                                                    {
                                                        tempBankDr = BankDr;
                                                    }
                                                    if (tempBankDr == debitTotal)
                                                    {
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + Convert.ToDecimal(drMatch2[i]["Debit"].ToString()));
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                        EntryNo = EntryNo + "+" + drMatch2[i]["EntryNo"].ToString();
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchEntryNO", EntryNo);

                                                        dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Check?"] = true;
                                    r["MatchID"] = drCurRow["StatID"].ToString();
                                    r["PartiallyAlloactedID"] = drCurRow["StatID"].ToString();
                                    r["AllocateCredit"] = 0;
                                    r["AllocateDebit"] = Convert.ToDecimal(drMatch2[i]["Debit"]);
                                });

                                                        totalClearBankStatDr += Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        totalClearBankStatCr += 0.00M;

                                                        BankDr = BankDr - Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                    }
                                                    else
                                                    {
                                                        totalClearBankStatDr -= Convert.ToDecimal(drCurRow["Debit"]);
                                                        totalClearBankStatCr -= Convert.ToDecimal(drCurRow["Credit"]);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Check?", false);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "red");
                                                        tempBankDr = 0.00M;
                                                    }
                                                }
                                                else if (BankDr == Convert.ToDecimal(drMatch2[i]["Debit"]) && Convert.ToDecimal(drMatch2[i]["Debit"]) > 0.00M)
                                                {
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + BankDr);
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                                    EntryNo = EntryNo + "+" + drMatch2[i]["EntryNo"].ToString();
                                                    grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchEntryNO", EntryNo);

                                                    decimal DChkAmt = Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                    int DMatchID = 0;
                                                    if (DChkAmt == (Convert.ToDecimal(drMatch2[i]["AllocateDebit"]) + BankDr))
                                                    {
                                                        DMatchID = Convert.ToInt32(drCurRow["StatID"]);
                                                    }

                                                    dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                                    {
                                                        r["Code"] = " ";
                                                        r["Check?"] = true;
                                                        r["MatchID"] = DMatchID;
                                                        r["PartiallyAlloactedID"] = DMatchID;
                                                        r["AllocateCredit"] = 0;
                                                        r["AllocateDebit"] = Convert.ToDecimal(r["AllocateDebit"]) + BankDr;
                                                    });


                                                    totalClearBankStatDr += Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                    totalClearBankStatCr += 0.00M;

                                                    BankDr = 0.00M;
                                                    debitTotal = 0.00M;
                                                    tempBankDr = 0.00M;
                                                    GridDebitTotal = 0.00M;
                                                    this.txtBalDiff.Text = debitTotal.ToString();
                                                    isRecon = true;
                                                }
                                                else if (BankDr < Convert.ToDecimal(drMatch2[i]["Debit"]) && Convert.ToDecimal(drMatch2[i]["Debit"]) > 0.00M)
                                                {
                                                    bool partAllocated = debitTotal != BankDr || debitTotal == 0.0M;
                                                    if (partAllocated)
                                                    {
                                                        GridDebitTotal += BankDr;
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + BankDr);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                        decimal Dbt = Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        int DMatchID = 0; DMatchID = Convert.ToInt32(drCurRow["MatchID"]);

                                                        dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                                                {
                                                                    r["Check?"] = true;
                                                                    r["Code"] = "";
                                                                    r["MatchID"] = DMatchID;
                                                                    r["PartiallyAlloactedID"] = DMatchID;
                                                                    r["AllocateCredit"] = 0;
                                                                    r["AllocateDebit"] = Convert.ToDecimal(r["AllocateDebit"]) + BankDr;
                                                                });

                                                        totalClearBankStatDr += BankDr;
                                                        totalClearBankStatCr += 0.00M;

                                                        BankDr = BankDr - Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        decimal temp = debitTotal - GridDebitTotal;
                                                        this.txtBalDiff.Text = temp.ToString();
                                                    }
                                                    if (debitTotal == GridDebitTotal)
                                                    {
                                                        System.Data.DataView dvBankStats = (System.Data.DataView)grdvwBankStatement.DataSource;
                                                        dvBankStats.Table.AcceptChanges();

                                                        debitTotal = 0.00M;
                                                        GridDebitTotal = 0.00M;
                                                        tempBankDr = 0.00M;
                                                        this.txtBalDiff.Text = debitTotal.ToString();
                                                        isRecon = true;
                                                    }
                                                    else if (!partAllocated)
                                                    {
                                                        GridDebitTotal += BankDr;
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + BankDr);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                        decimal Dbt = Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        int DMatchID = 0; DMatchID = Convert.ToInt32(drCurRow["MatchID"]);

                                                        dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                                                                                        {
                                                                                                            r["Check?"] = true;
                                                                                                            r["Code"] = "";
                                                                                                            r["MatchID"] = DMatchID;
                                                                                                            r["PartiallyAlloactedID"] = DMatchID;
                                                                                                            r["AllocateCredit"] = 0;
                                                                                                            r["AllocateDebit"] = Convert.ToDecimal(r["AllocateDebit"]) + BankDr;
                                                                                                        });

                                                        totalClearBankStatDr += BankDr;
                                                        totalClearBankStatCr += 0.00M;

                                                        BankDr = BankDr - Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        decimal temp = debitTotal - GridDebitTotal;
                                                        this.txtBalDiff.Text = temp.ToString();
                                                    }
                                                }
                                                else if (BankDr < Convert.ToDecimal(drMatch2[i]["Debit"]) && Convert.ToDecimal(drMatch2[i]["Debit"]) <= 0.00M)
                                                {
                                                    if (debitTotal != BankDr || debitTotal == 0.0M)
                                                    {
                                                        GridDebitTotal += BankDr;
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch2[i]["BankID"].ToString());
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", Convert.ToDecimal(drCurRow["AllocateDebit"]) + BankDr);
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                                        decimal Dbt = Convert.ToDecimal(drMatch2[i]["Debit"]);
                                                        int tempmatchID = 0; tempmatchID = Convert.ToInt32(drCurRow["MatchID"]);

                                                        dtBankReconciliation.Select("[Check?] = " + true.ToString() + " AND [BankID] = " + drMatch2[i]["BankID"].ToString()).ToList().ForEach(r =>
                                                                                {
                                                                                    r["Check?"] = true;
                                                                                    r["Code"] = "";
                                                                                    r["MatchID"] = tempmatchID;
                                                                                    r["PartiallyAlloactedID"] = tempmatchID;
                                                                                    r["AllocateCredit"] = 0;
                                                                                    r["AllocateDebit"] = Convert.ToDecimal(r["AllocateDebit"]) + BankDr;
                                                                                });

                                                        totalClearBankStatDr += BankDr;
                                                        totalClearBankStatCr += 0.00M;

                                                        BankDr = 0.00M;
                                                        decimal temp = debitTotal - GridDebitTotal;
                                                        debitTotal = 0.00M;
                                                        GridDebitTotal = 0.00M;
                                                        creditTotal = 0.00M;
                                                        tempBankDr = 0.00M;

                                                        this.txtBalDiff.Text = BankDr.ToString();
                                                    }
                                                }
                                            }
                                        }
                                        else if (drMatch3.Length > 0)
                                        {
                                            for (int j = 0; j < drMatch3.Length; j++)
                                            {
                                                if (BankDr > Convert.ToDecimal(drMatch3[j]["Debit"]) && Convert.ToDecimal(drMatch3[j]["Debit"]) > 0.00M)
                                                {
                                                    BankDr = BankDr - Convert.ToDecimal(drMatch3[j]["Debit"]);
                                                }
                                                else if (BankDr <= Convert.ToDecimal(drMatch3[j]["Debit"]) && Convert.ToDecimal(drMatch3[j]["Debit"]) > 0.00M)
                                                {
                                                    BankDr = 0.00M;
                                                }
                                            }

                                            if (BankDr == 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", drMatch3[0]["BankID"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", drMatch3[0]["BankID"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", drCurRow["Debit"].ToString());
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else if (txtBalDiff.Text == "0" || txtBalDiff.Text == "0.00")
                                        {
                                            IndexCount = IndexCount + 1;
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                            debitTotal = debitTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Debit"));
                                            creditTotal = creditTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Credit"));
                                            if (creditTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = creditTotal.ToString();
                                            }
                                            else if (debitTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                        }
                                        else
                                        {
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", IndexCount);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "orange");
                                            debitTotal = debitTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Debit"));
                                            creditTotal = creditTotal + Convert.ToDecimal(grdvwBankStatement.GetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Credit"));
                                            if (creditTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = creditTotal.ToString();
                                            }
                                            else if (debitTotal != 0.00M)
                                            {
                                                this.txtBalDiff.Text = debitTotal.ToString();
                                            }
                                        }
                                    }

                                    System.Data.DataTable dtFilteredBankRecon = new System.Data.DataTable();
                                    if (dtBankReconciliation.Rows.Count > 0)
                                    {
                                        if (cmbbox.SelectedIndex == 0)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Copy();
                                        }
                                        else if (cmbbox.SelectedIndex == 1)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Clone();
                                            foreach (System.Data.DataRow dr in dtBankReconciliation.Rows)
                                            {
                                                if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                {
                                                    dtFilteredBankRecon.ImportRow(dr);
                                                }
                                            }
                                            dtFilteredBankRecon.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        dtFilteredBankRecon = dtBankReconciliation.Copy();
                                    }

                                    dtOriginalRec = null;
                                    dtOriginalRec = dtBankReconciliation.Copy();
                                    grdBankReconcilation.BeginUpdate();
                                    grdBankReconcilation.DataSource = dtFilteredBankRecon.DefaultView;
                                    grdBankReconcilation.MainView.PopulateColumns();
                                    grdBankReconcilation.EndUpdate();

                                    foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankReconcilation.Columns)
                                    {
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].BestFit();
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    }
                                    grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                    grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                                    grdvwBankReconcilation.Columns["Code"].Visible = false;
                                    grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                                    grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                                    grdvwBankReconcilation.Columns["BankID"].Visible = false;
                                    grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                                    grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                                    grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                                    grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                    grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                    grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                    grdvwBankReconcilation.Columns[0].Caption = " ";
                                    grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                    grdvwBankReconcilation.Columns[0].Width = 10;
                                    grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;


                                    System.Data.DataView dvBankStatementView = (System.Data.DataView)grdvwBankStatement.DataSource;
                                    dvBankStatementView.Table.AcceptChanges();

                                    SaveLayout = false;
                                    foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankStatement.Columns)
                                    {
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].BestFit();
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    }
                                    grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                    grdvwBankStatement.Columns[0].Caption = " ";
                                    grdvwBankStatement.Columns[0].MinWidth = 0;
                                    grdvwBankStatement.Columns[0].Width = 10;
                                    if (grdvwBankStatement.Columns.Contains(grdvwBankStatement.Columns["Post"]))
                                    {
                                        grdvwBankStatement.Columns["Post"].Visible = false;
                                    }
                                    DevExpress.XtraGrid.Columns.GridColumn tempColumn = new DevExpress.XtraGrid.Columns.GridColumn();

                                    System.Data.DataColumn column = new System.Data.DataColumn("Post", typeof(string));
                                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit button = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                                    button.Buttons[0].Caption = "Post";
                                    button.Buttons[0].Width = 5;
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);
                                    tempColumn = grdvwBankStatement.Columns.AddField("Post");
                                    tempColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
                                    tempColumn.VisibleIndex = grdvwBankStatement.Columns.Count;
                                    tempColumn.ColumnEdit = button;
                                    tempColumn.MinWidth = 0;
                                    tempColumn.Width = 30;
                                    grdvwBankStatement.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

                                    grdvwBankStatement.Columns["StatID"].Visible = false;
                                    grdvwBankStatement.Columns["MatchID"].Visible = false;
                                    grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                    grdvwBankStatement.Columns["Code"].Visible = false;
                                    grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;

                                }

                            }
                        }
                        else
                        {
                            totalClearBankStatDr -= Convert.ToDecimal(drCurRow["Debit"]);
                            totalClearBankStatCr -= Convert.ToDecimal(drCurRow["Credit"]);

                            if (drCurRow["MatchID"].ToString() != "" && Convert.ToInt32(drCurRow["MatchID"]) != 0)
                            {
                                System.Data.DataRow[] dtValidatioCheck = dtBankReconciliation.Select("Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND [Check?] = " + (true) + "");
                                if (dtValidatioCheck.Length > 0)
                                {
                                    if (dtValidatioCheck[0]["MatchID"].ToString() != "" && Convert.ToInt32(dtValidatioCheck[0]["MatchID"]) != 0)
                                    {
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                        grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", "");

                                        dtBankReconciliation.Select("Credit = " + Convert.ToDecimal(drCurRow["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(drCurRow["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND  [Check?] = " + true.ToString() + " AND [BankID] = " + dtValidatioCheck[0]["BankID"].ToString()).ToList().ForEach(r =>
                                        {
                                            r["Code"] = "";
                                            r["Check?"] = false;
                                            r["Key"] = "";
                                            r["MatchID"] = 0;
                                            r["PartiallyAlloactedID"] = 0;
                                            r["AllocateCredit"] = 0;
                                            r["AllocateDebit"] = 0;
                                        });

                                        totalClearBankReconDr -= Convert.ToDecimal(drCurRow["Debit"]);
                                        totalClearBankReconCr -= Convert.ToDecimal(drCurRow["Credit"]);

                                        System.Data.DataTable dtFilteredBankRecon = new System.Data.DataTable();
                                        if (dtBankReconciliation.Rows.Count > 0)
                                        {
                                            if (cmbbox.SelectedIndex == 0)
                                            {
                                                dtFilteredBankRecon = dtBankReconciliation.Copy();
                                            }
                                            else if (cmbbox.SelectedIndex == 1)
                                            {
                                                dtFilteredBankRecon = dtBankReconciliation.Clone();
                                                foreach (System.Data.DataRow dr in dtBankReconciliation.Rows)
                                                {
                                                    if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                    {
                                                        dtFilteredBankRecon.ImportRow(dr);
                                                    }
                                                }
                                                dtFilteredBankRecon.AcceptChanges();
                                            }
                                        }
                                        else
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Copy();
                                        }

                                        dtOriginalRec = null;
                                        dtOriginalRec = dtBankReconciliation.Copy();
                                        grdBankReconcilation.BeginUpdate();
                                        grdBankReconcilation.DataSource = dtFilteredBankRecon.DefaultView;
                                        grdBankReconcilation.MainView.PopulateColumns();
                                        grdBankReconcilation.EndUpdate();

                                        foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankReconcilation.Columns)
                                        {
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].BestFit();
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                            grdvwBankReconcilation.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                        }
                                        grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                        grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                                        grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                                        grdvwBankReconcilation.Columns["Code"].Visible = false;
                                        grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                                        grdvwBankReconcilation.Columns["BankID"].Visible = false;
                                        grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                                        grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                                        grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                        grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                        grdvwBankReconcilation.Columns[0].Caption = " ";
                                        grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                        grdvwBankReconcilation.Columns[0].Width = 10;
                                        grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;

                                    }
                                }
                                else
                                {
                                    System.Data.DataRow[] drMatch1 = dtBankReconciliation.Select("[Check?] = " + (true) + " AND MatchID = " + Convert.ToInt32(drCurRow["StatID"]) + "");
                                    decimal BankCr = 0.00M;
                                    decimal BankDr = 0.00M;
                                    System.Data.DataRow[] DateMatch = dtBankReconciliation.Select("[Check?] = " + (true) + " AND MatchID = " + drCurRow["StatID"].ToString() + "");
                                    BankCr = Convert.ToDecimal(drCurRow["Credit"]);
                                    BankDr = Convert.ToDecimal(drCurRow["Debit"]);

                                    if (BankCr > 0.00M)
                                    {
                                        if (drMatch1.Length > 0)
                                        {
                                            for (int i = 0; i < drMatch1.Length; i++)
                                            {
                                                if (BankCr > Convert.ToDecimal(drMatch1[i]["Credit"]) && Convert.ToDecimal(drMatch1[i]["Credit"]) > 0.00M)
                                                {
                                                    dtBankReconciliation.Select("[Check?] = " + (true) + " AND [BankID] = " + drMatch1[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Check?"] = false;
                                    r["MatchID"] = 0;
                                    r["PartiallyAlloactedID"] = 0;
                                    r["AllocateCredit"] = 0;
                                    r["AllocateDebit"] = 0;
                                });

                                                    totalClearBankStatDr -= 0.00M;
                                                    totalClearBankStatCr -= 0.00M;

                                                    BankCr = BankCr - Convert.ToDecimal(drMatch1[i]["Credit"]);
                                                }
                                                else if (BankCr <= Convert.ToDecimal(drMatch1[i]["Credit"]) && Convert.ToDecimal(drMatch1[i]["Credit"]) > 0.00M)
                                                {
                                                    if (Convert.ToDecimal(drMatch1[i]["Credit"]) == Convert.ToDecimal(drMatch1[i]["AllocateCredit"]) + BankCr)
                                                    {
                                                        int MatchID = Convert.ToInt32(drCurRow["StatID"]);
                                                    }

                                                    dtBankReconciliation.Select("[Check?] = " + (true) + " AND [BankID] = " + drMatch1[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Check?"] = false;
                                    r["MatchID"] = 0;
                                    r["PartiallyAlloactedID"] = 0;
                                    r["AllocateCredit"] = 0;
                                    r["AllocateDebit"] = 0;
                                });

                                                    totalClearBankStatDr += 0.00M;
                                                    totalClearBankStatCr += 0.00M;

                                                    BankCr = 0.00M;
                                                }
                                            }
                                            if (BankCr <= 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else if (DateMatch.Length > 0)
                                        {
                                            for (int i = 0; i < DateMatch.Length; i++)
                                            {
                                                if (BankCr > Convert.ToDecimal(DateMatch[i]["Credit"]) && Convert.ToDecimal(DateMatch[i]["Credit"]) > 0.00M)
                                                {
                                                    BankCr = BankCr - Convert.ToDecimal(DateMatch[i]["Credit"]);
                                                }
                                                else if (BankCr <= Convert.ToDecimal(DateMatch[i]["Credit"]) && Convert.ToDecimal(DateMatch[i]["Credit"]) > 0.00M)
                                                {
                                                    BankCr = 0.00M;
                                                }
                                            }

                                            if (BankCr == 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else
                                        {
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                        }
                                    }
                                    else if (BankDr > 0.00M)
                                    {
                                        if (drMatch1.Length > 0)
                                        {
                                            for (int i = 0; i < drMatch1.Length; i++)
                                            {
                                                if (BankDr > Convert.ToDecimal(drMatch1[i]["Debit"]) && Convert.ToDecimal(drMatch1[i]["Debit"]) > 0.00M)
                                                {
                                                    dtBankReconciliation.Select("[Check?] = " + (true) + " AND [BankID] = " + drMatch1[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Key"] = "";
                                    r["Check?"] = false;
                                    r["MatchID"] = 0;
                                    r["PartiallyAlloactedID"] = 0;
                                    r["AllocateCredit"] = 0;
                                    r["AllocateDebit"] = 0;
                                });

                                                    totalClearBankStatDr -= Convert.ToDecimal(drCurRow["Debit"]);
                                                    totalClearBankStatCr -= 0.00M;

                                                    BankDr = BankDr - Convert.ToDecimal(drMatch1[i]["Debit"]);
                                                }
                                                else if (BankDr <= Convert.ToDecimal(drMatch1[i]["Debit"]) && Convert.ToDecimal(drMatch1[i]["Debit"]) > 0.00M)
                                                {
                                                    dtBankReconciliation.Select("[Check?] = " + (true) + " AND [BankID] = " + drMatch1[i]["BankID"].ToString()).ToList().ForEach(r =>
                                {
                                    r["Code"] = " ";
                                    r["Key"] = "";
                                    r["Check?"] = false;
                                    r["MatchID"] = 0;
                                    r["PartiallyAlloactedID"] = 0;
                                    r["AllocateCredit"] = 0;
                                    r["AllocateDebit"] = 0;
                                });

                                                    totalClearBankStatDr += 0.00M;
                                                    totalClearBankStatCr += 0.00M;

                                                    BankDr = 0.00M;
                                                }
                                            }
                                            if (BankDr <= 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", "");
                                            }
                                        }
                                        else if (DateMatch.Length > 0)
                                        {
                                            for (int i = 0; i < DateMatch.Length; i++)
                                            {
                                                if (BankDr > Convert.ToDecimal(DateMatch[i]["Debit"]) && Convert.ToDecimal(DateMatch[i]["Debit"]) > 0.00M)
                                                {
                                                    BankDr = BankDr - Convert.ToDecimal(DateMatch[i]["Debit"]);
                                                }
                                                else if (BankDr <= Convert.ToDecimal(DateMatch[i]["Debit"]) && Convert.ToDecimal(DateMatch[i]["Debit"]) > 0.00M)
                                                {
                                                    BankDr = 0.00M;
                                                }
                                            }

                                            if (BankDr == 0.00M)
                                            {
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                            }
                                        }
                                        else
                                        {
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                            grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "");
                                        }
                                    }

                                    System.Data.DataTable dtFilteredBankRecon = new System.Data.DataTable();
                                    if (dtBankReconciliation.Rows.Count > 0)
                                    {
                                        if (cmbbox.SelectedIndex == 0)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Copy();
                                        }
                                        else if (cmbbox.SelectedIndex == 1)
                                        {
                                            dtFilteredBankRecon = dtBankReconciliation.Clone();
                                            foreach (System.Data.DataRow dr in dtBankReconciliation.Rows)
                                            {
                                                if (Convert.ToBoolean(dr["Check?"].ToString()))
                                                {
                                                    dtFilteredBankRecon.ImportRow(dr);
                                                }
                                            }
                                            dtFilteredBankRecon.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        dtFilteredBankRecon = dtBankReconciliation.Copy();
                                    }

                                    dtOriginalRec = null;
                                    dtOriginalRec = dtBankReconciliation.Copy();
                                    grdBankReconcilation.BeginUpdate();
                                    grdBankReconcilation.DataSource = dtFilteredBankRecon.DefaultView;
                                    grdBankReconcilation.MainView.PopulateColumns();
                                    grdBankReconcilation.EndUpdate();
                                    foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankReconcilation.Columns)
                                    {
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].BestFit();
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankReconcilation.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    }
                                    grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                                    grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                                    grdvwBankReconcilation.Columns["Code"].Visible = false;
                                    grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                                    grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                                    grdvwBankReconcilation.Columns["BankID"].Visible = false;
                                    grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                                    grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                                    grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                                    grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;
                                    grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                    grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                    grdvwBankReconcilation.Columns[0].Caption = " ";
                                    grdvwBankReconcilation.Columns[0].MinWidth = 0;
                                    grdvwBankReconcilation.Columns[0].Width = 10;
                                    grdvwBankReconcilation.FocusedRowHandle = BankReconcileLineNo;


                                    SaveLayout = false;
                                    foreach (DevExpress.XtraGrid.Columns.GridColumn grdCol in grdvwBankStatement.Columns)
                                    {
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].BestFit();
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].OptionsColumn.AllowEdit = false;
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].OptionsColumn.AllowFocus = false;
                                        grdvwBankStatement.Columns[grdCol.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    }
                                    grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                                    grdvwBankStatement.Columns[0].Caption = " ";
                                    grdvwBankStatement.Columns[0].MinWidth = 0;
                                    grdvwBankStatement.Columns[0].Width = 10;
                                    DevExpress.XtraGrid.Columns.GridColumn tempColumn = new DevExpress.XtraGrid.Columns.GridColumn();

                                    System.Data.DataColumn column = new System.Data.DataColumn("Post", typeof(string));
                                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit button = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                                    button.Buttons[0].Caption = "Post";
                                    button.Buttons[0].Width = 5;
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                                    button.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);
                                    tempColumn = grdvwBankStatement.Columns.AddField("Post");
                                    tempColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
                                    tempColumn.VisibleIndex = grdvwBankStatement.Columns.Count;
                                    tempColumn.ColumnEdit = button;
                                    tempColumn.MinWidth = 0;
                                    tempColumn.Width = 20;
                                    grdvwBankStatement.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

                                    if (grdvwBankStatement.Columns.Contains(grdvwBankStatement.Columns["Key"]))
                                    {
                                        grdvwBankStatement.Columns["Key"].Caption = " ";
                                        grdvwBankStatement.Columns["Key"].MinWidth = 0;
                                        grdvwBankStatement.Columns["Key"].Width = 10;
                                    }

                                    grdvwBankStatement.Columns["StatID"].Visible = false;
                                    grdvwBankStatement.Columns["MatchID"].Visible = false;
                                    grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                                    grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                                    grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                                    grdvwBankStatement.Columns["Code"].Visible = false;
                                    grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                                }

                            }
                            else
                            {
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "MatchID", 0);
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "PartiallyAlloactedID", 0);
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateCredit", 0);
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "AllocateDebit", 0);
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Code", "red");
                                grdvwBankStatement.SetRowCellValue(grdvwBankStatement.FocusedRowHandle, "Key", "");

                                if (debitTotal != 0.00M)
                                {
                                    debitTotal = debitTotal - Convert.ToDecimal(drCurRow["Debit"]);
                                    this.txtBalDiff.Text = debitTotal.ToString();
                                    if (debitTotal == 0.00M)
                                    {
                                        isBank = true;
                                    }
                                }
                                if (creditTotal != 0.00M)
                                {
                                    creditTotal = creditTotal - Convert.ToDecimal(drCurRow["Credit"]);
                                    this.txtBalDiff.Text = creditTotal.ToString();
                                    if (creditTotal == 0.00M)
                                    {
                                        isBank = true;
                                    }

                                }
                            }
                        }
                    }

                    totalClearBankStat = totalClearBankStatCr - totalClearBankStatDr;
                    decimal totalUnClearBankStat = 0.00M;
                    if (totalClearBankStat > 0.00M)
                    {
                        totalUnClearBankStat = Convert.ToDecimal(txtBankTotalValue.Text) - totalClearBankStat;
                    }
                    else
                    {
                        totalUnClearBankStat = Convert.ToDecimal(txtBankTotalValue.Text) + totalClearBankStat;
                    }
                    this.txtReconcileTotal.Text = Math.Abs(Math.Round(totalClearBankStat, 2, MidpointRounding.AwayFromZero)).ToString();
                    this.lblReconcileTotalCrDr.Text = get_label("", totalClearBankStat);

                    this.txtUnreconcileTotal.Text = Math.Abs(Math.Round(totalUnClearBankStat, 2, MidpointRounding.AwayFromZero)).ToString();
                    this.lblUnreconcileTotalCrDr.Text = get_label("", totalUnClearBankStat);
                    bindingDataToText();

                    System.Data.DataView dvBankStatement = (System.Data.DataView)grdBankStatement.DataSource;
                    if (dvBankStatement != null)
                    {
                        dvBankStatement.Table.AcceptChanges();
                        if (dvBankStatement != null)
                        {
                            dtOriginalStat = KeepHiddenRows(dvBankStatement.Table.Copy(), dtOriginalStat, "StatID");
                        }
                    }
                }
                SaveLayout = false;
                SaveLayout = true;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading grid changes.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// While the filter shows only linked rows, a grid holds a filtered copy of its table: adds
        /// to a copy taken from the grid the rows of the full table (dtOriginalStat or
        /// dtOriginalRec) that the filter left out, so that they are not lost from it.
        /// </summary>
        private System.Data.DataTable KeepHiddenRows(System.Data.DataTable shown, System.Data.DataTable all, string key)
        {
            if (cmbbox.SelectedIndex == 1 && all != null)
            {
                foreach (System.Data.DataRow dr in all.Rows)
                {
                    if (shown.Select(key + " = " + dr[key]).Length == 0)
                    {
                        shown.ImportRow(dr);
                    }
                }
            }
            return shown;
        }
    }
}
