/*
 * A dialog that takes two SQL Server logins, a source and a target, and on Ok copies the source's
 * settings rows into INSERT statements for the target's options table. On load it scans the
 * network for SQL Server instances and offers the same list in both server combo boxes. The Ok
 * handler builds two connection strings from the typed fields, reads every row of tblPLSettings
 * from the source, then opens the target and turns each row into an INSERT for tblPLOptions, using
 * SqlDate for date columns. ChangeEFConnectionString separately rewrites named entries in the
 * application's config XML with the source server and credentials.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Xml.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DataMigration : XtraForm
    {
        /// <summary>
        /// Builds the controls from the designer part; server lists are filled later in
        /// DataMigration_Load, not here.
        /// </summary>
        public DataMigration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the form's Load event. Errors from the server scan land in the inner catch,
        /// which shows the company name as caption; anything thrown outside it reaches the outer
        /// catch, and the finally always restores the cursor.
        /// </summary>
        private void DataMigration_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                try
                {
                    // The wait cursor is shown because the network scan below can take several
                    // seconds.
                    Cursor.Current = Cursors.WaitCursor;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

                    SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
                    DataTable dataTable = new DataTable();
                    // GetDataSources returns a table with ServerName and InstanceName columns;
                    // Select with an empty filter keeps all rows and sorts them by ServerName. If
                    // the scan finds no servers, CopyToDataTable throws on the empty row set, so
                    // control goes to the inner catch and its message appears.
                    dataTable = instance.GetDataSources().Select("", "ServerName ASC").CopyToDataTable();

                    if (dataTable.Rows.Count > 0)
                    {
                        foreach (DataRow row in dataTable.Rows)
                        {
                            string Sname = "";
                            // Rows with a blank server name are skipped entirely, so neither combo
                            // gets an empty entry.
                            if (row["ServerName"].ToString().Trim() != "")
                            {
                                Sname = row["ServerName"].ToString().Trim();

                                if (row["InstanceName"].ToString().Trim() != "")
                                {
                                    // A named instance is joined with a backslash, e.g. ServerName
                                    // "SRV01" and InstanceName "SQLEXPRESS" give
                                    // "SRV01\SQLEXPRESS"; a default instance keeps just "SRV01".
                                    Sname = Sname + "\\" + row["InstanceName"].ToString().Trim();
                                }

                                // Both combos get the same entries, so source and target can be
                                // picked from one scan.
                                comboBoxEdit1.Properties.Items.Add(Sname);
                                comboBoxEdit2.Properties.Items.Add(Sname);
                            }
                        }

                    }
                    // Clearing the text leaves no server preselected after the items are added.
                    comboBoxEdit1.Text = "";
                    comboBoxEdit2.Text = "";

                    Cursor.Current = Cursors.Default;
                    // Lets pending paint messages run so the cursor change and filled lists show
                    // at once.
                    Application.DoEvents();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the Ok click: validates, reads the source settings, opens the target, and builds
        /// one INSERT per source row. Any exception, such as a failed login on either Open, is
        /// caught and reported with one generic message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the source user name and password are checked here, in that order; the
                // first empty one gets focus with its text selected and the handler returns before
                // any connection is made.
                if (txtUserName.Text == "")
                {
                    XtraMessageBox.Show("Enter valid username.", GlobalVeriables.CompanyName);
                    txtUserName.Focus();
                    txtUserName.SelectAll();
                    return;
                }
                if (txtPassword.Text == "")
                {
                    XtraMessageBox.Show("Enter valid password.", GlobalVeriables.CompanyName);
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                    return;
                }

                string strConnection = "";
                // Server, database and credentials go into the string as typed, e.g. "Data
                // Source=SRV01;Initial Catalog=DB1;User ID=u;Password=p".
                strConnection = "Data Source=" + comboBoxEdit1.Text + ";Initial Catalog=" + txtDatabaseFrom.Text + ";User ID=" + txtUserName.Text + ";Password=" + txtPassword.Text;

                string strToConnection = "";
                strToConnection = "Data Source=" + comboBoxEdit2.Text + ";Initial Catalog=" + txtDatabaseTo.Text + ";User ID=" + txtUsernameTo.Text + ";Password=" + txtPasswordTo.Text;

                string strSql = "";


                string myConnection = strConnection;
                string myConnectionTo = strToConnection;




                SqlConnection myCon = new SqlConnection(myConnection);

                SqlConnection myConTo = new SqlConnection(myConnectionTo);

                // The source connection is opened, used for one query and closed before the target
                // is opened, so only one connection is open at a time.
                myCon.Open();
                DataSet ds = null;
                strSql = "Select * from tblPLSettings";
                // Fills ds with every row and column of tblPLSettings through SqlHelper; the loop
                // below reads only its first table.
                ds = SqlHelper.ExecuteDataset(myCon, CommandType.Text, strSql);
                myCon.Close();

                myConTo.Open();


                if (ds != null)
                {
                    // With no settings rows in the source, no INSERT is built.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            foreach (DataColumn col in ds.Tables[0].Columns)
                            {
                                // Only string-typed, non-null cells are changed; numbers, flags
                                // and dates are left as they are.
                                if (col.DataType == typeof(string) && row[col] != DBNull.Value)
                                {
                                    // Doubling each apostrophe lets the value sit inside the
                                    // single-quoted literals below, e.g. "it's" becomes "it''s".
                                    // This edits the DataSet row in place, so the escaped text is
                                    // what the INSERT reads.
                                    row[col] = ((string)row[col]).Replace("'", "''");
                                }
                            }
                            // The column list must stay in the same order as the VALUES list that
                            // follows; both are positional.
                            String sql = "INSERT INTO tblPLOptions " +
 " ([sngNLYearNo]" +
 ",[strModuleDesc] " +
 ",[strStatCompName]" +
 ",[strStatAddress1]" +
 ",[strStatAddress2]" +
 ",[strStatAddress3]" +
 ",[strStatAddress4]" +
 ",[strStatPhone1]" +
 ",[strStatPhone2]" +
 ",[strStatFax]" +
 ",[strStatEMail]" +
 ",[strStatCompRegNo]" +
 ",[datAsAtDate]" +
 ",[datEndDate]" +
 ",[sngCrntPeriod]" +
 ",[sngAgePeriod1]" +
 ",[sngAgePeriod2]" +
 ",[sngAgePeriod3]" +
 ",[sngAgePeriod4]" +
 ",[sngAgePeriod5]" +
 ",[strAgeMethod]" +
 ",[strDiscType]" +
 ",[strCountryCode]" +
 ",[strVatRegNo]" +
 ",[strBranchID]" +
 ",[strStatementFont]" +
 ",[intStatFontSize]" +
 ",[intPrePrint]" +
 ",[strGenlMessage]" +
 ",[strStatementMethod]" +
 ",[strRemittanceFont]" +
 ",[intRemitFontSize]" +
 ",[strNLControlCode]" +
 ",[strNLSetlDiscCode]" +
 ",[strNLVATCode]" +
 ",[strNLBankCode]" +
 ",[strNLCashCode]" +
 ",[strNLAccLookup]" +
 ",[strNLAnal1Lookup]" +
 ",[strNLAnal2Lookup]" +
 ",[strNLAnal3Lookup]" +
 ",[strLocalAnalName]" +
 ",[curLastSLJrnlNo]" +
 ",[strCustComment1]" +
 ",[strCustComment2]" +
 ",[strNLForexFluctCode]" +
 ",[intTranRowCount]" +
 ",[intDefaultReportType]" +
 ",[intFCConvertMethod]" +
 ",[strBacsFileLocation]" +
 ",[strBacsFileName]" +
 ",[intBacsPrintType]" +
 ",[strCompBankAccNo]" +
 ",[strCompAccName]" +
 ",[strCompSortCode]" +
 ",[strBOBSCustNo]" +
 ",[strBOBSApplNo]" +
 ",[strApplicationName]" +
 ",[strDebitAccType]" +
 ",[strBenefAccType]" +
 ",[strDefaultPrintFont]" +
 ",[intFontSize]" +
 ",[strFCAllocExchRateMethod]" +
 ",[strSpareText1]" +
 ",[strSpareText2]" +
 ",[strSpareText3]" +
 ",[curSpareCurField]" +
 ",[lngSpareNumberField]" +
 ",[lngNextJournalToExport]" +
 ",[strDefaultSearchCol]" +
 ",[fIsAllocCrInChrono]" +
 ",[fIsUsePaymentTrack]" +
 ",[strWin2000StatFormName]" +
 ",[strWin2000RemitFormName]" +
 ",[strWin2000ChqFormName]" +
 ",[strStatPrinterName]" +
 ",[strRemitPrinterName]" +
 ",[strSMTPServer]" +
 ",[strReplyAddress]" +
 ",[strSubjectLine]" +
 ",[strCoverNote]" +
 ",[strAddlAttachFile]" +
 ",[strAuditRep1File]" +
 ",[strAuditRep2File]" +
 ",[strTranListRep1File]" +
 ",[strTranListRep2File]" +
 ",[strStatRepFile]" +
 ",[strFCStatRepFile]" +
 ",[strUserID]" +
 ",[datModifiedOn]" +
 ",[strVerNo]" +
 ",[fIsAllowFuturePost]" +
 ",[fIsAllowInstSearch]" +
 ",[fIsAllowPrevPost]" +
 ",[fIsAutoForexRate]" +
 ",[fIsBrowseFirst]" +
 ",[fIsBypassAnal]" +
 ",[fIsConvertedFromAccord]" +
 ",[fIsFCDataTransfered]" +
 ",[fIsFCPrefixConverted]" +
 ",[fIsFilterFirst]" +
 ",[fIsInclEmailCustPrnt]" +
 ",[fIsLinkedWithNL]" +
 ",[fIsOpenItem]" +
 ",[fIsPrintAddress]" +
 ",[fIsPrintAging]" +
 ",[fIsPrintMessage]" +
 ",[fISPrintSystemDate]" +
 ",[fIsRemitAdvice]" +
 ",[fIsReqFCAutoAlloc]" +
 ",[fIsReqMonthlyAge]" +
 ",[fIsReqSecAnal]" +
 ",[fIsReqThouSep]" +
 ",[fIsSecAnalFromProdGroup]" +
 ",[fIsShowFileStatistics]" +
 ",[fIsShowNegInAge]" +
 ",[fIsShowRunBalInLC]" +
 ",[fIsShowStartupform]" +
 ",[fIsSpareBooleanField1]" +
 ",[fIsSpareBooleanField2]" +
 ",[fIsUseECVat]" +
 ",[fIsUseTransDefa]" +
 ",[fIsIncludePDCInStatement]" +
 ",[strNLWTCode]" +
 ",[curWTRate]" +
 ",[strSMTPPWD]" +
 ",[FaxServerLocation]" +
 ",[LastFaxno]" +
 ",[FisSubtotal]" +
 ",[isUseOptionalRef]" +
 ",[strAnalysis]" +
 ",[RemittanceEmailType]" +
 ",[isWarnBeforePosting]" +
 ",[fIsSSL]" +
 ",[intPortNo]" +
 ",[fIsReprintRemit]" +
 ",[fIsPass]" +
 ",[strDocPassword]) ";

                            // Every value, numeric and flag columns included, is written as a
                            // quoted string literal, so SQL Server has to convert each one to its
                            // column type. A null source cell turns into '' because
                            // DBNull.ToString returns an empty string. The last eight columns,
                            // strAnalysis through strDocPassword, are not read from the row; they
                            // get the fixed literals '' , six zeros and '' at the end.
                            sql = sql + " VALUES ('" + row["sngNLYearNo"].ToString() + "' " +
",'" + row["strModuleDesc"].ToString() + "'" +
",'" + row["strStatCompName"].ToString() + "'" +
",'" + row["strStatAddress1"].ToString() + "'" +
",'" + row["strStatAddress2"].ToString() + "'" +
",'" + row["strStatAddress3"].ToString() + "'" +
",'" + row["strStatAddress4"].ToString() + "'" +
",'" + row["strStatPhone1"].ToString() + "'" +
",'" + row["strStatPhone2"].ToString() + "'" +
",'" + row["strStatFax"].ToString() + "'" +
",'" + row["strStatEMail"].ToString() + "'" +
",'" + row["strStatCompRegNo"].ToString() + "'" +
",'" + SqlDate(row["datAsAtDate"]) + "'" +
",'" + SqlDate(row["datEndDate"]) + "'" +
",'" + row["sngCrntPeriod"].ToString() + "'" +
",'" + row["sngAgePeriod1"].ToString() + "'" +
",'" + row["sngAgePeriod2"].ToString() + "'" +
",'" + row["sngAgePeriod3"].ToString() + "'" +
",'" + row["sngAgePeriod4"].ToString() + "'" +
",'" + row["sngAgePeriod5"].ToString() + "'" +
",'" + row["strAgeMethod"].ToString() + "'" +
",'" + row["strDiscType"].ToString() + "'" +
",'" + row["strCountryCode"].ToString() + "'" +
",'" + row["strVatRegNo"].ToString() + "'" +
",'" + row["strBranchID"].ToString() + "'" +
",'" + row["strStatementFont"].ToString() + "'" +
",'" + row["intStatFontSize"].ToString() + "'" +
",'" + row["intPrePrint"].ToString() + "'" +
",'" + row["strGenlMessage"].ToString() + "'" +
",'" + row["strStatementMethod"].ToString() + "'" +
",'" + row["strRemittanceFont"].ToString() + "'" +
",'" + row["intRemitFontSize"].ToString() + "'" +
",'" + row["strNLControlCode"].ToString() + "'" +
",'" + row["strNLSetlDiscCode"].ToString() + "'" +
",'" + row["strNLVATCode"].ToString() + "'" +
",'" + row["strNLBankCode"].ToString() + "'" +
",'" + row["strNLCashCode"].ToString() + "'" +
",'" + row["strNLAccLookup"].ToString() + "'" +
",'" + row["strNLAnal1Lookup"].ToString() + "'" +
",'" + row["strNLAnal2Lookup"].ToString() + "'" +
",'" + row["strNLAnal3Lookup"].ToString() + "'" +
",'" + row["strLocalAnalName"].ToString() + "'" +
",'" + row["curLastSLJrnlNo"].ToString() + "'" +
",'" + row["strCustComment1"].ToString() + "'" +
",'" + row["strCustComment2"].ToString() + "'" +
",'" + row["strNLForexFluctCode"].ToString() + "'" +
",'" + row["intTranRowCount"].ToString() + "'" +
",'" + row["intDefaultReportType"].ToString() + "'" +
",'" + row["intFCConvertMethod"].ToString() + "'" +
",'" + row["strBacsFileLocation"].ToString() + "'" +
",'" + row["strBacsFileName"].ToString() + "'" +
",'" + row["intBacsPrintType"].ToString() + "'" +
",'" + row["strCompBankAccNo"].ToString() + "'" +
",'" + row["strCompAccName"].ToString() + "'" +
",'" + row["strCompSortCode"].ToString() + "'" +
",'" + row["strBOBSCustNo"].ToString() + "'" +
",'" + row["strBOBSApplNo"].ToString() + "'" +
",'" + row["strApplicationName"].ToString() + "'" +
",'" + row["strDebitAccType"].ToString() + "'" +
",'" + row["strBenefAccType"].ToString() + "'" +
",'" + row["strDefaultPrintFont"].ToString() + "'" +
",'" + row["intFontSize"].ToString() + "'" +
",'" + row["strFCAllocExchRateMethod"].ToString() + "'" +
",'" + row["strSpareText1"].ToString() + "'" +
",'" + row["strSpareText2"].ToString() + "'" +
",'" + row["strSpareText3"].ToString() + "'" +
",'" + row["curSpareCurField"].ToString() + "'" +
",'" + row["lngSpareNumberField"].ToString() + "'" +
",'" + row["lngNextJournalToExport"].ToString() + "'" +
",'" + row["strDefaultSearchCol"].ToString() + "'" +
",'" + row["fIsAllocCrInChrono"].ToString() + "'" +
",'" + row["fIsUsePaymentTrack"].ToString() + "'" +
",'" + row["strWin2000StatFormName"].ToString() + "'" +
",'" + row["strWin2000RemitFormName"].ToString() + "'" +
",'" + row["strWin2000ChqFormName"].ToString() + "'" +
",'" + row["strStatPrinterName"].ToString() + "'" +
",'" + row["strRemitPrinterName"].ToString() + "'" +
",'" + row["strSMTPServer"].ToString() + "'" +
",'" + row["strReplyAddress"].ToString() + "'" +
",'" + row["strSubjectLine"].ToString() + "'" +
",'" + row["strCoverNote"].ToString() + "'" +
",'" + row["strAddlAttachFile"].ToString() + "'" +
",'" + row["strAuditRep1File"].ToString() + "'" +
",'" + row["strAuditRep2File"].ToString() + "'" +
",'" + row["strTranListRep1File"].ToString() + "'" +
",'" + row["strTranListRep2File"].ToString() + "'" +
",'" + row["strStatRepFile"].ToString() + "'" +
",'" + row["strFCStatRepFile"].ToString() + "'" +
",'" + row["strUserID"].ToString() + "'" +
",'" + SqlDate(row["datModifiedOn"]) + "'" +
",'" + row["strVerNo"].ToString() + "'" +
",'" + row["fIsAllowFuturePost"].ToString() + "'" +
",'" + row["fIsAllowInstSearch"].ToString() + "'" +
",'" + row["fIsAllowPrevPost"].ToString() + "'" +
",'" + row["fIsAutoForexRate"].ToString() + "'" +
",'" + row["fIsBrowseFirst"].ToString() + "'" +
",'" + row["fIsBypassAnal"].ToString() + "'" +
",'" + row["fIsConvertedFromAccord"].ToString() + "'" +
",'" + row["fIsFCDataTransfered"].ToString() + "'" +
",'" + row["fIsFCPrefixConverted"].ToString() + "'" +
",'" + row["fIsFilterFirst"].ToString() + "'" +
",'" + row["fIsInclEmailCustPrnt"].ToString() + "'" +
",'" + row["fIsLinkedWithNL"].ToString() + "'" +
",'" + row["fIsOpenItem"].ToString() + "'" +
",'" + row["fIsPrintAddress"].ToString() + "'" +
",'" + row["fIsPrintAging"].ToString() + "'" +
",'" + row["fIsPrintMessage"].ToString() + "'" +
",'" + row["fISPrintSystemDate"].ToString() + "'" +
",'" + row["fIsRemitAdvice"].ToString() + "'" +
",'" + row["fIsReqFCAutoAlloc"].ToString() + "'" +
",'" + row["fIsReqMonthlyAge"].ToString() + "'" +
",'" + row["fIsReqSecAnal"].ToString() + "'" +
",'" + row["fIsReqThouSep"].ToString() + "'" +
",'" + row["fIsSecAnalFromProdGroup"].ToString() + "'" +
",'" + row["fIsShowFileStatistics"].ToString() + "'" +
",'" + row["fIsShowNegInAge"].ToString() + "'" +
",'" + row["fIsShowRunBalInLC"].ToString() + "'" +
",'" + row["fIsShowStartupform"].ToString() + "'" +
",'" + row["fIsSpareBooleanField1"].ToString() + "'" +
",'" + row["fIsSpareBooleanField2"].ToString() + "'" +
",'" + row["fIsUseECVat"].ToString() + "'" +
",'" + row["fIsUseTransDefa"].ToString() + "'" +
",'" + row["fIsIncludePDCInStatement"].ToString() + "'" +
",'" + row["strNLWTCode"].ToString() + "'" +
",'" + row["curWTRate"].ToString() + "'" +
",'" + row["strSMTPPWD"].ToString() + "'" +
",'" + row["FaxServerLocation"].ToString() + "'" +
",'" + row["LastFaxno"].ToString() + "'" +
",'" + row["FisSubtotal"].ToString() + "'" +
",'" + row["isUseOptionalRef"].ToString() + "'" +
",'',0,0,0,0,0  ,0,'' )";

                        }
                    }
                }

            }
            catch (Exception)
            {
                // Every failure in the handler, validation aside, ends here with one message, so
                // the message does not tell which connection or step failed.
                XtraMessageBox.Show("An error occurred while setting server.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Restores the cursor on every path, including the early returns after validation.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Formats DateTime values with the invariant "s" pattern (yyyy-MM-ddTHH:mm:ss), which SQL
        /// Server reads the same way whatever the server's language settings are. Any other value,
        /// including DBNull, falls back to ToString, so a null date becomes an empty string. A null
        /// reference would throw here, but DataRow cells hold DBNull rather than null.
        /// </summary>
        private static string SqlDate(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("s", System.Globalization.CultureInfo.InvariantCulture) : value.ToString();
        }

        /// <summary>
        /// Edits connection string entries in the application's config file, loaded as an XDocument
        /// from the startup folder. It returns false on any exception, such as a missing or
        /// malformed file, and true once both passes finish.
        /// </summary>
        private Boolean ChangeEFConnectionString()
        {
            try
            {
                XDocument xDoc = XDocument.Load(Application.StartupPath + "//ZalmeNia.exe.config");
                // Visits every element under any connectionStrings element, so add entries nested
                // at any depth are included.
                foreach (XElement xe in xDoc.Descendants("connectionStrings").Descendants())
                {
                    foreach (XAttribute attribute in xe.Attributes())
                    {
                        // The match depends on attribute order: a name attribute must be followed
                        // directly by connectionString, so an entry written with connectionString
                        // before name is not matched.
                        if (attribute.Name.LocalName.ToString() == "name" && attribute.NextAttribute != null && attribute.NextAttribute.Name == "connectionString")
                        {
                            if (attribute.Value.ToString() == "ConnectionString")
                            {
                                // Entries named "ConnectionString" and "conn" both get the source
                                // server, user and password from the form, always with XT2000 as
                                // the catalog, whatever database was typed.
                                attribute.NextAttribute.Value = "Data Source=" + comboBoxEdit1.Text + ";Initial Catalog=" + "XT2000" + ";User ID=" + txtUserName.Text + ";Password=" + txtPassword.Text + "";
                                string val = "Data Source=" + comboBoxEdit1.Text + ";Initial Catalog=" + "XT2000" + ";User ID=" + txtUserName.Text + ";Password=" + txtPassword.Text + "";
                            }
                            if (attribute.Value.ToString() == "conn")
                            {
                                attribute.NextAttribute.Value = "Data Source=" + comboBoxEdit1.Text + ";Initial Catalog=" + "XT2000" + ";User ID=" + txtUserName.Text + ";Password=" + txtPassword.Text + "";
                            }
                        }
                    }
                }
                // A second pass over the same elements looks for the entry named "isrestart" and
                // sets its connectionString value to the text "true".
                foreach (XElement xe in xDoc.Descendants("connectionStrings").Descendants())
                {
                    foreach (XAttribute attribute in xe.Attributes())
                    {
                        if (attribute.Name.LocalName.ToString() == "name" && attribute.NextAttribute != null && attribute.NextAttribute.Name == "connectionString" && attribute.Value == "isrestart")
                        {
                            attribute.NextAttribute.Value = "true";
                        }
                    }
                }

            
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


    }
}
