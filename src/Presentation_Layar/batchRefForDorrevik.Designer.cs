namespace ZalmeNia.Presentation_Layar
{
    partial class batchRefForDorrevik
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(batchRefForDorrevik));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtLineNarration = new DevExpress.XtraEditors.TextEdit();
            this.lblHeadings = new DevExpress.XtraEditors.LabelControl();
            this.lblLoneNarration = new DevExpress.XtraEditors.LabelControl();
            this.lblBatchRef = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtBatchRef = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNarration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.txtLineNarration);
            this.panelControl1.Controls.Add(this.lblHeadings);
            this.panelControl1.Controls.Add(this.lblLoneNarration);
            this.panelControl1.Controls.Add(this.lblBatchRef);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.txtBatchRef);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(364, 150);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(247, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtLineNarration
            // 
            this.txtLineNarration.Location = new System.Drawing.Point(115, 103);
            this.txtLineNarration.Name = "txtLineNarration";
            this.txtLineNarration.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLineNarration.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLineNarration.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtLineNarration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLineNarration.Size = new System.Drawing.Size(100, 20);
            this.txtLineNarration.TabIndex = 1;
            this.txtLineNarration.Enter += new System.EventHandler(this.txtBatchRef_Enter);
            this.txtLineNarration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBatchRef_MouseDown);
            this.txtLineNarration.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBatchRef_MouseUp);
            // 
            // lblHeadings
            // 
            this.lblHeadings.Location = new System.Drawing.Point(37, 21);
            this.lblHeadings.Name = "lblHeadings";
            this.lblHeadings.Size = new System.Drawing.Size(285, 26);
            this.lblHeadings.TabIndex = 4;
            this.lblHeadings.Text = "Enter here additional information you may wish to attach to\r\nthe current line of the transaction screen.";
            // 
            // lblLoneNarration
            // 
            this.lblLoneNarration.Location = new System.Drawing.Point(37, 106);
            this.lblLoneNarration.Name = "lblLoneNarration";
            this.lblLoneNarration.Size = new System.Drawing.Size(67, 13);
            this.lblLoneNarration.TabIndex = 3;
            this.lblLoneNarration.Text = "Line Narration";
            // 
            // lblBatchRef
            // 
            this.lblBatchRef.Location = new System.Drawing.Point(37, 65);
            this.lblBatchRef.Name = "lblBatchRef";
            this.lblBatchRef.Size = new System.Drawing.Size(48, 13);
            this.lblBatchRef.TabIndex = 2;
            this.lblBatchRef.Text = "Batch Ref";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(247, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBatchRef
            // 
            this.txtBatchRef.EnterMoveNextControl = true;
            this.txtBatchRef.Location = new System.Drawing.Point(115, 63);
            this.txtBatchRef.Name = "txtBatchRef";
            this.txtBatchRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBatchRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBatchRef.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBatchRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBatchRef.Size = new System.Drawing.Size(100, 20);
            this.txtBatchRef.TabIndex = 0;
            this.txtBatchRef.Enter += new System.EventHandler(this.txtBatchRef_Enter);
            this.txtBatchRef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBatchRef_MouseDown);
            this.txtBatchRef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBatchRef_MouseUp);
            // 
            // batchRefForDorrevik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 150);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "batchRefForDorrevik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock movement Ref.";
            this.Load += new System.EventHandler(this.batchRefForDorrevik_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNarration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtLineNarration;
        private DevExpress.XtraEditors.LabelControl lblHeadings;
        private DevExpress.XtraEditors.LabelControl lblLoneNarration;
        private DevExpress.XtraEditors.LabelControl lblBatchRef;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit txtBatchRef;
    }
}
