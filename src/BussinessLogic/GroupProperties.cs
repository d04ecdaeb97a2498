/*
 * Reads and changes the group tree in tblGroupMaster and the group of each account in
 * tblAccountMaster, calling SqlHelper on the shared DataAccess.Connection.conn. Every method runs
 * a single SQL statement, and any values are bound through Param instead of being pasted into the
 * SQL text. Groups link to their parent through strPGroupCode, and the two AfterDrop methods move
 * a group or an account under a new parent. Write methods return true when at least one row
 * changed. Read methods return the scalar or DataSet, and database exceptions go straight back to
 * the caller.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    class GroupProperties
    {
        /// <summary>
        /// Binds one named parameter and puts an empty string in place of null, so a missing value
        /// is stored as '' instead of leaving a placeholder with no value.
        /// </summary>
        private static SqlParameter Param(string name, object value)
        {
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// Inserts a non-default group with order number 0, stamped with the current user, version
        /// number and today's date. Convert.ToBoolean turns the affected-row count into the result,
        /// so 1 gives true and 0 gives false.
        /// </summary>
        public bool addGroupDetails(string strGrpCode, string strGrpName, string strPgrpCode, string strPgrpName, string strGrpType, string strGrpSubType, int intGroupLevel)
        {
            try
            {
                // Only the date part is kept, as a yyyy-MM-dd string, so every group added on the
                // same day gets the same value.
                string datModifiedOn = DateTime.Today.ToString("yyyy-MM-dd");
                string query = @"insert into tblGroupMaster (strGroupCode,strGroupName,
                strPGroupCode,strGroupType,strGroupSubType,intGroupLevel,fIsDefaultGroup,strUserId,
                datModifiedOn,strVerNo,intOrderNo) values(@GroupCode,@GroupName,@PGroupCode,
                @GroupType,@GroupSubType,@GroupLevel,0,@UserId,@ModifiedOn,
                @VerNo,0)";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@GroupCode", strGrpCode),
                    Param("@GroupName", strGrpName),
                    Param("@PGroupCode", strPgrpCode),
                    Param("@GroupType", strGrpType),
                    Param("@GroupSubType", strGrpSubType),
                    Param("@GroupLevel", intGroupLevel),
                    Param("@UserId", DataAccess.GlobalVeriables.UserID),
                    Param("@ModifiedOn", datModifiedOn),
                    Param("@VerNo", DataAccess.GlobalVeriables.VersionNo)));
            }
            catch (Exception ex)
            {
                // A bare throw rethrows with the original stack trace, so the caller sees where
                // the SQL call failed.
                throw;
            }
        }

        /// <summary>
        /// Returns the name of the parent of the group coded parentCode. The inner select finds
        /// that group's strPGroupCode, and the outer select reads the name stored under that code.
        /// </summary>
        public string getGroupTypeDesc(string parentCode)
        {
            try
            {
                string query = @"select strGroupName from tblGroupMaster where 
                                strGroupCode=(select strPGroupCode from tblGroupMaster where strGroupCode=@ParentCode) ";
                // Convert.ToString turns a null scalar into an empty string, so an unknown code
                // gives "" rather than an exception before Trim.
                return Convert.ToString(SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@ParentCode", parentCode))).Trim();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the group whose own code is parentCode, not its children. An unknown code gives
        /// a result with no rows.
        /// </summary>
        public DataSet getGroupDetails(string parentCode)
        {
            try
            {
                string query = @"select strGroupCode,strGroupName,strPGroupCode,strGroupSubType
                                from tblGroupMaster where strGroupCode=@ParentCode";
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@ParentCode", parentCode));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// strgrpOriginal finds the row, which lets the group code itself be renamed. This
        /// statement changes only that one row in tblGroupMaster.
        /// </summary>
        public bool updateGroupDetails(string strgrpOriginal, string strGrpCode, string strGrpName, string strPgrpCode, string strPgrpName, string strGrpType, string strGrpSubType)
        {
            try
            {
                string query = @"update tblGroupMaster set strGroupCode=@GroupCode, " +
                            "strGroupName=@GroupName,strPGroupCode=@PGroupCode,strGroupType=@GroupType," +
                            "strGroupSubType=@GroupSubType where strGroupCode=@OriginalCode ";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@GroupCode", strGrpCode),
                    Param("@GroupName", strGrpName),
                    Param("@PGroupCode", strPgrpCode),
                    Param("@GroupType", strGrpType),
                    Param("@GroupSubType", strGrpSubType),
                    Param("@OriginalCode", strgrpOriginal)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false when no group has that code.
        /// </summary>
        public bool deleteGroup(string strGrpCode)
        {
            try
            {
                string query = @"delete from tblGroupMaster where strGroupCode=@GroupCode";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@GroupCode", strGrpCode)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public DataSet getgroupCodeDetails()
        {
            try
            {
                string sql = "";
                // Every column of every group, with no filter.
                sql = "Select * from tblGroupMaster";
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public DataSet getAccCodeDetails()
        {
            try
            {
                string sql = "";
                // Every column of every account, with no filter.
                sql = "Select * from tblAccountMaster";
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public bool updateAccAfterDrop(string strTargetCode, string strAccCode, string strPgrpCode)
        {
            try
            {
                string query = @"update tblAccountMaster set strGroupcode=@TargetCode,"+
                                "StrAGroupCode=@TargetCode where strNLAccCode=@AccCode and strGroupcode=@PGroupCode";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@TargetCode", strTargetCode),
                    Param("@AccCode", strAccCode),
                    Param("@PGroupCode", strPgrpCode)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts group strDragCode under strTargetCode and sets intGroupLevel to the value the
        /// caller passes in. The level is not worked out here, so the caller must give the depth
        /// for the new position.
        /// </summary>
        public bool updateGroupAfterDrop(string strTargetCode, string strDragCode,int intGroupLevel)
        {
            try
            {
                // The subquery reads the target's strGroupType in the same statement, so the moved
                // group takes on its new parent's type.
                string query = " update tblGroupMaster set strPGroupCode=@TargetCode,strGroupType=( select strGroupType from tblGroupMaster " +
                    "where strGroupCode=@TargetCode),intGroupLevel=@GroupLevel where strGroupCode=@DragCode";
                return Convert.ToBoolean(SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@TargetCode", strTargetCode),
                    Param("@GroupLevel", intGroupLevel),
                    Param("@DragCode", strDragCode)));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the trimmed strGroupType of groupCode. The scalar is passed straight to
        /// ToString(), not Convert.ToString, so the code is expected to exist.
        /// </summary>
        public string getGroupType(string groupCode)
        {
            try
            {
                string query = @"select strGroupType from tblGroupMaster where 
                                strGroupCode=@GroupCode ";

                return SqlHelper.ExecuteScalar(DataAccess.Connection.conn, CommandType.Text, query,
                    Param("@GroupCode", groupCode)).ToString().Trim();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
