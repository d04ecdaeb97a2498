namespace ZalmeNia.Presentation_Layar
{
    partial class SystematicsImport
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxCSVPath = new System.Windows.Forms.TextBox();
            this.buttonCSVBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbLedgerName
            // 
            this.cmbLedgerName.Location = new System.Drawing.Point(110, 29);
            this.cmbLedgerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLedgerName.Name = "cmbLedgerName";
            this.cmbLedgerName.Size = new System.Drawing.Size(200, 21);
            this.cmbLedgerName.TabIndex = 1;
            this.cmbLedgerName.SelectedIndexChanged += new System.EventHandler(this.cmbLedgerName_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 40);
            this.panel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 10);
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.Name = "label3";
            this.label3.Text = "Systematics Import";
            this.label3.Size = new System.Drawing.Size(300, 20);
            this.label3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 28);
            this.panel2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 6);
            this.label4.Name = "label4";
            this.label4.Text = "Import ledger data from a CSV or text file.";
            this.label4.Size = new System.Drawing.Size(440, 16);
            this.label4.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbLedgerName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbDataType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtBoxCSVPath);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.buttonCSVBrowse);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Import Details";
            this.groupBox1.Size = new System.Drawing.Size(468, 158);
            this.groupBox1.TabIndex = 2;
            // 
            // cmbDataType
            // 
            this.cmbDataType.Location = new System.Drawing.Point(110, 59);
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new System.Drawing.Size(200, 21);
            this.cmbDataType.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 120);
            this.label6.Name = "label6";
            this.label6.Text = "Pick the ledger, the data type and the file, then press Import.";
            this.label6.Size = new System.Drawing.Size(440, 32);
            this.label6.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 92);
            this.label5.Name = "label5";
            this.label5.Text = "File";
            this.label5.Size = new System.Drawing.Size(90, 16);
            this.label5.TabIndex = 4;
            // 
            // txtBoxCSVPath
            // 
            this.txtBoxCSVPath.Location = new System.Drawing.Point(110, 89);
            this.txtBoxCSVPath.Name = "txtBoxCSVPath";
            this.txtBoxCSVPath.Size = new System.Drawing.Size(280, 20);
            this.txtBoxCSVPath.TabIndex = 5;
            this.txtBoxCSVPath.TextChanged += new System.EventHandler(this.textBoxCSVPath_TextChanged);
            // 
            // buttonCSVBrowse
            // 
            this.buttonCSVBrowse.Location = new System.Drawing.Point(396, 88);
            this.buttonCSVBrowse.Visible = false;
            this.buttonCSVBrowse.Name = "buttonCSVBrowse";
            this.buttonCSVBrowse.Text = "Browse...";
            this.buttonCSVBrowse.Size = new System.Drawing.Size(56, 23);
            this.buttonCSVBrowse.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BtnImport);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(464, 44);
            this.panel3.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(364, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Exit";
            this.btnExit.Size = new System.Drawing.Size(90, 26);
            this.btnExit.TabIndex = 1;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(268, 9);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Text = "Import";
            this.BtnImport.Size = new System.Drawing.Size(90, 26);
            this.BtnImport.TabIndex = 0;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(396, 88);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Size = new System.Drawing.Size(56, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.Name = "label2";
            this.label2.Text = "Data Type";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 32);
            this.label1.Name = "label1";
            this.label1.Text = "Ledger";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            // 
            // SystematicsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 250);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystematicsImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Systematics Import";
            this.Load += new System.EventHandler(this.SystematicsImport_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
