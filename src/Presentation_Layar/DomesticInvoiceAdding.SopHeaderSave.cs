/*
 * Builds and saves the header record of a sales document inside a SQL transaction supplied by the
 * caller. Save_SOPHeaderTran first reads the customer row, the sales ledger settings and the
 * layout's document master. It then fills a StockProperties object in stages: document type and
 * posting statuses from the open form's name, header fields copied from a stored periodic header
 * row or taken from the form's controls, and totals copied from that row or summed from the line
 * table. It then negates credit-note totals, converts totals to home currency for foreign accounts
 * and picks ledger accounts for posting types. Finally it passes the object to AddHeaderTran on
 * the same transaction. Form fields such as IsPeriodicDoc, dsHeaderTran, dtPeriodicDocDetl,
 * postDocNo, tempNo and isUpdateDocument must be set before it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every value is read from form controls, form fields and GlobalVeriables at call time, so
        /// the form must be fully filled in before this is called. The customer, source-document
        /// and stock lookups and the final insert run on tran. Nothing here commits or rolls it
        /// back; that is left to the caller.
        /// </summary>
        private void Save_SOPHeaderTran(System.Data.SqlClient.SqlTransaction tran)
        {
            try
            {
                // Tran collects every header column, and AddHeaderTran writes it at the end. Any
                // property not set below keeps whatever value a new StockProperties has.
                ZalmeNia.BussinessLogic.StockProperties Tran = new ZalmeNia.BussinessLogic.StockProperties();
                System.Data.DataSet dscus;
                System.Data.DataSet dsgen;
                System.Data.DataSet dsDocMaster;
                System.Data.DataTable dtInv = new System.Data.DataTable();

                // Customer master row for the invoice account, later used for DiscCategory,
                // CurCode and ControlAcc. It runs on tran, so it sees rows already written in the
                // same transaction.
                string str = "select * from tblCustomerMaster where strCustCode=@CustCode";
                dscus = SqlHelper.ExecuteDataset(tran, CommandType.Text, str, new SqlParameter("@CustCode", txtInvoiceAcc.Text));
                // Sales ledger settings. The first row supplies the default VAT, control and
                // settlement-discount account codes further down, so posting document types need
                // at least one row here.
                dsgen = Tran.getSLSettings();
                string layoutCode = "select * from tblDocMaster where strLayoutCode=@LayoutCode and strDocType=@DocType";
                // The document master row for the current layout and document type decides the
                // posting statuses of invoices, cash invoices and credit notes. This query goes
                // through Connection.conn instead of tran. A null curDocType is sent as DBNull,
                // and SQL's = never matches NULL, so that case finds no row and gets the
                // both-posted default below.
                dsDocMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, layoutCode,
                    new SqlParameter("@LayoutCode", curLayoutCode.ToString()),
                    new SqlParameter("@DocType", (object)GlobalVeriables.curDocType ?? DBNull.Value));
                // Periodic documents take their lines from dtPeriodicDocDetl and their rate from
                // its first row. That rate is written back into txtExchRate, so the parsing below
                // and the stored rate at the end both use it. An empty table throws here.
                if (IsPeriodicDoc)
                {
                    dtInv = dtPeriodicDocDetl;
                    txtExchRate.Text = dtPeriodicDocDetl.Rows[0]["Exch.Rate"].ToString();
                }
                else
                {
                    // Otherwise the lines are the grid's rows. The DataSource must be a DataView,
                    // and ToTable copies only the rows the view currently shows.
                    dtInv = ((System.Data.DataView)grdViewDomesticInvoice.DataSource).ToTable();
                }
                // The rate starts at 1 rather than zero so that the divide-based home-currency
                // conversion below never divides by zero. A blank rate box and a rate that rounds
                // to 0 are both taken as 1.
                decimal ExchRate = 1.0000000000M;
                if (txtExchRate.Text.Trim() != "")
                {
                    // The rate is rounded to ten places, half away from zero. For example, text
                    // 1.23456789015 becomes 1.2345678902. Text that is not a number throws
                    // FormatException.
                    ExchRate = Math.Round(Convert.ToDecimal(txtExchRate.Text), 10, MidpointRounding.AwayFromZero);
                }
                if (ExchRate == 0M)
                {
                    ExchRate = 1.0000000000M;
                }
                if (IsPeriodicDoc)
                {
                    // A periodic document is saved under postDocNo, so the shown number is
                    // replaced before SopDocNo reads it.
                    txtDocumentNo.Text = postDocNo;
                }

                Tran.SopDocNo = txtDocumentNo.Text;
                // DocType and the two posting statuses come from the open form's name. Quotations
                // and proformas post to neither ledger (0/0). Sales orders and despatch notes post
                // to stock only (SalesPostStatus 0, StockPostStatus 1). Invoices, cash invoices
                // and credit notes read strPosttoLedger from the document master.
                if (GlobalVeriables.FormName == "Quotation")
                {
                    Tran.DocType = "QUO";
                    Tran.SalesPostStatus = 0;
                    Tran.StockPostStatus = 0;
                }
                else if (GlobalVeriables.FormName == "Proforma")
                {
                    Tran.DocType = "PRO";
                    Tran.SalesPostStatus = 0;
                    Tran.StockPostStatus = 0;
                }
                else if (GlobalVeriables.FormName == "Sales Order")
                {
                    Tran.DocType = "ORD";
                    Tran.SalesPostStatus = 0;
                    Tran.StockPostStatus = 1;
                }
                else if(GlobalVeriables.FormName == "Despatch Note")
                {
                    Tran.DocType = "DES";
                    Tran.SalesPostStatus = 0;
                    Tran.StockPostStatus = 1;
                }
                else if (GlobalVeriables.FormName == "Invoice")
                {
                    Tran.DocType = "INV";
                    // Trimmed strPosttoLedger maps as follows. NA gives sales 0 and stock 0, ST
                    // gives sales 0 and stock 1, SL gives sales 1 and stock 0, and any other
                    // non-blank text gives 1 and 1. A blank value sets neither status, while a
                    // missing document master row sets both to 1.
                    if (dsDocMaster.Tables[0].Rows.Count > 0)
                    {
                        if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() != "")
                        {
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "ST")
                            {
                                Tran.SalesPostStatus = 0;
                            }
                            else
                            {
                                Tran.SalesPostStatus = 1;
                            }
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "SL")
                            {
                                Tran.StockPostStatus = 0;
                            }
                            else
                            {
                                Tran.StockPostStatus = 1;
                            }
                        }
                    }
                    else
                    {
                        Tran.SalesPostStatus = 1;
                        Tran.StockPostStatus = 1;
                    }
                }
                else if (GlobalVeriables.FormName == "Cash Invoice")
                {
                    Tran.DocType = "CSN";
                    // Cash invoices use the same mapping as invoices. Blank leaves both statuses
                    // unset, and a missing row posts both.
                    if (dsDocMaster.Tables[0].Rows.Count > 0)
                    {
                        if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() != "")
                        {
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "ST")
                            {
                                Tran.SalesPostStatus = 0;
                            }
                            else
                            {
                                Tran.SalesPostStatus = 1;
                            }
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "SL")
                            {
                                Tran.StockPostStatus = 0;
                            }
                            else
                            {
                                Tran.StockPostStatus = 1;
                            }
                        }
                    }
                    else
                    {
                        Tran.SalesPostStatus = 1;
                        Tran.StockPostStatus = 1;
                    }
                }
                else if (GlobalVeriables.FormName == "Credit Note")
                {
                    Tran.DocType = "CRN";
                    // Credit notes start from the same NA/ST/SL mapping. Blank leaves both
                    // statuses unset, and a missing row posts both.
                    if (dsDocMaster.Tables[0].Rows.Count > 0)
                    {
                        if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() != "")
                        {
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "ST")
                            {
                                Tran.SalesPostStatus = 0;
                            }
                            else
                            {
                                Tran.SalesPostStatus = 1;
                            }
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "NA" || dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "SL")
                            {
                                Tran.StockPostStatus = 0;
                            }
                            else
                            {
                                Tran.StockPostStatus = 1;
                            }
                            // For ALL, the stock status just set to 1 is replaced by the
                            // addToStock field: true keeps 1 and false gives 0. The sales status
                            // stays 1.
                            if (dsDocMaster.Tables[0].Rows[0]["strPosttoLedger"].ToString().Trim() == "ALL")
                            {
                                if (addToStock == true)
                                {
                                    Tran.StockPostStatus = 1;
                                }
                                else
                                {
                                    Tran.StockPostStatus = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        Tran.SalesPostStatus = 1;
                        Tran.StockPostStatus = 1;
                    }

                }
                else
                {
                    // Any form name not listed above, such as Periodic Documents, uses the global
                    // curDocType as DocType and leaves both statuses as the new object has them.
                    Tran.DocType = GlobalVeriables.curDocType;
                }
                // Invoices and cash invoices are always saved as Normal (N). Other types map the
                // status combo: On Hold gives H, Cancelled gives C, and Normal or any other text
                // gives N. For those types SelectedItem must be set, since calling ToString on
                // null throws.
                if (GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Cash Invoice")
                {
                    Tran.DocStatus = "N";
                }
                else
                {
                    if (cboStatus.SelectedItem.ToString().Trim() == "Normal")
                    {
                        Tran.DocStatus = "N";
                    }
                    else if (cboStatus.SelectedItem.ToString().Trim() == "On Hold")
                    {
                        Tran.DocStatus = "H";
                    }
                    else if (cboStatus.SelectedItem.ToString().Trim() == "Cancelled")
                    {
                        Tran.DocStatus = "C";
                    }
                    else
                    {
                        Tran.DocStatus = "N";
                    }
                }
                // Convert.ToDateTime on a null EditValue gives DateTime.MinValue instead of
                // throwing.
                Tran.DocDate = Convert.ToDateTime(dateEditDate.EditValue);
                // Generation type M is set for every document. The periodic branch below replaces
                // it with the stored row's strDocGenType.
                Tran.DocGenType = "M";
                if (txtSourceDoc.Text.Trim() != "")
                {
                    Tran.SourceDocNo = txtSourceDoc.Text;
                    // RefDocType is the source document's type, read inside tran from
                    // tblheaderTran. Convert.ToString gives an empty string when the scalar is
                    // null.
                    string strn = "Select strDocType from tblheaderTran where strSopDocNo=@SopDocNo";
                    Tran.RefDocType = Convert.ToString(SqlHelper.ExecuteScalar(tran, CommandType.Text, strn, new SqlParameter("@SopDocNo", txtSourceDoc.Text)));
                }
                else
                {
                    // Without a source document, both source fields are stored as empty strings.
                    Tran.SourceDocNo =string.Empty;
                    Tran.RefDocType = string.Empty;
                }

                // Running totals for the header. The periodic branch copies them from the stored
                // header row, and the normal branch sums them from the line table. The shared code
                // after both branches then signs and converts them.
                decimal Qty, FreeQty, Rate, InvTotal, VatTotal, DocValue, SetlDiscAmt;
                Qty = 0.00M;
                FreeQty = 0.00M;
                Rate = 0.00M;
                InvTotal = 0.00M;
                VatTotal = 0.00M;
                DocValue = 0.00M;
                SetlDiscAmt = 0.00M;
                // Parts per unit of the current line's product; it is 1 until a stock row is read.
                int noParts = 1;

                #region Periodic Document
                if (IsPeriodicDoc)
                {
                    // Copies the stored periodic header. If dsHeaderTran holds several rows, each
                    // pass overwrites the one before, so the last row wins. With no rows nothing
                    // is copied and the totals stay 0. Many values are set again after this
                    // region, so mainly the addresses, period, status, posting statuses, warehouse
                    // and VAT code keep the copied values. The reassigned ones include the
                    // home-currency totals, rate, currency, notes, user, flags, NextDocNo and
                    // isUpdateDoc.
                    if (dsHeaderTran != null && dsHeaderTran.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in dsHeaderTran.Tables[0].Rows)
                        {
                            Tran.SourceDocNo =  dr["strSourceDocNo"].ToString().Trim();
                            Tran.DocDate = Convert.ToDateTime(dr["datDocDate"]);
                            Tran.DocGenType = dr["strDocGenType"].ToString().Trim();
                            Tran.RefDocType =  dr["strRefDocType"].ToString().Trim();
                            Tran.RefDocNo = dr["strRefDocNo"].ToString().Trim();
                            Tran.DocStatus = dr["strDocStatus"].ToString().Trim();
                            Tran.DelAccCode = dr["strDelAccCode"].ToString().Trim();
                            Tran.DelAccName =  dr["strDelAccName"].ToString().Trim();
                            Tran.DelAdd1 = dr["strDelAdd1"].ToString().Trim();
                            Tran.DelAdd2 =  dr["strDelAdd2"].ToString().Trim();
                            Tran.DelAdd3 =  dr["strDelAdd3"].ToString().Trim();
                            Tran.DelAdd4 =  dr["strDelAdd4"].ToString().Trim();
                            Tran.DelComment1 = dr["strDelComment1"].ToString().Trim();
                            Tran.DelComment2 = dr["strDelComment2"].ToString().Trim();
                            Tran.InvAccCode =  dr["strInvAccCode"].ToString().Trim();
                            Tran.InvAccName =  dr["strInvAccName"].ToString().Trim();
                            Tran.InvAdd1 =  dr["strInvAdd1"].ToString().Trim();
                            Tran.InvAdd2 =  dr["strInvAdd2"].ToString().Trim();
                            Tran.InvAdd3 =  dr["strInvAdd3"].ToString().Trim();
                            Tran.InvAdd4 =  dr["strInvAdd4"].ToString().Trim();
                            Tran.InvComment =  dr["strInvComment"].ToString().Trim();
                            Tran.InvComment1 =  dr["strInvComment1"].ToString().Trim();
                            Tran.Period = Convert.ToInt32(dr["intPeriod"]);
                            Tran.YearNo =Convert.ToInt32(dr["intYearNo"]);
                            Tran.PayDays = dr["strPayDays"].ToString().Trim();
                            Tran.CountryCode = dr["strCountryCode"].ToString().Trim();
                            Tran.CustClass = dr["strCustClass"].ToString().Trim();
                            Tran.VATRegnNo = dr["strVATRegnNo"].ToString().Trim();
                            Tran.CustOrderRef = dr["strCustOrderRef"].ToString().Trim();
                            // Date and numeric columns go through Convert, so a DBNull in any of
                            // them throws InvalidCastException and aborts the save.
                            Tran.DelDueDate = Convert.ToDateTime( dr["datDelDueDate"] );
                            Tran.DiscCategory = dr["strDiscCategory"].ToString().Trim();
                            Tran.SngDiscount = Convert.ToDecimal(dr["SngDiscount"]);
                            Tran.SettlDiscAmt = Convert.ToDecimal( dr["curSettlDiscAmt"] );
                            Tran.CustSetlDiscount = Convert.ToDecimal(dr["sngCustSetlDiscount"]);
                            Tran.OrderPriority = Convert.ToInt32(dr["intOrderPriority"]);
                            Tran.PriceCode = dr["strPriceCode"].ToString().Trim();
                            Tran.UdSLAnalCode =  dr["strUdSLAnalCode"].ToString().Trim();
                            Tran.MoveAnalCode = dr["strMoveAnalCode"].ToString().Trim();
                            Tran.UdField1 =  dr["strUdField1"].ToString().Trim();
                            Tran.UdField2 = dr["strUdField2"].ToString().Trim();
                            Tran.UdField3 = dr["strUdField3"].ToString().Trim();
                            Tran.UdField4 =dr["strUdField4"].ToString().Trim();
                            Tran.UdField5 =  dr["strUdField5"].ToString().Trim();
                            Tran.UdField6 = dr["strUdField6"].ToString().Trim();
                            Tran.UdField7 = dr["strUdField7"].ToString().Trim();
                            Tran.UdField8 = dr["strUdField8"].ToString().Trim();
                            Tran.UdField9 = dr["strUdField9"].ToString().Trim();
                            Tran.UdField10 =  dr["strUdField10"].ToString().Trim();
                            Tran.UdField11 =  dr["strUdField11"].ToString().Trim();
                            Tran.UdField12 =  dr["strUdField12"].ToString().Trim();
                            Tran.NoofPrints = Convert.ToInt32(dr["intNoofPrints"]);
                            Tran.PayDueDate = Convert.ToDateTime(dr["datPayDueDate"]);
                            Tran.InvoiceTotal = Convert.ToDecimal(dr["curInvoiceTotal"]);
                            Tran.VatTotal = Convert.ToDecimal(dr["curVatTotal"]);
                            Tran.DocValue = Convert.ToDecimal(dr["curDocValue"]);
                            Tran.DocCost =Convert.ToDecimal(dr["curDocCost"]);
                            Tran.HCInvoiceTotal = Convert.ToDecimal(dr["curHCInvoiceTotal"]);
                            Tran.HCVatTotal =Convert.ToDecimal(dr["curHCVatTotal"]);
                            Tran.HCDocValue = Convert.ToDecimal(dr["curHCDocValue"]);
                            Tran.HCDocCost = Convert.ToDecimal(dr["curHCDocCost"]);
                            Tran.ExchRate = Convert.ToDecimal(dr["curExchRate"]);
                            Tran.CurCode =dr["strCurCode"].ToString().Trim();
                            Tran.ConvMethod = dr["strConvMethod"].ToString().Trim();
                            Tran.SLTranDesc =  dr["strSLTranDesc"].ToString().Trim();
                            Tran.SLJrnlNo = Convert.ToDecimal(dr["curSLJrnlNo"]);
                            Tran.Notes =  dr["strNotes"].ToString().Trim();
                            Tran.PrevFollowUp = Convert.ToDateTime(dr["datPrevFollowUp"]);
                            Tran.NextFollowUp =Convert.ToDateTime(dr["datNextFollowUp"]);
                            Tran.Notes = dr["strNotes"].ToString().Trim() ;
                            // The stored row's posting statuses replace the ones worked out from
                            // the form name above.
                            Tran.StockPostStatus = Convert.ToInt32( dr["intStockPostStatus"] );
                            Tran.SalesPostStatus = Convert.ToInt32(dr["intSalesPostStatus"]);
                            Tran.UserID = dr["strUserID"].ToString().Trim();
                            Tran.ModifiedOn =Convert.ToDateTime(dr["datModifiedOn"]);
                            Tran.DocRevisionNo = Convert.ToInt32(dr["intDocRevisionNo"]);
                            Tran.PaytBankAcc =dr["strPaytBankAcc"].ToString().Trim() ;
                            Tran.FolioNumber =dr["strFolioNumber"].ToString().Trim();
                            Tran.PaytDescription = dr["strPaytDescription"].ToString().Trim();
                            Tran.ExpEntryNo = dr["strExpEntryNo"].ToString().Trim() ;
                            Tran.DestCountry = dr["strDestCountry"].ToString().Trim() ;
                            Tran.RecSource = Convert.ToInt32(dr["intRecSource"]);
                            Tran.FlsExcessDeliv = Convert.ToInt16(dr["fIsExcessDeliv"]);
                            Tran.FlsPartDeliv = Convert.ToInt16(dr["fIsPartDeliv"]);
                            Tran.FlsPrinted =Convert.ToInt16(dr["fIsPrinted"]);
                            Tran.FlsUsed =Convert.ToInt16(dr["fIsUsed"]);
                            Tran.VatAcc =dr["strVatAcc"].ToString().Trim();
                            Tran.ControlAcc = dr["strControlAcc"].ToString().Trim() ;
                            Tran.SettAcc =dr["strSettAcc"].ToString().Trim();
                            // NextDocNo comes from the form field tempNo, not from the row. It is
                            // set to the same value again after this region.
                            Tran.NextDocNo = tempNo;
                            Tran.WhCode =  dr["strWhCode"].ToString().Trim();
                            Tran.VatCode =  dr["strVatCode"].ToString().Trim();
                            Tran.isUpdateDoc = false;
                            // The running totals take the stored header's amounts. The shared code
                            // after this region then negates them for credit notes and converts
                            // them as it does summed totals.
                            InvTotal = Convert.ToDecimal(dr["curInvoiceTotal"]);
                            VatTotal = Convert.ToDecimal(dr["curVatTotal"]);
                            DocValue = Convert.ToDecimal(dr["curDocValue"]);
                            SetlDiscAmt = Convert.ToDecimal(dr["curSettlDiscAmt"]);
                        }
                    }
                }
                #endregion Periodic Document

                #region Normal Document
                else
                {
                    // For a document entered on the form, RefDocNo is the document's own number.
                    Tran.RefDocNo =txtDocumentNo.Text;
                    Tran.DelAccCode =  txtShipto.Text;
                    Tran.DelAccName =txtDeliveryName.Text;
                    Tran.DelAdd1 = txtAddress1.Text;
                    Tran.DelAdd2 =txtAddress2.Text;
                    Tran.DelAdd3 =txtAddress3.Text;
                    Tran.DelAdd4 = txtAddress4.Text;
                    Tran.DelComment1 = txtComment1.Text;
                    Tran.DelComment2 = txtComment2.Text;
                    Tran.InvAccCode = txtInvoiceAcc.Text;
                    Tran.InvAccName =txtName.Text;
                    Tran.InvAdd1 =txtSupplierInfoAddress1.Text;
                    Tran.InvAdd2 =txtSupplierInfoAddress2.Text;
                    Tran.InvAdd3 =txtSupplierInfoAddress3.Text;
                    Tran.InvAdd4 = txtSupplierInfoAddress4.Text;
                    Tran.InvComment = txtSupplierInfoComment1.Text;
                    Tran.InvComment1 = txtSupplierInfoComment2.Text;
                    // The period text is split on '/' into period, then year. For example, 4/9
                    // gives Period 4 and YearNo 9. Text with no '/' throws
                    // IndexOutOfRangeException, and non-numeric parts throw FormatException.
                    string[] Period = dateEditPeriod.Text.Split('/');
                    Tran.Period = Convert.ToInt32(Period[0]);
                    Tran.YearNo =Convert.ToInt32(Period[1]);
                    Tran.PayDays = txtPaymentDays.Text;
                    Tran.CountryCode = txtCountryCode.Text;
                    Tran.CustClass = txtSupplierClasfn.Text;
                    Tran.VatCode =txtVatCode.Text;
                    Tran.VATRegnNo = txtVatReg.Text;
                    Tran.CustOrderRef = txtCustOrderRef.Text;
                    Tran.DelDueDate =Convert.ToDateTime(dateEditDeliveryDueOn.EditValue);
                    Tran.WhCode = txtWareHouse.Text;
                    // DiscCategory comes from the customer master when the account was found.
                    // Otherwise it keeps the new object's value.
                    if (dscus != null && dscus.Tables[0].Rows.Count > 0)
                    {
                        Tran.DiscCategory = dscus.Tables[0].Rows[0]["strDiscCateg"].ToString();
                    }
                    // A blank discount box is stored as 0. Any other text must parse as a decimal.
                    if (txtDiscount.Text == "")
                    {
                        Tran.SngDiscount = 0.00M;
                    }
                    else
                    {
                        Tran.SngDiscount =Convert.ToDecimal(txtDiscount.Text);
                    }
                    if (txtSetlDisc.Text.Trim() != "")
                    {
                        Tran.CustSetlDiscount = Convert.ToDecimal(txtSetlDisc.Text);
                    }
                    else
                    {
                        Tran.CustSetlDiscount = 0.00M;
                    }
                    Tran.OrderPriority = 1;
                    // PriceCode stores the combo's index as text, for example "0" for the first
                    // entry and "-1" when nothing is selected.
                    Tran.PriceCode = cboPriceCode.SelectedIndex.ToString();
                    Tran.UdSLAnalCode = txtSalesman.Text;
                    Tran.MoveAnalCode =  txtMovementRef.Text;
                    // Each user-defined field box is stored as typed, surrounding spaces included.
                    // A blank or whitespace-only box is stored as an empty string instead.
                    if (txtUdf1.Text.Trim() != "")
                    {
                        Tran.UdField1 =  txtUdf1.Text;
                    }
                    else
                    {
                        Tran.UdField1 = string.Empty;
                    }
                    if (txtUdf2.Text.Trim() != "")
                    {
                        Tran.UdField2 = txtUdf2.Text;
                    }
                    else
                    {
                        Tran.UdField2 =string.Empty;
                    }
                    if (txtUdf3.Text.Trim() != "")
                    {
                        Tran.UdField3 = txtUdf3.Text;
                    }
                    else
                    {
                        Tran.UdField3 =string.Empty;
                    }
                    if (txtUdf4.Text.Trim() != "")
                    {
                        Tran.UdField4 = txtUdf4.Text;
                    }
                    else
                    {
                        Tran.UdField4 =string.Empty;
                    }
                    if (txtUdf5.Text.Trim() != "")
                    {
                        Tran.UdField5 = txtUdf5.Text;
                    }
                    else
                    {
                        Tran.UdField5 = string.Empty;
                    }
                    if (txtUdf6.Text.Trim() != "")
                    {
                        Tran.UdField6 = txtUdf6.Text;
                    }
                    else
                    {
                        Tran.UdField6 = string.Empty;
                    }
                    if (txtUdf7.Text.Trim() != "")
                    {
                        Tran.UdField7 =txtUdf7.Text;
                    }
                    else
                    {
                        Tran.UdField7 = string.Empty;
                    }
                    if (txtUdf8.Text.Trim() != "")
                    {
                        Tran.UdField8 =  txtUdf8.Text;
                    }
                    else
                    {
                        Tran.UdField8 = string.Empty;
                    }
                    if (txtUdf9.Text.Trim() != "")
                    {
                        Tran.UdField9 =  txtUdf9.Text;
                    }
                    else
                    {
                        Tran.UdField9 = string.Empty;
                    }
                    if (txtUdf10.Text.Trim() != "")
                    {
                        Tran.UdField10 =  txtUdf10.Text;
                    }
                    else
                    {
                        Tran.UdField10 = string.Empty;
                    }
                    if (txtUdf11.Text.Trim() != "")
                    {
                        Tran.UdField11 = txtUdf11.Text;
                    }
                    else
                    {
                        Tran.UdField11 =string.Empty;
                    }
                    if (txtUdf12.Text.Trim() != "")
                    {
                        Tran.UdField12 =txtUdf12.Text;
                    }
                    else
                    {
                        Tran.UdField12 = string.Empty;
                    }
                    // New documents start with no prints. The account fields are blanked here and
                    // filled later only for posting document types.
                    Tran.NoofPrints = 0;
                    Tran.PayDueDate = Convert.ToDateTime(dateEditPaymentDueOn.EditValue);

                    Tran.VatAcc = string.Empty;
                    Tran.ControlAcc = string.Empty;
                    Tran.PaytBankAcc = string.Empty;
                    Tran.SettAcc = string.Empty;
                    Tran.FolioNumber = string.Empty;
                    Tran.PaytDescription = string.Empty;



                    int i = 0;
                    // Totals are built line by line from dtInv. The line table must have Product,
                    // Quantity, Discounted Rate, VAT and Total Value columns.
                    foreach (System.Data.DataRow dr in dtInv.Rows)
                    {
                        i++;
                        // The loop stops at the first row whose Product is empty or DBNull, so
                        // rows after a blank product are never counted.
                        if (Convert.ToString(dr["Product"]) == null || Convert.ToString(dr["Product"]) == "")
                        {
                            break;
                        }
                        string strProd = "Select * from tblStockMst where strDorrevikCode=@DorrevikCode";
                        // The product's stock row is read by code inside tran. A code with no
                        // stock row throws at Rows[0] and aborts the save.
                        System.Data.DataSet dsStockItem = SqlHelper.ExecuteDataset(tran, CommandType.Text, strProd, new SqlParameter("@DorrevikCode", dr["Product"].ToString()));
                        // lngPartsPerUnit sets noParts for this line. noParts also divides the
                        // part value below, so a stored 0 throws DivideByZeroException there, even
                        // when there are no parts.
                        noParts = Convert.ToInt32(dsStockItem.Tables[0].Rows[0]["lngPartsPerUnit"]);
                        if (noParts > 1 && dr["Quantity"].ToString().IndexOf(dsStockItem.Tables[0].Rows[0]["strUnitseperator"].ToString()) >= 0)
                        {
                            // Multi-part products hold Quantity as units, then a separator, then
                            // parts. For example, with separator "." the text "3.2" gives Qty 3
                            // and FreeQty 2. The part count is read from one character past the
                            // separator's position. Text without the separator is whole units,
                            // read below. A non-integer piece throws, and so does a Quantity with
                            // a fraction on single-part products.
                            Qty = Convert.ToInt32(dr["Quantity"].ToString().Substring(0, dr["Quantity"].ToString().IndexOf(dsStockItem.Tables[0].Rows[0]["strUnitseperator"].ToString())));
                            FreeQty = Convert.ToInt32(dr["Quantity"].ToString().Substring(dr["Quantity"].ToString().IndexOf(dsStockItem.Tables[0].Rows[0]["strUnitseperator"].ToString()) + 1));
                        }
                        else
                        {
                            Qty = Convert.ToInt32(dr["Quantity"]);
                            // Without the split, Quantity must convert to a whole number. FreeQty
                            // is reset to 0 so a previous line's parts do not carry over.
                            FreeQty = 0M;
                        }
                        // Rate is the line's Discounted Rate, so any line discount is already
                        // included in it.
                        Rate = Convert.ToDecimal(dr["Discounted Rate"]);
                        // Line value is the units at full rate plus the parts at a share of the
                        // rate. For example, Qty 3, FreeQty 2, Rate 10 and noParts 4 give 30 + 20
                        // / 4 = 35. The running total is rounded to 2 places, half away from zero,
                        // after each line.
                        InvTotal = Math.Round(InvTotal + (Qty * Rate + FreeQty * Rate / noParts), 2, MidpointRounding.AwayFromZero);
                        // VAT and Total Value are taken from the line columns as stored, not
                        // recomputed, and each sum is rounded to 2 places per line.
                        VatTotal = Math.Round(VatTotal + Convert.ToDecimal(dr["VAT"]), 2, MidpointRounding.AwayFromZero); ;
                        DocValue = Math.Round(DocValue + Convert.ToDecimal(dr["Total Value"]), 2, MidpointRounding.AwayFromZero);
                        // Settlement discount is the line value times the customer's settlement
                        // percent. For example, 35 at 2.5 gives 0.875, which rounds to 0.88 when
                        // added.
                        SetlDiscAmt = Math.Round(SetlDiscAmt + ((Qty * Rate + FreeQty * Rate / noParts) * Tran.CustSetlDiscount) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    // DocValue must equal InvTotal plus VatTotal. When the summed Total Value
                    // differs, for example 42.01 against 35 + 7, DocValue becomes 42.00.
                    if (InvTotal + VatTotal != DocValue)
                    {
                        DocValue = Math.Round((InvTotal + VatTotal), 2, MidpointRounding.AwayFromZero);
                    }
                }
                #endregion Normal Document

                // Credit notes store all four totals negated, so an InvTotal of 35 is saved as
                // -35. This also applies to totals copied from a periodic row.
                if (GlobalVeriables.FormName == "Credit Note")
                {
                    Tran.InvoiceTotal = -InvTotal;
                    Tran.VatTotal = -VatTotal;
                    Tran.DocValue = -DocValue;
                    Tran.SettlDiscAmt = -SetlDiscAmt;
                }
                else
                {
                    Tran.InvoiceTotal = InvTotal;
                    Tran.VatTotal = VatTotal;
                    Tran.DocValue = DocValue;
                    Tran.SettlDiscAmt = SetlDiscAmt;
                }
                // Cost fields are always 0. The home-currency totals stay 0 unless the account is
                // a foreign-currency one.
                Tran.DocCost = 0.00M;
                Tran.HCInvoiceTotal = 0.00M;
                Tran.HCVatTotal = 0.00M;
                Tran.HCDocValue = 0.00M;
                Tran.HCDocCost = 0.00M;

                # region Converting to HC Values
                // For foreign-currency accounts, the home-currency totals use the rounded rate,
                // with 0 already replaced by 1. isConvMethod selects division, where 100 at rate
                // 1.25 gives 80; otherwise multiplication gives 125. These results are not
                // rounded, so they can carry many decimal places.
                if (isForeignCurrAcc == true)
                {
                    if (isConvMethod == true)
                    {
                        //Dom TO HC
                        Tran.HCInvoiceTotal = Tran.InvoiceTotal / ExchRate;
                        Tran.HCVatTotal = Tran.VatTotal / ExchRate;
                        Tran.HCDocValue = Tran.DocValue / ExchRate;

                    }
                    else
                    {
                        //HC To Dom
                        Tran.HCInvoiceTotal = Tran.InvoiceTotal * ExchRate;
                        Tran.HCVatTotal = Tran.VatTotal * ExchRate;
                        Tran.HCDocValue = Tran.DocValue * ExchRate;
                    }
                }
                #endregion
                // The stored rate is the raw text, unrounded, or 1 when blank. It is independent
                // of the rounded and zero-replaced rate used for conversion above.
                if (txtExchRate.Text != "")
                {
                    Tran.ExchRate =Convert.ToDecimal(txtExchRate.Text);
                }
                else
                {
                    Tran.ExchRate = 1.00M;
                }
                // The currency code comes from the customer master when the account was found.
                // Otherwise it keeps any value already set, such as the periodic row's.
                if (dscus != null && dscus.Tables[0].Rows.Count > 0)
                {
                    Tran.CurCode = dscus.Tables[0].Rows[0]["strCurCode"].ToString();

                }

                // ConvMethod records which conversion path was used: D for division, M for
                // multiplication.
                if (isConvMethod)
                {
                    Tran.ConvMethod = "D";
                }
                else
                {
                    Tran.ConvMethod = "M";
                }
                Tran.SLTranDesc = txtSLDescription.Text;
                Tran.SLJrnlNo = 0.00M;
                Tran.Notes = string.Empty;
                // Both follow-up dates are set to the document date.
                Tran.PrevFollowUp =Convert.ToDateTime(dateEditDate.EditValue);
                Tran.NextFollowUp = Convert.ToDateTime(dateEditDate.EditValue);
                Tran.FollowUpNotes =string.Empty;
                // The current user and the save time replace any values copied from a periodic
                // row.
                Tran.UserID = GlobalVeriables.UserID;
                Tran.ModifiedOn = DateTime.Now;
                Tran.DocRevisionNo = 0;
                // Ledger accounts are filled only for invoices, cash invoices, credit notes and
                // periodic documents of type CSN. All other types get blank account fields.
                if (GlobalVeriables.FormName == "Cash Invoice" || GlobalVeriables.FormName == "Invoice" || GlobalVeriables.FormName == "Credit Note"
                    || ((GlobalVeriables.FormName == "Periodic Documents")&&(lblDoctype.Text=="CSN")))
                {
                    // Periodic CSN documents skip this step, so VatAcc and ControlAcc keep their
                    // earlier values, such as the periodic row's. Other types take the VAT account
                    // from the settings, and the control account from the customer when it has a
                    // non-blank one.
                    if (!((GlobalVeriables.FormName == "Periodic Documents") && (lblDoctype.Text == "CSN")))
                    {
                        Tran.VatAcc = dsgen.Tables[0].Rows[0]["strNLVATCode"].ToString();
                        // An empty customer table falls back to the settings control code.
                        if (dscus.Tables[0].Rows.Count > 0 && dscus.Tables[0].Rows[0]["strCustControlAccCode"].ToString().Trim() != "")
                        {
                            Tran.ControlAcc = dscus.Tables[0].Rows[0]["strCustControlAccCode"].ToString();
                        }
                        else
                        {
                            Tran.ControlAcc = dsgen.Tables[0].Rows[0]["strNLControlCode"].ToString();
                        }
                    }
                    // Cash sales also record the bank account and folio number from the form, the
                    // settlement-discount account from the settings and the payment description.
                    if (GlobalVeriables.FormName == "Cash Invoice" || ((GlobalVeriables.FormName == "Periodic Documents") && (lblDoctype.Text == "CSN")))
                    {
                        Tran.PaytBankAcc = txtNLBankAccount.Text;
                        Tran.SettAcc = dsgen.Tables[0].Rows[0]["strNLSetlDiscCode"].ToString();
                        Tran.FolioNumber = txtFolioNo.Text;
                        Tran.PaytDescription = txtPaymentDescription.Text;
                    }
                }
                else
                {
                    Tran.VatAcc = string.Empty;
                    Tran.ControlAcc =string.Empty;
                    Tran.PaytBankAcc = string.Empty;
                    Tran.SettAcc = string.Empty;
                    Tran.FolioNumber = string.Empty;
                    Tran.PaytDescription =string.Empty;
                }
                // Part delivery follows the checkbox, FlsUsed is set to 1, and the other delivery
                // and print flags are set to 0.
                Tran.RecSource = 0;
                Tran.FlsExcessDeliv = 0;
                if (chkEditAllowPartDelivery.Checked)
                {
                    Tran.FlsPartDeliv = 1;
                }
                else
                {
                    Tran.FlsPartDeliv = 0;
                }
                Tran.FlsPrinted = 0;
                Tran.FlsUsed = 1;
                Tran.DestCountry =string.Empty;
                // Whether this save updates an existing document comes from the form field
                // isUpdateDocument, replacing the false set in the periodic branch.
                Tran.NextDocNo = tempNo;
                Tran.isUpdateDoc = isUpdateDocument;
                Tran.ExpEntryNo = string.Empty;
                Tran.PaymentDisc = 0.00M;
                // Payment discount stays 0 unless the box holds text that parses to a nonzero
                // decimal. Non-numeric text throws FormatException.
                if (txtPaymentDisc.Text != "")
                {
                    if (Convert.ToDecimal(txtPaymentDisc.Text) != 0.00M)
                    {
                        Tran.PaymentDisc =Convert.ToDecimal(txtPaymentDisc.Text);
                    }
                }
                Tran.strInvPostCode = txtInvPostCode.Text;
                Tran.strDelPostCode = txtDelPostCode.Text;
                // AddHeaderTran writes the header on tran. When it returns 0, it is called once
                // more with the same object, and the second result is not checked.
                if (Tran.AddHeaderTran(tran) == 0)
                {
                    Tran.AddHeaderTran(tran);
                }
            }
            catch (Exception ex)
            {
                // The bare throw rethrows with the original stack trace, so the caller still sees
                // where the failure happened and can roll back tran.
                throw;
            }
        }
    }
}
