namespace ZalmeNia.Presentation_Layar
{
    partial class Warehouse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Warehouse));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAllocated = new DevExpress.XtraEditors.TextEdit();
            this.txtFreeStock = new DevExpress.XtraEditors.TextEdit();
            this.txtOnOrder = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrentStock = new DevExpress.XtraEditors.TextEdit();
            this.txtIssues = new DevExpress.XtraEditors.TextEdit();
            this.txtAdjustments = new DevExpress.XtraEditors.TextEdit();
            this.txtReceipts = new DevExpress.XtraEditors.TextEdit();
            this.txtOpeningStock = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.datMovementDate = new DevExpress.XtraEditors.DateEdit();
            this.txtMinDorrevikLevel = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxDorrevikLevel = new DevExpress.XtraEditors.TextEdit();
            this.txtPrevYearDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtCurYearDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriodDemand = new DevExpress.XtraEditors.TextEdit();
            this.txtWeeklyUsage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.datLastDorrevik = new DevExpress.XtraEditors.DateEdit();
            this.txtLastAdj = new DevExpress.XtraEditors.TextEdit();
            this.txtLastQty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBinCode = new DevExpress.XtraEditors.TextEdit();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouseCode = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouseDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datMovementDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datMovementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinDorrevikLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxDorrevikLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurYearDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeklyUsage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datLastDorrevik.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datLastDorrevik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastAdj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAllocated);
            this.groupControl1.Controls.Add(this.txtFreeStock);
            this.groupControl1.Controls.Add(this.txtOnOrder);
            this.groupControl1.Controls.Add(this.txtCurrentStock);
            this.groupControl1.Controls.Add(this.txtIssues);
            this.groupControl1.Controls.Add(this.txtAdjustments);
            this.groupControl1.Controls.Add(this.txtReceipts);
            this.groupControl1.Controls.Add(this.txtOpeningStock);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Location = new System.Drawing.Point(3, 104);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 274);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Stock Status";
            // 
            // txtAllocated
            // 
            this.txtAllocated.EditValue = "0";
            this.txtAllocated.Location = new System.Drawing.Point(91, 211);
            this.txtAllocated.Name = "txtAllocated";
            this.txtAllocated.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAllocated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAllocated.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAllocated.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAllocated.Size = new System.Drawing.Size(93, 20);
            this.txtAllocated.TabIndex = 11;
            // 
            // txtFreeStock
            // 
            this.txtFreeStock.EditValue = "0";
            this.txtFreeStock.Location = new System.Drawing.Point(91, 238);
            this.txtFreeStock.Name = "txtFreeStock";
            this.txtFreeStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFreeStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFreeStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFreeStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFreeStock.Properties.ReadOnly = true;
            this.txtFreeStock.Size = new System.Drawing.Size(93, 20);
            this.txtFreeStock.TabIndex = 12;
            // 
            // txtOnOrder
            // 
            this.txtOnOrder.EditValue = "0";
            this.txtOnOrder.Location = new System.Drawing.Point(91, 184);
            this.txtOnOrder.Name = "txtOnOrder";
            this.txtOnOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOnOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOnOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOnOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOnOrder.Size = new System.Drawing.Size(93, 20);
            this.txtOnOrder.TabIndex = 10;
            // 
            // txtCurrentStock
            // 
            this.txtCurrentStock.EditValue = "0";
            this.txtCurrentStock.Location = new System.Drawing.Point(91, 157);
            this.txtCurrentStock.Name = "txtCurrentStock";
            this.txtCurrentStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrentStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurrentStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrentStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrentStock.Properties.ReadOnly = true;
            this.txtCurrentStock.Size = new System.Drawing.Size(93, 20);
            this.txtCurrentStock.TabIndex = 9;
            // 
            // txtIssues
            // 
            this.txtIssues.EditValue = "0";
            this.txtIssues.Location = new System.Drawing.Point(91, 89);
            this.txtIssues.Name = "txtIssues";
            this.txtIssues.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIssues.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIssues.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIssues.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIssues.Properties.ReadOnly = true;
            this.txtIssues.Size = new System.Drawing.Size(93, 20);
            this.txtIssues.TabIndex = 7;
            // 
            // txtAdjustments
            // 
            this.txtAdjustments.EditValue = "0";
            this.txtAdjustments.Location = new System.Drawing.Point(91, 116);
            this.txtAdjustments.Name = "txtAdjustments";
            this.txtAdjustments.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjustments.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjustments.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAdjustments.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAdjustments.Properties.ReadOnly = true;
            this.txtAdjustments.Size = new System.Drawing.Size(93, 20);
            this.txtAdjustments.TabIndex = 8;
            // 
            // txtReceipts
            // 
            this.txtReceipts.EditValue = "0";
            this.txtReceipts.Location = new System.Drawing.Point(91, 62);
            this.txtReceipts.Name = "txtReceipts";
            this.txtReceipts.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceipts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceipts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReceipts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReceipts.Properties.ReadOnly = true;
            this.txtReceipts.Size = new System.Drawing.Size(93, 20);
            this.txtReceipts.TabIndex = 6;
            // 
            // txtOpeningStock
            // 
            this.txtOpeningStock.EditValue = "0";
            this.txtOpeningStock.Location = new System.Drawing.Point(91, 36);
            this.txtOpeningStock.Name = "txtOpeningStock";
            this.txtOpeningStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOpeningStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOpeningStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOpeningStock.Size = new System.Drawing.Size(93, 20);
            this.txtOpeningStock.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 241);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Free Stock";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 187);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "On Order";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 214);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(44, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Allocated";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 160);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(69, 13);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Current Stock ";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Adjustments";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(41, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Receipts";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Issues";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Opening Stock";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.datMovementDate);
            this.groupControl2.Controls.Add(this.txtMinDorrevikLevel);
            this.groupControl2.Controls.Add(this.txtMaxDorrevikLevel);
            this.groupControl2.Controls.Add(this.txtPrevYearDemand);
            this.groupControl2.Controls.Add(this.txtTotalDemand);
            this.groupControl2.Controls.Add(this.txtCurYearDemand);
            this.groupControl2.Controls.Add(this.txtPeriodDemand);
            this.groupControl2.Controls.Add(this.txtWeeklyUsage);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Location = new System.Drawing.Point(206, 104);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(233, 274);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "Demand Level";
            // 
            // datMovementDate
            // 
            this.datMovementDate.EditValue = null;
            this.datMovementDate.Location = new System.Drawing.Point(128, 238);
            this.datMovementDate.Name = "datMovementDate";
            this.datMovementDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datMovementDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datMovementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datMovementDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datMovementDate.Properties.ReadOnly = true;
            this.datMovementDate.Size = new System.Drawing.Size(94, 20);
            this.datMovementDate.TabIndex = 21;
            // 
            // txtMinDorrevikLevel
            // 
            this.txtMinDorrevikLevel.EditValue = "0";
            this.txtMinDorrevikLevel.Location = new System.Drawing.Point(128, 184);
            this.txtMinDorrevikLevel.Name = "txtMinDorrevikLevel";
            this.txtMinDorrevikLevel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMinDorrevikLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMinDorrevikLevel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMinDorrevikLevel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMinDorrevikLevel.Size = new System.Drawing.Size(94, 20);
            this.txtMinDorrevikLevel.TabIndex = 19;
            // 
            // txtMaxDorrevikLevel
            // 
            this.txtMaxDorrevikLevel.EditValue = "0";
            this.txtMaxDorrevikLevel.Location = new System.Drawing.Point(128, 211);
            this.txtMaxDorrevikLevel.Name = "txtMaxDorrevikLevel";
            this.txtMaxDorrevikLevel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMaxDorrevikLevel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMaxDorrevikLevel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMaxDorrevikLevel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMaxDorrevikLevel.Size = new System.Drawing.Size(94, 20);
            this.txtMaxDorrevikLevel.TabIndex = 20;
            // 
            // txtPrevYearDemand
            // 
            this.txtPrevYearDemand.EditValue = "0";
            this.txtPrevYearDemand.Location = new System.Drawing.Point(128, 143);
            this.txtPrevYearDemand.Name = "txtPrevYearDemand";
            this.txtPrevYearDemand.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrevYearDemand.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrevYearDemand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPrevYearDemand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPrevYearDemand.Size = new System.Drawing.Size(94, 20);
            this.txtPrevYearDemand.TabIndex = 18;
            // 
            // txtTotalDemand
            // 
            this.txtTotalDemand.EditValue = "0";
            this.txtTotalDemand.Location = new System.Drawing.Point(128, 90);
            this.txtTotalDemand.Name = "txtTotalDemand";
            this.txtTotalDemand.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalDemand.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalDemand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalDemand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalDemand.Size = new System.Drawing.Size(94, 20);
            this.txtTotalDemand.TabIndex = 16;
            // 
            // txtCurYearDemand
            // 
            this.txtCurYearDemand.EditValue = "0";
            this.txtCurYearDemand.Location = new System.Drawing.Point(128, 116);
            this.txtCurYearDemand.Name = "txtCurYearDemand";
            this.txtCurYearDemand.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurYearDemand.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurYearDemand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurYearDemand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurYearDemand.Size = new System.Drawing.Size(94, 20);
            this.txtCurYearDemand.TabIndex = 17;
            // 
            // txtPeriodDemand
            // 
            this.txtPeriodDemand.EditValue = "0";
            this.txtPeriodDemand.Location = new System.Drawing.Point(128, 62);
            this.txtPeriodDemand.Name = "txtPeriodDemand";
            this.txtPeriodDemand.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPeriodDemand.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPeriodDemand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodDemand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodDemand.Size = new System.Drawing.Size(94, 20);
            this.txtPeriodDemand.TabIndex = 15;
            // 
            // txtWeeklyUsage
            // 
            this.txtWeeklyUsage.EditValue = "0";
            this.txtWeeklyUsage.Location = new System.Drawing.Point(128, 36);
            this.txtWeeklyUsage.Name = "txtWeeklyUsage";
            this.txtWeeklyUsage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWeeklyUsage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWeeklyUsage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWeeklyUsage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWeeklyUsage.Properties.ReadOnly = true;
            this.txtWeeklyUsage.Size = new System.Drawing.Size(94, 20);
            this.txtWeeklyUsage.TabIndex = 14;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(13, 241);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(99, 13);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "Last Movement Date";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(13, 187);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(77, 13);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "Min. Stock Level";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(13, 214);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(81, 13);
            this.labelControl18.TabIndex = 15;
            this.labelControl18.Text = "Max. Stock Level";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(13, 146);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(108, 13);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = "Previous Year Demand";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 119);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Current Year Demand";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(13, 65);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "Period Demand";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 93);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(66, 13);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Total Demand";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 39);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(91, 13);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "Std. Weekly Usage";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.datLastDorrevik);
            this.groupControl3.Controls.Add(this.txtLastAdj);
            this.groupControl3.Controls.Add(this.txtLastQty);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Location = new System.Drawing.Point(442, 104);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(163, 274);
            this.groupControl3.TabIndex = 22;
            this.groupControl3.Text = "Last Stock Take";
            // 
            // datLastDorrevik
            // 
            this.datLastDorrevik.EditValue = null;
            this.datLastDorrevik.Location = new System.Drawing.Point(51, 35);
            this.datLastDorrevik.Name = "datLastDorrevik";
            this.datLastDorrevik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datLastDorrevik.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datLastDorrevik.Properties.ReadOnly = true;
            this.datLastDorrevik.Size = new System.Drawing.Size(90, 20);
            this.datLastDorrevik.TabIndex = 23;
            // 
            // txtLastAdj
            // 
            this.txtLastAdj.EditValue = "0";
            this.txtLastAdj.Location = new System.Drawing.Point(51, 90);
            this.txtLastAdj.Name = "txtLastAdj";
            this.txtLastAdj.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLastAdj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLastAdj.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLastAdj.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLastAdj.Properties.ReadOnly = true;
            this.txtLastAdj.Size = new System.Drawing.Size(90, 20);
            this.txtLastAdj.TabIndex = 25;
            // 
            // txtLastQty
            // 
            this.txtLastQty.EditValue = "0";
            this.txtLastQty.Location = new System.Drawing.Point(51, 63);
            this.txtLastQty.Name = "txtLastQty";
            this.txtLastQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLastQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLastQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLastQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLastQty.Properties.ReadOnly = true;
            this.txtLastQty.Size = new System.Drawing.Size(90, 20);
            this.txtLastQty.TabIndex = 24;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(12, 93);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(20, 13);
            this.labelControl20.TabIndex = 20;
            this.labelControl20.Text = "Adj.";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 39);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(23, 13);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "Date";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(12, 66);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(22, 13);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "Qty.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Product";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Warehouse";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Bin Code";
            // 
            // txtBinCode
            // 
            this.txtBinCode.Location = new System.Drawing.Point(94, 73);
            this.txtBinCode.Name = "txtBinCode";
            this.txtBinCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBinCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBinCode.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBinCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBinCode.Size = new System.Drawing.Size(93, 20);
            this.txtBinCode.TabIndex = 3;
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(94, 8);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProduct.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProduct.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProduct.Properties.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(93, 20);
            this.txtProduct.TabIndex = 666;
            // 
            // txtWarehouseCode
            // 
            this.txtWarehouseCode.Location = new System.Drawing.Point(94, 42);
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWarehouseCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWarehouseCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouseCode.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtWarehouseCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWarehouseCode.Size = new System.Drawing.Size(93, 20);
            this.txtWarehouseCode.TabIndex = 0;
            this.txtWarehouseCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWarehouseCode_KeyDown);
            this.txtWarehouseCode.Leave += new System.EventHandler(this.txtWarehouseCode_Leave);
            // 
            // txtWarehouseDesc
            // 
            this.txtWarehouseDesc.Location = new System.Drawing.Point(226, 42);
            this.txtWarehouseDesc.Name = "txtWarehouseDesc";
            this.txtWarehouseDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWarehouseDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWarehouseDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWarehouseDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWarehouseDesc.Properties.ReadOnly = true;
            this.txtWarehouseDesc.Size = new System.Drawing.Size(256, 20);
            this.txtWarehouseDesc.TabIndex = 29;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(530, 384);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 29;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(449, 384);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 28;
            this.btnDelete.Text = "Delete";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(368, 384);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(287, 384);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 27;
            this.btnAdd.Text = "Add";
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.ImageIndex = 4;
            this.btnSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearch.Location = new System.Drawing.Point(192, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 20);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            // 
            // Warehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 413);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtWarehouseDesc);
            this.Controls.Add(this.txtBinCode);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.txtWarehouseCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Warehouse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouse";
            this.Load += new System.EventHandler(this.Warehouse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datMovementDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datMovementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinDorrevikLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxDorrevikLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurYearDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeklyUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datLastDorrevik.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datLastDorrevik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastAdj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtAllocated;
        private DevExpress.XtraEditors.TextEdit txtFreeStock;
        private DevExpress.XtraEditors.TextEdit txtOnOrder;
        private DevExpress.XtraEditors.TextEdit txtCurrentStock;
        private DevExpress.XtraEditors.TextEdit txtIssues;
        private DevExpress.XtraEditors.TextEdit txtAdjustments;
        private DevExpress.XtraEditors.TextEdit txtReceipts;
        private DevExpress.XtraEditors.TextEdit txtOpeningStock;
        private DevExpress.XtraEditors.TextEdit txtMinDorrevikLevel;
        private DevExpress.XtraEditors.TextEdit txtMaxDorrevikLevel;
        private DevExpress.XtraEditors.TextEdit txtPrevYearDemand;
        private DevExpress.XtraEditors.TextEdit txtTotalDemand;
        private DevExpress.XtraEditors.TextEdit txtCurYearDemand;
        private DevExpress.XtraEditors.TextEdit txtPeriodDemand;
        private DevExpress.XtraEditors.TextEdit txtWeeklyUsage;
        private DevExpress.XtraEditors.TextEdit txtLastAdj;
        private DevExpress.XtraEditors.TextEdit txtLastQty;
        private DevExpress.XtraEditors.TextEdit txtBinCode;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.TextEdit txtWarehouseCode;
        private DevExpress.XtraEditors.TextEdit txtWarehouseDesc;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DateEdit datMovementDate;
        private DevExpress.XtraEditors.DateEdit datLastDorrevik;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
