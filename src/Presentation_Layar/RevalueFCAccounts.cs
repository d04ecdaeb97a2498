/*
 * Revalues foreign-currency balances. Load fills the period, the posting date and a grid of
 * non-host currencies with their stored rates, which the user may edit and tick. On OK the grid is
 * checked and, by GlobalVeriables.ModuleType, gblnRevalueSLPLAccounts (SL, PL) or mUpdateForex
 * (NL, Bank) posts host-currency adjustments inside one SqlTransaction, and SaveExchangeRate then
 * stores the ticked rates. Every posting method reads txtPeriod as month/year, datDate and the
 * grid's rates and ticks, so these must be set before OK. The fields isLinkedToNL and
 * curRevalueExchRate carry values from btnOK_Click and the SL/PL loop into saveInvoiceDetails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DevExpress.XtraGrid;


namespace ZalmeNia.Presentation_Layar
{
    #region RevalueAccounts Description

    /// <summary>
    /// Application         :   ZalmeNia
    /// Class Name          :   RevalueFCAccounts
    /// Employed In         :   Presentation_Layer
    /// Function            :   Process to revalue the foreign currency transactions.
    /// </summary>

    #endregion

    public partial class RevalueFCAccounts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Options row for the SL or PL module. It is loaded from get_SLoption or get_PLoption in
        /// InitializeComponents and loaded again in btnOK_Click, so the OK path reads current
        /// settings rather than those seen at load. Its first row supplies intTranRowCount,
        /// sngCrntPeriod, sngNLYearNo, datAsAtDate, strNLForexFluctCode and fIsLinkedWithNL.
        /// </summary>
        DataSet dsSLPLOptions;
        /// <summary>
        /// Settings data set from NL.getNLSettings, reloaded by each method before use. The NL and
        /// Bank paths read intTranRowCount, intCrntPeriod, intCrntYear, datAsAtDate and
        /// strForexFluctAccCode from it. Both revaluation paths take strHostCurCode from it, and
        /// mUpdateForex also reads strConvMethod.
        /// </summary>
        DataSet dsNLOptions;

        /// <summary>
        /// Its get_PLoption call fills dsSLPLOptions when the module type is PL, both at load and
        /// on OK.
        /// </summary>
        PLProperties PL = new PLProperties(); //instantiate PLproperties
        /// <summary>
        /// Its get_SLoption call fills dsSLPLOptions when the module type is SL, both at load and
        /// on OK.
        /// </summary>
        SLCustList SL = new SLCustList(); //instantiate SL custlist
        /// <summary>
        /// Its getNLSettings call fills dsNLOptions at load for NL and Bank, and inside every
        /// revaluation path.
        /// </summary>
        NLAccountList NL = new NLAccountList(); //instantiate NL accountlist

        /// <summary>
        /// Numeric editor for ExchangeRate cells. It is created in InitializeComponents and handed
        /// to the grid by grdvwCurrency_CustomRowCellEdit, so it stays null until the Load handler
        /// has run.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2; //initializing repositoryItemTextEdit

        /// <summary>
        /// Culture given to the rate editor's numeric mask, so the separators typed into
        /// ExchangeRate follow en-GB rather than the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");//culture info to hhandle curd,fmt date
        /// <summary>
        /// Target number of grid rows when InitializeComponents pads the blank grid. It is 20
        /// unless the module options hold a non-blank intTranRowCount.
        /// </summary>
        public int length = 20;                         //initializing the length

        /// <summary>
        /// Rate of the account being revalued in gblnRevalueSLPLAccounts, rounded to four places.
        /// saveInvoiceDetails reads it as the header's ExchangeRate and uses 1.0000 instead when it
        /// is zero. Because it is a field, it still holds the last account's rate after the loop
        /// ends.
        /// </summary>
        decimal curRevalueExchRate = .0m; //initializing selected exch rate to 0
        
        /// <summary>
        /// Set only on the SL and PL path of btnOK_Click. It is true only when fIsLinkedWithNL is
        /// non-blank and converts to true, and it stays false for NL and Bank. It decides whether
        /// an NL journal number is drawn, whether FlsPostedToNL is 1, and whether the NL journal
        /// and both summaries are written for each adjustment.
        /// </summary>
        bool isLinkedToNL;               //boolean value to check wheather linked with NL or not       

        /// <summary>
        /// Only the controls are built here; no data is read until the Load event runs
        /// RevalueFCAccounts_Load.
        /// </summary>
        public RevalueFCAccounts() //constructor
        {
            InitializeComponent();//to desgin and initialize form
        }


        /// <summary>
        /// Load runs in this order. InitializeComponents binds an empty four-column grid and may
        /// fill the period and date from the module options. The two fallbacks below fill whatever
        /// is still blank. FillDetails then loads the currencies. Any exception from these steps,
        /// including those the helpers rethrow, ends in one message box and leaves the form open
        /// with whatever was loaded so far.
        /// </summary>
        private void RevalueFCAccounts_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the option and currency queries; finally always restores
                // it, even after an error.
                Cursor.Current = Cursors.WaitCursor;
               

                //to initialize the components on the form 
                InitializeComponents();

                // Fallback period, used only when the options supplied none. That happens when the
                // options table has no row or the module type matches none of the four branches.
                if (txtPeriod.Text == "")
                {
                    txtPeriod.Text = "01/2016";
                }
                // Same fallback for the posting date: today's date as a short date string in the
                // current culture, which datDate_Leave later reparses.
                if (datDate.Text == "")
                {
                    datDate.Text = System.DateTime.Today.ToShortDateString();//set the date
                }

                // Runs after the period and date are set. When its query returns rows it rebinds
                // the grid to a new table, so the padded rows from InitializeComponents are
                // replaced and only listed currencies remain. When it returns none, the padded
                // grid stays.
                FillDetails();

            }
            catch (Exception) //exception
            {
                // The exception is swallowed. The user sees only this message, and the form
                // remains usable.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;//set the cursor to default status
            }

        }

        /// <summary>
        /// Prepares the form before any currency data is read. It builds the rate editor, binds the
        /// empty grid, and reads the row count and current period from the options for the active
        /// module type. It then pads the grid with new rows and applies the column settings.
        /// Exceptions are rethrown to RevalueFCAccounts_Load, which reports them.
        /// </summary>
        private void InitializeComponents()
        {
            try
            {
                // Kept in a field because grdvwCurrency_CustomRowCellEdit hands this same instance
                // to every ExchangeRate cell.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();     //instantiate repositoryItemTextEdit
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;         //to get the culture
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;//set the mask type as numeric
                // n4 is a numeric format with four decimal places. That matches the
                // Math.Round(..., 4) applied to rates when they are read from the grid and when
                // they are saved.
                repositoryItemTextEdit2.Mask.EditMask = "n4";               // mask using reg exp
                // With this set, cells not being edited also show the four-decimal form, so a rate
                // of 1.5 appears as 1.5000.
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true; // to display mask format

                //Bind details to currency grid
                bindCurrencyColumn();

                //to check wheather module type is on SALES LEDGER
                if (GlobalVeriables.ModuleType == "SL")
                {

                    // The module type is a string held in GlobalVeriables, and only the exact
                    // values SL, PL, NL and Bank are handled. Any other value leaves length at 20
                    // and leaves the period and date untouched.
                    dsSLPLOptions = SL.get_SLoption();//dataset to store data from get_slopoptin methods
                    // The row count is taken only when an options row exists and intTranRowCount
                    // is not blank. A DBNull value prints as an empty string through ToString and
                    // is skipped.
                    if (dsSLPLOptions.Tables[0].Rows.Count > 0 && dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                    {
                        // Convert.ToInt32 throws for a non-numeric value, and the exception is
                        // rethrown to the Load handler. Example: an intTranRowCount of 35 makes
                        // length 35.
                        length = Convert.ToInt32(dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"]);//assign vlaues storeed in dataset to length
                    }

                }

                    //to check wheather module type is on PURCHASE LEDGER
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Only the PL module switches the form skin here; the other modules keep the
                    // skin set in the designer.
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");//set the skin to the form

                    dsSLPLOptions = PL.get_PLoption();//dataset to store data from get_slopoptin methods
                    // Same guard as the SL branch, applied to the PL options row.
                    if (dsSLPLOptions.Tables[0].Rows.Count > 0 && dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                    {
                        length = Convert.ToInt32(dsSLPLOptions.Tables[0].Rows[0]["intTranRowCount"]);//assign vlaues storeed in dataset to length
                    }
                }

                    //to check wheather module type is on NL OR BANK
                else if (GlobalVeriables.ModuleType == "NL" || GlobalVeriables.ModuleType == "Bank")
                {
                    //dataset to store data from getNLSettings methods
                    dsNLOptions = NL.getNLSettings();
                    // Same guard for the NL settings row, which the NL and Bank module types
                    // share.
                    if (dsNLOptions.Tables[0].Rows.Count > 0 && dsNLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "" && dsNLOptions.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null)
                    {
                        length = Convert.ToInt32(dsNLOptions.Tables[0].Rows[0]["intTranRowCount"]);//assign vlaues storeed in dataset to length
                    }

                }

                    //to check wheather module type is on SALES LEDGER OR PURCHASE LEDGER
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "PL")
                {
                    // The options row also sets the period shown to the user. The period number is
                    // left-padded to two digits and joined to the year, so period 3 with year 2016
                    // gives 03/2016. That is the month/year form every later Split('/') expects.
                    if (dsSLPLOptions != null && dsSLPLOptions.Tables[0].Rows.Count > 0)
                    {
                        //assigning period and year to the relevent textboxes
                        txtPeriod.Text = dsSLPLOptions.Tables[0].Rows[0]["sngCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsSLPLOptions.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim();
                        // datAsAtDate becomes the posting date. Convert.ToDateTime throws on
                        // DBNull, and that exception reaches the Load handler's message.
                        datDate.Text = Convert.ToDateTime(dsSLPLOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                }
                    //if NL or BANK
                else if (GlobalVeriables.ModuleType == "NL" || GlobalVeriables.ModuleType == "Bank")
                {
                    // NL and Bank read the equivalent values from intCrntPeriod and intCrntYear in
                    // the NL settings.
                    if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                    {
                        //assigning period and year to the relevent textboxes
                        txtPeriod.Text = dsNLOptions.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNLOptions.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        // Same conversion as for SL and PL: a DBNull datAsAtDate throws to the
                        // Load handler.
                        datDate.Text = Convert.ToDateTime(dsNLOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                }


                //Create empty rows
                int rowCount = (length - grdvwCurrency.RowCount);               //to get the no of rows to be defined

                // Pads the grid up to length rows. At this point the grid is bound to the empty
                // table, so with length 20 and RowCount 0 the loop asks for 20 new rows.
                if (rowCount > 0)                                               //if there are N number of rows defined
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Each call asks the grid view for a new row. Rows left with a blank
                        // Currency are skipped by btnOK_Click, gcurGetCurrentExchRate and
                        // gGetListOfCurrencies, and end the loop in SaveExchangeRate.
                        grdvwCurrency.AddNewRow();                              //add new row to the grid
                    }
                }
                else if (rowCount <= 0)                                         //if there are no rows are defined
                {
                    // When the grid already holds at least length rows, RowCount + 10 more are
                    // requested instead. For example, length 5 and RowCount 8 give 18 further
                    // requests.
                    int extraRows = grdvwCurrency.RowCount + 10;
                    for (int i = 0; i < extraRows; i++)              //using a for loop create empty rows as specified 
                    {
                        grdvwCurrency.AddNewRow();                              //add new row to the grid
                    }
                }

                // Despite its name, addNewRow adds no row. It sets widths, focus and edit options
                // on the columns PopulateColumns created, so it must follow bindCurrencyColumn.
                addNewRow();                                                    // add new row 

                // Puts the focus on row 0 and on the first visible column, which is Currency while
                // the column order of the bound tables is kept.
                grdvwCurrency.FocusedRowHandle = 0;                             //set the cursor for first row
                grdvwCurrency.FocusedColumn = grdvwCurrency.VisibleColumns[0];  //Focus first column


               
            }
            catch (Exception)
            {
                // Rethrown unchanged so RevalueFCAccounts_Load shows its single error message.
                throw;
            }

        }


        //Bind Currency Details
        private void bindCurrencyColumn()
        {
            // Binds the grid to an empty table whose four column names act as keys everywhere
            // else. addNewRow, btnOK_Click, SaveExchangeRate, gcurGetCurrentExchRate,
            // gGetListOfCurrencies and the grid handlers all look columns up by these exact
            // strings, and FillDetails builds a table with the same names. Renaming one here alone
            // leaves those Columns[...] lookups without a column.
            try
            {
                DataTable dtCurrencyDetails = new DataTable();              //a datatble to store currency detils

                dtCurrencyDetails.Columns.Add("Currency", typeof(string));  //add columns to the datatble

                dtCurrencyDetails.Columns.Add("RateLastUpdated", typeof(decimal));//add columns to the datatble

                // The rate columns are typed as decimal so the numeric editor and the
                // Convert.ToDecimal calls receive numbers. Empty cells hold DBNull, which ToString
                // turns into an empty string.
                dtCurrencyDetails.Columns.Add("ExchangeRate", typeof(decimal));//add columns to the datatble

                // The question mark is part of the column name; every lookup elsewhere uses
                // Revalue? exactly.
                dtCurrencyDetails.Columns.Add("Revalue?", typeof(bool));//add columns to the datatble

                dtCurrencyDetails.AcceptChanges();   

                // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws once, after
                // the new source and columns are in place.
                grdCurrency.BeginUpdate();                                  //to begin Updation
                grdCurrency.DataSource = dtCurrencyDetails.DefaultView;     //to bind currency
                // PopulateColumns creates one grid column per table column and replaces any
                // columns and settings from an earlier binding. addNewRow must therefore run
                // afterwards to reapply widths and edit options.
                grdCurrency.MainView.PopulateColumns();                     //to populdate columns in grid
                grdCurrency.EndUpdate();                                    //to end updation

                

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Applies the per-column layout. Currency and RateLastUpdated are shown but cannot be
        /// focused or edited, while ExchangeRate and Revalue? can, so the user changes only the new
        /// rate and the tick. It runs after each PopulateColumns, in InitializeComponents and again
        /// in FillDetails, because repopulating discards these settings. Each Columns[...] lookup
        /// expects the column to exist.
        /// </summary>
        private void addNewRow()
        {
            try
            {

                //define col properties
                grdvwCurrency.Columns["Currency"].Width = 100;                                  //to set width of the column to 100
                // With focus disabled, the currency code is visible but never becomes the active
                // cell.
                grdvwCurrency.Columns["Currency"].OptionsColumn.AllowFocus = false;             //to not allow focus
                grdvwCurrency.Columns["Currency"].OptionsColumn.AllowEdit = false;              //to not to alllow edit

                // RateLastUpdated shows the stored rate read when the grid was filled. It is kept
                // read-only; only ExchangeRate is written back by SaveExchangeRate.
                grdvwCurrency.Columns["RateLastUpdated"].Width = 120;                           //to set width of the column to 120
                grdvwCurrency.Columns["RateLastUpdated"].OptionsColumn.AllowFocus = false;      //to not allow focus
                grdvwCurrency.Columns["RateLastUpdated"].OptionsColumn.AllowEdit = false;       //to not to alllow edit

                grdvwCurrency.Columns["ExchangeRate"].Width = 120;                              //to set width of the column to 120
                // ExchangeRate is the value gcurGetCurrentExchRate and SaveExchangeRate read, so
                // an edit here changes both the revaluation amounts and the rate stored
                // afterwards.
                grdvwCurrency.Columns["ExchangeRate"].OptionsColumn.AllowFocus = true;          //to allow focus
                grdvwCurrency.Columns["ExchangeRate"].OptionsColumn.AllowEdit = true;           //to allow edit

                grdvwCurrency.Columns["Revalue?"].Width = 60;                                   //to set width of the column to 60
                // Revalue? decides which currencies gGetListOfCurrencies includes and which rates
                // SaveExchangeRate stores.
                grdvwCurrency.Columns["Revalue?"].OptionsColumn.AllowFocus = true;              //to allow focus
                grdvwCurrency.Columns["Revalue?"].OptionsColumn.AllowEdit = true;               //to allow edit

                //Align Text middle
                grdvwCurrency.Columns["RateLastUpdated"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;                            //to allign the text to center
                // Both rate columns are centred in their cells and headers; Currency keeps the
                // default alignment.
                grdvwCurrency.Columns["ExchangeRate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;                               //to allign the text to center

                //Align header middle
                grdvwCurrency.Columns["RateLastUpdated"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;                          //to allign the header text to center
                grdvwCurrency.Columns["ExchangeRate"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;                             //to allign the header text to center

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the currencies offered for revaluation. SL and PL list each distinct currency that
        /// appears on their transaction header table and has a master record. NL and Bank list
        /// every currency in the master. All four exclude the host currency named in tblNlOptions.
        /// Rows with a blank code or a missing or non-positive stored rate are dropped, and the
        /// rest are reshaped into the grid's four-column table with both rates set to the stored
        /// rate and Revalue? ticked.
        /// </summary>
        private void FillDetails()
        {
            try
            {
                // ds stays null when the module type matches no case; the grid then keeps the
                // padded rows from InitializeComponents.
                DataSet ds = null;
                string Query = string.Empty;
                //pass Query based on module type 
                switch (GlobalVeriables.ModuleType)
                {
                    //for sales ledger module
                    case "SL":

                        // The comma join on strCurCode = strCurrencyCode acts as an inner join, so
                        // a currency is listed only if tblTranHeader has a row in it, and DISTINCT
                        // collapses repeats. The host-currency subquery must return a single row.
                        // With more than one, SQL Server raises an error that reaches the Load
                        // message; with none, the comparison is unknown and nothing is listed.
                        Query = "select DISTINCT (tblTranHeader.strCurrencyCode) as CurrencyCode,curLastUprate from tblCurrencyMaster,tblTranHeader where strCurCode = tblTranHeader.strCurrencyCode and strCurCode <> (select strHostCurCode from tblNlOptions)";


                        // Runs directly on Connection.conn, outside any transaction; this method
                        // writes nothing to the database.
                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);//excute the query
                        break;

                    //for purchase ledger module
                    case "PL":

                        // Same query against tblPLTranHeader, so PL lists only currencies used on
                        // PL transactions.
                        Query = "select DISTINCT (tblPLTranHeader.strCurrencyCode) as CurrencyCode,curLastUprate from tblCurrencyMaster,tblPLTranHeader where strCurCode = tblPLTranHeader.strCurrencyCode and strCurCode <> (select strHostCurCode from tblNlOptions)";


                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);//excute the query
                        break;

                    //for nominal ledger module
                    case "NL":

                        // NL lists every currency in tblCurrencyMaster other than the host
                        // currency, whether or not any transaction uses it.
                        Query = "select strCurCode as CurrencyCode, curLastUprate from tblCurrencyMaster where strCurCode <> (select strHostCurCode from tblNlOptions)";


                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);//excute the query
                        break;

                    //for bank module
                    case "Bank":

                        // Bank uses the NL query unchanged.
                        Query = "select strCurCode as CurrencyCode, curLastUprate from tblCurrencyMaster where strCurCode <> (select strHostCurCode from tblNlOptions)";


                        ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);//excute the query
                        break;

                }

                // Nothing is rebound when the query returns no rows. The grid keeps its padded
                // rows, so gGetListOfCurrencies later finds no ticked currency.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dtCurrency = new DataTable();//a datatable to store datas
                    dtCurrency = null;

                    // Clone copies only the two query columns, CurrencyCode and curLastUprate,
                    // with no rows; matching rows are imported one by one below.
                    dtCurrency = ds.Tables[0].Clone();

                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        // A currency is kept only when its code is non-blank and its stored rate
                        // is present and above zero. A DBNull rate prints as an empty string and
                        // is dropped before Convert.ToDecimal runs, because && stops at the first
                        // false test. Rates of 0 or -1 are dropped as well.
                        if (dRow["CurrencyCode"].ToString().Trim() != "" && dRow["curLastUprate"].ToString() != "" && Convert.ToDecimal(dRow["curLastUprate"]) > 0)
                        {
                            dtCurrency.ImportRow(dRow);//exclude host currency & add rest to dtcurrency
                        }
                    }
                    dtCurrency.AcceptChanges();

                    // The four grid columns are added beside the query columns so values can be
                    // copied across before the query columns are removed.
                    dtCurrency.Columns.Add("Currency", typeof(string));
                    dtCurrency.Columns.Add("RateLastUpdated", typeof(decimal));
                    dtCurrency.Columns.Add("ExchangeRate", typeof(decimal));
                    dtCurrency.Columns.Add("Revalue?", typeof(bool));

                    dtCurrency.AcceptChanges();

                    foreach (DataRow dr in dtCurrency.Rows)
                    {
                        // Copies the code into the grid's Currency column; CurrencyCode itself is
                        // removed further down.
                        dr["Currency"] = dr["CurrencyCode"];
                        if (dr["curLastUprate"].ToString() == "")
                        {
                            dr["curLastUprate"] = "1.0000";
                        }
                        // Both rate columns start at the stored rate rounded to four places,
                        // midpoint away from zero, so 1.23455 becomes 1.2346. Until the user edits
                        // ExchangeRate, the revaluation therefore uses the stored rate.
                        dr["RateLastUpdated"] = Math.Round(Convert.ToDecimal(dr["curLastUprate"]), 4, MidpointRounding.AwayFromZero);
                        dr["ExchangeRate"] = Math.Round(Convert.ToDecimal(dr["curLastUprate"]), 4, MidpointRounding.AwayFromZero);
                        // Every listed currency starts ticked, so OK revalues all of them unless
                        // the user clears some ticks.
                        dr["Revalue?"] = true;
                    }

                    dtCurrency.AcceptChanges();

                    // The query columns are dropped so the grid shows only the four named columns.
                    dtCurrency.Columns.Remove("CurrencyCode");
                    dtCurrency.Columns.Remove("curLastUprate");

                    dtCurrency.AcceptChanges();

                    // The column order matters. btnOK_Click focuses VisibleColumns[2] expecting
                    // ExchangeRate, and InitializeComponents and grdvwCurrency_ShowingEditor use
                    // VisibleColumns[0] as the Currency column.
                    dtCurrency.Columns["Currency"].SetOrdinal(0);
                    dtCurrency.Columns["RateLastUpdated"].SetOrdinal(1);
                    dtCurrency.Columns["ExchangeRate"].SetOrdinal(2);
                    dtCurrency.Columns["Revalue?"].SetOrdinal(3);

                    dtCurrency.AcceptChanges();

                    grdCurrency.BeginUpdate();//to begin Updation
                    // After this binding the grid holds exactly one row per listed currency and no
                    // padded rows.
                    grdCurrency.DataSource = dtCurrency.DefaultView;//to bind currency
                    grdCurrency.MainView.PopulateColumns();//to populdate columns in grid
                    grdCurrency.EndUpdate();//to end updation


                    // PopulateColumns rebuilt the columns above, so the read-only and editable
                    // settings must be applied again.
                    addNewRow();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Normalises the period text when the field loses focus, in three steps. A value that is
        /// not exactly seven characters long, such as 3/16 or 3/2016, is split on '/', parsed and
        /// rebuilt with a two-digit month; 03/2016 passes through unchanged. A two-digit year is
        /// then widened to four digits. Finally a blank month or year is reported and the text is
        /// selected. Text without '/' makes arryPeriod[1] throw, and the catch shows the validation
        /// error message instead.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;//set the cursor to wait status

                int month = 0;//initializing month
                int year = 0;//initializing year

                //if txt box is not empty & length is not 7 
                if (txtPeriod.Text.Trim() != "" && txtPeriod.Text.Length != 7)
                {
                    //split txt based on '/'
                    string[] arryPeriod = txtPeriod.Text.Split('/');
                    // A blank part leaves month or year at 0. For example, /16 becomes 00/16 here
                    // and is then widened like any other two-digit year.
                    if (arryPeriod[0].ToString().Trim() != "")
                    {
                        month = Convert.ToInt32(arryPeriod[0]);//save response in month   
                    }

                    if (arryPeriod[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(arryPeriod[1]);//save response in yea
                    }

                    // The month is always padded to two digits, but the year only when it has one
                    // digit. Example: 3/7 becomes 03/07, and 3/2016 becomes 03/2016.
                    txtPeriod.Text = month.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }



                //if txt box is not empty & the year has two digits
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // crntYear is the last two digits of the current system year, taken with
                    // Substring(2) from its four-digit string.
                    int crntYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Substring(2));//set crntyear to current system year
                    // Two-digit years up to the current two-digit year plus 12 become 20xx, and
                    // larger ones become 19xx. If the system year ends in 24 the limit is 36, so
                    // 03/16 becomes 03/2016 and 03/50 becomes 03/1950.
                    string strYear = txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);  //split the text in pl


                    //a one line if cond.
                    if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1)) > crntYear + 12)
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + strYear;
                    else
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + strYear;
                }


                // The final text is split again so the blank-part check sees the normalised value.
                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');

                // Rejects a period whose month or year part is still blank. The text stays in
                // place and is selected so the user can retype it.
                if (arryOfPeriodYear[0].ToString().Trim() == "" || arryOfPeriodYear[1].ToString().Trim() == "")
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }

            }
            catch (Exception)
            {
                // Parsing failures, such as text with no '/' or a non-numeric part, end here, and
                // the text is left as typed.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);//error meaasge
            }
            finally
            {
                Cursor.Current = Cursors.Default;//turn cursor to default status
            }
        }


        /// <summary>
        /// Reparses the typed date with Convert.ToDateTime, which follows the current thread
        /// culture, and writes it back as that culture's short date. Unparseable text shows the
        /// message and returns focus to the field. An empty field is left alone here; btnOK_Click
        /// rejects it instead.
        /// </summary>
        private void datDate_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;//turn cursor to wait status 

                //if dat box is not empty
                if (datDate.Text.Trim() != "")
                {
                    datDate.Text = Convert.ToDateTime(datDate.Text).ToShortDateString();//set the date
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                datDate.Focus();
            }
            finally
            {
                Cursor.Current = Cursors.Default;//set cursor to default status
            }
        }


        /// <summary>
        /// Validates the form, then runs the revaluation for the active module type. SL and PL need
        /// a forex fluctuation account in their options and go through gblnRevalueSLPLAccounts. NL
        /// and Bank need one in the NL settings and go through mUpdateForex. Both paths first
        /// require at least one ticked currency and a non-null account list. After a run the form
        /// closes whether it succeeded or not; a failed check returns early and keeps it open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;//set cursor to wait status

                // Only its RevalueAccounts or RevalueNLAccounts query is used here, as a check
                // that accounts exist before any posting starts.
                SLCustListProperties custProperties = new SLCustListProperties();//instantiate custListProperties
                //a set od validation to ensure wheather the required fields are left no empty
                if (txtPeriod.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    return;
                }
                if (datDate.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                    return;
                }
               
                //for all rows in grid
                for (int i = 0; i < grdvwCurrency.DataRowCount; i++)
                {
                    // A DBNull cell prints as an empty string through ToString, so padded rows
                    // give a blank strCurrency and are skipped below.
                    string strCurrency = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["Currency"]).ToString();//save value in strCurrency
                    string decExchRate = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["ExchangeRate"]).ToString();//save value in decExchRate
                    string decLastUpRate = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["RateLastUpdated"]).ToString();//save value in decLastUpRate

                    if (strCurrency.ToString().Trim() != "")
                    {
                        // The row number is appended straight after the sentence's full stop with
                        // no space, so for the third row the text ends in blank.3. Focus then
                        // moves to that row's ExchangeRate, which is VisibleColumns[2] under the
                        // column order FillDetails sets.
                        if (decExchRate.Trim() == "")
                        {
                            XtraMessageBox.Show("Exchange rate can not be blank." + (i + 1).ToString(), GlobalVeriables.CompanyName);
                            grdvwCurrency.FocusedRowHandle = i;
                            grdvwCurrency.FocusedColumn = grdvwCurrency.VisibleColumns[2];
                            return;
                        }
                        else if(Convert.ToDecimal(decExchRate) == 0)
                        {
                            // Convert.ToDecimal follows the current culture. A value it cannot
                            // parse throws and lands in this handler's catch.
                            XtraMessageBox.Show("Exchange rate can not be zero." + (i + 1).ToString(), GlobalVeriables.CompanyName);
                            grdvwCurrency.FocusedRowHandle = i;
                            grdvwCurrency.FocusedColumn = grdvwCurrency.VisibleColumns[2];
                            return;
                        }
                        else if (Convert.ToDecimal(decExchRate) < 0)
                        {
                            // Negative rates are refused here, although
                            // grdvwCurrency_CellValueChanged only warns about them.
                            XtraMessageBox.Show("Exchange rate can not be negative." + (i + 1).ToString(), GlobalVeriables.CompanyName);
                            grdvwCurrency.FocusedRowHandle = i;
                            grdvwCurrency.FocusedColumn = grdvwCurrency.VisibleColumns[2];
                            return;
                        }
                    }
                }

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "PL")
                {
                    string isForexAccountCode = string.Empty;
                    //for SL module
                    if (GlobalVeriables.ModuleType == "SL")
                    { dsSLPLOptions = SL.get_SLoption(); } 
                    else if(GlobalVeriables.ModuleType == "PL")
                   { dsSLPLOptions = PL.get_PLoption(); } 
                    

                    // The options are reloaded here, so changes made since the form opened are
                    // used. With no options row, the forex account stays empty and isLinkedToNL
                    // keeps its earlier value.
                    if (dsSLPLOptions != null && dsSLPLOptions.Tables[0].Rows.Count > 0)
                    {
                        // A blank strNLForexFluctCode stops the run before anything is posted.
                        if (dsSLPLOptions.Tables[0].Rows[0]["strNLForexFluctCode"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("Forex Fluctuation Account not defined in options.", GlobalVeriables.CompanyName);
                            return;
                        }
                        // The untrimmed code is passed on as the forex account; CheckMirrorAccount
                        // may later swap it for a mapped account.
                        isForexAccountCode = dsSLPLOptions.Tables[0].Rows[0]["strNLForexFluctCode"].ToString();
                        // Convert.ToBoolean turns the column value into the flag. A DBNull prints
                        // as blank, and the flag is set false.
                        if (dsSLPLOptions.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString() != null && dsSLPLOptions.Tables[0].Rows[0]["fIsLinkedWithNL"].ToString().Trim() != "" && Convert.ToBoolean(dsSLPLOptions.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                            isLinkedToNL = true;
                        else
                            isLinkedToNL = false;

                    }
                    //prepare currency strings
                    DataTable dtCurrString = new DataTable();
                    string strCurrString = string.Empty;
                    // Builds the ticked-currency table and the quoted list used to filter the
                    // account query; gGetListOfCurrencies shows the format.
                    gGetListOfCurrencies(out dtCurrString, out strCurrString);

                    if (dtCurrString != null && dtCurrString.Rows.Count > 0)
                    {
                        //validation wheather currency string null 
                        if (strCurrString == "'")
                        {
                            // A list made of a single quote means no currency is ticked.
                            // gGetListOfCurrencies trims the trailing separator only when
                            // something was added.
                            XtraMessageBox.Show("No currency check for revalue.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No currency check for revalue.", GlobalVeriables.CompanyName);
                        return;
                    }

                    //validation for wheather accounts available
                    DataSet dsReAccounts = null;
                    // The result is used only for this existence check; gblnRevalueSLPLAccounts
                    // runs the same query again itself.
                    dsReAccounts = custProperties.RevalueAccounts(strCurrString);
                    if (dsReAccounts == null || dsReAccounts.Tables[0].Rows.Count < 0)
                    {
                        XtraMessageBox.Show("No accounts available for FC transactions regularised.", GlobalVeriables.CompanyName);
                        return;
                    }


                    // The success or failure text follows the boolean from
                    // gblnRevalueSLPLAccounts; a rollback inside it gives the failure text.
                    if (gblnRevalueSLPLAccounts(isForexAccountCode))
                    {
                        XtraMessageBox.Show("FC transactions successfully regularised.", GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        XtraMessageBox.Show("FC transactions failed to regularised.", GlobalVeriables.CompanyName);
                    }

                    // Close and Dispose run after either message, so a failed run cannot be
                    // retried from the same grid.
                    this.Close();
                    this.Dispose();
                }
                else if (GlobalVeriables.ModuleType == "NL" || GlobalVeriables.ModuleType == "Bank")
                {
                    //for NL BANK module
                    dsNLOptions = NL.getNLSettings();
                    // NL and Bank require strForexFluctAccCode in the NL settings; mUpdateForex
                    // reads the code again itself.
                    if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                    {
                        if (dsNLOptions.Tables[0].Rows[0]["strForexFluctAccCode"].ToString().Trim() == "")
                        {
                            XtraMessageBox.Show("Forex Fluctuation account not defined in options.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    
                    //prepare currency strings
                    DataTable dtCurrString = new DataTable();
                    string strCurrString = string.Empty;
                    gGetListOfCurrencies(out dtCurrString, out strCurrString);

                    if (dtCurrString != null && dtCurrString.Rows.Count > 0)
                    {
                        //validation wheather currency string null 
                        if (strCurrString == "'")
                        {
                            XtraMessageBox.Show("No currency check for FC transactions regularised.", GlobalVeriables.CompanyName);
                            return;
                        }

                    }
                    else
                    {
                        XtraMessageBox.Show("No currency check for FC transactions regularised.", GlobalVeriables.CompanyName);
                        return;
                    }

                    //validation for wheather accounts available
                    DataSet dsReAccounts = null;
                    // The NL variant of the account query, with the same quoted currency list.
                    // Again only its existence matters here, and mUpdateForex runs it again.
                    dsReAccounts = custProperties.RevalueNLAccounts(strCurrString);
                    if (dsReAccounts == null || dsReAccounts.Tables[0].Rows.Count < 0)
                    {
                        XtraMessageBox.Show("No accounts available for FC transactions regularised.", GlobalVeriables.CompanyName);
                        return;
                    }

                    // mUpdateForex returns true only after its transaction commits.
                    if (mUpdateForex())
                    {
                        XtraMessageBox.Show("FC transactions successfully regularised.", GlobalVeriables.CompanyName);
                    }
                    else
                    {

                        XtraMessageBox.Show("FC transactions failed to regularised.", GlobalVeriables.CompanyName);
                    }

                    this.Close();
                    this.Dispose();

                }


                
            }
            catch (Exception)
            {
                // Any exception not handled lower down, such as a rate that Convert.ToDecimal
                // cannot parse, ends here, and the form stays open.
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Runs the NL and Bank revaluation. It reads the host currency, forex fluctuation account
        /// and conversion method from the NL settings, then gets the ticked currencies and the
        /// accounts in them. In one transaction it writes the account summary, the period summary
        /// and the journal, and finally the new rates. It returns false when no currency is ticked,
        /// no accounts are found, the rate save fails or anything throws.
        /// </summary>
        private bool mUpdateForex()
        {
            bool flsreturnValue = false;

            try
            {
                // Supplies RevalueNLAccounts, the query that lists the accounts to revalue.
                SLCustListProperties custProperties = new SLCustListProperties();
                POPProperties popProperties = new POPProperties();
                SalesInvoiceEntry salesProperties = new SalesInvoiceEntry();
                AddJournalEntry JournalProperties = new AddJournalEntry();

                string strMAccCode = string.Empty;
                string strForexFluationAcc = string.Empty;
                string Narration = string.Empty;
                string strCurr = string.Empty;
              
                string strCheckCust = string.Empty;
                // M is the default conversion method when the NL settings have no row. Each save
                // method below resets its own copy per account from the currency master.
                string isConvMethod = "M";
                string Currency = string.Empty;

                DataTable dtCurrString = null;

                string strCurrString1 = string.Empty;
                string strRegVatAccCode = "M";
                DataSet dsReAccounts = null;

                dsNLOptions = NL.getNLSettings();
                if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                {
                    // Currency holds the host currency code, and strForexFluationAcc holds the
                    // account that takes the balancing side of every adjustment.
                    Currency = dsNLOptions.Tables[0].Rows[0]["strHostCurCode"].ToString();
                    strForexFluationAcc = dsNLOptions.Tables[0].Rows[0]["strForexFluctAccCode"].ToString();
                    isConvMethod = dsNLOptions.Tables[0].Rows[0]["strConvMethod"].ToString();
                }

                // The settings' method is passed on, but each of the three save methods replaces
                // it, account by account, with that currency's strConvMethod.
                strRegVatAccCode = isConvMethod;

                //prepare currency strings
                gGetListOfCurrencies(out dtCurrString, out strCurrString1);

                // Returns false without a message when no currency is ticked, because the list
                // table is then empty.
                if (dtCurrString != null && dtCurrString.Rows.Count > 0)
                {
                    //validation wheather currency string null 
                    if (strCurrString1 == "'")
                    {
                        XtraMessageBox.Show("No currency check for revalue.", GlobalVeriables.CompanyName);
                        flsreturnValue = false;

                    }
                    string strperiod = txtPeriod.Text.ToString();

                    string[] arryOfPeriodYear = strperiod.Split('/');
                    int period = 0;
                    int year = 0;
                    if (arryOfPeriodYear[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(arryOfPeriodYear[0]);

                    }

                    if (arryOfPeriodYear[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(arryOfPeriodYear[1]);
                    }

                    // Accounts whose currency is in the quoted list. Each row is expected to carry
                    // strMAccCode, strNlAccCode, strCurCode and fIsMirrorAcc, which the three save
                    // methods read.
                    dsReAccounts = custProperties.RevalueNLAccounts(strCurrString1);

                    // With no accounts, no connection is opened, nothing is written and false is
                    // returned.
                    if (dsReAccounts != null && dsReAccounts.Tables[0].Rows.Count > 0)
                    {
                        //open connection & start transaction
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();
                            // "Rollback" is only the transaction's name. The account summary,
                            // period summary, journal and rate update all share this transaction.
                            // If any of them throws, Commit is never reached, closing the
                            // connection rolls the pending work back, and the catch below returns
                            // false; a rate update that fails is rolled back and returns false
                            // too. The two summary steps run before the journal step, and each
                            // of the three recomputes its balances from tblNltran and
                            // tblJournalDescHead inside this transaction. All three steps reach
                            // the same adjustment only while nothing already written in the
                            // transaction lands in the rows those queries sum.
                            SqlTransaction revalueTran = conn.BeginTransaction("Rollback");

                            //save to account summary
                            saveAccountSummaryNL(revalueTran, strForexFluationAcc, Currency, strRegVatAccCode, dsReAccounts);

                            //save to date period summary
                            saveDatePeriodSummaryNL(revalueTran, strForexFluationAcc, Currency, strRegVatAccCode, dsReAccounts);

                            //save to nl journal details
                            saveNLJournalDetailsNL(revalueTran, strForexFluationAcc, Currency, strRegVatAccCode, dsReAccounts);

                            //update exchange rate                            
                            if (SaveExchangeRate(revalueTran) == false)
                            {
                                // SaveExchangeRate also returns false when it updates no row at
                                // all. A grid whose first row has a blank Currency therefore rolls
                                // back the whole run.
                                revalueTran.Rollback();
                                return flsreturnValue;
                            }

                            //Commit the transaction
                            revalueTran.Commit();
                            //close connection
                            conn.Close();
                            conn.Dispose();
                            revalueTran.Dispose();

                            // True is set only after Commit has returned.
                            flsreturnValue = true;//return true


                        }

                    }
                }

                return flsreturnValue;

            }

            catch (Exception)
            {
                // Returns false without a message; btnOK_Click then shows the failure text.
                return flsreturnValue = false;
            }
        }

     

        /// <summary>
        /// Writes one NL journal for the NL and Bank revaluation. For each listed account it sums
        /// the host balance and the FC balance at the grid rate up to the chosen period. It posts
        /// the difference to that account and adds it to running debit and credit totals. The net
        /// of those totals then goes to the forex fluctuation account on the opposite side, so the
        /// journal balances. The journal header is added only if at least one line was posted.
        /// </summary>
        private void saveNLJournalDetailsNL(SqlTransaction tran, string ForexFluationAcc, string Currency, string isConvMethod, DataSet dsReAccounts)
        {
            try
            {
                POPProperties popProperties = new POPProperties();
                AddJournalEntry JournalProperties = new AddJournalEntry();
                TranHeaderNInvoiceDetails headerProperties = new TranHeaderNInvoiceDetails();
          
                // One journal number is drawn inside the transaction and kept for every
                // AddNlEntries call and the header below.
                JournalProperties.NlJrnlNo = JournalProperties.NlJrnlNoAutoIncreament(tran);

                // No SL or PL source journal exists for these lines, so SLjrnlNo is 0.
                long SlJrnlNo = 0;

                JournalProperties.NlJrnlDesc = "Forex-Revalue";

                JournalProperties.SLjrnlNo = SlJrnlNo;
                JournalProperties.Narration = "Forex-Revalue";
                // datDate is parsed with the current culture; the same value also fills ClearDate,
                // FCClearDate and ModifiedOn below.
                JournalProperties.TranDate = Convert.ToDateTime(datDate.Text);
                // Month-end is built as the first of the posting month plus one month minus one
                // day. A posting on day 17 of a 30-day month therefore gives day 30 of that month.
                JournalProperties.MEndDate = (new DateTime(JournalProperties.TranDate.Year, JournalProperties.TranDate.Month, 1)).AddMonths(1).AddDays(-1);
                //get period and year value to save
                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');
                


                // txtPeriod must hold month/year. A missing part throws here and aborts the
                // transaction through the catch in mUpdateForex.
                JournalProperties.TRanPeriod = Convert.ToInt32(arryOfPeriodYear[0]);
                JournalProperties.TranYear = Convert.ToInt32(arryOfPeriodYear[1]);
                // These lines are marked as journal entries of type NL. The SL and PL adjustments
                // instead use the module type and NT.
                JournalProperties.TranFrom = "JE";
                JournalProperties.TranType = "NL";
                JournalProperties.ModuleId = 0;
                JournalProperties.SpareField = 0;
                JournalProperties.SpareText = string.Empty;
                JournalProperties.RecSource = 0;
                // ConvMethod is stored as M on every line, whichever method was used to compute
                // the amounts.
                JournalProperties.ConvMethod = "M";
                JournalProperties.Amount = 0;
                JournalProperties.ClearDate = Convert.ToDateTime(datDate.Text);
                JournalProperties.FCClearDate = Convert.ToDateTime(datDate.Text);
                JournalProperties.VatAmount = 0;
                JournalProperties.FCDebit = 0;
                JournalProperties.FCCredit = 0;
                JournalProperties.FCVatAmount = 0;
                // No currency, rate or FC amount is stored, so each line carries only a
                // host-currency debit or credit.
                JournalProperties.CurrencyCode = string.Empty;
                JournalProperties.ExchangeRate = 0;
                JournalProperties.SpareField = 0;
                JournalProperties.SpareText = string.Empty;
                JournalProperties.UserId = GlobalVeriables.UserID;
                JournalProperties.ModifiedOn = Convert.ToDateTime(datDate.Text);
                JournalProperties.VerNo = GlobalVeriables.VersionNo;
                JournalProperties.FIsCleared = 0;
                JournalProperties.FIsDeleted = 0;
                JournalProperties.FIsExported = 0;
                JournalProperties.FIsFcCleared = 0;
                JournalProperties.FIsForex = 0;
                JournalProperties.FIsHeaderAccount = 0;
                JournalProperties.FIsReversed = 0;
                JournalProperties.FIsVatReconciled = 0;
                JournalProperties.Folio = "";
                JournalProperties.VatCode = "";
                JournalProperties.SLNarration = "";
                JournalProperties.AnalCode = string.Empty;
                JournalProperties.Anal1Code = string.Empty;
                JournalProperties.Anal2Code = string.Empty;
                JournalProperties.Anal3Code = string.Empty;
                 string strAccountcode = string.Empty;

                DataSet dsMirrorAcc = null;

                // DrAmount1 and Cramount1 total the debit and credit adjustments over all
                // accounts, and their net decides the forex line. flsSave records whether any line
                // was written.
                decimal DrAmount1 = 0;
                decimal Cramount1 = 0;
                decimal DrAmount = 0;
                decimal Cramount = 0;
                decimal sglRegAmount = 0;
                decimal proRegAmount = 0;
                decimal AmtToRevalue = 0;
                bool flsSave = false;

                foreach (DataRow dRow in dsReAccounts.Tables[0].Rows)
                {
                    // Rows without a strMAccCode are skipped, as are rows that fIsMirrorAcc flags
                    // as mirror accounts.
                    if (dRow["strMAccCode"].ToString() != null && dRow["strMAccCode"].ToString().Trim() != "")
                    {
                        //To check wheather it is mirror account
                        if (Convert.ToInt32(dRow["fIsMirrorAcc"]) == 0)
                        {



                            //select accountcode to display in grid//
                            string acc = dRow["strMAccCode"].ToString();
                            DataSet ds = null;
                            string sqlstr = string.Empty;
                            // Host balance, debits minus credits, of strMAccCode for every period
                            // up to and including the chosen one. With period 3 and year 2016 it
                            // sums all rows of earlier years plus periods 1 to 3 of 2016. Only
                            // lines joined to a tblJournalDescHead row and not deleted count. Year
                            // and period are concatenated as integers; the account code goes in as
                            // a parameter.
                            sqlstr = "Select Sum(curDr) AS DrSum, Sum(curCr) AS CrSum FROM tblNltran, tblJournalDescHead  WHERE (tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo)  AND strNlAccCode = @AccCode AND (intTranYear < " + JournalProperties.TranYear.ToString() + "  OR (intTranPeriod <= " + JournalProperties.TRanPeriod.ToString() + " AND intTranYear = " + JournalProperties.TranYear.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr, new SqlParameter("@AccCode", acc));
                            decimal Drcr = 0;
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                // SUM returns NULL when the account has no matching lines. Both
                                // sums must be non-blank, otherwise Drcr stays 0.
                                if (ds.Tables[0].Rows[0]["DrSum"].ToString() != null && ds.Tables[0].Rows[0]["DrSum"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["Crsum"].ToString() != null && ds.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    Drcr = Convert.ToDecimal(ds.Tables[0].Rows[0]["DrSum"]) - Convert.ToDecimal(ds.Tables[0].Rows[0]["Crsum"]);
                                }

                            }

                            // Rounded to two places with midpoints away from zero, the same
                            // rounding applied to every amount posted.
                            Drcr = Math.Round(Drcr, 2, MidpointRounding.AwayFromZero);



                            //select currency to display in grid//
                            string curccy = dRow["strCurCode"].ToString();
                            DataSet ds2 = null;
                            string sqlstr2 = string.Empty;
                            // The same filter over the FC columns gives the account's balance in
                            // its own currency.
                            sqlstr2 = "SELECT SUM(curFCDr) AS DrSum, SUM(curFCCr) AS CrSum  FROM tblNlTran, tblJournalDescHead  WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND strNlAccCode = @AccCode  AND (intTranYear < " + JournalProperties.TranYear.ToString() + " OR (intTranPeriod <= " + JournalProperties.TRanPeriod.ToString() + " AND intTranYear = " + JournalProperties.TranYear.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr2, new SqlParameter("@AccCode", acc));
                            decimal exchRate = 1.00m;
                           
                            // The rate comes from this currency's grid row, and
                            // gcurGetCurrentExchRate returns 0 when the currency has no row. With
                            // method D a zero rate throws DivideByZeroException and aborts the
                            // run. btnOK_Click admits only non-zero rates for listed currencies.
                            exchRate = Math.Round(gcurGetCurrentExchRate(curccy), 4, MidpointRounding.AwayFromZero);

                            string query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                            DataSet dscurrency = null;
                            // Rows[0] is read without a count check, so a currency missing from
                            // tblCurrencyMaster throws and aborts the whole transaction.
                            dscurrency = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@CurCode", curccy.Trim()));

                            // Only the exact trimmed value D selects division; a blank or any
                            // other value uses multiplication.
                            if (dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            {
                                isConvMethod = "D";
                            }
                            else
                            {
                                isConvMethod = "M";
                            }


                            decimal Drcur = 0;
                            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                            {


                                if (ds2.Tables[0].Rows[0]["DrSum"].ToString() != null && ds2.Tables[0].Rows[0]["DrSum"].ToString() != "" && ds2.Tables[0].Rows[0]["Crsum"].ToString() != null && ds2.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    //currency conversion method division 
                                    if (isConvMethod == "D")
                                    {
                                        // Division example: FC debits of 1000.00, credits of 0 and
                                        // a rate of 0.8000 give 1000.00 / 0.8000 = 1250.00.
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) / exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) / exchRate;
                                    }
                                    //currency conversion method multiplication
                                    else
                                    {
                                        // Multiplication example: FC debits of 1000.00, credits of
                                        // 200.00 and a rate of 1.2500 give 1250.00 - 250.00 =
                                        // 1000.00.
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) * exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) * exchRate;
                                    }
                                }
                                // Drcur is the FC balance restated at the new rate. It is compared
                                // with Drcr, the host balance already on the books.
                                Drcur = Math.Round(Drcur, 2, MidpointRounding.AwayFromZero);
                            }


                            // Per-account values are reset so that a skipped account cannot carry
                            // the previous account's amounts.
                            AmtToRevalue = 0;
                            DrAmount = 0;
                            Cramount = 0;
                            sglRegAmount = 0;
                            proRegAmount = 0;

                            // In every branch that fires, the adjustment equals Drcur - Drcr. A
                            // positive difference is posted as a debit and a negative one as a
                            // credit. Examples: Drcr 1200.00 and Drcur 1250.00 give a debit of
                            // 50.00. Drcr -100.00 and Drcur -80.00 give a debit of 20.00. Drcr
                            // 300.00 and Drcur -50.00 give a credit of 350.00. A zero balance
                            // falls in with the other one's sign: Drcr 0.00 and Drcur 125.00 give
                            // a debit of 125.00, Drcr 200.00 and Drcur 0.00 a credit of 200.00.
                            if (Drcur >= 0 && Drcr >= 0)
                            {
                                if (Drcr > Drcur)
                                {
                                    Cramount = Drcr - Drcur;
                                }

                                if (Drcur > Drcr)
                                {
                                    DrAmount = Drcur - Drcr;
                                }
                            }
                            else if (Drcur <= 0 && Drcr <= 0)
                            {
                                if (Math.Abs(Drcr) > Math.Abs(Drcur))
                                {
                                    DrAmount = Math.Abs(Drcr) - Math.Abs(Drcur);
                                }

                                if (Math.Abs(Drcur) > Math.Abs(Drcr))
                                {
                                    Cramount = Math.Abs(Drcur) - Math.Abs(Drcr);
                                }
                            }

                            else if (Drcur > 0 && Drcr < 0)
                            {
                                DrAmount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            else if (Drcur < 0 && Drcr > 0)
                            {
                                Cramount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            AmtToRevalue += DrAmount;
                            AmtToRevalue += Cramount;




                            // An account whose restated balance equals its book balance gets no
                            // line.
                            if (!((DrAmount - Cramount) == 0))
                            {
                                string AccountCode = "";

                                // Balances were summed on the row's strMAccCode, but the line is
                                // posted to its strNlAccCode after the mirror lookup below.
                                AccountCode = dRow["strNlAccCode"].ToString();

                                // A debit adjustment adds to DrAmount1 and a credit adds to
                                // Cramount1. Example: one account needs a debit of 50.00 and
                                // another a credit of 30.00, giving DrAmount1 50.00 and Cramount1
                                // 30.00.
                                if (DrAmount > Cramount)
                                {
                                    sglRegAmount = DrAmount - Cramount;
                                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                                    proRegAmount = 0;
                                    DrAmount1 += sglRegAmount;

                                   
                                }
                                else
                                {
                                    proRegAmount = Cramount - DrAmount;
                                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                    sglRegAmount = 0;

                                    Cramount1 += proRegAmount;
                                }

                               

                                JournalProperties.NlAccCode = AccountCode;

                                dsMirrorAcc = null;
                                if (JournalProperties.NlAccCode.Trim() != "")
                                {

                                    dsMirrorAcc = null;
                                    // When tblAccountMaster gives a non-blank strMAccCode for the
                                    // account, the line is posted to that code instead.
                                    dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }
                                }

                                

                                // proRegAmount is the credit and sglRegAmount the debit; one of
                                // them is always 0.
                                JournalProperties.CurCredit = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                JournalProperties.CurDebit = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                                


                                // Each call adds one journal line with the account, amounts and
                                // shared properties currently set.
                                JournalProperties.AddNlEntries(tran);

                               

                                flsSave = true;
                            }
                        
                        }
                    }
                }

              

                // Continuing the example, 50.00 of debits and 30.00 of credits leave a net debit
                // of 20.00 in sglRegAmount.
                if (DrAmount1 > Cramount1)
                {
                    sglRegAmount = DrAmount1 - Cramount1;
                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    proRegAmount = 0;
                }
                else
                {
                    proRegAmount = Cramount1 - DrAmount1;
                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                    sglRegAmount = 0;

                }

                // The balancing line goes to the forex fluctuation account from the NL settings,
                // mapped through CheckMirrorAccount like the others.
                JournalProperties.NlAccCode = ForexFluationAcc;


                dsMirrorAcc = null;
                if (JournalProperties.NlAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                // When debits and credits already match, for example 40.00 each, no forex line is
                // written, though the account lines still are.
                if (proRegAmount != 0 || sglRegAmount != 0)
                {
                    // The amounts are swapped so the forex line takes the opposite side. The 20.00
                    // net debit becomes a 20.00 credit, and the journal's debits of 50.00 equal
                    // its credits of 30.00 plus 20.00.
                    JournalProperties.CurCredit = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    JournalProperties.CurDebit = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                    
                    JournalProperties.AddNlEntries(tran);
                    flsSave = true;
                }

                // The header is written only when at least one line was posted, so a run with no
                // differences leaves no empty journal.
                if (flsSave)
                {
                    JournalProperties.AddJournalDescHeadEntry(tran);
                }
              


            }
            catch (Exception ex)
            {
                // Rethrown to mUpdateForex, whose catch turns it into a false result.
                throw ex;
            }
        }

        /// <summary>
        /// Writes the same adjustments as saveNLJournalDetailsNL into the account summary through
        /// AddAccountSummary. Each account with a difference gets one year-to-date debit or credit,
        /// and the net goes on the opposite side to the forex fluctuation account. It repeats the
        /// balance queries and the sign rule, so the amounts match the journal lines.
        /// nlcustProperties receives only the year, not the period.
        /// </summary>
        private void saveAccountSummaryNL(SqlTransaction tran, string ForexFluationAcc, string Currency, string isConvMethod, DataSet dsReAccounts)
        {
            try
            {

                string strAccountcode = string.Empty;
                NLAccountList nlcustProperties = new NLAccountList();//NL account list
                AddJournalEntry JournalProperties = new AddJournalEntry();

                

                JournalProperties.GetJournalInfoToBind(tran);

                string strct = string.Empty;
                string strMAccCode = string.Empty;
               
                // Month and year come from txtPeriod. A missing part throws and aborts the
                // transaction in mUpdateForex.
                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');
                int year = 0;
                int period = 0;
                period = Convert.ToInt32(arryOfPeriodYear[0]);

                year = Convert.ToInt32(arryOfPeriodYear[1]);


                // YearNo, user, version and ModifiedOn are set once and reused by every
                // AddAccountSummary call. ModifiedOn is today's date, not the posting date.
                nlcustProperties.YearNo = Convert.ToInt32(arryOfPeriodYear[1]);
                nlcustProperties.UserID = GlobalVeriables.UserID;
                nlcustProperties.VerNo = GlobalVeriables.VersionNo;
                nlcustProperties.ModifiedOn = DateTime.Now.Date;
                string strCheckCust = string.Empty;


                DataSet dsMirrorAcc = null;

                decimal DrAmount1 = 0;
                decimal Cramount1 = 0;
                decimal sglRegAmount = 0;
                decimal proRegAmount = 0;
                decimal drAmount = 0;
                decimal crAmount = 0;
                decimal AmtToRevalue = 0;


                foreach (DataRow dRow in dsReAccounts.Tables[0].Rows)
                {
                    if (dRow["strMAccCode"].ToString() != null && dRow["strMAccCode"].ToString().Trim() != "")
                    {
                        //To check wheather it is mirror account
                        if (Convert.ToInt32(dRow["fIsMirrorAcc"]) == 0)
                        {



                            //select accountcode to display in grid//
                            string acc = dRow["strMAccCode"].ToString();
                            DataSet ds = null;
                            string sqlstr = string.Empty;
                            // Same host-balance query as in saveNLJournalDetailsNL, built from the
                            // local period and year.
                            sqlstr = "Select Sum(curDr) AS DrSum, Sum(curCr) AS CrSum FROM tblNltran, tblJournalDescHead  WHERE (tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo)  AND strNlAccCode = @AccCode AND (intTranYear < " + year.ToString() + "  OR (intTranPeriod <= " + period.ToString() + " AND intTranYear = " + year.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr, new SqlParameter("@AccCode", acc));
                            decimal Drcr = 0;
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["DrSum"].ToString() != null && ds.Tables[0].Rows[0]["DrSum"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["Crsum"].ToString() != null && ds.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    Drcr = Convert.ToDecimal(ds.Tables[0].Rows[0]["DrSum"]) - Convert.ToDecimal(ds.Tables[0].Rows[0]["Crsum"]);
                                }

                            }

                            Drcr = Math.Round(Drcr, 2, MidpointRounding.AwayFromZero);



                            //select currency to display in grid//
                            string curccy = dRow["strCurCode"].ToString();
                            DataSet ds2 = null;
                            string sqlstr2 = string.Empty;
                            // Same FC-balance query as in saveNLJournalDetailsNL.
                            sqlstr2 = "SELECT SUM(curFCDr) AS DrSum, SUM(curFCCr) AS CrSum  FROM tblNlTran, tblJournalDescHead  WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND strNlAccCode = @AccCode  AND (intTranYear < " + year.ToString() + " OR (intTranPeriod <= " + period.ToString() + " AND intTranYear = " + year.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr2, new SqlParameter("@AccCode", acc));
                            decimal exchRate = 1.00m;
                            // Same grid rate lookup, which gives zero when the currency has no
                            // grid row.
                            exchRate = Math.Round(gcurGetCurrentExchRate(curccy), 4, MidpointRounding.AwayFromZero);

                            string query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                            DataSet dscurrency = null;
                            dscurrency = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@CurCode", curccy.Trim()));

                            // Division is used only for the exact method D, as in the journal
                            // step.
                            if (dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            {
                                isConvMethod = "D";
                            }
                            else
                            {
                                isConvMethod = "M";
                            }


                            decimal Drcur = 0;
                            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                            {


                                if (ds2.Tables[0].Rows[0]["DrSum"].ToString() != null && ds2.Tables[0].Rows[0]["DrSum"].ToString() != "" && ds2.Tables[0].Rows[0]["Crsum"].ToString() != null && ds2.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    //currency conversion method division 
                                    if (isConvMethod == "D")
                                    {
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) / exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) / exchRate;
                                    }
                                    //currency conversion method multiplication
                                    else
                                    {
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) * exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) * exchRate;
                                    }
                                }
                                // Rounded to two places before the comparison, so both balances
                                // are compared at posting precision.
                                Drcur = Math.Round(Drcur, 2, MidpointRounding.AwayFromZero);
                            }


                            AmtToRevalue = 0;
                            drAmount = 0;
                            crAmount = 0;
                            sglRegAmount = 0;
                            proRegAmount = 0;

                            // This uses the same sign rule as saveNLJournalDetailsNL: the
                            // adjustment is Drcur - Drcr, and a positive difference is a debit.
                            if (Drcur >= 0 && Drcr >= 0)
                            {
                                if (Drcr > Drcur)
                                {
                                    crAmount = Drcr - Drcur;
                                }

                                if (Drcur > Drcr)
                                {
                                    drAmount = Drcur - Drcr;
                                }
                            }
                            else if (Drcur <= 0 && Drcr <= 0)
                            {
                                if (Math.Abs(Drcr) > Math.Abs(Drcur))
                                {
                                    drAmount = Math.Abs(Drcr) - Math.Abs(Drcur);
                                }

                                if (Math.Abs(Drcur) > Math.Abs(Drcr))
                                {
                                    crAmount = Math.Abs(Drcur) - Math.Abs(Drcr);
                                }
                            }

                            else if (Drcur > 0 && Drcr < 0)
                            {
                                drAmount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            else if (Drcur < 0 && Drcr > 0)
                            {
                                crAmount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            AmtToRevalue += drAmount;
                            AmtToRevalue += crAmount;




                            // Only accounts with a non-zero difference get a summary row.
                            if (!((drAmount - crAmount) == 0))
                            {
                                if (drAmount > crAmount)
                                {
                                    sglRegAmount = drAmount - crAmount;
                                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                                    proRegAmount = 0;
                                    // Running totals for the forex row, as in the journal step.
                                    DrAmount1 += sglRegAmount;

                                }
                                else
                                {
                                    proRegAmount = crAmount - drAmount;
                                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                    sglRegAmount = 0;
                                    Cramount1 += proRegAmount;
                                }

                                // As in the journal step, the row goes to strNlAccCode after the
                                // mirror lookup, not to strMAccCode.
                                nlcustProperties.NLAccCode = dRow["strNlAccCode"].ToString();
                                dsMirrorAcc = null;
                                if (nlcustProperties.NLAccCode.Trim() != "")
                                {

                                    dsMirrorAcc = null;
                                    dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }
                                }

                                // YTDCr takes the credit and YTDDr the debit, matching the journal
                                // line for this account.
                                nlcustProperties.YTDCr = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                nlcustProperties.YTDDr = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);

                                //Adding Account summary entry
                                
                                nlcustProperties.AddAccountSummary(tran);
                                   
                            }
                        }
                    }
                }


                // Net of all accounts: with 50.00 of debits and 30.00 of credits, the forex
                // account gets 20.00.
                if (DrAmount1 > Cramount1)
                {
                    sglRegAmount = DrAmount1 - Cramount1;
                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    proRegAmount = 0;
                }
                else
                {
                    proRegAmount = Cramount1 - DrAmount1;
                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                    sglRegAmount = 0;

                }

                nlcustProperties.NLAccCode = ForexFluationAcc;


                dsMirrorAcc = null;
                if (nlcustProperties.NLAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                if (proRegAmount != 0 || sglRegAmount != 0)
                {
                    // Swapped, as in the journal step, so the forex summary takes the side
                    // opposite the net account adjustment.
                    nlcustProperties.YTDDr = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                    nlcustProperties.YTDCr = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    nlcustProperties.AddAccountSummary(tran);
                   
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the same adjustments into the period summary through SavePeriodDateSummary,
        /// carrying the period and year from txtPeriod and a month-end date from datDate. It
        /// repeats the balance queries and sign rule of saveNLJournalDetailsNL. Each account with a
        /// difference gets one debit or credit row, then the net goes on the opposite side to the
        /// forex fluctuation account.
        /// </summary>
        private void saveDatePeriodSummaryNL(SqlTransaction tran, string ForexFluationAcc, string Currency, string isConvMethod, DataSet dsReAccounts)
        {
            try
            {
                AddJournalEntry JournalProperties = new AddJournalEntry();

                JournalProperties.GetJournalInfoToBind(tran);

                string strct = string.Empty;
                string strMAccCode = string.Empty;

                DatePeriodProperties dateProperties = new DatePeriodProperties();//date period properties

                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');

                // Period and year are read from txtPeriod once and reused in both balance queries
                // for every account.
                dateProperties.TRanPeriod = Convert.ToInt32(arryOfPeriodYear[0]);

                dateProperties.TranYear = Convert.ToInt32(arryOfPeriodYear[1]);

                dateProperties.UserId = GlobalVeriables.UserID;

                dateProperties.VerNo = GlobalVeriables.VersionNo;
                // Shared properties for every SavePeriodDateSummary call: no group code, a zero
                // net amount and zero budgets.
                dateProperties.ModifiedOn = DateTime.Now.Date;
                dateProperties.GroupCode = string.Empty;
                // Last day of the posting date's month, built the same way as the journal's
                // MEndDate; datDate is parsed twice with the current culture.
                dateProperties.MonthEndDate = (new DateTime(Convert.ToDateTime(datDate.Text).Year, Convert.ToDateTime(datDate.Text).Month, 1)).AddMonths(1).AddDays(-1);
                dateProperties.NetAmount = 0;

                dateProperties.CrBudget = 0;

                dateProperties.DrBudget = 0;
                dateProperties.AnalCode = string.Empty;


                string strCheckCust = string.Empty;


                DataSet dsMirrorAcc = null;

                decimal DrAmount1 = 0;
                decimal Cramount1 = 0;
                decimal Cramount = 0;
                decimal sglRegAmount = 0;
                decimal proRegAmount = 0;
                decimal DrAmount = 0;
                decimal AmtToRevalue = 0;


                foreach (DataRow dRow in dsReAccounts.Tables[0].Rows)
                {
                    if (dRow["strMAccCode"].ToString() != null && dRow["strMAccCode"].ToString().Trim() != "")
                    {
                        //To check wheather it is mirror account
                        if (Convert.ToInt32(dRow["fIsMirrorAcc"]) == 0)
                        {



                            //select accountcode to display in grid//
                            string acc = dRow["strMAccCode"].ToString();
                            DataSet ds = null;
                            string sqlstr = string.Empty;
                            // Same host-balance query, filtered by the period and year stored on
                            // dateProperties.
                            sqlstr = "Select Sum(curDr) AS DrSum, Sum(curCr) AS CrSum FROM tblNltran, tblJournalDescHead  WHERE (tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo)  AND strNlAccCode = @AccCode AND (intTranYear < " + dateProperties.TranYear.ToString() + "  OR (intTranPeriod <= " + dateProperties.TRanPeriod.ToString() + " AND intTranYear = " + dateProperties.TranYear.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr, new SqlParameter("@AccCode", acc));
                            decimal Drcr = 0;
                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                            {
                                if (ds.Tables[0].Rows[0]["DrSum"].ToString() != null && ds.Tables[0].Rows[0]["DrSum"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["Crsum"].ToString() != null && ds.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    Drcr = Convert.ToDecimal(ds.Tables[0].Rows[0]["DrSum"]) - Convert.ToDecimal(ds.Tables[0].Rows[0]["Crsum"]);
                                }

                            }

                            Drcr = Math.Round(Drcr, 2, MidpointRounding.AwayFromZero);



                            //select currency to display in grid//
                            string curccy = dRow["strCurCode"].ToString();
                            DataSet ds2 = null;
                            string sqlstr2 = string.Empty;
                            sqlstr2 = "SELECT SUM(curFCDr) AS DrSum, SUM(curFCCr) AS CrSum  FROM tblNlTran, tblJournalDescHead  WHERE tblJournalDescHead.curNlJrnlNo = tblNlTran.curNlJrnlNo AND strNlAccCode = @AccCode  AND (intTranYear < " + dateProperties.TranYear.ToString() + " OR (intTranPeriod <= " + dateProperties.TRanPeriod.ToString() + " AND intTranYear = " + dateProperties.TranYear.ToString() + ")) AND tblNltran.fIsDeleted = 0 ";
                            ds2 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sqlstr2, new SqlParameter("@AccCode", acc));
                            decimal exchRate = 1.00m;

                            exchRate = Math.Round(gcurGetCurrentExchRate(curccy), 4, MidpointRounding.AwayFromZero);

                            string query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                            DataSet dscurrency = null;
                            dscurrency = SqlHelper.ExecuteDataset(tran, CommandType.Text, query, new SqlParameter("@CurCode", curccy.Trim()));

                            // Division is used only for the exact method D.
                            if (dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dscurrency.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                            {
                                isConvMethod = "D";
                            }
                            else
                            {
                                isConvMethod = "M";
                            }


                            decimal Drcur = 0;
                            if (ds2 != null && ds2.Tables[0].Rows.Count > 0)
                            {


                                if (ds2.Tables[0].Rows[0]["DrSum"].ToString() != null && ds2.Tables[0].Rows[0]["DrSum"].ToString() != "" && ds2.Tables[0].Rows[0]["Crsum"].ToString() != null && ds2.Tables[0].Rows[0]["Crsum"].ToString().Trim() != "")
                                {
                                    //currency conversion method division 
                                    if (isConvMethod == "D")
                                    {
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) / exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) / exchRate;
                                    }
                                    //currency conversion method multiplication
                                    else
                                    {
                                        Drcur = Convert.ToDecimal(ds2.Tables[0].Rows[0]["DrSum"]) * exchRate - Convert.ToDecimal(ds2.Tables[0].Rows[0]["Crsum"]) * exchRate;
                                    }
                                }
                                Drcur = Math.Round(Drcur, 2, MidpointRounding.AwayFromZero);
                            }


                            AmtToRevalue = 0;
                            DrAmount = 0;
                            Cramount = 0;
                            sglRegAmount = 0;
                            proRegAmount = 0;

                            // This uses the same sign rule as saveNLJournalDetailsNL: the
                            // adjustment is Drcur - Drcr.
                            if (Drcur >= 0 && Drcr >= 0)
                            {
                                if (Drcr > Drcur)
                                {
                                    Cramount = Drcr - Drcur;
                                }

                                if (Drcur > Drcr)
                                {
                                    DrAmount = Drcur - Drcr;
                                }
                            }
                            else if (Drcur <= 0 && Drcr <= 0)
                            {
                                if (Math.Abs(Drcr) > Math.Abs(Drcur))
                                {
                                    DrAmount = Math.Abs(Drcr) - Math.Abs(Drcur);
                                }

                                if (Math.Abs(Drcur) > Math.Abs(Drcr))
                                {
                                    Cramount = Math.Abs(Drcur) - Math.Abs(Drcr);
                                }
                            }

                            else if (Drcur > 0 && Drcr < 0)
                            {
                                DrAmount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            else if (Drcur < 0 && Drcr > 0)
                            {
                                Cramount = Math.Abs(Drcr) + Math.Abs(Drcur);
                            }

                            AmtToRevalue += DrAmount;
                            AmtToRevalue += Cramount;




                            // Only accounts with a non-zero difference get a period-summary row.
                            if (!((DrAmount - Cramount) == 0))
                            {
                                if (DrAmount > Cramount)
                                {
                                    sglRegAmount = DrAmount - Cramount;
                                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                                    proRegAmount = 0;
                                    DrAmount1 += sglRegAmount;

                                }
                                else
                                {
                                    proRegAmount = Cramount - DrAmount;
                                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                    sglRegAmount = 0;
                                    Cramount1 += proRegAmount;
                                }

                                // Posted to strNlAccCode after the mirror lookup, matching the
                                // journal and the account summary.
                                dateProperties.NlAccCode = dRow["strNlAccCode"].ToString();


                                dsMirrorAcc = null;
                                if (dateProperties.NlAccCode.Trim() != "")
                                {

                                    dsMirrorAcc = null;
                                    dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                                    {
                                        dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                                    }
                                }

                                // CurCredit takes the credit adjustment and CurDebit the debit
                                // adjustment.
                                dateProperties.CurCredit = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                                dateProperties.CurDebit = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                               
                                dateProperties.AnalCode = string.Empty;
                                dateProperties.Anal1Code = string.Empty;
                                dateProperties.Anal2Code = string.Empty;
                                dateProperties.Anal3Code = string.Empty;
                                // The analysis codes are cleared before each save, so every row is
                                // written without them.
                                dateProperties.SavePeriodDateSummary(tran);
                                

                                
                            }
                        }
                    }
                }


                // Net of the period's adjustments, as in the other two steps.
                if (DrAmount1 > Cramount1)
                {
                    sglRegAmount = DrAmount1 - Cramount1;
                    sglRegAmount = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    proRegAmount = 0;
                }
                else
                {
                    proRegAmount = Cramount1 - DrAmount1;
                    proRegAmount = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);
                    sglRegAmount = 0;

                }

                dateProperties.NlAccCode = ForexFluationAcc;


                dsMirrorAcc = null;
                if (dateProperties.NlAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                if (proRegAmount != 0 || sglRegAmount != 0)
                {
                    // Swapped so the forex row sits opposite the net account adjustment.
                    dateProperties.CurCredit = Math.Round(sglRegAmount, 2, MidpointRounding.AwayFromZero);
                    dateProperties.CurDebit = Math.Round(proRegAmount, 2, MidpointRounding.AwayFromZero);

                    dateProperties.AnalCode = string.Empty;
                    dateProperties.Anal1Code = string.Empty;
                    dateProperties.Anal2Code = string.Empty;
                    dateProperties.Anal3Code = string.Empty;
                    dateProperties.SavePeriodDateSummary(tran);
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs the SL or PL revaluation. For each listed account it compares the FC total at the
        /// grid rate with the host-currency total and posts the difference as an adjustment. It
        /// then stores the rates, all in one transaction. If a posting or the rate save fails, the
        /// transaction is rolled back and false is returned.
        /// </summary>
        private bool gblnRevalueSLPLAccounts(string ForexAccount)
        {
            bool flsreturnValue = false;
            try
            {

                
                SLCustListProperties custProperties = new SLCustListProperties();
                POPProperties popProperties = new POPProperties();
                SalesInvoiceEntry salesProperties = new SalesInvoiceEntry();
                AddJournalEntry JournalProperties = new AddJournalEntry();

                string strAccountcode = string.Empty;
                decimal closingbala = 0.00m;
                decimal openingbala = 0.00m;
                decimal AmtToRevalue = 0.00m;
                decimal AmtRevalued = 0.00m;
                string HostCurrency = string.Empty;
                // The host currency code from the NL settings is stored as the currency of each
                // adjustment header. It is blank when the settings have no row.
                dsNLOptions = NL.getNLSettings();
                if (dsNLOptions != null && dsNLOptions.Tables[0].Rows.Count > 0)
                {
                    HostCurrency = dsNLOptions.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }

                DataTable dtCurrString = null;
                DataSet dsReAccounts = null;

                string strCurrString = string.Empty;

                //prepare currency strings
                gGetListOfCurrencies(out dtCurrString, out strCurrString);

                // An empty currency table means nothing is ticked, and the run stops with a
                // message and false.
                if (dtCurrString != null && dtCurrString.Rows.Count > 0)
                {
                    //validation wheather currency string null 
                    if (strCurrString == "'")
                    {
                        XtraMessageBox.Show("No currency check for revalue.", GlobalVeriables.CompanyName);
                        flsreturnValue = false;

                    }

                    // Accounts in the ticked currencies. Each row is expected to carry
                    // MirrorAccCode, fIsMirrorAcc, strCustCode, strCustName and strCurCode.
                    dsReAccounts = custProperties.RevalueAccounts(strCurrString);

                    if (dsReAccounts != null && dsReAccounts.Tables[0].Rows.Count > 0)
                    {

                        //open connection & start transaction
                        using (SqlConnection conn = Connection.getDbConn())
                        {
                            conn.Open();

                            // Every posting and the rate update receive this transaction, so they
                            // commit or roll back together.
                            SqlTransaction revalueTran = conn.BeginTransaction("Rollback");

                            // Fallbacks used only when a part of txtPeriod is blank; the save
                            // methods parse txtPeriod again on their own.
                            int period = 1;
                            int year = 2016;
                            string strperiod = txtPeriod.Text.ToString();

                            string[] arryOfPeriodYear = strperiod.Split('/');

                            if (arryOfPeriodYear[0].ToString().Trim() != "")
                            {
                                period = Convert.ToInt32(arryOfPeriodYear[0]);

                            }

                            if (arryOfPeriodYear[1].ToString().Trim() != "")
                            {
                                year = Convert.ToInt32(arryOfPeriodYear[1]);
                            }

                            // The numbers returned here are not stored. saveInvoiceDetails and
                            // saveNLJournalDetails draw their own numbers in the same transaction
                            // for each adjustment.
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                popProperties.maxPLInvoiceNumber(revalueTran);
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                salesProperties.maxSLInvoiceNumber(revalueTran);
                            }

                            if (isLinkedToNL)
                            {
                                JournalProperties.NlJrnlNoAutoIncreament(revalueTran);
                            }

                            closingbala = 0;
                            string isConvMethod = "M";

                            foreach (DataRow dRow in dsReAccounts.Tables[0].Rows)
                            {

                                closingbala = 0;
                                openingbala = 0;
                                AmtRevalued = 0;
                                // Only rows with a non-blank MirrorAccCode and an fIsMirrorAcc
                                // value of 0 are revalued; the others get no posting.
                                if (dRow["MirrorAccCode"].ToString() != "" && dRow["fIsMirrorAcc"].ToString() != "" && Convert.ToInt32(dRow["fIsMirrorAcc"]) == 0)
                                {

                                    // closingbala receives the customer's curFCTotalTranAmount
                                    // balance and openingbala its curTotalTranAmount balance, both
                                    // up to the chosen period and year.
                                    closingbala = custProperties.mcurGetTranBalance(revalueTran, dRow["strCustCode"].ToString(), "curFCTotalTranAmount", period, year);
                                    openingbala = custProperties.mcurGetTranBalance(revalueTran, dRow["strCustCode"].ToString(), "curTotalTranAmount", period, year);
                                    //Total -Total
                                    curRevalueExchRate = Math.Round(gcurGetCurrentExchRate(dRow["strCurCode"].ToString()), 4, MidpointRounding.AwayFromZero);

                                    string query = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                    DataSet ds = null;
                                    // The currency master is read through Connection.conn, not
                                    // through the open transaction.
                                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query, new SqlParameter("@CurCode", dRow["strCurCode"].ToString().Trim()));

                                    // Only the exact trimmed value D selects division; anything
                                    // else multiplies.
                                    if (ds.Tables[0].Rows[0]["strConvMethod"].ToString() != null && ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && ds.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                    {
                                        isConvMethod = "D";
                                    }
                                    else
                                    {
                                        isConvMethod = "M";
                                    }

                                    if (isConvMethod == "D")
                                    {
                                        // Example: a closingbala of 1000.00 at rate 1.2500 gives
                                        // 1250.00 by multiplication, or 800.00 by division.
                                        AmtToRevalue = Math.Round(closingbala / curRevalueExchRate, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        AmtToRevalue = Math.Round(closingbala * curRevalueExchRate, 2, MidpointRounding.AwayFromZero);
                                    }

                                    // AmtRevalued is the restated FC balance minus the host
                                    // balance. Against a host balance of 1200.00, 1250.00 gives
                                    // 50.00; against 1300.00 it gives -50.00. Equal values leave
                                    // it at 0, and no entry is made.
                                    if (AmtToRevalue > openingbala)
                                    {
                                        AmtRevalued = Math.Round(AmtToRevalue - openingbala, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (AmtToRevalue < openingbala)
                                    {
                                        AmtRevalued = Math.Round(AmtToRevalue - openingbala, 2, MidpointRounding.AwayFromZero);
                                    }
                                    if (AmtRevalued != 0)
                                    {
                                        // mblnPostAdjustmentEntry catches its own exceptions and
                                        // returns false, so a failure in any posting reaches this
                                        // branch rather than the catch below.
                                        if (!(mblnPostAdjustmentEntry(revalueTran, period, year, dRow["strCustCode"].ToString(), dRow["strCustName"].ToString(), AmtRevalued, ForexAccount, HostCurrency, isConvMethod, isLinkedToNL)))
                                        {
                                            flsreturnValue = false;
                                            // A failed posting ends the run, and none of it is kept.
                                            revalueTran.Rollback();
                                            return flsreturnValue;
                                        }
                                    }

                                }



                               
                            }

                            //update exchange rate                            
                            if (SaveExchangeRate(revalueTran) == false)
                            {

                                // A false from SaveExchangeRate, including when no ticked row was
                                // updated, undoes every adjustment posted above.
                                flsreturnValue = false;
                                revalueTran.Rollback();
                                return flsreturnValue;
                            }

                            //Commit the transaction
                            revalueTran.Commit();
                            //close connection
                            conn.Close();
                            conn.Dispose();
                            revalueTran.Dispose();
                        }

                        // True is set once the using block has committed and exited. An exception
                        // from Commit skips this line and goes to the catch.
                        flsreturnValue = true;
                    }
                    else
                    {
                        // With no accounts, no connection is opened and false is returned after
                        // the message.
                        XtraMessageBox.Show("No accounts available for revalue FC.", GlobalVeriables.CompanyName);

                        flsreturnValue = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("No currency check for revalue FC.", GlobalVeriables.CompanyName);

                    flsreturnValue = false;
                }

                return flsreturnValue;

            }
            catch (Exception)
            {
                // An exception anywhere, before or during the transaction, returns false. If a
                // transaction was open, it was never committed.
                return flsreturnValue = false;
            }



        }


        /// <summary>
        /// Stores each ticked currency's grid ExchangeRate, rounded to four places, as
        /// curLastUprate in tblCurrencyMaster inside the caller's transaction. Rows are read in
        /// order, and the loop stops at the first row with a blank Currency; unticked rows are
        /// passed over. It returns true only if at least one row was updated, and false on any
        /// exception. Both callers roll back on false.
        /// </summary>
        public bool SaveExchangeRate(SqlTransaction tran)
        {
            bool blnRetValue = false;
            try
            {
                string strSQL = string.Empty;
                string strCurrString = string.Empty;
                string decExchRate = string.Empty;
                string decLastUpRate = string.Empty;

                bool blnIsSelected = false;

                for (int j = 0; j < grdvwCurrency.DataRowCount; j++)
                {
                    strCurrString = grdvwCurrency.GetRowCellValue(j, grdvwCurrency.Columns["Currency"]).ToString();
                    decExchRate = grdvwCurrency.GetRowCellValue(j, grdvwCurrency.Columns["ExchangeRate"]).ToString();
                    // Revalue? is read through its string form. A DBNull cell gives an empty
                    // string that Convert.ToBoolean cannot parse, which sends control to the
                    // catch.
                    blnIsSelected = Convert.ToBoolean(grdvwCurrency.GetRowCellValue(j, grdvwCurrency.Columns["Revalue?"]).ToString());

                    if (strCurrString.ToString().Trim() != "" && blnIsSelected)
                    {
                        strSQL = " update tblCurrencyMaster set curLastUprate = @Rate where strCurCode = @CurCode";
                        // Rate and code go in as parameters. The rate is rounded away from zero at
                        // four places, so 1.23455 is stored as 1.2346.
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strSQL, new SqlParameter("@Rate", Math.Round(Convert.ToDecimal(decExchRate), 4, MidpointRounding.AwayFromZero)), new SqlParameter("@CurCode", strCurrString));
                        blnRetValue = true;
                    }
                    else if (strCurrString.ToString().Trim() == "")
                    {
                        // The first blank Currency ends the scan, so rows after it are never
                        // stored.
                        break;
                    }

                }
                return blnRetValue;
            }
            catch (Exception)
            {
                return blnRetValue = false;
            }
        }

        public bool mblnPostAdjustmentEntry(SqlTransaction tran, int TranPeriod, int TranYear, string prmstrCustCode, string prmstrCustName, decimal prmcurAdjustAmount, string ForexFluationAcc, string HostCurrency, string isConvMethod, bool isLinkedWithNL)
        {
            bool blnRetValue = false;
            try
            {
                string strPrimaryDocType = string.Empty;
                string strTrantype = string.Empty;
                if (prmcurAdjustAmount > 0)
                {
                    strPrimaryDocType = "I";
                    strTrantype = "IAP";
                }
                else
                {
                    strPrimaryDocType = "P";
                    strTrantype = "PAP";
                    prmcurAdjustAmount = -1 * prmcurAdjustAmount;
                }

                if (strPrimaryDocType == "I")//Invoice
                {
                    saveInvoiceDetails(tran, prmstrCustCode, prmstrCustName, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);

                    // The three NL steps run in this order: journal, then account summary, then
                    // period summary. Each receives the positive amount and the document type.
                    if (isLinkedWithNL)
                    {
                        //save control account entry to nl journals
                        saveNLJournalDetails(tran, prmstrCustCode, prmstrCustName, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);
                        //save to account summary
                        saveAccountSummary(tran, prmstrCustCode, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);

                        //save to date period summary
                        saveDatePeriodSummary(tran, prmstrCustCode, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);
                    }
                }
                else if (strPrimaryDocType == "P")
                {
                    // The P branch makes the same calls. saveInvoiceDetails and the NL steps
                    // choose sides and signs from strPrimaryDocType.
                    saveInvoiceDetails(tran, prmstrCustCode, prmstrCustName, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);

                    if (isLinkedWithNL)
                    {
                        //save control account entry to nl journals
                        saveNLJournalDetails(tran, prmstrCustCode, prmstrCustName, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);
                        //save to account summary
                        saveAccountSummary(tran, prmstrCustCode, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);

                        //save to date period summary
                        saveDatePeriodSummary(tran, prmstrCustCode, strPrimaryDocType, strTrantype, prmcurAdjustAmount, ForexFluationAcc, HostCurrency);
                    }
                }

                blnRetValue = true;
                return blnRetValue;

            }
            catch (Exception)
            {
                // Returns false instead of rethrowing; gblnRevalueSLPLAccounts then rolls the
                // transaction back.
                return blnRetValue = false;
            }
        }

        private void saveInvoiceDetails(SqlTransaction tran, string AccountCode, string AccountName, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount, string ForexFluationAcc, string Currency)
        {
            try
            {
                AddJournalEntry JournalProperties = new AddJournalEntry();
                TranHeaderNInvoiceDetails headerProperties = new TranHeaderNInvoiceDetails();
                POPProperties popProperties = new POPProperties();
                SalesInvoiceEntry salesProperties = new SalesInvoiceEntry();
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // SLJrnlNo takes the number returned by the module's invoice-number method,
                    // and ExpEntryNo holds the same number as text.
                    headerProperties.SLJrnlNo = popProperties.maxPLInvoiceNumber(tran);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    headerProperties.SLJrnlNo = salesProperties.maxSLInvoiceNumber(tran);
                }
                // Reads the isLinkedToNL field rather than mblnPostAdjustmentEntry's parameter;
                // both hold the value set in btnOK_Click. Unlinked postings store 0 as the NL
                // journal number.
                headerProperties.NLJrnlNo = isLinkedToNL ? JournalProperties.NlJrnlNoAutoIncreament(tran) : 0;
                headerProperties.ExpEntryNo = headerProperties.SLJrnlNo.ToString();
                headerProperties.CustCode = AccountCode;
                headerProperties.TranDate = Convert.ToDateTime(datDate.Text);
                //get period and year value to save
                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');
                


                // Month and year come from txtPeriod. A missing part throws, and the caller rolls
                // back.
                headerProperties.Period = Convert.ToInt32(arryOfPeriodYear[0]);
                headerProperties.YearNo = Convert.ToInt32(arryOfPeriodYear[1]);
                headerProperties.VouchRef = "FC-Revalue";
                headerProperties.VouchDesc = "";
                headerProperties.InvDocRef = string.Empty;
                headerProperties.PaytDays = 0;
                headerProperties.DueDate = Convert.ToDateTime(datDate.Text);
                headerProperties.DestCountry = string.Empty;
                headerProperties.BasicPaytAmount = 0;
                headerProperties.SettleDiscAmount = 0;
                headerProperties.PrimaryDocType = strPrimaryDocType;
                headerProperties.SecondDocType = strTrantype;
                // The amounts start positive; the P branch below overwrites three of them with
                // negatives.
                headerProperties.TotalTranAmount = Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                headerProperties.UnAdjustAmount = 0;
                headerProperties.AllocAmount = Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                // The forex fluctuation account is stored as the header's bank account code.
                headerProperties.NLBankAccCode = ForexFluationAcc;
                headerProperties.FolioRef = "FC-Revalue";
                headerProperties.FolioDesc = string.Empty;
                headerProperties.TranType = "NT";
                headerProperties.ConvMethod = "M";
                headerProperties.PeriodCleared = 0;
                headerProperties.YearNoCleared = 0;
                headerProperties.DateCleared = headerProperties.TranDate;
                headerProperties.OutStandAtStartOfPrd = 0;
                headerProperties.AllocAmountPY = 0;
                headerProperties.SelectedForPayment = 0;
                headerProperties.AmountForPayment = 0;
                headerProperties.AmendedPayment = 0;
                headerProperties.AmendedDisc = 0;
                headerProperties.ChequeNo = string.Empty;
                headerProperties.FCSettleDiscAmount = 0;
                headerProperties.FCBasicPaytAmount = 0;
                // All FC amounts are 0, so the header records only the host-currency adjustment.
                headerProperties.FCTotalTranAmount = 0;
                headerProperties.FCAllocAmount = 0;
                headerProperties.FCUnAdjustAmount = 0;
                headerProperties.FCOutStandAtStartOfPrd = 0;
                headerProperties.FlsForex = 0;

                // curRevalueExchRate was set for this account just before the call; a value of 0
                // is replaced by 1.0000.
                if (curRevalueExchRate != 0.0000m)
                {
                    headerProperties.ExchangeRate = curRevalueExchRate;
                }
                else
                {
                    headerProperties.ExchangeRate = 1.0000m;
                }

                // Currency here is the host currency code that gblnRevalueSLPLAccounts passes in.
                headerProperties.CurrencyCode = Currency;
                headerProperties.SpareField = 0;
                headerProperties.SpareText = string.Empty;
                headerProperties.RecSource = 0;
                headerProperties.UserID = GlobalVeriables.UserID;
                headerProperties.VerNo = GlobalVeriables.VersionNo;
                headerProperties.ModifiedOn = DateTime.Now.Date;
                headerProperties.FlsBankReconciled = 0;
                headerProperties.FlsDeleted = 0;
                headerProperties.FlsDisputed = 0;
                headerProperties.FlsExported = 0;
                // FlsPostedToNL is 1 exactly when the NL journal is also written for this
                // adjustment.
                if (isLinkedToNL)
                {
                    headerProperties.FlsPostedToNL = 1;
                }
                else
                {
                    headerProperties.FlsPostedToNL = 0;
                }
                headerProperties.FlsReversed = 0;
                headerProperties.FlsSelected = 0;
                headerProperties.FlsSpareField = 0;
                headerProperties.Notes = string.Empty;
                headerProperties.FlsPrintAd = 0;
                headerProperties.ExtraRef = "";
                // Every revaluation header is written with FlsHidden set to 1.
                headerProperties.FlsHidden = 1;

                // For I, the invoice detail line is written before the header through the SL or PL
                // method; any other module type writes no detail.
                if (strPrimaryDocType == "I")
                {
                    headerProperties.BasicInvAmount = Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                    headerProperties.VATCode = "X";
                    headerProperties.VATAmount = 0;
                    headerProperties.TotalInvAmount = Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                    headerProperties.ProdGroupCode = "";
                    headerProperties.LocalAnalCode = "";
                    headerProperties.NLAccCode = ForexFluationAcc;
                    headerProperties.NLAnalCode = "";
                    headerProperties.NLAnalCode1 = "";
                    headerProperties.NLAnalCode2 = "";
                    headerProperties.NLAnalCode3 = "";
                    headerProperties.DorrevikDesc = "";
                    headerProperties.FlsVatReconciled = 0;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        headerProperties.AddInvoiceDetsils(tran);
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        headerProperties.AddPLInvoiceDetsils(tran);
                    }

                }

                else if (strPrimaryDocType == "P")
                {
                    // For P, the payment, total and allocated amounts become negative, so 50.00 is
                    // stored as -50.00.
                    headerProperties.BasicPaytAmount = -1 * Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                    headerProperties.SettleDiscAmount = 0;
                    headerProperties.TotalTranAmount = -1 * Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);
                    headerProperties.UnAdjustAmount = 0;
                    headerProperties.AllocAmount = -1 * Math.Round((prmcurAdjustAmount), 2, MidpointRounding.AwayFromZero);


                }
                // The header goes to the SL or PL table last, after any detail line.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    headerProperties.AddTranHeader(tran);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    headerProperties.AddPLTranHeader(tran);
                }

            }
            catch (Exception Ex)
            {
                // Rethrown to mblnPostAdjustmentEntry, which reports false.
                throw Ex;
            }
        }

        private void saveNLJournalDetails(SqlTransaction tran, string AccountCode, string AccountName, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount, string ForexFluationAcc, string Currency)
        {
            try
            {
                
                POPProperties popProperties = new POPProperties();
                AddJournalEntry JournalProperties = new AddJournalEntry();
                TranHeaderNInvoiceDetails headerProperties = new TranHeaderNInvoiceDetails();
                decimal curExRate = 1.0000m;
                // A fresh NL journal number is drawn for each adjustment, and all lines of this
                // journal share it.
                JournalProperties.NlJrnlNo = JournalProperties.NlJrnlNoAutoIncreament(tran);

                long SlJrnlNo = 0;

                string strType = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strType = "P";
                    // The SL or PL journal number comes from the header class and is narrowed with
                    // Convert.ToInt32. For any other module type it stays 0, and strType stays
                    // empty.
                    SlJrnlNo = Convert.ToInt32(headerProperties.PLJrnlAutoIncrement(tran));
                 
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strType = "S";
                    SlJrnlNo = Convert.ToInt32(headerProperties.SLJrnlAutoIncrement(tran));
                   
                }



                // The description runs type letter, number, a space, transaction type and account
                // code together: S, 123, IAP and C001 give S123 IAPC001.
                JournalProperties.NlJrnlDesc = strType + SlJrnlNo.ToString() + " " + strTrantype + AccountCode;

                JournalProperties.SLjrnlNo = SlJrnlNo;
                // The narration adds FC-Revalue, giving S123 IAP FC-Revalue C001 for the same
                // values.
                JournalProperties.Narration = strType + SlJrnlNo.ToString() + " " + strTrantype + " FC-Revalue " + AccountCode;
                JournalProperties.TranDate = Convert.ToDateTime(datDate.Text);
                JournalProperties.MEndDate = (new DateTime(JournalProperties.TranDate.Year, JournalProperties.TranDate.Month, 1)).AddMonths(1).AddDays(-1);
                //get period and year value to save
                string[] arryOfPeriodYear = txtPeriod.Text.Split('/');



                JournalProperties.TRanPeriod = Convert.ToInt32(arryOfPeriodYear[0]);
                JournalProperties.TranYear = Convert.ToInt32(arryOfPeriodYear[1]);
                // TranFrom records the module type, SL or PL.
                JournalProperties.TranFrom = GlobalVeriables.ModuleType;
                JournalProperties.TranType = "NT";
                JournalProperties.ModuleId = 1;
                JournalProperties.SpareField = 0;
                JournalProperties.SpareText = string.Empty;
                JournalProperties.RecSource = 0;
                JournalProperties.ConvMethod = "M";
                JournalProperties.Amount = 0;
                JournalProperties.ClearDate = Convert.ToDateTime(datDate.Text);
                JournalProperties.FCClearDate = Convert.ToDateTime(datDate.Text);
                JournalProperties.VatAmount = 0;
                JournalProperties.FCDebit =0;
                JournalProperties.FCCredit = 0;
                JournalProperties.FCVatAmount = 0;
                // Host currency, rate 1.0000 and no FC amounts, so the lines are host-currency
                // only.
                JournalProperties.CurrencyCode = Currency;
                JournalProperties.ExchangeRate = curExRate;
                JournalProperties.SpareField = 0;
                JournalProperties.SpareText = string.Empty;
                JournalProperties.UserId = GlobalVeriables.UserID;
                JournalProperties.ModifiedOn = Convert.ToDateTime(datDate.Text);
                JournalProperties.VerNo = GlobalVeriables.VersionNo;
                JournalProperties.FIsCleared = 0;
                JournalProperties.FIsDeleted = 0;
                JournalProperties.FIsExported = 0;
                JournalProperties.FIsFcCleared = 0;
                JournalProperties.FIsForex = 0;
                JournalProperties.FIsHeaderAccount = 0;
                JournalProperties.FIsReversed = 0;
                JournalProperties.FIsVatReconciled = 0;
                string strAccountcode = string.Empty;
                
                DataSet dsMirrorAcc = null;

                // The first line goes to the forex fluctuation account, replaced by its mirror
                // code when tblAccountMaster has one.
                JournalProperties.NlAccCode = ForexFluationAcc;

                
                dsMirrorAcc = null;
                if (JournalProperties.NlAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }


                JournalProperties.SLNarration = "";
                JournalProperties.AnalCode = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        JournalProperties.CurCredit = 0;
                        JournalProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        // For P, the forex line's narration is the customer name; the standard
                        // narration is restored before the next line.
                        JournalProperties.Narration = AccountName;
                        JournalProperties.CurDebit = 0;
                        JournalProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    }
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        JournalProperties.CurDebit = 0;
                        JournalProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        JournalProperties.Narration = AccountName;
                        JournalProperties.CurCredit = 0;
                        JournalProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    }
                }
                JournalProperties.Folio = "FC-Revalue";
                JournalProperties.VatCode = "X";
                JournalProperties.AnalCode = string.Empty;
                JournalProperties.Anal1Code = string.Empty;
                JournalProperties.Anal2Code = string.Empty;
                JournalProperties.Anal3Code = string.Empty;
                // The forex line is added here, and the same properties are then reused for the
                // following lines.
                JournalProperties.AddNlEntries(tran);
                JournalProperties.AnalCode = string.Empty;
                JournalProperties.Anal1Code = string.Empty;
                JournalProperties.Anal2Code = string.Empty;
                JournalProperties.Anal3Code = string.Empty;

                JournalProperties.Narration = strType + SlJrnlNo.ToString() + " " + strTrantype + " FC-Revalue " + AccountCode;

                string strCus = string.Empty;
                string strMas = string.Empty;
                // Module options and the customer record are read from the PL or SL tables
                // matching the module type.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strMas = "select * from tblPloptions";
                    strCus = "select * from tblplcustomermaster where strcustcode=@CustCode";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strMas = "select * from tblSloptions";
                    strCus = "select * from tblCustomermaster where strcustcode=@CustCode";
                }
                // Both reads use the transaction. Rows[0] of the customer query is read further
                // down without a count check, so a missing customer throws.
                DataSet dsCus = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCus, new SqlParameter("@CustCode", AccountCode));
                DataSet dsMas = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMas);

                decimal Total_Tax_Value = 0;
                // The VAT block runs only when the options row has a non-blank strNLVATCode.
                if (dsMas.Tables[0].Rows.Count > 0 && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                {
                    //RECEIVABLE
                    JournalProperties.NlAccCode = dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (JournalProperties.NlAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurDebit = Math.Round(Total_Tax_Value, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurCredit = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurDebit = 0;
                            JournalProperties.CurCredit = Math.Round(Total_Tax_Value, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurCredit = Math.Round(Total_Tax_Value, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurDebit = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurCredit = 0;
                            JournalProperties.CurDebit = Math.Round(Total_Tax_Value, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    JournalProperties.AnalCode = string.Empty;
                    JournalProperties.Folio = string.Empty;
                    // The VAT line is added only for a non-zero tax value. Total_Tax_Value is set
                    // to 0 above, so the journal ends up with the forex and control lines.
                    if (Total_Tax_Value != 0.00m)
                    {
                        JournalProperties.AddNlEntries(tran);
                    }

                }


                // A customer with no control account of its own uses the module's strNLControlCode
                // from the options.
                if (dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    JournalProperties.NlAccCode = dsMas.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (JournalProperties.NlAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    decimal txtbalances = 0.00m;
                    txtbalances = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurDebit = 0;
                            JournalProperties.CurCredit = Math.Round(txtbalances, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurDebit = Math.Round(txtbalances, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurCredit = 0;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurCredit = 0;
                            JournalProperties.CurDebit = Math.Round(txtbalances, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurCredit = Math.Round(txtbalances, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurDebit = 0;
                        }
                    }
                    JournalProperties.AnalCode = string.Empty;
                    JournalProperties.Folio = string.Empty;
                    // The control line takes the side opposite the forex line, for the same
                    // rounded amount.
                    JournalProperties.AddNlEntries(tran);
                }
                else
                {
                    JournalProperties.NlAccCode = dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (JournalProperties.NlAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, JournalProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            JournalProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    decimal txtbal = 0.00m;
                    txtbal = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurDebit = 0;
                            JournalProperties.CurCredit = Math.Round(txtbal, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurDebit = Math.Round(txtbal, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurCredit = 0;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            JournalProperties.CurCredit = 0;
                            JournalProperties.CurDebit = Math.Round(txtbal, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            JournalProperties.CurCredit = Math.Round(txtbal, 2, MidpointRounding.AwayFromZero);
                            JournalProperties.CurDebit = 0;
                        }
                    }
                    JournalProperties.AnalCode = string.Empty;
                    JournalProperties.Folio = string.Empty;
                    JournalProperties.AddNlEntries(tran);
                }
                // The journal header is added once, after every line.
                JournalProperties.AddJournalDescHeadEntry(tran);

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Mirrors the journal of saveNLJournalDetails in the account summary. It writes one
        /// year-to-date row for the forex fluctuation account, one for the VAT account when the tax
        /// is non-zero, and one for the customer's control account or the module default. The debit
        /// and credit sides match the journal lines. Only the year from txtPeriod reaches
        /// nlcustProperties.
        /// </summary>
        private void saveAccountSummary(SqlTransaction tran, string AccountCode, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount, string ForexFluationAcc, string Currency)
        {
            try
            {

                string strAccountcode = string.Empty;
                NLAccountList nlcustProperties = new NLAccountList();//NL account list
                AddJournalEntry JournalProperties = new AddJournalEntry();

                JournalProperties.GetJournalInfoToBind(tran);
                string strCus = string.Empty;
                string strMas = string.Empty;
                decimal curExRate = 1.0000m;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strMas = "select * from tblPloptions";
                    strCus = "select * from tblplcustomermaster where strcustcode=@CustCode";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strMas = "select * from tblSloptions";
                    strCus = "select * from tblCustomermaster where strcustcode=@CustCode";
                }
                DataSet dsCus = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCus, new SqlParameter("@CustCode", AccountCode));
                DataSet dsMas = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMas);

                string strPeriod = txtPeriod.Text.ToString();
                string[] arryOfPeriodYear = strPeriod.Split('/');

                nlcustProperties.YearNo = Convert.ToInt32(arryOfPeriodYear[1]);
                nlcustProperties.UserID = GlobalVeriables.UserID;
                nlcustProperties.VerNo = GlobalVeriables.VersionNo;
                nlcustProperties.ModifiedOn = DateTime.Now.Date;
                string strCurr = string.Empty;
                
                DataSet dsMirrorAcc = null;

                // The forex row comes first, mapped through CheckMirrorAccount.
                nlcustProperties.NLAccCode = ForexFluationAcc;

                
                dsMirrorAcc = null;
                if (nlcustProperties.NLAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }

                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        nlcustProperties.YTDCr = 0;
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        nlcustProperties.YTDDr = 0;
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        nlcustProperties.YTDDr = 0;
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        nlcustProperties.YTDCr = 0;
                    }
                }

                nlcustProperties.AddAccountSummary(tran);


                // TotalVat stays 0, so the VAT row below is set up but not saved.
                decimal TotalVat = 0.00m;

                if (dsMas.Tables[0].Rows.Count > 0 && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                {
                    //RECEIVABLE
                    nlcustProperties.NLAccCode = dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (nlcustProperties.NLAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDDr = Math.Round(TotalVat * curExRate, 2, MidpointRounding.AwayFromZero);
                            nlcustProperties.YTDCr = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDDr = 0;
                            nlcustProperties.YTDCr = Math.Round(TotalVat * curExRate, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDCr = Math.Round(TotalVat * curExRate, 2, MidpointRounding.AwayFromZero);
                            nlcustProperties.YTDDr = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDCr = 0;
                            nlcustProperties.YTDDr = Math.Round(TotalVat * curExRate, 2, MidpointRounding.AwayFromZero);
                        }

                    }

                    if (TotalVat != 0.00m)
                    {
                        nlcustProperties.AddAccountSummary(tran);
                    }
                }

                // Control row: the customer's own control account when set, else strNLControlCode
                // from the module options, on the side opposite the forex row.
                if (dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    nlcustProperties.NLAccCode = dsMas.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (nlcustProperties.NLAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDDr = 0;
                            nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDCr = 0;
                            nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDCr = 0;
                            nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDDr = 0;
                            nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    nlcustProperties.AddAccountSummary(tran);
                }
                else
                {
                    nlcustProperties.NLAccCode = dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                    dsMirrorAcc = null;
                    if (nlcustProperties.NLAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, nlcustProperties.NLAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            nlcustProperties.NLAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDDr = 0;
                            nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDCr = 0;
                            nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            nlcustProperties.YTDCr = 0;
                            nlcustProperties.YTDDr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            nlcustProperties.YTDDr = 0;
                            nlcustProperties.YTDCr = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    nlcustProperties.AddAccountSummary(tran);
                }

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Mirrors the same journal in the period summary. It writes a forex fluctuation row, a VAT
        /// row only for a non-zero tax, and the control-account row. Each carries the period and
        /// year from txtPeriod and the month-end date of datDate. The sides match
        /// saveNLJournalDetails and saveAccountSummary.
        /// </summary>
        private void saveDatePeriodSummary(SqlTransaction tran, string AccountCode, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount, string ForexFluationAcc, string Currency)
        {
            try
            {
                AddJournalEntry JournalProperties = new AddJournalEntry();

                JournalProperties.GetJournalInfoToBind(tran);

                string strCus = string.Empty;
                string strMas = string.Empty;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strMas = "select * from tblPloptions";
                    strCus = "select * from tblplcustomermaster where strcustcode=@CustCode";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strMas = "select * from tblSloptions";
                    strCus = "select * from tblCustomermaster where strcustcode=@CustCode";
                }
                DataSet dsCus = SqlHelper.ExecuteDataset(tran, CommandType.Text, strCus, new SqlParameter("@CustCode", AccountCode));
                DataSet dsMas = SqlHelper.ExecuteDataset(tran, CommandType.Text, strMas);

                DatePeriodProperties dateProperties = new DatePeriodProperties();//date period properties

                string strPeriod = txtPeriod.Text.ToString();
                string[] arryOfPeriodYear = strPeriod.Split('/');

                dateProperties.TRanPeriod = Convert.ToInt32(arryOfPeriodYear[0]);
                dateProperties.TranYear = Convert.ToInt32(arryOfPeriodYear[1]);

                dateProperties.UserId = GlobalVeriables.UserID;


                dateProperties.VerNo = GlobalVeriables.VersionNo;
                dateProperties.ModifiedOn = DateTime.Now.Date;
                dateProperties.GroupCode = string.Empty;
                // Month-end of the posting date: the first of the month plus one month minus one
                // day.
                dateProperties.MonthEndDate = (new DateTime(Convert.ToDateTime(datDate.Text).Year, Convert.ToDateTime(datDate.Text).Month, 1)).AddMonths(1).AddDays(-1);
                dateProperties.NetAmount = 0;

                dateProperties.CrBudget = 0;

                dateProperties.DrBudget = 0;


                dateProperties.AnalCode = string.Empty;
                
                DataSet dsMirrorAcc = null;

                dateProperties.NlAccCode = ForexFluationAcc;

                
                dsMirrorAcc = null;
                if (dateProperties.NlAccCode.Trim() != "")
                {

                    dsMirrorAcc = null;
                    dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                    if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                }
                dateProperties.AnalCode = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        dateProperties.CurCredit = 0;
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        dateProperties.CurDebit = 0;
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (strPrimaryDocType == "I")
                    {
                        dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        dateProperties.CurDebit = 0;
                    }
                    else if (strPrimaryDocType == "P")
                    {
                        dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        dateProperties.CurCredit = 0;
                    }
                }
                dateProperties.AnalCode = string.Empty;
                dateProperties.Anal1Code = string.Empty;
                dateProperties.Anal2Code = string.Empty;
                dateProperties.Anal3Code = string.Empty;
                // The forex row is saved here, and the analysis codes are cleared again for the
                // next rows.
                dateProperties.SavePeriodDateSummary(tran);

                dateProperties.AnalCode = string.Empty;
                dateProperties.Anal1Code = string.Empty;
                dateProperties.Anal2Code = string.Empty;
                dateProperties.Anal3Code = string.Empty;
                // TotalVat stays 0, so the VAT-account row is set up but not saved.
                decimal TotalVat = 0.00m;

                if (dsMas.Tables[0].Rows.Count > 0 && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != "" && dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim() != null)
                {
                    //RECEIVABLE
                    dateProperties.NlAccCode = dsMas.Tables[0].Rows[0]["strNLVATCode"].ToString().Trim();
                    if (dateProperties.NlAccCode.Trim() != "")
                    {

                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurDebit = Math.Round(TotalVat, 2, MidpointRounding.AwayFromZero);
                            dateProperties.CurCredit = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurCredit = Math.Round(TotalVat, 2, MidpointRounding.AwayFromZero);
                            dateProperties.CurDebit = 0;
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurCredit = Math.Round(TotalVat, 2, MidpointRounding.AwayFromZero);
                            dateProperties.CurDebit = 0;
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurDebit = Math.Round(TotalVat, 2, MidpointRounding.AwayFromZero);
                            dateProperties.CurCredit = 0;
                        }
                    }
                    dateProperties.AnalCode = string.Empty;

                    if (TotalVat != 0.00m)
                    {
                        dateProperties.SavePeriodDateSummary(tran);
                    }

                }

                // Control row on the opposite side, using the customer's control account when set
                // and the module's strNLControlCode otherwise.
                if (dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() == "")
                {
                    dateProperties.NlAccCode = dsMas.Tables[0].Rows[0]["strNLControlCode"].ToString().Trim();
                    if (dateProperties.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurDebit = 0;
                            dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurCredit = 0;
                            dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurCredit = 0;
                            dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurDebit = 0;
                            dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dateProperties.AnalCode = string.Empty;
                    dateProperties.SavePeriodDateSummary(tran);
                    
                }
                else
                {
                    dateProperties.NlAccCode = dsCus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim();
                    if (dateProperties.NlAccCode.Trim() != "")
                    {
                        dsMirrorAcc = null;
                        dsMirrorAcc = CheckMirrorAccount(tran, dateProperties.NlAccCode);
                        if (dsMirrorAcc != null && dsMirrorAcc.Tables[0].Rows.Count > 0 && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString() != null && dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                        {
                            dateProperties.NlAccCode = dsMirrorAcc.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                    }

                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurDebit = 0;
                            dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurCredit = 0;
                            dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (strPrimaryDocType == "I")
                        {
                            dateProperties.CurCredit = 0;
                            dateProperties.CurDebit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (strPrimaryDocType == "P")
                        {
                            dateProperties.CurDebit = 0;
                            dateProperties.CurCredit = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    dateProperties.AnalCode = string.Empty;
                    dateProperties.SavePeriodDateSummary(tran);
                }

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Returns the strMAccCode column for the given NL account from tblAccountMaster, read
        /// inside the transaction. Every caller replaces its account code only when the first row
        /// exists and its strMAccCode is non-blank, and keeps the original code otherwise.
        /// </summary>
        private DataSet CheckMirrorAccount(SqlTransaction tran, string Account)
        {
            try
            {
                string strMAccCode = "";
                strMAccCode = "select strMAccCode from tblAccountMaster where strNLAccCode = @AccCode";
                return SqlHelper.ExecuteDataset(tran, CommandType.Text, strMAccCode, new SqlParameter("@AccCode", Account));
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void UpdateCustomerMaster(SqlTransaction tran, string AccountCode, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount)
        {
            try
            {
                SLCustListProperties custProperties = new SLCustListProperties();
                custProperties.CustCode = AccountCode;
                string strPeriod = txtPeriod.Text.ToString();
                string[] arryOfPeriodYear = strPeriod.Split('/');
                custProperties.YearNo = Convert.ToInt32(arryOfPeriodYear[1]);
                if (strPrimaryDocType == "I")
                {
                    custProperties.CustBal = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                }
                else if (strPrimaryDocType == "P")
                {
                    custProperties.CustBal = -1 * Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                }
                custProperties.TurnOver = 0;
                custProperties.FCTurnOver = 0;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    custProperties.UpdatePLCustomerTable(tran);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    custProperties.UpdateCustomerTable(tran);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        private void UpdateVatAndControllAccSummary(SqlTransaction tran, string AccountCode, string strPrimaryDocType, string strTrantype, decimal prmcurAdjustAmount, string ForexFluationAcc, string Currency)
        {
            try
            {
                POPProperties popProperties = new POPProperties();
                VatSummaryProperty VSProperties = new VatSummaryProperty();
                string period = txtPeriod.Text.ToString();
                string[] arryOfPeriodYear = period.Split('/');
                VSProperties.Period = Convert.ToInt32(arryOfPeriodYear[0]);
                VSProperties.YearNo = Convert.ToInt32(arryOfPeriodYear[1]);
                VSProperties.CustCode = AccountCode;
                VSProperties.UserID = GlobalVeriables.UserID;
                VSProperties.ModifiedOn = DateTime.Now.Date;
                VSProperties.VerNo = GlobalVeriables.VersionNo;
                VSProperties.SLModuleCode = string.Empty;
                VSProperties.VATCode = "X";
                VSProperties.VATRate = popProperties.getVatRate(tran, VSProperties.VATCode);
                if (strPrimaryDocType == "I")
                {
                    VSProperties.InvSummAmount = Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    VSProperties.VATSummAmount = 0;
                    VSProperties.PaytSummAmount = 0.00M;
                    VSProperties.SetlDiscSummAmount = 0.00M;
                }
                else if (strPrimaryDocType == "P")
                {
                    VSProperties.InvSummAmount = -1 * Math.Round(prmcurAdjustAmount, 2, MidpointRounding.AwayFromZero);
                    VSProperties.VATSummAmount = 0;
                    VSProperties.PaytSummAmount = 0.00M;
                    VSProperties.SetlDiscSummAmount = 0.00M;
                }
                if (GlobalVeriables.ModuleType == "PL")
                {
                    VSProperties.UpdatePLVAtSumm(tran);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    VSProperties.UpdateVAtSumm(tran);
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// For the customer's transactions up to and including the chosen period whose FC
        /// unadjusted amount is 0, sets the host unadjusted amount to 0 and the allocated amount to
        /// the total. The table is tblTranHeader for SL and tblPLTranHeader for PL. Any exception
        /// returns false.
        /// </summary>
        private bool mClearHostCurrencyAmounts(SqlTransaction tran, string AccountCode)
        {
            try
            {
                string strSQL = "";
                string strTransTable = "";
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strTransTable = "tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    strTransTable = "tblPLTranHeader";
                }
                string strPeriod = txtPeriod.Text.ToString();
                string[] arryOfPeriodYear = strPeriod.Split('/');
                int Period = Convert.ToInt32(arryOfPeriodYear[0]);
                int Year = Convert.ToInt32(arryOfPeriodYear[1]);

                // Year and period are concatenated into the filter as integers, and the customer
                // code goes in as a parameter.
                strSQL = "UPDATE " + strTransTable + " SET curUnAdjustAmount = 0,curAllocAmount = curTotalTranAmount "
                         + " WHERE strCustCode = @CustCode AND curFCUnAdjustAmount = 0 AND (intYearNo < " + Year.ToString() + " OR (sngPeriod <= " + Period.ToString() + " AND intYearNo = " + Year.ToString() + " ))";

                return Convert.ToBoolean(SqlHelper.ExecuteScalar(tran, CommandType.Text, strSQL, new SqlParameter("@CustCode", AccountCode)));

            }
            catch (Exception)
            {

                return false;
            }
        }

        //Fetching current exchange rate
        public decimal gcurGetCurrentExchRate(string prmstrCurIntRefId)
        {
            // Reads the rate for one currency from the grid rather than the database, so the
            // revaluation uses the rate on screen. It returns 0 when no row's Currency equals the
            // trimmed argument. The comparison is exact and case-sensitive, and the cell text is
            // not trimmed. When several rows match, the last one wins.
            try
            {
                decimal curRetValue = 0.00m;

                string strCurrString = string.Empty;
                string decExchRate = string.Empty;
                string decLastUpRate = string.Empty;
                
                for (int j = 0; j < grdvwCurrency.DataRowCount; j++)
                {
                    strCurrString = grdvwCurrency.GetRowCellValue(j, grdvwCurrency.Columns["Currency"]).ToString();
                    decExchRate = grdvwCurrency.GetRowCellValue(j, grdvwCurrency.Columns["ExchangeRate"]).ToString();

                    if (strCurrString.ToString().Trim() != "" && strCurrString == prmstrCurIntRefId.Trim())
                    {

                        // Convert.ToDecimal on the cell text uses the current culture; a blank
                        // rate on a matching row throws to the caller.
                        curRetValue = Math.Round(Convert.ToDecimal(decExchRate), 4, MidpointRounding.AwayFromZero);
                    }
                }
                return curRetValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Collects the ticked currencies from the grid in two forms: a one-column table of codes,
        /// and a quoted comma-separated string passed to RevalueAccounts or RevalueNLAccounts. With
        /// USD and EUR ticked the string grows to 'USD','EUR',' and its last two characters are
        /// then cut, leaving 'USD','EUR'. With nothing ticked it stays a single quote, which the
        /// callers read as none ticked.
        /// </summary>
        public void gGetListOfCurrencies(out DataTable dtCurrency, out string prmstrCurString)
        {
            try
            {
                dtCurrency = new DataTable();
                prmstrCurString = "";

                dtCurrency.Columns.Add("Curr", typeof(string));
                dtCurrency.AcceptChanges();


                int j = 0;
                prmstrCurString = "'";
                for (int i = 0; i < grdvwCurrency.DataRowCount; i++)
                {
                    string strCurrString = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["Currency"]).ToString();
                    string decExchRate = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["ExchangeRate"]).ToString();
                    string decLastUpRate = grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["RateLastUpdated"]).ToString();
                    // The tick is converted from the cell object. A code is added only when the
                    // tick is true and the code is non-blank.
                    bool blnIsSelected = Convert.ToBoolean(grdvwCurrency.GetRowCellValue(i, grdvwCurrency.Columns["Revalue?"]));
                    if (strCurrString.ToString().Trim() != "")
                    {
                        if (blnIsSelected)
                        {
                            j = j + 1;
                            dtCurrency.Rows.Add(new object[] { strCurrString });
                            prmstrCurString = prmstrCurString + strCurrString + "','";
                        }
                    }
                }

                dtCurrency.AcceptChanges();

                // The trim runs only when something was added; a lone quote has length 1 and is
                // left as it is.
                if (prmstrCurString.Length > 1)
                {
                    prmstrCurString = prmstrCurString.Remove(prmstrCurString.Length - 2);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Close

        /// <summary>
        /// Closes and disposes the form without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {

                
                Cursor.Current = Cursors.WaitCursor;//set cursor to waitstatus   
                this.Close();//close form
                this.Dispose();//dispose
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);//error message
            }
            finally
            {
                Cursor.Current = Cursors.Default;//sets the cursor to default status
            }
        }

        #endregion

        //Cell leave
        private void grdvwCurrency_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before any grid cell editor opens. An empty period sends the user to txtPeriod
            // first. It then walks the rows from 0 to the focused one. A blank Currency at or
            // above the focused row pulls focus to that row, unless the edit is in Currency or a
            // column before it. On the focused row itself, when it has a currency, blank rates are
            // filled in.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GridView view = (GridView)sender;
                int currRowIndex = grdvwCurrency.FocusedRowHandle;
                string columnName = grdvwCurrency.FocusedColumn.ToString().Trim();


                int rowHandle = grdvwCurrency.FocusedRowHandle;
                DataRow row = grdvwCurrency.GetDataRow(rowHandle);

                int intIndex = grdvwCurrency.FocusedColumn.AbsoluteIndex;



                // An empty period moves focus to txtPeriod before any rate is edited.
                if (txtPeriod.Text.Trim() == "")
                {

                    grdvwCurrency.ClearSelection();
                    txtPeriod.Focus();
                    XtraMessageBox.Show("Period should be entered.", GlobalVeriables.CompanyName);
                    txtPeriod.SelectAll();
                    return;
                }

                //if data source is null
                if (grdvwCurrency.DataSource == null || grdvwCurrency.RowCount < 0)
                {
                    // Without a data source, both editable columns are locked.
                    grdvwCurrency.Columns["ExchangeRate"].OptionsColumn.AllowEdit = false;
                    grdvwCurrency.Columns["Revalue?"].OptionsColumn.AllowEdit = false;
                    return;
                }

                //to iterate all rows in grid
                for (int cntrow = 0; cntrow <= currRowIndex; cntrow++)
                {
                    //initialize a row and assign it to a data row
                    System.Data.DataRow Crow = grdvwCurrency.GetDataRow(cntrow);

                    //check if the table contains the following columns
                    if (Crow.Table.Columns.Contains("Currency"))
                    {
                        if (Crow["Currency"].ToString().Trim() == "")
                        {
                            // Example: with Currency at absolute index 0, opening ExchangeRate on
                            // row 5 while row 3 has no currency moves focus to row 3's first
                            // visible column. Opening Currency itself leaves the focus where it
                            // is.
                            int indexMirAccCode = grdvwCurrency.Columns["Currency"].AbsoluteIndex;
                            if (intIndex <= indexMirAccCode)
                                break;

                            grdvwCurrency.FocusedRowHandle = cntrow;
                            grdvwCurrency.FocusedColumn = grdvwCurrency.VisibleColumns[0];//set focus to first column
                            grdvwCurrency.ShowEditor();//show editor
                            grdvwCurrency.ClearSelection();

                            break;

                        }

                        if ((Crow["Currency"].ToString().Trim() != "") && currRowIndex == cntrow)
                        {
                            if (Crow["RateLastUpdated"].ToString().Trim() == "")
                            {
                                // Defaults for the focused row: a blank stored rate becomes
                                // 1.0000, and a blank new rate copies the stored one.
                                Crow["RateLastUpdated"] = 1.0000m;

                            }

                            if (Crow["ExchangeRate"].ToString().Trim() == "")
                            {
                                Crow["ExchangeRate"] = Crow["RateLastUpdated"];
                            }



                        }
                    }

                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);//error message
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Gives ExchangeRate cells the four-decimal numeric editor built in InitializeComponents;
        /// the other columns keep their default editors.
        /// </summary>
        private void grdvwCurrency_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ExchangeRate")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);//error message
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// After any cell edit, fills blank rates on the focused row the same way
        /// grdvwCurrency_ShowingEditor does, and warns about a negative ExchangeRate.
        /// </summary>
        private void grdvwCurrency_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GridView view = (GridView)sender;
                int currRowIndex = grdvwCurrency.FocusedRowHandle;
                string columnName = grdvwCurrency.FocusedColumn.ToString().Trim();
                int rowHandle = grdvwCurrency.FocusedRowHandle;
                // The row is taken from the focused row handle rather than from the event
                // arguments.
                DataRow row = grdvwCurrency.GetDataRow(rowHandle);
                int intIndex = grdvwCurrency.FocusedColumn.AbsoluteIndex;
                if (row.Table.Columns.Contains("Currency"))
                {
                    if (row["Currency"].ToString().Trim() != "")
                    {
                        if (row["RateLastUpdated"].ToString().Trim() == "")
                        {
                            row["RateLastUpdated"] = 1.0000m;
                        }

                        if (row["ExchangeRate"].ToString().Trim() == "")
                        {
                            row["ExchangeRate"] = row["RateLastUpdated"];
                        }

                        // The warning does not undo the edit, so the negative value stays in the
                        // grid until btnOK_Click refuses it.
                        if (row["ExchangeRate"].ToString().Trim() != "" && Convert.ToDecimal(row["ExchangeRate"]) < 0)
                        {
                            XtraMessageBox.Show("Exchange Rate can not be negative.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }

            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading details.", GlobalVeriables.CompanyName);//error message
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


    }
}
