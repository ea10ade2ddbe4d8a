// Stands in for SQL Server's databases and its execution engine: one SQLite file per database name in the data
// folder (created from the schema file when new); runs parsed T-SQL batches with variables, IF/ELSE, stored
// procedures (kept as text in the table _tds_meta and run statement by statement here), and writes the results
// as TDS tokens.
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>What sessions on the same database share: the file and the table/procedure knowledge.</summary>
sealed class DbInfo
{
    public string Name, Path;
    readonly object gate = new();
    Dictionary<string, TableInfo> tables;
    readonly Dictionary<string, ProcDef> procs = new(StringComparer.OrdinalIgnoreCase);

    public void Invalidate() { lock (gate) { tables = null; procs.Clear(); } }

    Dictionary<string, TableInfo> Load(SqliteConnection c)
    {
        lock (gate)
        {
            if (tables != null) return tables;
            var r = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);
            var names = new List<(string schema, string name)>();
            using (var cmd = new SqliteCommand("SELECT 'main', name FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name <> '_tds_meta'" +
                                               " UNION ALL SELECT 'temp', name FROM temp.sqlite_master WHERE type = 'view'", c))
            using (var rd = cmd.ExecuteReader()) while (rd.Read()) names.Add((rd.GetString(0), rd.GetString(1)));
            var ident = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("SELECT name, col, info FROM main._tds_meta WHERE kind = 'identity'", c))
            using (var rd = cmd.ExecuteReader()) while (rd.Read()) ident[rd.GetString(0) + "." + rd.GetString(1)] = rd.GetString(2);
            foreach (var (schema, n) in names)
            {
                var ti = new TableInfo { Name = n };
                using var cmd = new SqliteCommand($"PRAGMA {schema}.table_info([{n}])", c);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string col = rd.GetString(1), decl = rd.IsDBNull(2) ? "" : rd.GetString(2);
                    bool id = ident.TryGetValue(n + "." + col, out var orig);
                    ti.Cols.Add(new ColInfo { Name = col, Type = SqlType.Parse(id ? orig : decl), Identity = id });
                }
                r[n] = ti;
            }
            return tables = r;
        }
    }

    public TableInfo Table(SqliteConnection c, string name) => Load(c).TryGetValue(name, out var t) ? t : null;
    public IEnumerable<TableInfo> Tables(SqliteConnection c) => Load(c).Values;

    public ProcDef Proc(SqliteConnection c, string name)
    {
        lock (gate)
        {
            if (procs.TryGetValue(name, out var p)) return p;
            using var cmd = new SqliteCommand("SELECT info FROM _tds_meta WHERE kind = 'proc' AND name = @n COLLATE NOCASE", c);
            cmd.Parameters.AddWithValue("@n", name);
            if (cmd.ExecuteScalar() is not string text) return null;
            return procs[name] = Parser.ParseProc(text);
        }
    }
}

/// <summary>A variable scope: the batch, or one running procedure.</summary>
sealed class Frame
{
    public readonly Dictionary<string, (SqlType type, object value)> Vars = new();
    public bool NoCount; public string Proc; public int Depth;
}

/// <summary>Runs one request (a SQL batch, an RPC) for a session and writes its tokens.</summary>
sealed class Runner : ISqlContext
{
    readonly Session s; readonly TokenWriter w; readonly bool rpc;
    Frame f;
    public bool Errored; public string FirstError;

    public Runner(Session session, TokenWriter writer, bool inRpc) { s = session; w = writer; rpc = inRpc; }

    // ------------------------------------------------------------ ISqlContext
    public string Database => s.DbName;
    public string DateFormat => s.DateFormat;
    public TableInfo Table(string name) => s.Db.Table(s.Conn, name);
    public IEnumerable<TableInfo> Tables => s.Db.Tables(s.Conn);
    public bool HasVariable(string name) => f.Vars.ContainsKey(name);
    public SqlType Variable(string name) => f.Vars.TryGetValue(name, out var v) ? v.type : null;
    public string Attach(string database) => s.Attach(database);

    // ------------------------------------------------------------ entry points
    /// <summary>Runs a batch; parameters (sp_executesql) become variables. Returns the final variable values.</summary>
    public Frame RunBatch(string sql, IEnumerable<(string name, SqlType type, object value)> parameters = null)
    {
        f = new Frame { NoCount = s.NoCount };
        foreach (var (name, type, value) in parameters ?? Enumerable.Empty<(string, SqlType, object)>()) f.Vars[name.ToLowerInvariant()] = (type, value);
        try
        {
            foreach (var st in Parser.ParseBatch(sql)) Run(st);
        }
        catch (Exception e) { Error(Unexpected(e)); }
        s.NoCount = f.NoCount;
        return f;
    }

    /// <summary>RPC of a stored procedure by name. Returns the frame (for output parameters) and the return status.</summary>
    public (Frame frame, long status) RunProc(string name, List<(string name, SqlType type, object value, bool output)> args)
    {
        f = new Frame { NoCount = s.NoCount };
        try
        {
            var p = s.Db.Proc(s.Conn, name) ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
            var bound = new List<(ProcParam, object, SqlType)>(); int pos = 0;
            foreach (var a in args)
            {
                var prm = a.name == null ? (pos < p.Params.Count ? p.Params[pos++] : throw new SqlError(8144, $"Procedure or function {p.Name} has too many arguments specified."))
                    : p.Params.FirstOrDefault(x => x.Name.Equals(a.name, StringComparison.OrdinalIgnoreCase))
                      ?? throw new SqlError(8145, $"{a.name} is not a parameter for procedure {p.Name}.");
                bound.Add((prm, a.value, a.type));
            }
            // The return status is always 0 here, unlike SQL Server, which sends the value set by
            // the procedure's RETURN statement. No statement kind handled in Exec sets a return
            // value.
            return (Call(p, bound), 0);
        }
        catch (Exception e) { Error(Unexpected(e)); return (null, 0); }
    }

    SqlError Unexpected(Exception e)
    {
        if (e is SqlError x) return x;
        if (e is SqliteException q) return Map(q);
        Console.Error.WriteLine($"session {s.Spid}: {e}");
        return new SqlError(50000, "The SQL Server stand-in failed on this statement: " + e.Message);
    }

    void Error(SqlError e)
    {
        Errored = true; FirstError ??= e.Message;
        // The server name is fixed as localhost and the line number as 1, unlike SQL Server, which
        // reports its own server name and the line where the error was raised in the batch or
        // procedure.
        w.Message(true, e.Number, e.Class, e.Message, "localhost", f?.Proc ?? "", 1);
    }

    // ------------------------------------------------------------ statements
    void Run(Stmt st)
    {
        try { Exec(st); }
        catch (SqliteException e) { var err = Map(e); if (!err.Statement) throw err; Error(err); }
        catch (SqlError e) when (e.Statement) { Error(e); }
    }

    void Exec(Stmt st)
    {
        Functions.LastError = null;
        switch (st)
        {
            case SqlStmt q: Sql(q); break;
            case Block b: foreach (var x in b.Body) Run(x); break;
            case IfStmt i:
                if (Values.ToBit(Eval(i.Cond, true).value)) Run(i.Then);
                else if (i.Else != null) Run(i.Else);
                break;
            case DeclareStmt d:
                if (f.Vars.ContainsKey(d.Name))
                    throw new SqlError(134, $"The variable name '{d.Name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                f.Vars[d.Name] = (d.Type, null);
                break;
            case SetVarStmt sv:
            {
                if (!f.Vars.TryGetValue(sv.Name, out var cur)) throw new SqlError(137, $"Must declare the scalar variable \"{sv.Name}\".");
                var (v, from) = Eval(sv.Expr);
                f.Vars[sv.Name] = (cur.type, Coerce(v, cur.type, from));
                break;
            }
            case SetOptStmt so: SetOption(so.T); break;
            case ExecStmt e: ExecProc(e); break;
            case CreateProcStmt c: CreateProc(c); break;
        }
    }

    object Coerce(object v, SqlType type, SqlType from) => Values.Convert(v, type, null, from, s.DateFormat);

    SqliteCommand Cmd(string sql, IEnumerable<string> vars)
    {
        var cmd = new SqliteCommand(sql, s.Conn);
        foreach (var v in vars) cmd.Parameters.AddWithValue(v, f.Vars[v].value ?? DBNull.Value);
        return cmd;
    }

    (object value, SqlType type) Eval(List<Tok> expr, bool condition = false)
    {
        var tr = Translator.Expression(this, expr, condition);
        using var cmd = Cmd(tr.Sql[0], tr.Vars);
        var v = cmd.ExecuteScalar();
        return (v is DBNull ? null : v, tr.Hints?[0]);
    }

    void Done(ushort status, ushort cmd, long count) => w.Done(rpc ? (byte)0xFF : (byte)0xFD, (ushort)(status | TokenWriter.More), cmd, count);

    void Sql(SqlStmt q)
    {
        var tr = Translator.Statement(this, q.T);
        if (tr.Kind == "DDL")
        {
            foreach (var sql in tr.Sql) using (var c = new SqliteCommand(sql, s.Conn)) c.ExecuteNonQuery();
            s.Db.Invalidate();
            if (tr.Table != null) { RebuildTriggers(tr.Table); s.Db.Invalidate(); }
            return;
        }
        for (int k = 0; k < tr.Sql.Count - 1; k++) using (var c = Cmd(tr.Sql[k], tr.Vars)) c.ExecuteNonQuery();
        using var cmd = Cmd(tr.Sql[^1], tr.Vars);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0)
        {
            ushort code = tr.Kind switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
            if (!f.NoCount) Done(TokenWriter.Count, code, r.RecordsAffected);
            return;
        }
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        if (tr.Assign != null)
        {
            if (rows.Count == 0) return;
            for (int i = 0; i < tr.Assign.Count; i++)
            {
                var (type, _) = f.Vars[tr.Assign[i]];
                f.Vars[tr.Assign[i]] = (type, Coerce(rows[^1][i], type, tr.Hints?[i]));
            }
            return;
        }
        var schema = r.GetSchemaTable();
        var cols = new List<TokenWriter.Column>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            SqlType t = null;
            if (schema.Rows[i]["BaseTableName"] is string bt && schema.Rows[i]["BaseColumnName"] is string bc
                && (schema.Rows[i]["BaseSchemaName"] as string ?? "main") == "main")
                t = s.Db.Table(s.Conn, bt)?.Col(bc)?.Type;
            if (t == null && tr.Hints != null && i < tr.Hints.Count) t = tr.Hints[i];
            t ??= Infer(rows.Select(x => x[i]));
            cols.Add(new TokenWriter.Column { Name = r.GetName(i), Type = TokenWriter.Wire(t, rows.Select(x => x[i])) });
        }
        var part = new TokenWriter();
        part.ColMetadata(cols);
        foreach (var row in rows) part.Row(cols, row);
        w.Append(part);
        Done((ushort)(f.NoCount ? 0 : TokenWriter.Count), 0xC1, rows.Count);
    }

    static SqlType Infer(IEnumerable<object> values)
    {
        bool l = false, d = false, str = false, blob = false, big = false;
        foreach (var v in values)
            switch (v)
            {
                case long x: l = true; big |= x is > int.MaxValue or < int.MinValue; break;
                case double: d = true; break;
                case string: str = true; break;
                case byte[]: blob = true; break;
            }
        if (str) return new SqlType("nvarchar", 4000);
        if (blob) return SqlType.VarBinary;
        if (d) return SqlType.Float;
        if (l) return big ? SqlType.BigInt : SqlType.Int;
        return SqlType.Int;
    }

    /// <summary>AFTER INSERT/UPDATE triggers that make stored values what SQL Server would store.</summary>
    void RebuildTriggers(string table)
    {
        var ti = s.Db.Table(s.Conn, table); if (ti == null) return;
        string lit = ti.Name.Replace("'", "''");
        using (var c = new SqliteCommand($"SELECT type FROM sqlite_master WHERE name = '{lit}'", s.Conn))
            if (c.ExecuteScalar() as string == "view") return;
        var sets = new List<string>(); var checks = new List<string>();
        foreach (var col in ti.Cols)
        {
            var ty = col.Type; if (ty == null) continue;
            string q = "[" + col.Name + "]";
            if (ty.IsDate) sets.Add($"{q} = tds_dt({q}, '{ty.Name}')");
            else if (ty.Name == "bit") sets.Add($"{q} = tds_bit({q})");
            if ((ty.IsString || ty.IsBinary) && ty.Length > 0)
                checks.Add($"SELECT RAISE(ABORT, 'String or binary data would be truncated.') WHERE length(NEW.{q}) > {ty.Length};");
        }
        string name = ti.Name.Replace("]", "");
        foreach (var sql in new[] { $"DROP TRIGGER IF EXISTS [_tds_i_{name}]", $"DROP TRIGGER IF EXISTS [_tds_u_{name}]" })
            using (var c = new SqliteCommand(sql, s.Conn)) c.ExecuteNonQuery();
        string Body(IEnumerable<string> set) =>
            string.Join(" ", checks) + (set.Any() ? $" UPDATE [{name}] SET {string.Join(", ", set)} WHERE rowid = NEW.rowid;" : "");
        if (checks.Count + sets.Count > 0)
            foreach (var (p, ev) in new[] { ("i", "INSERT"), ("u", "UPDATE") })
                using (var c = new SqliteCommand($"CREATE TRIGGER [_tds_{p}_{name}] AFTER {ev} ON [{name}] BEGIN {Body(sets)} END", s.Conn)) c.ExecuteNonQuery();
    }

    void SetOption(List<Tok> t)
    {
        // Only SET NOCOUNT ON or OFF is accepted here. Any other option, such as SET XACT_ABORT ON
        // or SET ANSI_NULLS ON, fails with error 195, whereas SQL Server accepts it.
        if (!(t.Count == 3 && t[1].Is("NOCOUNT") && t[2].IsAny("ON", "OFF")))
            throw new SqlError(195, $"'{(t.Count > 1 ? t[1].Text : "")}' is not a recognized SET option.");
        f.NoCount = t[2].Is("ON");
    }

    // ------------------------------------------------------------ procedures
    void ExecProc(ExecStmt e)
    {
        var p = s.Db.Proc(s.Conn, e.Proc) ?? throw new SqlError(2812, $"Could not find stored procedure '{e.Proc}'.");
        var bound = new List<(ProcParam, object, SqlType)>();
        int pos = 0; bool named = false;
        foreach (var (name, expr) in e.Args)
        {
            ProcParam prm;
            if (name == null)
            {
                if (named) throw new SqlError(119, "Must pass parameter number 2 and subsequent parameters as '@name = value'. After the form '@name = value' has been used, all subsequent parameters must be passed in the form '@name = value'.");
                prm = pos < p.Params.Count ? p.Params[pos++] : throw new SqlError(8144, $"Procedure or function {p.Name} has too many arguments specified.");
            }
            else
            {
                named = true;
                prm = p.Params.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                      ?? throw new SqlError(8145, $"{name} is not a parameter for procedure {p.Name}.");
            }
            bool simple = expr.Count == 1 && (expr[0].Kind is K.Var or K.Str or K.Num || expr[0].Is("NULL"))
                          || expr.Count == 2 && expr[0].IsOp("-") && expr[1].Kind == K.Num;
            if (!simple) throw new SqlError(102, $"Incorrect syntax near '{expr[^1].Text}'.");
            var (v, from) = Eval(expr);
            bound.Add((prm, v, from));
        }
        Call(p, bound);
    }

    /// <summary>Runs a procedure body in a new frame. Arguments: (parameter, value, type of the value).</summary>
    Frame Call(ProcDef p, List<(ProcParam prm, object value, SqlType from)> args)
    {
        var caller = f;
        if (caller.Depth >= 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        var frame = new Frame { NoCount = caller.NoCount, Proc = p.Name, Depth = caller.Depth + 1 };
        f = frame;
        try
        {
            foreach (var prm in p.Params)
            {
                var given = args.FirstOrDefault(a => a.prm == prm);
                object v;
                if (given.prm != null) v = Coerce(given.value, prm.Type, given.from);
                else if (prm.Default != null) { var (dv, dt) = Eval(prm.Default); v = Coerce(dv, prm.Type, dt); }
                else throw new SqlError(201, $"Procedure or function '{p.Name}' expects parameter '{prm.Name}', which was not supplied.");
                frame.Vars[prm.Name] = (prm.Type, v);
            }
            foreach (var st in p.Body.Body) Run(st);
        }
        finally { f = caller; }
        return frame;
    }

    void CreateProc(CreateProcStmt c)
    {
        // Only stored procedures are checked for a name clash, unlike SQL Server, which raises
        // 2714 when any object in the schema, a table for example, already has that name.
        if (s.Db.Proc(s.Conn, c.Name) != null) throw new SqlError(2714, $"There is already an object named '{c.Name}' in the database.");
        using (var cmd = new SqliteCommand("INSERT INTO _tds_meta(kind, name, info) VALUES ('proc', @n, @t)", s.Conn))
        {
            cmd.Parameters.AddWithValue("@n", c.Name); cmd.Parameters.AddWithValue("@t", c.Text);
            cmd.ExecuteNonQuery();
        }
        s.Db.Invalidate();
    }

    // ------------------------------------------------------------ SQLite errors as SQL Server errors
    public SqlError Map(SqliteException e)
    {
        if (Functions.LastError is { } fe) { Functions.LastError = null; return fe; }
        string m = e.Message;
        var inner = Regex.Match(m, @"^SQLite Error \d+: '(.*)'\.$", RegexOptions.Singleline);
        if (inner.Success) m = inner.Groups[1].Value;
        Match x;
        if ((x = Regex.Match(m, @"^no such table: (?:main\.)?(.+)$")).Success) return new SqlError(208, $"Invalid object name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, @"^no such column: (.+)$")).Success)
            return x.Groups[1].Value.Contains('.') ? new SqlError(4104, $"The multi-part identifier \"{x.Groups[1].Value}\" could not be bound.")
                                                   : new SqlError(207, $"Invalid column name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, @"^ambiguous column name: (.+)$")).Success) return new SqlError(209, $"Ambiguous column name '{x.Groups[1].Value}'.");
        // The message puts the table name where SQL Server names the constraint, and it always
        // gives the schema as dbo. SQL Server's 2627 text names the actual constraint and says
        // whether it is a PRIMARY KEY or a UNIQUE KEY.
        if ((x = Regex.Match(m, @"^UNIQUE constraint failed: (\w+)\.")).Success)
            return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint on '{x.Groups[1].Value}'. Cannot insert duplicate key in object 'dbo.{x.Groups[1].Value}'.", 14, true);
        if ((x = Regex.Match(m, @"^NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
            return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{s.DbName}.dbo.{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.", 16, true);
        if (m.Contains("String or binary data would be truncated")) return new SqlError(8152, "String or binary data would be truncated.", 16, true);
        if ((x = Regex.Match(m, @"^(\d+) values for (\d+) columns$")).Success)
            return int.Parse(x.Groups[1].Value) < int.Parse(x.Groups[2].Value)
                ? new SqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.")
                : new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
        if (Regex.IsMatch(m, @"has \d+ columns but \d+ values were supplied|all VALUES must have the same number"))
            return new SqlError(213, "Column name or number of supplied values does not match table definition.");
        if ((x = Regex.Match(m, @"^(?:table|view|index) (?:""|\[)?(.+?)(?:""|\])? already exists$")).Success)
            return new SqlError(2714, $"There is already an object named '{x.Groups[1].Value}' in the database.");
        if ((x = Regex.Match(m, "^near \"(.*)\": syntax error$")).Success) return new SqlError(102, $"Incorrect syntax near '{x.Groups[1].Value}'.");
        if (m.Contains("incomplete input") || m.Contains("no tables specified")) return new SqlError(102, "Incorrect syntax near the end of the statement.");
        if ((x = Regex.Match(m, "^unrecognized token: \"(.*)\"$")).Success) return new SqlError(102, $"Incorrect syntax near '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, @"^no such function: (.+)$")).Success) return new SqlError(195, $"'{x.Groups[1].Value}' is not a recognized built-in function name.");
        if (m.Contains("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        return new SqlError(50000, m);
    }
}
