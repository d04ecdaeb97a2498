#pragma warning disable 1591

namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisSummaryOption
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.GroupControl grpGroupingOptions;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAnalTo;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnalysisTo;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAccTo;
        private DevExpress.XtraEditors.SimpleButton btnFindProdgroupTo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustAnalysis;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLocalAnalysis;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProductGroup;
        private DevExpress.XtraEditors.TextEdit txtCustAnalysisTo;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysisTo;
        private DevExpress.XtraEditors.TextEdit txtCustomerAccTo;
        private DevExpress.XtraEditors.TextEdit txtProductGroupTo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAnalysis;
        private DevExpress.XtraEditors.LabelControl lblCustAnalysis;
        private DevExpress.XtraEditors.TextEdit txtCustAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnSearchLocalAnal;
        private DevExpress.XtraEditors.LabelControl lblLocalAnalysis;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnFindCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.TextEdit txtCustomerAcc;
        private DevExpress.XtraEditors.SimpleButton btnProdGroup;
        private DevExpress.XtraEditors.TextEdit txtProdGroup;
        private DevExpress.XtraEditors.LabelControl lblProductGroup;
        private DevExpress.XtraEditors.GroupControl grpYearRange;
        private DevExpress.XtraEditors.DateEdit datEditToYear;
        private DevExpress.XtraEditors.DateEdit datEditFromYear;
        private DevExpress.XtraEditors.LabelControl lblToY;
        private DevExpress.XtraEditors.LabelControl lblFromY;
        private DevExpress.XtraEditors.GroupControl grpPeriodRange;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblToP;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblFromP;
        private DevExpress.XtraEditors.GroupControl grpPeriodSummary;
        private DevExpress.XtraEditors.ComboBoxEdit cmbThirdColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSecondColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFirstColumn;
        private DevExpress.XtraEditors.LabelControl lblThirdColumn;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblFirstColumn;
        private DevExpress.XtraEditors.TextEdit txtSummaryPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.TextEdit txtSummaryPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.GroupControl grpReportType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkRangeofYears;
        private DevExpress.XtraEditors.CheckEdit chkRangeofPeriod;
        private DevExpress.XtraEditors.CheckEdit chkPeriodSummary;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkShowFCAmt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}

#pragma warning restore 1591
