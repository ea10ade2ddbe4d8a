// Stands in for SQL Server's T-SQL compiler: reads T-SQL batches and turns each statement into SQLite SQL.
// It translates the part of T-SQL that the program and db/schema.sql use, and refuses what SQL Server
// would refuse (LIMIT, NVL, ||, unknown functions, ...), with SQL Server's error numbers where known.
//
// The T-SQL that schema and procedure authors may use (anything else is an error):
//  Batches: statements with or without ';'; GO lines separate batches in the schema file only.
//  Names: [bracketed] or "quoted" names; dbo.x; db.dbo.x / db..x (another database = another SQLite file).
//  Literals: 'x', N'x', numbers, NULL.  Variables: @x (case-insensitive).
//  DDL: CREATE TABLE (types int bit decimal(p,s) float datetime nvarchar(n); IDENTITY(s,i) on the PRIMARY KEY column;
//   NULL/NOT NULL; PRIMARY KEY; DEFAULT; computed columns col AS expr), CREATE VIEW, CREATE PROC[EDURE] name @p type [= default], ... AS ....
//  DML: SELECT [DISTINCT] [TOP n] ... FROM/JOIN (INNER, LEFT), comma joins, WHERE, GROUP BY, ORDER BY, UNION [ALL],
//   subqueries, EXISTS, IN, BETWEEN, LIKE, CASE, alias = expr, 'string' aliases; SELECT @v = expr, ... (assignment);
//   INSERT [INTO] t [(cols)] VALUES (...),(...) | SELECT ...; UPDATE t SET [t.]col = ... [FROM other WHERE
//   t.k = other.k] (t itself not repeated in FROM) ...; DELETE [FROM] t WHERE ....
//  Functions: GETDATE ISNULL CAST(x AS type) YEAR MONTH DAY REPLACE COUNT MAX.
//  Control flow (batches and procedures): DECLARE @v type; SET @v = expr; SET NOCOUNT ON|OFF; IF [NOT] EXISTS (...) /
//   IF cond stmt [ELSE stmt]; BEGIN ... END;
//   EXEC[UTE] proc [@p =] value|@v, ...  (values are literals or variables, as in T-SQL);
//   EXEC may be left out when the call is the first statement of the batch.
//  Transactions are the client's (TDS transaction manager requests), not T-SQL statements.
//  Semantics kept from SQL Server: case-insensitive text comparison that ignores trailing spaces; '+' on strings
//   concatenates; 'True'/'False' strings become bit 1/0; datetime strings are read in the session's DATEFORMAT (mdy,
//   us_english) and stored as 'yyyy-MM-dd HH:mm:ss.fff'; strings compared with numbers/dates are converted first.
//  A parameter declared for sp_executesql but sent without a value (C# null) fails with error 8178, as on SQL Server.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum K { Word, Name, Str, Num, Var, Op, Raw }

sealed class Tok
{
    public K Kind; public string Text; public bool N; public int Start, End;
    public Tok(K kind, string text) { Kind = kind; Text = text; }
    public bool Is(string w) => Kind == K.Word && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] w) => Kind == K.Word && w.Any(x => Text.Equals(x, StringComparison.OrdinalIgnoreCase));
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public bool IsName => Kind is K.Word or K.Name;
    public override string ToString() => Kind switch
    {
        K.Str => "'" + Text.Replace("'", "''") + "'",
        K.Name => "[" + Text + "]",
        _ => Text
    };
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                if (depth > 0) throw new SqlError(113, "Missing end comment mark '*/'.");
                continue;
            }
            Tok t;
            if (c == '\'' || (c is 'N' or 'n') && i + 1 < n && s[i + 1] == '\'')
            {
                bool nat = c != '\''; i += nat ? 2 : 1; var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new SqlError(105, $"Unclosed quotation mark after the character string '{sb}'.");
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                t = new Tok(K.Str, sb.ToString()) { N = nat };
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; i++; var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new SqlError(105, $"Unclosed quotation mark after the character string '{sb}'.");
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                t = new Tok(K.Name, sb.ToString());
            }
            else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] is 'e' or 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] is '+' or '-'))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                t = new Tok(K.Num, s[st..i]);
            }
            else if (c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '$' or '#' or '@')) i++;
                t = new Tok(K.Var, s[st..i].ToLowerInvariant());
            }
            else if (char.IsLetter(c) || c is '_' or '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '$' or '#' or '@')) i++;
                t = new Tok(K.Word, s[st..i]);
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two is "<=" or ">=" or "<>" or "!=" or "||" or "==" or "::")
                { i += 2; t = new Tok(K.Op, two); }
                else { i++; t = new Tok(K.Op, c.ToString()); }
            }
            t.Start = st; t.End = i; r.Add(t);
        }
        return r;
    }
}

// ---------------------------------------------------------------- statements of a batch
abstract class Stmt { }
sealed class SqlStmt : Stmt { public List<Tok> T; }
sealed class Block : Stmt { public List<Stmt> Body = new(); }
sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class DeclareStmt : Stmt { public string Name; public SqlType Type; }
sealed class SetVarStmt : Stmt { public string Name; public List<Tok> Expr; }
sealed class SetOptStmt : Stmt { public List<Tok> T; }
sealed class ExecStmt : Stmt { public string Proc; public List<(string name, List<Tok> expr)> Args = new(); }
sealed class CreateProcStmt : Stmt { public string Name, Text; public ProcDef Def; }

sealed class ProcParam { public string Name; public SqlType Type; public List<Tok> Default; }
sealed class ProcDef { public string Name; public List<ProcParam> Params = new(); public Block Body; }

sealed class Parser
{
    readonly List<Tok> t; readonly string src; int i;
    Parser(string source) { src = source; t = Lexer.Lex(source); }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","EXEC","EXECUTE","CREATE" };

    public static List<Stmt> ParseBatch(string source)
    {
        var p = new Parser(source); var r = new List<Stmt>();
        // A procedure named as the first statement of a batch runs without EXEC, as in SQL Server.
        if (p.t.Count > 0 && (p.t[0].Kind == K.Name || p.t[0].Kind == K.Word && !IsStarter(p.t[0]))) { p.i--; r.Add(p.Exec()); }
        while (true) { p.SkipSemis(); if (p.i >= p.t.Count) return r; r.Add(p.Statement()); }
    }

    public static ProcDef ParseProc(string source) =>
        ParseBatch(source).FirstOrDefault() is CreateProcStmt c ? c.Def : throw new SqlError(102, "Incorrect syntax in stored procedure.");

    Tok Peek(int k = 0) => i + k < t.Count ? t[i + k] : null;
    bool Eof => i >= t.Count;
    void SkipSemis() { while (!Eof && t[i].IsOp(";")) i++; }
    SqlError Syntax() => new(102, Eof ? "Incorrect syntax near the end of the batch." : $"Incorrect syntax near '{t[i].Text}'.");
    static bool IsStarter(Tok x) => x != null && x.Kind == K.Word && Starters.Contains(x.Text);

    /// <summary>Index where the statement that starts at `from` ends (a new statement keyword at depth 0, ';' or end).</summary>
    int End(int from, bool cond = false)
    {
        int depth = 0, cases = 0; bool sawValues = false, sawSet = false, sawAs = false;
        string kind = cond ? "" : t[from].Text.ToUpperInvariant();
        for (int j = cond ? from : from + 1; j < t.Count; j++)
        {
            var x = t[j];
            if (x.IsOp("(")) { depth++; continue; }
            if (x.IsOp(")")) { if (--depth < 0) return j; continue; }
            if (depth > 0) continue;
            if (x.IsOp(";")) return j;
            if (x.Is("CASE")) { cases++; continue; }
            if (x.Is("END") && cases > 0) { cases--; continue; }
            if (kind == "INSERT" && x.Is("VALUES")) sawValues = true;
            if (kind == "CREATE" && x.Is("AS")) sawAs = true;
            if (!IsStarter(x) || cases > 0) continue;
            if (x.Is("SELECT"))
            {
                if (t[j - 1].IsAny("UNION", "ALL")) continue;
                if (kind == "INSERT" && !sawValues) { sawValues = true; continue; }
                if (kind == "CREATE" && sawAs) { sawAs = false; continue; }
            }
            if (x.Is("SET") && kind == "UPDATE" && !sawSet) { sawSet = true; continue; }
            return j;
        }
        return t.Count;
    }

    List<Tok> Slice(int a, int b) => t.GetRange(a, b - a);

    Stmt Statement()
    {
        var x = t[i];
        if (x.Kind != K.Word) throw Syntax();
        switch (x.Text.ToUpperInvariant())
        {
            case "BEGIN":
                {
                    i++; var b = new Block();
                    while (true)
                    {
                        SkipSemis();
                        if (Eof) throw Syntax();
                        if (t[i].Is("END")) { i++; return b; }
                        b.Body.Add(Statement());
                    }
                }
            case "IF":
            {
                i++; int e = End(i, cond: true);
                if (e == i) throw Syntax();
                var s = new IfStmt { Cond = Slice(i, e) }; i = e;
                SkipSemis(); if (Eof) throw Syntax();
                s.Then = Statement(); SkipSemis();
                if (!Eof && t[i].Is("ELSE")) { i++; SkipSemis(); if (Eof) throw Syntax(); s.Else = Statement(); }
                return s;
            }
            case "DECLARE":
            {
                i++;
                if (Peek()?.Kind != K.Var) throw Syntax();
                string name = t[i++].Text;
                if (Peek()?.Is("AS") == true) i++;
                return new DeclareStmt { Name = name, Type = ParseType(1) };
            }
            case "SET":
            {
                if (Peek(1)?.Kind == K.Var && Peek(2)?.IsOp("=") == true)
                {
                    string name = t[i + 1].Text; i += 3; int e = End(i, cond: true);
                    if (e == i) throw Syntax();
                    var s = new SetVarStmt { Name = name, Expr = Slice(i, e) }; i = e; return s;
                }
                int end = End(i); var o = new SetOptStmt { T = Slice(i, end) }; i = end; return o;
            }
            case "EXEC": case "EXECUTE": return Exec();
            case "CREATE":
                if (Peek(1)?.IsAny("PROC", "PROCEDURE") == true) return CreateProc(i + 2);
                goto default;
            default:
                // A statement starting with any other keyword (WHILE, RETURN, PRINT, DROP, ALTER,
                // ...) fails here with error 102, although SQL Server runs it. At the very start
                // of a batch, such a word is taken as a procedure name instead (ParseBatch).
                if (!x.IsAny("SELECT", "INSERT", "UPDATE", "DELETE", "CREATE")) throw Syntax();
                {
                    int e = End(i); var s = new SqlStmt { T = Slice(i, e) }; i = e; return s;
                }
        }
    }

    int Match(int open) => Match(t, open);
    public static int Match(List<Tok> t, int open)
    {
        int depth = 0;
        for (int j = open; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")") && --depth == 0) return j;
        }
        throw new SqlError(102, "Incorrect syntax near the end of the batch (missing ')').");
    }

    public static List<(int a, int b)> SplitArgs(List<Tok> t, int a, int b)
    {
        var r = new List<(int, int)>(); int depth = 0, s = a;
        if (a >= b) return r;
        for (int j = a; j < b; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")")) depth--;
            else if (depth == 0 && t[j].IsOp(",")) { r.Add((s, j)); s = j + 1; }
        }
        r.Add((s, b));
        return r;
    }

    /// <summary>A type name with optional (n), (max) or (p, s). unspecifiedLength: 1 in DECLARE/params.</summary>
    SqlType ParseType(int unspecifiedLength)
    {
        var n = Peek(); if (n == null || !n.IsName) throw Syntax();
        i++;
        string args = null;
        if (Peek()?.IsOp("(") == true) { int c = Match(i); args = string.Join("", Slice(i + 1, c).Select(x => x.Text)); i = c + 1; }
        var ty = SqlType.Parse(args == null ? n.Text : $"{n.Text}({args})")
                 ?? throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {n.Text}.");
        if (ty.Length == 0 && (ty.IsString || ty.IsBinary)) ty.Length = unspecifiedLength;
        return ty;
    }
    public static SqlType TypeOf(List<Tok> t, int a, int b, int unspecifiedLength)
    {
        var p = new Parser(t, a); var ty = p.ParseType(unspecifiedLength);
        if (p.i != b) throw new SqlError(102, $"Incorrect syntax near '{t[Math.Min(p.i, t.Count - 1)].Text}'.");
        return ty;
    }
    Parser(List<Tok> toks, int at) { t = toks; i = at; src = ""; }

    string ObjectName()
    {
        // Only the last part of a dotted name is kept, so a database or schema prefix on EXEC or
        // CREATE PROCEDURE is dropped. SQL Server resolves the procedure in the named database and
        // schema.
        string last = null;
        while (true)
        {
            var n = Peek(); if (n == null || !n.IsName) throw Syntax();
            last = n.Text; i++;
            if (Peek()?.IsOp(".") == true) { i++; while (Peek()?.IsOp(".") == true) i++; continue; }
            return last;
        }
    }

    Stmt Exec()
    {
        i++;
        var s = new ExecStmt { Proc = ObjectName() };
        int e = End(i, cond: true);
        foreach (var (a, b) in SplitArgs(t, i, e))
        {
            int aa = a; string name = null;
            if (b - aa >= 2 && t[aa].Kind == K.Var && t[aa + 1].IsOp("=")) { name = t[aa].Text; aa += 2; }
            if (b <= aa) throw Syntax();
            s.Args.Add((name, Slice(aa, b)));
        }
        i = e;
        return s;
    }

    Stmt CreateProc(int k)
    {
        i = k;
        var d = new ProcDef { Name = ObjectName() };
        while (Peek()?.Kind == K.Var)
        {
            var p = new ProcParam { Name = t[i++].Text };
            if (Peek()?.Is("AS") == true) i++;
            p.Type = ParseType(1);
            // The default is only the one token after '='. A default written as -1 (the tokens '-'
            // and '1') ends in a syntax error here, though SQL Server accepts signed constants as
            // parameter defaults.
            if (Peek()?.IsOp("=") == true) { i += 2; p.Default = Slice(i - 1, i); }
            d.Params.Add(p);
            if (Peek()?.IsOp(",") == true) i++; else break;
        }
        if (Peek()?.Is("AS") != true) throw Syntax();
        i++;
        var body = new Block();
        while (true) { SkipSemis(); if (Eof) break; body.Body.Add(Statement()); }
        d.Body = body;
        string text = "CREATE PROCEDURE" + src.Substring(t[k - 1].End);
        return new CreateProcStmt { Name = d.Name, Text = text, Def = d };
    }
}

// ---------------------------------------------------------------- schema knowledge the translator needs
sealed class ColInfo { public string Name; public SqlType Type; public bool Identity; }
sealed class TableInfo
{
    public string Name; public List<ColInfo> Cols = new();
    public ColInfo Col(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
}

interface ISqlContext
{
    string Database { get; }
    string DateFormat { get; }
    TableInfo Table(string name);
    IEnumerable<TableInfo> Tables { get; }
    bool HasVariable(string name);
    SqlType Variable(string name);
    string Attach(string database);
}

/// <summary>One translated statement.</summary>
sealed class Translated
{
    public List<string> Sql = new();          // SQLite statements to run in order; the last one gives the result
    public HashSet<string> Vars = new();      // variables the SQL binds as parameters
    public List<SqlType> Hints;               // result column types worked out from the select list (null = unknown)
    public List<string> Assign;               // SELECT @a = ..., @b = ...: the variables, in column order
    public string Kind;                       // SELECT INSERT UPDATE DELETE DDL
    public string Table;                      // DDL: table whose triggers must be rebuilt
    public List<string> Databases = new();    // other databases the statement names
}

// ---------------------------------------------------------------- statement translation
sealed class Translator
{
    readonly ISqlContext ctx; List<Tok> t;
    readonly Dictionary<string, string> aliases = new(StringComparer.OrdinalIgnoreCase);
    readonly Translated result = new();

    Translator(ISqlContext c, List<Tok> toks) { ctx = c; t = new List<Tok>(toks); }

    public static Translated Statement(ISqlContext c, List<Tok> toks) => new Translator(c, toks).Run();

    /// <summary>Translates an expression (IF condition, SET value, ...) as "SELECT expr".</summary>
    public static Translated Expression(ISqlContext c, List<Tok> expr, bool condition)
    {
        var toks = new List<Tok> { new(K.Word, "SELECT") };
        if (condition) toks.Add(new Tok(K.Raw, "CASE WHEN"));
        toks.AddRange(expr);
        if (condition) toks.Add(new Tok(K.Raw, "THEN 1 ELSE 0 END"));
        var tr = new Translator(c, toks); tr.CollectAliases(); tr.result.Kind = "SELECT";
        tr.Prepass();
        tr.result.Sql.Add(tr.Emit(0, tr.t.Count));
        if (!condition) tr.result.Hints = new List<SqlType> { tr.TypeOf(1, tr.t.Count) };
        return tr.result;
    }

    Translated Run()
    {
        var first = t[0];
        string kind = first.Text.ToUpperInvariant();
        if (kind == "CREATE") { Ddl(); return result; }
        result.Kind = kind;
        CollectAliases();
        Prepass();
        if (kind == "SELECT") SelectList(0);
        if (kind == "INSERT") Insert();
        if (kind == "DELETE" && !(t.Count > 1 && t[1].Is("FROM"))) t.Insert(1, new Tok(K.Word, "FROM"));
        if (kind == "UPDATE") UpdateTargets();
        result.Sql.Add(Emit(0, t.Count));
        return result;
    }

    // ------------------------------------------------------------ helpers on the token list
    int Match(int open) => Parser.Match(t, open);
    int MatchBack(int close)
    {
        int depth = 0;
        for (int j = close; j >= 0; j--)
        {
            if (t[j].IsOp(")")) depth++;
            else if (t[j].IsOp("(") && --depth == 0) return j;
        }
        return 0;
    }
    static SqlError Syntax(Tok x) => new(102, $"Incorrect syntax near '{x.Text}'.");

    static readonly HashSet<string> Clause = new(StringComparer.OrdinalIgnoreCase) {
        "WHERE","ON","JOIN","INNER","LEFT","ORDER","GROUP","UNION","SET","VALUES","AS","SELECT","FROM","INTO","WHEN","THEN","ELSE","END" };

    /// <summary>Reads a dotted name at j: parts (null for an empty part as in db..t) and the index after it.</summary>
    (List<string> parts, int next) NameChain(int j)
    {
        var parts = new List<string> { t[j].Text }; j++;
        while (j < t.Count && t[j].IsOp("."))
        {
            j++;
            if (j < t.Count && t[j].IsOp(".")) { parts.Add(null); continue; }
            if (j < t.Count && (t[j].IsName || t[j].IsOp("*"))) { parts.Add(t[j].Text); j++; }
            else break;
        }
        return (parts, j);
    }

    /// <summary>Table aliases of the statement: FROM/JOIN/UPDATE/INTO t [AS] a, and comma lists in FROM.</summary>
    void CollectAliases()
    {
        for (int j = 0; j < t.Count; j++)
        {
            if (!t[j].IsAny("FROM", "JOIN", "UPDATE", "INTO")) continue;
            int k = j + 1;
            while (k < t.Count && t[k].IsName && !Clause.Contains(t[k].Text))
            {
                var (parts, next) = NameChain(k);
                string table = parts[^1]; aliases[table] = table; k = next;
                if (k < t.Count && t[k].Is("AS")) k++;
                if (k < t.Count && (t[k].Kind == K.Name || t[k].Kind == K.Word && !Clause.Contains(t[k].Text) && !t[k].IsAny("WHERE")))
                { aliases[t[k].Text] = table; k++; }
                if (j < t.Count && t[j].Is("FROM") && k < t.Count && t[k].IsOp(",")) { k++; continue; }
                break;
            }
        }
    }

    /// <summary>Turns TOP n into LIMIT n at the end of its SELECT.</summary>
    void Prepass()
    {
        for (int j = 0; j < t.Count; j++)
        {
            if (!t[j].Is("SELECT")) continue;
            int k = j + 1;
            if (k < t.Count && t[k].IsAny("DISTINCT", "ALL")) k++;
            if (k >= t.Count || !t[k].Is("TOP")) continue;
            int st = k; k++;
            // Only TOP followed by a plain number is read. SQL Server also accepts TOP
            // (expression) and TOP n PERCENT, which fail here with error 102.
            if (k >= t.Count || t[k].Kind != K.Num) throw Syntax(t[Math.Min(k, t.Count - 1)]);
            var n = t[k];
            t.RemoveRange(st, 2);
            // end of this SELECT: the ')' closing its scope, or the end of the statement
            int depth = 0, e = t.Count;
            for (int m = st; m < t.Count; m++)
            {
                if (t[m].IsOp("(")) depth++;
                else if (t[m].IsOp(")")) { if (depth == 0) { e = m; break; } depth--; }
            }
            t.InsertRange(e, new[] { new Tok(K.Raw, "LIMIT"), n });
        }
    }

    /// <summary>Select list of the SELECT at `at`: assignments, alias = expr, unnamed expressions, type hints.</summary>
    void SelectList(int at)
    {
        int s = at + 1;
        if (s < t.Count && t[s].IsAny("DISTINCT", "ALL")) s++;
        int e = s, depth = 0;
        for (; e < t.Count; e++)
        {
            if (t[e].IsOp("(")) depth++;
            else if (t[e].IsOp(")")) depth--;
            else if (depth == 0 && (t[e].IsAny("FROM", "WHERE", "GROUP", "ORDER", "UNION") || t[e].Kind == K.Raw && t[e].Text == "LIMIT")) break;
        }
        var items = Parser.SplitArgs(t, s, e);
        var hints = new List<SqlType>(); var assign = new List<string>(); bool star = false;
        var rebuilt = new List<Tok>();
        for (int n = 0; n < items.Count; n++)
        {
            var (a, b) = items[n];
            if (a >= b) throw Syntax(t[Math.Min(a, t.Count - 1)]);
            var item = t.GetRange(a, b - a);
            if (item.Count >= 3 && item[0].Kind == K.Var && item[1].IsOp("="))
            {
                if (!ctx.HasVariable(item[0].Text)) throw new SqlError(137, $"Must declare the scalar variable \"{item[0].Text}\".");
                assign.Add(item[0].Text); item.RemoveRange(0, 2);
            }
            else if (item.Count >= 3 && (item[0].IsName || item[0].Kind == K.Str) && item[1].IsOp("="))
            {
                var alias = item[0]; item.RemoveRange(0, 2);
                item.Add(new Tok(K.Word, "AS")); item.Add(alias.Kind == K.Str ? new Tok(K.Name, alias.Text) : alias);
            }
            bool isStar = item[^1].IsOp("*") && (item.Count == 1 || item.Count >= 3 && item[^2].IsOp("."));
            star |= isStar;
            int exprEnd = item.Count;
            bool named = false;
            if (item.Count >= 3 && item[^2].Is("AS")) { named = true; exprEnd = item.Count - 2; }
            else if (item.Count >= 2 && (item[^1].Kind is K.Name or K.Str || item[^1].Kind == K.Word && !item[^1].IsAny("END", "NULL"))
                     && (item[^2].IsName || item[^2].Kind is K.Str or K.Num || item[^2].IsOp(")")) && !item[^2].IsOp("."))
            { named = true; exprEnd = item.Count - 1; }
            bool column = exprEnd >= 1 && item[0].IsName && Enumerable.Range(0, exprEnd).All(m => m % 2 == 0 ? item[m].IsName : item[m].IsOp("."))
                          && !(exprEnd == 1 && item[0].Is("NULL"));
            int pos = rebuilt.Count + s;
            rebuilt.AddRange(item);
            if (!isStar)
            {
                // type hint: from the expression part, in the final token list
                hints.Add(null);
                int idx = hints.Count - 1; var copy = item.GetRange(0, exprEnd);
                hintJobs.Add((idx, copy));
            }
            if (!named && !column && !isStar) { rebuilt.Add(new Tok(K.Word, "AS")); rebuilt.Add(new Tok(K.Raw, "\"\"")); }
            if (n < items.Count - 1) rebuilt.Add(new Tok(K.Op, ","));
        }
        if (assign.Count > 0 && assign.Count != items.Count)
            throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
        t.RemoveRange(s, e - s); t.InsertRange(s, rebuilt);
        foreach (var (idx, toks) in hintJobs)
        {
            var saved = t; t = toks;
            try { hints[idx] = TypeOf(0, toks.Count); } finally { t = saved; }
        }
        result.Hints = star ? null : hints;
        if (assign.Count > 0) result.Assign = assign;
    }
    readonly List<(int, List<Tok>)> hintJobs = new();

    /// <summary>INSERT: adds INTO, fills in the column list when the table has an identity column, which takes no value.</summary>
    void Insert()
    {
        if (t.Count < 2) throw Syntax(t[0]);
        if (!t[1].Is("INTO")) t.Insert(1, new Tok(K.Word, "INTO"));
        if (t.Count < 3 || !t[2].IsName) throw Syntax(t[Math.Min(2, t.Count - 1)]);
        var (parts, next) = NameChain(2);
        var table = ctx.Table(parts[^1]);
        if (table == null) return;
        var ident = table.Cols.FirstOrDefault(c => c.Identity);
        if (next < t.Count && t[next].IsOp("("))
        {
            int c = Match(next);
            bool listed = ident != null && t.GetRange(next + 1, c - next - 1).Any(x => x.IsName && x.Text.Equals(ident.Name, StringComparison.OrdinalIgnoreCase));
            if (listed)
                throw new SqlError(544, $"Cannot insert explicit value for identity column in table '{table.Name}' when IDENTITY_INSERT is set to OFF.");
            return;
        }
        if (ident == null) return;
        var cols = new List<Tok> { new(K.Op, "(") };
        foreach (var col in table.Cols.Where(x => !x.Identity))
        {
            if (cols.Count > 1) cols.Add(new Tok(K.Op, ","));
            cols.Add(new Tok(K.Name, col.Name));
        }
        cols.Add(new Tok(K.Op, ")"));
        t.InsertRange(next, cols);
    }

    /// <summary>UPDATE ... SET t.col = ...: SQLite wants the bare column name on the left.</summary>
    void UpdateTargets()
    {
        int depth = 0; bool inSet = false;
        for (int j = 1; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) depth++; else if (t[j].IsOp(")")) depth--;
            if (depth != 0) continue;
            if (t[j].Is("SET")) inSet = true;
            else if (t[j].IsAny("FROM", "WHERE")) inSet = false;
            else if (inSet && (t[j - 1].Is("SET") || t[j - 1].IsOp(",")) && j + 3 < t.Count && t[j].IsName && t[j + 1].IsOp(".") && t[j + 2].IsName && t[j + 3].IsOp("="))
                t.RemoveRange(j, 2);
        }
    }

    // ------------------------------------------------------------ type inference
    SqlType ColumnType(string qual, string col)
    {
        if (qual != null)
        {
            string table = aliases.TryGetValue(qual, out var tn) ? tn : qual;
            return ctx.Table(table)?.Col(col)?.Type;
        }
        foreach (var table in aliases.Values.Distinct(StringComparer.OrdinalIgnoreCase))
            if (ctx.Table(table)?.Col(col) is { } c) return c.Type;
        SqlType found = null;
        foreach (var table in ctx.Tables)
            if (table.Col(col) is { } c)
            {
                if (found != null && found.Name != c.Type.Name) return null;
                found = c.Type;
            }
        return found;
    }

    static readonly string[] Rank = { "bit", "tinyint", "smallint", "int", "bigint", "decimal", "numeric", "smallmoney", "money", "real", "float" };

    SqlType TypeOf(int a, int b)
    {
        while (b - a >= 2 && t[a].IsOp("(") && Match(a) == b - 1) { a++; b--; }
        if (b <= a) return null;
        if (b - a == 1)
        {
            var x = t[a];
            switch (x.Kind)
            {
                case K.Str: return new SqlType(x.N ? "nvarchar" : "varchar", Math.Max(1, x.Text.Length));
                case K.Num:
                    if (x.Text.Contains('e') || x.Text.Contains('E')) return SqlType.Float;
                    if (x.Text.Contains('.'))
                    {
                        var parts = x.Text.Split('.'); int sc = parts[1].Length;
                        return new SqlType("numeric", 17, Math.Max(1, parts[0].TrimStart('0').Length + sc), sc);
                    }
                    // A whole-number literal above the int range but within long is typed bigint
                    // here: 3000000000 gives bigint. SQL Server types such a constant as numeric,
                    // so that example is numeric(10,0) there.
                    return long.TryParse(x.Text, out var l) && l <= int.MaxValue ? SqlType.Int : l.ToString() == x.Text ? SqlType.BigInt : new SqlType("numeric", 17, x.Text.Length, 0);
                case K.Var: return ctx.Variable(x.Text);
                case K.Word: if (x.IsAny("NULL")) return null; return ColumnType(null, x.Text);
                case K.Name: return ColumnType(null, x.Text);
                default: return null;
            }
        }
        if (t[a].IsName && t[a + 1].IsOp("."))
        {
            var (parts, next) = NameChain(a);
            if (next == b && parts[^1] != null) return ColumnType(parts.Count >= 2 ? parts[^2] : null, parts[^1]);
        }
        if (t[a].Kind == K.Word && t[a + 1].IsOp("(") && Match(a + 1) == b - 1)
            return FunctionType(t[a].Text.ToUpperInvariant(), a + 2, b - 1);
        if (t[a].Is("CASE") && t[b - 1].Is("END"))
        {
            int depth = 0, cases = 0;
            for (int j = a + 1; j < b - 1; j++)
            {
                if (t[j].IsOp("(")) depth++; else if (t[j].IsOp(")")) depth--;
                else if (depth == 0 && t[j].Is("CASE")) cases++;
                else if (depth == 0 && t[j].Is("END")) cases--;
                else if (depth == 0 && cases == 0 && t[j].IsAny("THEN", "ELSE"))
                {
                    int k = j + 1, d2 = 0, c2 = 0;
                    for (; k < b - 1; k++)
                    {
                        if (t[k].IsOp("(")) d2++; else if (t[k].IsOp(")")) d2--;
                        else if (d2 == 0 && t[k].Is("CASE")) c2++;
                        else if (d2 == 0 && t[k].Is("END")) { if (c2 == 0) break; c2--; }
                        else if (d2 == 0 && c2 == 0 && t[k].IsAny("WHEN", "ELSE")) break;
                    }
                    if (TypeOf(j + 1, k) is { } ty) return ty;
                }
            }
            return null;
        }
        if (t[a].IsOp("-") || t[a].IsOp("+"))
        {
            var r = TypeOf(a + 1, b); if (r != null && Operators(a + 1, b).Count == 0) return r;
        }
        var ops = Operators(a, b);
        if (ops.Count == 0) return null;
        var types = new List<SqlType>(); int s = a; bool plus = false;
        foreach (var o in ops) { types.Add(TypeOf(s, o)); plus |= t[o].IsOp("+"); s = o + 1; }
        types.Add(TypeOf(s, b));
        if (plus && types.Any(x => x?.IsString == true) && !types.Any(x => x != null && (x.IsNumber || x.IsDate)))
            return new SqlType("nvarchar", 4000);
        if (types.Any(x => x?.IsDate == true)) return types.First(x => x?.IsDate == true);
        var nums = types.Where(x => x != null && x.IsNumber).ToList();
        if (nums.Count == 0) return null;
        var best = nums.OrderBy(x => Array.IndexOf(Rank, x.Name)).Last();
        // Any decimal result gets precision 38 and the largest operand scale. decimal(5,2) *
        // decimal(5,2) gives decimal(38,2) here. SQL Server derives precision and scale from the
        // operator, which gives decimal(11,4) for that product.
        if (best.Name is "decimal" or "numeric")
            return new SqlType("decimal", 17, 38, nums.Max(x => x.Name is "decimal" or "numeric" ? x.Scale : 0));
        if (best.Name is "bit" or "tinyint" or "smallint") return SqlType.Int;
        return best;
    }

    /// <summary>Positions of the top-level binary arithmetic operators in [a, b).</summary>
    List<int> Operators(int a, int b)
    {
        var r = new List<int>(); int depth = 0, cases = 0;
        for (int j = a; j < b; j++)
        {
            var x = t[j];
            if (x.IsOp("(")) depth++; else if (x.IsOp(")")) depth--;
            else if (depth == 0 && x.Is("CASE")) cases++;
            else if (depth == 0 && x.Is("END")) cases--;
            else if (depth == 0 && cases == 0 && x.Kind == K.Op && x.Text is "+" or "-" or "*" or "/" or "%"
                     && j > a && !(t[j - 1].Kind == K.Op && t[j - 1].Text is not ")"))
                r.Add(j);
            else if (depth == 0 && cases == 0 && (x.Kind == K.Word && x.IsAny("AND", "OR", "NOT", "LIKE", "IN", "IS", "BETWEEN") ||
                     x.Kind == K.Op && x.Text is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!="))
                return new List<int>();
        }
        return r;
    }

    SqlType FunctionType(string name, int a, int b)
    {
        var args = Parser.SplitArgs(t, a, b);
        switch (name)
        {
            case "CAST":
            {
                int asAt = FindAs(a, b); return asAt < 0 ? null : Parser.TypeOf(t, asAt + 1, b, 30);
            }
            case "GETDATE": return SqlType.DateTime;
            case "YEAR": case "MONTH": case "DAY": case "COUNT": return SqlType.Int;
            case "MAX": case "ISNULL": return args.Count > 0 ? TypeOf(args[0].a, args[0].b) : null;
            case "REPLACE": return new SqlType("nvarchar", 4000);
            default: return null;
        }
    }

    int FindAs(int a, int b)
    {
        int depth = 0, found = -1;
        for (int j = a; j < b; j++)
        {
            if (t[j].IsOp("(")) depth++; else if (t[j].IsOp(")")) depth--;
            else if (depth == 0 && t[j].Is("AS")) found = j;
        }
        return found;
    }

    /// <summary>The operand that ends just before `op` (a name, literal, call, (...) or CASE ... END).</summary>
    (int a, int b) LeftOperand(int op)
    {
        int j = op - 1; if (j < 0) return (0, 0);
        if (t[j].IsOp(")")) { int k = MatchBack(j); if (k > 0 && t[k - 1].Kind == K.Word) k--; return (k, op); }
        if (t[j].Is("END"))
        {
            int depth = 0;
            for (int k = j; k >= 0; k--)
            {
                if (t[k].Is("END")) depth++;
                else if (t[k].Is("CASE") && --depth == 0) return (k, op);
            }
            return (j, op);
        }
        int s = j;
        while (s >= 2 && t[s - 1].IsOp(".") && t[s - 2].IsName) s -= 2;
        return (s, op);
    }

    (int a, int b) RightOperand(int op)
    {
        int j = op + 1; if (j >= t.Count) return (j, j);
        int s = j;
        if (t[j].IsOp("-") || t[j].IsOp("+")) j++;
        if (j >= t.Count) return (s, j);
        if (t[j].Kind == K.Word && j + 1 < t.Count && t[j + 1].IsOp("(")) return (s, Match(j + 1) + 1);
        if (t[j].IsOp("(")) return (s, Match(j) + 1);
        if (t[j].Is("CASE"))
        {
            int depth = 0;
            for (int k = j; k < t.Count; k++)
            {
                if (t[k].Is("CASE")) depth++;
                else if (t[k].Is("END") && --depth == 0) return (s, k + 1);
            }
            return (s, t.Count);
        }
        int e = j + 1;
        while (e + 1 < t.Count && t[e].IsOp(".") && (t[e + 1].IsName || t[e + 1].IsOp("*"))) e += 2;
        return (s, e);
    }

    static bool IsCompare(Tok x) => x.Kind == K.Op && x.Text is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or "!<" or "!>";

    /// <summary>The type a string literal at j is compared with (or assigned to), if any.</summary>
    SqlType LiteralContext(int j)
    {
        if (j > 0 && IsCompare(t[j - 1])) { var (a, b) = LeftOperand(j - 1); return TypeOf(a, b); }
        if (j + 1 < t.Count && IsCompare(t[j + 1])) { var (a, b) = RightOperand(j + 1); return TypeOf(a, b); }
        if (j > 0 && t[j - 1].Is("BETWEEN")) { var (a, b) = LeftOperand(j - 1); return TypeOf(a, b); }
        if (j > 0 && t[j - 1].Is("AND"))
        {
            int depth = 0;
            for (int k = j - 2; k >= 0; k--)
            {
                if (t[k].IsOp(")")) depth++;
                else if (t[k].IsOp("(")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && t[k].IsAny("AND", "OR", "WHERE", "ON", "WHEN", "HAVING", "SET")) break;
                else if (depth == 0 && t[k].Is("BETWEEN")) { var (a, b) = LeftOperand(k); return TypeOf(a, b); }
            }
        }
        if (j > 0 && t[j - 1].Is("WHEN"))
        {
            // simple CASE: CASE operand WHEN 'x' ...
            int depth = 0, ends = 0;
            for (int k = j - 2; k >= 0; k--)
            {
                if (t[k].IsOp(")")) depth++;
                else if (t[k].IsOp("(")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && t[k].Is("END")) ends++;
                else if (depth == 0 && t[k].Is("CASE") && ends-- == 0)
                {
                    if (k + 1 < t.Count && !t[k + 1].Is("WHEN")) { var (a, b) = RightOperand(k); return TypeOf(a, b); }
                    break;
                }
            }
        }
        if (j > 0 && (t[j - 1].IsOp("(") || t[j - 1].IsOp(",")))
        {
            int depth = 0;
            for (int k = j - 1; k >= 0; k--)
            {
                if (t[k].IsOp(")")) depth++;
                else if (t[k].IsOp("(")) { if (depth == 0) { if (k > 0 && t[k - 1].Is("IN")) { int m = k - 1; if (m > 0 && t[m - 1].Is("NOT")) m--; var (a, b) = LeftOperand(m); return TypeOf(a, b); } break; } depth--; }
            }
        }
        return null;
    }

    // ------------------------------------------------------------ emission
    static readonly HashSet<string> Quote = new(StringComparer.OrdinalIgnoreCase) {
        "ABORT","ACTION","AFTER","ANALYZE","ATTACH","AUTOINCREMENT","CONFLICT","DEFERRED","DETACH","EACH","EXCLUSIVE","FAIL",
        "GLOB","IGNORE","IMMEDIATE","INDEXED","INITIALLY","INSTEAD","NOTNULL","PLAN","PRAGMA","QUERY","RAISE",
        "RECURSIVE","REGEXP","REINDEX","RELEASE","RENAME","ROW","TEMP","TEMPORARY","VACUUM","VIRTUAL","WITHOUT","NOTHING",
        "DO","FILTER","WINDOW","RANGE","GROUPS","EXCLUDE","TIES","OTHERS","FIRST","LAST","NULLS","GENERATED",
        "ALWAYS","MATERIALIZED","RETURNING","TRUE","FALSE","ISNULL","REPLACE","LIKELY","KEY","BEFORE","CASCADE" };
    static readonly HashSet<string> CallKeywords = new(StringComparer.OrdinalIgnoreCase) {
        "IN","EXISTS","VALUES","AS","ON","AND","OR","NOT","THEN","ELSE","WHEN","SELECT","FROM","WHERE","JOIN","BY","INTO",
        "TABLE","REFERENCES","KEY","UNIQUE","CHECK","DEFAULT","INDEX","VIEW","UNION","ALL","ANY","SOME","BETWEEN","LIKE",
        "IS","CASE","END","SET","DISTINCT","HAVING","ADD" };
    static readonly HashSet<string> AfterTable = new(StringComparer.OrdinalIgnoreCase) {
        "INTO","TABLE","REFERENCES","INDEX","UPDATE","FROM","JOIN","VIEW" };

    string Emit(int a, int b)
    {
        var sb = new StringBuilder();
        void Put(string s) { if (sb.Length > 0 && s != "." && sb[^1] != '.' && s != "," && s != ")" && sb[^1] != '(') sb.Append(' '); sb.Append(s); }
        for (int j = a; j < b; j++)
        {
            var x = t[j];
            switch (x.Kind)
            {
                case K.Raw: Put(x.Text); break;
                case K.Num: Put(x.Text); break;
                case K.Str: Put(Literal(j)); break;
                case K.Var:
                    {
                        // a text variable set into or compared with a date column is read as a date, as SQL Server does
                        var c = ctx.HasVariable(x.Text) && ctx.Variable(x.Text) is { IsString: true } ? LiteralContext(j) : null;
                        Put(c is { IsDate: true } ? $"tds_dt({Variable(x.Text)}, '{c.Name}')" : Variable(x.Text));
                        break;
                    }
                case K.Op:
                    switch (x.Text)
                    {
                        case "+": Put(Concat(j) ? "||" : "+"); break;
                        case "||": case "==": case "::": throw Syntax(x);
                        default: Put(x.Text); break;
                    }
                    break;
                default:
                {
                    bool call = j + 1 < b && t[j + 1].IsOp("(");
                    if (x.Kind == K.Word && call && !CallKeywords.Contains(x.Text) && !(j > a && AfterTable.Contains(t[j - 1].Text) && t[j - 1].Kind == K.Word))
                    {
                        if (j > 0 && t[j - 1].IsOp(".")) throw new SqlError(4121, $"Cannot find either column \"dbo\" or the user-defined function or aggregate \"{x.Text}\", or the name is ambiguous.");
                        int close = Match(j + 1); Put(Function(x.Text.ToUpperInvariant(), j + 2, close)); j = close; break;
                    }
                    if (x.Is("LIMIT")) throw Syntax(x);
                    if (j + 1 < b && t[j + 1].IsOp("."))
                    {
                        var (parts, next) = NameChain(j);
                        Put(Chain(parts)); j = next - 1; break;
                    }
                    Put(x.Kind == K.Name || Quote.Contains(x.Text) ? "[" + x.Text + "]" : x.Text);
                    break;
                }
            }
        }
        return sb.ToString();
    }

    string Chain(List<string> parts)
    {
        // db.dbo.t / db..t / dbo.t / t.c / dbo.t.c / db.dbo.t.c
        var p = new List<string>(parts);
        string schema = null;
        if (p.Count >= 3 && (p[1] == null || p[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
        {
            string db = p[0]; p.RemoveRange(0, 2);
            if (!db.Equals(ctx.Database, StringComparison.OrdinalIgnoreCase)) result.Databases.Add(schema = ctx.Attach(db));
        }
        else if (p.Count >= 2 && p[0] != null && p[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) p.RemoveAt(0);
        if (p.Any(x => x == null)) throw new SqlError(102, "Incorrect syntax near '.'.");
        var s = string.Join(".", p.Select(x => x == "*" ? "*" : "[" + x + "]"));
        return schema == null ? s : "[" + schema + "]." + s;
    }

    string Variable(string v)
    {
        if (!ctx.HasVariable(v)) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
        result.Vars.Add(v);
        return v;
    }

    string Literal(int j)
    {
        var x = t[j]; string s = x.Text;
        var c = LiteralContext(j);
        if (c != null)
        {
            if (c.IsDate)
            {
                var d = Dates.Parse(s, ctx.DateFormat) ?? throw Dates.Error(s);
                return "'" + Dates.Format(c.Name == "date" ? d.Date : d) + "'";
            }
            if (c.Name == "bit") return Values.ToBit(s) ? "1" : "0";
            if (c.IsNumber)
            {
                var v = Values.Number(s.Trim(), c);
                return v is long l ? l.ToString(CultureInfo.InvariantCulture) : ((double)v).ToString("R", CultureInfo.InvariantCulture);
            }
        }
        return "'" + s.Replace("'", "''") + "'";
    }

    bool Concat(int j)
    {
        var (la, lb) = LeftOperand(j); var (ra, rb) = RightOperand(j);
        var l = TypeOf(la, lb); var r = TypeOf(ra, rb);
        bool ls = l?.IsString == true, rs = r?.IsString == true;
        bool ln = l != null && (l.IsNumber || l.IsDate), rn = r != null && (r.IsNumber || r.IsDate);
        return ls && rs || ls && r == null || rs && l == null || ls && !rn || rs && !ln;
    }

    string Function(string name, int a, int b)
    {
        var args = Parser.SplitArgs(t, a, b);
        void Need(int n)
        {
            if (args.Count != n) throw new SqlError(174, $"The {name.ToLowerInvariant()} function requires {n} argument(s).");
        }
        string A(int n) => Emit(args[n].a, args[n].b);
        switch (name)
        {
            case "GETDATE": Need(0); return "tds_now()";
            case "ISNULL": Need(2); return $"ifnull({A(0)}, {A(1)})";
            case "REPLACE": Need(3); return $"tds_replace({A(0)}, {A(1)}, {A(2)})";
            case "COUNT": case "MAX": Need(1); return $"{name.ToLowerInvariant()}({A(0)})";
            case "YEAR": case "MONTH": case "DAY": Need(1); return $"tds_datepart('{name.ToLowerInvariant()}', {A(0)})";
            case "CAST":
            {
                int asAt = FindAs(a, b); if (asAt < 0) throw new SqlError(1035, "Incorrect syntax near 'CAST', expected 'AS'.");
                var ty = Parser.TypeOf(t, asAt + 1, b, 30);
                return $"tds_convert('{ty}', {Emit(a, asAt)}, {(TypeOf(a, asAt) is { } from ? "'" + from + "'" : "NULL")})";
            }
            default:
                // Only the functions in the cases above are known here. Any other call, including
                // SQL Server built-ins such as SUM, LEN or CONVERT, is refused with error 195.
                throw new SqlError(195, $"'{name.ToLowerInvariant()}' is not a recognized built-in function name.");
        }
    }

    // ------------------------------------------------------------ DDL
    void Ddl()
    {
        result.Kind = "DDL";
        if (t.Count > 1 && t[1].Is("TABLE")) { CreateTable(2); return; }
        if (t.Count > 1 && t[1].Is("VIEW"))
        {
            var (parts, next) = NameChain(2);
            if (next >= t.Count || !t[next].Is("AS")) throw Syntax(t[Math.Min(next, t.Count - 1)]);
            var tr = new Translator(ctx, t.GetRange(next + 1, t.Count - next - 1)).Run();
            if (tr.Databases.Count == 0) { result.Sql.Add($"CREATE VIEW [{parts[^1]}] AS {tr.Sql[^1]}"); return; }
            // SQLite keeps no view over another database's file: it is kept as text and each session that opens
            // this database makes it a temporary view (Session.Open).
            static string Q(string x) => "'" + x.Replace("'", "''") + "'";
            string view = $"CREATE TEMP VIEW [{parts[^1]}] AS {tr.Sql[^1]}";
            result.Sql.Add(view);
            result.Sql.Add($"INSERT INTO _tds_meta(kind, name, col, info) VALUES ('view', {Q(parts[^1])}, {Q(string.Join(",", tr.Databases.Distinct()))}, {Q(view)})");
            return;
        }
        // Only CREATE TABLE and CREATE VIEW are translated here (procedures are handled by the
        // parser). CREATE INDEX, FUNCTION, TRIGGER and other forms fail with error 102, although
        // SQL Server accepts them.
        throw Syntax(t[Math.Min(1, t.Count - 1)]);
    }

    void CreateTable(int j)
    {
        var (parts, next) = NameChain(j);
        string table = parts[^1];
        if (next >= t.Count || !t[next].IsOp("(")) throw Syntax(t[Math.Min(next, t.Count - 1)]);
        int close = Match(next);
        var defs = new List<string>(); string identity = null;
        foreach (var (a, b) in Parser.SplitArgs(t, next + 1, close))
        {
            var colName = t[a];
            if (!colName.IsName) throw Syntax(colName);
            if (a + 1 < b && t[a + 1].Is("AS")) { defs.Add($"[{colName.Text}] AS ({Emit(a + 2, b)})"); continue; } // computed column
            int tb = a + 1; if (tb >= b || !t[tb].IsName) throw Syntax(t[Math.Min(tb, t.Count - 1)]);
            int te = tb + 1;
            if (te < b && t[te].IsOp("(")) te = Match(te) + 1;
            var type = Parser.TypeOf(t, tb, te, 1);
            string name = colName.Text;
            bool ident = false, notNull = false, pk = false; var extra = new StringBuilder();
            // The only column options read are IDENTITY, NULL, NOT NULL, PRIMARY KEY and a DEFAULT
            // of one token or one function call. UNIQUE, CHECK, REFERENCES, CONSTRAINT and any
            // other option raise error 102 here, although SQL Server accepts them.
            for (int k = te; k < b; k++)
            {
                var y = t[k];
                // The seed and increment in IDENTITY(s,i) are skipped. The column becomes a SQLite
                // AUTOINCREMENT key, which starts at 1 and steps by 1 whatever values SQL Server
                // would use.
                if (y.Is("IDENTITY")) { ident = true; if (k + 1 < b && t[k + 1].IsOp("(")) k = Match(k + 1); }
                else if (y.Is("NOT") && k + 1 < b && t[k + 1].Is("NULL")) { notNull = true; k++; }
                else if (y.Is("NULL")) { }
                else if (y.Is("PRIMARY") && k + 1 < b && t[k + 1].Is("KEY")) { pk = true; k++; }
                else if (y.Is("DEFAULT"))
                {
                    int e = k + 1;
                    if (e + 1 < b && t[e].Kind == K.Word && t[e + 1].IsOp("(")) e = Match(e + 1) + 1;
                    else e++;
                    extra.Append(" DEFAULT (").Append(Emit(k + 1, e)).Append(')');
                    k = e - 1;
                }
                else throw Syntax(y);
            }
            if (ident && !pk) throw new SqlError(102, "An IDENTITY column is the PRIMARY KEY of its table in this stand-in.");
            if (ident) { defs.Add($"[{name}] INTEGER PRIMARY KEY AUTOINCREMENT{extra}"); identity = $"'{name.Replace("'", "''")}', '{type}'"; }
            else defs.Add($"[{name}] {Decl(type)}{(type.IsString ? " COLLATE TDS" : "")}{(notNull || pk ? " NOT NULL" : "")}{(pk ? " PRIMARY KEY" : "")}{extra}");
        }
        result.Sql.Add($"CREATE TABLE [{table}] ({string.Join(", ", defs)})");
        if (identity != null)
            result.Sql.Add($"INSERT INTO _tds_meta(kind, name, col, info) VALUES ('identity', '{table.Replace("'", "''")}', {identity})");
        result.Table = table;
    }

    /// <summary>The SQLite declaration of a type: the T-SQL name, with (max) written as (-1).</summary>
    static string Decl(SqlType ty) => ty.IsString || ty.IsBinary
        ? (ty.Name is "text" or "ntext" or "image" ? ty.Name.ToUpperInvariant() : $"{ty.Name.ToUpperInvariant()}({ty.Length})")
        : ty.ToString().ToUpperInvariant();
}
