/*
 * A Windows form that applies a foreign-currency exchange difference to the year-to-date totals of
 * the forex fluctuation account. Check reads the customer code and sales journal number, then
 * walks every invoice–payment link row for that pair. For each link it compares the invoice and
 * payment exchange rates from the transaction headers. It adds the resulting loss to the account's
 * YTD debit or the gain to its YTD credit, writing each change to the database before the next
 * link is read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.DataAccess;

namespace ZalmeNia.BussinessLogic
{
    public class FcGainOrLossCorrection : Form
    {
        Utils objUtils = new Utils();
        DataTable dt = new DataTable();
        DataTable dtInvDetails = new DataTable();
        DataTable dtPaytDetails = new DataTable();
        DataTable dtDrCr = new DataTable();
        /// <summary>
        /// Working values for the current link; each loop pass overwrites them.
        /// </summary>
        Decimal curLoss;
        Decimal curGain;
        Decimal CurExRateINV;
        Decimal CurExRatePYT;
        Decimal CurExRateDiff;
        Decimal CurFcPaytAmount;
        Decimal CurFCTotal;
        Decimal TotalInvAmount;
        Decimal YTDDR;
        Decimal YTDCR;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblCustCode;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblSlCode;
        private System.Windows.Forms.TextBox txtCustCode;
        private System.Windows.Forms.TextBox txtSlJrnlNo;


        public FcGainOrLossCorrection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a typed value stays inside the quoted SQL literal it is
        /// concatenated into; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "select * from tblInvPaytLink where strCustCode='" + SqlText(txtCustCode.Text) + "' and curInvJrnlNo='" + SqlText(txtSlJrnlNo.Text) + "'";
                dt = objUtils.getTable(query);
                string query1 = "select strForexFluctAccCode from tblNlOptions ";
                // The first column of the first options row gives the account that every update in
                // this click targets.
                string Forex = objUtils.ExecuteScalar(query1).ToString();

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row1 in dt.Rows)
                    {
                        curLoss = 0;
                        curGain = 0;
                        string curInvJrnlNo = row1["curInvJrnlNo"].ToString();
                        string curPaytJrnlNo = row1["curPaytJrnlNo"].ToString();
                        string Invquery = "select * from tblTranHeader where curSLJrnlNo='" + SqlText(curInvJrnlNo) + "'";
                        dtInvDetails = objUtils.getTable(Invquery);
                        string PaytQry = "select * from tblTranHeader where curSLJrnlNo='" + SqlText(curPaytJrnlNo) + "'";
                        dtPaytDetails = objUtils.getTable(PaytQry);

                        // The summary row is read again on every pass, so each update adds onto
                        // the totals the previous pass wrote rather than onto the values seen at
                        // the start.
                        string DrCrDtl = "select * from tblAccountSummary where strNLAccCode='" + SqlText(Forex) + "' and intYearNo='" + GlobalVeriables.curYear + "'";
                        dtDrCr = objUtils.getTable(DrCrDtl);
                        // Rows[0] on an empty result throws, as do the header lookups below; the
                        // catch then reports the error after any updates already made.
                        YTDDR = Convert.ToDecimal(dtDrCr.Rows[0]["curYTDDr"]);
                        YTDCR = Convert.ToDecimal(dtDrCr.Rows[0]["curYTDCr"]);
                        CurFcPaytAmount = Convert.ToDecimal(row1["curFCAmount"]);
                        TotalInvAmount = Convert.ToDecimal(dtInvDetails.Rows[0]["curFCTotalTranAmount"]);

                        CurExRateINV = Convert.ToDecimal(dtInvDetails.Rows[0]["curExchangeRate"]);
                        CurExRatePYT = Convert.ToDecimal(dtPaytDetails.Rows[0]["curExchangeRate"]);
                        // A positive difference means the invoice rate is higher. For example,
                        // 1.20 − 1.15 = 0.05 on a 1000 FC payment gives a loss of 50, added to YTD
                        // debit.
                        CurExRateDiff = CurExRateINV - CurExRatePYT;
                        if (CurExRateDiff == 0)
                        {
                            curLoss = 0;
                            curGain = 0;
                        }
                        else if (CurExRateDiff > 0)
                        {
                            curLoss = CurFcPaytAmount * CurExRateDiff;
                            curGain = 0;
                            YTDDR = YTDDR + curLoss;
                            YTDCR = YTDCR + curGain;
                            string query3 = "update tblAccountSummary set curYTDDr='" + YTDDR.ToString() + "',curYTDCr='" + YTDCR.ToString() + "' where strNlAccCode='" + SqlText(Forex) + "' and intYearNo='" + GlobalVeriables.curYear + "'";
                            objUtils.ExecuteQuery(query3);
                        }
                        else if (CurExRateDiff < 0)
                        {
                            // The difference is negative here, so the product is negative and is
                            // flipped. For example, 1.10 − 1.20 = −0.10 on 1000 FC gives −100,
                            // stored as a gain of 100 on YTD credit.
                            curGain = CurFcPaytAmount * CurExRateDiff;
                            curLoss = 0;
                            if (curGain < 0)
                            {
                                curGain = curGain * -1;
                            }
                            YTDDR = YTDDR + curLoss;
                            YTDCR = YTDCR + curGain;
                            string query3 = "update tblAccountSummary set curYTDDr='" + YTDDR.ToString() + "',curYTDCr='" + YTDCR.ToString() + "' where strNlAccCode='" + SqlText(Forex) + "' and intYearNo='" + GlobalVeriables.curYear + "'";
                            objUtils.ExecuteQuery(query3);
                        }

                        // Payment FC amounts accumulate so the total can be compared with the
                        // invoice's FC total after each link.
                        CurFCTotal = CurFCTotal + CurFcPaytAmount;

                        // Exact decimal equality. The message only informs; the loop still
                        // continues with any remaining links.
                        if (CurFCTotal == TotalInvAmount)
                        {
                            MessageBox.Show("FC INV Amount is Equal to FC PYT Amount No Further Allocation " );
                        }
                        
                    }

                }
                else
                {
                    MessageBox.Show("Data Not Available");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Gain or loss update did not complete; some payments may already be applied to the totals.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Close carries DialogResult.Cancel and is also the form's CancelButton, so Esc closes the
        /// form as well. Check is the only control wired to code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCustCode = new DevExpress.XtraEditors.LabelControl();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblSlCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCustCode = new System.Windows.Forms.TextBox();
            this.txtSlJrnlNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCustCode
            // 
            this.lblCustCode.Location = new System.Drawing.Point(86, 62);
            this.lblCustCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustCode.Name = "lblCustCode";
            this.lblCustCode.Size = new System.Drawing.Size(88, 16);
            this.lblCustCode.TabIndex = 70;
            this.lblCustCode.Text = "Customer Code";
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheck.Location = new System.Drawing.Point(201, 175);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(85, 28);
            this.btnCheck.TabIndex = 71;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(292, 175);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 76;
            this.btnClose.Text = "Close";
            // 
            // lblSlCode
            // 
            this.lblSlCode.Location = new System.Drawing.Point(86, 111);
            this.lblSlCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSlCode.Name = "lblSlCode";
            this.lblSlCode.Size = new System.Drawing.Size(74, 16);
            this.lblSlCode.TabIndex = 72;
            this.lblSlCode.Text = "Sales Jrnl No";
            // 
            // txtCustCode
            // 
            this.txtCustCode.Location = new System.Drawing.Point(201, 62);
            this.txtCustCode.Name = "txtCustCode";
            this.txtCustCode.Size = new System.Drawing.Size(100, 22);
            this.txtCustCode.TabIndex = 74;
            // 
            // txtSlJrnlNo
            // 
            this.txtSlJrnlNo.Location = new System.Drawing.Point(201, 111);
            this.txtSlJrnlNo.Name = "txtSlJrnlNo";
            this.txtSlJrnlNo.Size = new System.Drawing.Size(100, 22);
            this.txtSlJrnlNo.TabIndex = 75;
            // 
            // FcGainOrLossCorrection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtSlJrnlNo);
            this.Controls.Add(this.txtCustCode);
            this.Controls.Add(this.lblSlCode);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblCustCode);
            this.Name = "FcGainOrLossCorrection";
            this.Text = "FcGainOrLossCorrection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
