/*
 * Prepares the product form when it opens. AddProduct_Load reads the currency decimal places from
 * tblStockOptions and uses them to set numeric masks on the discount field and a grid cell editor.
 * It then binds the controls, builds the warehouse and markup grids from blank rows, and sets up
 * the user-defined fields. Next it binds txtCode to dtStockList and switches the form into browse
 * (edit) or entry (add) mode through product_Controls. setPriceSettings applies the same capped
 * numeric mask to every price and markup editor from the first row of a stock-options DataSet.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Convert = System.Convert;
using FastReport;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : XtraForm
    {
        /// <summary>
        /// Needs ds.Tables[0] to have at least one row with an intCurrencyDecPlaces column, or the
        /// first indexer throws. Every editor below gets the same four steps: a numeric mask type,
        /// a mask of "n" plus the decimal places capped at 4, the form's CurrCulture, and a reset
        /// of the text to "0". Setting UseMaskAsDisplayFormat makes the value look the same while
        /// it is displayed and while it is edited.
        /// </summary>
        private void setPriceSettings(DataSet ds)
        {
            //sales
            calcEditPrice1.Properties.Mask.MaskType =
DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The cap is applied with a ternary on the converted value. A stored 2 gives "n2" and
            // a stored 6 gives "n4", so no price is ever edited with more than four decimals.
            calcEditPrice1.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            // The culture decides the group and decimal separators that the mask accepts and
            // shows.
            calcEditPrice1.Properties.Mask.Culture = CurrCulture;
            // Resetting to "0" clears any value a previous product left in the editor.
            calcEditPrice1.Text = "0";
            calcEditPrice1.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice2.Properties.Mask.MaskType =
              DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice2.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice2.Properties.Mask.Culture = CurrCulture;
            calcEditPrice2.Text = "0";
            calcEditPrice2.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice3.Properties.Mask.MaskType =
             DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice3.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice3.Properties.Mask.Culture = CurrCulture;
            calcEditPrice3.Text = "0";
            calcEditPrice3.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice4.Properties.Mask.MaskType =
              DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice4.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice4.Properties.Mask.Culture = CurrCulture;
            calcEditPrice4.Text = "0";
            calcEditPrice4.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice5.Properties.Mask.MaskType =
              DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice5.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice5.Properties.Mask.Culture = CurrCulture;
            calcEditPrice5.Text = "0";
            calcEditPrice5.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice6.Properties.Mask.MaskType =
              DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice6.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice6.Properties.Mask.Culture = CurrCulture;
            calcEditPrice6.Text = "0";
            calcEditPrice6.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcEditPrice7.Properties.Mask.MaskType =
              DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPrice7.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPrice7.Properties.Mask.Culture = CurrCulture;
            calcEditPrice7.Text = "0";
            calcEditPrice7.Properties.Mask.UseMaskAsDisplayFormat = true;

            //Cost
            calcEditCostPrice.Properties.Mask.MaskType =
               DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The cost, foreign-currency cost, average and previous price editors use the same
            // capped mask as the sale prices.
            calcEditCostPrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditCostPrice.Properties.Mask.Culture = CurrCulture;
            calcEditCostPrice.Text = "0";
            calcEditCostPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

            //Cost In FC
            calcEditCostPriceInFC.Properties.Mask.MaskType =
               DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditCostPriceInFC.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditCostPriceInFC.Properties.Mask.Culture = CurrCulture;
            calcEditCostPriceInFC.Text = "0";
            calcEditCostPriceInFC.Properties.Mask.UseMaskAsDisplayFormat = true;

            //Average
            calcEditAveragePrice.Properties.Mask.MaskType =
               DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditAveragePrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditAveragePrice.Properties.Mask.Culture = CurrCulture;
            calcEditAveragePrice.Text = "0";
            calcEditAveragePrice.Properties.Mask.UseMaskAsDisplayFormat = true;

            //PreviousCostPrice
            calcEditPreviousPrice.Properties.Mask.MaskType =
                    DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEditPreviousPrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcEditPreviousPrice.Properties.Mask.Culture = CurrCulture;
            calcEditPreviousPrice.Text = "0";
            calcEditPreviousPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

            // The three markup editors are formatted like the prices, so a markup amount keeps the
            // same decimal count as the price it is derived from.
            calcMarkupPreviousPrice.Properties.Mask.MaskType =
                    DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcMarkupPreviousPrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcMarkupPreviousPrice.Properties.Mask.Culture = CurrCulture;
            calcMarkupPreviousPrice.Text = "0";
            calcMarkupPreviousPrice.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcMarkupAveragePrice.Properties.Mask.MaskType =
                    DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcMarkupAveragePrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcMarkupAveragePrice.Properties.Mask.Culture = CurrCulture;
            calcMarkupAveragePrice.Text = "0";
            calcMarkupAveragePrice.Properties.Mask.UseMaskAsDisplayFormat = true;

            calcMarkupCostPrice.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcMarkupCostPrice.Properties.Mask.EditMask = "n" + (Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]) > 4 ? 4 : Convert.ToInt32(ds.Tables[0].Rows[0]["intCurrencyDecPlaces"]));
            calcMarkupCostPrice.Properties.Mask.Culture = CurrCulture;
            calcMarkupCostPrice.Text = "0";
            calcMarkupCostPrice.Properties.Mask.UseMaskAsDisplayFormat = true;



        }

        /// <summary>
        /// Runs the whole setup sequence in order. A failure at any step is swallowed by the catch
        /// and reported with one generic message. The form then stays open with only the steps done
        /// before the failure applied.
        /// </summary>
        private void AddProduct_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database reads below, and the finally block always
                // puts it back.
                Cursor.Current = Cursors.WaitCursor;

                FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                // Records this form's name in a shared static that other code can read.
                GlobalVeriables.FormName = "AddProduct";
                validation();

                // The unit separator starts disabled. product_Controls(false) can enable it again,
                // and the parts-per-unit check near the end disables it once more when the value
                // is 1.
                txtUnitSeperator.Enabled = false;

                string commandText = "SELECT strUdCostPriceDesc, strUdSalePrice1Desc,strUdSalePrice2Desc,strUdSalePrice3Desc, "
                        + "strUdSalePrice4Desc, strUdSalePrice5Desc, strUdSalePrice6Desc,strUdSalePrice7Desc,intCurrencyDecPlaces "
                        + "From tblStockOptions";

                // Only the first row of the result is read. An empty tblStockOptions makes Rows[0]
                // throw, and the catch below reports a load error.
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, commandText);

                calcEditDesc.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Unlike setPriceSettings, this mask has no cap at 4. A stored 6 gives "n6".
                calcEditDesc.Properties.EditMask = "n" + ds.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString();
                calcEditDesc.Text = "0.00";

                // Builds a culture-aware numeric cell editor with the same decimal count for grid
                // use. The field now refers to this new instance.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


                repositoryItemTextEdit2.Mask.EditMask = "N" + ds.Tables[0].Rows[0]["intCurrencyDecPlaces"].ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // The grids are created after bindControls, and setUdfs runs after them. Any of
                // these can throw into the catch below.
                bindControls();
                Add_WareHouse_Rows();
                Add_MarkUpRows();
                setUdfs();
                // Binding only happens when a stock list exists and has rows. Clearing first
                // matters because adding a second binding for the same Text property throws. The
                // CurrencyManager is kept in objCurMng so its Position can move through
                // dtStockList.
                if (dtStockList != null)
                {
                    if (dtStockList.Rows.Count > 0)
                    {
                        txtCode.DataBindings.Clear();
                        txtCode.DataBindings.Add("Text", dtStockList, "ProductCode");
                        objCurMng = (CurrencyManager)txtCode.BindingContext[dtStockList];
                    }
                }



                // Edit mode opens in browse state: the code is locked, the save button reads
                // "Edit" and the cancel button turns into "Delete".
                if (IsOnEdit)
                {
                    // selectedProductCode is used once. It is copied into txtCode and firstProduct
                    // and then emptied, so a later load does not reuse it.
                    if (selectedProductCode != "")
                    {
                        txtCode.Text = selectedProductCode;
                        firstProduct = selectedProductCode;
                        selectedProductCode = "";
                    }

                    txtCode.Enabled = false;
                    product_Controls(true);
                    btnSave.Text = "Edit";
                    // The button is disabled and then enabled again, so it ends up enabled and
                    // labelled "Delete".
                    btnCancel.Enabled = false;

                    btnCancel.Enabled = true;
                    btnCancel.Text = "Delete";

                }
                else
                {
                    // In add mode, a code that the binding put into txtCode is kept in
                    // firstProduct. The box is then cleared for a new code, and the copy button is
                    // shown.
                    if (txtCode.Text.Trim() != "")
                    {
                        firstProduct = txtCode.Text;
                        txtCode.Text = "";
                        btnCopyProduct.Visible = true;
                    }

                    product_Controls(false);
                    // When opened from another form, the add click is simulated first. The code
                    // box and ProductCode are then filled with OtherFormAccNo.
                    if (IsOtherForm)
                    {
                        btnAdd_Click(sender, e);
                        txtCode.Text = OtherFormAccNo;
                        ProductCode = txtCode.Text;
                    }
                }

                // Convert.ToInt32 throws on empty or non-numeric text, which ends up in the catch.
                // Only a value of exactly 1 disables the separator here. For example, 12 leaves
                // the enable state that product_Controls chose.
                if (Convert.ToInt32(txtPartsPerUnit.Text) == 1)
                {
                    txtUnitSeperator.Enabled = false;
                }

                // The button is shown only for the exact user ID "SYSTEM"; any other ID leaves it
                // as designed.
                if (GlobalVeriables.UserID == "SYSTEM")
                {
                    btnUpdateIncorrectSpecialPrice.Visible = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored whether loading succeeded or failed.
                Cursor.Current = Cursors.Default;
            }


        }

        /// <summary>
        /// Reads every column of tblStockOptions and uses only its first row. It checks six pairs
        /// of strUdFieldN for the label and intUdFieldSizeN for the maximum length. If the table
        /// has no rows, nothing changes.
        /// </summary>
        private void setUdfs()
        {
            string strQuery = "select * from tblStockOptions";
            DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // A blank or whitespace-only name leaves that label and box as they were. A
                // non-blank name shows both, sets the label text untrimmed, and sets the box's
                // MaxLength from the size column.
                if (ds1.Tables[0].Rows[0]["strUdField1"].ToString().Trim() != "")
                {
                    lblUdf1.Visible = true;
                    txtUdf1.Visible = true;
                    lblUdf1.Text = ds1.Tables[0].Rows[0]["strUdField1"].ToString();
                    // A null size gives "" from ToString, and Convert.ToInt32("") throws a
                    // FormatException. That exception reaches AddProduct_Load's catch.
                    txtUdf1.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize1"].ToString());
                }

                if (ds1.Tables[0].Rows[0]["strUdField2"].ToString().Trim() != "")
                {
                    lblUdf2.Visible = true;
                    txtUdf2.Visible = true;
                    lblUdf2.Text = ds1.Tables[0].Rows[0]["strUdField2"].ToString();
                    txtUdf2.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize2"].ToString());
                }

                if (ds1.Tables[0].Rows[0]["strUdField3"].ToString().Trim() != "")
                {
                    lblUdf3.Visible = true;
                    txtUdf3.Visible = true;
                    lblUdf3.Text = ds1.Tables[0].Rows[0]["strUdField3"].ToString();
                    txtUdf3.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize3"].ToString());
                }
                if (ds1.Tables[0].Rows[0]["strUdField4"].ToString().Trim() != "")
                {
                    lblUdf4.Visible = true;
                    txtUdf4.Visible = true;
                    lblUdf4.Text = ds1.Tables[0].Rows[0]["strUdField4"].ToString();
                    txtUdf4.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize4"].ToString());
                }
                if (ds1.Tables[0].Rows[0]["strUdField5"].ToString().Trim() != "")
                {
                    lblUdf5.Visible = true;
                    txtUdf5.Visible = true;
                    lblUdf5.Text = ds1.Tables[0].Rows[0]["strUdField5"].ToString();
                    txtUdf5.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize5"].ToString());
                }
                if (ds1.Tables[0].Rows[0]["strUdField6"].ToString().Trim() != "")
                {
                    lblUdf6.Visible = true;
                    txtUdf6.Visible = true;
                    lblUdf6.Text = ds1.Tables[0].Rows[0]["strUdField6"].ToString();
                    txtUdf6.Properties.MaxLength = Convert.ToInt32(ds1.Tables[0].Rows[0]["intUdFieldSize6"].ToString());
                }


            }
        }
        /// <summary>
        /// product_Controls enables or disables the controls in page
        /// </summary>
        /// <param name="isBrowsing">if true the navigation controls are enabled and the edit controls disabled; if false the reverse</param>
        public void product_Controls(bool isBrowsing)
        {
            // Most controls simply follow the flag. The unit separator and the markup editors have
            // extra conditions, explained below.
            try
            {
                // True is browse mode: navigation, add and find are enabled, and every
                // editable field is disabled. False reverses this.
                btnAdd.Enabled = isBrowsing;

                buttonFirst.Enabled = isBrowsing;
                buttonNext.Enabled = isBrowsing;
                buttonPrev.Enabled = isBrowsing;
                buttonLast.Enabled = isBrowsing;
                brBtnFind.Enabled = isBrowsing;

                // The lookup buttons next to the code fields can only be used while editing.
                btnFindVatCode.Enabled = !isBrowsing;
                btnFindSlProdGrp.Enabled = !isBrowsing;
                btnFindPLProdGrp.Enabled = !isBrowsing;
                btnFindSupplierCode.Enabled = !isBrowsing;
                btnFindNlAccount.Enabled = !isBrowsing;
                btnFindProdCateg.Enabled = !isBrowsing;
                btnFindCurrency.Enabled = !isBrowsing;

                txtCode.Enabled = !isBrowsing;
                txtDescription.Enabled = !isBrowsing;
                txtUnitofMeasure.Enabled = !isBrowsing;
                txtPartsPerUnit.Enabled = !isBrowsing;
                txtUnitSeperator.Enabled = !isBrowsing;
                cboMarkupPriceBasedOn.Enabled = !isBrowsing;

                // This overrides the line above when editing an existing product in the "Update"
                // state. For example, "12" enables the separator, while "1" or "" disables it.
                // Non-numeric text throws a FormatException, which is rethrown.
                if (IsOnEdit && btnSave.Text == "Update")
                {
                    if (txtPartsPerUnit.Text != "" && Convert.ToInt32(txtPartsPerUnit.Text) > 1)
                    {
                        txtUnitSeperator.Enabled = true;
                    }
                    else
                    {
                        txtUnitSeperator.Enabled = false;
                    }
                }

                txtWeightUnit.Enabled = !isBrowsing;

                txtVatCode.Enabled = !isBrowsing;

                txtSupplierCode.Enabled = !isBrowsing;
                txtLeadTime.Enabled = !isBrowsing;
                txtSupplierRef.Enabled = !isBrowsing;
                chkEditObsulete.Enabled = !isBrowsing;
                chkEditBatchTrack.Enabled = !isBrowsing;

                txtProductCategory.Enabled = !isBrowsing;
                txtProdCategDesc.Enabled = !isBrowsing;
                txtSLProdGrp.Enabled = !isBrowsing;
                txtSlProdGrpDesc.Enabled = !isBrowsing;
                txtPlProdGrp.Enabled = !isBrowsing;
                txtPLProdGrpDesc.Enabled = !isBrowsing;
                txtNlAccount.Enabled = !isBrowsing;
                txtNlAccountDesc.Enabled = !isBrowsing;
                txtDiscCateg.Enabled = !isBrowsing;
                // The same property is set twice. The second line changes nothing.
                txtDiscCateg.Enabled = !isBrowsing;

                grdMarkPrice.Enabled = !isBrowsing;
                chkIsOnAverage.Enabled = !isBrowsing;
                chkIsOnCost.Enabled = !isBrowsing;

                calcEditPrice1.Enabled = !isBrowsing;
                calcEditPrice2.Enabled = !isBrowsing;
                calcEditPrice3.Enabled = !isBrowsing;
                calcEditPrice4.Enabled = !isBrowsing;
                calcEditPrice5.Enabled = !isBrowsing;
                calcEditPrice6.Enabled = !isBrowsing;
                calcEditPrice7.Enabled = !isBrowsing;

                calcEditCostPrice.Enabled = !isBrowsing;
                calcEditCostPriceInFC.Enabled = !isBrowsing;
                calcEditAveragePrice.Enabled = !isBrowsing;
                calcEditPreviousPrice.Enabled = !isBrowsing;
                calcEditDesc.Enabled = !isBrowsing;

                cboStockType.Enabled = !isBrowsing;
                chkNonStocked.Enabled = !isBrowsing;
                calcEditDesc.Enabled = !isBrowsing;
                txtDorrevikMemo.Enabled = !isBrowsing;
                btnFindDiscountCateg.Enabled = !isBrowsing;

                newWh.Enabled = !isBrowsing;
                delWh.Enabled = !isBrowsing;

                chkIsMarkup.Enabled = !isBrowsing;
                btnAddMarkup.Enabled = !isBrowsing;
                btnDelMarkup.Enabled = !isBrowsing;
                // The three markup price editors are toggled only when markup is checked. If it is
                // unchecked, they keep their current state even when the form switches to browse.
                if (chkIsMarkup.Checked)
                {
                    calcMarkupCostPrice.Enabled = !isBrowsing;
                    calcMarkupAveragePrice.Enabled = !isBrowsing;
                    calcMarkupPreviousPrice.Enabled = !isBrowsing;
                }

                chkHide.Enabled = !isBrowsing;

                // All six UDF boxes are toggled whether or not setUdfs made them visible.
                txtUdf1.Enabled = !isBrowsing;
                txtUdf2.Enabled = !isBrowsing;
                txtUdf3.Enabled = !isBrowsing;
                txtUdf4.Enabled = !isBrowsing;
                txtUdf5.Enabled = !isBrowsing;
                txtUdf6.Enabled = !isBrowsing;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller's handler deals with it.
                throw;
            }
        }

        /// <summary>
        /// Fills the warehouse grid with empty rows
        /// </summary>
        public void Add_WareHouse_Rows()
        {
            try
            {
                // Builds a 23-column table of 21 string columns and two DateTime columns. The
                // grid's columns are created from these names.
                DataTable dtWhs = new DataTable();

                dtWhs.Columns.Add("Warehouse", typeof(string));
                dtWhs.Columns.Add("OpeningStock", typeof(string));
                dtWhs.Columns.Add("Receipts", typeof(string));
                dtWhs.Columns.Add("Issues", typeof(string));
                dtWhs.Columns.Add("Adjustments", typeof(string));
                dtWhs.Columns.Add("CurrentStock", typeof(string));
                dtWhs.Columns.Add("FreeStock", typeof(string));
                dtWhs.Columns.Add("AllocatedQty", typeof(string));
                dtWhs.Columns.Add("AllocatedBOM", typeof(string));
                dtWhs.Columns.Add("WarehouseDesc", typeof(string));
                dtWhs.Columns.Add("BinCode", typeof(string));
                dtWhs.Columns.Add("OnOrder", typeof(string));
                dtWhs.Columns.Add("StdWeeklyUsage", typeof(string));
                dtWhs.Columns.Add("PeriodDemand", typeof(string));
                dtWhs.Columns.Add("TotalDemand", typeof(string));
                dtWhs.Columns.Add("CurYearDemand", typeof(string));
                dtWhs.Columns.Add("PrevYearDemand", typeof(string));
                dtWhs.Columns.Add("MinDorrevikLevel", typeof(string));
                dtWhs.Columns.Add("MaxDorrevikLevel", typeof(string));
                dtWhs.Columns.Add("LastMovementDate", typeof(DateTime));
                dtWhs.Columns.Add("LastDate", typeof(DateTime));
                dtWhs.Columns.Add("LastQuantity", typeof(string));
                dtWhs.Columns.Add("LastAdjustment", typeof(string));


                // Fifty blank rows give the grid empty lines to display and edit. Every cell
                // starts as DBNull.
                for (int i = 0; i < 50; i++)
                {
                    dtWhs.Rows.Add();
                }


                // AcceptChanges marks the blank rows as Unchanged, so GetChanges reports only rows
                // the user edits, not the 50 placeholders.
                dtWhs.AcceptChanges();

                // Clearing the source first and wrapping the swap in BeginUpdate/EndUpdate makes
                // the grid redraw once. PopulateColumns replaces any existing columns with ones
                // built from the new table.
                grdWareHouse.DataSource = null;
                grdWareHouse.BeginUpdate();
                grdWareHouse.DataSource = dtWhs.DefaultView;

                grdWareHouse.MainView.PopulateColumns();
                grdWareHouse.EndUpdate();

                // The layout is applied after PopulateColumns, because columns built earlier would
                // be discarded.
                Set_GridLayout();
            }
            catch (Exception)
            {
                // Errors are rethrown so AddProduct_Load's catch reports them.
                throw;
            }
        }
        /// <summary>
        /// Adds rows to Markup grid
        /// </summary>
        public void Add_MarkUpRows()
        {
            try
            {
                // The markup table has typed columns: an Int32 Id, a code string, Int32 from/to
                // quantities and a decimal markup value. Typed columns make the grid reject text
                // that does not convert.
                DataTable dtWhs = new DataTable();
                dtWhs.Columns.Add("Id", typeof(Int32));
                dtWhs.Columns.Add("strDorrevikCode", typeof(string));
                dtWhs.Columns.Add("fromQty", typeof(Int32));
                dtWhs.Columns.Add("toQty", typeof(Int32));
                dtWhs.Columns.Add("markupValue", typeof(decimal));

                // Thirty blank rows give space for quantity bands.
                for (int i = 0; i < 30; i++)
                {
                    dtWhs.Rows.Add();
                }


                // As in the warehouse grid, the blank rows are marked Unchanged so only the user's
                // entries count as changes.
                dtWhs.AcceptChanges();

                grdMarkPrice.DataSource = null;
                grdMarkPrice.BeginUpdate();
                grdMarkPrice.DataSource = dtWhs.DefaultView;

                // The columns are rebuilt from the new table before Set_MarkupGrid styles them.
                grdMarkPrice.MainView.PopulateColumns();
                grdMarkPrice.EndUpdate();


                // Set_MarkupGrid runs last because it needs the columns PopulateColumns just
                // created.
                Set_MarkupGrid();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

}
