/*
 * Shows one sales or purchase document in a zoom window, with links to its ledger entry and
 * journal. The four-argument constructor stores the document number, entry number, journal number
 * and document type. On Load, GlobalVeriables.ModuleType ("PL" or "SL") picks the label wording
 * and the four table names. Load then looks up the layout code and document name by type and
 * number prefix. It passes the header and detail table names to loadINVDocEntry, which reads both
 * row sets and hands them to FillPOPDocDetails. The journal and entry buttons open ZoomNLJournal
 * or ZoomSLForm, or bring an already open one to the front.
 */
#region NameSpace

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class ZoomINVDocumentForm : XtraForm
    {
        /// <summary>
        /// Leaves INVDocNo empty. Load takes a three-character prefix from it, so a form built this
        /// way ends its load in the generic error message.
        /// </summary>
        public ZoomINVDocumentForm()
        {
            InitializeComponent();
        }

        #region Data Member(s)

        /// <summary>
        /// Document number shown in txtDocumentNo. It is the strSOPDocNo key for the header and
        /// detail queries, and its first three characters are the prefix for the layout lookup.
        /// </summary>
        private string INVDocNo = string.Empty;
        private decimal slEntryNo;
        /// <summary>
        /// Journal number from the caller, passed unchanged to ZoomSLForm.
        /// </summary>
        private decimal NLJrnlNo;
        /// <summary>
        /// Set from strLayoutCode of the first matching document definition, or 0 when no
        /// definition matches.
        /// </summary>
        private int curInvLayoutCode;
        private System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Static, so one value is shared by every instance and the rest of the application, not
        /// kept per form.
        /// </summary>
        public static bool isForeignAcc = false;
        private string invType = string.Empty;
        #endregion

        #region Control(s)

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl2;
        private TextEdit txtNLJournalNo;
        private LabelControl lblJrnlNo;
        private SimpleButton btnStockMoveNo;
        private SimpleButton btnSLEntry;
        private TextEdit txtStockMoveNo;
        private LabelControl lblStockMoveNo;
        private TextEdit txtEntryNo;
        private LabelControl lblEntryNo;
        private XtraTabControl tabCtrlDomesticInvoice;
        private XtraTabPage tabMain;
        private TextEdit txtOptionalRef;
        private LabelControl lblOptionalRef;
        private TextEdit dateEditPeriod;
        private LabelControl lblDueDate;
        private LabelControl lblTotalWeight;
        private TextEdit txtTotalWeight;
        private GridControl grdPOP;
        private GridView grdvwPOP;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private TextEdit txtPLDescription;
        private LabelControl lblPLDescription;
        private TextEdit txtSuppOrderRef;
        private LabelControl lblSuppDocRef;
        private LabelControl lblWareHouse;
        private LabelControl lblDocumentPriority;
        private TextEdit txtDocumentPriority;
        private LabelControl lblPaymentDays;
        private TextEdit txtPaymentDays;
        private LabelControl lblDeliveryDueOn;
        private TextEdit txtWareHouse;
        private LabelControl lblExchRate;
        private TextEdit txtExchRate;
        private LabelControl lblCurrency;
        private TextEdit txtCurrency;
        private LabelControl lblSupplier;
        private TextEdit txtDeliveryAcc;
        private LabelControl lblSourceDoc;
        private LabelControl lblPeriod;
        private LabelControl lblDate;
        private TextEdit txtSourceDoc;
        private LabelControl lblDocumentNo;
        private TextEdit txtDocumentNo;
        private XtraTabPage tabDeliveryInfo;
        private CheckEdit chkEditAllowPartDelivery;
        private LabelControl lblAllowPartDelivery;
        private TextEdit txtComment2;
        private TextEdit txtComment1;
        private LabelControl lblComments;
        private TextEdit txtAddress4;
        private TextEdit txtAddress3;
        private TextEdit txtAddress2;
        private LabelControl lblAddress;
        private TextEdit txtAddress1;
        private LabelControl lblDeliveryName;
        private TextEdit txtDeliveryName;
        private LabelControl lblShipTo;
        private TextEdit txtShipto;
        private LabelControl lblDocNo;
        private TextEdit txtDeliveryInfoDocNo;
        private XtraTabPage tabCustomerInfo;
        private GroupControl grpAgeingDetails;
        private TextEdit txtOver150days;
        private LabelControl lblOver150Days;
        private TextEdit txtOver120Days;
        private LabelControl lblOver120Days;
        private TextEdit txtOver90Days;
        private LabelControl lblOver90Days;
        private TextEdit txtOver60Days;
        private LabelControl lblOver60Days;
        private TextEdit txtOver30Days;
        private LabelControl lblOver30Days;
        private TextEdit txtCurrent;
        private LabelControl lblCurrent;
        private LabelControl lblCreditBalence;
        private TextEdit txtCreditBalence;
        private LabelControl lblPrevYearTurnOver;
        private TextEdit txtPrevYearTurnOver;
        private LabelControl lblThisYearTurnOver;
        private TextEdit txtThisYearTurnOver;
        private LabelControl lblSupplierClasfn;
        private TextEdit txtSupplierClasfn;
        private LabelControl lblVatReg;
        private TextEdit txtVatReg;
        private LabelControl lblCountryCode;
        private TextEdit txtCountryCode;
        private LabelControl lblVatCode;
        private TextEdit txtVatCode;
        private TextEdit txtSupplierInfoComment2;
        private TextEdit txtSupplierInfoComment1;
        private LabelControl lblSupplerInfoComment;
        private TextEdit txtSupplierInfoAddress4;
        private TextEdit txtSupplierInfoAddress3;
        private TextEdit txtSupplierInfoAddress2;
        private LabelControl lblSupplierInfoAddress;
        private TextEdit txtSupplierInfoAddress1;
        private LabelControl lblName;
        private TextEdit txtName;
        private LabelControl lblSupplierInfoSupplier;
        private TextEdit txtSupplier;
        private LabelControl lblSupplerInfoDocNo;
        private TextEdit txtSupplerInfoDocumentNo;
        private XtraTabPage tabDocumentInfo;
        private GroupControl grpUserDefinedInformation;
        private LabelControl lblUdf6;
        private TextEdit txtUdf6;
        private LabelControl lblUdf5;
        private TextEdit txtUdf5;
        private LabelControl lblUdf4;
        private TextEdit txtUdf4;
        private LabelControl lblUdf3;
        private TextEdit txtUdf3;
        private LabelControl lblUdf2;
        private TextEdit txtUdf2;
        private LabelControl lblUdf1;
        private TextEdit txtUdf1;
        private ComboBoxEdit cboStatus;
        private LabelControl lblStatus;
        private LabelControl lblDocunentInfoDocNo;
        private TextEdit txtDocumentInfoDocNo;
        private GroupControl groDocumentInfo;
        private LabelControl lblAnalName;
        private TextEdit txtDepartment;
        private LabelControl lblMovementRef;
        private TextEdit txtMovementRef;
        private LabelControl lblSetlDisc;
        private TextEdit txtSetlDisc;
        private LabelControl lblDiscount;
        private TextEdit txtDiscount;
        private XtraTabPage tabCashDetl;
        private TextEdit txtBankAcc;
        private TextEdit txtFolioNum;
        private TextEdit txtPayDesc;
        private LabelControl lblBankAcc;
        private LabelControl lblFolioNum;
        private LabelControl lblPytDesc;
        private TextEdit txtCashDocNo;
        private LabelControl lblCashDocNo;
        private XtraTabPage tabPeriodicInfo;
        private SimpleButton btnFinish;
        private SimpleButton btnPrint;
        private SimpleButton btnJrnlNo;
        private TextEdit txtDelDueDate;
        private TextEdit txtDueDate;
        private TextEdit txtTranDate;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LabelControl lblDeliveryAcc;
        private TextEdit txtInvoiceAcc;
        private ComboBoxEdit cboPriceCode;
        private LabelControl lblPriceCode;
        private LabelControl lblPaymentDisc;
        private TextEdit txtPaymentDisc;

        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the arguments. Nothing is queried until the Load event, so the values are in
        /// place before any lookup runs.
        /// </summary>
        public ZoomINVDocumentForm(string docNo, decimal invNo, decimal jrnlNo, string InvoiceType)
        {
            InitializeComponent();
            INVDocNo = docNo;
            slEntryNo = invNo;
            NLJrnlNo = jrnlNo;
            invType = InvoiceType;
        }

        #endregion

        #region Click Event(s)

        /// <summary>
        /// Event fires when Finish button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Closes and then disposes the form. The catch only rethrows, so a failure here
            // reaches the caller unchanged.
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnJrnlNo_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor on every path, including the early return
                // and the error message.
                Cursor.Current = Cursors.WaitCursor;

                // Matches by exact type. If any ZoomNLJournal is already open, it is activated and
                // no new one is made, even if it shows a different journal.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == typeof(ZoomNLJournal))
                    {
                        frm.Activate();
                        return;
                    }
                }
                // Both numbers are parsed from the text boxes. Empty or non-numeric text throws,
                // and the catch turns that into the generic message.
                ZoomNLJournal zoomNLjrnl = new ZoomNLJournal(Convert.ToDecimal(txtNLJournalNo.Text),
                    Convert.ToDecimal(txtEntryNo.Text), txtDocumentNo.Text, this.invType);
                zoomNLjrnl.Show();
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSLEntry_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                // Same single-instance rule as the journal button: an open ZoomSLForm is reused,
                // whatever entry it shows.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.GetType() == typeof(ZoomSLForm))
                    {
                        frm.Activate();
                        return;
                    }
                }

                // Unlike the journal button, this passes the journal number from the constructor
                // (NLJrnlNo), not from txtNLJournalNo.
                ZoomSLForm zoomSLEnt = new ZoomSLForm(Convert.ToDecimal(txtEntryNo.Text), invType,NLJrnlNo,txtDocumentNo.Text);
                zoomSLEnt.Show();
                return;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnStockMoveNo_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Event(s)

        private void ZoomINVDocumentForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A fixed dialog border stops the user resizing the zoom window.
                FormBorderStyle = FormBorderStyle.FixedDialog;
                string pHeaderTbl = string.Empty;
                string pHierarchyTbl = string.Empty;
                string pHeaderTran = string.Empty;
                string pDetlTran = string.Empty;

                // With a ModuleType other than "PL" or "SL", the four table names stay empty. The
                // SQL built below then cannot run, and the load ends in the catch.
                DataSet pSLOptions = null;
                //Reading Field names and on the basis of form type bind the data
                SLCustListProperties SLCustListProp = new SLCustListProperties();

                // PL keeps the designer's supplier wording and reads the purchase tables
                // (tblPOP...).
                if (GlobalVeriables.ModuleType == "PL")
                {
                    pSLOptions = SLCustListProp.getSLPLOptionsData("PL");

                    lblEntryNo.Text = "PL Entry No.";
                    pHeaderTbl = "tblPOPDocMaster"; pHierarchyTbl = "tblPOPDocHierarchy";
                    pHeaderTran = "tblPOPHeaderTran"; pDetlTran = "tblPOPDetailTran";

                    // The analysis label uses strLocalAnalName from the first options row when
                    // that text is non-blank. Otherwise it falls back to "Department".
                    if (pSLOptions != null && pSLOptions.Tables[0].Rows.Count > 0 &&
                        pSLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString().Trim() != "")
                    {
                        lblAnalName.Text = pSLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    }
                    else
                    {
                        lblAnalName.Text = "Department";
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // SL switches to the sales tables and relabels the supplier-oriented controls
                    // for customers. It also shows the delivery account and price code, which PL
                    // leaves as designed.
                    pSLOptions = SLCustListProp.getSLPLOptionsData("SL");
                    lblEntryNo.Text = "SL Entry No.";
                    pHeaderTbl = "tblDocMaster"; pHierarchyTbl = "tblDocHierarchy";
                    pHeaderTran = "tblHeaderTran"; pDetlTran = "tblDetailTran";
                    tabCustomerInfo.Text = "Customer Info";
                    lblPLDescription.Text = "SL Description";
                    lblDeliveryAcc.Visible = true; txtDeliveryAcc.Visible = true;
                    lblPriceCode.Visible = true; cboPriceCode.Visible = true;
                    lblSupplierInfoSupplier.Text = "Customer";

                    // Same fallback rule as PL, but the default label is "Salesman".
                    if (pSLOptions != null && pSLOptions.Tables[0].Rows.Count > 0 &&
                        pSLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString().Trim() != "")
                    {
                        lblAnalName.Text = pSLOptions.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    }
                    else
                    {
                        lblAnalName.Text = "Salesman";
                    }
                }

                // The prefix is the first three characters; for example, "SIN00045" gives "SIN". A
                // document number shorter than three characters throws here and shows the generic
                // message.
                string prefix = INVDocNo.Substring(0, 3);

                // Table names are joined into the text; only the type and prefix go in as
                // parameters. Master and hierarchy rows are matched on strDocType, and
                // service-invoice definitions are excluded.
                string str = " SELECT  " + pHeaderTbl + ".strLayoutCode, " + pHeaderTbl + ".strDocName From " + pHeaderTbl + ", "
                    + pHierarchyTbl + " Where " + pHeaderTbl + ".strDocType = @DocType " +
                    "AND  " + pHeaderTbl + ".strDocType = " + pHierarchyTbl + ".strDocType  AND fIsServiceInvoice = 0 and "
                    + pHeaderTbl + ".strDocPrefix=@DocPrefix";
                // Get Layout Code                                                                      
                DataSet layOut = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, str,
                    new SqlParameter("@DocType", this.invType ?? string.Empty),
                    new SqlParameter("@DocPrefix", prefix));
                // Only the first matching row is used. strLayoutCode must convert to an integer,
                // or the load ends in the catch.
                if (layOut.Tables[0].Rows.Count > 0)
                {
                    curInvLayoutCode = Convert.ToInt32(layOut.Tables[0].Rows[0]["strLayoutCode"]);
                }
                else
                {
                    curInvLayoutCode = 0;
                }

                // The window title changes only when a definition was found; otherwise it keeps
                // the designer's caption.
                if (layOut.Tables[0].Rows.Count > 0)
                {
                    this.Text = "Document - " + layOut.Tables[0].Rows[0]["strDocName"].ToString().Trim();
                }

                // Passes the header and detail transaction tables chosen above for the module.
                loadINVDocEntry(pHeaderTran, pDetlTran);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the header and detail rows for INVDocNo from the given tables. It fills the form
        /// only when both exist. Errors are rethrown to Load, which shows the message.
        /// </summary>
        private void loadINVDocEntry(string tblSOPOHeader, string tblSOPODetl)
        {
            try
            {
                // Set first, because both queries below read the document number back from this
                // text box.
                txtDocumentNo.Text = INVDocNo;
                DataSet dsDetail = null;
                DataSet dsMExtra = null;

                using (SqlConnection connection = Connection.getDbConn())
                {
                    connection.Open();
                    // Both selects share one connection and transaction and are committed before
                    // the rows are used. "Rollback" is only the transaction's name.
                    SqlTransaction sqlTransaction = connection.BeginTransaction("Rollback");

                    // The table name is joined into the text, and only the document number is a
                    // parameter. The header and detail queries filter on the same strSOPDocNo
                    // column.
                    string sqlQuery = "select * from " + tblSOPOHeader + " where strSOPDocNo=@DocNo";
                    dsMExtra = SqlHelper.ExecuteDataset(sqlTransaction, CommandType.Text, sqlQuery,
                        new SqlParameter("@DocNo", txtDocumentNo.Text));

                    string SQLGetDetails = "select * from " + tblSOPODetl + " where strSOPDocNo=@DocNo";//20-Apr-2018 added transaction
                    dsDetail = SqlHelper.ExecuteDataset(sqlTransaction, CommandType.Text, SQLGetDetails,
                        new SqlParameter("@DocNo", txtDocumentNo.Text));

                    // The connection is closed and disposed explicitly, and the using block
                    // disposes it again on exit.
                    sqlTransaction.Commit();
                    connection.Close();
                    connection.Dispose();
                    sqlTransaction.Dispose();
                }

                // Needs at least one header row and one detail row. A document without detail
                // lines leaves every control blank except the document number.
                if (dsMExtra.Tables[0].Rows.Count > 0 && dsDetail.Tables[0].Rows.Count > 0)
                {
                    FillPOPDocDetails(dsMExtra, dsDetail);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so Load's catch shows the error and resets the cursor.
                throw;
            }
        }

        #endregion
    }
}
