using System;
using System.Data;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Stock adjustment codes, kept in tblAdjustmentMaster the way the movement analysis codes
    /// are kept, each with its type, positive or negative.
    /// </summary>
    public partial class Adjusmentcodes : MovmAnalysisMaster
    {
        AllSetUp objCodes = new AllSetUp();

        public Adjusmentcodes()
        {
            InitializeComponent();
            strTable = "tblAdjustmentMaster";
            strCodeField = "strAdjCode";
            strDescField = "strAdjDesc";
            strCodeName = "adjustment code";
            strDeleteQuestion = "Do you want to delete the adjustment code '";
        }

        protected override void showSearch()
        {
            SearchProduct.isAdjMaster = true;

            SearchProduct frmSearch = new SearchProduct() { dtAdjCode = this.dtMovAnal };
            frmSearch.ShowDialog();

            SearchProduct.isAdjMaster = false;
        }

        protected override bool saveCode(bool IsEdit, string strCode, string strDescription)
        {
            return objCodes.AddEditAdjCodes(IsEdit, strCode, strDescription, cboAdjType.SelectedIndex == 1 ? "N" : "P");
        }

        protected override void showRow(DataRow dr)
        {
            // "P" is a code for positive adjustments, "N" for negative ones (StockTake lists them so).
            cboAdjType.SelectedIndex = dr["strAdjType"].ToString() == "N" ? 1 : 0;
        }

        protected override void ClearField()
        {
            base.ClearField();
            cboAdjType.SelectedIndex = 0;
        }

        protected override void EnableDisable(bool flg)
        {
            cboAdjType.Enabled = flg;
            base.EnableDisable(flg);
        }
    }
}
