namespace ZalmeNia.Presentation_Layar
{
    partial class PendingTemplates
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
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingTemplates));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSelectALL = new System.Windows.Forms.CheckBox();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.listBoxPendingTemp = new System.Windows.Forms.CheckedListBox();
            this.grdReportGrid = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEdit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Template(s) not posted for this period";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Highlight Template(s) to be posted from the List.";
            // 
            // chkSelectALL
            // 
            this.chkSelectALL.AutoSize = true;
            this.chkSelectALL.Location = new System.Drawing.Point(12, 292);
            this.chkSelectALL.Name = "chkSelectALL";
            this.chkSelectALL.Size = new System.Drawing.Size(75, 17);
            this.chkSelectALL.TabIndex = 2;
            this.chkSelectALL.Text = "Select ALL";
            this.chkSelectALL.UseVisualStyleBackColor = true;
            this.chkSelectALL.CheckedChanged += new System.EventHandler(this.chkSelectALL_CheckedChanged);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(265, 288);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(62, 23);
            this.btnPost.TabIndex = 4;
            this.btnPost.Text = "Post";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(333, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(54, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // listBoxPendingTemp
            // 
            this.listBoxPendingTemp.FormattingEnabled = true;
            this.listBoxPendingTemp.Location = new System.Drawing.Point(21, 78);
            this.listBoxPendingTemp.Name = "listBoxPendingTemp";
            this.listBoxPendingTemp.Size = new System.Drawing.Size(248, 148);
            this.listBoxPendingTemp.TabIndex = 1;
            // 
            // grdReportGrid
            // 
            this.grdReportGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdReportGrid.Location = new System.Drawing.Point(12, 64);
            this.grdReportGrid.MainView = this.grdvwReportGrid;
            this.grdReportGrid.Name = "grdReportGrid";
            this.grdReportGrid.Size = new System.Drawing.Size(375, 218);
            this.grdReportGrid.TabIndex = 1;
            this.grdReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid});
            // 
            // grdvwReportGrid
            // 
            this.grdvwReportGrid.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwReportGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwReportGrid.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwReportGrid.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwReportGrid.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid.GridControl = this.grdReportGrid;
            this.grdvwReportGrid.Name = "grdvwReportGrid";
            this.grdvwReportGrid.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid.OptionsView.ShowFooter = true;
            this.grdvwReportGrid.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwReportGrid_CellValueChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(197, 288);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(62, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // PendingTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 318);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.grdReportGrid);
            this.Controls.Add(this.listBoxPendingTemp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.chkSelectALL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PendingTemplates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Templates";
            this.Load += new System.EventHandler(this.PendingTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSelectALL;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckedListBox listBoxPendingTemp;
        internal DevExpress.XtraGrid.GridControl grdReportGrid;
        private System.Windows.Forms.Button btnEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid;
    }
}
