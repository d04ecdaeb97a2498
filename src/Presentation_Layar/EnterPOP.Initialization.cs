/*
 * Sets up a purchase entry form in three steps that share form fields and flags. Initialize fills
 * the header defaults: a document number when not editing, the warehouse, the date, the accounting
 * period, and which tabs are visible, chosen by GlobalVeriables.FormName. bindPurchaseOrderAdding
 * builds an empty line-item DataTable, adds optional columns according to the fIs… flags, and
 * binds it to grdPOP so the grid generates its columns. addNewRow then finds those grid columns by
 * name to set widths and edit rights, so it must run after binding and with the same flag values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using FastReport;
using DevExpress.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : XtraForm
    {
        void Initialize()
        {
            try
            {
                SalesInvoiceEntry sInvocie = new SalesInvoiceEntry();

                POPProperties objTrn = new POPProperties();
                SOPProperties objSalesEntry = new SOPProperties();

                // Ledger settings serve two purposes: the default document date and the fallback
                // period when no period mapping exists.
                DataSet plSettings = objTrn.getPLSettings();


                if (!isEdit)
                {
                    // Only a new document gets a generated number; an edited one keeps its own.
                    AutoIncreament();
                }

                DataSet stock = objSalesEntry.getStockSettings();
                // Uses the first row's default warehouse code, or the literal "WHOUSE" when stock
                // settings return no rows.
                if (stock.Tables[0].Rows.Count > 0)
                {
                    txtWareHouse.Text = stock.Tables[0].Rows[0]["strDefaultWHCode"].ToString();
                }
                else
                {
                    txtWareHouse.Text = "WHOUSE";
                }
                // With no settings row the date is not set here, and the next step copies whatever
                // the date editor already holds.
                if (plSettings.Tables[0].Rows.Count > 0)
                {
                    // The stored as-at date is used only when the login default flag is exactly
                    // "A" and the stored value is non-blank. Otherwise the date falls back to
                    // today.
                    if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != ""
                        && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && plSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        dateEditDate.EditValue = Convert.ToDateTime(plSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    else
                    {
                        dateEditDate.EditValue = DateTime.Now.ToShortDateString();
                    }
                }
                // The delivery due date starts out equal to the document date.
                dateEditDeliveryDueOn.EditValue = dateEditDate.EditValue;

                // A period is worked out only when there is a date to match against.
                if (dateEditDate.Text != "")
                {
                    AddJournalEntry objAddJo = new AddJournalEntry();
                    DataSet ds = objAddJo.getPeriodMappingDetl();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Rows are scanned in order, and the first whose inclusive datFrom..datTo
                        // range contains the date wins. If no row matches, dateEditPeriod keeps
                        // its previous text.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Rewrites the date text as a short date, dropping any time part, so
                            // the range comparisons below use the date alone.
                            dateEditDate.Text = Convert.ToDateTime(dateEditDate.Text).ToShortDateString();

                            if (Convert.ToDateTime(dateEditDate.Text) >= Convert.ToDateTime(ds.Tables[0].Rows[i]["datFrom"]) &&
                                Convert.ToDateTime(dateEditDate.Text) <= Convert.ToDateTime(ds.Tables[0].Rows[i]["datTo"]))
                            {
                                // Period is zero-padded to two digits; for example, intPeriod 3
                                // and intYearNo 5 give "03/5".
                                dateEditPeriod.Text = ds.Tables[0].Rows[i]["intPeriod"].ToString().PadLeft(2, '0') + "/" + ds.Tables[0].Rows[i]["intYearNo"].ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Used only when the mapping table is empty: the current period and year
                        // come from the ledger settings.
                        if (plSettings.Tables[0].Rows.Count > 0)
                        {
                            dateEditPeriod.Text = plSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + plSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        }
                    }
                }


                string lstrQuery1 = "select * from tblNlOptions";
                DataSet ods1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, lstrQuery1);
                // Reads the first row of tblNlOptions, so the table needs at least one row; on an
                // empty table the row indexer throws and the exception leaves Initialize.
                fIsReqNLAnal = Convert.ToBoolean(ods1.Tables[0].Rows[0]["fIsReqNlAnal"]);
                // The comparison is exact, so only a FormName with the leading space matches. This
                // shows the payment due date and defaults the description to "Goods".
                if (DataAccess.GlobalVeriables.FormName == " Invoice")
                {
                    datPytDue.Visible = true;
                    lblDueDate.Visible = true;
                    txtPLDescription.Text = "Goods";
                }
                else
                {
                    datPytDue.Visible = false;
                    lblDueDate.Visible = false;
                }

                if (DataAccess.GlobalVeriables.FormName == "Cash Purchase")
                {
                    tabCashDetl.PageVisible = true;
                    txtPLDescription.Text = "Goods";
                    // The bank account is prefilled only when the form was opened from bank
                    // reconciliation.
                    if (isFromBankReconcile)
                        txtBankAcc.Text = BankAccountReconcile;
                }
                else
                {
                    tabCashDetl.PageVisible = false;
                }

                if (DataAccess.GlobalVeriables.FormName == "Periodic Documents")
                {
                    // Periodic documents default to one document, entry 1, and today as both first
                    // and final dates.
                    tabPeriodicInfo.PageVisible = true;
                    txtNoofDocToGenerate.Text = "1";
                    txtGenerateThisDocEntry.Text = "1";
                    dateEditDateForFinalDoc.Text = DateTime.Now.ToShortDateString();
                    dateEditDateForFirstDoc.Text = DateTime.Now.ToShortDateString();
                }
                else
                {
                    tabPeriodicInfo.PageVisible = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void bindPurchaseOrderAdding()
        {
            try
            {
                // Quantity is held as a string while rates and totals are decimals.
                DataTable dtInvEntry = new DataTable();
                dtInvEntry.Columns.Add("Product", typeof(String));
                dtInvEntry.Columns.Add("Description", typeof(String));
                dtInvEntry.Columns.Add("Quantity", typeof(String));
                dtInvEntry.Columns.Add("Rate", typeof(Decimal));
                dtInvEntry.Columns.Add("Discounted Rate", typeof(Decimal));
                dtInvEntry.Columns.Add("VAT Code", typeof(String));
                dtInvEntry.Columns.Add("VAT", typeof(Decimal));
                dtInvEntry.Columns.Add("Total value excl. VAT", typeof(Decimal));
                dtInvEntry.Columns.Add("Total Value", typeof(Decimal));
                dtInvEntry.Columns.Add("Weight", typeof(Decimal));
                dtInvEntry.Columns.Add("IsSpecialPrice", typeof(Boolean));
                // sourceSlNo, curDocSrNo, isProgressed and markupValue are tracking columns;
                // addNewRow makes them non-editable and non-focusable.
                dtInvEntry.Columns.Add("sourceSlNo", typeof(int));
                dtInvEntry.Columns.Add("curDocSrNo", typeof(int));
                dtInvEntry.Columns.Add("isProgressed", typeof(bool));
                dtInvEntry.Columns.Add("markupValue", typeof(decimal));
              
                // Optional columns are appended after the fixed ones in this order, which sets
                // their order in the grid.
                if (fIsDateRequired)
                    dtInvEntry.Columns.Add("DeptDate", typeof(DateTime));
                if (fIsLastRateRequired)
                    dtInvEntry.Columns.Add("LastRate", typeof(string));
                if (fIsSuppRefRequired)
                    dtInvEntry.Columns.Add("SuppRef", typeof(string));
                // The analysis column is named after the label's current text and is added only
                // when both flags are set. addNewRow looks it up by the same text under the same
                // condition.
                if (fIsAnalysisRequired && fIsAnalLabel)
                {
                    dtInvEntry.Columns.Add(lblAnalName.Text, typeof(string));
                }
                // BeginUpdate and EndUpdate batch the redraw. PopulateColumns builds one grid
                // column per table column, which the by-name lookups in addNewRow rely on.
                grdPOP.BeginUpdate();
                grdPOP.DataSource = dtInvEntry.DefaultView;
                grdPOP.MainView.PopulateColumns();
                grdPOP.EndUpdate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds no row itself: it runs the three Init calls, then sets widths and edit and focus
        /// options on the columns created by bindPurchaseOrderAdding. Any named column missing from
        /// the grid makes the indexer return null and the property access throw.
        /// </summary>
        void addNewRow()
        {
            try
            {
                InitProduct();
                InitVatCode();
                InitPLAnalCode();
                grdvwPOP.Columns["Product"].Width = 100;
                grdvwPOP.Columns["Description"].Width = 220;
                grdvwPOP.Columns["Quantity"].Width = 70;
                grdvwPOP.Columns["Rate"].Width = 75;
                grdvwPOP.Columns["Discounted Rate"].Width = 77;
                grdvwPOP.Columns["VAT Code"].Width = 60;
                grdvwPOP.Columns["VAT"].Width = 90;
                grdvwPOP.Columns["Total value excl. VAT"].Width = 100;
                grdvwPOP.Columns["Total Value"].Width = 100;
                
                // Discounted Rate, VAT and both totals are read-only and are skipped when tabbing
                // through a row.
                grdvwPOP.Columns["Discounted Rate"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["Discounted Rate"].OptionsColumn.AllowFocus = false;

                grdvwPOP.Columns["VAT"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["Total value excl. VAT"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["Total Value"].OptionsColumn.AllowEdit = false;

                grdvwPOP.Columns["VAT"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["Total value excl. VAT"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["Total Value"].OptionsColumn.AllowFocus = false;

                // Hidden bookkeeping columns can be neither focused nor edited.
                grdvwPOP.Columns["Weight"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["IsSpecialPrice"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["sourceSlNo"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["curDocSrNo"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["isProgressed"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["markupValue"].OptionsColumn.AllowFocus = false;
                grdvwPOP.Columns["Weight"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["IsSpecialPrice"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["sourceSlNo"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["curDocSrNo"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["isProgressed"].OptionsColumn.AllowEdit = false;
                grdvwPOP.Columns["markupValue"].OptionsColumn.AllowEdit = false;
               

                // These checks use the same flags as bindPurchaseOrderAdding, so they touch only
                // columns that were added. DeptDate and SuppRef become editable, while LastRate is
                // shown read-only.
                if (fIsDateRequired)
                {
                    grdvwPOP.Columns["DeptDate"].OptionsColumn.AllowFocus = true;
                    grdvwPOP.Columns["DeptDate"].OptionsColumn.AllowEdit = true;
                }
                if (fIsLastRateRequired)
                {
                    grdvwPOP.Columns["LastRate"].OptionsColumn.AllowFocus = false;
                    grdvwPOP.Columns["LastRate"].OptionsColumn.AllowEdit = false;
                }
                if (fIsSuppRefRequired)
                {
                    grdvwPOP.Columns["SuppRef"].OptionsColumn.AllowFocus = true;
                    grdvwPOP.Columns["SuppRef"].OptionsColumn.AllowEdit = true;
                }
                if (fIsAnalLabel && fIsAnalysisRequired)
                {
                    // The column is found by lblAnalName.Text, so that text must be the same as
                    // when the table was built.
                    grdvwPOP.Columns[lblAnalName.Text].OptionsColumn.AllowFocus = true;
                    grdvwPOP.Columns[lblAnalName.Text].OptionsColumn.AllowEdit = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
