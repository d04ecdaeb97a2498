using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.VisualBasic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// User and access-level queries on the system database (tblUsers, tblLevels): the
    /// Change Password screen and the user / access level search lists.
    /// </summary>
    public class UserSettingQueries
    {
        /// <summary>
        /// The password in its stored (converted) form, as getConvertedPassward returns it.
        /// </summary>
        public string strPassword { get; set; }

        /// <summary>
        /// The stored form of a password, the same conversion the login screen compares with:
        /// each character becomes the character 255 minus its code.
        /// </summary>
        public string getConvertedPassward(string password)
        {
            StringBuilder converted = new StringBuilder();
            foreach (char c in password ?? string.Empty)
            {
                converted.Append(Strings.Chr(255 - Strings.Asc(c)));
            }
            return converted.ToString();
        }

        /// <summary>
        /// True when the user exists in tblUsers.
        /// </summary>
        public bool isValidUserName(string userName)
        {
            string sql = "SELECT COUNT(*) FROM tblUsers WHERE strUserName = @UserName";
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, sql,
                new SqlParameter("@UserName", (userName ?? string.Empty).Trim()))) > 0;
        }

        /// <summary>
        /// True when password (as typed, surrounding blanks ignored as at login) is the user's
        /// stored password.
        /// </summary>
        public bool isValidPassward(string userName, string password)
        {
            string sql = "SELECT strPassword FROM tblUsers WHERE strUserName = @UserName";
            DataSet ds = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, sql,
                new SqlParameter("@UserName", (userName ?? string.Empty).Trim()));
            if (ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            return ds.Tables[0].Rows[0]["strPassword"].ToString() == getConvertedPassward((password ?? string.Empty).Trim());
        }

        /// <summary>
        /// The user's internal reference id (strIntRefId), or an empty string for an unknown user.
        /// </summary>
        public string getUserRefID(string userName)
        {
            string sql = "SELECT strIntRefId FROM tblUsers WHERE strUserName = @UserName";
            object refId = SqlHelper.ExecuteScalar(Connection.connXT, CommandType.Text, sql,
                new SqlParameter("@UserName", (userName ?? string.Empty).Trim()));
            return (refId == null || refId == DBNull.Value) ? string.Empty : refId.ToString().Trim();
        }

        /// <summary>
        /// Stores convertedPassword (already converted by getConvertedPassward) for the user with
        /// the given name and reference id.
        /// </summary>
        public void updatePassward(string convertedPassword, string userName, string userRefId)
        {
            string sql = "UPDATE tblUsers SET strPassword = @Password WHERE strUserName = @UserName AND strIntRefId = @RefId";
            SqlHelper.ExecuteNonQuery(Connection.connXT, CommandType.Text, sql,
                new SqlParameter("@Password", convertedPassword ?? string.Empty),
                new SqlParameter("@UserName", (userName ?? string.Empty).Trim()),
                new SqlParameter("@RefId", userRefId ?? string.Empty));
        }

        /// <summary>
        /// The users for the user search list: Code is the user name, Description its status.
        /// </summary>
        public DataSet getUserList()
        {
            string sql = "SELECT strUserName AS Code, CASE WHEN fIsActive = 1 THEN 'Active' ELSE 'Inactive' END AS Description " +
                "FROM tblUsers ORDER BY strUserName";
            return SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, sql);
        }

        /// <summary>
        /// The access levels for the level search list: Code is the level number, Description
        /// names it with the number of actions it permits.
        /// </summary>
        public DataSet getLevelList()
        {
            string sql = "SELECT intLevelId, SUM(CASE WHEN fIsPermitted = 1 THEN 1 ELSE 0 END) AS Permitted " +
                "FROM tblLevels GROUP BY intLevelId ORDER BY intLevelId";
            DataSet dsLevels = SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, sql);

            DataTable dtList = new DataTable();
            dtList.Columns.Add("Code", typeof(int));
            dtList.Columns.Add("Description", typeof(string));
            foreach (DataRow dr in dsLevels.Tables[0].Rows)
            {
                int levelId = Convert.ToInt32(dr["intLevelId"]);
                dtList.Rows.Add(levelId, "Level " + levelId.ToString() + " (" + Convert.ToInt32(dr["Permitted"]).ToString() + " actions permitted)");
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtList);
            return ds;
        }
    }
}
