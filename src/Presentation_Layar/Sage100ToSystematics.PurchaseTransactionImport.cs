/*
 * Reads a space-padded transaction listing from a fixed path, picks out one record per transaction
 * line, and turns the records into rows of the table returned by LoadData. Those rows are then
 * handed, with the caller's SqlTransaction and the tag "PL", to SalesLedgerImport.
 * PurchaseTransaction works in two passes. The first splits each line on single spaces and walks
 * the tokens by position, using runs of empty tokens to find field boundaries, and fills an
 * all-string staging table. The second maps each staged type to a document code, reshapes dates,
 * fills default amounts and computes totals. The account code carries over from the latest account
 * line to the transaction lines after it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Columns;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using System.Dynamic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    { 

        #region Purchase Ledger Functions

        #region Import Purchase Ledger From Sage100

        /// <summary>
        /// Returns false when no line produced a staged record or when anything inside throws.
        /// Otherwise it returns true once SalesLedgerImport has returned. The caller's transaction
        /// is only passed on to SalesLedgerImport; nothing here commits it or rolls it back.
        /// </summary>
        bool PurchaseTransaction(SqlTransaction tran)
        {
            try
            {
                // Counts every line of ten or more tokens that is neither a column heading nor a
                // dashed rule, whether or not it yields a record.
                int count = 0;
                string rowdata;
                string filelocation = @"E:\Sage\PLTransaction_C2.txt";
                // A file that cannot be opened throws here, and the catch returns false.
                System.IO.StreamReader file = new System.IO.StreamReader(filelocation);
                // Holds the code from the most recent account line and carries it into every
                // record until the next such line. Records read before any account line get an
                // empty code and are dropped in the second pass.
                string accountcode = "";
                int startheader = 0;
                // Scratch values for one record. They are cleared at the start of each record
                // because the reference loops append to reference.
                string urnnumber = "";
                string trantype = "";
                string reference = "";
                string trandate = "";
                string duedate = "";
                string goodamount = "";
                string vatamount = "";
                string discount = "";
                string allocated = "";
                string outstanding = "";
                string periodno = "";
                // Staging table with one row per parsed record. Columns added by name only are
                // string columns, so the values stay raw report text until the second pass.
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("AccountCode");
                dt1.Columns.Add("URNNumber");
                dt1.Columns.Add("TranType");
                dt1.Columns.Add("Reference");
                dt1.Columns.Add("TranDate");
                dt1.Columns.Add("DueDate");
                dt1.Columns.Add("PeriodNo");
                dt1.Columns.Add("GoodAmount");
                dt1.Columns.Add("VATAmount");
                dt1.Columns.Add("TotalAmount");
                dt1.Columns.Add("Discount");
                dt1.Columns.Add("Allocated");
                dt1.Columns.Add("Outstanding");
                dt1.AcceptChanges();
                accountcode = "";
                while ((rowdata = file.ReadLine()) != null)
                {
                    // Splitting on a single space keeps every extra space as an empty token; for
                    // example "A  B" splits into A, empty, B. The parser relies on these empty
                    // tokens to tell padded columns apart.
                    string[] asa = rowdata.Split(' ');
                    // Lines with fewer than ten tokens are ignored, which keeps asa[2] and asa[3]
                    // in range for the header tests.
                    if (asa.Length >= 10)
                    {
                        // An account line updates accountcode from its third token, and the same
                        // line still goes through the tests below.
                        if (asa[0].Contains("Account"))
                        {
                            accountcode = asa[2].ToString();
                        }
                        // A column heading line, recognised by its fourth token, is only counted
                        // and yields no record.
                        if (asa[3].Contains("U.R.N."))
                        {
                            startheader++;
                        }
                        else if (!asa[0].Contains("---"))
                        {
                            // Dashed rule lines never reach here. Of the rest, only lines whose
                            // first token contains "00" start a record, and that token is kept
                            // whole as the URN. Other lines are counted but produce nothing.
                            if (asa[0].Contains("00"))
                            {
                                urnnumber = "";
                                trantype = "";
                                reference = "";
                                trandate = "";
                                duedate = "";
                                goodamount = "";
                                vatamount = "";
                                discount = "";
                                allocated = "";
                                outstanding = "";
                                periodno = "";
                                // mmmm marks the last token taken by the type and reference, and
                                // the date scan starts right after it. It stays 0 when no pattern
                                // below matches, so the scan then starts at asa[1] with an empty
                                // type and reference.
                                int mmmm = 0;
                                urnnumber = asa[0].ToString();
                                // The patterns are tried in order, and the first match decides how
                                // many tokens form the type and the reference. This one is a
                                // single-word type followed by at least two empty tokens; the
                                // reference is the following non-empty tokens joined with no
                                // separator.
                                if (asa[1].ToString() != "" && asa[2].ToString() == "" && asa[3].ToString() == "")
                                {
                                    trantype = asa[1].ToString();
                                    mmmm = 1;
                                    // Adds tokens up to index 10 while the joined reference stays
                                    // within 12 characters. Example: ABCD1234 at 4 and EFGHIJ at 5
                                    // give 8 and then 14 characters, so the loop stops with
                                    // reference ABCD1234 and mmmm 4, and EFGHIJ becomes the first
                                    // date candidate.
                                    for (int i = mmmm + 1; i <= 10; i++)
                                    {
                                        if (asa[i].ToString() != "")
                                        {
                                            if ((reference + asa[i].ToString()).Length > 12)
                                            {
                                                // mmmm is set to the slot before the token that did
                                                // not fit, so the date scan begins on that token.
                                                // Any empty tokens skipped on the way are passed
                                                // over by the scan anyway.
                                                mmmm = i - 1;
                                                break;
                                            }
                                            reference = reference + asa[i].ToString();
                                            mmmm = i;
                                        }
                                    }
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && (asa[1].ToString().Length + asa[2].ToString().Length) == 11)
                                {
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    mmmm = 2;
                                    for (int i = mmmm + 1; i <= 10; i++)
                                    {
                                        if (asa[i].ToString() != "")
                                        {
                                            if ((reference + asa[i].ToString()).Length > 12)
                                            {
                                                mmmm = i - 1;
                                                break;
                                            }
                                            reference = reference + asa[i].ToString();
                                            reference = reference + " ";
                                            mmmm = i;
                                        }
                                    }
                                    // Removes the separator appended after the last reference
                                    // word.
                                    reference = reference.Trim();
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && (asa[1].ToString().Length + asa[2].ToString().Length + asa[3].ToString().Length) < 12)
                                {
                                    trantype = asa[1].ToString() + " " + asa[2].ToString() + " " + asa[3].ToString();
                                    mmmm = 3;
                                    for (int i = mmmm + 1; i <= 10; i++)
                                    {
                                        if (asa[i].ToString() != "")
                                        {
                                            if ((reference + asa[i].ToString()).Length > 12)
                                            {
                                                mmmm = i - 1;
                                                break;
                                            }
                                            reference = reference + asa[i].ToString();
                                            reference = reference + " ";
                                            mmmm = i;
                                        }
                                    }
                                    reference = reference.Trim();
                                }
                                else if ((asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && (asa[4].ToString() == "" || (asa[4].ToString() != "" && asa[4].ToString().Length >= 7))))
                                {
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    mmmm = 2;
                                    for (int i = mmmm + 1; i <= 9; i++)
                                    {
                                        if (asa[i].ToString() != "")
                                        {
                                            if ((reference + asa[i].ToString()).Length > 12)
                                            {
                                                mmmm = i - 1;
                                                break;
                                            }
                                            reference = reference + asa[i].ToString();
                                            reference = reference + " ";
                                            mmmm = i;
                                        }
                                    }
                                    reference = reference.Trim();
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() == "" && asa[3].ToString() != "" && asa[4].ToString() != "")
                                {
                                    if ((asa[1].ToString() + " " + asa[2].ToString()).Length <= 10)
                                    {
                                        trantype = asa[1].ToString() + " " + asa[2].ToString();
                                        reference = asa[3].ToString() + " " + asa[4].ToString();
                                    }
                                    else
                                    {
                                        trantype = asa[1].ToString() + " " + asa[2].ToString() + " " + asa[3].ToString();
                                        reference = asa[4].ToString();
                                    }
                                    mmmm = 4;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() == "" && asa[3].ToString() != "" && asa[4].ToString() == "" && asa[5].ToString() != "")
                                {
                                    // The empty tokens are joined in with their separators, so the
                                    // type carries doubled and trailing spaces. asa[5] alone is
                                    // the reference.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString() + " " + asa[3].ToString() + " " + asa[4].ToString();
                                    reference = asa[5].ToString();
                                    mmmm = 5;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && asa[4].ToString() != "" && (asa[5].ToString() == "" || (asa[5].ToString() != "" && asa[5].ToString().Length >= 7)))
                                {

                                    // Four non-empty tokens, where asa[5] is empty or at least
                                    // seven characters. Two tokens form the type and two form the
                                    // reference.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    reference = asa[3].ToString() + " " + asa[4].ToString();
                                    mmmm = 4;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && asa[4].ToString() != "" && asa[5].ToString() != "" && (asa[6].ToString() == "" || (asa[6].ToString() != "" && asa[6].ToString().Length >= 7)))
                                {
                                    // Five non-empty tokens. The type takes two words when asa[1],
                                    // a space and asa[2] fit in ten characters, otherwise three;
                                    // the remaining tokens up to asa[5] form the reference.
                                    if ((asa[1].ToString() + " " + asa[2].ToString()).Length <= 10)
                                    {
                                        trantype = asa[1].ToString() + " " + asa[2].ToString();
                                        reference = asa[3].ToString() + " " + asa[4].ToString() + " " + asa[5].ToString();

                                    }
                                    else
                                    {
                                        trantype = asa[1].ToString() + " " + asa[2].ToString() + " " + asa[3].ToString();
                                        reference = asa[4].ToString() + " " + asa[5].ToString();
                                    }
                                    mmmm = 5;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() != "" && asa[4].ToString() != "" && asa[5].ToString() != "" && asa[6].ToString() != "" && (asa[7].ToString() == "" || (asa[7].ToString() != "" && asa[7].ToString().Length >= 7)))
                                {
                                    // Six non-empty tokens are split three for the type and three
                                    // for the reference.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString() + " " + asa[3].ToString();
                                    reference = asa[4].ToString() + " " + asa[5].ToString() + " " + asa[6].ToString();
                                    mmmm = 6;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() == "" && (asa[4].ToString() == "" || (asa[4].ToString() != "" && asa[4].ToString().Length >= 7)))
                                {
                                    // Two-word type with no reference. mmmm 4 starts the date scan
                                    // at asa[5], so asa[4] is not considered even when it is
                                    // non-empty.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    reference = "";
                                    mmmm = 4;
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() == "" && asa[4].ToString() != "" && (asa[5].ToString() == "" || (asa[5].ToString() != "" && asa[5].ToString().Length >= 7)))
                                {
                                    // Reached only when the previous pattern failed, that is when
                                    // asa[4] is non-empty and shorter than seven characters;
                                    // asa[4] becomes the reference.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    reference = asa[4].ToString();
                                    if (asa[5].ToString() != "" && asa[5].ToString().Length >= 7)
                                    {
                                        string refcheck = "";
                                        // refcheck is a space plus asa[5], so the test holds when
                                        // asa[5] has nine characters. In that case asa[5], with
                                        // its leading space, replaces asa[4] as the reference and
                                        // the date scan starts at asa[6]; otherwise the scan
                                        // starts at asa[5].
                                        refcheck = refcheck + " " + asa[5].ToString();
                                        if (refcheck.Length == 10)
                                        {
                                            reference = refcheck;
                                            mmmm = 5;
                                        }
                                        else
                                        {
                                            mmmm = 4;
                                        }
                                    }
                                    else
                                    {
                                        mmmm = 4;
                                    }
                                }
                                else if (asa[1].ToString() != "" && asa[2].ToString() != "" && asa[3].ToString() == "" && asa[4].ToString() != "" && (asa[5].ToString() == "" || (asa[5].ToString() != "" && asa[5].ToString().Length <= 7)))
                                {
                                    // Reached only with a non-empty asa[5] shorter than seven
                                    // characters, since the pattern above took empty and longer
                                    // values. mmmm therefore ends as 4, and the reference starts
                                    // with a space because asa[3] is empty.
                                    trantype = asa[1].ToString() + " " + asa[2].ToString();
                                    reference = asa[3].ToString() + " " + asa[4].ToString();
                                    if (asa[5].ToString() != "" && asa[5].ToString().Length >= 7)
                                    {
                                        string refcheck = "";
                                        refcheck = refcheck + " " + asa[5].ToString();
                                        if (refcheck.Length == 10)
                                        {
                                            reference = refcheck;
                                            mmmm = 5;
                                        }
                                        else
                                        {
                                            mmmm = 4;

                                        }
                                    }
                                    else
                                    {
                                        mmmm = 4;
                                    }
                                }

                                // mmmm1 is the moving cursor for the remaining fields. The first
                                // non-empty token after the reference, searched up to index 20, is
                                // the transaction date, and mmmm1 is left one past it. If a short
                                // line runs out before a date is found, the indexing throws and
                                // the method returns false.
                                int mmmm1 = 0;
                                for (int i = mmmm + 1; i <= 20; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        mmmm1 = i + 1;
                                        trandate = asa[i].ToString();
                                        break;
                                    }
                                }
                                // The due date is taken only from the token two places after the
                                // transaction date. With this split, that token is non-empty when
                                // the two dates are separated by exactly two spaces; for example,
                                // date at 8, empty at 9, due date at 10. When it is taken, mmmm1
                                // moves onto it.
                                if (asa[mmmm1 + 1].ToString() != "")
                                {
                                    duedate = asa[mmmm1 + 1].ToString();
                                    mmmm1++;
                                }
                                // The period number is the next non-empty token within fifteen
                                // places. If none is found, mmmm1 does not move and periodno stays
                                // empty.
                                for (int i = mmmm1 + 1; i <= mmmm1 + 15; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        periodno = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }
                                // A non-empty token directly after the period number, that is one
                                // only a single space away, is blanked so the goods scan below
                                // skips it.
                                if (asa[mmmm1 + 1].ToString() != "")
                                {
                                    asa[mmmm1 + 1] = "";
                                }
                                // Goods, VAT and discount are each the next non-empty token within
                                // a window of 11, 10 and 10 places, each scan starting after the
                                // previous field. A field with no token in its window stays empty
                                // and the cursor does not move, so the next field is searched from
                                // the same point.
                                for (int i = mmmm1 + 1; i <= mmmm1 + 11; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        goodamount = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }
                                for (int i = mmmm1 + 1; i <= mmmm1 + 10; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        vatamount = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }
                                for (int i = mmmm1 + 1; i <= mmmm1 + 10; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        discount = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }
                                int klk = 0;
                                // The allocated scan may look 25 places ahead but stops at the
                                // second-to-last index, leaving at least the last token for the
                                // outstanding scan. Example: with 60 tokens and mmmm1 at 40, klk
                                // would be 65 and is cut to 58.
                                klk = mmmm1 + 25;
                                if (klk >= asa.Length)
                                {
                                    klk = asa.Length - 2;
                                }
                                for (int i = mmmm1 + 1; i <= klk; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        allocated = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }

                                // Outstanding is the next non-empty token up to the end of the
                                // line.
                                for (int i = mmmm1 + 1; i < asa.Length; i++)
                                {
                                    if (asa[i].ToString() != "")
                                    {
                                        outstanding = asa[i].ToString();
                                        mmmm1 = i;
                                        break;
                                    }
                                }
                                DataRow dr = dt1.NewRow();
                                dr["AccountCode"] = accountcode;
                                dr["URNNumber"] = urnnumber;

                                dr["TranType"] = trantype;
                                dr["Reference"] = reference;
                                dr["TranDate"] = trandate;
                                // A record without a due date takes its transaction date, so both
                                // dates are converted from the same text later.
                                if (duedate == "")
                                {
                                    duedate = trandate;
                                }
                                dr["DueDate"] = duedate;
                                dr["PeriodNo"] = periodno;
                                dr["GoodAmount"] = goodamount;
                                dr["VATAmount"] = vatamount;
                                dr["Discount"] = discount;
                                dr["Allocated"] = allocated;
                                dr["Outstanding"] = outstanding;
                                dt1.Rows.Add(dr);
                            }
                            // Counts each line reaching this point, including those whose first
                            // token lacks "00".
                            count++;
                        }
                    }
                }
                dt1.AcceptChanges();
                DataTable sl = null;
                // The staged rows are converted into rows of this table, which must have every
                // column name written below. A missing name throws, and the method returns false.
                sl = LoadData();

                // With no staged records nothing is imported and false is returned.
                if (dt1 != null & dt1.Rows.Count > 0)
                {
                    // m numbers the kept rows 1, 2, 3 in file order into INV Number; rows dropped
                    // by the filter below take no number.
                    int m = 0;
                    string tit = "";
                    string trandate1 = "";
                    string duedate1 = "";
                    foreach (DataRow dddd in dt1.Rows)
                    {
                        // Records without a URN or without an account code, such as those read
                        // before the first account line, are dropped.
                        if (dddd["URNNumber"].ToString() != "" && (dddd["AccountCode"].ToString() != ""))
                        {
                            DataRow dr = sl.NewRow();
                            dr["INV Number"] = m = m + 1;
                            dr["Account Code"] = dddd["AccountCode"].ToString();
                            // tit is reset per row. A row whose type is empty, is 12 or more
                            // characters long, or is not listed keeps "", which falls to the
                            // invoice branch.
                            tit = "";
                            // The exact type text decides the code. PAYMENT, PYMT ON A/C and VOID
                            // CHEQUE become PYT, INVOICE becomes INV, and P/L CR.NOTE becomes CRN.
                            if (dddd["TranType"].ToString() != "" && dddd["TranType"].ToString().Length < 12)
                            {
                                if (dddd["TranType"].ToString() == "PAYMENT")
                                {
                                    tit = "PYT";
                                }
                                else if (dddd["TranType"].ToString() == "INVOICE")
                                {
                                    tit = "INV";
                                }
                                else if (dddd["TranType"].ToString() == "P/L CR.NOTE")
                                {
                                    tit = "CRN";
                                }
                                else if (dddd["TranType"].ToString() == "PYMT ON A/C")
                                {
                                    tit = "PYT";
                                }
                                else if (dddd["TranType"].ToString() == "VOID CHEQUE")
                                {
                                    tit = "PYT";
                                }
                            }
                            // Dates are digit strings without separators. Eight characters are
                            // split two, two and four, and seven characters get a leading zero on
                            // the first part. Example: 1032024 becomes 01/03/2024, the same as
                            // 01032024.
                            if (dddd["TranDate"].ToString() != "")
                            {
                                if (dddd["TranDate"].ToString().Length == 8)
                                {
                                    trandate1 = dddd["TranDate"].ToString().Substring(0, 2) + "/" + dddd["TranDate"].ToString().Substring(2, 2) + "/" + dddd["TranDate"].ToString().Substring(4, 4);
                                }
                                else if (dddd["TranDate"].ToString().Length == 7)
                                {
                                    trandate1 = "0" + dddd["TranDate"].ToString().Substring(0, 1) + "/" + dddd["TranDate"].ToString().Substring(1, 2) + "/" + dddd["TranDate"].ToString().Substring(3, 4);
                                }
                            }
                            // The due date is reshaped the same way as the transaction date.
                            if (dddd["DueDate"].ToString() != "")
                            {
                                if (dddd["DueDate"].ToString().Length == 8)
                                {
                                    duedate1 = dddd["DueDate"].ToString().Substring(0, 2) + "/" + dddd["DueDate"].ToString().Substring(2, 2) + "/" + dddd["DueDate"].ToString().Substring(4, 4);
                                }
                                else if (dddd["DueDate"].ToString().Length == 7)
                                {
                                    duedate1 = "0" + dddd["DueDate"].ToString().Substring(0, 1) + "/" + dddd["DueDate"].ToString().Substring(1, 2) + "/" + dddd["DueDate"].ToString().Substring(3, 4);
                                }
                            }
                            // PYT rows fill the payment description and reference with primary
                            // type P. Every other row, including credit notes and rows with an
                            // empty code, fills the invoice fields with primary type I. In both
                            // cases the URN goes to the description and the report reference to
                            // the reference.
                            if (tit == "PYT")
                            {
                                dr["Payment description"] = dddd["URNNumber"].ToString();
                                dr["Payment reference"] = dddd["Reference"].ToString();
                                dr["Type of Primary Document"] = "P";
                                dr["Type of Secondary Document"] = tit;
                            }
                            else
                            {
                                dr["Invoice Reference"] = dddd["Reference"].ToString();
                                dr["Invoice Description"] = dddd["URNNumber"].ToString();
                                dr["Type of Primary Document"] = "I";
                                dr["Type of Secondary Document"] = tit;
                            }
                            if (trandate1 != "")
                            {
                                // Convert.ToDateTime parses the slash string under the current
                                // culture, so whether the first pair is read as day or month
                                // depends on that culture. The result is written as yyyy/MM/dd,
                                // where / is the culture's date separator, and text the culture
                                // cannot parse throws.
                                dr["Transaction Date"] = Convert.ToDateTime(trandate1).ToString("yyyy/MM/dd");
                            }
                            if (duedate1 != "")
                            {
                                dr["Due Date"] = Convert.ToDateTime(duedate1).ToString("yyyy/MM/dd");
                            }
                            // An empty period number falls back to the month of the transaction
                            // date, parsed back from the string just written.
                            if (dddd["PeriodNo"].ToString() != "")
                            {
                                dr["PeriodNo"] = dddd["PeriodNo"].ToString();
                            }
                            else if (trandate1 != "")
                            {
                                dr["PeriodNo"] = Convert.ToDateTime(dr["Transaction Date"]).Month;
                            }
                            if (trandate1 != "")
                            {
                                dr["Year"] = Convert.ToDateTime(dr["Transaction Date"]).Year;
                            }
                            // The goods value fills both the payment and the invoice amount,
                            // whatever the document type. Missing amounts default to 0.00 so that
                            // the total below can be converted.
                            if (dddd["GoodAmount"].ToString() != "")
                            {
                                dr["Basic Payment Amount"] = (dddd["GoodAmount"].ToString());
                                dr["Basic Invoice Amount"] = (dddd["GoodAmount"].ToString());
                            }
                            else
                            {
                                dr["Basic Payment Amount"] = "0.00";
                                dr["Basic Invoice Amount"] = "0.00";
                            }
                            if (dddd["VATAmount"].ToString() != "")
                            {
                                dr["VAT Amount"] = (dddd["VATAmount"].ToString());
                            }
                            else
                            {
                                dr["VAT Amount"] = "0.00";
                            }
                            dr["VAT Code"] = "S";
                            // Both totals are goods plus VAT, each rounded to two places with
                            // halves away from zero before adding. Example: 100.005 and 20.004
                            // give 100.01 + 20.00 = 120.01. Convert.ToDecimal reads the text under
                            // the current culture, and text that is not a number throws.
                            dr["Total Invoice Amount"] = (Math.Round(Convert.ToDecimal(dr["Basic Invoice Amount"]), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(dr["VAT Amount"]), 2, MidpointRounding.AwayFromZero));
                            dr["Total Transaction Amount"] = (Math.Round(Convert.ToDecimal(dr["Basic Invoice Amount"]), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(dr["VAT Amount"]), 2, MidpointRounding.AwayFromZero));
                            // Discount, allocated and outstanding copy the report text unchanged
                            // or default to 0.00.
                            if (dddd["Discount"].ToString() != "")
                            {
                                dr["Settlement Discount Amount"] = (dddd["Discount"].ToString());
                            }
                            else
                            {
                                dr["Settlement Discount Amount"] = "0.00";
                            }
                            if (dddd["Allocated"].ToString() != "")
                            {
                                dr["Allocated Amount"] = (dddd["Allocated"].ToString());
                            }
                            else
                            {
                                dr["Allocated Amount"] = "0.00";
                            }
                            if (dddd["Outstanding"].ToString() != "")
                            {
                                dr["Outstanding Amount"] = (dddd["Outstanding"].ToString());
                            }
                            else
                            {
                                dr["Outstanding Amount"] = "0.00";
                            }
                            // Fixed values written to every imported row; NL Analysis and NL
                            // Account are left blank.
                            dr["Currency Code"] = "GBP";
                            dr["Exchange Rate"] = "1.00";
                            dr["Serial number"] = "1";
                            dr["NL Analysis"] = "";
                            dr["NL Account"] = "";
                            sl.Rows.Add(dr);
                        }
                        // Runs after each source row, kept or dropped, and marks the rows added so
                        // far as unchanged.
                        sl.AcceptChanges();
                    }
                    // All kept rows go over in one call with the caller's transaction and the tag
                    // PL. True follows once this call returns, even when the filter kept no rows.
                    SalesLedgerImport(tran, sl, "PL");
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the method with false. Sources include opening the file, an
                // index past the end of a short line, a date or number that cannot be parsed, and
                // SalesLedgerImport.
                return false;
            }
        }


        #endregion
        #endregion
    }
}
