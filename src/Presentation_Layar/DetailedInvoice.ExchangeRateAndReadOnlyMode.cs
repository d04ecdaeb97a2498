/*
 * Keeps the detailed invoice form and the database in step when an invoice is saved or its
 * read-only mode changes. SaveExchangeRate and UpdateStoredInvTbl run inside the caller's
 * SqlTransaction: the first stores the entered exchange rate on the currency master row, and the
 * second flags the held batch as posted. TraverseControls and CheckOther call each other to walk
 * the control tree depth-first, using CheckEditors at each node. The state they share is
 * isForeignCurrAcc, PostHoldEntryNo and IsEditMode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;


namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes nothing unless the account is foreign-currency, the rate text is non-blank and a
        /// currency code is present.
        /// </summary>
        public void SaveExchangeRate(SqlTransaction tran)
        {
            try
            {
                string query1 = string.Empty;
                decimal exchangeRate = 100.00m;
                if (isForeignCurrAcc == true && this.txtExchangeRate.Text.Trim() != "")
                {
                    // Non-numeric text makes Convert throw, and the rethrow sends that exception
                    // to the caller's transaction handling; 1.23456789015 rounds to 1.2345678902.
                    exchangeRate = Math.Round(Convert.ToDecimal(this.txtExchangeRate.Text), 10, MidpointRounding.AwayFromZero);
                    if (this.txtCurrency.Text != "")
                    {
                        query1 = " update tblCurrencyMaster set curLastUprate = @curLastUprate where strCurCode = @strCurCode";
                        SqlParameter[] parameters = new SqlParameter[]
                        {
                            new SqlParameter("@curLastUprate", exchangeRate),
                            new SqlParameter("@strCurCode", this.txtCurrency.Text)
                        };
                        Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, System.Data.CommandType.Text, query1, parameters));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region In Details Invoice
        #region Stored Invoice UPDATE
        /// <summary>
        /// Update the Stored sales invoice table with flag 1 which means it's posted, so we don't make duplicated copies of itself
        /// </summary>
        private void UpdateStoredInvTbl(SqlTransaction tran)
        {
            try
            {
                // Every row of batch PostHoldEntryNo is flagged, not just one invoice row.
                string query = "update tblTempStoreInv set FIsPosted=1 where curBatchNo=" + PostHoldEntryNo.ToString();
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, query));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion


        /// <summary>
        /// Traverse all the controls within the sales invoice form for read only mode
        /// </summary>
        private void TraverseControls(Control c, bool isEditable)
        {
            try
            {
                // Every child node runs the full method again, so the grid and currency settings
                // are applied once per control visited.
                CheckEditors(c, isEditable);
                CheckOther(c, isEditable);
                this.grdvwSalesInvoice.OptionsBehavior.Editable = isEditable;
                // The currency box is disabled in both modes.
                this.txtCurrency.Enabled = false;
                // The exchange rate can be edited only on a foreign-currency account in editable
                // mode.
                if (isForeignCurrAcc & isEditable)
                {
                    this.txtExchangeRate.Enabled = true;
                }
                else
                {
                    this.txtExchangeRate.Enabled = false;
                }
                // IsEditMode is stored as the inverse of isEditable.
                IsEditMode = !isEditable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Check controls other than editors for read only mode
        /// </summary>
        private void CheckOther(Control c, bool isEditable)
        {
            foreach (Control ctrl in c.Controls)
            {
                TraverseControls(ctrl, isEditable);
            }
        }

        /// <summary>
        /// Check editors for read only mode
        /// </summary>
        private void CheckEditors(Control c, bool isEditable)
        {
            // Only BaseEdit controls are toggled, but CheckOther still visits the children of
            // every other control.
            if (c is BaseEdit)
            {
                (c as BaseEdit).Enabled = isEditable;
            }
        }
        #endregion
    }
}
