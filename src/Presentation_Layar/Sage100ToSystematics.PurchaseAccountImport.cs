/*
 * Imports supplier accounts from a fixed-width text listing that prints up to three account blocks
 * side by side, each a header line followed by twelve field lines. A single pass over the file
 * cuts every line into three column slices, and a counter shared by the slices decides which field
 * the current line fills. Each column appends its cleaned tokens to its own set of local
 * accumulators. When a block's thirteenth line is reached, every column that had a header becomes
 * a staging row and all accumulators are cleared. A second pass turns each staged row into an
 * SLCustListProperties with fixed defaults, sets the global module type to "PL" and saves it, and
 * any exception is reduced to a false result.
 */
#region using --

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Linq;

#endregion using --

namespace ZalmeNia.Presentation_Layar
{
    public partial class Sage100ToSystematics : DevExpress.XtraEditors.XtraForm
    {
        #region declaration --

        private PLProperties PL;
        #endregion declaration --

        /// <summary>
        /// Parses the three-column supplier listing into a DataTable with one row per account, then
        /// saves each row through SLCustListProperties.UpdateCustSuppAcc. It returns true only when
        /// at least one account was found and every save call finished without throwing. An empty
        /// listing and any exception both give false.
        /// </summary>
        private bool PurchaseAccount(SqlTransaction tran)
        {
            // The try covers both the parse and the save loop. If a save throws part-way through,
            // the catch only returns false. It does nothing about rows already passed to
            // UpdateCustSuppAcc in earlier iterations, and the result does not tell a caller how
            // many were saved.
            try
            {
                // Holds the raw line as read. The three column slices are cut from this untouched
                // string, so their character positions count every padding space. The split of the
                // whole line serves only the separator test.
                string line;
                // The listing is always read from this fixed path. The reader opens before any
                // parsing, so a missing file throws at once and lands in the catch below.
                StreamReader file = new StreamReader("E:\\Sage\\PLAccounts_C2.txt");
                // Three parallel sets of accumulators, one per report column. The plain names hold
                // the left column, names ending in 1 the middle column, and names ending in 2 the
                // right column. Each text field is built by appending tokens, so it must be empty
                // when its block starts.
                string AccountNumber = "";
                // A header overwrites the account number, but the name and every other text field
                // only grow through +=. Each must therefore be empty before its block reaches the
                // line that fills it, and the reset after a completed block does that.
                string AccountName = "";
                string Address1 = "";
                string Address2 = "";
                string Address3 = "";
                string Address4 = "";
                string Comment1 = "";
                string Comment2 = "";
                string Contact = "";
                // The only field filled from two lines: the eighth line, with its "E-mail" label,
                // and the ninth line as a continuation. A value wrapped over both lines is joined
                // back into one.
                string Email = "";
                string TelephoneNo = "";
                string FAXNo = "";
                string VATRegNo = "";
                // Set only by a header in the middle slice, which covers characters 44 to 87. It
                // stays empty for any printed row whose middle column has no header, so that row
                // gets no middle entry at the flush.
                string AccountNumber1 = "";
                string AccountName1 = "";
                string Address11 = "";
                string Address21 = "";
                string Address31 = "";
                string Address41 = "";
                string Comment11 = "";
                string Comment21 = "";
                string Contact1 = "";
                string Email1 = "";
                string TelephoneNo1 = "";
                string FAXNo1 = "";
                string VATRegNo1 = "";
                string AccountNumber2 = "";
                string AccountName2 = "";
                string Address12 = "";
                string Address22 = "";
                string Address32 = "";
                string Address42 = "";
                string Comment12 = "";
                string Comment22 = "";
                string Contact2 = "";
                string Email2 = "";
                string TelephoneNo2 = "";
                string FAXNo2 = "";
                string VATRegNo2 = "";

                // Position of the current line inside an account block. It is 0 on the header
                // line, 1 to 12 on the field lines, and 13 once the block is complete. All three
                // columns share it, so the three blocks on one printed row must start on the same
                // line.
                int linecount = 0;

                // Staging table in which every column is an untyped string column. A row is added
                // for each account whose number is not empty.
                DataTable dtable = new DataTable();
                // These column names are also the keys used when rows are built and read back in
                // the save loop. Renaming one needs the same change in all three places, or the
                // DataRow indexer throws at run time and the import returns false.
                dtable.Columns.Add("AccountNumber");
                dtable.Columns.Add("AccountName");
                dtable.Columns.Add("Address1");
                dtable.Columns.Add("Address2");
                dtable.Columns.Add("Address3");
                dtable.Columns.Add("Address4");
                dtable.Columns.Add("Comment1");
                dtable.Columns.Add("Comment2");
                dtable.Columns.Add("Contact");
                dtable.Columns.Add("Email");
                dtable.Columns.Add("TelephoneNo");
                dtable.Columns.Add("FAXNo");
                dtable.Columns.Add("VATRegNo");
                dtable.AcceptChanges();

                // An "Account" header in the left column sets this to 1, and a separator sets it
                // back to 0. While it is 0, no field line in any column is read. The middle and
                // right columns therefore only parse while the left column has an open block.
                int yes = 0;

                // ReadLine strips the line terminator, so the fixed widths below measure text
                // only. Reading stops at the end of the stream. A file with no lines leaves the
                // table empty, and the method returns false.
                while ((line = file.ReadLine()) != null)
                {
                    // Splitting on a single space, rather than on runs of whitespace, leaves an
                    // empty token for every extra space of padding. The field loops below skip
                    // those empty tokens.
                    string[] numbers = line.Split(' ');

                    // A rule line ("---" in the first token) ends the current block, and so does
                    // any line without a single space. A blank line counts too, since splitting ""
                    // yields one element. The accumulated field values are not cleared here.
                    if (numbers[0].Contains("---") || numbers.Length == 1)
                    {
                        yes = 0;
                        linecount = 0;
                    }
                    else if (numbers.Length >= 1)
                    {
                        // Fixed column widths: characters 0-43, 44-87 and 88-129. Any line that
                        // gets this far must be at least 130 characters long. A shorter line makes
                        // Substring throw, and the whole import then returns false.
                        string firstline = line.Substring(0, 44);
                        // The shortest line that gets through is exactly 130 characters, and any
                        // text after index 129 is ignored. Tabs are not expanded, so a tab counts
                        // as one character and shifts every later column to the left.
                        string secondline = line.Substring(44, 44);
                        // The right slice is 42 characters wide (indexes 88 to 129), two fewer
                        // than the left and middle slices.
                        string thirdline = line.Substring(88, 42);

                        // A header is any left-column text containing "Account". The number is the
                        // second space-separated token, so the header must read like "Account
                        // 4711" with exactly one space before the number. "Account  4711" gives an
                        // empty number, and a header with no second token throws.
                        if (firstline.Contains("Account"))
                        {
                            // The header line itself ends with the counter at 1 after the
                            // increment at the bottom of the loop. The next line is then read as
                            // the name, and the twelfth line after the header is read as the VAT
                            // number.
                            linecount = 0;
                            yes = 1;
                            // The tokens now come from the left slice alone, so a header's number
                            // can never pick up text from the middle or right columns of the same
                            // line.
                            numbers = firstline.Split(' ');
                            // The header has to begin at the first character of its slice. With
                            // two leading spaces, "  Account 4711" splits into "", "", "Account",
                            // "4711", so index 1 is an empty string. That block keeps an empty
                            // number and adds no row at the flush.
                            AccountNumber = numbers[1].ToString();
                        }
                        else
                        {
                            // Field tokens come from the left slice only. Text printed in the
                            // middle or right columns cannot leak into the left account's values.
                            string[] numbers1 = firstline.Split(' ');
                            if (yes >= 1)
                            {
                                // In effect the body runs at most once. Each branch breaks out
                                // after handling the current linecount. When linecount is 0 or
                                // above 12, no branch matches and nothing is stored.
                                for (int x = linecount; x <= 12; x++)
                                {
                                    // Each branch tests linecount, not the loop variable x. The
                                    // field chosen therefore depends only on the current line's
                                    // position in the block.
                                    if (linecount == 1)
                                    {
                                        // Joining the non-empty tokens with single spaces
                                        // collapses the column padding. For example, "  Acme
                                        // Supplies    " becomes "Acme Supplies" after the trim.
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                AccountName += numbers1[i].ToString();
                                                AccountName += " ";
                                            }
                                        }

                                        // If this column's name line is blank, the account number
                                        // is used as the name, so every imported supplier has a
                                        // non-empty name.
                                        if (AccountName == "")
                                        {
                                            // Runs only when every token of the name slice is
                                            // empty. For example, a header "Account 4711" followed
                                            // by a blank name slice gives AccountName "4711".
                                            AccountName = AccountNumber;
                                            // Breaking before the Trim does no harm here. The
                                            // number is a single split token, so it contains no
                                            // spaces to remove.
                                            break;
                                        }
                                        // The join leaves exactly one trailing space after the
                                        // last token, and Trim removes it. Trim also strips tabs
                                        // or other whitespace left at the outer ends of the first
                                        // and last tokens.
                                        AccountName = AccountName.Trim();
                                        break;
                                    }
                                    else if (linecount == 2)
                                    {
                                        // The second to fifth lines of a block are the four
                                        // address lines, in order, each built with the same token
                                        // joining.
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address1 += numbers1[i].ToString();
                                                Address1 += " ";
                                            }
                                        }

                                        // Each field is trimmed right after its own line. The next
                                        // field line then starts from a value with no trailing
                                        // space, which matters for the two-line e-mail join
                                        // further down.
                                        Address1 = Address1.Trim();
                                        break;
                                    }
                                    else if (linecount == 3)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address2 += numbers1[i].ToString();
                                                Address2 += " ";
                                            }
                                        }

                                        Address2 = Address2.Trim();
                                        break;
                                    }
                                    else if (linecount == 4)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address3 += numbers1[i].ToString();
                                                Address3 += " ";
                                            }
                                        }

                                        Address3 = Address3.Trim();
                                        break;
                                    }
                                    else if (linecount == 5)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address4 += numbers1[i].ToString();
                                                Address4 += " ";
                                            }
                                        }

                                        Address4 = Address4.Trim();
                                        break;
                                    }
                                    else if (linecount == 6)
                                    {
                                        // The sixth line of a block is stored as Comment1.
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Comment1 += numbers1[i].ToString();
                                                Comment1 += " ";
                                            }
                                        }

                                        Comment1 = Comment1.Trim();
                                        break;
                                    }
                                    else if (linecount == 7)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            // The seventh line carries a "Contact" label. Every
                                            // token equal to "Contact" is dropped wherever it
                                            // appears, so a contact name containing that exact
                                            // word loses it.
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Contact")
                                            {
                                                Contact += numbers1[i].ToString();
                                                Contact += " ";
                                            }

                                        }

                                        // The label test is an exact, case-sensitive match. A
                                        // label printed as "Contact:" or "CONTACT" is kept as part
                                        // of the contact value.
                                        Contact = Contact.Trim();
                                        break;
                                    }
                                    else if (linecount == 8 || linecount == 9)
                                    {
                                        // The eighth line's value is trimmed before the ninth line
                                        // is appended, so the two parts join with no space between
                                        // them. For example, the tokens "E-mail", "first" give
                                        // "first", and a ninth line "second" then makes
                                        // "firstsecond".
                                        if (linecount == 8)
                                        {
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                // Only the exact token "E-mail" is dropped. A label
                                                // printed as "Email" or "E-Mail" stays in the value.
                                                if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "E-mail")
                                                {
                                                    Email += numbers1[i].ToString();
                                                    Email += " ";
                                                }
                                            }
                                        }
                                        else if (linecount == 9)
                                        {
                                            // Only empty tokens are skipped on the ninth line.
                                            // With several tokens, the first is glued to the
                                            // eighth line's text and the rest follow after single
                                            // spaces. For example, "first" plus the tokens "x",
                                            // "y" gives "firstx y".
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                if (numbers1[i].ToString() != "")
                                                {
                                                    Email += numbers1[i].ToString();
                                                    Email += " ";
                                                }
                                            }
                                        }

                                        Email = Email.Trim();
                                        break;
                                    }
                                    else if (linecount == 10)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            // The "Tel." and "No." label tokens are dropped. Every
                                            // other token, including gaps inside the number, is
                                            // kept and joined by single spaces. For example, "Tel.
                                            // No.  01234   567890" gives "01234 567890".
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Tel." && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                TelephoneNo += numbers1[i].ToString();
                                                TelephoneNo += " ";
                                            }
                                        }

                                        TelephoneNo = TelephoneNo.Trim();
                                        break;
                                    }
                                    else if (linecount == 11)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            // Same handling as the telephone line, dropping the
                                            // "Fax" and "No." label tokens.
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Fax" && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                FAXNo += numbers1[i].ToString();
                                                FAXNo += " ";
                                            }
                                        }

                                        // The fax label is matched as "Fax" with no full stop,
                                        // unlike "Tel." on the line before. A label printed as
                                        // "Fax." would remain in the value.
                                        FAXNo = FAXNo.Trim();
                                        break;
                                    }
                                    else if (linecount == 12)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            // The twelfth and last field line is the VAT number,
                                            // with its "VAT" and "Reg." labels dropped. After this
                                            // line, linecount reaches 13 and the block is written
                                            // out.
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "VAT" && numbers1[i].ToString() != "Reg." && numbers1[i].ToString()!="")
                                            {
                                                VATRegNo += numbers1[i].ToString();
                                                VATRegNo += " ";
                                            }
                                        }

                                        // Only the exact tokens "VAT" and "Reg." are removed, so
                                        // any other word on this line stays in the value. For
                                        // example, "VAT  Reg.  123 456" gives "123 456".
                                        VATRegNo = VATRegNo.Trim();
                                        break;
                                    }
                                }
                            }
                        }

                        // A middle-column header resets the shared line counter but does not set
                        // yes. Its fields are only parsed while the left column is also inside a
                        // block.
                        if (secondline.Contains("Account"))
                        {
                            // The middle header must start at character 44 of the line, and the
                            // same leading-space rule as the left header applies to numbers[1].
                            // The left column has already used the old counter value on this line.
                            // A middle header arriving while a left block is open therefore makes
                            // the left column's next line count as its name line again.
                            linecount = 0;
                            numbers = secondline.Split(' ');
                            AccountNumber1 = numbers[1].ToString();
                        }
                        else
                        {
                            // Same twelve-line layout as the left column, stored in the fields
                            // ending in 1.
                            string[] numbers1 = secondline.Split(' ');
                            if (yes >= 1)
                            {
                                for (int x = linecount; x <= 12; x++)
                                {
                                    // Every branch here copies the left-column branch for the same
                                    // block position, with only the target variables changed. A
                                    // change to the field layout must be made in all three column
                                    // copies to keep them in step.
                                    if (linecount == 1)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                AccountName1 += numbers1[i].ToString();
                                                AccountName1 += " ";
                                            }
                                        }

                                        // The fallback uses the middle column's own number,
                                        // AccountNumber1, not the left column's.
                                        if (AccountName1 == "")
                                        {
                                            AccountName1 = AccountNumber1;
                                            break;
                                        }
                                        AccountName1 = AccountName1.Trim();
                                        break;
                                    }
                                    else if (linecount == 2)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address11 += numbers1[i].ToString();
                                                Address11 += " ";
                                            }
                                        }

                                        Address11 = Address11.Trim();
                                        break;
                                    }
                                    else if (linecount == 3)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address21 += numbers1[i].ToString();
                                                Address21 += " ";
                                            }
                                        }

                                        Address21 = Address21.Trim();
                                        break;
                                    }
                                    else if (linecount == 4)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address31 += numbers1[i].ToString();
                                                Address31 += " ";
                                            }
                                        }

                                        Address31 = Address31.Trim();
                                        break;
                                    }
                                    else if (linecount == 5)
                                    {

                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address41 += numbers1[i].ToString();
                                                Address41 += " ";
                                            }
                                        }

                                        Address41 = Address41.Trim();
                                        break;
                                    }
                                    else if (linecount == 6)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Comment11 += numbers1[i].ToString();
                                                Comment11 += " ";
                                            }
                                        }

                                        Comment11 = Comment11.Trim();
                                        break;
                                    }
                                    else if (linecount == 7)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            // This is the same exact, case-sensitive "Contact"
                                            // label test as in the left column.
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Contact")
                                            {
                                                Contact1 += numbers1[i].ToString();
                                                Contact1 += " ";
                                            }

                                        }

                                        Contact1 = Contact1.Trim();
                                        break;
                                    }
                                    else if (linecount == 8 || linecount == 9)
                                    {
                                        if (linecount == 8)
                                        {
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "E-mail")
                                                {
                                                    Email1 += numbers1[i].ToString();
                                                    Email1 += " ";
                                                }
                                            }
                                        }
                                        else if (linecount == 9)
                                        {
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                if (numbers1[i].ToString() != "")
                                                {
                                                    Email1 += numbers1[i].ToString();
                                                    Email1 += " ";
                                                }
                                            }
                                        }

                                        // As in the left column, the middle column's eighth and
                                        // ninth lines join with no space between them.
                                        Email1 = Email1.Trim();
                                        break;
                                    }
                                    else if (linecount == 10)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Tel." && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                TelephoneNo1 += numbers1[i].ToString();
                                                TelephoneNo1 += " ";
                                            }
                                        }

                                        TelephoneNo1 = TelephoneNo1.Trim();
                                        break;
                                    }
                                    else if (linecount == 11)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Fax" && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                FAXNo1 += numbers1[i].ToString();
                                                FAXNo1 += " ";
                                            }
                                        }

                                        FAXNo1 = FAXNo1.Trim();
                                        break;
                                    }
                                    else if (linecount == 12)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "VAT" && numbers1[i].ToString() != "Reg." && numbers1[i].ToString() != "")
                                            {
                                                VATRegNo1 += numbers1[i].ToString();
                                                VATRegNo1 += " ";
                                            }
                                        }

                                        VATRegNo1 = VATRegNo1.Trim();
                                        break;
                                    }
                                }
                            }
                        }

                        // A right-column header behaves like the middle one: it resets the shared
                        // counter without setting yes.
                        if (thirdline.Contains("Account"))
                        {
                            // The right header must start at character 88. The slice is only 42
                            // characters long, so "Account", one space and the number must fit
                            // inside it.
                            linecount = 0;
                            numbers = thirdline.Split(' ');
                            AccountNumber2 = numbers[1].ToString();
                        }
                        else
                        {
                            // Same twelve-line layout again, stored in the fields ending in 2.
                            string[] numbers1 = thirdline.Split(' ');
                            // A right-column block is parsed only while the left column has an
                            // open block. A right header on its own sets nothing but
                            // AccountNumber2.
                            if (yes >= 1)
                            {
                                for (int x = linecount; x <= 12; x++)
                                {
                                    if (linecount == 1)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                AccountName2 += numbers1[i].ToString();
                                                AccountName2 += " ";
                                            }
                                        }

                                        // The fallback uses AccountNumber2 from the right header.
                                        if (AccountName2 == "")
                                        {
                                            AccountName2 = AccountNumber2;
                                            break;
                                        }
                                        AccountName2 = AccountName2.Trim();
                                        break;
                                    }
                                    else if (linecount == 2)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address12 += numbers1[i].ToString();
                                                Address12 += " ";
                                            }
                                        }

                                        Address12 = Address12.Trim();
                                        break;
                                    }
                                    else if (linecount == 3)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address22 += numbers1[i].ToString();
                                                Address22 += " ";
                                            }
                                        }

                                        Address22 = Address22.Trim();
                                        break;
                                    }
                                    else if (linecount == 4)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address32 += numbers1[i].ToString();
                                                Address32 += " ";
                                            }
                                        }

                                        Address32 = Address32.Trim();
                                        break;
                                    }
                                    else if (linecount == 5)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Address42 += numbers1[i].ToString();
                                                Address42 += " ";
                                            }
                                        }

                                        Address42 = Address42.Trim();
                                        break;
                                    }
                                    else if (linecount == 6)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "")
                                            {
                                                Comment12 += numbers1[i].ToString();
                                                Comment12 += " ";
                                            }
                                        }

                                        Comment12 = Comment12.Trim();
                                        break;
                                    }
                                    else if (linecount == 7)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Contact")
                                            {
                                                Contact2 += numbers1[i].ToString();
                                                Contact2 += " ";
                                            }

                                        }

                                        Contact1 = Contact1.Trim();
                                        break;
                                    }
                                    else if (linecount == 8 || linecount == 9)
                                    {
                                        if (linecount == 8)
                                        {
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "E-mail")
                                                {
                                                    Email2 += numbers1[i].ToString();
                                                    Email2 += " ";
                                                }
                                            }
                                        }
                                        else if (linecount == 9)
                                        {
                                            for (int i = 0; i < numbers1.Length; i++)
                                            {
                                                if (numbers1[i].ToString() != "")
                                                {
                                                    Email2 += numbers1[i].ToString();
                                                    Email2 += " ";
                                                }
                                            }
                                        }

                                        Email2 = Email2.Trim();
                                        break;
                                    }
                                    else if (linecount == 10)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Tel." && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                TelephoneNo2 += numbers1[i].ToString();
                                                TelephoneNo2 += " ";
                                            }
                                        }

                                        TelephoneNo2 = TelephoneNo2.Trim();
                                        break;
                                    }
                                    else if (linecount == 11)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "Fax" && numbers1[i].ToString() != "No." && numbers1[i].ToString() != "")
                                            {
                                                FAXNo2 += numbers1[i].ToString();
                                                FAXNo2 += " ";
                                            }
                                        }

                                        FAXNo2 = FAXNo2.Trim();
                                        break;
                                    }
                                    else if (linecount == 12)
                                    {
                                        for (int i = 0; i < numbers1.Length; i++)
                                        {
                                            if (numbers1[i].ToString() != "" && numbers1[i].ToString() != "VAT" && numbers1[i].ToString() != "Reg." && numbers1[i].ToString() != "")
                                            {
                                                VATRegNo2 += numbers1[i].ToString();
                                                VATRegNo2 += " ";
                                            }
                                        }

                                        VATRegNo2 = VATRegNo2.Trim();
                                        break;
                                    }
                                }
                            }
                        }
                        // The counter advances once per processed line, after all three columns
                        // have used its current value.
                        linecount++;
                        // The thirteenth line of a block (the header plus twelve field lines)
                        // completes it. The counter then keeps rising past 13 and never matches
                        // again, so later lines are ignored until the next header or separator
                        // resets it.
                        if (linecount == 13)
                        {
                            // Rows are added left, middle, right, so the table keeps the listing's
                            // reading order within each printed row. A column with no header has
                            // an empty number and adds no row.
                            if (AccountNumber != "")
                            {
                                // NewRow gives a detached row with the table's thirteen columns,
                                // and it joins the table only at Rows.Add. All thirteen cells are
                                // assigned below, so none is left as DBNull.
                                DataRow drow = dtable.NewRow();
                                drow["AccountNumber"] = AccountNumber;
                                drow["AccountName"] = AccountName;
                                drow["Address1"] = Address1;
                                drow["Address2"] = Address2;
                                drow["Address3"] = Address3;
                                drow["Address4"] = Address4;
                                drow["Comment1"] = Comment1;
                                drow["Comment2"] = Comment2;
                                drow["Contact"] = Contact;
                                drow["Email"] = Email;
                                drow["TelephoneNo"] = TelephoneNo;
                                drow["FAXNo"] = FAXNo;
                                drow["VATRegNo"] = VATRegNo;
                                // Rows.Add attaches the row in the Added state. The AcceptChanges
                                // after the read loop turns every staged row to Unchanged in one
                                // step.
                                dtable.Rows.Add(drow);
                            }

                            // Each column is tested on its own. A printed row with headers only in
                            // the left and right columns yields two rows, left then right.
                            if (AccountNumber1 != "")
                            {
                                DataRow drow1 = dtable.NewRow();
                                drow1["AccountNumber"] = AccountNumber1;
                                drow1["AccountName"] = AccountName1;
                                drow1["Address1"] = Address11;
                                drow1["Address2"] = Address21;
                                drow1["Address3"] = Address31;
                                drow1["Address4"] = Address41;
                                drow1["Comment1"] = Comment11;
                                drow1["Comment2"] = Comment21;
                                drow1["Contact"] = Contact1;
                                drow1["Email"] = Email1;
                                drow1["TelephoneNo"] = TelephoneNo1;
                                drow1["FAXNo"] = FAXNo1;
                                drow1["VATRegNo"] = VATRegNo1;
                                dtable.Rows.Add(drow1);
                            }


                            // All three checks run in the same flush, so the blocks of one printed
                            // row are all written on the single line where the shared counter
                            // reaches 13.
                            if (AccountNumber2 != "")
                            {
                                DataRow drow2 = dtable.NewRow();
                                drow2["AccountNumber"] = AccountNumber2;
                                drow2["AccountName"] = AccountName2;
                                drow2["Address1"] = Address12;
                                drow2["Address2"] = Address22;
                                drow2["Address3"] = Address32;
                                drow2["Address4"] = Address42;
                                drow2["Comment1"] = Comment12;
                                drow2["Comment2"] = Comment22;
                                drow2["Contact"] = Contact2;
                                drow2["Email"] = Email2;
                                drow2["TelephoneNo"] = TelephoneNo2;
                                drow2["FAXNo"] = FAXNo2;
                                drow2["VATRegNo"] = VATRegNo2;
                                dtable.Rows.Add(drow2);
                            }

                            // All accumulators are cleared together after the rows are added,
                            // ready for the next printed row of blocks.
                            AccountNumber = ""; AccountName = ""; Address1 = ""; Address2 = ""; Address3 = ""; Address4 = ""; Comment1 = ""; Comment2 = "";
                            // The number fields are cleared along with the text fields. A column
                            // with no header in the next printed row therefore stays empty and
                            // adds no row at the next flush.
                            Contact = ""; Email = ""; TelephoneNo="";FAXNo = ""; VATRegNo = ""; AccountNumber1 = ""; AccountName1 = "";
                            Address11 = "";Address21 = ""; Address31 = ""; Address41 = ""; Comment11 = ""; Comment21 = "";Contact1 = "";
                            Email1 = "";TelephoneNo1 = "";FAXNo1 = "";VATRegNo1 = "";AccountNumber2 = "";AccountName2 = "";Address12 = ""; Address22 = ""; Address32 = ""; Address42 = ""; Comment12 = ""; Comment22 = "";Contact2 = "";
                            Email2="";TelephoneNo2 = "";FAXNo2 = "";VATRegNo2 = "";
                        }
                    }
                }

                // Marks the staged rows as unchanged. The save loop below only reads values from
                // them.
                dtable.AcceptChanges();
                // Finding no account, whether the file is empty or simply has no headers, returns
                // false, the same result as a failure.
                if (dtable != null && dtable.Rows.Count > 0)
                {
                    // UpdateCustSuppAcc is called once per staged row. If two blocks carry the
                    // same account number, both are passed in turn with that same code, and the
                    // outcome of the repeat is left to UpdateCustSuppAcc.
                    foreach (DataRow item in dtable.Rows)
                    {
                        // A new object is created for each row, so no property set for one
                        // supplier carries over to the next.
                        SLCustListProperties SLCustList = new SLCustListProperties();
                        // Each value is trimmed again before saving. The account number becomes
                        // the supplier code.
                        SLCustList.CustCode = item["AccountNumber"].ToString().Trim();
                        SLCustList.CustName = item["AccountName"].ToString().Trim();
                        SLCustList.Address1 = item["Address1"].ToString().Trim();
                        SLCustList.Address2 = item["Address2"].ToString().Trim();
                        SLCustList.Address3 = item["Address3"].ToString().Trim();
                        SLCustList.Address4 = item["Address4"].ToString().Trim();
                        SLCustList.Comment1 = item["Comment1"].ToString().Trim();
                        SLCustList.Comment2 = item["Comment2"].ToString().Trim();
                        SLCustList.Comment3 = "";
                        // The VAT number read from the listing is stored in Comment4.
                        SLCustList.Comment4 = item["VATRegNo"].ToString().Trim();
                        // Every imported supplier gets currency GBP and country GB. Fields with no
                        // source in the listing get empty strings or zero.
                        SLCustList.CurCode = "GBP";
                        SLCustList.StatementAccCode = "";
                        SLCustList.CustClassCode = "";
                        SLCustList.CountryCode = "GB";
                        SLCustList.CustBankAccCode = "";
                        SLCustList.CustSalesAccCode = "";
                        SLCustList.CustControlAccCode = "";
                        SLCustList.CustDiscAccCode = "";
                        SLCustList.VATCode = "";
                        // The dedicated VAT registration property is saved empty. The listing's
                        // VAT value goes only into Comment4, assigned above.
                        SLCustList.VATRegnNo = "";
                        // InvPriceCode is given the text "0", not a numeric value.
                        SLCustList.InvPriceCode = "0";
                        SLCustList.PaymentPriority = 0;
                        SLCustList.CustDisc = 0;
                        SLCustList.SetlDisc = 0;
                        SLCustList.DefaWHCode = "";
                        SLCustList.CrDays = 0;
                        SLCustList.CrLimit = 0.00M;
                        SLCustList.CustBal = 0;
                        SLCustList.PayeeName = "";
                        SLCustList.CustBankAcc = "";
                        SLCustList.SortCode = "";
                        SLCustList.AutopayRef = "";
                        SLCustList.ExtraRef = "";
                        SLCustList.CustRemark = "";
                        SLCustList.ContactName = item["Contact"].ToString().Trim();
                        SLCustList.TelephoneNo = item["TelephoneNo"].ToString().Trim();
                        SLCustList.Email = item["Email"].ToString().Trim();
                        SLCustList.CCEmail = "";
                        // Every imported supplier gets "PDF" as its attachment format, while the
                        // bank-side attachment format further down is left empty.
                        SLCustList.EmailAttachFormat = "PDF";
                        SLCustList.Fax = item["FAXNo"].ToString().Trim();
                        SLCustList.DocumentPassword = "";
                        SLCustList.FIsDocPass = 0;
                        SLCustList.FIsBnkDocPass = 0;
                        SLCustList.BankDocPassword = "";
                        // Audit fields come from the globals for the user and version. The
                        // timestamp is taken separately for each row.
                        SLCustList.UserID = GlobalVeriables.UserID;
                        // DateTime.Now returns local machine time, not UTC.
                        SLCustList.ModifiedOn = System.DateTime.Now;
                        SLCustList.VerNo = GlobalVeriables.VersionNo;
                        SLCustList.OnHold = 0;
                        SLCustList.OnlyDelivery = 0;
                        SLCustList.FIsPavByBacs = 0;
                        SLCustList.FIsSendByMail = 0;
                        SLCustList.EMailBank = "";
                        SLCustList.RemittanceEmailType = 0;
                        SLCustList.CCEmailBank = "";
                        SLCustList.EmailAttachFormatBank = "";
                        SLCustList.FIsSentByEmailBank = 0;
                        SLCustList.FIsSentByFax = 0;
                        SLCustList.MirrorAcc = 0;
                        SLCustList.MirrorAccCode = "";
                        SLCustList.strDiscCateg = "";
                        // The global module type is set to "PL" before every save and stays "PL"
                        // after this method returns.
                        GlobalVeriables.ModuleType = "PL";
                        // Saves one supplier per row, in table order. The first exception ends the
                        // loop, and the method returns false.
                        SLCustList.UpdateCustSuppAcc(SLCustList.CustCode, false);
                    }                    
                    // Reached only after every staged row has gone through UpdateCustSuppAcc
                    // without an exception.
                    return true;
                }
                // Reached when parsing finished without an exception but no completed block had a
                // non-empty account number.
                return false;
            }
            catch (Exception)
            {
                // Every exception ends up here. A missing file, a short line, a malformed header
                // and a failed save all return false with no detail.
                return false;
            }
        }
    }
}
