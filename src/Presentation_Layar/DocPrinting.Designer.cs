namespace ZalmeNia.Presentation_Layar
{
    partial class DocPrinting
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
            this.lblFromDoc = new DevExpress.XtraEditors.LabelControl();
            this.txtFromDoc = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblToDoc = new DevExpress.XtraEditors.LabelControl();
            this.txtToDoc = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDoc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromDoc
            // 
            this.lblFromDoc.Location = new System.Drawing.Point(12, 17);
            this.lblFromDoc.Name = "lblFromDoc";
            this.lblFromDoc.Size = new System.Drawing.Size(72, 13);
            this.lblFromDoc.TabIndex = 6;
            this.lblFromDoc.Text = "From Document";
            // 
            // txtFromDoc
            // 
            this.txtFromDoc.EnterMoveNextControl = true;
            this.txtFromDoc.Location = new System.Drawing.Point(100, 14);
            this.txtFromDoc.Name = "txtFromDoc";
            this.txtFromDoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromDoc.Properties.MaxLength = 50;
            this.txtFromDoc.Size = new System.Drawing.Size(150, 20);
            this.txtFromDoc.TabIndex = 0;
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.Location = new System.Drawing.Point(256, 13);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(26, 22);
            this.btnSearchFrom.TabIndex = 1;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Text = "...";
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // lblToDoc
            // 
            this.lblToDoc.Location = new System.Drawing.Point(12, 47);
            this.lblToDoc.Name = "lblToDoc";
            this.lblToDoc.Size = new System.Drawing.Size(60, 13);
            this.lblToDoc.TabIndex = 7;
            this.lblToDoc.Text = "To Document";
            // 
            // txtToDoc
            // 
            this.txtToDoc.EnterMoveNextControl = true;
            this.txtToDoc.Location = new System.Drawing.Point(100, 44);
            this.txtToDoc.Name = "txtToDoc";
            this.txtToDoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToDoc.Properties.MaxLength = 50;
            this.txtToDoc.Size = new System.Drawing.Size(150, 20);
            this.txtToDoc.TabIndex = 2;
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.Location = new System.Drawing.Point(256, 43);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(26, 22);
            this.btnSearchTo.TabIndex = 3;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Text = "...";
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(126, 82);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DocPrinting
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(296, 117);
            this.Controls.Add(this.lblFromDoc);
            this.Controls.Add(this.txtFromDoc);
            this.Controls.Add(this.btnSearchFrom);
            this.Controls.Add(this.lblToDoc);
            this.Controls.Add(this.txtToDoc);
            this.Controls.Add(this.btnSearchTo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocPrinting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print Document";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocPrinting_FormClosed);
            this.Load += new System.EventHandler(this.DocPrinting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDoc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFromDoc;
        private DevExpress.XtraEditors.TextEdit txtFromDoc;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblToDoc;
        private DevExpress.XtraEditors.TextEdit txtToDoc;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
