namespace ZalmeNia.Presentation_Layar
{
    partial class AddMarkupValues
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblFromQty = new DevExpress.XtraEditors.LabelControl();
            this.txtFromQty = new DevExpress.XtraEditors.TextEdit();
            this.lblToQty = new DevExpress.XtraEditors.LabelControl();
            this.txtToQty = new DevExpress.XtraEditors.TextEdit();
            this.lblMarkupValue = new DevExpress.XtraEditors.LabelControl();
            this.txtMarkupValue = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkupValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFromQty);
            this.panelControl1.Controls.Add(this.txtFromQty);
            this.panelControl1.Controls.Add(this.lblToQty);
            this.panelControl1.Controls.Add(this.txtToQty);
            this.panelControl1.Controls.Add(this.lblMarkupValue);
            this.panelControl1.Controls.Add(this.txtMarkupValue);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(260, 98);
            this.panelControl1.TabIndex = 0;
            // 
            // lblFromQty
            // 
            this.lblFromQty.Location = new System.Drawing.Point(12, 15);
            this.lblFromQty.Name = "lblFromQty";
            this.lblFromQty.Text = "From Qty.";
            // 
            // txtFromQty
            // 
            this.txtFromQty.EnterMoveNextControl = true;
            this.txtFromQty.Location = new System.Drawing.Point(110, 12);
            this.txtFromQty.Name = "txtFromQty";
            this.txtFromQty.Properties.Mask.EditMask = "d";
            this.txtFromQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFromQty.Size = new System.Drawing.Size(130, 20);
            this.txtFromQty.TabIndex = 0;
            // 
            // lblToQty
            // 
            this.lblToQty.Location = new System.Drawing.Point(12, 41);
            this.lblToQty.Name = "lblToQty";
            this.lblToQty.Text = "To Qty.";
            // 
            // txtToQty
            // 
            this.txtToQty.EnterMoveNextControl = true;
            this.txtToQty.Location = new System.Drawing.Point(110, 38);
            this.txtToQty.Name = "txtToQty";
            this.txtToQty.Properties.Mask.EditMask = "d";
            this.txtToQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtToQty.Size = new System.Drawing.Size(130, 20);
            this.txtToQty.TabIndex = 1;
            // 
            // lblMarkupValue
            // 
            this.lblMarkupValue.Location = new System.Drawing.Point(12, 67);
            this.lblMarkupValue.Name = "lblMarkupValue";
            this.lblMarkupValue.Text = "Markup Value";
            // 
            // txtMarkupValue
            // 
            this.txtMarkupValue.EnterMoveNextControl = true;
            this.txtMarkupValue.Location = new System.Drawing.Point(110, 64);
            this.txtMarkupValue.Name = "txtMarkupValue";
            this.txtMarkupValue.Properties.Mask.EditMask = "n2";
            this.txtMarkupValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMarkupValue.Size = new System.Drawing.Size(130, 20);
            this.txtMarkupValue.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(106, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(187, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddMarkupValues
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 138);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMarkupValues";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Markup Value";
            this.Load += new System.EventHandler(this.AddMarkupValues_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkupValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblFromQty;
        private DevExpress.XtraEditors.TextEdit txtFromQty;
        private DevExpress.XtraEditors.LabelControl lblToQty;
        private DevExpress.XtraEditors.TextEdit txtToQty;
        private DevExpress.XtraEditors.LabelControl lblMarkupValue;
        private DevExpress.XtraEditors.TextEdit txtMarkupValue;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
