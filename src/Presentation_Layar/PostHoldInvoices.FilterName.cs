/*
 * Holds one filter name in a static field, which every PostHoldInvoices instance shares.
 */
using DevExpress.XtraEditors;



namespace ZalmeNia.Presentation_Layar
{
    public partial class PostHoldInvoices : DevExpress.XtraEditors.XtraForm
    {
        public static string filterName = string.Empty;
    }
}
