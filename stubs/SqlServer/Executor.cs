// Stands in for Microsoft SQL Server: runs T-SQL statement by statement (batches, procedures, control flow) on MariaDB.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServer;

public sealed class Variable
{
    public SqlType Type;
    public object Value;
}

public sealed class CallArg
{
    public string Name;
    public object Value;
    public SqlType Type;
    public bool Output;
    public bool UseDefault;
    public string TargetVariable;
}

enum Flow { Normal, Break, Continue, Return }

public sealed partial class Session
{
    public Dictionary<string, Variable> Vars = new(StringComparer.OrdinalIgnoreCase);
    public int ProcDepth;
    public bool NoCount;
    long _rowCount;
    object _identity;
    int _lastError;
    string _errMsg;
    int _errNum;
    int _tryDepth;
    bool _batchError;
    int _returnValue;
    string _procName;
    static readonly ConcurrentDictionary<string, TSqlFragment> ParseCache = new();
    static readonly bool SqlDebug = Environment.GetEnvironmentVariable("TSQL_DEBUG") == "1";

    public SqlType VariableType(string name)
    {
        if (Vars.TryGetValue(name, out var v)) return v.Type;
        return name.ToLowerInvariant() switch
        {
            "@__identity" => new SqlType(SqlKind.Decimal, 0, 38, 0),
            "@__errmsg" => new SqlType(SqlKind.NVarChar, 4000),
            "@__rowcount" or "@__error" or "@__trancount" or "@__errnum" => new SqlType(SqlKind.Int),
            _ => null,
        };
    }

    public static TSqlFragment Parse(string text, out IList<ParseError> errors)
    {
        var parser = new TSql160Parser(true);
        using var rd = new StringReader(text);
        return parser.Parse(rd, out errors);
    }

    /// <summary>Runs a batch of T-SQL text: every statement, reporting errors as SQL Server does.</summary>
    public void RunBatchText(string text)
    {
        // Variables persist across batches in this stub, unlike SQL Server, where a variable lives
        // for one batch only. All GO-separated batches also run as one statement list, so an error
        // that ends a batch skips every later batch too.
        _batchError = false;
        var script = Parse(text, out var errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            // SQL Server's message reads only "Incorrect syntax near '…'."; this stub appends the
            // parser's own message in parentheses.
            ReportError(new TsqlException(102, $"Incorrect syntax near '{NearText(text, e.Offset)}'. ({e.Message})", 15));
            return;
        }
        var statements = new List<TSqlStatement>();
        foreach (var b in ((TSqlScript)script).Batches) statements.AddRange(b.Statements);
        try { RunList(statements); }
        catch (ReturnSignal) { }
        catch (BatchAbort) { }
    }

    static string NearText(string text, int offset)
    {
        if (offset < 0 || offset >= text.Length) return "";
        var m = Regex.Match(text.Substring(offset), @"^\s*(\S+)");
        return m.Success ? m.Groups[1].Value : "";
    }

    sealed class ReturnSignal : Exception { }
    sealed class BatchAbort : Exception { }

    Flow RunList(IEnumerable<TSqlStatement> statements)
    {
        foreach (var st in statements)
        {
            if (_attention) throw new BatchAbort();
            Flow f;
            try
            {
                try { f = Exec(st); }
                catch (Exception ex) when (ex is not (TsqlException or MySqlException or ReturnSignal or BatchAbort))
                {
                    throw new TsqlException(50000, ex.Message);
                }
            }
            catch (Exception ex) when ((ex is TsqlException or MySqlException) && _tryDepth == 0)
            {
                ReportError(ex);
                if (ex is TsqlException te && te.AbortBatch) throw new BatchAbort();
                if (ex is MySqlException me && AbortsBatch(me.Number)) throw new BatchAbort();
                continue;
            }
            if (f != Flow.Normal) return f;
        }
        return Flow.Normal;
    }

    /// <summary>
    /// Only these MariaDB errors end the batch. Any other error lets the next statement run, for
    /// example a deadlock or a conversion failure, where SQL Server ends the batch.
    /// </summary>
    static bool AbortsBatch(int n) => n is 1146 or 1054 or 1064 or 1049 or 1305 or 1109;

    public void ReportError(Exception ex)
    {
        int number; string msg; byte cls = 16;
        if (ex is TsqlException te) { number = te.Number; msg = te.Message; cls = te.Class; }
        else { (number, msg) = MapError((MySqlException)ex); }
        _lastError = number; _errMsg = msg; _errNum = number;
        _batchError = true;
        // The state and line number are always 1 here, unlike SQL Server, which reports the raised
        // state and the actual line of the failing statement.
        W.Message(true, number, 1, cls, msg, _procName, 1);
        W.Done(ProcDepth > 0 ? (byte)0xFF : (byte)0xFD, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
    }

    static (int, string) MapError(MySqlException e)
    {
        string m = e.Message;
        string q = Regex.Match(m, "'([^']*)'").Groups[1].Value;
        string obj = q.Contains('.') ? q.Substring(q.LastIndexOf('.') + 1) : q;
        return e.Number switch
        {
            1146 => (208, $"Invalid object name '{obj}'."),
            1054 => (207, $"Invalid column name '{obj}'."),
            1062 => (2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key. The duplicate key value is ({q}). ({m})"),
            1064 => (102, "Incorrect syntax: " + m),
            1049 => (911, $"Database '{q}' does not exist. Make sure that the name is entered correctly."),
            1007 => (1801, $"Database '{Regex.Match(m, "'([^']*)'[^']*$").Groups[1].Value}' already exists. Choose a different database name."),
            1050 => (2714, $"There is already an object named '{q}' in the database."),
            1051 => (3701, $"Cannot drop the table '{obj}', because it does not exist or you do not have permission."),
            1048 => (515, $"Cannot insert the value NULL into column '{q}'; column does not allow nulls. INSERT fails."),
            1451 or 1452 => (547, "The statement conflicted with a FOREIGN KEY constraint. " + m),
            1213 => (1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."),
            1205 => (1222, "Lock request time out period exceeded."),
            1406 => (8152, "String or binary data would be truncated."),
            1292 or 1366 => (245, "Conversion failed. " + m),
            1365 => (8134, "Divide by zero error encountered."),
            1305 when m.StartsWith("FUNCTION") => (195, $"'{Regex.Match(m, @"FUNCTION \S+?\.(\S+)").Groups[1].Value}' is not a recognized built-in function name."),
            1305 => (2812, $"Could not find stored procedure '{obj}'."),
            1242 => (512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression."),
            1060 => (2705, $"Column names in each table must be unique. Column name '{q}' is specified more than once."),
            1091 => (3701, $"Cannot drop the index or constraint {q}, because it does not exist or you do not have permission."),
            _ => (50000, m),
        };
    }

    void Done(long count, int curCmd, bool withCount)
    {
        int status = TdsWriter.DoneMore | (withCount && !NoCount ? TdsWriter.DoneCount : 0);
        W.Done(ProcDepth > 0 ? (byte)0xFF : (byte)0xFD, status, curCmd, withCount ? count : 0);
        W.MaybeFlush();
    }

    // ------------------------------------------------------------------ statements

    Flow Exec(TSqlStatement st)
    {
        switch (st)
        {
            case SelectStatement s: ExecSelect(s); return Flow.Normal;
            case InsertStatement s:
                if (s.InsertSpecification.InsertSource is ExecuteInsertSource eis) { InsertExec(s, eis); return Flow.Normal; }
                Dml(st, t => t.Insert(s), 0xC3, true);
                return Flow.Normal;
            case UpdateStatement s: Dml(st, t => t.Update(s), 0xC5, false); return Flow.Normal;
            case DeleteStatement s: Dml(st, t => t.Delete(s), 0xC4, false); return Flow.Normal;
            case DeclareVariableStatement d:
                foreach (var e in d.Declarations)
                {
                    var type = Translator.DeclaredType(e.DataType);
                    // Declaring a variable that is already declared replaces it and resets it to
                    // null. SQL Server rejects a second declaration of the same name in a batch
                    // with error 134.
                    Vars[e.VariableName.Value] = new Variable { Type = type, Value = null };
                    if (e.Value != null) Vars[e.VariableName.Value].Value = Values.Coerce(Eval(e.Value, st), type);
                }
                return Flow.Normal;
            case DeclareTableVariableStatement dt:
                {
                    var tr = new Translator(this);
                    tr.Begin(st);
                    var fake = new CreateTableStatement { SchemaObjectName = new SchemaObjectName(), Definition = dt.Body.Definition };
                    fake.SchemaObjectName.Identifiers.Add(new Identifier { Value = "#" + dt.Body.VariableName.Value });
                    string sql = tr.CreateTable(fake).Replace(Catalog.Q("#" + dt.Body.VariableName.Value), Catalog.Q(dt.Body.VariableName.Value));
                    // A table variable becomes a MariaDB temporary table named after the variable.
                    // It stays for the whole connection instead of ending with the batch as in SQL
                    // Server.
                    Sql("DROP TEMPORARY TABLE IF EXISTS " + Catalog.Q(dt.Body.VariableName.Value));
                    Sql(sql);
                    Vars[dt.Body.VariableName.Value] = new Variable { Type = new SqlType(SqlKind.Variant) };
                    return Flow.Normal;
                }
            case SetVariableStatement sv:
                {
                    string name = sv.Variable.Name;
                    if (!Vars.TryGetValue(name, out var v)) throw new TsqlException(137, $"Must declare the scalar variable \"{name}\".", 15, true);
                    object val = Eval(sv.Expression, st);
                    if (sv.AssignmentKind != AssignmentKind.Equals) val = Compound(sv.AssignmentKind, v, val);
                    v.Value = Values.Coerce(val, v.Type);
                    return Flow.Normal;
                }
            case IfStatement i:
                return Truth(i.Predicate, st) ? Exec(i.ThenStatement) : i.ElseStatement != null ? Exec(i.ElseStatement) : Flow.Normal;
            case WhileStatement w:
                // The loop silently stops after 10,000,000 iterations; SQL Server puts no such
                // limit on WHILE.
                for (int guard = 0; guard < 10_000_000 && Truth(w.Predicate, st); guard++)
                {
                    var f = Exec(w.Statement);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return) return f;
                }
                return Flow.Normal;
            case BeginEndBlockStatement b: return RunList(b.StatementList.Statements);
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement r:
                _returnValue = r.Expression != null ? (int)Values.ToLong(Eval(r.Expression, st) ?? 0) : 0;
                return Flow.Return;
            case TryCatchStatement tc:
                {
                    _tryDepth++;
                    Flow f;
                    try { f = RunList(tc.TryStatements.Statements); _tryDepth--; return f; }
                    catch (Exception ex) when (ex is TsqlException or MySqlException)
                    {
                        _tryDepth--;
                        if (ex is TsqlException te) { _errNum = te.Number; _errMsg = te.Message; }
                        else { (_errNum, _errMsg) = MapError((MySqlException)ex); }
                        return RunList(tc.CatchStatements.Statements);
                    }
                }
            case PrintStatement p:
                W.Message(false, 0, 1, 0, Values.ToText(Eval(p.Expression, st) ?? ""), _procName, 1);
                return Flow.Normal;
            case RaiseErrorStatement re:
                {
                    string msg = Values.ToText(Eval(re.FirstParameter, st) ?? "");
                    int sev = (int)Values.ToLong(Eval(re.SecondParameter, st) ?? 16);
                    var args = re.OptionalParameters.Select(x => Eval(x, st)).ToList();
                    int ai = 0;
                    msg = Regex.Replace(msg, @"%[-+ 0#]*\d*(\.\d+)?(l|h|I64)?[dsiuoxX]", m => ai < args.Count ? Values.ToText(args[ai++] ?? "(null)") : m.Value);
                    // Unlike SQL Server, a numeric first argument is printed as message text
                    // rather than looked up as a message id. Severities above 18 are lowered to
                    // 18, and width or precision in format specifications is ignored.
                    if (sev >= 11) throw new TsqlException(50000, msg, (byte)Math.Min(sev, 18));
                    W.Message(false, 50000, 1, (byte)sev, msg, _procName, 1);
                    return Flow.Normal;
                }
            case ThrowStatement th:
                // THROW without arguments outside a CATCH block raises the last recorded error, or
                // 50000, here. SQL Server rejects a parameterless THROW outside CATCH.
                if (th.ErrorNumber == null) throw new TsqlException(_errNum == 0 ? 50000 : _errNum, _errMsg ?? "", 16);
                throw new TsqlException((int)Values.ToLong(Eval(th.ErrorNumber, st)), Values.ToText(Eval(th.Message, st)), 16, true);
            case ExecuteStatement ex: ExecStatement(ex); return Flow.Normal;
            case UseStatement u: UseDatabase(u.DatabaseName.Value, true); return Flow.Normal;
            case BeginTransactionStatement: BeginTran(0); return Flow.Normal;
            case CommitTransactionStatement: CommitTran(); return Flow.Normal;
            case RollbackTransactionStatement rb:
                if (rb.Name != null && TranCount > 0 && SavepointExists(rb.Name.Value)) { Sql("ROLLBACK TO SAVEPOINT " + Catalog.Q(rb.Name.Value)); return Flow.Normal; }
                RollbackTran(); return Flow.Normal;
            case SaveTransactionStatement sv2:
                Sql("SAVEPOINT " + Catalog.Q(sv2.Name.Value)); _savepoints.Add(sv2.Name.Value); return Flow.Normal;
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
                return Flow.Normal;
            case SetTransactionIsolationLevelStatement iso:
                // SNAPSHOT isolation becomes REPEATABLE READ, and any unlisted level becomes READ
                // COMMITTED. SQL Server keeps snapshot isolation as its own row-versioned level.
                Sql("SET SESSION TRANSACTION ISOLATION LEVEL " + iso.Level switch
                {
                    IsolationLevel.ReadUncommitted => "READ UNCOMMITTED",
                    IsolationLevel.RepeatableRead or IsolationLevel.Snapshot => "REPEATABLE READ",
                    IsolationLevel.Serializable => "SERIALIZABLE",
                    _ => "READ COMMITTED",
                });
                return Flow.Normal;
            // These SET options are accepted and ignored. For example, SET ROWCOUNT does not limit
            // rows and SET IDENTITY_INSERT is not required, unlike in SQL Server.
            case SetIdentityInsertStatement: case SetRowCountStatement: case SetCommandStatement: case SetOnOffStatement:
            case SetErrorLevelStatement: case SetTextSizeStatement:
                return Flow.Normal;
            case CreateDatabaseStatement cd: CreateDatabase(cd.DatabaseName.Value); return Flow.Normal;
            case AlterDatabaseStatement ad: AlterDatabase(ad); return Flow.Normal;
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases)
                {
                    if (DatabaseName(d.Value) == null) { if (dd.IsIfExists) continue; throw new TsqlException(3701, $"Cannot drop the database '{d.Value}', because it does not exist or you do not have permission."); }
                    // Nothing here checks whether the database is in use. SQL Server refuses to
                    // drop a database that is in use.
                    Sql("DROP DATABASE " + Catalog.Q(d.Value.ToLowerInvariant()));
                    DeleteDbName(d.Value);
                    Catalog.Invalidate(d.Value);
                }
                AfterDdl();
                return Flow.Normal;
            case CreateProcedureStatement: case AlterProcedureStatement: case CreateOrAlterProcedureStatement:
                DefineProcedure((ProcedureStatementBody)st);
                return Flow.Normal;
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects) DropProcedure(o, dp.IsIfExists);
                return Flow.Normal;
            case BackupDatabaseStatement bk: Backup(bk); return Flow.Normal;
            case RestoreStatement rs: Restore(rs); return Flow.Normal;
            case WaitForStatement wf when wf.WaitForOption == WaitForOption.Delay:
                {
                    var ts = TimeSpan.Parse(Values.ToText(Eval(wf.Parameter, st)), CultureInfo.InvariantCulture);
                    Sql("DO SLEEP(" + ts.TotalSeconds.ToString(CultureInfo.InvariantCulture) + ")");
                    return Flow.Normal;
                }
            // These statements do nothing in this stub, though SQL Server carries them out. This
            // includes CREATE SCHEMA, permissions, logins and users, DBCC, index and statistics
            // maintenance, constraint enabling, and WAITFOR TIME.
            case CreateSchemaStatement: case GrantStatement: case RevokeStatement: case DenyStatement: case CreateLoginStatement: case CreateUserStatement:
            case AlterLoginStatement: case AlterUserStatement: case AlterAuthorizationStatement: case CheckpointStatement: case DbccStatement: case LabelStatement:
            case AlterTableConstraintModificationStatement: case AlterIndexStatement: case UpdateStatisticsStatement: case WaitForStatement:
                return Flow.Normal;
        }
        Ddl(st);
        return Flow.Normal;
    }

    readonly HashSet<string> _savepoints = new(StringComparer.OrdinalIgnoreCase);
    bool SavepointExists(string name) => _savepoints.Contains(name);

    static object Compound(AssignmentKind k, Variable v, object val)
    {
        object cur = v.Value;
        if (cur == null || val == null) return null;
        if (v.Type?.IsString ?? cur is string) return k == AssignmentKind.AddEquals ? Values.ToText(cur) + Values.ToText(val) : cur;
        // Dividing by a zero decimal throws a .NET exception, which RunList reports as error
        // 50000. SQL Server raises error 8134 instead.
        decimal a = Convert.ToDecimal(cur, CultureInfo.InvariantCulture), b = Convert.ToDecimal(val is string s ? decimal.Parse(s, CultureInfo.InvariantCulture) : val, CultureInfo.InvariantCulture);
        return k switch
        {
            AssignmentKind.AddEquals => a + b,
            AssignmentKind.SubtractEquals => a - b,
            AssignmentKind.MultiplyEquals => a * b,
            AssignmentKind.DivideEquals => a / b,
            _ => val,
        };
    }

    void AfterDdl()
    {
        Catalog.Invalidate(Database);
        if (TranCount > 0) Sql("START TRANSACTION");
    }

    // ------------------------------------------------------------------ expressions

    MySqlCommand Command(string sql, Translator t)
    {
        if (SqlDebug) Console.Error.WriteLine("SQL " + sql);
        var cmd = new MySqlCommand(sql, Conn);
        foreach (var name in t.Variables)
        {
            object v;
            switch (name.ToLowerInvariant())
            {
                case "@__rowcount": v = _rowCount; break;
                case "@__identity": v = _identity; break;
                case "@__error": v = _lastError; break;
                case "@__trancount": v = TranCount; break;
                case "@__errmsg": v = _errMsg; break;
                case "@__errnum": v = _errNum; break;
                default:
                    if (!Vars.TryGetValue(name, out var var)) throw new TsqlException(137, $"Must declare the scalar variable \"{name}\".", 15, true);
                    v = var.Value;
                    if (v is Guid g) v = g.ToString();
                    if (v is TimeSpan ts) v = ts.ToString();
                    break;
            }
            cmd.Parameters.AddWithValue(name, v ?? DBNull.Value);
        }
        return cmd;
    }

    object Scalar(string sql, Translator t)
    {
        using var cmd = Command(sql, t);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    public object Eval(ScalarExpression e, TSqlFragment root)
    {
        switch (e)
        {
            case null: return null;
            case NullLiteral: return null;
            case IntegerLiteral i: return long.Parse(i.Value, CultureInfo.InvariantCulture) is var l && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
            case StringLiteral s: return s.Value;
            case NumericLiteral n: return decimal.Parse(n.Value, CultureInfo.InvariantCulture);
            case VariableReference v:
                if (Vars.TryGetValue(v.Name, out var var)) return var.Value;
                throw new TsqlException(137, $"Must declare the scalar variable \"{v.Name}\".", 15, true);
            case UnaryExpression u when u.UnaryExpressionType == UnaryExpressionType.Negative && u.Expression is IntegerLiteral il:
                return -int.Parse(il.Value, CultureInfo.InvariantCulture);
        }
        var t = new Translator(this);
        t.Begin(root);
        string sql = "SELECT " + t.R(e);
        var type = t.TypeOf(e);
        var r = Scalar(sql, t);
        if (type != null && r != null && type.Kind == SqlKind.Bit) r = Values.ToBool(r);
        return r;
    }

    bool Truth(BooleanExpression b, TSqlFragment root)
    {
        var t = new Translator(this);
        t.Begin(root);
        var r = Scalar("SELECT CASE WHEN " + t.R(b) + " THEN 1 ELSE 0 END", t);
        return r != null && Values.ToLong(r) == 1;
    }

    // ------------------------------------------------------------------ queries and DML

    void ExecSelect(SelectStatement s)
    {
        var t = new Translator(this);
        t.Begin(s);
        if (s.Into != null)
        {
            string sql = "CREATE " + (s.Into.BaseIdentifier.Value.StartsWith("#") ? "TEMPORARY " : "") + "TABLE " + t.Table(s.Into) + " " + t.Select(s);
            using var cmd = Command(sql, t);
            cmd.ExecuteNonQuery();
            using var cnt = new MySqlCommand("SELECT COUNT(*) FROM " + t.Table(s.Into), Conn);
            _rowCount = Convert.ToInt64(cnt.ExecuteScalar());
            AfterDdl();
            Done(_rowCount, 0xC3, true);
            return;
        }
        var qs = FirstSpec(s.QueryExpression);
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            string sql = t.Select(s);
            using var cmd = Command(sql, t);
            using var rd = cmd.ExecuteReader();
            var sets = qs.SelectElements.Cast<SelectSetVariable>().ToList();
            long n = 0;
            while (rd.Read())
            {
                n++;
                for (int i = 0; i < sets.Count; i++)
                {
                    var v = Vars.TryGetValue(sets[i].Variable.Name, out var x) ? x : throw new TsqlException(137, $"Must declare the scalar variable \"{sets[i].Variable.Name}\".", 15, true);
                    object val = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    if (sets[i].AssignmentKind != AssignmentKind.Equals) val = Compound(sets[i].AssignmentKind, v, val);
                    v.Value = Values.Coerce(val, v.Type);
                }
            }
            _rowCount = n;
            return;
        }
        {
            string sql = t.Select(s);
            var hints = t.SelectTypes(s);
            var names = SelectNames(s);
            using var cmd = Command(sql, t);
            using var rd = cmd.ExecuteReader();
            long n = SendResult(rd, hints, names);
            _rowCount = n;
            Done(n, 0xC1, true);
        }
    }

    static QuerySpecification FirstSpec(QueryExpression q)
    {
        while (true)
        {
            switch (q)
            {
                case QuerySpecification qs: return qs;
                case BinaryQueryExpression b: q = b.FirstQueryExpression; break;
                case QueryParenthesisExpression p: q = p.QueryExpression; break;
                default: return null;
            }
        }
    }

    // A column in parentheses, as in "distinct(t.col)", keeps the column's name.
    static ScalarExpression Unwrapped(ScalarExpression e)
    {
        while (e is ParenthesisExpression p) e = p.Expression;
        return e;
    }

    static List<string> SelectNames(SelectStatement s)
    {
        var qs = FirstSpec(s.QueryExpression);
        if (qs == null || qs.SelectElements.Any(e => e is not SelectScalarExpression)) return null;
        return qs.SelectElements.Cast<SelectScalarExpression>().Select(e =>
            e.ColumnName != null ? (e.ColumnName.Value ?? e.ColumnName.Identifier?.Value)
            : Unwrapped(e.Expression) is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers[^1].Value
            : "").ToList();
    }

    void Dml(TSqlStatement st, Func<Translator, string> build, int curCmd, bool insert)
    {
        var t = new Translator(this);
        t.Begin(st);
        string sql = build(t);
        using var cmd = Command(sql, t);
        int n = cmd.ExecuteNonQuery();
        _rowCount = n;
        if (insert && cmd.LastInsertedId > 0) _identity = (decimal)(cmd.LastInsertedId + Math.Max(n, 1) - 1);
        Done(n, curCmd, true);
    }

    /// <summary>Sends a MariaDB result as a SQL Server result set; returns the row count.</summary>
    long SendResult(MySqlDataReader rd, List<SqlType> hints, List<string> names)
    {
        var schema = rd.GetColumnSchema();
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var row = new object[rd.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                // A value the reader cannot read is sent as NULL, and so is one that ToWire cannot
                // convert to a non-string type. SQL Server would raise an error rather than return
                // NULL.
                try { row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i); }
                catch (Exception) { row[i] = null; }
            }
            rows.Add(row);
        }
        rd.Close();
        var cols = new List<TdsColumn>();
        bool useHints = hints != null && hints.Count == schema.Count;
        bool useNames = names != null && names.Count == schema.Count;
        for (int i = 0; i < schema.Count; i++)
        {
            var c = (MySqlDbColumn)schema[i];
            SqlType type = null;
            ColumnInfo info = null;
            if (!string.IsNullOrEmpty(c.BaseTableName) && !string.IsNullOrEmpty(c.BaseColumnName))
            {
                try
                {
                    info = Catalog.ColumnsOf(Conn, string.IsNullOrEmpty(c.BaseSchemaName) ? Database : c.BaseSchemaName, c.BaseTableName)
                        ?.FirstOrDefault(x => x.Name.Equals(c.BaseColumnName, StringComparison.OrdinalIgnoreCase));
                }
                catch (MySqlException) { }
            }
            if (useHints && hints[i] != null && (info == null || !hints[i].IsString || info.Type.IsString)) type = hints[i];
            if (info != null && (type == null || SameFamily(type, info.Type))) type = info.Type;
            type ??= FromProvider(c, rows, i);
            if (type.IsString && type.Length > 0 && type.Length < 4000 && rows.Any(r => r[i] is string s && s.Length > type.Length)) type = new SqlType(type.Kind, 4000);
            // A column's reported type can be widened to fit the returned values, so it may depend
            // on the data. In SQL Server, the result type depends only on the expression.
            for (int guard = 0; guard < 6 && rows.Any(r => !Fits(r[i], type)); guard++) type = Wider(type, rows, i);
            string name = useNames ? names[i] : c.ColumnName;
            cols.Add(new TdsColumn
            {
                Name = name, Type = type, Nullable = c.AllowDBNull ?? true, Identity = c.IsAutoIncrement == true,
                Computed = info?.Computed ?? false, Updatable = info != null && !info.Computed,
            });
        }
        W.ColMetadata(cols);
        foreach (var row in rows)
        {
            for (int i = 0; i < row.Length; i++) row[i] = ToWire(row[i], cols[i].Type);
            W.Row(cols, row);
            W.MaybeFlush();
        }
        return rows.Count;
    }

    /// <summary>Whether a value from MariaDB can be sent as the given type (an expression may outgrow the type its operands give it).</summary>
    static bool Fits(object v, SqlType t)
    {
        if (v == null || !t.IsNumber || !Values.IsNumeric(v) || t.Kind is SqlKind.Bit or SqlKind.Float) return true;
        if (v is double or float)
        {
            double d = Convert.ToDouble(v);
            if (double.IsNaN(d) || double.IsInfinity(d)) return false;
            if (t.Kind == SqlKind.Real) return Math.Abs(d) <= float.MaxValue;
            if (Math.Abs(d) >= 7.9e28) return false;
        }
        decimal m = v is ulong ul ? ul : Convert.ToDecimal(v);
        return t.Kind switch
        {
            SqlKind.TinyInt => m >= 0 && m <= 255,
            SqlKind.SmallInt => m >= short.MinValue && m <= short.MaxValue,
            SqlKind.Int => m >= int.MinValue && m <= int.MaxValue,
            SqlKind.BigInt => m >= long.MinValue && m <= long.MaxValue,
            SqlKind.SmallMoney => m >= -214748.3648m && m <= 214748.3647m,
            SqlKind.Money => m >= -922337203685477.5808m && m <= 922337203685477.5807m,
            SqlKind.Decimal => t.Scale <= 28 && (t.Precision - t.Scale >= 29 || Math.Abs(decimal.Truncate(m)) < Pow10[Math.Max(t.Precision - t.Scale, 0)]),
            _ => true,
        };
    }

    static readonly decimal[] Pow10 = Enumerable.Range(0, 29).Select(n => Enumerable.Repeat(10m, n).Aggregate(1m, (a, b) => a * b)).ToArray();

    static int IntegerDigits(decimal m)
    {
        m = Math.Abs(decimal.Truncate(m));
        int n = 0;
        while (m >= 1) { m = decimal.Truncate(m / 10); n++; }
        return n;
    }

    /// <summary>The next wider type that holds the column's values.</summary>
    static SqlType Wider(SqlType t, List<object[]> rows, int i)
    {
        switch (t.Kind)
        {
            case SqlKind.TinyInt: return new SqlType(SqlKind.SmallInt);
            case SqlKind.SmallInt: return new SqlType(SqlKind.Int);
            case SqlKind.Int: return new SqlType(SqlKind.BigInt);
            case SqlKind.SmallMoney: return new SqlType(SqlKind.Money, 0, 19, 4);
            case SqlKind.Real: return new SqlType(SqlKind.Float);
        }
        if (rows.Any(r => r[i] is double or float && !Fits(r[i], new SqlType(SqlKind.Decimal, 0, 38, 0)))) return new SqlType(SqlKind.Float);
        int digits = rows.Where(r => r[i] != null && Values.IsNumeric(r[i])).Select(r => IntegerDigits(r[i] is ulong ul ? ul : Convert.ToDecimal(r[i]))).DefaultIfEmpty(0).Max();
        byte scale = (byte)Math.Min(Math.Min((int)t.Scale, 28), Math.Max(0, 38 - digits));
        return new SqlType(SqlKind.Decimal, 0, 38, scale);
    }

    static bool SameFamily(SqlType a, SqlType b) => a.IsString == b.IsString && a.IsDate == b.IsDate && a.IsNumber == b.IsNumber;

    static object ToWire(object v, SqlType t)
    {
        if (v == null) return null;
        try { return Values.Coerce(v, t); }
        catch (Exception) { return t.IsString ? Values.ToText(v) : null; }
    }

    static SqlType FromProvider(MySqlDbColumn c, List<object[]> rows, int i)
    {
        bool computed = string.IsNullOrEmpty(c.BaseTableName);
        switch (c.ProviderType)
        {
            case MySqlDbType.Bool: return new SqlType(SqlKind.Bit);
            case MySqlDbType.UByte: return new SqlType(SqlKind.TinyInt);
            case MySqlDbType.Byte: case MySqlDbType.Int16: return new SqlType(SqlKind.SmallInt);
            case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: return new SqlType(SqlKind.Int);
            case MySqlDbType.UInt32: return new SqlType(SqlKind.BigInt);
            case MySqlDbType.Int64: case MySqlDbType.UInt64:
                if (computed && rows.All(r => r[i] == null || (Convert.ToDecimal(r[i]) <= int.MaxValue && Convert.ToDecimal(r[i]) >= int.MinValue))) return new SqlType(SqlKind.Int);
                return new SqlType(SqlKind.BigInt);
            case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                {
                    int scale = Math.Min(c.NumericScale ?? 0, 38);
                    int prec = Math.Min(Math.Max(c.NumericPrecision ?? 18, scale + 1), 38);
                    return new SqlType(SqlKind.Decimal, 0, (byte)prec, (byte)scale);
                }
            case MySqlDbType.Double: return new SqlType(SqlKind.Float);
            case MySqlDbType.Float: return new SqlType(SqlKind.Real);
            case MySqlDbType.DateTime: case MySqlDbType.Timestamp: return new SqlType(SqlKind.DateTime);
            case MySqlDbType.Date: case MySqlDbType.Newdate: return new SqlType(SqlKind.Date);
            case MySqlDbType.Time: return new SqlType(SqlKind.Time, 0, 0, 7);
            case MySqlDbType.Year: return new SqlType(SqlKind.SmallInt);
            case MySqlDbType.Bit: return new SqlType(SqlKind.BigInt);
            case MySqlDbType.Null: return new SqlType(SqlKind.Int);
            case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
                return new SqlType(SqlKind.VarBinary, c.ColumnSize is > 0 and <= 8000 ? c.ColumnSize.Value : -1);
            case MySqlDbType.Guid: return new SqlType(SqlKind.UniqueIdentifier);
        }
        int size = c.ColumnSize ?? -1;
        return new SqlType(SqlKind.NVarChar, size > 0 && size <= 4000 ? size : -1);
    }

    // ------------------------------------------------------------------ DDL

    void Ddl(TSqlStatement st)
    {
        var t = new Translator(this);
        t.Begin(st);
        var stmts = new List<(string sql, bool ignore)>();
        switch (st)
        {
            case CreateTableStatement ct: stmts.Add((t.CreateTable(ct), false)); break;
            case AlterTableAddTableElementStatement at:
                {
                    var parts = new List<string>();
                    string table = t.Table(at.SchemaObjectName);
                    foreach (var c in at.Definition.ColumnDefinitions)
                    {
                        parts.Add("ADD COLUMN " + t.ColumnDef(c, new HashSet<string>(), false, out bool ident, out string key));
                        if (ident) parts.Add("ADD KEY (" + Catalog.Q(c.ColumnIdentifier.Value) + ")");
                        if (key != null) parts.Add("ADD " + key);
                    }
                    foreach (var con in at.Definition.TableConstraints)
                    {
                        if (con is DefaultConstraintDefinition dc)
                            stmts.Add(($"ALTER TABLE {table} ALTER COLUMN {Catalog.Q(dc.Column.Value)} SET DEFAULT ({t.R(dc.Expression)})", false));
                        else { var s = t.Constraint(con); if (s != null) parts.Add("ADD " + s); }
                    }
                    if (parts.Count > 0) stmts.Insert(0, ($"ALTER TABLE {table} {string.Join(", ", parts)}", false));
                    break;
                }
            case AlterTableDropTableElementStatement dt:
                {
                    string table = t.Table(dt.SchemaObjectName);
                    foreach (var e in dt.AlterTableDropTableElements)
                    {
                        string n = Catalog.Q(e.Name.Value);
                        if (e.TableElementType == TableElementType.Column)
                            stmts.Add(($"ALTER TABLE {table} DROP COLUMN {(e.IsIfExists ? "IF EXISTS " : "")}{n}", false));
                        else
                        {
                            // Dropping a constraint tries a foreign key, a constraint and an
                            // index, and ignores failures. A missing constraint gives no error
                            // here, unlike SQL Server.
                            stmts.Add(($"ALTER TABLE {table} DROP FOREIGN KEY IF EXISTS {n}", true));
                            stmts.Add(($"ALTER TABLE {table} DROP CONSTRAINT IF EXISTS {n}", true));
                            stmts.Add(($"ALTER TABLE {table} DROP INDEX IF EXISTS {n}", true));
                        }
                    }
                    break;
                }
            case AlterTableAlterColumnStatement ac:
                {
                    if (ac.DataType == null) break;
                    var type = Translator.DeclaredType(ac.DataType);
                    string text = string.Concat(Enumerable.Range(ac.FirstTokenIndex, ac.LastTokenIndex - ac.FirstTokenIndex + 1).Select(i => ac.ScriptTokenStream[i].Text));
                    bool notNull = Regex.IsMatch(text, @"\bNOT\s+NULL\b", RegexOptions.IgnoreCase);
                    stmts.Add(($"ALTER TABLE {t.Table(ac.SchemaObjectName)} MODIFY COLUMN {Catalog.Q(ac.ColumnIdentifier.Value)} {Translator.MariaType(type)} {(notNull ? "NOT NULL" : "NULL")} COMMENT '{Translator.TypeText(ac.DataType)}'", false));
                    break;
                }
            case CreateIndexStatement ci:
                // Failures in creating a non-unique index are ignored, where SQL Server reports
                // them.
                stmts.Add(($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Catalog.Q(ci.Name.Value)} ON {t.Table(ci.OnName)} ({string.Join(", ", ci.Columns.Select(c => Catalog.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")))})", !ci.Unique));
                break;
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses)
                {
                    if (c is DropIndexClause d) stmts.Add(($"DROP INDEX {(di.IsIfExists ? "IF EXISTS " : "")}{Catalog.Q(d.Index.Value)} ON {t.Table(d.Object)}", di.IsIfExists));
                    else if (c is BackwardsCompatibleDropIndexClause b)
                        stmts.Add(($"DROP INDEX {Catalog.Q(b.Index.ChildIdentifier.Value)} ON {Catalog.Q(b.Index.BaseIdentifier.Value)}", false));
                }
                break;
            case DropTableStatement dt2:
                stmts.Add(($"DROP {(dt2.Objects.All(o => o.BaseIdentifier.Value.StartsWith("#")) ? "TEMPORARY " : "")}TABLE {(dt2.IsIfExists ? "IF EXISTS " : "")}{string.Join(", ", dt2.Objects.Select(t.Table))}", false));
                break;
            case DropViewStatement dv:
                stmts.Add(($"DROP VIEW {(dv.IsIfExists ? "IF EXISTS " : "")}{string.Join(", ", dv.Objects.Select(t.Table))}", false));
                break;
            case DropSynonymStatement ds:
                stmts.Add(($"DROP VIEW {(ds.IsIfExists ? "IF EXISTS " : "")}{string.Join(", ", ds.Objects.Select(t.Table))}", false));
                break;
            case CreateSynonymStatement cs:
                // A synonym is made as a view over a table. SQL Server synonyms can also name
                // procedures and other objects.
                stmts.Add(($"CREATE OR REPLACE VIEW {t.Table(cs.Name)} AS SELECT * FROM {t.Table(cs.ForName)}", false));
                break;
            case ViewStatementBody vs:
                {
                    bool replace = st is AlterViewStatement || st is CreateOrAlterViewStatement;
                    string cols = vs.Columns.Count > 0 ? " (" + string.Join(", ", vs.Columns.Select(c => Catalog.Q(c.Value))) + ")" : "";
                    stmts.Add(($"CREATE {(replace ? "OR REPLACE " : "")}VIEW {t.Table(vs.SchemaObjectName)}{cols} AS {t.Select(vs.SelectStatement)}", false));
                    break;
                }
            case TruncateTableStatement tt:
                stmts.Add(("TRUNCATE TABLE " + t.Table(tt.TableName), false));
                break;
            default:
                throw new TsqlException(40000, $"The SQL Server stand-in does not run {st.GetType().Name} statements.");
        }
        foreach (var (sql, ignore) in stmts)
        {
            try
            {
                using var cmd = Command(sql, t);
                cmd.ExecuteNonQuery();
            }
            catch (MySqlException) when (ignore) { }
        }
        AfterDdl();
    }

    void CreateDatabase(string name)
    {
        Sql($"CREATE DATABASE {Catalog.Q(name.ToLowerInvariant())} CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
        using (var cmd = new MySqlCommand("REPLACE INTO `_tsql`.`dbnames` VALUES (@l, @n, NOW())", Conn))
        {
            cmd.Parameters.AddWithValue("@l", name.ToLowerInvariant());
            cmd.Parameters.AddWithValue("@n", name);
            cmd.ExecuteNonQuery();
        }
        if (TranCount > 0) Sql("START TRANSACTION");
    }

    void DeleteDbName(string name)
    {
        using var cmd = new MySqlCommand("DELETE FROM `_tsql`.`dbnames` WHERE lname = @l", Conn);
        cmd.Parameters.AddWithValue("@l", name.ToLowerInvariant());
        cmd.ExecuteNonQuery();
    }

    void AlterDatabase(AlterDatabaseStatement ad)
    {
        string db = ad.DatabaseName?.Value ?? Database;
        if (ad.UseCurrent) db = Database;
        if (DatabaseName(db) == null) throw new TsqlException(5011, $"User does not have permission to alter database '{db}', the database does not exist, or the database is not in a state that allows access checks.");
        string text = string.Concat(Enumerable.Range(ad.FirstTokenIndex, ad.LastTokenIndex - ad.FirstTokenIndex + 1).Select(i => ad.ScriptTokenStream[i].Text));
        // Only SINGLE_USER WITH ROLLBACK IMMEDIATE has an effect, which is to end other
        // connections; every other ALTER DATABASE option is ignored. The database is never
        // actually put in single-user mode, so new connections can still open.
        if (Regex.IsMatch(text, @"\bSINGLE_USER\b", RegexOptions.IgnoreCase) && Regex.IsMatch(text, @"\bROLLBACK\s+IMMEDIATE\b", RegexOptions.IgnoreCase))
        {
            var ids = new List<long>();
            using (var cmd = new MySqlCommand("SELECT ID FROM information_schema.PROCESSLIST WHERE DB = @d AND ID <> CONNECTION_ID()", Conn))
            {
                cmd.Parameters.AddWithValue("@d", db.ToLowerInvariant());
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) ids.Add(Convert.ToInt64(rd.GetValue(0)));
            }
            foreach (var id in ids)
            {
                if (ByThread.TryGetValue((int)id, out var other)) other.Drop();
                try { Sql("KILL " + id); } catch (MySqlException) { }
            }
        }
    }

    // ------------------------------------------------------------------ procedures

    void DefineProcedure(ProcedureStatementBody body)
    {
        var name = body.ProcedureReference.Name;
        string db = name.DatabaseIdentifier?.Value ?? Database;
        string proc = name.BaseIdentifier.Value;
        string text = string.Concat(Enumerable.Range(body.FirstTokenIndex, body.LastTokenIndex - body.FirstTokenIndex + 1).Select(i => body.ScriptTokenStream[i].Text));
        string qdb = Catalog.Q(db.ToLowerInvariant());
        bool exists = Catalog.Module(Conn, db, proc) != null;
        if (body is CreateProcedureStatement && exists) throw new TsqlException(2714, $"There is already an object named '{proc}' in the database.");
        if (body is AlterProcedureStatement && !exists) throw new TsqlException(208, $"Invalid object name '{proc}'.");
        Sql($"CREATE TABLE IF NOT EXISTS {qdb}.`_tsql_modules` (name VARCHAR(200) PRIMARY KEY, type VARCHAR(10), definition LONGTEXT) ENGINE=InnoDB");
        using (var cmd = new MySqlCommand($"REPLACE INTO {qdb}.`_tsql_modules` VALUES (@n, 'P', @d)", Conn))
        {
            cmd.Parameters.AddWithValue("@n", proc);
            cmd.Parameters.AddWithValue("@d", text);
            cmd.ExecuteNonQuery();
        }
        var ps = body.Parameters.Select(p =>
            $"{(p.Modifier == ParameterModifier.Output ? "INOUT" : "IN")} {Catalog.Q(p.VariableName.Value)} {Translator.MariaType(Translator.DeclaredType(p.DataType), true).Replace("LONGTEXT", "TEXT")}");
        Sql($"DROP PROCEDURE IF EXISTS {qdb}.{Catalog.Q(proc)}");
        Sql($"CREATE PROCEDURE {qdb}.{Catalog.Q(proc)}({string.Join(", ", ps)}) COMMENT 'T-SQL procedure run by the SQL Server stand-in' BEGIN END");
        Catalog.ForgetModule(db, proc);
        AfterDdl();
    }

    void DropProcedure(SchemaObjectName name, bool ifExists)
    {
        string db = name.DatabaseIdentifier?.Value ?? Database;
        string proc = name.BaseIdentifier.Value;
        if (Catalog.Module(Conn, db, proc) == null)
        {
            if (ifExists) return;
            throw new TsqlException(3701, $"Cannot drop the procedure '{proc}', because it does not exist or you do not have permission.");
        }
        string qdb = Catalog.Q(db.ToLowerInvariant());
        using (var cmd = new MySqlCommand($"DELETE FROM {qdb}.`_tsql_modules` WHERE name = @n", Conn))
        {
            cmd.Parameters.AddWithValue("@n", proc);
            cmd.ExecuteNonQuery();
        }
        Sql($"DROP PROCEDURE IF EXISTS {qdb}.{Catalog.Q(proc)}");
        Catalog.ForgetModule(db, proc);
        AfterDdl();
    }

    static ProcedureStatementBody ParseProcedure(string text)
    {
        var f = ParseCache.GetOrAdd(text, t =>
        {
            var s = Parse(t, out var errors);
            if (errors.Count > 0) throw new TsqlException(102, "Stored procedure text does not parse: " + errors[0].Message);
            return s;
        });
        return ((TSqlScript)f).Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
    }

    /// <summary>Runs a stored procedure; returns its return status, and output values in the arguments.</summary>
    public int CallProcedure(string fullName, List<CallArg> args)
    {
        var parts = fullName.Split('.').Select(p => p.Trim().Trim('[', ']')).ToList();
        string proc = parts[^1];
        // Any schema part of the name is ignored, so procedures with the same name in different
        // schemas of one database are treated as one.
        string db = parts.Count >= 3 && parts[^3] != "" ? parts[^3] : Database;
        if (SystemProcedure(proc, args, out int rc)) return rc;
        string text = Catalog.Module(Conn, db, proc) ?? (proc.StartsWith("sp_", StringComparison.OrdinalIgnoreCase) ? Catalog.Module(Conn, "master", proc) : null);
        if (text == null) throw new TsqlException(2812, $"Could not find stored procedure '{proc}'.", 16, true);
        var body = ParseProcedure(text);
        var scope = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        var bound = new List<(CallArg arg, string param)>();
        for (int i = 0; i < body.Parameters.Count; i++)
        {
            var p = body.Parameters[i];
            var type = Translator.DeclaredType(p.DataType);
            string pname = p.VariableName.Value;
            CallArg a = args.FirstOrDefault(x => x.Name != null && x.Name != "" && (x.Name.Equals(pname, StringComparison.OrdinalIgnoreCase) || ("@" + x.Name).Equals(pname, StringComparison.OrdinalIgnoreCase)));
            if (a == null && i < args.Count && string.IsNullOrEmpty(args[i].Name)) a = args[i];
            object value;
            if (a == null || a.UseDefault)
            {
                if (p.Value == null) throw new TsqlException(201, $"Procedure or function '{proc}' expects parameter '{pname}', which was not supplied.");
                value = Eval(p.Value, p);
            }
            else value = a.Value;
            scope[pname] = new Variable { Type = type, Value = Values.Coerce(value, type) };
            if (a != null && a.Output && p.Modifier == ParameterModifier.Output) bound.Add((a, pname));
        }
        foreach (var a in args)
            if (!string.IsNullOrEmpty(a.Name) && !body.Parameters.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase) || p.VariableName.Value.Equals("@" + a.Name, StringComparison.OrdinalIgnoreCase)))
                throw new TsqlException(8145, $"{a.Name} is not a parameter for procedure {proc}.");
        var saved = Vars; string savedDb = Database; string savedProc = _procName; int savedTry = _tryDepth; bool savedNoCount = NoCount;
        Vars = scope; ProcDepth++; _procName = proc; _returnValue = 0;
        bool switched = !db.Equals(Database, StringComparison.OrdinalIgnoreCase);
        try
        {
            if (switched) UseDatabase(db, false);
            var flow = RunList(body.StatementList?.Statements ?? (IEnumerable<TSqlStatement>)Array.Empty<TSqlStatement>());
            if (flow != Flow.Return) _returnValue = 0;
            foreach (var (arg, param) in bound) arg.Value = scope[param].Value;
            return _returnValue;
        }
        finally
        {
            Vars = saved; ProcDepth--; _procName = savedProc; _tryDepth = savedTry; NoCount = savedNoCount;
            if (switched) UseDatabase(savedDb, false);
        }
    }

    bool SystemProcedure(string proc, List<CallArg> args, out int rc)
    {
        rc = 0;
        switch (proc.ToLowerInvariant())
        {
            case "sp_executesql":
                {
                    string text = Values.ToText(args[0].Value);
                    var saved = Vars;
                    var scope = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                    // The parameter definition in the second argument is never read. Parameters
                    // are typed from their values, and the return code is always 0, whereas SQL
                    // Server checks arguments against the definition.
                    for (int i = 2; i < args.Count; i++)
                        scope[args[i].Name] = new Variable { Type = args[i].Type ?? Values.TypeOf(args[i].Value), Value = args[i].Value };
                    Vars = scope;
                    try
                    {
                        var script = Parse(text, out var errors);
                        if (errors.Count > 0) throw new TsqlException(102, "Incorrect syntax: " + errors[0].Message);
                        RunList(((TSqlScript)script).Batches.SelectMany(b => b.Statements));
                        for (int i = 2; i < args.Count; i++) if (args[i].Output) args[i].Value = scope[args[i].Name].Value;
                    }
                    finally { Vars = saved; }
                    return true;
                }
            case "sp_rename":
                {
                    string from = Values.ToText(args[0].Value), to = Values.ToText(args[1].Value);
                    string kind = args.Count > 2 ? Values.ToText(args[2].Value).ToUpperInvariant() : "OBJECT";
                    var parts = from.Split('.').Select(p => p.Trim('[', ']')).ToList();
                    // Every kind other than COLUMN, including INDEX, is carried out as a table
                    // rename.
                    if (kind == "COLUMN")
                        Sql($"ALTER TABLE {Catalog.Q(parts[^2])} RENAME COLUMN {Catalog.Q(parts[^1])} TO {Catalog.Q(to)}");
                    else
                        Sql($"RENAME TABLE {Catalog.Q(parts[^1])} TO {Catalog.Q(to)}");
                    AfterDdl();
                    return true;
                }
            // These system procedures do nothing and return 0. For example, sp_configure returns
            // no settings here.
            case "sp_addextendedproperty": case "sp_dboption": case "sp_configure": case "sp_addrolemember": case "sp_changedbowner":
                return true;
        }
        return false;
    }

    void ExecStatement(ExecuteStatement ex)
    {
        var spec = ex.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var sb = new StringBuilder();
            foreach (var s in sl.Strings) sb.Append(Values.ToText(Eval(s, ex) ?? ""));
            var saved = Vars;
            Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            try
            {
                var script = Parse(sb.ToString(), out var errors);
                if (errors.Count > 0) throw new TsqlException(102, "Incorrect syntax: " + errors[0].Message);
                RunList(((TSqlScript)script).Batches.SelectMany(b => b.Statements));
            }
            finally { Vars = saved; }
            return;
        }
        if (spec.ExecutableEntity is not ExecutableProcedureReference pr) throw new TsqlException(40000, "Unsupported EXECUTE.");
        string name;
        if (pr.ProcedureReference.ProcedureVariable != null) name = Values.ToText(Eval(pr.ProcedureReference.ProcedureVariable, ex));
        else
        {
            var n = pr.ProcedureReference.ProcedureReference.Name;
            name = string.Join(".", new[] { n.DatabaseIdentifier?.Value, n.SchemaIdentifier?.Value, n.BaseIdentifier.Value }.Where(x => x != null));
            if (n.DatabaseIdentifier != null && n.SchemaIdentifier == null) name = n.DatabaseIdentifier.Value + ".." + n.BaseIdentifier.Value;
        }
        var args = new List<CallArg>();
        foreach (var p in pr.Parameters)
        {
            var a = new CallArg { Name = p.Variable?.Name, Output = p.IsOutput };
            if (p.ParameterValue is DefaultLiteral) a.UseDefault = true;
            else
            {
                a.Value = Eval(p.ParameterValue, ex);
                if (p.ParameterValue is VariableReference vr) { a.TargetVariable = vr.Name; a.Type = VariableType(vr.Name); }
                else if (p.ParameterValue is StringLiteral) a.Type = new SqlType(SqlKind.NVarChar, -1);
            }
            args.Add(a);
        }
        if (name.Split('.')[^1].Trim('[', ']').StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase)) { TableCollations(Values.ToText(args[0].Value)); return; }
        int rc = CallProcedure(name, args);
        foreach (var a in args)
            if (a.Output && a.TargetVariable != null && Vars.TryGetValue(a.TargetVariable, out var v)) v.Value = Values.Coerce(a.Value, v.Type);
        if (spec.Variable != null && Vars.TryGetValue(spec.Variable.Name, out var rv)) rv.Value = rc;
    }

    void InsertExec(InsertStatement st, ExecuteInsertSource eis)
    {
        // SQL Server supports INSERT … EXEC; this stub always raises error 40000.
        throw new TsqlException(40000, "INSERT ... EXEC is not supported by the SQL Server stand-in.");
    }
}
