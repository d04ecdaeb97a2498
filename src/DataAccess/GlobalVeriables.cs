/*
 * Holds process-wide application state as static properties that forms read and write: open list
 * forms, current company, user, year and period, permission flags and report names. The members
 * are static with no locking, so there is one copy per process and the last writer wins.
 * selectDeselect toggles the text selection of a DevExpress TextEdit and keeps its toggle state in
 * the shared isSelected flag.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Windows.Forms;


using System.Data.SqlClient;
using ZalmeNia.Presentation_Layar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ZalmeNia.Properties;
using System.Security.Cryptography;
using System.Security;
using System.Net.NetworkInformation;
using System.Management;



namespace ZalmeNia.DataAccess
{
    public static class GlobalVeriables
    {
        public static string ThemeName { get; set; }
        /// <summary>
        /// References to open list forms, at most one per form type; each is null until assigned.
        /// </summary>
        public static CustList objOpenCustList { get; set; }
        public static NominalAccountList objOpenNominalList { get; set; }
        public static BankAccountList objOpenBankList { get; set; }
        public static DocumentList objOpenDocumentList { get; set; }
        public static Finance objOpenFinance { get; set; }
        public static ProductList objOpenProductList { get; set; }

        public static string DBName { get; set; }
        
        /// <summary>
        /// Paging settings; PageSize and StartIndex start at 0 and fIsPaging at false until
        /// assigned.
        /// </summary>
        public static bool fIsPaging { get; set; }
        public static int PageSize { get; set; }
        public static int StartIndex { get; set; }
        public static string AgedType { get; set; }
        /// <summary>
        /// Permission flags for master records, transactions, reports and options, each split into
        /// add, edit, delete and view; all start false until set.
        /// </summary>
        public static bool isMasterAdd { get; set; }
        public static bool isMasterEdit { get; set; }
        public static bool isMasterDelete { get; set; }
        public static bool isMasterView { get; set; }

        public static bool isTransAdd { get; set; }
        public static bool isTransEdit { get; set; }
        public static bool isTransDelete { get; set; }
        public static bool isTransView { get; set; }

        public static bool isReportsAdd { get; set; }
        public static bool isReportsEdit { get; set; }
        public static bool isReportDelete { get; set; }
        public static bool isReportView { get; set; }

        public static bool isOptionsAdd { get; set; }
        public static bool isOptionsEdit { get; set; }
        public static bool isOptionsDelete { get; set; }
        public static bool isOptionsView { get; set; }

        /// <summary>
        /// Flags for administrative actions; like the other flags they start false.
        /// </summary>
        public static bool isDataBackup { get; set; }
        public static bool isDataRestore { get; set; }
        public static bool isClosePeriod { get; set; }
        public static bool isChangeTaxCode { get; set; }

        public static bool isUpdateNl { get; set; }
        public static bool isAddEditGovtTbl { get; set; }
        public static bool isEndYear { get; set; }

        public static string gstrHostCurCode { get; set; }
        public static bool IsMultiCurrency { get; set; }

        /// <summary>
        /// Permission and level tables; null until loaded, so readers must check before use.
        /// </summary>
        public static DataTable dtUserAccessPermList { get; set; }


        public static DataTable dtLevelsDetails { get; set; }

        public static string dorrevikAttachmentCode { get; set; }
        public static string dorrevikAttachmentDesc { get; set; }

        public static string SearchSourceDoc { get; set; }
        public static string CompanyName { get; set; }
        public static int CompanyId { get; set; }
        public static string UserID { get; set; }
        public static string VersionNo { get; set; }
        public static string FormName { get; set; }
        public static string ModuleType { get; set; }
        public static string PrevModuleType { get; set; }

        public static bool IsSOClosed { get; set; }
        /// <summary>
        /// Shared by every TextEdit passed to selectDeselect, so the toggle state carries over from
        /// one editor to the next.
        /// </summary>
        public static bool isSelected { get; set; }
        public static string Save { get; set; }
        public static string Exit { get; set; }
        public static string Search { get; set; }
        public static string DeleteLine { get; set; }
        public static string RepeatPrevLine { get; set; }
        public static string RepeatPrevCell { get; set; }
        public static string isShowFunctionKeys { get; set; }
        public static string DefaultLoginModule { get; set; }
        public static string ShowDateLogin { get; set; }
       
        public static string SLInvoiceMethod { get; set; }
        public static string PLInvoiceMethod { get; set; }
        public static string DefaultDateinLoginScreen { get; set; }

        public static string curDocType { get; set; }
        public static string companyDataCode { get; set; }
        /// <summary>
        /// Current year and period as integers; both are 0 until assigned.
        /// </summary>
        public static int curYear { get; set; }
        public static int curPeriod { get; set; }

        public static string CompRegNo { get; set; }
        public static string VATRegNo { get; set; }
        public static string subReportName { get; set; }
        public static string ChildReportName { get; set; }
        public static string ReportPart { get; set; }
        public static string ReportType { get; set; }
        public static string DefSettingReportName { get; set; }
        public static string DefSettingSubReportName { get; set; }

        public static string searchItem { get; set; }
        public static string SOPPOPReportName { get; set; }
        /// <summary>
        /// Alternates between selecting and clearing all text: with isSelected false (its initial
        /// value) the first call selects all, the next clears the selection, and so on.
        /// </summary>
        public static void selectDeselect(EventArgs e, TextEdit strText)
        {
            try
            {
                if (isSelected)
                {
                    strText.DeselectAll();

                }
                else
                {
                    strText.SelectAll();
                }
                // Flipped only after the selection call returns, so if that call throws, the state
                // stays as it was.
                isSelected = !isSelected;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
       

        /// <summary>
        /// Null until assigned, like the other string settings here.
        /// </summary>
        public static string BankTranType { get; set; }

    }
}
