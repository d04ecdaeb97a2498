/*
 * Options dialog for an audit trail report, built on a DevExpress form. The caller sets FormName,
 * and optionally isFCReport, before the form is shown. When the form loads, it uses those fields
 * to set the title, records the report names in GlobalVeriables and runs the three loaders. It
 * then applies defaults and module-specific wording. Cancel closes and disposes the dialog.
 */
using System;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Declarations
        
        NLAccountList NL = new NLAccountList();
        private bool enter = false;
        /// <summary>
        /// Copied into the window title when the form loads, so it must be assigned before the form
        /// is shown; if left empty, the title bar stays blank.
        /// </summary>
        public string FormName = string.Empty;
        /// <summary>
        /// When true, loading selects the second report type entry and disables the FC amount
        /// checkbox and its label, so that option cannot be toggled in this mode.
        /// </summary>
        public bool isFCReport = false;
        private bool needSelect = false;
        Report report = new Report();
        SLCustList SLList = new SLCustList();
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        private int MaxPeriodNo = 12;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTransactionType;
        private DevExpress.XtraEditors.LabelControl lblTransaction;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkDate;
        private DevExpress.XtraEditors.CheckEdit chkPeriod;
        private DevExpress.XtraEditors.CheckEdit chkTransactionNo;
        private DevExpress.XtraEditors.LabelControl lblTransactionDate;
        private DevExpress.XtraEditors.TextEdit txtTransNoTo;
        private DevExpress.XtraEditors.LabelControl labelTransNoTo;
        private DevExpress.XtraEditors.TextEdit txtTransNoFrom;
        private DevExpress.XtraEditors.LabelControl lblTransactionNo;
        private DevExpress.XtraEditors.TextEdit txtTransPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblTransPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtTransPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblTransactionPeriod;
        private DevExpress.XtraEditors.SimpleButton btnNomAccTo;
        private DevExpress.XtraEditors.TextEdit txtNomAccTo;
        private DevExpress.XtraEditors.LabelControl lblNomAccTo;
        private DevExpress.XtraEditors.SimpleButton btnNomAccFrom;
        private DevExpress.XtraEditors.LabelControl lblNominalAcc;
        private DevExpress.XtraEditors.TextEdit txtNomAccFrom;
        private DevExpress.XtraEditors.SimpleButton btnCustAccTo;
        private DevExpress.XtraEditors.TextEdit txtCustAccTo;
        private DevExpress.XtraEditors.LabelControl lblCustAccTo;
        private DevExpress.XtraEditors.SimpleButton btnCustAccFrom;
        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.TextEdit txtCustAcc;
        private DevExpress.XtraEditors.DateEdit datTransDateTo;
        private DevExpress.XtraEditors.LabelControl lblTransDateTo;
        private DevExpress.XtraEditors.DateEdit datTransDateForm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkFCAmount;
        private DevExpress.XtraEditors.LabelControl lblFCAmount;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportGroupType;
        private DevExpress.XtraEditors.LabelControl lblGroupType;
        private DevExpress.XtraEditors.CheckEdit chkGridLines;
        private DevExpress.XtraEditors.LabelControl lblGridLines;
        #endregion

        #region Constructors

        public AuditTrailOptions()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs every setup step inside one try block, so any failure stops the remaining steps.
        /// The form still opens in a partly initialised state and shows only a generic message.
        /// </summary>
        private void AuditTrailOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored whether loading
                // succeeds or throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.Text = FormName;

                // Both report name slots in the shared global settings get the same value on each
                // load, replacing whatever an earlier report left there.
                GlobalVeriables.DefSettingReportName = "AuditTrail";
                GlobalVeriables.DefSettingSubReportName = "AuditTrail";

                loadTransactionNo();
                loadDate();
                loadPeriod();
                // These defaults are applied after the three loaders run, so they take the place
                // of any selection the loaders made.
                cmbTransactionType.SelectedIndex = 0;
                chkTransactionNo.Checked = true;
                // The third transaction type entry is overwritten by index, so the combo must
                // already hold at least three items. With fewer items the indexer throws, and the
                // catch block reports a load error. A ModuleType other than SL or PL keeps the
                // designer's text for that entry and for the account label.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    cmbTransactionType.Properties.Items[2] = "Payments Received";
                    lblCustomerAcc.Text = "Customer Account";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    cmbTransactionType.Properties.Items[2] = "Payment Made";
                    lblCustomerAcc.Text = "Supplier Account";
                }
                if (isFCReport)
                {
                    // Index 1 requires that cboReportType has at least two entries; otherwise the
                    // assignment fails and the load error message is shown.
                    cboReportType.SelectedIndex = 1;
                    lblFCAmount.Enabled = false;
                    chkFCAmount.Enabled = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Dispose follows Close so the form's resources are released at once and it is not
                // reused after Cancel.
                this.Close();
                this.Dispose();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception raised while closing is reported with a generic message instead of
                // propagating to the caller.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
