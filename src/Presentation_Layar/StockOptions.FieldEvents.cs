/*
 * Handles the stock options form's field events and a few writes of settings to the database. Each
 * checkbox handler mirrors its state as "Yes" or "No" text. The Leave handlers look up an entered
 * account, analysis or warehouse code; they fill the matching description box, or clear the code
 * and open the finder (the warehouse box instead warns and keeps focus). F7 in the code boxes
 * opens the same finders. Checking the source-document order box in Save mode folds every purchase
 * order summary row into per stock code and warehouse rows under "System_Owned_PO1", then deletes
 * the rest in one transaction. ProcessCmdKey intercepts the configured exit key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Security.Cryptography;
using System.Linq;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StockOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes FileName into strModuleName of the company detail row for the current
        /// GlobalVeriables.CompanyId whose module type is 'ST', using conn123; a null name is
        /// stored as an empty string. The scalar result is converted to bool and discarded, so only
        /// the update's side effect matters.
        /// </summary>
        public void updateFilename(string FileName)
        {
            try
            {
                // Only rows matching both the company id and the 'ST' module type change; if none
                // match, nothing is written and no error is raised.
                string strQry = "update tblCompDetail "+
                                "set strModuleName = @FileName " +
                                "where intCompId = " + GlobalVeriables.CompanyId + " and strModuleType = 'ST' ";
                Convert.ToBoolean(SqlHelper.ExecuteScalar(conn123, CommandType.Text, strQry, new SqlParameter("@FileName", FileName ?? string.Empty)));
            }
            catch (Exception)
            {
                // A bare throw passes the exception to the caller with its original stack trace.
                throw;
            }
           
        }
        /// <summary>
        /// Sets strAllow on every header row with the current company id; unlike updateFilename
        /// there is no module filter. A null argument is stored as an empty string.
        /// </summary>
        public void updatestrAllow(string strAllow)
        {
            try
            {
                string strQry = "update tblCompHeader "+
                                "set strAllow = @Allow " +
                                "where intCompId = " + GlobalVeriables.CompanyId;
                Convert.ToBoolean(SqlHelper.ExecuteScalar(conn123, CommandType.Text, strQry, new SqlParameter("@Allow", strAllow ?? string.Empty)));
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Does nothing while the save button text is anything other than "Save", so the box can
        /// change without touching data or its label. Only checking the box can start the merge;
        /// unchecking just relabels it.
        /// </summary>
        private void chkSourceDocOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Text == "Save")
                {
                    if (chkSourceDocOrder.Checked)
                    {
                        // The warning is the message and "Do you wish to continue?" the caption;
                        // Button2 makes No the default, so pressing Enter does not start the
                        // merge.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Warning: This will consolidate all the Purchase Order."
                               + "\nThe individual POs will be merged.\n", "Do you wish to continue?"
                               , MessageBoxButtons.YesNo, MessageBoxIcon.Question
                               , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The merge and the delete below change the rows together or not at
                            // all: a failure partway disposes the connection, which rolls back.
                            using SqlConnection connection = Connection.getDbConn();
                            connection.Open();
                            SqlTransaction tran = connection.BeginTransaction();
                            // Totals each stock code and warehouse pair over every row except the
                            // system-owned ones. For example, rows for code A at warehouse W with
                            // PO quantities 10 and 5 give one row A/W with PO 15. The aliases PO,
                            // Receipt, Return1, Adjusted and Pending are the names the loops read.
                            string strQry = "Select strDorrevikCode, strWhCode, sum(curPoQty) as PO,  sum(curReceiptQty) as Receipt, "+
                                            "sum(curReturnQty) as Return1, sum(curAdjustQty) as Adjusted, sum(curPendingQty)as Pending " +
                                            "from tblPoSummary where curPoNo <> 'System_Owned_PO1'  group by strDorrevikCode, strWhCode";
                            DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry);
                            // The existing system-owned rows decide, per grouped total, whether to
                            // add to a row already there or to insert a new one.
                            string strQry2 = "select * from tblPoSummary where  curPoNo = 'System_Owned_PO1'";
                            DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry2);
                            // With no other PO rows both loops are skipped, but the delete and
                            // commit below still run.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                // No system-owned rows yet, so every grouped total becomes a new
                                // row.
                                if (ds2.Tables[0].Rows.Count == 0)
                                {
                                    foreach (DataRow drS in ds1.Tables[0].Rows)
                                    {
                                        // The new row is built from ds2's schema and added to its
                                        // table, and the INSERT below reads its values from it.
                                        DataRow drn = ds2.Tables[0].NewRow();
                                        drn["curPoNo"] = "System_Owned_PO1";
                                        drn["strDorrevikCode"] = drS["strDorrevikCode"];
                                        drn["strWhCode"] = drS["strWhCode"];
                                        drn["curPOQty"] = drS["PO"];
                                        drn["curReceiptQty"] = drS["Receipt"];
                                        drn["curReturnQty"] = drS["Return1"];
                                        drn["curAdjustQty"] = drS["Adjusted"];
                                        drn["curPendingQty"] = drS["Pending"];
                                        ds2.Tables[0].Rows.Add(drn);
                                        // Quantities are written into the SQL text from the row
                                        // values and the codes are passed as parameters. Column
                                        // strstkCode receives the Dorrevik code; supplier, user
                                        // and modified date are NULL.
                                        string strQry1 = "Insert into tblPOSummary(curPoNo, strstkCode, strWhCode, curPOQty,"+
                                                                    "curReceiptQty,curReturnQty,curAdjustQty ,curPendingQty,strSuppCode,strUserID,datModifiedOn)"+
                                                                    "VALUES ('" + drn["curPoNo"] + "',@DorrevikCode,@WhCode," + drn["curPOQty"] + "," + drn["curReceiptQty"] + "," + drn["curReturnQty"] + "," + drn["curAdjustQty"] + "," + drn["curPendingQty"] + ",NULL,NULL,NULL)";
                                        // Runs on tran; the scalar result is converted and
                                        // discarded.
                                        Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry1,
                                            new SqlParameter("@DorrevikCode", drn["strDorrevikCode"].ToString()),
                                            new SqlParameter("@WhCode", drn["strWhCode"].ToString())));
                                    }
                                }
                                else if (ds2.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow drS in ds1.Tables[0].Rows)
                                    {
                                        // A row matches when its stored codes equal the trimmed
                                        // grouped codes; the stored side is not trimmed. The
                                        // string casts throw if either stored column is DBNull,
                                        // which lands in the catch and leaves the transaction
                                        // uncommitted.
                                        if (ds2.Tables[0].Select().ToList().Exists(row => (string)row["strDorrevikCode"] == drS["strDorrevikCode"].ToString().Trim() && (string)row["strWhCode"] == drS["strWhCode"].ToString().Trim()))
                                        {
                                            // Apostrophes are doubled so that codes containing one
                                            // still parse inside the filter literal; only the
                                            // first matching row, drn[0], is used.
                                            DataRow[] drn = ds2.Tables[0].Select("strDorrevikCode= '" + drS["strDorrevikCode"].ToString().Trim().Replace("'", "''") + "' and  strWhCode = '" + drS["strWhCode"].ToString().Trim().Replace("'", "''") + "'");
                                            // The in-memory row is updated first so the UPDATE
                                            // text carries the new totals. For example, a stored
                                            // PO of 20 plus a grouped PO of 15 is written as 35;
                                            // each of the five quantities is summed the same way.
                                            drn[0]["curPOQty"] = Convert.ToDecimal(drn[0]["curPOQty"]) + Convert.ToDecimal(drS["PO"]);
                                            drn[0]["curReceiptQty"] = Convert.ToDecimal(drn[0]["curReceiptQty"]) + Convert.ToDecimal(drS["Receipt"]);
                                            drn[0]["curReturnQty"] = Convert.ToDecimal(drn[0]["curReturnQty"]) + Convert.ToDecimal(drS["Return1"]);
                                            drn[0]["curPendingQty"] = Convert.ToDecimal(drn[0]["curPendingQty"]) + Convert.ToDecimal(drS["Pending"]);
                                            drn[0]["curAdjustQty"] = Convert.ToDecimal(drn[0]["curAdjustQty"]) + Convert.ToDecimal(drS["Adjusted"]);

                                            // The WHERE clause matches on code and warehouse only,
                                            // so non-system rows with the same pair receive these
                                            // totals too. The delete further down removes those
                                            // rows in the same transaction.
                                            string strQry1 = "Update tblPOSummary set curPOQty = " + drn[0]["curPOQty"] + ",curReceiptQty = " + drn[0]["curReceiptQty"] + " ,curReturnQty = " + drn[0]["curReturnQty"] + ",curAdjustQty = " + drn[0]["curAdjustQty"] + ", curPendingQty = "+drn[0]["curPendingQty"] +" where strDorrevikCode=@DorrevikCode and strWhCode = @WhCode";
                                            Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry1,
                                                new SqlParameter("@DorrevikCode", drS["strDorrevikCode"].ToString().Trim()),
                                                new SqlParameter("@WhCode", drS["strWhCode"].ToString().Trim())));
                                        }
                                        else
                                        {
                                            // No system-owned row has this pair, so one is
                                            // inserted exactly as in the empty case above.
                                            DataRow drn = ds2.Tables[0].NewRow();
                                            drn["curPoNo"] = "System_Owned_PO1";
                                            drn["strDorrevikCode"] = drS["strDorrevikCode"];
                                            drn["strWhCode"] = drS["strWhCode"];
                                            drn["curPOQty"] = drS["PO"];
                                            drn["curReceiptQty"] = drS["Receipt"];
                                            drn["curReturnQty"] = drS["Return1"];
                                            drn["curAdjustQty"] = drS["Adjusted"];
                                            drn["curPendingQty"] = drS["Pending"];
                                            ds2.Tables[0].Rows.Add(drn);
                                            string strQry1 = "Insert into tblPOSummary(curPoNo, strstkCode, strWhCode, curPOQty," +
                                                                        "curReceiptQty,curReturnQty,curAdjustQty ,curPendingQty,strSuppCode,strUserID,datModifiedOn)" +
                                                                        "VALUES ('" + drn["curPoNo"] + "',@DorrevikCode,@WhCode," + drn["curPOQty"] + "," + drn["curReceiptQty"] + "," + drn["curReturnQty"] + "," + drn["curAdjustQty"] + "," + drn["curPendingQty"] + ",NULL,NULL,NULL)";
                                            Convert.ToInt32(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry1,
                                                new SqlParameter("@DorrevikCode", drn["strDorrevikCode"].ToString()),
                                                new SqlParameter("@WhCode", drn["strWhCode"].ToString())));
                                        }
                                    }
                                }
                            }
                            // Removes every row except the system-owned ones, inside the
                            // transaction, so after the commit only the consolidated rows remain.
                            // This also runs when the grouping found nothing.
                            string strQry3 = " Delete from tblPoSummary where curPoNo <> 'System_Owned_PO1'";
                             Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strQry3));
                            // The inserts, updates and delete become permanent together here.
                            tran.Commit();

                        }
                        else
                        {
                            // Declining unchecks the box. Setting Checked raises CheckedChanged
                            // again, and that nested call only relabels the box, because the merge
                            // branch needs Checked to be true.
                            chkSourceDocOrder.Checked = false;
                        }
                    }
                    // The label reflects the final state, whether after a merge or after a
                    // decline.
                    if (chkSourceDocOrder.Checked)
                    {
                        chkSourceDocOrder.Text = "Yes";
                    }
                    else
                    {
                        chkSourceDocOrder.Text = "No";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through the merge, shows this message with
                // the exception text appended; nothing is committed.
                XtraMessageBox.Show("An error occurred while validating details." + ex, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// The box holds a number, the allowed description length, and values outside 25 to 40
        /// inclusive are rejected. For example, 24 and 41 warn and return focus with the text
        /// selected, while 25 and 40 pass. Empty or non-numeric text makes Convert.ToInt32 throw,
        /// so the general message shows instead and focus is not returned.
        /// </summary>
        private void txtProdDesc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtProdDesc.Text) > 40 ||
                    Convert.ToInt32(txtProdDesc.Text) < 25)
                {
                    XtraMessageBox.Show("Length of product description can range only be between 25 - 40.", GlobalVeriables.CompanyName);
                    txtProdDesc.Focus();
                    txtProdDesc.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product description.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// F7 opens the same nominal account finder as its button, passing the key event args on as
        /// plain EventArgs; other keys are ignored here.
        /// </summary>
        private void txtNLAccProfitLoss_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindNominalAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// F7 opens the stock value account finder, the same as clicking its button.
        /// </summary>
        private void txtNLAccStockValue_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindNominalStockValue_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// F7 opens the analysis finder, and Return moves focus to the save button, the next step
        /// after this box.
        /// </summary>
        private void txtNomAccNLAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFindNomAnalysis_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    btnSave.Focus();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets the description on every tblSTCommonValues row with the given value and price field
        /// name. Null arguments become empty strings, so a null value matches only rows whose value
        /// is empty. Uses Connection.conn, and exceptions reach the caller.
        /// </summary>
        public void updateSTCommonValues(string strDescription, string strValue, string strPriceFieldName)
        {
            try
            {
                string strQry1 = "Update tblSTCommonValues set strDescription = @Description where strValue = @Value and strPriceFieldName = @PriceFieldName";
                Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strQry1,
                    new SqlParameter("@Description", strDescription ?? string.Empty),
                    new SqlParameter("@Value", strValue ?? string.Empty),
                    new SqlParameter("@PriceFieldName", strPriceFieldName ?? string.Empty)));

             }
            catch (Exception)
            {
                throw;
            }
        }
        private void txtNLAccProfitLoss_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNLAccProfitLoss.Text != "")
                {
                    string strQry = "SELECT tblAccountMaster.strNLAccCode, tblAccountMaster.strNLAccCode AS Code,"+
                                        "tblAccountMaster.strNLAccName AS Description FROM tblAccountMaster INNER JOIN tblGroupMaster ON " +
                                        "tblAccountMaster.strGroupcode = tblGroupMaster.strGroupcode WHERE (((strGroupType) In ('I','E'))" +
                                        " AND (fIsMirrorAcc = 0)) and tblAccountMaster.strNLAccCode = @AccCode";
                    DataSet DSGRSPISales002 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@AccCode", txtNLAccProfitLoss.Text));
                    // A null dataset is treated the same as an empty result.
                    if (DSGRSPISales002 == null || DSGRSPISales002.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Account not found.", GlobalVeriables.CompanyName);
                        txtNLAccProfitLoss.Text = string.Empty;
                        btnFindNominalAcc_Click(sender, e);
                    }
                    else if (DSGRSPISales002.Tables[0].Rows.Count > 0 && DSGRSPISales002.Tables[0].Rows[0]["Description"].ToString().Trim() != "")
                    {
                        txtNomAccDescProfitLoss.Text = DSGRSPISales002.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
                else if(txtNLAccProfitLoss.Text == "")
                {
                    txtNomAccDescProfitLoss.Text = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same flow as the profit and loss box, but accepts only non-mirror accounts whose group
        /// type is A or L.
        /// </summary>
        private void txtNLAccStockValue_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNLAccStockValue.Text != "")
                {
                    string strQry = "SELECT tblAccountMaster.strNLAccCode, tblAccountMaster.strNLAccCode AS Code, " +
                                        "tblAccountMaster.strNLAccName AS Description FROM tblAccountMaster INNER JOIN tblGroupMaster ON " +
                                        "tblAccountMaster.strGroupcode = tblGroupMaster.strGroupcode WHERE (((strGroupType) In ('A','L')) " +
                                        "AND (fIsMirrorAcc = 0)) and tblAccountMaster.strNLAccCode = @AccCode";
                    DataSet DSGRSPISales002 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@AccCode", txtNLAccStockValue.Text));
                    if (DSGRSPISales002 == null || DSGRSPISales002.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Account not found.", GlobalVeriables.CompanyName);
                        txtNLAccStockValue.Text = string.Empty;
                        btnFindNominalStockValue_Click(sender, e);
                    }
                    else if (DSGRSPISales002.Tables[0].Rows.Count > 0 && DSGRSPISales002.Tables[0].Rows[0]["Description"].ToString().Trim() != "")
                    {
                        txtNomAccDescStockValue.Text = DSGRSPISales002.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
                else if(txtNLAccStockValue.Text == "")
                {
                    txtNomAccDescStockValue.Text = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// The description joins the three analysis descriptions with spaces. ISNULL turns a
        /// missing part into 0, so parts "North", NULL and "Retail" give "North 0 Retail".
        /// </summary>
        private void txtNomAccNLAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNomAccNLAnalysis.Text != "")
                {
                    string strQry = "SELECT tblNlAnalysisMaster.strAnalCode, tblNlAnalysisMaster.strAnalCode as Code, " +
                                        "ISNULL(tblNlAnalysisMaster.strAnal1Desc,0)  + ' ' +  " +
                                        "ISNULL(tblNlAnalysisMaster.strAnal2Desc,0)  + ' ' +  " +
                                        "ISNULL(tblNlAnalysisMaster.strAnal3Desc,0)  AS Description " +
                                        "From tblNlAnalysisMaster where tblNlAnalysisMaster.strAnalCode = @AnalCode";
                    DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, new SqlParameter("@AnalCode", txtNomAccNLAnalysis.Text));
                    // An unknown analysis code is cleared and the analysis finder opens.
                    if (ds == null || ds.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Account not found.", GlobalVeriables.CompanyName);
                        txtNomAccNLAnalysis.Text = string.Empty;
                        btnFindNomAnalysis_Click(sender, e);
                    }
                    else if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["Description"].ToString().Trim() != "")
                    {
                        txtNomAccNLAnalysisDesc.Text = ds.Tables[0].Rows[0]["Description"].ToString().Trim();
                    }
                }
                else if (txtNomAccNLAnalysis.Text == "")
                {
                    txtNomAccNLAnalysisDesc.Text = "";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating analysis code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// A non-blank code must exist in tblWhMst, checked through objSLPLProp.IsExist with
        /// apostrophes doubled. The blank test trims the text but the lookup uses it untrimmed.
        /// Blank input is replaced by stock.strDefaultWhCode without being checked.
        /// </summary>
        private void txtDefaultwarehouse_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDefaultwarehouse.Text.Trim() != "")
                {
                    if (!objSLPLProp.IsExist("select strWhCode from tblWhMst where strWhCode='" + txtDefaultwarehouse.Text.Replace("'", "''") + "'"))
                    {
                        // A bad code is cleared and focus returns to the box, so the user cannot
                        // leave it holding an unknown warehouse.
                        XtraMessageBox.Show("Invalid Warehouse code.", GlobalVeriables.CompanyName);
                        txtDefaultwarehouse.Text = "";
                        txtDefaultwarehouse.Focus();
                        txtDefaultwarehouse.SelectAll();
                        return;
                    }
                }
                else
                {
                    txtDefaultwarehouse.Text = stock.strDefaultWhCode;
                }
             }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating warehouse code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Like the checkbox handlers that follow, this only sets the box's text to "Yes" or "No"
        /// to match its state. No data changes here; the state is read elsewhere.
        /// </summary>
        private void chksplitWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chksplitWarehouse.Checked)
                {
                    chksplitWarehouse.Text = "Yes";
                }
                else
                {
                    chksplitWarehouse.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkPeriodOverride_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPeriodOverride.Checked)
                {
                    chkPeriodOverride.Text = "Yes";
                }
                else
                {
                    chkPeriodOverride.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkQtyBelowZero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkQtyBelowZero.Checked)
                {
                    chkQtyBelowZero.Text = "Yes";
                }
                else
                {
                    chkQtyBelowZero.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkImportCosting_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkImportCosting.Checked)
                {
                    chkImportCosting.Text = "Yes";
                }
                else
                {
                    chkImportCosting.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkBrowseMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkBrowseMode.Checked)
                {
                    chkBrowseMode.Text = "Yes";
                }
                else
                {
                    chkBrowseMode.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkAllowObsoluteItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkAllowObsoluteItem.Checked)
                {
                    chkAllowObsoluteItem.Text = "Yes";
                }
                else
                {
                    chkAllowObsoluteItem.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkRefreshKeyStroke_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRefreshKeyStroke.Checked)
                {
                    chkRefreshKeyStroke.Text = "Yes";
                }
                else
                {
                    chkRefreshKeyStroke.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void chkDorrevikVATCode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDorrevikVATCode.Checked)
                {
                    chkDorrevikVATCode.Text = "Yes";
                }
                else
                {
                    chkDorrevikVATCode.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Each keystroke parses GlobalVeriables.Exit as an integer key code and compares it with
        /// keyData. If Exit is not a number, int.Parse throws on every key and the "loading form"
        /// message shows, because intKeyCode is still 0.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records whether the exit key matched, so the catch can tell a closing failure from
            // any other.
            int intKeyCode = 0;
            try
            {
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    intKeyCode = 1;
                    // No is the default button, so pressing Enter keeps the form open.
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Returning true after Close and Dispose marks the key as handled, so it
                        // is not passed to base processing.
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (intKeyCode == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                // Resets the cursor however the method leaves the try block.
                Cursor.Current = Cursors.Default;
            }
            // Reached for every other key, for a declined exit and after a handled error, so
            // normal key handling continues.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer components container only when called through Dispose rather than
        /// a finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
