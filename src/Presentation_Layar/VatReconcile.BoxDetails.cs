/*
 * Builds the drill-down for one box of the VAT return. A switch on the box number takes the box
 * caption and value from the text boxes on screen and builds a list of sources, each a ledger (SL,
 * PL or NL) with a filter. The period fields are set from the range text boxes before any query
 * runs. Each source is queried on one open connection and limited to the range through
 * gAttachPeriodRange. Every line becomes a detail row and is summed per VAT code into the summary.
 * getTempData supplies the header table last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The ledger lines behind one box of the VAT return for the period range on screen, the
        /// same lines the box calculation reads: box 1 sales VAT (with purchase MC/TS/EE VAT),
        /// boxes 1 and 4 also the journal VAT on the VAT accounts where the company includes it,
        /// 2 EC acquisitions, 4 purchase VAT, 6 sales values (with purchase TS), 7 purchase
        /// values, 8 EC sales, 9 EC purchases. dtSummary holds one row per VAT code (VATCode,
        /// Box, BoxValue, BoxName, Basic, VAT, Total), dtDetails one row per invoice line (EntryNo,
        /// Journal, BoxNo, VatCode, Account, Date, Reference, Description, Module, Basic, VAT,
        /// Total) and dtTemp the report header that getTempData builds.
        /// </summary>
        private void getAllDetails(string boxNo, out DataTable dtSummary, out DataTable dtDetails, out DataTable dtTemp)
        {
            dtSummary = new DataTable();
            dtSummary.Columns.Add("VATCode", typeof(string));
            dtSummary.Columns.Add("Box", typeof(string));
            dtSummary.Columns.Add("BoxValue", typeof(string));
            dtSummary.Columns.Add("BoxName", typeof(string));
            dtSummary.Columns.Add("Basic", typeof(decimal));
            dtSummary.Columns.Add("VAT", typeof(decimal));
            dtSummary.Columns.Add("Total", typeof(decimal));

            dtDetails = new DataTable();
            dtDetails.Columns.Add("EntryNo", typeof(string));
            dtDetails.Columns.Add("Journal", typeof(string));
            dtDetails.Columns.Add("BoxNo", typeof(string));
            dtDetails.Columns.Add("VatCode", typeof(string));
            dtDetails.Columns.Add("Account", typeof(string));
            dtDetails.Columns.Add("Date", typeof(string));
            dtDetails.Columns.Add("Reference", typeof(string));
            dtDetails.Columns.Add("Description", typeof(string));
            dtDetails.Columns.Add("Module", typeof(string));
            dtDetails.Columns.Add("Basic", typeof(decimal));
            dtDetails.Columns.Add("VAT", typeof(decimal));
            dtDetails.Columns.Add("Total", typeof(decimal));

            string boxName = "", boxValue = "";
            bool isVATBox = false;
            // Each entry is {module, filter}. For SL and PL the filter is an extra WHERE condition
            // ("" for none). For NL it is the tblNlTran column to read, curCR or curDR.
            List<string[]> sources = new List<string[]>();
            // An unknown box number leaves sources empty, so both tables come back with their
            // columns but no rows, and the box text stays empty.
            switch (boxNo)
            {
                case "1":
                    boxName = txtBox1.Text; boxValue = txtSalesVATAmt.Text; isVATBox = true;
                    // Box 1 takes sales VAT except MC, TS and EE codes, and adds purchase lines
                    // with those codes, whose VAT is worked out below.
                    sources.Add(new string[] { "SL", "strVATType <> 'MC' and strVATType <> 'TS' and strVATType <> 'EE'" });
                    sources.Add(new string[] { "PL", "(strVATType = 'MC' or strVATType = 'TS' or strVATType = 'EE')" });
                    sources.Add(new string[] { "NL", "curCR" });
                    break;
                case "2":
                    boxName = txtBox2.Text; boxValue = txtECQue.Text; isVATBox = true;
                    sources.Add(new string[] { "PL", "(strVATType = 'EC' OR strVATType = 'ES')" });
                    break;
                case "4":
                    boxName = txtBox4.Text; boxValue = txtReclaimPur.Text; isVATBox = true;
                    sources.Add(new string[] { "PL", "" });
                    sources.Add(new string[] { "NL", "curDR" });
                    break;
                case "6":
                    boxName = txtBox6.Text; boxValue = txtSalesVal.Text;
                    sources.Add(new string[] { "SL", "" });
                    sources.Add(new string[] { "PL", "strVATType = 'TS'" });
                    break;
                case "7":
                    boxName = txtBox7.Text; boxValue = txtPurchaseVal.Text;
                    sources.Add(new string[] { "PL", "" });
                    break;
                case "8":
                    boxName = txtBox8.Text; boxValue = txtEcSalesVal.Text;
                    sources.Add(new string[] { "SL", "strVATType = 'EC'" });
                    break;
                case "9":
                    boxName = txtBox9.Text; boxValue = txtEcPurchaseVal.Text;
                    sources.Add(new string[] { "PL", "strVATType = 'EC'" });
                    break;
            }

            // Splits period/year at the slash, so "03/2026" gives period "03" and year "2026".
            // Text without a slash makes IndexOf return -1, and Substring then throws.
            this.strFromPeriod = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')); this.strFromYear = txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1);
            this.strToPeriod = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')); this.strToYear = txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1);

            // Keys are compared ignoring case, though codes are upper-cased before use anyway.
            Dictionary<string, decimal[]> totals = new Dictionary<string, decimal[]>(StringComparer.OrdinalIgnoreCase);
            List<string> codeOrder = new List<string>();
            // One connection serves every source and is disposed when the loop ends.
            using (SqlConnection curConn = Connection.getDbConn())
            {
                curConn.Open();
                foreach (string[] source in sources)
                {
                    string module = source[0];
                    string header = module == "PL" ? "tblPLTranHeader" : "tblTranHeader";
                    string detail = module == "PL" ? "tblPLInvoiceDetail" : "tblInvoiceDetail";
                    // Joins header, detail and VAT master. It leaves out lines whose VAT code is
                    // marked excluded and lines whose header is hidden, then sorts by entry
                    // number.
                    string strQuery = "SELECT " + header + ".curSLJrnlNo, " + header + ".curNlJrnlNo, " + header + ".strCustCode, " + header + ".datTranDate, " +
                                      header + ".strVouchRef, " + header + ".strVouchDesc, " + header + ".strPrimaryDocType, " + detail + ".strVATCode, tblVatMaster.strVATType, " +
                                      "ISNULL(" + detail + ".curBasicInvAmount, 0) AS curBasicInvAmount, ISNULL(" + detail + ".curVATAmount, 0) AS curVATAmount " +
                                      "FROM " + header + ", " + detail + ", tblVatMaster WHERE " + header + ".curSLJrnlNo = " + detail + ".curSLJrnlNo AND tblVatMaster.fIsExclude = 0 " +
                                      "AND " + detail + ".strVatCode = tblVatMaster.strVatCode AND " + header + ".fIsHidden = 0" +
                                      (source[1] != "" ? " AND " + source[1] : "") +
                                      gAttachPeriodRange(header + ".intYearNo", header + ".sngPeriod") +
                                      " ORDER BY " + header + ".curSLJrnlNo";
                    // The command first holds the SL/PL query; the NL branch below replaces its
                    // text on the same command.
                    SqlCommand command = new SqlCommand(strQuery, curConn);
                    if (module == "NL")
                    {
                        // Journal VAT counts where the company includes it, as in the box
                        // calculation: the credits (box 1) or debits (box 4) that journals and
                        // cash book entries post to the receipt or payment VAT account.
                        if (dtCompDetail.Rows.Count == 0 || dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"].ToString().Trim() == "" || Convert.ToInt32(dtCompDetail.Rows[0]["fIsIncludeJrnlVAT"]) != 1)
                        {
                            continue;
                        }
                        // Journal lines are shaped like invoice lines: the journal number fills
                        // both entry columns, the account fills the customer code, and basic is 0,
                        // so Total equals VAT. Only lines on the receipt VAT account (credits) or
                        // the payment VAT account (debits) count, and only from journals (JE) or
                        // the matching cash book type.
                        command.CommandText = "SELECT tblNlTran.curNlJrnlNo AS curSLJrnlNo, tblNlTran.curNlJrnlNo, tblNlTran.strNlAccCode AS strCustCode, tblJournalDescHead.datTranDate, " +
                                              "tblNlTran.strFolioNo AS strVouchRef, tblNlTran.strNarration AS strVouchDesc, tblNlTran.strVATCode, tblVatMaster.strVATType, " +
                                              "0 AS curBasicInvAmount, ISNULL(tblNlTran." + source[1] + ", 0) AS curVATAmount " +
                                              "FROM tblNlTran, tblJournalDescHead, tblVatMaster WHERE tblNlTran.curNlJrnlNo = tblJournalDescHead.curNlJrnlNo " +
                                              "AND tblNlTran.strVATCode = tblVatMaster.strVATCode AND tblVatMaster.fIsExclude = 0 AND tblNlTran.strVATCode <> '' " +
                                              "AND tblJournalDescHead.strTranFrom IN ('JE', @CashBook) AND tblNlTran.strNlAccCode = (SELECT " + (source[1] == "curCR" ? "strRcptVatAccCode" : "strPaytVatAccCode") + " FROM tblNlOptions)" +
                                              gAttachPeriodRange("tblJournalDescHead.intTranYear", "tblJournalDescHead.intTranPeriod") +
                                              " ORDER BY tblNlTran.curNlJrnlNo";
                        // BBR goes with curCR (box 1) and BBP with curDR (box 4).
                        command.Parameters.AddWithValue("@CashBook", source[1] == "curCR" ? "BBR" : "BBP");
                    }
                    DataTable dtLines = new DataTable();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(dtLines);
                    }
                    foreach (DataRow line in dtLines.Rows)
                    {
                        string vatCode = line["strVATCode"].ToString().Trim().ToUpper();
                        string vatType = line["strVATType"].ToString().Trim();
                        decimal basic = Convert.ToDecimal(line["curBasicInvAmount"]);
                        decimal vat = Convert.ToDecimal(line["curVATAmount"]);
                        // EC and other reverse-charge codes carry no VAT on the line; the box
                        // takes the VAT their rate gives, as the box calculation does.
                        if (vat == 0 && basic != 0 && (vatType == "EC" || vatType == "ES" || vatType == "EE" || vatType == "MC" || vatType == "TS"))
                        {
                            decimal ecVat;
                            getECVAT(line["strVATCode"].ToString(), basic, vatType == "EE" || vatType == "MC" ? "SL" : module, out ecVat);
                            vat = ecVat;
                        }
                        // VAT boxes (1, 2, 4) drop lines whose VAT is still zero. Value boxes (6
                        // to 9) keep them.
                        if (isVATBox && vat == 0)
                        {
                            continue;
                        }
                        DataRow row = dtDetails.NewRow();
                        // Entry and journal numbers arrive as decimals and are shown as whole
                        // numbers, so 1234.0 gives "1234". A null journal number, which ToString
                        // renders as empty, becomes "0".
                        row["EntryNo"] = Convert.ToInt64(Convert.ToDecimal(line["curSLJrnlNo"])).ToString();
                        row["Journal"] = line["curNlJrnlNo"].ToString() == "" ? "0" : Convert.ToInt64(Convert.ToDecimal(line["curNlJrnlNo"])).ToString();
                        row["BoxNo"] = boxNo;
                        row["VatCode"] = vatCode;
                        row["Account"] = line["strCustCode"].ToString().Trim();
                        // A null date stays empty; otherwise the date uses the current culture's
                        // short format.
                        row["Date"] = line["datTranDate"].ToString() == "" ? "" : Convert.ToDateTime(line["datTranDate"]).ToShortDateString();
                        row["Reference"] = line["strVouchRef"].ToString().Trim();
                        row["Description"] = line["strVouchDesc"].ToString().Trim();
                        row["Module"] = module;
                        row["Basic"] = basic;
                        row["VAT"] = vat;
                        row["Total"] = basic + vat;
                        dtDetails.Rows.Add(row);

                        // The first time a code appears it is added to codeOrder, so summary rows
                        // follow first appearance across all sources, not alphabetical order.
                        if (!totals.ContainsKey(vatCode))
                        {
                            totals[vatCode] = new decimal[3];
                            codeOrder.Add(vatCode);
                        }
                        // Sums stay unrounded here; rounding happens only when the summary rows
                        // are written.
                        totals[vatCode][0] += basic;
                        totals[vatCode][1] += vat;
                        totals[vatCode][2] += basic + vat;
                    }
                }
            }

            foreach (string vatCode in codeOrder)
            {
                DataRow row = dtSummary.NewRow();
                row["VATCode"] = vatCode;
                row["Box"] = boxNo;
                row["BoxValue"] = boxValue;
                row["BoxName"] = boxName;
                // Rounds half away from zero to 2 places, so 10.125 gives 10.13. Detail rows keep
                // their unrounded amounts.
                row["Basic"] = Math.Round(totals[vatCode][0], 2, MidpointRounding.AwayFromZero);
                row["VAT"] = Math.Round(totals[vatCode][1], 2, MidpointRounding.AwayFromZero);
                row["Total"] = Math.Round(totals[vatCode][2], 2, MidpointRounding.AwayFromZero);
                dtSummary.Rows.Add(row);
            }
            // Marks all added rows as unchanged before the tables are handed back.
            dtSummary.AcceptChanges();
            dtDetails.AcceptChanges();

            // Filled last, after both tables are complete.
            getTempData(out dtTemp);
        }
    }
}
