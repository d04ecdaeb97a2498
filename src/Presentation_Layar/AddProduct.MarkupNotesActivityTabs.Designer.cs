using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must run last, since its EndInit and ResumeLayout calls finish every control's
        /// initialization and layout.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProduct));
            this.chkIsOnAverage.Size = new System.Drawing.Size(50, 20);
            this.chkIsOnAverage.TabIndex = 11;
            this.chkIsOnAverage.Visible = false;
            this.chkIsOnAverage.CheckedChanged += new System.EventHandler(this.chkIsOnAverage_CheckedChanged);
            // 
            // calcMarkupAveragePrice
            // 
            this.calcMarkupAveragePrice.EnterMoveNextControl = true;
            this.calcMarkupAveragePrice.Location = new System.Drawing.Point(224, 62);
            this.calcMarkupAveragePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcMarkupAveragePrice.Name = "calcMarkupAveragePrice";
            this.calcMarkupAveragePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcMarkupAveragePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcMarkupAveragePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMarkupAveragePrice.Size = new System.Drawing.Size(157, 23);
            this.calcMarkupAveragePrice.TabIndex = 8;
            this.calcMarkupAveragePrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcMarkupAveragePrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcMarkupAveragePrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 134);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(203, 17);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Calculate sales price based on";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(106, 65);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 16);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Average Price";
            // 
            // calcMarkupCostPrice
            // 
            this.calcMarkupCostPrice.EnterMoveNextControl = true;
            this.calcMarkupCostPrice.Location = new System.Drawing.Point(224, 30);
            this.calcMarkupCostPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcMarkupCostPrice.Name = "calcMarkupCostPrice";
            this.calcMarkupCostPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcMarkupCostPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcMarkupCostPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMarkupCostPrice.Size = new System.Drawing.Size(157, 23);
            this.calcMarkupCostPrice.TabIndex = 7;
            this.calcMarkupCostPrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcMarkupCostPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcMarkupCostPrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblMarkupCost
            // 
            this.lblMarkupCost.Location = new System.Drawing.Point(203, 33);
            this.lblMarkupCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMarkupCost.Name = "lblMarkupCost";
            this.lblMarkupCost.Size = new System.Drawing.Size(20, 16);
            this.lblMarkupCost.TabIndex = 16;
            this.lblMarkupCost.Text = "Cur";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(106, 38);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(57, 16);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Cost Price";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnDelMarkup);
            this.panelControl4.Controls.Add(this.btnAddMarkup);
            this.panelControl4.Controls.Add(this.grdMarkPrice);
            this.panelControl4.Location = new System.Drawing.Point(3, 4);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(411, 380);
            this.panelControl4.TabIndex = 2;
            // 
            // btnDelMarkup
            // 
            this.btnDelMarkup.Location = new System.Drawing.Point(317, 337);
            this.btnDelMarkup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelMarkup.Name = "btnDelMarkup";
            this.btnDelMarkup.Size = new System.Drawing.Size(87, 28);
            this.btnDelMarkup.TabIndex = 16;
            this.btnDelMarkup.Text = "Delete";
            this.btnDelMarkup.Click += new System.EventHandler(this.btnDelMarkup_Click);
            // 
            // btnAddMarkup
            // 
            this.btnAddMarkup.Location = new System.Drawing.Point(220, 337);
            this.btnAddMarkup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddMarkup.Name = "btnAddMarkup";
            this.btnAddMarkup.Size = new System.Drawing.Size(87, 28);
            this.btnAddMarkup.TabIndex = 15;
            this.btnAddMarkup.Text = "Add";
            this.btnAddMarkup.Click += new System.EventHandler(this.btnAddMarkup_Click);
            // 
            // grdMarkPrice
            // 
            this.grdMarkPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMarkPrice.Location = new System.Drawing.Point(6, 4);
            this.grdMarkPrice.MainView = this.grdvwMarkPrice;
            this.grdMarkPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMarkPrice.Name = "grdMarkPrice";
            this.grdMarkPrice.Size = new System.Drawing.Size(399, 322);
            this.grdMarkPrice.TabIndex = 1;
            this.grdMarkPrice.UseDisabledStatePainter = false;
            this.grdMarkPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMarkPrice});
            // 
            // grdvwMarkPrice
            // 
            this.grdvwMarkPrice.GridControl = this.grdMarkPrice;
            this.grdvwMarkPrice.Name = "grdvwMarkPrice";
            this.grdvwMarkPrice.OptionsBehavior.Editable = false;
            this.grdvwMarkPrice.OptionsCustomization.AllowSort = false;
            this.grdvwMarkPrice.OptionsView.ShowGroupPanel = false;
            this.grdvwMarkPrice.DoubleClick += new System.EventHandler(this.grdvwMarkPrice_DoubleClick);
            // 
            // xtraTabSplCustomerPrice
            // 
            this.xtraTabSplCustomerPrice.Controls.Add(this.grdSplCustomerPrice);
            this.xtraTabSplCustomerPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabSplCustomerPrice.Name = "xtraTabSplCustomerPrice";
            this.xtraTabSplCustomerPrice.Size = new System.Drawing.Size(904, 386);
            this.xtraTabSplCustomerPrice.Text = "   Spl. Customer Price  ";
            // 
            // grdSplCustomerPrice
            // 
            this.grdSplCustomerPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplCustomerPrice.Location = new System.Drawing.Point(2, 1);
            this.grdSplCustomerPrice.MainView = this.grdvwSplCustomerPrice;
            this.grdSplCustomerPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplCustomerPrice.Name = "grdSplCustomerPrice";
            this.grdSplCustomerPrice.Size = new System.Drawing.Size(902, 347);
            this.grdSplCustomerPrice.TabIndex = 1;
            this.grdSplCustomerPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSplCustomerPrice});
            // 
            // grdvwSplCustomerPrice
            // 
            this.grdvwSplCustomerPrice.GridControl = this.grdSplCustomerPrice;
            this.grdvwSplCustomerPrice.Name = "grdvwSplCustomerPrice";
            this.grdvwSplCustomerPrice.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabSplSupplierPrice
            // 
            this.xtraTabSplSupplierPrice.Controls.Add(this.grdSplSupplierPrice);
            this.xtraTabSplSupplierPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabSplSupplierPrice.Name = "xtraTabSplSupplierPrice";
            this.xtraTabSplSupplierPrice.Size = new System.Drawing.Size(904, 386);
            this.xtraTabSplSupplierPrice.Text = "   Spl. Supplier Price   ";
            // 
            // grdSplSupplierPrice
            // 
            this.grdSplSupplierPrice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplSupplierPrice.Location = new System.Drawing.Point(2, 1);
            this.grdSplSupplierPrice.MainView = this.grdvwSplSupplierPrice;
            this.grdSplSupplierPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSplSupplierPrice.Name = "grdSplSupplierPrice";
            this.grdSplSupplierPrice.Size = new System.Drawing.Size(902, 347);
            this.grdSplSupplierPrice.TabIndex = 1;
            this.grdSplSupplierPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSplSupplierPrice});
            // 
            // grdvwSplSupplierPrice
            // 
            this.grdvwSplSupplierPrice.GridControl = this.grdSplSupplierPrice;
            this.grdvwSplSupplierPrice.Name = "grdvwSplSupplierPrice";
            this.grdvwSplSupplierPrice.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabNotes
            // 
            this.xtraTabNotes.Controls.Add(this.grpUserDefinedInformation);
            this.xtraTabNotes.Controls.Add(this.txtDorrevikMemo);
            this.xtraTabNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabNotes.Name = "xtraTabNotes";
            this.xtraTabNotes.Size = new System.Drawing.Size(904, 386);
            this.xtraTabNotes.Text = "User Defined Fields";
            // 
            // grpUserDefinedInformation
            // 
            this.grpUserDefinedInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf1);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf1);
            this.grpUserDefinedInformation.Location = new System.Drawing.Point(3, 191);
            this.grpUserDefinedInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpUserDefinedInformation.Name = "grpUserDefinedInformation";
            this.grpUserDefinedInformation.Size = new System.Drawing.Size(898, 191);
            this.grpUserDefinedInformation.TabIndex = 53;
            this.grpUserDefinedInformation.Text = "User Defined Information";
            // 
            // lblUdf6
            // 
            this.lblUdf6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf6.Location = new System.Drawing.Point(493, 126);
            this.lblUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf6.Name = "lblUdf6";
            this.lblUdf6.Size = new System.Drawing.Size(30, 16);
            this.lblUdf6.TabIndex = 49;
            this.lblUdf6.Text = "UDF6";
            this.lblUdf6.Visible = false;
            // 
            // txtUdf6
            // 
            this.txtUdf6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf6.Location = new System.Drawing.Point(600, 122);
            this.txtUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf6.Name = "txtUdf6";
            this.txtUdf6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf6.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf6.Size = new System.Drawing.Size(273, 23);
            this.txtUdf6.TabIndex = 81;
            this.txtUdf6.Visible = false;
            // 
            // lblUdf5
            // 
            this.lblUdf5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf5.Location = new System.Drawing.Point(493, 90);
            this.lblUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf5.Name = "lblUdf5";
            this.lblUdf5.Size = new System.Drawing.Size(30, 16);
            this.lblUdf5.TabIndex = 47;
            this.lblUdf5.Text = "UDF5";
            this.lblUdf5.Visible = false;
            // 
            // txtUdf5
            // 
            this.txtUdf5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf5.Location = new System.Drawing.Point(600, 86);
            this.txtUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf5.Name = "txtUdf5";
            this.txtUdf5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf5.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf5.Size = new System.Drawing.Size(273, 23);
            this.txtUdf5.TabIndex = 80;
            this.txtUdf5.Visible = false;
            // 
            // lblUdf4
            // 
            this.lblUdf4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf4.Location = new System.Drawing.Point(493, 52);
            this.lblUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf4.Name = "lblUdf4";
            this.lblUdf4.Size = new System.Drawing.Size(30, 16);
            this.lblUdf4.TabIndex = 45;
            this.lblUdf4.Text = "UDF4";
            this.lblUdf4.Visible = false;
            // 
            // txtUdf4
            // 
            this.txtUdf4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf4.Location = new System.Drawing.Point(600, 48);
            this.txtUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf4.Name = "txtUdf4";
            this.txtUdf4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf4.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf4.Size = new System.Drawing.Size(273, 23);
            this.txtUdf4.TabIndex = 79;
            this.txtUdf4.Visible = false;
            // 
            // lblUdf3
            // 
            this.lblUdf3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf3.Location = new System.Drawing.Point(35, 127);
            this.lblUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf3.Name = "lblUdf3";
            this.lblUdf3.Size = new System.Drawing.Size(30, 16);
            this.lblUdf3.TabIndex = 43;
            this.lblUdf3.Text = "UDF3";
            this.lblUdf3.Visible = false;
            // 
            // txtUdf3
            // 
            this.txtUdf3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf3.Location = new System.Drawing.Point(142, 123);
            this.txtUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf3.Name = "txtUdf3";
            this.txtUdf3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf3.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf3.Size = new System.Drawing.Size(273, 23);
            this.txtUdf3.TabIndex = 78;
            this.txtUdf3.Visible = false;
            // 
            // lblUdf2
            // 
            this.lblUdf2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf2.Location = new System.Drawing.Point(35, 90);
            this.lblUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf2.Name = "lblUdf2";
            this.lblUdf2.Size = new System.Drawing.Size(30, 16);
            this.lblUdf2.TabIndex = 41;
            this.lblUdf2.Text = "UDF2";
            this.lblUdf2.Visible = false;
            // 
            // txtUdf2
            // 
            this.txtUdf2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf2.Location = new System.Drawing.Point(142, 86);
            this.txtUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf2.Name = "txtUdf2";
            this.txtUdf2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf2.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf2.Size = new System.Drawing.Size(273, 23);
            this.txtUdf2.TabIndex = 77;
            this.txtUdf2.Visible = false;
            // 
            // lblUdf1
            // 
            this.lblUdf1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUdf1.Location = new System.Drawing.Point(35, 56);
            this.lblUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf1.Name = "lblUdf1";
            this.lblUdf1.Size = new System.Drawing.Size(30, 16);
            this.lblUdf1.TabIndex = 39;
            this.lblUdf1.Text = "UDF1";
            this.lblUdf1.Visible = false;
            // 
            // txtUdf1
            // 
            this.txtUdf1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUdf1.Location = new System.Drawing.Point(142, 52);
            this.txtUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf1.Name = "txtUdf1";
            this.txtUdf1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf1.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtUdf1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf1.Size = new System.Drawing.Size(273, 23);
            this.txtUdf1.TabIndex = 76;
            this.txtUdf1.Visible = false;
            // 
            // txtDorrevikMemo
            // 
            this.txtDorrevikMemo.Location = new System.Drawing.Point(1, 1);
            this.txtDorrevikMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDorrevikMemo.Name = "txtDorrevikMemo";
            this.txtDorrevikMemo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDorrevikMemo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDorrevikMemo.Size = new System.Drawing.Size(900, 182);
            this.txtDorrevikMemo.TabIndex = 0;
            // 
            // xtraTabActivity
            // 
            this.xtraTabActivity.Controls.Add(this.cboActivityYear);
            this.xtraTabActivity.Controls.Add(this.cboActivityPeriod);
            this.xtraTabActivity.Controls.Add(this.labelControl38);
            this.xtraTabActivity.Controls.Add(this.labelControl39);
            this.xtraTabActivity.Controls.Add(this.grdActivity);
            this.xtraTabActivity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabActivity.Name = "xtraTabActivity";
            this.xtraTabActivity.Size = new System.Drawing.Size(904, 386);
            this.xtraTabActivity.Text = "   Activity    ";
            // 
            // cboActivityYear
            // 
            this.cboActivityYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivityYear.EnterMoveNextControl = true;
            this.cboActivityYear.Location = new System.Drawing.Point(300, 17);
            this.cboActivityYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboActivityYear.MenuManager = this.barManager1;
            this.cboActivityYear.Name = "cboActivityYear";
            this.cboActivityYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboActivityYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboActivityYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActivityYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboActivityYear.Size = new System.Drawing.Size(103, 23);
            this.cboActivityYear.TabIndex = 56;
            this.cboActivityYear.SelectedIndexChanged += new System.EventHandler(this.cboActivityYear_SelectedIndexChanged);
            // 
            // cboActivityPeriod
            // 
            this.cboActivityPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboActivityPeriod.EnterMoveNextControl = true;
            this.cboActivityPeriod.Location = new System.Drawing.Point(111, 17);
            this.cboActivityPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboActivityPeriod.MenuManager = this.barManager1;
            this.cboActivityPeriod.Name = "cboActivityPeriod";
            this.cboActivityPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboActivityPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboActivityPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActivityPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboActivityPeriod.Size = new System.Drawing.Size(103, 23);
            this.cboActivityPeriod.TabIndex = 55;
            this.cboActivityPeriod.SelectedIndexChanged += new System.EventHandler(this.cboActivityPeriod_SelectedIndexChanged);
            // 
            // labelControl38
            // 
            this.labelControl38.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl38.Location = new System.Drawing.Point(253, 21);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(26, 16);
            this.labelControl38.TabIndex = 54;
            this.labelControl38.Text = "Year";
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl39.Location = new System.Drawing.Point(55, 21);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(36, 16);
            this.labelControl39.TabIndex = 53;
            this.labelControl39.Text = "Period";
            // 
            // grdActivity
            // 
            this.grdActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdActivity.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdActivity.Location = new System.Drawing.Point(28, 57);
            this.grdActivity.MainView = this.grdvwActivity;
            this.grdActivity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdActivity.Name = "grdActivity";
            this.grdActivity.Size = new System.Drawing.Size(857, 314);
            this.grdActivity.TabIndex = 1;
            this.grdActivity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwActivity});
            // 
            // grdvwActivity
            // 
            this.grdvwActivity.GridControl = this.grdActivity;
            this.grdvwActivity.Name = "grdvwActivity";
            this.grdvwActivity.OptionsView.ShowGroupPanel = false;
            // 
            // txtCode
            // 
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(97, 53);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCode.Properties.Mask.EditMask = "[^\\']+";
            this.txtCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCode.Properties.MaxLength = 15;
            this.txtCode.Size = new System.Drawing.Size(177, 23);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            this.txtCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(14, 57);
            this.lblCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(29, 16);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "Code";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(14, 91);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 16);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(97, 87);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\']+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Size = new System.Drawing.Size(323, 23);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            this.txtDescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtDescription.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            // 
            // btnCopyProduct
            // 
            this.btnCopyProduct.Location = new System.Drawing.Point(432, 87);
            this.btnCopyProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCopyProduct.Name = "btnCopyProduct";
            this.btnCopyProduct.Size = new System.Drawing.Size(105, 25);
            this.btnCopyProduct.TabIndex = 3;
            this.btnCopyProduct.Text = "Copy Product";
            this.btnCopyProduct.Visible = false;
            this.btnCopyProduct.Click += new System.EventHandler(this.btnCopyProduct_Click);
            // 
            // btnBOM
            // 
            this.btnBOM.Location = new System.Drawing.Point(14, 6);
            this.btnBOM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBOM.Name = "btnBOM";
            this.btnBOM.Size = new System.Drawing.Size(87, 28);
            this.btnBOM.TabIndex = 201;
            this.btnBOM.Text = "BOM";
            this.btnBOM.Click += new System.EventHandler(this.btnBOM_Click);
            // 
            // btnLinked
            // 
            this.btnLinked.Location = new System.Drawing.Point(121, 6);
            this.btnLinked.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLinked.Name = "btnLinked";
            this.btnLinked.Size = new System.Drawing.Size(87, 28);
            this.btnLinked.TabIndex = 202;
            this.btnLinked.Text = "Linked";
            this.btnLinked.Visible = false;
            this.btnLinked.Click += new System.EventHandler(this.btnLinked_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(547, 6);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 28);
            this.btnAdd.TabIndex = 33;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(642, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 28);
            this.btnSave.TabIndex = 34;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(736, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(831, 6);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 28);
            this.btnExit.TabIndex = 36;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.ImageIndex = 4;
            this.btnSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearch.Location = new System.Drawing.Point(281, 53);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(29, 25);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.button2);
            this.panelControl7.Controls.Add(this.button1);
            this.panelControl7.Controls.Add(this.btnUpdateIncorrectSpecialPrice);
            this.panelControl7.Controls.Add(this.btnBOM);
            this.panelControl7.Controls.Add(this.btnLinked);
            this.panelControl7.Controls.Add(this.btnExit);
            this.panelControl7.Controls.Add(this.btnCancel);
            this.panelControl7.Controls.Add(this.btnAdd);
            this.panelControl7.Controls.Add(this.btnSave);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 561);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(939, 47);
            this.panelControl7.TabIndex = 207;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(267, 10);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 28);
            this.button2.TabIndex = 205;
            this.button2.Text = "import";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(217, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 27);
            this.button1.TabIndex = 204;
            this.button1.Text = "brows";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnUpdateIncorrectSpecialPrice
            // 
            this.btnUpdateIncorrectSpecialPrice.Location = new System.Drawing.Point(371, 10);
            this.btnUpdateIncorrectSpecialPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUpdateIncorrectSpecialPrice.Name = "btnUpdateIncorrectSpecialPrice";
            this.btnUpdateIncorrectSpecialPrice.Size = new System.Drawing.Size(142, 28);
            this.btnUpdateIncorrectSpecialPrice.TabIndex = 203;
            this.btnUpdateIncorrectSpecialPrice.Text = "Update Special price";
            this.btnUpdateIncorrectSpecialPrice.Visible = false;
            this.btnUpdateIncorrectSpecialPrice.Click += new System.EventHandler(this.btnUpdateIncorrectSpecialPrice_Click);
            // 
            // AddProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 608);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnCopyProduct);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.xtraTabProduct);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(821, 532);
            this.Name = "AddProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Product";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddProduct_FormClosing);
            this.Load += new System.EventHandler(this.AddProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabProduct)).EndInit();
            this.xtraTabProduct.ResumeLayout(false);
            this.xtraTabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlProdGrpDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAccountDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdCategDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLProdGrpDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlProdGrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProduct1)).EndInit();
            this.panelProduct1.ResumeLayout(false);
            this.panelProduct1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStockType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitofMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditObsulete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditBatchTrack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartsPerUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonStocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitSeperator.Properties)).EndInit();
            this.xtraTabWareHouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwWareHouse)).EndInit();
            this.xtraTabPricenDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscCateg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCCurrecy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPreviousPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAveragePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCostPriceInFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCostPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice1.Properties)).EndInit();
            this.xtraTabSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesPeriod.Properties)).EndInit();
            this.xtraTabPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treePurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchaseYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchasePeriod.Properties)).EndInit();
            this.xtraMarkupValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMarkup)).EndInit();
            this.grpMarkup.ResumeLayout(false);
            this.grpMarkup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarkupPriceBasedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupPreviousPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnAverage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupAveragePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupCostPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMarkPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMarkPrice)).EndInit();
            this.xtraTabSplCustomerPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSplCustomerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplCustomerPrice)).EndInit();
            this.xtraTabSplSupplierPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSplSupplierPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplSupplierPrice)).EndInit();
            this.xtraTabNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).EndInit();
            this.grpUserDefinedInformation.ResumeLayout(false);
            this.grpUserDefinedInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikMemo.Properties)).EndInit();
            this.xtraTabActivity.ResumeLayout(false);
            this.xtraTabActivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
