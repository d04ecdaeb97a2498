// Stands in for Microsoft SQL Server: the catalogue (declared column types, procedures, helper functions) kept in MariaDB.
using System.Collections.Concurrent;
using MySqlConnector;

namespace SqlServer;

public sealed class ColumnInfo
{
    public string Name;
    public SqlType Type;
    public bool Identity;
    public bool Computed;
    public bool Nullable;
}

public static class Catalog
{
    static readonly ConcurrentDictionary<string, Dictionary<string, List<ColumnInfo>>> Tables = new(StringComparer.OrdinalIgnoreCase);
    static readonly ConcurrentDictionary<string, string> Modules = new(StringComparer.OrdinalIgnoreCase);

    public static void Invalidate(string db)
    {
        Tables.TryRemove(db ?? "", out _);
        foreach (var k in Modules.Keys) if (k.StartsWith((db ?? "") + "|", StringComparison.OrdinalIgnoreCase)) Modules.TryRemove(k, out _);
    }

    /// <summary>All tables and views of a database with their columns and declared T-SQL types.</summary>
    public static Dictionary<string, List<ColumnInfo>> TablesOf(MySqlConnection conn, string db)
    {
        db = (db ?? "").ToLowerInvariant();
        if (Tables.TryGetValue(db, out var t)) return t;
        var r = new Dictionary<string, List<ColumnInfo>>(StringComparer.OrdinalIgnoreCase);
        // A connection of its own (from the pool): the session's connection may still be reading a result.
        using var own = new MySqlConnection(conn.ConnectionString);
        own.Open();
        using (var cmd = new MySqlCommand("SELECT TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, COLUMN_COMMENT, EXTRA, IS_NULLABLE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @db ORDER BY TABLE_NAME, ORDINAL_POSITION", own))
        {
            cmd.Parameters.AddWithValue("@db", db);
            using var rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                string table = rd.GetString(0);
                if (!r.TryGetValue(table, out var cols)) r[table] = cols = new List<ColumnInfo>();
                string extra = rd.GetString(4);
                cols.Add(new ColumnInfo
                {
                    Name = rd.GetString(1),
                    Type = ParseOr(rd.GetString(3), rd.GetString(2)),
                    Identity = extra.Contains("auto_increment"),
                    Computed = extra.Contains("GENERATED", StringComparison.OrdinalIgnoreCase),
                    Nullable = rd.GetString(5) == "YES",
                });
            }
        }
        Tables[db] = r;
        return r;
    }

    static SqlType ParseOr(string declared, string maria)
    {
        try { return SqlType.Parse(declared) ?? FromMaria(maria); }
        catch (Exception) { return FromMaria(maria); }
    }

    public static List<ColumnInfo> ColumnsOf(MySqlConnection conn, string db, string table)
    {
        return TablesOf(conn, db).TryGetValue(table ?? "", out var c) ? c : null;
    }

    /// <summary>The T-SQL type of a MariaDB column type, for columns made without a declared type.</summary>
    public static SqlType FromMaria(string t)
    {
        t = t.ToLowerInvariant();
        bool unsigned = t.Contains("unsigned");
        string name = t.Split('(', ' ')[0];
        int Arg(int i, int d) { int p = t.IndexOf('('); if (p < 0) return d; var a = t.Substring(p + 1, t.IndexOf(')') - p - 1).Split(','); return i < a.Length && int.TryParse(a[i], out var v) ? v : d; }
        switch (name)
        {
            case "tinyint": return Arg(0, 4) == 1 && !unsigned ? new SqlType(SqlKind.Bit) : unsigned ? new SqlType(SqlKind.TinyInt) : new SqlType(SqlKind.SmallInt);
            case "smallint": return new SqlType(unsigned ? SqlKind.Int : SqlKind.SmallInt);
            case "mediumint": case "int": return new SqlType(unsigned ? SqlKind.BigInt : SqlKind.Int);
            case "bigint": return new SqlType(SqlKind.BigInt);
            case "decimal": return new SqlType(SqlKind.Decimal, 0, (byte)Math.Min(38, Arg(0, 18)), (byte)Math.Min(38, Arg(1, 0)));
            case "double": return new SqlType(SqlKind.Float);
            case "float": return new SqlType(SqlKind.Real);
            case "datetime": case "timestamp": return new SqlType(SqlKind.DateTime);
            case "date": return new SqlType(SqlKind.Date);
            case "time": return new SqlType(SqlKind.Time, 0, 0, 7);
            case "year": return new SqlType(SqlKind.SmallInt);
            case "char": return new SqlType(SqlKind.NChar, Arg(0, 1));
            case "varchar": return new SqlType(SqlKind.NVarChar, Arg(0, 1) > 4000 ? -1 : Arg(0, 1));
            case "binary": return new SqlType(SqlKind.Binary, Arg(0, 1));
            case "varbinary": return new SqlType(SqlKind.VarBinary, Arg(0, 1) > 8000 ? -1 : Arg(0, 1));
            case "tinyblob": case "blob": case "mediumblob": case "longblob": return new SqlType(SqlKind.VarBinary, -1);
            case "bit": return new SqlType(SqlKind.BigInt);
        }
        return new SqlType(SqlKind.NVarChar, -1);
    }

    /// <summary>The T-SQL text of a procedure, read from the database's _tsql_modules table.</summary>
    public static string Module(MySqlConnection conn, string db, string name)
    {
        string key = (db ?? "") + "|" + name;
        if (Modules.TryGetValue(key, out var m)) return m;
        try
        {
            using var cmd = new MySqlCommand($"SELECT definition FROM {Q(db)}.`_tsql_modules` WHERE name = @n", conn);
            cmd.Parameters.AddWithValue("@n", name);
            m = cmd.ExecuteScalar() as string;
        }
        catch (MySqlException) { m = null; }
        if (m != null) Modules[key] = m;
        return m;
    }

    public static void ForgetModule(string db, string name) => Modules.TryRemove((db ?? "") + "|" + name, out _);

    public static string Q(string ident) => "`" + (ident ?? "").Replace("`", "``") + "`";

    /// <summary>Creates the _tsql database of helper functions the translated SQL calls.</summary>
    public static void InstallHelpers(MySqlConnection conn)
    {
        // In this stub, strings that match none of todt's formats give NULL because its CONTINUE
        // HANDLER swallows warnings, whereas SQL Server's CONVERT to datetime raises a conversion
        // error. db_id gives any database other than the four system ones 5 plus a CRC32 hash
        // modulo 30000, not the ids SQL Server assigns in creation order.
        string[] stmts =
        {
            "CREATE DATABASE IF NOT EXISTS `_tsql`",
            "CREATE DATABASE IF NOT EXISTS `master`",
            "CREATE DATABASE IF NOT EXISTS `tempdb`",
            "CREATE DATABASE IF NOT EXISTS `model`",
            "CREATE DATABASE IF NOT EXISTS `msdb`",
            "CREATE TABLE IF NOT EXISTS `_tsql`.`dbnames` (lname VARCHAR(128) PRIMARY KEY, name VARCHAR(128), created DATETIME)",
            "INSERT IGNORE INTO `_tsql`.`dbnames` VALUES ('master','master',NOW()),('tempdb','tempdb',NOW()),('model','model',NOW()),('msdb','msdb',NOW())",
            "DROP FUNCTION IF EXISTS `_tsql`.`todt`",
            @"CREATE FUNCTION `_tsql`.`todt`(s VARCHAR(100)) RETURNS DATETIME(3) DETERMINISTIC
BEGIN
  DECLARE r DATETIME(3) DEFAULT NULL;
  DECLARE CONTINUE HANDLER FOR SQLWARNING BEGIN END;
  IF s IS NULL THEN RETURN NULL; END IF;
  SET s = TRIM(s);
  IF s REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}' OR s REGEXP '^[0-9]{8}$' OR s REGEXP '^[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}' THEN RETURN CAST(s AS DATETIME(3)); END IF;
  IF s REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}' THEN
    SET r = STR_TO_DATE(s, '%m/%d/%Y %h:%i:%s %p');
    IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m/%d/%Y %h:%i %p'); END IF;
    IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m/%d/%Y %H:%i:%s.%f'); END IF;
    IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m/%d/%Y %H:%i:%s'); END IF;
    IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m/%d/%Y %H:%i'); END IF;
    IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m/%d/%Y'); END IF;
    RETURN r;
  END IF;
  SET r = STR_TO_DATE(s, '%d %b %Y');
  IF r IS NULL THEN SET r = STR_TO_DATE(s, '%b %e %Y %l:%i%p'); END IF;
  IF r IS NULL THEN SET r = STR_TO_DATE(s, '%b %e %Y'); END IF;
  IF r IS NULL THEN SET r = STR_TO_DATE(s, '%m-%d-%Y'); END IF;
  RETURN r;
END",
            "DROP FUNCTION IF EXISTS `_tsql`.`todt_style`",
            @"CREATE FUNCTION `_tsql`.`todt_style`(s VARCHAR(100), st INT) RETURNS DATETIME(3) DETERMINISTIC
BEGIN
  DECLARE f VARCHAR(40) DEFAULT NULL;
  DECLARE r DATETIME(3) DEFAULT NULL;
  DECLARE CONTINUE HANDLER FOR SQLWARNING BEGIN END;
  IF s IS NULL THEN RETURN NULL; END IF;
  SET s = TRIM(s);
  IF s REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}' THEN RETURN CAST(s AS DATETIME(3)); END IF;
  SET f = CASE st WHEN 1 THEN '%m/%d/%y' WHEN 101 THEN '%m/%d/%Y' WHEN 2 THEN '%y.%m.%d' WHEN 102 THEN '%Y.%m.%d'
    WHEN 3 THEN '%d/%m/%y' WHEN 103 THEN '%d/%m/%Y' WHEN 4 THEN '%d.%m.%y' WHEN 104 THEN '%d.%m.%Y'
    WHEN 5 THEN '%d-%m-%y' WHEN 105 THEN '%d-%m-%Y' WHEN 6 THEN '%d %b %y' WHEN 106 THEN '%d %b %Y'
    WHEN 7 THEN '%b %d, %y' WHEN 107 THEN '%b %d, %Y' WHEN 10 THEN '%m-%d-%y' WHEN 110 THEN '%m-%d-%Y'
    WHEN 11 THEN '%y/%m/%d' WHEN 111 THEN '%Y/%m/%d' WHEN 12 THEN '%y%m%d' WHEN 112 THEN '%Y%m%d' ELSE NULL END;
  IF f IS NULL THEN RETURN `_tsql`.`todt`(s); END IF;
  SET r = STR_TO_DATE(s, CONCAT(f, ' %H:%i:%s'));
  IF r IS NULL THEN SET r = STR_TO_DATE(s, CONCAT(f, ' %h:%i:%s %p')); END IF;
  IF r IS NULL THEN SET r = STR_TO_DATE(s, f); END IF;
  IF r IS NULL THEN SET r = `_tsql`.`todt`(s); END IF;
  RETURN r;
END",
            "DROP FUNCTION IF EXISTS `_tsql`.`object_id`",
            @"CREATE FUNCTION `_tsql`.`object_id`(d VARCHAR(200), n VARCHAR(400)) RETURNS BIGINT READS SQL DATA
BEGIN
  IF EXISTS(SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = d AND TABLE_NAME = n)
     OR EXISTS(SELECT 1 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = d AND ROUTINE_NAME = n) THEN
    RETURN CRC32(CONCAT(LOWER(d), '.', LOWER(n)));
  END IF;
  RETURN NULL;
END",
            "DROP FUNCTION IF EXISTS `_tsql`.`db_id`",
            @"CREATE FUNCTION `_tsql`.`db_id`(d VARCHAR(200)) RETURNS BIGINT READS SQL DATA
BEGIN
  IF EXISTS(SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = d) THEN
    RETURN CASE LOWER(d) WHEN 'master' THEN 1 WHEN 'tempdb' THEN 2 WHEN 'model' THEN 3 WHEN 'msdb' THEN 4 ELSE 5 + CRC32(LOWER(d)) % 30000 END;
  END IF;
  RETURN NULL;
END",
        };
        foreach (var s in stmts)
        {
            using var cmd = new MySqlCommand(s, conn);
            cmd.ExecuteNonQuery();
        }
    }

    const string NotHelper = " AND TABLE_NAME NOT LIKE '!_tsql%' ESCAPE '!'";

    /// <summary>SQL Server catalogue views as MariaDB derived tables; null when the name is none of them.</summary>
    public static string CatalogView(string schema, string name, string dbExpr)
    {
        schema = (schema ?? "").ToLowerInvariant();
        name = name.ToLowerInvariant();
        // Object ids are CRC32 hashes of the lower-cased database and object name, not the ids SQL
        // Server assigns.
        string objId(string d, string n) => $"CRC32(CONCAT(LOWER({d}),'.',LOWER({n})))";
        // Every database is reported with snapshot isolation ON, compatibility level 150 and the
        // collation SQL_Latin1_General_CP1_CI_AS, whereas SQL Server reports each database's own
        // settings.
        string dbs = "SELECT CONVERT(COALESCE(n.name, s.SCHEMA_NAME) USING utf8mb4) COLLATE utf8mb4_general_ci AS name, `_tsql`.`db_id`(s.SCHEMA_NAME) AS database_id, `_tsql`.`db_id`(s.SCHEMA_NAME) AS dbid, " +
                     "1 AS snapshot_isolation_state, 'ON' AS snapshot_isolation_state_desc, 0 AS state, 'ONLINE' AS state_desc, 0 AS user_access, 'MULTI_USER' AS user_access_desc, " +
                     "COALESCE(n.created, NOW()) AS create_date, COALESCE(n.created, NOW()) AS crdate, 150 AS compatibility_level, 150 AS cmptlevel, 'SQL_Latin1_General_CP1_CI_AS' AS collation_name, 0 AS status " +
                     "FROM information_schema.SCHEMATA s LEFT JOIN `_tsql`.`dbnames` n ON n.lname = s.SCHEMA_NAME WHERE s.SCHEMA_NAME NOT IN ('mysql','information_schema','performance_schema','sys','_tsql')";
        string tname = "CONVERT(IF(TABLE_TYPE <> 'VIEW' AND TABLE_COMMENT <> '', TABLE_COMMENT, TABLE_NAME) USING utf8mb4) COLLATE utf8mb4_general_ci";
        // Only tables, views and routines are listed, all with schema id 1 and no parent, whereas
        // SQL Server's sys.objects also lists constraints, triggers and other objects under their
        // own schemas.
        string objects = $"SELECT {tname} AS name, {objId("TABLE_SCHEMA", "TABLE_NAME")} AS object_id, {objId("TABLE_SCHEMA", "TABLE_NAME")} AS id, 1 AS schema_id, 1 AS uid, 0 AS parent_object_id, 0 AS parent_obj, " +
                         "IF(TABLE_TYPE = 'VIEW', 'V', 'U') AS type, IF(TABLE_TYPE = 'VIEW', 'V', 'U') AS xtype, IF(TABLE_TYPE = 'VIEW', 'VIEW', 'USER_TABLE') AS type_desc, COALESCE(CREATE_TIME, NOW()) AS create_date, COALESCE(UPDATE_TIME, CREATE_TIME, NOW()) AS modify_date, COALESCE(CREATE_TIME, NOW()) AS crdate, 0 AS is_ms_shipped " +
                         $"FROM information_schema.TABLES WHERE TABLE_SCHEMA = {dbExpr}{NotHelper} " +
                         $"UNION ALL SELECT ROUTINE_NAME, {objId("ROUTINE_SCHEMA", "ROUTINE_NAME")}, {objId("ROUTINE_SCHEMA", "ROUTINE_NAME")}, 1, 1, 0, 0, IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN'), IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN'), " +
                         $"IF(ROUTINE_TYPE = 'PROCEDURE', 'SQL_STORED_PROCEDURE', 'SQL_SCALAR_FUNCTION'), CREATED, LAST_ALTERED, CREATED, 0 FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = {dbExpr}";
        if (schema == "information_schema")
        {
            switch (name)
            {
                case "tables":
                    // TABLE_SCHEMA is always dbo in this stub, whereas SQL Server reports each
                    // table's real schema.
                    return $"SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, {tname} AS TABLE_NAME, IF(TABLE_TYPE = 'VIEW', 'VIEW', 'BASE TABLE') AS TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA = {dbExpr}{NotHelper}";
                case "columns":
                    return "SELECT c.TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, CONVERT(IF(t.TABLE_TYPE <> 'VIEW' AND t.TABLE_COMMENT <> '', t.TABLE_COMMENT, c.TABLE_NAME) USING utf8mb4) COLLATE utf8mb4_general_ci AS TABLE_NAME, c.COLUMN_NAME, c.ORDINAL_POSITION, c.COLUMN_DEFAULT, c.IS_NULLABLE, " +
                           "IF(c.COLUMN_COMMENT <> '', SUBSTRING_INDEX(c.COLUMN_COMMENT, '(', 1), c.DATA_TYPE) AS DATA_TYPE, c.CHARACTER_MAXIMUM_LENGTH, c.CHARACTER_OCTET_LENGTH, c.NUMERIC_PRECISION, 10 AS NUMERIC_PRECISION_RADIX, c.NUMERIC_SCALE, c.DATETIME_PRECISION, " +
                           "NULL AS CHARACTER_SET_CATALOG, NULL AS CHARACTER_SET_SCHEMA, c.CHARACTER_SET_NAME, NULL AS COLLATION_CATALOG, NULL AS COLLATION_SCHEMA, c.COLLATION_NAME, NULL AS DOMAIN_CATALOG, NULL AS DOMAIN_SCHEMA, NULL AS DOMAIN_NAME " +
                           $"FROM information_schema.COLUMNS c JOIN information_schema.TABLES t ON t.TABLE_SCHEMA = c.TABLE_SCHEMA AND t.TABLE_NAME = c.TABLE_NAME WHERE c.TABLE_SCHEMA = {dbExpr} AND c.TABLE_NAME NOT LIKE '!_tsql%' ESCAPE '!'";
                case "parameters":
                    // DATA_TYPE here is MariaDB's type name, not the declared T-SQL type that the
                    // columns view takes from the column comment, whereas SQL Server reports T-SQL
                    // type names.
                    return "SELECT SPECIFIC_SCHEMA AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, SPECIFIC_NAME, ORDINAL_POSITION, PARAMETER_MODE, 'NO' AS IS_RESULT, 'NO' AS AS_LOCATOR, PARAMETER_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, DATETIME_PRECISION " +
                           $"FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = {dbExpr} AND ORDINAL_POSITION > 0";
                case "routines":
                    // ROUTINE_DEFINITION is always NULL here, whereas SQL Server returns the start
                    // of the routine's text.
                    return "SELECT SPECIFIC_NAME, ROUTINE_SCHEMA AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, ROUTINE_SCHEMA AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, ROUTINE_NAME, ROUTINE_TYPE, CREATED, LAST_ALTERED, ROUTINE_BODY, NULL AS ROUTINE_DEFINITION " +
                           $"FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = {dbExpr}";
                case "views":
                    return $"SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, VIEW_DEFINITION, 'NONE' AS CHECK_OPTION, IS_UPDATABLE FROM information_schema.VIEWS WHERE TABLE_SCHEMA = {dbExpr}";
                case "schemata":
                    return $"SELECT SCHEMA_NAME AS CATALOG_NAME, 'dbo' AS SCHEMA_NAME, 'dbo' AS SCHEMA_OWNER FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = {dbExpr}";
            }
            return null;
        }
        if (schema != "sys" && schema != "dbo" && schema != "") return null;
        switch (name)
        {
            case "databases": if (schema == "sys") return dbs; break;
            case "sysdatabases": return dbs;
            case "objects": if (schema == "sys") return objects; break;
            case "sysobjects": return objects;
            case "tables": if (schema == "sys") return $"SELECT * FROM ({objects}) o WHERE o.type = 'U'"; break;
            case "views": if (schema == "sys") return $"SELECT * FROM ({objects}) o WHERE o.type = 'V'"; break;
            case "procedures": if (schema == "sys") return $"SELECT * FROM ({objects}) o WHERE o.type = 'P'"; break;
            // Only dbo is listed, whereas SQL Server's sys.schemas also holds sys, guest,
            // INFORMATION_SCHEMA and the fixed role schemas.
            case "schemas": if (schema == "sys") return "SELECT 'dbo' AS name, 1 AS schema_id, 1 AS principal_id"; break;
            case "columns": case "syscolumns":
                if (schema == "sys" || name == "syscolumns")
                    return $"SELECT {objId("TABLE_SCHEMA", "TABLE_NAME")} AS object_id, {objId("TABLE_SCHEMA", "TABLE_NAME")} AS id, COLUMN_NAME AS name, ORDINAL_POSITION AS column_id, ORDINAL_POSITION AS colid, " +
                           $"IF(IS_NULLABLE = 'YES', 1, 0) AS is_nullable, IF(EXTRA LIKE '%auto_increment%', 1, 0) AS is_identity, IF(EXTRA LIKE '%GENERATED%', 1, 0) AS is_computed, CHARACTER_OCTET_LENGTH AS max_length, NUMERIC_PRECISION AS `precision`, NUMERIC_SCALE AS scale " +
                           $"FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = {dbExpr}{NotHelper}";
                break;
        }
        return null;
    }
}
