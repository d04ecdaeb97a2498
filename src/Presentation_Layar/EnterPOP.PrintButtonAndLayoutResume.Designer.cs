using DevExpress.XtraEditors;
using System.ComponentModel;

namespace ZalmeNia.Presentation_Layar
{
    public partial class EnterPOP : XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPOP));
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(495, 555);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 28);
            this.btnPrint.TabIndex = 51;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // EnterPOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 673);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.btnFillSelected);
            this.Controls.Add(this.btnSmartEntry);
            this.Controls.Add(this.btnHeaderNote);
            this.Controls.Add(this.btnDeleteLine);
            this.Controls.Add(this.tabCtrlDomesticInvoice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 551);
            this.Name = "EnterPOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EnterPOP_FormClosing);
            this.Load += new System.EventHandler(this.EnterPOP_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterPOP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlDomesticInvoice)).EndInit();
            this.tabCtrlDomesticInvoice.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPytDue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPytDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppOrderRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            this.tabDeliveryInfo.ResumeLayout(false);
            this.tabDeliveryInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelCCEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAllowPartDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInfoDocNo.Properties)).EndInit();
            this.tabCustomerInfo.ResumeLayout(false);
            this.tabCustomerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvCCEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAgeingDetails)).EndInit();
            this.grpAgeingDetails.ResumeLayout(false);
            this.grpAgeingDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver150days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver120Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver30Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditBalence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearTurnOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisYearTurnOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierClasfn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplerInfoDocumentNo.Properties)).EndInit();
            this.tabDocumentInfo.ResumeLayout(false);
            this.tabDocumentInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).EndInit();
            this.grpUserDefinedInformation.ResumeLayout(false);
            this.grpUserDefinedInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentInfoDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groDocumentInfo)).EndInit();
            this.groDocumentInfo.ResumeLayout(false);
            this.groDocumentInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            this.tabCashDetl.ResumeLayout(false);
            this.tabCashDetl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceRecpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashDocNo.Properties)).EndInit();
            this.tabPeriodicInfo.ResumeLayout(false);
            this.tabPeriodicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberGeneratedToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateMostRecentlyProduced.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateMostRecentlyProduced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFinalDoc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFinalDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoofDocToGenerate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFirstDoc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFirstDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenerateThisDocEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocTypeToGenerate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
