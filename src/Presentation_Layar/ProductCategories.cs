using System;
using System.Data;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;


namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Product categories, kept in tblDorrevikCategMst the way the movement analysis codes are
    /// kept.
    /// </summary>
    public partial class ProductCategories : MovmAnalysisMaster
    {
        AllSetUp objCodes = new AllSetUp();
        /// <summary>
        /// Set by the search screen when it opens this form to add the code it could not find.
        /// </summary>
        public bool isAddNew = false;

        public ProductCategories()
        {
            InitializeComponent();
            strTable = "tblDorrevikCategMst";
            strCodeField = "strDorrevikCategCode";
            strDescField = "strDorrevikCategDesc";
            strCodeName = "product category code";
            strDeleteQuestion = "Do you want to delete the product category '";
        }

        protected override void showSearch()
        {
            SearchProduct.IsProductCategory = true;

            SearchProduct frmSearch = new SearchProduct();
            frmSearch.ShowDialog();

            SearchProduct.IsProductCategory = false;
        }

        protected override bool saveCode(bool IsEdit, string strCode, string strDescription)
        {
            return objCodes.AddEditProdCat(IsEdit, strCode, strDescription);
        }
    }
}
