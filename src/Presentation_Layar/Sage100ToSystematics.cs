/*
 * Reads a CSV of nominal codes and writes one nominal account per distinct NewCode through the
 * caller's SQL transaction, then exports any rows collected as not inserted to an Excel file in
 * the application's startup folder. The CSV table is split into two empty copies of its schema:
 * exit_Records gets one row per distinct NewCode, and non_Existing_Records holds rows set aside
 * for the report. Every account gets fixed group, currency and zero-valued fields plus the user
 * and version from GlobalVeriables. The caller owns the transaction, and failure is reported only
 * through the return value.
 */
#region Using Directives



#endregion

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess ;


using DevExpress.XtraEditors;
using System.Data.OleDb;




namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when LoadCSV gives null or no rows, as well as after a full run. Any
        /// exception, including one raised by a write, returns false, and committing or rolling
        /// back tran is left to the caller.
        /// </summary>
        private Boolean insertNominalAccount(SqlTransaction tran)
        {
            try
            {
                string csvPath = @"C:\ReplaceNominalCode.csv";
                DataTable csv_dt = LoadCSV(csvPath);


                DataTable exit_Records = new DataTable();
                DataTable non_Existing_Records = new DataTable();

                if (csv_dt != null && csv_dt.Rows.Count > 0)
                {
                    // Clone copies the column layout without any rows, so NewRow on either table
                    // accepts the Code, Name and NewCode columns read below.
                    exit_Records = csv_dt.Clone();
                    non_Existing_Records = csv_dt.Clone();

                    DataView dataViewObj = new DataView(csv_dt);

                    // Distinct projection on NewCode, so a CSV whose NewCode values are A, A, B
                    // gives two rows, A and B, and each new code is written only once.
                    DataTable dateiingLanddetails = dataViewObj.ToTable(true, new string[] { "NewCode" });

                    if (dateiingLanddetails != null && dateiingLanddetails.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dateiingLanddetails.Rows)
                        {
                            // Single quotes are doubled so the value can sit inside the quoted
                            // literal of the filter expression. For example, a code X'1 becomes
                            // 'X''1'.
                            DataRow[] rows = csv_dt.Select("NewCode = '" + dr["NewCode"]?.ToString()?.Replace("'", "''") + "'");
                            if (rows.Length > 0)
                            {
                                // Whether one CSV row or several share the code, only the first
                                // matching row supplies Code, Name and NewCode for the account.
                                if (rows.Length > 1)
                                {
                                    DataRow newRow = exit_Records.NewRow();
                                    newRow["Code"] = rows[0]["Code"].ToString();
                                    newRow["Name"] = rows[0]["Name"].ToString();
                                    newRow["NewCode"] = rows[0]["NewCode"].ToString();
                                    exit_Records.Rows.Add(newRow);
                                }
                                else
                                {
                                    DataRow newRow = exit_Records.NewRow();
                                    newRow["Code"] = rows[0]["Code"].ToString();
                                    newRow["Name"] = rows[0]["Name"].ToString();
                                    newRow["NewCode"] = rows[0]["NewCode"].ToString();
                                    exit_Records.Rows.Add(newRow);
                                }
                            }
                            else
                            {
                                foreach (DataRow src in csv_dt.Rows)
                                {
                                    if (!Equals(src["NewCode"], dr["NewCode"]))
                                        continue;
                                    DataRow newRow = non_Existing_Records.NewRow();
                                    newRow["Code"] = src["Code"].ToString();
                                    newRow["Name"] = src["Name"].ToString();
                                    newRow["NewCode"] = src["NewCode"].ToString();
                                    non_Existing_Records.Rows.Add(newRow);
                                }
                            }
                        }
                    }

                    if (exit_Records != null && exit_Records.Rows.Count > 0)
                    {
                        foreach (DataRow dr in exit_Records.Rows)
                        {
                            // Only NLAccCode and NLAccName come from the CSV. The group codes,
                            // currency, mirror flag, balance, source and order number are fixed,
                            // and ModifiedOn is the local time of each write.
                            NLAccListProperties props = new NLAccListProperties()
                            {
                                NLAccCode = dr["NewCode"].ToString()
                                ,
                                NLAccName = dr["Name"].ToString()
                                ,
                                Groupcode = "RG01"
                                ,
                                CurCode = "GBP"
                                ,
                                AGroupCode = "RG01"
                                ,
                                MirrorAcc = Int16.Parse("0")
                                ,
                                StatBalance = Decimal.Parse("0.00")
                                ,
                                RecSource = Convert.ToSByte("0")
                                ,
                                OrderNo = Decimal.Parse("0")
                                ,
                                UserID = GlobalVeriables.UserID
                                ,
                                VerNo = GlobalVeriables.VersionNo
                                ,
                                ModifiedOn = DateTime.Now
                                ,
                                MAccCode = string.Empty
                            };
                            // The new code is passed as the key along with tran, so each write
                            // runs inside the caller's transaction.
                            props.Update(props.NLAccCode, false, tran);
                        }
                    }

                    if (non_Existing_Records != null && non_Existing_Records.Rows.Count > 0)
                    {
                        globalDataSet gblDataSet = new globalDataSet();


                        // Header table for the export: one string column holding two rows, the
                        // company name and then a caption, supplied with the unmatched rows.
                        DataTable excCompTable = new DataTable();
                        DataColumn col6 = new DataColumn();
                        col6.DataType = System.Type.GetType("System.String");

                        col6.ColumnName = "Company Name";
                        excCompTable.Columns.Add(col6);

                        for (int i = 0; i < 2; i++)
                        {
                            DataRow dr1 = excCompTable.NewRow(); // Create Table rows

                            switch (i)
                            {
                                case 0:
                                    dr1[0] = GlobalVeriables.CompanyName;
                                    break;

                                case 1:
                                    dr1[0] = "Not Inserted Nominal Account";
                                    break;
                            }

                            excCompTable.Rows.Add(dr1);
                        }
                        // The output path is built from Application.StartupPath, so the report
                        // lands beside the executable rather than beside the CSV.
                        gblDataSet.ExportDataToExcel(excCompTable, non_Existing_Records, Application.StartupPath + @"\NotInsertedAccounts", "NotInserted Accounts", false, null);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Exception details are discarded, so the caller sees only false and cannot tell a
                // CSV problem from a failed write.
                return false;
            }


        }
    }
}
