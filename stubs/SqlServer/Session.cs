// Stands in for Microsoft SQL Server: one client connection (login, batches, RPC, transactions, bulk load).
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServer;

public sealed partial class Session : ITranslateContext, IDisposable
{
    readonly TdsStream _stream;
    public readonly TdsWriter W;
    readonly MariaDb _maria;
    public MySqlConnection Conn;
    public string Database { get; set; } = "master";
    public MySqlConnection Connection => Conn;
    string _loginDatabase = "master";
    uint _tdsVersion = 0x74000004;

    public Session(TcpClient client, MariaDb maria)
    {
        var net = client.GetStream();
        _client = client;
        _stream = new TdsStream(net);
        W = new TdsWriter(_stream);
        W.BeforeFinal = EndBusy;
        _maria = maria;
        new Thread(WatchForAttention) { IsBackground = true }.Start();
    }

    // ---- attention: a client cancels (or times out) a running request
    readonly TcpClient _client;
    readonly object _ioLock = new();
    readonly ManualResetEventSlim _busySignal = new();
    bool _busy, _closed;
    volatile bool _attention;

    void BeginBusy() { lock (_ioLock) { _busy = true; _busySignal.Set(); } }
    void EndBusy() { lock (_ioLock) { _busy = false; _busySignal.Reset(); } }

    /// <summary>While a request runs, reads an attention packet the client sends and stops the running MariaDB query.</summary>
    void WatchForAttention()
    {
        while (true)
        {
            _busySignal.Wait();
            if (_closed) return;
            lock (_ioLock)
            {
                try
                {
                    if (_busy && !_attention && _client.Client.Available >= 8)
                    {
                        int type = _stream.ReadMessage(out _, out _);
                        if (type == 6)
                        {
                            _attention = true;
                            try
                            {
                                using var k = new MySqlConnection(_maria.ConnectionString());
                                k.Open();
                                using var cmd = new MySqlCommand("KILL QUERY " + Conn.ServerThread, k);
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception) { }
                        }
                    }
                }
                catch (Exception) { return; }
            }
            Thread.Sleep(20);
        }
    }

    /// <summary>Sessions by the MariaDB connection they use, so that SINGLE_USER WITH ROLLBACK IMMEDIATE can drop them.</summary>
    public static readonly System.Collections.Concurrent.ConcurrentDictionary<int, Session> ByThread = new();

    public void Drop()
    {
        try { _client.Client.Shutdown(SocketShutdown.Both); } catch (Exception) { }
        try { _client.Close(); } catch (Exception) { }
    }

    public void Dispose()
    {
        if (Conn != null) ByThread.TryRemove(Conn.ServerThread, out _);
        _closed = true;
        _busySignal.Set();
        try { if (TranCount > 0) Sql("ROLLBACK"); } catch (Exception) { }
        Conn?.Dispose();
    }

    public void Run()
    {
        while (true)
        {
            int type = _stream.ReadMessage(out var payload, out byte status);
            if (type < 0) return;
            try
            {
                // The reset flag 0x08 and the reset-but-keep-transaction flag 0x10 are handled the
                // same here, so an open transaction is rolled back in both cases; SQL Server keeps
                // the transaction open when only 0x10 is set.
                if ((status & 0x08) != 0 || (status & 0x10) != 0) ResetConnection();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(payload)) return; break;
                    case 0x01: BeginBusy(); EnsureOpen(); SqlBatch(payload); break;
                    case 0x03: BeginBusy(); EnsureOpen(); Rpc(payload); break;
                    case 0x0E: BeginBusy(); EnsureOpen(); TransactionManager(payload); break;
                    case 0x07: BeginBusy(); EnsureOpen(); BulkLoad(payload); break;
                    case 0x06: W.Done(0xFD, TdsWriter.DoneAttn, 0, 0); W.Flush(true); break;
                    default:
                        W.Message(true, 40000, 1, 20, "Unsupported TDS message type " + type, null, 0);
                        W.Done(0xFD, TdsWriter.DoneError, 0, 0); W.Flush(true);
                        break;
                }
            }
            catch (IOException) { return; }
            catch (SocketException) { return; }
            catch (Exception ex) when (ex.GetType().Name == "BatchAbort") { W.Done(0xFD, 0, 0, 0); W.Flush(true); }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    W.Message(true, 50000, 1, 16, ex.Message, null, 0);
                    W.Done(0xFD, TdsWriter.DoneError, 0, 0); W.Flush(true);
                }
                catch (Exception) { return; }
            }
            finally
            {
                EndBusy();
                if (_attention)
                {
                    _attention = false;
                    try { W.Done(0xFD, TdsWriter.DoneAttn, 0, 0); W.Flush(true); } catch (Exception) { }
                }
            }
        }
    }

    void EnsureOpen()
    {
        if (Conn != null && Conn.State == System.Data.ConnectionState.Open) return;
        Conn?.Dispose();
        if (Conn != null) ByThread.TryRemove(Conn.ServerThread, out _);
        Conn = new MySqlConnection(_maria.ConnectionString());
        Conn.Open();
        ByThread[Conn.ServerThread] = this;
        TranCount = 0;
        try { UseDatabase(Database, false); } catch (TsqlException) { UseDatabase("master", false); }
    }

    /// <summary>
    /// Only the open transaction, NOCOUNT and the current database are reset, while SQL Server's
    /// connection reset also drops temporary tables and restores SET options and other session
    /// state.
    /// </summary>
    void ResetConnection()
    {
        if (Conn == null) return;
        try { if (TranCount > 0) Sql("ROLLBACK"); } catch (Exception) { }
        TranCount = 0;
        NoCount = false;
        if (!string.Equals(Database, _loginDatabase, StringComparison.OrdinalIgnoreCase))
        {
            try { UseDatabase(_loginDatabase, false); } catch (Exception) { }
        }
        _resetAck = true;
    }

    bool _resetAck;

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
        var opts = new (byte token, byte[] data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, Array.Empty<byte>()),
            (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var o in opts)
        {
            ms.WriteByte(o.token); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(o.data.Length >> 8)); ms.WriteByte((byte)o.data.Length);
            offset += o.data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var o in opts) ms.Write(o.data);
        var b = ms.ToArray();
        _stream.Send(4, b, b.Length, true);
    }

    /// <summary>
    /// The user name is only recorded and no password is read, so any login succeeds when its
    /// database exists; SQL Server checks the credentials and fails a bad login with error 18456.
    /// </summary>
    bool Login(byte[] p)
    {
        var r = new TdsReader(p);
        r.Int();
        uint ver = r.UInt();
        int packetSize = r.Int();
        string Field(int at)
        {
            var fr = new TdsReader(p, at);
            int off = fr.UShort(), len = fr.UShort();
            return len == 0 ? "" : Encoding.Unicode.GetString(p, off, len * 2);
        }
        string user = Field(40);
        string db = Field(68);
        _tdsVersion = ver >= 0x74000004 || ver < 0x70000000 ? 0x74000004 : ver;
        if (packetSize >= 512 && packetSize <= 32767) _stream.PacketSize = packetSize;
        if (string.IsNullOrEmpty(db)) db = "master";
        Login_User = string.IsNullOrEmpty(user) ? "sa" : user;
        Conn = new MySqlConnection(_maria.ConnectionString());
        Conn.Open();
        ByThread[Conn.ServerThread] = this;
        try { UseDatabase(db, false); }
        catch (TsqlException)
        {
            W.Message(true, 4060, 1, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.", null, 1);
            W.Message(true, 18456, 1, 14, $"Login failed for user '{Login_User}'.", null, 1);
            W.Done(0xFD, TdsWriter.DoneError, 0, 0);
            W.Flush(true);
            return false;
        }
        _loginDatabase = Database;
        W.LoginAck(_tdsVersion);
        W.EnvChange(1, Database, "master");
        W.Message(false, 5701, 2, 0, $"Changed database context to '{Database}'.", null, 1);
        W.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        W.EnvChange(2, "us_english", "");
        W.Message(false, 5703, 1, 0, "Changed language setting to us_english.", null, 1);
        W.EnvChange(4, _stream.PacketSize.ToString(), "4096");
        W.Done(0xFD, 0, 0, 0);
        W.Flush(true);
        return true;
    }

    public string Login_User = "sa";

    /// <summary>Switches the current database; the name is kept as the client spelled it.</summary>
    public void UseDatabase(string db, bool announce)
    {
        string canonical = DatabaseName(db);
        if (canonical == null) throw new TsqlException(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.", 16, true);
        Conn.ChangeDatabase(db.ToLowerInvariant());
        string old = Database;
        Database = canonical;
        if (announce)
        {
            W.EnvChange(1, Database, old);
            W.Message(false, 5701, 1, 0, $"Changed database context to '{Database}'.", null, 1);
        }
    }

    /// <summary>The name under which a database was created, or null when there is none.</summary>
    public string DatabaseName(string db)
    {
        using var cmd = new MySqlCommand("SELECT COALESCE(n.name, s.SCHEMA_NAME) FROM information_schema.SCHEMATA s LEFT JOIN `_tsql`.`dbnames` n ON n.lname = s.SCHEMA_NAME WHERE s.SCHEMA_NAME = @d", Conn);
        cmd.Parameters.AddWithValue("@d", db.ToLowerInvariant());
        return cmd.ExecuteScalar() as string;
    }

    // ------------------------------------------------------------------ requests

    static readonly Regex BulkMeta = new(@"^\s*select\s+@@trancount;\s*SET\s+FMTONLY\s+ON\s+select\s+\*\s+from\s+(.+?)\s+SET\s+FMTONLY\s+OFF", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex InsertBulk = new(@"^\s*insert\s+bulk\s+(.+?)\s*\((.*)\)(\s*with\s*\((.*)\))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    void SqlBatch(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        string text = r.Rest();
        if (_resetAck) { W.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>()); _resetAck = false; }
        var m = BulkMeta.Match(text);
        if (m.Success) { BulkMetadata(m.Groups[1].Value.Trim()); return; }
        m = InsertBulk.Match(text);
        if (Environment.GetEnvironmentVariable("TSQL_DEBUG") == "1") Console.Error.WriteLine("BATCH " + text);
        if (m.Success) { PrepareBulk(m.Groups[1].Value.Trim(), m.Groups[2].Value, m.Groups[4].Value); W.Done(0xFD, 0, 0, 0); W.Flush(true); return; }
        ProcDepth = 0;
        Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        RunBatchText(text);
        W.Done(0xFD, _batchError ? TdsWriter.DoneError : 0, 0, 0);
        W.Flush(true);
    }

    void Rpc(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        if (_resetAck) { W.EnvChangeBytes(18, Array.Empty<byte>(), Array.Empty<byte>()); _resetAck = false; }
        while (!r.Eof)
        {
            int nameLen = r.UShort();
            string name = null; int procId = 0;
            if (nameLen == 0xFFFF) procId = r.UShort(); else name = r.Unicode(nameLen);
            r.UShort();
            var args = new List<Arg>();
            while (!r.Eof)
            {
                byte next = p[r.Pos];
                if (next == 0x80 || next == 0xFF) { r.Pos++; break; }
                string pname = r.BVarChar();
                byte status = r.Byte();
                var (tok, type) = r.TypeInfo();
                object value = r.Value(tok, type, true);
                args.Add(new Arg { Name = pname, Value = value, Type = type, Output = (status & 1) != 0, Default = (status & 2) != 0 });
            }
            bool last = r.Eof;
            RunRpc(name, procId, args);
            W.MaybeFlush();
            if (last) break;
        }
        W.Flush(true);
    }

    public sealed class Arg
    {
        public string Name;
        public object Value;
        public SqlType Type;
        public bool Output;
        public bool Default;
    }

    void RunRpc(string name, int procId, List<Arg> args)
    {
        _batchError = false;
        Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        ProcDepth = 1;
        int returnStatus = 0;
        var outputs = new List<(int ordinal, Arg arg)>();
        try
        {
            // Of the procedure ids an RPC can name, only 10 (sp_executesql) runs here; SQL Server
            // also accepts ids such as those of sp_prepare, sp_execute and sp_prepexec, which fail
            // with 2812 in this stub.
            if (procId == 10 || (name != null && Regex.IsMatch(name, @"^(\[?sys\]?\.)?\[?sp_executesql\]?$", RegexOptions.IgnoreCase)))
            {
                string text = args.Count > 0 ? Values.ToText(args[0].Value) : "";
                // The parameter declaration string in args[1] is skipped and each parameter keeps
                // the type the client sent, whereas SQL Server declares the parameters from that
                // string and checks the values against it.
                for (int i = 2; i < args.Count; i++)
                    Vars[args[i].Name] = new Variable { Type = args[i].Type, Value = args[i].Value };
                bool savedNoCount = NoCount;
                RunBatchText(text);
                NoCount = savedNoCount;
                for (int i = 2; i < args.Count; i++)
                    if (args[i].Output) { args[i].Value = Vars[args[i].Name].Value; outputs.Add((i, args[i])); }
            }
            else if (procId != 0)
                throw new TsqlException(2812, "Stored procedure id " + procId + " is not supported.");
            else
            {
                // Trailing blanks of a parameter name do not count, as in SQL Server ("@SpareField ").
                var call = args.Select(a => new CallArg { Name = a.Name?.TrimEnd(), Value = a.Value, Type = a.Type, Output = a.Output, UseDefault = a.Default }).ToList();
                returnStatus = CallProcedure(name, call);
                for (int i = 0; i < args.Count; i++)
                    if (args[i].Output) { args[i].Value = call[i].Value; outputs.Add((i, args[i])); }
            }
        }
        catch (Exception ex) when (ex is TsqlException or MySqlException)
        {
            ReportError(ex);
        }
        catch (Exception ex) when (ex.GetType().Name is "BatchAbort" or "ReturnSignal") { }
        ProcDepth = 0;
        W.ReturnStatus(returnStatus);
        foreach (var (ordinal, a) in outputs) W.ReturnValue(ordinal, a.Name, a.Type, Values.Coerce(a.Value, a.Type));
        W.Done(0xFE, _batchError ? TdsWriter.DoneError : 0, 0, 0);
    }

    // ------------------------------------------------------------------ transactions

    public int TranCount;
    long _tranId;

    /// <summary>
    /// Snapshot, level 5, maps to REPEATABLE READ started with a consistent snapshot, and nothing
    /// checks that the database allows snapshot isolation, which SQL Server requires before it
    /// starts such a transaction.
    /// </summary>
    static string IsolationSql(int level) => level switch
    {
        1 => "READ UNCOMMITTED",
        3 => "REPEATABLE READ",
        4 => "SERIALIZABLE",
        5 => "REPEATABLE READ",
        _ => "READ COMMITTED",
    };

    byte[] TranDescriptor() => BitConverter.GetBytes(_tranId);

    public void BeginTran(int isolation)
    {
        if (TranCount == 0)
        {
            if (isolation > 0) Sql("SET TRANSACTION ISOLATION LEVEL " + IsolationSql(isolation));
            Sql(isolation == 5 ? "START TRANSACTION WITH CONSISTENT SNAPSHOT" : "START TRANSACTION");
            _tranId++;
            W.EnvChangeBytes(8, TranDescriptor(), Array.Empty<byte>());
        }
        TranCount++;
    }

    public void CommitTran()
    {
        if (TranCount == 0) throw new TsqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount--;
        if (TranCount == 0)
        {
            Sql("COMMIT");
            W.EnvChangeBytes(9, Array.Empty<byte>(), TranDescriptor());
        }
    }

    public void RollbackTran()
    {
        if (TranCount == 0) throw new TsqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        Sql("ROLLBACK");
        TranCount = 0;
        W.EnvChangeBytes(10, Array.Empty<byte>(), TranDescriptor());
    }

    void TransactionManager(byte[] p)
    {
        var r = new TdsReader(p);
        r.AllHeaders();
        int request = r.UShort();
        try
        {
            switch (request)
            {
                case 5:
                    {
                        int iso = r.Byte();
                        if (TranCount > 0) TranCount++;
                        else BeginTran(iso == 0 ? 2 : iso);
                        break;
                    }
                case 7:
                    {
                        r.BVarChar();
                        int flags = r.Eof ? 0 : r.Byte();
                        while (TranCount > 1) TranCount--;
                        if (TranCount > 0) CommitTran();
                        if ((flags & 1) != 0) { int iso = r.Byte(); BeginTran(iso == 0 ? 2 : iso); }
                        break;
                    }
                case 8:
                    {
                        string savepoint = r.BVarChar();
                        int flags = r.Eof ? 0 : r.Byte();
                        if (!string.IsNullOrEmpty(savepoint)) Sql("ROLLBACK TO SAVEPOINT " + Catalog.Q(savepoint));
                        else if (TranCount > 0) RollbackTran();
                        if ((flags & 1) != 0) { int iso = r.Byte(); BeginTran(iso == 0 ? 2 : iso); }
                        break;
                    }
                case 9:
                    Sql("SAVEPOINT " + Catalog.Q(r.BVarChar()));
                    break;
                default:
                    throw new TsqlException(40000, "Transaction manager request " + request + " is not supported.");
            }
        }
        catch (Exception ex) when (ex is TsqlException or MySqlException)
        {
            ReportError(ex);
            W.Done(0xFD, TdsWriter.DoneError, 0, 0);
            W.Flush(true);
            return;
        }
        W.Done(0xFD, 0, 0, 0);
        W.Flush(true);
    }

    /// <summary>Runs SQL on MariaDB with no result.</summary>
    public int Sql(string sql)
    {
        using var cmd = new MySqlCommand(sql, Conn);
        return cmd.ExecuteNonQuery();
    }
}
