/*
 * Holds the form's state in public static fields, so every instance shares each value and it
 * outlives any one form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Diagnostics.Contracts;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        public static string purDesc = "";
        public static string purExtraDesc = "";
        public static string salExtraDesc = "";
        /// <summary>
        /// Being static, this flag keeps its value after the form closes unless other code resets
        /// it.
        /// </summary>
        public static bool IsOnEdit = false;
        public static string selectedProductCode = string.Empty;
        public static string ProductCode = string.Empty;
        /// <summary>
        /// A single table object that every instance shares, created when the class is first used.
        /// </summary>
        public static DataTable dtWareHouse = new DataTable();
        public static bool IsAccAdded = false;

        // Copy Product
        public static bool isCopyProduct = false;
        public static string copyProductCode = string.Empty;
        public static string newProductCode = string.Empty;
        public static string newProductDesc = string.Empty;
    }
}
