/*
 * Save Report form whose layout comes entirely from the designer; its Load handler does nothing.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SaveReport : XtraForm
    {
        public SaveReport()
        {
            InitializeComponent();
        }

        private void SaveReport_Load(object sender, EventArgs e)
        {
           
        }
    }


}
