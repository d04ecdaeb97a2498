/*
 * Validates, as each range text box loses focus, the analysis codes and account codes typed into
 * this form. Each Leave handler reads GlobalVeriables.ModuleType: "SL" and "PL" choose between
 * parallel SL and PL analysis tables or between two account lookups, and any other value skips
 * checking. A blank box is not checked. An unknown code shows a message, clears the box and runs
 * the matching Find button's click handler so the user can pick a valid code. Any exception is
 * caught and reported with a generic message, so a failed query never leaves the handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisSummaryOption : DevExpress.XtraEditors.XtraForm
    {

       /// <summary>
       /// Leave event of local analysis to
       /// </summary>
        private void txtLocalAnalysisTo_Leave(object sender, EventArgs e)
        {
            // The try covers both the database query and the lookup dialog opened on failure, so
            // errors from either end in the generic message below.
            try
            {
                // ModuleType decides which master table is queried; a value other than "SL" or
                // "PL" matches neither branch and leaves the text unchecked.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtLocalAnalysisTo.Text.Trim() != "")
                    {
                        // The filter keeps only rows of analysis type 'LA' whose code equals the
                        // parameter. GROUP BY on both selected columns folds duplicate
                        // code/description pairs into one row, which makes no difference here
                        // because only the row count is tested.
                        String SQL = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) "+
						             "and tblSLAnalMaster.strAnalCode = @AnalCode GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";

                        // The code goes in as a SqlParameter, not spliced into the SQL. The
                        // untrimmed text is sent, so " A1 " is compared with its spaces while the
                        // blank test above uses the trimmed value.
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQL, new SqlParameter("@AnalCode", txtLocalAnalysisTo.Text));
                        // Finding one or more rows accepts the code and leaves the box unchanged.
                        // Only zero rows, or a null DataSet, reaches the rejection path.
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                           
                        }
                        else
                         {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            // The box is cleared before the lookup opens, so the rejected code is
                            // not left in place. The same sender and event args are passed
                            // straight to the button's click handler.
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtLocalAnalysisTo.Text.Trim() != "")
                    {
                        // Same check as the SL branch, but against tblPLAnalMaster with the same
                        // 'LA' type filter.
                        String SQLPL = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) " +
						               "and tblPLAnalMaster.strAnalCode = @AnalCode GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQLPL, new SqlParameter("@AnalCode", txtLocalAnalysisTo.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {

                        }
                        else
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception details are not shown; the user sees only this fixed text.
                XtraMessageBox.Show("An error occurred while validating local analysis.", GlobalVeriables.CompanyName);
            }
        }

       
        /// <summary>
        /// Validates the "from" account. Unlike the analysis handlers, it asks a business-layer
        /// object rather than running SQL here.
        /// </summary>
        private void txtCustomerAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // A fresh SLCustListProperties is created on every Leave; no lookup state is
                    // kept between calls.
                    SLCustListProperties SLCL = new SLCustListProperties();
                    if (txtCustomerAcc.Text.Trim() != "" && txtCustomerAcc.Text != null)
                    {
                        // The lookup returns a string, and a result that is empty after trimming
                        // means the account was not found. For example, "ZZZ999" giving "" shows
                        // the message, clears the box and opens the account finder.
                        if (SLCL.isValidDeliveryAcc(txtCustomerAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            btnFindCustAcc_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // The PL branch also uses SLCustListProperties but calls isValidSupplier, so
                    // the same box is checked against a different account list.
                    SLCustListProperties PLCL = new SLCustListProperties();
                    if (txtCustomerAcc.Text.Trim() != "" && txtCustomerAcc.Text != null)
                    {
                        if (PLCL.isValidSupplier(txtCustomerAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            // The same finder opens for both module types; the button handler
                            // alone decides what it lists.
                            btnFindCustAcc_Click(sender, e);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Both account handlers use this same message, so the failing side cannot be told
                // from the text.
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Mirror of txtCustomerAcc_Leave for the "to" end of the range. It reopens
        /// btnFindCustAccTo_Click, so the picked value returns to this box.
        /// </summary>
        private void txtCustomerAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties SLCL = new SLCustListProperties();

                    // The blank test comes first, so leaving an empty "to" box never triggers the
                    // lookup or the finder.
                    if (txtCustomerAccTo.Text.Trim() != "" && txtCustomerAccTo.Text != null)
                    {
                        if (SLCL.isValidDeliveryAcc(txtCustomerAccTo.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Same supplier lookup as the "from" handler, applied to the "to" text.
                    SLCustListProperties PLCL = new SLCustListProperties();

                    if (txtCustomerAccTo.Text.Trim() != "" && txtCustomerAccTo.Text != null)
                    {
                        if (PLCL.isValidSupplier(txtCustomerAccTo.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// Checks the "from" analysis code against type 'CC' rows, in contrast to the 'LA' type
        /// used by the local analysis handler.
        /// </summary>
        private void txtCustAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtCustAnalysis.Text.Trim() != "")
                    {
                        // strAnalCode is selected twice, once raw and once aliased as Code. Only
                        // the row count is read here.
                        String SQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQL, new SqlParameter("@AnalCode", txtCustAnalysis.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                        }
                        else
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtCustAnalysis.Text.Trim() != "")
                    {
                        // The PL query is the same statement against tblPlAnalMaster, so a code
                        // valid in one module may be rejected in the other.
                        String SQLPL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQLPL, new SqlParameter("@AnalCode", txtCustAnalysis.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                        }
                        else
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// "To" counterpart of txtCustAnalysis_Leave, using the same 'CC' filter on the "to" text
        /// box.
        /// </summary>
        private void txtCustAnalysisTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtCustAnalysisTo.Text.Trim() != "")
                    {
                        // Matching is an exact equality on strAnalCode, so partial codes are
                        // rejected and sent to the finder.
                        String SQL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQL, new SqlParameter("@AnalCode", txtCustAnalysisTo.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                        }
                        else
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            // This handler reopens btnFindCustAnalTo_Click rather than the "from"
                            // finder, so each end of the range keeps its own lookup.
                            btnFindCustAnalTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtCustAnalysisTo.Text.Trim() != "")
                    {
                        String SQLPL = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";

                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, SQLPL, new SqlParameter("@AnalCode", txtCustAnalysisTo.Text));
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                        }
                        else
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            btnFindCustAnalTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other handlers, the caught exception is discarded after the message,
                // and focus moves on normally.
                XtraMessageBox.Show("An error occurred while validating analysis.", GlobalVeriables.CompanyName);
            }
        }

    }
}
