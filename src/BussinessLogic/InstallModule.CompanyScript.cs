/*
 * Brings a company database up to date from a SQL script kept beside the executable. installmodule
 * reads the script, cuts it into batches at GO lines, and loads the existing object names and
 * table.column pairs once. It then walks the batches: a batch that opens with CREATE PROCEDURE,
 * PROC, VIEW or FUNCTION runs whole when its name is missing. Any other batch is cut by
 * splitCreateTables into CREATE TABLE texts for installTable, which creates a missing table or
 * adds its missing columns. Every command goes through the class's curCmd and currentQuery members
 * on one open connection, and a failure ends only the step it occurs in.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalmeNia.BussinessLogic
{
    partial class InstallModule
    {
        /// <summary>
        /// Brings the open company database (Connection.conn) up to the company script that ships
        /// next to the program (script.sql): every table, column, view, procedure and function the
        /// script defines and the database lacks is created. Existing objects and data are left
        /// as they are, so it is safe on every company opening. It runs on a background thread
        /// when a company opens, so a failed step is skipped without any message and the next
        /// step still runs.
        /// </summary>
        public void installmodule()
        {
            string scriptPath = Application.StartupPath + "\\script.sql";
            // Without the script file nothing is read and no connection is opened.
            if (!File.Exists(scriptPath))
            {
                return;
            }
            List<string> batches = new List<string>();
            System.Text.StringBuilder batch = new System.Text.StringBuilder();
            foreach (string line in File.ReadAllLines(scriptPath))
            {
                // A line counts as a separator only when it trims to exactly GO in any case, so "
                // go  " ends a batch but "GO 5" or "GO -- end" stays inside it. The separator line
                // itself is never sent, because GO is a client tool keyword and not T-SQL.
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    batches.Add(batch.ToString());
                    batch.Clear();
                }
                else
                {
                    batch.AppendLine(line);
                }
            }
            // Whatever follows the last GO becomes the final batch; if that text is blank it
            // matches no pattern below and does nothing.
            batches.Add(batch.ToString());

            using (SqlConnection Thiscon = new SqlConnection(DataAccess.Connection.conn))
            {
                try
                {
                    // If the database cannot be opened, the method returns quietly with no change
                    // made.
                    Thiscon.Open();
                }
                catch (Exception)
                {
                    return;
                }
                // Both sets compare names with OrdinalIgnoreCase, so "tblStock" in the script
                // matches "TBLSTOCK" in the database.
                HashSet<string> objects = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    // sysobjects holds one row per object of any type, so a name taken by any
                    // object, a table for instance, makes a routine of that name count as present.
                    curCmd = new SqlCommand("SELECT name FROM sysobjects", Thiscon);
                    using (SqlDataReader reader = curCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            objects.Add(reader.GetValue(0).ToString());
                        }
                    }
                    curCmd = new SqlCommand("SELECT TABLE_NAME, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS", Thiscon);
                    using (SqlDataReader reader = curCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The "table.column" key has the same form installTable looks up, e.g.
                            // "tblX.strCode".
                            columns.Add(reader.GetValue(0).ToString() + "." + reader.GetValue(1).ToString());
                        }
                    }
                }
                catch (Exception)
                {
                    // Without both name lists nothing can be compared, so no batch runs at all.
                    return;
                }
                // Group 3 is the bare routine name with an optional dbo. prefix and its brackets
                // removed: "CREATE PROC [dbo].[spGetX] @a int" gives "spGetX". PROCEDURE is tried
                // before PROC, so the longer keyword is consumed first.
                Regex routine = new Regex(@"^\s*CREATE\s+(PROCEDURE|PROC|VIEW|FUNCTION)\s+(\[?dbo\]?\.)?\[?([^\]\s\(]+)\]?", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                foreach (string text in batches)
                {
                    Match m = routine.Match(text.TrimStart());
                    // m.Index == 0 requires the CREATE to be the first text of the trimmed batch;
                    // a batch starting with a comment or a SET line is not taken as a routine and
                    // goes to table handling instead.
                    if (m.Success && m.Index == 0)
                    {
                        try
                        {
                            // An existing routine is never altered, so a changed body in the
                            // script does not reach a database that already has the name.
                            if (!objects.Contains(m.Groups[3].Value))
                            {
                                currentQuery = text.Trim();
                                curCmd = new SqlCommand(currentQuery, Thiscon);
                                // The batch is sent whole because SQL Server requires CREATE
                                // PROCEDURE, VIEW and FUNCTION to be the only statement of their
                                // batch.
                                curCmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // A routine batch never reaches table handling.
                        continue;
                    }
                    // Only CREATE TABLE texts are taken from other batches; inserts, indexes or
                    // any other statements in them never run.
                    foreach (string table in splitCreateTables(text))
                    {
                        installTable(Thiscon, table, objects, columns);
                    }
                }
            }
        }

        /// <summary>
        /// The CREATE TABLE statements of a batch, one text each.
        /// </summary>
        private static List<string> splitCreateTables(string text)
        {
            List<string> tables = new List<string>();
            // Multiline makes ^ match at each line start, so only a CREATE TABLE at the very start
            // of a line is found; an indented one is not.
            MatchCollection starts = Regex.Matches(text, @"^CREATE\s+TABLE\s", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            for (int i = 0; i < starts.Count; i++)
            {
                // Each statement runs to the start of the next CREATE TABLE or to the end of the
                // batch.
                int end = i + 1 < starts.Count ? starts[i + 1].Index : text.Length;
                string statement = text.Substring(starts[i].Index, end - starts[i].Index);
                // Trailing blank lines and any text after the last ')' are dropped, so "CREATE
                // TABLE [t] ([a] int)\r\n\r\n" becomes "CREATE TABLE [t] ([a] int)"; a statement
                // with no ')' is not returned.
                int close = statement.LastIndexOf(')');
                if (close > 0)
                {
                    tables.Add(statement.Substring(0, close + 1));
                }
            }
            return tables;
        }

        /// <summary>
        /// Creates a table of the script when it is missing; otherwise adds the columns it lacks
        /// (as nullable columns, keys and identities left out).
        /// </summary>
        private void installTable(SqlConnection con, string statement, HashSet<string> objects, HashSet<string> columns)
        {
            // A failure at any step ends the work on this table only: columns already added stay,
            // and the caller moves on to the next table.
            try
            {
                Match name = Regex.Match(statement, @"^CREATE\s+TABLE\s+(\[?dbo\]?\.)?\[?([^\]\s\(]+)\]?", RegexOptions.IgnoreCase);
                if (!name.Success)
                {
                    return;
                }
                string tableName = name.Groups[2].Value;
                // A missing table is created from the statement as written, keys, identities and
                // NOT NULL included.
                if (!objects.Contains(tableName))
                {
                    currentQuery = statement;
                    curCmd = new SqlCommand(currentQuery, con);
                    curCmd.ExecuteNonQuery();
                    return;
                }
                int open = statement.IndexOf('(');
                // The body runs from after the first '(' to before the last character, which
                // splitCreateTables leaves as ')': "CREATE TABLE [t] (\n[a] int,\n[b] int\n)"
                // gives "\n[a] int,\n[b] int\n".
                string body = statement.Substring(open + 1, statement.Length - open - 2);
                // One column definition per line is expected; a line holding two columns is read
                // as one, and a definition spread over several lines keeps only its first line.
                foreach (string rawLine in body.Split('\n'))
                {
                    string column = rawLine.Trim().TrimEnd(',').Trim();
                    // Only lines that open with a bracketed name count, so constraint lines and
                    // unbracketed names are skipped; group 1 is the name and group 2 the rest of
                    // the line.
                    Match col = Regex.Match(column, @"^\[([^\]]+)\]\s+(.+)$");
                    if (!col.Success || column.IndexOf("IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0
                        || column.IndexOf("PRIMARY KEY", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        continue;
                    }
                    // A column already present is left alone even when its type in the script
                    // differs.
                    if (columns.Contains(tableName + "." + col.Groups[1].Value))
                    {
                        continue;
                    }
                    string definition = col.Groups[2].Value;
                    // SQL Server rejects adding a NOT NULL column without a default to a table
                    // that has rows, so "[Qty] int NOT NULL" is added as "int NULL", while "[Flag]
                    // bit NOT NULL DEFAULT 0" is kept as written.
                    if (definition.IndexOf("NOT NULL", StringComparison.OrdinalIgnoreCase) >= 0 && definition.IndexOf("DEFAULT", StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        definition = Regex.Replace(definition, "NOT NULL", "NULL", RegexOptions.IgnoreCase);
                    }
                    // Closing brackets inside names are doubled so the bracketed identifiers stay
                    // intact.
                    currentQuery = "ALTER TABLE [" + tableName.Replace("]", "]]") + "] ADD [" + col.Groups[1].Value.Replace("]", "]]") + "] " + definition;
                    curCmd = new SqlCommand(currentQuery, con);
                    curCmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
