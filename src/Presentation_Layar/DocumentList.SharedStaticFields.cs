/*
 * Holds public static fields of the DocumentList form, which all its instances share; the three
 * strings start empty and the flag starts false.
 */
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;




namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentList : DevExpress.XtraEditors.XtraForm
    {
        public static string AB = "";
        public static string CB = "";
        public static string DB1 = "";
        public static bool ED1 = false;

    }
}
