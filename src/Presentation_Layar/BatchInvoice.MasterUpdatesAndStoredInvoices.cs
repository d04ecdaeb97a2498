/*
 * Writes a batch of invoice or credit-note rows from the grid grdvwBatchInv into the database
 * inside a caller-supplied SqlTransaction, and loads a held batch back into that grid.
 * UpdateCustomerMaster and UpdateVatAndControllAccSummary each walk the grid rows in order and
 * stop at the first row with a blank Account. For each row they look up the host currency and the
 * account's currency to decide whether amounts are multiplied by that currency's last rate, then
 * pass balance, turnover or VAT summary figures to business objects, logging to tblSummaryLog when
 * an update returns 0. StoreInvoices saves every row as a stored line under one batch number, and
 * editPostHoldInv builds a DataTable matching the grid's columns, binds it and recomputes totals.
 * All of them rely on the form's column-name fields net, vat, gross and AnalName, on analysisFlag,
 * and on GlobalVeriables.ModuleType and curDocType.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice : XtraForm
    {
        /// <summary>
        /// Passes each row's gross amount as CustBal and its net amount as TurnOver, for the year
        /// in the row's Period, to UpdatePLCustomerTable or UpdateCustomerTable. Both amounts are
        /// negated for credit notes. All reads and updates go through tran, but the failure log
        /// does not.
        /// </summary>
        private void UpdateCustomerMaster(SqlTransaction tran)
        {
            try
            {
                // Rows are handled in grid order, and the loop breaks at the first row whose
                // trimmed Account is empty, so rows after a blank one are never posted.
                // Convert.ToString turns a null cell into an empty string, so a null Account also
                // ends the loop.
                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != null && Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != "")
                    {
                        // A new properties object is made for each row, so no amounts carry over
                        // from the previous row.
                        SLCustListProperties objSLCustListProperties = new SLCustListProperties();

                        objSLCustListProperties.CustCode = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"]).ToString();

                        AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                        string strQuery = string.Empty;

                        #region Hostcurrency and Customer Currency
                        string strHostCurrCode = string.Empty;
                        DataSet ds = null;
                        bool fIsFrnCust = false;
                        string strFrnCurCode = string.Empty;
                        strQuery = string.Empty;
                        // The options table is re-read for every row inside tran. Only its first
                        // row's strHostCurCode is used, and a blank value leaves strHostCurrCode
                        // empty, which makes the account count as not foreign further down.
                        strQuery = "select * from tblNlOptions";
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                                {
                                    strHostCurrCode = ds.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                }
                            }
                        }

                        string strTableName = string.Empty;
                        // PL and PO read tblPLCustomerMaster, while SL, IN and SO read
                        // tblCustomerMaster. For any other ModuleType, strTableName stays empty.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        { strTableName = "tblPLCustomerMaster"; }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        { strTableName = "tblCustomerMaster"; }

                        strQuery = "Select * from " + strTableName + " where strCustCode = @CustCode";
                        DataSet dsCur = null;
                        dsCur = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                            new SqlParameter("@CustCode", Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim()));
                        if (dsCur != null)
                        {
                            // Only the first matching master row is read. A missing row or an
                            // empty strCurCode leaves strFrnCurCode empty.
                            if (dsCur.Tables[0].Rows.Count > 0 && dsCur.Tables[0].Rows[0]["strCurCode"].ToString() != null &&
                                dsCur.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                            {
                                strFrnCurCode = dsCur.Tables[0].Rows[0]["strCurCode"].ToString();
                            }
                        }

                        // The account counts as foreign only when both codes are non-blank and
                        // differ. For example, host GBP and account EUR gives true, while host GBP
                        // and an account with no currency gives false.
                        if (strHostCurrCode.Trim() != "" && strFrnCurCode.Trim() != "" && strHostCurrCode != strFrnCurCode.Trim())
                        {
                            fIsFrnCust = true;
                        }
                        else
                        {
                            fIsFrnCust = false;
                        }

                        // ExRt starts at 0.0001 and keeps that value when the currency row is
                        // missing, its curLastUprate is blank, or the rate is zero. The ExRt == 0
                        // check then reapplies the same fallback. For a non-foreign account, ExRt
                        // is never used.
                        decimal ExRt = 0.0001M;
                        if (fIsFrnCust == true)
                        {
                            strQuery = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";
                            dsCur = null;
                            dsCur = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CurCode", strFrnCurCode));
                            if (dsCur != null)
                            {
                                if (dsCur.Tables[0].Rows.Count > 0 && dsCur.Tables[0].Rows[0]["curLastUprate"].ToString() != null &&
                                        dsCur.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(dsCur.Tables[0].Rows[0]["curLastUprate"]) != 0)
                                {
                                    ExRt = Convert.ToDecimal(dsCur.Tables[0].Rows[0]["curLastUprate"]);
                                }
                                if (ExRt == 0)
                                {
                                    ExRt = 0.0001M;
                                }
                            }
                        }
                        #endregion


                        // Period has the form "MM/year", built in editPostHoldInv as a two-digit
                        // period, a slash and the year. Tarr[1] is therefore the year, and only
                        // YearNo is set here.
                        string[] Tarr = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Period"]).ToString().Split('/');
                        objSLCustListProperties.YearNo = Convert.ToInt32(Tarr[1]);
                        // Amounts are rounded to 2 places with MidpointRounding.AwayFromZero. For
                        // example, a gross of 12.345 becomes 12.35 for INV and -12.35 for CRN. Any
                        // other curDocType leaves CustBal and TurnOver at the object's initial
                        // values.
                        if (GlobalVeriables.curDocType == "INV")
                        {
                            objSLCustListProperties.CustBal = Math.Round(
                                                                    Convert.ToDecimal(
                                                                    grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))
                                                                    , 2, MidpointRounding.AwayFromZero);

                            objSLCustListProperties.TurnOver = Math.Round(
                                                                Convert.ToDecimal(
                                                                grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))
                                                                , 2, MidpointRounding.AwayFromZero);
                            objSLCustListProperties.FCTurnOver = 0;
                        }
                        else if (GlobalVeriables.curDocType == "CRN")
                        {
                            objSLCustListProperties.CustBal = -Math.Round(
                                                                Convert.ToDecimal(
                                                                grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[gross]))
                                                                , 2, MidpointRounding.AwayFromZero);

                            objSLCustListProperties.TurnOver = -Math.Round(
                                                                Convert.ToDecimal(
                                                                grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net]))
                                                                , 2, MidpointRounding.AwayFromZero);
                            objSLCustListProperties.FCTurnOver = 0;
                        }
                        

                        // For a foreign account, the rounded document-currency net moves to
                        // FCTurnOver and TurnOver becomes that amount times ExRt. For example, net
                        // 100.00 at rate 1.25 gives FCTurnOver 100.00 and TurnOver 125.00. CustBal
                        // is not multiplied by the rate.
                        if (fIsFrnCust == true)
                        {
                            objSLCustListProperties.FCTurnOver = objSLCustListProperties.TurnOver;
                            objSLCustListProperties.TurnOver = objSLCustListProperties.FCTurnOver * ExRt;
                        }


                        int success = 0;
                        // Only ModuleType PL or SL calls an update. Other module types still run
                        // the lookups above but write nothing to the master.
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            success = objSLCustListProperties.UpdatePLCustomerTable(tran);
                            // A return of 0 is treated as a failed update. It is recorded in
                            // tblSummaryLog through objutils.ExecuteQuery, which is called without
                            // tran, and the loop then moves on to the next row without throwing.
                            if (success == 0)
                            {
                                string sSql = "INSERT INTO tblSummaryLog  VALUES('" +
                                    "PLCustomerTable in batch Invoice" + "', '" +
                                    GlobalVeriables.FormName + "','" +
                                    GlobalVeriables.ModuleType + "','" +
                                    GlobalVeriables.VersionNo + "','" +
                                    GlobalVeriables.UserID + "','" +
                                    DateTime.Now.Date.ToString() + "'); ";
                                objutils.ExecuteQuery(sSql);
                            }
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            success = objSLCustListProperties.UpdateCustomerTable(tran);
                            if (success == 0)
                            {
                                string sSql = "INSERT INTO tblSummaryLog  VALUES('" +
                                "CustomerTable in batch Invoice" + "', '" +
                                GlobalVeriables.FormName + "','" +
                                GlobalVeriables.ModuleType + "','" +
                                GlobalVeriables.VersionNo + "','" +
                                GlobalVeriables.UserID + "','" +
                                DateTime.Now.Date.ToString() + "'); ";
                                objutils.ExecuteQuery(sSql);
                            }
                        }
                    }
                    else
                    { break; }
                }
            }
            catch (Exception ex)
            {
                // Any exception goes back to the caller, which holds tran.
                throw ex;
            }
        }

        /// <summary>
        /// For each row, sends the net and VAT amounts, the VAT code with its rate, and the row's
        /// period, year and account to UpdatePLVAtSumm or UpdateVAtSumm. It uses the same
        /// blank-Account stop rule and the same foreign-currency test as UpdateCustomerMaster.
        /// </summary>
        private void UpdateVatAndControllAccSummary(SqlTransaction tran)
        {
            try
            {
                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != null && Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim() != "")
                    {
                        // objPOPProperties is used only to look up the VAT rate for the row's VAT
                        // code.
                        POPProperties objPOPProperties = new POPProperties();
                        VatSummaryProperty objVatSummaryProperty = new VatSummaryProperty();

                        AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                        string strQuery = string.Empty;

                        #region Hostcurrency and Customer Currency
                        string strHostCurrCode = string.Empty;
                        DataSet ds = null;
                        bool fIsFrnCust = false;
                        string strFrnCurCode = string.Empty;
                        strQuery = string.Empty;
                        strQuery = "select * from tblNlOptions";
                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery);
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                                {
                                    strHostCurrCode = ds.Tables[0].Rows[0]["strHostCurCode"].ToString();
                                }
                            }
                        }

                        string strTableName = string.Empty;
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        { strTableName = "tblPLCustomerMaster"; }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        { strTableName = "tblCustomerMaster"; }

                        strQuery = "Select * from " + strTableName + " where strCustCode = @CustCode";
                        DataSet dsCur = null;
                        dsCur = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery,
                            new SqlParameter("@CustCode", Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])).Trim()));
                        if (dsCur != null)
                        {
                            if (dsCur.Tables[0].Rows.Count > 0 && dsCur.Tables[0].Rows[0]["strCurCode"].ToString() != null &&
                                dsCur.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                            {
                                strFrnCurCode = dsCur.Tables[0].Rows[0]["strCurCode"].ToString();
                            }
                        }

                        if (strHostCurrCode.Trim() != "" && strFrnCurCode.Trim() != "" && strHostCurrCode != strFrnCurCode.Trim())
                        {
                            fIsFrnCust = true;
                        }
                        else
                        {
                            fIsFrnCust = false;
                        }

                        decimal ExRt = 0.0001M;
                        if (fIsFrnCust == true)
                        {
                            strQuery = "Select * from tblCurrencyMaster where strCurCode = @CurCode ";
                            dsCur = null;
                            dsCur = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@CurCode", strFrnCurCode));
                            if (dsCur != null)
                            {
                                if (dsCur.Tables[0].Rows.Count > 0 && dsCur.Tables[0].Rows[0]["curLastUprate"].ToString() != null &&
                                        dsCur.Tables[0].Rows[0]["curLastUprate"].ToString() != "" && Convert.ToDecimal(dsCur.Tables[0].Rows[0]["curLastUprate"]) != 0)
                                {
                                    ExRt = Convert.ToDecimal(dsCur.Tables[0].Rows[0]["curLastUprate"]);
                                }
                                if (ExRt == 0)
                                {
                                    ExRt = 0.0001M;
                                }
                            }
                        }
                        #endregion

                        string[] Tarr = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Period"]).ToString().Split('/');
                        // Both parts of Period are used here. For example, "03/" followed by the
                        // year gives Period 3 and that year as YearNo.
                        objVatSummaryProperty.Period = Convert.ToInt32(Tarr[0]);
                        objVatSummaryProperty.YearNo = Convert.ToInt32(Tarr[1]);
                        objVatSummaryProperty.CustCode = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"]).ToString().Trim();
                        objVatSummaryProperty.UserID = GlobalVeriables.UserID;
                        objVatSummaryProperty.ModifiedOn = DateTime.Now.Date;
                        objVatSummaryProperty.VerNo = GlobalVeriables.VersionNo;
                        objVatSummaryProperty.SLModuleCode = string.Empty;

                        objVatSummaryProperty.VATCode = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["VAT"]).ToString();
                        // The rate is read through tran using the row's VAT column value,
                        // untrimmed.
                        objVatSummaryProperty.VATRate = objPOPProperties.getVatRate(tran, objVatSummaryProperty.VATCode);

                        // Net and VAT are rounded to 2 places and negated for CRN. Payment and
                        // settlement-discount amounts are always 0 in this method.
                        if (GlobalVeriables.curDocType == "INV")
                        {
                            objVatSummaryProperty.InvSummAmount = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                            objVatSummaryProperty.VATSummAmount = Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                            objVatSummaryProperty.PaytSummAmount = 0.00m;
                            objVatSummaryProperty.SetlDiscSummAmount = 0.00m;
                        }
                        else if (GlobalVeriables.curDocType == "CRN")
                        {
                            objVatSummaryProperty.InvSummAmount = -Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[net])), 2, MidpointRounding.AwayFromZero);
                            objVatSummaryProperty.VATSummAmount = -Math.Round(Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns[vat])), 2, MidpointRounding.AwayFromZero);
                            objVatSummaryProperty.PaytSummAmount = 0.00m;
                            objVatSummaryProperty.SetlDiscSummAmount = 0.00m;
                        }


                        // For a foreign account, all four amounts are multiplied by ExRt and no
                        // document-currency copy is kept. For example, a credit-note net of -50.00
                        // at rate 1.25 becomes -62.50, while the zero amounts stay 0.
                        if (fIsFrnCust == true)
                        {
                            objVatSummaryProperty.InvSummAmount = objVatSummaryProperty.InvSummAmount * ExRt;
                            objVatSummaryProperty.VATSummAmount = objVatSummaryProperty.VATSummAmount * ExRt;
                            objVatSummaryProperty.PaytSummAmount = objVatSummaryProperty.PaytSummAmount * ExRt;
                            objVatSummaryProperty.SetlDiscSummAmount = objVatSummaryProperty.SetlDiscSummAmount * ExRt;
                        }

                        int success = 0;
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            success = objVatSummaryProperty.UpdatePLVAtSumm(tran);
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            success = objVatSummaryProperty.UpdateVAtSumm(tran);
                        }
                        // A return value of 0 writes a "VAtSumm" row to tblSummaryLog outside
                        // tran, and processing continues.
                        if (success == 0)
                        {
                            string sSql = "INSERT INTO tblSummaryLog  VALUES('" +
                            "VAtSumm" + "', '" +
                            GlobalVeriables.FormName + "','" +
                            GlobalVeriables.ModuleType + "','" +
                            GlobalVeriables.VersionNo + "','" +
                            GlobalVeriables.UserID + "','" +
                            DateTime.Now.Date.ToString() + "'); ";
                            objutils.ExecuteQuery(sSql);
                        }
                    }
                    else
                    { break; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The confirmation appears only when txtAccountName has text. Answering Yes resets the
        /// form through initializeForm, and an empty account name does nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAccountName.Text != "")
                {
                    if (XtraMessageBox.Show("Cancel changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        initializeForm();
                    }
                }
            }
            catch (Exception)
            {
                // The message uses Yes/No buttons, but the reply is not read.
                XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo);
            }

        }

        /// <summary>
        /// Loads the lines of held entry PostHoldEntryNo into the grid. The analysis columns depend
        /// on analysisFlag: "P" adds "Prod. Group" only, "S" adds AnalName only, and any other
        /// value adds both. The net, vat and gross column names come from fields, and the other
        /// methods here read the grid back using the same names.
        /// </summary>
        private void editPostHoldInv()
        {
            try
            {
                SalesInvoiceEntry objMem = new SalesInvoiceEntry();
                DataSet ds = objMem.postHoldInvDetl(PostHoldEntryNo);
                // When the query returns no rows, the grid and totals are left as they were.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    DataRow dr;

                    dt.Columns.Add("Account", typeof(string));
                    dt.Columns.Add("Date", typeof(DateTime));
                    dt.Columns.Add("Period", typeof(string));
                    dt.Columns.Add("Reference", typeof(string));

                    if (analysisFlag == "P")
                    {
                        dt.Columns.Add("Prod. Group", typeof(string));
                    }
                    else if (analysisFlag == "S")
                    {
                        dt.Columns.Add(AnalName, typeof(string));
                    }
                    else
                    {
                        dt.Columns.Add("Prod. Group", typeof(string));
                        dt.Columns.Add(AnalName, typeof(string));
                    }

                    dt.Columns.Add("NL A/C", typeof(string));
                    dt.Columns.Add("NL Anal.", typeof(string));
                    dt.Columns.Add(net, typeof(decimal));
                    dt.Columns.Add("VAT", typeof(string));
                    dt.Columns.Add(vat, typeof(decimal));
                    dt.Columns.Add(gross, typeof(decimal));
                    dt.Columns.Add("Details", typeof(string));

                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        dr = dt.NewRow();

                        dr["Account"] = item["strCustCode"].ToString().TrimEnd(' '); ;
                        // The Date and amount cells are given strings, and the DataTable converts
                        // them to the DateTime and decimal column types when they are assigned.
                        dr["Date"] = Convert.ToDateTime(item["datTranDate"]).ToShortDateString().TrimEnd(' '); ;
                        // Builds the "MM/year" text that the update and store methods split on
                        // '/'. For example, period 3 becomes "03/" followed by the year.
                        dr["Period"] = item["sngPeriod"].ToString().TrimEnd(' ').PadLeft(2, '0') + "/" + item["intYearNo"].ToString().TrimEnd(' ');
                        dr["Reference"] = item["strDocRef"].ToString().TrimEnd(' '); ;

                        if (analysisFlag == "P")
                        {
                            dr["Prod. Group"] = item["strProdGroup"].ToString().TrimEnd(' ');
                        }
                        else if (analysisFlag == "S")
                        {
                            dr[AnalName] = item["strSecAnal"].ToString().TrimEnd(' ');
                        }
                        else
                        {
                            dr["Prod. Group"] = item["strProdGroup"].ToString().TrimEnd(' ');
                            dr[AnalName] = item["strSecAnal"].ToString().TrimEnd(' ');
                        }

                        dr["NL A/C"] = item["strNLAcc"].ToString().TrimEnd(' '); ;
                        dr["NL Anal."] = item["strNLAnal"].ToString().TrimEnd(' '); ;
                        dr[net] = item["curNetAmt"].ToString().TrimEnd(' '); ;
                        dr["VAT"] = item["strVATType"].ToString().TrimEnd(' '); ;
                        dr[vat] = item["curVATAmt"].ToString().TrimEnd(' '); ;
                        dr[gross] = item["curGrossAmt"].ToString().TrimEnd(' '); ;
                        dr["Details"] = item["strDesc"].ToString().TrimEnd(' '); ;

                        dt.Rows.Add(dr);
                    }

                    // Marks every loaded row as unchanged, so the loaded lines count as the
                    // table's original data.
                    dt.AcceptChanges();

                    // PopulateColumns rebuilds the grid columns from dt. loadGridRows and
                    // reloadLayout run afterwards to set the grid up on the new columns.
                    grdBatchInv.BeginUpdate();
                    grdBatchInv.DataSource = dt.DefaultView;
                    grdBatchInv.MainView.PopulateColumns();
                    grdBatchInv.EndUpdate();

                    loadGridRows();

                    grdvwBatchInv.FocusedRowHandle = 0;
                    grdvwBatchInv.FocusedColumn = grdvwBatchInv.VisibleColumns[0];
                    reloadLayout();

                    // Summaries are cleared before they are added, so each load leaves exactly one
                    // Sum item per amount column.
                    grdvwBatchInv.Columns[net].Summary.Clear();
                    grdvwBatchInv.Columns[vat].Summary.Clear();
                    grdvwBatchInv.Columns[gross].Summary.Clear();

                    grdvwBatchInv.Columns[net].Summary.Add(DevExpress.Data.SummaryItemType.Sum, net, "{0:N2}", CurrCulture);
                    grdvwBatchInv.Columns[vat].Summary.Add(DevExpress.Data.SummaryItemType.Sum, vat, "{0:N2}", CurrCulture);
                    grdvwBatchInv.Columns[gross].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gross, "{0:N2}", CurrCulture);

                    // Totals are read from the Sum summaries and rounded to 2 places. For example,
                    // gross lines of 10.005 and 5.00 sum to 15.005 and show 15.01 in
                    // txtBatchTotal.
                    grossTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[gross].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    vatTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[vat].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    netTotal = Math.Round(Convert.ToDecimal(grdvwBatchInv.Columns[net].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                    txtBatchTotal.Text = grossTotal.ToString();
                    reloadLayout();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void btnMemorize_Click(object sender, EventArgs e)
        {
        }

        private void btnRecall_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves each grid row as a stored invoice line under one batch number. When editing a held
        /// entry, PostHoldEntryNo is reused; otherwise a new number comes from
        /// getBatchAutoIncrement within tran.
        /// </summary>
        private void StoreInvoices(SqlTransaction tran)
        {
            try
            {

                // One object is reused for all rows, and every field it stores is reassigned for
                // each row before StoreInvoices is called.
                TranHeaderNInvoiceDetails objInvDetails = new TranHeaderNInvoiceDetails();
                if (FIsEditPostInv)
                {
                    objInvDetails.BatchNo = PostHoldEntryNo;
                }
                else
                {
                    objInvDetails.BatchNo = objInvDetails.getBatchAutoIncrement(tran);
                }
                objInvDetails.PrimaryDocType = "I";
                objInvDetails.SecondDocType = GlobalVeriables.curDocType;
                objInvDetails.TranType = GlobalVeriables.ModuleType;

                // batchCtr gives stored rows SubSLJrnlNo values 1, 2, 3 and so on. It counts only
                // stored rows, and no row is skipped before the first blank Account.
                int batchCtr = 0;

                for (int i = 0; i < grdvwBatchInv.RowCount; i++)
                {
                    // Unlike the two update methods, this blank test does not trim first. A
                    // whitespace-only Account is therefore stored, trimmed to empty, instead of
                    // ending the loop.
                    if (Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != null && Convert.ToString(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"])) != "")
                    {
                        objInvDetails.CustCode = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Account"]).ToString().Trim();
                        objInvDetails.TranDate = Convert.ToDateTime(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Date"]));

                        string[] Tarr = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Period"]).ToString().Split('/');
                        objInvDetails.Period = Convert.ToInt32(Tarr[0]);
                        objInvDetails.YearNo = Convert.ToInt32(Tarr[1]);

                        objInvDetails.VouchRef = grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Reference"]).ToString();

                        string strTableName = string.Empty;
                        // Only PL and SL build a lookup query here. The master row supplies the
                        // currency code and the credit days.
                        if (GlobalVeriables.ModuleType == "PL")
                        { strTableName = "Select * from tblPLCustomerMaster where strCustCode=@CustCode"; }
                        else if (GlobalVeriables.ModuleType == "SL")
                        { strTableName = "Select * from tblCustomerMaster where strCustCode=@CustCode"; }

                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strTableName, new SqlParameter("@CustCode", objInvDetails.CustCode.Trim()));

                        // With no master row, the currency is empty and PaytDays is 0, so DueDate
                        // equals the row's Date. ExchangeRate is always 1 in this method. For
                        // example, intCrDays of 30 puts DueDate 30 days after Date.
                        objInvDetails.CurrencyCode = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["strCurCode"].ToString() : "";
                        objInvDetails.ExchangeRate = 1;

                        objInvDetails.PaytDays = ds.Tables[0].Rows.Count > 0 ? Convert.ToInt32(ds.Tables[0].Rows[0]["intCrDays"]) : 0;
                        objInvDetails.DueDate = Convert.ToDateTime(grdvwBatchInv.GetRowCellValue(i, grdvwBatchInv.Columns["Date"])).AddDays(objInvDetails.PaytDays);

                        objInvDetails.VouchDesc = grdvwBatchInv.GetRowCellValue(i, "Details").ToString();

                        objInvDetails.InvType = "B";
                        objInvDetails.FIsPosted = 0;
                        // Uses pre-increment, so the first stored row gets 1.
                        objInvDetails.SubSLJrnlNo = ++batchCtr;

                        if (analysisFlag == "P")
                        {
                            objInvDetails.ProdGroupCode = grdvwBatchInv.GetRowCellValue(i, "Prod. Group").ToString();
                        }
                        else if (analysisFlag == "S")
                        {
                            objInvDetails.LocalAnalCode = grdvwBatchInv.GetRowCellValue(i, AnalName).ToString();
                        }
                        else
                        {
                            objInvDetails.ProdGroupCode = grdvwBatchInv.GetRowCellValue(i, "Prod. Group").ToString();
                            objInvDetails.LocalAnalCode = grdvwBatchInv.GetRowCellValue(i, AnalName).ToString();
                        }

                        objInvDetails.NLAccCode = grdvwBatchInv.GetRowCellValue(i, "NL A/C").ToString();
                        // Amounts are stored as they appear in the grid, without the rounding or
                        // sign change used by the update methods.
                        objInvDetails.BasicInvAmount = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, net));
                        objInvDetails.VATCode = grdvwBatchInv.GetRowCellValue(i, "VAT").ToString();
                        objInvDetails.VATAmount = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, vat));
                        objInvDetails.TotalTranAmount = Convert.ToDecimal(grdvwBatchInv.GetRowCellValue(i, gross));

                        objInvDetails.DorrevikDesc = string.Empty;
                        objInvDetails.NLAnalCode = grdvwBatchInv.GetRowCellValue(i, "NL Anal.").ToString();
                        // DateTime.Today carries no time part.
                        objInvDetails.datStoredDate = DateTime.Today;

                        // Each row is saved within tran, so a failure on a later row reaches the
                        // caller after the earlier rows were written in the same transaction.
                        objInvDetails.StoreInvoices(tran);
                    }
                    else
                    { break; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
