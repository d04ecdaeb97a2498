namespace ZalmeNia.Presentation_Layar
{
    partial class Adjusmentcodes
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboAdjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAdjType = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdjType.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cboAdjType);
            this.panelControl1.Controls.Add(this.lblAdjType);
            // 
            // lblAdjType
            // 
            this.lblAdjType.Location = new System.Drawing.Point(10, 72);
            this.lblAdjType.Name = "lblAdjType";
            this.lblAdjType.Size = new System.Drawing.Size(85, 13);
            this.lblAdjType.TabIndex = 46;
            this.lblAdjType.Text = "Adjustment Type";
            // 
            // cboAdjType
            // 
            this.cboAdjType.EnterMoveNextControl = true;
            this.cboAdjType.Location = new System.Drawing.Point(106, 69);
            this.cboAdjType.Name = "cboAdjType";
            this.cboAdjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAdjType.Properties.Items.AddRange(new object[] {
            "Positive",
            "Negative"});
            this.cboAdjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAdjType.Size = new System.Drawing.Size(120, 20);
            this.cboAdjType.TabIndex = 4;
            // 
            // Adjusmentcodes
            // 
            this.Name = "Adjusmentcodes";
            this.Text = "Adjustment Codes";
            ((System.ComponentModel.ISupportInitialize)(this.cboAdjType.Properties)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cboAdjType;
        private DevExpress.XtraEditors.LabelControl lblAdjType;
    }
}
