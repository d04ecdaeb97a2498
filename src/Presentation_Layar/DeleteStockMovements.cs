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
    /// Stock > Exception > Delete Movements: lists the stock movements of a movement number and
    /// date range and deletes them in one transaction, taking each line's quantity back out of
    /// the stock summary. Movements written by sales, invoicing and purchase documents
    /// (strTranFrom SO, IN, PO) belong to their documents and are left to Delete Documents;
    /// movements a work order points to (tblWorkOrders.curTranHeadNo) belong to the production
    /// screens and are left to them.
    /// </summary>
    public partial class DeleteStockMovements : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        /// <summary>
        /// The movement lines last listed by Show. Delete reads the range again inside its
        /// transaction, so lines written after Show are not deleted unseen.
        /// </summary>
        DataTable dtMovements = new DataTable();
        #endregion

        #region Constructor
        public DeleteStockMovements()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void DeleteStockMovements_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                datFromDate.EditValue = null;
                datToDate.EditValue = null;
                btnDelete.Enabled = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!validateRange())
                {
                    return;
                }
                loadMovements();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading stock movements.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!validateRange())
                {
                    return;
                }
                deleteMovements();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting stock movements.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A changed range makes the listed lines stale, so Delete waits for the next Show.
        /// </summary>
        private void range_EditValueChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Movement numbers must be whole numbers, the from values no greater than the to values,
        /// and at least one bound given, so an empty form never selects every movement.
        /// </summary>
        private bool validateRange()
        {
            decimal moveNo;
            if (txtFromMoveNo.Text.Trim() != "" && !decimal.TryParse(txtFromMoveNo.Text.Trim(), out moveNo))
            {
                XtraMessageBox.Show("Enter a valid from movement number.", GlobalVeriables.CompanyName);
                txtFromMoveNo.Focus();
                return false;
            }
            if (txtToMoveNo.Text.Trim() != "" && !decimal.TryParse(txtToMoveNo.Text.Trim(), out moveNo))
            {
                XtraMessageBox.Show("Enter a valid to movement number.", GlobalVeriables.CompanyName);
                txtToMoveNo.Focus();
                return false;
            }
            if (txtFromMoveNo.Text.Trim() != "" && txtToMoveNo.Text.Trim() != "" &&
                Convert.ToDecimal(txtFromMoveNo.Text.Trim()) > Convert.ToDecimal(txtToMoveNo.Text.Trim()))
            {
                XtraMessageBox.Show("From movement number must not be greater than to movement number.", GlobalVeriables.CompanyName);
                txtFromMoveNo.Focus();
                return false;
            }
            if (datFromDate.EditValue != null && datToDate.EditValue != null &&
                Convert.ToDateTime(datFromDate.EditValue).Date > Convert.ToDateTime(datToDate.EditValue).Date)
            {
                XtraMessageBox.Show("From date must not be later than to date.", GlobalVeriables.CompanyName);
                datFromDate.Focus();
                return false;
            }
            if (txtFromMoveNo.Text.Trim() == "" && txtToMoveNo.Text.Trim() == "" && datFromDate.EditValue == null && datToDate.EditValue == null)
            {
                XtraMessageBox.Show("Enter a movement number or date range.", GlobalVeriables.CompanyName);
                txtFromMoveNo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The WHERE clause of the range on tblDorrevikTranHd (alias H), with its parameters.
        /// </summary>
        private string rangeCondition(List<SqlParameter> parameters)
        {
            string condition = "";
            if (txtFromMoveNo.Text.Trim() != "")
            {
                condition += " AND H.curMoveNo >= @FromMoveNo";
                parameters.Add(new SqlParameter("@FromMoveNo", Convert.ToDecimal(txtFromMoveNo.Text.Trim())));
            }
            if (txtToMoveNo.Text.Trim() != "")
            {
                condition += " AND H.curMoveNo <= @ToMoveNo";
                parameters.Add(new SqlParameter("@ToMoveNo", Convert.ToDecimal(txtToMoveNo.Text.Trim())));
            }
            if (datFromDate.EditValue != null)
            {
                condition += " AND H.datMoveDate >= @FromDate";
                parameters.Add(new SqlParameter("@FromDate", Convert.ToDateTime(datFromDate.EditValue).Date));
            }
            if (datToDate.EditValue != null)
            {
                // The whole of the to date is included, whatever time the movement carries.
                condition += " AND H.datMoveDate < @ToDate";
                parameters.Add(new SqlParameter("@ToDate", Convert.ToDateTime(datToDate.EditValue).Date.AddDays(1)));
            }
            return condition;
        }

        /// <summary>
        /// The movement lines of the range, one row per detail line, in movement order.
        /// </summary>
        private DataTable getMovements(SqlTransaction tran)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            string strQuery = "SELECT H.curMoveNo AS [Movement No], ISNULL(D.intMoveSrlNo, 0) AS [Line], H.datMoveDate AS [Date], H.strMoveType AS [Type], " +
                              "H.strTranFrom AS [From], H.strDocRef AS [Reference], D.strDorrevikCode AS [Product], D.strWhCode AS [Warehouse], " +
                              "ISNULL(D.curMoveQty, 0) AS [Quantity], ISNULL(D.curAllocQty, 0) AS [Allocated], ISNULL(D.fIsAllocation, 0) AS fIsAllocation, " +
                              "ISNULL(D.curTransValue, 0) AS [Value], D.strNarration AS [Narration], " +
                              "CASE WHEN EXISTS (SELECT 1 FROM tblWorkOrders W WHERE W.curTranHeadNo = H.curMoveNo) THEN 1 ELSE 0 END AS fIsWorkOrder " +
                              "FROM tblDorrevikTranHd H LEFT JOIN tblDorrevikTranDetl D ON D.curMoveNo = H.curMoveNo " +
                              "WHERE 1 = 1" + rangeCondition(parameters) +
                              " ORDER BY H.curMoveNo, D.intMoveSrlNo";
            DataSet ds;
            if (tran != null)
            {
                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, parameters.ToArray());
            }
            else
            {
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// A movement this form leaves alone: one written by a sales, invoicing or purchase
        /// document, or one a work order points to.
        /// </summary>
        private static bool isDocumentMovement(DataRow dr)
        {
            string tranFrom = dr["From"].ToString().Trim().ToUpper();
            return tranFrom == "SO" || tranFrom == "IN" || tranFrom == "PO" || Convert.ToInt32(dr["fIsWorkOrder"]) == 1;
        }

        private void loadMovements()
        {
            dtMovements = getMovements(null);

            grdvwMovements.Columns.Clear();
            grdMovements.BeginUpdate();
            grdMovements.DataSource = dtMovements.DefaultView;
            grdMovements.MainView.PopulateColumns();
            grdMovements.EndUpdate();
            grdvwMovements.OptionsBehavior.Editable = false;
            grdvwMovements.Columns["fIsAllocation"].Visible = false;
            grdvwMovements.Columns["fIsWorkOrder"].Visible = false;
            grdvwMovements.Columns["Movement No"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            grdvwMovements.Columns["Movement No"].DisplayFormat.FormatString = "0";
            grdvwMovements.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grdvwMovements.Columns["Date"].DisplayFormat.FormatString = "d";
            grdvwMovements.Columns["Narration"].Width = 200;

            int documentLines = 0;
            foreach (DataRow dr in dtMovements.Rows)
            {
                if (isDocumentMovement(dr))
                {
                    documentLines++;
                }
            }
            lblCount.Text = dtMovements.Rows.Count.ToString() + " line(s) listed, " + documentLines.ToString() + " from documents or work orders (these are not deleted here).";
            btnDelete.Enabled = dtMovements.Rows.Count > documentLines;

            if (dtMovements.Rows.Count == 0)
            {
                XtraMessageBox.Show("No stock movements found in this range.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Deletes the stock module's movements of the range in one transaction. Each line's
        /// effect on the stock summary is reversed through SOPProperties.AddDorrevikSummary with
        /// negated figures and isDelete set, as the document delete paths do. Adjustments (ADJ,
        /// JAD) come back out of the adjusted quantity; other lines out of the issued (a line
        /// that took stock out) or received (a line that brought stock in) quantity; physical
        /// and free stock move back by the line quantity in the line's warehouse.
        /// </summary>
        private void deleteMovements()
        {
            using (SqlConnection con = Connection.getDbConn())
            {
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    DataTable dtLines = getMovements(tran);
                    List<decimal> moveNos = new List<decimal>();
                    List<decimal> documentMoves = new List<decimal>();
                    foreach (DataRow dr in dtLines.Rows)
                    {
                        decimal moveNo = Convert.ToDecimal(dr["Movement No"]);
                        if (isDocumentMovement(dr))
                        {
                            if (!documentMoves.Contains(moveNo)) documentMoves.Add(moveNo);
                        }
                        else if (!moveNos.Contains(moveNo))
                        {
                            moveNos.Add(moveNo);
                        }
                    }

                    if (moveNos.Count == 0)
                    {
                        tran.Rollback();
                        XtraMessageBox.Show("There are no stock movements to delete. Movements from sales, invoicing and purchase documents are deleted with their documents, and those of work orders through production.", GlobalVeriables.CompanyName);
                        return;
                    }

                    string question = "Delete " + moveNos.Count.ToString() + " stock movement(s)?";
                    if (documentMoves.Count > 0)
                    {
                        question = documentMoves.Count.ToString() + " movement(s) in this range came from sales, invoicing or purchase documents or work orders and will be left; delete them with their documents or through production.\n" + question;
                    }
                    if (XtraMessageBox.Show(question, GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        tran.Rollback();
                        return;
                    }

                    foreach (DataRow dr in dtLines.Rows)
                    {
                        if (isDocumentMovement(dr) || dr["Product"] == DBNull.Value || dr["Product"].ToString().Trim() == "")
                        {
                            continue;
                        }
                        reverseSummary(tran, dr);
                    }

                    foreach (decimal moveNo in moveNos)
                    {
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblDorrevikTranDetl WHERE curMoveNo = @MoveNo", new SqlParameter("@MoveNo", moveNo));
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "DELETE FROM tblDorrevikTranHd WHERE curMoveNo = @MoveNo", new SqlParameter("@MoveNo", moveNo));
                    }

                    tran.Commit();
                }
                catch (Exception)
                {
                    tran.Rollback();
                    throw;
                }
            }

            XtraMessageBox.Show("Stock movement(s) deleted successfully.", GlobalVeriables.CompanyName);
            loadMovements();
        }

        /// <summary>
        /// Takes one movement line back out of the stock summary of its warehouse.
        /// </summary>
        private void reverseSummary(SqlTransaction tran, DataRow dr)
        {
            SOPProperties objSop = new SOPProperties();
            decimal moveQty = Convert.ToDecimal(dr["Quantity"]);
            string moveType = dr["Type"].ToString().Trim().ToUpper();

            objSop.DORREVIKCode = dr["Product"].ToString().Trim();
            objSop.WhCode = dr["Warehouse"].ToString().Trim();
            objSop.BinCode = string.Empty;
            objSop.OpenDorrevik = 0;
            objSop.QtyIssued = 0;
            objSop.QtyReceived = 0;
            objSop.QtyAdjusted = 0;
            objSop.AllocQty = 0;

            if (Convert.ToInt32(dr["fIsAllocation"]) == 1)
            {
                // An allocation line held stock back without moving it: only the allocated and
                // free quantities change.
                decimal allocQty = Convert.ToDecimal(dr["Allocated"]);
                objSop.AllocQty = -allocQty;
                objSop.PhysicalQty = 0;
                objSop.FreeQty = allocQty;
            }
            else
            {
                if (moveType == "ADJ" || moveType == "JAD")
                {
                    objSop.QtyAdjusted = -moveQty;
                }
                else if (moveQty < 0)
                {
                    // The line issued -moveQty; the issue is taken back.
                    objSop.QtyIssued = moveQty;
                }
                else
                {
                    objSop.QtyReceived = -moveQty;
                }
                objSop.PhysicalQty = -moveQty;
                objSop.FreeQty = -moveQty;
            }

            objSop.RtReceiptQty = 0;
            objSop.RtIssueQty = 0;
            objSop.QtyOnOrder = 0;
            objSop.ReceiptQty = 0;
            objSop.MinDorrevikQty = 0;
            objSop.MaxDorrevikQty = 0;
            objSop.StdWeeklyUsage = 0;
            objSop.PeriodDemand = 0;
            objSop.TotalDemand = 0;
            objSop.YearDemand = 0;
            objSop.ObAllocQty = 0;
            objSop.ObQtyOnOrder = 0;
            objSop.ObPeriodDemand = 0;
            objSop.ObTotalDemand = 0;
            objSop.QtyIssuedDelSum = 0;
            objSop.QtyReceivedDelSum = 0;
            objSop.QtyAdjustedDelSum = 0;
            objSop.AllocQtyDelSum = 0;
            objSop.RtReceiptQtyDelSum = 0;
            objSop.RtIssueQtyDelSum = 0;
            objSop.QtyOnOrderDelSum = 0;
            objSop.LastDorrevikTakeQty = 0;
            objSop.LastDorrevikTakeAdj = 0;
            objSop.PrYearDemand = 0;
            objSop.ObPrYearDemand = 0;
            objSop.ManualAdjustQty = 0;
            // The average cost price is left as it stands, as the document delete paths leave it.
            objSop.QtyForAvgPrice = 0;
            objSop.curTotalCost = 0;
            objSop.UserID = GlobalVeriables.UserID;
            objSop.ModifiedOn = DateTime.Now;
            objSop.LastMoveDate = DateTime.Now;
            objSop.LastIssueDate = DateTime.Now;
            objSop.LastDorrevikTakeDate = DateTime.Now;
            objSop.isSourceAvailable = 0;
            objSop.SourceDocNo = string.Empty;
            objSop.SourceDocRef = string.Empty;
            objSop.SourceRecSrNo = 0;
            objSop.isSourceProgress = false;
            objSop.currDocNo = dr["Reference"].ToString().Trim();
            objSop.docStatus = "N";
            objSop.isUpdateDoc = false;
            objSop.isDelete = true;
            objSop.AddDorrevikSummary(tran);
        }

        #endregion
    }
}
