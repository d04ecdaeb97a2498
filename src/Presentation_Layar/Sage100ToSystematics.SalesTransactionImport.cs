/*
 * Parses a space-aligned sales ledger transaction report from a text file into a staging
 * DataTable, converts each row into the layout built by LoadData, and passes the result to
 * SalesLedgerImport inside the caller's SqlTransaction. SalesTransaction drives the flow. It keeps
 * the current account code across lines and calls ReadTranTypeAndReference to split type and
 * reference text off each transaction line. It then finds dates and amounts by scanning for
 * non-empty pieces in windows after the last index used. The empty pieces left by runs of spaces
 * carry the column layout, so field positions depend on them. IsDataExist is a separate helper
 * that runs a scalar query in the same transaction and reports whether it returned non-blank text.
 */
namespace ZalmeNia.Presentation_Layar 
{
    using System;
    using System.IO;
    using System.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Management;
    using System.Security.Cryptography;
    using System.Data.OleDb;
    using ClosedXML.Excel;
    using System.Linq;
    using ZalmeNia.BussinessLogic;
    public partial class Sage100ToSystematics : XtraForm
    {
        /// <summary>
        /// Returns true only when at least one transaction row was parsed and SalesLedgerImport
        /// returns true for the converted table. No rows, or any exception on the way, gives false.
        /// </summary>
        private bool SalesTransaction(SqlTransaction tran)
        {
            try
            {
                int i = 0;
                string data;
                // The report is read from this fixed path, so the file must already exist there
                // before the import runs.
                StreamReader file = new StreamReader("E:\\Sage\\SLTransaction_C2.txt");
                //Declaring the variables for storing the Account,URN and Transaction Details
                string acountCode = "", URNNumber = "", TranType = "", Reference = "", TranDate = "", DueDate = "", GoodAmount = "", VATAmount = "", Allocated = "", Outstanding = "";
                string Discount = "", PeriodNo = "";

                //Creating the column for the Sales Ledger Transaction 
                DataTable SLTransaction = new DataTable();
                SLTransaction.Columns.Add("AccountCode");
                SLTransaction.Columns.Add("URNNumber");
                SLTransaction.Columns.Add("TranType");
                SLTransaction.Columns.Add("Reference");
                SLTransaction.Columns.Add("TranDate");
                SLTransaction.Columns.Add("DueDate");
                SLTransaction.Columns.Add("PeriodNo");
                SLTransaction.Columns.Add("GoodAmount");
                SLTransaction.Columns.Add("VATAmount");
                SLTransaction.Columns.Add("TotalAmount");
                SLTransaction.Columns.Add("Discount");
                SLTransaction.Columns.Add("Allocated");
                SLTransaction.Columns.Add("Outstanding");
                SLTransaction.AcceptChanges();

                // acountCode is not reset inside the loop, so each transaction line is filed under
                // the code from the most recent Account line above it.
                acountCode = "";
                while ((data = file.ReadLine()) != null)
                {
                    int Count = 0, Trancount = 0;
                    // Splitting on a single space turns every extra space into an empty piece, so
                    // a value's index encodes its column. For example, "A   B" becomes
                    // ["A","","","B"], with B at index 3.
                    string[] w = data.Split(' ');
                    // Lines with fewer than ten pieces, such as blank lines and short titles, are
                    // ignored. The fixed indexes up to 7 used below rely on this minimum.
                    if (w.Length >= 10)
                    {
                        if (w[0].Contains("Account"))
                            acountCode = w[2].ToString();
                        // Column header rows, which carry U.R.N. in their fourth piece, produce no
                        // transaction.
                        if (w[3].Contains("U.R.N."))
                        {
                            i++;
                        }
                        else if (!w[0].Contains("---"))
                        {
                            if (w[0].Contains("00"))
                            {
                                // Every field is cleared first, so a value missing from this line
                                // cannot carry over from the previous transaction.
                                URNNumber = "";
                                TranType = "";
                                Reference = "";
                                TranDate = "";
                                DueDate = "";
                                GoodAmount = "";
                                VATAmount = "";
                                Allocated = "";
                                Outstanding = "";
                                Discount = "";
                                PeriodNo = "";
                                URNNumber = w[0].ToString();
                                // ReadTranTypeAndReference returns the index of the last piece it
                                // consumed, and every search below starts just after it. If no
                                // pattern matched it returns 0, and the date search then begins at
                                // w[1].
                                int tranTypecount = ReadTranTypeAndReference(w, ref TranType, ref Reference);
                               // TranDate
                                for (int j = tranTypecount+1; j <= 15; j++)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        Trancount = j;
                                        TranDate = w[j].ToString();
                                        break;

                                    }
                                }
                                //due date
                                if (w[Trancount + 1].ToString() != "")
                                {
                                    DueDate = w[Trancount + 1].ToString();
                                    Trancount++;
                                }
                                //PeriodNO
                                for (int j = Trancount+1; j <= Trancount+6; j++)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        PeriodNo = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                //empty indexing
                                if (w[Trancount + 1].ToString() != "")
                                {
                                    w[Trancount + 1] = "";
                                }
                                //GoodAmount
                                for (int j = Trancount + 1; j <= Trancount + 11; j++)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        GoodAmount = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                //VATAmount
                                for (int j = Trancount + 9; j >= Trancount + 1; j--)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        VATAmount = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                //Discount
                                for (int j = Trancount + 8; j >= Trancount + 1; j--)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        Discount = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                int allocatedSearchEnd = 0;
                                allocatedSearchEnd = Trancount + 20;
                                if (allocatedSearchEnd >= w.Length)
                                {
                                    // The Allocated search stops two short of the end so that at
                                    // least the last piece is left for Outstanding. For example,
                                    // with Trancount 30 and 40 pieces, allocatedSearchEnd drops from 50 to 38,
                                    // leaving index 39.
                                    allocatedSearchEnd = w.Length - 2;
                                }
                                for (int j = Trancount + 1; j <= allocatedSearchEnd; j++)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        Allocated = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                //Outstanding
                                for (int j = Trancount + 1; j < w.Length; j++)
                                {
                                    if (w[j].ToString() != "")
                                    {
                                        Outstanding = w[j].ToString();
                                        Trancount = j;
                                        break;
                                    }
                                }
                                // A row is added even when some fields were not found. Empty
                                // amounts are replaced by "0.00" during conversion.
                                DataRow dr = SLTransaction.NewRow();
                                dr["AccountCode"] = acountCode;
                                dr["URNNumber"] = URNNumber;
                                dr["TranType"] = TranType;
                                dr["Reference"] = Reference;
                                dr["TranDate"] = TranDate;
                                if (DueDate == "")
                                    DueDate = TranDate;
                                dr["DueDate"] = DueDate;
                                dr["PeriodNo"] = PeriodNo;
                                dr["GoodAmount"] = GoodAmount;
                                dr["VATAmount"] = VATAmount;
                                dr["Discount"] = Discount;
                                dr["Allocated"] = Allocated;
                                dr["Outstanding"] = Outstanding;
                                SLTransaction.Rows.Add(dr);
                            }
                            Count++;
                        }
                    }
                }
                SLTransaction.AcceptChanges();
                DataTable dt = null;
                // LoadData supplies the empty output table whose column names the conversion below
                // writes to.
                dt = LoadData();
                // With no parsed rows, SalesLedgerImport is never called and the method reports
                // false.
                if (SLTransaction != null && SLTransaction.Rows.Count > 0)
                {
                    int invCount = 0;
                    // These are cleared again for every row, so a row with an unmapped type, or
                    // an empty or odd-length date, leaves the value empty.
                    TranType = "";
                    TranDate = "";
                    DueDate = "";
                    foreach (DataRow dr in SLTransaction.Rows)
                    {
                        TranType = "";
                        TranDate = "";
                        DueDate = "";
                        // Rows without a URN or an account code are skipped. invCount rises only
                        // for kept rows, so INV Number runs 1, 2, 3 over the rows actually
                        // written.
                        if (dr["URNNumber"].ToString() != "" && dr["AccountCode"].ToString() != "")
                        {
                            DataRow drNew = dt.NewRow();
                            drNew["INV Number"] = ++invCount;
                            drNew["Account Code"] = dr["AccountCode"].ToString();
                            // Only these 10-character types are mapped, and a void cheque is
                            // treated as a payment. Any other type leaves the code empty and goes
                            // down the invoice branch.
                            if (dr["TranType"].ToString() != "" && dr["TranType"].ToString().Length==10)
                            {

                                // The comparisons are exact and case-sensitive, so any difference
                                // in spacing or letters leaves the type empty.
                                if (dr["TranType"].ToString() == "SALES RECP")
                                    TranType = "PYT";
                                else if (dr["TranType"].ToString() == "SALES INVC")
                                    TranType = "INV";
                                else if (dr["TranType"].ToString() == "S/L CR.NOT")
                                    TranType = "CRN";
                                else if (dr["TranType"].ToString() == "VOID CHEQU")
                                    TranType = "PYT";
                            }
                            if (dr["TranDate"].ToString() != "")
                            {
                                // An eight-digit date is split 2/2/4, so "15032024" becomes
                                // "15/03/2024". A seven-digit date gets a leading zero, so
                                // "5032024" becomes "05/03/2024". Any other length leaves the date
                                // empty.
                                if (dr["TranDate"].ToString().Length == 8)
                                {
                                    TranDate = dr["TranDate"].ToString().Substring(0, 2) + "/" + dr["TranDate"].ToString().Substring(2, 2) + "/" + dr["TranDate"].ToString().Substring(4, 4);
                                }
                                else if (dr["TranDate"].ToString().Length == 7)
                                {
                                    TranDate = "0" + dr["TranDate"].ToString().Substring(0, 1) + "/" + dr["TranDate"].ToString().Substring(1, 2) + "/" + dr["TranDate"].ToString().Substring(3, 4);
                                }
                            }
                            if (dr["DueDate"].ToString() != "")
                            {

                                if (dr["DueDate"].ToString().Length == 8)
                                {
                                    DueDate = dr["DueDate"].ToString().Substring(0, 2) + "/" + dr["DueDate"].ToString().Substring(2, 2) + "/" + dr["DueDate"].ToString().Substring(4, 4);
                                }
                                else if (dr["DueDate"].ToString().Length == 7)
                                {
                                    DueDate = "0" + dr["DueDate"].ToString().Substring(0, 1) + "/" + dr["DueDate"].ToString().Substring(1, 2) + "/" + dr["DueDate"].ToString().Substring(3, 4);
                                }
                            }

                            // Only PYT rows fill the payment description and reference columns.
                            // Every other row fills the invoice columns instead.
                            if (TranType =="PYT")
                            {
                                drNew["Payment description"] = dr["URNNumber"].ToString();
                                drNew["Payment reference"] = dr["Reference"].ToString();
                                drNew["Type of Primary Document"] = "P";
                                drNew["Type of Secondary Document"] = TranType;
                            }
                            else
                            {
                                drNew["Invoice Reference"] = dr["Reference"].ToString();
                                drNew["Invoice Description"] = dr["URNNumber"].ToString();
                                drNew["Type of Primary Document"] = "I";
                                drNew["Type of Secondary Document"] = TranType;
                            }
                            if (TranDate != "")
                            {
                                // Convert.ToDateTime parses with the current culture, so the
                                // culture decides whether the first pair is the day or the month.
                                // In the output format, "/" is replaced by the culture's date
                                // separator. A string that does not parse throws, and the whole
                                // import returns false.
                                drNew["Transaction Date"] = Convert.ToDateTime(TranDate).ToString("yyyy/MM/dd"); 
                            }
                            if (DueDate != "")
                            {
                                drNew["Due Date"] = Convert.ToDateTime(DueDate).ToString("yyyy/MM/dd");
                            }
                            // The period from the file takes priority. Otherwise it is the month
                            // of the transaction date. With neither, the column is left unset.
                            if (dr["PeriodNo"].ToString() != "")
                            {
                                drNew["PeriodNo"] = dr["PeriodNo"].ToString();
                            }
                            else if (TranDate != "")
                            {
                                // This reparses the reformatted "yyyy/MM/dd" string written above,
                                // not the raw date from the file.
                                drNew["PeriodNo"] =Convert.ToDateTime(drNew["Transaction Date"]).Month;
                            }
                            if (TranDate != "")
                            {
                                drNew["Year"] = Convert.ToDateTime(drNew["Transaction Date"]).Year;
                            }
                            // The goods amount is written to both the payment and the invoice
                            // amount columns, whatever the transaction type.
                            if (dr["GoodAmount"].ToString() != "")
                            {
                                drNew["Basic Payment Amount"] = dr["GoodAmount"].ToString();
                                drNew["Basic Invoice Amount"] = dr["GoodAmount"].ToString();
                            }
                            else
                            {
                                drNew["Basic Payment Amount"] = "0.00";
                                drNew["Basic Invoice Amount"] = "0.00";
                            }
                            if (dr["VATAmount"].ToString() != "")
                            {
                                drNew["VAT Amount"] = dr["VATAmount"].ToString();
                            }
                            else
                            {
                                drNew["VAT Amount"] = "0.00";
                            }
                            // Every row gets the same VAT code "S", whatever its VAT amount.
                            drNew["VAT Code"] = "S";
                            // Each part is rounded to two places, away from zero, before the two
                            // are added. "100.005" and "20.004" give 100.01 + 20.00 = 120.01. Text
                            // that Convert.ToDecimal cannot parse throws and fails the whole
                            // import. The total transaction amount on the next line is computed
                            // the same way.
                            drNew["Total Invoice Amount"]= Math.Round(Convert.ToDecimal(drNew["Basic Invoice Amount"]),2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(drNew["VAT Amount"]), 2, MidpointRounding.AwayFromZero);
                            drNew["Total Transaction Amount"] = Math.Round(Convert.ToDecimal(drNew["Basic Invoice Amount"]), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(drNew["VAT Amount"]), 2, MidpointRounding.AwayFromZero);
                            if (dr["Discount"].ToString() != "")
                            {
                                drNew["Settlement Discount Amount"] = dr["Discount"].ToString();
                            }
                            else
                            {
                                drNew["Settlement Discount Amount"] = "0.00";
                            }
                            if (dr["Allocated"].ToString() != "")
                            {
                                drNew["Allocated Amount"] = dr["Allocated"].ToString();
                            }
                            else
                            {
                                drNew["Allocated Amount"] = "0.00";
                            }
                            if (dr["Outstanding"].ToString() != "")
                            {
                                drNew["Outstanding Amount"] = dr["Outstanding"].ToString();
                            }
                            else
                            {
                                drNew["Outstanding Amount"] = "0.00";

                            }
                            // Currency, exchange rate, serial number and the two NL fields are the
                            // same fixed values for every row.
                            drNew["Currency Code"] = "GBP";
                            drNew["Exchange Rate"] = "1.00";
                            drNew["Serial number"] = "1";
                            drNew["NL Analysis"] = "";
                            drNew["NL Account"] = "";
                            dt.Rows.Add(drNew);
                        }
                        // This sits inside the loop, so it runs after every source row, including
                        // skipped ones. It marks the rows added so far as unchanged.
                        dt.AcceptChanges();
                    }
                    // The import runs inside the caller's transaction. Its result is returned, so a
                    // row it cannot write, such as one left without a date, rolls back the file.
                    return SalesLedgerImport(tran,dt,"SL");
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //Reads the type of transaction and the reference from the space separated data and returns the index of the last column used
        private int ReadTranTypeAndReference(string[] w, ref string TranType, ref string Reference)
        {
            // Decides how the pieces after the URN divide between the type text and the reference,
            // using which of w[1] to w[7] are empty. A non-empty piece of seven or more characters
            // is treated as the start of the next column, not part of the reference; the dates
            // read later are seven or eight digits. The return value is the last index consumed,
            // and 0 means no pattern matched.
            int tranTypecount = 0;
            //9-sage,payments
            if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() != "")
            {
                if (w[4].ToString() == "" || (w[4].ToString() != "" && w[4].ToString().Length >= 7))
                {
                    TranType = w[1].ToString() +" "+ w[2].ToString();
                    Reference = w[3].ToString();
                    tranTypecount = 3;
                    var Refernceex = "";
                    // When w[5] is empty, w[4] is glued onto the reference without a space, but
                    // only if the result is at most ten characters. With an empty w[4], the
                    // reference is unchanged and the count still moves to 4.
                    if (w[5].ToString() == "")
                    {
                        Refernceex = Reference + w[4].ToString();
                        if (Refernceex.Length > 10)
                        {
                            tranTypecount = 3;
                        }
                        else
                        {
                            Reference += w[4].ToString();
                            tranTypecount = 4;
                        }
                    }
                   // 9-sage, receipts
                    Refernceex = Reference;
                    // A long w[4] is kept as part of the reference, joined with a space, only if
                    // the joined text is exactly ten characters.
                    if ((w[4].ToString() != "" && w[4].ToString().Length >= 7) )
                    {
                        Refernceex= Refernceex+ " " + w[4].ToString();
                        if (Refernceex.Length == 10)
                        {
                            Reference = Refernceex;
                            tranTypecount = 4;
                        }
                            
                    }
                    return tranTypecount;
                }
            }
           // 9-sage,Credit note
            if (w[1].ToString() != "" && w[2].ToString() == "" && w[3].ToString() != "" && w[4].ToString() != "" )
            {

                if ((w[1].ToString() + " " + w[2].ToString()).Length <= 10)
                {
                    TranType = w[1].ToString() + " " + w[2].ToString();
                    Reference = w[3].ToString() + " " + w[4].ToString();
                }
                else
                {
                    TranType = w[1].ToString() + " " + w[2].ToString() + " " + w[3].ToString();
                    Reference = w[4].ToString();
                }
                tranTypecount = 4;
                
            }
            else if (w[1].ToString() != "" && w[2].ToString() == "" && w[3].ToString() != "" && w[4].ToString() == "" && w[5].ToString() != "")
            {
                TranType = w[1].ToString() + " " + w[2].ToString() + " " + w[3].ToString()+ " " + w[4].ToString();
                Reference = w[5].ToString();
                tranTypecount = 5;

            }
            else
            {
                // 10- SAGE RECEIPT not in payment
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() != "" && w[4].ToString() != "")
                {
                    if (w[5].ToString() == "" || (w[5].ToString() != "" && w[5].ToString().Length >= 7))
                    {
                        TranType = w[1].ToString() + " " + w[2].ToString();
                        Reference = w[3].ToString() + " " + w[4].ToString();
                        tranTypecount = 4;
                        return tranTypecount;
                    }

                }
                // 11- sage sales invoice
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() != "" && w[4].ToString() != "" && w[5].ToString() != "")
                {
                    if (w[6].ToString() == "" || (w[6].ToString() != "" && w[6].ToString().Length >= 7))
                    {

                        if ((w[1].ToString() + " " + w[2].ToString()).Length <= 10)
                        {
                            TranType = w[1].ToString() + " " + w[2].ToString();
                            Reference = w[3].ToString() + " " + w[4].ToString()+" "+ w[5].ToString();
                        }
                        else
                        {
                            TranType = w[1].ToString() + " " + w[2].ToString() + " " + w[3].ToString();
                            Reference = w[4].ToString() + " " + w[5].ToString();
                        }
                        tranTypecount = 5;
                        return tranTypecount;
                    }

                }
                //12-sage vat invoice
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() != "" && w[4].ToString() != "" && w[5].ToString() != "" && w[6].ToString() != "")
                {
                    if (w[7].ToString() == "" || (w[7].ToString() != "" && w[7].ToString().Length >= 7))
                    {

                        TranType = w[1].ToString() + " " + w[2].ToString()+" "+ w[3].ToString();
                        Reference = w[4].ToString() + " " + w[5].ToString() + " " + w[6].ToString();
                        tranTypecount = 6; 
                        return tranTypecount;
                    }
                }
                //for unknown separation
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() == "")
                {
                    if (w[4].ToString() == "" || (w[4].ToString() != "" && w[4].ToString().Length >= 7))
                    {

                        TranType = w[1].ToString() + " " + w[2].ToString();
                        Reference = "";
                        tranTypecount = 4;
                        return tranTypecount;
                    }

                }
                // Two words, a gap, then the reference at w[4]. A following piece of exactly nine
                // characters becomes the reference with a leading space, since it joins an empty
                // string and must total ten, and the count becomes 5.
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() == "" && w[4].ToString() != "")
                {
                    if ((w[5].ToString() == "") || (w[5].ToString() != "" && w[5].ToString().Length >= 7))
                    {

                        TranType = w[1].ToString() + " " + w[2].ToString();
                        Reference = w[4].ToString();
                        if (w[5].ToString() != "" && w[5].ToString().Length >= 7)
                        {
                            var Refernceex = "";
                            Refernceex =  Refernceex + " " + w[5].ToString();
                            if (Refernceex.Length == 10)
                            {
                                Reference = Refernceex;
                                tranTypecount = 5;
                                return tranTypecount;
                            }
                            tranTypecount = 4;
                            return tranTypecount;
                        }
                        tranTypecount = 4;
                        return tranTypecount;
                    }

                }
                // Reached only when w[5] has one to six characters, because the pattern above
                // already takes an empty or long w[5]. With w[3] empty, the reference is a space
                // followed by w[4].
                if (w[1].ToString() != "" && w[2].ToString() != "" && w[3].ToString() == "" && w[4].ToString() != "")
                {
                    if ((w[5].ToString() == "") || (w[5].ToString() != "" && w[5].ToString().Length <= 7))
                    {

                        TranType = w[1].ToString() + " " + w[2].ToString();
                        Reference = w[3].ToString() + " " + w[4].ToString();
                        if (w[5].ToString() != "" && w[5].ToString().Length >= 7)
                        {
                            var Refernceex = "";
                            Refernceex = Refernceex + " " + w[5].ToString();
                            if (Refernceex.Length == 10)
                            {
                                Reference = Refernceex;
                                tranTypecount = 5;
                                return tranTypecount;
                            }
                            tranTypecount = 4;
                            return tranTypecount;
                        }
                        tranTypecount = 4;
                        return tranTypecount;
                    }

                }
            }
            // No pattern matched, so 0 is returned and both type and reference keep the empty
            // values the caller set.
            return tranTypecount;
        }

        /// <summary>
        /// The collection initializer calls Columns.Add with each name, giving untyped string
        /// columns in the staging layout, minus AccountCode. The catch rethrows unchanged.
        /// </summary>
        private DataTable bindSLTransactionData()
        {
            try
            {
                DataTable dt = new DataTable
                {
                    Columns =
                    {
                         "URNNumber",
                        "TranType",
                        "Reference",
                        "TranDate",
                        "DueDate",
                        "PeriodNo",
                        "GoodAmount",
                        "VATAmount",
                        "TotalAmount",
                        "Discount",
                        "Allocated",
                        "Outstanding",
                    }
                };
                dt.AcceptChanges();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the empty output table. SalesTransaction writes to these columns by name, so each
        /// name here must match the strings used there exactly. Columns added by name hold strings,
        /// so numbers assigned to them are stored as text.
        /// </summary>
        private DataTable LoadData()
        {
            try
            {
                DataTable dt = new DataTable
                {
                    Columns =
                    {
                        "INV Number",
                        "Account Code",
                        "Invoice Reference",
                        "Invoice Description",
                        "Transaction Date",
                        "Due Date",
                        "PeriodNo",
                        "Year",
                        "Basic Payment Amount",
                        "Basic Invoice Amount",
                        "VAT Amount",
                        "VAT Code",
                        "Total Invoice Amount",
                         "Total Transaction Amount",
                        "Settlement Discount Amount",
                        "Allocated Amount",
                        "Outstanding Amount",
                        "Type of Primary Document",
                        "Type of Secondary Document",
                        "Payment description",
                        "Payment reference",
                        "Currency Code",
                        "Exchange Rate",
                        "Serial number",                     
                        "NL Analysis",
                        "NL Account", 
                    }
                };
                dt.AcceptChanges();
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the given scalar query inside the caller's transaction. Returns true only when the
        /// first value is text that is not blank after trimming. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        public bool IsDataExist(string defaultQuery, SqlTransaction tran)
        {
            try
            {
                // The result is cast to string, so the query must return a text value or nothing.
                // Any other type makes the cast throw.
                string str = (string)SqlHelper.ExecuteScalar(tran,CommandType.Text, defaultQuery);
                if (str == null)
                {
                    return false;
                }
                else if (str.Trim() == "")
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
