using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static fields outlive each form instance; every screen sees one shared copy.
        /// </summary>
        public static bool IsOnEdit = false;
        public static string selectedCode = "";
        public static string AccCode=string.Empty;
        public static bool IsAccAdded = false;
    }
}
