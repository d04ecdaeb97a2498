// Stands in for Microsoft SQL Server's sqlcmd tool: runs a script file, batch by batch (split on GO), through the TDS server.
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer;

public static class SqlCmd
{
    public static int Run(string[] args)
    {
        string server = "127.0.0.1", user = null, password = null, database = null, output = null, query = null;
        var inputs = new List<string>();
        bool stopOnError = false;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i], val = null;
            if (a.Length > 2 && a[0] == '-' && "SUPdioQq".Contains(a[1])) { val = a.Substring(2); a = a.Substring(0, 2); }
            string Next() => val ?? (i + 1 < args.Length ? args[++i] : "");
            switch (a)
            {
                case "-S": server = Next(); break;
                case "-U": user = Next(); break;
                case "-P": password = Next(); break;
                case "-d": database = Next(); break;
                case "-i": inputs.Add(Next()); break;
                case "-o": output = Next(); break;
                // -Q and -q both just run the query, after which the program exits; sqlcmd stays
                // interactive after -q.
                case "-Q": case "-q": query = Next(); break;
                case "-b": stopOnError = true; break;
                // These options are read and dropped, so header, separator, width, timeout,
                // severity and variable settings have no effect, unlike in sqlcmd; options not
                // listed are ignored rather than rejected.
                case "-h": case "-s": case "-w": case "-l": case "-t": case "-V": case "-f": case "-v": Next(); break;
            }
        }

        TextWriter w = Console.Out;
        if (output != null)
        {
            string o = output;
            if (o.Contains('\\'))
            {
                // A Windows-style path from the program: its folder part is a real folder here.
                string g = o.Replace('\\', '/');
                string dir = Path.GetDirectoryName(g);
                if (string.IsNullOrEmpty(dir) || Directory.Exists(dir)) o = g;
            }
            w = new StreamWriter(o, false, new UTF8Encoding(false));
        }
        bool failed = false;
        try
        {
            var csb = new SqlConnectionStringBuilder
            {
                DataSource = DataSource(server),
                Encrypt = false,
                ConnectTimeout = 30,
                Pooling = false,
            };
            // With no -U the login is sa with an empty password, where sqlcmd would use Windows
            // integrated authentication.
            if (user != null) { csb.UserID = user; csb.Password = password ?? ""; }
            else { csb.UserID = "sa"; csb.Password = ""; }
            if (database != null) csb.InitialCatalog = database;
            using var conn = new SqlConnection(csb.ConnectionString);
            conn.FireInfoMessageEventOnUserErrors = true;
            conn.InfoMessage += (_, e) =>
            {
                foreach (SqlError er in e.Errors)
                {
                    if (er.Class > 10)
                    {
                        failed = true;
                        w.WriteLine($"Msg {er.Number}, Level {er.Class}, State {er.State}, Server {er.Server}, Line {er.LineNumber}");
                    }
                    w.WriteLine(er.Message);
                }
            };
            conn.Open();
            var batches = new List<string>();
            if (query != null) batches.Add(query);
            foreach (var f in inputs) batches.AddRange(SplitBatches(File.ReadAllText(ResolveInput(f))));
            foreach (var b in batches)
            {
                if (string.IsNullOrWhiteSpace(b)) continue;
                bool batchFailed = failed;
                try { RunBatch(conn, b, w); }
                catch (SqlCmdBatchFailed) { failed = true; }
                if (stopOnError && failed && !batchFailed) break;
            }
        }
        catch (Exception ex)
        {
            failed = true;
            w.WriteLine(ex is SqlException se ? $"Msg {se.Number}, Level {se.Class}, State {se.State}\n{se.Message}" : "Sqlcmd: Error: " + ex.Message);
        }
        finally { w.Flush(); if (w != Console.Out) w.Dispose(); }
        // Any reported error gives exit code 1 even without -b; sqlcmd returns 0 for SQL errors
        // unless -b is given.
        return failed ? 1 : 0;
    }

    static string ResolveInput(string f)
    {
        if (File.Exists(f)) return f;
        string g = f.Replace('\\', '/');
        return File.Exists(g) ? g : f;
    }

    /// <summary>The TCP address of the stand-in for a sqlcmd -S value (host[,port], tcp:host,port, host\instance).</summary>
    static string DataSource(string server)
    {
        string s = server.Trim();
        if (s.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) s = s.Substring(4);
        string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
        int comma = s.IndexOf(',');
        if (comma >= 0) { port = s.Substring(comma + 1).Trim(); s = s.Substring(0, comma); }
        int slash = s.IndexOf('\\');
        if (slash >= 0) s = s.Substring(0, slash);
        if (s == "." || s == "(local)" || s == "" || s.Equals("localhost", StringComparison.OrdinalIgnoreCase) || s.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)) s = "127.0.0.1";
        return s + "," + port;
    }

    static readonly Regex Go = new(@"^\s*GO\s*(\d+)?\s*(--.*)?$", RegexOptions.IgnoreCase);

    public static List<string> SplitBatches(string text)
    {
        var r = new List<string>();
        var sb = new StringBuilder();
        foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
        {
            // :setvar and :on error lines are dropped and $(name) references are never replaced,
            // unlike sqlcmd.
            var m = Go.Match(line);
            if (m.Success)
            {
                int n = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 1;
                for (int i = 0; i < n; i++) r.Add(sb.ToString());
                sb.Clear();
            }
            else if (line.TrimStart().StartsWith(":setvar", StringComparison.OrdinalIgnoreCase) || line.TrimStart().StartsWith(":on error", StringComparison.OrdinalIgnoreCase)) { }
            else sb.Append(line).Append('\n');
        }
        r.Add(sb.ToString());
        return r;
    }

    static void RunBatch(SqlConnection conn, string batch, TextWriter w)
    {
        using var cmd = new SqlCommand(batch, conn) { CommandTimeout = 0 };
        cmd.StatementCompleted += (_, e) => w.WriteLine($"\n({e.RecordCount} row{(e.RecordCount == 1 ? "" : "s")} affected)");
        try
        {
            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var names = Enumerable.Range(0, rd.FieldCount).Select(rd.GetName).ToArray();
                w.WriteLine(string.Join(" ", names));
                w.WriteLine(string.Join(" ", names.Select(n => new string('-', Math.Max(n.Length, 1)))));
                while (rd.Read())
                    w.WriteLine(string.Join(" ", Enumerable.Range(0, rd.FieldCount).Select(i => rd.IsDBNull(i) ? "NULL" : Convert.ToString(rd.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
            } while (rd.NextResult());
        }
        catch (SqlException ex)
        {
            foreach (SqlError er in ex.Errors)
                w.WriteLine($"Msg {er.Number}, Level {er.Class}, State {er.State}, Server {er.Server}, Line {er.LineNumber}\n{er.Message}");
            throw new SqlCmdBatchFailed();
        }
    }
}

sealed class SqlCmdBatchFailed : Exception { }
