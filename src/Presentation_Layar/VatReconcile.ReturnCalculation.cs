/*
 * Works out the VAT return figures on this form for the entered period range from ledger invoices
 * and, when the company setting allows it, nominal journal entries. btnCalculate_Click parses the
 * periods, checks for an earlier reconciliation, and fills the return boxes in order: sales VAT,
 * EC acquisitions, total due, reclaimed VAT, net VAT, then the whole-number value boxes. The two
 * unreconciled-record helpers list invoice or journal rows dated before the from period that are
 * not yet reconciled, and reportPrepationUnReconcile prints such a list. Form fields carry state
 * between these steps: strFromPeriod and strFromYear, the PrevVat, PrevVatSN and PrevVatPN flags,
 * the ledger unreconcile flags and vatamt. The period fields must be set before either query
 * helper runs, and later boxes are read back from the text of earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FastReport;

using ZalmeNia.DataAccess;
using FastReport.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        #region VAT Return Label Calculation
        /// <summary>
        /// Each box is computed and then read back as text for the next step. txtTotVatDue is
        /// txtSalesVATAmt plus txtECQue, and txtNetVat is txtTotVatDue minus txtReclaimPur, so the
        /// order of the blocks matters. Any exception inside the try shows one generic message.
        /// Boxes filled before the failure keep their new values. The finally block resets the
        /// cursor and closes the connection, even after the early return.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Holds the count of unreconciled earlier ledger transactions; it is reused for the
            // sales ledger and then the purchase ledger.
            int ECQue = 0;
            // Count of unreconciled earlier nominal journal rows, read first for sales and then
            // for purchases.
            int NL = 0;
            decimal curECQ = 0.00M;
            decimal dcmTotal = 0.00M;
            // Cleared at the start of every calculation, before any input is checked.
            ReconcileDate = ""; IsGetReconcileData = false;
            DataTable dtVATEC = new DataTable();
            DataTable dtECInv = new DataTable();
            decimal curECTotal = 0.00M;
            decimal curECBasic = 0.00M;
            decimal curBasicAmt = 0.00M;
            // Used for the direct tblVatMaster and invoice fills in this method. The query helpers
            // run on DataAccess.Connection.conn instead.
            SqlConnection conn = DataAccess.Connection.getDbConn();
            try
            {
            // Period text is split at the first '/' into period and year, so "3/2015" gives period
            // "3" and year "2015". This runs inside the try block, so text without a '/' throws
            // from Substring and shows the error message. An empty box leaves the period
            // from the previous run in place.
            if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
            {
                strFromPeriod = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/'));
                strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);
            }
            if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
            {
                strToPeriod = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/'));
                strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);
            }

                // The output buttons are enabled before any figure is computed, so they stay
                // enabled if a later step fails or the user cancels.
                this.Cursor = Cursors.WaitCursor;
                this.btnOnline.Enabled = true;
                this.btnPrint.Enabled = true;
                this.btnReconcile.Enabled = true;

                // The EE, MC and TS rows are only tested later for Rows.Count > 0, to decide
                // whether that VAT type's journal amounts are added at all.
                DataTable dtEE = new DataTable();
                this.sqlDa.SelectCommand = new SqlCommand("select *from tblVatMaster where strVATType = 'EE' ", conn);
                sqlDa.Fill(dtEE);
                DataTable dtMC = new DataTable();
                this.sqlDa.SelectCommand = new SqlCommand("select *from tblVatMaster where strVATType = 'MC' ", conn);
                sqlDa.Fill(dtMC);
                DataTable dtTS = new DataTable();
                this.sqlDa.SelectCommand = new SqlCommand("select *from tblVatMaster where strVATType = 'TS' ", conn);
                sqlDa.Fill(dtTS);

                // Warns when the from period is not after the stored last reconciled start or end
                // period. Both sides go through Convert.ToDateTime under the current culture.
                // Answering No returns before any box is recalculated.
                if (this.dtCompDetail.Rows.Count > 0)
                {
                    if (this.dtCompDetail.Rows[0]["strLastVATRecStPrd"].ToString().Trim() != "" || this.dtCompDetail.Rows[0]["strLastVATRecEndPrd"].ToString().Trim() != "")
                    {
                        string[] arrVATPrd = dtCompDetail.Rows[0]["strLastVATRecStPrd"].ToString().Split('/');
                        // The month part of the stored start period must convert to an int no
                        // greater than 12. Non-numeric text throws and reaches the generic error
                        // message.
                        if ((arrVATPrd[0] != null)
                            && (Convert.ToInt32(arrVATPrd[0]) <= 12))
                        {
                            if ((Convert.ToDateTime(txtFromPeriod.Text) <= Convert.ToDateTime(dtCompDetail.Rows[0]["strLastVATRecStPrd"].ToString().Trim()))
                             || (Convert.ToDateTime(txtFromPeriod.Text) <= Convert.ToDateTime(dtCompDetail.Rows[0]["strLastVATRecEndPrd"].ToString().Trim())))
                            {
                                if (XtraMessageBox.Show("This Period Vat Already Reconciled. Do you want to reconciled again?", "Value Added Tax Return", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    return;
                            }
                        }
                    }
                }


                ///// SL  check any unreconcile transactions from previous qrtrs /////
                ECQue = this.mCheckUnReconcileVATAmounts("SL");
                // This variable is reused for the purchase ledger rows at the PL block below.
                DataSet dsSLUnReconcile = null; dsSLUnReconcile = null;
                // The rows are fetched before the prompts so the print prompt can use them. When
                // the count is zero, isSLVATUnreconcile is not touched and keeps its value from a
                // previous run.
                if (ECQue != 0)
                {
                    dsSLUnReconcile = null;
                    dsSLUnReconcile = mCheckUnReconcileVATRec("SL");
                    if (XtraMessageBox.Show("Sales Ledger: " + ECQue.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to include?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        isSLVATUnreconcile = true; PrevVat = 1;
                    }
                    else
                    {
                        isSLVATUnreconcile = false;
                    }

                    // The print prompt appears only when the user chose to include the earlier
                    // transactions.
                    if ((isSLVATUnreconcile) && (XtraMessageBox.Show("Sales Ledger: " + ECQue.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to Print?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
                    {
                        if ((dsSLUnReconcile != null) && (dsSLUnReconcile.Tables[0].Rows.Count > 0))
                        {
                            this.reportPrepationUnReconcile(dsSLUnReconcile.Tables[0]);
                        }
                    }
                }
                ///  End SL  check any unreconcile transactions //////////

                this.txtSalesVATAmt.Text = this.mstrGetVATAmounts("curVATAmount", "strVATType <> 'MC' and strVATType <> 'TS' and strVATType <> 'EE'", 1, "SL").ToString().Trim();

                // VAT on purchase ledger rows of type MC, TS or EE is added to sales VAT. For
                // example, 1000.00 from the sales ledger plus 150.00 here gives 1150.00.
                decimal PLTS;
                PLTS = this.mstrGetVATAmounts("curVATAmount", "(strVATType = 'MC' or strVATType = 'TS'or strVATType = 'EE' ) ", 1, "PL");
                this.txtSalesVATAmt.Text = (Convert.ToDecimal(this.txtSalesVATAmt.Text) + PLTS).ToString();

                // Resetting here means the EE, MC and TS journal amounts in the sales block below
                // are always requested with PrevVat 0, whatever was answered for the sales ledger.
                PrevVat = 0;
                // The count is read even when journal VAT is switched off; it is only used inside
                // the gated block.
                NL = mCheckNLUnReconcileVATCnt("SL");
                if (this.dtCompDetail.Rows.Count > 0)
                {
                    // Journal VAT is included only when fIsIncludeJrnlVAT is exactly 1. An empty
                    // value skips the block, and non-numeric text throws to the generic message.
                    if ((this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() != "") && (Convert.ToInt32(this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) == 1))
                    {
                        #region getting journal sales vat calculation

                        decimal MCVAT;
                        decimal TSVAT;

                        // PrevVatSN is a field that changes only when NL > 0. Otherwise it keeps
                        // its last value, and that value is also used for the sales, purchase and
                        // EC value boxes further down.
                        if (NL > 0)
                        {
                            if (XtraMessageBox.Show("Nominal Ledger: " + NL.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to include?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                PrevVatSN = 1;
                            }
                            else
                            {
                                PrevVatSN = 0;
                            }

                            // Unlike the ledger prompts, this print prompt is asked whether or not
                            // the user chose to include the rows.
                            if (XtraMessageBox.Show("Nominal Ledger: " + NL.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to Print?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                DataSet dsNLUnReconcileSL = mCheckNLUnReconcileVATRec("SL");
                                if ((dsNLUnReconcileSL != null) && (dsNLUnReconcileSL.Tables[0].Rows.Count > 0))
                                {
                                    this.reportPrepationUnReconcile(dsNLUnReconcileSL.Tables[0]);
                                }
                            }

                        }


                        vatamt = 0;
                        // Journal VAT from the credit column for this block, with inclusion of
                        // earlier periods controlled by PrevVatSN.
                        vatamt = calcNLVat("curCR", PrevVatSN, 1);

                        if (dtEE.Rows.Count > 0)
                        {
                            decimal EE = 0M;
                            decimal EETotal = this.calECNLVat("curDR", PrevVat, 10);
                            EE = 0.00M;
                            vatamt = vatamt + EE + EETotal;
                        }
                        if (dtMC.Rows.Count > 0)
                        {
                            MCVAT = this.calECNLVat("curDR", PrevVat, 11);
                        }
                        else { MCVAT = 0; }
                        if (dtTS.Rows.Count > 0)
                        {
                            TSVAT = this.calECNLVat("curDR", PrevVat, 12);
                        }
                        else { TSVAT = 0; }

                        // Worked example: a box of 1150.00 plus journal VAT 80.00, MC 5.00 and TS
                        // 0.00 gives 1235.00.
                        this.txtSalesVATAmt.Text = (Convert.ToDecimal(this.txtSalesVATAmt.Text) + vatamt + MCVAT + TSVAT).ToString().Trim();
                        #endregion
                    }


                }
                // Rounds half away from zero to two places, so 12.345 becomes 12.35 and -12.345
                // becomes -12.35.
                this.txtSalesVATAmt.Text = Math.Round(Convert.ToDecimal(this.txtSalesVATAmt.Text), 2, MidpointRounding.AwayFromZero).ToString();

                ///// PL  check any unreconcile transactions from previous qrtrs /////
                ECQue = this.mCheckUnReconcileVATAmounts("PL");
                // Unlike the sales block, both branches here also set PrevVat for the purchase
                // figures.
                if (ECQue != 0)
                {
                    dsSLUnReconcile = null;
                    dsSLUnReconcile = mCheckUnReconcileVATRec("PL");
                    if (XtraMessageBox.Show("Purchase Ledger:" + ECQue.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to include?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        isPLVATUnreconcile = true; PrevVat = 1;
                    }
                    else
                    {
                        isPLVATUnreconcile = false; PrevVat = 0;
                    }

                    if ((isPLVATUnreconcile) && (XtraMessageBox.Show("Purchase Ledger: " + ECQue.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to Print?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
                    {
                        // dsSLUnReconcile now holds the purchase ledger rows fetched just above.
                        if ((dsSLUnReconcile != null) && (dsSLUnReconcile.Tables[0].Rows.Count > 0))
                        {

                            this.reportPrepationUnReconcile(dsSLUnReconcile.Tables[0]);
                        }
                    }
                }
                // This covers the zero-count case as well. There isPLVATUnreconcile keeps its
                // value from a previous run, and PrevVat follows it.
                if (isPLVATUnreconcile)
                {
                    PrevVat = 1;
                }
                else
                {
                    PrevVat = 0;
                }
                ///  End PL  check any unreconcile transactions //////////

                curECQ = this.mstrGetVATAmounts2("curBasicInvAmount", "(strVATType = 'EC' OR strVATType = 'ES')", 2, "PL");

                // When journal VAT is enabled, the EC journal debit amount is added to the EC/ES
                // figure from the purchase ledger.
                if (this.dtCompDetail.Rows.Count > 0)
                {
                    if ((this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() != "") && (Convert.ToInt32(this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) == 1))
                    {
                        #region getting EC jrnl calculation code

                        decimal ECNL;
                        ECNL = 0.00M;
                        decimal ECNLTotal = this.calECNLVat("curDR", PrevVat, 2);
                        curECQ = curECQ + ECNL + ECNLTotal;
                        // decimal.ToString keeps the value's scale, so only a result whose text is
                        // exactly "0.010000" is set to zero. For example, 0.01 written with two
                        // places is left as it is.
                        if (curECQ.ToString() == "0.010000") curECQ = 0.00M;

                        #endregion
                    }

                }

                // The EC figure is written out and then rounded to two places in the box itself,
                // because the total due below reads the box text.
                this.txtECQue.Text = curECQ.ToString().Trim();
                this.txtECQue.Text = Math.Round(Convert.ToDecimal(this.txtECQue.Text), 2, MidpointRounding.AwayFromZero).ToString();

                decimal dcmVATDue;
                // Example: sales VAT 1235.00 plus EC acquisitions 200.00 gives a total due of
                // 1435.00.
                dcmVATDue = Convert.ToDecimal(this.txtSalesVATAmt.Text) + Convert.ToDecimal(this.txtECQue.Text);
                this.txtTotVatDue.Text = dcmVATDue.ToString().Trim();
                this.txtTotVatDue.Text = Math.Round(Convert.ToDecimal(this.txtTotVatDue.Text), 2, MidpointRounding.AwayFromZero).ToString();

                // Reclaimed VAT starts from purchase ledger VAT, excluding the EC, ES and EE
                // types.
                this.txtReclaimPur.Text = this.mstrGetVATAmounts("curVATAmount", "(strVATType != 'EC' and strVATType != 'ES' and strVATType != 'EE')", 4, "PL").ToString().Trim();
                #region
                // The MC, TS and EE purchase VAT is added only when an EE type exists in
                // tblVatMaster, even when MC or TS rows are present.
                if (dtEE.Rows.Count > 0)
                {
                    decimal EETotalPL;
                    EETotalPL = this.mstrGetVATAmounts("curVATAmount", "(strVATType = 'MC' or strVATType = 'TS'or strVATType = 'EE' )", 4, "PL");
                    decimal EEPL = 0.00M;
                    this.txtReclaimPur.Text = (Convert.ToDecimal(this.txtReclaimPur.Text) + EETotalPL + EEPL).ToString();
                }
                #endregion
                // The EC/ES figure is taken from the basic invoice amount, as in the EC
                // acquisitions step, and is added only when it is non-zero.
                decimal curECP = this.mstrGetVATAmounts2("curBasicInvAmount", "(strVATType = 'EC' OR strVATType = 'ES')", 4, "PL");
                if (curECP != 0.00M)
                {
                    this.txtReclaimPur.Text = (Convert.ToDecimal(this.txtReclaimPur.Text) + curECP).ToString();
                }
                this.txtReclaimPur.Text = Math.Round(Convert.ToDecimal(this.txtReclaimPur.Text), 2, MidpointRounding.AwayFromZero).ToString();
                // The same nominal-journal check as for sales, now for purchases; its answers go
                // to PrevVatPN.
                NL = mCheckNLUnReconcileVATCnt("PL");
                if (this.dtCompDetail.Rows.Count > 0)
                {
                    if ((this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() != "") && (Convert.ToInt32(this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) == 1))
                    {

                        #region getting journal purchase vat calculation

                        if (NL > 0)
                        {
                            if (XtraMessageBox.Show("Nominal Ledger: " + NL.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to include?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                PrevVatPN = 1;
                            }
                            else
                            {
                                PrevVatPN = 0;
                            }

                            if (XtraMessageBox.Show("Nominal Ledger: " + NL.ToString() + "  Unreconciled transactions from previous quarters included in this report. Do you want to Print?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                DataSet dsNLUnReconcilePL = this.mCheckNLUnReconcileVATRec("PL");
                                if ((dsNLUnReconcilePL != null) && (dsNLUnReconcilePL.Tables[0].Rows.Count > 0))
                                {
                                    this.reportPrepationUnReconcile(dsNLUnReconcilePL.Tables[0]);
                                }
                            }

                        }
                        vatamt = 0;
                        // Purchase journal VAT comes from the debit column and uses PrevVatPN. The
                        // EC, EE, MC and TS parts use the purchase ledger's PrevVat.
                        vatamt = this.calcNLVat("curDR", PrevVatPN, 4);

                        decimal ECVAT = 0.00M;
                        decimal ECVATTotal = this.calECNLVat("curDR", PrevVat, 4);

                        decimal EE = 0.00M;

                        if (dtEE.Rows.Count > 0)
                        {
                            decimal EETotal = calECNLVat("curDR", PrevVat, 10);
                            EE = 0.00M + EETotal;
                        }
                        decimal MCVAT = 0;
                        if (dtMC.Rows.Count > 0)
                        {
                            MCVAT = calECNLVat("curDR", PrevVat, 11);
                        }
                        decimal TSVAT = 0;
                        if (dtTS.Rows.Count > 0)
                        {
                            TSVAT = calECNLVat("curDR", PrevVat, 12);
                        }

                        // Example: journal 60.00 plus EC 20.00, EE 0.00, MC 3.00 and TS 2.00 adds
                        // 85.00 to the reclaimed box.
                        vatamt = vatamt + ECVAT + ECVATTotal + EE + MCVAT + TSVAT;
                        this.txtReclaimPur.Text = (Convert.ToDecimal(this.txtReclaimPur.Text) + vatamt).ToString().Trim();
                        this.txtReclaimPur.Text = Math.Round(Convert.ToDecimal(this.txtReclaimPur.Text), 2, MidpointRounding.AwayFromZero).ToString();

                        #endregion

                    }
                }
                // Example: 1435.00 due minus 485.00 reclaimed gives a net of 950.00. The result is
                // negative when more is reclaimed than is due.
                dcmTotal = Convert.ToDecimal(this.txtTotVatDue.Text) - Convert.ToDecimal(this.txtReclaimPur.Text);
                this.txtNetVat.Text = dcmTotal.ToString().Trim();
                this.txtNetVat.Text = Math.Round(Convert.ToDecimal(this.txtNetVat.Text), 2, MidpointRounding.AwayFromZero).ToString();

                // Only the first EC row with fIsExclude = 0 is read for its rate.
                this.sqlDa.SelectCommand = new SqlCommand("Select * from tblVatMaster where strVatType='EC' AND fIsExclude=0 ", conn);
                this.sqlDa.Fill(dtVATEC);
                if (dtVATEC.Rows.Count > 0)
                {
                    if ((dtVATEC.Rows[0]["curVATRate1"] != null) && (dtVATEC.Rows[0]["curVATRate1"].ToString().Trim() != ""))
                    {
                        // curVATRate1 is used unless datVATRate2Date is filled and today's date,
                        // not the return period, has reached it. In that case curVATRate2 is used,
                        // provided it is filled.
                        curBasicAmt = Convert.ToDecimal(dtVATEC.Rows[0]["curVATRate1"]);
                        if ((dtVATEC.Rows[0]["datVATRate2Date"] != null) && (dtVATEC.Rows[0]["datVATRate2Date"].ToString().Trim() != ""))
                        {
                            if ((DateTime.Now >= Convert.ToDateTime(dtVATEC.Rows[0]["datVATRate2Date"])) && (dtVATEC.Rows[0]["curVATRate2"] != null) && (dtVATEC.Rows[0]["curVATRate2"].ToString().Trim() != ""))
                            {
                                curBasicAmt = Convert.ToDecimal(dtVATEC.Rows[0]["curVATRate2"]);
                            }
                        }
                    }
                }
                // The returned text is appended straight after the curVATAmount filter of the
                // query below.
                string strCond = gAttachPeriodRange("tblPLTranHeader.intYearNo", "tblPLTranHeader.sngPeriod");
                if (dtVATEC.Rows.Count > 0)
                {
                    this.sqlDa.SelectCommand = new SqlCommand("Select * from tblPLInvoiceDetail,tblPLTranHeader Where tblPLTranHeader.curSlJrnlNo =tblPLInvoiceDetail.curSlJrnlNo " +
                                                               "And strVATCode =@strVATCode and curVATAmount =0  " + strCond, conn);
                    // The VAT code is passed as a parameter and taken from the first EC row read
                    // above.
                    this.sqlDa.SelectCommand.Parameters.AddWithValue("@strVATCode", dtVATEC.Rows[0]["StrVatCode"].ToString());
                    sqlDa.Fill(dtECInv);
                    if (dtECInv.Rows.Count > 0)
                    {
                        for (int J = 0; J <= dtECInv.Rows.Count - 2; J++)
                        {
                            // Each zero-VAT EC invoice's basic amount is multiplied by the rate:
                            // 500.00 × 20 / 100 gives 100.00.
                            curECBasic = Convert.ToDecimal(dtECInv.Rows[J]["curBasicInvAmount"]) * curBasicAmt / 100;
                            curECTotal = curECTotal + curECBasic;
                        }
                    }
                }


                // The sales value boxes use the sales ledger answer for PrevVat, while the nominal
                // parts use PrevVatSN.
                if (isSLVATUnreconcile) { PrevVat = 1; } else { PrevVat = 0; }

                // Total sales value is the basic amount on all sales ledger rows plus the basic
                // amount on TS rows from the purchase ledger.
                this.txtSalesVal.Text = this.mstrGetVATAmounts("curBasicInvAmount", "", 6, "SL").ToString().Trim();
                this.txtSalesVal.Text = (Convert.ToDecimal(this.txtSalesVal.Text) + this.mstrGetVATAmounts("curBasicInvAmount", "strVATType ='TS'", 6, "PL")).ToString().Trim();
                #region
                if (dtCompDetail.Rows.Count > 0)
                {
                    if ((this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() != "") && (Convert.ToInt32(this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) == 1))
                    {

                        vatamt = 0;

                        decimal TSVAT = 0;
                        // The TS credit amount is added whenever journal VAT is enabled, without
                        // checking whether a TS type exists in tblVatMaster.
                        TSVAT = this.calcNLVat("curCR", PrevVatSN, 12);
                        vatamt += TSVAT;

                        decimal EEVAT = 0;
                        if (dtEE.Rows.Count > 0)
                        {
                            EEVAT = this.calcNLVat("curCR", PrevVatSN, 10);
                        }
                        //get  VAT for reconcile transactions
                        decimal MCVAT = 0;
                        // Both the credit and debit amounts for code 13 are added, and only when a
                        // TS type exists.
                        if (dtTS.Rows.Count > 0)
                        {
                            MCVAT = this.calcNLVat("curCR", PrevVat, 13);
                            MCVAT += this.calcNLVat("curDR", PrevVat, 13);
                        }
                        this.txtSalesVal.Text = (Convert.ToDecimal(this.txtSalesVal.Text) + vatamt + EEVAT + MCVAT).ToString().Trim();
                    }
                }
                #endregion
                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves
                // going to the even number. So 1234.5 gives 1234, 1235.5 gives 1236, and a value
                // outside the int range throws.
                this.txtSalesVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtSalesVal.Text)).ToString();

                // The purchase value box takes PrevVat from the purchase ledger answer.
                if (isPLVATUnreconcile) { PrevVat = 1; } else { PrevVat = 0; }

                // Total purchase value is the basic amount on all purchase ledger rows, with the
                // journal parts below added to it.
                this.txtPurchaseVal.Text = this.mstrGetVATAmounts("curBasicInvAmount", "", 7, "PL").ToString().Trim();
                #region NL sale Invoice
                if (this.dtCompDetail.Rows.Count > 0)
                {
                    if ((this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() != "") && (Convert.ToInt32(this.dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) == 1))
                    {

                        vatamt = 0;

                        decimal TSVAT = 0;
                        TSVAT = this.calcNLVat("curDR", PrevVatSN, 12);
                        vatamt += TSVAT;

                        decimal EEVAT = 0;
                        if (dtEE.Rows.Count > 0)
                        {
                            EEVAT = this.calcNLVat("curDR", PrevVatSN, 10);
                        }
                        //get  VAT for reconcile transactions
                        decimal MCVAT = 0;
                        // Code 13 is gated on the TS type here too, but only the debit amount is
                        // added.
                        if (dtTS.Rows.Count > 0)
                        {
                            MCVAT = this.calcNLVat("curDR", PrevVat, 13);
                        }

                        this.txtPurchaseVal.Text = (Convert.ToDecimal(this.txtPurchaseVal.Text) + vatamt + EEVAT + MCVAT).ToString().Trim();
                    }
                }
                #endregion
                this.txtPurchaseVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtPurchaseVal.Text)).ToString();

                // The EC sales value is computed whether or not journal VAT is enabled. The
                // journal part below is added either way.
                this.txtEcSalesVal.Text = this.mstrGetVATAmounts("curBasicInvAmount", "strVATType = 'EC'", 8, "SL").ToString().Trim();
                decimal EcNlSales = this.calcNLVat("curCR", PrevVatSN, 8);
                // The journal amount is rounded on its own before it is added. For example, 100.4
                // plus 50.5 becomes 100.4 plus 50, and that rounds to 150.
                this.txtEcSalesVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtEcSalesVal.Text) + Convert.ToInt32(EcNlSales)).ToString();
                this.txtEcSalesVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtEcSalesVal.Text)).ToString();

                this.txtEcPurchaseVal.Text = this.mstrGetVATAmounts("curBasicInvAmount", "strVATType = 'EC'", 9, "PL").ToString().Trim();
                decimal EcNlPurchase;
                // The EC purchase journal amount also uses PrevVatSN, the flag set during the
                // sales journal prompts.
                EcNlPurchase = this.calcNLVat("curDR", PrevVatSN, 9);
                this.txtEcPurchaseVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtEcPurchaseVal.Text) + Convert.ToInt32(EcNlPurchase)).ToString();
                this.txtEcPurchaseVal.Text = Convert.ToInt32(Convert.ToDecimal(this.txtEcPurchaseVal.Text)).ToString();

            }
            catch (Exception)
            {
                // The exception is swallowed here, and no box is cleared or reset.
                XtraMessageBox.Show("An error occurred while calculation VAT return.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                conn.Close();
            }

        }
        /// <summary>
        /// Lists nominal journal rows with a VAT code and non-zero VAT that are not reconciled and
        /// fall before the from period. It gives them the same column aliases as the invoice query,
        /// so one report layout can print both. SL reads the credit column from JE and BBR entries,
        /// and PL reads the debit column from JE and BBP entries. Any other module value reads the
        /// debit column from all three sources. The VAT control account from the NL settings is
        /// left out.
        /// </summary>
        private DataSet mCheckNLUnReconcileVATRec(string prmstrModuleType)
        {
            try
            {
                string VATCoulmonName = "curdr";
                AddJournalEntry Jrnl = new AddJournalEntry();
                DataSet ds = Jrnl.getNLSettings();
                // The periods are parsed again from the text boxes, so text without a '/' throws.
                // The rethrow below passes that exception to the caller.
                strFromPeriod = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/'));
                strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);
                strToPeriod = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/'));
                strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);

                List<SqlParameter> sqlParams = new List<SqlParameter>();

                if (prmstrModuleType == "SL")
                {
                    VATCoulmonName = "curcr";
                }
                // The column name is concatenated into the SQL, but it can only be one of the two
                // fixed literals set above.
                string Sqlstr = "SELECT tblNlTran.curNlJrnlNo as TranNo,datTranDate as TranDate, strVATCode as VATCode, " + VATCoulmonName + " as BasicAmount, curVatAmount as VATAmount ,(" + VATCoulmonName + " + curVatAmount) as TotalAmount "
                                + " FROM tblNlTran,tblJournalDescHead WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo AND ";
                if (prmstrModuleType == "SL")
                {
                    Sqlstr += "(strTranFrom = 'JE' or strTranFrom ='BBR') and strvatcode <> '' and " + VATCoulmonName + " <> 0";
                }
                else if (prmstrModuleType == "PL")
                {
                    Sqlstr += "(strTranFrom = 'JE'  or strTranFrom = 'BBP' ) and strvatcode <> '' and " + VATCoulmonName + " <> 0";
                }
                else
                {
                    Sqlstr += "(strTranFrom = 'JE'  or strTranFrom = 'BBP' or strTranFrom ='BBR') and strvatcode <> '' and " + VATCoulmonName + " <> 0";
                }

                // AND binds tighter than OR, so for a from period of 3/2015 this matches any
                // period in 2014 or earlier, and periods 1 and 2 of 2015.
                Sqlstr += "and (fIsVATReconciled = 0 And curVatAmount <> 0 And (intTranYear < @FromYear Or intTranYear = @FromYear And intTranPeriod < @FromPeriod))";
                sqlParams.Add(new SqlParameter("@FromYear", strFromYear));
                sqlParams.Add(new SqlParameter("@FromPeriod", strFromPeriod));
                // The control account is excluded only when the NL settings return a row and the
                // relevant account code is not blank.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    if (prmstrModuleType == "PL" && ds.Tables[0].Rows[0]["strPaytVatAccCode"].ToString().Trim() != "")
                    {
                        Sqlstr += " and strNlAccCode <> @VatAccCode";
                        sqlParams.Add(new SqlParameter("@VatAccCode", ds.Tables[0].Rows[0]["strPaytVatAccCode"].ToString()));
                    }
                    else if (prmstrModuleType == "SL" && ds.Tables[0].Rows[0]["strRcptVatAccCode"].ToString().Trim() != "")
                    {
                        Sqlstr += " and strNlAccCode <> @VatAccCode";
                        sqlParams.Add(new SqlParameter("@VatAccCode", ds.Tables[0].Rows[0]["strRcptVatAccCode"].ToString()));
                    }
                }

                // The query runs on the shared DataAccess.Connection.conn, not on the connection
                // opened in btnCalculate_Click.
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Sqlstr, sqlParams.ToArray());


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The layout is loaded from Reports\NL under the application start folder, and the table
        /// is bound to the Data1 band as dtUnReconcile. Each column text object then gets a
        /// bracketed expression, so it prints that column for every row. The layout must contain
        /// txtCompanyName and a DataBand named Data1, otherwise a NullReferenceException is thrown.
        /// The other text objects are set only if they exist.
        /// </summary>
        private void reportPrepationUnReconcile(DataTable dtUnReconcile)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Config.ReportSettings.ShowProgress = false;

                ReportLayoutsQueries layout = new ReportLayoutsQueries();
                report.Load(Application.StartupPath + "\\Reports\\NL\\rptVATUnreconcileTransaction.frx");

                // The registered name must match the dtUnReconcile prefix used in the bracketed
                // field expressions below.
                report.RegisterData(dtUnReconcile, "dtUnReconcile");

                report.GetDataSource("dtUnReconcile");
                report.GetDataSource("dtUnReconcile").Enabled = true;

                (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtUnReconcile");

                TextObject txtCompanyName = report.FindObject("txtCompanyName") as TextObject;
                txtCompanyName.Text = DataAccess.GlobalVeriables.CompanyName;
                // The same variable is reused to look up each remaining text object in turn.
                txtCompanyName = report.FindObject("txtTranNo") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.TranNo]";
                }
                txtCompanyName = report.FindObject("txtDate") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.TranDate]";
                }
                txtCompanyName = report.FindObject("txtVATCode") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.VATCode]";
                }
                txtCompanyName = report.FindObject("txtBasic") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.BasicAmount]";
                }
                txtCompanyName = report.FindObject("txtVAT") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.VATAmount]";
                }
                txtCompanyName = report.FindObject("txtTotal") as TextObject;
                if (txtCompanyName != null)
                {
                    txtCompanyName.Text = "[dtUnReconcile.TotalAmount]";
                }
                // The report is shown only when Prepare succeeds.
                if (report.Prepare())
                    report.Show();
                                       
                // An exception skips this line, and the caller's finally block resets the cursor
                // instead.
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists invoice rows that are not reconciled, have non-zero VAT and are dated before the
        /// from period. PL reads the purchase invoice tables, and any other value reads the sales
        /// tables. It relies on strFromYear and strFromPeriod having already been parsed. TranNo is
        /// cast to int so the aliases match those of the nominal journal query.
        /// </summary>
        private DataSet mCheckUnReconcileVATRec(string ModuleType)
        {
            try
            {
                string invDetail = "tblInvoiceDetail";
                string TranHeader = "tblTranHeader";
                if (ModuleType == "PL")
                {
                    invDetail = "tblPLInvoiceDetail";
                    TranHeader = "tblPLTranHeader";
                }
                string Sqlstr = "SELECT CAST(" + invDetail + ".curSLJrnlNo as int) as TranNo, " + TranHeader + ".datTranDate as TranDate, " + invDetail + ".strVATCode as VATCode, " + invDetail + ".curBasicInvAmount as BasicAmount, " + invDetail + ".curVATAmount as VATAmount, " + invDetail + ".curTotalInvAmount as TotalAmount "
                    + "FROM " + invDetail + "," + TranHeader + " WHERE  " + invDetail + ".curSlJrnlNo = " + TranHeader + ".curSlJrnlNo AND ";

                // The columns here are unqualified, so each resolves to whichever joined table
                // holds it. The period test follows the same rule as the journal query, comparing
                // intYearNo and sngperiod.
                string strCond = " (fIsVATReconciled = 0 And curVatAmount <> 0 And (intYearNo < @FromYear    Or intYearNo = @FromYear And sngperiod < @FromPeriod))";
                Sqlstr += strCond;
                return SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, Sqlstr,
                    new SqlParameter("@FromYear", strFromYear), new SqlParameter("@FromPeriod", strFromPeriod));


            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }

}
