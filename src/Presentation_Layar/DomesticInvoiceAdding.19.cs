using ZalmeNia.BussinessLogic;
using System.Data;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        decimal grossVat = 0.00M;
        decimal grossTatalValue = 0.00M;
        bool isForeignCurrAcc = false;
        bool isConvMethod = false;
        public bool isUpdateDocument = false;
        public DataSet dsFillDocHeader;
        /// <summary>
        /// Saved lines of an edited document; lines not matched by lngRecSlNo and strDorrevikCode are
        /// reversed.
        /// </summary>
        public DataSet dsFillDocDetails;

    }
}
