/*
 * Reads and writes report layout data in SQL Server through SqlHelper. It covers saved designer
 * layouts in ReportLayout, per-user grid layouts in tblUserwiseModuleLayouts on Connection.connXT,
 * report settings in ReportSetting, and custom NL statement layouts spread over tblNlLayout and
 * its lines, levels, accounts and notes tables. The ReportLayout methods share their scope through
 * GlobalVeriables: getReportlayoutsList sets ReportType and subReportName from the module, and the
 * insert, default-clearing and default-lookup methods read those values, so the order of calls
 * decides which layouts they touch. The NL save methods take their values from the instance
 * properties and run in a caller's transaction, which copyLayout uses to copy a layout between
 * company databases. getCurLineAccData builds one sum query for a layout line, with
 * SetAcountRange, ReplaceMirrorAcc and setAnalCriteria supplying the account and analysis
 * conditions.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Collections.Generic;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Holds no connection of its own. Every method goes through SqlHelper with Connection.conn,
    /// Connection.connXT, a connection it builds itself or a caller's transaction. The public
    /// properties below are staging values that the save methods read and that copyLayout
    /// overwrites row by row.
    /// </summary>
    class ReportLayoutsQueries
    {  
        #region Upper Case Properties

        /// <summary>
        /// Header values of an NL layout: titles, analysis ranges, scale factor, six column field
        /// and title pairs, and the column widths. saveNLLayoutTbl writes all of them as
        /// parameters, and copyLayout fills them from a source row before each save.
        /// </summary>
        public string strLayoutCode { get; set; }
        public string strLayoutID { get; set; }
        public string strMainTitle { get; set; }
        public string strSecondTitle { get; set; }
        public string strAnalCode1 { get; set; }
        public string strAnalCode2 { get; set; }
        public string strAnalCode3 { get; set; }
        public string strAnalToCode1 { get; set; }
        public string strAnalToCode2 { get; set; }
        public string strAnalToCode3 { get; set; }
        public int intScaleFactor { get; set; }
        public string strColHead1Field { get; set; }
        public string strColHead2Field { get; set; }
        public string strColHead3Field { get; set; }
        public string strColHead4Field { get; set; }
        public string strColHead5Field { get; set; }
        public string strColHead6Field { get; set; }
        public string strColHead1Title { get; set; }
        public string strColHead2Title { get; set; }
        public string strColHead3Title { get; set; }
        public string strColHead4Title { get; set; }
        public string strColHead5Title { get; set; }
        public string strColHead6Title { get; set; }
        public int strColWidth1 { get; set; }
        public int strColWidth2 { get; set; }
        public int strColWidth3 { get; set; }
        public int strColWidth4 { get; set; }
        public int strColWidth5 { get; set; }
        public int strColWidth6 { get; set; }
        public int strColWidthDesc { get; set; }
        public int strColWidthNotes { get; set; }
        public int intRecSource { get; set; }
        #endregion

        #region Upper Case Properties

        /// <summary>
        /// Formatting for one level of a layout, written by saveNlLayoutLevelTbl. The flags and
        /// colour are ints and the font size is a float, so copyLayout converts each source column
        /// with Convert.ToInt32 or Convert.ToSingle before saving.
        /// </summary>
        public int numLevelNo { get; set; }
        public int intIndentbyChr { get; set; }
        public int intSkipbyLines { get; set; }
        public string strFontName { get; set; }
        public float dblFontSize { get; set; }
        public int fIsFontBold { get; set; }
        public int fIsFontItalic { get; set; }
        public int dblFontColor { get; set; }
        public int fIsFontUnderLine { get; set; }
        public int fIsFontStrikeThru { get; set; }

        #endregion


        #region Upper case properties
        /// <summary>
        /// Footnote values for saveNlLayoutNotesTbl. strFootNoteID is also sent by
        /// saveNlLayoutLinesTbl, so when lines are inserted it must hold the note ID of the line
        /// being saved.
        /// </summary>
        public string strFootNoteID { get; set; }
        public string strFootNoteText { get; set; }
        #endregion

        #region Upper case properties
        /// <summary>
        /// Values of one layout line, written by saveNlLayoutLinesTbl. intLineID also keys the
        /// account list that saveNlLayoutAccountsTbl saves, which is how a line finds its accounts
        /// later.
        /// </summary>
        public int intLineID { get; set; }
        public int numLineNo { get; set; }
        public string strType { get; set; }
        public int numLevel { get; set; }
        public int intSourceLineNo { get; set; }
        public string strText { get; set; }
        public string strAccountType { get; set; }
        public int fIsSubListItem { get; set; }
        #endregion

        /// <summary>
        /// IsFixedOrCustom, IsShowGridLines and IsLandscape are read by SaveReportSetting, and
        /// IsFixedOrCustom also selects the ReportSetting row it checks and updates.
        /// </summary>
        public int IsFixedOrCustom { get; set; }
        public bool IsShowGridLines { get; set; }
        public bool IsLandscape { get; set; }
        /// <summary>
        /// A comma-separated account list for one line. saveNlLayoutAccountsTbl stores it as given,
        /// and SetAcountRange and getInvalidAccList later split it on commas.
        /// </summary>
        public string strLineAccounts { get; set; }

        private SqlParameter[] getLayoutParams(string layoutId, string layoutCode)
        {
            SqlParameter[] prm =
                  {
                               new SqlParameter("@LayoutID", layoutId ?? ""),
                               new SqlParameter("@LayoutCode", layoutCode ?? "")
                  };
            return prm;
        }

        //SL, NL and PL
        public DataTable getReportlayoutsList(string reportName)
        {
            // Returns the ReportLayout rows for the current module's report scope, with defaults
            // first. When nothing matches it returns null rather than an empty table, so callers
            // must test for null. ModuleType picks the scope: SL, PL and NL map to fixed type and
            // sub-report names, and any other module falls back to the ReportType and
            // subReportName already held in GlobalVeriables. Child name, part and reportName each
            // narrow the query only when non-empty.
            try
            {
                DataTable dtRptLayouts = null;
                string strReporttype = "";
                string strSubReportName = "";
                //SL Report Types and subReport types
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strReporttype = "SL"; strSubReportName = "SLAnalysisList";
                }

                //PL Report Types and subReport types
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strReporttype = "PL"; strSubReportName = "PLAnalysisList";
                }

                //NL Report Types and subReport types
                if (GlobalVeriables.ModuleType == "NL")
                {
                    strReporttype = "NL"; strSubReportName = "NLAccountList";
                }

                string strParticularquery = "";
                List<SqlParameter> prmList = new List<SqlParameter>();

                //Inorder to solve report type and subreport type empty issues and children reports
                if ((strSubReportName == "") || (strReporttype == ""))
                {
                    // Both names stay empty only when ModuleType is none of SL, PL or NL. The
                    // scope then comes from GlobalVeriables as some earlier call left it, with
                    // null sent as empty text.
                    strParticularquery = "select * from Reportlayout where reporttype=@ReportType and subReportName=@SubReportName";
                    prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType ?? ""));
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));

                }
                else
                {
                    //added newly to identify atrial balance
                    if (GlobalVeriables.subReportName == "SLStatments" || GlobalVeriables.subReportName == "PLStatments")
                    {
                        // The statements sub-reports replace the module's list name. This test
                        // runs for any mapped module, so ModuleType NL with subReportName
                        // PLStatments keeps PLStatments.
                        strSubReportName = GlobalVeriables.subReportName;
                    }

                    // Later calls such as InsertNewLayout, updateRestReport and getDefaultLayout
                    // read this scope back from GlobalVeriables. This method must therefore run
                    // first whenever those calls are meant to use the module's scope. Example:
                    // ModuleType SL leaves ReportType SL and subReportName SLAnalysisList.
                    GlobalVeriables.subReportName = strSubReportName;
                    GlobalVeriables.ReportType = strReporttype;
                    strParticularquery = "select * from Reportlayout where reporttype=@ReportType and subReportName=@SubReportName";
                    prmList.Add(new SqlParameter("@ReportType", strReporttype));
                    prmList.Add(new SqlParameter("@SubReportName", strSubReportName));

                }
                // Child name and part are tested for both null and empty, so either value leaves
                // the query unnarrowed. Both are read from GlobalVeriables and are never reset
                // here, so a value set for one report still narrows later lists.
                if (GlobalVeriables.ChildReportName != "" && GlobalVeriables.ChildReportName != null)
                {
                    strParticularquery = strParticularquery + " and childReportName=@ChildReportName";
                    prmList.Add(new SqlParameter("@ChildReportName", GlobalVeriables.ChildReportName));
                }

                if (GlobalVeriables.ReportPart != "" && GlobalVeriables.ReportPart != null)
                {
                    strParticularquery = strParticularquery + " and ReportPart=@ReportPart";
                    prmList.Add(new SqlParameter("@ReportPart", GlobalVeriables.ReportPart));
                }

                //further if user passed report name then fetch related that report only.
                if (reportName != "" && reportName != null)
                {
                    strParticularquery = strParticularquery + " and reportName=@ReportName";
                    prmList.Add(new SqlParameter("@ReportName", reportName));
                }
                // to get user created reports or default report at top of the list
                strParticularquery += " order by IsDefault DESC ";
                // Example with ModuleType PL, ReportPart set, ChildReportName empty and a
                // reportName given: the text becomes the base select plus ' and
                // ReportPart=@ReportPart and reportName=@ReportName order by IsDefault DESC'. The
                // parameter list then holds four entries in that same order.
                DataSet dsReportNames = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strParticularquery, prmList.ToArray());

                if (dsReportNames.Tables[0].Rows.Count > 0)
                {
                    dtRptLayouts = dsReportNames.Tables[0];
                }
                return dtRptLayouts;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Lists layouts for the scope already held in GlobalVeriables. Unlike getReportlayoutsList
        /// it has no ModuleType mapping and no child-name filter, so it neither reads ModuleType
        /// nor writes back to GlobalVeriables. Part and reportName narrow the query when non-empty,
        /// defaults sort first, and null is returned when no row matches.
        /// </summary>
        public DataTable getSOPOReportlayoutsList(string reportName)
        {
            try
            {
                DataTable dtRptLayouts = null;
                List<SqlParameter> prmList = new List<SqlParameter>();
                string strParticularquery = "select * from Reportlayout where reporttype=@ReportType and subReportName=@SubReportName";
                prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType ?? ""));
                prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));
                if (GlobalVeriables.ReportPart != "" && GlobalVeriables.ReportPart != null)
                {
                    strParticularquery = strParticularquery + " and ReportPart=@ReportPart";
                    prmList.Add(new SqlParameter("@ReportPart", GlobalVeriables.ReportPart));
                }
                //further if user passed report name then fetch related that report only.
                if (reportName != "" && reportName != null)
                {
                    strParticularquery = strParticularquery + " and reportName=@ReportName";
                    prmList.Add(new SqlParameter("@ReportName", reportName));
                }
                // to get user created reports or default report at top of the list
                strParticularquery += " order by IsDefault DESC ";
                DataSet dsReportNames = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strParticularquery, prmList.ToArray());
                
                if (dsReportNames.Tables[0].Rows.Count > 0)
                {
                    dtRptLayouts = dsReportNames.Tables[0];
                }
                return dtRptLayouts;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Sets IsDefault when isDefault is 0 or 1 and ReportBytes when reportBytes is non-empty; any
        /// other isDefault leaves IsDefault as it is. At least one of the two must apply, otherwise the
        /// text reads "set where" and the statement fails.
        /// </summary>
        public int UpdateLayout(int rptId, int isDefault, string reportBytes)
        {
            try
            {
                string strupdate = "update ReportLayout set ";

                if (isDefault == 1 || isDefault == 0)
                {
                    strupdate = strupdate + "IsDefault =" + isDefault.ToString() + ", ";
                }

                if (reportBytes != "" && reportBytes != null)
                {

                    // Single quotes inside the layout text are doubled so the literal stays
                    // closed, because the bytes go into the statement as inline text rather than
                    // as a parameter. The trailing space keeps the literal apart from the where
                    // clause added next.
                    strupdate = strupdate + "ReportBytes='" + reportBytes.Replace("'", "''") + "' ";

                }


                strupdate = strupdate + "where id=" + rptId.ToString();

                //if there is no field to update flag only on user clicks set default
                if (strupdate.IndexOf(",") == strupdate.IndexOf("where") - 2)
                {
                    // Trace with isDefault 1, no bytes and rptId 7: the text is 'update
                    // ReportLayout set IsDefault =1, where id=7'. The comma sits two characters
                    // before 'where', so it is removed, leaving 'IsDefault =1  where id=7'. When
                    // bytes are present, the first comma follows 'IsDefault =1' directly and is
                    // kept.
                    strupdate = strupdate.Remove(strupdate.IndexOf(","), 1);
                }

                // Returns the affected row count, so 0 means no layout has that id.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strupdate));




            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Deletes one ReportLayout row by its Id and returns the affected row count. The id is an
        /// int, so it is concatenated straight into the text. A default flag on the deleted row
        /// goes with it, and no other layout in the scope is made default.
        /// </summary>
        public int DeleteRptlayout(int rptId)
        {
            try
            {

                string strdelete = "delete from ReportLayout where Id=" + rptId.ToString();
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strdelete));

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The scope columns come from GlobalVeriables as they stand, so the values set by
        /// getReportlayoutsList decide where the new layout is listed. None of them may be null;
        /// use "" for an unused child name or part. Passing isDefault 1 does not clear other defaults.
        /// </summary>
        public int InsertNewLayout(string ReportName, string ReportString, int isDefault)
        {
            try
            {
                // ReportString is stored in the ReportBytes column through the @ReportByte
                // parameter, whereas UpdateLayout writes the same column as inline quoted text.
                string strinsert = "insert into ReportLayout(ReportName,ReportType,SubReportName,ChildReportName,ReportBytes,ReportPart,IsDefault)" +
                                    " Values(@ReportName,@ReportType,@SubReportName,@ChildReportName,@ReportByte,@ReportPart,@IsDefault)";


                SqlParameter[] prm = 
                      { 
                                   
                                   new SqlParameter("@ReportName", ReportName),
                                   new SqlParameter("@ReportType", GlobalVeriables.ReportType),
                                   new SqlParameter("@SubReportName", GlobalVeriables.subReportName),
                                   new SqlParameter("@ChildReportName", GlobalVeriables.ChildReportName),
                                   new SqlParameter("@ReportByte", ReportString),
                                   new SqlParameter("@ReportPart", GlobalVeriables.ReportPart),
                                   new SqlParameter("@IsDefault", isDefault)
                      };


                // Returns the inserted row count, not the new row's Id.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strinsert, prm));


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns the reportBytes text of the layout with this Id, or an empty string when no row
        /// matches. A NULL column also yields empty text, since DBNull converts to an empty string.
        /// </summary>
        public string getReportBytes(int reportId)
        {
            try
            {
                //to get saved report bytes...
                string strGetReportBytes = string.Empty;
                string strrptquery = "select reportBytes from ReportLayout where Id=" + reportId.ToString();
                DataSet dsrptquery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strrptquery);


                if (dsrptquery.Tables[0].Rows.Count > 0)
                {
                    strGetReportBytes = dsrptquery.Tables[0].Rows[0]["reportBytes"].ToString();
                }

                return strGetReportBytes;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears IsDefault on every layout of the current ReportType and subReportName, narrowed
        /// by child name and part only when those are set. SQL Server converts the text 'False' to
        /// bit 0. Call this before UpdateLayout with isDefault 1 if that layout is to be the only
        /// default in its scope.
        /// </summary>
        public int updateRestReport()
        {
            try
            {
                List<SqlParameter> prmList = new List<SqlParameter>();
                string strupdatelayout = "update ReportLayout set IsDefault='" + false.ToString() +
                                         "' where reporttype=@ReportType and subReportName=@SubReportName";
                // Reads the scope but never writes it. With both names empty, it clears defaults
                // only on rows whose type and sub-report name are empty text.
                prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType ?? ""));
                prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));

                if (GlobalVeriables.ChildReportName != "" && GlobalVeriables.ChildReportName != null)
                {
                    strupdatelayout = strupdatelayout + " and childReportName=@ChildReportName";
                    prmList.Add(new SqlParameter("@ChildReportName", GlobalVeriables.ChildReportName));
                }

                if (GlobalVeriables.ReportPart != "" && GlobalVeriables.ReportPart != null)
                {
                    strupdatelayout = strupdatelayout + " and ReportPart=@ReportPart";
                    prmList.Add(new SqlParameter("@ReportPart", GlobalVeriables.ReportPart));
                }


                // Returns how many layouts were cleared, which is 0 when the scope has none.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strupdatelayout, prmList.ToArray()));



            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches saved layout text for the current ReportType and subReportName, narrowed by
        /// SOPPOPReportName when that is set. It returns an empty string without running any query
        /// when ReportType is null or empty, and also when no row matches.
        /// </summary>
        public string getSOPPOPLayout()
        {
            try
            {
                string strReportBytes = string.Empty;
                if (GlobalVeriables.ReportType != null && GlobalVeriables.ReportType != "")
                {
                    List<SqlParameter> prmList = new List<SqlParameter>();
                    string strGetLayout = "select reportBytes from ReportLayout where reportType=@ReportType and subReportName=@SubReportName";
                    prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType));
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));
                    if (GlobalVeriables.SOPPOPReportName != "" && GlobalVeriables.SOPPOPReportName != null)
                    {
                        strGetLayout = strGetLayout + " and reportName=@ReportName";
                        prmList.Add(new SqlParameter("@ReportName", GlobalVeriables.SOPPOPReportName));
                    }

                    DataSet dsLayout = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetLayout, prmList.ToArray());
                    // When several rows match, the first row returned is used. The query sets no
                    // order and does not test isDefault.
                    if (dsLayout.Tables[0].Rows.Count > 0)
                    {
                        strReportBytes = dsLayout.Tables[0].Rows[0]["reportBytes"].ToString();
                    }
                }
                
                return strReportBytes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the layout text of the row flagged isDefault=1 in the current scope, narrowed by
        /// child name and part when they are set. It returns empty text when ReportType is unset or
        /// no default exists. reportName is not part of the filter, and if several rows in the
        /// scope are flagged, the first row returned is taken.
        /// </summary>
        public string getDefaultLayout()
        {
            try
            {
                //to get saved report bytes...
                string strReportBytes = string.Empty;
                if (GlobalVeriables.ReportType != null && GlobalVeriables.ReportType != "")
                {
                    List<SqlParameter> prmList = new List<SqlParameter>();
                    string strGetLayout = "select reportBytes from ReportLayout where reportType=@ReportType and subReportName=@SubReportName and isDefault=1";
                    prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType));
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));
                    if (GlobalVeriables.ChildReportName != "" && GlobalVeriables.ChildReportName != null)
                    {
                        strGetLayout = strGetLayout + " and childReportName=@ChildReportName";
                        prmList.Add(new SqlParameter("@ChildReportName", GlobalVeriables.ChildReportName));
                    }

                    if (GlobalVeriables.ReportPart != "" && GlobalVeriables.ReportPart != null)
                    {
                        strGetLayout = strGetLayout + " and ReportPart=@ReportPart";
                        prmList.Add(new SqlParameter("@ReportPart", GlobalVeriables.ReportPart));
                    }

                    DataSet dsLayout = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetLayout, prmList.ToArray());
                    if (dsLayout.Tables[0].Rows.Count > 0)
                    {
                        strReportBytes = dsLayout.Tables[0].Rows[0]["reportBytes"].ToString();
                    }
                }
               return strReportBytes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same default lookup as getDefaultLayout but without the child-name filter, matching the
        /// scope that getSOPOReportlayoutsList lists. Part narrows it only when set, and empty text
        /// comes back for an unset ReportType or a missing default.
        /// </summary>
        public string getSOPODefaultLayout()
        {
            try
            {
                //to get saved report bytes...
                string strReportBytes = string.Empty;
                if (GlobalVeriables.ReportType != null && GlobalVeriables.ReportType != "")
                {
                    List<SqlParameter> prmList = new List<SqlParameter>();
                    string strGetLayout = "select reportBytes from ReportLayout where reportType=@ReportType and subReportName=@SubReportName and isDefault=1";
                    prmList.Add(new SqlParameter("@ReportType", GlobalVeriables.ReportType));
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.subReportName ?? ""));

                    if (GlobalVeriables.ReportPart != "" && GlobalVeriables.ReportPart != null)
                    {
                        strGetLayout = strGetLayout + " and ReportPart=@ReportPart";
                        prmList.Add(new SqlParameter("@ReportPart", GlobalVeriables.ReportPart));
                    }

                    DataSet dsLayout = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strGetLayout, prmList.ToArray());
                    if (dsLayout.Tables[0].Rows.Count > 0)
                    {
                        strReportBytes = dsLayout.Tables[0].Rows[0]["reportBytes"].ToString();
                    }
                }
         
                return strReportBytes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a stored grid layout. With isQuery1 true, it returns the current user's rows in
        /// tblUserwiseModuleLayouts on connXT for the company, module and layoutType, the same keys
        /// saveLayout writes. Otherwise it returns the ReportLayout row named Default on conn. The
        /// DataSet is returned as is, so an empty first table means nothing is stored.
        /// </summary>
        public DataSet getLayout(string layoutType , bool isQuery1)
        {
            try
            {
                string strQry = "";
                DataSet ds = null;
                if(isQuery1)
                {
                    SqlParameter[] prm =
                          {
                                   new SqlParameter("@UserName", GlobalVeriables.UserID ?? ""),
                                   new SqlParameter("@ModuleType", GlobalVeriables.ModuleType ?? ""),
                                   new SqlParameter("@LayoutType", layoutType ?? "")
                          };
                    // CompanyId is concatenated as text while the other filters are parameters.
                    // UserID is matched against strUserName.
                    strQry = "select * from tblUserwiseModuleLayouts where strUserName=@UserName and intCompId=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and LayoutType=@LayoutType";
                    ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strQry, prm);
                    
                }
                else
                {
                    SqlParameter[] prm =
                          {
                                   new SqlParameter("@ModuleType", GlobalVeriables.ModuleType ?? ""),
                                   new SqlParameter("@LayoutType", layoutType ?? "")
                          };
                    // In this branch ModuleType fills reportType and layoutType fills
                    // subReportName. The shared default therefore lives as a ReportLayout row
                    // named Default rather than in the per-user table.
                    strQry = "select * from ReportLayout where reportName='Default' and reportType=@ModuleType and subReportName=@LayoutType";
                    ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, prm);
                }

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts or updates the current user's layout for this module and layoutType on connXT
        /// and returns the affected row count. An empty layoutByte saves nothing and returns 0. A
        /// null layoutByte passes that test and is stored as empty text through the parameter's
        /// null fallback.
        /// </summary>
        public int saveLayout(string layoutByte, string layoutType, int extraField1, int extraField2, int width, int height, bool IsMaximized)
        {
            int intSaved;
            try
            {
                intSaved = 0;
                if (layoutByte != "")
                {
                    SqlParameter[] prmCheck =
                          {
                                   new SqlParameter("@UserName", GlobalVeriables.UserID ?? ""),
                                   new SqlParameter("@ModuleType", GlobalVeriables.ModuleType ?? ""),
                                   new SqlParameter("@LayoutType", layoutType ?? "")
                          };
                    // The check returns 1 or 0, and Convert.ToBoolean turns 1 into true, which
                    // selects the update branch.
                    string strQryC = "if exists (select * from tblUserwiseModuleLayouts where strUserName=@UserName and intCompId=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and LayoutType=@LayoutType) select 1 else select 0 return";
                    if(Convert.ToBoolean(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, strQryC, prmCheck)))
                    {
                        // The update matches on LayoutName as well as the check's four keys.
                        // extraField1, extraField2, width and height are ints written as plain
                        // numbers, and IsMaximized is quoted as True or False.
                        strQryC = "Update tblUserwiseModuleLayouts set LayoutBytes=@LayoutBytes, strSortField1=" + extraField1.ToString() + ", strSortField2=" + extraField2.ToString() + ",FormWidth=" + width.ToString() + ",FormHeight=" + height.ToString() + ",IsMaximized='" + IsMaximized.ToString() + "'" + " where strUserName=@UserName and intCompId=" + GlobalVeriables.CompanyId.ToString() + " and strModuleType=@ModuleType and LayoutType=@LayoutType and LayoutName=@LayoutName";
                    }
                    else
                    {
                        strQryC = " insert into tblUserwiseModuleLayouts(strUserName,intCompId,strModuleType,LayoutName,LayoutType,LayoutBytes,strSortField1,strSortField2,FormWidth,FormHeight,IsMaximized) values(@UserName," + GlobalVeriables.CompanyId.ToString() + ",@ModuleType,@LayoutName,@LayoutType,@LayoutBytes,"+ extraField1.ToString() +","+ extraField2.ToString() +"," + width.ToString() + "," + height.ToString() + ",'" + IsMaximized.ToString() + "')" ;
                    }

                    // One parameter set serves both statements. LayoutName joins the module type
                    // to layoutType, so module SL with layoutType Grid gives SLGrid, and a null
                    // ModuleType contributes nothing to the join.
                    SqlParameter[] prmSave =
                          {
                                   new SqlParameter("@UserName", GlobalVeriables.UserID ?? ""),
                                   new SqlParameter("@ModuleType", GlobalVeriables.ModuleType ?? ""),
                                   new SqlParameter("@LayoutType", layoutType ?? ""),
                                   new SqlParameter("@LayoutName", GlobalVeriables.ModuleType + layoutType),
                                   new SqlParameter("@LayoutBytes", layoutByte ?? "")
                          };

                    // This is the row count of whichever statement ran, so 0 after the update
                    // branch means the existing row did not also match LayoutName.
                    intSaved = Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text, strQryC, prmSave));
                }

                return intSaved;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the ReportSetting rows for DefSettingReportName and the given flag, narrowed by
        /// DefSettingSubReportName only when that is set. With no match the first table comes back
        /// empty, never null. SaveReportSetting uses the row count to choose between update and
        /// insert.
        /// </summary>
        public DataTable getReportSetting(int FixedOrCustom)
        {
            try
            {
                List<SqlParameter> prmList = new List<SqlParameter>();
                string strRptSettingQry = "select * from ReportSetting where reportName=@ReportName"
                    + " and IsFixedOrCustom=" + FixedOrCustom.ToString();
                prmList.Add(new SqlParameter("@ReportName", GlobalVeriables.DefSettingReportName ?? ""));
                if (GlobalVeriables.DefSettingSubReportName != null && GlobalVeriables.DefSettingSubReportName != "")
                {
                    strRptSettingQry = strRptSettingQry + " and subReportName=@SubReportName";
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.DefSettingSubReportName));
                }

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strRptSettingQry, prmList.ToArray()).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes IsShowGridLines and IsLandscape for the current DefSetting names and
        /// IsFixedOrCustom. It looks the row up through getReportSetting, updates when any row
        /// matches and inserts one otherwise. Set the three properties before calling. The row
        /// count of either statement is discarded, and without a try block, errors reach the caller
        /// directly.
        /// </summary>
        public void SaveReportSetting()
        {
            string strSave;
            if (this.getReportSetting(IsFixedOrCustom).Rows.Count > 0)
            {
                List<SqlParameter> prmList = new List<SqlParameter>();
                // The booleans are quoted as True or False. With an empty DefSettingSubReportName,
                // the update applies to every row of that report name and flag whatever their
                // sub-report names, which is the same set getReportSetting counted.
                strSave = "update ReportSetting set IsShowGridLines='" + IsShowGridLines.ToString() + "'" +
                    ",IsLandscape='" + IsLandscape.ToString() + "' where reportName=@ReportName" +
                    " and IsFixedOrCustom=" + IsFixedOrCustom.ToString();
                prmList.Add(new SqlParameter("@ReportName", GlobalVeriables.DefSettingReportName ?? ""));
                if (GlobalVeriables.DefSettingSubReportName != null && GlobalVeriables.DefSettingSubReportName != "")
                {
                    strSave = strSave + " and subReportName=@SubReportName";
                    prmList.Add(new SqlParameter("@SubReportName", GlobalVeriables.DefSettingSubReportName));
                }

                Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSave, prmList.ToArray()));
            }
            else
            {
                strSave = "insert into ReportSetting(reportName,subReportName,ModuleType,IsFixedOrCustom,IsShowGridLines,IsLandscape)" +
                                    "Values(@ReportName,@SubReportName,@ModuleType,@IsFixedOrCustom,@IsShowGridLines,@IsLandscape)";
                // The insert stores the same values through parameters and also records
                // ModuleType. DefSettingReportName, DefSettingSubReportName and ModuleType have no
                // null fallback here, and SqlClient treats a parameter with a null value as not
                // supplied. All three must therefore be set, using empty text for no sub-report.
                SqlParameter[] prm = 
                      { 
                                   
                                   new SqlParameter("@ReportName", GlobalVeriables.DefSettingReportName),
                                   new SqlParameter("@SubReportName", GlobalVeriables.DefSettingSubReportName),
                                   new SqlParameter("@ModuleType", GlobalVeriables.ModuleType),
                                   new SqlParameter("@IsFixedOrCustom", this.IsFixedOrCustom),
                                   new SqlParameter("@IsShowGridLines", this.IsShowGridLines),
                                   new SqlParameter("@IsLandscape", this.IsLandscape)
                      };

                Convert.ToInt32(SqlHelper.ExecuteNonQuery(Connection.conn, CommandType.Text, strSave, prm));
            }

        }

        #region NL Reports
        /// <summary>
        /// Lists each distinct layout code with its main title for one layout ID, returning the
        /// code under both strMAccCode and Code. DISTINCT applies to all three output columns, so
        /// one code stored with two different titles yields two rows.
        /// </summary>
        public DataSet getNLCustomLayoutList(string layoutID)
        {
            try
            {
                string strLayoutListQry = "Select DISTINCT strLayoutCode as strMAccCode,strLayoutCode AS Code ,strMainTitle AS Description FROM tblNlLayout "
                            + " WHERE  strLayoutID = @LayoutID" ;
              
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strLayoutListQry, getLayoutParams(layoutID, ""));
            }
            catch (Exception)
            {
                throw;   
            }
        }
        /// <summary>
        /// Returns the tblNlLayout header row or rows for a layout. When Top 1 is used, the text
        /// has no ORDER BY, so which row comes back is left to the server.
        /// </summary>
        public DataSet getNLLayoutDetails(string layoutID ,string layoutCode)
        {
            try
            {
                //If layoutCode is empty then fetchs top record of layoutId else particular layoutId and layoutCode wise record.
                //it is used reduce encoding time in cases like passing layoutCode for each and every time.
                string strLayoutInfoQry = "select " + (layoutCode == "" ? "Top 1":"" ) + " * from tblNlLayout where strLayoutID=@LayoutID" 
                    + (layoutCode != "" ? " and strLayoutCode=@LayoutCode" : "");
                // Trace: layoutID BS with an empty layoutCode gives 'select Top 1 * from
                // tblNlLayout where strLayoutID=@LayoutID'. Code C1 gives 'select  * ... and
                // strLayoutCode=@LayoutCode'. A null layoutCode takes the second form and, through
                // getLayoutParams, matches an empty code.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strLayoutInfoQry, getLayoutParams(layoutID, layoutCode));
            }
            catch (Exception)
            {
                throw;  
            }
        }

        /// <summary>
        /// Returns the lines of one layout in display order. The ID and code in the ORDER BY are
        /// constant under the filter, so numLineNo alone decides the order.
        /// </summary>
        public DataSet getLayoutDetails(string layoutID, string layoutCode)
        {
            try
            {
                string strQry = "Select * from tblNlLayoutLines where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode "
                                                            + "ORDER BY strLayoutId,strLayoutCode,numLineNo";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, getLayoutParams(layoutID, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Get Layouts for levels
        public DataSet getLayoutLevelDetails(string layoutID, string layoutCode)
        {
            // Returns the per-level formatting rows of one layout as saveNlLayoutLevelTbl stores
            // them, with no order applied. getNLLayoutLevelsList runs the same query.
            try
            {
                string strLevelDescription = "Select * from tblNlLayoutLevel where strLayoutID = @LayoutID "
                                                            + "and strLayoutCode = @LayoutCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strLevelDescription, getLayoutParams(layoutID, layoutCode));
            }
            catch (Exception)
            {  
                throw;
            }
        }

        //Getting Account Info for seting AccoutType
        public DataSet getNLAccountDetails(string acountCode)
        {
            // Looks up an account row by strNLAccCode after trimming the code. acountCode must not
            // be null, because Trim is called on it before the query is built.
            try
            {
                string strAccInfoQry = "Select * FROM tblAccountMaster WHERE strNLAccCode = @AccCode";
                SqlParameter[] prm = { new SqlParameter("@AccCode", acountCode.Trim()) };

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strAccInfoQry, prm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Getting Account Footnotes for formatting
        public DataSet getlayoutFootNotes(string layoutID, string layoutCode)
        {
            // Returns all footnotes of one layout, including notes that no line refers to.
            // getFooterNotesDetails returns only the notes joined to a line.
            try
            {
                string strFootNotes = "Select * from tblNlLayoutNotes where strLayoutID = @LayoutID "
                                                            + "and strLayoutCode = @LayoutCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strFootNotes, getLayoutParams(layoutID, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Get Layout  Account
        public DataSet getlayoutAccounts(string layoutID, string layoutCode)
        {
            // Returns the account lists of one layout, one row per line as saveNlLayoutAccountsTbl
            // stores them. getNLLayoutAccountList runs the same query.
            try
            {
                string strFootNotes = "Select * from tblNlLayoutAccounts where strLayoutID = @LayoutID "
                                                            + "and strLayoutCode = @LayoutCode";
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strFootNotes, getLayoutParams(layoutID, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Get Real Values For Accounts
        public DataSet getCurLineAccData(int prmintPeriodFrom, int prmintPeriodTo, int prmintYearNo, int prmintColNo, string strAmountType, string prmstrAccString, string prmstrAccountType,
                    bool prmblnGetPrevYTDAmount, string prmstrColHead, string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items, string layoutID , bool fIsUseAnalFilter ,
                    string fromAnal1, string toAnal1, string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, bool fIsPnLNewRpt)
        {
            // Builds and runs one SQL sum for a layout line's accounts and returns a DataSet whose
            // single row holds NetAmt. strAmountType picks the source: BUDGET reads budget header
            // and detail, and NORMAL reads TemptblPeriodSummary. Layout BS sums debit minus credit
            // and any other layout sums credit minus debit. BS and MN then build period clauses
            // from the column heading, while other layouts sum a plain period range. strAmountType
            // must be BUDGET or NORMAL.
            try
            {
                string strAlias = "";
                string strQry = "";
                string strWhere = "";
                string strNetAmount = "";

                if(strAmountType == "BUDGET")
                {
                    if(layoutID == "BS")
                    {
                        strNetAmount = " SUM(BD.curBudgetDr - BD.curBudgetCr) AS [NetAmt]";
                    }
                    else
                    {
                        strNetAmount = " SUM(BD.curBudgetCr - BD.curBudgetDr) AS [NetAmt]";
                    }

                    // strAlias names the table whose strNlAccCode SetAcountRange filters on: BH
                    // for budgets and PS for period summaries.
                    strAlias = "BH";
                    // The group and analysis joins are left joins, so rows without a group or
                    // analysis code still count unless a later filter on G or AN excludes them.
                    strWhere = " ((((tblBudgetHeader AS BH INNER JOIN tblBudgetDetail AS BD" +
                                 "  ON BH.strBudgetCode = BD.strBudgetCode) INNER JOIN tblAccountMaster AS AM ON BH.strNLAccCode" +
                                 "= AM.strNLAccCode) Left Join tblGroupMaster As G On G.strGroupCode = Am.strGroupCode) " +
                                 " LEFT JOIN tblNlAnalysisMAster AS AN ON BH.strAnalCode = An.strANalCode) ";
                        

                }
                else if(strAmountType == "NORMAL")
                {
                    if(layoutID == "BS")
                    {
                        strNetAmount = " Sum(PS.curDr - PS.curCr) as [NetAmt]";
                    }
                    else
                    {
                        strNetAmount = " Sum(PS.curCr - PS.curDr) as [NetAmt]"; 
                    }

                    strAlias = "PS";
                    strWhere = " (((TemptblPeriodSummary as PS Inner Join tblAccountMaster as AM On PS.strNLAccCode= AM.strNLAccCode " +
                                    ") LEFT JOIN tblGroupMaster AS G ON  G.strGroupCode = Am.strGroupCode) LEFT JOIN tblNlAnalysisMaster AS AN ON PS.strAnalCode = AN.strAnalCode ) ";
                        
                }

                // Computed once and appended to each select below. It is empty when the line has
                // no accounts, which leaves the sum over every account in the source.
                string strAccRange = SetAcountRange(prmstrAccString, prmstrAccountType, strAlias);
                
                if(layoutID == "BS" || layoutID == "MN")
                {
                    
                    // For Last Year Actual the flag is forced false here so the branch below
                    // builds the current-year clause. It is then set true again at the tail so
                    // that earlier years are added.
                    if(prmstrColHead == "Last Year Actual")
                    {
                        prmblnGetPrevYTDAmount = false; // if this is false it will only fetch last year amount not upto date amount
                    }

                    if(!prmblnGetPrevYTDAmount)
                    {

                        // MN layouts, and BS budgets, sum periods prmintPeriodFrom to
                        // prmintPeriodTo of the given year. For example, from 1, to 6 and year 3
                        // give 'where (intPeriod between 1 And 6 And intYearNo=3', and the group
                        // is closed further down.
                        if (layoutID == "MN" || (layoutID == "BS" && strAmountType == "BUDGET"))
                        {
                            //NL Main Layout YTD Calculation
                            strQry = "Select " + strNetAmount + " From " + strWhere
                                        + " where (intPeriod between " + prmintPeriodFrom.ToString() + " And " + prmintPeriodTo.ToString() + " And intYearNo=" + prmintYearNo.ToString();
                        }
                        else
                        {
                            strQry = "Select " + strNetAmount + "  From " + strWhere + " Where ";
                            // Reached for BS with NORMAL amounts. The heading This Period Actual
                            // selects the single period prmintPeriodFrom of the year, and any
                            // other heading selects the year as a whole.
                            if (prmintPeriodFrom <= 1)
                            {
                                if (strAmountType == "BUDGET")
                                {
                                    strQry = strQry + " (intYearNo = " + prmintYearNo.ToString();
                                }
                                else
                                {
                                    if(prmstrColHead == "This Period Actual")
                                    {
                                        strQry = strQry + "(intPeriod = " + prmintPeriodFrom.ToString() + " AND intYearNo = " + prmintYearNo.ToString();
                                    }
                                    else
                                    {
                                        strQry = strQry + " (intYearNo = " + prmintYearNo.ToString();
                                    }

                                    
                                }
                            }
                            else
                            {
                                if (strAmountType == "BUDGET")
                                {
                                    if (prmstrColHead == "This Period Budget")
                                    {
                                        strQry = strQry + "(intPeriod = " + prmintPeriodFrom.ToString() + " AND intYearNo = " + prmintYearNo.ToString();
                                    }
                                    else
                                    {
                                         strQry = strQry + " (intYearNo = " + prmintYearNo.ToString() + " OR ( intPeriod >= " + 1.ToString() + " AND intPeriod <= " + prmintPeriodFrom.ToString() + " AND intYearNo = " + prmintYearNo.ToString() + ")";
                                    }
                                }
                                else
                                {
                                    if (prmstrColHead == "This Period Actual")
                                    {
                                        strQry = strQry + "(intPeriod = " + prmintPeriodFrom.ToString() + " AND intYearNo = " + prmintYearNo.ToString();
                                    }
                                    else
                                    {
                                        // Trace with from 4, year 2 and a heading other than This
                                        // Period Actual: the text gains ' (intYearNo = 2 OR (
                                        // intPeriod >= 1 AND intPeriod <= 4 AND intYearNo = 2)'.
                                        // The closing parenthesis is added below.
                                        strQry = strQry + " (intYearNo = " + prmintYearNo.ToString() + " OR ( intPeriod >= " + 1.ToString() + " AND intPeriod <= " + prmintPeriodFrom.ToString() + " AND intYearNo = " + prmintYearNo.ToString() + ")";
                                    }
                                }
                            }
                        }

                        // Restores the flag cleared above. Last Year Actual therefore also takes
                        // every earlier year and closes the group as ' OR intYearNo < 2)' for year
                        // 2, while any other heading closes with a plain parenthesis.
                        if (prmstrColHead == "Last Year Actual")
                        {
                            prmblnGetPrevYTDAmount = true; // if this is false it will only fetch last year amount not upto date amount
                        }
                        if (prmblnGetPrevYTDAmount)
                        {
                            strQry = strQry + " OR intYearNo < " + prmintYearNo.ToString() + ")";
                        }
                        else
                        {
                            strQry = strQry + ")";
                        }
                        strQry = strQry + strAccRange;

                        // In this branch the analysis filter uses only the from-to ranges through
                        // NLReportQueries.setFilterCondition, gated by fIsUseAnalFilter. The
                        // multi-select lists apply in the other branches through setAnalCriteria.
                        if (fIsUseAnalFilter)
                        {
                            NLReportQueries NLqry = new NLReportQueries();
                            strQry = strQry + NLqry.setFilterCondition(fromAnal1, toAnal1, "AN.strAnal1Code");
                            strQry = strQry + NLqry.setFilterCondition(fromAnal2, toAnal2, "AN.strAnal2Code");
                            strQry = strQry + NLqry.setFilterCondition(fromAnal3, toAnal3, "AN.strAnal3Code");
                        }
                    }
                    else
                    {

                        //BS and previous year checking
                        //if it is BS and previous year checking then it will fetch BS accounts (normal + earntodate) + P&L Accounts # This Logic only for Balance Sheet

                        strQry = "SELECT SUM([NetAmt]) AS [NetAmt] FROM ( Select " + strNetAmount + " From " + strWhere + " Where (G.strGroupType = 'A' or G.strGroupType = 'L') "
                                  + "AND ((intPeriod between " + prmintPeriodFrom.ToString() + " And " + prmintPeriodTo.ToString() + " And intYearNo = " + prmintYearNo.ToString() + ")"
                                  + " OR intYearNo < " + prmintYearNo.ToString() + ")";

                        // Balance sheet with earlier years. Asset and liability groups (A, L) take
                        // the period range plus every earlier year, while income and expense
                        // groups (I, E) in the UNION ALL half take only the period range. The
                        // outer select adds both halves into one NetAmt. Each half repeats the
                        // account range and analysis criteria because each has its own WHERE.
                        strQry = strQry + strAccRange;
                        strQry = strQry + setAnalCriteria(prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3);

                        strQry = strQry + " UNION ALL  Select " + strNetAmount + "  From " + strWhere + " Where (G.strGroupType = 'I' or G.strGroupType = 'E') "
                                + "AND (intPeriod between " + prmintPeriodFrom.ToString() + " And " + prmintPeriodTo.ToString() + " And intYearNo = " + prmintYearNo.ToString() + ")";

                        strQry = strQry + strAccRange;

                        strQry = strQry + setAnalCriteria(prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3);

                        // SQL Server requires a derived table in FROM to have an alias, hence
                        // Query1 for the outer SUM.
                        strQry = strQry + ") AS Query1";
                    }



                }
                else   // NL P&L
                {   // NL P&L Calculation
                    // Profit and loss: the period range of one year only. strAccRange begins with
                    // ' AND ' when it is non-empty, so it can follow the year test directly.
                    strQry = "SELECT " + strNetAmount + " From " + strWhere + " Where intPeriod between " + prmintPeriodFrom.ToString()
                                    + " And " + prmintPeriodTo.ToString() + " And intYearNo = " + prmintYearNo.ToString() + strAccRange;
                    //for updated p&l report no need to filter within period totals
                    if (!fIsPnLNewRpt || !(prmstrMultiSelectAnal1Items == ""))
                    {
                        // The analysis criteria are skipped only when fIsPnLNewRpt is set and the
                        // first-level multi-select list is empty. The second and third lists do
                        // not bring them back.
                        strQry = strQry + setAnalCriteria(prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3);
                    }
                    
                }

                // Every number is concatenated into the text rather than passed as a parameter.
                // SUM without GROUP BY over no rows still returns one row with NetAmt NULL, not an
                // empty table.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry);
            }
            catch (Exception)
            {
                throw;  
            }
        }

        //Set Account Range
        private string SetAcountRange(string prmstrAccString, string prmstrAccountType, string prmstrAlias)
        {
            // Turns a comma-terminated account list into an ' AND (...)' filter on
            // prmstrAlias.strNlAccCode, swapping each code through ReplaceMirrorAcc, or returns
            // empty text. prmstrAccountType 0 reads single codes joined by OR, and any other
            // number reads codes in pairs as BETWEEN ranges. prmstrAccountType must be numeric
            // text because Convert.ToInt32 throws on anything else, while null converts to 0.
            try
            {
                int intPos = 0;
                int intCurPos = 0;
                string strCurAcc = "";
                string strNextAcc = "";
                bool blnFirstTime = false;
                string strRetAnalStr = "";

                intPos = 1;
                intCurPos = 0;
                blnFirstTime = true;
                // An empty list returns at once. prmstrAccString must not be null, since null
                // passes this test and then reaches IndexOf.
                if (prmstrAccString != "")
                {
                    strRetAnalStr = strRetAnalStr + " AND ";
                }
                else
                {
                    return "";
                }

                if (Convert.ToInt32(prmstrAccountType) == 0)
                {
                    // Each pass cuts the text before the first comma and then drops that code with
                    // its comma. Every code must therefore be followed by a comma, and text after
                    // the last comma is ignored. Trace 'A1,A2,' with alias PS: ' AND
                    // (PS.strNlAccCode='A1' OR PS.strNlAccCode='A2'', and the closing parenthesis
                    // is added at the end. A list starting with a comma stops at once, because
                    // IndexOf returns 0.
                    while (intPos > 0)
                    {
                        intPos = prmstrAccString.IndexOf(",", intCurPos);
                        if (intPos > 0)
                        {
                            // intCurPos is 0 whenever this runs, so the second argument serves as
                            // both the end position and the length.
                            strCurAcc = prmstrAccString.Substring(intCurPos, intPos);
                            strCurAcc = strCurAcc.Trim();
                            strCurAcc = ReplaceMirrorAcc(strCurAcc);
                            if (blnFirstTime)
                            {
                                strRetAnalStr = strRetAnalStr + "(" + prmstrAlias + ".strNlAccCode=" + toSqlLiteral(strCurAcc);
                                blnFirstTime = false;
                            }
                            else
                            {
                                strRetAnalStr = strRetAnalStr + " OR " + prmstrAlias + ".strNlAccCode=" + toSqlLiteral(strCurAcc);
                            }
                            intCurPos = intPos + 1;
                            prmstrAccString = prmstrAccString.Substring(intCurPos);
                            intCurPos = 0;
                        }


                    }

                }
                else
                {
                    strCurAcc = "";
                    strNextAcc = "";
                    // Trace '100,199,300,399,'. The first pass keeps 100 and, since strCurAcc is
                    // set, leaves the text uncut. The second pass reads 199 from the same text and
                    // appends BETWEEN '100' AND '199'. The text is then cut past 199, and the next
                    // pair adds OR ... BETWEEN '300' AND '399'. A last code without a partner is
                    // dropped.
                    while (intPos > 0)
                    {
                        intPos = prmstrAccString.IndexOf(",", intCurPos);
                        if (intPos > 0)
                        {
                            if (strCurAcc == "")
                            {
                                strCurAcc = prmstrAccString.Substring(intCurPos, intPos);
                                strCurAcc = strCurAcc.Trim();
                                strCurAcc = ReplaceMirrorAcc(strCurAcc);
                            }
                            else
                            {
                                // The second code of a pair is read untrimmed from the text after
                                // the first comma. If it is blank after ReplaceMirrorAcc, the
                                // range collapses to one account, so '100, ,' gives BETWEEN '100'
                                // AND '100'.
                                strNextAcc = prmstrAccString.Substring(intCurPos);
                                strNextAcc = strNextAcc.Substring(0, strNextAcc.IndexOf(","));
                                strNextAcc = ReplaceMirrorAcc(strNextAcc);

                                if (strNextAcc.Trim() == "")
                                {
                                    strNextAcc = strCurAcc;
                                }
                            }

                            if (strNextAcc != "")
                            {
                                if (blnFirstTime)
                                {
                                    strRetAnalStr = strRetAnalStr + "(" + prmstrAlias + ".strNlAccCode BETWEEN " + toSqlLiteral(strCurAcc) + " AND " + toSqlLiteral(strNextAcc);
                                    blnFirstTime = false;
                                }
                                else
                                {
                                    strRetAnalStr = strRetAnalStr + " OR " + prmstrAlias + ".strNlAccCode BETWEEN " + toSqlLiteral(strCurAcc) + " AND " + toSqlLiteral(strNextAcc);
                                }
                                strCurAcc = "";
                                strNextAcc = "";
                            }
                        }
                        // Runs on every pass, including the last one with intPos -1, where it sets
                        // intCurPos to 0 and leaves the text whole before the loop ends.
                        intCurPos = intPos + 1;
                        if (strCurAcc == "")
                        {
                            prmstrAccString = prmstrAccString.Substring(intCurPos);
                            intCurPos = 0;
                        }
                    }


                }

                strRetAnalStr = strRetAnalStr + ")";
                // ' AND )' is six characters, so a list that yielded no code returns empty text.
                // Any real condition is longer than eight characters.
                if (strRetAnalStr.Length < 8)
                {
                    strRetAnalStr = "";
                }

                return strRetAnalStr;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps a code to its mirror. When an account flagged fIsMirrorAcc=1 has strMAccCode equal
        /// to accCode, the first such row's strNlAccCode is returned; otherwise accCode comes back
        /// unchanged. It runs one query per code, so SetAcountRange issues one query per account in
        /// a line's list. A null code is sent as empty text and, without a match, returned as null.
        /// </summary>
        public string ReplaceMirrorAcc(string accCode)
        {
            try
            {
                string strMirrorAcc = string.Empty;
                string strQry = "Select * FROM tblAccountMaster WHERE fIsMirrorAcc=1 And strMAccCode = @AccCode";
                SqlParameter[] prm = { new SqlParameter("@AccCode", accCode ?? "") };

                // The code is sent as a parameter. The code returned is quoted by SetAcountRange
                // through toSqlLiteral.
                DataSet dsAccCodeDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, prm);
                if (dsAccCodeDetails.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dsAccCodeDetails.Tables[0].Rows[0]["fIsMirrorAcc"]) == 1)
                    {
                        strMirrorAcc = dsAccCodeDetails.Tables[0].Rows[0]["strNlAccCode"].ToString();

                    }
                    else
                    {
                        strMirrorAcc = accCode;
                    }
                }
                else
                {
                    strMirrorAcc = accCode;
                }


                return strMirrorAcc;

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds the analysis filter for levels 1 to 3. A non-empty multi-select list becomes '
        /// AND AN.strAnalNCode IN (...)' through toSqlInList, and otherwise the from-to pair goes
        /// to NLReportQueries.setFilterCondition. The lists must not be null, because null differs
        /// from empty text and would reach toSqlInList's Split. The pieces are joined in level
        /// order and need the alias AN in the caller's FROM.
        /// </summary>
        private string setAnalCriteria(string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items, string fromAnal1, string toAnal1, string fromAnal2, string toAnal2, string fromAnal3, string toAnal3)
        {
            try
            {
                string strRetAnalStr = "";
                NLReportQueries NLqry = new NLReportQueries();

                if (prmstrMultiSelectAnal1Items != "")
                {
                    // Example: the list 'D1','D2' gives ' AND AN.strAnal1Code IN ('D1','D2')'.
                    strRetAnalStr = strRetAnalStr + " AND AN.strAnal1Code IN (" + toSqlInList(prmstrMultiSelectAnal1Items) + ")";
                }
                else
                {
                    strRetAnalStr = strRetAnalStr + NLqry.setFilterCondition(fromAnal1, toAnal1, "AN.strAnal1Code");
                }

                if (prmstrMultiSelectAnal2Items != "")
                {
                    strRetAnalStr = strRetAnalStr + " AND AN.strAnal2Code IN (" + toSqlInList(prmstrMultiSelectAnal2Items) + ")";
                }
                else
                {
                    strRetAnalStr = strRetAnalStr + NLqry.setFilterCondition(fromAnal2, toAnal2, "AN.strAnal2Code");
                }

                if (prmstrMultiSelectAnal3Items != "")
                {
                    strRetAnalStr = strRetAnalStr + " AND AN.strAnal3Code IN (" + toSqlInList(prmstrMultiSelectAnal3Items) + ")";
                }
                else
                {
                    strRetAnalStr = strRetAnalStr + NLqry.setFilterCondition(fromAnal3, toAnal3, "AN.strAnal3Code");
                }

                return strRetAnalStr;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Wraps a value as a T-SQL string literal, doubling embedded single quotes, with null
        /// becoming ''. Example: AB'C becomes 'AB''C'.
        /// </summary>
        private static string toSqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        //Rebuilds a comma separated list of quoted codes as SQL string literals
        private static string toSqlInList(string items)
        {
            // Each piece is trimmed and, when already quoted, unwrapped and un-doubled before
            // toSqlLiteral quotes it again, so quoted and bare input give the same output.
            // Example: 'A', B,'C''D' becomes 'A','B','C''D'. A code containing a comma is split in
            // two, and an empty piece becomes ''.
            List<string> lstItems = new List<string>();
            foreach (string strItem in items.Split(','))
            {
                string strValue = strItem.Trim();
                if (strValue.Length >= 2 && strValue.StartsWith("'") && strValue.EndsWith("'"))
                {
                    strValue = strValue.Substring(1, strValue.Length - 2).Replace("''", "'");
                }
                lstItems.Add(toSqlLiteral(strValue));
            }
            return string.Join(",", lstItems.ToArray());
        }

        /// <summary>
        /// Returns footnote ID and text for notes of one layout that are joined to a line, ordered
        /// by note ID. The line side of the join matches on strFootNoteID alone, so a note appears
        /// once for each line carrying that ID in any layout.
        /// </summary>
        public DataSet getFooterNotesDetails(string LayoutID, string layoutCode)
        {
            try
            {
                string strQry = " Select tblNlLayoutNotes.strFootNoteID,strFootNoteText FROM tblNlLayoutNotes,tblNlLayoutLines WHERE tblNlLayoutNotes.strLayoutID = @LayoutID"
                                + " AND tblNlLayoutNotes.strLayoutCode = @LayoutCode AND tblNlLayoutNotes.strFootNoteID=tblNlLayoutLines.strFootNoteID ORDER BY tblNlLayoutNotes.strFootNoteID";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQry, getLayoutParams(LayoutID, layoutCode));
            }
            catch (Exception)
            {
                throw;   

            }

        }
     
        //Get Retain profit value before given year
        public decimal getRetainProfirForCustomBS(string LayoutID, string prmstrMultiSelectAnal1Items, string prmstrMultiSelectAnal2Items, string prmstrMultiSelectAnal3Items, string fromAnal1, string toAnal1, string fromAnal2, string toAnal2, string fromAnal3, string toAnal3, int fromYear)
        {
            try
            {
                string strAmtQry = "";
                string strAnal = "";
                decimal dblAmount = 0;

                strAnal = setAnalCriteria(prmstrMultiSelectAnal1Items, prmstrMultiSelectAnal2Items, prmstrMultiSelectAnal3Items, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3);
                if (LayoutID == "BS")
                {
                    // The sign follows the rule getCurLineAccData uses for the same layout ID:
                    // debit minus credit for BS, credit minus debit otherwise.
                    strAmtQry = " SELECT SUM(PS.curDr - PS.curCr) AS Amount FROM ";
                }
                else
                {
                    strAmtQry = " SELECT SUM(PS.curCr - PS.curDr) AS Amount FROM ";
                }

                // The analysis text starts with AND, so it is placed straight after the account
                // join. AN is joined to PS inside the same FROM item, which is why the LEFT JOIN
                // can refer to PS while the other tables are comma joins.
                strAmtQry = strAmtQry + " tblAccountMaster A,TemptblPeriodSummary AS PS LEFT JOIN tblNlAnalysisMaster AS AN ON PS.strAnalCode = AN.strAnalCode,tblGroupMaster AS G WHERE PS.strNlAccCode = A.strNlAccCode " + (strAnal == "" ? "" : strAnal) + " AND A.strGroupCode = G.strGroupCode AND (G.strGroupType = 'I' OR G.strGroupType = 'E') AND ( PS.intYearNo < " + fromYear.ToString() + " )";

                DataSet dsAmt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strAmtQry);
                if (dsAmt.Tables[0].Rows.Count > 0)
                {
                    // DBNull converts to empty text, so this test is what turns a NULL sum into 0.
                    if (dsAmt.Tables[0].Rows[0]["Amount"].ToString() != null && dsAmt.Tables[0].Rows[0]["Amount"].ToString() != "")
                    {
                        dblAmount = Convert.ToDecimal(dsAmt.Tables[0].Rows[0]["Amount"]);
                    }
                }

                return dblAmount;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Checks every account code stored in a layout's line account lists against
        /// tblAccountMaster. It returns the missing codes as text with a trailing comma, in line
        /// order, or empty text when all exist. One query runs per line, with each code passed as
        /// its own parameter in a VALUES table. Codes are not trimmed, and a code missing on
        /// several lines appears once per line.
        /// </summary>
        public string getInvalidAccList(string LayoutID, string layoutCode)
        {
            try
            {
                string strInvalids = string.Empty;
                string strAccQry = "Select strLineAccounts,numLineNo FROM tblNlLayoutAccounts,tblNlLayoutLines WHERE tblNlLayoutAccounts.strLayoutID = tblNlLayoutLines.strLayoutID " +
                                    " AND tblNlLayoutAccounts.strLayoutCode = tblNlLayoutLines.strLayoutCode AND tblNlLayoutAccounts.intLineID = tblNlLayoutLines.intLineID " +
                                    " AND tblNlLayoutAccounts.strLayoutID = @LayoutID AND tblNlLayoutAccounts.strLayoutCode = @LayoutCode ORDER BY numLineNo";

                // The join on ID, code and intLineID pairs each account list with its line, so
                // numLineNo can order the checks.
                DataSet dsAccounts = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strAccQry, getLayoutParams(LayoutID, layoutCode));
                if (dsAccounts.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drAcc in dsAccounts.Tables[0].Rows)
                    {

                        // Split always yields at least one piece, so the VALUES list is never
                        // empty and there is always a trailing comma to remove. Example: '100,ZZ,'
                        // splits into 100, ZZ and an empty piece, giving VALUES
                        // (@Acc0),(@Acc1),(@Acc2).
                        string[] arrAcc =drAcc["strLineAccounts"].ToString().Split(',');
                        string strTblQry = "SELECT strAcc FROM ( VALUES ";
                        List<SqlParameter> prmAcc = new List<SqlParameter>();
                        if(arrAcc != null && arrAcc.Length > 0)
                        {
                            for (int i = 0; i < arrAcc.Length; i++)
                            {
                                strTblQry = strTblQry +"(@Acc" + i.ToString() + "),";
                                prmAcc.Add(new SqlParameter("@Acc" + i.ToString(), arrAcc[i]));
                            }
                        }
                        // Drops the comma after the last VALUES row. For three pieces the text
                        // reads 'SELECT strAcc FROM ( VALUES (@Acc0),(@Acc1),(@Acc2)) AS
                        // Checking(strAcc) WHERE ...'.
                        strTblQry = strTblQry.Remove(strTblQry.Length - 1);
                        strTblQry = strTblQry + ") AS Checking(strAcc) WHERE strAcc NOT IN ( select strNLAccCode from tblAccountMaster ) ";

                        DataSet dsCheck = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strTblQry, prmAcc.ToArray());
                        if (dsCheck.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drowInvalids in dsCheck.Tables[0].Rows)
                            {
                                // Empty pieces, such as the one after a trailing comma, are left
                                // out of the result.
                                if (drowInvalids["strAcc"].ToString() != "")
                                {
                                    strInvalids = strInvalids + drowInvalids["strAcc"].ToString() + ",";
                                }
                            }
                        }
                    }
                }

                return strInvalids;
            }
            catch (Exception)
            {
              throw;
            }
        }
        //Report Designer

        public int saveNLLayoutTbl(SqlTransaction trans)
        {
            // Inserts one tblNlLayout header row from the current header properties inside the
            // caller's transaction and returns the row count. Parameters bind by name, so their
            // order in the array need not match the column list. String properties must not be
            // null, since SqlClient treats a null parameter value as not supplied.
            try
            {
                SqlParameter[] spar = 
                    {
                        new SqlParameter("@strLayoutCode",this.strLayoutCode),
                        new SqlParameter("@strLayoutID",this.strLayoutID),
                        new SqlParameter("@strMainTitle",this.strMainTitle),
                        new SqlParameter("@strSecondTitle",this.strSecondTitle),
                        new SqlParameter("@strAnalCode1",this.strAnalCode1),
                        new SqlParameter("@strAnalCode2",this.strAnalCode2),
                        new SqlParameter("@strAnalCode3",this.strAnalCode3),
                        new SqlParameter("@strAnalToCode1",this.strAnalToCode1),
                        new SqlParameter("@strAnalToCode2",this.strAnalToCode2),
                        new SqlParameter("@strAnalToCode3",this.strAnalToCode3),
                        new SqlParameter("@intScaleFactor",this.intScaleFactor),
                        new SqlParameter("@strColHead1Field",this.strColHead1Field),
                        new SqlParameter("@strColHead2Field",this.strColHead2Field),
                        new SqlParameter("@strColHead3Field",this.strColHead3Field),
                        new SqlParameter("@strColHead4Field",this.strColHead4Field),
                        new SqlParameter("@strColHead5Field",this.strColHead5Field),
                        new SqlParameter("@strColHead6Field",this.strColHead6Field),
                        new SqlParameter("@strColHead1Title",this.strColHead1Title),
                        new SqlParameter("@strColHead2Title",this.strColHead2Title),
                        new SqlParameter("@strColHead3Title",this.strColHead3Title),
                        new SqlParameter("@strColHead4Title",this.strColHead4Title),
                        new SqlParameter("@strColHead5Title",this.strColHead5Title),
                        new SqlParameter("@strColHead6Title",this.strColHead6Title),
                        new SqlParameter("@strColWidth1",this.strColWidth1),
                        new SqlParameter("@strColWidth2",this.strColWidth2),
                        new SqlParameter("@strColWidth3",this.strColWidth3),
                        new SqlParameter("@strColWidth4",this.strColWidth4),
                        new SqlParameter("@strColWidth5",this.strColWidth5),
                        new SqlParameter("@strColWidth6",this.strColWidth6),
                        new SqlParameter("@strColWidthDesc",this.strColWidthDesc),
                        new SqlParameter("@strColWidthNotes",this.strColWidthNotes),
                        new SqlParameter("@intRecSource",this.intRecSource)
                    };

                string strInsertHQry = @"Insert into tblNlLayout(strLayoutID, strLayoutCode, strMainTitle, strSecondTitle, strAnalCode1, strAnalCode2, strAnalCode3,
                                    strAnalToCode1, strAnalToCode2, strAnalToCode3, intScaleFactor, strColHead1Field, strColHead2Field, strColHead3Field,
                                    strColHead4Field, strColHead5Field, strColHead6Field, strColHead1Title, strColHead2Title, strColHead3Title, strColHead4Title,
                                    strColHead5Title, strColHead6Title, strColWidth1, strColWidth2, strColWidth3, strColWidth4, strColWidth5, strColWidth6,
                                    strColWidthDesc, strColWidthNotes, intRecSource) values(@strLayoutID, @strLayoutCode, @strMainTitle, @strSecondTitle, @strAnalCode1, 
                                    @strAnalCode2, @strAnalCode3,@strAnalToCode1, @strAnalToCode2, @strAnalToCode3, @intScaleFactor, @strColHead1Field, @strColHead2Field,
                                    @strColHead3Field,@strColHead4Field,@strColHead5Field, @strColHead6Field, @strColHead1Title, @strColHead2Title, @strColHead3Title,
                                    @strColHead4Title,@strColHead5Title, @strColHead6Title, @strColWidth1, @strColWidth2, @strColWidth3, @strColWidth4, @strColWidth5, 
                                    @strColWidth6,@strColWidthDesc, @strColWidthNotes, @intRecSource)";

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsertHQry, spar));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one line's account list for strLayoutID, strLayoutCode and intLineID in the
        /// caller's transaction. strLineAccounts is stored as given, so its commas must follow the
        /// format that SetAcountRange and getInvalidAccList parse.
        /// </summary>
        public int saveNlLayoutAccountsTbl(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] prmNLAccount = 
                {
                   new SqlParameter("@strLayoutID", this.strLayoutID),
                   new SqlParameter("@strLayoutCode", this.strLayoutCode),
                   new SqlParameter("@intLineID", this.intLineID),
                   new SqlParameter("@strLineAccounts",this.strLineAccounts)
                };

                string strInsertAryQry = @"insert into tblNlLayoutAccounts(strLayoutID,strLayoutCode,intLineID,strLineAccounts) 
                                    values(@strLayoutID,@strLayoutCode,@intLineID,@strLineAccounts)";

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsertAryQry, prmNLAccount));


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one footnote from strFootNoteID and strFootNoteText in the caller's transaction.
        /// getFooterNotesDetails later links it to lines through the same ID.
        /// </summary>
        public int saveNlLayoutNotesTbl(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] prmFootNotes = 
                {
                   new SqlParameter("@strLayoutID", this.strLayoutID),
                   new SqlParameter("@strLayoutCode", this.strLayoutCode),
                   new SqlParameter("@strFootNoteID",this.strFootNoteID),
                   new SqlParameter("@strFootNoteText",this.strFootNoteText)
                };

                string strInsertAryQry = @"insert into tblNlLayoutNotes(strLayoutID,strLayoutCode,strFootNoteID,strFootNoteText)
                                    values(@strLayoutID,@strLayoutCode,@strFootNoteID,@strFootNoteText)";

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsertAryQry, prmFootNotes));


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one level's formatting row in the caller's transaction. The column list orders
        /// the font flags differently from the array, which does not matter because values bind by
        /// parameter name.
        /// </summary>
        public int saveNlLayoutLevelTbl(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spar = 
                    {
                        new SqlParameter("@strLayoutCode",this.strLayoutCode),
                        new SqlParameter("@strLayoutID",this.strLayoutID),
                        new SqlParameter("@numLevelNo",this.numLevelNo),
                        new SqlParameter("@intIndentbyChr",this.intIndentbyChr),
                        new SqlParameter("@intSkipbyLines",this.intSkipbyLines),
                        new SqlParameter("@strFontName",this.strFontName),
                        new SqlParameter("@dblFontSize",this.dblFontSize),
                        new SqlParameter("@fIsFontBold",this.fIsFontBold),
                        new SqlParameter("@fIsFontItalic",this.fIsFontItalic),
                        new SqlParameter("@dblFontColor",this.dblFontColor),
                        new SqlParameter("@fIsFontUnderLine",this.fIsFontUnderLine),
                        new SqlParameter("@fIsFontStrikeThru",this.fIsFontStrikeThru)
                    };

                string strInsertLevelQry = @"insert into tblNlLayoutLevel(strLayoutID,strLayoutCode,numLevelNo,intIndentbyChr,intSkipbyLines,strFontName,dblFontSize,fIsFontBold,
                                    fIsFontItalic,fIsFontStrikeThru,fIsFontUnderLine,dblFontColor) values(@strLayoutID,@strLayoutCode,@numLevelNo,@intIndentbyChr,
                                    @intSkipbyLines,@strFontName,@dblFontSize,@fIsFontBold,@fIsFontItalic,@fIsFontStrikeThru,@fIsFontUnderLine,@dblFontColor)";

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsertLevelQry, spar));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one layout line in the caller's transaction. intLineID is the key that account
        /// rows and getInvalidAccList's join use, while numLineNo sets the display order in
        /// getLayoutDetails. strFootNoteID is shared with the footnote properties, so it must hold
        /// this line's own note ID when this runs.
        /// </summary>
        public int saveNlLayoutLinesTbl(SqlTransaction trans)
        {
            try
            {
                SqlParameter[] spar = 
                    {
                        new SqlParameter("@strLayoutCode",this.strLayoutCode),
                        new SqlParameter("@strLayoutID",this.strLayoutID),
                        new SqlParameter("@intLineID",this.intLineID),
                        new SqlParameter("@numLineNo",this.numLineNo),
                        new SqlParameter("@strType",this.strType),
                        new SqlParameter("@numLevel",this.numLevel),
                        new SqlParameter("@intSourceLineNo",this.intSourceLineNo),
                        new SqlParameter("@strText",this.strText),
                        new SqlParameter("@strFootNoteID",this.strFootNoteID),
                        new SqlParameter("@strAccountType",this.strAccountType),
                        new SqlParameter("@fIsSubListItem",this.fIsSubListItem)
                    };

                string strInsertQry = @"insert into tblNlLayoutLines (strLayoutID,strLayoutCode,intLineID,numLineNo,strType,numLevel,intSourceLineNo,strText,strFootNoteID,
                                    strAccountType,fIsSubListItem) values(@strLayoutID,@strLayoutCode,@intLineID,@numLineNo,@strType,@numLevel,@intSourceLineNo,
                                    @strText,@strFootNoteID,@strAccountType,@fIsSubListItem)";

                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(trans, CommandType.Text, strInsertQry, spar));
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Returns a layout's account rows, unordered.
        /// </summary>
        public DataSet getNLLayoutAccountList(string layoutId , string layoutCode)
        {
            try
            {
                string strNLAccQry = "Select * from tblNlLayoutAccounts where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLAccQry, getLayoutParams(layoutId, layoutCode));
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Returns the level rows of one layout, unordered.
        /// </summary>
        public DataSet getNLLayoutLevelsList(string layoutId, string layoutCode)
        {
            try
            {
                string strNLLevelQry = "Select * from tblNlLayoutLevel where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLLevelQry, getLayoutParams(layoutId, layoutCode));
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Returns all lines of one layout without the numLineNo ordering that getLayoutDetails
        /// applies.
        /// </summary>
        public DataSet getNLLayoutLinesList(string layoutId, string layoutCode)
        {
            try
            {
                string strNLLinesQry = "Select * from tblNlLayoutLines where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLLinesQry, getLayoutParams(layoutId, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns all footnotes of one layout, unordered; getlayoutFootNotes runs the same query.
        /// </summary>
        public DataSet getNLLayoutNotesList(string layoutId, string layoutCode)
        {
            try
            {
                string strNLNotesQry = "Select * from tblNlLayoutNotes where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLNotesQry, getLayoutParams(layoutId, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the header row of one layout by ID and code. copyLayout reads the same row from
        /// a company database before copying.
        /// </summary>
        public DataSet getLayoutInfo(string layoutId, string layoutCode)
        {
            try
            {
                string strNLLayoutQry = "Select * from tblNlLayout where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNLLayoutQry, getLayoutParams(layoutId, layoutCode));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the code and title of every layout for an ID. Unlike getNLCustomLayoutList it
        /// has no DISTINCT, so repeated rows are all returned.
        /// </summary>
        public DataSet getLayoutList(string layoutId)
        {
            try
            {
                string strNlLayoutListQry = "Select strLayoutCode as Code, strMainTitle as Description from tblNlLayout where strLayoutID = @LayoutID";

                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strNlLayoutListQry, getLayoutParams(layoutId, ""));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one row with the highest numLineNo as lineNo and the highest intLineID as
        /// outerLineNo for a layout. Both are NULL when the layout has no lines, so check for
        /// DBNull before converting. Unlike the other readers here, it has no try block.
        /// </summary>
        public DataSet getMaxLineNo(string layoutId, string layoutCode)
        {
            string strLineNoQry = "Select max(numLineNo) as 'lineNo', max(intLineID) as outerLineNo from tblNlLayoutLines where strLayoutID = @LayoutID and strLayoutCode = @LayoutCode";

            return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strLineNoQry, getLayoutParams(layoutId, layoutCode));
        }

        /// <summary>
        /// Returns the code and name of accounts whose code lies between fromAcc and toAcc
        /// inclusive, with null bounds sent as empty text. The comparison is on text under the
        /// column's collation, so '2' sorts after '100'.
        /// </summary>
        public DataTable getAccList(string fromAcc, string toAcc)
        {
            try
            {
                string strAccQry = "select strNLAccCode,strNLAccName from tblAccountMaster where strNLAccCode between @FromAcc and @ToAcc";
                SqlParameter[] prm =
                      {
                                   new SqlParameter("@FromAcc", fromAcc ?? ""),
                                   new SqlParameter("@ToAcc", toAcc ?? "")
                      };

                DataSet dsAcc = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strAccQry, prm);

                return dsAcc.Tables[0];
            }
            catch (Exception)
            {
                throw;  
            }
        }

        /// <summary>
        /// Removes a custom layout from all five tables in the caller's transaction: accounts,
        /// levels, lines and notes first, the header last. It returns only the header delete's row
        /// count and discards the other counts. Undoing a partial delete is left to the caller's
        /// transaction.
        /// </summary>
        public int DeleteCustomLayout(SqlTransaction tran, string layoutId, string layoutCode)
        {
            try
            {
                
                string strDelCustRpt = "delete from tblNlLayoutAccounts where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                // Each statement gets fresh parameters from getLayoutParams, since a parameter
                // object cannot be added to a second command.
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelCustRpt, getLayoutParams(layoutId, layoutCode)));

                strDelCustRpt = "delete from tblNlLayoutLevel where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelCustRpt, getLayoutParams(layoutId, layoutCode)));

                strDelCustRpt = "delete from tblNlLayoutLines where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelCustRpt, getLayoutParams(layoutId, layoutCode)));

                strDelCustRpt = "delete from tblNlLayoutNotes where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelCustRpt, getLayoutParams(layoutId, layoutCode)));

                strDelCustRpt = "delete from tblNlLayout where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, strDelCustRpt, getLayoutParams(layoutId, layoutCode)));
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Returns every company name from tblCompHeader on connXT. getCompId maps a chosen name
        /// back to its intCompId.
        /// </summary>
        public DataSet getCompList()
        {
            try
            {
           
                string strListQry = "select strCompName from tblCompHeader";

                return SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, strListQry);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int getCompId(string comName)
        {
            try
            {
                string strlistQry = "Select intCompId from tblCompHeader where strCompName=@CompName";
                SqlParameter[] prm = { new SqlParameter("@CompName", comName ?? "") };
                // ExecuteScalar gives null when no company has that name, and
                // Convert.ToInt32(null) is 0, so 0 means not found. With several matches, the id
                // from the first row is returned.
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, strlistQry, prm));

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the layouts for layoutId from another company's database. Server, user and
        /// password come from the conn connection string in the configuration, and the catalog name
        /// is compCode followed by a fixed suffix. Only those four values are carried into the new
        /// connection string, so other settings in conn do not apply.
        /// </summary>
        public DataSet getCompNLLayoutList(string compCode , string layoutId)
        {
            try
            {
                SqlConnectionStringBuilder sqlbuilder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                string sqlIP = sqlbuilder.DataSource;
                string sqlUsr = sqlbuilder.UserID;
                string sqlPwd = sqlbuilder.Password;

                SqlConnection conn = new SqlConnection("Data Source = " + sqlIP + "; Initial Catalog = " + compCode + "N0101; User ID = " + sqlUsr + "; Password = " + sqlPwd);

                string strlistQry = "select * from tblNlLayout where strLayoutID = @LayoutID";

                return SqlHelper.ExecuteDataset(conn, CommandType.Text, strlistQry, getLayoutParams(layoutId, ""));
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Copies one NL layout from a source company's database into the current database under a
        /// new code and title, in two phases. First, all five tables are read through one
        /// connection and transaction on the source. Then every row is inserted through the save
        /// methods in one transaction on Connection.getDbConn(). Returns 1 when both phases commit;
        /// otherwise the exception propagates. The instance properties are left holding the last
        /// row copied.
        /// </summary>
        public int copyLayout(string strCompCod, string layoutID, string sourceLayoutCode, string layoutCode, string mainTitle)
        {
            try
            {
                int intFinalVal = 0;
                DataSet dsMainSource = null;
                DataSet dsLineSource = null;
                DataSet dsLevelSource = null;
                DataSet dsAccSource = null;
                DataSet dsNoteSource = null;
                SqlConnectionStringBuilder sqlbuilder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);
                string sqlIP = sqlbuilder.DataSource;
                string sqlUsr = sqlbuilder.UserID;
                string sqlPwd = sqlbuilder.Password;
                using(SqlConnection dtConn = new SqlConnection("Data Source = " + sqlIP + "; Initial Catalog = " + strCompCod + "N0101; User ID = " + sqlUsr + "; Password = " + sqlPwd))
                {
                    dtConn.Open();
                    // The read transaction only groups the five selects and is committed right
                    // after them. layoutID and sourceLayoutCode select the source rows, and the
                    // new code is applied only when inserting.
                    SqlTransaction dtTran = dtConn.BeginTransaction("Rollback");
                    string strSourceMainQry = "select * from tblNLLayout where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                    dsMainSource = SqlHelper.ExecuteDataset(dtTran,CommandType.Text, strSourceMainQry, getLayoutParams(layoutID, sourceLayoutCode));

                    strSourceMainQry = "select * from tblNlLayoutLines where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                    dsLineSource = SqlHelper.ExecuteDataset(dtTran, CommandType.Text, strSourceMainQry, getLayoutParams(layoutID, sourceLayoutCode));

                    strSourceMainQry = "select * from tblNlLayoutLevel where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                    dsLevelSource = SqlHelper.ExecuteDataset(dtTran, CommandType.Text, strSourceMainQry, getLayoutParams(layoutID, sourceLayoutCode));

                    strSourceMainQry = "select * from tblNlLayoutAccounts where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                    dsAccSource = SqlHelper.ExecuteDataset(dtTran, CommandType.Text, strSourceMainQry, getLayoutParams(layoutID, sourceLayoutCode));

                    strSourceMainQry = "select * from tblNlLayoutNotes where strLayoutID=@LayoutID and strLayoutCode=@LayoutCode";
                    dsNoteSource = SqlHelper.ExecuteDataset(dtTran, CommandType.Text, strSourceMainQry, getLayoutParams(layoutID, sourceLayoutCode));
                    
                    dtTran.Commit(); 
                    dtConn.Close();
                    dtConn.Dispose();
                    dtTran.Dispose();
                }
                // The target connection comes from Connection.getDbConn(). It is opened here, and
                // its single transaction is passed to every save call below.
                using (SqlConnection conn = Connection.getDbConn())
                {
                    //insert NL_Layout
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction("Rollback");
                    // Each source row is edited in memory with the new code and title, copied into
                    // the header properties and saved. The source database is not written to.
                    foreach(DataRow dr in dsMainSource.Tables[0].Rows)
                    {
                        dr["strLayoutCode"] = layoutCode;
                        dr["strMainTitle"] = mainTitle;

                        strLayoutID = dr["strLayoutID"].ToString();
                        strLayoutCode = dr["strLayoutCode"].ToString();
                        strMainTitle = dr["strMainTitle"].ToString();
                        strSecondTitle = dr["strSecondTitle"].ToString();
                        intScaleFactor = Convert.ToInt32(dr["intScaleFactor"]);
                        strAnalCode1 = dr["strAnalCode1"].ToString();
                        strAnalCode2 = dr["strAnalCode2"].ToString();
                        strAnalCode3 = dr["strAnalCode3"].ToString();
                        strAnalToCode1 = dr["strAnalToCode1"].ToString();
                        strAnalToCode2 = dr["strAnalToCode2"].ToString();
                        strAnalToCode3 = dr["strAnalToCode3"].ToString();
                        strColHead1Field = dr["strColHead1Field"].ToString();
                        strColHead1Title = dr["strColHead1Title"].ToString();
                        // Empty width columns (NULL converts to empty text) default to 15 for
                        // columns 1 to 4 and to 0 for columns 5 and 6. strColWidthDesc has no
                        // default, so Convert.ToInt32 throws on a NULL there. The notes width and
                        // intRecSource are set to 0 in every copy.
                        strColWidth1 = dr["strColWidth1"].ToString()== "" ? 15 : Convert.ToInt32(dr["strColWidth1"]);
                        strColHead2Field = dr["strColHead2Field"].ToString();
                        strColHead2Title = dr["strColHead2Title"].ToString();
                        strColWidth2 = dr["strColWidth2"].ToString() == "" ? 15 : Convert.ToInt32(dr["strColWidth2"]);
                        strColHead3Field = dr["strColHead3Field"].ToString();
                        strColHead3Title = dr["strColHead3Title"].ToString();
                        strColWidth3 = dr["strColWidth3"].ToString() == "" ? 15 : Convert.ToInt32(dr["strColWidth3"]);
                        strColHead4Field = dr["strColHead4Field"].ToString();
                        strColHead4Title = dr["strColHead4Title"].ToString();
                        strColWidth4 = dr["strColWidth4"].ToString() == "" ? 15 : Convert.ToInt32(dr["strColWidth4"]);
                        strColHead5Field = dr["strColHead5Field"].ToString();
                        strColHead5Title = dr["strColHead5Title"].ToString();
                        strColWidth5 = dr["strColWidth5"].ToString() == "" ? 0 : Convert.ToInt32(dr["strColWidth5"]);
                        strColHead6Field = dr["strColHead6Field"].ToString();
                        strColHead6Title = dr["strColHead6Title"].ToString();
                        strColWidth6 = dr["strColWidth6"].ToString() == "" ? 0 : Convert.ToInt32(dr["strColWidth6"]);
                        strColWidthDesc = Convert.ToInt32(dr["strColWidthDesc"]);
                        strColWidthNotes = 0;
                        intRecSource = 0;

                        saveNLLayoutTbl(tran);
                    }

                    // Lines keep their intLineID and numLineNo, so the account rows copied below
                    // still match their lines by intLineID.
                    foreach (DataRow dr in dsLineSource.Tables[0].Rows)
                    {
                        dr["strLayoutCode"] = layoutCode;

                        strLayoutID = dr["strLayoutID"].ToString();
                        strLayoutCode = dr["strLayoutCode"].ToString();
                        intLineID = Convert.ToInt32(dr["intLineID"]);
                        numLineNo = Convert.ToInt32(dr["numLineNo"]);
                        strType = dr["strType"].ToString();
                        numLevel = Convert.ToInt32(dr["numLevel"]);
                        intSourceLineNo = Convert.ToInt32(dr["intSourceLineNo"]);
                        strText = dr["strText"].ToString();
                        // Set per line because saveNlLayoutLinesTbl reads it; the notes loop later
                        // overwrites it.
                        strFootNoteID = dr["strFootNoteID"].ToString();
                        strAccountType = Convert.ToString(dr["strAccountType"]);
                        fIsSubListItem = Convert.ToInt32(dr["fIsSubListItem"]);

                        saveNlLayoutLinesTbl(tran);
                    }

                    foreach (DataRow dr in dsLevelSource.Tables[0].Rows)
                    {
                        dr["strLayoutCode"] = layoutCode;

                        strLayoutID = dr["strLayoutID"].ToString();
                        strLayoutCode = dr["strLayoutCode"].ToString();
                        numLevelNo = Convert.ToInt32(dr["numLevelNo"]);
                        intIndentbyChr = Convert.ToInt32(dr["intIndentbyChr"]);
                        intSkipbyLines = Convert.ToInt32(dr["intSkipbyLines"]);
                        strFontName = dr["strFontName"].ToString();
                        dblFontSize = Convert.ToSingle(dr["dblFontSize"]);
                        fIsFontBold = Convert.ToInt32(dr["fIsFontBold"]);
                        fIsFontItalic = Convert.ToInt32(dr["fIsFontItalic"]);
                        dblFontColor = Convert.ToInt32(dr["dblFontColor"]);
                        fIsFontUnderLine = Convert.ToInt32(dr["fIsFontUnderLine"]);
                        fIsFontStrikeThru = Convert.ToInt32(dr["fIsFontStrikeThru"]);

                        saveNlLayoutLevelTbl(tran);
                    }

                    foreach (DataRow dr in dsAccSource.Tables[0].Rows)
                    {
                        dr["strLayoutCode"] = layoutCode;

                        strLayoutID = dr["strLayoutID"].ToString();
                        strLayoutCode = dr["strLayoutCode"].ToString();
                        intLineID = Convert.ToInt32(dr["intLineID"]);
                        strLineAccounts = dr["strLineAccounts"].ToString();
                     
                        saveNlLayoutAccountsTbl(tran);
                    }

                    foreach (DataRow dr in dsNoteSource.Tables[0].Rows)
                    {
                        dr["strLayoutCode"] = layoutCode;

                        strLayoutID = dr["strLayoutID"].ToString();
                        strLayoutCode = dr["strLayoutCode"].ToString();
                        strFootNoteID = dr["strFootNoteID"].ToString();
                        strFootNoteText = dr["strFootNoteText"].ToString();
                        saveNlLayoutNotesTbl(tran);
                    }

                    // All inserts share this transaction. A failure before the commit leaves
                    // nothing copied, because disposing the connection at the end of the using
                    // block rolls back a pending transaction.
                    tran.Commit();
                    conn.Close();
                    conn.Dispose();
                    tran.Dispose();
                    intFinalVal = 1;
                }
                return intFinalVal;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
