using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using System.Net.Mail;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Management;
using FastReport;
using FastReport.Design;
using FastReport.Data;
using System.Reflection.Emit;
using System.Drawing.Drawing2D;
/*
 * Purpose				: Allows the user to set document properties
 */


namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Document name accepts 1 to 50 characters with no quote marks, and reuses the prefix
        /// box's focus and mouse handlers; each EndInit and ResumeLayout closes its matching
        /// BeginInit or SuspendLayout.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentDesign));
            // 
            // labelControl31
            // 
            this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(115, 17);
            this.labelControl31.TabIndex = 21;
            this.labelControl31.Text = "Document Name";
            // 
            // txtDocName
            // 
            this.txtDocName.Location = new System.Drawing.Point(177, 70);
            this.txtDocName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocName.Name = "txtDocName";
            this.txtDocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDocName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDocName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocName.Properties.MaxLength = 50;
            this.txtDocName.Size = new System.Drawing.Size(148, 23);
            this.txtDocName.TabIndex = 2;
            this.txtDocName.Enter += new System.EventHandler(this.txtDocNoPrefix_Enter);
            this.txtDocName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseDown);
            this.txtDocName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseUp);
            this.txtDocName.Leave += new System.EventHandler(this.txtDocName_Leave);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(17, 686);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(87, 28);
            this.btnNew.TabIndex = 18;
            this.btnNew.Text = "Add";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // DocumentDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 725);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtDocName);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbDocType);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentDesign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Document Design";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentDesign_FormClosing);
            this.Load += new System.EventHandler(this.DocumentDesign_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescRestrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoOfDigDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtraDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastEnMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocETblEnMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDocAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCodeScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUpdateMethod.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCofirmEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEmailPrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmendDocEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostStockInsufficient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStockInsufficient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExceedCreditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostandMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnBeforePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrCurrSys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDNoPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintDocTo.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayoutstyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy1.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocols.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjectLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoveringNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEmailSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInAccBatchPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDocEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).EndInit();
            this.UserAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkForSOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForPOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForCurDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForAllCompanies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUserAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
