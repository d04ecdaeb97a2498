using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// The fields below carry values from one step of a posting pass to the next. The private save
    /// methods read whatever values the most recent module pass and the most recent copy left in
    /// them, so calling those methods outside the sequence in postPeriodicDocument gives them
    /// settings from another document.
    /// </summary>
    class PeriodicDocumentPosting
    {
        /// <summary>
        /// Ledger settings for the module being posted: PL settings for PO, SL settings for SO and
        /// IN. Assigned at the start of each module pass. The code reads fIsLinkedWithNL, the
        /// current period and year, the default VAT, control and settlement-discount accounts and
        /// strNLAccLookUp from its first row, so that row must exist.
        /// </summary>
        DataSet dsSlDetls;

        /// <summary>
        /// Returns the tblPeriodicDocument rows for one module whose template number has a 'PER'
        /// header with status 'N' joined to at least one detail line, and whose generated count
        /// (null counted as 0) is still below intCopies. For example, intCopies 3 with
        /// intNoGenerated null gives 0 &lt; 3, so the row is returned; with intNoGenerated 3 the
        /// row is excluded. tblHeader and tblDetail are pasted into the SQL text and must name
        /// tables that both have strSopDocNo; moduleName is passed as a parameter.
        /// </summary>
        public DataSet getPeriodicDocumentsList(string moduleName, string tblHeader, string tblDetail)
        {
            try
            {
                // The inner join drops template headers that have no detail line, so a template
                // with an empty body never reaches the posting loop, however many copies it still
                // owes.
                string selectQuery = "select * from tblPeriodicDocument where strSopDocNo " +
                                    "in (select " + tblHeader + ".strSopDocNo from " + tblHeader + " inner JOIN " + tblDetail +
                                    " on " + tblHeader + ".strSopDocNo=" + tblDetail + ".strSopDocNo  where " + tblHeader + ".strDocType='PER' and strDocStatus='N') " +
                                    "AND  strModuleType=@ModuleType and (case when intNoGenerated is null then 0 else intNoGenerated end) <intCopies";

                // Runs on the shared connection with no transaction, before any posting
                // transaction for the module is opened. The caller reads only the first table of
                // the returned DataSet.
                return  SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, selectQuery, new SqlParameter("@ModuleType", moduleName));
                
            }
            catch (Exception)
            {

                // The exception is rethrown as is, so it reaches the catch in
                // postPeriodicDocument, which shows a single message box and ends the whole pass.
                throw;
            }
        }

        /// <summary>
        /// Result of isProgressSourceDocNo, which stores its answer here instead of returning it.
        /// Save_POPDetailTran, SaveDorrevikTranDetl and SaveDorrevikSummary copy it into
        /// isSourceProgress on lines that carry a source document number, so it must be set for the
        /// current copy before those methods run.
        /// </summary>
        bool isProgressSourceDoc = false;

        /// <summary>
        /// Compares the source document's type with the type being posted and records the outcome
        /// in isProgressSourceDoc. It first looks up the source's strDoctype in the module's header
        /// table and clears the flag for the matching type pairs listed below. If the flag is still
        /// set, it loads the source header and also clears the flag when that header's status is
        /// 'H' or 'C'. It returns nothing, so the caller must call it before the line saves that
        /// read the field.
        /// </summary>
        public void isProgressSourceDocNo(string sourceDocNo, string moduleName, string docType)
        {
            try
            {
                string tableName = "";

                // SO and IN documents share tblHeaderTran; only PO reads its own header table for
                // the source lookup.
                if (moduleName == "PO")
                    tableName = "tblPopHeaderTran";
                else if (moduleName == "SO" || moduleName == "IN")
                    tableName = "tblHeaderTran";


                // An empty source number means the template was not raised from another document,
                // so the type comparison is skipped entirely.
                if (sourceDocNo != "")
                {
                    string selectForProgress = "select strDoctype from " + tableName + " where strSopDocNo=@DocNo";
                    // ExecuteScalar returns the first column of the first matching row. The cast
                    // expects strDoctype to be a string, and a missing row gives null, which
                    // equals none of the type codes below.
                    string sourceDocType = (string)SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, selectForProgress, new SqlParameter("@DocNo", sourceDocNo));

                    // Each branch clears the flag for one set of type pairs. Example: posting
                    // 'DES' with a source of type 'INV' matches the 'DES' branch, so the flag
                    // becomes false. Posting 'INV' with a source of type 'ORD' matches no branch,
                    // so the flag keeps whatever value it already had.
                    if (sourceDocType == docType)
                        isProgressSourceDoc = false;
                    else if (((docType == "ORD") && ((sourceDocType == "ORD") || (sourceDocType == "DES") || (sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                        isProgressSourceDoc = false;
                    else if (((docType == "DES") && ((sourceDocType == "DES") || (sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                        isProgressSourceDoc = false;
                    else if (((docType == "INV" || docType == "CSN") && ((sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                        isProgressSourceDoc = false;
                    else if (((docType == "CRN") && ((sourceDocType == "ORD") || (sourceDocType == "CRN"))))
                        isProgressSourceDoc = false;



                }

                // The source header is loaded only while the flag is still set, so a source that
                // already failed the type test costs no extra lookup.
                if (isProgressSourceDoc)
                {

                    POPProperties pOPProp = new POPProperties();
                    SOPProperties sopProp = new SOPProperties();

                    // For PO, an empty answer from isPOPDocNameAvailable clears the flag after an
                    // SOP name lookup. The source header status check that follows still runs on
                    // the same number.
                    if (moduleName == "PO" && pOPProp.isPOPDocNameAvailable(sourceDocNo) == "")
                    {
                        sopProp.isSOPDocNameAvailable(sourceDocNo);
                        isProgressSourceDoc = false;
                    }

                    DataSet dsSourceDocHeader = null;

                    // SO and IN read the source header through getSOPDocHeader on the POP
                    // properties object; PO uses getDocHeader. Any other module leaves the DataSet
                    // null.
                    if (moduleName == "PO")
                        dsSourceDocHeader = pOPProp.getDocHeader(sourceDocNo);
                    else if (moduleName == "IN" || moduleName == "SO")
                        dsSourceDocHeader = pOPProp.getSOPDocHeader(sourceDocNo);

                    // Only the first row's status is read, so the lookup must return at least one
                    // header row for the source number.
                    string docSatus = dsSourceDocHeader.Tables[0].Rows[0]["strDocStatus"].ToString();

                    // A source whose status is 'H' or 'C' clears the flag whatever its type.
                    if (docSatus == "H" || docSatus == "C")
                        isProgressSourceDoc = false;
                }
                        
            }
            catch (Exception)
            {

                throw;
            }



        }


        /// <summary>
        /// Maps a date to a 'period/year' string through the period mapping table. The first row
        /// whose datFrom..datTo range contains the date, with both ends inclusive, supplies
        /// intPeriod padded to two digits and intYearNo. Example: intPeriod 3 and intYearNo 12 give
        /// '03/12'. It returns an empty string when the table is empty or no range matches;
        /// postPeriodicDocument treats that as a missing period when a mapping exists.
        /// </summary>
        public string getPeriodForPosting(DateTime dateTrandate)
        {
            try
            {


                string strPeriod = "";
                AddJournalEntry ajeLogic = new AddJournalEntry();
                // Loaded again on every call, so each posted copy reads the current mapping within
                // its own pass.
                DataSet dsPeriodMapDetls = ajeLogic.getPeriodMappingDetl();
                DataSet dsNlSettings = ajeLogic.getNLSettings();

                // An empty mapping table skips the loop and returns the empty string.
                if (dsPeriodMapDetls.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < dsPeriodMapDetls.Tables[0].Rows.Count; k++)
                    {
                        // Both bounds are compared with full DateTime values, so any time part
                        // stored in datFrom or datTo takes part in the test.
                        if (((dateTrandate >= (Convert.ToDateTime(dsPeriodMapDetls.Tables[0].Rows[k]["datFrom"])))) && ((dateTrandate <= (Convert.ToDateTime(dsPeriodMapDetls.Tables[0].Rows[k]["datTo"])))))
                        {
                            // Only the period is padded; the year is trimmed and used as stored.
                            // Example: period 7 and year 5 give '07/5'. The save methods later
                            // split this string on '/' and parse both parts as integers.
                            strPeriod = (dsPeriodMapDetls.Tables[0].Rows[k]["intPeriod"]).ToString().Trim().PadLeft(2, '0') + "/" + dsPeriodMapDetls.Tables[0].Rows[k]["intYearNo"].ToString().Trim();
                            // Stops at the first match, so if ranges overlap, the earliest row in
                            // the returned order wins.
                            break;
                        }
                    }
                }
               
                // An empty string signals that no range covers the date.
                return strPeriod;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the date the next copy of a template carries. If nothing has been generated yet,
        /// that is datFirstDate; otherwise it is datRecentDate plus one interval of intFrequency in
        /// the unit named by strFrequencyDesc. Example: datRecentDate the 10th, 'Months', frequency
        /// 1 gives the 10th of the following month. A null row, or a generated template whose unit
        /// is not one of the three labels, gives today's date.
        /// </summary>
        public DateTime getPostingDate(DataRow dr)
        {

            DateTime datPostingDate;

            try
            {
                DateTime curDate= DateTime.Now;
                // Today's date with no time part is the default result for a null row and for an
                // unrecognised frequency label.
                DateTime firstFetchDate = curDate.Date;
                if (dr != null)
                {
                    int intFrequency = Convert.ToInt32(dr["intFrequency"]);
                    DateTime firstDocDate = Convert.ToDateTime(dr["datFirstDate"]);
                    int intNoGenerated = 0;

                    // A DBNull intNoGenerated converts to an empty string and is treated as zero
                    // generated copies.
                    if (dr["intNoGenerated"].ToString() != null && dr["intNoGenerated"].ToString() != "")
                        intNoGenerated = Convert.ToInt32(dr["intNoGenerated"]);

                    // For the first copy, the template's own start date is the posting date, with
                    // no interval added.
                    if (intNoGenerated == 0)
                    {
                        firstFetchDate = firstDocDate;
                    }
                    else
                    {
                        // Later copies count forward from the date of the most recently generated
                        // copy. updatePeriodicDocEntry writes that date in the same statement that
                        // raises intNoGenerated, so the two stay in step.
                        firstDocDate = Convert.ToDateTime(dr["datRecentDate"]);



                        // Only the exact, case-sensitive labels 'Days', 'Months' and 'Years' move
                        // the date forward.
                        switch (dr["strFrequencyDesc"].ToString())
                        {
                            case "Days":

                                firstFetchDate = firstDocDate.AddDays(intFrequency);
                                break;

                            case "Months":

                                // AddMonths clamps to the last day of the target month. For
                                // example, the 31st plus one month lands on the 30th, or on the
                                // 28th or 29th in February, and a later step starts from that
                                // clamped day.
                                firstFetchDate = firstDocDate.AddMonths(intFrequency);
                                break;

                            case "Years":

                                firstFetchDate = firstDocDate.AddYears(intFrequency);
                                break;
                        }
                    }
                }

                // The local copy exists only to return the computed value; there is no further
                // adjustment.
                datPostingDate = firstFetchDate;

                return datPostingDate;

            }
            catch (Exception)
            {

                throw;
            }
        }



        /// <summary>
        /// Runs the whole posting pass. For each of PO, SO and IN it lists the templates that still
        /// owe copies. It makes sure every due copy can get a period: from the mapping table, or
        /// from the user through a dialog when the mapping is empty. It then posts each due copy in
        /// its own transaction. Any exception ends the pass with one generic message; copies
        /// committed before the failure stay posted.
        /// </summary>
        public void postPeriodicDocument()
        {
            try
            {
                // Created once and shared by all three module passes: pOPProp supplies the PL
                // settings and dorrevikProps the SL settings.
                POPProperties pOPProp = new POPProperties();
                StockProperties dorrevikProps = new StockProperties();

                DataSet dsPeriodicDocs = null;

                // Exactly three passes, in a fixed order: 0 is PO, 1 is SO and 2 is IN. Each sets
                // its own header, detail and document master table names.
                for (int r = 0; r < 3; r++)
                {
                    string moduleName = "", tblHeader="", tblDetail="", tblDocMaster="";
                   
                    switch (r)
                    {
                        case 0:

                            moduleName = "PO";
                            tblHeader = "tblPOPHeaderTran";
                            tblDetail = "tblPOPDetailTran";
                            tblDocMaster = "tblPOPDocMaster";
                            // dsSlDetls is replaced here, so every save method called later in
                            // this pass reads the settings of this module's ledger.
                            dsSlDetls = pOPProp.getPLSettings();
                            break;

                        case 1:

                            moduleName = "SO";
                            tblHeader = "tblHeaderTran";
                            tblDetail = "tblDetailTran";
                            tblDocMaster = "tblDocMaster";
                            dsSlDetls = dorrevikProps.getSLSettings();
                            break;

                        case 2:

                            moduleName = "IN";
                            tblHeader = "tblHeaderTran";
                            tblDetail = "tblDetailTran";
                            tblDocMaster = "tblDocMaster";
                            dsSlDetls = dorrevikProps.getSLSettings();
                            break;
                    }


                
                    // Queried again for each module. Only templates with copies left and at least
                    // one detail line are returned.
                    dsPeriodicDocs = getPeriodicDocumentsList(moduleName, tblHeader, tblDetail);
                    // Filled only when no period mapping exists. It is later searched by document
                    // number and copy number to supply the user's date and period for each copy.
                    DataTable dtPeriodForPosting = new DataTable();

                    if (dsPeriodicDocs.Tables[0].Rows.Count > 0)
                    {
                        
                        // Decided once per module from the mapping table: with rows, periods come
                        // from getPeriodForPosting; without rows, they come from the dialog.
                        bool isPeriodMapAvailable = true;

                        AddJournalEntry ajeLogic = new AddJournalEntry();

                        // A mapping table with no rows switches this module to manual periods.
                        // Every due copy is listed first so that the user can supply periods
                        // before anything is posted.
                        if (ajeLogic.getPeriodMappingDetl().Tables[0].Rows.Count <= 0)
                        {
                            isPeriodMapAvailable = false;

                            // The 'Document No' and 'Copy number' columns are the keys the posting
                            // loop later filters on; 'Date' and 'Period' hold the values it reads
                            // back.
                            dtPeriodForPosting.Columns.Add("Document No", typeof(string));
                            dtPeriodForPosting.Columns.Add("Document Name", typeof(string));
                            dtPeriodForPosting.Columns.Add("Copy number", typeof(int));
                            dtPeriodForPosting.Columns.Add("Date", typeof(string));
                            dtPeriodForPosting.Columns.Add("Period", typeof(string));

                            // One proposed row per due copy of every template, so the dialog shows
                            // all copies this module is about to post.
                            foreach (DataRow dr in dsPeriodicDocs.Tables[0].Rows)
                            {
                                int copyNumber = 0;

                                // isAllowToPost returns the number of due copies through
                                // copyNumber; only templates with at least one due copy add rows.
                                if (isAllowToPost(dr, out copyNumber))
                                {
                                    if (copyNumber > 0)
                                    {
                                        // Date of the first due copy; each later row moves on by
                                        // one interval. Example: datRecentDate the 1st, 'Days',
                                        // frequency 7 and two copies due give rows dated the 8th
                                        // and the 15th.
                                        DateTime curDate = getPostingDate(dr);


                                        for (int k = 0; k < copyNumber; k++)
                                        {
                                            DataRow drPeriodList = dtPeriodForPosting.NewRow();
                                            drPeriodList["Document No"] = dr["strSopDocNo"].ToString();
                                            drPeriodList["Document Name"] = dr["strSopDocName"].ToString();
                                            // Copy numbers start at 1 within each template, which
                                            // matches the j + 1 used in the posting loop's filter.
                                            drPeriodList["Copy number"] = k + 1;
                                            drPeriodList["Date"] = curDate.ToShortDateString();
                                            // Pre-filled with the module's current period and year
                                            // from dsSlDetls, period padded to two digits.
                                            // Example: sngCrntPeriod 4 and sngNLYearNo 9 give
                                            // '04/9'. The user may change it in the dialog.
                                            drPeriodList["Period"] = dsSlDetls.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSlDetls.Tables[0].Rows[0]["sngNLYearNo"].ToString();

                                            dtPeriodForPosting.Rows.Add(drPeriodList);

                                            // Moves the proposed date on by one interval for the
                                            // next copy, using the same three labels as
                                            // getPostingDate; an unknown label keeps the same date
                                            // for every copy.
                                            int frequency = Convert.ToInt32(dr["intFrequency"]);

                                            switch (dr["strFrequencyDesc"].ToString())
                                            {
                                                case "Days":

                                                    curDate = curDate.AddDays(frequency);
                                                    break;

                                                case "Months":

                                                    curDate = curDate.AddMonths(frequency);
                                                    break;

                                                case "Years":

                                                    curDate = curDate.AddYears(frequency);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                    
                            }


                            // Marks the proposed rows as unchanged before the dialog edits them.
                            dtPeriodForPosting.AcceptChanges();

                            // No copy is due in this module, so the dialog is skipped and the loop
                            // moves on to the next module.
                            if (dtPeriodForPosting.Rows.Count <= 0)
                                continue;

                            DevExpress.XtraEditors.XtraMessageBox.Show("Period mapping is not available.you have to enter period manually for document(s).", DataAccess.GlobalVeriables.CompanyName.ToString());

                            // The form gets the module name and this table. ShowDialog is modal,
                            // so posting waits until the user closes the form.
                            Presentation_Layar.PeriodicDocumentDetailsForm periodForm = new Presentation_Layar.PeriodicDocumentDetailsForm();
                            periodForm.moduleName = moduleName;
                            periodForm.dtDocumentList = dtPeriodForPosting;

                            periodForm.ShowDialog();

                            // isUpdate signals that the user confirmed. The form's table is copied
                            // back so that the posting loop reads the user's dates and periods.
                            if (periodForm.isUpdate)
                            {
                                dtPeriodForPosting.Clear();
                                dtPeriodForPosting = periodForm.dtDocumentList.Copy();
                            }
                            else
                            {
                                // If the user does not confirm, nothing is posted for this module
                                // and the loop moves on to the next module.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to post.", DataAccess.GlobalVeriables.CompanyName.ToString());
                                continue;
                            }
                        }


                        // Second pass over the same template rows, this time posting them.
                        // isAllowToPost is called again on unchanged row values, so it returns the
                        // same due count as the first pass.
                        foreach (DataRow dr in dsPeriodicDocs.Tables[0].Rows)
                        {
                            int intPostinCount = 0;

                            // intPostinCount is the number of copies to post for this template
                            // now.
                            if (isAllowToPost(dr, out intPostinCount))
                            {
                                // The template number becomes the new header's RefDocNo and the
                                // key for updating tblPeriodicDocument; the new document keeps the
                                // template's type and prefix when it draws its number.
                                string prevDocNo = dr["strSopDocNo"].ToString();
                                string docType = dr["strDocType"].ToString();
                                string docPrefix = dr["strDocPrefix"].ToString();

                                // Each iteration posts one copy, reading the template again and
                                // writing it in a new transaction.
                                for (int j = 0; j < intPostinCount; j++)
                                {

                                    DataSet dsDocHd = null;
                                    DataSet dsDocDetl = null;

                                    // A short transaction used only to read the template header
                                    // and lines. It commits at once, and the writes for the copy
                                    // run in a second transaction opened later.
                                    using (SqlConnection conn = DataAccess.Connection.getDbConn())
                                    {
                                        conn.Open();
                                        SqlTransaction tran = conn.BeginTransaction("Rollback");

                                        // Reads the template header by number and type 'PER'.
                                        string selectEntryQuery = "select * from " + tblHeader + " where strSOPDocNo=@DocNo and strDocType='PER'";
                                        dsDocHd = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectEntryQuery, new SqlParameter("@DocNo", prevDocNo));

                                        // Ordered by lngRecSlNo, so the new line numbers the save
                                        // methods assign by row position follow the template's
                                        // line order.
                                        string selectEntryDetls = "select * from " + tblDetail + " where strSOPDocNo=@DocNo and strDocType='PER' order by lngRecSlNo";
                                        dsDocDetl = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectEntryDetls, new SqlParameter("@DocNo", prevDocNo));

                                        tran.Commit();
                                        conn.Close();
                                        conn.Dispose();
                                        tran.Dispose();
                                    }

                                    // If the header or every detail line is missing, this copy is
                                    // skipped without posting anything and intNoGenerated stays
                                    // unchanged.
                                    if (dsDocDetl != null && dsDocHd != null)
                                        if (dsDocHd.Tables[0].Rows.Count > 0 && dsDocDetl.Tables[0].Rows.Count > 0)
                                        {
                                            DataSet dsSlDetls2 = null;

                                            // Ledger settings are loaded again for this copy and
                                            // read later for the fIsLinkedWithNL switch.
                                            if (moduleName == "PO")
                                                dsSlDetls2 = pOPProp.getPLSettings();
                                            else
                                                dsSlDetls2 = dorrevikProps.getSLSettings();

                                            //Forex---
                                            //Locate the Exchange Rate Conversion Method
                                            string hostCurCode = string.Empty;
                                            // The document currency, which falls back to the host
                                            // currency when the template header has none.
                                            string accCurCode = string.Empty;
                                            string accConvMethod = string.Empty;

                                            // NL settings supply the host currency and the default
                                            // conversion method used when the currency row has
                                            // none.
                                            NLAccountList nlAccLogic = new NLAccountList();
                                            DataSet dsNlSettings = null;
                                            dsNlSettings = nlAccLogic.getNLSettings();

                                            // The host currency is taken from the first NL
                                            // settings row only when it is not blank after
                                            // trimming.
                                            if (dsNlSettings.Tables[0].Rows.Count > 0)
                                                if (dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNlSettings.Tables[0].Rows[0]["strHostCurCode"] != null)
                                                    hostCurCode = (dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString()).Trim();

                                            accCurCode = dsDocHd.Tables[0].Rows[0]["strCurCode"].ToString();

                                            // A blank document currency becomes the host currency,
                                            // so the test below marks the account as not foreign.
                                            // Examples: host 'GBP' with document 'EUR' is foreign;
                                            // document blank or 'GBP' is not.
                                            if ((accCurCode.Trim() == "") && (dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != ""))
                                                accCurCode = dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();

                                            //Check whether this account code requires any currency conversion or not
                                            if (accCurCode.Trim() != "" && hostCurCode != "" && accCurCode.Trim() != hostCurCode.Trim())
                                                isForeignCurrAcc = true;
                                            else
                                                isForeignCurrAcc = false;

                                            string strQuery = "select * from tblCurrencyMaster where strCurCode = @CurCode";
                                            // Looks up the document currency's own conversion
                                            // method. This read runs on the shared connection,
                                            // outside any transaction.
                                            DataSet dsCurrMaster = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, strQuery, new SqlParameter("@CurCode", accCurCode));

                                            // If no currency row is found, isConvMethod keeps the
                                            // value it had from the previous copy.
                                            if (dsCurrMaster != null)
                                            {
                                                if (dsCurrMaster.Tables[0].Rows.Count > 0)
                                                {
                                                    // Conversion method 'D' on the currency row, or else
                                                    // on the NL settings, sets isConvMethod. The save
                                                    // methods then divide amounts by the exchange rate;
                                                    // otherwise they multiply. Example: amount 100 at
                                                    // rate 1.25 gives 80 with 'D' and 125 otherwise.
                                                    if (dsCurrMaster.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsCurrMaster.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsCurrMaster.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                                    {
                                                        isConvMethod = true;
                                                    }
                                                    else if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0 && dsNlSettings.Tables[0].Rows[0]["strConvMethod"].ToString() != null && dsNlSettings.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() != "" && dsNlSettings.Tables[0].Rows[0]["strConvMethod"].ToString().Trim() == "D")
                                                    {
                                                        isConvMethod = true;
                                                    }
                                                    else
                                                    {
                                                        isConvMethod = false;
                                                    }
                                                }
                                            }

                                            //---Forex

                                            periodToPostDocument = "";
                                            // Computed before the period because the period is
                                            // looked up from this date.
                                            DateTime datPostingDate = getPostingDate(dr);
                                            // Empty when the mapping has no range covering the
                                            // date.
                                            periodToPostDocument = getPeriodForPosting(datPostingDate);

                                            // When a mapping exists but no range covers the date,
                                            // return ends the entire pass: the remaining copies,
                                            // templates and modules are not posted, while copies
                                            // already committed stay posted.
                                            if((isPeriodMapAvailable) && (periodToPostDocument == ""))
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show("Period not available in table. Update period mapping table.", DataAccess.GlobalVeriables.CompanyName.ToString());
                                                return;
                                            }

                                            // Without a mapping, the dialog row for this template
                                            // number and copy number j + 1 replaces both the
                                            // computed date and the period.
                                            if (isPeriodMapAvailable == false)
                                            {
                                                // The document number is quoted as a string literal
                                                // inside the DataTable filter expression.
                                                DataRow[] rowForSelectedPeriod = dtPeriodForPosting.Select("[Document No]='" + dr["strSOPDocNo"].ToString() + "' and [Copy Number]=" + (j + 1));

                                                if (rowForSelectedPeriod != null)
                                                {
                                                    datPostingDate = Convert.ToDateTime(rowForSelectedPeriod[0]["Date"]);
                                                    periodToPostDocument = rowForSelectedPeriod[0]["Period"].ToString();
                                                }
                                            }


                                            // An empty period, for example a dialog row left
                                            // blank, skips this copy; nothing is written and the
                                            // generated count does not move.
                                            if (periodToPostDocument != "")
                                            {


                                                // Every write for this copy shares this transaction
                                                // and is committed together at the end, so a copy is
                                                // posted either completely or not at all.
                                                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                                                {
                                                    conn.Open();
                                                    SqlTransaction tran = conn.BeginTransaction("Rollback");

                                                    //find actual doc master
                                                    string searchDocMasterQuery = "select * from " + tblDocMaster + " where strDocPrefix=@DocPrefix and strDocType=@DocType";
                                                    // The document master row for this type and prefix.
                                                    // Its strPosttoLedger value decides the stock and
                                                    // ledger branches below and the post flags on the
                                                    // new header.
                                                    DataSet dsActDocMaster = SqlHelper.ExecuteDataset(tran, CommandType.Text, searchDocMasterQuery, new SqlParameter("@DocPrefix", docPrefix), new SqlParameter("@DocType", docType));
                                                    int intNextDocNo = 0;

                                                    // Builds the new document number from the master's
                                                    // next number. The numeric part goes to the header
                                                    // save as NextDocNo.
                                                    string actDocNo = getNextDocNo(tran, moduleName, docType, docPrefix, out intNextDocNo);


                                                    // Must run before the detail and summary saves,
                                                    // because they copy isProgressSourceDoc onto every
                                                    // line that has a source.
                                                    isProgressSourceDocNo(dsDocHd.Tables[0].Rows[0]["strSourceDocNo"].ToString(), moduleName, docType);

                                                    // For both modules the detail lines are saved before
                                                    // the header.
                                                    if (moduleName == "PO")
                                                    {
                                                        Save_POPDetailTran(tran, moduleName, docType, docPrefix, actDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                        Save_POPHeaderTran(tran, moduleName, docType, docPrefix, actDocNo, datPostingDate, prevDocNo, intNextDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0], dsActDocMaster);
                                                    }
                                                    else
                                                    {
                                                        Save_SOPDetailTran(tran, moduleName, docType, docPrefix, actDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                        Save_SOPHeaderTran(tran, moduleName, docType, docPrefix, actDocNo, datPostingDate, prevDocNo, intNextDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0], dsActDocMaster);
                                                    }

                                                    // Only real document types move stock here; 'TEM'
                                                    // and 'PER' never reach the stock branch.
                                                    if (docType != "TEM" && docType != "PER")
                                                    {

                                                        // The stock branch runs when the master posts to
                                                        // 'ST' or 'ALL'.
                                                        if (dsActDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsActDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                                        {
                                                            SOPProperties sopProp = new SOPProperties();

                                                            // One movement number is allocated inside the
                                                            // transaction and shared by every movement detail
                                                            // row and the movement header of this copy.
                                                            decimal curMoveNo = sopProp.DorrevikDtlAutoIncrement(tran);
                                                            SaveDorrevikTranDetl(tran, curMoveNo, moduleName, docType, docPrefix, actDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0]);

                                                            string selectDorrevikTranDetl = "select * from tblDorrevikTranDetl where strSourceDocRef = @SourceDocRef";

                                                            // The movement header is written only if at least
                                                            // one movement detail row exists for the new number,
                                                            // because SaveDorrevikTranDetl skips lines whose
                                                            // move quantity comes out as zero.
                                                            if (SqlHelper.ExecuteDataset(tran, CommandType.Text, selectDorrevikTranDetl, new SqlParameter("@SourceDocRef", actDocNo)).Tables[0].Rows.Count > 0)
                                                                SaveDorrevikTranHd(tran, curMoveNo, moduleName, docType, docPrefix, actDocNo, datPostingDate, dsDocHd.Tables[0], dsDocDetl.Tables[0]);

                                                            // A PO of type 'DES' updates item cost prices from
                                                            // its line prices.
                                                            if (moduleName == "PO" && docType == "DES")
                                                            {
                                                                UpdateCostPrice(tran, dsDocDetl.Tables[0], dsDocHd.Tables[0].Rows[0]["strCurCode"].ToString());
                                                            }



                                                            // A PO of type 'ORD' also writes one order summary
                                                            // row per item line.
                                                            if (moduleName == "PO" && docType == "ORD")
                                                            {
                                                                Save_POSummary(tran, actDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                            }




                                                            // The stock summary update runs for every type that
                                                            // reaches the stock branch, after the movement rows.
                                                            SaveDorrevikSummary(tran, curMoveNo, moduleName, docType, docPrefix, actDocNo, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                        }

                                                    }

                                                    // Ledger postings apply only to 'INV', 'CSN' and
                                                    // 'CRN', and only when the master posts to the
                                                    // module's ledger ('PL' for PO, 'SL' otherwise) or
                                                    // to 'ALL'.
                                                    if (docType == "INV" || docType == "CSN" || docType == "CRN")
                                                    {
                                                        if (dsActDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString() == ((moduleName == "PO") ? "PL" : "SL") || dsActDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                                                        {

                                                            // Account and date/period summaries are written only
                                                            // when the module ledger is linked with NL.
                                                            if (Convert.ToBoolean(dsSlDetls2.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                                            {
                                                                saveAccountSummary(tran, moduleName, docType, actDocNo, datPostingDate, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                                saveDatePeriodSummary(tran, moduleName, docType, actDocNo, datPostingDate, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                            }

                                                            // Invoice details and the ledger transaction header
                                                            // are written whether or not NL is linked.
                                                            savePlInvoiceDetails(tran, moduleName, docType, actDocNo, datPostingDate, dsDocHd.Tables[0], dsDocDetl.Tables[0]);

                                                            if (Convert.ToBoolean(dsSlDetls2.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                                                            {
                                                                saveNLJournalDetails(tran, moduleName, docType, actDocNo, datPostingDate, dsDocHd.Tables[0], dsDocDetl.Tables[0]);
                                                            }

                                                            // Updates turnover and balance on the invoice
                                                            // account, plus its mirror account for foreign
                                                            // currency.
                                                            UpdatePlCustomerMaster(tran, moduleName, docType, dsDocHd.Tables[0]);

                                                            // VAT summary entries are written per line for the
                                                            // posting period.
                                                            UpdatePlVatAndControllAccSummary(tran, moduleName, docType, dsDocHd.Tables[0], dsDocDetl.Tables[0]);


                                                            // On the ledger path, a PO also updates item cost
                                                            // prices. On the stock path only a PO of type 'DES'
                                                            // does, so an 'INV' that reaches both branches
                                                            // updates them once, here.
                                                            if (moduleName == "PO")
                                                                UpdateCostPrice(tran, dsDocDetl.Tables[0], dsDocHd.Tables[0].Rows[0]["strCurCode"].ToString());

                                                        }
                                                    }



                                                    // Records the copy in tblPeriodicDocument:
                                                    // datRecentDate becomes this copy's date and
                                                    // intNoGenerated rises by 1. Because this runs in
                                                    // the same transaction, the count changes only if
                                                    // the copy commits.
                                                    updatePeriodicDocEntry(tran, prevDocNo, datPostingDate, 1, moduleName, docType, docPrefix);



                                                    // Commit point for one copy. An exception before
                                                    // this line leaves the transaction uncommitted, and
                                                    // disposing it in the using block rolls it back.
                                                    tran.Commit();
                                                    conn.Close();
                                                    conn.Dispose();
                                                    tran.Dispose();
                                                }
                                            }
                                        }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception)
            {
                // Every failure ends here. The user sees one generic message, the exception
                // details are not shown, and copies committed earlier stay posted.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while posting periodic document.", DataAccess.GlobalVeriables.CompanyName.ToString());
            }
        }


        /// <summary>
        /// Counts how many copies of a template are due as of today and says whether any are.
        /// Starting at datFirstDate, it steps by the interval while the date is not after today,
        /// for at most intCopies steps, then subtracts intNoGenerated. Example: start on the 1st,
        /// 'Days', frequency 7, today the 20th, 5 copies, 1 generated: the steps pass the 1st, 8th
        /// and 15th, which gives 3, so 2 copies are due. It then checks the next single post date
        /// and recomputes the answer from it.
        /// </summary>
        public bool isAllowToPost(DataRow dr, out int  postingCount)
        {
            try
            {
                // The out value is set before anything else, so every path out of the method
                // leaves a defined count.
                postingCount = 0;

                bool result = false;

                if (dr != null)
                {
                    int intFrequency = Convert.ToInt32(dr["intFrequency"]);
                    DateTime firstDocDate = Convert.ToDateTime(dr["datFirstDate"]);
                    int intPostingCount = 0;

                    // intCopies is the total number of copies the template may ever produce.
                    int copies = Convert.ToInt32(dr["intCopies"]);

                    int docGenByPeriod = 0;

                    // A blank or DBNull intNoGenerated counts as zero copies generated.
                    if (dr["intNoGenerated"].ToString() != null && dr["intNoGenerated"].ToString() != "")
                        docGenByPeriod = Convert.ToInt32(dr["intNoGenerated"]);

                    // A template that has already produced all its copies is never due; the else
                    // branch returns false with a count of 0.
                    if (copies > docGenByPeriod)
                    {
                        // Counts the interval dates that fall on or before today, starting with
                        // datFirstDate itself.
                        while (firstDocDate <= DateTime.Now.Date)
                        {
                            // The count is capped at intCopies. With frequency 0 or an
                            // unrecognised label the date never advances, and this cap is what
                            // ends the loop.
                            if (intPostingCount == copies)
                                break;

                            intPostingCount++;

                            // The same three case-sensitive labels as in getPostingDate advance
                            // the date.
                            switch (dr["strFrequencyDesc"].ToString())
                            {

                                case "Days":

                                    firstDocDate = firstDocDate.AddDays(intFrequency);
                                    break;

                                case "Months":

                                    firstDocDate = firstDocDate.AddMonths(intFrequency);
                                    break;

                                case "Years":

                                    firstDocDate = firstDocDate.AddYears(intFrequency);
                                    break;
                            }

                        }

                        if (copies >= intPostingCount)
                        {
                            // A template is due only when more interval dates have passed than
                            // copies have been generated. Example: 3 dates passed and 1 generated
                            // gives 2 to post.
                            if (docGenByPeriod < intPostingCount)
                            {
                                result = true;

                                // The number of copies to post is the passed dates minus the
                                // copies already generated.
                                postingCount = intPostingCount - docGenByPeriod;
                            }
                            else
                            {
                                result = false;
                            }
                        }

                        // The next post date is computed from datRecentDate when it is set,
                        // otherwise from datFirstDate.
                        DateTime curDate = Convert.ToDateTime(dr["datFirstDate"]);

                        if (dr["datRecentDate"].ToString() != null && dr["datRecentDate"].ToString() != "")
                            curDate = Convert.ToDateTime(dr["datRecentDate"]);


                        DateTime postDate = DateTime.Now.Date;

                        // A template with nothing generated and no recent date posts on its first
                        // date; any other template adds one interval to the recent date. Example:
                        // recent date the 8th, 'Days', frequency 7 gives the 15th.
                        if (curDate == Convert.ToDateTime(dr["datFirstDate"]) && docGenByPeriod == 0)
                        {
                            postDate = curDate;
                        }
                        else
                        {
                            switch (dr["strFrequencyDesc"].ToString())
                            {
                                case "Days":

                                    postDate = curDate.AddDays(intFrequency);
                                    break;

                                case "Months":

                                    postDate = curDate.AddMonths(intFrequency);
                                    break;

                                case "Years":

                                    postDate = curDate.AddYears(intFrequency);
                                    break;
                            }
                        }

                        // If the next post date is still in the future, the result and count from
                        // the stepping loop above are returned unchanged.
                        if (postDate <= DateTime.Now.Date)
                        {
                            // The branches for today and for earlier dates apply the same test:
                            // the template is not due when the stored intNoGenerated already
                            // reaches the stepped count.
                            if (postDate == DateTime.Now.Date)
                            {
                                if (dr["intNoGenerated"].ToString() != null && dr["intNoGenerated"].ToString() != "" && Convert.ToInt32(dr["intNoGenerated"]) >= intPostingCount)
                                    result = false;
                                else
                                    result = true;
                            }
                            else if (postDate < DateTime.Now.Date)
                            {
                                if (dr["intNoGenerated"].ToString() != null && dr["intNoGenerated"].ToString() != "" && Convert.ToInt32(dr["intNoGenerated"]) >= intPostingCount)
                                    result = false;
                                else
                                    result = true;
                            }

                            // The count is replaced by the stepped count minus the generated
                            // count, with blank counting as 0. Example: 3 stepped and 3 generated
                            // gives 0, with result false.
                            postingCount = intPostingCount - ((dr["intNoGenerated"].ToString() != null && dr["intNoGenerated"].ToString() != "") ? Convert.ToInt32(dr["intNoGenerated"]) : 0);
                        }
                    }
                    else
                    {
                        // This branch handles a template whose generated count has reached its
                        // number of copies.
                        result = false;
                        postingCount = 0;
                    }
                }

                // A null row returns false with a count of 0.
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Period of the copy being posted, in 'period/year' form. postPeriodicDocument sets it
        /// before the posting transaction opens. The header, movement header, customer, VAT,
        /// invoice, journal and summary methods split it on '/' and parse both parts as integers,
        /// so it must have exactly that shape. Example: '05/3' gives period 5 and year 3.
        /// </summary>
        private string periodToPostDocument = "";

        /// <summary>
        /// Builds the new document number without changing anything. It reads the next number,
        /// digit count and prefix for the type and prefix from the module's document master, joined
        /// to its hierarchy table inside the posting transaction. The result is the prefix followed
        /// by the number left-padded with zeros. Example: prefix 'AB', next number 42 and 6 digits
        /// give 'AB000042'. The raw number goes out through intNextDocNo.
        /// </summary>
        private string getNextDocNo(SqlTransaction tran, string moduleName, string docType, string docPrefix, out int intNextDocNo)
        {
            try
            {
                string docTable = "";
                string docSetupTable = "";

                if (moduleName == "PO")
                {
                    docTable = "tblPOPDocHierarchy";
                    docSetupTable = "tblPOPDocMaster";
                }
                else if (moduleName == "SO" || moduleName == "IN")
                {
                    docTable = "tblDocHierarchy";
                    docSetupTable = "tblDocMaster";
                }

                // The master and hierarchy tables are joined on strDocType, and the row is
                // selected by type and by the master's prefix.
                string strQuery = "select intNextDocNo,intNoofDigits,strDocPrefix,fNoAuto from " + docSetupTable + "  inner join " + docTable + " on " + docSetupTable + ".strDocType=" + docTable + ".strDocType " +
                            "where " + docTable + ".strDocType=@DocType and " + docSetupTable + ".strDocPrefix=@DocPrefix";

                DataSet dsResult = SqlHelper.ExecuteDataset(tran, CommandType.Text, strQuery, new SqlParameter("@DocType", docType), new SqlParameter("@DocPrefix", docPrefix));
                // Only the first joined row is used, so the type and prefix must match at least
                // one row.
                string docPrefx = dsResult.Tables[0].Rows[0]["strDocPrefix"].ToString();
                int nextNo = Convert.ToInt32(dsResult.Tables[0].Rows[0]["intNextDocNo"]);
                int dgitCount = Convert.ToInt32(dsResult.Tables[0].Rows[0]["intNoofDigits"]);
                // PadLeft never truncates: a number with more digits than intNoofDigits keeps all
                // of them, for example 12345 with 3 digits stays '12345'.
                string docNoString = nextNo.ToString().PadLeft(dgitCount, '0');

                string nextDocNoToPost = docPrefx + docNoString;
                // The caller passes this number to the header save as NextDocNo.
                intNextDocNo = nextNo;

                return nextDocNoToPost;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each template line that has a non-blank item code into a new POP detail row for
        /// the new document number. 'CRN' quantities and amounts are negated, and source-line links
        /// are copied from the template header and lines. All lines reuse one properties object,
        /// and every value it sends is assigned again for each line before AddPOPDetailTran.
        /// </summary>
        private void Save_POPDetailTran(SqlTransaction tran, string moduleName, string docType, string docPrefix, string documentNoToPost, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                StockProperties dorrevikProps = new StockProperties();
                POPProperties pOPProp = new POPProperties();
                SOPProperties sopProp = new SOPProperties();

                int i = 0;
                // i counts every template row, including rows skipped for a blank item code, so
                // new line numbers keep the template's row positions.
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    i++;
                    // Rows with no item code are not copied.
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        pOPProp.SopDocNo = documentNoToPost;
                        pOPProp.RecSlNo = i;
                        pOPProp.DocType = docType;

                        pOPProp.DorrevikCode = dr["strDorrevikCode"].ToString();

                        pOPProp.DorrevikUnit = dr["strDorrevikUnit"].ToString();
                        pOPProp.DorrevikDesc = dr["strDorrevikDesc"].ToString();

                        pOPProp.PartsPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"]);
                        pOPProp.UnitSeparator = dr["strUnitSeparator"].ToString();
                        pOPProp.OtherRef = dr["strOtherRef"].ToString();
                        pOPProp.WhCode = dr["strWhCode"].ToString();
                        pOPProp.BatchRef = dr["strBatchRef"].ToString();

                        if (dr["datExpDate"].ToString() != null && dr["datExpDate"].ToString() != "")
                            pOPProp.ExpDate = Convert.ToDateTime(dr["datExpDate"].ToString());
                        else
                            pOPProp.ExpDate = null;

                        pOPProp.UnitPrice = Convert.ToDecimal(dr["curUnitPrice"]);
                        pOPProp.DiscPercent = Convert.ToDecimal(dr["sngDiscPercent"]);
                        pOPProp.DiscPrice = Convert.ToDecimal(dr["curDiscPrice"]);
                        pOPProp.PriceForStock = Convert.ToDecimal(dr["curPriceForStock"]);


                        // 'CRN' lines store quantity and amounts negated. Example: quantity 5 and
                        // total 120 are written as -5 and -120.
                        if (docType == "CRN")
                        {
                            pOPProp.DocQty = -Convert.ToDecimal(dr["curDocQty"]);
                            pOPProp.ValueForStock = -Convert.ToDecimal(dr["curValueForStock"]);
                            // The invoice amount is set equal to the stock value and carries the
                            // same sign.
                            pOPProp.InvoiceAmt = pOPProp.ValueForStock;
                            pOPProp.VatAmount = -Convert.ToDecimal(dr["curVatAmount"]);
                            pOPProp.TotalTranAmt = -Convert.ToDecimal(dr["curTotalTranAmt"]);

                            pOPProp.COGS = -Convert.ToDecimal(dr["curCOGS"]);
                        }
                        else
                        {
                            pOPProp.DocQty = Convert.ToDecimal(dr["curDocQty"]);
                            pOPProp.ValueForStock = Convert.ToDecimal(dr["curValueForStock"]);
                            pOPProp.InvoiceAmt = pOPProp.ValueForStock;
                            pOPProp.VatAmount = Convert.ToDecimal(dr["curVatAmount"]);
                            pOPProp.TotalTranAmt = Convert.ToDecimal(dr["curTotalTranAmt"]);

                            pOPProp.COGS = Convert.ToDecimal(dr["curCOGS"]);
                        }


                        // Home-currency amounts that are blank in the template default to 0.
                        pOPProp.HCUnitPrice = (dr["curHCUnitPrice"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCUnitPrice"]));
                        pOPProp.HCDiscPrice = (dr["curHCDiscPrice"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCDiscPrice"]));
                        pOPProp.HCInvoiceAmt = (dr["curHCInvoiceAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCInvoiceAmt"]));
                        pOPProp.HCVatAmount = (dr["curHCVatAmount"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCVatAmount"]));
                        pOPProp.HCTotalTranAmt = (dr["curHCTotalTranAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCTotalTranAmt"]));
                        pOPProp.HCCOGS = (dr["curHCCOGS"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCCOGS"]));
                       
                        
                        pOPProp.ProdVatCode = dr["strProdVatCode"].ToString();
                        // Serviced, returned and cleared quantities default to 0 when blank.
                        pOPProp.ServicedQty = (dr["curServicedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curServicedQty"]));
                        pOPProp.ReturnedQty = (dr["curReturnedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curReturnedQty"]));
                        pOPProp.ClearedQty = (dr["curClearedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curClearedQty"]));
                        // A new document starts with its whole quantity pending, keeping the
                        // negative sign for 'CRN'.
                        pOPProp.PendingQty = pOPProp.DocQty;
                        pOPProp.fIsEditable = (dr["fIsEditable"].ToString() == "" ? 0 : Convert.ToInt32(dr["fIsEditable"]));
                        pOPProp.PriceCode = dr["strPriceCode"].ToString();
                        pOPProp.ProdGroupCode = dr["strProdGroupCode"].ToString();
                        pOPProp.UdSLAnalCode = dr["strUdSLAnalCode"].ToString();
                        pOPProp.MoveAnalCode = dr["strMoveAnalCode"].ToString();
                        pOPProp.NLAccountCode = dr["strNLAccountCode"].ToString();
                        pOPProp.NLAnalCode = dr["strNLAnalCode"].ToString();
                        pOPProp.DelDueDate = Convert.ToDateTime(dr["datDelDueDate"].ToString());
                        pOPProp.BinNo = dr["strBinNo"].ToString();
                        pOPProp.DiscCateg = dr["strDiscCateg"].ToString();
                        pOPProp.VatPer = Convert.ToDecimal(dr["sngVatPer"]);
                        pOPProp.ExtraProdDesc = dr["strExtraProdDesc"].ToString();
                        pOPProp.SuppDorrevikDesc = dr["strSuppDorrevikDesc"].ToString();
                        pOPProp.SuppExtraProdDesc = dr["strSuppExtraProdDesc"].ToString();

                        pOPProp.UserID = dr["strUserID"].ToString();
                        pOPProp.ModifiedOn = DateTime.Now.Date;

                        pOPProp.fAllocateStock = Convert.ToInt32(dr["fAllocateStock"]);

                        // 'CRN' lines never allocate stock, whatever the template flag says.
                        if (docType == "CRN")
                            pOPProp.fAllocateStock = 0;

                        pOPProp.SourceDocPendingQty = 0;

                        // Source linkage comes from the template header. SourceDocPendingQty
                        // becomes the absolute line quantity only when the line points at a source
                        // line, that is when lngSourceRecSlNo is above 0.
                        if (dtDocHeader.Rows[0]["strSourceDocNo"].ToString() != "")
                        {
                            pOPProp.isSourceAvailable = 1;
                            pOPProp.SourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();
                            pOPProp.SourceSlNo = Convert.ToInt32(dr["lngSourceRecSlNo"]);
                            pOPProp.SourceDocQty = 0;
                            pOPProp.isSourceProgress = isProgressSourceDoc;

                            // Math.Abs followed by Convert.ToInt32 rounds to a whole number, with
                            // halves going to the even number. Examples: a 'CRN' quantity of -5
                            // gives 5, and 2.5 gives 2.
                            if (pOPProp.SourceSlNo > 0)
                                pOPProp.SourceDocPendingQty = Convert.ToInt32(Math.Abs(pOPProp.DocQty));



                        }
                        else
                        {
                            pOPProp.isSourceAvailable = 0;
                            pOPProp.SourceDocNo = string.Empty;
                            pOPProp.SourceSlNo = 0;
                            pOPProp.SourceDocQty = 0;
                            pOPProp.isSourceProgress = false;
                        }

                        pOPProp.isUpdateDoc = false;
                        // The new line takes the template header's status.
                        pOPProp.DocStatus = dtDocHeader.Rows[0]["strDocStatus"].ToString();
                        pOPProp.markupValue = (dr["markupValue"].ToString() == "" ? 0 : Convert.ToDecimal(dr["markupValue"]));
                        // Inserts the line inside the posting transaction.
                        pOPProp.AddPOPDetailTran(tran);
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the POP header for the new document from the template header and adds it in the
        /// transaction. The header is dated postingDate, its RefDocNo points back to the template,
        /// and its period comes from periodToPostDocument. The last parameter receives the document
        /// master rows; its strPosttoLedger decides the post flags.
        /// </summary>
        private void Save_POPHeaderTran(SqlTransaction tran, string moduleName, string DocType, string docPrefix, string documentNoToPost, DateTime postingDate, string periodicDocNo, int nextDocNo, DataTable dtDocHeader, DataTable dtDocDetails, DataSet dsDocDetl)
        {
            try
            {
                StockProperties dorrevikProps = new StockProperties();
                POPProperties pOPProp = new POPProperties();

                pOPProp.SopDocNo = documentNoToPost;
                pOPProp.DocType = DocType;

                // Post flags by document type: 'PRO' and 'QUO' post nothing; 'ORD' and 'DES' set
                // the stock flag only; 'INV', 'CSN' and 'CRN' follow strPosttoLedger. Any other
                // type leaves both flags unassigned here.
                if (DocType == "PRO" || DocType == "QUO")
                {
                    pOPProp.SalesPostStatus = 0;
                    pOPProp.StockPostStatus = 0;
                }
                else if (DocType == "ORD")
                {
                    pOPProp.SalesPostStatus = 0;
                    pOPProp.StockPostStatus = 1;
                }
                else if (DocType == "DES")
                {
                    pOPProp.SalesPostStatus = 0;
                    pOPProp.StockPostStatus = 1;
                }
                else if (DocType == "INV")
                {
                    // For ledger types, 'PL' or 'ALL' sets the sales flag and 'ST' or 'ALL' sets
                    // the stock flag. Example: 'ALL' sets both to 1, and 'ST' gives sales 0 and
                    // stock 1.
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.SalesPostStatus = 1;
                    else
                        pOPProp.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.StockPostStatus = 1;
                    else
                        pOPProp.StockPostStatus = 0;
                }
                else if (DocType == "CSN")
                {
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.SalesPostStatus = 1;
                    else
                        pOPProp.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.StockPostStatus = 1;
                    else
                        pOPProp.StockPostStatus = 0;
                }
                else if (DocType == "CRN")
                {
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.SalesPostStatus = 1;
                    else
                        pOPProp.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        pOPProp.StockPostStatus = 1;
                    else
                        pOPProp.StockPostStatus = 0;
                }

                // Status, generation type, source and addresses are copied unchanged from the
                // template header.
                pOPProp.DocStatus = dtDocHeader.Rows[0]["strDocStatus"].ToString();
                pOPProp.DocDate = postingDate;
                pOPProp.DocGenType = dtDocHeader.Rows[0]["strDocGenType"].ToString();
                pOPProp.SourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();
                pOPProp.RefDocType = dtDocHeader.Rows[0]["strRefDocType"].ToString();
                // The new header's reference points back to the template number.
                pOPProp.RefDocNo = periodicDocNo;
                pOPProp.DelAccCode = dtDocHeader.Rows[0]["strDelAccCode"].ToString();
                pOPProp.DelAccName = dtDocHeader.Rows[0]["strDelAccName"].ToString();
                pOPProp.DelAdd1 = dtDocHeader.Rows[0]["strDelAdd1"].ToString();
                pOPProp.DelAdd2 = dtDocHeader.Rows[0]["strDelAdd2"].ToString();
                pOPProp.DelAdd3 = dtDocHeader.Rows[0]["strDelAdd3"].ToString();
                pOPProp.DelAdd4 = dtDocHeader.Rows[0]["strDelAdd4"].ToString();

                pOPProp.DelComment1 = dtDocHeader.Rows[0]["strDelComment1"].ToString();
                pOPProp.DelComment2 = dtDocHeader.Rows[0]["strDelComment2"].ToString();
                pOPProp.InvAccCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                pOPProp.InvAccName = dtDocHeader.Rows[0]["strInvAccName"].ToString();
                pOPProp.InvAdd1 = dtDocHeader.Rows[0]["strInvAdd1"].ToString();
                pOPProp.InvAdd2 = dtDocHeader.Rows[0]["strInvAdd2"].ToString();
                pOPProp.InvAdd3 = dtDocHeader.Rows[0]["strInvAdd3"].ToString();
                pOPProp.InvAdd4 = dtDocHeader.Rows[0]["strInvAdd4"].ToString();

                pOPProp.InvComment = dtDocHeader.Rows[0]["strInvComment"].ToString();
                pOPProp.InvComment1 = dtDocHeader.Rows[0]["strInvComment1"].ToString();

                // Period and year come from the copy's posting period, not from the template
                // header.
                string[] strPeriod = periodToPostDocument.Split('/');

                pOPProp.Period = Convert.ToInt32(strPeriod[0]);
                pOPProp.YearNo = Convert.ToInt32(strPeriod[1]);

                pOPProp.PayDays = dtDocHeader.Rows[0]["strPayDays"].ToString();
                pOPProp.CountryCode = dtDocHeader.Rows[0]["strCountryCode"].ToString();
                pOPProp.CustClass = dtDocHeader.Rows[0]["strCustClass"].ToString();
                pOPProp.VatCode = dtDocHeader.Rows[0]["strVatCode"].ToString();
                pOPProp.VATRegnNo = dtDocHeader.Rows[0]["strVATRegnNo"].ToString();
                pOPProp.CustOrderRef = dtDocHeader.Rows[0]["strCustOrderRef"].ToString();

                // Keeps the template's gap between document date and delivery due date. Example: a
                // template dated the 1st and due on the 15th gives 14 days, so a copy posted on
                // the 3rd is due on the 17th. Convert.ToInt32 rounds a fractional number of days.
                int dueDaysDays = Convert.ToInt32(((Convert.ToDateTime(dtDocHeader.Rows[0]["datDelDueDate"].ToString())) - (Convert.ToDateTime(dtDocHeader.Rows[0]["datDocDate"].ToString()))).TotalDays);

                pOPProp.DelDueDate = postingDate.AddDays(dueDaysDays);
                pOPProp.WhCode = dtDocHeader.Rows[0]["strWhCode"].ToString();
                pOPProp.DiscCategory = dtDocHeader.Rows[0]["strDiscCategory"].ToString();
                pOPProp.Discount = (dtDocHeader.Rows[0]["sngDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["sngDiscount"].ToString()));
                pOPProp.CustSetlDiscount = (dtDocHeader.Rows[0]["sngCustSetlDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"].ToString()));
                pOPProp.OrderPriority = Convert.ToInt32(dtDocHeader.Rows[0]["intOrderPriority"].ToString());
                pOPProp.PriceCode = dtDocHeader.Rows[0]["strPriceCode"].ToString();
                pOPProp.UdSLAnalCode = dtDocHeader.Rows[0]["strUdSLAnalCode"].ToString();
                pOPProp.MoveAnalCode = dtDocHeader.Rows[0]["strMoveAnalCode"].ToString();
                pOPProp.UdField1 = dtDocHeader.Rows[0]["strUdField1"].ToString();
                pOPProp.UdField2 = dtDocHeader.Rows[0]["strUdField2"].ToString();
                pOPProp.UdField3 = dtDocHeader.Rows[0]["strUdField3"].ToString();
                pOPProp.UdField4 = dtDocHeader.Rows[0]["strUdField4"].ToString();
                pOPProp.UdField5 = dtDocHeader.Rows[0]["strUdField5"].ToString();
                pOPProp.UdField6 = dtDocHeader.Rows[0]["strUdField6"].ToString();
                pOPProp.NoofPrints = 0;

                // The payment due date is the posting date plus strPayDays, which must parse as an
                // integer.
                pOPProp.PayDueDate = postingDate.AddDays(Convert.ToInt32(pOPProp.PayDays));

                // 'CRN' stores the header totals negated. Example: an invoice total of 300 becomes
                // -300.
                if (DocType == "CRN")
                {
                    pOPProp.InvoiceTotal = -Convert.ToDecimal(dtDocHeader.Rows[0]["curInvoiceTotal"].ToString());
                    pOPProp.VatTotal = -Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"].ToString());
                    pOPProp.DocValue = -Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString());
                    pOPProp.SettlDiscAmt = -Convert.ToDecimal(dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString());
                }
                else
                {
                    pOPProp.InvoiceTotal = Convert.ToDecimal(dtDocHeader.Rows[0]["curInvoiceTotal"].ToString());
                    pOPProp.VatTotal = Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"].ToString());
                    pOPProp.DocValue = Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString());
                    // Outside 'CRN', a blank settlement discount amount becomes 0.
                    pOPProp.SettlDiscAmt = (dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString()));
                }


                // Cost and home-currency totals default to 0 when blank.
                pOPProp.DocCost = (dtDocHeader.Rows[0]["curDocCost"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curDocCost"].ToString()));
                pOPProp.HCInvoiceTotal = (dtDocHeader.Rows[0]["curHCInvoiceTotal"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCInvoiceTotal"].ToString()));
                pOPProp.HCVatTotal = (dtDocHeader.Rows[0]["curHCVatTotal"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCVatTotal"].ToString()));
                pOPProp.HCDocValue = (dtDocHeader.Rows[0]["curHCDocValue"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCDocValue"].ToString()));
                pOPProp.HCDocCost = (dtDocHeader.Rows[0]["curHCDocCost"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCDocCost"].ToString()));
                pOPProp.ExchRate = (dtDocHeader.Rows[0]["curExchRate"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()));
                pOPProp.CurCode = dtDocHeader.Rows[0]["strCurCode"].ToString();
                pOPProp.ConvMethod = dtDocHeader.Rows[0]["strConvMethod"].ToString();
                pOPProp.SLTranDesc = dtDocHeader.Rows[0]["strSLTranDesc"].ToString();

                if (DocType == "INV" || DocType == "CSN" || DocType == "CRN")
                {
                    pOPProp.SLJrnlNo = 0;
                }
                else
                {
                    pOPProp.SLJrnlNo = 0;
                }
                pOPProp.Notes = dtDocHeader.Rows[0]["strNotes"].ToString();
                // Both follow-up dates are set to the posting date.
                pOPProp.PrevFollowUp = postingDate;
                pOPProp.NextFollowUp = postingDate;
                pOPProp.FollowUpNotes = dtDocHeader.Rows[0]["memFollowUpNotes"].ToString();
                pOPProp.UserID = dtDocHeader.Rows[0]["strUserID"].ToString();
                pOPProp.ModifiedOn = DateTime.Now.Date;

                // A blank revision number becomes 0.
                pOPProp.DocRevisionNo = dtDocHeader.Rows[0]["intDocRevisionNo"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["intDocRevisionNo"].ToString());

                pOPProp.PaytBankAcc = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                pOPProp.FolioNumber = dtDocHeader.Rows[0]["strFolioNumber"].ToString();
                pOPProp.PaytDescription = dtDocHeader.Rows[0]["strPaytDescription"].ToString();

                pOPProp.RecSource = dtDocHeader.Rows[0]["intRecSource"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["intRecSource"].ToString());

                pOPProp.ExcessDeliv = dtDocHeader.Rows[0]["fIsExcessDeliv"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["fIsExcessDeliv"].ToString());
                pOPProp.PartDeliv = dtDocHeader.Rows[0]["fIsPartDeliv"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["fIsPartDeliv"].ToString());

                // Ledger types get their VAT, control and settlement-discount accounts from the
                // template. If the template has none, the control account falls back to the
                // customer master and then to dsSlDetls; the VAT and settlement accounts fall back
                // to dsSlDetls directly.
                if (DocType == "INV" || DocType == "CSN" || DocType == "CRN")
                {
                    pOPProp.VatAccount = (dtDocHeader.Rows[0]["strVatAcc"].ToString() == "") ? dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() : dtDocHeader.Rows[0]["strVatAcc"].ToString();

                    // PO reads the PL customer master and the other modules read the sales one.
                    // The invoice account must exist there, because the first row is read.
                    string selectCustomerMaster = "select * from " + ((moduleName == "PO") ? ("tblPLCustomerMaster") : ("tblCustomerMaster")) + " where strCustCode=@CustCode";
                    DataSet dsCustomerMaster = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectCustomerMaster, new SqlParameter("@CustCode", pOPProp.InvAccCode));

                    // A control account on the template takes priority over every default.
                    if (dtDocHeader.Rows[0]["strControlAcc"].ToString() == "")
                    {
                        if (dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != "" && dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != null)
                            pOPProp.ControlAccount = dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        else
                            pOPProp.ControlAccount = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    }
                    else
                    {
                        pOPProp.ControlAccount = dtDocHeader.Rows[0]["strControlAcc"].ToString();
                    }

                    // A blank settlement account on the template falls back to the ledger's
                    // strNLSetlDiscCode.
                    pOPProp.SettlDiscAccount = (dtDocHeader.Rows[0]["strSettAcc"].ToString() == "") ? (dsSlDetls.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString()) : dtDocHeader.Rows[0]["strSettAcc"].ToString();
                }
                else
                {
                    // Non-ledger types store empty account codes.
                    pOPProp.VatAccount = string.Empty;
                    pOPProp.ControlAccount = string.Empty;
                    pOPProp.SettlDiscAccount = string.Empty;
                }

                pOPProp.Printed = 0;
                pOPProp.Used = 1;

                // Carries the number drawn by getNextDocNo.
                pOPProp.NextDocNo = nextDocNo;

                pOPProp.isUpdateDoc = false;

                // Inserts the header in the same transaction as the lines.
                pOPProp.AddPOPHeaderTran(tran);

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// For a PO of type 'ORD', writes one order summary row per item line. The ordered quantity
        /// comes from curDocQty, nothing is received, returned or adjusted yet, and the supplier is
        /// the header's invoice account. Example: a line of 10 gives POQty 10 and PendingQty 10.
        /// </summary>
        private void Save_POSummary(SqlTransaction tran, string documentNoToPost, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                // One properties object is reused for every line; each value it sends is assigned
                // again before each AddPOSummary call.
                POPProperties pOPProp = new POPProperties();

                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        pOPProp.PoNo = documentNoToPost;
                        pOPProp.dorrevikCode = dr["strDorrevikCode"].ToString();
                        pOPProp.WhCode = dr["strWhCode"].ToString();
                        // The ordered quantity is the template line's quantity, unsigned because
                        // only 'ORD' reaches this method.
                        pOPProp.POQty = Convert.ToDecimal(dr["curDocQty"]);
                        pOPProp.ReceiptQty = 0;
                        pOPProp.ReturnQty = 0;
                        pOPProp.AdjustQty = 0;
                        pOPProp.PendingQty = pOPProp.POQty;
                        // The supplier comes from the template header's invoice account.
                        pOPProp.SuppCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                        pOPProp.UserID = DataAccess.GlobalVeriables.UserID;
                        pOPProp.ModifiedOn = DateTime.Now.Date;

                        pOPProp.isUpdateDoc = false;
                        pOPProp.DocStatus = dtDocHeader.Rows[0]["strDocStatus"].ToString();

                        pOPProp.AddPOSummary(tran);
                    }

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        /// <summary>
        /// Writes one stock movement row per item line under movement number curMoveNo, skipping
        /// lines whose move quantity comes out as zero. It then stamps batch and expiry on matching
        /// movement rows. Quantity and value signs depend on module and type. Foreign-currency
        /// documents have price and value converted with the exchange rate. One properties object
        /// is reused across lines.
        /// </summary>
        private void SaveDorrevikTranDetl(SqlTransaction tran, decimal curMoveNo, string moduleName, string docType, string docPrefix, string documentNoToPost, DataTable dtDocHeader, DataTable dtDocDetails)
        {

            try
            {
                // Stays empty when the template has no source, so the 'DES' netting below does not
                // apply.
                String strSourceDocType = string.Empty;

                SOPProperties sopProps = new SOPProperties();
                POPProperties pOPProps = new POPProperties();
                // The rate defaults to 1, which leaves values unchanged if they are converted.
                decimal curExchRate = 1.0000m;

                string sourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();

                // The source type is read only when a source exists; it decides whether 'INV' and
                // 'CSN' quantities are netted against a 'DES' source.
                if (sourceDocNo != "")
                {
                    string selectPopDocType = "select strDoctype from " + ((moduleName == "PO") ? ("tblPOPHeaderTran") : ("tblHeaderTran")) + " where strSopDocNo=@DocNo";
                    strSourceDocType = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, selectPopDocType, new SqlParameter("@DocNo", sourceDocNo));
                }

                // A blank or DBNull exchange rate leaves the default of 1.
                if (dtDocHeader.Rows[0]["curExchRate"].ToString() != "" && dtDocHeader.Rows[0]["curExchRate"].ToString() != null)
                    curExchRate = Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"]);


                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        // Parts per unit divides the stock value below, so a value of 0 raises a
                        // division error and rolls back the copy.
                        int intPartPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"]);

                        sopProps.SourceDocRef = documentNoToPost;
                        sopProps.DorrevikCode = dr["strDorrevikCode"].ToString();
                        sopProps.WhCode = dr["strWhCode"].ToString();
                        sopProps.BatchRef = dr["strBatchRef"].ToString();

                        if (dr["datExpDate"].ToString() != null && dr["datExpDate"].ToString() != "")
                            sopProps.ExpDate = Convert.ToDateTime(dr["datExpDate"].ToString());
                        else
                            sopProps.ExpDate = null;

                        sopProps.Narration = string.Empty;


                        sopProps.AllocQty = 0;
                        // The stock unit price comes from curPriceForStock, not from curUnitPrice.
                        sopProps.UnitPrice = Convert.ToDecimal(dr["curPriceForStock"]);
                        

                        // Cumulative and cost figures start at zero for each line.
                        sopProps.CumAmount = 0;
                        sopProps.CumTransAvg = 0;
                        sopProps.CostOfGoods = 0;
                        sopProps.ReceiptQty = 0;
                        sopProps.ReturnQty = 0;
                        sopProps.ClearedQty = 0;
                        DateTime dtDocDetl;

                        // 'ORD' moves the full quantity, positive for PO and negative otherwise,
                        // with the stock value rounded to 2 places away from zero, and is flagged
                        // as an allocation. Example: an SO line of 4 with value 19.995 moves -4
                        // with value -20.00.
                        if (docType == "ORD")
                        {
                            sopProps.MoveQty = (moduleName == "PO") ? Convert.ToDecimal(dr["curDocQty"]) : -Convert.ToDecimal(dr["curDocQty"]);
                            sopProps.PendingQty = Convert.ToDecimal(dr["curPendingQty"]);
                            sopProps.TransValue = Math.Round(Convert.ToDecimal(dr["curValueForStock"]), 2, MidpointRounding.AwayFromZero) * ((moduleName == "PO") ? 1 : -1);
                            sopProps.FIsAllocation = 1;
                            sopProps.CumQty = 0;

                        }
                        else if (docType == "DES" || docType == "INV" || docType == "CSN")
                        {
                            // 'DES', 'INV' and 'CSN' start from the line quantity before any
                            // netting and sign change.
                            sopProps.MoveQty = Convert.ToDecimal(dr["curDocQty"]);

                            if (strSourceDocType == "DES")
                            {
                                if (docType == "INV" || docType == "CSN")
                                {
                                    int srcDLSlno = 0;
                                    srcDLSlno = Convert.ToInt32(dr["lngSourceRecSlNo"]);

                                    // For an 'INV' or 'CSN' whose source is a 'DES', only the
                                    // quantity beyond the source line's curDocQty moves. Status
                                    // 'N' or 'H' moves the excess, status 'C' moves its negative,
                                    // and no excess moves nothing. Example: source 6 and invoice
                                    // 10 move 4, or -4 at 'C'; an invoice of 5 moves 0.
                                    if (srcDLSlno > 0)
                                    {
                                        DataSet dsSrcDl = (moduleName == "PO") ? pOPProps.getDocDetails(sourceDocNo) : pOPProps.getSOPDocDetails(sourceDocNo);

                                        DataRow[] foundRows = dsSrcDl.Tables[0].Select("lngRecSlNo=" + srcDLSlno);

                                        // The source line's curDocQty is rounded to a whole number
                                        // before the comparison.
                                        int intSrcPendingQty = Convert.ToInt32(foundRows[0]["curDocQty"]);

                                        // Other statuses leave the quantity as the full line
                                        // quantity.
                                        if (dtDocHeader.Rows[0]["strDocStatus"].ToString() == "N" || dtDocHeader.Rows[0]["strDocStatus"].ToString() == "H")
                                            if (intSrcPendingQty < sopProps.MoveQty)
                                                sopProps.MoveQty = sopProps.MoveQty - intSrcPendingQty;
                                            else
                                                sopProps.MoveQty = 0;
                                        else if (dtDocHeader.Rows[0]["strDocStatus"].ToString() == "C")
                                            if (intSrcPendingQty < sopProps.MoveQty)
                                                sopProps.MoveQty = -(sopProps.MoveQty - intSrcPendingQty);
                                            else
                                                sopProps.MoveQty = 0;
                                    }
                                }
                            }

                            // After netting, modules other than PO flip the sign so that stock
                            // goes out. Pending equals the move.
                            sopProps.MoveQty = sopProps.MoveQty * ((moduleName == "PO") ? 1 : -1);
                            sopProps.PendingQty = sopProps.MoveQty;
                            // Value = move × unit price ÷ parts per unit, rounded to 2 places.
                            // Example: a PO move of 12 at price 5 with 6 parts per unit gives
                            // 10.00.
                            sopProps.TransValue = Math.Round(Convert.ToDecimal((sopProps.MoveQty * sopProps.UnitPrice) / intPartPerUnit), 2, MidpointRounding.AwayFromZero);
                            sopProps.FIsAllocation = 0;
                            sopProps.CumQty = Convert.ToInt32(sopProps.MoveQty);
                        }
                        else if (docType == "CRN")
                        {
                            // 'CRN' moves the negated quantity and negated rounded stock value for
                            // every module, with no PO/other sign split.
                            sopProps.TransValue = -Math.Round(Convert.ToDecimal(dr["curValueForStock"]), 2, MidpointRounding.AwayFromZero);
                            sopProps.MoveQty = -Convert.ToDecimal(dr["curDocQty"]);
                        }


                        // The line's own due date is used as stored. The header save, by contrast,
                        // shifts its due date to the posting date.
                        dtDocDetl = Convert.ToDateTime(dr["datDelDueDate"]);
                        sopProps.DeliveryDate = dtDocDetl;

                        // Version and user come from the global session values, not from the
                        // template.
                        sopProps.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        sopProps.UserID = DataAccess.GlobalVeriables.UserID;
                        sopProps.ModifiedOn = Convert.ToDateTime(DateTime.Now);
                        sopProps.ToWhCode = String.Empty;

                        // Source linkage mirrors the template header, and the source line number
                        // goes into SourceActutalSrlNo.
                        if (sourceDocNo != "")
                        {

                            sopProps.isSourceAvailable = 1;
                            sopProps.SourceDocNo = sourceDocNo;
                            sopProps.isSourceProgress = isProgressSourceDoc;
                            sopProps.SourceActutalSrlNo = Convert.ToInt32(dr["lngSourceRecSlNo"]);
                        }
                        else
                        {
                            sopProps.isSourceAvailable = 0;
                            sopProps.SourceDocNo = string.Empty;
                            sopProps.isSourceProgress = false;
                            sopProps.SourceActutalSrlNo = 0;
                        }

                        sopProps.isUpdateDoc = false;

                        // Foreign-currency documents convert price and value with the rate: divide
                        // under method 'D', otherwise multiply. Example: price 50 at rate 2 gives
                        // 25 with 'D' and 100 otherwise. For 'DES', CumAmount keeps the
                        // unconverted unit price. Converted values are not rounded again.
                        if (isForeignCurrAcc)
                        {
                            if (docType == "DES")
                                sopProps.CumAmount = sopProps.UnitPrice;

                            if (isConvMethod)
                            {
                                sopProps.UnitPrice = sopProps.UnitPrice / curExchRate;
                                sopProps.TransValue = sopProps.TransValue / curExchRate;
                            }
                            else
                            {
                                sopProps.UnitPrice = sopProps.UnitPrice * curExchRate;
                                sopProps.TransValue = sopProps.TransValue * curExchRate;
                            }
                        }


                        // Lines with a zero move quantity write no movement row, which is why
                        // postPeriodicDocument checks for rows before writing the movement header.
                        if (sopProps.MoveQty != 0)
                            sopProps.AddDorrevikTranDetl(tran, curMoveNo);

                        // Runs for every item line. It matches movement rows by document
                        // reference, serial number, item and warehouse and sets their batch and
                        // expiry; a missing expiry is sent as DBNull.
                        string strQueryUpdateTranDtl = "UPDATE tblDorrevikTranDetl set strBatchRef=@BatchRef, datExpDate=@ExpDate where strSourceDocRef=@SourceDocRef and IntActualSrlNo=@ActualSrlNo and strDorrevikCode=@DorrevikCode and strWhCode=@WhCode";
                        int val2 = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strQueryUpdateTranDtl,
                            new SqlParameter("@BatchRef", sopProps.BatchRef),
                            new SqlParameter("@ExpDate", (object)sopProps.ExpDate ?? DBNull.Value),
                            new SqlParameter("@SourceDocRef", sopProps.SourceDocRef),
                            new SqlParameter("@ActualSrlNo", sopProps.ActualSrlNo.ToString()),
                            new SqlParameter("@DorrevikCode", sopProps.DorrevikCode),
                            new SqlParameter("@WhCode", sopProps.WhCode)));

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// Updates the per-item stock summary for each line that has an item code. 'ORD' books
        /// quantity on order for PO, and allocated quantity with reduced free quantity for other
        /// modules. 'DES', 'INV' and 'CSN' book received quantity (PO) or issued quantity, with
        /// physical and free quantity; for PO they also book the quantity and total cost that feed
        /// the average price. 'CRN' books the reverse. Where a source exists, quantities already
        /// covered by it are netted out. One properties object is reused across lines.
        /// </summary>
        private void SaveDorrevikSummary(SqlTransaction tran, decimal curMoveNo, string moduleName, string docType, string docPrefix, string documentNoToPost, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                SOPProperties sopProps = new SOPProperties();
                POPProperties pOPProps = new POPProperties();

                // The two average-price fields stay 0 for 'ORD' and 'CRN' lines, which never
                // assign them.
                sopProps.QtyForAvgPrice = 0;
                sopProps.curTotalCost = 0;

                string sourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();

                // The source type is looked up in tblPopHeaderTran. With no matching row,
                // ExecuteScalar gives null and every type comparison below fails.
                string selectPopDocType = "select strDoctype from tblPopHeaderTran where strSopDocNo=@DocNo";
                string sourceDocType = (string)SqlHelper.ExecuteScalar(tran, CommandType.Text, selectPopDocType, new SqlParameter("@DocNo", sourceDocNo));

                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != "" && dr["strDorrevikCode"].ToString() != null)
                    {
                        sopProps.DORREVIKCode = dr["strDorrevikCode"].ToString();
                        sopProps.WhCode = dr["strWhCode"].ToString();
                        sopProps.BinCode = string.Empty;
                        sopProps.OpenDorrevik = 0.00m;
                        // Parts per unit divides the cost figures below, so a value of 0 raises a
                        // division error.
                        int intPartsPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"]);

                        // 'ORD' example: a PO line of 10 books 10 on order. An SO line of 10 books
                        // 10 allocated and -10 free, with no physical movement.
                        if (docType == "ORD")
                        {
                            sopProps.QtyIssued = 0;
                            sopProps.QtyReceived = 0;
                            sopProps.QtyOnOrder = (moduleName == "PO") ? Convert.ToDecimal(dr["curDocQty"]) : 0;
                            sopProps.AllocQty = (moduleName == "PO") ? 0 : Convert.ToDecimal(dr["curDocQty"]);
                            sopProps.PhysicalQty = 0;
                            sopProps.FreeQty = (moduleName == "PO") ? 0 : -sopProps.AllocQty;
                            sopProps.RtIssueQty = 0;
                            sopProps.PeriodDemand = sopProps.QtyIssued;
                            sopProps.TotalDemand = sopProps.QtyIssued;
                            sopProps.YearDemand = sopProps.QtyIssued;

                        }
                        else if (docType == "DES" || docType == "INV" || docType == "CSN")
                        {

                            // The source document's lines, used below to find the line that
                            // lngSourceRecSlNo points to.
                            DataSet dsDocDetls = moduleName == "PO" ? pOPProps.getDocDetails(sourceDocNo) : pOPProps.getSOPDocDetails(sourceDocNo);

                            sopProps.QtyIssued = moduleName == "PO" ? 0 : Convert.ToDecimal(dr["curDocQty"]);
                            sopProps.QtyReceived = moduleName == "PO" ? Convert.ToDecimal(dr["curDocQty"]) : 0;
                            sopProps.QtyForAvgPrice = moduleName == "PO" ? Convert.ToDecimal(dr["curDocQty"]) : 0;
                            decimal priceForStock = (moduleName == "PO") ? Convert.ToDecimal(dr["curPriceForStock"]) : 0;
                            // For PO, total cost = price × quantity ÷ parts per unit, rounded to 8
                            // places. Example: price 12, quantity 5 and 4 parts give 15. Other
                            // modules book no cost.
                            sopProps.curTotalCost = (moduleName == "PO") ? Math.Round((priceForStock * sopProps.QtyForAvgPrice) / intPartsPerUnit, 8, MidpointRounding.AwayFromZero) : 0;


                            
                            

                            // With an 'ORD' source, SourceDocQty starts at the source line's
                            // curPendingQty, rounded to a whole number. If the line is not linked
                            // to a source line, it starts at this line's own quantity.
                            if (sourceDocType == "ORD")
                            {
                                int slSourceNo = 0;

                                slSourceNo = Convert.ToInt32(dr["lngSourceRecSlNo"]);

                                if (slSourceNo > 0)
                                {
                                    DataRow[] foundRows = dsDocDetls.Tables[0].Select("lngRecSlNo=" + slSourceNo);
                                    sopProps.SourceDocQty = Convert.ToInt32(foundRows[0]["curPendingQty"]);
                                    
                                }
                                else
                                    sopProps.SourceDocQty = (moduleName == "PO") ? Convert.ToInt32(sopProps.QtyReceived) : Convert.ToInt32(sopProps.QtyIssued);
                            }
                            else
                            {
                                sopProps.SourceDocQty = 0;
                            }
                            
                            // The netting and type-pair rules apply only when the template names a
                            // source document.
                            if (sourceDocNo != "")
                            {


                                // Against an 'ORD' source, SourceDocQty becomes the quantity
                                // beyond what the order still had pending, or 0. Example: a PO
                                // receiving 12 against 8 pending gives 4; receiving 5 gives 0.
                                if (sourceDocType == "ORD")
                                {
                                    if (moduleName == "PO")
                                    {
                                        if (sopProps.QtyReceived > sopProps.SourceDocQty)
                                            sopProps.SourceDocQty = Convert.ToInt32(sopProps.QtyReceived - sopProps.SourceDocQty);
                                        else
                                            sopProps.SourceDocQty = 0;
                                    }
                                    else
                                    {
                                        if (sopProps.QtyIssued > sopProps.SourceDocQty)
                                            sopProps.SourceDocQty = Convert.ToInt32(sopProps.QtyIssued - sopProps.SourceDocQty);
                                        else
                                            sopProps.SourceDocQty = 0;
                                    }
                                }
                                else
                                {

                                    // For other source types, the same-type pair and the listed
                                    // type pairs reset QtyReceived to the line quantity, whatever
                                    // the module.
                                    if (sourceDocType == docType)
                                    {
                                        sopProps.QtyReceived = Convert.ToDecimal(dr["curDocQty"]);
             
                                    }
                                    else
                                    {
                                        // These pairs match the ones that clear
                                        // isProgressSourceDoc in isProgressSourceDocNo.
                                        if (((docType == "ORD") && ((sourceDocType == "ORD") || (sourceDocType == "DES") || (sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                                            sopProps.QtyReceived = Convert.ToDecimal(dr["curDocQty"]);
                                        else if (((docType == "DES") && ((sourceDocType == "DES") || (sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                                            sopProps.QtyReceived = Convert.ToDecimal(dr["curDocQty"]);
                                        else if (((docType == "INV" || docType == "CSN") && ((sourceDocType == "INV") || (sourceDocType == "CSN") || (sourceDocType == "CRN"))))
                                            sopProps.QtyReceived = Convert.ToDecimal(dr["curDocQty"]);
                                        else if (((docType == "INV" || docType == "CSN") && ((sourceDocType == "DES"))))
                                        {

                                            int srcDLSlno = 0;
                                            srcDLSlno = Convert.ToInt32(dr["lngSourceRecSlNo"]);

                                            if (srcDLSlno > 0)
                                            {
                                                DataRow[] foundRows = dsDocDetls.Tables[0].Select("lngRecSlNo=" + srcDLSlno);
                                                int intSrcPendQty = Convert.ToInt32(foundRows[0]["curPendingQty"]);

                                                // The source price per part is used to value the
                                                // units the delivery still had pending.
                                                decimal avgPriceForStock = Convert.ToDecimal(foundRows[0]["curPriceForStock"]) / intPartsPerUnit;

                                                if (dtDocHeader.Rows[0]["strDocStatus"].ToString() == "N" || dtDocHeader.Rows[0]["strDocStatus"].ToString() == "H")
                                                {
                                                    if (intSrcPendQty < sopProps.QtyReceived)
                                                        sopProps.QtyReceived = sopProps.QtyReceived - intSrcPendQty;
                                                    else
                                                        sopProps.QtyReceived = 0;

                                                    // When the line exceeds the source's pending
                                                    // quantity, the average-price quantity drops by the
                                                    // pending quantity. The total cost becomes this
                                                    // line's full cost minus the pending units at the
                                                    // source price. Example: price 10, 1 part, 10 units,
                                                    // 4 pending at 8 gives quantity 6 and cost 100 − 32
                                                    // = 68. If the pending units at the source price
                                                    // equal the full cost, the cost is 0.
                                                    if (intSrcPendQty < sopProps.QtyForAvgPrice)
                                                    {
                                                        sopProps.QtyForAvgPrice = sopProps.QtyForAvgPrice - intSrcPendQty;

                                                        if (intSrcPendQty * avgPriceForStock == sopProps.curTotalCost)
                                                            sopProps.curTotalCost = 0;
                                                        else
                                                        {
                                                            sopProps.curTotalCost = Math.Round(priceForStock / intPartsPerUnit * sopProps.QtyForAvgPrice, 8, MidpointRounding.AwayFromZero);
                                                            sopProps.curTotalCost = Math.Round(sopProps.curTotalCost + ((intSrcPendQty) * ((priceForStock / intPartsPerUnit) - avgPriceForStock)), 8, MidpointRounding.AwayFromZero);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // When the source's pending quantity covers the
                                                        // whole line, the average-price quantity becomes 0
                                                        // and the cost becomes quantity × (new price −
                                                        // source price). Example: 3 units at 10 against 4
                                                        // pending at 8 gives 3 × 2 = 6.
                                                        if (intSrcPendQty * avgPriceForStock == sopProps.curTotalCost)
                                                            sopProps.curTotalCost = 0;
                                                        else
                                                        {
                                                            sopProps.curTotalCost = Math.Round(((avgPriceForStock) * ((intSrcPendQty) - sopProps.QtyForAvgPrice)) + sopProps.curTotalCost, 8, MidpointRounding.AwayFromZero);
                                                            sopProps.curTotalCost = Math.Round(sopProps.curTotalCost - ((intSrcPendQty) * (avgPriceForStock)), 8, MidpointRounding.AwayFromZero);
                                                        }

                                                        sopProps.QtyForAvgPrice = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // With a non-'ORD' source, SourceDocQty is cleared after these
                                    // adjustments.
                                    sopProps.SourceDocQty = 0;
                                }
                            }
                            else
                            {
                                // With no source, quantities and cost are the plain line figures,
                                // with no netting.
                                sopProps.QtyIssued = moduleName == "PO" ? 0 : Convert.ToDecimal(dr["curDocQty"]);
                                sopProps.QtyReceived = moduleName == "PO" ? Convert.ToDecimal(dr["curDocQty"]) : 0;
                                sopProps.QtyForAvgPrice = moduleName == "PO" ? Convert.ToDecimal(dr["curDocQty"]) : 0;

                                sopProps.SourceDocQty = 0;
                                sopProps.curTotalCost = moduleName == "PO" ? Math.Round(sopProps.QtyForAvgPrice * (priceForStock / intPartsPerUnit), 8, MidpointRounding.AwayFromZero) : 0;
                            }

                            // PO adds the received quantity to physical and free stock, and other
                            // modules subtract the issued quantity. Example: an SO issue of 3
                            // gives physical -3 and free -3.
                            sopProps.PhysicalQty = (moduleName == "PO") ? sopProps.QtyReceived : -sopProps.QtyIssued;
                            sopProps.FreeQty = (moduleName == "PO") ? sopProps.QtyReceived : -sopProps.QtyIssued;
                            sopProps.QtyOnOrder = 0;
                            sopProps.RtIssueQty = 0;
                            // Demand grows only for modules other than PO, by the quantity issued.
                            sopProps.PeriodDemand = (moduleName == "PO") ? 0 : sopProps.QtyIssued;
                            sopProps.TotalDemand = (moduleName == "PO") ? 0 : sopProps.QtyIssued;
                            sopProps.YearDemand = (moduleName == "PO") ? 0 : sopProps.QtyIssued;
                        }

                        // 'CRN' reverses the flow. A PO issues the quantity back, lowering
                        // physical and free stock; other modules receive it, raising both, with
                        // demand going down by the same amount.
                        if (docType == "CRN")
                        {
                            sopProps.QtyIssued = moduleName == "PO" ? Convert.ToDecimal(dr["curDocQty"]) : 0;
                            sopProps.QtyReceived = moduleName == "PO" ? 0 : Convert.ToDecimal(dr["curDocQty"]);


                            sopProps.PhysicalQty = Convert.ToDecimal(dr["curDocQty"]) * ((moduleName == "PO") ? -1 : 1);
                            sopProps.FreeQty = Convert.ToDecimal(dr["curDocQty"]) * ((moduleName == "PO") ? -1 : 1);
                            sopProps.QtyOnOrder = 0;
                            // The return-issue quantity is the unsigned line quantity for both
                            // modules.
                            sopProps.RtIssueQty = Convert.ToDecimal(dr["curDocQty"]);
                            sopProps.PeriodDemand = (moduleName == "PO") ? 0 : -sopProps.QtyReceived;
                            sopProps.TotalDemand = (moduleName == "PO") ? 0 : -sopProps.QtyReceived;
                            sopProps.YearDemand = (moduleName == "PO") ? 0 : -sopProps.QtyReceived;
                        }

                        // Opening-balance, delivery-summary, stock-take and manual-adjustment
                        // figures are all sent as zero.
                        sopProps.ReceiptQty = (decimal)0;
                        sopProps.QtyAdjusted = (decimal)0;

                        sopProps.MinDorrevikQty = (decimal)0;
                        sopProps.MaxDorrevikQty = (decimal)0;
                        sopProps.StdWeeklyUsage = 0.00m;
                        sopProps.ObAllocQty = (decimal)0;
                        sopProps.ObQtyOnOrder = (decimal)0;
                        sopProps.ObPeriodDemand = (decimal)0;
                        sopProps.ObTotalDemand = (decimal)0;
                        sopProps.QtyIssuedDelSum = (decimal)0;
                        sopProps.QtyReceivedDelSum = (decimal)0;
                        sopProps.QtyAdjustedDelSum = (decimal)0;
                        sopProps.AllocQtyDelSum = (decimal)0;
                        sopProps.RtReceiptQtyDelSum = (decimal)0;
                        sopProps.RtIssueQtyDelSum = (decimal)0;
                        sopProps.QtyOnOrderDelSum = (decimal)0;
                        sopProps.LastDorrevikTakeQty = (decimal)0;
                        sopProps.LastDorrevikTakeAdj = (decimal)0;
                        sopProps.UserID = DataAccess.GlobalVeriables.UserID;
                        sopProps.PrYearDemand = (decimal)0;
                        sopProps.ObPrYearDemand = (decimal)0;
                        sopProps.ManualAdjustQty = (decimal)0;
                        sopProps.ModifiedOn = DateTime.Now.Date;
                        // Last move, issue and stock-take dates are set to today, not to the
                        // posting date.
                        sopProps.LastMoveDate = DateTime.Now.Date;
                        sopProps.LastIssueDate = DateTime.Now.Date;
                        sopProps.LastDorrevikTakeDate = DateTime.Now.Date;


                        // Source linkage is copied so that the summary update can relate the line
                        // to its source line.
                        if (sourceDocNo != "")
                        {
                            sopProps.isSourceAvailable = 1;
                            sopProps.SourceDocNo = sourceDocNo;
                            sopProps.SourceRecSrNo = Convert.ToInt32(dr["lngSourceRecSlNo"]);
                            sopProps.isSourceProgress = isProgressSourceDoc;
                        }
                        else
                        {
                            sopProps.isSourceAvailable = 0;
                            sopProps.SourceDocNo = string.Empty;
                            sopProps.SourceRecSrNo = 0;
                            sopProps.isSourceProgress = false;
                        }

                        // Summary rows always carry status 'N' and the new document number.
                        sopProps.docStatus = "N";
                        sopProps.currDocNo = documentNoToPost;

                        sopProps.isUpdateDoc = false;
                        sopProps.isDelete = false;
                        sopProps.AddDorrevikSummary(tran);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Writes the movement header for curMoveNo. The move type depends on module and document
        /// type: 'ORD' gives 'PO' or 'SAI'; 'DES', 'INV' and 'CSN' give 'PUR' or 'SAI'; 'CRN' gives
        /// 'PUT' or 'SAR', with the first value of each pair used for PO. Any other type leaves the
        /// move type unassigned here.
        /// </summary>
        private void SaveDorrevikTranHd(SqlTransaction tran, decimal curMoveNo, string moduleName, string docType, string docPrefix, string documentNoToPost, DateTime postingDate, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                POPProperties pOPProps = new POPProperties();
                pOPProps.DocRef = documentNoToPost;
                pOPProps.TranFrom = moduleName;

                // Only 'ORD', 'DES', 'INV', 'CSN' and 'CRN' set a move type.
                if (docType == "ORD")
                {
                    pOPProps.MoveType = (moduleName == "PO") ? "PO" : "SAI";
                }
                else if (docType == "DES" || docType == "INV" || docType == "CSN")
                {
                    pOPProps.MoveType = (moduleName == "PO") ? "PUR" : "SAI";
                }
                else if (docType == "CRN")
                {
                    pOPProps.MoveType = (moduleName == "PO") ? "PUT" : "SAR";
                }

                // The move date is the template header's datDocDate, not the posting date.
                pOPProps.MoveDate = Convert.ToDateTime(dtDocHeader.Rows[0]["datDocDate"]);

                // PO records the invoice account as supplier and other modules as customer; the
                // other code is left empty.
                if (moduleName == "PO")
                {
                    pOPProps.CustCode = "";
                    pOPProps.SuppCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                }
                else
                {
                    pOPProps.CustCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                    pOPProps.SuppCode = "";
                }

                pOPProps.GenRef = dtDocHeader.Rows[0]["strCustOrderRef"].ToString();
                pOPProps.PriceCode = dtDocHeader.Rows[0]["strPriceCode"].ToString();

                // Period and year come from the copy's posting period.
                string[] strPeriod = periodToPostDocument.Split('/');

                pOPProps.Period = Convert.ToInt32(strPeriod[0]);
                pOPProps.YearNo = Convert.ToInt32(strPeriod[1]);

                // The due date is the template header's datDelDueDate, unshifted.
                pOPProps.PODueDate = Convert.ToDateTime(dtDocHeader.Rows[0]["datDelDueDate"]);

                pOPProps.MoveAnalCode = dtDocHeader.Rows[0]["strMoveAnalCode"].ToString();
                pOPProps.AdjCode = string.Empty;
                pOPProps.SupplierRefNo = string.Empty;
                pOPProps.RequisationNo = string.Empty;
                pOPProps.SpecialInstructions = string.Empty;
                pOPProps.RecSource = 0;
                pOPProps.UserID = DataAccess.GlobalVeriables.UserID;
                pOPProps.ModifiedOn = DateTime.Now.Date;
                pOPProps.AnalCode = dtDocHeader.Rows[0]["strUdSLAnalCode"].ToString();

                pOPProps.AddDorrevikTranHd(tran, curMoveNo);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Counts one more copy for the template: datRecentDate becomes the copy's date with the
        /// time part removed, and intNoGenerated rises by noGenerated. The row is matched on
        /// number, module, type and prefix, inside the posting transaction.
        /// </summary>
        private void updatePeriodicDocEntry(SqlTransaction tran, string periodicDocNo, DateTime recentDocDate, int noGenerated, string moduleName, string docType, string docPrefix)
        {
            try
            {
                POPProperties pOPProps = new POPProperties();
                // The increment is done in SQL, so two posting runs each add to the stored value
                // instead of overwriting it.
                string query = "update tblPeriodicDocument set datRecentDate=@RecentDate, intNoGenerated=intNoGenerated+@NoGenerated where strSopDocNo=@DocNo and strModuleType=@ModuleType AND strDocType=@DocType and strDocPrefix=@DocPrefix";

                int val = Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, query,
                    new SqlParameter("@RecentDate", recentDocDate.Date),
                    new SqlParameter("@NoGenerated", (object)noGenerated),
                    new SqlParameter("@DocNo", periodicDocNo),
                    new SqlParameter("@ModuleType", moduleName),
                    new SqlParameter("@DocType", docType),
                    new SqlParameter("@DocPrefix", docPrefix)));
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// Currency state for the copy being posted, set in postPeriodicDocument before its
        /// transaction opens. isForeignCurrAcc is true when the document currency differs from the
        /// host currency; isConvMethod is true when conversion method 'D' applies. Every method
        /// that converts amounts reads both: 'D' divides by the rate and any other method
        /// multiplies.
        /// </summary>
        bool isForeignCurrAcc = false, isConvMethod = false;

        /// <summary>
        /// Sends each line's curPriceForStock as the new cost price of its item, together with the
        /// document currency code and the foreign flag; the unit argument is always empty.
        /// </summary>
        private void UpdateCostPrice(SqlTransaction tran, DataTable dtDocDetails, string strCurCode)
        {
            try
            {
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        SOPProperties sopProps = new SOPProperties();

                        string strDorrevikCode = (dr["strDorrevikCode"].ToString());
                        string strDorrevikUnit = string.Empty;
                        decimal dblCostPrice;

                        // Lines with no item code are skipped, so only stock lines update cost
                        // prices.
                        dblCostPrice = (Convert.ToDecimal(dr["curPriceForStock"]));

                        sopProps.UpdateStockPrice(tran, strDorrevikCode, dblCostPrice, isForeignCurrAcc, strCurCode, strDorrevikUnit);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }




        }

        /// <summary>
        /// Updates the invoice account's turnover and balance for the posting year. 'CSN' adds
        /// turnover with a zero balance, 'INV' adds curDocValue to the balance, and 'CRN' negates
        /// both. For foreign accounts, FCTurnOver keeps the document-currency figure and TurnOver
        /// is converted. If another account lists this one as its strMirrorAccCode, that account
        /// also gets a converted balance change with zero turnover.
        /// </summary>
        private void UpdatePlCustomerMaster(SqlTransaction tran, string moduleName, string docType, DataTable dtDocHeader)
        {
            try
            {
                SLCustListProperties slCustLst = new SLCustListProperties();

                slCustLst.CustCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();


                // A stored rate of zero is treated as 1, so conversions never divide by zero.
                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));
                string[] strPeriodCustMast = periodToPostDocument.Split('/');


                slCustLst.YearNo = Convert.ToInt32(strPeriodCustMast[1]);

                // Turnover is curInvoiceTotal rounded to 2 places away from zero; for example,
                // 10.005 becomes 10.01.
                slCustLst.TurnOver = Math.Round(Convert.ToDecimal((dtDocHeader.Rows[0]["curInvoiceTotal"].ToString())), 2, MidpointRounding.AwayFromZero);

                slCustLst.FCTurnOver = 0.00m;

                // Example for a foreign 'CSN' or 'INV': a turnover of 200 at rate 1.6 gives
                // FCTurnOver 200 and TurnOver 125 with 'D', or 320 otherwise.
                if (docType == "CSN")
                {
                    slCustLst.CustBal = 0.00m;


                    if (isForeignCurrAcc)
                    {
                        slCustLst.FCTurnOver = slCustLst.TurnOver;
                        slCustLst.TurnOver = isConvMethod ? (slCustLst.TurnOver / exRate) : (slCustLst.TurnOver * exRate);
                    }


                }
                else if (docType == "INV")
                {
                    // 'INV' raises the balance by the document value rounded to 2 places.
                    slCustLst.CustBal = Math.Round(Convert.ToDecimal((dtDocHeader.Rows[0]["curDocValue"].ToString())), 2, MidpointRounding.AwayFromZero);

                    if (isForeignCurrAcc)
                    {
                        slCustLst.FCTurnOver = slCustLst.TurnOver;
                        slCustLst.TurnOver = isConvMethod ? (slCustLst.TurnOver / exRate) : (slCustLst.TurnOver * exRate);
                    }
                }
                else if (docType == "CRN")
                {
                    // 'CRN' lowers balance and turnover. For a foreign account the
                    // document-currency turnover is negated and the converted figure is negated
                    // too.
                    slCustLst.CustBal = -Math.Round(Convert.ToDecimal((dtDocHeader.Rows[0]["curDocValue"].ToString())), 2, MidpointRounding.AwayFromZero);


                    if (isForeignCurrAcc)
                    {
                        slCustLst.FCTurnOver = -(slCustLst.TurnOver);
                        slCustLst.TurnOver = isConvMethod ? -(slCustLst.TurnOver / exRate) : (-slCustLst.TurnOver * exRate);
                    }
                    else
                        slCustLst.TurnOver = -(slCustLst.TurnOver);
                }

                // PO updates the PL customer table and other modules the sales one.
                if (moduleName == "PO")
                    slCustLst.UpdatePLCustomerTable(tran);
                else
                    slCustLst.UpdateCustomerTable(tran);


                // The mirror account update applies only to foreign-currency documents.
                if (isForeignCurrAcc)
                {
                    string strPLCustAcc = string.Empty;


                    // Finds the account that points at this invoice account as its mirror.
                    strPLCustAcc = "select strCustCode from " + ((moduleName == "PO") ? ("tblPLCustomerMaster") : ("tblCustomerMaster")) + " where strMirrorAccCode = @MirrorAccCode";

                    DataSet dsPLCustMsr = null;
                    dsPLCustMsr = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPLCustAcc, new SqlParameter("@MirrorAccCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));

                    if (dsPLCustMsr != null)
                    {
                        if (dsPLCustMsr.Tables[0].Rows.Count > 0)
                        {
                            if (dsPLCustMsr.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                            {
                                slCustLst.CustCode = dsPLCustMsr.Tables[0].Rows[0]["strCustCode"].ToString();
                                slCustLst.YearNo = Convert.ToInt32(strPeriodCustMast[1]);

                                slCustLst.TurnOver = 0.00m;
                                slCustLst.FCTurnOver = 0.00m;

                                // Only 'INV' and 'CRN' compute a mirror balance. For 'CSN' the
                                // zero balance set earlier is reused, so the mirror receives zero
                                // balance and zero turnover.
                                if (docType == "INV")
                                {
                                    if (isConvMethod)
                                        slCustLst.CustBal = (Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString()) / exRate);
                                    else
                                        slCustLst.CustBal = (Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString()) * exRate);

                                    slCustLst.TurnOver = 0.00m;
                                }
                                else if (docType == "CRN")
                                {
                                    if (isConvMethod)
                                        slCustLst.CustBal = -(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString()) / exRate);
                                    else
                                        slCustLst.CustBal = -(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString()) * exRate);

                                    slCustLst.TurnOver = 0.00m;
                                }

                                if (moduleName == "PO")
                                    slCustLst.UpdatePLCustomerTable(tran);
                                else
                                    slCustLst.UpdateCustomerTable(tran);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one VAT summary entry per item line for the invoice account and posting period,
        /// skipping lines whose stock price is 0. Invoice and VAT amounts come from the line,
        /// negated for 'CRN'. For 'CSN', payment and settlement-discount amounts are computed from
        /// the whole document value and repeated on every line's entry. One properties object is
        /// reused.
        /// </summary>
        private void UpdatePlVatAndControllAccSummary(SqlTransaction tran, string moduleName, string docType, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {

                POPProperties pOPProp = new POPProperties();

                VatSummaryProperty vatProp = new VatSummaryProperty();

                string strPLVatSummary = "select * from " + ((moduleName == "PO") ? ("tblPLCustomerMaster") : ("tblCustomerMaster")) + " where strCustCode=@CustCode";
                DataSet dsBleVatSummary = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPLVatSummary, new SqlParameter("@CustCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));

                // A stored rate of zero is treated as 1.
                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));


                // Period and customer are assigned again for every line on the reused object.
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        string[] strPeriodCustMast = periodToPostDocument.Split('/');

                        vatProp.Period = Convert.ToInt32(strPeriodCustMast[0]);
                        vatProp.YearNo = Convert.ToInt32(strPeriodCustMast[1]);

                        vatProp.CustCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                        decimal dblInvoiceCost = Convert.ToDecimal(dr["curPriceForStock"]);

                        vatProp.UserID = dr["strUserID"].ToString();
                        vatProp.ModifiedOn = DateTime.Now.Date;
                        vatProp.VerNo = DataAccess.GlobalVeriables.VersionNo;
                        vatProp.SLModuleCode = string.Empty;
                        vatProp.VATCode = dr["strProdVATCode"].ToString();
                        // The VAT rate is looked up inside the transaction from the line's product
                        // VAT code.
                        vatProp.VATRate = pOPProp.getVatRate(tran, vatProp.VATCode);

                        // Amounts are rounded to 2 places, away from zero.
                        if (docType == "CSN")
                        {
                            vatProp.InvSummAmount = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            vatProp.VATSummAmount = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);


                            decimal settleDiscPer = Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"]);
                            decimal docValue = Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]);

                            // For 'CSN', payment = document value less settlement discount, both
                            // negated. Example: a value of 200 at 2.5% gives discount -5.00 and
                            // payment -195.00.
                            vatProp.PaytSummAmount = -Math.Round(docValue - ((docValue * settleDiscPer) / 100), 2, MidpointRounding.AwayFromZero);
                            vatProp.SetlDiscSummAmount = -Math.Round((docValue * settleDiscPer) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        else if (docType == "INV")
                        {
                            vatProp.InvSummAmount = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            vatProp.VATSummAmount = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            vatProp.PaytSummAmount = 0.00m;
                            vatProp.SetlDiscSummAmount = 0.00m;
                        }
                        else if (docType == "CRN")
                        {
                            vatProp.InvSummAmount = -Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            vatProp.VATSummAmount = -Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            vatProp.PaytSummAmount = 0.00m;
                            vatProp.SetlDiscSummAmount = 0.00m;
                        }



                        // Foreign documents convert all four amounts: divide by the rate under
                        // 'D', otherwise multiply. Results are not rounded again.
                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                vatProp.InvSummAmount = vatProp.InvSummAmount / exRate;
                                vatProp.VATSummAmount = vatProp.VATSummAmount / exRate;
                                vatProp.PaytSummAmount = vatProp.PaytSummAmount / exRate;
                                vatProp.SetlDiscSummAmount = vatProp.SetlDiscSummAmount / exRate;
                            }
                            else
                            {
                                vatProp.InvSummAmount = vatProp.InvSummAmount * exRate;
                                vatProp.VATSummAmount = vatProp.VATSummAmount * exRate;
                                vatProp.PaytSummAmount = vatProp.PaytSummAmount * exRate;
                                vatProp.SetlDiscSummAmount = vatProp.SetlDiscSummAmount * exRate;

                            }
                        }


                        // Lines with a zero stock price write no VAT entry. PO writes to the PL
                        // VAT summary and other modules to the sales one.
                        if (dblInvoiceCost != 0)
                        {
                            if (moduleName == "PO")
                                vatProp.UpdatePLVAtSumm(tran);
                            else
                            {
                                vatProp.UpdateVAtSumm(tran);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Writes the ledger invoice: one invoice detail per item line with a non-zero stock price,
        /// then one transaction header. A 'CSN' also gets a second header for its payment, typed
        /// 'P'/'PYC', with journal numbers one higher. Amounts start in document currency; for
        /// foreign accounts the FC fields keep the originals and the main fields are converted.
        /// </summary>
        private void savePlInvoiceDetails(SqlTransaction tran, string moduleName, string docType, string documentNoToPost, DateTime postingDate, DataTable dtDocHeader, DataTable dtDocDetails)
        {

            try
            {

                AddJournalEntry addJournalEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails invoiceDetailss = new TranHeaderNInvoiceDetails();

                POPProperties pOPProp = new POPProperties();

                // A stored rate of zero is treated as 1.
                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));

                string selectCustomerMaster = "select * from " + ((moduleName == "PO") ? ("tblPLCustomerMaster") : ("tblCustomerMaster")) + " where strCustCode=@CustCode";
                SqlHelper.ExecuteDataset(tran, CommandType.Text, selectCustomerMaster, new SqlParameter("@CustCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));

                // The SL journal number comes from the module's maximum invoice number, read
                // inside the transaction.
                if (moduleName == "PO")
                    invoiceDetailss.SLJrnlNo = pOPProp.maxPLInvoiceNumber(tran);
                else
                    invoiceDetailss.SLJrnlNo = pOPProp.maxSLInvoiceNumber(tran);

                // An NL journal number is drawn only when the ledger is linked with NL; otherwise
                // it is 0.
                if (Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["fIsLinkedWithNL"]))
                    invoiceDetailss.NLJrnlNo = addJournalEntry.NlJrnlNoAutoIncreament(tran);
                else
                    invoiceDetailss.NLJrnlNo = 0;

                invoiceDetailss.CustCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                invoiceDetailss.TranDate = postingDate;

                string[] strPeriod = periodToPostDocument.Split('/');

                invoiceDetailss.Period = Convert.ToInt32(strPeriod[0]);
                invoiceDetailss.YearNo = Convert.ToInt32(strPeriod[1]);

                invoiceDetailss.VouchRef = documentNoToPost;
                invoiceDetailss.VouchDesc = dtDocHeader.Rows[0]["strSLTranDesc"].ToString();
                invoiceDetailss.InvDocRef = string.Empty;
                // strPayDays must parse as an integer.
                invoiceDetailss.PaytDays = Convert.ToInt32(dtDocHeader.Rows[0]["strPayDays"]);
                // The due date is the template's datDelDueDate, not shifted to the posting date.
                invoiceDetailss.DueDate = Convert.ToDateTime(dtDocHeader.Rows[0]["datDelDueDate"]);
                invoiceDetailss.BasicPaytAmount = 0.00m;

                // Stores the conversion method as 'D' or 'M' to match isConvMethod.
                if (isConvMethod)
                    invoiceDetailss.ConvMethod = "D";
                else
                    invoiceDetailss.ConvMethod = "M";

                // 'CSN' is fully allocated at once (allocated = total, unadjusted 0) and carries
                // the bank account and folio. 'INV' stays fully unadjusted, and 'CRN' is the
                // negated 'INV'. Settlement discount = value × sngCustSetlDiscount ÷ 100, rounded
                // to 2 places; for example, 400 at 2% gives 8.00.
                if (docType == "CSN")
                {
                    invoiceDetailss.SettleDiscAmount = Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"])) / 100, 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.TotalTranAmount = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.AllocAmount = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.UnAdjustAmount = 0.00m;

                    invoiceDetailss.PrimaryDocType = "I";
                    invoiceDetailss.SecondDocType = "CSN";

                    invoiceDetailss.NLBankAccCode = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                    invoiceDetailss.FolioDesc = dtDocHeader.Rows[0]["strPaytDescription"].ToString();
                    invoiceDetailss.FolioRef = dtDocHeader.Rows[0]["strFolioNumber"].ToString();
                }
                else if (docType == "INV")
                {
                    invoiceDetailss.SettleDiscAmount = Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"])) / 100, 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.TotalTranAmount = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.AllocAmount = 0.00m;
                    invoiceDetailss.UnAdjustAmount = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                    invoiceDetailss.PrimaryDocType = "I";
                    invoiceDetailss.SecondDocType = "INV";

                    invoiceDetailss.NLBankAccCode = string.Empty;
                    invoiceDetailss.FolioDesc = string.Empty;
                    invoiceDetailss.FolioRef = string.Empty;
                }
                else if (docType == "CRN")
                {
                    // 'CRN' negates discount, total and unadjusted amounts and leaves nothing
                    // allocated.
                    invoiceDetailss.SettleDiscAmount = -Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"])) / 100, 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.TotalTranAmount = -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.AllocAmount = 0.00m;
                    invoiceDetailss.UnAdjustAmount = -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                    invoiceDetailss.PrimaryDocType = "I";
                    invoiceDetailss.SecondDocType = "CRN";

                    invoiceDetailss.NLBankAccCode = string.Empty;
                    invoiceDetailss.FolioDesc = string.Empty;
                    invoiceDetailss.FolioRef = string.Empty;
                }

                // Nothing is cleared yet; the cleared date just takes the transaction date.
                invoiceDetailss.PeriodCleared = 0;
                invoiceDetailss.YearNoCleared = 0;
                invoiceDetailss.DateCleared = invoiceDetailss.TranDate;
                invoiceDetailss.OutStandAtStartOfPrd = 0;
                invoiceDetailss.AllocAmountPY = 0;
                invoiceDetailss.SelectedForPayment = 0;
                invoiceDetailss.AmountForPayment = 0;
                invoiceDetailss.AmendedPayment = 0;
                invoiceDetailss.AmendedDisc = 0;
                invoiceDetailss.ChequeNo = string.Empty;
                // The FC amounts start at zero and are filled only for foreign accounts.
                invoiceDetailss.TranType = "NT";


                invoiceDetailss.FCSettleDiscAmount = 0;
                invoiceDetailss.FCBasicPaytAmount = 0;
                invoiceDetailss.FCTotalTranAmount = 0;
                invoiceDetailss.FCAllocAmount = 0;
                invoiceDetailss.FCUnAdjustAmount = 0;
                invoiceDetailss.FCOutStandAtStartOfPrd = 0;
                invoiceDetailss.CurrencyCode = dtDocHeader.Rows[0]["strCurCode"].ToString();
                invoiceDetailss.ExchangeRate = exRate;
                invoiceDetailss.SpareField = 0;
                invoiceDetailss.SpareText = string.Empty;
                invoiceDetailss.RecSource = 0;
                invoiceDetailss.UserID = DataAccess.GlobalVeriables.UserID;
                invoiceDetailss.VerNo = DataAccess.GlobalVeriables.VersionNo;
                invoiceDetailss.ModifiedOn = DateTime.Now.Date;



                invoiceDetailss.FlsBankReconciled = 0;
                invoiceDetailss.FlsDeleted = 0;
                invoiceDetailss.FlsDisputed = 0;
                invoiceDetailss.FlsExported = 0;
                invoiceDetailss.FlsForex = 0;
                invoiceDetailss.FlsHidden = 0;
                invoiceDetailss.FlsPostedToNL = 1;
                invoiceDetailss.FlsReversed = 0;
                invoiceDetailss.FlsSelected = 0;
                invoiceDetailss.FlsSpareField = 0;
                invoiceDetailss.Notes = string.Empty;
                invoiceDetailss.FlsPrintAd = 0;

                // For foreign accounts the FC fields keep the document-currency figures, and the
                // main fields are converted with the rate and rounded to 2 places. Example: a
                // total of 400 at rate 1.6 gives 250.00 with 'D', or 640.00 otherwise.
                if (isForeignCurrAcc)
                {
                    invoiceDetailss.FlsForex = 1;
                    invoiceDetailss.FCSettleDiscAmount = invoiceDetailss.SettleDiscAmount;
                    invoiceDetailss.FCBasicPaytAmount = invoiceDetailss.BasicPaytAmount;
                    invoiceDetailss.FCTotalTranAmount = invoiceDetailss.TotalTranAmount;
                    invoiceDetailss.FCAllocAmount = invoiceDetailss.AllocAmount;
                    invoiceDetailss.FCUnAdjustAmount = invoiceDetailss.UnAdjustAmount;
                    invoiceDetailss.FCOutStandAtStartOfPrd = 0;

                    //Compution Based On Method
                    if (isConvMethod)
                    {
                        invoiceDetailss.SettleDiscAmount = Math.Round(invoiceDetailss.SettleDiscAmount / exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.BasicPaytAmount = Math.Round(invoiceDetailss.BasicPaytAmount / exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.TotalTranAmount = Math.Round(invoiceDetailss.TotalTranAmount / exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.AllocAmount = Math.Round(invoiceDetailss.AllocAmount / exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.UnAdjustAmount = Math.Round(invoiceDetailss.UnAdjustAmount / exRate, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        invoiceDetailss.SettleDiscAmount = Math.Round(invoiceDetailss.SettleDiscAmount * exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.BasicPaytAmount = Math.Round(invoiceDetailss.BasicPaytAmount * exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.TotalTranAmount = Math.Round(invoiceDetailss.TotalTranAmount * exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.AllocAmount = Math.Round(invoiceDetailss.AllocAmount * exRate, 2, MidpointRounding.AwayFromZero);
                        invoiceDetailss.UnAdjustAmount = Math.Round(invoiceDetailss.UnAdjustAmount * exRate, 2, MidpointRounding.AwayFromZero);
                    }
                }

                invoiceDetailss.ExchangeRate = exRate;


                // SubSLJrnlNo follows the row position and also counts rows skipped for a blank
                // item code.
                int intRecSlNo = 0;

                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    intRecSlNo++;

                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        decimal dblInvoiceCost = Convert.ToDecimal(dr["curPriceForStock"]);

                        invoiceDetailss.SubSLJrnlNo = intRecSlNo;

                        // 'INV' and 'CSN' lines keep their signs; 'CRN' lines are negated.
                        if (docType == "INV" || docType == "CSN")
                        {
                            invoiceDetailss.BasicInvAmount = Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            invoiceDetailss.VATAmount = Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            invoiceDetailss.TotalInvAmount = Math.Round(Convert.ToDecimal(dr["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            invoiceDetailss.BasicInvAmount = -Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                            invoiceDetailss.VATAmount = -Math.Round(Convert.ToDecimal(dr["curVatAmount"]), 2, MidpointRounding.AwayFromZero);
                            invoiceDetailss.TotalInvAmount = -Math.Round(Convert.ToDecimal(dr["curTotalTranAmt"]), 2, MidpointRounding.AwayFromZero);
                        }


                        invoiceDetailss.VATCode = dr["strProdVatCode"].ToString();

                        // strNLAccLookUp 'PG' files the line under its product group, 'CC' under
                        // the header's customer class, and any other value under none.
                        if (dsSlDetls.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "PG")
                        {
                            invoiceDetailss.ProdGroupCode = dr["strProdGroupCode"].ToString();
                        }
                        else if (dsSlDetls.Tables[0].Rows[0]["strNLAccLookUp"].ToString() == "CC")
                        {
                            invoiceDetailss.ProdGroupCode = dtDocHeader.Rows[0]["strCustClass"].ToString();
                        }
                        else
                        {
                            invoiceDetailss.ProdGroupCode = string.Empty;
                        }

                        // Journal info gives the lengths of the three analysis-code parts. It is
                        // read again for each line.
                        DataSet JournalInfo = addJournalEntry.GetJournalInfoToBind(tran);

                        invoiceDetailss.NLAnalCode = dr["strNLAnalCode"].ToString();

                        // Splits strNLAnalCode into three consecutive parts by the configured
                        // sizes. Example: sizes 2, 3 and 1 on 'ABCDEF' give 'AB', 'CDE' and 'F'.
                        // The code must be at least as long as the three sizes added together, or
                        // Substring throws and the copy rolls back.
                        if (invoiceDetailss.NLAnalCode != "" && invoiceDetailss.NLAnalCode != null)
                        {
                            invoiceDetailss.NLAnalCode1 = invoiceDetailss.NLAnalCode.Substring(0, Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            invoiceDetailss.NLAnalCode2 = invoiceDetailss.NLAnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                            invoiceDetailss.NLAnalCode3 = invoiceDetailss.NLAnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                        }
                        else
                        {
                            invoiceDetailss.NLAnalCode = string.Empty;
                            invoiceDetailss.NLAnalCode1 = string.Empty;
                            invoiceDetailss.NLAnalCode2 = string.Empty;
                            invoiceDetailss.NLAnalCode3 = string.Empty;
                        }

                        invoiceDetailss.NLAccCode = dr["strNLAccountCode"].ToString();
                        invoiceDetailss.LocalAnalCode = dr["strUdSLAnalCode"].ToString();
                        invoiceDetailss.DorrevikDesc = dr["strDorrevikDesc"].ToString();

                        invoiceDetailss.FCBasicInvAmount = 0.00m;
                        invoiceDetailss.FCVATAmount = 0.00m;
                        invoiceDetailss.FCTotalInvAmount = 0.00m;
                        invoiceDetailss.isUpdateInv = false;

                        // Per-line forex conversion is the same as for the header amounts, but
                        // these results are not rounded again.
                        if (isForeignCurrAcc)
                        {
                            invoiceDetailss.FCBasicInvAmount = invoiceDetailss.BasicInvAmount;
                            invoiceDetailss.FCVATAmount = invoiceDetailss.VATAmount;
                            invoiceDetailss.FCTotalInvAmount = invoiceDetailss.TotalInvAmount;

                            if (isConvMethod)
                            {
                                invoiceDetailss.BasicInvAmount = (invoiceDetailss.BasicInvAmount / exRate);
                                invoiceDetailss.VATAmount = (invoiceDetailss.VATAmount / exRate);
                                invoiceDetailss.TotalInvAmount = (invoiceDetailss.TotalInvAmount / exRate);
                            }
                            else
                            {
                                invoiceDetailss.BasicInvAmount = (invoiceDetailss.BasicInvAmount * exRate);
                                invoiceDetailss.VATAmount = (invoiceDetailss.VATAmount * exRate);
                                invoiceDetailss.TotalInvAmount = (invoiceDetailss.TotalInvAmount * exRate);
                            }
                        }

                        // Lines with a zero stock price write no invoice detail, but the
                        // transaction header below is still written.
                        if (dblInvoiceCost != 0)
                        {
                            if (moduleName == "PO")
                                invoiceDetailss.AddPLInvoiceDetsils(tran);
                            else
                            {
                                invoiceDetailss.AddInvoiceDetsils(tran);
                            }
                        }
                    }

                }

                // The header is written once, after all line details, with the header-level
                // amounts set above.
                if (moduleName == "PO")
                    invoiceDetailss.AddPLTranHeader(tran);
                else
                    invoiceDetailss.AddTranHeader(tran);




                // For 'CSN' the payment header takes journal numbers one above the invoice's; the
                // NL number goes up only when NL is linked, otherwise it is 0. Amounts are
                // negated. Example: a value of 400 at 2% gives discount -8.00, basic payment -(400
                // − 8) = -392.00, and total and allocated -400.00.
                if (docType == "CSN")
                {
                    invoiceDetailss.SLJrnlNo = invoiceDetailss.SLJrnlNo + 1;
                    invoiceDetailss.NLJrnlNo = (Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["fIsLinkedWithNL"])) ? (invoiceDetailss.NLJrnlNo + 1) : 0;
                    invoiceDetailss.VouchRef = string.Empty;
                    invoiceDetailss.VouchDesc = string.Empty;
                    invoiceDetailss.PaytDays = 0;
                    invoiceDetailss.SettleDiscAmount = -Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"])) / 100, 2, MidpointRounding.AwayFromZero);
                    // The basic payment adds the already negated discount to the value before
                    // negating the sum.
                    invoiceDetailss.BasicPaytAmount = -Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) + invoiceDetailss.SettleDiscAmount), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.TotalTranAmount = -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    invoiceDetailss.AllocAmount = -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);

                    invoiceDetailss.PrimaryDocType = "P";
                    invoiceDetailss.SecondDocType = "PYC";
                    invoiceDetailss.UnAdjustAmount = 0.00m;

                    if (isForeignCurrAcc)
                    {
                        invoiceDetailss.FCSettleDiscAmount = invoiceDetailss.SettleDiscAmount;
                        invoiceDetailss.FCBasicPaytAmount = invoiceDetailss.BasicPaytAmount;
                        invoiceDetailss.FCTotalTranAmount = invoiceDetailss.TotalTranAmount;
                        invoiceDetailss.FCAllocAmount = invoiceDetailss.AllocAmount;
                        invoiceDetailss.FCUnAdjustAmount = invoiceDetailss.UnAdjustAmount;

                        if (isConvMethod)
                        {
                            invoiceDetailss.SettleDiscAmount = invoiceDetailss.SettleDiscAmount / exRate;
                            invoiceDetailss.BasicPaytAmount = invoiceDetailss.BasicPaytAmount / exRate;
                            invoiceDetailss.TotalTranAmount = invoiceDetailss.TotalTranAmount / exRate;
                            invoiceDetailss.AllocAmount = invoiceDetailss.AllocAmount / exRate;
                            invoiceDetailss.UnAdjustAmount = invoiceDetailss.UnAdjustAmount / exRate;
                        }
                        else
                        {
                            invoiceDetailss.SettleDiscAmount = invoiceDetailss.SettleDiscAmount * exRate;
                            invoiceDetailss.BasicPaytAmount = invoiceDetailss.BasicPaytAmount * exRate;
                            invoiceDetailss.TotalTranAmount = invoiceDetailss.TotalTranAmount * exRate;
                            invoiceDetailss.AllocAmount = invoiceDetailss.AllocAmount * exRate;
                            invoiceDetailss.UnAdjustAmount = invoiceDetailss.UnAdjustAmount * exRate;
                        }

                        invoiceDetailss.FlsForex = 1;
                    }


                    if (moduleName == "PO")
                        invoiceDetailss.AddPLTranHeader(tran);
                    else
                        invoiceDetailss.AddTranHeader(tran);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns the mirror code strMAccCode recorded for an NL account in tblAccountMaster when
        /// it is set and not blank; otherwise it returns the account unchanged. A null account is
        /// queried as an empty string and returned as null. Every journal and summary posting below
        /// passes its account through this method.
        /// </summary>
        private string CheckMirrorAccount(SqlTransaction tran, string Account)
        {

            try
            {


                string strAccCode = "";
                DataSet dsMAccCode = null;

                strAccCode = "select strMAccCode from tblAccountMaster where strNLAccCode = @NLAccCode";
                // Runs inside the posting transaction.
                dsMAccCode = SqlHelper.ExecuteDataset(tran, CommandType.Text, strAccCode, new SqlParameter("@NLAccCode", Account ?? string.Empty));

                // With no matching row or a blank mirror code, the original account is used.
                if (dsMAccCode != null && dsMAccCode.Tables[0].Rows.Count > 0)
                {
                    if (dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        strAccCode = dsMAccCode.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                    else
                    {
                        strAccCode = Account;
                    }
                }
                else
                {
                    strAccCode = Account;
                }

                return strAccCode;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Posts the NL journal for 'INV', 'CSN' or 'CRN'. It writes one entry per item line to its
        /// NL account, one VAT entry for the header VAT total and one control-account entry for the
        /// document value, then the journal header. 'CSN' then adds a second journal: the payment
        /// to the bank account, the settlement discount to its account, and the value back through
        /// the control account. Debit and credit sides are swapped between PO and the other
        /// modules.
        /// </summary>
        private void saveNLJournalDetails(SqlTransaction tran, string moduleName, string docType, string documentNoToPost, DateTime postingDate, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {


                POPProperties pOPProp = new POPProperties();

                AddJournalEntry AddJournalHeader_member = new AddJournalEntry();


                TranHeaderNInvoiceDetails invoiceDetailss = new TranHeaderNInvoiceDetails();


                Int64 SlJournNo = 0;

                // Draws fresh SL and NL journal numbers inside the transaction.
                if (moduleName == "PO")
                {
                    SlJournNo = Convert.ToInt32(invoiceDetailss.PLJrnlAutoIncrement(tran));
                    pOPProp.maxPLInvoiceNumber(tran);
                    AddJournalHeader_member.NlJrnlNo = AddJournalHeader_member.NlJrnlNoAutoIncreament(tran);
                }
                else
                {
                    SlJournNo = Convert.ToInt32(invoiceDetailss.SLJrnlAutoIncrement(tran));
                    pOPProp.maxSLInvoiceNumber(tran);
                    AddJournalHeader_member.NlJrnlNo = AddJournalHeader_member.NlJrnlNoAutoIncreament(tran);
                }

                // A stored rate of zero is treated as 1.
                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));
                string firstChar = (moduleName == "PO") ? "P" : "S";
                
                // 'CSN' descriptions use the journal number minus one, and 'INV' and 'CRN' use it
                // as it is. Example: number 51 on a sales 'CSN' gives 'S50 CSN' followed by the
                // account code; PO uses 'P' instead of 'S'.
                if (docType == "CSN")
                {
                    AddJournalHeader_member.NlJrnlDesc = firstChar + (SlJournNo-1) + " CSN " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                    AddJournalHeader_member.SLjrnlNo = SlJournNo-1;
                }
                else if (docType == "INV")
                {
                    AddJournalHeader_member.NlJrnlDesc = firstChar + SlJournNo + " INV " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                    AddJournalHeader_member.SLjrnlNo = SlJournNo;
                }
                else if (docType == "CRN")
                {
                    AddJournalHeader_member.NlJrnlDesc = firstChar + SlJournNo + " CRN " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                    AddJournalHeader_member.SLjrnlNo = SlJournNo;
                }


                // Month end = the first day of the posting month, plus one month, minus one day.
                // For example, any day in February gives the 28th or the 29th.
                DateTime mEndDate = new DateTime(postingDate.Year, postingDate.Month, 1);
                mEndDate = mEndDate.AddMonths(1);
                AddJournalHeader_member.MEndDate = mEndDate.AddDays(-1);

                AddJournalHeader_member.TranDate = postingDate;

                string[] strPeriod = periodToPostDocument.Split('/');

                AddJournalHeader_member.TRanPeriod = Convert.ToInt32(strPeriod[0]);
                AddJournalHeader_member.TranYear = Convert.ToInt32(strPeriod[1]);
                AddJournalHeader_member.TranFrom = moduleName;

                AddJournalHeader_member.TranType = "NT";
                AddJournalHeader_member.ModuleId = 1;
                AddJournalHeader_member.SpareField = 0;
                AddJournalHeader_member.SpareText = string.Empty;
                AddJournalHeader_member.RecSource = 0;


                // Stores 'D' or 'M' to match isConvMethod.
                if (isConvMethod)
                    AddJournalHeader_member.ConvMethod = "D";
                else
                {
                    AddJournalHeader_member.ConvMethod = "M";
                }

                AddJournalHeader_member.UserId = DataAccess.GlobalVeriables.UserID;


                AddJournalHeader_member.ModifiedOn = (DateTime.Now).Date;


                AddJournalHeader_member.VerNo = DataAccess.GlobalVeriables.VersionNo;
                AddJournalHeader_member.FIsSpareField = 0;

                AddJournalHeader_member.Amount = 0.00m;

                // VAT code and SL narration are taken from the last detail row.
                AddJournalHeader_member.VatCode = dtDocDetails.Rows[dtDocDetails.Rows.Count - 1]["strProdVatCode"].ToString();

                // For 'CSN' and 'CRN' the narration drops the first three characters of the new
                // document number; for example, 'CRN000123' becomes '000123'. 'INV' keeps the
                // whole number.
                if (docType == "CSN")
                    AddJournalHeader_member.Narration = firstChar + (SlJournNo - 1) + " CSN " + (documentNoToPost).Substring(3) + " " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                else if (docType == "INV")
                    AddJournalHeader_member.Narration = firstChar + SlJournNo + " " + documentNoToPost + " " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                else if (docType == "CRN")
                    AddJournalHeader_member.Narration = firstChar + SlJournNo + "  CRN " + (documentNoToPost).Substring(3) + " " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();


                AddJournalHeader_member.SLNarration = dtDocDetails.Rows[dtDocDetails.Rows.Count - 1]["strDorrevikDesc"].ToString();

                AddJournalHeader_member.ClearDate = postingDate;
                AddJournalHeader_member.FCClearDate = postingDate;
                AddJournalHeader_member.VatAmount = 0.00m;

                AddJournalHeader_member.FCDebit = 0.00m;
                AddJournalHeader_member.FCCredit = 0.00m;
                AddJournalHeader_member.FCVatAmount = 0.00m;
                AddJournalHeader_member.CurrencyCode = dtDocHeader.Rows[0]["strCurCode"].ToString();
                AddJournalHeader_member.ExchangeRate = exRate;
                AddJournalHeader_member.SpareField = 0.00m;
                AddJournalHeader_member.SpareText = string.Empty;
                AddJournalHeader_member.UserId = DataAccess.GlobalVeriables.UserID;


                AddJournalHeader_member.ModifiedOn = (DateTime.Now).Date;


                AddJournalHeader_member.VerNo = DataAccess.GlobalVeriables.VersionNo;
                AddJournalHeader_member.FIsCleared = 0;
                AddJournalHeader_member.FIsDeleted = 0;
                AddJournalHeader_member.FIsExported = 0;
                AddJournalHeader_member.FIsFcCleared = 0;
                AddJournalHeader_member.FIsForex = 0;
                AddJournalHeader_member.FIsHeaderAccount = 0;
                AddJournalHeader_member.FIsReversed = 0;
                AddJournalHeader_member.FIsVatReconciled = 0;

                // The customer master supplies the control account and, for 'CSN', the settlement
                // percentage. Its first row must exist.
                string strPLCust = "select * from " + ((moduleName == "PO") ? ("tblplcustomermaster") : ("tblcustomermaster")) + " where strcustcode=@CustCode";
                DataSet dsCustMast = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPLCust, new SqlParameter("@CustCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));

                #region  Entry Details
                // One entry per item line; the header fields set above stay on the shared object
                // and are reused for every entry.
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        AddJournalHeader_member.NlAccCode = dr["strNLAccountCode"].ToString();
                        // The line's account is replaced by its mirror code when one exists.
                        AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);
                        AddJournalHeader_member.AnalCode = dr["strNLAnalCode"].ToString();

                        // Sales lines are credited for 'INV' and 'CSN' and debited for 'CRN'; PO
                        // lines take the reverse sides. Amounts are curInvoiceAmt rounded to 2
                        // places.
                        if (docType == "INV" || docType == "CSN")
                        {
                            AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (docType == "CRN")
                        {
                            AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            AddJournalHeader_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }


                        // The folio is the new document number without its first three characters.
                        AddJournalHeader_member.Folio = (documentNoToPost).Substring(3);


                        DataSet JournalInfo = AddJournalHeader_member.GetJournalInfoToBind(tran);

                        // The analysis code is split by the configured sizes only when one is
                        // present.
                        if (AddJournalHeader_member.AnalCode != "" && AddJournalHeader_member.AnalCode != null)
                        {
                            AddJournalHeader_member.Anal1Code = AddJournalHeader_member.AnalCode.Substring(0, Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            AddJournalHeader_member.Anal2Code = AddJournalHeader_member.AnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));
                            AddJournalHeader_member.Anal3Code = AddJournalHeader_member.AnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                        }

                        // Foreign entries keep the document-currency debit, credit and VAT in the
                        // FC fields before converting. Each line entry's VAT amount is the header
                        // VAT total.
                        if (isForeignCurrAcc)
                        {
                            AddJournalHeader_member.FIsForex = 1;
                            AddJournalHeader_member.VatAmount = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                            AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                            AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;
                            AddJournalHeader_member.FCVatAmount = AddJournalHeader_member.VatAmount;

                            if (isConvMethod)
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                                AddJournalHeader_member.VatAmount = AddJournalHeader_member.VatAmount / exRate;
                            }
                            else
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                                AddJournalHeader_member.VatAmount = AddJournalHeader_member.VatAmount * exRate;
                            }
                        }

                        // Lines with a zero stock price write no entry but still clear their
                        // analysis codes.
                        if (Convert.ToDecimal(dr["curPriceForStock"]) != 0)
                        {
                            AddJournalHeader_member.AddNlEntries(tran);
                        }

                        // Cleared so that a following line without an analysis code does not
                        // inherit these parts.
                        AddJournalHeader_member.AnalCode = string.Empty;
                        AddJournalHeader_member.Anal1Code = string.Empty;
                        AddJournalHeader_member.Anal2Code = string.Empty;
                        AddJournalHeader_member.Anal3Code = string.Empty;

                    }
                }
                #endregion





                // The forex fields are reset so that the VAT entry starts clean; they are set
                // again only for foreign accounts.
                AddJournalHeader_member.FIsForex = 0;
                AddJournalHeader_member.FCDebit = 0;
                AddJournalHeader_member.FCCredit = 0;

                // A VAT entry is written only when the ledger has a VAT account and the header VAT
                // total is not zero.
                if (dsSlDetls.Tables[0].Rows.Count > 0 && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    AddJournalHeader_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                    if (docType == "INV" || docType == "CSN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    AddJournalHeader_member.AnalCode = string.Empty;

                    AddJournalHeader_member.Folio = string.Empty;

                    if (isForeignCurrAcc)
                    {
                        AddJournalHeader_member.FIsForex = 1;
                        AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                        AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                        if (isConvMethod)
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                        }
                        else
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                        }
                    }

                    // A zero VAT total skips the entry.
                    if (Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]) != 0)
                    {
                        AddJournalHeader_member.AddNlEntries(tran);
                    }
                }


                AddJournalHeader_member.FIsForex = 0;
                AddJournalHeader_member.FCDebit = 0;
                AddJournalHeader_member.FCCredit = 0;

                if (dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    AddJournalHeader_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                    if (docType == "INV" || docType == "CSN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    else if (docType == "CRN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }

                    AddJournalHeader_member.AnalCode = string.Empty;

                    AddJournalHeader_member.Folio = string.Empty;

                    if (isForeignCurrAcc)
                    {
                        AddJournalHeader_member.FIsForex = 1;
                        AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                        AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                        if (isConvMethod)
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                        }
                        else
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                        }
                    }

                    // The control entry is written even when the value is zero.
                    AddJournalHeader_member.AddNlEntries(tran);
                }
                else
                {
                    // The customer's own control account, passed through its mirror code.
                    AddJournalHeader_member.NlAccCode = dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                    if (docType == "INV" || docType == "CSN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    else if (docType == "CRN")
                    {
                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }

                    AddJournalHeader_member.AnalCode = string.Empty;

                    AddJournalHeader_member.Folio = string.Empty;

                    if (isForeignCurrAcc)
                    {
                        AddJournalHeader_member.FIsForex = 1;
                        AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                        AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                        if (isConvMethod)
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                        }
                        else
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                        }
                    }

                    AddJournalHeader_member.AddNlEntries(tran);
                }

                AddJournalHeader_member.FIsForex = 0;
                AddJournalHeader_member.FCDebit = 0;
                AddJournalHeader_member.FCCredit = 0;

                // Each journal's header is written after its entries.
                AddJournalHeader_member.AddJournalDescHeadEntry(tran);

                //SecondEntry

                if (docType == "CSN")
                {
                    // The second journal, for the 'CSN' payment, takes fresh SL and NL journal
                    // numbers.
                    SlJournNo = Convert.ToInt32(invoiceDetailss.PLJrnlAutoIncrement(tran));

                    AddJournalHeader_member.NlJrnlNo = AddJournalHeader_member.NlJrnlNoAutoIncreament(tran);
                    AddJournalHeader_member.NlJrnlDesc = firstChar + SlJournNo + " PYC " + dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                    AddJournalHeader_member.SLjrnlNo = SlJournNo;

                    AddJournalHeader_member.VatCode = string.Empty;
                    AddJournalHeader_member.SLNarration = string.Empty;

                    // The settlement percentage here comes from the customer master's curSetlDisc,
                    // while savePlInvoiceDetails uses the header's sngCustSetlDiscount.
                    decimal curCustSetlDisc = Convert.ToDecimal(dsCustMast.Tables[0].Rows[0]["curSetlDisc"]);

                    AddJournalHeader_member.NlAccCode = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                    AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                    // The bank receives the value less the discount. Example: 400 at 2% gives
                    // 392.00, debited for sales and credited for PO.
                    AddJournalHeader_member.CurDebit =  moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero);
                    AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero) : 0;
                    AddJournalHeader_member.Narration = dtDocHeader.Rows[0]["strPaytDescription"].ToString();
                    AddJournalHeader_member.Folio = dtDocHeader.Rows[0]["strFolioNumber"].ToString();


                    if (isForeignCurrAcc)
                    {
                        AddJournalHeader_member.FIsForex = 1;
                        AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                        AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                        if (isConvMethod)
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                        }
                        else
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                        }
                    }

                    AddJournalHeader_member.AddNlEntries(tran);

                    // The settlement-discount account receives value × percentage ÷ 100.
                    AddJournalHeader_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                    AddJournalHeader_member.CurDebit = moduleName == "PO" ? 0 : Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero);
                    AddJournalHeader_member.CurCredit = moduleName == "PO" ? Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero) : 0;
                    AddJournalHeader_member.Narration = AddJournalHeader_member.NlJrnlDesc;
                    AddJournalHeader_member.Folio = string.Empty;

                    if (isForeignCurrAcc)
                    {
                        AddJournalHeader_member.FIsForex = 1;
                        AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                        AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                        if (isConvMethod)
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                        }
                        else
                        {
                            AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                            AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                        }
                    }

                    // The discount entry is written only when its credit side is not zero.
                    if (AddJournalHeader_member.CurCredit != 0)
                        AddJournalHeader_member.AddNlEntries(tran);


                    // The control account takes the full value on the side opposite to the first
                    // journal's control entry.
                    if (dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                    {
                        AddJournalHeader_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        AddJournalHeader_member.Narration = AddJournalHeader_member.NlJrnlDesc;
                        AddJournalHeader_member.Folio = string.Empty;

                        if (isForeignCurrAcc)
                        {
                            AddJournalHeader_member.FIsForex = 1;
                            AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                            AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                            if (isConvMethod)
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                            }
                            else
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                            }



                        }

                        AddJournalHeader_member.AddNlEntries(tran);
                    }
                    else
                    {
                        AddJournalHeader_member.NlAccCode = dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        AddJournalHeader_member.NlAccCode = CheckMirrorAccount(tran, AddJournalHeader_member.NlAccCode);

                        AddJournalHeader_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                        AddJournalHeader_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        AddJournalHeader_member.Narration = AddJournalHeader_member.NlJrnlDesc;
                        AddJournalHeader_member.Folio = string.Empty;

                        if (isForeignCurrAcc)
                        {
                            AddJournalHeader_member.FIsForex = 1;
                            AddJournalHeader_member.FCDebit = AddJournalHeader_member.CurDebit;
                            AddJournalHeader_member.FCCredit = AddJournalHeader_member.CurCredit;

                            if (isConvMethod)
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit / exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit / exRate;
                            }
                            else
                            {
                                AddJournalHeader_member.CurDebit = AddJournalHeader_member.CurDebit * exRate;
                                AddJournalHeader_member.CurCredit = AddJournalHeader_member.CurCredit * exRate;
                            }
                        }

                        AddJournalHeader_member.AddNlEntries(tran);
                    }

                    // Header for the payment journal.
                    AddJournalHeader_member.AddJournalDescHeadEntry(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// Writes period/date summary records in the same pattern as the NL journal: for 'CSN'
        /// first the bank payment, then each item line, the VAT total, the control account, and for
        /// 'CSN' the settlement discount. Every record carries the posting period and the month end
        /// date, and each account passes through CheckMirrorAccount.
        /// </summary>
        private void saveDatePeriodSummary(SqlTransaction tran, string moduleName, string docType, string documentNoToPost, DateTime postingDate, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                AddJournalEntry addJournalEntry = new AddJournalEntry();

                // Journal info gives the analysis-code part sizes.
                DataSet JournalInfo = addJournalEntry.GetJournalInfoToBind(tran);
                string strPLCust = "select * from " + ((moduleName == "PO") ? ("tblplcustomermaster") : ("tblcustomermaster")) + " where strcustcode=@CustCode";
                DataSet dsCustMast = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPLCust, new SqlParameter("@CustCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));


                DatePeriodProperties DatePrdProp_member = new DatePeriodProperties();



                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));



                // Period and year come from the copy's posting period.
                string[] strPeriod = periodToPostDocument.Split('/');

                DatePrdProp_member.TRanPeriod = Convert.ToInt32(strPeriod[0]);
                DatePrdProp_member.TranYear = Convert.ToInt32(strPeriod[1]);


                DatePrdProp_member.UserId = DataAccess.GlobalVeriables.UserID;


                DatePrdProp_member.VerNo = DataAccess.GlobalVeriables.VersionNo;


                DatePrdProp_member.ModifiedOn = (DateTime.Now).Date;


                DatePrdProp_member.GroupCode = string.Empty;


                DatePrdProp_member.NetAmount = 0;
                DatePrdProp_member.CrBudget = 0;
                DatePrdProp_member.DrBudget = 0;

                // Month end date, computed the same way as in the journal.
                DateTime mEndDate = new DateTime(postingDate.Year, postingDate.Month, 1);
                mEndDate = mEndDate.AddMonths(1);
                DatePrdProp_member.MonthEndDate = mEndDate.AddDays(-1);

                DatePrdProp_member.AnalCode = string.Empty;


                // For 'CSN' the bank payment is recorded first: value less customer settlement
                // discount, debited for sales and credited for PO.
                if (docType == "CSN")
                {
                    decimal curCustSetlDisc = Convert.ToDecimal(dsCustMast.Tables[0].Rows[0]["curSetlDisc"]);
                    DatePrdProp_member.NlAccCode = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                    DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);

                    DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero);
                    DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero) : 0;

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                        }
                        else
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                        }
                    }

                    DatePrdProp_member.SavePeriodDateSummary(tran);
                }

                // One record per item line, on the same sides as the journal's line entries.
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        DatePrdProp_member.NlAccCode = dr["strNLAccountCode"].ToString();

                        DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);


                        DatePrdProp_member.AnalCode = dr["strNLAnalCode"].ToString();

                        if (docType == "INV" || docType == "CSN")
                        {
                            DatePrdProp_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            DatePrdProp_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (docType == "CRN")
                        {
                            DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }

                        // The first two analysis parts are split when a code is present.
                        if (DatePrdProp_member.AnalCode != "" && DatePrdProp_member.AnalCode != null)
                        {
                            DatePrdProp_member.Anal1Code = DatePrdProp_member.AnalCode.Substring(0, Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]));
                            DatePrdProp_member.Anal2Code = DatePrdProp_member.AnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]));

                            if (DatePrdProp_member.Anal3Code != null && DatePrdProp_member.Anal3Code != "")
                            {
                                DatePrdProp_member.Anal3Code = DatePrdProp_member.AnalCode.Substring(Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(JournalInfo.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                            }


                        }


                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                                DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                            }
                            else
                            {
                                DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                                DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                            }
                        }

                        // Lines with a zero stock price write no record.
                        if (Convert.ToDecimal(dr["curPriceForStock"]) != 0)
                        {
                            DatePrdProp_member.SavePeriodDateSummary(tran);
                        }

                        DatePrdProp_member.AnalCode = string.Empty;
                        DatePrdProp_member.Anal1Code = string.Empty;
                        DatePrdProp_member.Anal2Code = string.Empty;
                        DatePrdProp_member.Anal3Code = string.Empty;

                    }
                }


                // A VAT record is written only when the ledger has a VAT account and the VAT total
                // is not zero.
                if (dsSlDetls.Tables[0].Rows.Count > 0 && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    DatePrdProp_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString();

                    DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);

                    if (docType == "INV" || docType == "CSN")
                    {
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                    }

                    DatePrdProp_member.AnalCode = string.Empty;


                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                        }
                        else
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                        }
                    }

                    if (Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]) != 0)
                    {
                        DatePrdProp_member.SavePeriodDateSummary(tran);
                    }

                }

                // The control account comes from the customer master, or from the ledger default
                // when that is blank.
                if (dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    DatePrdProp_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();

                    DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);

                    if (docType == "INV")
                    {
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    else if (docType == "CSN")
                    {
                        // For 'CSN' both debit and credit carry the full document value, for PO
                        // and the other modules alike.
                        DatePrdProp_member.CurDebit = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurCredit = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }


                    DatePrdProp_member.AnalCode = string.Empty;


                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                        }
                        else
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                        }
                    }

                    // The control record is written even for a zero value.
                    DatePrdProp_member.SavePeriodDateSummary(tran);
                }
                else
                {
                    DatePrdProp_member.NlAccCode = dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                    DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);

                    if (docType == "INV")
                    {
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    else if (docType == "CSN")
                    {
                        DatePrdProp_member.CurDebit = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurCredit = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        DatePrdProp_member.CurCredit = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        DatePrdProp_member.CurDebit = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    DatePrdProp_member.AnalCode = string.Empty;


                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                        }
                        else
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                        }
                    }

                    DatePrdProp_member.SavePeriodDateSummary(tran);
                }

                // For 'CSN' a settlement-discount record follows, at value × percentage ÷ 100.
                if (docType == "CSN")
                {
                    decimal curCustSetlDisc = Convert.ToDecimal(dsCustMast.Tables[0].Rows[0]["curSetlDisc"]);

                    DatePrdProp_member.NlAccCode = dsSlDetls.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    DatePrdProp_member.NlAccCode = CheckMirrorAccount(tran, DatePrdProp_member.NlAccCode);

                    DatePrdProp_member.CurDebit = moduleName == "PO" ? 0 : Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero);
                    DatePrdProp_member.CurCredit = moduleName == "PO" ? Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero) : 0;

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit / exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit / exRate;
                        }
                        else
                        {
                            DatePrdProp_member.CurCredit = DatePrdProp_member.CurCredit * exRate;
                            DatePrdProp_member.CurDebit = DatePrdProp_member.CurDebit * exRate;
                        }
                    }

                    // Written only when the credit side is not zero.
                    if (DatePrdProp_member.CurCredit != 0)
                        DatePrdProp_member.SavePeriodDateSummary(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Adds year-to-date debit and credit amounts per NL account for the posting year, in the
        /// same sequence as saveDatePeriodSummary: bank payment for 'CSN', item lines, VAT, control
        /// account, then the settlement discount for 'CSN'. Amounts are rounded to 2 places and
        /// converted for foreign accounts.
        /// </summary>
        private void saveAccountSummary(SqlTransaction tran, string moduleName, string docType, string documentNoToPost, DateTime postingDate, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                AddJournalEntry addJournalEntry = new AddJournalEntry();
                DataSet JournalInfo = addJournalEntry.GetJournalInfoToBind(tran);

                string strPLCust = "select * from  " + ((moduleName == "PO") ? ("tblplcustomermaster") : ("tblcustomermaster")) + " where strcustcode=@CustCode";
                DataSet dsCustMast = SqlHelper.ExecuteDataset(tran, CommandType.Text, strPLCust, new SqlParameter("@CustCode", dtDocHeader.Rows[0]["strInvAccCode"].ToString()));



                NLAccountList NLAccount_member = new NLAccountList();




                decimal exRate = ((Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()) == 0 ? 1 : (Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()))));


                // Only the year part of the period is used here.
                string[] strPeriod = periodToPostDocument.Split('/');

                NLAccount_member.YearNo = Convert.ToInt32(strPeriod[1]);

                NLAccount_member.UserID = DataAccess.GlobalVeriables.UserID;


                NLAccount_member.VerNo = DataAccess.GlobalVeriables.VersionNo;


                NLAccount_member.ModifiedOn = (DateTime.Now).Date;

                // For 'CSN' the bank account gets value less settlement discount, debited for
                // sales and credited for PO. Example: 400 at 2% gives 392.00.
                if (docType == "CSN")
                {
                    decimal curCustSetlDisc = Convert.ToDecimal(dsCustMast.Tables[0].Rows[0]["curSetlDisc"]);
                    NLAccount_member.NLAccCode = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                    NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);

                    NLAccount_member.YTDDr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero);
                    NLAccount_member.YTDCr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) - ((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100), 2, MidpointRounding.AwayFromZero) : 0;

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr / exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                        }
                        else
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr * exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                        }

                    }
                    NLAccount_member.AddAccountSummary(tran);
                }

                // One record per item line with a non-zero stock price.
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        NLAccount_member.NLAccCode = dr["strNLAccountCode"].ToString();

                        NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);


                        if (docType == "INV" || docType == "CSN")
                        {
                            NLAccount_member.YTDDr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            NLAccount_member.YTDCr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (docType == "CRN")
                        {
                            NLAccount_member.YTDCr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero) : 0;
                            NLAccount_member.YTDDr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dr["curInvoiceAmt"]), 2, MidpointRounding.AwayFromZero);
                        }



                        if (isForeignCurrAcc)
                        {
                            if (isConvMethod)
                            {
                                NLAccount_member.YTDDr = NLAccount_member.YTDDr / exRate;
                                NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                            }
                            else
                            {
                                NLAccount_member.YTDDr = NLAccount_member.YTDDr * exRate;
                                NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                            }

                        }

                        // Lines with a zero stock price write nothing.
                        if (Convert.ToDecimal(dr["curPriceForStock"]) != 0)
                        {
                            NLAccount_member.AddAccountSummary(tran);
                        }

                    }
                }

                // The VAT account is written only when configured and the VAT total is not zero.
                if (dsSlDetls.Tables[0].Rows.Count > 0 && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != "" && dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString() != null)
                {
                    NLAccount_member.NLAccCode = dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString();
                    NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);

                    if (docType == "INV" || docType == "CSN")
                    {
                        NLAccount_member.YTDDr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                        NLAccount_member.YTDCr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {


                        NLAccount_member.YTDCr = moduleName == "PO" ? -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero) : 0;
                        NLAccount_member.YTDDr = moduleName == "PO" ? 0 : -Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]), 2, MidpointRounding.AwayFromZero);
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr / exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                        }
                        else
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr * exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                        }

                    }

                    if (Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"]) != 0)
                    {
                        NLAccount_member.AddAccountSummary(tran);
                    }
                }

                // The control account comes from the customer master, falling back to the ledger
                // default.
                if (dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString() == "")
                {
                    NLAccount_member.NLAccCode = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();

                    NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);

                    if (docType == "INV")
                    {
                        NLAccount_member.YTDDr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDCr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    else if (docType == "CSN")
                    {
                        NLAccount_member.YTDDr = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDCr = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        NLAccount_member.YTDCr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDDr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr / exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                        }
                        else
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr * exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                        }

                    }
                    // Written even when the value is zero.
                    NLAccount_member.AddAccountSummary(tran);
                }
                else
                {
                    NLAccount_member.NLAccCode = dsCustMast.Tables[0].Rows[0]["strCustControlAccCode"].ToString();

                    NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);

                    if (docType == "INV")
                    {
                        NLAccount_member.YTDDr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDCr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    if (docType == "CSN")
                    {
                        NLAccount_member.YTDDr = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDCr = Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (docType == "CRN")
                    {
                        NLAccount_member.YTDCr = moduleName == "PO" ? 0 : Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero);
                        NLAccount_member.YTDDr = moduleName == "PO" ? Math.Round(Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]), 2, MidpointRounding.AwayFromZero) : 0;
                    }

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr / exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                        }
                        else
                        {
                            NLAccount_member.YTDDr = NLAccount_member.YTDDr * exRate;
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                        }

                    }
                    NLAccount_member.AddAccountSummary(tran);

                }

                // 'CSN' closes with the settlement-discount account, written only when its credit
                // is not zero.
                if (docType == "CSN")
                {
                    decimal curCustSetlDisc = Convert.ToDecimal(dsCustMast.Tables[0].Rows[0]["curSetlDisc"]);
                    NLAccount_member.NLAccCode = dsSlDetls.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                    NLAccount_member.NLAccCode = CheckMirrorAccount(tran, NLAccount_member.NLAccCode);

                    NLAccount_member.YTDDr = moduleName == "PO" ? 0 : Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero);
                    NLAccount_member.YTDCr = moduleName == "PO" ? Math.Round((Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"]) * curCustSetlDisc) / 100, 2, MidpointRounding.AwayFromZero) : 0;

                    if (isForeignCurrAcc)
                    {
                        if (isConvMethod)
                        {
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr / exRate;

                        }
                        else
                        {
                            NLAccount_member.YTDCr = NLAccount_member.YTDCr * exRate;
                        }

                    }

                    if (NLAccount_member.YTDCr != 0)
                        NLAccount_member.AddAccountSummary(tran);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        #region SOP Sale Posting

        /// <summary>
        /// SOP version of Save_POPHeaderTran, written through StockProperties.AddHeaderTran. It
        /// uses the same post flags, period, due dates and 'CRN' sign rules. For ledger types it
        /// also stores the payment bank account, folio number and payment description.
        /// </summary>
        private void Save_SOPHeaderTran(SqlTransaction tran, string moduleName, string DocType, string docPrefix, string documentNoToPost, DateTime postingDate, string periodicDocNo, int nextDocNo, DataTable dtDocHeader, DataTable dtDocDetails, DataSet dsDocDetl)
        {
            try
            {
                StockProperties dorrevikProps = new StockProperties();

                dorrevikProps.SopDocNo = documentNoToPost;
                dorrevikProps.DocType = DocType;

                // 'PRO' and 'QUO' post nothing, 'ORD' and 'DES' set the stock flag only, and
                // ledger types follow strPosttoLedger.
                if (DocType == "PRO" || DocType == "QUO")
                {
                    dorrevikProps.SalesPostStatus = 0;
                    dorrevikProps.StockPostStatus = 0;
                }
                else if (DocType == "ORD")
                {
                    dorrevikProps.SalesPostStatus = 0;
                    dorrevikProps.StockPostStatus = 1;
                }
                else if (DocType == "DES")
                {
                    dorrevikProps.SalesPostStatus = 0;
                    dorrevikProps.StockPostStatus = 1;
                }
                else if (DocType == "INV")
                {
                    // As in the POP header, 'PL' or 'ALL' sets the sales flag and 'ST' or 'ALL'
                    // sets the stock flag.
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.SalesPostStatus = 1;
                    else
                        dorrevikProps.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.StockPostStatus = 1;
                    else
                        dorrevikProps.StockPostStatus = 0;
                }
                else if (DocType == "CSN")
                {
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.SalesPostStatus = 1;
                    else
                        dorrevikProps.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.StockPostStatus = 1;
                    else
                        dorrevikProps.StockPostStatus = 0;
                }
                else if (DocType == "CRN")
                {
                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "PL" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.SalesPostStatus = 1;
                    else
                        dorrevikProps.SalesPostStatus = 0;

                    if (dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ST" || dsDocDetl.Tables[0].Rows[0]["strPosttoLedger"].ToString() == "ALL")
                        dorrevikProps.StockPostStatus = 1;
                    else
                        dorrevikProps.StockPostStatus = 0;
                }

                // Status, source and addresses are copied unchanged from the template.
                dorrevikProps.DocStatus = dtDocHeader.Rows[0]["strDocStatus"].ToString();
                dorrevikProps.DocDate = postingDate;
                dorrevikProps.DocGenType = dtDocHeader.Rows[0]["strDocGenType"].ToString();
                dorrevikProps.SourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();
                dorrevikProps.RefDocType = dtDocHeader.Rows[0]["strRefDocType"].ToString();
                dorrevikProps.RefDocNo = periodicDocNo;
                dorrevikProps.DelAccCode = dtDocHeader.Rows[0]["strDelAccCode"].ToString();
                dorrevikProps.DelAccName = dtDocHeader.Rows[0]["strDelAccName"].ToString();
                dorrevikProps.DelAdd1 = dtDocHeader.Rows[0]["strDelAdd1"].ToString();
                dorrevikProps.DelAdd2 = dtDocHeader.Rows[0]["strDelAdd2"].ToString();
                dorrevikProps.DelAdd3 = dtDocHeader.Rows[0]["strDelAdd3"].ToString();
                dorrevikProps.DelAdd4 = dtDocHeader.Rows[0]["strDelAdd4"].ToString();

                dorrevikProps.DelComment1 = dtDocHeader.Rows[0]["strDelComment1"].ToString();
                dorrevikProps.DelComment2 = dtDocHeader.Rows[0]["strDelComment2"].ToString();
                dorrevikProps.InvAccCode = dtDocHeader.Rows[0]["strInvAccCode"].ToString();
                dorrevikProps.InvAccName = dtDocHeader.Rows[0]["strInvAccName"].ToString();
                dorrevikProps.InvAdd1 = dtDocHeader.Rows[0]["strInvAdd1"].ToString();
                dorrevikProps.InvAdd2 = dtDocHeader.Rows[0]["strInvAdd2"].ToString();
                dorrevikProps.InvAdd3 = dtDocHeader.Rows[0]["strInvAdd3"].ToString();
                dorrevikProps.InvAdd4 = dtDocHeader.Rows[0]["strInvAdd4"].ToString();

                dorrevikProps.InvComment = dtDocHeader.Rows[0]["strInvComment"].ToString();
                dorrevikProps.InvComment1 = dtDocHeader.Rows[0]["strInvComment1"].ToString();

                // Period and year come from the copy's posting period.
                string[] strPeriod = periodToPostDocument.Split('/');

                dorrevikProps.Period = Convert.ToInt32(strPeriod[0]);
                dorrevikProps.YearNo = Convert.ToInt32(strPeriod[1]);

                dorrevikProps.PayDays = dtDocHeader.Rows[0]["strPayDays"].ToString();
                dorrevikProps.CountryCode = dtDocHeader.Rows[0]["strCountryCode"].ToString();
                dorrevikProps.CustClass = dtDocHeader.Rows[0]["strCustClass"].ToString();
                dorrevikProps.VatCode = dtDocHeader.Rows[0]["strVatCode"].ToString();
                dorrevikProps.VATRegnNo = dtDocHeader.Rows[0]["strVATRegnNo"].ToString();
                dorrevikProps.CustOrderRef = dtDocHeader.Rows[0]["strCustOrderRef"].ToString();

                // Keeps the template's gap between document date and due date, moved to the
                // posting date.
                int dueDaysDays = Convert.ToInt32(((Convert.ToDateTime(dtDocHeader.Rows[0]["datDelDueDate"].ToString())) - (Convert.ToDateTime(dtDocHeader.Rows[0]["datDocDate"].ToString()))).TotalDays);

                dorrevikProps.DelDueDate = postingDate.AddDays(dueDaysDays);
                dorrevikProps.WhCode = dtDocHeader.Rows[0]["strWhCode"].ToString();
                dorrevikProps.DiscCategory = dtDocHeader.Rows[0]["strDiscCategory"].ToString();
                dorrevikProps.SngDiscount = (dtDocHeader.Rows[0]["sngDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["sngDiscount"].ToString()));
                dorrevikProps.CustSetlDiscount = (dtDocHeader.Rows[0]["sngCustSetlDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["sngCustSetlDiscount"].ToString()));
                dorrevikProps.OrderPriority = (Convert.ToInt32(dtDocHeader.Rows[0]["intOrderPriority"].ToString()));
                dorrevikProps.PriceCode = dtDocHeader.Rows[0]["strPriceCode"].ToString();
                dorrevikProps.UdSLAnalCode = dtDocHeader.Rows[0]["strUdSLAnalCode"].ToString();
                dorrevikProps.MoveAnalCode = dtDocHeader.Rows[0]["strMoveAnalCode"].ToString();
                dorrevikProps.UdField1 = dtDocHeader.Rows[0]["strUdField1"].ToString();
                dorrevikProps.UdField2 = dtDocHeader.Rows[0]["strUdField2"].ToString();
                dorrevikProps.UdField3 = dtDocHeader.Rows[0]["strUdField3"].ToString();
                dorrevikProps.UdField4 = dtDocHeader.Rows[0]["strUdField4"].ToString();
                dorrevikProps.UdField5 = dtDocHeader.Rows[0]["strUdField5"].ToString();
                dorrevikProps.UdField6 = dtDocHeader.Rows[0]["strUdField6"].ToString();
                dorrevikProps.NoofPrints = 0;

                // The payment due date is the posting date plus strPayDays, which must parse as an
                // integer.
                dorrevikProps.PayDueDate = postingDate.AddDays(Convert.ToInt32(dorrevikProps.PayDays));
                dorrevikProps.VatAcc = string.Empty;
                dorrevikProps.ControlAcc = string.Empty;
                dorrevikProps.PaytBankAcc = string.Empty;
                dorrevikProps.SettAcc = string.Empty;
                dorrevikProps.FolioNumber = string.Empty;
                dorrevikProps.PaytDescription = string.Empty;

                // 'CRN' stores the header totals negated.
                if (DocType == "CRN")
                {
                    dorrevikProps.InvoiceTotal = -Convert.ToDecimal(dtDocHeader.Rows[0]["curInvoiceTotal"].ToString());
                    dorrevikProps.VatTotal = -Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"].ToString());
                    dorrevikProps.DocValue = -Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString());
                    dorrevikProps.SettlDiscAmt = -Convert.ToDecimal(dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString());
                }
                else
                {
                    dorrevikProps.InvoiceTotal = Convert.ToDecimal(dtDocHeader.Rows[0]["curInvoiceTotal"].ToString());
                    dorrevikProps.VatTotal = Convert.ToDecimal(dtDocHeader.Rows[0]["curVatTotal"].ToString());
                    dorrevikProps.DocValue = Convert.ToDecimal(dtDocHeader.Rows[0]["curDocValue"].ToString());
                    dorrevikProps.SettlDiscAmt = (dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curSettlDiscAmt"].ToString()));
                }

                dorrevikProps.DocCost = (dtDocHeader.Rows[0]["curDocCost"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curDocCost"].ToString()));
                dorrevikProps.HCInvoiceTotal = (dtDocHeader.Rows[0]["curHCInvoiceTotal"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCInvoiceTotal"].ToString()));
                dorrevikProps.HCVatTotal = (dtDocHeader.Rows[0]["curHCVatTotal"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCVatTotal"].ToString()));
                dorrevikProps.HCDocValue = (dtDocHeader.Rows[0]["curHCDocValue"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCDocValue"].ToString()));
                dorrevikProps.HCDocCost =(dtDocHeader.Rows[0]["curHCDocCost"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curHCDocCost"].ToString()));
                dorrevikProps.ExchRate = (dtDocHeader.Rows[0]["curExchRate"].ToString() == "" ? 0 : Convert.ToDecimal(dtDocHeader.Rows[0]["curExchRate"].ToString()));
                dorrevikProps.CurCode = dtDocHeader.Rows[0]["strCurCode"].ToString();
                dorrevikProps.ConvMethod = dtDocHeader.Rows[0]["strConvMethod"].ToString();
                dorrevikProps.SLTranDesc = dtDocHeader.Rows[0]["strSLTranDesc"].ToString();

                dorrevikProps.SLJrnlNo = 0;


                dorrevikProps.Notes = dtDocHeader.Rows[0]["strNotes"].ToString();
                dorrevikProps.PrevFollowUp = postingDate;
                dorrevikProps.NextFollowUp = postingDate;
                dorrevikProps.FollowUpNotes = dtDocHeader.Rows[0]["memFollowUpNotes"].ToString();
                dorrevikProps.UserID = dtDocHeader.Rows[0]["strUserID"].ToString();
                dorrevikProps.ModifiedOn = DateTime.Now.Date;



                dorrevikProps.DocRevisionNo = (dtDocHeader.Rows[0]["intDocRevisionNo"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["intDocRevisionNo"]));

                // Ledger types take their VAT, control and settlement accounts from the template.
                // If the template has none, the control account falls back to the customer master
                // and then to dsSlDetls; the VAT and settlement accounts fall back to dsSlDetls
                // directly.
                if (DocType == "INV" || DocType == "CSN" || DocType == "CRN")
                {
                    dorrevikProps.VatAcc = (dtDocHeader.Rows[0]["strVatAcc"].ToString() == "") ? (dsSlDetls.Tables[0].Rows[0]["strNLVATCode"].ToString()) : dtDocHeader.Rows[0]["strVatAcc"].ToString();

                    string selectCustomerMaster = "select * from " + ((moduleName == "PO") ? ("tblPLCustomerMaster") : ("tblCustomerMaster")) + " where strCustCode=@CustCode";
                    DataSet dsCustomerMaster = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectCustomerMaster, new SqlParameter("@CustCode", dorrevikProps.InvAccCode));

                    if (dtDocHeader.Rows[0]["strControlAcc"].ToString() == "")
                    {
                        if (dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != "" && dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString() != null)
                            dorrevikProps.ControlAcc = dsCustomerMaster.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        else
                            dorrevikProps.ControlAcc = dsSlDetls.Tables[0].Rows[0]["strNLControlCode"].ToString();
                    }
                    else
                    {
                        dorrevikProps.ControlAcc = dtDocHeader.Rows[0]["strControlAcc"].ToString();
                    }

                    // The payment details are copied only for ledger types and left empty
                    // otherwise.
                    dorrevikProps.PaytBankAcc = dtDocHeader.Rows[0]["strPaytBankAcc"].ToString();
                    dorrevikProps.SettAcc = (dtDocHeader.Rows[0]["strSettAcc"].ToString() == "") ? (dsSlDetls.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString()) : dtDocHeader.Rows[0]["strSettAcc"].ToString();
                    dorrevikProps.FolioNumber = dtDocHeader.Rows[0]["strFolioNumber"].ToString();
                    dorrevikProps.PaytDescription = dtDocHeader.Rows[0]["strPaytDescription"].ToString();
                }
                else
                {
                    dorrevikProps.VatAcc = string.Empty;
                    dorrevikProps.ControlAcc = string.Empty;
                    dorrevikProps.PaytBankAcc = string.Empty;
                    dorrevikProps.SettAcc = string.Empty;
                    dorrevikProps.FolioNumber = string.Empty;
                    dorrevikProps.PaytDescription = string.Empty;
                }

                // Blank numeric flags become 0.
                dorrevikProps.RecSource = (dtDocHeader.Rows[0]["intRecSource"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["intRecSource"]));

                dorrevikProps.FlsExcessDeliv = (dtDocHeader.Rows[0]["fIsExcessDeliv"].ToString() == "" ? 0 : Convert.ToInt32(dtDocHeader.Rows[0]["fIsExcessDeliv"]));
                dorrevikProps.FlsPrinted = 0;
                dorrevikProps.FlsUsed = 1;
                dorrevikProps.DestCountry = string.Empty;

                // Carries the number drawn by getNextDocNo.
                dorrevikProps.NextDocNo = nextDocNo;

                dorrevikProps.isUpdateDoc = false;
                dorrevikProps.ExpEntryNo = string.Empty;

                // Inserts the header in the posting transaction, after the lines.
                dorrevikProps.AddHeaderTran(tran);

            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// SOP version of Save_POPDetailTran: copies each line with an item code into a new SOP
        /// detail row, negating 'CRN' quantities and amounts. It reuses one StockProperties object.
        /// </summary>
        private void Save_SOPDetailTran(SqlTransaction tran, string moduleName, string docType, string docPrefix, string documentNoToPost, DataTable dtDocHeader, DataTable dtDocDetails)
        {
            try
            {
                StockProperties dorrevikProps = new StockProperties();
                SOPProperties sopProps = new SOPProperties();


                // i counts every template row, so new line numbers keep the template's row
                // positions.
                int i = 0;
                foreach (DataRow dr in dtDocDetails.Rows)
                {
                    i++;
                    if (dr["strDorrevikCode"].ToString() != null && dr["strDorrevikCode"].ToString() != "")
                    {
                        dorrevikProps.SopDocNo = documentNoToPost;
                        dorrevikProps.RecSlNo = i;
                        dorrevikProps.DocType = docType;

                        dorrevikProps.DorrevikCode = dr["strDorrevikCode"].ToString();


                        dorrevikProps.DorrevikUnit = dr["strDorrevikUnit"].ToString();
                        dorrevikProps.DorrevikDesc = dr["strDorrevikDesc"].ToString();

                        dorrevikProps.PartsPerUnit = Convert.ToInt32(dr["lngPartsPerUnit"]);
                        dorrevikProps.UnitSeparator = dr["strUnitSeparator"].ToString();
                        dorrevikProps.OtherRef = dr["strOtherRef"].ToString();
                        dorrevikProps.WhCode = dr["strWhCode"].ToString();
                        dorrevikProps.BatchRef = dr["strBatchRef"].ToString();
                        dorrevikProps.PriceCode = dr["strPriceCode"].ToString();

                        dorrevikProps.UnitPrice = Convert.ToDecimal(dr["curUnitPrice"]);

                        string costMethod = dorrevikProps.getCostMethod(tran);

                        string selectStockCost = "select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        DataSet dsStockCost = SqlHelper.ExecuteDataset(tran, CommandType.Text, selectStockCost, new SqlParameter("@DorrevikCode", dorrevikProps.DorrevikCode));


                        if (costMethod == "A")
                            Convert.ToDecimal((dsStockCost.Tables[0]).Rows[0]["curAvgCostPrice"]);
                        else
                            Convert.ToDecimal((dsStockCost.Tables[0]).Rows[0]["curUdCostPrice"]);

                        dorrevikProps.DiscPercent = Convert.ToInt32(dr["sngDiscPercent"]);
                        dorrevikProps.DiscPrice = Convert.ToDecimal(dr["curDiscPrice"]);
                        // The stock price and discount price are copied unchanged.
                        dorrevikProps.PriceForStock = Convert.ToDecimal(dr["curPriceForStock"]);



                        // 'CRN' lines store quantity, value, VAT, total and COGS negated.
                        if (docType == "CRN")
                        {

                            dorrevikProps.DocQty = -Convert.ToDecimal(dr["curDocQty"]);
                            dorrevikProps.ValueForStock = -Convert.ToDecimal(dr["curValueForStock"]);
                            dorrevikProps.InvoiceAmt = dorrevikProps.ValueForStock;
                            dorrevikProps.VatAmount = -Convert.ToDecimal(dr["curVatAmount"]);
                            dorrevikProps.TotalTranAmt = -Convert.ToDecimal(dr["curTotalTranAmt"]);
                            dorrevikProps.COGS = -Convert.ToDecimal(dr["curCOGS"]);


                        }
                        else
                        {

                            dorrevikProps.DocQty = Convert.ToDecimal(dr["curDocQty"]);
                            dorrevikProps.ValueForStock = Convert.ToDecimal(dr["curValueForStock"]);
                            dorrevikProps.InvoiceAmt = dorrevikProps.ValueForStock;
                            dorrevikProps.VatAmount = Convert.ToDecimal(dr["curVatAmount"]);
                            dorrevikProps.TotalTranAmt = Convert.ToDecimal(dr["curTotalTranAmt"]);
                            dorrevikProps.COGS = Convert.ToDecimal(dr["curCOGS"]);


                        }

                        dorrevikProps.HCUnitPrice =(dr["curHCUnitPrice"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCUnitPrice"]));
                        dorrevikProps.HCDiscPrice = (dr["curHCDiscPrice"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCDiscPrice"]));
                        dorrevikProps.HCInvoiceAmt = (dr["curHCInvoiceAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCInvoiceAmt"]));
                        dorrevikProps.HCVatAmount = (dr["curHCVatAmount"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCVatAmount"]));
                        dorrevikProps.HCTotalTranAmt = (dr["curHCTotalTranAmt"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCTotalTranAmt"]));
                        dorrevikProps.HCCOGS = (dr["curHCCOGS"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curHCCOGS"]));

                        dorrevikProps.ProdVatCode = dr["strProdVatCode"].ToString();
                        dorrevikProps.ReturnedQty = (dr["curReturnedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curReturnedQty"]));
                        dorrevikProps.ClearedQty = (dr["curClearedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curClearedQty"]));
                        // A new line starts with its whole quantity pending.
                        dorrevikProps.PendingQty = dorrevikProps.DocQty;
                        dorrevikProps.ServicedQty = (dr["curServicedQty"].ToString() == "" ? 0 : Convert.ToDecimal(dr["curServicedQty"]));
                        dorrevikProps.fIsEditable = (dr["fIsEditable"].ToString() == "" ? 0 : Convert.ToInt32(dr["fIsEditable"]));

                        // A blank markup becomes 1 here, whereas the POP detail save uses 0.
                        if (dr["markupValue"].ToString().Trim() != "" && dr["markupValue"].ToString() != null)
                            dorrevikProps.markupValue = Convert.ToDecimal(dr["markupValue"].ToString());
                        else
                            dorrevikProps.markupValue = 1;

                        dorrevikProps.ProdGroupCode = dr["strProdGroupCode"].ToString();
                        dorrevikProps.UdSLAnalCode = dr["strUdSLAnalCode"].ToString();
                        dorrevikProps.MoveAnalCode = dr["strMoveAnalCode"].ToString();
                        dorrevikProps.NLAccountCode = dr["strNLAccountCode"].ToString();
                        dorrevikProps.NLAnalCode = dr["strNLAnalCode"].ToString();
                        dorrevikProps.DelDueDate = Convert.ToDateTime(dr["datDelDueDate"].ToString());
                        dorrevikProps.BinNo = dr["strBinNo"].ToString();
                        dorrevikProps.DiscCateg = dr["strDiscCateg"].ToString();
                        dorrevikProps.VatPer = Convert.ToDecimal(dr["sngVatPer"]);
                        dorrevikProps.SourceDocQty = 0;
                        dorrevikProps.SourceDocPendingQty = 0;
                        dorrevikProps.ExtraProdDesc = dr["strExtraProdDesc"].ToString();
                        dorrevikProps.SuppDorrevikDesc = dr["strSuppDorrevikDesc"].ToString();
                        dorrevikProps.SuppExtraProdDesc = dr["strSuppExtraProdDesc"].ToString();
                        dorrevikProps.BatchRef = dr["strBatchRef"].ToString();

                        if (dr["datExpDate"].ToString() != null && dr["datExpDate"].ToString() != "")
                            dorrevikProps.ExpDate = Convert.ToDateTime(dr["datExpDate"].ToString());
                        else
                            dorrevikProps.ExpDate = null;

                        dorrevikProps.UserID = dr["strUserID"].ToString();
                        dorrevikProps.ModifiedOn = DateTime.Now.Date;

                        dorrevikProps.fAllocateStock = Convert.ToInt32(dr["fAllocateStock"]);

                        // 'CRN' lines never allocate stock.
                        if (docType == "CRN")
                            dorrevikProps.fAllocateStock = 0;

                        // Source linkage comes from the template header; the source pending
                        // quantity stays 0 for SOP lines.
                        if (dtDocHeader.Rows[0]["strSourceDocNo"].ToString() != "")
                        {
                            dorrevikProps.isSourceAvailable = 1;
                            dorrevikProps.SourceDocNo = dtDocHeader.Rows[0]["strSourceDocNo"].ToString();
                            dorrevikProps.SourceSlNo = Convert.ToInt32(dr["lngSourceRecSlNo"]);
                            dorrevikProps.SourceDocPendingQty = 0;
                        }
                        else
                        {
                            dorrevikProps.isSourceAvailable = 0;
                            dorrevikProps.SourceDocNo = string.Empty;
                            dorrevikProps.SourceSlNo = 0;
                        }

                        dorrevikProps.isUpdateDoc = false;
                        // Inserts the line inside the posting transaction.
                        dorrevikProps.AddDetailTran(tran);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion
    }
}
