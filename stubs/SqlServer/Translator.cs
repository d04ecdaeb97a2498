// Stands in for Microsoft SQL Server: writes T-SQL (parsed by ScriptDom) as MariaDB SQL.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServer;

/// <summary>What the translator needs from the session: database, variables and catalogue.</summary>
public interface ITranslateContext
{
    string Database { get; }
    MySqlConnection Connection { get; }
    SqlType VariableType(string name);
}

public sealed class Translator
{
    readonly ITranslateContext _ctx;
    IList<TSqlParserToken> _tokens;
    Dictionary<int, List<TSqlFragment>> _starts = new();
    readonly HashSet<TSqlFragment> _active = new();
    readonly Dictionary<string, string> _aliases = new(StringComparer.OrdinalIgnoreCase);
    readonly List<string> _tables = new();
    readonly HashSet<TSqlFragment> _rawStrings = new();
    /// <summary>Text variables compared with a date: SQL Server converts them to the date (month/day/year first).</summary>
    readonly HashSet<TSqlFragment> _dateTexts = new();
    /// <summary>'True'/'False' compared with a bit column: SQL Server reads them as 1/0 (MariaDB reads both as 0).</summary>
    readonly HashSet<TSqlFragment> _bitTexts = new();
    readonly Dictionary<string, QueryExpression> _derived = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<QueryExpression> _resolving = new();
    public readonly HashSet<string> Variables = new(StringComparer.OrdinalIgnoreCase);
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public Translator(ITranslateContext ctx) { _ctx = ctx; }

    public static string Q(string ident) => Catalog.Q(ident);
    static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";

    sealed class Collector : TSqlFragmentVisitor
    {
        readonly Translator _t;
        public Collector(Translator t) { _t = t; }
        public override void Visit(TSqlFragment node)
        {
            if (node.FirstTokenIndex < 0) return;
            if (!_t._starts.TryGetValue(node.FirstTokenIndex, out var l)) _t._starts[node.FirstTokenIndex] = l = new List<TSqlFragment>();
            l.Add(node);
            if (node is QueryDerivedTable d && d.Alias != null) _t._derived[d.Alias.Value] = d.QueryExpression;
            if (node is CommonTableExpression cte) _t._derived[cte.ExpressionName.Value] = cte.QueryExpression;
            if (node is NamedTableReference n && n.SchemaObject?.BaseIdentifier != null)
            {
                string table = n.SchemaObject.BaseIdentifier.Value;
                string key = (n.SchemaObject.DatabaseIdentifier?.Value ?? "") + "|" + table;
                _t._tables.Add(key);
                _t._aliases[n.Alias?.Value ?? table] = key;
            }
        }
    }

    /// <summary>Prepares for translating the parts of one statement.</summary>
    public void Begin(TSqlFragment root)
    {
        _tokens = root.ScriptTokenStream;
        _starts = new Dictionary<int, List<TSqlFragment>>();
        _aliases.Clear(); _tables.Clear(); Variables.Clear(); _rawStrings.Clear(); _dateTexts.Clear(); _bitTexts.Clear(); _derived.Clear();
        root.Accept(new Collector(this));
        foreach (var l in _starts.Values) l.Sort((a, b) => (b.LastTokenIndex - b.FirstTokenIndex).CompareTo(a.LastTokenIndex - a.FirstTokenIndex));
    }

    // ---------------------------------------------------------------- rendering core

    public string R(TSqlFragment f)
    {
        if (f == null) return "";
        if (!_active.Contains(f))
        {
            _active.Add(f);
            try { var r = Rewrite(f); if (r != null) return r; }
            finally { _active.Remove(f); }
        }
        bool added = _active.Add(f);
        try { return Range(f.FirstTokenIndex, f.LastTokenIndex); }
        finally { if (added) _active.Remove(f); }
    }

    string Range(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b;)
        {
            bool done = false;
            if (_starts.TryGetValue(i, out var list))
            {
                foreach (var f in list)
                {
                    if (f.LastTokenIndex > b || _active.Contains(f)) continue;
                    _active.Add(f);
                    string r;
                    try { r = Rewrite(f); }
                    finally { _active.Remove(f); }
                    if (r != null) { sb.Append(' ').Append(r).Append(' '); i = f.LastTokenIndex + 1; done = true; break; }
                }
            }
            if (!done)
            {
                string tok = Tok(_tokens[i]);
                // T-SQL lets a number run straight into a keyword ("0and"); MariaDB needs them apart.
                if (sb.Length > 0 && tok.Length > 0 && IsWordChar(sb[sb.Length - 1]) && IsWordChar(tok[0])) sb.Append(' ');
                sb.Append(tok);
                i++;
            }
        }
        return sb.ToString();
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';

    string Tok(TSqlParserToken t)
    {
        switch (t.TokenType)
        {
            case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.QuotedIdentifier: return Q(Unquote(t.Text));
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1).Replace("\\", "\\\\");
            case TSqlTokenType.AsciiStringLiteral: return t.Text.Replace("\\", "\\\\");
            case TSqlTokenType.Variable: Variables.Add(t.Text); return t.Text;
            case TSqlTokenType.Exists: return " ";
        }
        return t.Text;
    }

    TSqlParserToken PrevToken(int i)
    {
        for (i--; i >= 0; i--)
            if (_tokens[i].TokenType is not (TSqlTokenType.WhiteSpace or TSqlTokenType.SingleLineComment or TSqlTokenType.MultilineComment)) return _tokens[i];
        return null;
    }

    static string Unquote(string s)
    {
        if (s.Length >= 2 && s[0] == '[') return s.Substring(1, s.Length - 2).Replace("]]", "]");
        if (s.Length >= 2 && s[0] == '"') return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
        return s;
    }

    string Rewrite(TSqlFragment f)
    {
        switch (f)
        {
            case Identifier id:
                if (PrevToken(id.FirstTokenIndex)?.TokenType == TSqlTokenType.Collate)
                    return id.Value.Contains("_CS_", StringComparison.OrdinalIgnoreCase) || id.Value.EndsWith("_BIN", StringComparison.OrdinalIgnoreCase) || id.Value.EndsWith("_BIN2", StringComparison.OrdinalIgnoreCase)
                        ? "utf8mb4_bin" : "utf8mb4_general_ci";
                return Q(id.Value);
            case SchemaObjectName n: return Table(n);
            case NamedTableReference n: return NamedTable(n);
            case ColumnReferenceExpression c: return Column(c);
            case SelectStarExpression s:
                if (s.Qualifier == null) return "*";
                return Q(s.Qualifier.Identifiers[^1].Value) + ".*";
            case VariableReference v: Variables.Add(v.Name); return _dateTexts.Contains(v) ? $"COALESCE(STR_TO_DATE({v.Name}, '%m/%d/%Y %H:%i:%s'), STR_TO_DATE({v.Name}, '%m/%d/%Y'), {v.Name})" : v.Name;
            case VariableTableReference vt: return Q(vt.Variable.Name) + (vt.Alias != null ? " AS " + Q(vt.Alias.Value) : "");
            case GlobalVariableExpression g: return GlobalVar(g.Name);
            case StringLiteral s when _bitTexts.Contains(s): return s.Value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
            case StringLiteral s: return _rawStrings.Contains(s) ? Lit(s.Value) : StringLit(s.Value);
            case BooleanComparisonExpression bc when (bc.FirstExpression is VariableReference || bc.SecondExpression is VariableReference)
                && (bc.FirstExpression is VariableReference ? TypeOf(bc.FirstExpression)?.IsString == true && TypeOf(bc.SecondExpression)?.IsDate == true
                    : TypeOf(bc.SecondExpression)?.IsString == true && TypeOf(bc.FirstExpression)?.IsDate == true):
                _dateTexts.Add(bc.FirstExpression is VariableReference ? bc.FirstExpression : bc.SecondExpression);
                return null;
            case BooleanComparisonExpression bc when bc.FirstExpression is StringLiteral || bc.SecondExpression is StringLiteral:
                {
                    var other = bc.FirstExpression is StringLiteral ? bc.SecondExpression : bc.FirstExpression;
                    if (TypeOf(other)?.IsString == true)
                    {
                        if (bc.FirstExpression is StringLiteral) _rawStrings.Add(bc.FirstExpression);
                        if (bc.SecondExpression is StringLiteral) _rawStrings.Add(bc.SecondExpression);
                    }
                    else if (TypeOf(other)?.Kind == SqlKind.Bit)
                    {
                        var text = (StringLiteral)(bc.FirstExpression is StringLiteral ? bc.FirstExpression : bc.SecondExpression);
                        if (text.Value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || text.Value.Trim().Equals("false", StringComparison.OrdinalIgnoreCase))
                            _bitTexts.Add(text);
                    }
                    return null;
                }
            case MoneyLiteral m: return m.Value.TrimStart('$');
            case BinaryLiteral b: return b.Value.Length <= 2 ? "''" : "0x" + b.Value.Substring(2);
            case FunctionCall fc: return Function(fc);
            case CastCall cc: return Cast(cc.Parameter, cc.DataType, null);
            case TryCastCall tc: return Cast(tc.Parameter, tc.DataType, null);
            case ConvertCall cv: return Cast(cv.Parameter, cv.DataType, cv.Style);
            case TryConvertCall tv: return Cast(tv.Parameter, tv.DataType, tv.Style);
            case LeftFunctionCall l: return "LEFT(" + string.Join(", ", l.Parameters.Select(R)) + ")";
            case RightFunctionCall r: return "RIGHT(" + string.Join(", ", r.Parameters.Select(R)) + ")";
            case IIfCall i: return $"IF({R(i.Predicate)}, {R(i.ThenExpression)}, {R(i.ElseExpression)})";
            case ParameterlessCall p:
                // Besides CURRENT_TIMESTAMP, the parameterless calls (CURRENT_USER, SESSION_USER,
                // SYSTEM_USER, USER) all give a fixed 'dbo' here. SQL Server returns the name of
                // the session's current user or login.
                return p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "NOW(3)" : "'dbo'";
            case BinaryExpression be: return Binary(be);
            case QuerySpecification q: return QuerySpec(q);
            case BinaryQueryExpression bq: return BinaryQuery(bq);
            case QueryParenthesisExpression qp: return "(" + R(qp.QueryExpression) + ")" + OrderLimit(qp.OrderByClause, qp.OffsetClause, null);
            case SelectScalarExpression se:
                return se.ColumnName == null ? R(se.Expression) : R(se.Expression) + " AS " + Q(se.ColumnName.Value ?? se.ColumnName.Identifier?.Value);
            case QueryDerivedTable d:
                return "(" + R(d.QueryExpression) + ")" + (d.Alias != null ? " AS " + Q(d.Alias.Value) : "");
            case InlineDerivedTable it:
                // (VALUES (...), ...) AS t(c, ...): the rows as a UNION ALL, named by the first row.
                return "(" + string.Join(" UNION ALL ", it.RowValues.Select((row, r) => "SELECT " + string.Join(", ", row.ColumnValues.Select((v, c) =>
                    R(v) + (r == 0 && c < it.Columns.Count ? " AS " + Q(it.Columns[c].Value) : ""))))) + ") AS " + Q(it.Alias.Value);
            case ScalarSubquery sq: return "(" + R(sq.QueryExpression) + ")";
            case ExistsPredicate ep:
                return "EXISTS (" + R(ep.Subquery.QueryExpression) + ")";
            case InPredicate ip:
                {
                    string list;
                    if (ip.Subquery == null) list = string.Join(", ", ip.Values.Select(R));
                    else
                    {
                        list = R(ip.Subquery.QueryExpression);
                        // MariaDB takes no LIMIT in an IN subquery unless it sits in a derived table.
                        if (ip.Subquery.QueryExpression is QuerySpecification { TopRowFilter: not null } or { OffsetClause: not null })
                            list = "SELECT * FROM (" + list + ") AS `__in`";
                    }
                    return R(ip.Expression) + (ip.NotDefined ? " NOT IN (" : " IN (") + list + ")";
                }
            case QualifiedJoin j when j.JoinHint != JoinHint.None:
                return R(j.FirstTableReference) + " " + JoinKeyword(j.QualifiedJoinType) + " " + R(j.SecondTableReference) + " ON " + R(j.SearchCondition);
            case BooleanComparisonExpression bc when bc.ComparisonType is BooleanComparisonType.NotLessThan or BooleanComparisonType.NotGreaterThan:
                return R(bc.FirstExpression) + (bc.ComparisonType == BooleanComparisonType.NotLessThan ? " >= " : " <= ") + R(bc.SecondExpression);
        }
        return null;
    }

    static string JoinKeyword(QualifiedJoinType t) => t switch
    {
        QualifiedJoinType.LeftOuter => "LEFT JOIN",
        QualifiedJoinType.RightOuter => "RIGHT JOIN",
        QualifiedJoinType.FullOuter => "FULL JOIN",
        _ => "INNER JOIN",
    };

    // ---------------------------------------------------------------- names

    public string Table(SchemaObjectName n)
    {
        string name = n.BaseIdentifier.Value;
        string db = n.DatabaseIdentifier?.Value;
        if (string.IsNullOrEmpty(db) || name.StartsWith("#")) return Q(name);
        return Q(db) + "." + Q(name);
    }

    string NamedTable(NamedTableReference n)
    {
        var so = n.SchemaObject;
        string db = so.DatabaseIdentifier?.Value ?? _ctx.Database;
        string view = Catalog.CatalogView(so.SchemaIdentifier?.Value, so.BaseIdentifier.Value, Lit((db ?? "").ToLowerInvariant()));
        string alias = n.Alias?.Value;
        if (view != null) return "(" + view + ") AS " + Q(alias ?? so.BaseIdentifier.Value);
        return Table(so) + (alias != null ? " AS " + Q(alias) : "");
    }

    string Column(ColumnReferenceExpression c)
    {
        var parts = c.MultiPartIdentifier?.Identifiers;
        if (c.ColumnType == Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Wildcard)
            return parts == null || parts.Count == 0 ? "*" : Q(parts[^1].Value) + ".*";
        if (parts == null || parts.Count == 0) return null;
        int n = parts.Count;
        string col = Q(parts[n - 1].Value);
        return n switch
        {
            1 => col,
            2 => Q(parts[0].Value) + "." + col,
            3 => Q(parts[1].Value) + "." + col,
            _ => Q(parts[n - 4].Value) + "." + Q(parts[n - 2].Value) + "." + col,
        };
    }

    string GlobalVar(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@ROWCOUNT": Variables.Add("@__rowcount"); return "@__rowcount";
            case "@@IDENTITY": Variables.Add("@__identity"); return "@__identity";
            case "@@ERROR": Variables.Add("@__error"); return "@__error";
            case "@@TRANCOUNT": Variables.Add("@__trancount"); return "@__trancount";
            // @@FETCH_STATUS is always -1 here, as if the last fetch had run past the end. SQL
            // Server reports 0 after a fetch that returned a row.
            case "@@FETCH_STATUS": return "-1";
            case "@@SPID": return "CONNECTION_ID()";
            case "@@VERSION": return "CONCAT('Microsoft SQL Server 2019 (stand-in on MariaDB ', VERSION(), ')')";
            // The server and service names are a fixed 'localhost' here. SQL Server returns the
            // names of the instance it actually runs as.
            case "@@SERVERNAME": case "@@SERVICENAME": return "'localhost'";
            // @@LANGUAGE, and @@DATEFIRST on the next line, are fixed here. SQL Server reports the
            // session's current language and the first day of the week as SET DATEFIRST last left
            // it.
            case "@@LANGUAGE": return "'us_english'";
            case "@@DATEFIRST": return "7";
            case "@@MAX_PRECISION": return "38";
        }
        // Any other @@ name gives NULL in this stub. SQL Server rejects an undeclared @@ name with
        // the error "Must declare the scalar variable".
        return "NULL";
    }

    static readonly Regex MdyDate = new(@"^\s*\d{1,2}/\d{1,2}/\d{4}(\s+\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?\s*([AaPp][Mm])?)?\s*$");

    string StringLit(string v)
    {
        if (v.Length <= 30 && MdyDate.IsMatch(v) && Values.TryParseDate(v, out var d))
            return Lit(d.TimeOfDay == TimeSpan.Zero && !v.Contains(':') ? d.ToString("yyyy-MM-dd", Inv) : d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv));
        return Lit(v);
    }

    // ---------------------------------------------------------------- type inference

    /// <summary>The T-SQL type of an expression where it can be told; null when it can't.</summary>
    public SqlType TypeOf(ScalarExpression e)
    {
        switch (e)
        {
            case StringLiteral s: return new SqlType(SqlKind.VarChar, Math.Max(1, s.Value.Length));
            case IntegerLiteral: return new SqlType(SqlKind.Int);
            case NumericLiteral nl:
                {
                    string digits = nl.Value.TrimStart('-', '+');
                    int dot = digits.IndexOf('.');
                    int scale = dot < 0 ? 0 : digits.Length - dot - 1;
                    int prec = Math.Max(digits.Replace(".", "").TrimStart('0').Length, scale);
                    return new SqlType(SqlKind.Decimal, 0, (byte)Math.Clamp(Math.Max(prec, 1), 1, 38), (byte)Math.Min(scale, 38));
                }
            case RealLiteral: return new SqlType(SqlKind.Float);
            case MoneyLiteral: return new SqlType(SqlKind.Money, 0, 19, 4);
            case VariableReference v: return _ctx.VariableType(v.Name);
            case GlobalVariableExpression g:
                return g.Name.ToUpperInvariant() is "@@VERSION" or "@@SERVERNAME" or "@@LANGUAGE" ? new SqlType(SqlKind.NVarChar, 128) : new SqlType(SqlKind.Int);
            case ParenthesisExpression p: return TypeOf(p.Expression);
            case ColumnReferenceExpression c: return ColumnType(c);
            case CastCall c: return DeclaredType(c.DataType);
            case ConvertCall c: return DeclaredType(c.DataType);
            case TryCastCall c: return DeclaredType(c.DataType);
            case TryConvertCall c: return DeclaredType(c.DataType);
            case LeftFunctionCall: case RightFunctionCall: return new SqlType(SqlKind.NVarChar, 4000);
            case IIfCall i: return TypeOf(i.ThenExpression) ?? TypeOf(i.ElseExpression);
            case SearchedCaseExpression sc: return Highest(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case SimpleCaseExpression sc: return Highest(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case CoalesceExpression co: return Highest(co.Expressions);
            case NullIfExpression ni: return TypeOf(ni.FirstExpression);
            case ScalarSubquery sq:
                if (sq.QueryExpression is QuerySpecification qs && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression se) return TypeOf(se.Expression);
                return null;
            case UnaryExpression u: return TypeOf(u.Expression);
            case ParameterlessCall p: return p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new SqlType(SqlKind.DateTime) : new SqlType(SqlKind.NVarChar, 128);
            case BinaryExpression b:
                {
                    var l = TypeOf(b.FirstExpression); var r = TypeOf(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && ((l?.IsString ?? false) || (r?.IsString ?? false))) return new SqlType(SqlKind.NVarChar, 4000);
                    if (l?.IsDate ?? false) return l;
                    // An operand of unknown type leaves the result to MariaDB's own type.
                    if (l == null || r == null) return null;
                    if (IsInteger(l) && IsInteger(r)) return l.Kind == SqlKind.BigInt || r.Kind == SqlKind.BigInt ? new SqlType(SqlKind.BigInt) : new SqlType(SqlKind.Int);
                    if (l.Kind == SqlKind.Float || r.Kind == SqlKind.Float || l.Kind == SqlKind.Real || r.Kind == SqlKind.Real) return new SqlType(SqlKind.Float);
                    return Arithmetic(b.BinaryExpressionType, l, r);
                }
            case FunctionCall fc:
                {
                    string n = fc.FunctionName.Value.ToUpperInvariant();
                    switch (n)
                    {
                        case "LTRIM": case "RTRIM": case "TRIM": case "SUBSTRING": case "UPPER": case "LOWER": case "REPLACE": case "STR": case "CHAR": case "NCHAR":
                        case "SPACE": case "REPLICATE": case "DATENAME": case "CONCAT": case "STUFF": case "REVERSE": case "QUOTENAME": case "FORMAT": case "DB_NAME":
                        case "USER_NAME": case "SUSER_SNAME": case "HOST_NAME": case "ERROR_MESSAGE": case "OBJECT_NAME": case "NEWID": case "CONCAT_WS": case "STRING_AGG":
                            return new SqlType(SqlKind.NVarChar, 4000);
                        case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return new SqlType(SqlKind.BigInt);
                        case "LEN": case "CHARINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "COUNT":
                        case "ASCII": case "UNICODE": case "DATALENGTH": case "ISNUMERIC": case "ISDATE": case "PATINDEX": case "ERROR_NUMBER": case "SIGN":
                            return new SqlType(SqlKind.Int);
                        case "COUNT_BIG": return new SqlType(SqlKind.BigInt);
                        case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": case "EOMONTH": return new SqlType(SqlKind.DateTime);
                        case "ISNULL":
                            return fc.Parameters.Count > 0 ? (fc.Parameters[0] is NullLiteral && fc.Parameters.Count > 1 ? TypeOf(fc.Parameters[1]) : TypeOf(fc.Parameters[0])) : null;
                        case "ABS": case "ROUND": case "MAX": case "MIN": case "CEILING": case "FLOOR":
                            return fc.Parameters.Count > 0 ? TypeOf(fc.Parameters[0]) : null;
                        case "SUM": case "AVG":
                            return fc.Parameters.Count > 0 ? AggregateType(n, TypeOf(fc.Parameters[0])) : null;
                        case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new SqlType(SqlKind.Decimal, 0, 38, 0);
                    }
                    return null;
                }
        }
        return null;
    }

    /// <summary>The exact numeric type SQL Server gives l op r (money stays money with money and integers; decimals by their precision and scale).</summary>
    static SqlType Arithmetic(BinaryExpressionType op, SqlType l, SqlType r)
    {
        bool lm = l.Kind is SqlKind.Money or SqlKind.SmallMoney, rm = r.Kind is SqlKind.Money or SqlKind.SmallMoney;
        if ((lm && (rm || IsInteger(r))) || (rm && IsInteger(l))) return new SqlType(SqlKind.Money, 0, 19, 4);
        static (int p, int s) Shape(SqlType t) => t.Kind switch
        {
            SqlKind.Decimal => (Math.Max((int)t.Precision, 1), t.Scale),
            SqlKind.Money => (19, 4), SqlKind.SmallMoney => (10, 4),
            SqlKind.BigInt => (19, 0), SqlKind.Int => (10, 0), SqlKind.SmallInt => (5, 0), SqlKind.TinyInt => (3, 0), SqlKind.Bit => (1, 0),
            _ => (38, 6),
        };
        var (p1, s1) = Shape(l); var (p2, s2) = Shape(r);
        int p, sc;
        switch (op)
        {
            case BinaryExpressionType.Multiply: sc = s1 + s2; p = p1 + p2 + 1; break;
            case BinaryExpressionType.Divide: sc = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + sc; break;
            case BinaryExpressionType.Modulo: sc = Math.Max(s1, s2); p = Math.Min(p1 - s1, p2 - s2) + sc; break;
            default: sc = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + sc + 1; break;
        }
        if (p > 38)
        {
            int whole = p - sc;
            sc = Math.Max(Math.Min(sc, 6), 38 - whole);
            p = 38;
        }
        return new SqlType(SqlKind.Decimal, 0, (byte)Math.Max(p, 1), (byte)Math.Clamp(sc, 0, 38));
    }

    /// <summary>The type SQL Server gives SUM and AVG of a value of type t.</summary>
    static SqlType AggregateType(string fn, SqlType t)
    {
        if (t == null) return null;
        switch (t.Kind)
        {
            case SqlKind.Bit: case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: return new SqlType(SqlKind.Int);
            case SqlKind.BigInt: return new SqlType(SqlKind.BigInt);
            case SqlKind.Money: case SqlKind.SmallMoney: return new SqlType(SqlKind.Money, 0, 19, 4);
            case SqlKind.Real: case SqlKind.Float: return new SqlType(SqlKind.Float);
            case SqlKind.Decimal: return new SqlType(SqlKind.Decimal, 0, 38, fn == "AVG" ? Math.Max(t.Scale, (byte)6) : t.Scale);
        }
        return t;
    }

    /// <summary>The result type of CASE and COALESCE: the argument type of highest precedence.</summary>
    SqlType Highest(IEnumerable<ScalarExpression> exprs)
    {
        SqlType best = null;
        foreach (var e in exprs)
        {
            if (e == null || e is NullLiteral) continue;
            var t = TypeOf(e);
            if (t == null) return null;
            if (best == null || Precedence(t) > Precedence(best)) best = t;
            else if (Precedence(t) == Precedence(best))
            {
                if (t.IsString && best.Length >= 0 && (t.Length < 0 || t.Length > best.Length)) best = t;
                else if (t.Kind == SqlKind.Decimal && (t.Scale > best.Scale || t.Precision - t.Scale > best.Precision - best.Scale))
                    best = new SqlType(SqlKind.Decimal, 0, (byte)Math.Min(38, Math.Max(t.Precision - t.Scale, best.Precision - best.Scale) + Math.Max(t.Scale, best.Scale)), Math.Max(t.Scale, best.Scale));
            }
        }
        return best;
    }

    static int Precedence(SqlType t) => t.Kind switch
    {
        SqlKind.Variant => 30,
        SqlKind.DateTime2 => 27, SqlKind.DateTime => 26, SqlKind.SmallDateTime => 25, SqlKind.Date => 24, SqlKind.Time => 23,
        SqlKind.Float => 22, SqlKind.Real => 21, SqlKind.Decimal => 20, SqlKind.Money => 19, SqlKind.SmallMoney => 18,
        SqlKind.BigInt => 17, SqlKind.Int => 16, SqlKind.SmallInt => 15, SqlKind.TinyInt => 14, SqlKind.Bit => 13,
        SqlKind.NText => 12, SqlKind.Text => 11, SqlKind.Image => 10, SqlKind.UniqueIdentifier => 9,
        SqlKind.NVarChar => 8, SqlKind.NChar => 7, SqlKind.VarChar => 6, SqlKind.Char => 5, SqlKind.VarBinary => 4, SqlKind.Binary => 3,
        _ => 0,
    };

    static bool IsInteger(SqlType t) => t.Kind is SqlKind.Int or SqlKind.BigInt or SqlKind.SmallInt or SqlKind.TinyInt or SqlKind.Bit;

    SqlType ColumnType(ColumnReferenceExpression c)
    {
        var parts = c.MultiPartIdentifier?.Identifiers;
        if (parts == null || parts.Count == 0 || c.ColumnType != Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Regular) return null;
        string col = parts[^1].Value;
        if (parts.Count >= 2 && _derived.TryGetValue(parts[^2].Value, out var dq)) return DerivedColumnType(dq, col);
        if (parts.Count == 1)
            foreach (var q in _derived.Values) { var dt = DerivedColumnType(q, col); if (dt != null) return dt; }
        IEnumerable<string> candidates;
        if (parts.Count >= 2)
        {
            string q = parts[^2].Value;
            candidates = _aliases.TryGetValue(q, out var key) ? new[] { key } : new[] { (parts.Count >= 4 ? parts[^4].Value : "") + "|" + q };
        }
        else candidates = _tables;
        foreach (var key in candidates)
        {
            int bar = key.IndexOf('|');
            string db = bar > 0 ? key.Substring(0, bar) : _ctx.Database;
            string table = key.Substring(bar + 1);
            var cols = SafeColumns(db, table);
            var ci = cols?.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
            if (ci != null) return ci.Type;
            if (parts.Count == 1 && IsCatalogColumn(col)) return new SqlType(SqlKind.NVarChar, 128);
        }
        if (parts.Count == 1 && IsCatalogColumn(col)) return new SqlType(SqlKind.NVarChar, 128);
        return null;
    }

    SqlType DerivedColumnType(QueryExpression q, string col)
    {
        while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
        while (q is QueryParenthesisExpression p) q = p.QueryExpression;
        if (q is not QuerySpecification qs || !_resolving.Add(qs)) return null;
        try
        {
            foreach (var e in qs.SelectElements)
            {
                if (e is not SelectScalarExpression se) continue;
                string name = se.ColumnName?.Value ?? se.ColumnName?.Identifier?.Value
                              ?? (se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers[^1].Value : null);
                if (name != null && name.Equals(col, StringComparison.OrdinalIgnoreCase)) return TypeOf(se.Expression);
            }
            return null;
        }
        finally { _resolving.Remove(qs); }
    }

    static bool IsCatalogColumn(string c) => c.ToUpperInvariant() is "TABLE_NAME" or "TABLE_SCHEMA" or "TABLE_CATALOG" or "COLUMN_NAME" or "TABLE_TYPE" or "SPECIFIC_NAME" or "PARAMETER_NAME" or "ROUTINE_NAME" or "DATA_TYPE" or "NAME";

    List<ColumnInfo> SafeColumns(string db, string table)
    {
        try { return Catalog.ColumnsOf(_ctx.Connection, db, table); }
        catch (MySqlException) { return null; }
    }

    // ---------------------------------------------------------------- data types

    /// <summary>The T-SQL type a data type reference names.</summary>
    public static SqlType DeclaredType(DataTypeReference d)
    {
        return SqlType.Parse(TypeText(d)) ?? new SqlType(SqlKind.NVarChar, -1);
    }

    public static string TypeText(DataTypeReference d)
    {
        string name;
        IList<Literal> args = null;
        if (d is SqlDataTypeReference s) { name = s.SqlDataTypeOption.ToString(); args = s.Parameters; }
        else if (d is ParameterizedDataTypeReference p) { name = p.Name.BaseIdentifier.Value; args = p.Parameters; }
        else name = d.Name?.BaseIdentifier?.Value ?? "nvarchar";
        if (args != null && args.Count > 0) name += "(" + string.Join(",", args.Select(a => a is MaxLiteral ? "max" : a.Value)) + ")";
        return name.ToLowerInvariant();
    }

    /// <summary>The MariaDB column type that holds a T-SQL type.</summary>
    public static string MariaType(SqlType t, bool keyColumn = false)
    {
        switch (t.Kind)
        {
            case SqlKind.Bit: return "TINYINT(1)";
            case SqlKind.TinyInt: return "TINYINT UNSIGNED";
            case SqlKind.SmallInt: return "SMALLINT";
            case SqlKind.Int: return "INT";
            case SqlKind.BigInt: return "BIGINT";
            case SqlKind.Real: return "FLOAT";
            case SqlKind.Float: return "DOUBLE";
            case SqlKind.Decimal: return $"DECIMAL({Math.Max((int)t.Precision, 1)},{Math.Min(t.Scale, t.Precision)})";
            case SqlKind.Money: return "DECIMAL(19,4)";
            case SqlKind.SmallMoney: return "DECIMAL(10,4)";
            case SqlKind.DateTime: return "DATETIME(3)";
            case SqlKind.SmallDateTime: return "DATETIME";
            case SqlKind.Date: return "DATE";
            case SqlKind.Time: return $"TIME({Math.Min((int)t.Scale, 6)})";
            case SqlKind.DateTime2: return $"DATETIME({Math.Min((int)t.Scale, 6)})";
            case SqlKind.NChar: case SqlKind.Char: return t.Length <= 255 && t.Length > 0 ? $"CHAR({t.Length})" : $"VARCHAR({t.Length})";
            case SqlKind.NVarChar: case SqlKind.VarChar:
                if (t.Length < 0) return keyColumn ? "VARCHAR(768)" : "LONGTEXT";
                if (t.Length > 1000 && !keyColumn) return "TEXT";
                return $"VARCHAR({Math.Max(t.Length, 1)})";
            case SqlKind.NText: case SqlKind.Text: return "LONGTEXT";
            case SqlKind.VarBinary: return t.Length < 0 ? "LONGBLOB" : t.Length > 1000 ? "BLOB" : $"VARBINARY({Math.Max(t.Length, 1)})";
            case SqlKind.Binary: return t.Length <= 255 ? $"BINARY({Math.Max(t.Length, 1)})" : $"VARBINARY({t.Length})";
            case SqlKind.Image: return "LONGBLOB";
            case SqlKind.UniqueIdentifier: return "CHAR(36)";
        }
        return "LONGTEXT";
    }

    /// <summary>The MariaDB CAST target for a T-SQL type.</summary>
    static string CastTarget(SqlType t) => t.Kind switch
    {
        SqlKind.Bit or SqlKind.TinyInt or SqlKind.SmallInt or SqlKind.Int or SqlKind.BigInt => "SIGNED",
        SqlKind.Decimal => $"DECIMAL({Math.Max((int)t.Precision, 1)},{Math.Min(t.Scale, t.Precision)})",
        SqlKind.Money => "DECIMAL(19,4)",
        SqlKind.SmallMoney => "DECIMAL(10,4)",
        SqlKind.Real => "FLOAT",
        SqlKind.Float => "DOUBLE",
        SqlKind.Date => "DATE",
        SqlKind.Time => "TIME",
        SqlKind.DateTime or SqlKind.SmallDateTime or SqlKind.DateTime2 => "DATETIME(3)",
        SqlKind.VarBinary or SqlKind.Binary or SqlKind.Image => "BINARY",
        _ => t.Length > 0 ? $"CHAR({t.Length})" : "CHAR",
    };

    static readonly Dictionary<int, string> DateStyles = new()
    {
        [1] = "%m/%d/%y", [101] = "%m/%d/%Y", [2] = "%y.%m.%d", [102] = "%Y.%m.%d", [3] = "%d/%m/%y", [103] = "%d/%m/%Y",
        [4] = "%d.%m.%y", [104] = "%d.%m.%Y", [5] = "%d-%m-%y", [105] = "%d-%m-%Y", [6] = "%d %b %y", [106] = "%d %b %Y",
        [7] = "%b %d, %y", [107] = "%b %d, %Y", [8] = "%H:%i:%s", [108] = "%H:%i:%s", [10] = "%m-%d-%y", [110] = "%m-%d-%Y",
        [11] = "%y/%m/%d", [111] = "%Y/%m/%d", [12] = "%y%m%d", [112] = "%Y%m%d", [20] = "%Y-%m-%d %H:%i:%s", [120] = "%Y-%m-%d %H:%i:%s",
        [23] = "%Y-%m-%d", [126] = "%Y-%m-%dT%H:%i:%s.%f", [127] = "%Y-%m-%dT%H:%i:%s.%f",
        [21] = "%Y-%m-%d %H:%i:%s.%f", [121] = "%Y-%m-%d %H:%i:%s.%f", [13] = "%d %b %Y %H:%i:%s:%f", [113] = "%d %b %Y %H:%i:%s:%f",
        [14] = "%H:%i:%s:%f", [114] = "%H:%i:%s:%f",
    };

    string Cast(ScalarExpression arg, DataTypeReference dt, ScalarExpression styleExpr)
    {
        var target = DeclaredType(dt);
        var source = TypeOf(arg);
        int? style = styleExpr is IntegerLiteral il ? int.Parse(il.Value, Inv) : null;
        string a = R(arg);
        if (target.IsString)
        {
            int len = target.Length == 1 && dt is SqlDataTypeReference sd && sd.Parameters.Count == 0 ? 30 : target.Length;
            string cut(string x) => len > 0 ? $"LEFT({x}, {len})" : x;
            if (source != null && source.IsDate)
            {
                // Without a style, date, time and datetime2 read as ISO text; datetime and smalldatetime as style 0.
                if (style == null && source.Kind == SqlKind.Date) return cut($"DATE_FORMAT({a}, '%Y-%m-%d')");
                if (style == null && source.Kind == SqlKind.DateTime2) return cut($"CONCAT(DATE_FORMAT({a}, '%Y-%m-%d %H:%i:%s.%f'), '0')");
                if (style == null && source.Kind == SqlKind.Time) return cut($"CONCAT(TIME_FORMAT({a}, '%H:%i:%s.%f'), '0')");
                int st = style ?? 0;
                if (DateStyles.TryGetValue(st, out var fmt))
                {
                    string r = $"DATE_FORMAT({a}, {Lit(fmt)})";
                    if (st == 121 || st == 21) r = $"LEFT(DATE_FORMAT({a}, '%Y-%m-%d %H:%i:%s.%f'), 23)";
                    if (st == 126 || st == 127) r = $"LEFT(DATE_FORMAT({a}, '%Y-%m-%dT%H:%i:%s.%f'), 23)";
                    if (st == 13 || st == 113) r = $"LEFT(DATE_FORMAT({a}, '%d %b %Y %H:%i:%s:%f'), 24)";
                    if (st == 14 || st == 114) r = $"LEFT(DATE_FORMAT({a}, '%H:%i:%s:%f'), 12)";
                    return cut(r);
                }
                if (st == 9 || st == 109)
                    return cut($"CONCAT(DATE_FORMAT({a}, '%b '), LPAD(DAYOFMONTH({a}), 2, ' '), DATE_FORMAT({a}, ' %Y '), LPAD(DATE_FORMAT({a}, '%l'), 2, ' '), DATE_FORMAT({a}, ':%i:%s:'), LEFT(DATE_FORMAT({a}, '%f'), 3), DATE_FORMAT({a}, '%p'))");
                return cut($"CONCAT(DATE_FORMAT({a}, '%b '), LPAD(DAYOFMONTH({a}), 2, ' '), DATE_FORMAT({a}, ' %Y '), LPAD(DATE_FORMAT({a}, '%l'), 2, ' '), DATE_FORMAT({a}, ':%i%p'))");
            }
            if (source != null && source.Kind is SqlKind.Money or SqlKind.SmallMoney)
            {
                if (style == 1) return cut($"FORMAT({a}, 2)");
                if (style == 2) return cut($"CAST(CAST({a} AS DECIMAL(38,4)) AS CHAR)");
                return cut($"CAST(CAST({a} AS DECIMAL(38,2)) AS CHAR)");
            }
            if (source != null && source.Kind == SqlKind.Bit) return cut($"CAST(({a}) + 0 AS CHAR)");
            return cut($"CAST({a} AS CHAR)");
        }
        if (target.IsDate)
        {
            string t = CastTarget(target);
            if (arg is StringLiteral sl)
            {
                DateTime d;
                bool ok = style.HasValue && DateStyles.TryGetValue(style.Value, out _)
                    ? DateTime.TryParseExact(sl.Value.Trim(), StyleNetFormats(style.Value), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                    : Values.TryParseDate(sl.Value, out d);
                if (ok) return $"CAST({Lit(d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv))} AS {t})";
            }
            if (source != null && source.IsDate) return $"CAST({a} AS {t})";
            if (source != null && source.IsNumber) return $"CAST(DATE_ADD('1900-01-01', INTERVAL ({a}) DAY) AS {t})";
            string conv = style.HasValue ? $"`_tsql`.`todt_style`({a}, {style.Value})" : $"`_tsql`.`todt`({a})";
            return $"CAST({conv} AS {t})";
        }
        switch (target.Kind)
        {
            case SqlKind.Bit:
                if (source != null && source.IsString) return $"IF({a} IS NULL, NULL, IF(UPPER(TRIM({a})) = 'TRUE' OR (UPPER(TRIM({a})) <> 'FALSE' AND ({a}) + 0 <> 0), 1, 0))";
                return $"IF({a} IS NULL, NULL, IF(({a}) <> 0, 1, 0))";
            case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                if (source != null && source.IsDate) return $"DATEDIFF({a}, '1900-01-01')";
                if (source != null && (source.IsNumber)) return $"CAST(TRUNCATE({a}, 0) AS SIGNED)";
                return $"CAST({a} AS SIGNED)";
        }
        return $"CAST({a} AS {CastTarget(target)})";
    }

    static string[] StyleNetFormats(int style) => style switch
    {
        1 => new[] { "MM/dd/yy" }, 101 => new[] { "M/d/yyyy", "M/d/yyyy H:mm:ss" }, 3 => new[] { "dd/MM/yy" }, 103 => new[] { "d/M/yyyy", "d/M/yyyy H:mm:ss" },
        105 => new[] { "d-M-yyyy" }, 106 => new[] { "d MMM yyyy" }, 111 => new[] { "yyyy/M/d", "yyyy/M/d H:mm:ss" }, 112 => new[] { "yyyyMMdd" },
        110 => new[] { "M-d-yyyy" }, 104 => new[] { "d.M.yyyy" }, 102 => new[] { "yyyy.M.d" }, 120 or 121 => new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd" },
        _ => new[] { "M/d/yyyy" },
    };

    // ---------------------------------------------------------------- functions

    static string DatePart(ScalarExpression e)
    {
        string p = e switch
        {
            ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
            Literal l => l.Value,
            _ => e.ToString(),
        };
        switch (p.ToLowerInvariant())
        {
            case "yy": case "yyyy": case "year": return "YEAR";
            case "qq": case "q": case "quarter": return "QUARTER";
            case "mm": case "m": case "month": return "MONTH";
            case "dy": case "y": case "dayofyear": return "DAYOFYEAR";
            case "dd": case "d": case "day": return "DAY";
            case "wk": case "ww": case "week": return "WEEK";
            case "dw": case "w": case "weekday": return "WEEKDAY";
            case "hh": case "hour": return "HOUR";
            case "mi": case "n": case "minute": return "MINUTE";
            case "ss": case "s": case "second": return "SECOND";
            case "ms": case "millisecond": return "MILLISECOND";
        }
        // Only the listed parts are known here, so microsecond, nanosecond, iso_week and tzoffset
        // raise error 155. SQL Server accepts these in DATEPART, DATEADD and DATEDIFF.
        throw new TsqlException(155, $"'{p}' is not a recognized datepart option.");
    }

    string Function(FunctionCall fc)
    {
        var ps = fc.Parameters;
        string A(int i) => R(ps[i]);
        string All() => string.Join(", ", ps.Select(R));
        string name = fc.FunctionName.Value;
        if (fc.CallTarget != null) return R(fc.CallTarget) + "." + name + "(" + All() + ")";
        string over = fc.OverClause != null ? " " + R(fc.OverClause) : "";
        string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name.ToUpperInvariant())
        {
            case "ISNULL": return $"IFNULL({A(0)}, {A(1)})";
            case "LEN": return $"CHAR_LENGTH(RTRIM({A(0)}))";
            case "DATALENGTH": return $"LENGTH({A(0)})";
            case "CHARINDEX": return ps.Count > 2 ? $"LOCATE({A(0)}, {A(1)}, {A(2)})" : $"LOCATE({A(0)}, {A(1)})";
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "NOW(3)";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "UTC_TIMESTAMP(3)";
            case "DATEADD":
                {
                    string part = DatePart(ps[0]);
                    string d = A(2), n = A(1);
                    if (part is "DAYOFYEAR" or "WEEKDAY") part = "DAY";
                    if (part == "MILLISECOND") return $"DATE_ADD({d}, INTERVAL ({n}) * 1000 MICROSECOND)";
                    return $"DATE_ADD({d}, INTERVAL ({n}) {part})";
                }
            case "DATEDIFF":
                {
                    string part = DatePart(ps[0]);
                    string a = A(1), b = A(2);
                    return part switch
                    {
                        "YEAR" => $"(YEAR({b}) - YEAR({a}))",
                        "QUARTER" => $"((YEAR({b}) * 4 + QUARTER({b})) - (YEAR({a}) * 4 + QUARTER({a})))",
                        "MONTH" => $"((YEAR({b}) * 12 + MONTH({b})) - (YEAR({a}) * 12 + MONTH({a})))",
                        "WEEK" => $"(((TO_DAYS({b}) - DAYOFWEEK({b})) - (TO_DAYS({a}) - DAYOFWEEK({a}))) DIV 7)",
                        "DAY" or "DAYOFYEAR" or "WEEKDAY" => $"DATEDIFF({b}, {a})",
                        "MILLISECOND" => $"(TIMESTAMPDIFF(MICROSECOND, {a}, {b}) DIV 1000)",
                        _ => $"TIMESTAMPDIFF({part}, {a}, {b})",
                    };
                }
            case "DATEPART":
                {
                    string part = DatePart(ps[0]);
                    string d = A(1);
                    return part switch
                    {
                        "DAY" => $"DAYOFMONTH({d})",
                        "WEEKDAY" => $"DAYOFWEEK({d})",
                        "WEEK" => $"WEEK({d}, 0) + 1",
                        "MILLISECOND" => $"(MICROSECOND({d}) DIV 1000)",
                        _ => $"{part}({d})",
                    };
                }
            case "DATENAME":
                {
                    string part = DatePart(ps[0]);
                    string d = A(1);
                    return part switch
                    {
                        "MONTH" => $"MONTHNAME({d})",
                        "WEEKDAY" => $"DAYNAME({d})",
                        "DAY" => $"CAST(DAYOFMONTH({d}) AS CHAR)",
                        _ => $"CAST({part}({d}) AS CHAR)",
                    };
                }
            case "DAY": return $"DAYOFMONTH({A(0)})";
            case "EOMONTH": return ps.Count > 1 ? $"LAST_DAY(DATE_ADD({A(0)}, INTERVAL ({A(1)}) MONTH))" : $"LAST_DAY({A(0)})";
            case "STR":
                {
                    string len = ps.Count > 1 ? A(1) : "10";
                    string dec = ps.Count > 2 ? A(2) : "0";
                    if (ps.Count > 2 && ps[2] is IntegerLiteral dl)
                        return $"LPAD(CAST(ROUND({A(0)}, {dec}) AS DECIMAL(38,{dl.Value})), {len}, ' ')";
                    return $"LPAD(CAST(ROUND({A(0)}, 0) AS DECIMAL(38,0)), {len}, ' ')";
                }
            case "ROUND":
                if (ps.Count > 2) return $"IF(({A(2)}) <> 0, TRUNCATE({A(0)}, {A(1)}), ROUND({A(0)}, {A(1)}))";
                return $"ROUND({All()})";
            case "REPLICATE": return $"REPEAT({All()})";
            case "SUBSTRING":
                if (ps[1] is IntegerLiteral il && int.Parse(il.Value, Inv) >= 1) return $"SUBSTRING({All()})";
                return $"SUBSTRING({A(0)}, GREATEST({A(1)}, 1), GREATEST(({A(2)}) + LEAST({A(1)}, 1) - 1, 0))";
            case "COUNT_BIG": return $"COUNT({distinct}{All()}){over}";
            case "NCHAR": return $"CHAR({A(0)} USING utf8mb4)";
            case "UNICODE": return $"ORD({A(0)})";
            case "NEWID": return "UUID()";
            // SCOPE_IDENTITY and IDENT_CURRENT both read the same @__identity variable that
            // @@IDENTITY reads, and IDENT_CURRENT ignores its table argument. SQL Server limits
            // SCOPE_IDENTITY to the current scope and makes IDENT_CURRENT return the last identity
            // of the named table, whichever session made it.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": Variables.Add("@__identity"); return "@__identity";
            case "DB_NAME": return ps.Count == 0 ? Lit(_ctx.Database) : $"(SELECT name FROM ({Catalog.CatalogView("sys", "databases", "''")}) d WHERE d.database_id = {A(0)})";
            case "DB_ID": return ps.Count == 0 ? $"`_tsql`.`db_id`({Lit(_ctx.Database)})" : $"`_tsql`.`db_id`({A(0)})";
            case "OBJECT_ID":
                {
                    if (ps[0] is StringLiteral sl)
                    {
                        var parts = SplitName(sl.Value);
                        string db = parts.Count >= 3 ? parts[^3] : _ctx.Database;
                        if (string.IsNullOrEmpty(db)) db = _ctx.Database;
                        // The schema part of the name is not used here, and neither is a second
                        // object-type argument. SQL Server's OBJECT_ID resolves the schema and
                        // returns NULL when the object is not of the given type.
                        return $"`_tsql`.`object_id`({Lit(db.ToLowerInvariant())}, {Lit(parts[^1])})";
                    }
                    return $"`_tsql`.`object_id`({Lit((_ctx.Database ?? "").ToLowerInvariant())}, SUBSTRING_INDEX(REPLACE(REPLACE({A(0)}, '[', ''), ']', ''), '.', -1))";
                }
            case "OBJECT_NAME":
                // Only the first argument is read, so the current database is always searched. In
                // SQL Server a database id passed as the second argument makes OBJECT_NAME look
                // the object up in that database.
                return $"(SELECT o.name FROM ({Catalog.CatalogView("sys", "objects", Lit((_ctx.Database ?? "").ToLowerInvariant()))}) o WHERE o.object_id = {A(0)})";
            // These user and login functions all give 'dbo' here, and any id argument to USER_NAME
            // or SUSER_SNAME is ignored. SQL Server returns the session's actual user or login
            // name, or the name belonging to the given id.
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "SYSTEM_USER": case "CURRENT_USER": case "ORIGINAL_LOGIN": return "'dbo'";
            // HOST_NAME is fixed here. SQL Server returns the client's workstation name.
            case "HOST_NAME": return "'localhost'";
            // Schema names and ids are fixed to those of dbo, whatever the argument. SQL Server
            // looks up the schema of the given id, name or object.
            case "SCHEMA_NAME": case "OBJECT_SCHEMA_NAME": return "'dbo'";
            case "SCHEMA_ID": return "1";
            // APP_NAME is fixed here. SQL Server returns the application name the client sent when
            // connecting.
            case "APP_NAME": return "'sqlclient'";
            case "ERROR_MESSAGE": Variables.Add("@__errmsg"); return "@__errmsg";
            case "ERROR_NUMBER": Variables.Add("@__errnum"); return "@__errnum";
            // ERROR_SEVERITY and the ERROR_STATE, ERROR_LINE and ERROR_PROCEDURE functions on the
            // next lines return fixed values here. SQL Server returns the values of the error
            // caught by the enclosing CATCH block, and NULL outside one.
            case "ERROR_SEVERITY": return "16";
            case "ERROR_STATE": return "1";
            case "ERROR_LINE": return "1";
            case "ERROR_PROCEDURE": return "NULL";
            // This pattern accepts only plain signed decimals with an optional exponent. SQL
            // Server's ISNUMERIC also returns 1 for some other text, such as a lone currency
            // symbol ('$'), so the two can disagree.
            case "ISNUMERIC": return $"IF(CAST({A(0)} AS CHAR) REGEXP '^ *[-+]?[0-9]*[.]?[0-9]+([eE][-+]?[0-9]+)? *$', 1, 0)";
            case "ISDATE": return $"IF(`_tsql`.`todt`({A(0)}) IS NULL, 0, 1)";
            case "STUFF": return $"INSERT({A(0)}, {A(1)}, {A(2)}, {A(3)})";
            case "QUOTENAME": return $"CONCAT('[', REPLACE({A(0)}, ']', ']]'), ']')";
            case "SQUARE": return $"POW({A(0)}, 2)";
            case "ATN2": return $"ATAN2({All()})";
            case "LOG": return ps.Count > 1 ? $"LOG({A(1)}, {A(0)})" : $"LN({A(0)})";
            case "CEILING": return $"CEILING({A(0)})";
            // SYSDATETIMEOFFSET gives local time with no time-zone offset here. SQL Server's
            // result is a datetimeoffset that carries the offset.
            case "SYSDATETIMEOFFSET": return "NOW(6)";
            // GETANSINULL is always 1 here. SQL Server returns 1 or 0 according to the database's
            // default nullability setting.
            case "GETANSINULL": return "1";
            case "SERVERPROPERTY":
                // A few properties get fixed values here, and every other property, or any
                // argument that is not a literal string, gives NULL. SQL Server reports the
                // running instance's real values for its full list of properties.
                return ps[0] is StringLiteral sp ? sp.Value.ToLowerInvariant() switch
                {
                    "engineedition" => "3",
                    "productversion" => "'15.0.2000.5'",
                    "productlevel" => "'RTM'",
                    "edition" => "'Developer Edition (64-bit)'",
                    "servername" or "machinename" => "'localhost'",
                    "collation" => "'SQL_Latin1_General_CP1_CI_AS'",
                    _ => "NULL",
                } : "NULL";
            case "DATABASEPROPERTYEX":
                // The database argument is ignored, four properties get fixed values and the rest
                // give NULL. SQL Server reports the named database's real settings.
                return ps.Count > 1 && ps[1] is StringLiteral dp ? dp.Value.ToLowerInvariant() switch
                {
                    "collation" => "'SQL_Latin1_General_CP1_CI_AS'",
                    "status" => "'ONLINE'",
                    "useraccess" => "'MULTI_USER'",
                    "recovery" => "'SIMPLE'",
                    _ => "NULL",
                } : "NULL";
            // PATINDEX only strips the % signs and searches for the rest as plain text, so _, [ ]
            // ranges and anchoring are not applied. In SQL Server the whole pattern must match as
            // in LIKE: PATINDEX('ab%', 'xab') is 0 there, because the pattern is anchored at the
            // start, but here LOCATE('ab', 'xab') gives 2.
            case "PATINDEX": return $"(LOCATE(REPLACE({A(0)}, '%', ''), {A(1)}))";
        }
        return name + "(" + distinct + All() + ")" + over;
    }

    static List<string> SplitName(string s)
    {
        var r = new List<string>();
        foreach (var p in s.Split('.')) r.Add(p.Trim().Trim('[', ']', '"'));
        return r;
    }

    string Binary(BinaryExpression be)
    {
        if (be.BinaryExpressionType == BinaryExpressionType.Add)
        {
            var lt = TypeOf(be.FirstExpression); var rt = TypeOf(be.SecondExpression);
            if ((lt?.IsString ?? false) || (rt?.IsString ?? false))
            {
                var parts = new List<ScalarExpression>();
                Flatten(be, parts);
                return "CONCAT(" + string.Join(", ", parts.Select(ConcatPart)) + ")";
            }
            if (lt?.IsDate ?? false) return $"DATE_ADD({R(be.FirstExpression)}, INTERVAL ({R(be.SecondExpression)}) DAY)";
        }
        if (be.BinaryExpressionType == BinaryExpressionType.Subtract)
        {
            var lt = TypeOf(be.FirstExpression); var rt = TypeOf(be.SecondExpression);
            if ((lt?.IsDate ?? false) && (rt?.IsNumber ?? false)) return $"DATE_SUB({R(be.FirstExpression)}, INTERVAL ({R(be.SecondExpression)}) DAY)";
        }
        if (be.BinaryExpressionType == BinaryExpressionType.Divide)
        {
            var lt = TypeOf(be.FirstExpression); var rt = TypeOf(be.SecondExpression);
            if (lt != null && rt != null && IsInteger(lt) && IsInteger(rt)) return $"({R(be.FirstExpression)} DIV {R(be.SecondExpression)})";
        }
        return null;
    }

    string ConcatPart(ScalarExpression e)
    {
        var t = TypeOf(e);
        string s = R(e);
        if (t != null && t.IsDate) return $"CONCAT(DATE_FORMAT({s}, '%b '), LPAD(DAYOFMONTH({s}), 2, ' '), DATE_FORMAT({s}, ' %Y '), LPAD(DATE_FORMAT({s}, '%l'), 2, ' '), DATE_FORMAT({s}, ':%i%p'))";
        return s;
    }

    void Flatten(ScalarExpression e, List<ScalarExpression> parts)
    {
        if (e is BinaryExpression b && b.BinaryExpressionType == BinaryExpressionType.Add)
        {
            var lt = TypeOf(b.FirstExpression); var rt = TypeOf(b.SecondExpression);
            if ((lt?.IsString ?? false) || (rt?.IsString ?? false)) { Flatten(b.FirstExpression, parts); Flatten(b.SecondExpression, parts); return; }
        }
        parts.Add(e);
    }

    // ---------------------------------------------------------------- queries

    string QuerySpec(QuerySpecification q)
    {
        var sb = new StringBuilder("SELECT ");
        if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", q.SelectElements.Select(e => e is SelectSetVariable sv ? R(sv.Expression)
            : e is SelectStarExpression { Qualifier: null } && q.SelectElements.Count > 1 && q.FromClause != null ? QualifiedStar(q.FromClause) : R(e))));
        if (q.FromClause != null) sb.Append(" FROM ").Append(string.Join(", ", q.FromClause.TableReferences.Select(R)));
        if (q.WhereClause != null) sb.Append(" WHERE ").Append(R(q.WhereClause.SearchCondition));
        if (q.GroupByClause != null) sb.Append(" GROUP BY ").Append(string.Join(", ", q.GroupByClause.GroupingSpecifications.Select(R)));
        if (q.HavingClause != null) sb.Append(" HAVING ").Append(R(q.HavingClause.SearchCondition));
        sb.Append(OrderLimit(q.OrderByClause, q.OffsetClause, q.TopRowFilter));
        return sb.ToString();
    }

    /// <summary>A lone * among other select items, written as every FROM table's alias.*.</summary>
    static string QualifiedStar(FromClause from)
    {
        var names = new List<string>();
        void Walk(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference n: names.Add(Q(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value) + ".*"); break;
                case QueryDerivedTable d: names.Add(Q(d.Alias.Value) + ".*"); break;
                case VariableTableReference v: names.Add(Q(v.Alias?.Value ?? v.Variable.Name) + ".*"); break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference p: Walk(p.Join); break;
            }
        }
        foreach (var t in from.TableReferences) Walk(t);
        return names.Count > 0 ? string.Join(", ", names) : "*";
    }

    string OrderLimit(OrderByClause order, OffsetClause offset, TopRowFilter top)
    {
        var sb = new StringBuilder();
        if (order != null) sb.Append(" ORDER BY ").Append(string.Join(", ", order.OrderByElements.Select(R)));
        if (offset != null)
            sb.Append(" LIMIT ").Append(offset.FetchExpression != null ? Unparen(offset.FetchExpression) : "18446744073709551615").Append(" OFFSET ").Append(Unparen(offset.OffsetExpression));
        else if (top != null && !top.Percent) sb.Append(" LIMIT ").Append(Unparen(top.Expression));
        return sb.ToString();
    }

    string Unparen(ScalarExpression e)
    {
        while (e is ParenthesisExpression p) e = p.Expression;
        return R(e);
    }

    string BinaryQuery(BinaryQueryExpression bq)
    {
        string op = bq.BinaryQueryExpressionType switch
        {
            BinaryQueryExpressionType.Except => "EXCEPT",
            BinaryQueryExpressionType.Intersect => "INTERSECT",
            _ => "UNION",
        };
        if (bq.All) op += " ALL";
        string l = R(bq.FirstQueryExpression), r = R(bq.SecondQueryExpression);
        if (bq.FirstQueryExpression is QuerySpecification lq && (lq.OrderByClause != null || lq.TopRowFilter != null)) l = "(" + l + ")";
        if (bq.SecondQueryExpression is QuerySpecification rq && (rq.OrderByClause != null || rq.TopRowFilter != null)) r = "(" + r + ")";
        string order = bq.OrderByClause == null ? "" : " ORDER BY " + string.Join(", ", bq.OrderByClause.OrderByElements.Select(o => UnionOrderItem(bq, o)));
        return l + " " + op + " " + r + order + OrderLimit(null, bq.OffsetClause, null);
    }

    /// <summary>An ORDER BY item of a UNION: a column named with its table, as the first query selects
    /// it, is bound to that select item by position, as SQL Server binds it (MariaDB refuses table
    /// names there).</summary>
    string UnionOrderItem(BinaryQueryExpression bq, ExpressionWithSortOrder o)
    {
        QueryExpression first = bq;
        while (first is BinaryQueryExpression b) first = b.FirstQueryExpression;
        while (first is QueryParenthesisExpression p) first = p.QueryExpression;
        static string Name(ScalarExpression e) => e is ColumnReferenceExpression c && c.MultiPartIdentifier != null && c.MultiPartIdentifier.Count > 1
            ? string.Join(".", c.MultiPartIdentifier.Identifiers.Select(i => i.Value)) : null;
        string name = Name(o.Expression);
        if (name != null && first is QuerySpecification qs)
        {
            int at = qs.SelectElements.ToList().FindIndex(e => e is SelectScalarExpression se && string.Equals(Name(se.Expression), name, StringComparison.OrdinalIgnoreCase));
            if (at >= 0) return (at + 1) + (o.SortOrder == SortOrder.Descending ? " DESC" : "");
        }
        return R(o);
    }

    public string Ctes(WithCtesAndXmlNamespaces w)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return "";
        bool recursive = false;
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            var names = new List<string>();
            c.QueryExpression.Accept(new NameFinder(names));
            if (names.Any(n => n.Equals(c.ExpressionName.Value, StringComparison.OrdinalIgnoreCase))) recursive = true;
            string cols = c.Columns.Count > 0 ? "(" + string.Join(", ", c.Columns.Select(x => Q(x.Value))) + ")" : "";
            parts.Add(Q(c.ExpressionName.Value) + cols + " AS (" + R(c.QueryExpression) + ")");
        }
        return "WITH " + (recursive ? "RECURSIVE " : "") + string.Join(", ", parts) + " ";
    }

    sealed class NameFinder : TSqlFragmentVisitor
    {
        readonly List<string> _n;
        public NameFinder(List<string> n) { _n = n; }
        public override void Visit(NamedTableReference node) { _n.Add(node.SchemaObject.BaseIdentifier.Value); }
    }

    /// <summary>A SELECT statement without INTO or variable assignment.</summary>
    public string Select(SelectStatement s) => Ctes(s.WithCtesAndXmlNamespaces) + R(s.QueryExpression);

    /// <summary>The column types the T-SQL of a select list declares (null where it declares none).</summary>
    public List<SqlType> SelectTypes(SelectStatement s)
    {
        var specs = new List<QuerySpecification>();
        void Collect(QueryExpression q)
        {
            switch (q)
            {
                case BinaryQueryExpression b: Collect(b.FirstQueryExpression); Collect(b.SecondQueryExpression); break;
                case QueryParenthesisExpression p: Collect(p.QueryExpression); break;
                case QuerySpecification qs: specs.Add(qs); break;
                default: specs.Add(null); break;
            }
        }
        Collect(s.QueryExpression);
        var first = specs[0];
        if (first == null || first.SelectElements.Any(e => e is not SelectScalarExpression)) return null;
        var exprs = first.SelectElements.Select(e => new List<ScalarExpression> { ((SelectScalarExpression)e).Expression }).ToList();
        // A UNION's columns take the type of highest precedence among its branches, as in SQL Server.
        foreach (var qs in specs.Skip(1))
        {
            if (qs == null || qs.SelectElements.Count != exprs.Count || qs.SelectElements.Any(e => e is not SelectScalarExpression)) return exprs.Select(x => TypeOf(x[0])).ToList();
            for (int i = 0; i < exprs.Count; i++) exprs[i].Add(((SelectScalarExpression)qs.SelectElements[i]).Expression);
        }
        return exprs.Select(x => x.Count == 1 ? TypeOf(x[0]) : Highest(x)).ToList();
    }

    public string Insert(InsertStatement st)
    {
        var s = st.InsertSpecification;
        var sb = new StringBuilder();
        sb.Append("INSERT INTO ").Append(DmlTarget(s.Target));
        if (s.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", s.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers[^1].Value)))).Append(')');
        else if (s.Target is NamedTableReference nt && s.InsertSource is not ValuesInsertSource { IsDefaultValues: true })
        {
            // Without a column list SQL Server fills the columns that are neither identity nor computed.
            var cols = SafeColumns(nt.SchemaObject.DatabaseIdentifier?.Value ?? _ctx.Database, nt.SchemaObject.BaseIdentifier.Value);
            if (cols != null && cols.Any(c => c.Identity || c.Computed))
                sb.Append(" (").Append(string.Join(", ", cols.Where(c => !c.Identity && !c.Computed).Select(c => Q(c.Name)))).Append(')');
        }
        switch (s.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: sb.Append(" () VALUES ()"); break;
            case ValuesInsertSource v:
                if (s.Columns.Count > 0 && s.Target is NamedTableReference it)
                {
                    var tcols = SafeColumns(it.SchemaObject.DatabaseIdentifier?.Value ?? _ctx.Database, it.SchemaObject.BaseIdentifier.Value);
                    if (tcols != null)
                        foreach (var row in v.RowValues)
                            for (int i = 0; i < Math.Min(row.ColumnValues.Count, s.Columns.Count); i++)
                                if (row.ColumnValues[i] is StringLiteral && tcols.FirstOrDefault(c => c.Name.Equals(s.Columns[i].MultiPartIdentifier.Identifiers[^1].Value, StringComparison.OrdinalIgnoreCase))?.Type.IsString == true)
                                    _rawStrings.Add(row.ColumnValues[i]);
                }
                sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select(R)) + ")")));
                break;
            case SelectInsertSource sel: sb.Append(' ').Append(Ctes(st.WithCtesAndXmlNamespaces)).Append(R(sel.Select)); break;
            default: throw new TsqlException(102, "INSERT ... EXEC is handled by the executor.");
        }
        return sb.ToString();
    }

    string DmlTarget(TableReference t)
    {
        if (t is NamedTableReference n) return Table(n.SchemaObject);
        return R(t);
    }

    static string TargetName(TableReference t) => t is NamedTableReference n ? (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value) : null;

    /// <summary>The alias or name under which the FROM clause holds the DML target, or null if it doesn't.</summary>
    static string FindInFrom(FromClause from, string target)
    {
        var names = new List<NamedTableReference>();
        foreach (var tr in from.TableReferences) tr.Accept(new RefFinder(names));
        foreach (var n in names) if (n.Alias != null && n.Alias.Value.Equals(target, StringComparison.OrdinalIgnoreCase)) return n.Alias.Value;
        foreach (var n in names) if (n.SchemaObject.BaseIdentifier.Value.Equals(target, StringComparison.OrdinalIgnoreCase)) return n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
        return null;
    }

    sealed class RefFinder : TSqlFragmentVisitor
    {
        readonly List<NamedTableReference> _l;
        public RefFinder(List<NamedTableReference> l) { _l = l; }
        public override void Visit(NamedTableReference node) { _l.Add(node); }
    }

    public string Update(UpdateStatement st)
    {
        var s = st.UpdateSpecification;
        var sb = new StringBuilder(Ctes(st.WithCtesAndXmlNamespaces));
        string qual = null;
        if (s.FromClause != null)
        {
            string target = TargetName(s.Target);
            qual = FindInFrom(s.FromClause, target);
            sb.Append("UPDATE ");
            if (qual == null) { sb.Append(DmlTarget(s.Target)).Append(", "); qual = target; }
            sb.Append(string.Join(", ", s.FromClause.TableReferences.Select(R)));
        }
        else sb.Append("UPDATE ").Append(R(s.Target));
        sb.Append(" SET ");
        var sets = new List<string>();
        foreach (var c in s.SetClauses)
        {
            if (c is AssignmentSetClause a && a.Column != null)
            {
                if (a.NewValue is StringLiteral && TypeOf(a.Column)?.IsString == true) _rawStrings.Add(a.NewValue);
                string col = Q(a.Column.MultiPartIdentifier.Identifiers[^1].Value);
                if (qual != null) col = Q(qual) + "." + col;
                string v = R(a.NewValue);
                sets.Add(col + " = " + Compound(a.AssignmentKind, col, v));
            }
            else throw new TsqlException(102, "Unsupported SET clause in UPDATE.");
        }
        sb.Append(string.Join(", ", sets));
        if (s.WhereClause != null) sb.Append(" WHERE ").Append(R(s.WhereClause.SearchCondition));
        // With a FROM clause the TOP of an UPDATE is dropped and every matching row is changed
        // here. SQL Server applies the TOP in that form as well.
        if (s.TopRowFilter != null && s.FromClause == null) sb.Append(" LIMIT ").Append(Unparen(s.TopRowFilter.Expression));
        return sb.ToString();
    }

    static string Compound(AssignmentKind k, string target, string v) => k switch
    {
        AssignmentKind.AddEquals => $"{target} + ({v})",
        AssignmentKind.SubtractEquals => $"{target} - ({v})",
        AssignmentKind.MultiplyEquals => $"{target} * ({v})",
        AssignmentKind.DivideEquals => $"{target} / ({v})",
        _ => v,
    };

    public string Delete(DeleteStatement st)
    {
        var s = st.DeleteSpecification;
        var sb = new StringBuilder(Ctes(st.WithCtesAndXmlNamespaces));
        if (s.FromClause != null)
        {
            string target = TargetName(s.Target);
            string qual = FindInFrom(s.FromClause, target);
            if (qual == null) sb.Append("DELETE ").Append(Q(target)).Append(" FROM ").Append(DmlTarget(s.Target)).Append(", ");
            else sb.Append("DELETE ").Append(Q(qual)).Append(" FROM ");
            sb.Append(string.Join(", ", s.FromClause.TableReferences.Select(R)));
        }
        else sb.Append("DELETE FROM ").Append(DmlTarget(s.Target));
        if (s.WhereClause != null) sb.Append(" WHERE ").Append(R(s.WhereClause.SearchCondition));
        // With a FROM clause the TOP of a DELETE is dropped and every matching row is deleted
        // here. SQL Server applies the TOP in that form as well.
        if (s.TopRowFilter != null && s.FromClause == null) sb.Append(" LIMIT ").Append(Unparen(s.TopRowFilter.Expression));
        return sb.ToString();
    }

    // ---------------------------------------------------------------- DDL

    public string ColumnDef(ColumnDefinition c, HashSet<string> keyColumns, bool forceText, out bool isIdentity, out string inlineKey)
    {
        isIdentity = c.IdentityOptions != null;
        inlineKey = null;
        string name = c.ColumnIdentifier.Value;
        bool key = keyColumns.Contains(name);
        if (c.ComputedColumnExpression != null)
        {
            var t = TypeOf(c.ComputedColumnExpression);
            if (c.ComputedColumnExpression is ColumnReferenceExpression) t = ComputedSourceType(c.ComputedColumnExpression as ColumnReferenceExpression) ?? t;
            t ??= new SqlType(SqlKind.NVarChar, 4000);
            return $"{Q(name)} {MariaType(t)} AS ({R(c.ComputedColumnExpression)}) VIRTUAL COMMENT {Lit(t.ToString())}";
        }
        var type = DeclaredType(c.DataType);
        string mt = forceText && type.IsString && !key ? "LONGTEXT" : MariaType(type, key);
        var sb = new StringBuilder(Q(name) + " " + mt);
        bool? nullable = null;
        foreach (var con in c.Constraints)
        {
            switch (con)
            {
                case NullableConstraintDefinition n: nullable = n.Nullable; break;
                case UniqueConstraintDefinition u:
                    inlineKey = (u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE KEY") + " (" + Q(name) + ")";
                    if (u.IsPrimaryKey) nullable = false;
                    break;
                case ForeignKeyConstraintDefinition fk:
                    inlineKey = ForeignKey(new[] { c.ColumnIdentifier }, fk);
                    break;
                case CheckConstraintDefinition ck:
                    inlineKey = "CHECK (" + R(ck.CheckCondition) + ")";
                    break;
            }
        }
        if (isIdentity) nullable = false;
        sb.Append(nullable == false ? " NOT NULL" : " NULL");
        if (isIdentity) sb.Append(" AUTO_INCREMENT");
        if (c.DefaultConstraint != null && !isIdentity) sb.Append(" DEFAULT (").Append(R(c.DefaultConstraint.Expression)).Append(')');
        sb.Append(" COMMENT ").Append(Lit(TypeText(c.DataType)));
        return sb.ToString();
    }

    SqlType ComputedSourceType(ColumnReferenceExpression c) => null;

    string ForeignKey(IEnumerable<Identifier> cols, ForeignKeyConstraintDefinition fk)
    {
        string s = "FOREIGN KEY (" + string.Join(", ", cols.Select(x => Q(x.Value))) + ") REFERENCES " + Table(fk.ReferenceTableName) +
                   " (" + string.Join(", ", fk.ReferencedTableColumns.Select(x => Q(x.Value))) + ")";
        // Only CASCADE on delete, SET NULL on delete and CASCADE on update are written out. SET
        // DEFAULT, and SET NULL on update, are dropped here and MariaDB's default action applies
        // instead. SQL Server performs the declared action.
        if (fk.DeleteAction == DeleteUpdateAction.Cascade) s += " ON DELETE CASCADE";
        if (fk.DeleteAction == DeleteUpdateAction.SetNull) s += " ON DELETE SET NULL";
        if (fk.UpdateAction == DeleteUpdateAction.Cascade) s += " ON UPDATE CASCADE";
        return s;
    }

    public string Constraint(ConstraintDefinition con)
    {
        string name = con.ConstraintIdentifier != null ? "CONSTRAINT " + Q(con.ConstraintIdentifier.Value) + " " : "";
        switch (con)
        {
            case UniqueConstraintDefinition u:
                return (u.IsPrimaryKey ? "PRIMARY KEY" : name + "UNIQUE KEY") + " (" + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")";
            case ForeignKeyConstraintDefinition fk: return name + ForeignKey(fk.Columns, fk);
            case CheckConstraintDefinition ck: return name + "CHECK (" + R(ck.CheckCondition) + ")";
        }
        return null;
    }

    public string CreateTable(CreateTableStatement st)
    {
        var def = st.Definition;
        var keyCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var con in def.TableConstraints.OfType<UniqueConstraintDefinition>())
            foreach (var c in con.Columns) keyCols.Add(c.Column.MultiPartIdentifier.Identifiers[^1].Value);
        foreach (var ix in def.Indexes) foreach (var c in ix.Columns) keyCols.Add(c.Column.MultiPartIdentifier.Identifiers[^1].Value);
        foreach (var cd in def.ColumnDefinitions) if (cd.Constraints.Any(x => x is UniqueConstraintDefinition)) keyCols.Add(cd.ColumnIdentifier.Value);
        // Rows of MariaDB hold at most 65535 bytes of VARCHAR: the widest text columns become LONGTEXT.
        var widths = def.ColumnDefinitions.Where(c => c.DataType != null && c.ComputedColumnExpression == null)
            .Select(c => (c, t: DeclaredType(c.DataType))).ToList();
        long Bytes(SqlType t) => t.IsString && t.Length > 0 && t.Length <= 1000 ? t.Length * 4 + 2 : t.IsString ? 12 : 16;
        long total = widths.Sum(w => Bytes(w.t));
        var forced = new HashSet<ColumnDefinition>();
        foreach (var w in widths.Where(w => w.t.IsString && !keyCols.Contains(w.c.ColumnIdentifier.Value)).OrderByDescending(w => w.t.Length))
        {
            if (total <= 60000) break;
            forced.Add(w.c); total -= Bytes(w.t) - 12;
        }
        var lines = new List<string>();
        var extra = new List<string>();
        string identityCol = null;
        foreach (var c in def.ColumnDefinitions)
        {
            lines.Add(ColumnDef(c, keyCols, forced.Contains(c), out bool ident, out string inlineKey));
            if (ident) identityCol = c.ColumnIdentifier.Value;
            if (inlineKey != null) extra.Add(inlineKey);
        }
        foreach (var con in def.TableConstraints) { var s = Constraint(con); if (s != null) extra.Add(s); }
        foreach (var ix in def.Indexes)
            extra.Add((ix.Unique ? "UNIQUE " : "") + "KEY " + Q(ix.Name.Value) + " (" + string.Join(", ", ix.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")");
        if (identityCol != null && !extra.Any(e => (e.StartsWith("PRIMARY KEY") || e.StartsWith("UNIQUE")) && e.Contains("(" + Q(identityCol) + ")")))
            extra.Add("KEY (" + Q(identityCol) + ")");
        lines.AddRange(extra);
        string name = st.SchemaObjectName.BaseIdentifier.Value;
        bool temp = name.StartsWith("#");
        string seed = "";
        var idc = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
        // Only the identity seed is carried over here; the identity increment is never read, so
        // values follow MariaDB's own step. SQL Server steps each new value by the declared
        // increment.
        if (idc?.IdentityOptions?.IdentitySeed is IntegerLiteral seedLit && seedLit.Value != "1") seed = " AUTO_INCREMENT=" + seedLit.Value;
        return $"CREATE {(temp ? "TEMPORARY " : "")}TABLE {Table(st.SchemaObjectName)} (\n  {string.Join(",\n  ", lines)}\n) ENGINE=InnoDB ROW_FORMAT=DYNAMIC{seed} COMMENT={Lit(name)}";
    }
}
