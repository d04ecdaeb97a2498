/*
 * When a row in the audit trail grid is double-clicked, the handler reads that row's entry number,
 * document type, journal number and reference, then opens a drill-down dialog chosen by the
 * document type. Invoice and credit types query the header and detail tables for the current
 * module and open ZoomSLForm. Payment types load an invoice-payment breakup and show it in
 * rptCustomActivityGrid. Table names depend on GlobalVeriables.ModuleType, so that value must be
 * set before the handler runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ClosedXML.Excel;
using ZalmeNia.Report_GridView;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {
        private void grdvwReportGrid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, so it resets whether the
                // drill-down succeeds or throws.
                Cursor.Current = Cursors.WaitCursor;

                string strHeaderTable = string.Empty;
                string strDetailTable = string.Empty;
                string strTableName = string.Empty;
                string strColumnName = string.Empty;
                string strOtherTable = string.Empty;
                string strSerialNo = string.Empty;
                string strCondition = string.Empty;


                string strRefNo = string.Empty;

                int intRefNo = 0;
                int intEntry = 0;


                if (grdvwReportGrid != null)
                {
                    // With an empty grid every value keeps its default, so DocType stays empty,
                    // matches neither branch below and nothing opens.
                    if (grdvwReportGrid.RowCount > 0)
                    {
                        // Only the focused row is read, so the double-click acts on whichever row
                        // has focus.
                        DataRow selectedRow = grdvwReportGrid.GetDataRow(grdvwReportGrid.FocusedRowHandle);

                        // Each column falls back when it is DBNull, for example a DBNull Entry
                        // passes 0 to the dialogs.
                        if (Information.IsDBNull(selectedRow["Entry"]) == false)
                        {
                            intEntry = Convert.ToInt32(selectedRow["Entry"]);
                            intEntry.ToString();
                        }
                        else
                        {
                            intEntry = 0;
                        }


                        if (Information.IsDBNull(selectedRow["DocType"]) == false)
                        {
                            strRefNo = selectedRow["DocType"].ToString();
                            // Trimming lets a padded value such as "INV " still match the
                            // comparisons below.
                            strRefNo = strRefNo.Trim();
                        }
                        else
                        {
                            strRefNo = "";
                        }


                        if (Information.IsDBNull(selectedRow["JournalNo"]) == false)
                        {
                            intRefNo = Convert.ToInt32(selectedRow["JournalNo"]);
                            intRefNo.ToString();
                        }
                        else
                        {
                            intRefNo = 0;
                        }

                        if (Information.IsDBNull(selectedRow["Reference"]) == false)
                        {
                            // Reference is the document number that the invoice query matches
                            // against strSOPDocNo.
                            strSerialNo = selectedRow["Reference"].ToString();
                        }
                        else
                        {
                            strSerialNo = "";
                        }
                    }
                }

                if(strRefNo == "INV" || strRefNo == "CSN" || strRefNo == "CRN")
                {
                    // Purchase modules map to the POP tables and a Supplier label, while sales,
                    // inventory and sales order modules map to the sales tables and a Customer
                    // label.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        strHeaderTable = "tblPOPHeaderTran";
                        strDetailTable = "tblPOPDetailTran";
                        strTableName = "Supplier";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                    {
                        strHeaderTable = "tblHeaderTran";
                        strDetailTable = "tblDetailTran";
                        strTableName = "Customer";
                    }

                    // The header and detail tables are joined on strSOPDocNo, and the document
                    // number is passed as the @DocNo parameter.
                    string str = "Select * from "+strHeaderTable+" inner join "+strDetailTable+" on "+strHeaderTable+ ".strSOPDocNo="+strDetailTable+ ".strSOPDocNo "+
                        " where "+strHeaderTable + ".strSOPDocNo=@DocNo";
                    DataSet MyDataSet1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str, new SqlParameter("@DocNo", strSerialNo));

                    ZoomSLForm zoomSLForm;
                    // The reference is passed on only when at least one joined row exists; for
                    // example, a Reference of "ABC" with no matching header row opens ZoomSLForm
                    // with an empty string instead.
                    if (MyDataSet1.Tables[0].Rows.Count > 0)
                    {
                        zoomSLForm = new ZoomSLForm(Convert.ToDecimal(intEntry), strRefNo, Convert.ToDecimal(intRefNo), strSerialNo);
                    }
                    else
                    {
                        zoomSLForm = new ZoomSLForm(Convert.ToDecimal(intEntry), strRefNo, Convert.ToDecimal(intRefNo), "");
                    }
                   

                    // ShowDialog is modal, so the handler waits here until the zoom form is
                    // closed.
                    zoomSLForm.ShowDialog();
                }



                if (strRefNo == "PYT" || strRefNo == "PYC" || strRefNo == "PAP")
                {
                
                    // Payment drill-downs use a third table, the invoice-payment link table, along
                    // with the transaction header and invoice detail tables.
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        strHeaderTable = "tblPLTranHeader";
                        strDetailTable = "tblPLInvoiceDetail";
                        strOtherTable = "tblPLInvPaytLink";
                        strTableName = "Supplier";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                    {
                        strHeaderTable = "tblTranHeader";
                        strDetailTable = "tblInvoiceDetail";
                        strOtherTable = "tblInvPaytLink";
                        strTableName = "Customer";
                    }


                    SalesInvoiceEntry ObjInvPytBreakup = new SalesInvoiceEntry();

                    string strInvNo = string.Empty;
                    string strURLCondition = "";
                    // strInvNo is still empty at this point, so the breakup is looked up by the
                    // entry number together with the header and link table names.
                    DataSet dtAllocDetail = ObjInvPytBreakup.getInvPaytBreakupLink(strInvNo, Convert.ToDecimal(intEntry), strHeaderTable, strOtherTable);

                    if (dtAllocDetail.Tables[0].Rows.Count > 0)
                    {
                        AddSLPL objAddSLPL = new AddSLPL();
                        // setActivityGridColumns builds the grid from the breakup rows, and
                        // isFromZoomForm is set to false because the grid is opened from this
                        // report rather than from a zoom form.
                        rptCustomActivityGrid obj = new rptCustomActivityGrid(objAddSLPL.setActivityGridColumns(dtAllocDetail, strTableName, strInvNo, strURLCondition, strHeaderTable, strOtherTable))
                        {
                            isFromZoomForm = false
                        };
                        obj.ShowDialog();
                       
                    }
                    else
                    {
                        // An empty breakup result means there are no allocation rows for this
                        // entry, so the user gets a message instead of a grid.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);
                    }


                  

                }
               
            }
            catch (Exception ex)
            {
                // Any exception from the query or the dialogs is shown with the company name as
                // the caption, and the handler does not rethrow it.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading " + ex + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on an explicit dispose, while
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
