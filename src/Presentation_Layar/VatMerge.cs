/*
 * Lists the companies the current user may see and fills each row's From and To Period from the
 * newest unreconciled VAT calculation in that company's own database. The user ticks rows to
 * merge. On Merge, each ticked row's database, named from its ID padded to three digits plus
 * "N0101", is checked in master, and the tblVATCalculate row matching both periods is added into
 * public static totals. Those totals, the flags, setCompanyNames and the periods handed to
 * VatReconcile stay in statics for code outside the form. connectionDetails must run before any
 * per-company connection string is built, because it supplies the server, user and password.
 */
using Newtonsoft.Json;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VatMerge : DevExpress.XtraEditors.XtraForm
    {
        #region Class Variables
        //Instance of the utils class
        Utils objUtils = new Utils();
        /// <summary>
        /// Server login parts filled by connectionDetails and joined into every per-company
        /// connection string; they are empty until the load handler has called it.
        /// </summary>
        public string serverUserName = "";
        public string serverPassword = "";
        public string serverDataSource = "";
        public string defaultMachineName = "";
        public string UserRefId = string.Empty;
        DataTable dtCompanyList = new DataTable();
        /// <summary>
        /// Scratch table shared by the load and selection handlers for one tblVATCalculate row; it
        /// is cleared after each successful read so the next company's row lands at Rows[0].
        /// </summary>
        DataTable dtSelected = new DataTable();
        private bool FirstFocusedGrid;
        private DataRow drCurRow;
        /// <summary>
        /// During load these hold the padded periods for one company. The merge loop overwrites
        /// fromPeriod with each selected row's value, so after the loop it holds the last row's.
        /// </summary>
        string fromPeriod = ""; string toPeriod = "";
        /// <summary>
        /// Set true once any company's figures are added; nothing here sets it back to false.
        /// </summary>
        public static bool IsMergerVAT;
        /// <summary>
        /// Running totals across the selected companies, zeroed at the start of each merge and by
        /// ClearText on any failure.
        /// </summary>
        public static decimal setTxtSalesVATAmt, setTxtECQue, setTxtTotVatDue, setTxtReclaimPur, setTxtNetVat;
        public static int setTxtSalesVal, setTxtPurchaseVal, setTxtEcSalesVal, setTxtEcPurchaseVal;
        /// <summary>
        /// A header line, then each merged company's name followed by a comma and a line break.
        /// </summary>
        public static string setCompanyNames;
        public static string FromPeriod, ToPeriod;
        /// <summary>
        /// Set true just before VatReconcile is opened.
        /// </summary>
        public static bool isVATM;
        /// <summary>
        /// Per-company database name, e.g. ID 7 becomes "007N0101".
        /// </summary>
        string strCompCod = ""; string tblName = "";

        //Set The Connection String
        public static string conn123 = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
        DataTable dtDbName = new DataTable();
        SqlDataAdapter da;
        /// <summary>
        /// Used only by the load handler to read the company list; its finally block closes it.
        /// </summary>
        SqlConnection conn = new SqlConnection(conn123);
        public SqlCommand cmdTblExist;

        DataTable dtVATMerge = new DataTable();
        /// <summary>
        /// Receives the matching row for each company in the merge and is cleared after each sum,
        /// so Rows[0] always belongs to the current company.
        /// </summary>
        DataTable dtGetData = new DataTable();
        #endregion

        public bool flgForExit;

        #region Constructors
        public VatMerge()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Event is executed whenever the form is loaded.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        #region Load Form
        private void VatMerge_Load(object sender, EventArgs e)
        {

            try
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                string strTxt = string.Empty;
                // CONTROLLER and SYSTEM see every company; other users see only companies linked
                // to their reference id in tblUserLevels.
                if (ZalmeNia.DataAccess.GlobalVeriables.UserID == "CONTROLLER" || ZalmeNia.DataAccess.GlobalVeriables.UserID == "SYSTEM")
                {
                    strTxt = @"select intCompId As ID,strCompName as Company_Name from [tblCompHeader]";
                }
                else
                {
                    strTxt = @"select intCompId As ID,strCompName as Company_Name from [tblCompHeader] where intCompId in (select intCompId from tblUserLevels where strUserIntRefId=@UserRefId)";
                }
                conn.Open();
                da = new SqlDataAdapter(strTxt, conn);
                // The parameter is added for both queries (the unfiltered one ignores it), and a
                // null UserRefId is replaced with an empty string.
                da.SelectCommand.Parameters.AddWithValue("@UserRefId", this.UserRefId ?? string.Empty);
                da.Fill(dtCompanyList);
                // Added after the fill, so every row starts with DBNull here, which ToString later
                // reads as "".
                dtCompanyList.Columns.Add("From Period", typeof(System.String));
                dtCompanyList.Columns.Add("To Period", typeof(System.String));
                dtCompanyList.AcceptChanges();
                if (dtCompanyList.Rows.Count > 0)
                {
                    gridVat.BeginUpdate();
                    gridVat.DataSource = dtCompanyList.DefaultView;
                    gridVat.MainView.PopulateColumns();
                    gridVat.EndUpdate();
                    RepositoryItemTextEdit MaskFormat = new RepositoryItemTextEdit();
                    MaskFormat.Mask.MaskType = MaskType.RegEx;
                    // Accepts one or two digits, a slash, then a two- or four-digit year, such as
                    // "3/2024" or "12/24".
                    MaskFormat.Mask.EditMask = @"([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                    MaskFormat.Mask.UseMaskAsDisplayFormat = true;
                    this.gridVat.RepositoryItems.Add(MaskFormat);
                    // Both period columns share the one mask editor.
                    this.grdVwCompanyLst.Columns["From Period"].ColumnEdit = MaskFormat;
                    this.grdVwCompanyLst.Columns["To Period"].ColumnEdit = MaskFormat;
                    this.grdVwCompanyLst.Columns["ID"].Width = 35;
                    this.grdVwCompanyLst.Columns["Company_Name"].Width = 150;
                    this.grdVwCompanyLst.Columns["From Period"].Width = 60;
                    this.grdVwCompanyLst.Columns["To Period"].Width = 60;
                    // ID and name are read-only and cannot take focus, so only the two period
                    // cells can be edited.
                    this.grdVwCompanyLst.Columns["ID"].OptionsColumn.AllowEdit = false;
                    this.grdVwCompanyLst.Columns["ID"].OptionsColumn.AllowFocus = false;
                    this.grdVwCompanyLst.Columns["Company_Name"].OptionsColumn.AllowEdit = false;
                    this.grdVwCompanyLst.Columns["Company_Name"].OptionsColumn.AllowFocus = false;
                    this.grdVwCompanyLst.FocusedRowHandle = 0;
                    this.grdVwCompanyLst.FocusedColumn = grdVwCompanyLst.VisibleColumns[0];
                }

                gridVat.ForceInitialize();
                gridVat.Select();
                // Must run before the loop below, since each company's connection string uses the
                // server fields it fills.
                connectionDetails();

                //Get the open VAT period of each company
                foreach (DataRow dr in dtCompanyList.Rows)
                {
                    strCompCod = dr[0].ToString().PadLeft(3, '0') + "N0101";
                    // Returns the database name when master lists it, otherwise an empty string.
                    string strDataBase = "IF EXISTS(select * from master.dbo.sysdatabases where name='" + strCompCod + "') SELECT (select name from master.dbo.sysdatabases where name='" + strCompCod + "') ELSE SELECT '' ";
                    string res = SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strDataBase).ToString();
                    if (res == "")
                    {
                        // With no database, the period cells of the currently focused row are
                        // blanked.
                        grdVwCompanyLst.SetRowCellValue(grdVwCompanyLst.FocusedRowHandle, "From Period", "");
                        grdVwCompanyLst.SetRowCellValue(grdVwCompanyLst.FocusedRowHandle, "To Period", "");
                    }
                    else
                    {
                        using (SqlConnection SecondConn = new SqlConnection("Data Source=" + serverDataSource.ToString() + ";Initial Catalog=" + strCompCod.ToString() + ";User ID=" + serverUserName + ";Password=" + serverPassword))
                        {
                            try
                            {
                                SecondConn.Open();
                                // If the table is missing, ExecuteScalar returns null and ToString
                                // throws. The empty catch below swallows this, so that company
                                // keeps blank periods and the loop goes on.
                                cmdTblExist = new SqlCommand("Select TABLE_NAME from INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVATCalculate'", SecondConn);
                                tblName = cmdTblExist.ExecuteScalar().ToString();
                                if (tblName.ToString() != "")
                                {
                                    // Newest open calculation: the highest VATCalId whose periods
                                    // are both set and which has no reconcile date.
                                    SqlDataAdapter da = new SqlDataAdapter("Select Top 1 VATCalId ,StartPeriod,EndPeriod FROM [dbo].[tblVATCalculate] WHERE StartPeriod IS Not Null AND EndPeriod IS Not Null and DateOfReconsile Is Null Order By VATCalId Desc", SecondConn);
                                    da.Fill(dtSelected);
                                    if(dtSelected.Rows.Count>0)
                                    {
                                        fromPeriod = dtSelected.Rows[0]["StartPeriod"].ToString();
                                        toPeriod = dtSelected.Rows[0]["EndPeriod"].ToString();
                                        // A six-character value gets a leading zero, e.g. "3/2024"
                                        // becomes "03/2024", fitting the two-digit month slot of
                                        // the mask.
                                        fromPeriod = fromPeriod.Length == 6 ? "0" + fromPeriod : fromPeriod;
                                        toPeriod = toPeriod.Length == 6 ? "0" + toPeriod : toPeriod;
                                        dr["From Period"] = fromPeriod.ToString();
                                        dr["To Period"] = toPeriod.ToString();
                                        // Clearing the scratch table and fields keeps the next
                                        // company's read at Rows[0] and stops stale periods
                                        // leaking into it.
                                        dtSelected.Clear();
                                        fromPeriod = ""; toPeriod = "";
                                    }
                                }
                            }
                            catch (Exception dbEx)
                            {

                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any other failure shows only a generic message; rows filled before it keep their
                // periods.
                XtraMessageBox.Show("An error occurred while loading form.", "Company List");
            }
            finally
            {
                conn.Close();
            }
        }
        #endregion

        /// <summary>
        /// Parses the same "conn" setting with SqlConnectionStringBuilder and takes its data
        /// source, user id and password for the per-company connections.
        /// </summary>
        public void connectionDetails()
        {
            SqlConnectionStringBuilder ConnectionString = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
            serverUserName = ConnectionString.UserID;
            serverPassword = ConnectionString.Password;
            serverDataSource = ConnectionString.DataSource;
        }

        /// <summary>
        /// Event is executed whenever the btnMerge button is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        #region Merge Button
        private void btnMergeAll_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataTable dtSelected = new DataTable();
            // Totals are zeroed first so repeated clicks do not add onto a previous merge.
            setTxtSalesVATAmt = 0;
            setTxtECQue = 0;
            setTxtTotVatDue = 0;
            setTxtReclaimPur = 0;
            setTxtNetVat = 0;
            setTxtSalesVal = 0;
            setTxtPurchaseVal = 0;
            setTxtEcSalesVal = 0;
            setTxtEcPurchaseVal = 0;
            string ToPeriodMax = "";
            try
            {
                // Handles of the rows ticked through the checkbox column.
                int[] selectedRows = grdVwCompanyLst.GetSelectedRows();
                setCompanyNames = "VAT100 Merge:\r\n\r\n";
                foreach (int rowHandle in selectedRows)
                {
                    DataRowView drCurrent = (DataRowView)grdVwCompanyLst.GetRow(rowHandle);
                    string compSelect = drCurrent["ID"].ToString();
                    string compName = drCurrent["Company_Name"].ToString();
                    string fromPer = drCurrent["From Period"].ToString();
                    string toPer = drCurrent["To Period"].ToString();
                    // Drops one leading zero to undo the load-time padding, so "03/2024" becomes
                    // "3/2024" and can match the stored period; "10/2024" is left unchanged.
                    fromPer = fromPer.StartsWith("0") ? fromPer.Substring(1) : fromPer;
                    toPer = toPer.StartsWith("0") ? toPer.Substring(1) : toPer;
                    // The merge stops here only when both periods are empty.
                    if (fromPer.ToString() == "" && toPer.ToString() == "")
                    {
                        ClearText();
                        XtraMessageBox.Show("Please enter the From Period & To Period of company :" + compName.ToString());
                        return;
                    }
                    // Overwritten on each pass, so it ends up holding the To Period of the last
                    // selected row processed.
                    ToPeriodMax = toPer.ToString();
                    // Its From Period likewise is the one the merged return shows.
                    fromPeriod = fromPer;
                    string strCompCod = compSelect.PadLeft(3, '0') + "N0101";
                    string strDataBase = "IF EXISTS(select * from master.dbo.sysdatabases where name='" + strCompCod + "') SELECT (select name from master.dbo.sysdatabases where name='" + strCompCod + "') ELSE SELECT '' ";
                    string res = SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strDataBase).ToString();
                    if (res == "")
                    {
                        XtraMessageBox.Show("Database '" + strCompCod + "' Not Exist.Please Select other Database");
                        return;
                    }
                    // The catalog is res, the name just confirmed in master.
                    using (SqlConnection SecondConn = new SqlConnection("Data Source=" + serverDataSource + ";Initial Catalog=" + res + ";User ID=" + serverUserName + ";Password=" + serverPassword))
                    {
                        try
                        {
                            SecondConn.Open();
                            SqlCommand cmdCheckTable = new SqlCommand("IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'tblVATCalculate') SELECT 1 ELSE SELECT 0", SecondConn);
                            int IsExist = Convert.ToInt32(cmdCheckTable.ExecuteScalar());
                            if (IsExist == 1)
                            {
                                SqlDataAdapter da = new SqlDataAdapter();
                                // Needs an exact match on both periods and no reconcile date.
                                da.SelectCommand = new SqlCommand(@"Select * from dbo.tblVATCalculate WHERE [StartPeriod]= @StartPeriod AND [EndPeriod]= @EndPeriod AND  DateOfReconsile Is Null", SecondConn);
                                da.SelectCommand.Parameters.AddWithValue("@StartPeriod", fromPer.ToString());
                                da.SelectCommand.Parameters.AddWithValue("@EndPeriod", toPer.ToString());
                                da.Fill(dtGetData);
                            }
                            // If the table was missing, dtGetData is still empty from the last
                            // clear, so this falls through to the "calculate first" message.
                            if (dtGetData.Rows.Count > 0)
                            {
                                IsMergerVAT = true;
                                // Only the first matching row is added. Money fields are summed as
                                // decimal and box values as int. An empty value fails conversion
                                // and goes to the catch below.
                                setTxtSalesVATAmt += Convert.ToDecimal(dtGetData.Rows[0]["SalesVATAmt"].ToString());
                                setTxtECQue += Convert.ToDecimal(dtGetData.Rows[0]["ECQue"].ToString());
                                setTxtTotVatDue += Convert.ToDecimal(dtGetData.Rows[0]["TotVatDue"].ToString());
                                setTxtReclaimPur += Convert.ToDecimal(dtGetData.Rows[0]["ReclaimPur"].ToString());
                                setTxtNetVat += Convert.ToDecimal(dtGetData.Rows[0]["NetVat"].ToString());
                                setTxtSalesVal += Convert.ToInt32(dtGetData.Rows[0]["SalesVal"].ToString());
                                setTxtPurchaseVal += Convert.ToInt32(dtGetData.Rows[0]["PurchaseVal"].ToString());
                                setTxtEcSalesVal += Convert.ToInt32(dtGetData.Rows[0]["EcSalesVal"].ToString());
                                setTxtEcPurchaseVal += Convert.ToInt32(dtGetData.Rows[0]["EcPurchaseVal"].ToString());
                                setCompanyNames = setCompanyNames + compName + ",\r\n";
                                dtGetData.Clear();
                            }
                            else
                            {
                                // The first company without data stops the whole merge; totals are
                                // zeroed so no partial sum is left behind.
                                ClearText();
                                XtraMessageBox.Show("Data is not available for Company:'" + compName + "',please Calculate Vat before Merge.");
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Clears both the totals and the scratch table so a later click starts
                            // fresh.
                            ClearText();
                            dtGetData.Clear();
                            XtraMessageBox.Show("An error occurred while Merge VAT100." + ex, "VAT100 Merge");
                            return;
                        }
                    }
                }
                // With nothing ticked the loop does no work, and the user is asked to select.
                if (selectedRows.Length > 0)
                {
                    isVATM = true;
                    VatReconcile vatReconcile = new VatReconcile();
                    // Periods are set on VatReconcile's static members before the modal dialog
                    // opens.
                    VatReconcile.FromPeriod = this.fromPeriod;
                    VatReconcile.ToPeriod = ToPeriodMax.ToString();
                    vatReconcile.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("Please select the company");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        private void ClearText()
        {
            // Resets all nine totals; setCompanyNames and the flags are left as they are.
            setTxtSalesVATAmt = 0.00m;
            setTxtECQue = 0.00m;
            setTxtTotVatDue = 0.00m;
            setTxtReclaimPur = 0.00m;
            setTxtNetVat = 0.00m;
            setTxtSalesVal = 0;
            setTxtPurchaseVal = 0;
            setTxtEcSalesVal = 0;
            setTxtEcPurchaseVal = 0;
        }

        /// <summary>
        /// Event is executed whenever the btnMergeExit button is clicked.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        #region Exit Merge Button
        private void btnMergeExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is closed and disposed, then the stored server credentials are blanked.
                this.Close();
                this.Dispose();
                serverDataSource="";
                serverUserName="";
                serverPassword="";
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// When the tick selection changes, the focused row's periods are refilled from the newest
        /// unreconciled calculation in its database. Unlike load, this query does not require both
        /// periods to be set.
        /// </summary>
        private void GrdVwCompanyLst_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (FirstFocusedGrid == false)
                {
                    drCurRow = grdVwCompanyLst.GetDataRow(grdVwCompanyLst.FocusedRowHandle);
                    strCompCod = drCurRow[0].ToString().PadLeft(3, '0') + "N0101";
                    using (SqlConnection SecondConn = new SqlConnection("Data Source=" + serverDataSource.ToString() + ";Initial Catalog=" + strCompCod.ToString() + ";User ID=" + serverUserName + ";Password=" + serverPassword))
                    {
                        try
                        {
                            SecondConn.Open();
                            SqlDataAdapter da = new SqlDataAdapter("Select Top 1 VATCalId ,StartPeriod,EndPeriod FROM [dbo].[tblVATCalculate] where  DateOfReconsile Is Null  Order By VATCalId Desc", SecondConn);
                            da.Fill(dtSelected);
                            // Rows[0] throws when no row came back, and the catch below reports
                            // that no period is available.
                            fromPeriod = dtSelected.Rows[0]["StartPeriod"].ToString();
                            toPeriod = dtSelected.Rows[0]["EndPeriod"].ToString();
                            fromPeriod = fromPeriod.Length == 6 ? "0" + fromPeriod : fromPeriod;
                            toPeriod = toPeriod.Length == 6 ? "0" + toPeriod : toPeriod;
                            grdVwCompanyLst.SetRowCellValue(grdVwCompanyLst.FocusedRowHandle, "From Period", fromPeriod);
                            grdVwCompanyLst.SetRowCellValue(grdVwCompanyLst.FocusedRowHandle, "To Period", toPeriod);
                            dtSelected.Clear();
                        }
                        catch (Exception dbEx)
                        {
                            XtraMessageBox.Show("Data is not available for any period. " );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured by loading data" );
            }
            finally
            {
                // Restores the default cursor whether or not the lookup succeeded.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
