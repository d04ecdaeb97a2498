using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every price and cost calc editor here, and calcMarkupPreviousPrice, shares the
        /// calcEditPrice1 Enter and mouse handlers; of these, only calcEditCostPrice also handles
        /// Leave.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.calcEditCostPriceInFC.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditCostPriceInFC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditCostPriceInFC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblCostPriceInFc
            // 
            this.lblCostPriceInFc.Enabled = false;
            this.lblCostPriceInFc.Location = new System.Drawing.Point(13, 57);
            this.lblCostPriceInFc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCostPriceInFc.Name = "lblCostPriceInFc";
            this.lblCostPriceInFc.Size = new System.Drawing.Size(90, 16);
            this.lblCostPriceInFc.TabIndex = 17;
            this.lblCostPriceInFc.Text = "Cost price in FC";
            // 
            // lblCurrency8
            // 
            this.lblCurrency8.Location = new System.Drawing.Point(127, 21);
            this.lblCurrency8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency8.Name = "lblCurrency8";
            this.lblCurrency8.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency8.TabIndex = 16;
            this.lblCurrency8.Text = "Cur";
            // 
            // calcEditCostPrice
            // 
            this.calcEditCostPrice.EnterMoveNextControl = true;
            this.calcEditCostPrice.Location = new System.Drawing.Point(153, 17);
            this.calcEditCostPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditCostPrice.Name = "calcEditCostPrice";
            this.calcEditCostPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditCostPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditCostPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCostPrice.Size = new System.Drawing.Size(157, 23);
            this.calcEditCostPrice.TabIndex = 0;
            this.calcEditCostPrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditCostPrice.Leave += new System.EventHandler(this.calcEditCostPrice_Leave);
            this.calcEditCostPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditCostPrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.Location = new System.Drawing.Point(13, 21);
            this.lblCostPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new System.Drawing.Size(57, 16);
            this.lblCostPrice.TabIndex = 14;
            this.lblCostPrice.Text = "Cost Price";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnScheme);
            this.panelControl2.Controls.Add(this.lblCurrency7);
            this.panelControl2.Controls.Add(this.calcEditPrice7);
            this.panelControl2.Controls.Add(this.lblPrice6);
            this.panelControl2.Controls.Add(this.lblCurrency6);
            this.panelControl2.Controls.Add(this.calcEditPrice6);
            this.panelControl2.Controls.Add(this.lblPrice7);
            this.panelControl2.Controls.Add(this.lblCurrency5);
            this.panelControl2.Controls.Add(this.calcEditPrice5);
            this.panelControl2.Controls.Add(this.lblPrice5);
            this.panelControl2.Controls.Add(this.lblCurrency4);
            this.panelControl2.Controls.Add(this.calcEditPrice4);
            this.panelControl2.Controls.Add(this.lblPrice4);
            this.panelControl2.Controls.Add(this.lblCurrency3);
            this.panelControl2.Controls.Add(this.calcEditPrice3);
            this.panelControl2.Controls.Add(this.lblPrice3);
            this.panelControl2.Controls.Add(this.lblCurrency2);
            this.panelControl2.Controls.Add(this.calcEditPrice2);
            this.panelControl2.Controls.Add(this.lblPrice2);
            this.panelControl2.Controls.Add(this.lblCurrency1);
            this.panelControl2.Controls.Add(this.calcEditPrice1);
            this.panelControl2.Controls.Add(this.lblPrice1);
            this.panelControl2.Location = new System.Drawing.Point(3, 15);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(411, 356);
            this.panelControl2.TabIndex = 0;
            // 
            // btnScheme
            // 
            this.btnScheme.Enabled = false;
            this.btnScheme.Location = new System.Drawing.Point(304, 293);
            this.btnScheme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScheme.Name = "btnScheme";
            this.btnScheme.Size = new System.Drawing.Size(63, 25);
            this.btnScheme.TabIndex = 7;
            this.btnScheme.Text = "Scheme";
            this.btnScheme.Visible = false;
            this.btnScheme.Click += new System.EventHandler(this.btnScheme_Click);
            // 
            // lblCurrency7
            // 
            this.lblCurrency7.Location = new System.Drawing.Point(154, 249);
            this.lblCurrency7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency7.Name = "lblCurrency7";
            this.lblCurrency7.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency7.TabIndex = 20;
            this.lblCurrency7.Text = "Cur";
            // 
            // calcEditPrice7
            // 
            this.calcEditPrice7.EnterMoveNextControl = true;
            this.calcEditPrice7.Location = new System.Drawing.Point(181, 245);
            this.calcEditPrice7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice7.Name = "calcEditPrice7";
            this.calcEditPrice7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice7.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice7.TabIndex = 6;
            this.calcEditPrice7.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice6
            // 
            this.lblPrice6.Location = new System.Drawing.Point(40, 209);
            this.lblPrice6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice6.Name = "lblPrice6";
            this.lblPrice6.Size = new System.Drawing.Size(35, 16);
            this.lblPrice6.TabIndex = 18;
            this.lblPrice6.Text = "Price5";
            // 
            // lblCurrency6
            // 
            this.lblCurrency6.Location = new System.Drawing.Point(154, 213);
            this.lblCurrency6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency6.Name = "lblCurrency6";
            this.lblCurrency6.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency6.TabIndex = 17;
            this.lblCurrency6.Text = "Cur";
            // 
            // calcEditPrice6
            // 
            this.calcEditPrice6.EnterMoveNextControl = true;
            this.calcEditPrice6.Location = new System.Drawing.Point(181, 206);
            this.calcEditPrice6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice6.Name = "calcEditPrice6";
            this.calcEditPrice6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice6.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice6.TabIndex = 5;
            this.calcEditPrice6.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice7
            // 
            this.lblPrice7.Location = new System.Drawing.Point(40, 249);
            this.lblPrice7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice7.Name = "lblPrice7";
            this.lblPrice7.Size = new System.Drawing.Size(35, 16);
            this.lblPrice7.TabIndex = 15;
            this.lblPrice7.Text = "Price6";
            // 
            // lblCurrency5
            // 
            this.lblCurrency5.Location = new System.Drawing.Point(154, 171);
            this.lblCurrency5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency5.Name = "lblCurrency5";
            this.lblCurrency5.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency5.TabIndex = 14;
            this.lblCurrency5.Text = "Cur";
            // 
            // calcEditPrice5
            // 
            this.calcEditPrice5.EnterMoveNextControl = true;
            this.calcEditPrice5.Location = new System.Drawing.Point(181, 167);
            this.calcEditPrice5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice5.Name = "calcEditPrice5";
            this.calcEditPrice5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice5.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice5.TabIndex = 4;
            this.calcEditPrice5.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice5
            // 
            this.lblPrice5.Location = new System.Drawing.Point(40, 171);
            this.lblPrice5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice5.Name = "lblPrice5";
            this.lblPrice5.Size = new System.Drawing.Size(35, 16);
            this.lblPrice5.TabIndex = 12;
            this.lblPrice5.Text = "Price4";
            // 
            // lblCurrency4
            // 
            this.lblCurrency4.Location = new System.Drawing.Point(154, 133);
            this.lblCurrency4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency4.Name = "lblCurrency4";
            this.lblCurrency4.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency4.TabIndex = 11;
            this.lblCurrency4.Text = "Cur";
            // 
            // calcEditPrice4
            // 
            this.calcEditPrice4.EnterMoveNextControl = true;
            this.calcEditPrice4.Location = new System.Drawing.Point(181, 129);
            this.calcEditPrice4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice4.Name = "calcEditPrice4";
            this.calcEditPrice4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice4.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice4.TabIndex = 3;
            this.calcEditPrice4.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice4
            // 
            this.lblPrice4.Location = new System.Drawing.Point(40, 133);
            this.lblPrice4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice4.Name = "lblPrice4";
            this.lblPrice4.Size = new System.Drawing.Size(35, 16);
            this.lblPrice4.TabIndex = 9;
            this.lblPrice4.Text = "Price3";
            // 
            // lblCurrency3
            // 
            this.lblCurrency3.Location = new System.Drawing.Point(154, 95);
            this.lblCurrency3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency3.Name = "lblCurrency3";
            this.lblCurrency3.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency3.TabIndex = 8;
            this.lblCurrency3.Text = "Cur";
            // 
            // calcEditPrice3
            // 
            this.calcEditPrice3.EnterMoveNextControl = true;
            this.calcEditPrice3.Location = new System.Drawing.Point(181, 91);
            this.calcEditPrice3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice3.Name = "calcEditPrice3";
            this.calcEditPrice3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice3.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice3.TabIndex = 2;
            this.calcEditPrice3.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice3
            // 
            this.lblPrice3.Location = new System.Drawing.Point(40, 95);
            this.lblPrice3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice3.Name = "lblPrice3";
            this.lblPrice3.Size = new System.Drawing.Size(35, 16);
            this.lblPrice3.TabIndex = 6;
            this.lblPrice3.Text = "Price2";
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.Location = new System.Drawing.Point(154, 57);
            this.lblCurrency2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency2.Name = "lblCurrency2";
            this.lblCurrency2.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency2.TabIndex = 5;
            this.lblCurrency2.Text = "Cur";
            // 
            // calcEditPrice2
            // 
            this.calcEditPrice2.EnterMoveNextControl = true;
            this.calcEditPrice2.Location = new System.Drawing.Point(181, 53);
            this.calcEditPrice2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice2.Name = "calcEditPrice2";
            this.calcEditPrice2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice2.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice2.TabIndex = 1;
            this.calcEditPrice2.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice2
            // 
            this.lblPrice2.Location = new System.Drawing.Point(40, 57);
            this.lblPrice2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice2.Name = "lblPrice2";
            this.lblPrice2.Size = new System.Drawing.Size(35, 16);
            this.lblPrice2.TabIndex = 3;
            this.lblPrice2.Text = "Price1";
            // 
            // lblCurrency1
            // 
            this.lblCurrency1.Location = new System.Drawing.Point(154, 21);
            this.lblCurrency1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency1.Name = "lblCurrency1";
            this.lblCurrency1.Size = new System.Drawing.Size(20, 16);
            this.lblCurrency1.TabIndex = 2;
            this.lblCurrency1.Text = "Cur";
            // 
            // calcEditPrice1
            // 
            this.calcEditPrice1.EnterMoveNextControl = true;
            this.calcEditPrice1.Location = new System.Drawing.Point(181, 17);
            this.calcEditPrice1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcEditPrice1.Name = "calcEditPrice1";
            this.calcEditPrice1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcEditPrice1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcEditPrice1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditPrice1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEditPrice1.Size = new System.Drawing.Size(157, 23);
            this.calcEditPrice1.TabIndex = 0;
            this.calcEditPrice1.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcEditPrice1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcEditPrice1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // lblPrice1
            // 
            this.lblPrice1.Location = new System.Drawing.Point(40, 21);
            this.lblPrice1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice1.Name = "lblPrice1";
            this.lblPrice1.Size = new System.Drawing.Size(35, 16);
            this.lblPrice1.TabIndex = 0;
            this.lblPrice1.Text = "Price0";
            // 
            // xtraTabSales
            // 
            this.xtraTabSales.BackgroundImageLayout = ImageLayout.Center;
            this.xtraTabSales.Controls.Add(this.treeSales);
            this.xtraTabSales.Controls.Add(this.grdSalesDetails);
            this.xtraTabSales.Controls.Add(this.panelControl5);
            this.xtraTabSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabSales.Name = "xtraTabSales";
            this.xtraTabSales.Size = new System.Drawing.Size(904, 386);
            this.xtraTabSales.Text = " Sales ";
            // 
            // treeSales
            // 
            this.treeSales.Dock = DockStyle.Fill;
            this.treeSales.Location = new System.Drawing.Point(0, 54);
            this.treeSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeSales.Name = "treeSales";
            this.treeSales.OptionsBehavior.Editable = false;
            this.treeSales.Size = new System.Drawing.Size(904, 332);
            this.treeSales.TabIndex = 53;
            // 
            // grdSalesDetails
            // 
            // 
            // grdSalesDetails.EmbeddedNavigator
            // 
            this.grdSalesDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSalesDetails.Location = new System.Drawing.Point(0, 358);
            this.grdSalesDetails.MainView = this.grdvwSalesDetails;
            this.grdSalesDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSalesDetails.Name = "grdSalesDetails";
            this.grdSalesDetails.Size = new System.Drawing.Size(905, 30);
            this.grdSalesDetails.TabIndex = 52;
            this.grdSalesDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSalesDetails});
            this.grdSalesDetails.Visible = false;
            // 
            // grdvwSalesDetails
            // 
            this.grdvwSalesDetails.GridControl = this.grdSalesDetails;
            this.grdvwSalesDetails.Name = "grdvwSalesDetails";
            this.grdvwSalesDetails.OptionsBehavior.Editable = false;
            this.grdvwSalesDetails.OptionsView.ColumnAutoWidth = false;
            this.grdvwSalesDetails.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnSalesExpand);
            this.panelControl5.Controls.Add(this.btnSalesCompact);
            this.panelControl5.Controls.Add(this.btnSalesPrint);
            this.panelControl5.Controls.Add(this.cboSalesYear);
            this.panelControl5.Controls.Add(this.cboSalesPeriod);
            this.panelControl5.Controls.Add(this.lblSalesYear);
            this.panelControl5.Controls.Add(this.lblSalesPeriod);
            this.panelControl5.Dock = DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(904, 54);
            this.panelControl5.TabIndex = 51;
            // 
            // btnSalesExpand
            // 
            this.btnSalesExpand.ImageOptions.ImageIndex = 6;
            this.btnSalesExpand.ImageOptions.ImageList = this.imageCollection1;
            this.btnSalesExpand.Location = new System.Drawing.Point(769, 14);
            this.btnSalesExpand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSalesExpand.Name = "btnSalesExpand";
            this.btnSalesExpand.Size = new System.Drawing.Size(27, 28);
            this.btnSalesExpand.TabIndex = 60;
            this.btnSalesExpand.Text = "simpleButton4";
            this.btnSalesExpand.Click += new System.EventHandler(this.btnSalesExpand_Click);
            // 
            // btnSalesCompact
            // 
            this.btnSalesCompact.ImageOptions.ImageIndex = 7;
            this.btnSalesCompact.ImageOptions.ImageList = this.imageCollection1;
            this.btnSalesCompact.Location = new System.Drawing.Point(818, 14);
            this.btnSalesCompact.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSalesCompact.Name = "btnSalesCompact";
            this.btnSalesCompact.Size = new System.Drawing.Size(27, 28);
            this.btnSalesCompact.TabIndex = 59;
            this.btnSalesCompact.Text = "simpleButton3";
            this.btnSalesCompact.Click += new System.EventHandler(this.btnSalesCompact_Click);
            // 
            // btnSalesPrint
            // 
            this.btnSalesPrint.Location = new System.Drawing.Point(652, 14);
            this.btnSalesPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSalesPrint.Name = "btnSalesPrint";
            this.btnSalesPrint.Size = new System.Drawing.Size(87, 28);
            this.btnSalesPrint.TabIndex = 58;
            this.btnSalesPrint.Text = "Print";
            this.btnSalesPrint.Visible = false;
            // 
            // cboSalesYear
            // 
            this.cboSalesYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboSalesYear.EnterMoveNextControl = true;
            this.cboSalesYear.Location = new System.Drawing.Point(299, 17);
            this.cboSalesYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSalesYear.MenuManager = this.barManager1;
            this.cboSalesYear.Name = "cboSalesYear";
            this.cboSalesYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSalesYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSalesYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSalesYear.Size = new System.Drawing.Size(108, 23);
            this.cboSalesYear.TabIndex = 56;
            this.cboSalesYear.SelectedIndexChanged += new System.EventHandler(this.cboSalesYear_SelectedIndexChanged);
            // 
            // cboSalesPeriod
            // 
            this.cboSalesPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboSalesPeriod.EnterMoveNextControl = true;
            this.cboSalesPeriod.Location = new System.Drawing.Point(110, 17);
            this.cboSalesPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSalesPeriod.MenuManager = this.barManager1;
            this.cboSalesPeriod.Name = "cboSalesPeriod";
            this.cboSalesPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSalesPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSalesPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSalesPeriod.Size = new System.Drawing.Size(117, 23);
            this.cboSalesPeriod.TabIndex = 55;
            this.cboSalesPeriod.SelectedIndexChanged += new System.EventHandler(this.cboSalesPeriod_SelectedIndexChanged);
            // 
            // lblSalesYear
            // 
            this.lblSalesYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesYear.Location = new System.Drawing.Point(252, 21);
            this.lblSalesYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSalesYear.Name = "lblSalesYear";
            this.lblSalesYear.Size = new System.Drawing.Size(26, 16);
            this.lblSalesYear.TabIndex = 54;
            this.lblSalesYear.Text = "Year";
            // 
            // lblSalesPeriod
            // 
            this.lblSalesPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblSalesPeriod.Location = new System.Drawing.Point(54, 21);
            this.lblSalesPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSalesPeriod.Name = "lblSalesPeriod";
            this.lblSalesPeriod.Size = new System.Drawing.Size(36, 16);
            this.lblSalesPeriod.TabIndex = 53;
            this.lblSalesPeriod.Text = "Period";
            // 
            // xtraTabPurchase
            // 
            this.xtraTabPurchase.Controls.Add(this.treePurchase);
            this.xtraTabPurchase.Controls.Add(this.grdPurchaseDetails);
            this.xtraTabPurchase.Controls.Add(this.panelControl6);
            this.xtraTabPurchase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPurchase.Name = "xtraTabPurchase";
            this.xtraTabPurchase.Size = new System.Drawing.Size(904, 386);
            this.xtraTabPurchase.Text = " Purchase ";
            // 
            // treePurchase
            // 
            this.treePurchase.Dock = DockStyle.Fill;
            this.treePurchase.Location = new System.Drawing.Point(0, 57);
            this.treePurchase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treePurchase.Name = "treePurchase";
            this.treePurchase.OptionsBehavior.Editable = false;
            this.treePurchase.Size = new System.Drawing.Size(904, 329);
            this.treePurchase.TabIndex = 55;
            // 
            // grdPurchaseDetails
            // 
            // 
            // grdPurchaseDetails.EmbeddedNavigator
            // 
            this.grdPurchaseDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPurchaseDetails.Location = new System.Drawing.Point(0, 358);
            this.grdPurchaseDetails.MainView = this.grdvwPurchaseDetails;
            this.grdPurchaseDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPurchaseDetails.Name = "grdPurchaseDetails";
            this.grdPurchaseDetails.Size = new System.Drawing.Size(905, 30);
            this.grdPurchaseDetails.TabIndex = 54;
            this.grdPurchaseDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPurchaseDetails});
            this.grdPurchaseDetails.Visible = false;
            // 
            // grdvwPurchaseDetails
            // 
            this.grdvwPurchaseDetails.GridControl = this.grdPurchaseDetails;
            this.grdvwPurchaseDetails.Name = "grdvwPurchaseDetails";
            this.grdvwPurchaseDetails.OptionsBehavior.Editable = false;
            this.grdvwPurchaseDetails.OptionsView.ColumnAutoWidth = false;
            this.grdvwPurchaseDetails.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnPurchaseExpand);
            this.panelControl6.Controls.Add(this.btnPurchaseCompact);
            this.panelControl6.Controls.Add(this.btnPurchasePrint);
            this.panelControl6.Controls.Add(this.cboPurchaseYear);
            this.panelControl6.Controls.Add(this.cboPurchasePeriod);
            this.panelControl6.Controls.Add(this.lblPurchaseYear);
            this.panelControl6.Controls.Add(this.lblPurchasePeriod);
            this.panelControl6.Dock = DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(904, 57);
            this.panelControl6.TabIndex = 53;
            // 
            // btnPurchaseExpand
            // 
            this.btnPurchaseExpand.ImageOptions.ImageIndex = 6;
            this.btnPurchaseExpand.ImageOptions.ImageList = this.imageCollection1;
            this.btnPurchaseExpand.Location = new System.Drawing.Point(769, 14);
            this.btnPurchaseExpand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPurchaseExpand.Name = "btnPurchaseExpand";
            this.btnPurchaseExpand.Size = new System.Drawing.Size(29, 28);
            this.btnPurchaseExpand.TabIndex = 60;
            this.btnPurchaseExpand.Text = "simpleButton4";
            this.btnPurchaseExpand.Click += new System.EventHandler(this.btnPurchaseExpand_Click);
            // 
            // btnPurchaseCompact
            // 
            this.btnPurchaseCompact.ImageOptions.ImageIndex = 7;
            this.btnPurchaseCompact.ImageOptions.ImageList = this.imageCollection1;
            this.btnPurchaseCompact.Location = new System.Drawing.Point(818, 14);
            this.btnPurchaseCompact.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPurchaseCompact.Name = "btnPurchaseCompact";
            this.btnPurchaseCompact.Size = new System.Drawing.Size(29, 28);
            this.btnPurchaseCompact.TabIndex = 59;
            this.btnPurchaseCompact.Text = "simpleButton3";
            this.btnPurchaseCompact.Click += new System.EventHandler(this.btnPurchaseCompact_Click);
            // 
            // btnPurchasePrint
            // 
            this.btnPurchasePrint.Location = new System.Drawing.Point(652, 14);
            this.btnPurchasePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPurchasePrint.Name = "btnPurchasePrint";
            this.btnPurchasePrint.Size = new System.Drawing.Size(87, 28);
            this.btnPurchasePrint.TabIndex = 58;
            this.btnPurchasePrint.Text = "Print";
            this.btnPurchasePrint.Visible = false;
            // 
            // cboPurchaseYear
            // 
            this.cboPurchaseYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboPurchaseYear.EnterMoveNextControl = true;
            this.cboPurchaseYear.Location = new System.Drawing.Point(299, 17);
            this.cboPurchaseYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPurchaseYear.MenuManager = this.barManager1;
            this.cboPurchaseYear.Name = "cboPurchaseYear";
            this.cboPurchaseYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPurchaseYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPurchaseYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPurchaseYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPurchaseYear.Size = new System.Drawing.Size(108, 23);
            this.cboPurchaseYear.TabIndex = 56;
            this.cboPurchaseYear.SelectedIndexChanged += new System.EventHandler(this.cboPurchaseYear_SelectedIndexChanged);
            // 
            // cboPurchasePeriod
            // 
            this.cboPurchasePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cboPurchasePeriod.EnterMoveNextControl = true;
            this.cboPurchasePeriod.Location = new System.Drawing.Point(110, 17);
            this.cboPurchasePeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPurchasePeriod.MenuManager = this.barManager1;
            this.cboPurchasePeriod.Name = "cboPurchasePeriod";
            this.cboPurchasePeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPurchasePeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPurchasePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPurchasePeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPurchasePeriod.Size = new System.Drawing.Size(117, 23);
            this.cboPurchasePeriod.TabIndex = 55;
            this.cboPurchasePeriod.SelectedIndexChanged += new System.EventHandler(this.cboPurchasePeriod_SelectedIndexChanged);
            // 
            // lblPurchaseYear
            // 
            this.lblPurchaseYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchaseYear.Location = new System.Drawing.Point(252, 21);
            this.lblPurchaseYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPurchaseYear.Name = "lblPurchaseYear";
            this.lblPurchaseYear.Size = new System.Drawing.Size(26, 16);
            this.lblPurchaseYear.TabIndex = 54;
            this.lblPurchaseYear.Text = "Year";
            // 
            // lblPurchasePeriod
            // 
            this.lblPurchasePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblPurchasePeriod.Location = new System.Drawing.Point(54, 21);
            this.lblPurchasePeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPurchasePeriod.Name = "lblPurchasePeriod";
            this.lblPurchasePeriod.Size = new System.Drawing.Size(36, 16);
            this.lblPurchasePeriod.TabIndex = 53;
            this.lblPurchasePeriod.Text = "Period";
            // 
            // xtraMarkupValues
            // 
            this.xtraMarkupValues.Controls.Add(this.grpMarkup);
            this.xtraMarkupValues.Controls.Add(this.panelControl4);
            this.xtraMarkupValues.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraMarkupValues.Name = "xtraMarkupValues";
            this.xtraMarkupValues.Size = new System.Drawing.Size(904, 386);
            this.xtraMarkupValues.Text = "Markup Values";
            // 
            // grpMarkup
            // 
            this.grpMarkup.Controls.Add(this.cboMarkupPriceBasedOn);
            this.grpMarkup.Controls.Add(this.lblMarkupPrev);
            this.grpMarkup.Controls.Add(this.labelControl4);
            this.grpMarkup.Controls.Add(this.calcMarkupPreviousPrice);
            this.grpMarkup.Controls.Add(this.chkIsOnCost);
            this.grpMarkup.Controls.Add(this.labelControl9);
            this.grpMarkup.Controls.Add(this.labelControl3);
            this.grpMarkup.Controls.Add(this.lblMarkupAvg);
            this.grpMarkup.Controls.Add(this.chkIsOnAverage);
            this.grpMarkup.Controls.Add(this.calcMarkupAveragePrice);
            this.grpMarkup.Controls.Add(this.labelControl2);
            this.grpMarkup.Controls.Add(this.labelControl11);
            this.grpMarkup.Controls.Add(this.calcMarkupCostPrice);
            this.grpMarkup.Controls.Add(this.lblMarkupCost);
            this.grpMarkup.Controls.Add(this.labelControl14);
            this.grpMarkup.Location = new System.Drawing.Point(421, 7);
            this.grpMarkup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMarkup.Name = "grpMarkup";
            this.grpMarkup.Size = new System.Drawing.Size(481, 229);
            this.grpMarkup.TabIndex = 36;
            this.grpMarkup.Text = "Markup Values";
            // 
            // cboMarkupPriceBasedOn
            // 
            this.cboMarkupPriceBasedOn.EditValue = "Average Price";
            this.cboMarkupPriceBasedOn.EnterMoveNextControl = true;
            this.cboMarkupPriceBasedOn.Location = new System.Drawing.Point(224, 132);
            this.cboMarkupPriceBasedOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboMarkupPriceBasedOn.MenuManager = this.barManager1;
            this.cboMarkupPriceBasedOn.Name = "cboMarkupPriceBasedOn";
            this.cboMarkupPriceBasedOn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboMarkupPriceBasedOn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboMarkupPriceBasedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMarkupPriceBasedOn.Properties.Items.AddRange(new object[] {
            "Average Price",
            "Cost Price"});
            this.cboMarkupPriceBasedOn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMarkupPriceBasedOn.Size = new System.Drawing.Size(157, 23);
            this.cboMarkupPriceBasedOn.TabIndex = 10;
            // 
            // lblMarkupPrev
            // 
            this.lblMarkupPrev.Location = new System.Drawing.Point(203, 97);
            this.lblMarkupPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMarkupPrev.Name = "lblMarkupPrev";
            this.lblMarkupPrev.Size = new System.Drawing.Size(20, 16);
            this.lblMarkupPrev.TabIndex = 25;
            this.lblMarkupPrev.Text = "Cur";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(106, 192);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 16);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "Cost Price";
            this.labelControl4.Visible = false;
            // 
            // calcMarkupPreviousPrice
            // 
            this.calcMarkupPreviousPrice.EnterMoveNextControl = true;
            this.calcMarkupPreviousPrice.Location = new System.Drawing.Point(224, 94);
            this.calcMarkupPreviousPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.calcMarkupPreviousPrice.Name = "calcMarkupPreviousPrice";
            this.calcMarkupPreviousPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.calcMarkupPreviousPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.calcMarkupPreviousPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMarkupPreviousPrice.Size = new System.Drawing.Size(157, 23);
            this.calcMarkupPreviousPrice.TabIndex = 9;
            this.calcMarkupPreviousPrice.Enter += new System.EventHandler(this.calcEditPrice1_Enter);
            this.calcMarkupPreviousPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseDown);
            this.calcMarkupPreviousPrice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calcEditPrice1_MouseUp);
            // 
            // chkIsOnCost
            // 
            this.chkIsOnCost.EnterMoveNextControl = true;
            this.chkIsOnCost.Location = new System.Drawing.Point(222, 190);
            this.chkIsOnCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIsOnCost.MenuManager = this.barManager1;
            this.chkIsOnCost.Name = "chkIsOnCost";
            this.chkIsOnCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsOnCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIsOnCost.Properties.Caption = "No";
            this.chkIsOnCost.Size = new System.Drawing.Size(50, 20);
            this.chkIsOnCost.TabIndex = 12;
            this.chkIsOnCost.Visible = false;
            this.chkIsOnCost.CheckedChanged += new System.EventHandler(this.chkIsOnCost_CheckedChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(106, 97);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 16);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "Previous Price";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(106, 166);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 16);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "Average Price";
            this.labelControl3.Visible = false;
            // 
            // lblMarkupAvg
            // 
            this.lblMarkupAvg.Location = new System.Drawing.Point(203, 65);
            this.lblMarkupAvg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMarkupAvg.Name = "lblMarkupAvg";
            this.lblMarkupAvg.Size = new System.Drawing.Size(20, 16);
            this.lblMarkupAvg.TabIndex = 22;
            this.lblMarkupAvg.Text = "Cur";
            // 
            // chkIsOnAverage
            // 
            this.chkIsOnAverage.EnterMoveNextControl = true;
            this.chkIsOnAverage.Location = new System.Drawing.Point(222, 164);
            this.chkIsOnAverage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIsOnAverage.MenuManager = this.barManager1;
            this.chkIsOnAverage.Name = "chkIsOnAverage";
            this.chkIsOnAverage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIsOnAverage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIsOnAverage.Properties.Caption = "No";
        }
    }
}
