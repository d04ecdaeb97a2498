/*
 * Gives every BatchInvoice form one static filterName string, which all instances share and which
 * starts out empty.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BatchInvoice:DevExpress.XtraEditors.XtraForm
    {
        public static string filterName = string.Empty;
    }
}
