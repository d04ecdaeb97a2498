using System;
using System.Data;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    partial class PostHoldInvoices
    {
        public System.Data.DataTable LoadCSV()
        {
            System.Data.DataTable csvData = new System.Data.DataTable();
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                using (Microsoft.VisualBasic.FileIO.TextFieldParser csvReader = new Microsoft.VisualBasic.FileIO.TextFieldParser(txtBoxCSVPath.Text))
                {
                    csvReader.SetDelimiters(new string[] { "," });
                    csvReader.HasFieldsEnclosedInQuotes = true;
                    // Read columns from CSV file  
                    string[] colFields = csvReader.ReadFields();
                    if (txtBoxCSVPath.Text.Contains(".txt"))
                    {
                        foreach (var coloumn in colFields)
                        {
                            if (coloumn == "IMPORT" || coloumn == "Import")
                            {
                                csvData.Columns.Add("Nl Journal Number");
                                csvData.Columns.Add("Transaction Date");
                                csvData.Columns.Add("Transaction Period");
                                csvData.Columns.Add("Transaction Year");
                                csvData.Columns.Add("Journal Description");
                                csvData.Columns.Add("SourceofTransaction");
                                csvData.Columns.Add("Type of Transaction");
                                csvData.Columns.Add("Serial Number");
                                csvData.Columns.Add("Account Code");
                                csvData.Columns.Add("Debit");
                                csvData.Columns.Add("Credit");
                                csvData.Columns.Add("Analysis Code-1");
                                csvData.Columns.Add("Analysis Code-2");
                                csvData.Columns.Add("Analysis Code-3");
                                csvData.Columns.Add("Analysis Code");
                                csvData.Columns.Add("Transaction Amount");
                                csvData.Columns.Add("Narration");
                                csvData.Columns.Add("Is Forex");
                                csvData.Columns.Add("Folio No");
                                csvData.Columns.Add("Is Cleared");
                                csvData.Columns.Add("VAT");
                                csvData.Columns.Add("VAT Amount");
                                csvData.Columns.Add("Forex Debit(Obsolute)");
                                csvData.Columns.Add("Forex Credit(Obsolute)");
                                csvData.Columns.Add("Currency");
                                csvData.Columns.Add("Exchange Rate");
                            }
                            else
                            {
                                DataColumn datacolumn = new DataColumn(coloumn);
                                datacolumn.AllowDBNull = true;
                                csvData.Columns.Add(datacolumn);
                            }
                        }
                    }
                    else
                    {
                        foreach (var coloumn in colFields)
                        {
                            DataColumn datacolumn = new DataColumn(coloumn);
                            datacolumn.AllowDBNull = true;
                            csvData.Columns.Add(datacolumn);
                        }
                    }


                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();
                        //Making empty value as null  
                        for (int i = 0; i < fieldData.Length; i++)
                        {
                            if (fieldData[i] == "")
                            {
                                fieldData[i] = null;
                            }
                        }
                        csvData.Rows.Add(fieldData);
                    }
                }
                return csvData;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading CSV.", DataAccess.GlobalVeriables.CompanyName);
                throw;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                System.Data.DataTable dtInvoice = ((System.Data.DataView)(((DevExpress.XtraGrid.Views.Grid.GridView)(this.grdvwPostHoldInv)).DataSource)).ToTable();
                dtInvoice.AcceptChanges();
                System.Data.DataTable dtTemp = null;
                dtTemp = dtInvoice.Clone();
                foreach (System.Data.DataRow dr1 in dtInvoice.Rows)
                {
                    if (System.Convert.ToBoolean(dr1["Select"]) == true && dr1["Entry Number"].ToString() != "" && dr1["Entry Number"].ToString() != null)
                    {
                        dtTemp.ImportRow(dr1);
                    }
                }
                dtTemp.AcceptChanges();
                if (dtTemp.Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No row is selected.", DataAccess.GlobalVeriables.CompanyName);
                    return;
                }
                if (dtTemp.Rows.Count > 0)
                {
                    using (System.Data.SqlClient.SqlConnection conn = DataAccess.Connection.getDbConn())
                    {
                        conn.Open();
                        System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction("Rollback");
                        DeleteStoredINV(tran, dtTemp);
                        tran.Commit();
                        conn.Close();
                        conn.Dispose();
                        tran.Dispose();
                    }
                    this.btnLoadInv_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while editing invoice.", DataAccess.GlobalVeriables.CompanyName);

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void DeleteStoredINV(System.Data.SqlClient.SqlTransaction tran, System.Data.DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string Strsql = "Delete from tblTempStoreInv where  CurBatchNo=" + Convert.ToDecimal(dr["Entry Number"]).ToString() + " and intSrNo=" + Convert.ToInt32(dr["SrNo"]).ToString() + "";
                        Convert.ToInt32(SqlHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, Strsql));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
