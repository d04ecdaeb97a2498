/*
 * Builds the stock movement header record for the invoice form and writes it inside a transaction
 * supplied by the caller, and also wires the save and exit shortcuts and the save button. Header
 * values come from the form controls; for periodic documents those controls are first overwritten
 * from the first row of the periodic document table. The global form name decides the movement
 * type code. Pressing F2 and clicking the save button both call saveDocument, but only the button
 * path catches and shows errors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using System.Diagnostics;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any exception is rethrown unchanged, so the caller that owns the transaction can decide
        /// whether to roll it back.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo)
        {
            try
            {
                POPProperties ppties = new POPProperties();
                string _priceCode = "";
                DataTable dtDorrevikTranDetl = new DataTable();
                // For periodic documents the controls are filled from row 0 of dtPeriodicDocDetl,
                // so that table needs at least one row, and the date is set to today. The lines
                // further down read these controls back, so this step must come before the header
                // properties are set.
                if (IsPeriodicDoc)
                {
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                    txtDocumentNo.Text = postDocNo;
                    dateEditDate.Text = DateTime.Now.ToShortDateString();
                    dateEditPeriod.Text = dtPeriodicDocDetl.Rows[0]["Period"].ToString();
                    txtInvoiceAcc.Text = dtPeriodicDocDetl.Rows[0]["Invoice Acc."].ToString();
                    txtCustOrderRef.Text = dtPeriodicDocDetl.Rows[0]["custOrderRef"].ToString();
                    _priceCode = dtPeriodicDocDetl.Rows[0]["PriceCode"].ToString();
                    dateEditDeliveryDueOn.Text = dtPeriodicDocDetl.Rows[0]["Delivery Due On"].ToString();
                    txtMovementRef.Text = dtPeriodicDocDetl.Rows[0]["Movement Ref"].ToString();
                    txtSalesman.Text = dtPeriodicDocDetl.Rows[0]["SalesMan"].ToString();

                }
                else
                {
                    // The cast throws InvalidCastException if the grid's DataSource is anything
                    // other than a DataView.
                    dtDorrevikTranDetl = ((DataView)this.grdViewDomesticInvoice.DataSource).ToTable();
                }
                ppties.DocRef = txtDocumentNo.Text;
                if (isUpdateDocument && dsFillDocDetails != null && dsFillDocDetails.Tables[0].Rows.Count > 0)
                {
                    var Itemdt = dsFillDocDetails.Tables[0].Copy();

                }
                // Quotation gives QUO. Sales Order gives SAR when the status is Cancelled and SAI
                // otherwise. Despatch Note, Invoice and Cash Invoice give SAI, and Credit Note
                // gives SAR. Any other form name leaves MoveType and TranFrom unset.
                if (GlobalVeriables.FormName == "Quotation")
                {
                    ppties.MoveType = "QUO";
                    ppties.TranFrom = GlobalVeriables.ModuleType;
                }
                else if (GlobalVeriables.FormName == "Sales Order")
                {
                    if (cboStatus.SelectedItem.ToString() == "Cancelled")
                    {
                        ppties.MoveType = "SAR";
                        ppties.TranFrom = GlobalVeriables.ModuleType;
                    }
                    else
                    {
                        ppties.MoveType = "SAI";
                        ppties.TranFrom = GlobalVeriables.ModuleType;
                    }
                }
                else if (GlobalVeriables.FormName == "Despatch Note" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                {
                    ppties.MoveType = "SAI";
                    ppties.TranFrom = GlobalVeriables.ModuleType;
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    ppties.MoveType = "SAR";
                    ppties.TranFrom = GlobalVeriables.ModuleType;
                }
                // Convert.ToDateTime returns DateTime.MinValue when EditValue is null.
                ppties.MoveDate = Convert.ToDateTime(dateEditDate.EditValue);
                ppties.CustCode = txtInvoiceAcc.Text;
                ppties.PODueDate = Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                ppties.MoveAnalCode = txtMovementRef.Text;
                ppties.GenRef = txtCustOrderRef.Text;
                if (IsPeriodicDoc)
                {
                    ppties.PriceCode = _priceCode;
                }
                else
                {
                    ppties.PriceCode = cboPriceCode.SelectedItem.ToString();
                }
                ppties.AnalCode = txtSalesman.Text;
                ppties.SuppCode = string.Empty;
                // The period text must be "period/year". For example, "7/12" gives Period 7 and
                // YearNo 12. Text without a slash makes _period[1] throw IndexOutOfRangeException.
                string[] _period = dateEditPeriod.Text.Split('/');
                ppties.Period = Convert.ToInt32(_period[0]);
                ppties.YearNo = Convert.ToInt32(_period[1]);
                ppties.AdjCode = string.Empty;
                ppties.SupplierRefNo = string.Empty;
                ppties.RequisationNo = string.Empty;
                ppties.SpecialInstructions = string.Empty;
                ppties.RecSource = 0;
                ppties.UserID = GlobalVeriables.UserID;
                ppties.ModifiedOn = Convert.ToDateTime(dateEditDate.EditValue);
                // On update, the header is written only if detail rows for curMoveNo already exist
                // in this transaction, so the details must be saved before this method is called.
                // A new document always writes the header.
                if (isUpdateDocument)
                {
                    string _sql = "select * from tblDorrevikTranDetl where curMoveNo = @curMoveNo";
                    DataSet _dataset = SqlHelper.ExecuteDataset(tran, CommandType.Text, _sql, new SqlParameter("@curMoveNo", curMoveNo));
                    if (_dataset != null && _dataset.Tables[0].Rows.Count > 0)
                    { 
                    ppties.AddDorrevikTranHd(tran, curMoveNo);
                    }
                }
                else
                {
                    ppties.AddDorrevikTranHd(tran, curMoveNo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks F2 as handled. Exceptions from saveDocument are not caught
            // here, unlike in btnSave_Click.
            if (keyData == Keys.F2)
            {
                saveDocument();
                return true;
            }
            else if (keyData == (Keys)Convert.ToInt16(GlobalVeriables.Exit))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                    this.Dispose();
                }
            }
            // Keys not handled above, and the exit key whatever the answer, reach default
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                saveDocument();
            }
            catch (Exception ex)
            {
                // Passing true asks for file and line information, and the whole trace is added to
                // the message the user sees.
                StackTrace st = new StackTrace(ex,true);
                XtraMessageBox.Show("An error occurred while saving data."+ ex.Message+st.ToString(), GlobalVeriables.CompanyName);
            }
        
        }
    }
}
