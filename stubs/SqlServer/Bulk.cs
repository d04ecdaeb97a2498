// Stands in for Microsoft SQL Server: bulk load (SqlBulkCopy), BACKUP DATABASE and RESTORE DATABASE.
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServer;

public sealed partial class Session
{
    sealed class PendingBulk
    {
        public string Db;
        public string Table;
        public bool KeepIdentity;
        public bool KeepNulls;
    }

    PendingBulk _bulk;

    /// <summary>
    /// Only the last part and the third-from-last part are kept, so a schema name such as dbo is
    /// dropped, whereas SQL Server looks the table up in the named schema.
    /// </summary>
    static (string db, string table) SplitTable(string name)
    {
        var parts = new List<string>();
        foreach (Match m in Regex.Matches(name, @"\[((?:[^\]]|\]\])*)\]|""([^""]*)""|([^.\s]+)|(?<=\.)(?=\.)"))
            parts.Add(m.Groups[1].Success ? m.Groups[1].Value.Replace("]]", "]") : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);
        string table = parts.Count > 0 ? parts[^1] : name;
        string db = parts.Count >= 3 ? parts[^3] : null;
        return (string.IsNullOrEmpty(db) ? null : db, table);
    }

    string QTable(string db, string table) => db == null ? Catalog.Q(table) : Catalog.Q(db.ToLowerInvariant()) + "." + Catalog.Q(table);

    /// <summary>Answers SqlBulkCopy's first query: @@trancount, the table's columns, and their collations.</summary>
    void BulkMetadata(string tableText)
    {
        var (db, table) = SplitTable(tableText);
        var one = new List<TdsColumn> { new TdsColumn { Name = "", Type = new SqlType(SqlKind.Int) } };
        W.ColMetadata(one);
        W.Row(one, new object[] { TranCount });
        W.Done(0xFD, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, 1);
        try
        {
            using (var cmd = new MySqlCommand($"SELECT * FROM {QTable(db, table)} WHERE 1 = 0", Conn))
            using (var rd = cmd.ExecuteReader())
                SendResult(rd, null, null);
            W.Done(0xFD, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, 0);
            TableCollations(tableText);
        }
        catch (MySqlException ex) { ReportError(ex); }
        W.Done(0xFD, 0, 0, 0);
        W.Flush(true);
    }

    void TableCollations(string tableText)
    {
        var (db, table) = SplitTable(tableText);
        var cols = Catalog.ColumnsOf(Conn, db ?? Database, table) ?? new List<ColumnInfo>();
        var meta = new List<TdsColumn>
        {
            new TdsColumn { Name = "colid", Type = new SqlType(SqlKind.Int) },
            new TdsColumn { Name = "name", Type = new SqlType(SqlKind.NVarChar, 128) },
            new TdsColumn { Name = "tds_collation_100", Type = new SqlType(SqlKind.Binary, 5) },
            new TdsColumn { Name = "collation_name", Type = new SqlType(SqlKind.NVarChar, 128) },
        };
        W.ColMetadata(meta);
        // Every string column gets the same TdsWriter.Collation and a null collation_name in this
        // stub, whereas SQL Server reports each column's own collation and its name.
        for (int i = 0; i < cols.Count; i++)
            W.Row(meta, new object[] { i + 1, cols[i].Name, cols[i].Type.IsString ? TdsWriter.Collation : null, null });
        W.Done(ProcDepth > 0 ? (byte)0xFF : (byte)0xFD, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, cols.Count);
    }

    void PrepareBulk(string table, string columns, string options)
    {
        var (db, t) = SplitTable(table);
        _bulk = new PendingBulk
        {
            Db = db, Table = t,
            KeepIdentity = Regex.IsMatch(options ?? "", @"\bKEEP_IDENTITY\b", RegexOptions.IgnoreCase),
            KeepNulls = Regex.IsMatch(options ?? "", @"\bKEEP_NULLS\b", RegexOptions.IgnoreCase),
        };
    }

    /// <summary>Inserts the rows of a bulk-load message into the table named by the preceding INSERT BULK.</summary>
    void BulkLoad(byte[] p)
    {
        var bulk = _bulk;
        _bulk = null;
        long count = 0;
        try
        {
            if (bulk == null) throw new TsqlException(4804, "While reading current row from host, a premature end-of-message was encountered.");
            var r = new TdsReader(p);
            var cols = new List<(string name, byte tok, SqlType type)>();
            var rows = new List<object[]>();
            while (!r.Eof)
            {
                byte token = r.Byte();
                if (token == 0x81)
                {
                    int n = r.UShort();
                    for (int i = 0; i < n; i++)
                    {
                        r.UInt(); r.UShort();
                        var (tok, type) = r.TypeInfo();
                        r.SkipTableName(tok);
                        cols.Add((r.BVarChar(), tok, type));
                    }
                }
                else if (token == 0xD1)
                {
                    var row = new object[cols.Count];
                    for (int i = 0; i < cols.Count; i++) row[i] = r.Value(cols[i].tok, cols[i].type);
                    rows.Add(row);
                }
                else if (token == 0xD2)
                {
                    var bitmap = r.Bytes((cols.Count + 7) / 8);
                    var row = new object[cols.Count];
                    for (int i = 0; i < cols.Count; i++) row[i] = (bitmap[i / 8] & (1 << (i % 8))) != 0 ? null : r.Value(cols[i].tok, cols[i].type);
                    rows.Add(row);
                }
                else break;
            }
            var tableCols = Catalog.ColumnsOf(Conn, bulk.Db ?? Database, bulk.Table) ?? throw new TsqlException(208, $"Invalid object name '{bulk.Table}'.");
            var use = new List<int>();
            for (int i = 0; i < cols.Count; i++)
            {
                var tc = tableCols.FirstOrDefault(c => c.Name.Equals(cols[i].name, StringComparison.OrdinalIgnoreCase));
                // KeepIdentity is not consulted here, so identity values sent by the client are
                // inserted as given, whereas SQL Server without KEEP_IDENTITY ignores them and
                // assigns new values.
                if (tc == null || tc.Computed) continue;
                use.Add(i);
            }
            if (Environment.GetEnvironmentVariable("TSQL_DEBUG") == "1") Console.Error.WriteLine($"BULK {bulk.Table} keepIdentity={bulk.KeepIdentity} cols={cols.Count} rows={rows.Count} use={use.Count}");
            string head = $"INSERT INTO {QTable(bulk.Db, bulk.Table)} ({string.Join(", ", use.Select(i => Catalog.Q(cols[i].name)))}) VALUES ";
            for (int start = 0; start < rows.Count; start += 500)
            {
                var sb = new StringBuilder(head);
                using var cmd = new MySqlCommand { Connection = Conn };
                int pn = 0;
                for (int ri = start; ri < Math.Min(rows.Count, start + 500); ri++)
                {
                    if (ri > start) sb.Append(", ");
                    sb.Append('(');
                    for (int k = 0; k < use.Count; k++)
                    {
                        if (k > 0) sb.Append(", ");
                        object v = rows[ri][use[k]];
                        if (v == null && !bulk.KeepNulls) { sb.Append("DEFAULT"); continue; }
                        string pname = "@b" + pn++;
                        sb.Append(pname);
                        if (v is Guid g) v = g.ToString();
                        cmd.Parameters.AddWithValue(pname, v ?? DBNull.Value);
                    }
                    sb.Append(')');
                }
                cmd.CommandText = sb.ToString();
                count += cmd.ExecuteNonQuery();
            }
        }
        catch (Exception ex) when (ex is TsqlException or MySqlException)
        {
            ReportError(ex);
            W.Done(0xFD, TdsWriter.DoneError, 0, 0);
            W.Flush(true);
            return;
        }
        W.Done(0xFD, TdsWriter.DoneCount, 0xF0, count);
        W.Flush(true);
    }

    // ------------------------------------------------------------------ backup and restore

    static string DevicePath(IList<DeviceInfo> devices, Session s, TSqlFragment root)
    {
        // Only the first device is used, whereas SQL Server stripes a backup across all the
        // devices named.
        var d = devices.FirstOrDefault() ?? throw new TsqlException(3201, "No backup device was named.");
        string path = Values.ToText(d.PhysicalDevice != null ? s.Eval(d.PhysicalDevice, root) : d.LogicalDevice?.Value);
        if (path.Contains('\\') && !File.Exists(path))
        {
            string g = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(g);
            if (File.Exists(g) || string.IsNullOrEmpty(dir) || Directory.Exists(dir)) path = g;
        }
        return path;
    }

    void Backup(BackupDatabaseStatement bk)
    {
        string db = bk.DatabaseName.Value != null ? bk.DatabaseName.Value : Values.ToText(Eval(bk.DatabaseName.ValueExpression, bk));
        if (DatabaseName(db) == null) throw new TsqlException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        string path = DevicePath(bk.Devices, this, bk);
        // The backup is a MariaDB SQL dump rather than SQL Server's backup format, and the
        // statement's WITH options are not read.
        var psi = new ProcessStartInfo("mariadb-dump")
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
        };
        foreach (var a in new[] { "--no-defaults", "--socket=" + _maria.Socket, "--user=root", "--single-transaction", "--routines", "--hex-blob",
                                  "--default-character-set=utf8mb4", "--skip-comments", "--result-file=" + path, db.ToLowerInvariant() })
            psi.ArgumentList.Add(a);
        var p = Process.Start(psi);
        string err = p.StandardError.ReadToEnd();
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new TsqlException(3201, $"Cannot open backup device '{path}'. {err.Trim()}");
        File.WriteAllText(path, NoDefiner(File.ReadAllText(path)));
        long size = new FileInfo(path).Length;
        // The page count is the dump's size in bytes divided by 8192, plus one, rather than the
        // pages SQL Server actually reads; a 20000-byte dump gives 2 + 1 = 3.
        W.Message(false, 4035, 1, 0, $"Processed {size / 8192 + 1} pages for database '{db}', file '{db}' on file 1.", null, 1);
        W.Message(false, 3014, 1, 0, $"BACKUP DATABASE successfully processed {size / 8192 + 1} pages.", null, 1);
    }

    static string NoDefiner(string dump) => Regex.Replace(dump, @"DEFINER\s*=\s*`[^`]*`(@`[^`]*`)?\s*", "");

    void Restore(RestoreStatement rs)
    {
        // RESTORE LOG and the HEADERONLY, FILELISTONLY and VERIFYONLY forms, which SQL Server
        // accepts, are refused here.
        if (rs.Kind != RestoreStatementKind.Database) throw new TsqlException(3117, "Only RESTORE DATABASE is supported by the SQL Server stand-in.");
        string db = rs.DatabaseName.Value != null ? rs.DatabaseName.Value : Values.ToText(Eval(rs.DatabaseName.ValueExpression, rs));
        string path = DevicePath(rs.Devices, this, rs);
        if (!File.Exists(path)) throw new TsqlException(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        if (db.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new TsqlException(3102, $"RESTORE cannot process database '{db}' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
        string lname = db.ToLowerInvariant();
        // The existing database is dropped without reading WITH options such as REPLACE or MOVE,
        // which SQL Server honours.
        Sql($"DROP DATABASE IF EXISTS {Catalog.Q(lname)}");
        CreateDatabase(db);
        var psi = new ProcessStartInfo("mariadb") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var a in new[] { "--no-defaults", "--socket=" + _maria.Socket, "--user=root", "--default-character-set=utf8mb4", lname }) psi.ArgumentList.Add(a);
        var p = Process.Start(psi);
        var errTask = p.StandardError.ReadToEndAsync();
        var outTask = p.StandardOutput.ReadToEndAsync();
        var bytes = Encoding.UTF8.GetBytes(NoDefiner(File.ReadAllText(path)));
        p.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
        p.StandardInput.Close();
        p.WaitForExit();
        string err = errTask.Result;
        Catalog.Invalidate(db);
        if (p.ExitCode != 0) throw new TsqlException(3013, "RESTORE DATABASE is terminating abnormally. " + err.Trim());
        long size = new FileInfo(path).Length;
        W.Message(false, 4035, 1, 0, $"Processed {size / 8192 + 1} pages for database '{db}', file '{db}' on file 1.", null, 1);
        W.Message(false, 3014, 1, 0, $"RESTORE DATABASE successfully processed {size / 8192 + 1} pages.", null, 1);
    }
}
