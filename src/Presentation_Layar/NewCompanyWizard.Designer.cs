using System;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    partial class NewCompanyWizard
    {
        private static readonly string[] LedgerOptionFields = new string[]
        {
            "sngAgePeriod1", "sngAgePeriod2", "sngAgePeriod3", "sngAgePeriod4", "sngAgePeriod5",
            "strAgeMethod", "strDiscType", "strNLControlCode", "strNLSetlDiscCode", "strNLBankCode",
            "strNLCashCode", "strNLAccLookup", "strNLAnal1Lookup", "strNLAnal2Lookup", "strNLAnal3Lookup",
            "strLocalAnalName", "strCustComment1", "strCustComment2", "strNLForexFluctCode", "strSMTPServer",
            "strReplyAddress", "strSubjectLine", "strCoverNote", "strAddlAttachFile", "strAuditRep1File",
            "strAuditRep2File", "strTranListRep1File", "strTranListRep2File", "strStatRepFile", "strFCStatRepFile",
            "strSMTPPWD", "strReplyUserName"
        };

        private static readonly string[] NLOptionFields = new string[]
        {
            "strRetainProfitAccCode", "strRcptVatAccCode", "strPaytVatAccCode", "strForexFluctAccCode",
            "intMaxSubGroups", "strTranListRepFile", "strTrialBalRepFile"
        };

        void CreateBackupNRestore()
        {
            xtConn.Open();
            try
            {
                BussinessLogic.Utils xUtils = new BussinessLogic.Utils();
                string _sql = "";
                string _srcBase = "select intCompId from tblCompHeader where strCompName=@CompName ";
                DataSet _ds = SqlHelper.ExecuteDataset(DataAccess.Connection.connXT, System.Data.CommandType.Text, _srcBase,
                    new SqlParameter("@CompName", cmbCompanyLst.SelectedItem?.ToString() ?? ""));
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    _srcBase = _ds.Tables[0].Rows[0]["intCompId"].ToString().PadLeft(3, '0');
                    _srcBase += "N0101";
                    string CoyYrBase = strCompID + "N0101";
                    if (chkListCustomers.Checked)
                    {
                        try
                        {
                            _sql = "insert into [" + CoyYrBase + "].dbo.tblCustomerMaster select * from [" +
                                _srcBase + "].dbo.tblCustomerMaster";
                            SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                            create_cmd.CommandTimeout = 0;
                            create_cmd.ExecuteNonQuery();

                            _sql = "update [" + CoyYrBase + "].dbo.tblCustomerMaster set curCustBal=0,curCustDisc=0,curCustTurnOver=0,curCrLimit=0.00,datModifiedOn=null,strUserID=null";
                            create_cmd = new SqlCommand(_sql, xtConn);
                            create_cmd.CommandTimeout = 0;
                            create_cmd.ExecuteNonQuery();
                        }
                        catch (Exception) { throw; }
                    }
                    if (chkListSuppliers.Checked)
                    {
                        try
                        {
                            _sql = "insert into [" + CoyYrBase + "].dbo.tblPLCustomerMaster select * from [" +
                                _srcBase + "].dbo.tblPLCustomerMaster";
                            SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                            create_cmd.CommandTimeout = 0;
                            create_cmd.ExecuteNonQuery();

                            _sql = "update [" + CoyYrBase + "].dbo.tblPLCustomerMaster set curCustBal=0,curCustDisc=0,curCustTurnOver=0,curCrLimit=0.00,datModifiedOn=null,strUserID=null";
                            create_cmd = new SqlCommand(_sql, xtConn);
                            create_cmd.CommandTimeout = 0;
                            create_cmd.ExecuteNonQuery();
                        }
                        catch (Exception) { throw; }
                    }
                    try
                    {
                        _sql = "ALTER TABLE [" + CoyYrBase + "].dbo.tblAccountMaster DROP COLUMN SSMA_TimeStamp";
                        SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                        create_cmd.CommandTimeout = 0;
                        create_cmd.ExecuteNonQuery();
                    }
                    catch (Exception) { }

                    try
                    {
                        _sql = "ALTER TABLE [" + _srcBase + "].dbo.tblAccountMaster DROP COLUMN SSMA_TimeStamp";
                        SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                        create_cmd.CommandTimeout = 0;
                        create_cmd.ExecuteNonQuery();
                    }
                    catch (Exception) { }
                    try
                    {
                        _sql = "insert into [" + CoyYrBase + "].dbo.tblAccountMaster select * from [" +
                            _srcBase + "].dbo.tblAccountMaster";
                        SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                        create_cmd.CommandTimeout = 0;
                        create_cmd.ExecuteNonQuery();

                        _sql = "update [" + CoyYrBase + "].dbo.tblAccountMaster set curStatBalance=0,strUserId=null,datModifiedOn=null,curRunningBalance=0.00";
                        create_cmd = new SqlCommand(_sql, xtConn);
                        create_cmd.CommandTimeout = 0;
                        create_cmd.ExecuteNonQuery();
                    }
                    catch (Exception) { }

                    try
                    {
                        if (chkSLSetup.Checked)
                        {
                            _sql = "select * from [" + _srcBase + "].dbo.tblSLOptions";
                            DataTable tblCardDetails = xUtils.getTable(_sql);
                            foreach (DataRow RecRow in tblCardDetails.Rows)
                            {
                                _sql = "update [" + CoyYrBase + "].dbo.tblSLOptions set sngAgePeriod1=@sngAgePeriod1,sngAgePeriod2=@sngAgePeriod2," +
                                    "sngAgePeriod3=@sngAgePeriod3,sngAgePeriod4=@sngAgePeriod4,sngAgePeriod5=@sngAgePeriod5," +
                                    "strAgeMethod=@strAgeMethod,strDiscType=@strDiscType,strNLControlCode=@strNLControlCode," +
                                    "strNLSetlDiscCode=@strNLSetlDiscCode,strNLBankCode=@strNLBankCode,strNLCashCode=@strNLCashCode," +
                                    "strNLAccLookup=@strNLAccLookup,strNLAnal1Lookup=@strNLAnal1Lookup,strNLAnal2Lookup=@strNLAnal2Lookup," +
                                    "strNLAnal3Lookup=@strNLAnal3Lookup,strLocalAnalName=@strLocalAnalName,curLastSLJrnlNo=0," +
                                    "strCustComment1=@strCustComment1,strCustComment2=@strCustComment2,strNLForexFluctCode=@strNLForexFluctCode," +
                                    "strSMTPServer=@strSMTPServer,strReplyAddress=@strReplyAddress,strSubjectLine=@strSubjectLine," +
                                    "strCoverNote=@strCoverNote,strAddlAttachFile=@strAddlAttachFile,strAuditRep1File=@strAuditRep1File," +
                                    "strAuditRep2File=@strAuditRep2File,strTranListRep1File=@strTranListRep1File,strTranListRep2File=@strTranListRep2File," +
                                    "strStatRepFile=@strStatRepFile,strFCStatRepFile=@strFCStatRepFile,strSMTPPWD=@strSMTPPWD," +
                                    "strReplyUserName=@strReplyUserName";
                                SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                                create_cmd.CommandTimeout = 0;
                                foreach (string field in LedgerOptionFields)
                                    create_cmd.Parameters.AddWithValue("@" + field, RecRow[field].ToString());
                                create_cmd.ExecuteNonQuery();
                            }
                        }
                        if (chkPLSetup.Checked)
                        {
                            _sql = "select * from [" + _srcBase + "].dbo.tblPLOptions";
                            DataTable tblCardDetails = xUtils.getTable(_sql);
                            foreach (DataRow RecRow in tblCardDetails.Rows)
                            {
                                _sql = "update [" + CoyYrBase + "].dbo.tblPLOptions set sngAgePeriod1=@sngAgePeriod1,sngAgePeriod2=@sngAgePeriod2," +
                                    "sngAgePeriod3=@sngAgePeriod3,sngAgePeriod4=@sngAgePeriod4,sngAgePeriod5=@sngAgePeriod5," +
                                    "strAgeMethod=@strAgeMethod,strDiscType=@strDiscType,strNLControlCode=@strNLControlCode," +
                                    "strNLSetlDiscCode=@strNLSetlDiscCode,strNLBankCode=@strNLBankCode,strNLCashCode=@strNLCashCode," +
                                    "strNLAccLookup=@strNLAccLookup,strNLAnal1Lookup=@strNLAnal1Lookup,strNLAnal2Lookup=@strNLAnal2Lookup," +
                                    "strNLAnal3Lookup=@strNLAnal3Lookup,strLocalAnalName=@strLocalAnalName,curLastSLJrnlNo=0," +
                                    "strCustComment1=@strCustComment1,strCustComment2=@strCustComment2,strNLForexFluctCode=@strNLForexFluctCode," +
                                    "strSMTPServer=@strSMTPServer,strReplyAddress=@strReplyAddress,strSubjectLine=@strSubjectLine," +
                                    "strCoverNote=@strCoverNote,strAddlAttachFile=@strAddlAttachFile,strAuditRep1File=@strAuditRep1File," +
                                    "strAuditRep2File=@strAuditRep2File,strTranListRep1File=@strTranListRep1File,strTranListRep2File=@strTranListRep2File," +
                                    "strStatRepFile=@strStatRepFile,strFCStatRepFile=@strFCStatRepFile,strSMTPPWD=@strSMTPPWD," +
                                    "strReplyUserName=@strReplyUserName";
                                SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                                create_cmd.CommandTimeout = 0;
                                foreach (string field in LedgerOptionFields)
                                    create_cmd.Parameters.AddWithValue("@" + field, RecRow[field].ToString());
                                create_cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception) { throw; }

                    if (chkNLSetup.Checked)
                    {
                        _sql = "select * from [" + _srcBase + "].dbo.tblNLOptions";
                        DataTable tblCardDetails = xUtils.getTable(_sql);
                        foreach (DataRow RecRow in tblCardDetails.Rows)
                        {
                            _sql = "update [" + CoyYrBase + "].dbo.tblNLOptions set strRetainProfitAccCode=@strRetainProfitAccCode," +
                                "strRcptVatAccCode=@strRcptVatAccCode,strPaytVatAccCode=@strPaytVatAccCode," +
                                "strForexFluctAccCode=@strForexFluctAccCode,intMaxSubGroups=@intMaxSubGroups,strConvMethod=''," +
                                "strTranListRepFile=@strTranListRepFile,strTrialBalRepFile=@strTrialBalRepFile";
                            SqlCommand create_cmd = new SqlCommand(_sql, xtConn);
                            create_cmd.CommandTimeout = 0;
                            foreach (string field in NLOptionFields)
                                create_cmd.Parameters.AddWithValue("@" + field, RecRow[field].ToString());
                            create_cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while creating company",
                    DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

    }
}
