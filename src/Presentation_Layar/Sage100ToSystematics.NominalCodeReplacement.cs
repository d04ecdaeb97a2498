/*
 * Reads Code, Name and NewCode rows from a CSV. For each row it looks for exactly one
 * tblAccountMaster account whose name contains the Code, then the Name, then both joined by a
 * space, and moves that account to its new code in the master table, tblNlTran and three summary
 * tables. Rows are grouped by NewCode: a lone row takes NewCode unchanged, while rows that share
 * it get a digit and then a letter appended. Every query runs on the caller's SqlTransaction, so
 * later rows see what earlier rows changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    {
        #region Replace Nominal Code
        /// <summary>
        /// Renames nominal accounts listed in the CSV, using the caller's transaction for every
        /// query and update. This method neither commits nor rolls back tran; the caller acts on
        /// the return value. Rows that cannot be tied to exactly one account, or whose target code
        /// is already in use, are collected and exported to a spreadsheet.
        /// </summary>
        private bool isNominalAccountReplace(SqlTransaction tran)
        {
            try
            {
                // The CSV is read from this fixed path. It must have Code, Name and NewCode
                // columns, because every branch reads them by name.
                string path = @"C:\ReplaceNominalCode.csv";
                // LoadCSV runs inside the try, so a failure while reading the file ends the method
                // with false before any statement has been issued on tran.
                DataTable csvData = LoadCSV(path);

                // Starts as an empty table so that the export check at the end works when the CSV
                // has no rows.
                DataTable dt_NotReplaceData = new DataTable();
                // A null or empty CSV makes no changes and writes no report, and the method still
                // returns true.
                if (csvData != null && csvData.Rows.Count > 0)
                {
                    //Clone create replica of table
                    dt_NotReplaceData = csvData.Clone();

                    // The view has neither filter nor sort, so ToTable(true, "NewCode") reads
                    // every CSV row and keeps one row per distinct NewCode value. The resulting dt
                    // has that single column and nothing else.
                    DataView view = new DataView(csvData);
                    // Takes the distinct NewCode values, so each group is handled once and its
                    // rows are numbered together.
                    DataTable dt = view.ToTable(true, "NewCode");
                    // dt is built from a csvData that has at least one row, so it also holds at
                    // least one row here. The check only guards the loop.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Each pass handles one NewCode. Every statement below runs on tran, so
                        // later groups see the changes made by earlier ones. A code given out
                        // earlier already counts as taken in a later existence check, and an
                        // account renamed earlier is found by its new CSV Name, not its old one.
                        // In the filter built next, a NewCode such as AB'1 becomes NewCode =
                        // 'AB''1'.
                        foreach (DataRow newCodeRow in dt.Rows)
                        {
                            // Selects every CSV row that shares this NewCode. Single quotes are
                            // doubled because the value sits inside a DataTable filter literal.
                            DataRow[] selectRow = csvData.Select("NewCode = '" + newCodeRow["NewCode"]?.ToString().Replace("'", "''") + "'");
                            // A group whose filter selects no rows is skipped and leaves nothing
                            // in the report.
                            if (selectRow.Length > 0)
                            {
                                // Several old codes map to one NewCode. Each gets its own suffix
                                // so that the resulting account codes differ.
                                if (selectRow.Length > 1)
                                {
                                    // cnt and abcCnt are declared inside the loop over distinct
                                    // NewCode values, so the suffixes restart at 1 and 'A' for
                                    // every group.
                                    int cnt = 1;
                                    // abcCnt is a char, so ++ steps through character codes. 'A'
                                    // to 'Z' covers the ninth to the thirty-fourth row of a group,
                                    // and a thirty-fifth row would get '[' as its suffix.
                                    char abcCnt = 'A';
                                    // Once cnt reaches 9 it never changes again, because the
                                    // letter branch only moves abcCnt. Every later row of the
                                    // group that has a Code therefore takes a letter. A group of
                                    // two or more never uses NewCode without a suffix, even when
                                    // only one of its rows has a Code.
                                    for (int i = 0; i < selectRow.Length; i++)
                                    {
                                        // Within one NewCode group, the first eight rows with a
                                        // Code get a numeric suffix from cnt, 1 to 8. From the
                                        // ninth row on, the suffix is a letter from abcCnt,
                                        // starting at 'A'. For example, ten rows sharing NewCode
                                        // 4000 become 40001 to 40008, then 4000A and 4000B.
                                        if (cnt < 9)
                                        {
                                            // A row with an empty Code is skipped entirely.
                                            // Nothing is renamed, nothing goes to the report, and
                                            // the counter does not advance, so the next row in the
                                            // group takes the same suffix.
                                            if (selectRow[i]["Code"].ToString() != "")
                                            {
                                                // The Code is matched as a substring of the account
                                                // name, with '/' removed, and not against
                                                // strNLAccCode. A short Code can match several names
                                                // and then falls through to the Name search. '%' and
                                                // '_' in the Code also act as LIKE wildcards.
                                                string sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Code"].ToString().Replace("/", "").Replace("'", "''") + "%'";
                                                // For example, Code 40/01 becomes like '%4001%',
                                                // which matches any account name containing 4001,
                                                // such as one reading 14001 Motor. Zero matches send
                                                // the row to the report. When at least one account
                                                // matches, the target-code check runs first; after
                                                // it, one match allows a rename and two or more lead
                                                // to the Name search.
                                                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                // Once ds is not null, its first table is read at
                                                // once. A select returns that table even when it has
                                                // no rows, so a zero count leads to the report
                                                // branch further down.
                                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                {
                                                    // The target code is checked before any update. If
                                                    // an account already holds NewCode plus this suffix,
                                                    // the row is reported and no second account is moved
                                                    // onto that code. NewCode is checked exactly as it
                                                    // is written.
                                                    sql = "Select * from tblAccountMaster where strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "'";
                                                    // The suffix is appended as text, so NewCode 4000
                                                    // with cnt 3 tests strNLAccCode = '40003'. Only
                                                    // tblAccountMaster is checked. This check comes
                                                    // before the match count is examined, so a taken
                                                    // code reports the row even when the Code matched
                                                    // several accounts and the Name might have found
                                                    // one.
                                                    DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                                    {
                                                        // dt_NotReplaceData was cloned from csvData, so it
                                                        // has csvData's columns, including Code, Name and
                                                        // NewCode. The report row holds the CSV values as
                                                        // read, without the quote doubling used in the SQL.
                                                        DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                        notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                        notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                        notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                        // Only rows added to Rows count towards the
                                                        // Rows.Count test that decides whether a spreadsheet
                                                        // is written.
                                                        dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                        // The counter advances for reported rows as well as
                                                        // renamed ones. A suffix is therefore never handed
                                                        // to two rows of the same group, even when an
                                                        // earlier row could not be matched.
                                                        cnt++;
                                                    }
                                                    else
                                                    {
                                                        // ds holds at least one row here. Fewer than two
                                                        // means the Code matched exactly one account name,
                                                        // so that account can be renamed. Two or more
                                                        // matches are ambiguous, and the row goes on to a
                                                        // search by the CSV Name.
                                                        if (ds.Tables[0].Rows.Count < 2)
                                                        {
                                                            // oldAccCode comes from the single matched account.
                                                            // Its quotes are doubled once here because the value
                                                            // goes into every statement that follows.
                                                            string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                            // The rows of this query are only counted, never
                                                            // read. A non-zero count chooses the five-table
                                                            // path, and zero chooses the master-only path.
                                                            sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                            // ds is overwritten here, so oldAccCode has to be
                                                            // read from the account-master result before this
                                                            // query runs.
                                                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                            // The summary tables are updated only in this
                                                            // branch. An account with no rows in tblNlTran gets
                                                            // only its tblAccountMaster row renamed.
                                                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                // Each of the five statements filters its own table
                                                                // on the old code, so none of them disturbs
                                                                // another's WHERE clause. The same suffixed NewCode
                                                                // goes to the transactions, the master and the three
                                                                // summary tables, which keeps them joined on
                                                                // strNLAccCode.
                                                                sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                // Postings are moved first. With NewCode 4000, cnt 2
                                                                // and old code AB'2, every tblNlTran row under AB'2
                                                                // is set to 40002.
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // Of the five statements, only the master statement
                                                                // also writes strNLAccName, setting it to the CSV
                                                                // Name. After it runs, name searches for later rows
                                                                // see the CSV Name here. A later row whose Code
                                                                // appeared only in the old name no longer finds this
                                                                // account.
                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // An UPDATE whose WHERE finds no row changes nothing
                                                                // and raises no error. A summary table with no row
                                                                // under the old code is left as it was.
                                                                sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // tblDateSummary rows under the old code take the
                                                                // same suffixed code as the other tables, for
                                                                // example 40002.
                                                                sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // This is the last of the five statements. Each one
                                                                // replaced every row matching oldAccCode in its own
                                                                // table, so none of these tables still holds the old
                                                                // code.
                                                                sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // The counter moves on only after all five updates
                                                                // have been issued for this row.
                                                                cnt++;
                                                            }
                                                            else
                                                            {
                                                                // This account has no transactions, so only the
                                                                // master row's code and name change.
                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                // Example: an account with code X1 and no postings,
                                                                // with NewCode 4000 and cnt 1, becomes 40001 in
                                                                // tblAccountMaster and takes the CSV Name.
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                cnt++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Second attempt: match the account name against the
                                                            // CSV Name. This replaces ds, so the Code-based
                                                            // matches are discarded.
                                                            sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Name"].ToString().Replace("'", "''") + "%'";
                                                            // The Name does not have '/' removed, and any '%' or
                                                            // '_' in it act as LIKE wildcards. An empty Name
                                                            // gives like '%%', which matches every account with
                                                            // a name. If more than one account exists, the row
                                                            // is then reported in the several-matches branch.
                                                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                // Exactly one account name contains the CSV Name, so
                                                                // it is renamed in the same way as a Code match.
                                                                if (ds.Tables[0].Rows.Count < 2)
                                                                {
                                                                    // The clash check above already tested NewCode plus
                                                                    // the current cnt, and cnt has not moved since. This
                                                                    // rename therefore uses a suffix already found free
                                                                    // in tblAccountMaster.
                                                                    string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                                    sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                    {
                                                                        // The same five statements run here as after a Code
                                                                        // match, so an account found by Name ends up in the
                                                                        // same state as one found by Code.
                                                                        sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        cnt++;
                                                                    }
                                                                    else
                                                                    {
                                                                        // This is the master-only rename for a Name match
                                                                        // with no postings. It uses the same suffixed
                                                                        // NewCode and the CSV Name.
                                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                        cnt++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Several accounts contain the CSV Name. The row is
                                                                    // ambiguous and goes to the report without any
                                                                    // update.
                                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                    // Example: in group 4000, if the second row is
                                                                    // reported here, suffix 2 is skipped and the
                                                                    // following rows become 40003, 40004 and so on.
                                                                    cnt++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Last attempt: the Code with '/' removed and the
                                                                // Name, joined by one space and matched as a
                                                                // substring of the account name. For example, Code
                                                                // 40/01 with Name Sales gives like '%4001 Sales%'.
                                                                sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Code"].ToString().Replace("/", "").Replace("'", "''") + " " + selectRow[i]["Name"].ToString().Replace("'", "''") + "%'";
                                                                // The combined search is reached only when the Name
                                                                // search found nothing at all. A Name that matched
                                                                // several accounts was reported above and never gets
                                                                // here.
                                                                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                {
                                                                    // Only a single match from the combined search is
                                                                    // renamed; several matches are reported.
                                                                    if (ds.Tables[0].Rows.Count < 2)
                                                                    {
                                                                        // Example: Code 40/01 and Name Rent match a single
                                                                        // account named 4001 Rent Payable, which is then
                                                                        // renamed with the current cnt like any other single
                                                                        // match.
                                                                        string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                                        sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                        {
                                                                            sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            cnt++;
                                                                        }
                                                                        else
                                                                        {
                                                                            sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + cnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                            cnt++;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Example: Code 40/01 with Name Rent, where accounts
                                                                        // named 4001 Rent North and 4001 Rent South both
                                                                        // contain 4001 Rent. Neither account is renamed.
                                                                        DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                        notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                        notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                        notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                        dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                        // Several accounts matched the combined Code and
                                                                        // Name, so the row is reported.
                                                                        cnt++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Neither the Name nor the combined Code and Name
                                                                    // matched any account.
                                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                    // To reach this point, the Code matched two or more
                                                                    // accounts, the target code was free, and neither
                                                                    // the Name nor the combined text matched any
                                                                    // account.
                                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                    cnt++;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // No account name contains the Code at all. The row
                                                    // is reported, and the Name and combined searches
                                                    // are not tried.
                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                    cnt++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The letter branch keeps the same empty-Code rule.
                                            // Such a row leaves abcCnt where it is, so the next
                                            // row with a Code takes the same letter.
                                            if (selectRow[i]["Code"].ToString() != "")
                                            {
                                                // Same matching sequence as the numeric branch, but
                                                // the suffix comes from abcCnt.
                                                string sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Code"].ToString().Replace("/", "").Replace("'", "''") + "%'";
                                                // Example: the ninth row with a Code in group 4000,
                                                // with Code 40/09, searches like '%4009%'. If one
                                                // account matches and 4000A is free, that account
                                                // becomes 4000A.
                                                DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                {
                                                    // Existence check with the letter suffix. A clash
                                                    // sends the row to the report.
                                                    sql = "Select * from tblAccountMaster where strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "'";
                                                    DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                                    {
                                                        // The report row has the same layout as in the
                                                        // numeric branch. The letter that was tested, such
                                                        // as the A in 4000A, is not stored.
                                                        DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                        notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                        notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                        notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                        dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                        // abcCnt advances for reported rows too, so letters
                                                        // are not reused within the group.
                                                        abcCnt++;
                                                    }
                                                    else
                                                    {
                                                        // Exactly one Code match: rename using the letter
                                                        // suffix.
                                                        if (ds.Tables[0].Rows.Count < 2)
                                                        {
                                                            string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                            sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                            // Transactions exist, so all five tables are moved
                                                            // to the lettered code.
                                                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                // abcCnt.ToString() yields the single character, so
                                                                // NewCode 4000 with abcCnt 'C' writes 4000C into all
                                                                // five tables.
                                                                sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                // The letter moves on only after all five updates
                                                                // for this row.
                                                                abcCnt++;
                                                            }
                                                            else
                                                            {
                                                                // Example: an account with no postings, with NewCode
                                                                // 4000 and abcCnt 'B', becomes 4000B in
                                                                // tblAccountMaster and takes the CSV Name.
                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                abcCnt++;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Name-based fallback for the letter branch, as in
                                                            // the numeric branch.
                                                            sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Name"].ToString().Replace("'", "''") + "%'";
                                                            // This is reached only when the Code matched two or
                                                            // more accounts. The earlier clash check with this
                                                            // letter still holds, because abcCnt has not moved.
                                                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                // A single account whose name contains the CSV Name
                                                                // is renamed to NewCode plus the current letter.
                                                                if (ds.Tables[0].Rows.Count < 2)
                                                                {
                                                                    string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                                    sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                    {
                                                                        sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                        abcCnt++;
                                                                    }
                                                                    else
                                                                    {
                                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                        abcCnt++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Several account names contain the CSV Name, so the
                                                                    // row is reported and abcCnt moves on. That letter
                                                                    // stays unused in the group.
                                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                    abcCnt++;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Combined Code and Name fallback for the letter
                                                                // branch.
                                                                sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[i]["Code"].ToString().Replace("/", "").Replace("'", "''") + " " + selectRow[i]["Name"].ToString().Replace("'", "''") + "%'";
                                                                // Example: Code 40/10 and Name Rent give like '%4010
                                                                // Rent%'. Only a name holding that exact sequence,
                                                                // space included, matches.
                                                                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                {
                                                                    // One combined match is renamed with the current
                                                                    // letter. Two or more matches go to the report
                                                                    // below.
                                                                    if (ds.Tables[0].Rows.Count < 2)
                                                                    {
                                                                        // Example: with abcCnt 'A' in group 4000, a single
                                                                        // account named 4010 Rent Store becomes 4000A.
                                                                        string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                                        sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                        {
                                                                            sql = "Update tblNlTran set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                            abcCnt++;
                                                                        }
                                                                        else
                                                                        {
                                                                            sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[i]["NewCode"].ToString().Replace("'", "''") + abcCnt.ToString() + "', strNLAccName = '" + selectRow[i]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                            bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                            abcCnt++;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Several names hold the combined text, so nothing
                                                                        // changes for this row and abcCnt advances past the
                                                                        // letter.
                                                                        DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                        notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                        notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                        notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                        dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                        abcCnt++;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The Code matched several accounts, but nothing
                                                                    // matched the Name or the combined text, so the row
                                                                    // is reported and the letter is used up.
                                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                                    abcCnt++;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // No account name contains the Code. The row is
                                                    // reported and the letter still advances.
                                                    DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                    notReplaceRow["Code"] = selectRow[i]["Code"].ToString();
                                                    notReplaceRow["Name"] = selectRow[i]["Name"].ToString();
                                                    notReplaceRow["NewCode"] = selectRow[i]["NewCode"].ToString();
                                                    dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                    abcCnt++;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Only one row uses this NewCode, so it is applied as written,
                                    // with no suffix and no counter.
                                    if (selectRow[0]["Code"].ToString() != "")
                                    {
                                        // As in the grouped branches, a row with an empty Code is
                                        // passed over with no change and no report. Example: Code
                                        // 40/01 searches like '%4001%'.
                                        string sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[0]["Code"].ToString().Replace("/", "").Replace("'", "''") + "%'";
                                        DataSet ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                                        {
                                            // Existence check without a suffix. If the new code is
                                            // already taken, the row is reported.
                                            sql = "Select * from tblAccountMaster where strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "'";
                                            // The plain NewCode is looked up as written, so
                                            // NewCode 5000 tests strNLAccCode = '5000'. This path
                                            // has no counter, so nothing advances whether the row
                                            // is reported or renamed.
                                            DataSet ds1 = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                            if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                                            {
                                                // The target code is already held by an account, so
                                                // this lone row is reported and its group is
                                                // finished.
                                                DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                notReplaceRow["Code"] = selectRow[0]["Code"].ToString();
                                                notReplaceRow["Name"] = selectRow[0]["Name"].ToString();
                                                notReplaceRow["NewCode"] = selectRow[0]["NewCode"].ToString();
                                                dt_NotReplaceData.Rows.Add(notReplaceRow);
                                            }
                                            else
                                            {
                                                // Exactly one account matched the Code, so it is
                                                // renamed to the plain NewCode.
                                                if (ds.Tables[0].Rows.Count < 2)
                                                {
                                                    // Example: a lone row with NewCode 5000 whose Code
                                                    // matched one account coded X1 moves X1 to exactly
                                                    // 5000 in every table updated below.
                                                    string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                    sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                    // Transactions exist, so all five tables move to the
                                                    // new code together.
                                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                    {
                                                        sql = "Update tblNlTran set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "', strNLAccName = '" + selectRow[0]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                        sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                        sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                        sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        // The single-row path ends here with no counter, and
                                                        // the loop moves straight to the next distinct
                                                        // NewCode.
                                                        res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                    }
                                                    else
                                                    {
                                                        // No transactions exist, so only the master row's
                                                        // code and name change.
                                                        sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "', strNLAccName = '" + selectRow[0]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                        bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                    }
                                                }
                                                else
                                                {
                                                    // Several accounts matched the Code, so the CSV Name
                                                    // is tried next.
                                                    sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[0]["Name"].ToString().Replace("'", "''") + "%'";
                                                    // This is reached only when the plain NewCode was
                                                    // free and the Code matched two or more account
                                                    // names.
                                                    ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                    {
                                                        if (ds.Tables[0].Rows.Count < 2)
                                                        {
                                                            // The plain NewCode was found free before the Code's
                                                            // match count was looked at, so this single Name
                                                            // match is renamed without a second check.
                                                            string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                            sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                            ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                            if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                            {
                                                                sql = "Update tblNlTran set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "', strNLAccName = '" + selectRow[0]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                            }
                                                            else
                                                            {
                                                                sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Several accounts contain the CSV Name, so nothing
                                                            // is changed and the row is reported.
                                                            DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                            notReplaceRow["Code"] = selectRow[0]["Code"].ToString();
                                                            notReplaceRow["Name"] = selectRow[0]["Name"].ToString();
                                                            notReplaceRow["NewCode"] = selectRow[0]["NewCode"].ToString();
                                                            dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Final attempt for the single-row case, using the
                                                        // Code and Name joined by a space.
                                                        sql = "select * from tblAccountMaster where strNLAccName like '%" + selectRow[0]["Code"].ToString().Replace("/", "").Replace("'", "''") + " " + selectRow[0]["Name"].ToString().Replace("'", "''") + "%'";
                                                        // Only a Name that matched no account at all leads
                                                        // here. A Name with several matches was reported
                                                        // above.
                                                        ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                        {
                                                            // One combined match is renamed to the plain
                                                            // NewCode, and two or more are reported.
                                                            if (ds.Tables[0].Rows.Count < 2)
                                                            {
                                                                string oldAccCode = ds.Tables[0].Rows[0]["strNLAccCode"].ToString().Replace("'", "''");
                                                                sql = "Select * from tblNlTran where strNLAccCode = '" + oldAccCode + "'";
                                                                ds = SqlHelper.ExecuteDataset(tran, CommandType.Text, sql);
                                                                if (ds != null && ds.Tables[0].Rows.Count > 0)
                                                                {
                                                                    sql = "Update tblNlTran set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                    sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "', strNLAccName = '" + selectRow[0]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                    sql = "Update tblAccountSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                    sql = "Update tblDateSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));

                                                                    sql = "Update tblPeriodSummary set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                }
                                                                else
                                                                {
                                                                    sql = "Update tblAccountMaster set strNLAccCode = '" + selectRow[0]["NewCode"].ToString().Replace("'", "''") + "', strNLAccName = '" + selectRow[0]["Name"].ToString().Replace("'", "''") + "' where strNLAccCode = '" + oldAccCode + "'";
                                                                    bool res = Convert.ToBoolean(SqlHelper.ExecuteNonQuery(tran, CommandType.Text, sql));
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Several account names hold the combined text, so
                                                                // the row is reported. With no counter on this path,
                                                                // nothing else changes.
                                                                DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                                notReplaceRow["Code"] = selectRow[0]["Code"].ToString();
                                                                notReplaceRow["Name"] = selectRow[0]["Name"].ToString();
                                                                notReplaceRow["NewCode"] = selectRow[0]["NewCode"].ToString();
                                                                dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // No account matched the Name or the combined text.
                                                            DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                                            notReplaceRow["Code"] = selectRow[0]["Code"].ToString();
                                                            notReplaceRow["Name"] = selectRow[0]["Name"].ToString();
                                                            notReplaceRow["NewCode"] = selectRow[0]["NewCode"].ToString();
                                                            dt_NotReplaceData.Rows.Add(notReplaceRow);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No account name contains the Code, so the row is
                                            // reported straight away.
                                            DataRow notReplaceRow = dt_NotReplaceData.NewRow();
                                            // The lone row is copied to the report unchanged, and
                                            // processing moves on to the next distinct NewCode.
                                            notReplaceRow["Code"] = selectRow[0]["Code"].ToString();
                                            notReplaceRow["Name"] = selectRow[0]["Name"].ToString();
                                            notReplaceRow["NewCode"] = selectRow[0]["NewCode"].ToString();
                                            dt_NotReplaceData.Rows.Add(notReplaceRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //export to excel sheet with error data
                if (dt_NotReplaceData != null && dt_NotReplaceData.Rows.Count > 0)
                {
                    // Builds the report only when at least one row was left unchanged.
                    BussinessLogic.globalDataSet Sagetosystematics = new BussinessLogic.globalDataSet();
                    // The header table has a single column. The loop below adds three rows in
                    // order: company name, report title and today's date.
                    DataTable dt_about_header = new DataTable();
                    // The header column is typed as string and named Company Name, and all three
                    // header rows are written into it.
                    DataColumn dc = new DataColumn();
                    dc.DataType = System.Type.GetType("System.String");
                    dc.ColumnName = "Company Name";
                    // As the table's only column it has index 0, which the loop below writes
                    // through dr[0].
                    dt_about_header.Columns.Add(dc);

                    //insert Header's information to header datatable...
                    for (int j = 0; j < 3; j++)
                    {
                        DataRow dr = dt_about_header.NewRow();
                        switch (j)
                        {
                            // The company name comes from the shared GlobalVeriables value, the
                            // same one the import button uses as its message-box caption.
                            case 0: dr[0] = DataAccess.GlobalVeriables.CompanyName;
                                break;
                            // The title is fixed text and stays the same whatever reasons put rows
                            // in the report.
                            case 1: dr[0] = "Not Deleted Nominal Account";
                                break;
                            // In a custom format string, '/' is the culture's date separator, so
                            // the printed separator follows the current culture.
                            case 2: dr[0] = DateTime.Today.ToString("yyyy/MM/dd");
                                // Every j from 0 to 2 has a case, so no header row is added empty.
                                break;
                        }
                        dt_about_header.Rows.Add(dr);
                    }
                    // The spreadsheet is written under the application's startup folder with the
                    // name NotReplaceAccounts.
                    Sagetosystematics.ExportDataToExcel(dt_about_header, dt_NotReplaceData, System.Windows.Forms.Application.StartupPath + "\\NotReplaceAccounts", "NotDeleted Accounts", false, null);
                }
                // true means the run finished without an exception. Reported rows do not change
                // the result, so the spreadsheet is the only sign that some rows were skipped.
                return true;
            }
            catch (Exception)
            {
                // Any exception ends the run and returns false. Updates already issued stay in
                // tran until the caller commits or rolls back.
                return false;
            }
        }
        #endregion
    }
}
