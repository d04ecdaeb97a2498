/*
 * Declares a static flag on Journal that all its instances share.
 */
namespace ZalmeNia.Presentation_Layar
{
    public partial class Journal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts false, and because it is static, any value set stays across Journal forms.
        /// </summary>
        public static bool isReverse = false;
    }
}
