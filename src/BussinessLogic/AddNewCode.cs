using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    /// <summary>
    /// Checks codes typed into grids and boxes against their master table before a line or
    /// record is accepted (product, warehouse, currency, account group, nominal account, nominal
    /// analysis, SL/PL analysis, VAT code, customer/supplier, adjustment code). The caller decides
    /// what to do with an unknown code: reject the cell, or offer to create it.
    /// </summary>
    public class AddNewCode
    {
        /// <summary>
        /// The analysis type (strAnalType, e.g. "PG" product group, "LA" local analysis, "CC"
        /// customer class) a code of kind "Anal" must have in tblSLAnalMaster/tblPLAnalMaster.
        /// Set it before each "Anal" check; empty means any type.
        /// </summary>
        public string AnalType { get; set; }

        private static readonly Regex IdentifierPattern = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

        public AddNewCode()
        {
            AnalType = string.Empty;
        }

        /// <summary>
        /// True when code exists in column fieldName of table tableName. codeType names the kind
        /// of code; for "Anal" the row must also have the analysis type in AnalType (when set).
        /// A blank code does not exist.
        /// </summary>
        public bool CheckCode(string code, string tableName, string fieldName, string codeType)
        {
            string value = (code ?? string.Empty).Trim();
            if (value == string.Empty)
            {
                return false;
            }
            string table = CheckIdentifier(tableName);
            string field = CheckIdentifier(fieldName);

            string sql = "SELECT COUNT(*) FROM [" + table + "] WHERE [" + field + "] = @Code";
            if (string.Equals(codeType, "Anal", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(AnalType))
            {
                sql += " AND strAnalType = @AnalType";
                return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@Code", value), new SqlParameter("@AnalType", AnalType))) > 0;
            }
            return Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql, new SqlParameter("@Code", value))) > 0;
        }

        /// <summary>
        /// Table and column names can't be parameters, so only plain identifiers are accepted.
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            string value = (name ?? string.Empty).Trim();
            if (!IdentifierPattern.IsMatch(value))
            {
                throw new ArgumentException("Invalid table or column name '" + value + "'.");
            }
            return value;
        }
    }
}
