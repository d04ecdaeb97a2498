/*
 * Turns a fixed-width text listing of sales-ledger accounts into customer records and saves each
 * one through the business layer. The listing is read line by line. Each data line is cut into
 * three side-by-side columns, and each column can hold its own account block. A line whose column
 * starts with "Account" opens a block. A counter shared by all three columns then decides which
 * field the next twelve lines fill. When the counter reaches 13, each column that captured an
 * account number adds a row to a DataTable and all field buffers are cleared. Once the file is
 * read, every row becomes an SLCustListProperties with fixed UK/GBP defaults and is passed to
 * UpdateCustSuppAcc.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System.IO;
using DevExpress.XtraPrinting;
using System.Security.Permissions;


namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Returns true only when at least one account row was built and every row went through
        /// UpdateCustSuppAcc without an exception. Returns false when no row was built or anything
        /// threw. The caller gets no other error detail.
        /// </summary>
        private bool SalesAccount(SqlTransaction tran)
        {
            // Every failure in this method ends in the catch below and becomes a false result: a
            // missing file, a short line or a failed update.
            try
            {
                String line;
                // The input path is fixed, so this method always reads the same export file. A
                // missing file throws here and the method returns false.
                StreamReader file = new StreamReader("E:\\Sage\\SLAccount_C2.txt");

                // Buffers for the account found in the first (left) column. Each one is built up
                // with += across lines, so it must start empty and be cleared after every block.
                string accountNumber = "";
                string accountName = "";
                string address1 = "";
                string address2 = ""; string address3 = ""; string address4 = ""; string comment1 = ""; string comment2 = ""; string contact = ""; string email = "";

                // Buffers for the third (right) column. Despite their names, BaddtAcc1, BComAcc1,
                // BComAcc2 and Badtress4 later fill Address1 to Address4 in that order, the same
                // field positions as the other two columns.
                string bankAccNum = "";
                string bankname = ""; string BaddtAcc1 = ""; string BComAcc1 = ""; string BComAcc2 = "";
                string Badtress4 = ""; string Bcomment1 = ""; string Bcomment2 = "";
                string Bcontact = ""; string Bemail = ""; string BTelephoneNo = ""; string BFAXNo = ""; string BVATRegNo = "";

                // Buffers for the second (middle) column, kept apart from the first column's so
                // that two accounts printed side by side are not merged.
                string accountNumber1 = "";
                string accountName1 = "";
                string addRess11 = "";
                string addRess21 = ""; string addRess31 = ""; string addRess41 = ""; string contact1 = ""; string email1 = "";
                string comment11 = ""; string comment21 = "";

                // Phone, fax and VAT buffers for the first column. They sit apart from the other
                // first-column buffers but are flushed into the same row.
                string TelephoneNo = ""; string FAXNo = ""; string VATRegNo = "";

                // Phone, fax and VAT buffers for the second column. The third column uses the
                // B-prefixed ones declared above.
                string accTelephoneNo = "";
                string accFAXNo = ""; string accVATRegNo = "";
                // Position of the current line inside an account block, shared by all three
                // columns. 0 means the header line, 1 to 12 pick a field, and 13 triggers the
                // flush. Any column that sees an "Account" header sets it back to 0.
                int c = 0;

                // Staging table with 13 text columns. One fixed-width block can add up to three
                // rows here, one per column that had an account number.
                DataTable dtcustomerdetails = new DataTable();
                dtcustomerdetails.Columns.Add("AccountNumber");
                dtcustomerdetails.Columns.Add("AccountName");
                dtcustomerdetails.Columns.Add("Address1");
                dtcustomerdetails.Columns.Add("Address2");
                dtcustomerdetails.Columns.Add("Address3");
                dtcustomerdetails.Columns.Add("Address4");
                dtcustomerdetails.Columns.Add("Comment1");
                dtcustomerdetails.Columns.Add("Comment2");
                dtcustomerdetails.Columns.Add("Contact");
                dtcustomerdetails.Columns.Add("Email");
                dtcustomerdetails.Columns.Add("TelephoneNo");
                dtcustomerdetails.Columns.Add("FAXNo");
                dtcustomerdetails.Columns.Add("VATRegNo");
                dtcustomerdetails.AcceptChanges();

                // Set to 1 only by an "Account" header in the first column, and back to 0 by a
                // separator or one-word line. While it is 0, no column captures field values.
                int isaccount = 0;

                // Reads until end of file. Each line is checked first as a separator, then split
                // into its three columns.
                while ((line = file.ReadLine()) != null)
                {
                    // Splitting on single spaces keeps empty tokens for every extra space in a run
                    // of padding. That is why every capture loop below skips "" tokens.
                    String[] linAry = line.Split(new char[] { ' ' });
                    // A blank line splits to one empty token, so it counts as a separator here,
                    // just like a dashed rule or a line with a single word. All of them end any
                    // open block.
                    if (linAry[0].Contains("---") || linAry.Length == 1)
                    {
                        // Resetting both flags stops capture until the next first-column header.
                        // The field buffers themselves are not cleared here, only at the flush.
                        isaccount = 0;
                        c = 0;
                    }
                    else if (linAry.Length >= 1)
                    {
                        // The three columns are 44, 44 and 42 characters wide. Any line of 130
                        // characters or fewer that is not a separator makes Substring throw, and
                        // the method then returns false.
                        string firstline = line.Substring(0, 44);
                        string secondline = line.Substring(44, 44);
                        string thirdline = line.Substring(88, 42);
                        // A first-column header opens a new block. The next twelve lines, counted
                        // by c, then fill that account's fields in a fixed order.
                        if (firstline.Split(new char[] { ' ' })[0] == "Account")
                        {
                            c = 0;
                            isaccount = 1;
                            linAry=firstline.Split(new char[]{' '});
                            // The account code is the token right after "Account". For example,
                            // "Account ABC01   ..." gives "ABC01". With two spaces after "Account"
                            // this token is "", and no row is added for that column at the flush.
                            accountNumber = linAry[1].ToString();
                        }
                        else
                        {
                            // Non-header lines in the first column are read as field lines. What c
                            // holds at this point decides which buffer receives the words.
                            String[] strArr = firstline.Split(new char[] { ' ' });
                            // Field lines before any first-column header, or after a separator,
                            // are ignored for this column.
                            if (isaccount >= 1)
                            {
                                // The loop never runs more than one branch: each branch ends in
                                // break, and c does not change inside it. If c is 0, no branch
                                // matches, so nothing is captured. If c is above 12, the loop body
                                // never runs.
                                for (int i = c; i <= 12; i++)
                                {
                                    if (c == 1)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                // Words are joined with single spaces, which
                                                // collapses column padding. For example, "Acme", "",
                                                // "", "Trading" becomes "Acme Trading " and then
                                                // "Acme Trading" after the Trim below.
                                                accountName += strArr[j].ToString();
                                                accountName += " ";
                                            }
                                        }
                                        // A blank name line leaves the buffer empty, so the
                                        // account number is used as the name instead. A blank name
                                        // under "Account ABC01" gives the name "ABC01".
                                        if (accountName == "")
                                        {
                                            accountName = accountNumber;
                                            break;
                                        }
                                        // The Trim drops the trailing space that the join loop
                                        // always adds after the last word.
                                        accountName = accountName.Trim();
                                        break;
                                    }
                                    else if (c == 2)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                address1 += strArr[j].ToString();
                                                address1 += " ";
                                            }
                                        }
                                        address1 = address1.Trim();
                                        break;
                                    }
                                    else if (c == 3)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                address2 += strArr[j].ToString();
                                                address2 += " ";
                                            }
                                        }
                                        address2 = address2.Trim();
                                        break;
                                    }
                                    else if (c == 4)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                address3 += strArr[j].ToString();
                                                address3 += " ";
                                            }
                                        }
                                        address3 = address3.Trim();
                                        break;
                                    }
                                    else if (c == 5)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                address4 += strArr[j].ToString();
                                                address4 += " ";
                                            }
                                        }
                                        address4 = address4.Trim();
                                        break;
                                    }
                                    else if (c == 6)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                comment1 += strArr[j].ToString();
                                                comment1 += " ";
                                            }
                                        }
                                        comment1 = comment1.Trim();
                                        break;
                                    }
                                    else if (c == 7)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Contact")
                                            {
                                                contact += strArr[j].ToString();
                                                contact += " ";
                                            }
                                        }
                                        contact = contact.Trim();
                                        break;
                                    }
                                    else if (c == 8 || c == 9)
                                    {
                                        if (c == 8)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                // The "E-mail" label is dropped so that only the
                                                // address text stays in the buffer.
                                                if (strArr[j].ToString() != "" && strArr[j].ToString() != "E-mail")
                                                {
                                                    email += strArr[j].ToString();
                                                    email += " ";
                                                }
                                            }
                                        }
                                        else if (c == 9)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                if (strArr[j].ToString() != "")
                                                {
                                                    email += strArr[j].ToString();
                                                    email += " ";
                                                }
                                            }
                                        }
                                        email = email.Trim();
                                        break;
                                    }
                                    else if (c == 10)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            // Any token equal to "Tel." or "No." is dropped,
                                            // wherever it appears on the line, not only at the
                                            // start.
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Tel." && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                TelephoneNo += strArr[j].ToString();
                                                TelephoneNo += " ";
                                            }
                                        }
                                        TelephoneNo = TelephoneNo.Trim();
                                        break;
                                    }
                                    else if (c == 11)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Fax" && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                FAXNo += strArr[j].ToString();
                                                FAXNo += " ";
                                            }
                                        }
                                        FAXNo = FAXNo.Trim();
                                        break;
                                    }
                                    else if (c == 12)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "VAT" && strArr[j].ToString() != "Reg." && strArr[j].ToString() != "")
                                            {
                                                VATRegNo += strArr[j].ToString();
                                                VATRegNo += " ";
                                            }
                                        }
                                        VATRegNo = VATRegNo.Trim();
                                        break;
                                    }


                                }
                            }
                        }

                        // A header in the middle column sets that column's account number and
                        // moves the shared counter back to 0. It does not turn on capture: that
                        // still needs the first column's header.
                        if (secondline.Split(new char[] { ' ' })[0] == "Account")
                        {
                            // Resetting c here also moves the first and third columns back to the
                            // header position for this block.
                            c = 0;
                            linAry=secondline.Split(new char[]{' '});
                            // Takes the token after "Account", just as for the first column. A
                            // double space after "Account" leaves this column's account number
                            // empty.
                            accountNumber1 = linAry[1].ToString();
                        }
                        else
                        {
                            // Middle-column field lines are handled exactly like the first
                            // column's: same counter positions and same label filtering, but each
                            // value goes to its own buffer.
                            String[] strArr = secondline.Split(new char[] { ' ' });
                            if (isaccount >= 1)
                            {
                                // On a line where some column held a header, c is 0 here. No
                                // branch then matches, so the middle column of that line is
                                // ignored.
                                for (int i = c; i <= 12; i++)
                                {
                                    if (c == 1)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                accountName1 += strArr[j].ToString();
                                                accountName1 += " ";
                                            }
                                        }
                                        // A blank name falls back to this column's own account
                                        // number, not the first column's.
                                        if (accountName1 == "")
                                        {
                                            accountName1 = accountNumber1;
                                            break;
                                        }
                                        accountName1 = accountName1.Trim();
                                        break;
                                    }
                                    else if (c == 2)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                addRess11 += strArr[j].ToString();
                                                addRess11 += " ";
                                            }
                                        }
                                        addRess11 = addRess11.Trim();
                                        break;
                                    }
                                    else if (c == 3)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                addRess21 += strArr[j].ToString();
                                                addRess21 += " ";
                                            }
                                        }
                                        addRess21 = addRess21.Trim();
                                        break;
                                    }
                                    else if (c == 4)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                addRess31 += strArr[j].ToString();
                                                addRess31 += " ";
                                            }
                                        }
                                        addRess31 = addRess31.Trim();
                                        break;
                                    }
                                    else if (c == 5)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                addRess41 += strArr[j].ToString();
                                                addRess41 += " ";
                                            }
                                        }
                                        addRess41 = addRess41.Trim();
                                        break;
                                    }
                                    else if (c == 6)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                comment11 += strArr[j].ToString();
                                                comment11 += " ";
                                            }
                                        }
                                        comment11 = comment11.Trim();
                                        break;
                                    }
                                    else if (c == 7)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            // The "Contact" label is removed here too, so only the
                                            // name goes into contact1.
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Contact")
                                            {
                                                contact1 += strArr[j].ToString();
                                                contact1 += " ";
                                            }
                                        }
                                        contact1 = contact1.Trim();
                                        break;
                                    }
                                    else if (c == 8 || c == 9)
                                    {
                                        if (c == 8)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                if (strArr[j].ToString() != "" && strArr[j].ToString() != "E-mail")
                                                {
                                                    email1 += strArr[j].ToString();
                                                    email1 += " ";
                                                }
                                            }
                                        }
                                        else if (c == 9)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                if (strArr[j].ToString() != "")
                                                {
                                                    email1 += strArr[j].ToString();
                                                    email1 += " ";
                                                }
                                            }
                                        }
                                        email1 = email1.Trim();
                                        break;
                                    }
                                    else if (c == 10)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Tel." && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                accTelephoneNo += strArr[j].ToString();
                                                accTelephoneNo += " ";
                                            }
                                        }
                                        accTelephoneNo = accTelephoneNo.Trim();
                                        break;
                                    }
                                    else if (c == 11)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Fax" && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                accFAXNo += strArr[j].ToString();
                                                accFAXNo += " ";
                                            }
                                        }
                                        accFAXNo = accFAXNo.Trim();
                                        break;
                                    }
                                    else if (c == 12)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "VAT" && strArr[j].ToString() != "Reg." && strArr[j].ToString() != "")
                                            {
                                                accVATRegNo += strArr[j].ToString();
                                                accVATRegNo += " ";
                                            }
                                        }
                                        accVATRegNo = accVATRegNo.Trim();
                                        break;
                                    }
                                }
                            }
                        }
                        // Leading spaces are trimmed before the header test, because the right
                        // column may start with a space left over from the fixed-width cut.
                        if (thirdline.TrimStart().Split(new char[] { ' ' })[0] == "Account")
                        {
                            c = 0;
                            // The split runs on the untrimmed text, so index 2 is the code only
                            // when exactly one space comes before "Account". For example, "
                            // Account XYZ9" splits to "", "Account", "XYZ9".
                            linAry=thirdline.Split(new char[]{' '});
                            // If the spacing differs from that, this picks a different token or an
                            // empty one. An empty value means no row for this column at the flush.
                            bankAccNum = linAry[2].ToString();
                        }
                        else
                        {
                            // Right-column field lines follow the same line-by-line mapping as the
                            // other two columns and fill the B-prefixed buffers.
                            String[] strArr = thirdline.Split(new char[] { ' ' });
                            // Capture here also depends on the flag set by the first column's
                            // header.
                            if (isaccount >= 1)
                            {
                                for (int i = c; i <= 12; i++)
                                {
                                    if (c == 1)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                bankname += strArr[j].ToString();
                                                bankname += " ";
                                            }
                                        }
                                        // A blank right-column name falls back to bankAccNum, the
                                        // code taken from this column's header.
                                        if (bankname == "")
                                        {
                                            bankname = bankAccNum;
                                            break;
                                        }
                                        bankname = bankname.Trim();
                                        break;
                                    }
                                    else if (c == 2)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                BaddtAcc1 += strArr[j].ToString();
                                                BaddtAcc1 += " ";
                                            }
                                        }
                                        BaddtAcc1 = BaddtAcc1.Trim();
                                        break;
                                    }
                                    else if (c == 3)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                BComAcc1 += strArr[j].ToString();
                                                BComAcc1 += " ";
                                            }
                                        }
                                        BComAcc1 = BComAcc1.Trim();
                                        break;
                                    }
                                    else if (c == 4)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                BComAcc2 += strArr[j].ToString();
                                                BComAcc2 += " ";
                                            }
                                        }
                                        BComAcc2 = BComAcc2.Trim();
                                        break;
                                    }
                                    else if (c == 5)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                Badtress4 += strArr[j].ToString();
                                                Badtress4 += " ";
                                            }
                                        }
                                        Badtress4 = Badtress4.Trim();
                                        break;
                                    }
                                    else if (c == 6)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "")
                                            {
                                                Bcomment1 += strArr[j].ToString();
                                                Bcomment1 += " ";
                                            }
                                        }
                                        Bcomment1 = Bcomment1.Trim();
                                        break;
                                    }
                                    else if (c == 7)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Contact")
                                            {
                                                Bcontact += strArr[j].ToString();
                                                Bcontact += " ";
                                            }
                                        }
                                        contact1 = contact1.Trim();
                                        break;
                                    }
                                    else if (c == 8 || c == 9)
                                    {
                                        if (c == 8)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                if (strArr[j].ToString() != "" && strArr[j].ToString() != "E-mail")
                                                {
                                                    Bemail += strArr[j].ToString();
                                                    Bemail += " ";
                                                }
                                            }
                                        }
                                        else if (c == 9)
                                        {
                                            for (int j = 0; j < strArr.Length; j++)
                                            {
                                                if (strArr[j].ToString() != "")
                                                {
                                                    Bemail += strArr[j].ToString();
                                                    Bemail += " ";
                                                }
                                            }
                                        }
                                        Bemail = Bemail.Trim();
                                        break;
                                    }
                                    else if (c == 10)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Tel." && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                BTelephoneNo += strArr[j].ToString();
                                                BTelephoneNo += " ";
                                            }
                                        }
                                        BTelephoneNo = BTelephoneNo.Trim();
                                        break;
                                    }
                                    else if (c == 11)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "Fax" && strArr[j].ToString() != "No." && strArr[j].ToString() != "")
                                            {
                                                BFAXNo += strArr[j].ToString();
                                                BFAXNo += " ";
                                            }
                                        }
                                        BFAXNo = BFAXNo.Trim();
                                        break;
                                    }
                                    else if (c == 12)
                                    {
                                        for (int j = 0; j < strArr.Length; j++)
                                        {
                                            if (strArr[j].ToString() != "" && strArr[j].ToString() != "VAT" && strArr[j].ToString() != "Reg." && strArr[j].ToString() != "")
                                            {
                                                BVATRegNo += strArr[j].ToString();
                                                BVATRegNo += " ";
                                            }
                                        }
                                        BVATRegNo = BVATRegNo.Trim();
                                        break;
                                    }
                                }
                            }
                        }
                        // The counter moves up once per non-separator line, after all three
                        // columns have used the current value. A header line ends at 1, so the
                        // next line is read as the name. The twelfth line after the header is read
                        // with c at 12, and then c becomes 13.
                        c++;
                        // The flush runs exactly once per block, when c first reaches 13. Extra
                        // lines before the next separator push c higher and are ignored.
                        if (c == 13)
                        {
                            // Each column gives a row only if its account number was captured. A
                            // single block therefore adds zero to three rows.
                            if (accountNumber != "")
                            {
                                // Comment2 is filled from the comment2 buffer. No field line
                                // writes to that buffer, so the value stays empty.
                                DataRow dr = dtcustomerdetails.NewRow();
                                dr["AccountNumber"] = accountNumber;
                                dr["AccountName"] = accountName;
                                dr["Address1"] = address1;
                                dr["Address2"] = address2;
                                dr["Address3"] = address3;
                                dr["Address4"] = address4;
                                dr["Comment1"] = comment1;
                                dr["Comment2"] = comment2;
                                dr["Contact"] = contact;
                                dr["Email"] = email;
                                dr["TelephoneNo"] = TelephoneNo;
                                dr["FAXNo"] = FAXNo;
                                dr["VATRegNo"] = VATRegNo;
                                dtcustomerdetails.Rows.Add(dr);
                            }
                            // The middle column's row is added after the first column's, so rows
                            // stay in left-to-right order within a block.
                            if (accountNumber1 != "")
                            {
                                DataRow dr = dtcustomerdetails.NewRow();
                                dr["AccountNumber"] = accountNumber1;
                                dr["AccountName"] = accountName1;
                                dr["Address1"] = addRess11;
                                dr["Address2"] = addRess21;
                                dr["Address3"] = addRess31;
                                dr["Address4"] = addRess41;
                                dr["Comment1"] = comment11;
                                dr["Comment2"] = comment21;
                                dr["Contact"] = contact1;
                                dr["Email"] = email1;
                                dr["TelephoneNo"] = accTelephoneNo;
                                dr["FAXNo"] = accFAXNo;
                                dr["VATRegNo"] = accVATRegNo;
                                dtcustomerdetails.Rows.Add(dr);
                            }
                            // The right column's row uses bankAccNum as its AccountNumber, in the
                            // same table and schema as the other two.
                            if (bankAccNum != "")
                            {
                                DataRow dr = dtcustomerdetails.NewRow();
                                dr["AccountNumber"] = bankAccNum;
                                dr["AccountName"] = bankname;
                                dr["Address1"] = BaddtAcc1;
                                dr["Address2"] = BComAcc1;
                                dr["Address3"] = BComAcc2;
                                dr["Address4"] = Badtress4;
                                dr["Comment1"] = Bcomment1;
                                dr["Comment2"] = Bcomment2;
                                dr["Contact"] = Bcontact;
                                dr["Email"] = Bemail;
                                dr["TelephoneNo"] = BTelephoneNo;
                                dr["FAXNo"] = BFAXNo;
                                dr["VATRegNo"] = BVATRegNo;
                                dtcustomerdetails.Rows.Add(dr);
                            }
                            // All buffers are cleared after the flush. Values are built with +=,
                            // so without this the next block's text would be added onto this
                            // block's values.
                            accountNumber = "";
                            accountName = "";
                            address1 = "";
                            address2 = ""; address3 = ""; address4 = ""; comment1 = ""; comment2 = ""; contact = ""; email = "";

                            bankAccNum = "";
                            bankname = ""; BaddtAcc1 = ""; BComAcc1 = ""; BComAcc2 = "";
                            Badtress4 = ""; Bcomment1 = ""; Bcomment2 = "";
                            Bcontact = ""; Bemail = ""; BTelephoneNo = ""; BFAXNo = ""; BVATRegNo = "";

                            // The middle column's buffers are cleared too, including comment21,
                            // which is never written.
                            accountNumber1 = "";
                            accountName1 = "";
                            addRess11 = "";
                            addRess21 = ""; addRess31 = ""; addRess41 = ""; contact1 = ""; email1 = "";
                            comment11 = ""; comment21 = "";

                            // The first column's phone, fax and VAT buffers are cleared here
                            // because they were declared apart from its other buffers.
                            TelephoneNo = ""; FAXNo = ""; VATRegNo = "";

                            // The middle column's phone, fax and VAT buffers are cleared last.
                            // After this, every buffer is back to "" for the next block.
                            accTelephoneNo = "";
                            accFAXNo = ""; accVATRegNo = "";
                        }
                    }
                }
                // Marks the staged rows as unchanged. The loop below reads them all the same,
                // whatever their row state.
                dtcustomerdetails.AcceptChanges();
                // If the file had no complete block with an account number, the method skips the
                // update loop and returns false.
                if (dtcustomerdetails != null && dtcustomerdetails.Rows.Count > 0)
                {
                    // Rows are saved one by one in file order. An exception partway through stops
                    // the loop, and this method does not undo the rows saved before it.
                    foreach (DataRow drcustomerdetails in dtcustomerdetails.Rows)
                    {
                        BussinessLogic.SLCustListProperties propBusinessCustomer1;
                        // Each text value is trimmed again, so a trailing space left in any buffer
                        // does not reach the saved record. The VAT number goes into Comment4 and
                        // VATRegnNo stays empty. Currency is GBP, country is GB and the email
                        // attachment format is PDF. Balances, limits and flags are 0, and the
                        // remaining codes are empty. The user, version and ModifiedOn come from
                        // the global settings and the clock at save time.
                        propBusinessCustomer1 = new BussinessLogic.SLCustListProperties()
                        {
                            CustCode = drcustomerdetails["AccountNumber"].ToString().Trim(),
                            CustName = drcustomerdetails["AccountName"].ToString().Trim(),
                            Address1 = drcustomerdetails["Address1"].ToString().Trim(),
                            Address2 = drcustomerdetails["Address2"].ToString().Trim(),
                            Address3 = drcustomerdetails["Address3"].ToString().Trim(),
                            Address4 = drcustomerdetails["Address4"].ToString().Trim(),
                            Comment1 = drcustomerdetails["Comment1"].ToString().Trim(),
                            Comment2 = drcustomerdetails["Comment2"].ToString().Trim(),
                            Comment3 = "",
                            Comment4 = drcustomerdetails["VATRegNo"].ToString().Trim(),
                            CurCode = "GBP",
                            StatementAccCode = "",
                            CustClassCode = "",
                            CountryCode = "GB",
                            CustBankAccCode = "",
                            CustSalesAccCode = "",
                            CustControlAccCode = "",
                            CustDiscAccCode = "",
                            VATCode = "",
                            VATRegnNo = "",
                            InvPriceCode = "0",
                            PaymentPriority = 0,
                            CustDisc = 0,
                            SetlDisc = 0,
                            DefaWHCode = "",
                            CrDays = 0,
                            CrLimit = 0.00m,
                            CustBal = 0,
                            PayeeName = "",
                            CustBankAcc = "",
                            SortCode = "",
                            AutopayRef = "",
                            ExtraRef = "",
                            CustRemark = "",
                            ContactName = drcustomerdetails["Contact"].ToString().Trim(),
                            TelephoneNo = drcustomerdetails["TelephoneNo"].ToString().Trim(),
                            Email = drcustomerdetails["Email"].ToString().Trim(),
                            CCEmail = "",
                            EmailAttachFormat = "PDF",
                            Fax = drcustomerdetails["FAXNo"].ToString().Trim(),
                            DocumentPassword = "",
                            FIsDocPass = 0,
                            FIsBnkDocPass = 0,
                            BankDocPassword = "",
                            UserID = DataAccess.GlobalVeriables.UserID,
                            ModifiedOn = DateTime.Now,
                            VerNo = DataAccess.GlobalVeriables.VersionNo,
                            OnHold = 0,
                            OnlyDelivery = 0,
                            FIsPavByBacs = 0,
                            FIsSendByMail = 0,
                            EMailBank = "",
                            RemittanceEmailType = 0,
                            CCEmailBank = "",
                            EmailAttachFormatBank = "",
                            FIsSentByEmailBank = 0,
                            FIsSentByFax = 0,
                            MirrorAcc = 0,
                            MirrorAccCode = "",
                            strDiscCateg = ""
                        };
                        // The global module type is set to "SL" before every update call. Code
                        // elsewhere that changes this global between iterations is overwritten
                        // here.
                        DataAccess.GlobalVeriables.ModuleType = "SL";
                        // Each record is saved through its own UpdateCustSuppAcc method, passing
                        // its own trimmed CustCode and false.
                        propBusinessCustomer1.UpdateCustSuppAcc(propBusinessCustomer1.CustCode,false);
                    }

                    // True is returned only after every staged row has been passed to
                    // UpdateCustSuppAcc without an exception.
                    return true;
                }
                // This is reached when no row was staged: an empty file, no headers, or every
                // header with an empty code.
                return false;
            }
            catch (Exception)
            {

                // The exception is discarded, so the caller cannot tell a missing file or a short
                // line from a failed save. Each case gives false, like an empty result.
                return false;
            }
        }
    }
}
