namespace ZalmeNia.Presentation_Layar
{
    partial class Schemes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Schemes));
            this.grpSchemes = new DevExpress.XtraEditors.GroupControl();
            this.txtDiscountonSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountOnSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblSaleQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpSchemes)).BeginInit();
            this.grpSchemes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountonSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSchemes
            // 
            this.grpSchemes.Controls.Add(this.txtDiscountonSalePrice);
            this.grpSchemes.Controls.Add(this.lblDiscountOnSalePrice);
            this.grpSchemes.Controls.Add(this.txtDiscountQuantity);
            this.grpSchemes.Controls.Add(this.lblDiscountQuantity);
            this.grpSchemes.Controls.Add(this.txtSaleQuantity);
            this.grpSchemes.Controls.Add(this.lblSaleQuantity);
            this.grpSchemes.Location = new System.Drawing.Point(30, 75);
            this.grpSchemes.Name = "grpSchemes";
            this.grpSchemes.Size = new System.Drawing.Size(295, 129);
            this.grpSchemes.TabIndex = 0;
            this.grpSchemes.Text = "Scheme Details";
            // 
            // txtDiscountonSalePrice
            // 
            this.txtDiscountonSalePrice.Location = new System.Drawing.Point(140, 92);
            this.txtDiscountonSalePrice.Name = "txtDiscountonSalePrice";
            this.txtDiscountonSalePrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscountonSalePrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountonSalePrice.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDiscountonSalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiscountonSalePrice.Size = new System.Drawing.Size(100, 20);
            this.txtDiscountonSalePrice.TabIndex = 9;
            // 
            // lblDiscountOnSalePrice
            // 
            this.lblDiscountOnSalePrice.Location = new System.Drawing.Point(44, 95);
            this.lblDiscountOnSalePrice.Name = "lblDiscountOnSalePrice";
            this.lblDiscountOnSalePrice.Size = new System.Drawing.Size(66, 26);
            this.lblDiscountOnSalePrice.TabIndex = 8;
            this.lblDiscountOnSalePrice.Text = "Discount in % \r\non sale price";
            // 
            // txtDiscountQuantity
            // 
            this.txtDiscountQuantity.Location = new System.Drawing.Point(140, 63);
            this.txtDiscountQuantity.Name = "txtDiscountQuantity";
            this.txtDiscountQuantity.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscountQuantity.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountQuantity.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDiscountQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiscountQuantity.Size = new System.Drawing.Size(100, 20);
            this.txtDiscountQuantity.TabIndex = 7;
            // 
            // lblDiscountQuantity
            // 
            this.lblDiscountQuantity.Location = new System.Drawing.Point(44, 66);
            this.lblDiscountQuantity.Name = "lblDiscountQuantity";
            this.lblDiscountQuantity.Size = new System.Drawing.Size(86, 13);
            this.lblDiscountQuantity.TabIndex = 6;
            this.lblDiscountQuantity.Text = "Discount Quantity";
            // 
            // txtSaleQuantity
            // 
            this.txtSaleQuantity.Location = new System.Drawing.Point(140, 33);
            this.txtSaleQuantity.Name = "txtSaleQuantity";
            this.txtSaleQuantity.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSaleQuantity.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSaleQuantity.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSaleQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaleQuantity.Size = new System.Drawing.Size(100, 20);
            this.txtSaleQuantity.TabIndex = 5;
            // 
            // lblSaleQuantity
            // 
            this.lblSaleQuantity.Location = new System.Drawing.Point(44, 36);
            this.lblSaleQuantity.Name = "lblSaleQuantity";
            this.lblSaleQuantity.Size = new System.Drawing.Size(65, 13);
            this.lblSaleQuantity.TabIndex = 4;
            this.lblSaleQuantity.Text = "Sale Quantity";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(28, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "Product";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(199, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(84, 9);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProduct.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProduct.Size = new System.Drawing.Size(100, 20);
            this.txtProduct.TabIndex = 3;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 35);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Size = new System.Drawing.Size(241, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(28, 38);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(265, 210);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            // 
            // Schemes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 244);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.grpSchemes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Schemes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schemes";
            ((System.ComponentModel.ISupportInitialize)(this.grpSchemes)).EndInit();
            this.grpSchemes.ResumeLayout(false);
            this.grpSchemes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountonSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl grpSchemes;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtProduct;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtSaleQuantity;
        private DevExpress.XtraEditors.LabelControl lblSaleQuantity;
        private DevExpress.XtraEditors.TextEdit txtDiscountonSalePrice;
        private DevExpress.XtraEditors.LabelControl lblDiscountOnSalePrice;
        private DevExpress.XtraEditors.TextEdit txtDiscountQuantity;
        private DevExpress.XtraEditors.LabelControl lblDiscountQuantity;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
