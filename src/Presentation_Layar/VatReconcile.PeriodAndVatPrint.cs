/*
 * The form part normalizes and checks VAT period entries, saves calculated VAT figures to
 * tblVATCalculate, and reprints saved returns from the list grid. Leaving txtFromPeriod or
 * txtToPeriod rewrites the text into PP/YYYY form, checks the period number against the journal
 * period count, then calls validatePeriod to compare the two boxes. BtnCalculateVAT_Click turns
 * the same two texts into lookup keys and either updates the row matching that start and end pair
 * or inserts a new one. The form fields IsSaveReconsile and ReconcileDate decide whether a
 * reconcile date is written. btnVATPrint_Click loads a reconciled row into the figure boxes, calls
 * btnPrint_Click, then clears ReconcileDate and IsGetReconcileData.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gives VATAmt as Amount times the code's ECVATRate over 100, rounded to 2 places. This
        /// happens only when the first row of the module's options table has fIsUseECVat set, or
        /// strVATCode is "R"; otherwise VATAmt stays 0. moduleType "SL" reads tblSLOptions and "PL"
        /// reads tblPLOptions. Both modules use the same tblVATMaster lookup, which skips rows
        /// whose strVATType is 'NM'.
        /// </summary>
        private void getECVAT(string strVATCode, decimal Amount, string moduleType, out decimal VATAmt)
        {
            try
            {
                decimal ecvatrate = 0;
                VATAmt = 0;
                string str = "";
                DataSet dsCheckECVAT = null;
                string qry = "";

                if (moduleType == "SL")
                {
                    qry = "select * from tblSLOptions";
                    str = "select * from tblVATMaster where strVATCode=@VATCode and (strVATType !='NM')";
                }
                else if (moduleType == "PL")
                {
                    qry = "select * from tblPLOptions";
                    str = "select * from tblVATMaster where strVATCode=@VATCode and (strVATType !='NM')";
                }

                dsCheckECVAT = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, qry);
                DataSet dsGetPercent = new DataSet();
                using (SqlDataAdapter daPercent = new SqlDataAdapter(str, Connection.conn))
                {
                    // A null code is sent as an empty string, so the parameter always carries a
                    // value.
                    daPercent.SelectCommand.Parameters.AddWithValue("@VATCode", strVATCode ?? "");
                    daPercent.Fill(dsGetPercent);
                }
                if (dsCheckECVAT != null)
                {
                    if (dsCheckECVAT.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToBoolean throws on a DBNull flag, and the catch below rethrows
                        // it, so the caller gets the exception and no amount.
                        if (Convert.ToBoolean(dsCheckECVAT.Tables[0].Rows[0]["fIsUseECVat"]) || (strVATCode == "R"))
                        {
                            if ((dsGetPercent != null) && (dsGetPercent.Tables[0].Rows.Count > 0) && (dsGetPercent.Tables[0].Rows[0]["ECVATRate"] != null))
                            {
                                // A DBNull rate turns into an empty string here, so ecvatrate
                                // stays 0 and VATAmt comes out as 0.00.
                                if ((dsGetPercent.Tables[0].Rows[0]["ECVATRate"] != null) && (dsGetPercent.Tables[0].Rows[0]["ECVATRate"].ToString() != ""))
                                {
                                    ecvatrate = Convert.ToDecimal(dsGetPercent.Tables[0].Rows[0]["ECVATRate"]);
                                }
                                // Math.Round uses banker's rounding by default. Amount 50.625 at
                                // rate 20 gives 10.125, which rounds to 10.12, not 10.13.
                                VATAmt = Math.Round(((Amount * ecvatrate) / 100), 2);
                            }                                   
                        }
                    }
                }


            }
            catch (Exception)
            {
                // The exception is rethrown with its stack intact, so VATAmt never reaches the
                // caller.
                throw;
            }
        }

        private void txtSalesVATAmt_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the From period into the 7-character PP/YYYY form. It then rejects period
        /// numbers outside 1 to getNoOfPeriods and checks the range against the To box. For
        /// example, "3/24" becomes "03/24" and then "03/2024".
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int period = 0, year = 0;
                // Text that is already 7 characters long skips the split and keeps its exact form.
                // A 4-digit year such as "03/2024" passes through unchanged.
                if (txtFromPeriod.Text.Trim() != "" && (txtFromPeriod.Text.Length != 7))
                {
                    // Text without a slash has no second element, so the year lookup throws and
                    // the catch shows the generic error message.
                    string[] _periods = txtFromPeriod.Text.Split('/');

                    if (_periods[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(_periods[0]);
                    }
                    if (_periods[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(_periods[1]);
                    }
                    // A blank or single-digit part is padded to two digits, so "3/" becomes
                    // "03/00" and "3/5" becomes "03/05".
                    txtFromPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null &&
                    txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The current year's last two digits are taken from the four-digit year
                    // string, for example 25 from 2025.
                    int yr = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        // A two-digit year more than 12 above the current one is put in the 1900s,
                        // and any other goes in the 2000s. With a current year of 25, "03/40"
                        // gives "03/1940" and "03/30" gives "03/2030".
                        if (Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) > (yr + 12))
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1));
                        }
                        else
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1));
                        }
                    }
                }
                else
                {
                    // Any other shape, such as a three-digit year giving "03/123", is refused. The
                    // text is selected so it can be retyped, and the rest of the checks are
                    // skipped.
                    if (txtFromPeriod.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        txtFromPeriod.SelectAll();
                        return;
                    }
                }
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                {
                    // Despite its name, this value is the period number before the slash.
                    int day = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);

                    AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                    // The limit comes from a new AddJournalEntry on each check. If getNoOfPeriods
                    // returned 12, then "13/2024" and "00/2024" would both be refused.
                    if (day > objAddJournalEntry.getNoOfPeriods() || day <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAddJournalEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        return;
                    }
                }
                // validatePeriod compares only when both boxes have text, so a first entry with an
                // empty To box always passes.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // The check compares the name of the active control's parent with
                    // "txtToPeriod". When they match, the handler returns without taking focus
                    // back to the From box.
                    if (this.ActiveControl.Parent.Name == "txtToPeriod")
                    {
                        return;
                    }

                    txtFromPeriod.Focus();
                }
            }
            catch (Exception)
            {
                // Number parsing failures and index errors from badly shaped text all end up here
                // with one message.
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset here for every early return as well.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false only when both boxes have text and From comes after To. Years are compared
        /// first and period numbers only within the same year. "05/2025" to "03/2025" is false,
        /// while "11/2024" to "02/2025" is true.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool validRange = true;

                if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                {
                    int FromPeriod = 0, FromYear = 0, ToPeriod = 0, ToYear = 0;
                    // Text without a slash gives IndexOf -1, and Substring then throws.
                    // Non-numeric parts make Convert.ToInt32 throw.
                    FromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    FromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                    ToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    ToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                    if ((FromYear == ToYear && FromPeriod > ToPeriod) || FromYear > ToYear)
                    {
                        validRange = false;
                    }
                }
                return validRange;
            }
            catch (Exception)
            {
                // Errors are rethrown to the Leave handlers, whose catch shows the generic
                // validation message.
                throw;
            }
        }

        /// <summary>
        /// Does the same normalization and checks as the From handler, applied to txtToPeriod.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int period = 0, year = 0;
                if (txtToPeriod.Text.Trim() != "" && (txtToPeriod.Text.Length != 7))
                {
                    string[] _periods = txtToPeriod.Text.Split('/');

                    if (_periods[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(_periods[0]);
                    }
                    if (_periods[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(_periods[1]);
                    }
                    txtToPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtToPeriod.Text != "" && txtToPeriod.Text != null &&
                    txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The century rule matches the From box, so both ends of a range get the same
                    // century for the same two digits.
                    int yr = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                    {
                        if (Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) > (yr + 12))
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "19" + (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1));
                        }
                        else
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "20" + (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1));
                        }
                    }
                }
                else
                {
                    if (txtToPeriod.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        txtToPeriod.SelectAll();
                        return;
                    }
                }
                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                {
                    int day = Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);

                    AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                    if (day > objAddJournalEntry.getNoOfPeriods() || day <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAddJournalEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        return;
                    }
                }
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // This is the mirror of the From handler's check. When the active control's
                    // parent is named "txtFromPeriod", focus is left where it is.
                    if (this.ActiveControl.Parent.Name == "txtFromPeriod")
                    {
                        return;
                    }

                    // Focus returns to the To box so the range can be corrected.
                    txtToPeriod.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }




        /// <summary>
        /// Saves the figure boxes to tblVATCalculate under the current start and end period text.
        /// An existing row is updated, silently when reconciling or after a Yes prompt otherwise.
        /// With no existing row, one is inserted.
        /// </summary>
        private void BtnCalculateVAT_Click(object sender, EventArgs e)
        {
            // The connection is opened only when there are figures to save, and closed at the end
            // of that branch.
            SqlConnection dbCon = Connection.getDbConn();
            string qry = "";
            string fromper = "";
            string toper = "";
            // When both periods start with "0", the first character is dropped, so "03/2024" is
            // stored as "3/2024". If only one starts with "0", both keep their full text. This
            // runs before the try block, so an exception from Substring here is not caught by this
            // handler.
            if (txtFromPeriod.Text.StartsWith("0") && txtToPeriod.Text.StartsWith("0"))
            {
                fromper = this.txtFromPeriod.Text.Substring(1, 6);
                toper = this.txtToPeriod.Text.Substring(1, 6);
            }
            else
            {
                fromper = this.txtFromPeriod.Text;
                toper = this.txtToPeriod.Text;
            }
            try
            {
                // The box texts are compared literally with "0.00". Saving goes ahead when any of
                // net, sales VAT or reclaim differs from that text.
                if (txtNetVat.Text != "0.00" || txtSalesVATAmt.Text != "0.00" || txtReclaimPur.Text != "0.00")
                {
                    dbCon.Open();
                    qry = "Select * from tblVATCalculate where StartPeriod =@StartPeriod and EndPeriod=@EndPeriod";
                    DataTable dt1 = new DataTable();
                    using (SqlDataAdapter daSelect = new SqlDataAdapter(qry, dbCon))
                    {
                        daSelect.SelectCommand.Parameters.AddWithValue("@StartPeriod", fromper.ToString());
                        daSelect.SelectCommand.Parameters.AddWithValue("@EndPeriod", toper.ToString());
                        daSelect.Fill(dt1);
                    }
                    // ReconcileDate is cleared outside reconciliation, so a plain save never
                    // writes a reconcile date.
                    if (!IsSaveReconsile)
                    {
                        ReconcileDate = "";
                    }

                    if (dt1.Rows.Count > 0)
                    {
                        // Update data calculated only if in Reconcile sitution (when reconcile btn clicked; instead of calculate btn)
                        if(IsSaveReconsile)
                        {
                            // The nine figures are parsed with Convert.ToDecimal, so non-numeric
                            // box text throws and the catch below reports it. The date written is
                            // ReconcileDate as it stands.
                            qry = @"Update tblVATCalculate set " +
                                 " SalesVATAmt='" + Convert.ToDecimal(txtSalesVATAmt.Text).ToString() + "'" +
                                 ",ECQue='" + Convert.ToDecimal(txtECQue.Text).ToString() + "'" +
                                 ",TotVatDue='" + Convert.ToDecimal(txtTotVatDue.Text).ToString() + "'" +
                                 ",ReclaimPur='" + Convert.ToDecimal(txtReclaimPur.Text).ToString() + "'" +
                                 ",NetVat='" + Convert.ToDecimal(txtNetVat.Text).ToString() + "'" +
                                 ",SalesVal='" + Convert.ToDecimal(txtSalesVal.Text).ToString() + "'" +
                                 ",PurchaseVal='" + Convert.ToDecimal(txtPurchaseVal.Text).ToString() + "'" +
                                 ",EcSalesVal='" + Convert.ToDecimal(txtEcSalesVal.Text).ToString() + "'" +
                                 ",EcPurchaseVal='" + Convert.ToDecimal(txtEcPurchaseVal.Text).ToString() + "'" +
                                 ",DateOfReconsile ='" + ReconcileDate + "' " +
                                 " where StartPeriod=@StartPeriod and EndPeriod=@EndPeriod ";
                            SqlCommand cmdReconcile = new SqlCommand(qry, dbCon);
                            cmdReconcile.Parameters.AddWithValue("@StartPeriod", fromper.ToString());
                            cmdReconcile.Parameters.AddWithValue("@EndPeriod", toper.ToString());
                            cmdReconcile.ExecuteNonQuery();

                        }

                        else if (XtraMessageBox.Show("VAT100 Calculation Already Saved for this Period. Do you want to Update Values?", "Value Added Tax Return", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            qry = "";
                            // Updating from a plain save clears DateOfReconsile, so a recalculated
                            // period is no longer shown as reconciled.
                            qry = @"Update tblVATCalculate set " +
                                  " SalesVATAmt=" + Convert.ToDecimal(txtSalesVATAmt.Text).ToString() +
                                  ",ECQue=" + Convert.ToDecimal(txtECQue.Text).ToString() +
                                  ",TotVatDue=" + Convert.ToDecimal(txtTotVatDue.Text).ToString() +
                                  ",ReclaimPur=" + Convert.ToDecimal(txtReclaimPur.Text).ToString() +
                                  ",NetVat=" + Convert.ToDecimal(txtNetVat.Text).ToString() +
                                  ",SalesVal=" + Convert.ToDecimal(txtSalesVal.Text).ToString() +
                                  ",PurchaseVal=" + Convert.ToDecimal(txtPurchaseVal.Text).ToString() +
                                  ",EcSalesVal=" + Convert.ToDecimal(txtEcSalesVal.Text).ToString() +
                                  ",EcPurchaseVal=" + Convert.ToDecimal(txtEcPurchaseVal.Text).ToString() +
                                  ",DateOfReconsile = null " +
                                  " where StartPeriod=@StartPeriod and EndPeriod=@EndPeriod ";
                            SqlCommand cmdUpdate = new SqlCommand(qry, dbCon);
                            cmdUpdate.Parameters.AddWithValue("@StartPeriod", fromper.ToString());
                            cmdUpdate.Parameters.AddWithValue("@EndPeriod", toper.ToString());
                            cmdUpdate.ExecuteNonQuery();

                            XtraMessageBox.Show("Calculated VAT100 Values Updated Successfully.");
                        }
                        else
                        {
                            // Answering No leaves the saved row unchanged and skips the later
                            // clean-up.
                            return;
                        }
                    }
                    else
                    {
                        //In case record does not Exist in grid
                        sqlDa.InsertCommand = new SqlCommand(
                            "INSERT INTO  [dbo].[tblVATCalculate]([CompanyID],[CompanyName],[StartPeriod],[EndPeriod],[SalesVATAmt],[ECQue],[TotVatDue],[ReclaimPur],[NetVat],[SalesVal],[PurchaseVal],[EcSalesVal],[EcPurchaseVal]) " +
                            "VALUES (@CompanyID,@CompName,@StartPeriod,@EndPeriod,@SalesVATAmt,@ECQue,@TotVatDue,@ReclaimPur,@NetVat,@SalesVal,@PurchaseVal,@EcSalesVal,@EcPurchaseVal)", dbCon);

                        // sqlDa's InsertCommand is replaced on every insert. The period keys are
                        // the same strings used for the lookup above, so the next save of this
                        // range finds the row.
                        sqlDa.InsertCommand.Parameters.AddWithValue("@CompanyID", GlobalVeriables.CompanyId);
                        sqlDa.InsertCommand.Parameters.AddWithValue("@CompName", CompName.ToString());
                        sqlDa.InsertCommand.Parameters.AddWithValue("@StartPeriod", fromper.ToString());
                        sqlDa.InsertCommand.Parameters.AddWithValue("@EndPeriod", toper.ToString());
                        sqlDa.InsertCommand.Parameters.AddWithValue("@SalesVATAmt", Convert.ToDecimal(txtSalesVATAmt.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@ECQue", Convert.ToDecimal(txtECQue.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@TotVatDue", Convert.ToDecimal(txtTotVatDue.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@ReclaimPur", Convert.ToDecimal(txtReclaimPur.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@NetVat", Convert.ToDecimal(txtNetVat.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@SalesVal", Convert.ToDecimal(txtSalesVal.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@PurchaseVal", Convert.ToDecimal(txtPurchaseVal.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@EcSalesVal", Convert.ToDecimal(txtEcSalesVal.Text));
                        sqlDa.InsertCommand.Parameters.AddWithValue("@EcPurchaseVal", Convert.ToDecimal(txtEcPurchaseVal.Text));
                        // ExecuteNonQuery returns the number of affected rows. Zero means nothing
                        // was inserted and no message is shown.
                        int i = sqlDa.InsertCommand.ExecuteNonQuery();
                        if (i != 0)
                        {
                            // When reconciling, a second update stamps the date on the new row. It
                            // matches on both periods and on NetVat, which is sent as the box
                            // text, for example "125.50".
                            if (IsSaveReconsile && (ReconcileDate.ToString() != ""))
                            {
                                qry = "Update tblVATCalculate set DateOfReconsile ='" + ReconcileDate + "' " +
                                " where StartPeriod=@StartPeriod and EndPeriod=@EndPeriod and NetVat=@NetVat ";
                                SqlCommand cmdDate = new SqlCommand(qry, dbCon);
                                cmdDate.Parameters.AddWithValue("@StartPeriod", fromper.ToString());
                                cmdDate.Parameters.AddWithValue("@EndPeriod", toper.ToString());
                                cmdDate.Parameters.AddWithValue("@NetVat", txtNetVat.Text.ToString());
                                cmdDate.ExecuteNonQuery();
                            }
                            else
                            {
                                XtraMessageBox.Show("Calculated VAT100 Values saved Successfully.");
                            }
                        }
                    }
                    // ReconcileDate is cleared so a later save does not carry the date over.
                    ReconcileDate = "";
                    dbCon.Close();
                }
                else
                {
                    XtraMessageBox.Show("Please Calculate the Vat before saving");
                    // The button caption is reset to "Calculate" when there is nothing to save.
                    btnCalculate.Text = "Calculate";
                }
            }
            catch (Exception ex)
            {
                // The message includes the exception's stack trace.
                XtraMessageBox.Show("An error occurred while Saving  VAT return." + ex.StackTrace, GlobalVeriables.CompanyName);

            }
        }


        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The grid is reloaded whenever this event fires while the second page (index 1) is
        /// selected.
        /// </summary>
        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    PopulateGrid();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while Changing tab.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Moving to the second page reloads the grid and disables the first page, so that page can
        /// no longer be selected.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            try
            {
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    PopulateGrid();
                    xtraTabPage1.PageEnabled = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while Changing tab.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Reprints the return for the focused grid row. The period boxes are always filled from
        /// the row. Saved figures are loaded and btnPrint_Click is called only when the row has a
        /// reconcile date.
        /// </summary>
        private void btnVATPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow drToBe = null;

                // Shared print state is reset first, so nothing from an earlier print carries
                // over.
                ReconcileDate = "";
                IsGetReconcileData = false;
                if (grdVwReconsiledList.RowCount > 0)
                {
                    // GetDataRow returns null when the focused row has no data row behind it, for
                    // example a group row, and in that case nothing happens.
                    drToBe = grdVwReconsiledList.GetDataRow(grdVwReconsiledList.FocusedRowHandle);
                    if (drToBe != null)
                    {
                        if ((drToBe["StartPeriod"] != null) && (drToBe["StartPeriod"].ToString() != ""))
                        {
                            txtFromPeriod.Text = drToBe["StartPeriod"].ToString();
                        }
                        if ((drToBe["EndPeriod"] != null) && (drToBe["EndPeriod"].ToString() != ""))
                        {
                            txtToPeriod.Text = drToBe["EndPeriod"].ToString();
                        }

                        // Simple printing of records already Reconciled or saved
                        if ((drToBe["DateOfReconsile"] != null) && (drToBe["DateOfReconsile"].ToString() != ""))
                        {
                            // This flag stays set only for the btnPrint_Click call below and is
                            // cleared straight after it.
                            IsGetReconcileData = true;
                            string qry = "select * from tblVATCalculate where StartPeriod = @StartPeriod and EndPeriod = @EndPeriod ";
                            DataTable dt1 = new DataTable();
                            using (SqlConnection dbCon = Connection.getDbConn())
                            using (SqlDataAdapter daSelect = new SqlDataAdapter(qry, dbCon))
                            {
                                // The lookup uses the grid row's own period strings, so it matches
                                // the keys stored by the save handler.
                                daSelect.SelectCommand.Parameters.AddWithValue("@StartPeriod", Convert.ToString(drToBe["StartPeriod"]));
                                daSelect.SelectCommand.Parameters.AddWithValue("@EndPeriod", Convert.ToString(drToBe["EndPeriod"]));
                                daSelect.Fill(dt1);
                            }
                            if (dt1.Rows.Count > 0)
                            {
                                if ((dt1.Rows[0]["DateOfReconsile"] != null) && (dt1.Rows[0]["DateOfReconsile"].ToString() != ""))
                                {
                                    // The format gives year/month/day, then a 24-hour hour, a
                                    // colon and a space, then minutes.
                                    ReconcileDate = Convert.ToDateTime(dt1.Rows[0]["DateOfReconsile"]).ToString("yyyy/MM/dd HH: mm");
                                }
                                // Each figure is shown as its column value's text, and a DBNull
                                // figure shows as an empty box.
                                this.txtSalesVATAmt.Text = dt1.Rows[0]["SalesVATAmt"].ToString();
                                this.txtECQue.Text = dt1.Rows[0]["ECQue"].ToString();
                                this.txtTotVatDue.Text = dt1.Rows[0]["TotVatDue"].ToString();
                                this.txtReclaimPur.Text = dt1.Rows[0]["ReclaimPur"].ToString();
                                this.txtNetVat.Text = dt1.Rows[0]["NetVat"].ToString();
                                this.txtSalesVal.Text = dt1.Rows[0]["SalesVal"].ToString();
                                this.txtPurchaseVal.Text = dt1.Rows[0]["PurchaseVal"].ToString();
                                this.txtEcSalesVal.Text = dt1.Rows[0]["EcSalesVal"].ToString();
                                this.txtEcPurchaseVal.Text = dt1.Rows[0]["EcPurchaseVal"].ToString();
                                // The print handler receives this handler's own sender and event
                                // arguments.
                                btnPrint_Click(sender, e);
                                ReconcileDate = "";
                                IsGetReconcileData = false;
                            }
                        }
                        else
                        {
                            ReconcileDate = "";
                            IsGetReconcileData = false;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("No Record Exist In Grid ", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                // Any failure here shows the same message text that the tab handlers use.
                XtraMessageBox.Show("An error occurred while Changing tab.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal (disposing true). The
            // base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
