/*
 * A dialog that changes stock prices by a percentage, with optional rounding, over an optional
 * product code range. On Load it relabels the cost price and seven sale price rows from the stock
 * options row. On Ok it checks the inputs, then makes one StockProperties.stockPricesUpdateQuery
 * call per ticked price column, all on one SQL transaction, and commits them together. The product
 * boxes are checked again when focus leaves them. Pressing F7 in a product box, or using its
 * search button, opens SearchProduct modally. That dialog hands its pick back through the static
 * GlobalVeriables.dorrevikAttachmentCode, which this form clears after each use.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;

    public class IncreaseDecreaseStockPrices : XtraForm
    {
        /// <summary>
        /// The single StockProperties instance behind every lookup and update on this form.
        /// Validation, option loading and the price updates all go through it.
        /// </summary>
        private StockProperties dorrevik = new StockProperties();
        /// <summary>
        /// Set once in the Load handler, and only its first table's first row is read.
        /// </summary>
        private DataSet dsStockOption;
        private IContainer components;
        private TextEdit txtPercentageChange;
        private LabelControl lblPercentageChange;
        private TextEdit txtRoundNearTo;
        private LabelControl lblRoundNearTo;
        private LabelControl lblRoundAfterChange;
        private CheckEdit chkRoundAfterChange;
        private LabelControl lblPrice6;
        private LabelControl lblPrice7;
        private LabelControl lblPrice5;
        private LabelControl lblPrice4;
        private LabelControl lblPrice3;
        private LabelControl lblPrice2;
        private LabelControl lblPrice1;
        private CheckEdit chkSalesPrice7;
        private CheckEdit chkSalesPrice6;
        private CheckEdit chkSalesPrice5;
        private CheckEdit chkSalesPrice4;
        private CheckEdit chkSalesPrice2;
        private CheckEdit chkSalesPrice3;
        private CheckEdit chkSalesPrice1;
        private CheckEdit chkCostPrice;
        private LabelControl lblCostPrice;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private SimpleButton btnSearchTo;
        private SimpleButton btnSearchFrom;
        private LabelControl lblProdTo;
        private TextEdit txtProductFrom;
        private TextEdit txtProductTo;
        private LabelControl lblProduct;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private ImageCollection imageCollection1;

        public IncreaseDecreaseStockPrices()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes the form and disposes it straight away, so the instance cannot be shown again. A
        /// failure is reported but not rethrown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
                base.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: stock exists, From code, To
        /// code, the range, then at least one price ticked. Only then do the database writes begin,
        /// so a rejected input never opens a connection.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                decimal percentChange = 0.00m;
                decimal roundingStep = 0.0000m;
                Cursor.Current = Cursors.WaitCursor;
                // An empty filter is passed and the result is used only as an existence check. A
                // null DataSet or zero rows in its first table stops everything with a message.
                DataSet dsStockList = this.dorrevik.getStockList("");
                if ((dsStockList == null) || (dsStockList.Tables[0].Rows.Count <= 0))
                {
                    XtraMessageBox.Show("Stock not available for change prices.", GlobalVeriables.CompanyName);
                }
                else
                {
                    // The From code is checked only when it is not blank, so a blank box leaves
                    // that end of the range open. The lookup is by the strDorrevikCode column, and
                    // zero rows means the code is invalid; focus returns to the box with its text
                    // selected.
                    if ((this.txtProductFrom.Text.Trim() != "") && (this.dorrevik.getRecord("strDorrevikCode", this.txtProductFrom.Text).Tables[0].Rows.Count <= 0))
                    {
                        XtraMessageBox.Show("Invalid product.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtProductFrom.SelectAll();
                        this.txtProductFrom.Focus();
                    }
                    else
                    {
                        // The same check as for From, applied to the To box. A blank To is
                        // accepted here too.
                        if ((this.txtProductTo.Text.Trim() != "") && (this.dorrevik.getRecord("strDorrevikCode", this.txtProductTo.Text).Tables[0].Rows.Count <= 0))
                        {
                            XtraMessageBox.Show("Invalid product.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtProductTo.SelectAll();
                            this.txtProductTo.Focus();
                        }
                        else
                        {
                            // Checked only when both ends are filled. getData is asked for rows
                            // between the two codes, and zero rows rejects the pair even when each
                            // code exists on its own.
                            if (((this.txtProductFrom.Text.Trim() != "") && (this.txtProductTo.Text.Trim() != "")) && (this.dorrevik.getData("strDorrevikCode", this.txtProductFrom.Text, this.txtProductTo.Text).Tables[0].Rows.Count <= 0))
                            {
                                XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txtProductTo.SelectAll();
                                this.txtProductTo.Focus();
                            }
                            else
                            {
                                // Blank text leaves 0.00. Otherwise the value is rounded to two
                                // places, halves away from zero, so "12.345" becomes 12.35 and
                                // "-2.505" becomes -2.51. Text that is not a number throws and
                                // ends in the generic save error.
                                if (this.txtPercentageChange.Text.Trim() != "")
                                {
                                    percentChange = Math.Round(Convert.ToDecimal(this.txtPercentageChange.Text), 2, MidpointRounding.AwayFromZero);
                                }
                                // The step is kept to four places, halves away from zero, so
                                // "0.05" gives 0.0500. It is read even when rounding is off, but
                                // in that case the check handler has reset the box to "0.0000".
                                if (this.txtRoundNearTo.Text.Trim() != "")
                                {
                                    roundingStep = Math.Round(Convert.ToDecimal(this.txtRoundNearTo.Text), 4, MidpointRounding.AwayFromZero);
                                }
                                // If no box is ticked, the whole database block is skipped and
                                // control falls through to the message below.
                                if (((this.chkCostPrice.Checked || this.chkSalesPrice1.Checked) || (this.chkSalesPrice2.Checked || this.chkSalesPrice3.Checked)) || ((this.chkSalesPrice4.Checked || this.chkSalesPrice5.Checked) || (this.chkSalesPrice6.Checked || this.chkSalesPrice7.Checked)))
                                {
                                    using (SqlConnection connection = Connection.getDbConn())
                                    {
                                        connection.Open();
                                        // Every selected column update shares this one
                                        // transaction, so either all of them are committed or none
                                        // are. The string argument is only the transaction's name.
                                        SqlTransaction transaction = connection.BeginTransaction("Rollback1");
                                        // Each ticked box adds one update, naming its column and
                                        // passing the same rounding flag, range text, percentage
                                        // and step. The order is fixed: cost price first, then
                                        // sale prices 1 to 7.
                                        if (this.chkCostPrice.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdCostPrice", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice1.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice1", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice2.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice2", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice3.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice3", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice4.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice4", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice5.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice5", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice6.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice6", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        if (this.chkSalesPrice7.Checked)
                                        {
                                            this.dorrevik.stockPricesUpdateQuery(transaction, "curUdSalePrice7", this.chkRoundAfterChange.Checked, this.txtProductFrom.Text, this.txtProductTo.Text, percentChange, roundingStep);
                                        }
                                        // Commit runs only after every selected update has
                                        // returned. An exception from any update skips this line
                                        // and lands in the outer catch with nothing committed
                                        // here.
                                        transaction.Commit();
                                        connection.Close();
                                        connection.Dispose();
                                        transaction.Dispose();
                                        XtraMessageBox.Show("Prices changed successfully.", GlobalVeriables.CompanyName);
                                        // After a successful commit the form closes and disposes
                                        // itself, so the dialog ends once a run has been saved.
                                        base.Close();
                                        base.Dispose();
                                        // Leaving here skips the "select at least one price"
                                        // message below; the finally block still resets the
                                        // cursor.
                                        return;
                                    }
                                }
                                // Reached only when all eight price boxes are unchecked.
                                XtraMessageBox.Show("Select atleast one price to update.", GlobalVeriables.CompanyName);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Catches conversion errors, lookup failures and database errors alike. The form
                // stays open with its inputs intact.
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every path, including the early return, so the wait cursor never sticks.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Also called by the From box on F7 and after a failed Leave check, with that handler's
        /// sender and arguments passed along.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search dialog is shown modally and hands back its pick through
                // GlobalVeriables.dorrevikAttachmentCode. An empty or null value means nothing was
                // picked, and the box keeps its text.
                SearchProduct.IsproductCode = true;
                new SearchProduct().ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && (GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != ""))
                {
                    this.txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // Both static values are reset whether or not something was picked, so the next
                // SearchProduct opened anywhere starts in its default mode with no leftover pick.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors the From search but fills the To box; it is also called from the To box's F7 and
        /// Leave handlers.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsproductCode = true;
                new SearchProduct().ShowDialog();
                if ((GlobalVeriables.dorrevikAttachmentCode != null) && (GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != ""))
                {
                    this.txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The caption mirrors the checked state as "Yes" or "No", starting from the designer's
        /// "No". The seven sale price handlers below follow this same pattern for their own boxes.
        /// </summary>
        private void chkCostPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkCostPrice.Checked)
                {
                    this.chkCostPrice.Text = "Yes";
                }
                else
                {
                    this.chkCostPrice.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turning rounding on enables the step box. Turning it off disables the box and resets
        /// both the step and the percentage to zero text, so unticking also discards a percentage
        /// already typed.
        /// </summary>
        private void chkRoundAfterChange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkRoundAfterChange.Checked)
                {
                    this.chkRoundAfterChange.Text = "Yes";
                    this.txtRoundNearTo.Enabled = true;
                }
                else
                {
                    this.chkRoundAfterChange.Text = "No";
                    this.txtRoundNearTo.Enabled = false;
                    this.txtRoundNearTo.Text = "0.0000";
                    this.txtPercentageChange.Text = "0.00";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice1.Checked)
                {
                    this.chkSalesPrice1.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice1.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice2.Checked)
                {
                    this.chkSalesPrice2.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice2.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice3.Checked)
                {
                    this.chkSalesPrice3.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice3.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice4.Checked)
                {
                    this.chkSalesPrice4.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice4.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice5.Checked)
                {
                    this.chkSalesPrice5.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice5.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice6.Checked)
                {
                    this.chkSalesPrice6.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice6.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkSalesPrice7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkSalesPrice7.Checked)
                {
                    this.chkSalesPrice7.Text = "Yes";
                }
                else
                {
                    this.chkSalesPrice7.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// components owns imageCollection1, which was created with it as its container, so
        /// disposing it here releases the button images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each non-blank description in the options row replaces its label's text. A blank
        /// description keeps the text set in the designer.
        /// </summary>
        private void IncreaseDecreaseStockPrices_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.dsStockOption = this.dorrevik.getStockOptions();
                // A null result or an empty first table leaves every label at its designer text. A
                // missing column throws and is reported as a load error.
                if ((this.dsStockOption != null) && (this.dsStockOption.Tables[0].Rows.Count > 0))
                {
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString().Trim() != "")
                    {
                        this.lblCostPrice.Text = this.dsStockOption.Tables[0].Rows[0]["strUdCostPriceDesc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice1.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice1Desc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice2.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice2Desc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice3.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice3Desc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice4.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice4Desc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice5.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice5Desc"].ToString();
                    }
                    // In the layout, lblPrice7 sits beside chkSalesPrice6 and lblPrice6 beside
                    // chkSalesPrice7. That is why description 6 goes to lblPrice7 and description
                    // 7 goes to lblPrice6.
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice7.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice6Desc"].ToString();
                    }
                    if (this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString().Trim() != "")
                    {
                        this.lblPrice6.Text = this.dsStockOption.Tables[0].Rows[0]["strUdSalePrice7Desc"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the controls and wires their events. The percentage box takes two decimals and
        /// the step box four, both as numeric masks with a maximum length of 6; the step box starts
        /// disabled to match the unticked rounding box. The product boxes force upper case and use
        /// a regex mask that allows one or more characters other than a single or double quote.
        /// Property BeginInit and EndInit calls bracket the setup so that settings are applied
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IncreaseDecreaseStockPrices));
            this.txtPercentageChange = new TextEdit();
            this.lblPercentageChange = new LabelControl();
            this.txtRoundNearTo = new TextEdit();
            this.lblRoundNearTo = new LabelControl();
            this.lblRoundAfterChange = new LabelControl();
            this.chkRoundAfterChange = new CheckEdit();
            this.chkSalesPrice7 = new CheckEdit();
            this.chkSalesPrice6 = new CheckEdit();
            this.chkSalesPrice5 = new CheckEdit();
            this.chkSalesPrice4 = new CheckEdit();
            this.chkSalesPrice2 = new CheckEdit();
            this.chkSalesPrice3 = new CheckEdit();
            this.chkSalesPrice1 = new CheckEdit();
            this.chkCostPrice = new CheckEdit();
            this.lblCostPrice = new LabelControl();
            this.lblPrice6 = new LabelControl();
            this.lblPrice7 = new LabelControl();
            this.lblPrice5 = new LabelControl();
            this.lblPrice4 = new LabelControl();
            this.lblPrice3 = new LabelControl();
            this.lblPrice2 = new LabelControl();
            this.lblPrice1 = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.btnSearchTo = new SimpleButton();
            this.imageCollection1 = new ImageCollection(this.components);
            this.btnSearchFrom = new SimpleButton();
            this.lblProdTo = new LabelControl();
            this.txtProductFrom = new TextEdit();
            this.txtProductTo = new TextEdit();
            this.lblProduct = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.txtPercentageChange.Properties.BeginInit();
            this.txtRoundNearTo.Properties.BeginInit();
            this.chkRoundAfterChange.Properties.BeginInit();
            this.chkSalesPrice7.Properties.BeginInit();
            this.chkSalesPrice6.Properties.BeginInit();
            this.chkSalesPrice5.Properties.BeginInit();
            this.chkSalesPrice4.Properties.BeginInit();
            this.chkSalesPrice2.Properties.BeginInit();
            this.chkSalesPrice3.Properties.BeginInit();
            this.chkSalesPrice1.Properties.BeginInit();
            this.chkCostPrice.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.imageCollection1.BeginInit();
            this.txtProductFrom.Properties.BeginInit();
            this.txtProductTo.Properties.BeginInit();
            base.SuspendLayout();
            this.txtPercentageChange.EditValue = "0.00";
            this.txtPercentageChange.EnterMoveNextControl = true;
            this.txtPercentageChange.Location = new Point(158, 12);
            this.txtPercentageChange.Name = "txtPercentageChange";
            this.txtPercentageChange.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercentageChange.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtPercentageChange.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.txtPercentageChange.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPercentageChange.Properties.DisplayFormat.FormatString = "f2";
            this.txtPercentageChange.Properties.EditFormat.FormatString = "f2";
            this.txtPercentageChange.Properties.Mask.EditMask = "f2";
            this.txtPercentageChange.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtPercentageChange.Properties.MaxLength = 6;
            this.txtPercentageChange.Size = new Size(100, 20);
            this.txtPercentageChange.TabIndex = 1;
            this.txtPercentageChange.EditValueChanged += new EventHandler(this.txtPercentageChange_EditValueChanged);
            this.lblPercentageChange.Location = new Point(0x15, 15);
            this.lblPercentageChange.Name = "lblPercentageChange";
            this.lblPercentageChange.Size = new Size(0x7a, 13);
            this.lblPercentageChange.TabIndex = 0x1a;
            this.lblPercentageChange.Text = "Enter percentage change";
            this.txtRoundNearTo.EditValue = "0.0000";
            this.txtRoundNearTo.Enabled = false;
            this.txtRoundNearTo.EnterMoveNextControl = true;
            this.txtRoundNearTo.Location = new Point(158, 0x3f);
            this.txtRoundNearTo.Name = "txtRoundNearTo";
            this.txtRoundNearTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRoundNearTo.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtRoundNearTo.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.txtRoundNearTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRoundNearTo.Properties.DisplayFormat.FormatString = "f4";
            this.txtRoundNearTo.Properties.EditFormat.FormatString = "f4";
            this.txtRoundNearTo.Properties.Mask.EditMask = "f4";
            this.txtRoundNearTo.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtRoundNearTo.Properties.MaxLength = 6;
            this.txtRoundNearTo.Size = new Size(100, 20);
            this.txtRoundNearTo.TabIndex = 3;
            this.lblRoundNearTo.Location = new Point(0x15, 0x42);
            this.lblRoundNearTo.Name = "lblRoundNearTo";
            this.lblRoundNearTo.Size = new Size(0x54, 13);
            this.lblRoundNearTo.TabIndex = 0x1c;
            this.lblRoundNearTo.Text = "Round nearest to";
            this.lblRoundAfterChange.Location = new Point(0x15, 0x29);
            this.lblRoundAfterChange.Name = "lblRoundAfterChange";
            this.lblRoundAfterChange.Size = new Size(0x65, 13);
            this.lblRoundAfterChange.TabIndex = 0x1d;
            this.lblRoundAfterChange.Text = "Round after change?";
            this.chkRoundAfterChange.EnterMoveNextControl = true;
            this.chkRoundAfterChange.Location = new Point(158, 0x26);
            this.chkRoundAfterChange.Name = "chkRoundAfterChange";
            this.chkRoundAfterChange.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkRoundAfterChange.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkRoundAfterChange.Properties.Caption = "No";
            this.chkRoundAfterChange.Size = new Size(0x4b, 0x13);
            this.chkRoundAfterChange.TabIndex = 2;
            this.chkRoundAfterChange.CheckedChanged += new EventHandler(this.chkRoundAfterChange_CheckedChanged);
            this.chkSalesPrice7.EnterMoveNextControl = true;
            this.chkSalesPrice7.Location = new Point(0x120, 0x67);
            this.chkSalesPrice7.Name = "chkSalesPrice7";
            this.chkSalesPrice7.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice7.Properties.Caption = "No";
            this.chkSalesPrice7.Size = new Size(0x3a, 0x13);
            this.chkSalesPrice7.TabIndex = 12;
            this.chkSalesPrice7.CheckedChanged += new EventHandler(this.chkSalesPrice7_CheckedChanged);
            this.chkSalesPrice6.EnterMoveNextControl = true;
            this.chkSalesPrice6.Location = new Point(0x120, 0x4e);
            this.chkSalesPrice6.Name = "chkSalesPrice6";
            this.chkSalesPrice6.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice6.Properties.Caption = "No";
            this.chkSalesPrice6.Size = new Size(0x3a, 0x13);
            this.chkSalesPrice6.TabIndex = 11;
            this.chkSalesPrice6.CheckedChanged += new EventHandler(this.chkSalesPrice6_CheckedChanged);
            this.chkSalesPrice5.EnterMoveNextControl = true;
            this.chkSalesPrice5.Location = new Point(0x120, 0x35);
            this.chkSalesPrice5.Name = "chkSalesPrice5";
            this.chkSalesPrice5.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice5.Properties.Caption = "No";
            this.chkSalesPrice5.Size = new Size(0x3a, 0x13);
            this.chkSalesPrice5.TabIndex = 10;
            this.chkSalesPrice5.CheckedChanged += new EventHandler(this.chkSalesPrice5_CheckedChanged);
            this.chkSalesPrice4.EnterMoveNextControl = true;
            this.chkSalesPrice4.Location = new Point(0x120, 0x1c);
            this.chkSalesPrice4.Name = "chkSalesPrice4";
            this.chkSalesPrice4.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice4.Properties.Caption = "No";
            this.chkSalesPrice4.Size = new Size(0x3a, 0x13);
            this.chkSalesPrice4.TabIndex = 9;
            this.chkSalesPrice4.CheckedChanged += new EventHandler(this.chkSalesPrice4_CheckedChanged);
            this.chkSalesPrice2.EnterMoveNextControl = true;
            this.chkSalesPrice2.Location = new Point(100, 0x4e);
            this.chkSalesPrice2.Name = "chkSalesPrice2";
            this.chkSalesPrice2.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice2.Properties.Caption = "No";
            this.chkSalesPrice2.Size = new Size(0x4b, 0x13);
            this.chkSalesPrice2.TabIndex = 7;
            this.chkSalesPrice2.CheckedChanged += new EventHandler(this.chkSalesPrice2_CheckedChanged);
            this.chkSalesPrice3.EnterMoveNextControl = true;
            this.chkSalesPrice3.Location = new Point(100, 0x67);
            this.chkSalesPrice3.Name = "chkSalesPrice3";
            this.chkSalesPrice3.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice3.Properties.Caption = "No";
            this.chkSalesPrice3.Size = new Size(0x4b, 0x13);
            this.chkSalesPrice3.TabIndex = 8;
            this.chkSalesPrice3.CheckedChanged += new EventHandler(this.chkSalesPrice3_CheckedChanged);
            this.chkSalesPrice1.EnterMoveNextControl = true;
            this.chkSalesPrice1.Location = new Point(100, 0x35);
            this.chkSalesPrice1.Name = "chkSalesPrice1";
            this.chkSalesPrice1.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkSalesPrice1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSalesPrice1.Properties.Caption = "No";
            this.chkSalesPrice1.Size = new Size(0x4b, 0x13);
            this.chkSalesPrice1.TabIndex = 6;
            this.chkSalesPrice1.CheckedChanged += new EventHandler(this.chkSalesPrice1_CheckedChanged);
            this.chkCostPrice.EnterMoveNextControl = true;
            this.chkCostPrice.Location = new Point(100, 0x1c);
            this.chkCostPrice.Name = "chkCostPrice";
            this.chkCostPrice.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            this.chkCostPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkCostPrice.Properties.Caption = "No";
            this.chkCostPrice.Size = new Size(0x4b, 0x13);
            this.chkCostPrice.TabIndex = 5;
            this.chkCostPrice.CheckedChanged += new EventHandler(this.chkCostPrice_CheckedChanged);
            this.lblCostPrice.Location = new Point(13, 0x1f);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new Size(0x30, 13);
            this.lblCostPrice.TabIndex = 0x1a;
            this.lblCostPrice.Text = "Cost Price";
            this.lblPrice6.Location = new Point(0xcb, 0x6a);
            this.lblPrice6.Name = "lblPrice6";
            this.lblPrice6.Size = new Size(60, 13);
            this.lblPrice6.TabIndex = 0x19;
            this.lblPrice6.Text = "Sales Price 7";
            this.lblPrice7.Location = new Point(0xcb, 0x51);
            this.lblPrice7.Name = "lblPrice7";
            this.lblPrice7.Size = new Size(60, 13);
            this.lblPrice7.TabIndex = 0x18;
            this.lblPrice7.Text = "Sales Price 6";
            this.lblPrice5.Location = new Point(0xcb, 0x38);
            this.lblPrice5.Name = "lblPrice5";
            this.lblPrice5.Size = new Size(60, 13);
            this.lblPrice5.TabIndex = 0x17;
            this.lblPrice5.Text = "Sales Price 5";
            this.lblPrice4.Location = new Point(0xcb, 0x1f);
            this.lblPrice4.Name = "lblPrice4";
            this.lblPrice4.Size = new Size(60, 13);
            this.lblPrice4.TabIndex = 0x16;
            this.lblPrice4.Text = "Sales Price 4";
            this.lblPrice3.Location = new Point(13, 0x6a);
            this.lblPrice3.Name = "lblPrice3";
            this.lblPrice3.Size = new Size(60, 13);
            this.lblPrice3.TabIndex = 0x15;
            this.lblPrice3.Text = "Sales Price 3";
            this.lblPrice2.Location = new Point(13, 0x51);
            this.lblPrice2.Name = "lblPrice2";
            this.lblPrice2.Size = new Size(60, 13);
            this.lblPrice2.TabIndex = 20;
            this.lblPrice2.Text = "Sales Price 2";
            this.lblPrice1.Location = new Point(13, 0x38);
            this.lblPrice1.Name = "lblPrice1";
            this.lblPrice1.Size = new Size(0x39, 13);
            this.lblPrice1.TabIndex = 0x13;
            this.lblPrice1.Text = "Sales Price1";
            this.groupControl1.Controls.Add(this.chkSalesPrice7);
            this.groupControl1.Controls.Add(this.lblCostPrice);
            this.groupControl1.Controls.Add(this.chkSalesPrice6);
            this.groupControl1.Controls.Add(this.lblPrice1);
            this.groupControl1.Controls.Add(this.chkSalesPrice5);
            this.groupControl1.Controls.Add(this.lblPrice2);
            this.groupControl1.Controls.Add(this.chkSalesPrice4);
            this.groupControl1.Controls.Add(this.lblPrice3);
            this.groupControl1.Controls.Add(this.chkSalesPrice2);
            this.groupControl1.Controls.Add(this.lblPrice4);
            this.groupControl1.Controls.Add(this.chkSalesPrice3);
            this.groupControl1.Controls.Add(this.lblPrice5);
            this.groupControl1.Controls.Add(this.chkSalesPrice1);
            this.groupControl1.Controls.Add(this.lblPrice7);
            this.groupControl1.Controls.Add(this.chkCostPrice);
            this.groupControl1.Controls.Add(this.lblPrice6);
            this.groupControl1.Location = new Point(8, 0x5e);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x17e, 0x83);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Select Prices To Change";
            this.groupControl2.Controls.Add(this.btnSearchTo);
            this.groupControl2.Controls.Add(this.btnSearchFrom);
            this.groupControl2.Controls.Add(this.lblProdTo);
            this.groupControl2.Controls.Add(this.txtProductFrom);
            this.groupControl2.Controls.Add(this.txtProductTo);
            this.groupControl2.Controls.Add(this.lblProduct);
            this.groupControl2.Location = new Point(8, 0xeb);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0x17e, 0x43);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "Select Product Range";
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new Point(0x14c, 0x1f);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new Size(0x19, 20);
            this.btnSearchTo.TabIndex = 0x11;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new EventHandler(this.btnSearchTo_Click);
            this.imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new Point(0xac, 0x1f);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new Size(0x19, 20);
            this.btnSearchFrom.TabIndex = 15;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new EventHandler(this.btnSearchFrom_Click);
            this.lblProdTo.Location = new Point(0xcb, 0x22);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new Size(12, 13);
            this.lblProdTo.TabIndex = 0x61;
            this.lblProdTo.Text = "To";
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new Point(0x42, 0x1f);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = @"[^\'\""]+";
            this.txtProductFrom.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtProductFrom.Size = new Size(100, 20);
            this.txtProductFrom.TabIndex = 14;
            this.txtProductFrom.KeyDown += new KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new EventHandler(this.txtProductFrom_Leave);
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new Point(0xe1, 0x1f);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = @"[^\'\""]+";
            this.txtProductTo.Properties.Mask.MaskType = MaskType.RegEx;
            this.txtProductTo.Size = new Size(100, 20);
            this.txtProductTo.TabIndex = 0x10;
            this.txtProductTo.KeyDown += new KeyEventHandler(this.txtProductTo_KeyDown);
            this.txtProductTo.Leave += new EventHandler(this.txtProductTo_Leave);
            this.lblProduct.Location = new Point(13, 0x22);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(0x25, 13);
            this.lblProduct.TabIndex = 0x60;
            this.lblProduct.Text = "Product";
            this.btnCancel.Location = new Point(0x141, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x42, 0x17);
            this.btnCancel.TabIndex = 0x13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Location = new Point(0xf9, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x42, 0x17);
            this.btnOk.TabIndex = 0x12;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x18d, 0x151);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.lblRoundAfterChange);
            base.Controls.Add(this.chkRoundAfterChange);
            base.Controls.Add(this.txtRoundNearTo);
            base.Controls.Add(this.lblRoundNearTo);
            base.Controls.Add(this.txtPercentageChange);
            base.Controls.Add(this.lblPercentageChange);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "IncreaseDecreaseStockPrices";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Increase Or Decrease Sales Prices";
            base.Load += new EventHandler(this.IncreaseDecreaseStockPrices_Load);
            this.txtPercentageChange.Properties.EndInit();
            this.txtRoundNearTo.Properties.EndInit();
            this.chkRoundAfterChange.Properties.EndInit();
            this.chkSalesPrice7.Properties.EndInit();
            this.chkSalesPrice6.Properties.EndInit();
            this.chkSalesPrice5.Properties.EndInit();
            this.chkSalesPrice4.Properties.EndInit();
            this.chkSalesPrice2.Properties.EndInit();
            this.chkSalesPrice3.Properties.EndInit();
            this.chkSalesPrice1.Properties.EndInit();
            this.chkCostPrice.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.imageCollection1.EndInit();
            this.txtProductFrom.Properties.EndInit();
            this.txtProductTo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Watches every key before the focused control sees it. When the key value equals the
        /// number held in GlobalVeriables.Exit, it asks for confirmation with No as the default
        /// button.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Set to 1 only after the key has matched. This lets the catch block tell a failure
            // during closing apart from an earlier one.
            int closingForm = 0;
            try
            {
                // int.Parse throws if Exit is not numeric; that happens before the flag is set, so
                // it is reported as a load error.
                if (((int)keyData) == int.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        base.Close();
                        base.Dispose();
                        // Returning true marks the key as handled. On No, or for any other key,
                        // the key passes on to the base handler unchanged.
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// While rounding is on, the step box keeps its own text, right-padded with zeros to six
        /// characters, so a step set before the percentage stays the step. For example, "0.05"
        /// becomes "0.0500".
        /// </summary>
        private void txtPercentageChange_EditValueChanged(object sender, EventArgs e)
        {
            if (this.chkRoundAfterChange.Checked)
            {
                this.txtRoundNearTo.Text = this.txtRoundNearTo.Text.PadRight(6, '0');
            }
        }

        /// <summary>
        /// F7 in the From box opens the same search as its button.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs when focus leaves the From box. A blank box is allowed, and for any other text a
        /// result of 0 from getRowProductNumber counts as an invalid code.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtProductFrom.Text.Trim() != "")
                {
                    if (this.dorrevik.getRowProductNumber(this.txtProductFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                        // The bad code is cleared before the search opens, so cancelling the
                        // search leaves the box empty rather than holding the invalid code.
                        this.txtProductFrom.Text = "";
                        this.btnSearchFrom_Click(sender, e);
                    }
                    else
                    {
                        // A valid From code moves focus on to the To box.
                        this.txtProductTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 in the To box opens the same search as its button.
        /// </summary>
        private void txtProductTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The same check as the From Leave handler, but a valid code does not move focus anywhere.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.txtProductTo.Text.Trim() != "") && (this.dorrevik.getRowProductNumber(this.txtProductTo.Text) == 0))
                {
                    XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                    this.txtProductTo.Text = "";
                    this.btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }
    }
}
