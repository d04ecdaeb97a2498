namespace ZalmeNia.Presentation_Layar
{
    using System;
    using System.Windows.Forms;
    
    
    partial class AgedAnalysisFilter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        #endregion

        internal DevExpress.XtraEditors.CheckEdit chkShowAccountName;
        internal DevExpress.XtraEditors.CheckEdit chkFullAddress;
        private DevExpress.XtraEditors.PanelControl grpFilterItems;
        internal DevExpress.XtraEditors.DateEdit datAsAtDate;
        internal DevExpress.XtraEditors.RadioGroup rgpReportType;
        internal DevExpress.XtraEditors.CheckEdit chkCommentLine;
        internal DevExpress.XtraEditors.SimpleButton btnPrint;
        internal DevExpress.XtraEditors.SimpleButton btnSearch;
        internal DevExpress.XtraEditors.SimpleButton btnClear;
        internal DevExpress.XtraEditors.LookUpEdit cmbCustSuppCode2;
        internal DevExpress.XtraEditors.LookUpEdit cmbCustSuppCode1;
        internal DevExpress.XtraEditors.CheckEdit chkIsLandsacpe;
        internal DevExpress.XtraEditors.TextEdit txtOutFrom;
        internal DevExpress.XtraEditors.RadioGroup rgpOutstand;
        internal DevExpress.XtraEditors.TextEdit txtOutTo;
    }
}
