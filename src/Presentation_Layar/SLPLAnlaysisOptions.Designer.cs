namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLAnlaysisOptions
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLAnlaysisOptions));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnalysisSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnalysisSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtToAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.txtFromAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.lblFromAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnOk);
            this.groupControl1.Controls.Add(this.btnToAnalysisSearch);
            this.groupControl1.Controls.Add(this.btnFromAnalysisSearch);
            this.groupControl1.Controls.Add(this.txtToAnalysis);
            this.groupControl1.Controls.Add(this.txtFromAnalysis);
            this.groupControl1.Controls.Add(this.lblToAnalysis);
            this.groupControl1.Controls.Add(this.lblFromAnalysis);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(288, 138);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Analysis Range";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(226, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(163, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnToAnalysisSearch
            // 
            this.btnToAnalysisSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAnalysisSearch.Location = new System.Drawing.Point(254, 56);
            this.btnToAnalysisSearch.Name = "btnToAnalysisSearch";
            this.btnToAnalysisSearch.Size = new System.Drawing.Size(23, 20);
            this.btnToAnalysisSearch.TabIndex = 4;
            this.btnToAnalysisSearch.Click += new System.EventHandler(this.btnToAnalysisSearch_Click);
            // 
            // btnFromAnalysisSearch
            // 
            this.btnFromAnalysisSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromAnalysisSearch.Location = new System.Drawing.Point(121, 53);
            this.btnFromAnalysisSearch.Name = "btnFromAnalysisSearch";
            this.btnFromAnalysisSearch.Size = new System.Drawing.Size(23, 20);
            this.btnFromAnalysisSearch.TabIndex = 2;
            this.btnFromAnalysisSearch.Click += new System.EventHandler(this.btnFromAnalysisSearch_Click);
            // 
            // txtToAnalysis
            // 
            this.txtToAnalysis.Location = new System.Drawing.Point(172, 56);
            this.txtToAnalysis.Name = "txtToAnalysis";
            this.txtToAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnalysis.Size = new System.Drawing.Size(76, 20);
            this.txtToAnalysis.TabIndex = 3;
            this.txtToAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnalysis_KeyDown);
            this.txtToAnalysis.Leave += new System.EventHandler(this.txtToAnalysis_Leave);
            // 
            // txtFromAnalysis
            // 
            this.txtFromAnalysis.Location = new System.Drawing.Point(39, 53);
            this.txtFromAnalysis.Name = "txtFromAnalysis";
            this.txtFromAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnalysis.Size = new System.Drawing.Size(76, 20);
            this.txtFromAnalysis.TabIndex = 1;
            this.txtFromAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnalysis_KeyDown);
            this.txtFromAnalysis.Leave += new System.EventHandler(this.txtFromAnalysis_Leave);
            // 
            // lblToAnalysis
            // 
            this.lblToAnalysis.Location = new System.Drawing.Point(150, 56);
            this.lblToAnalysis.Name = "lblToAnalysis";
            this.lblToAnalysis.Size = new System.Drawing.Size(16, 13);
            this.lblToAnalysis.TabIndex = 0;
            this.lblToAnalysis.Text = "To:";
            // 
            // lblFromAnalysis
            // 
            this.lblFromAnalysis.Location = new System.Drawing.Point(5, 56);
            this.lblFromAnalysis.Name = "lblFromAnalysis";
            this.lblFromAnalysis.Size = new System.Drawing.Size(28, 13);
            this.lblFromAnalysis.TabIndex = 0;
            this.lblFromAnalysis.Text = "From:";
            // 
            // SLPLAnlaysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 142);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLAnlaysisOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anlaysis Options";
            this.Load += new System.EventHandler(this.SLPLAnlaysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtToAnalysis;
        private DevExpress.XtraEditors.TextEdit txtFromAnalysis;
        private DevExpress.XtraEditors.LabelControl lblToAnalysis;
        private DevExpress.XtraEditors.LabelControl lblFromAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnToAnalysisSearch;
        private DevExpress.XtraEditors.SimpleButton btnFromAnalysisSearch;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
