/*
 * Picks an editor for each cell of the domestic invoice line grid and builds the NL analysis code
 * for the focused line. The cell-edit handler maps column names to shared repository items. For
 * the focused Quantity cell it also loads the product's stock record, rewrites the quantity text
 * to the product's unit-separator format through SetRowCellValue, and builds a regex mask for it.
 * getNLAnalysis reads the line's stored NLAnalysis from dsSetLineDetails. When an analysis is
 * required and none is stored, it composes one from SL analysis master codes, guided by PL
 * settings and NL code segment sizes. Both methods work from the grid's current focus and from
 * form-level state such as decimalPlaces, isDescriptionRestrict and fIsReqNLAnal.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.Sql;
using DevExpress.XtraGrid.Views.Grid;
using ClosedXML.Excel;
using FastReport;
using FastReport.Design;
using DevExpress.XtraTreeList;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Microsoft.Win32;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Grid callback that sets e.RepositoryItem for each cell from its column's field name. The
        /// checks are separate ifs rather than else-ifs, so if two of them match the same column,
        /// the later assignment wins.
        /// </summary>
        private void grdViewDomesticInvoice_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Rate" || e.Column.FieldName == "Discounted Rate")
                {
                    if ((this.grdViewDomesticInvoice.Editable))
                    {
                        // repositoryItemTextEdit2 is shared by Rate, Discounted Rate, VAT and both
                        // totals, so this limit applies to all of them. For example, decimalPlaces
                        // 2 gives 14 characters. It is only changed while the grid is editable.
                        repositoryItemTextEdit2.MaxLength = 12 + decimalPlaces;
                    }
                    e.RepositoryItem = repositoryItemTextEdit2;

                }
                if (e.Column.FieldName == "VAT")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;

                }
                if (e.Column.FieldName == "Total Value")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;


                }
                // The salesman column's field name is taken from the label's text at run time, not
                // from a fixed string.
                if (e.Column.FieldName == lblSalesman.Text)
                {
                    e.RepositoryItem = SLAnalysis;

                }
                if (e.Column.FieldName == "Total Value Exc VAT")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == "Product")
                {
                    e.RepositoryItem = Product;
                }
                if (e.Column.FieldName == "VAT Code")
                {
                    e.RepositoryItem = VAtCode;
                }

                if (e.Column.FieldName == "Description")
                {
                    // The 40-character editor is used only when the grid is editable and the
                    // restriction flag is on. Otherwise the column keeps its default editor.
                    if ((this.grdViewDomesticInvoice.Editable) && isDescriptionRestrict)
                    {
                        repositoryItemTextEdit4.MaxLength = 40;
                        e.RepositoryItem = repositoryItemTextEdit4;
                    }
                }

                if (e.Column.FieldName == "Quantity")
                {
                    int intfocusedrowhandle = this.grdViewDomesticInvoice.FocusedRowHandle;
                    // Only the focused row is handled, because every value written below goes to
                    // FocusedRowHandle rather than to e.RowHandle.
                    if (intfocusedrowhandle == e.RowHandle)
                    {
                        System.Data.DataRow dr = this.grdViewDomesticInvoice.GetDataRow(intfocusedrowhandle);
                        string columnName = this.grdViewDomesticInvoice.FocusedColumn.ToString();
                        // A line with no product code gets no quantity editor from this method.
                        if (dr != null && dr["Product"].ToString().Trim() != "" && dr["Product"].ToString().Trim() != null)
                        {
                            // Looks up the product's stock record by its code, passed as a SQL
                            // parameter.
                            string strStockDetails = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                            DataSet dsStockDetails = new DataSet();
                            dsStockDetails = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strStockDetails, new SqlParameter("@DorrevikCode", dr["Product"].ToString().Trim()));
                            int noOfPrecsion = 0;
                            if (dsStockDetails.Tables[0].Rows.Count > 0)
                            {
                                // Reformatting applies only when the product has a unit separator
                                // and the focused column's string form is Quantity.
                                if (dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString().Trim() != "" && dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() != null && columnName == "Quantity")
                                {
                                    string strQtyText1 = dr["Quantity"].ToString();

                                    // maskedit option
                                    int len = strQtyText1.Length;
                                    int ownQtyLen;
                                    string strSeparater = "", strQtyText = "";
                                    ownQtyLen = 1;
                                    strSeparater = dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString();
                                    // Parts per unit decide how many digits may follow the
                                    // separator.
                                    ownQtyLen = Convert.ToInt32(dsStockDetails.Tables[0].Rows[0]["lngPartsPerUnit"]);
                                    strQtyText = "0";
                                    // Examples: 10 parts gives one digit, 12 gives "00", 1000
                                    // gives "000". Values below 1 or above 10000 keep the single
                                    // "0" set just above.
                                    if (ownQtyLen >= 1 && ownQtyLen <= 10)
                                    {
                                        strQtyText = "0";
                                    }
                                    else if (ownQtyLen >= 11 && ownQtyLen <= 100)
                                    {
                                        strQtyText = "00";
                                    }
                                    else if (ownQtyLen >= 101 && ownQtyLen <= 1000)
                                    {
                                        strQtyText = "000";
                                    }
                                    else if (ownQtyLen >= 1001 && ownQtyLen <= 10000)
                                    {
                                        strQtyText = "0000";
                                    }
                                    // noOfPrecsion is the number of sub-unit digits, used both for
                                    // padding and for the mask.
                                    noOfPrecsion = strQtyText.Length;
                                    // Counts the characters after the first separator. If there is
                                    // no separator, the text is treated as already at full
                                    // precision, so no zeros are padded on.
                                    int strQtyText1Precision = strQtyText1.IndexOf(strSeparater) < 0 ? noOfPrecsion : (strQtyText1.Substring(strQtyText1.IndexOf(strSeparater) + 1)).Length;

                                    // An empty quantity becomes zero whole units and zero parts.
                                    // For example, with separator "/" and 12 parts per unit it
                                    // becomes "0/00".
                                    if (strQtyText1 == "")
                                    {
                                        this.grdViewDomesticInvoice.SetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "0" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strQtyText);

                                    }
                                    else if (strQtyText1.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString()) == 0)
                                    {
                                        // Text that starts with the separator gets a leading zero,
                                        // so "/5" becomes "0/5".
                                        this.grdViewDomesticInvoice.SetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Quantity", "0" + dr["Quantity"].ToString());
                                    }
                                    else if ((len - 1) == strQtyText1.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString()))
                                    {
                                        // Text that ends with the separator gets zero parts
                                        // appended, so "3/" becomes "3/00" for a two-digit
                                        // precision.
                                        this.grdViewDomesticInvoice.SetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Quantity", dr["Quantity"].ToString() + strQtyText);
                                        
                                    }
                                    // Leading zeros are stripped unless the zero sits right before
                                    // the separator. So "03/5" becomes "3/5" while "0/5" is kept,
                                    // and "000" has nothing left and becomes "0/00". Each check
                                    // reads the original text, so a later write in this sequence
                                    // replaces an earlier one.
                                    if (strQtyText1.IndexOf('0') == 0 && strQtyText1.IndexOf(dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString()) - strQtyText1.IndexOf('0') != 1)
                                    {
                                        
                                        this.grdViewDomesticInvoice.SetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Quantity", strQtyText1.TrimStart(new Char[] { '0' }).Length > 0 ? strQtyText1.TrimStart(new Char[] { '0' }) : "0" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strQtyText);
                                        
                                         
                                    }
                                    // Pads too few sub-unit digits with zeros. For example, "3/5"
                                    // with two-digit precision has len 3 and precision 1, so it is
                                    // padded to 3-1+2=4 characters, giving "3/50".
                                    if ((strQtyText1Precision) < noOfPrecsion)
                                    {
                                        strQtyText1 = strQtyText1.PadRight(len - strQtyText1Precision + noOfPrecsion, '0');
                                        this.grdViewDomesticInvoice.SetRowCellValue(this.grdViewDomesticInvoice.FocusedRowHandle, "Quantity", strQtyText1);
                                        
                                    }
                                    if ((this.grdViewDomesticInvoice.Editable))
                                    {
                                        // Allows zero to noOfPrecsion digits after the separator,
                                        // for example "[0-9]{0,2}".
                                        string strMask = "[0-9]{0," + noOfPrecsion.ToString() + "}";
                                        // A new editor is created on each call and stored in the
                                        // form field, replacing the previous one.
                                        repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                                        repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;

                                        if (strQtyText != "")
                                        {
                                            // A backslash or asterisk separator has a special
                                            // meaning in a regular expression, so it is escaped
                                            // with a backslash before being placed in the mask.
                                            if (dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() == "\\" || dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() == "*")
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strMask;
                                            else
                                                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strMask;
                                            
                                        }
                                        repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                        // Caps the whole quantity text, whole units plus separator
                                        // plus parts, at 9 characters.
                                        repositoryItemTextEdit3.MaxLength = 9;
                                       
                                    }
                                    // When the grid is not editable, no new editor is built, and
                                    // the cell gets whatever editor the field already holds.
                                    e.RepositoryItem = repositoryItemTextEdit3;
                                }
                            }
                            else
                            {
                                
                                // No stock record was found for the product. When the grid is
                                // editable, a fresh regex-type editor limited to 9 characters is
                                // still assigned. noOfPrecsion is still 0 here, so strMask is
                                // "[0-9]{0,0}".
                                if ((this.grdViewDomesticInvoice.Editable))
                                {
                                    string strMask = "[0-9]{0," + noOfPrecsion.ToString() + "}";
                                    repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                                    repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                                    if (dsStockDetails.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() == "\\")
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + "\\" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strMask;
                                        else
                                            repositoryItemTextEdit3.Mask.EditMask = "[0-9]*" + dsStockDetails.Tables[0].Rows[0]["strUnitseperator"].ToString() + strMask;
                                    }
                                    repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                                    repositoryItemTextEdit3.MaxLength = 9;
                                   
                                }
                                e.RepositoryItem = repositoryItemTextEdit3;
                            }



                        }

                    }
                }
                    
            }
            catch (Exception ex)
            {
                // Any failure while choosing editors is shown in a message box captioned with the
                // company name and goes no further, so the grid keeps running.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while binding data to grid." + ex.Message, GlobalVeriables.CompanyName);
            }


        }

        /// <summary>
        /// Returns the NL analysis code for the focused line. A code already stored on the line is
        /// returned as it is. When fIsReqNLAnal is set and no code is stored, the method builds one
        /// from the SL analysis master row that matches AnalType and AnalName. Which segment that
        /// row fills is decided by comparing AnalType with the three lookup names in the PL
        /// settings.
        /// </summary>
        private string getNLAnalysis(string AnalType, string AnalName)
        { 
        try
            {
                POPProperties PLProp = new POPProperties();
                SalesInvoiceEntry objInvoices = new SalesInvoiceEntry();
                AddJournalEntry objJournals = new AddJournalEntry();
                DataSet dsRes = new DataSet();
                DataRow[] drxRows=null;

                // Reads existing line details only when the focused line has a product.
                if (dsSetLineDetails.Rows.Count > 0 && grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "Product").ToString().Trim() !="")
                {
                    // Matches the line detail row whose curSrDocNo equals the focused line's
                    // curDocSrNo, converted to an integer for the filter expression.
                    drxRows = dsSetLineDetails.Select("curSrDocNo=" + Convert.ToInt32(grdViewDomesticInvoice.GetRowCellValue(grdViewDomesticInvoice.FocusedRowHandle, "curDocSrNo")).ToString());
                }

                // A stored code takes priority. With no matching row, the code starts out empty.
                string strNLAnalCode = drxRows != null && drxRows.Length >= 1 ? drxRows[0]["NLAnalysis"].ToString() : "";
                // A code is built only when one is required and none is stored.
                if (fIsReqNLAnal == true && strNLAnalCode == "")
                {
                    DataSet dsPLSettings = PLProp.getPLSettings();
                    DataSet dsNLAnalSettings = objJournals.GetJournalInfoToBind();
                    if (dsPLSettings.Tables[0].Rows.Count > 0)
                    {
                        dsRes = objInvoices.getAnalDetails("tblSLAnalMaster", AnalType, AnalName);
                        if (dsRes.Tables[0].Rows.Count > 0)
                        {
                            // Segment 1 match: the code becomes strAnal1Code. The line value
                            // appended after it is empty at this point, because this branch is
                            // reached only when the stored code was empty.
                            if (dsPLSettings.Tables[0].Rows[0]["strNLAnal1Lookup"].ToString() == AnalType)
                                strNLAnalCode = dsRes.Tables[0].Rows[0]["strAnal1Code"].ToString() + (drxRows != null && drxRows.Length >= 1 ? drxRows[0]["NLAnalysis"].ToString() : "");

                            if (dsPLSettings.Tables[0].Rows[0]["strNLAnal2Lookup"].ToString() == AnalType)
                            {
                                // Segment 2 match: first cuts the code to the segment-1 size. For
                                // example, with sizes 3, 2 and 4, "ABCD" becomes "ABC".
                                strNLAnalCode = strNLAnalCode.Length >= Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) ? strNLAnalCode.Substring(0, Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode1Size"])) : strNLAnalCode;
                                string strNLAnalCode3 = "";
                                // A third segment is kept only when the code is at least as long
                                // as segments 1 and 2 together. It is then appended after the new
                                // segment-2 code.
                                if (strNLAnalCode.Length >= Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]))
                                    strNLAnalCode3 = strNLAnalCode.Substring(Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]), Convert.ToInt32(dsNLAnalSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]));
                                strNLAnalCode = strNLAnalCode + dsRes.Tables[0].Rows[0]["strAnal2Code"].ToString() + strNLAnalCode3;
                            }
                            // Segment 3 match: the stored line value, empty here, followed by
                            // strAnal3Code. This replaces anything built by the segment 1 and 2
                            // steps.
                            if (dsPLSettings.Tables[0].Rows[0]["strNLAnal3Lookup"].ToString() == AnalType)
                                strNLAnalCode = (drxRows != null && drxRows.Length >= 1 ? drxRows[0]["NLAnalysis"].ToString() : "") + dsRes.Tables[0].Rows[0]["strAnal3Code"].ToString();
                        }
                    }
                }
                return strNLAnalCode;
            }
    catch (Exception ex)
    {
        // Lets any error reach the caller, which must handle it.
        throw ex;
    }
        }
    }
}
