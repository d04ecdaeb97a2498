using DevExpress.XtraEditors;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomesticInvoiceAdding));
            this.pnlFooter.TabIndex = 40;
            // 
            // lblDeleteGridLine
            // 
            this.lblDeleteGridLine.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDeleteGridLine.Appearance.Options.UseBackColor = true;
            this.lblDeleteGridLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDeleteGridLine.Location = new System.Drawing.Point(460, 11);
            this.lblDeleteGridLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeleteGridLine.Name = "lblDeleteGridLine";
            this.lblDeleteGridLine.Size = new System.Drawing.Size(87, 16);
            this.lblDeleteGridLine.TabIndex = 5;
            this.lblDeleteGridLine.Text = "[F8] DeleteLine";
            // 
            // lblSave
            // 
            this.lblSave.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSave.Appearance.Options.UseBackColor = true;
            this.lblSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSave.Location = new System.Drawing.Point(27, 11);
            this.lblSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(85, 16);
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "[F2] Save/Post";
            // 
            // lblSearch
            // 
            this.lblSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSearch.Appearance.Options.UseBackColor = true;
            this.lblSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSearch.Location = new System.Drawing.Point(374, 11);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(68, 16);
            this.lblSearch.TabIndex = 3;
            this.lblSearch.Text = "[F7] Search";
            // 
            // lblBatchReff
            // 
            this.lblBatchReff.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBatchReff.Appearance.Options.UseBackColor = true;
            this.lblBatchReff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblBatchReff.Location = new System.Drawing.Point(234, 11);
            this.lblBatchReff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBatchReff.Name = "lblBatchReff";
            this.lblBatchReff.Size = new System.Drawing.Size(121, 16);
            this.lblBatchReff.TabIndex = 2;
            this.lblBatchReff.Text = "[F4] Batch Reference";
            // 
            // lblExtraDesc
            // 
            this.lblExtraDesc.Appearance.BackColor = System.Drawing.Color.White;
            this.lblExtraDesc.Appearance.Options.UseBackColor = true;
            this.lblExtraDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblExtraDesc.Location = new System.Drawing.Point(563, 11);
            this.lblExtraDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExtraDesc.Name = "lblExtraDesc";
            this.lblExtraDesc.Size = new System.Drawing.Size(131, 16);
            this.lblExtraDesc.TabIndex = 1;
            this.lblExtraDesc.Text = "[F10] Extra Description";
            // 
            // lblLineDescription
            // 
            this.lblLineDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.lblLineDescription.Appearance.Options.UseBackColor = true;
            this.lblLineDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblLineDescription.Location = new System.Drawing.Point(127, 11);
            this.lblLineDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLineDescription.Name = "lblLineDescription";
            this.lblLineDescription.Size = new System.Drawing.Size(93, 16);
            this.lblLineDescription.TabIndex = 0;
            this.lblLineDescription.Text = "[F3] Line Details";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.lblUOM);
            this.panelControl1.Controls.Add(this.lblCustDesc);
            this.panelControl1.Controls.Add(this.lblSuppRef);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 578);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1148, 33);
            this.panelControl1.TabIndex = 45;
            // 
            // lblUOM
            // 
            this.lblUOM.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUOM.Appearance.Options.UseBackColor = true;
            this.lblUOM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblUOM.Location = new System.Drawing.Point(825, 9);
            this.lblUOM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Size = new System.Drawing.Size(27, 16);
            this.lblUOM.TabIndex = 5;
            this.lblUOM.Text = "UOM";
            this.lblUOM.Visible = false;
            // 
            // lblCustDesc
            // 
            this.lblCustDesc.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCustDesc.Appearance.Options.UseBackColor = true;
            this.lblCustDesc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCustDesc.Location = new System.Drawing.Point(27, 9);
            this.lblCustDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustDesc.Name = "lblCustDesc";
            this.lblCustDesc.Size = new System.Drawing.Size(57, 16);
            this.lblCustDesc.TabIndex = 3;
            this.lblCustDesc.Text = "supp desc";
            this.lblCustDesc.Visible = false;
            // 
            // lblSuppRef
            // 
            this.lblSuppRef.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSuppRef.Appearance.Options.UseBackColor = true;
            this.lblSuppRef.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSuppRef.Location = new System.Drawing.Point(967, 9);
            this.lblSuppRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSuppRef.Name = "lblSuppRef";
            this.lblSuppRef.Size = new System.Drawing.Size(53, 16);
            this.lblSuppRef.TabIndex = 1;
            this.lblSuppRef.Text = "Supp ref.";
            this.lblSuppRef.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(472, 540);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 28);
            this.btnPrint.TabIndex = 50;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);

            // 
            // DomesticInvoiceAdding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 644);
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
            this.MinimumSize = new System.Drawing.Size(1000, 561);
            this.Name = "DomesticInvoiceAdding";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domestic Invoice - Adding";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DomesticInvoiceAdding_FormClosing);
            this.Load += new System.EventHandler(this.DomesticInvoiceAdding_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DomesticInvoiceAdding_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlDomesticInvoice)).EndInit();
            this.tabCtrlDomesticInvoice.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustOrderRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDomesticInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDomesticInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDueOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDueOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAcc.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtInvEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccount.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtDicountMatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            this.tabCashDetails.ResumeLayout(false);
            this.tabCashDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceRecpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodicDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioNo.Properties)).EndInit();
            this.tabPeriodicDoc.ResumeLayout(false);
            this.tabPeriodicDoc.PerformLayout();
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
    }
}
