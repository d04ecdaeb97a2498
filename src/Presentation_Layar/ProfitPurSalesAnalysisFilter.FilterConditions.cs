/*
 * Turns the visible filter controls of the profit, purchase and sales analysis options form into
 * an extra SQL WHERE fragment, and checks the period and movement-number boxes as the user leaves
 * them. GetFilterConditions goes through each range group only when its From control is visible,
 * appends the matching condition to one string, and at the same time writes readable summaries
 * into the ReportStatus and ReportStatus2 fields. Text values pass through SqlText and numbers
 * through SqlNumber before they are joined into SQL. The period Leave handlers rewrite entries to
 * MM/YYYY and then call validatePeriod, and GetFilterConditions later splits those boxes at '/',
 * so it relies on that shape. The movement-number handler checks each entry against
 * tblDorrevikTranDetl and fills an empty end.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;



namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {


        #region methods
        ///<remarks>
        ///This function used to get the filter conditions as where clause.
        ///</remarks>
        ///<param name ="custTbl"> classification table </param>
        ///<returns>where clause</returns>
        private string GetFilterConditions(string custTbl)
        {
            try
            {
                // The result starts empty and every condition is added with a leading " and ", so
                // the caller must append it after a WHERE clause that already holds a condition.
                string strFilter = "";
                // Both summaries are cleared on every call so repeated runs don't pile up text.
                // ReportStatus gets the product, movement, date, period and warehouse parts.
                // ReportStatus2 gets the customer, category or supplier, salesman and
                // classification parts.
                ReportStatus = "";
                ReportStatus2 = "";


                //*** since nonstock items wont have a purchase price
                if (chkIncNonDorrevikItems.Visible)
                {
                    if (!chkIncNonDorrevikItems.Checked)
                    {
                        // Plain assignment is enough here because strFilter is still empty at this
                        // point.
                        strFilter = " and fIsNonStock=0";
                    }
                }

                // The mode is chosen by an exact match on the form caption, so only the profit
                // caption excludes allocation rows, and any change to that caption text would drop
                // this condition.
                if (this.Text == "Profit Analysis-Options")
                {
                    strFilter += " AND fIsAllocation = 0";
                }

                #region product range
                // Each range group below works the same way. From alone gives >=, To alone gives
                // <=, and both give an inclusive BETWEEN. When both are empty no SQL is added and
                // the summary says "All ...". For example, From "A100" with To empty adds " and
                // tblStockMst.strDorrevikCode >='A100'".
                if (txtProductFrom.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtProductFrom.Text)) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        // Codes are compared as quoted text, not as numbers, so the order follows
                        // character order. For example, '10' comes before '9'.
                        strFilter = strFilter + " and tblStockMst.strDorrevikCode >='" + SqlText(txtProductFrom.Text) + "'";
                        // This assigns rather than appends because product is the first part
                        // written into ReportStatus.
                        ReportStatus = "Products From " + txtProductFrom.Text + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtProductTo.Text)) && string.IsNullOrEmpty(txtProductFrom.Text))
                    {
                        strFilter = strFilter + " and tblStockMst.strDorrevikCode <= '" + SqlText(txtProductTo.Text) + "'";
                        ReportStatus = "Products Upto " + txtProductTo.Text + ",";

                    }
                    else if ((!string.IsNullOrEmpty(txtProductFrom.Text)) && (!string.IsNullOrEmpty(txtProductTo.Text)))
                    {
                        strFilter = strFilter + " and tblStockMst.strDorrevikCode between '" + SqlText(txtProductFrom.Text) + "' and '" + SqlText(txtProductTo.Text) + "' ";
                        ReportStatus = "Products From " + txtProductFrom.Text + " To " + txtProductTo.Text + ",";

                    }
                    else if (string.IsNullOrEmpty(txtProductFrom.Text) && string.IsNullOrEmpty(txtProductTo.Text))
                    {
                        ReportStatus = "All Products,";
                    }
                }
                #endregion
                #region movement num

                if (txtMovNoFrom.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtMovNoFrom.Text)) && string.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        // SqlNumber passes only a parsed whole number into the SQL. Non-numeric
                        // text becomes the literal NULL instead of the raw entry.
                        strFilter = strFilter + " and intMasterMoveSlNo >=" + SqlNumber(txtMovNoFrom.Text);
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtMovNoTo.Text)) && string.IsNullOrEmpty(txtMovNoFrom.Text))
                    {
                        strFilter = strFilter + " and intMasterMoveSlNo <= " + SqlNumber(txtMovNoTo.Text);
                        ReportStatus = ReportStatus + "Movement Number Upto " + txtMovNoTo.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtMovNoFrom.Text)) && (!string.IsNullOrEmpty(txtMovNoTo.Text)))
                    {
                        strFilter = strFilter + " and intMasterMoveSlNo between " + SqlNumber(txtMovNoFrom.Text) + " and " + SqlNumber(txtMovNoTo.Text) + " ";
                        ReportStatus = ReportStatus + "Movement Number From " + txtMovNoFrom.Text + " To " + txtMovNoTo.Text;
                        ReportStatus = ReportStatus + ",";

                    }
                    else if (string.IsNullOrEmpty(txtMovNoFrom.Text) && string.IsNullOrEmpty(txtMovNoTo.Text))
                    {
                        ReportStatus = ReportStatus + "All Movement Number";
                        ReportStatus = ReportStatus + ",";
                    }
                }
                #endregion
                #region date period
                if (datFromPeriod.Visible)
                {
                    // Both pickers are formatted as yyyy/MM/dd for the query. The To picker is
                    // read whenever the From picker is visible. The summary line uses their
                    // displayed Text instead of that formatted value.
                    strFilter = strFilter + " and datMoveDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text + ",";
                }
                if (txtFromDate.Visible)
                {
                    // The boxes are read as month/year after the Leave handlers have run, for
                    // example "03/2030" gives month 3 and year 2030. Text with no '/' makes
                    // IndexOf return -1 and Substring throw.
                    int fromMonth = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    int toMonth = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    int fromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    int toYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    // Within a single year a plain month range is enough. For example, 03/2030 to
                    // 07/2030 gives "intPeriod between 3 and 7 and intYearNo=2030".
                    if (fromYear == toYear)
                    {
                        strFilter = strFilter + " and intPeriod between " + fromMonth.ToString() + " and " + toMonth.ToString() + " and intYearNo="
                            + fromYear.ToString();
                    }
                    else
                    {
                        // Across years the range splits into three ORed parts: from fromMonth to
                        // the last period of the first year, every whole year strictly between,
                        // and up to toMonth in the last year. The period count comes from
                        // intNoOfPeriods in the first row of dtNlOption. For example, 10/2030 to
                        // 03/2032 with 12 periods keeps periods 10–12 of 2030, all of 2031 and
                        // periods 1–3 of 2032. The outer brackets stop the ORs from mixing with
                        // the surrounding ANDs.
                        strFilter = strFilter + " and ((intPeriod >=" + fromMonth.ToString() + " AND intPeriod <= " + Convert.ToInt32(dtNlOption.Rows[0]["intNoOfPeriods"]).ToString() + " AND intYearNo = " + fromYear.ToString() +
                            ") OR (intYearNo < " + toYear.ToString() + " AND intYearNo > " + fromYear.ToString() + ") OR  (intPeriod <= " + toMonth.ToString() + " AND intYearNo = " + toYear.ToString() + "))";
                    }
                    // The summary uses the raw box text, which the Leave handlers have already
                    // turned into MM/YYYY.
                    ReportStatus = ReportStatus + " Period From " + txtFromDate.Text + " To " + txtToDate.Text + ",";
                }
                #endregion
                #region warehouse range
                // The warehouse range filters the detail table's strWhCode, unlike the customer,
                // supplier and salesman ranges, which use header columns.
                if (txtWHFrom.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtWHFrom.Text)) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranDetl.strWhCode >='" + SqlText(txtWHFrom.Text) + "'";
                        ReportStatus = ReportStatus + " WareHouses From " + txtWHFrom.Text + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtWHTo.Text)) && string.IsNullOrEmpty(txtWHFrom.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranDetl.strWhCode <= '" + SqlText(txtWHTo.Text) + "'";
                        ReportStatus = ReportStatus + " WareHouses Upto " + txtWHTo.Text + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtWHFrom.Text)) && (!string.IsNullOrEmpty(txtWHTo.Text)))
                    {
                        strFilter = strFilter + " and tblDorrevikTranDetl.strWhCode between '" + SqlText(txtWHFrom.Text) + "' and '" + SqlText(txtWHTo.Text) + "' ";
                        ReportStatus = ReportStatus + " WareHouses From " + txtWHFrom.Text + " To " + txtWHTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtWHFrom.Text) && string.IsNullOrEmpty(txtWHTo.Text))
                    {
                        ReportStatus = ReportStatus + "All Warehouses";
                        ReportStatus = ReportStatus + ",";
                    }
                }
                #endregion
                #region cust acc range
                // From here on, summaries go into ReportStatus2, which starts empty, so each piece
                // is appended.
                if (txtCustAccFrom.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtCustAccFrom.Text)) && string.IsNullOrEmpty(txtCustAccTo.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strCustCode >='" + SqlText(txtCustAccFrom.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Customer Account From " + txtCustAccFrom.Text + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtCustAccTo.Text)) && string.IsNullOrEmpty(txtCustAccFrom.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strCustCode <= '" + SqlText(txtCustAccTo.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Customer Account Upto " + txtCustAccTo.Text + ",";
                    }
                    else if ((!string.IsNullOrEmpty(txtCustAccFrom.Text)) && (!string.IsNullOrEmpty(txtCustAccTo.Text)))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strCustCode between '" + SqlText(txtCustAccFrom.Text) + "' and '" + SqlText(txtCustAccTo.Text) + "' ";
                        ReportStatus2 = ReportStatus2 + " Customer Account From " + txtCustAccFrom.Text + " To " + txtCustAccTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(txtCustAccFrom.Text) && string.IsNullOrEmpty(txtCustAccTo.Text))
                    {
                        ReportStatus2 = ReportStatus2 + "All Customer Accounts";
                        ReportStatus2 = ReportStatus2 + ",";
                    }
                }
                #endregion
                #region stock cat range
                // The same pair of boxes serves two meanings, chosen by the form caption.
                if (txtStockCatFrom.Visible)
                {
                    // On the purchase form these boxes hold a supplier code range on the header
                    // table. On every other caption they hold a product category range.
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        if ((!string.IsNullOrEmpty(txtStockCatFrom.Text)) && string.IsNullOrEmpty(txtStockCatTo.Text))
                        {
                            strFilter = strFilter + " and tblDorrevikTranHd.strSuppCode >='" + SqlText(txtStockCatFrom.Text) + "'";
                            // The supplier entries add no trailing comma, while the category
                            // entries below do.
                            ReportStatus2 = ReportStatus2 + " Supplier Code From " + txtStockCatFrom.Text;
                        }
                        else if ((!string.IsNullOrEmpty(txtStockCatTo.Text)) && string.IsNullOrEmpty(txtStockCatFrom.Text))
                        {
                            strFilter = strFilter + " and tblDorrevikTranHd.strSuppCode <= '" + SqlText(txtStockCatTo.Text) + "'";
                            ReportStatus2 = ReportStatus2 + " Supplier Code Upto " + txtStockCatTo.Text;
                        }
                        else if ((!string.IsNullOrEmpty(txtStockCatFrom.Text)) && (!string.IsNullOrEmpty(txtStockCatTo.Text)))
                        {
                            strFilter = strFilter + " and tblDorrevikTranHd.strSuppCode between '" + SqlText(txtStockCatFrom.Text) + "' and '" + SqlText(txtStockCatTo.Text) + "' ";
                            ReportStatus2 = ReportStatus2 + " Supplier Code From " + txtStockCatFrom.Text + " To " + txtStockCatTo.Text;
                        }
                        else if (string.IsNullOrEmpty(txtStockCatFrom.Text) && string.IsNullOrEmpty(txtStockCatTo.Text))
                        {
                            ReportStatus2 = ReportStatus2 + "All Supplier Code";

                        }
                    }
                    else
                    {

                        // The category column is not table-qualified, so the caller's query must
                        // have only one column named strDorrevikCategCode in scope.
                        if ((!string.IsNullOrEmpty(txtStockCatFrom.Text)) && string.IsNullOrEmpty(txtStockCatTo.Text))
                        {
                            strFilter = strFilter + " and strDorrevikCategCode >='" + SqlText(txtStockCatFrom.Text) + "'";
                            ReportStatus2 = ReportStatus2 + " Product Category From " + txtStockCatFrom.Text + ",";
                        }
                        else if ((!string.IsNullOrEmpty(txtStockCatTo.Text)) && string.IsNullOrEmpty(txtStockCatFrom.Text))
                        {
                            strFilter = strFilter + " and strDorrevikCategCode <= '" + SqlText(txtStockCatTo.Text) + "'";
                            ReportStatus2 = ReportStatus2 + " Product Category Upto " + txtStockCatTo.Text + ",";
                        }
                        else if ((!string.IsNullOrEmpty(txtStockCatFrom.Text)) && (!string.IsNullOrEmpty(txtStockCatTo.Text)))
                        {
                            strFilter = strFilter + " and strDorrevikCategCode between '" + SqlText(txtStockCatFrom.Text) + "' and '" + SqlText(txtStockCatTo.Text) + "' ";
                            ReportStatus2 = ReportStatus2 + " Product Category From " + txtStockCatFrom.Text + " To " + txtStockCatTo.Text + ",";
                        }
                        else if (string.IsNullOrEmpty(txtStockCatFrom.Text) && string.IsNullOrEmpty(txtStockCatTo.Text))
                        {
                            ReportStatus2 = ReportStatus2 + "All Product Category";
                            ReportStatus2 = ReportStatus2 + ",";
                        }
                    }
                }
                #endregion
                #region analysis code range
                // The salesman boxes filter tblDorrevikTranHd.strAnalCode. These summary entries
                // add no trailing comma.
                if (txtSalesmanFrom.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtSalesmanFrom.Text)) && string.IsNullOrEmpty(txtSalesmanTo.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strAnalCode >='" + SqlText(txtSalesmanFrom.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Salesman From " + txtSalesmanFrom.Text;
                    }
                    else if ((!string.IsNullOrEmpty(txtSalesmanTo.Text)) && string.IsNullOrEmpty(txtSalesmanFrom.Text))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strAnalCode <= '" + SqlText(txtSalesmanTo.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Salesman Upto " + txtSalesmanTo.Text;
                    }
                    else if ((!string.IsNullOrEmpty(txtSalesmanFrom.Text)) && (!string.IsNullOrEmpty(txtSalesmanTo.Text)))
                    {
                        strFilter = strFilter + " and tblDorrevikTranHd.strAnalCode between '" + SqlText(txtSalesmanFrom.Text) + "' and '" + SqlText(txtSalesmanTo.Text) + "' ";
                        ReportStatus2 = ReportStatus2 + " Salesman From " + txtSalesmanFrom.Text + " To " + txtSalesmanTo.Text;
                    }
                    else if (string.IsNullOrEmpty(txtSalesmanFrom.Text) && string.IsNullOrEmpty(txtSalesmanTo.Text))
                    {
                        ReportStatus2 = ReportStatus2 + "All Salesman ";
                    }
                }
                #endregion
                #region classification code range
                // custTbl is joined into the SQL as given, without going through SqlText. Callers
                // therefore pass the table name or alias that their query uses for
                // strCustClassCode.
                if (txtFromClassCode.Visible)
                {
                    if ((!string.IsNullOrEmpty(txtFromClassCode.Text)) && string.IsNullOrEmpty(txtToClassCode.Text))
                    {
                        strFilter = strFilter + " and " + custTbl + ".strCustClassCode >='" + SqlText(txtFromClassCode.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Classification From " + txtFromClassCode.Text;
                    }
                    else if ((!string.IsNullOrEmpty(txtToClassCode.Text)) && string.IsNullOrEmpty(txtFromClassCode.Text))
                    {
                        strFilter = strFilter + " and " + custTbl + ".strCustClassCode <= '" + SqlText(txtToClassCode.Text) + "'";
                        ReportStatus2 = ReportStatus2 + " Classification Upto " + txtToClassCode.Text;
                    }
                    else if ((!string.IsNullOrEmpty(txtFromClassCode.Text)) && (!string.IsNullOrEmpty(txtToClassCode.Text)))
                    {
                        strFilter = strFilter + " and " + custTbl + ".strCustClassCode between '" + SqlText(txtFromClassCode.Text) + "' and '" + SqlText(txtToClassCode.Text) + "' ";
                        ReportStatus2 = ReportStatus2 + " Classification From " + txtFromClassCode.Text + " To " + txtToClassCode.Text;
                    }
                    else if (string.IsNullOrEmpty(txtFromClassCode.Text) && string.IsNullOrEmpty(txtToClassCode.Text))
                    {
                        ReportStatus2 = ReportStatus2 + "All Classifications ";
                    }
                }
                #endregion
                // The result is an empty string when no group is visible, every visible range is
                // empty and neither the non-stock nor the allocation condition applies.
                return strFilter;
            }
            catch (Exception)
            {
                // A bare throw rethrows the error with its original stack trace, so the caller
                // sees where it happened.
                throw;
            }
        }

        ///<remarks>
        ///Escapes a text value for use inside a quoted SQL literal.
        ///</remarks>
        private static string SqlText(string value)
        {
            // Each single quote is doubled so the value stays inside its quoted literal. For
            // example, A'B becomes A''B. A null input returns null.
            return value == null ? null : value.Replace("'", "''");
        }

        ///<remarks>
        ///Returns a whole number for use in SQL, or NULL when the text is not a number.
        ///</remarks>
        private static string SqlNumber(string value)
        {
            long number;
            // TryParse uses the default integer style, which accepts a sign and surrounding
            // spaces. For example, " 7 " gives "7", while "4.5" or "abc" give "NULL".
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }
        #endregion
        #region other stuff
        /// <summary>
        /// Rewrites the From period into MM/YYYY, then checks the period number against the
        /// configured count, then checks the order against the To box. Each failing step shows a
        /// message and stops.
        /// </summary>
        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // The check is skipped when the active control is btnCancel, so the form can be
                // left without fixing the box.
                if (ActiveControl.Name == "btnCancel") return;
                // Short entries are padded. For example, "3/23" becomes "03/23", "5" becomes "5/"
                // and then "05/00", and "0/2030" becomes "01/2030" because a zero month is raised
                // to 1.
                if (txtFromDate.Text.Trim() != "" && txtFromDate.Text.Length != 7) //*** if text length is equal to 7 then it is valid
                {
                    if (!txtFromDate.Text.Contains("/"))
                    {
                        txtFromDate.Text = txtFromDate.Text + "/";
                    }
                    string[] fromSplit = txtFromDate.Text.Split('/');
                    // Convert.ToInt32 throws on non-digits. The catch below then shows a general
                    // error message.
                    int FD = Convert.ToInt32(fromSplit[0]);
                    if (FD == 0)
                    {
                        FD = 1;
                    }
                    int FY = fromSplit[1].Length == 0 ? 0 : Convert.ToInt32(fromSplit[1]);
                    // A one-digit year is padded to two digits so the two-digit expansion below
                    // can apply to it.
                    txtFromDate.Text = FD.ToString().PadLeft(2, '0') + "/" + (FY.ToString().Length == 1 ? FY.ToString().PadLeft(2, '0') : FY.ToString());
                }
                // A two-digit year is expanded by comparing it with the last two digits of the
                // current year plus 12. If those digits are 25, then "05/40" becomes "05/1940"
                // because 40 > 37, and "05/30" becomes "05/2030".
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int ln_CurYear = (Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2)));
                    if (txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1)) > ln_CurYear + 12)
                    {
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "19" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "20" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    }
                } //*** if year is two digit then based on current year(20) as internal point 
                else
                {
                    // Whatever did not end up as a two-digit year and is not exactly 7 characters
                    // is rejected, and the text is selected for retyping.
                    if (txtFromDate.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        txtFromDate.SelectAll();
                        return;
                    }
                }
                if (txtFromDate.Text != "" && txtFromDate.Text != null && txtFromDate.Text.Length == 7)
                {
                    // The month must lie between 1 and getNoOfPeriods(). With 12 periods,
                    // "13/2030" shows the range message and keeps focus in the box.
                    int p = Convert.ToInt32(txtFromDate.Text.Split('/')[0]);
                    BussinessLogic.AddJournalEntry objAST = new BussinessLogic.AddJournalEntry();
                    if (p > objAST.getNoOfPeriods() || p <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAST.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        return;
                    }
                }

                // validatePeriod compares the two boxes only when both hold text, so the order
                // check waits until the second box is filled.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // When the active control's parent is txtToDate, focus is left there so the
                    // user can fix the range from that end.
                    if (ActiveControl.Parent.Name == "txtToDate")
                    {
                        return;
                    }
                    else
                    {
                        txtFromDate.Focus();
                    }
                }
                return;
            }
            catch (Exception)
            {
                // Parse errors from any step land here. Only a message is shown, and focus is not
                // moved back.
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset on every exit path, including the early returns.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirrors txtFromDate_Leave for the To box, with the same rewriting and checks. The only
        /// differences are the box being edited and the txtFromDate parent check before moving
        /// focus.
        /// </summary>
        private void txtToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ActiveControl.Name == "btnCancel") return;
                if (txtToDate.Text.Trim() != "" && txtToDate.Text.Length != 7) //*** if text length is equal to 7 then it is valid
                {
                    if (!txtToDate.Text.Contains("/"))
                    {
                        txtToDate.Text = txtToDate.Text + "/";
                    }
                    string[] fromSplit = txtToDate.Text.Split('/');
                    int FD = Convert.ToInt32(fromSplit[0]);
                    if (FD == 0)
                    {
                        FD = 1;
                    }
                    int FY = fromSplit[1].Length == 0 ? 0 : Convert.ToInt32(fromSplit[1]);
                    txtToDate.Text = FD.ToString().PadLeft(2, '0') + "/" + (FY.ToString().Length == 1 ? FY.ToString().PadLeft(2, '0') : FY.ToString());
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2)
                {
                    int ln_CurYear = (Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2)));
                    if (txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1)) > ln_CurYear + 12)
                    {
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "19" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "20" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    }
                } //*** if year is two digit then based on current year(20) as internal point 
                else
                {
                    if (txtToDate.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        txtToDate.SelectAll();
                        return;
                    }
                }
                if (txtToDate.Text != "" && txtToDate.Text != null && txtToDate.Text.Length == 7)
                {

                    int p = Convert.ToInt32(txtToDate.Text.Split('/')[0]);
                    BussinessLogic.AddJournalEntry objAST = new BussinessLogic.AddJournalEntry();
                    if (p > objAST.getNoOfPeriods() || p <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objAST.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (ActiveControl.Parent.Name == "txtFromDate")
                    {
                        return;
                    }
                    else
                    {
                        txtToDate.Focus();
                    }
                }
                return;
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
        /// Returns true when either box is empty, and false when the From year is later or the same
        /// year has a later From month. Text without '/' throws here, and the caller's catch
        /// handles it.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool lb_Ret = true;
                if (txtFromDate.Text != "" && txtToDate.Text != "")
                {

                    int ln_ToMonth = 0, ln_FromMonth = 0;
                    int ln_FromYear = 0, ln_ToYear = 0;
                    ln_FromMonth = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    ln_FromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    ln_ToMonth = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    ln_ToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                    // For example, 11/2030 to 02/2030 is false because the years match and 11 > 2,
                    // and 01/2031 to 12/2030 is false because 2031 > 2030.
                    if ((ln_FromYear == ln_ToYear && ln_FromMonth > ln_ToMonth) || (ln_FromYear > ln_ToYear))
                    {
                        lb_Ret = false;
                    }
                }
                return lb_Ret;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Both movement-number boxes share this handler and are told apart by sender name. A
        /// non-empty entry must exist as intMasterMoveSlNo in tblDorrevikTranDetl. An empty From becomes
        /// "0" and an empty To becomes strLastMovNo, so both ends of the range are then filled.
        /// </summary>
        private void txtMovNoFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes the handler is attached only to DevExpress TextEdit controls.
                TextEdit txtMovNum = (TextEdit)sender;

                if (txtMovNum.Text != "")
                {
                    // strTemp and dtTemp are form-level fields reused here as scratch storage for
                    // the lookup.
                    strTemp =  "select * from tblDorrevikTranDetl where intMasterMoveSlNo=" + SqlNumber(txtMovNum.Text);
                    dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                    // With no matching row the entered text is kept, but it is selected and
                    // focused so it can be retyped.
                    if (dtTemp.Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid movement number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMovNum.SelectAll();
                        txtMovNum.Focus();
                        return;
                    }
                }
                else
                {
                    // Filling the empty end means GetFilterConditions then sees both boxes filled
                    // and builds its BETWEEN condition.
                    if (txtMovNum.Name == "txtMovNoFrom")
                    {
                        txtMovNum.Text = "0";
                    }
                    else if (txtMovNum.Name == "txtMovNoTo")
                    {
                        txtMovNum.Text = strLastMovNo;
                    }
                }
                // Reached both after a successful lookup and after an empty end has been filled.
                return;
            }
            catch (Exception)
            {
                // Errors from the cast or the lookup only show a message. The text in the box
                // stays as it was.
                XtraMessageBox.Show("An error occurred while validating movement number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored on every exit, including the early return after an
                // invalid number.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
