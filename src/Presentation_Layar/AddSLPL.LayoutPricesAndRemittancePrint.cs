/*
 * Saves and restores the account screen's tree layout and window size through ReportLayoutsQueries
 * under the key "AddSLPL". It also fills the ageing boxes for foreign-currency accounts, lists the
 * account's order processing documents and maintains the special price grid for the account in
 * txtAcc. GlobalVeriables.ModuleType picks the purchase side (PL, PO) or the sales side, both for
 * the document query and for the supplier flag on saved prices. loadSpecialPrice loads and pads
 * the special price grid, checkSpecialPriceProduct checks it, and saveSpecialPrice then rewrites
 * it inside the caller's transaction; both reading loops stop at the first line without a product.
 * PrintRemitanceAdviceNotes only loads the remittance layout into report and binds its data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;
using FastReport.Data;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        #region Layout

        /// <summary>
        /// Restores the activity tree's layout saved under "AddSLPL" for this user and module, or
        /// the module's default layout when the user has none. The user layout is applied on the
        /// first load only.
        /// </summary>
        private void reloadLayout(bool isFirstTimeLoad)
        {
            try
            {
                // An empty string means nothing is restored and the tree keeps its current layout.
                // This is also the result when a user row exists but isFirstTimeLoad is false.
                string stringLayout = "";
                ReportLayoutsQueries rptReportsLayout = new ReportLayoutsQueries();
                // The second argument picks the user's own row (true) or the module default
                // (false). The default is read only when the user has no row at all.
                DataSet ds = rptReportsLayout.getLayout("AddSLPL", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (isFirstTimeLoad)
                    {
                        stringLayout = ds.Tables[0].Rows[0]["LayoutBytes"].ToString().Trim();
                    }
                }
                else
                {
                    ds = rptReportsLayout.getLayout("AddSLPL", false);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The default row holds its layout in reportBytes, while a user row uses
                        // LayoutBytes.
                        stringLayout = ds.Tables[0].Rows[0]["reportBytes"].ToString().Trim();
                    }
                }

                if (stringLayout != null && stringLayout != "")
                {
                    // The stored text is turned back into UTF-8 bytes, the same form of text that
                    // saveLayouts reads from the tree's saved stream.
                    using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(stringLayout)))
                    {
                        tlSLPL.RestoreLayoutFromStream(ms);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller sees the original exception and its stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Stores the activity tree's layout and the window size under "AddSLPL".
        /// </summary>
        private void saveLayouts()
        {
            try
            {
                ReportLayoutsQueries rptLayoutsQuery = new ReportLayoutsQueries();
                Stream layoutStream = new MemoryStream();
                tlSLPL.SaveLayoutToStream(layoutStream);
                // SaveLayoutToStream leaves the position at the end of the stream. Without this
                // seek ReadToEnd would return an empty string, and an empty layout would be
                // stored.
                layoutStream.Seek(0, SeekOrigin.Begin);
                StreamReader sr = new StreamReader(layoutStream);
                string stringLayout = sr.ReadToEnd();
                bool isFormMaximized = false;
                if (this.WindowState == FormWindowState.Maximized)
                {
                    isFormMaximized = true;
                }
                // Width and Height are the size at the moment of the call, so for a maximized
                // window they are the maximized size. The flag records that state separately for
                // SetFormSize.
                rptLayoutsQuery.saveLayout(stringLayout, "AddSLPL", 0, 0, this.Width, this.Height, isFormMaximized);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the saved window size and maximized state of the account screen.
        /// </summary>
        private void SetFormSize()
        {
            try
            {
                ReportLayoutsQueries rptReportsLayout = new ReportLayoutsQueries();
                // Reads the same per-user row that reloadLayout reads first.
                DataSet ds = rptReportsLayout.getLayout("AddSLPL", true);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A null width, height or flag keeps the designer value.
                    if (ds.Tables[0].Rows[0]["FormWidth"] != DBNull.Value)
                    {
                        this.Width = Convert.ToInt32(ds.Tables[0].Rows[0]["FormWidth"]);
                    }
                    if (ds.Tables[0].Rows[0]["FormHeight"] != DBNull.Value)
                    {
                        this.Height = Convert.ToInt32(ds.Tables[0].Rows[0]["FormHeight"]);
                    }
                    if (ds.Tables[0].Rows[0]["IsMaximized"] != DBNull.Value)
                    {
                        // A false flag leaves the designer's window state as it is rather than
                        // forcing Normal.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMaximized"]) == true)
                        {
                            this.WindowState = FormWindowState.Maximized;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Ageing

        /// <summary>
        /// For an account kept in a foreign currency, ages its outstanding amounts in that
        /// currency (curFCUnAdjustAmount) by transaction date into the current and the 30 to 150
        /// day boxes, with the ageing periods of the ledger options. Accounts in the host currency
        /// keep the ageing bind_Ageing shows.
        /// </summary>
        private void FCBalanceAging()
        {
            try
            {
                // Returns with the ageing boxes untouched when there is no account or no currency,
                // when the host currency is unknown, or when the account is in the host currency.
                if (txtAcc.Text.Trim() == "" || txtCurrency.Text.Trim() == "" || strhostCurrency == "" ||
                    txtCurrency.Text.Trim() == strhostCurrency.Trim())
                {
                    return;
                }

                // These are the defaults. Each one is replaced by sngAgePeriod1 to sngAgePeriod5
                // of the first option row when that column exists and is not blank. The value must
                // convert to a whole number.
                int[] agePeriods = new int[] { 30, 60, 90, 120, 150 };
                if (dtSLPLOption != null && dtSLPLOption.Rows.Count > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        string col = "sngAgePeriod" + (i + 1).ToString();
                        if (dtSLPLOption.Columns.Contains(col) && dtSLPLOption.Rows[0][col].ToString().Trim() != "")
                        {
                            agePeriods[i] = Convert.ToInt32(dtSLPLOption.Rows[0][col]);
                        }
                    }
                }

                // The table name comes from tblTranname, while the customer code goes in as a
                // parameter. Only rows that are not hidden and have a non-zero foreign-currency
                // unadjusted amount are read.
                string sql = "select datTranDate, curFCUnAdjustAmount from " + tblTranname +
                             " where strCustCode=@CustCode and isnull(fIsHidden,0)=0 and isnull(curFCUnAdjustAmount,0)<>0";
                DataSet dsOutstanding = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                             new SqlParameter("@CustCode", txtAcc.Text.Trim()));

                // There are six buckets. Index 0 is current, and indexes 1 to 5 hold amounts at or
                // beyond each of the five periods.
                decimal[] buckets = new decimal[6];
                DateTime asAt = DateTime.Today;
                foreach (DataRow row in dsOutstanding.Tables[0].Rows)
                {
                    if (row["datTranDate"] == DBNull.Value)
                    {
                        continue;
                    }
                    // Ages are counted in whole days from today, with the time of day dropped from
                    // both dates.
                    int days = (asAt - Convert.ToDateTime(row["datTranDate"]).Date).Days;
                    int bucket = 0;
                    // With the default periods, 45 days passes 30 but not 60 and lands in bucket 1
                    // (over 30 days). 200 days passes all five periods and lands in bucket 5. 29
                    // days, or a future date giving a negative age, stays in bucket 0. The bucket
                    // < 5 guard keeps the index inside the array.
                    while (bucket < 5 && days >= agePeriods[bucket])
                    {
                        bucket++;
                    }
                    // Amounts are added with their sign, so credits reduce a bucket.
                    buckets[bucket] += Convert.ToDecimal(row["curFCUnAdjustAmount"]);
                }

                // Each bucket is rounded to two places and shown as "0.00", with no group
                // separators.
                txtCurr.Text = Math.Round(buckets[0], 2).ToString("0.00");
                txtOver30days.Text = Math.Round(buckets[1], 2).ToString("0.00");
                txtOver60days.Text = Math.Round(buckets[2], 2).ToString("0.00");
                txtOver90days.Text = Math.Round(buckets[3], 2).ToString("0.00");
                txtOver120days.Text = Math.Round(buckets[4], 2).ToString("0.00");
                txtOver150days.Text = Math.Round(buckets[5], 2).ToString("0.00");
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Sales / Purchases tab

        /// <summary>
        /// Fills the Sales (Purchases for PO) tab with the account's order processing documents,
        /// for the period and year chosen above it ("All" periods lists the whole year).
        /// </summary>
        private void loadLedgerEntries()
        {
            try
            {
                // The wait cursor is set before the early return; the finally block still restores
                // the default cursor on that return.
                Cursor.Current = Cursors.WaitCursor;
                if (txtAcc.Text.Trim() == "")
                {
                    return;
                }
                // PL and PO read purchase order headers, and other modules read sales headers. The
                // query uses the same column names for both tables.
                string hTable = (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") ? "tblPOPHeaderTran" : "tblHeaderTran";
                string sql = "select " + hTable + ".strSOPDocNo as [Doc No], " + hTable + ".strDocType as [Type], datDocDate as [Date], " +
                             "LTRIM(str(intYearNo)) + '/' + CONVERT(VARCHAR, intPeriod) as [Period], strCustOrderRef as [Order Ref], " +
                             hTable + ".strCurCode as [Currency], cast(curInvoiceTotal as decimal(18,2)) as [Goods Value], " +
                             "cast(curVatTotal as decimal(18,2)) as [Total VAT], cast(curDocValue as decimal(18,2)) as [Document Value], " +
                             "strDocStatus as [Status] from " + hTable + " where strInvAccCode=@AccCode";
                System.Collections.Generic.List<SqlParameter> prms = new System.Collections.Generic.List<SqlParameter>();
                prms.Add(new SqlParameter("@AccCode", txtAcc.Text.Trim()));
                int value;
                // A period item that is not a number, such as "All", adds no period filter; the
                // year box works the same way. value is reused for both parses.
                if (cboLedgerPeriod.SelectedItem != null && int.TryParse(cboLedgerPeriod.SelectedItem.ToString().Trim(), out value))
                {
                    sql += " and intPeriod=@Period";
                    prms.Add(new SqlParameter("@Period", value));
                }
                if (cboLedgerYear.SelectedItem != null && int.TryParse(cboLedgerYear.SelectedItem.ToString().Trim(), out value))
                {
                    sql += " and intYearNo=@Year";
                    prms.Add(new SqlParameter("@Year", value));
                }
                // Documents from the same day are ordered by document number.
                sql += " order by datDocDate, " + hTable + ".strSOPDocNo";

                DataSet dsDocs = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, prms.ToArray());
                grdLedgerEntries.BeginUpdate();
                grdLedgerEntries.DataSource = dsDocs.Tables[0].DefaultView;
                // PopulateColumns rebuilds the columns from the query's aliases, and the
                // formatting below looks them up by those alias names. Renaming an alias in the
                // SQL needs the same change here.
                grdLedgerEntries.MainView.PopulateColumns();
                grdLedgerEntries.EndUpdate();

                foreach (string col in new string[] { "Goods Value", "Total VAT", "Document Value" })
                {
                    grdvwLedgerEntries.Columns[col].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdvwLedgerEntries.Columns[col].DisplayFormat.FormatString = "n2";
                }
                grdvwLedgerEntries.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                grdvwLedgerEntries.Columns["Date"].DisplayFormat.FormatString = "dd/MM/yyyy";
                // The documents list is read-only whatever the edit mode.
                grdvwLedgerEntries.OptionsBehavior.Editable = false;
                grdvwLedgerEntries.BestFitColumns();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Special prices

        /// <summary>
        /// The products offered by the Product column's lookup (code and description), those not
        /// obsolete; a non-empty code lists only codes starting with it.
        /// </summary>
        public DataTable InitProduct(string strProductCode)
        {
            try
            {
                // A null fIsObsolete counts as not obsolete.
                string sql = "SELECT tblStockMst.strDorrevikCode AS Code, tblStockMst.strDorrevikDesc AS Description FROM tblStockMst " +
                             "WHERE isnull(tblStockMst.fIsObsolete,0) = 0";
                if (strProductCode != null && strProductCode.Trim() != "")
                {
                    // Prefix match: "AB" lists AB, AB1 and ABX.
                    sql += " AND tblStockMst.strDorrevikCode LIKE @Code + '%'";
                }
                sql += " ORDER BY tblStockMst.strDorrevikCode";
                // The parameter is always supplied, even when the query has no filter that uses
                // it. A null code becomes an empty string.
                return SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql,
                    new SqlParameter("@Code", (strProductCode ?? "").Trim())).Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the account's special prices (customer prices, or supplier prices for PL and PO)
        /// and pads the grid with blank lines to type new ones in.
        /// </summary>
        private void loadSpecialPrice()
        {
            try
            {
                SLPLSpecialPrice objSpclPrice = new SLPLSpecialPrice();
                // The result must have columns named Price, Min. and Product, because they are
                // looked up by name below.
                DataSet dsSpclPrice = objSpclPrice.getSpecPrice(txtAcc.Text.Trim());
                DataTable dtSpclPrice = dsSpclPrice.Tables[0];

                grdSplPrice.BeginUpdate();
                grdSplPrice.DataSource = dtSpclPrice.DefaultView;
                grdSplPrice.MainView.PopulateColumns();
                grdSplPrice.EndUpdate();

                grdvwSplPrice.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwSplPrice.Columns["Price"].DisplayFormat.FormatString = "n2";
                grdvwSplPrice.Columns["Min."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwSplPrice.Columns["Min."].DisplayFormat.FormatString = "n2";
                // Attaches the Product repository editor to the Product column, so that column
                // edits through it.
                grdvwSplPrice.Columns["Product"].ColumnEdit = Product;
                // Editability follows IsEditMode, but the blank lines are added either way.
                grdvwSplPrice.OptionsBehavior.Editable = IsEditMode;

                // Padding runs after binding, so RowCount already includes the loaded prices.
                padSpecialPriceRows();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pads the special price grid to the ledger's line count (at most 50), or by 50 more
        /// lines when it already holds that many.
        /// </summary>
        private void padSpecialPriceRows()
        {
            int target = length > 50 ? 50 : length;
            int vrows = target - grdvwSplPrice.RowCount;
            // With length 30 and 12 loaded lines, target is 30 and 18 blanks are added, giving 30
            // lines. With length 80 and 50 loaded lines, target is 50, the difference is 0, so 50
            // more are added, giving 100. Any shortfall of zero or less adds 50.
            vrows = vrows <= 0 ? 50 : vrows;
            for (int i = 0; i < vrows; i++)
            {
                grdvwSplPrice.AddNewRow();
            }
            if (grdvwSplPrice.RowCount > 0 && grdvwSplPrice.VisibleColumns.Count > 0)
            {
                // Focus moves to the first cell so typing can start at the top of the grid.
                grdvwSplPrice.FocusedRowHandle = 0;
                grdvwSplPrice.FocusedColumn = grdvwSplPrice.VisibleColumns[0];
            }
        }

        /// <summary>
        /// Replaces the account's stored special prices with the grid's lines, in the caller's
        /// transaction. Reading stops at the first line without a product.
        /// </summary>
        private void saveSpecialPrice(SqlTransaction tran)
        {
            try
            {
                // Without a loaded grid there is nothing shown to save, and the stored prices stay.
                if (grdSplPrice.DataSource == null || txtAcc.Text.Trim() == "")
                {
                    return;
                }
                // Commits the value still being typed, so the last edit is read by the loop below.
                grdvwSplPrice.CloseEditor();

                int fIsSupplier = 0;
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    fIsSupplier = 1;
                }

                SLPLSpecialPrice objspecialPrice = new SLPLSpecialPrice();
                // All stored prices for the account are deleted before the lines are inserted,
                // inside the same transaction, so a rollback by the caller restores the old set.
                objspecialPrice.deleteSpecPriceEntries(tran, txtAcc.Text.Trim());

                // One object is reused for every line. Account, time and user are set once, and
                // every other field is set again on each line so no value carries over from the
                // previous one.
                objspecialPrice.strCustCode = txtAcc.Text.Trim();
                objspecialPrice.datModifiedOn = DateTime.Now;
                objspecialPrice.strUserID = GlobalVeriables.UserID;

                for (int i = 0; i < grdvwSplPrice.RowCount; i++)
                {
                    object product = grdvwSplPrice.GetRowCellValue(i, "Product");
                    if (product == null || product.ToString().Trim() == "")
                    {
                        // Lines after the first blank product are not saved, even if they have
                        // products.
                        break;
                    }
                    objspecialPrice.strDorrevikCode = product.ToString().Trim();

                    object price = grdvwSplPrice.GetRowCellValue(i, "Price");
                    // A blank price or minimum quantity is stored as 0.
                    objspecialPrice.curSplCustPrice = (price == null || price.ToString().Trim() == "") ? 0.00m : Convert.ToDecimal(price);

                    object minQty = grdvwSplPrice.GetRowCellValue(i, "Min.");
                    objspecialPrice.curMinQty = (minQty == null || minQty.ToString().Trim() == "") ? 0.00m : Convert.ToDecimal(minQty);

                    object expiry = grdvwSplPrice.GetRowCellValue(i, "Expiry Date");
                    // A DateTime.MinValue expiry is also treated as no expiry and stored as null.
                    if (expiry == null || expiry.ToString().Trim() == "" || Convert.ToDateTime(expiry) == DateTime.MinValue)
                    {
                        objspecialPrice.datExpiryDate = null;
                    }
                    else
                    {
                        objspecialPrice.datExpiryDate = Convert.ToDateTime(expiry);
                    }

                    object lead = grdvwSplPrice.GetRowCellValue(i, "Lead");
                    // A lead time that is not a whole number in the short range throws, and the
                    // exception reaches the caller with the transaction still open.
                    objspecialPrice.intLeadTime = (lead == null || lead.ToString().Trim() == "") ? (short)0 : Convert.ToInt16(lead);

                    object reference = grdvwSplPrice.GetRowCellValue(i, "Reference");
                    objspecialPrice.strReference = reference == null ? "" : reference.ToString().Trim();
                    objspecialPrice.intRecSource = 0;
                    // 1 marks a supplier price (PL, PO) and 0 a customer price.
                    objspecialPrice.fIsSupplier = Convert.ToByte(fIsSupplier);
                    object desc = grdvwSplPrice.GetRowCellValue(i, "Product Description");
                    objspecialPrice.strDorrevikDesc = desc == null ? "" : desc.ToString().Trim();

                    objspecialPrice.saveSpecialPrice(tran);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every product on the special price grid must be a stock product; the first unknown one
        /// is reported and focused, and the save is stopped.
        /// </summary>
        private bool checkSpecialPriceProduct()
        {
            try
            {
                // With no grid loaded there is nothing to check, so the save may go on.
                if (grdSplPrice.DataSource == null)
                {
                    return true;
                }
                grdvwSplPrice.CloseEditor();
                // Checks the same lines that saveSpecialPrice writes and stops at the same blank
                // line.
                for (int i = 0; i < grdvwSplPrice.RowCount; i++)
                {
                    object product = grdvwSplPrice.GetRowCellValue(i, "Product");
                    if (product == null || product.ToString().Trim() == "")
                    {
                        break;
                    }
                    // One query runs per line. ExecuteScalar returns null when no stock row
                    // matches.
                    object found = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text,
                        "select strDorrevikCode from tblStockMst where strDorrevikCode=@Code",
                        new SqlParameter("@Code", product.ToString().Trim()));
                    if (found == null || found == DBNull.Value)
                    {
                        XtraMessageBox.Show("Product '" + product.ToString().Trim() + "' in line " + (i + 1).ToString() + " of the special prices does not exist.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Switches to the special prices tab and focuses the bad cell so the user
                        // can correct it.
                        XtraTabList.SelectedTabPage = xtraTabPageSplPrices;
                        grdvwSplPrice.FocusedRowHandle = i;
                        grdvwSplPrice.FocusedColumn = grdvwSplPrice.Columns["Product"];
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Remittance advice

        /// <summary>
        /// Loads the remittance advice layout and registers the company details and the payment's
        /// lines with it, as the payments screen does.
        /// </summary>
        private void PrintRemitanceAdviceNotes(DataTable dtRemitAdviceDetl, DataTable dtCompany, string paytRef, string paymentDate)
        {
            try
            {
                // Load replaces whatever layout report held before. The path is relative to the
                // application's start-up folder.
                report.Load(Application.StartupPath + "\\Reports\\PL\\rptRemitAdvice.frx");
                // The bracketed texts below are FastReport expressions, evaluated against the
                // registered tables when the report is prepared rather than here.
                report.RegisterData(dtCompany, "dtCompanyDetl");

                ((TextObject)report.FindObject("txtCompName")).Text = "[dtCompanyDetl.strStatCompName]";
                ((TextObject)report.FindObject("txtCompAdd1")).Text = "[dtCompanyDetl.strStatAddress1]";
                ((TextObject)report.FindObject("txtCompAdd2")).Text = "[dtCompanyDetl.strStatAddress2]";
                ((TextObject)report.FindObject("txtCompAdd3")).Text = "[dtCompanyDetl.strStatAddress3]";
                ((TextObject)report.FindObject("txtCompAdd4")).Text = "[dtCompanyDetl.strStatAddress4]";

                // A blank registration or VAT number hides its caption and value.
                if (dtCompany.Rows.Count == 0 || dtCompany.Rows[0]["strStatCompRegNo"].ToString() == "")
                {
                    ((TextObject)report.FindObject("lblCompRegNo")).Visible = false;
                    ((TextObject)report.FindObject("txtCompRegNo")).Visible = false;
                }
                else
                {
                    ((TextObject)report.FindObject("txtCompRegNo")).Text = "[dtCompanyDetl.strStatCompRegNo]";
                }
                // Only the first company row is read. An empty company table hides both captions
                // and both values.
                if (dtCompany.Rows.Count == 0 || dtCompany.Rows[0]["strVatRegNo"].ToString() == "")
                {
                    ((TextObject)report.FindObject("lblVATRegNo")).Visible = false;
                    ((TextObject)report.FindObject("txtVATRegNo")).Visible = false;
                }
                else
                {
                    ((TextObject)report.FindObject("txtVATRegNo")).Text = "[dtCompanyDetl.strVatRegNo]";
                }

                TextObject txtDate = (TextObject)report.FindObject("txtDate");
                if (txtDate != null)
                {
                    // A non-empty paymentDate is printed as given. An empty one falls back to the
                    // PaymentDate column of the lines.
                    txtDate.Text = paymentDate != "" ? paymentDate : "[dtRemitAdviceDetl.PaymentDate]";
                }

                report.RegisterData(dtRemitAdviceDetl, "dtRemitAdviceDetl");
                DataSourceBase dsRemit = report.GetDataSource("dtRemitAdviceDetl");
                // The lines source is enabled so that the data band can iterate it.
                dsRemit.Enabled = true;

                DataBand db1 = report.FindObject("Data1") as DataBand;
                db1.DataSource = report.GetDataSource("dtRemitAdviceDetl");
                // Sorting by strCustCode keeps each supplier's lines together. The GroupHeader1
                // condition on the same column then starts one group per supplier; without the
                // sort, one supplier could be split into several groups.
                db1.Sort.Add(new Sort("[dtRemitAdviceDetl.strCustCode]"));

                GroupHeaderBand groupDetail = this.report.FindObject("GroupHeader1") as GroupHeaderBand;
                groupDetail.Condition = "[dtRemitAdviceDetl.strCustCode]";

                ((TextObject)report.FindObject("txtSupplier")).Text = "[dtRemitAdviceDetl.strCustCode]";
                ((TextObject)report.FindObject("txtSupplierName")).Text = "[dtRemitAdviceDetl.strCustName]";
                ((TextObject)report.FindObject("txtaddress1")).Text = "[dtRemitAdviceDetl.strAddress1]";
                ((TextObject)report.FindObject("txtaddress2")).Text = "[dtRemitAdviceDetl.strAddress2]";
                ((TextObject)report.FindObject("txtaddress3")).Text = "[dtRemitAdviceDetl.strAddress3]";
                ((TextObject)report.FindObject("txtaddress4")).Text = "[dtRemitAdviceDetl.strAddress4]";
                ((TextObject)report.FindObject("txtPaytRef")).Text = "Payment Reference : " + paytRef;
                ((TextObject)report.FindObject("txtTranDate")).Text = "[dtRemitAdviceDetl.datTranDate]";
                ((TextObject)report.FindObject("txtType")).Text = "[dtRemitAdviceDetl.strSecondDocType]";
                ((TextObject)report.FindObject("txtDesc")).Text = "[dtRemitAdviceDetl.strVouchDesc]";
                ((TextObject)report.FindObject("txtReference")).Text = "[dtRemitAdviceDetl.strVouchRef]";
                ((TextObject)report.FindObject("txtDiscount")).Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Discount]";
                ((TextObject)report.FindObject("txtPayment")).Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Amount]";
                ((TextObject)report.FindObject("txtCurCode")).Text = "[dtRemitAdviceDetl.strCurCode]";
                ((TextObject)report.FindObject("txtChequeNo")).Text = "[dtRemitAdviceDetl.ChequeNo]";

                // These objects are optional in the layout, and the null checks let layouts
                // without them load.
                TextObject TxtPayAmt = (TextObject)report.FindObject("TxtPayAmt");
                if (TxtPayAmt != null)
                {
                    TxtPayAmt.Visible = true;
                    TxtPayAmt.Text = "Payment Amount :";
                }
                // The payment's amount is the sum of its lines.
                TextObject TxtPaymentAmt = (TextObject)report.FindObject("TxtPaymentAmt");
                if (TxtPaymentAmt != null)
                {
                    // The total covers every row, across all suppliers, and rows with a null
                    // Amount are skipped. Amounts of 100.25 and 49.75 give "150.00". The result is
                    // one fixed text, not an expression.
                    decimal total = 0;
                    foreach (DataRow row in dtRemitAdviceDetl.Rows)
                    {
                        if (row["Amount"] != DBNull.Value)
                        {
                            total += Convert.ToDecimal(row["Amount"]);
                        }
                    }
                    TxtPaymentAmt.Visible = true;
                    TxtPaymentAmt.Text = Math.Round(total, 2).ToString("N2");
                }
                TextObject txtWithholdTAX = (TextObject)report.FindObject("txtWithholdTAX");
                if (txtWithholdTAX != null)
                {
                    // Withholding tax is shown per line with the currency symbol before it, like
                    // the discount and payment.
                    txtWithholdTAX.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.WithholdingTax]";
                }
                TextObject txtPostCode = (TextObject)report.FindObject("txtPostCode");
                if (txtPostCode != null)
                {
                    // The post code comes from each line's row, like the address lines above.
                    txtPostCode.Text = "[dtRemitAdviceDetl.strPostCode]";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
