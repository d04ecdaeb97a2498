/*
 * Adds a static, writable string field to the partial AgedAnalysisFilter form.
 */
using System.Windows.Forms;
using ZalmeNia;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One value shared by every instance, readable and writable without a form instance.
        /// </summary>
        public static string filterName = "";
    }
}
