/*
 * Handles the Dashboard ribbon's data-correction and tool buttons, and sets which ribbon items the
 * current user may use. Most correction handlers ask for Yes/No confirmation, sometimes use the
 * answer to pick the PL or SL set of table names, then call a method on TC. The due-date handler
 * instead issues its own SQL through objUtils, one account at a time. Tool buttons open other
 * forms modally, and RestrictAccessLevel reads the user's level and its permission rows from the
 * XT2000 database, enabling or disabling ribbon items as each row is read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Diagnostics;
using DevExpress.XtraBars;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Common Procedure
        /// <summary>
        /// Nothing runs unless the user answers Yes; a No answer returns before the call.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routine Written for posting adjustment in stock for report" + "\n" + " Do you want Proceed?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                TC.PostingAdjustmentinStock();
            }
            catch (Exception ex)
            {
                // Only the stack trace is appended, not the exception message, so the box shows
                // where the failure happened but not its text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + " while correction." + ex.StackTrace, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Recomputes due dates of open invoices from each account's PayDays and PayMonths, first
        /// over the PL tables and then over the SL tables, with the same logic for both. Every
        /// account issues its own UPDATE statements with no surrounding transaction here. A failure
        /// part way therefore leaves earlier accounts already changed, and a failure in the SL pass
        /// leaves the whole PL pass in place.
        /// </summary>
        private void barBtnCalculateDueDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routin " + " calculate due date from datTrandate upto specified days of each supplier of SL and PL " + " \n " + " Do you want Proceed?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                // PayDays<>0 skips accounts with no terms. It also excludes rows where PayDays is
                // NULL, because a NULL comparison is not true, so Convert.ToInt32 below never
                // receives DBNull from this query.
                string Query = "select * from tblPLCustomerMaster where PayDays<>0 ";
                foreach (System.Data.DataRow dr in objUtils.getTable(Query).Rows)
                {
                    int days = Convert.ToInt32(dr["PayDays"]);
                    // Single quotes are doubled so that a code containing an apostrophe still
                    // forms one SQL string literal in the WHERE clauses below.
                    string custCode = dr["strCustCode"].ToString().Replace("'", "''");
                    // Only the exact text 'Date of Invoice' selects the simple rule. Any other
                    // value, including NULL (which ToString turns into an empty string), takes the
                    // month-end rule in the else branch.
                    if (dr["PayMonths"].ToString() == "Date of Invoice")
                    {
                        // The due date is the transaction date plus PayDays, e.g. 10 March with 30
                        // days gives 9 April. Only invoices (strPrimaryDocType 'I') with a nonzero
                        // unadjusted amount are touched, so settled invoices keep their dates.
                        Query = "update tblPLTranHeader set datDueDate = DATEADD(day," + days + ", datTranDate)" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        // Unlike the due-date update, this one has no curUnAdjustAmount filter, so
                        // the stored term is rewritten on every invoice of the account, settled
                        // ones included.
                        Query = "update tblPLTranHeader set intPaytDays=" + days + " where strCustCode='" + custCode + "' and strPrimaryDocType='I'";
                        objUtils.UpdateRecord(Query);
                    }
                    else
                    {
                        // Step one moves to the first of the month, adds one month, then adds back
                        // the day number less one. That gives the same day number in the next
                        // month, e.g. 10 March becomes 10 April. 31 January becomes 1 February
                        // plus 30 days, which is 3 March in a non-leap year.
                        Query = "update tblPLTranHeader set datDueDate = DATEADD(DAY,DATEPART(d, datTranDate)-1,DATEADD(MONTH,1,DATEADD(DAY,1-DATEPART(d, datTranDate),datTranDate)))" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        // Step two subtracts the transaction day number and adds PayDays to the
                        // value step one wrote, so it must run after step one and with the same
                        // row filter. Together the two steps give the last day of the transaction
                        // month plus PayDays. For 10 March and 30 days: 10 April minus 10 plus 30
                        // is 30 April, which equals 31 March plus 30. For 31 January: 3 March
                        // minus 31 plus 30 is 2 March.
                        Query = "update tblPLTranHeader set datDueDate = DATEADD(DAY,-DATEPART(d, datTranDate)+" + days + ",datDueDate)" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        Query = "update tblPLTranHeader set intPaytDays=" + days + " where strCustCode='" + custCode + "' and strPrimaryDocType='I'";
                        objUtils.UpdateRecord(Query);
                    }
                }
                // This box appears between the two passes, and the SL pass starts only after it is
                // dismissed.
                DevExpress.XtraEditors.XtraMessageBox.Show("Paydays changes are done for PL", GlobalVeriables.CompanyName);
                // Same steps as the PL loop, but reading the SL customer master and writing
                // tblTranHeader.
                Query = "select * from tblCustomerMaster where PayDays<>0 ";
                foreach (System.Data.DataRow dr in objUtils.getTable(Query).Rows)
                {
                    int days = Convert.ToInt32(dr["PayDays"]);
                    string custCode = dr["strCustCode"].ToString().Replace("'", "''");
                    if (dr["PayMonths"].ToString() == "Date of Invoice")
                    {
                        Query = "update tblTranHeader set datDueDate = DATEADD(day," + days + ", datTranDate)" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        Query = "update tblTranHeader set intPaytDays=" + days + " where strCustCode='" + custCode + "' and strPrimaryDocType='I'";
                        objUtils.UpdateRecord(Query);
                    }
                    else
                    {
                        Query = "update tblTranHeader set datDueDate = DATEADD(DAY,DATEPART(d, datTranDate)-1,DATEADD(MONTH,1,DATEADD(DAY,1-DATEPART(d, datTranDate),datTranDate)))" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        Query = "update tblTranHeader set datDueDate = DATEADD(DAY,-DATEPART(d, datTranDate)+" + days + ",datDueDate)" + " where strCustCode = '" + custCode + "' and strPrimaryDocType='I' and curUnAdjustAmount<>0 ";
                        objUtils.UpdateRecord(Query);
                        Query = "update tblTranHeader set intPaytDays=" + days + " where strCustCode='" + custCode + "' and strPrimaryDocType='I'";
                        objUtils.UpdateRecord(Query);
                    }
                }
                // Reached only if both passes finish without an exception.
                DevExpress.XtraEditors.XtraMessageBox.Show("Paydays changes are done for SL", GlobalVeriables.CompanyName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error Occured While Doing Changes " + ex.StackTrace, GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPeriodSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set before the question is even asked. The finally block
                // restores the default cursor on every exit: a No answer, a finished run or an
                // exception.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routine is written to calculate TBperiod Summary table" + "\n" + " Do you want Proceed?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    TC.PeriodSummaryTableCorrection();
                }
                return;
            }
            catch (Exception)
            {
                // The exception is discarded, so neither its message nor its stack trace is shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + "while correction.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                 System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void barBtnDateSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routine is written to calculate Date Summary table " + "\n" + " Do you want Proceed?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                TC.DateSummaryCorrection();
                // Shown only when the call returns normally. An exception skips it and shows the
                // generic error instead.
                DevExpress.XtraEditors.XtraMessageBox.Show("date summery table is completed", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + " while correction.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The Yes/No answer picks the table pair that is passed on: Yes gives the PL customer
        /// master and PL transaction header, No gives the SL pair. Both names are set in the same
        /// branch, so the call never mixes PL and SL tables.
        /// </summary>
        private void barBtnCustomerBal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string CustomerMasterTbl = "";
                string TranMasterTbl = "";
               
                if (DevExpress.XtraEditors.XtraMessageBox.Show("To calculate Customer Balance From PL click on Yes." + "\n" + " To calculate Customer Balance From SL click on No.  ?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    CustomerMasterTbl = "tblPlCustomerMaster";
                    TranMasterTbl = "tblPLTranHeader";
                }
                else
                {
                    CustomerMasterTbl = "tblCustomerMaster";
                    TranMasterTbl = "tblTranHeader";
                }
                // The typed text is passed on as entered, not trimmed or upper-cased here. How
                // 'ALL' is told apart from a single code, and whether case matters, is left to
                // CustomerBalCorrection.
                string CustCode = DevExpress.XtraEditors.XtraInputBox.Show("Enter a Customer Code:(Note:To Update ALL type keyword 'ALL' and click on Ok.) ", "Update Customer balance", "");
                // Blank or whitespace-only input stops before any recalculation. This box is shown
                // without the company caption used by the other messages.
                if(CustCode.ToString().Trim()=="")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Customer/Supplier Code or Enter 'ALL'. " );
                    return;
                }
                TC.CustomerBalCorrection(CustomerMasterTbl, TranMasterTbl, CustCode);
                DevExpress.XtraEditors.XtraMessageBox.Show("Balance Calculated......", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + " while correction.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnControlTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string ConTable = "";
                string TranTable = "";
                string InvTable = "";
                // The three table names are chosen as one set by the Yes/No answer, PL on Yes and
                // SL on No. The control summary, transaction header and invoice detail tables
                // passed on therefore always belong to the same ledger.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("To calculate Control Table of PL click on Yes." + "\n" + " To calculate Control Table of  SL click on No.  ?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ConTable = "tblPLControlAccSummary";
                    TranTable = "tblPLTranHeader";
                    InvTable = "tblPLInvoiceDetail";
                }
                else
                {
                    ConTable = "tblControlAccSummary";
                    TranTable = "tblTranHeader";
                    InvTable = "tblInvoiceDetail";
                }
                TC.ControlTblCorrection(ConTable, TranTable, InvTable);
                DevExpress.XtraEditors.XtraMessageBox.Show("control table calculated", GlobalVeriables.CompanyName);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + " while correction.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnAccountSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routine Calculate summary based on Period Summary table. " + "\n" + " Do you want Proceed?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                // No completion message follows this call, unlike the date summary and balance
                // handlers, so success shows nothing.
                TC.AccountSummaryCorrection();
                
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + " while correction.", GlobalVeriables.CompanyName);
            }
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // As in the period summary handler, the wait cursor is set before the question and
                // reset in finally on every path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Routine written to Correct Sales Order document like error is after Edit anf save, " + "\n" + " it was posted last entry from tblDorrevikTranDetl with new curmoveno in both table tblDorrevikTranHd and tblDorrevikTranDetl." + "Do you want correct those Entries ?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                TC.SalesOrderDocCorrection();
                return;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred " + "while loading product.",GlobalVeriables.CompanyName);
                return ;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        #endregion

        
        /// <summary>
        /// Public, unlike the other handlers here, so code outside the form can also invoke it
        /// directly.
        /// </summary>
        public void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Button1, the Yes button, is the default, so pressing Enter proceeds. As the
                // prompt itself says, quantities in warehouse details may be rewritten, hence the
                // request for a backup.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This Will Update WH Details like curQtyIssued,curQtyReceived,curPhysicalQty and more if not matching with Movement Report," + "\n"
                    + " So please take backup before going to Proceed." + "\n" + " if you are taken backup and if Do you want to proceed? click on Yes.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No) return;

                TC.WareHouseDetailsCorrection();
            
            }
            catch (Exception ex)
            {
                // Only the stack trace is appended, and the box has no caption.
                DevExpress.XtraEditors.XtraMessageBox.Show("error occured while updating stksummary" + ex.StackTrace);
              
            }

        }

        private void barBtnDiffTBandControlReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Runs with no confirmation. The report path is built from the application's
                // start-up directory with a backslash separator.
                string reportPath = Application.StartupPath + "\\TB_AND_NL_DiffReport";
                TC.TBandControlDiffReport(reportPath);
            }
            catch (Exception ex)
            {
                // Concatenating ex uses its ToString, so the exception type, message and stack
                // trace all appear in the box.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error Occured While loading Report." + ex);
            }
            
        }

        private void barbtnImportRules_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ShowDialog blocks until the form is closed. The catch shows a generic message in
                // place of any exception raised while creating or showing the form.
                Presentation_Layar.ImportRules f = new Presentation_Layar.ImportRules();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barbtnSLDetailsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void brbtnPLDetailsReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barBtnCorrectPeriodSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Creates a fresh TranscationCorrection instead of using TC. It asks no confirmation,
            // changes no cursor and has no try/catch, so an exception leaves this handler
            // uncaught.
            TranscationCorrection tc = new TranscationCorrection();
            tc.PeriodSummaryTableCorrection();
        }

        private void barBtnMissingPaymentToNL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No try/catch here, unlike most of the form-opening handlers.
            Presentation_Layar.MissingPayments f = new Presentation_Layar.MissingPayments();
            f.ShowDialog();
        }



        #region"Restric Access begin"
        /// <summary>
        /// Toggles ribbon items from the permissions stored for the current user's level. The
        /// SYSTEM user skips everything, so its controls keep their designer state. The outer catch
        /// swallows any exception silently: a failed lookup leaves every control as it was, and a
        /// failure midway through the loop keeps whatever changes were already made.
        /// </summary>
        public void RestrictAccessLevel()
        {
            try
            {
                bool MANAGE_ACCESS = false;
                bool TAKE_ACCESS = false;

                System.Data.DataTable dt = new DataTable();
                System.Data.DataTable dtt = new DataTable();

                string UserName = GlobalVeriables.UserID;
                // Exact, case-sensitive comparison, so any other spelling of the name goes through
                // the lookups.
                if (UserName != "SYSTEM")
                {
                    //Get strUserIntRefId 
                    string QurY_GetIntRefId = "select strIntRefId from [XT2000].[dbo].[tblUsers] where strUserName='" + UserName.Replace("'", "''") + "'";
                    // The result is converted with ToString straight away. Any exception from the
                    // lookup or the conversion ends the method through the silent outer catch,
                    // before any control changes.
                    string IntRefId = objUtils.ExecuteScalar(QurY_GetIntRefId).ToString();

                    //Get intLevelId
                    string QurY_GetIntLevelId = "select intLevelId from [XT2000].[dbo].[tblUserLevels] where strUserIntRefId='" + IntRefId.Replace("'", "''") + "'";
                    // The level id goes into the permissions query unquoted, so it is used there
                    // as a numeric literal.
                    string QurY_GetstrIntLevelId = objUtils.ExecuteScalar(QurY_GetIntLevelId).ToString();




                    // This runs on every call for a non-SYSTEM user, before the permissions query.
                    // A failure here is ignored, so the restrictions below are still applied.
                    string SnapShotQurY = "ALTER DATABASE [XT2000] SET ALLOW_SNAPSHOT_ISOLATION ON";
                    try
                    {
                        objUtils.ExecuteQuery(SnapShotQurY);
                    }
                    catch (Exception)
                    {
                    }
                    string getAccessQuery = "select strActionId,fIsPermitted from XT2000.dbo.tblLevels where intLevelId=" + QurY_GetstrIntLevelId;
                    // The query has no ORDER BY, so rows arrive in whatever order the database
                    // returns them. Later rows can undo what earlier rows set.
                    foreach (DataRow DR in objUtils.getTable(getAccessQuery).Rows)
                    {
                        if (DR["strActionId"].ToString() == "MA")
                        {

                            if (Convert.ToBoolean(DR["fIsPermitted"]))
                            {

                                MANAGE_ACCESS = true;
                                // Enables the button only if a permitted TA row was already read.
                                // If the MA row comes first, nothing is enabled here, and the
                                // later TA row does not disable it either, because MANAGE_ACCESS
                                // is then true.
                                if (TAKE_ACCESS == true) brbtnBankRecord.Enabled = true;
                            }

                        }

                        // A TA row only records the permission. The button change that depends on
                        // it comes from the check below, which runs after every row, not only
                        // after TA rows.
                        if (DR["strActionId"].ToString() == "TA")
                        {

                            if (Convert.ToBoolean(DR["fIsPermitted"]))
                            {

                                TAKE_ACCESS = true;

                            }

                        }
                        // MANAGE_ACCESS is set true by a permitted MA row. The bank record button
                        // is disabled when a permitted TA row has been read and no permitted MA
                        // row has.
                        if (MANAGE_ACCESS == false)
                        {


                            if (TAKE_ACCESS == true)
                            {

                                brbtnBankRecord.Enabled = false;

                            }

                        }

                        // RA, RE, RD and RV each set the same eight report submenus, enabled when
                        // permitted and disabled when not. Whichever of these rows is read last
                        // decides the outcome, e.g. a permitted RA followed by a non-permitted RV
                        // leaves all eight disabled.
                        if (DR["strActionId"].ToString() == "RA")
                        {

                            if (!Convert.ToBoolean(DR["fIsPermitted"]))
                            {
                                barSubIReports.Enabled = false;
                                barSubIReportsPurchase.Enabled = false;
                                barSubIReportNominal.Enabled = false;
                                barSubItem8.Enabled = false;
                                barSubIReportStock.Enabled = false;
                                barSubIReportsInv.Enabled = false;
                                barSubIReportSOP.Enabled = false;
                                barSubIReportPOP.Enabled = false;
                            }
                            else
                            {
                                barSubIReports.Enabled = true;
                                barSubIReportsPurchase.Enabled = true;
                                barSubIReportNominal.Enabled = true;
                                barSubItem8.Enabled = true;
                                barSubIReportStock.Enabled = true;
                                barSubIReportsInv.Enabled = true;
                                barSubIReportSOP.Enabled = true;
                                barSubIReportPOP.Enabled = true;
                            }
                        }

                        if (DR["strActionId"].ToString() == "RE")
                        {

                            if (!Convert.ToBoolean(DR["fIsPermitted"]))
                            {
                                barSubIReports.Enabled = false;
                                barSubIReportsPurchase.Enabled = false;
                                barSubIReportNominal.Enabled = false;
                                barSubItem8.Enabled = false;
                                barSubIReportStock.Enabled = false;
                                barSubIReportsInv.Enabled = false;
                                barSubIReportSOP.Enabled = false;
                                barSubIReportPOP.Enabled = false;
                            }
                            else
                            {
                                barSubIReports.Enabled = true;
                                barSubIReportsPurchase.Enabled = true;
                                barSubIReportNominal.Enabled = true;
                                barSubItem8.Enabled = true;
                                barSubIReportStock.Enabled = true;
                                barSubIReportsInv.Enabled = true;
                                barSubIReportSOP.Enabled = true;
                                barSubIReportPOP.Enabled = true;
                            }
                        }

                        if (DR["strActionId"].ToString() == "RD")
                        {

                            if (!Convert.ToBoolean(DR["fIsPermitted"]))
                            {
                                barSubIReports.Enabled = false;
                                barSubIReportsPurchase.Enabled = false;
                                barSubIReportNominal.Enabled = false;
                                barSubItem8.Enabled = false;
                                barSubIReportStock.Enabled = false;
                                barSubIReportsInv.Enabled = false;
                                barSubIReportSOP.Enabled = false;
                                barSubIReportPOP.Enabled = false;
                            }
                            else
                            {
                                barSubIReports.Enabled = true;
                                barSubIReportsPurchase.Enabled = true;
                                barSubIReportNominal.Enabled = true;
                                barSubItem8.Enabled = true;
                                barSubIReportStock.Enabled = true;
                                barSubIReportsInv.Enabled = true;
                                barSubIReportSOP.Enabled = true;
                                barSubIReportPOP.Enabled = true;
                            }
                        }
                        if (DR["strActionId"].ToString() == "RV")
                        {

                            if (!Convert.ToBoolean(DR["fIsPermitted"]))
                            {
                                barSubIReports.Enabled = false;
                                barSubIReportsPurchase.Enabled = false;
                                barSubIReportNominal.Enabled = false;
                                barSubItem8.Enabled = false;
                                barSubIReportStock.Enabled = false;
                                barSubIReportsInv.Enabled = false;
                                barSubIReportSOP.Enabled = false;
                                barSubIReportPOP.Enabled = false;
                            }
                            else
                            {
                                barSubIReports.Enabled = true;
                                barSubIReportsPurchase.Enabled = true;
                                barSubIReportNominal.Enabled = true;
                                barSubItem8.Enabled = true;
                                barSubIReportStock.Enabled = true;
                                barSubIReportsInv.Enabled = true;
                                barSubIReportSOP.Enabled = true;
                                barSubIReportPOP.Enabled = true;
                            }
                        }
                    }
                }

            }

            catch (Exception)
            {

            }
        }
        #endregion

        private void barBtnFcGainOrLoss_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This form class comes from the BussinessLogic namespace. It is shown modally with no
            // try/catch, so an exception here is not caught by this handler.
            BussinessLogic.FcGainOrLossCorrection fcgain = new BussinessLogic.FcGainOrLossCorrection();
            fcgain.ShowDialog();
        }

        private void barBtnSage100ToSys_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same pattern as the import rules handler: modal display, and a generic message
                // in place of any exception.
                Presentation_Layar.Sage100ToSystematics f = new Presentation_Layar.Sage100ToSystematics();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barbtnDocumentReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.DocumentsReport f = new Presentation_Layar.DocumentsReport();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form." , GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPOPDocReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
         try
            {
                // Opens the same DocumentsReport form, with no arguments, as the document report
                // handler above, so both buttons show the same form.
                Presentation_Layar.DocumentsReport f = new Presentation_Layar.DocumentsReport();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnINVDocReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A third button that opens the identical DocumentsReport form, again with no
                // arguments.
                Presentation_Layar.DocumentsReport f = new Presentation_Layar.DocumentsReport();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButDeleteMovmnts_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog blocks until closed. Any exception raised while creating or showing
                // it is reduced to the generic loading message.
                Presentation_Layar.DeleteStockMovements f = new Presentation_Layar.DeleteStockMovements();
                f.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The designer's components container is released only on an explicit Dispose (disposing
        /// true), and only if it was created. base.Dispose runs on every call, so the form's own
        /// resources are still released when finalizing.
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
