/*
 * Declares a static code string on the AddSLPL form, shared by every instance and starting empty.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        public static string selectedCode = "";
    }
}
