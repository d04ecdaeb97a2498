/*
 * Scheme entry form whose constructor only builds the designer layout, with no handlers attached.
 */
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Schemes : XtraForm
    {
        public Schemes()
        {
            InitializeComponent();
        }
    }
}
