/*
 * Posts sales-ledger transaction headers into the nominal ledger for a range of sales-ledger
 * journal numbers typed by the user. The click handler selects headers in that range that are not
 * deleted and have no nominal journal number yet. For each one it takes the next nominal journal
 * number and posts by the header's second document type. CRN and INV headers get one line per
 * nominal account on the invoice detail, then a VAT line and a control-account line. PYT and PAN
 * headers get a bank line and a control-account line. Every posting also updates the summary
 * tables and stamps the header, which keeps a later run from posting the same header again.
 */
using ZalmeNia.BussinessLogic;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Dialog with two range boxes and an Ok button; all of the posting work happens in
    /// btnAdd_Click.
    /// </summary>
    public class MissingPayments : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private LabelControl lblSLFrom;
        /// <summary>
        /// Lower bound of the journal-number range; the designer upper-cases input and its mask
        /// rejects quote characters.
        /// </summary>
        private TextEdit txtSLJrnlNoFrom;
        private LabelControl labelControl1;
        /// <summary>
        /// Upper bound of the range, set up the same way as the lower bound.
        /// </summary>
        private TextEdit txtSLJrnlNoTo;
        private LabelControl lblMissingPayments;
        private SimpleButton btnAdd;
        private SimpleButton btnClose;
        /// <summary>
        /// Every query in btnAdd_Click goes through this helper, using getTable for row sets,
        /// ExecuteScalar for single values and ExecuteQuery for inserts and updates.
        /// </summary>
        Utils objUtils = new Utils();
       
        public MissingPayments()
        {
            // Builds the controls and wires the Ok button to btnAdd_Click.
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is passed back unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs one posting pass over the chosen range, then closes the form; if any step throws,
        /// the exception propagates and the form stays open.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string custcode, munum, currenctcode, sluserid, verno, sectype, vochref;
            DateTime tranDate, moddate;
            string period, year;
            string second_doc_Type = null, second_doc_ref = null;
            string trantype, convmeth, bankcode, folioref;
            string sectype_withjrn = null;
            string query = null;
            string crvatamt, invnamt, invmpamt, nomcode;
            decimal vatacccode, controlacccode;
            decimal crnvatamt, crninvamt, crninvmamt, dbcompamt;
            decimal spc, slno, ftotcomamt, fctotamt, fcvatamt;
            // dramt and cramt are reused by every line that is posted, and each branch sets both
            // before an insert.
            decimal dramt = 0, cramt = 0, ytdamt, periodamt;

            DataTable dtmisspays = new DataTable();
            DataTable tranhead = new DataTable();
            // Counts invoice-detail rows, and in the payment branch it counts the two lines; it is
            // reset for each header.
            int rn = 0;
            DataTable optiondt = new DataTable();

            try
            {
                // Only headers whose nominal journal number is null or 0 are picked, so a header
                // that was stamped at the end of its branch drops out on the next run.
                string query2 = "select * from tblTranHeader where curSLJrnlNo between '" + SqlText(txtSLJrnlNoFrom.Text) + "' and '" + SqlText(txtSLJrnlNoTo.Text) + "' and fIsDeleted=0 and isnull(curNlJrnlNo,0)=0";
                tranhead = objUtils.getTable(query2);
                string opquer = "select * from tblSLOptions";
                // Row 0 of the options supplies the default bank code and the control and VAT
                // account codes; an empty options table makes the later Rows[0] reads throw.
                optiondt = objUtils.getTable(opquer);
                if (tranhead.Rows.Count > 0)
                {
                    foreach (DataRow dr in tranhead.Rows)
                    {
                        // Resets rn so that detail-line numbers and the payment branch's two
                        // passes start again from zero for this header.
                        rn = 0;

                        // rc numbers the account lines of an invoice, so the VAT and control lines
                        // that follow take rc+1 and rc+2.
                        int rc = 0;
                        // lineamt keeps the sum of the last account posted, and its sign decides
                        // the direction of the VAT and control lines; with no account lines it
                        // stays 0 and counts as non-negative.
                        decimal lineamt = 0;
                        // Text fields that go into quoted SQL literals pass through SqlText first.
                        custcode = SqlText(dr["strCustCode"].ToString());
                        munum = dr["curSLJrnlNo"].ToString();
                        currenctcode = SqlText(dr["strCurrencyCode"].ToString());
                        sluserid = SqlText(dr["strUserId"].ToString());
                        moddate = Convert.ToDateTime(dr["datModifiedOn"]);
                        verno = SqlText(dr["strVerNo"].ToString());
                        sectype = SqlText(dr["strSecondDocType"].ToString());
                        vochref = dr["strVouchRef"].ToString();
                        tranDate = Convert.ToDateTime(dr["datTranDate"]);
                        period = dr["sngPeriod"].ToString();
                        year = dr["intYearNo"].ToString();
                        trantype = SqlText(dr["strTranType"].ToString());
                        convmeth = SqlText(dr["strConvMethod"].ToString());
                        bankcode = SqlText(dr["strNLBankAccCode"].ToString());
                        // A header with no bank account code falls back to the default bank code
                        // in the options.
                        if (bankcode == "")
                        {
                            bankcode = SqlText(optiondt.Rows[0]["strNLBankCode"].ToString());
                        }
                        dbcompamt = Convert.ToDecimal(dr["curBasicPaytAmount"]);
                        folioref = SqlText(dr["strFolioRef"].ToString());
                        // The control and VAT codes must hold numeric text, because they are
                        // converted to decimal here; they are turned back into text when used as
                        // account codes.
                        controlacccode = Convert.ToDecimal(optiondt.Rows[0]["strNLControlCode"]);
                        vatacccode = Convert.ToDecimal(optiondt.Rows[0]["strNLVATCode"].ToString());
                        decimal exrate = Convert.ToDecimal(dr["curExchangeRate"]);
                        string curspfield = SqlText(dr["curSpareField"].ToString());
                        string strspptext = SqlText(dr["strSpareText"].ToString());
                        // These flag values are copied as they stand into every tblNlTran row
                        // written for this header.
                        string isforex = dr["fIsForex"].ToString();
                        string isreversed = dr["fIsReversed"].ToString();
                        string isspfield = dr["fIsSpareField"].ToString();

                        // The next nominal journal number is the highest existing one plus 1, for
                        // example 1200 gives 1201; if tblNlTran has no rows, MAX returns null and
                        // the conversion throws.
                        query2 = "select MAX(curNlJrnlNo) from tblNlTran";
                        spc = (decimal)Convert.ToInt32(objUtils.ExecuteScalar(query2));
                        spc = spc + 1;
                        second_doc_Type = "S";
                        // Builds the narration from "S", the rounded journal number, the document
                        // type and the customer, for example journal 1045.00 with INV and C01
                        // gives "S1045 INV C01".
                        sectype_withjrn = second_doc_Type + Math.Round(Convert.ToDouble(munum)).ToString() + " " + sectype + " " + custcode;

                        string del = dr["fIsDeleted"].ToString();
                        string isexported = dr["fIsExported"].ToString();

                        // Customer code and journal number, such as C01/1045; it is used only as
                        // the payment reference in tblInvPaytLink.
                        second_doc_ref = custcode + "/" + munum.ToString();
                        // Invoice and credit-note path: lines come from tblInvoiceDetail, and the
                        // sign of each account's sum picks debit or credit.
                        if ((sectype == "CRN") || (sectype == "INV"))
                        {
                            try
                            {
                                // The first detail row supplies the VAT code, analysis codes,
                                // description and reconciled flag for every line of this journal;
                                // a journal with no detail rows throws at the first Rows[0].
                                string invoicequer = "select * from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                DataTable dtvatcode = objUtils.getTable(invoicequer);
                                crvatamt = SqlText(dtvatcode.Rows[0]["strVATCode"].ToString());

                                // These three foreign-currency totals cover the whole invoice and
                                // go onto every line posted for it.
                                string fctotamount = "select sum(curFCBasicInvAmount) from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                ftotcomamt = Convert.ToDecimal(objUtils.ExecuteScalar(fctotamount));

                                string fcVatamount = "select sum(curFCVATAmount) from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                fcvatamt = Convert.ToDecimal(objUtils.ExecuteScalar(fcVatamount));

                                string efamount = "select sum(curFCTotalInvAmount) from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                fctotamt = Convert.ToDecimal(objUtils.ExecuteScalar(efamount));

                                // Basic, VAT and total sums for the whole invoice; later they feed
                                // the VAT and control lines, the turnover, the customer balance
                                // and the VAT summary.
                                invnamt = "select sum(curBasicInvAmount) from tblInvoiceDetail where curSLJrnlNo=" + munum;
                                crninvamt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));

                                // crvatamt is reused here to hold a query string, so it is loaded
                                // again with the VAT code further down, before any insert reads
                                // it.
                                crvatamt = "select sum(curVatAmount) from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                crnvatamt = Convert.ToDecimal(objUtils.ExecuteScalar(crvatamt));

                                invmpamt = "select sum(curTotalInvAmount) from tblInvoiceDetail where curSLJrnlNo =" + munum;
                                crninvmamt = Convert.ToDecimal(objUtils.ExecuteScalar(invmpamt));

                                nomcode = dtvatcode.Rows[0]["strNlAcccode"].ToString();
                                invnamt = "select * from tblInvoiceDetail where curSLJrnlNo=" + munum;
                                DataTable dtac = objUtils.getTable(invnamt);
                                // Restores crvatamt to the VAT code, and the inserts put it in
                                // strVATCode.
                                crvatamt = SqlText(dtvatcode.Rows[0]["strVatCode"].ToString());

                                string ana1 = SqlText(dtvatcode.Rows[0]["strNLAnalCode1"].ToString());
                                string ana2 = SqlText(dtvatcode.Rows[0]["strNLAnalCode2"].ToString());
                                string ana3 = SqlText(dtvatcode.Rows[0]["strNLAnalCode3"].ToString());
                                string ana = SqlText(dtvatcode.Rows[0]["strNLAnalCode"].ToString());
                                string skudesc = SqlText(dtvatcode.Rows[0]["strDorrevikDesc"].ToString());
                                string isreconi = dtvatcode.Rows[0]["fIsVatReconciled"].ToString();

                                // Gives a detail row with no nominal account the code '050',
                                // finding the row by its line number; this assumes line numbers
                                // run 1, 2, 3 in the order the rows come back, so an empty third
                                // row is updated where curJrnlSlNo=3.
                                foreach (DataRow drac in dtac.Rows)
                                {
                                    rn++;
                                    nomcode = drac["strNlAcccode"].ToString();
                                    if (nomcode == "" || nomcode == null)
                                    {
                                        string qumpval = "Update tblInvoiceDetail set strNLAccCode='050' where curSLJrnlNo=" + munum + " and curJrnlSlNo=" + rn.ToString() + " ";
                                        objUtils.ExecuteQuery(qumpval);
                                    }
                                }

                                // Reads the distinct accounts again after the fill-in, so that the
                                // rows given '050' are grouped under that code.
                                invnamt = "select distinct strNLAccCode from tblInvoiceDetail where curSLJrnlNo=" + munum;
                                dtac = objUtils.getTable(invnamt);
                                foreach (DataRow drnct in dtac.Rows)
                                {
                                    nomcode = SqlText(drnct["strNlAcccode"].ToString());
                                    // A blank account code is skipped and does not use up a line
                                    // number.
                                    if (nomcode != "")
                                    {
                                        rc++;
                                        slno = Convert.ToDecimal(rc);
                                        // Sums the basic amount per account: a negative sum is
                                        // posted as a debit of its absolute value and a positive
                                        // one as a credit, so -250 gives dr 250, cr 0 and 400
                                        // gives dr 0, cr 400.
                                        invnamt = "select sum(curBasicInvAmount) from tblInvoiceDetail where strNLAccCode='" + nomcode + "' and curSLJrnlNo=" + munum;
                                        lineamt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));
                                        if (lineamt < 0)
                                        {
                                            cramt = 0;
                                            dramt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt)) * -1;
                                        }
                                        else
                                        {
                                            dramt = 0;
                                            cramt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));
                                        }

                                        ///////*****Insert into tblNlTran*********
                                        query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + nomcode + "','" + ana1 + "','" + ana2 + "','" + ana3 + "','" + ana + "'," + dramt + "," + cramt + ",'0','" + crvatamt + "','" + sectype_withjrn + "','" + skudesc + "','','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','0'," + fctotamt + "," + ftotcomamt + "," + fcvatamt + ",'" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + "," + isreconi + ",'')";
                                        objUtils.ExecuteQuery(query2);

                                        // The account's year-to-date debit or credit is updated by
                                        // reading it, adding the line amount and writing it back,
                                        // matching the side the line was posted to.
                                        if (lineamt < 0)
                                        {
                                            ///******updating the tables AccountSummary on debit amount/
                                            query = "select curYTDDr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode='" + nomcode + "'";
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            ytdamt = ytdamt + dramt;

                                            query = "update tblAccountSummary set curYTDDr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode='" + nomcode + "'";
                                            objUtils.ExecuteQuery(query);
                                        }
                                        else
                                        {
                                            ////*********Updating the AccountSummary**********
                                            query = "select curYTDCr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode='" + nomcode + "'";
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            ytdamt = ytdamt + cramt;

                                            query = "update tblAccountSummary set curYTDCr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode='" + nomcode + "'";
                                            objUtils.ExecuteQuery(query);
                                        }
                                    }
                                }
                                // The loop makes exactly two passes after the account lines, for
                                // example with rc=2 it posts the VAT line as 3 and the control
                                // line as 4.
                                int s;

                                int point = rc + 1;
                                for (s = point; s < (rc + 3); s++)
                                {
                                    if (s == (rc + 1))
                                    {
                                        slno = Convert.ToDecimal(s);
                                        nomcode = vatacccode.ToString();
                                        // When the last account sum is negative the VAT is negated
                                        // and debited, so a VAT total of -50 gives dr 50.
                                        if (lineamt < 0)
                                        {
                                            dramt = crnvatamt * -1;
                                            cramt = 0;
                                            query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + nomcode + "','" + ana1 + "','" + ana2 + "','" + ana3 + "','" + ana + "'," + dramt + "," + cramt + ",'0','" + crvatamt + "','" + sectype_withjrn + "','" + skudesc + "','','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','0'," + fctotamt + "," + ftotcomamt + "," + fcvatamt + ",'" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + "," + isreconi + ",'')";
                                            objUtils.ExecuteQuery(query2);

                                            // Adds the debited VAT to the year-to-date debit of
                                            // the VAT account from the options.
                                            query = "select curYTDDr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode=" + vatacccode;
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            ytdamt = ytdamt + dramt;

                                            query = "update tblAccountSummary set curYTDDr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode=" + vatacccode;
                                            objUtils.ExecuteQuery(query);
                                        }
                                        else
                                        {
                                            ///////******Inserting in to  tblNlTran****
                                            dramt = 0;
                                            // In the non-negative case the whole VAT sum is
                                            // credited to the VAT account.
                                            cramt = crnvatamt;
                                            query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + nomcode + "','" + ana1 + "','" + ana2 + "','" + ana3 + "','" + ana + "'," + dramt + "," + cramt + ",'0','" + crvatamt + "','" + sectype_withjrn + "','" + skudesc + "','','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','0'," + fctotamt + "," + ftotcomamt + "," + fcvatamt + ",'" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + "," + isreconi + ",'')";
                                            objUtils.ExecuteQuery(query2);

                                            query = "select curYTDCr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode='" + vatacccode + "'";
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            // Adds the same VAT sum that was credited to the
                                            // account's year-to-date credit.
                                            ytdamt = ytdamt + crnvatamt;

                                            query = "update tblAccountSummary set curYTDCr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode='" + vatacccode + "'";
                                            objUtils.ExecuteQuery(query);
                                        }
                                    }
                                    if (s == (rc + 2))
                                    {
                                        slno = Convert.ToDecimal(s);
                                        // The control line takes the invoice total on the opposite
                                        // side to the account lines; for example, with a basic of
                                        // 400, VAT of 80 and a total of 480, the lines are cr 400,
                                        // cr 80, dr 480.
                                        nomcode = controlacccode.ToString();
                                        if (lineamt < 0)
                                        {
                                            dramt = 0;
                                            // With a negative total, the negated amount is
                                            // credited to the control account.
                                            cramt = crninvmamt * -1;
                                            query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + nomcode + "','" + ana1 + "','" + ana2 + "','" + ana3 + "','" + ana + "'," + dramt + "," + cramt + ",'0','" + crvatamt + "','" + sectype_withjrn + "','" + skudesc + "','','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','0'," + fctotamt + "," + ftotcomamt + "," + fcvatamt + ",'" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + "," + isreconi + ",'')";
                                            objUtils.ExecuteQuery(query2);

                                            // Adds the control credit to the control account's
                                            // year-to-date credit.
                                            query = "select curYTDCr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode=" + controlacccode;
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            ytdamt = ytdamt + cramt;

                                            query = "update tblAccountSummary set curYTDCr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode=" + controlacccode;
                                            objUtils.ExecuteQuery(query);
                                        }
                                        else
                                        {
                                            // With a non-negative total, the full total is debited
                                            // to the control account.
                                            dramt = crninvmamt;
                                            cramt = 0;
                                            query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + nomcode + "','" + ana1 + "','" + ana2 + "','" + ana3 + "','" + ana + "'," + dramt + "," + cramt + ",'0','" + crvatamt + "','" + sectype_withjrn + "','" + skudesc + "','','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','" + System.DateTime.Now.ToString("yyyy/MM/dd") + "','0'," + fctotamt + "," + ftotcomamt + "," + fcvatamt + ",'" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + "," + isreconi + ",'')";
                                            objUtils.ExecuteQuery(query2);

                                            // Adds the control debit to the control account's
                                            // year-to-date debit.
                                            query = "select curYTDDr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode='" + controlacccode + "'";
                                            ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                            ytdamt = ytdamt + crninvmamt;

                                            query = "update tblAccountSummary set curYTDDr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode='" + controlacccode + "'";
                                            objUtils.ExecuteQuery(query);
                                        }
                                    }
                                }

                                // Stamps the header with the new nominal journal number, which
                                // removes it from the selection on any later run.
                                string iupd = "update tblTranHeader set curNlJrnlNo ='" + spc + "' where curSLJrnlNo ='" + munum + "'";
                                objUtils.ExecuteQuery(iupd);

                                ///******Insert into Journaldesc*****///
                                string jrnldeshspi = "insert into tblJournalDescHead(curNlJrnlNo,strNlJrnlDesc,datTranDate,intTranPeriod,intTranYear,strTranFrom,strTranType,curSlJrnlNo,strConvMethod,strUserId,datModifiedOn,strVerNo) values('" + spc + "','" + sectype_withjrn + "','" + tranDate.ToString("yyyy-MM-dd") + "','" + period + "','" + year + "','SL','" + trantype + "','" + munum + "','" + convmeth + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "')";
                                objUtils.ExecuteQuery(jrnldeshspi);

                                // Adds the invoice's basic sum to the customer's turnover for the
                                // year; a credit note with a negative sum lowers it.
                                string qtran = "select curTurnOver from tblCustomerSummary where strCustCode='" + custcode + "' and intYearNo=" + year + "";
                                decimal uptocrnamt = Convert.ToDecimal(objUtils.ExecuteScalar(qtran));
                                uptocrnamt = uptocrnamt + crninvamt;
                                string qtest = "Update tblCustomerSummary set curTurnOver=" + uptocrnamt + " where strCustCode='" + custcode + "' and intYearNo=" + year + "";
                                objUtils.ExecuteQuery(qtest);

                                // Adds the invoice total to the customer's running balance.
                                string qtra = "select curCustBal from tblCustomerMaster  where strCustCode='" + custcode + "'";
                                decimal updcibamt;
                                updcibamt = Convert.ToDecimal(objUtils.ExecuteScalar(qtra));
                                updcibamt = updcibamt + crninvmamt;
                                string qup = "Update tblCustomerMaster set curCustBal=" + updcibamt + " where strCustCode='" + custcode + "'";
                                objUtils.ExecuteQuery(qup);

                                // Finds the customer's VAT summary row for this year and period.
                                string selvatsum = "select * from tblVatSumm where strCustCode='" + custcode + "' and intYearNo=" + year + " and sngPeriod=" + period + "";
                                dtmisspays = objUtils.getTable(selvatsum);
                                if (dtmisspays.Rows.Count == 0)
                                {
                                    // The customer has no VAT summary row for the period yet: the procedure
                                    // that posting uses starts one at nothing, so that the invoice is added
                                    // to it below.
                                    string vatcode = dtvatcode.Rows[0]["strVatCode"].ToString();
                                    // The VAT rate is looked up from the VAT code of the first
                                    // detail row; once the procedure has run, the table is read
                                    // again so that Rows[0] below has a row.
                                    SqlHelper.ExecuteNonQuery(DataAccess.Connection.conn, CommandType.StoredProcedure, "spAddVatAndControlAccSummary",
                                        new SqlParameter("@VATCode", vatcode), new SqlParameter("@VATRate", new POPProperties().getVatRate(vatcode)), new SqlParameter("@Period", dr["sngPeriod"]), new SqlParameter("@YearNo", dr["intYearNo"]),
                                        new SqlParameter("@CustCode", dr["strCustCode"].ToString()), new SqlParameter("@UserID", dr["strUserId"].ToString()), new SqlParameter("@ModifiedOn", moddate), new SqlParameter("@VerNo", dr["strVerNo"].ToString()));
                                    dtmisspays = objUtils.getTable(selvatsum);
                                }

                                // Adds the invoice's basic and VAT sums to the period's summary
                                // amounts.
                                decimal curinvamtvalue = Convert.ToDecimal(dtmisspays.Rows[0]["curInvSummAmount"]);
                                decimal curinvvatamtvalue = Convert.ToDecimal(dtmisspays.Rows[0]["curVATSummAmount"]);
                                curinvamtvalue = curinvamtvalue + crninvamt;
                                curinvvatamtvalue = curinvvatamtvalue + crnvatamt;

                                string qinvsumm = "update tblVatSumm set curInvSummAmount=" + curinvamtvalue + " , curVATSummAmount=" + curinvvatamtvalue + " where strCustCode='" + custcode + "' and intYearNo=" + year + " and sngPeriod=" + period + " ";
                                objUtils.ExecuteQuery(qinvsumm);
                            }
                            catch (Exception ex)
                            {
                                // Rethrows to the outer handler, so the posting stops at this
                                // header; headers handled before it stay posted.
                                throw ex;
                            }
                        }
                        // Payment path; a header whose type matches neither branch is not posted
                        // or stamped, so it is picked up again on the next run.
                        if ((sectype == "PYT") || (sectype == "PAN"))
                        {
                            try
                            {
                                // rn was reset to 0 for this header, so it is now 1, and the
                                // loop's two passes take the rn==1 bank branch and then the rn==2
                                // control branch.
                                rn++;

                                // The sign of the header's total transaction amount sets the
                                // direction, while curBasicPaytAmount is the amount posted.
                                invnamt = "select sum(curTotalTranAmount) from tblTranHeader where curSLJrnlNo=" + munum + "";
                                lineamt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));
                                int s;
                                for (s = 0; s <= 1; s++)
                                {
                                    if (rn == 1)
                                    {
                                        slno = Convert.ToDecimal(rn);
                                        // A negative total debits the bank with the negated amount
                                        // and a positive one credits it, so -300 gives bank dr 300
                                        // and later control cr 300.
                                        if (lineamt < 0)
                                        {
                                            dramt = dbcompamt * -1;
                                            cramt = 0;
                                        }
                                        else
                                        {
                                            dramt = 0;
                                            cramt = dbcompamt;
                                        }

                                        // The bank line carries the folio reference and leaves the
                                        // VAT and analysis fields blank.
                                        query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + bankcode + "','','','',''," + dramt + "," + cramt + ",'0','','" + sectype_withjrn + "','','" + folioref + "','','','0','0','0','0','" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + ",'0','')";
                                        objUtils.ExecuteQuery(query2);

                                        ////******updating tblPeriodSummary on Debit Amount
                                        decimal bankacccode = Convert.ToDecimal(bankcode);
                                        // Adds the bank debit to the period summary and then to
                                        // the year-to-date debit; on the credit side dramt is 0,
                                        // so nothing is added.
                                        invnamt = "select curDr from tblPeriodSummary where intYearNo=" + year + " and intPeriod=" + period + " and strNlAccCode=" + bankacccode + "";
                                        periodamt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));
                                        periodamt = periodamt + dramt;

                                        invnamt = "Update tblPeriodSummary set curDr='" + periodamt + "' where intYearNo=" + year + " and intPeriod=" + period + " and strNlAccCode=" + bankacccode + "";
                                        objUtils.ExecuteQuery(invnamt);
                                        query = "select curYTDDr from tblAccountSummary where intYearNo=" + year + " and strNlAccCode=" + bankacccode + "";
                                        ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                        ytdamt = ytdamt + dramt;

                                        query = "update tblAccountSummary set curYTDDr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode=" + bankacccode + "";
                                        objUtils.ExecuteQuery(query);

                                        // Moves rn to 2 so the second pass posts the control line.
                                        rn = rn + 1;
                                    }
                                    else if (rn == 2)
                                    {
                                        // The control line mirrors the bank line, taking the
                                        // opposite side with the same amount.
                                        slno = Convert.ToDecimal(rn);
                                        if (lineamt < 0)
                                        {
                                            dramt = 0;
                                            cramt = dbcompamt * -1;
                                        }
                                        else
                                        {
                                            dramt = dbcompamt;
                                            cramt = 0;
                                        }

                                        query2 = "insert into tblNlTran(curNlJrnlNo, lngJrnlSlNo, strNlAccCode,strAnal1Code,strAnal2Code,strAnal3Code,strAnalCode, curDr, curCr,curAmount,strVATCode,strNarration,strSLNarration,strFolioNo,datClearDate,datFCClearDate,curVatAmount,curFCDr,curFCCr,curFCVatAmount,strCurrencyCode,curExchangeRate,curSpareField,strSpareText,strUserId,datModifiedOn, strVerNo,fIsCleared,fIsDeleted,fIsExported,fIsFCCleared,fIsForex,fIsHeaderAccount,fIsReversed,fIsSpareField,fIsVatReconciled,DateOfReconsile) values(" + spc + "," + slno + ",'" + controlacccode + "','','','',''," + dramt + "," + cramt + ",'0','','" + sectype_withjrn + "','','','','','0','0','0','0','" + currenctcode + "'," + exrate + ",'" + curspfield + "','" + strspptext + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0'," + del + "," + isexported + ",'0'," + isforex + ",'0'," + isreversed + "," + isspfield + ",'0','')";
                                        objUtils.ExecuteQuery(query2);

                                        ////******updating tblAccountSummary on Credit Amount
                                        invnamt = "select curYTDCr  from tblAccountSummary where intYearNo=" + year + " and strNlAccCode=" + controlacccode + "";
                                        ytdamt = Convert.ToDecimal(objUtils.ExecuteScalar(invnamt));
                                        ytdamt = ytdamt + cramt;

                                        query = "update tblAccountSummary set curYTDCr=" + ytdamt + " where intYearNo=" + year + "  and strNlAccCode=" + controlacccode + "";
                                        objUtils.ExecuteQuery(query);

                                        rn = rn + 1;
                                    }
                                }
                                // Writes the journal description row for the payment, with the
                                // module id, the spare fields and the record source set to fixed
                                // values.
                                invnamt = "insert into tblJournalDescHead(curNlJrnlNo,strNlJrnlDesc,datTranDate,intTranPeriod,intTranYear,strTranFrom,strTranType,curSlJrnlNo,intModuleId,curSpareField,strSpareText,intRecSource,strConvMethod,strUserId,datModifiedOn,strVerNo,fIsSpareField) values('" + spc + "','" + sectype_withjrn + "','" + tranDate.ToString("yyyy-MM-dd") + "','" + period + "','" + year + "','SL','" + trantype + "','" + munum + "','1','0','',0,'" + convmeth + "','" + sluserid + "','" + moddate.ToString("yyyy-MM-dd") + "','" + verno + "','0')";
                                objUtils.ExecuteQuery(invnamt);
                                query = "select curCustBal from tblCustomerMaster  where strCustCode='" + custcode + "'";
                                decimal paytcurcustbal;

                                paytcurcustbal = Convert.ToDecimal(objUtils.ExecuteScalar(query));
                                // The payment is stored with the ledger's sign: a receipt is negative
                                // and lowers the balance, a refund is positive and raises it.
                                if (dbcompamt >= 0)
                                {
                                    paytcurcustbal = paytcurcustbal + dbcompamt;
                                }
                                else if (dbcompamt < 0)
                                {
                                    paytcurcustbal = paytcurcustbal + dbcompamt;
                                }
                                query = "Update tblCustomerMaster set curCustBal=" + paytcurcustbal + " where strCustCode='" + custcode + "'";
                                objUtils.ExecuteQuery(query);

                                // Adds the signed payment amount to the control-account payment
                                // summary for the period, which is kept for each period and year,
                                // not for each customer.
                                string ptype = "select curPaytSummAmount from tblControlAccSummary where sngPeriod = " + period + " and intYearNo = " + year + " ";
                                decimal ptypevalue = Convert.ToDecimal(objUtils.ExecuteScalar(ptype));
                                ptypevalue = ptypevalue + dbcompamt;
                                string ptupd = "update tblControlAccSummary set curPaytSummAmount = " + ptypevalue + " where sngPeriod = " + period + " and intYearNo = " + year + "";
                                objUtils.ExecuteQuery(ptupd);

                                // Only PYT payments write a link row between invoice and payment;
                                // PAN does not.
                                if (sectype == "PYT")
                                {
                                    // The payment journal number on the link is one more than the
                                    // largest of the options counter, the highest invoice-detail
                                    // journal and the highest header journal, so 900, 1040 and
                                    // 1045 give 1046.
                                    string ls = "Select curLastSlJrnlNo from tblSLOptions";
                                    decimal opts = Convert.ToDecimal(objUtils.ExecuteScalar(ls));
                                    string inv = "Select isnull(max(curSLJrnlNo),0) from tblInvoiceDetail";
                                    decimal invno = Convert.ToDecimal(objUtils.ExecuteScalar(inv));
                                    string tran = "Select max(curSLJrnlNo) from tblTranHeader";
                                    decimal tranno = Convert.ToDecimal(objUtils.ExecuteScalar(tran));
                                    decimal uplast = Math.Max(Math.Max(opts, invno), tranno) + 1;
                                    // The link stores the payment amount as a positive value;
                                    // dbcompamt is not read again after the insert.
                                    if (dbcompamt < 0)
                                    {
                                        dbcompamt = dbcompamt * -1;
                                    }

                                    string invpmntlink = "INSERT INTO tblInvPaytLink(strCustCode, strPaymentRef, intPayPeriodNo, intPayYearNo, datInvoiceDate, datPaymentDate, curInvJrnlNo, curPaytJrnlNo, curAmount, curFCAmount, strUserID, datModifiedOn, strVerNo, fisLocked) VALUES('" + custcode + "', '" + second_doc_ref + "'," + period + ", " + year + ",'" + tranDate.ToString("yyyy-MM-dd") + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' , " + munum + ", " + uplast + ", " + dbcompamt + ", '','" + sluserid + "', '" + moddate.ToString("yyyy-MM-dd") + "', '" + verno + "','0')";
                                    objUtils.ExecuteQuery(invpmntlink);
                                }

                                // Stamps the payment header with the nominal journal number; the
                                // filters match it by journal number, customer, period and year.
                                string updnl = "Update tblTranHeader set curNlJrnlNo=" + spc + " where curSLJrnlNo=" + munum + " and strCustCode='" + custcode + "' and sngPeriod=" + period + " and intYearNo=" + year + "";
                                objUtils.ExecuteQuery(updnl);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                        }
                    }
                    // Shown once all selected headers are processed, whatever their types.
                    MessageBox.Show("Data Posted Successfully Please confirm by generating Reports");
                }
                else
                {
                    // Shown when no headers in the range are both unposted and not deleted.
                    MessageBox.Show("There is no Records Please enter Invoice Number to Insert into Nominal");
                }
            }
            catch (Exception ex)
            {
                // Errors from either branch end up here and are rethrown, so the Close below is
                // skipped.
                throw ex;
            }

            // The form closes only after a pass that did not throw.
            this.Close();
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// controls.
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
        /// Designer layout: Ok runs btnAdd_Click, while Close is the form's CancelButton with a
        /// Cancel dialog result, so it closes the dialog without a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSLFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtSLJrnlNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSLJrnlNoTo = new DevExpress.XtraEditors.TextEdit();
            this.lblMissingPayments = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLJrnlNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLJrnlNoTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSLFrom
            // 
            this.lblSLFrom.Location = new System.Drawing.Point(21, 60);
            this.lblSLFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSLFrom.Name = "lblSLFrom";
            this.lblSLFrom.Size = new System.Drawing.Size(114, 16);
            this.lblSLFrom.TabIndex = 2;
            this.lblSLFrom.Text = "SLJRNL NO From :: ";
            // 
            // txtSLJrnlNoFrom
            // 
            this.txtSLJrnlNoFrom.EnterMoveNextControl = true;
            this.txtSLJrnlNoFrom.Location = new System.Drawing.Point(141, 57);
            this.txtSLJrnlNoFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSLJrnlNoFrom.Name = "txtSLJrnlNoFrom";
            this.txtSLJrnlNoFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLJrnlNoFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLJrnlNoFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLJrnlNoFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLJrnlNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLJrnlNoFrom.Size = new System.Drawing.Size(92, 23);
            this.txtSLJrnlNoFrom.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(271, 64);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 16);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "SLJRNL NO To :: ";
            // 
            // txtSLJrnlNoTo
            // 
            this.txtSLJrnlNoTo.EnterMoveNextControl = true;
            this.txtSLJrnlNoTo.Location = new System.Drawing.Point(388, 61);
            this.txtSLJrnlNoTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSLJrnlNoTo.Name = "txtSLJrnlNoTo";
            this.txtSLJrnlNoTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLJrnlNoTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLJrnlNoTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLJrnlNoTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLJrnlNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLJrnlNoTo.Size = new System.Drawing.Size(92, 23);
            this.txtSLJrnlNoTo.TabIndex = 16;
            // 
            // lblMissingPayments
            // 
            this.lblMissingPayments.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMissingPayments.Appearance.Options.UseFont = true;
            this.lblMissingPayments.Location = new System.Drawing.Point(150, 13);
            this.lblMissingPayments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMissingPayments.Name = "lblMissingPayments";
            this.lblMissingPayments.Size = new System.Drawing.Size(242, 18);
            this.lblMissingPayments.TabIndex = 17;
            this.lblMissingPayments.Text = "Enter SLJRNL NO toPost into Nominal";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(221, 90);
            this.btnAdd.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 31);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "Ok";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(314, 90);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 31);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            // 
            // MissingPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(558, 134);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblMissingPayments);
            this.Controls.Add(this.txtSLJrnlNoTo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSLJrnlNoFrom);
            this.Controls.Add(this.lblSLFrom);
            this.Name = "MissingPayments";
            this.Text = "MissingPayments";
            ((System.ComponentModel.ISupportInitialize)(this.txtSLJrnlNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLJrnlNoTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
