// Stand-in for SQL Server: turns the T-SQL that the Personal Tax programs send into SQLite's
// dialect. A tokenizer, a statement splitter that keeps IF/ELSE/BEGIN..END/WHILE structure, and
// token rewrites for names, functions, TOP, string concatenation with +, alias = expr, system
// tables and variables. Table definitions (CREATE/ALTER TABLE) are parsed into TableDef models
// that Database.cs applies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Text;

namespace SqlServerStub;

/// <summary>
/// Turns T-SQL text into SQLite text. Lex makes the tokens, and ParseBatch groups them into
/// statements with their IF, WHILE and BEGIN..END nesting. Expr sends one statement's tokens
/// through Prepare, then Tree, RewriteSelects and RewritePlus, and Node.Render joins them back into
/// text. ParseCreateTable and ParseColumn read table definitions into TableDef models, and
/// CreateSql writes those as SQLite DDL. Ctx carries the database name and a column-type lookup in,
/// and collects the variables and the catalog use that a statement needs.
/// </summary>
enum K { Word, Quoted, Str, Num, Var, SysVar, Op, Hex }

sealed class Tok
{
    public K Kind;
    public string Text;
    public bool Unicode;
    public Tok(K kind, string text) { Kind = kind; Text = text; }
    public bool Is(string word) => (Kind == K.Word) && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == K.Op && Text == op;
    public bool IsName => Kind == K.Word || Kind == K.Quoted;
    public override string ToString() => Kind switch
    {
        K.Quoted => "[" + Text.Replace("]", "]]") + "]",
        K.Str => "'" + Text.Replace("'", "''") + "'",
        K.Hex => "X'" + Text + "'",
        _ => Text,
    };
}

/// <summary>A node of a statement: a token, a parenthesised group, or a CASE ... END block.</summary>
sealed class Node
{
    public Tok? T;
    public List<Node>? Kids;     // group contents (without the parentheses) or CASE contents (without CASE/END)
    public bool IsCase;
    public static Node Of(Tok t) => new() { T = t };
    public bool Is(string w) => T != null && T.Is(w);
    public bool IsOp(string o) => T != null && T.IsOp(o);
    public bool IsGroup => Kids != null && !IsCase;
    public override string ToString() => Render(new List<Node> { this });

    public static string Render(List<Node> nodes)
    {
        var sb = new StringBuilder();
        Node? prev = null;
        foreach (var n in nodes)
        {
            bool glue = prev != null && (prev.IsOp(".") || n.IsOp(".") || (n.IsGroup && prev.T != null && prev.T.IsName));
            if (sb.Length > 0 && !glue) sb.Append(' ');
            if (n.T != null) sb.Append(n.T);
            else if (n.IsCase) sb.Append("CASE ").Append(Render(n.Kids!)).Append(" END");
            else sb.Append('(').Append(Render(n.Kids!)).Append(')');
            prev = n;
        }
        return sb.ToString();
    }
}

/// <summary>A statement of a batch, with its control-flow structure.</summary>
abstract class Stmt { }
sealed class SimpleStmt : Stmt { public List<Tok> Toks = new(); public override string ToString() => string.Join(" ", Toks); }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class IfStmt : Stmt { public List<Tok> Cond = new(); public Stmt? Then, Else; }
sealed class WhileStmt : Stmt { public List<Tok> Cond = new(); public Stmt? Body; }

/// <summary>A column as CREATE/ALTER TABLE declares it.</summary>
sealed class ColDef
{
    public string Name = "";
    public string Type = "int";        // SQL Server type as declared, lower case: varchar(50), decimal(18,2), int ...
    public bool NotNull, Identity, PrimaryKey, Unique;
    public string? Default;            // SQLite expression
}

sealed class TableDef
{
    public string Name = "";
    public List<ColDef> Cols = new();
    public List<string> PrimaryKey = new();
    public List<List<string>> Uniques = new();
    public bool Temp;
}

class TranslateException : Exception
{
    public int Number;
    public TranslateException(int number, string message) : base(message) { Number = number; }
}

static class Translator
{
    // ---------------- tokenizer ----------------

    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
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
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { var t = ReadString(s, ref i, 1); t.Unicode = true; list.Add(t); continue; }
            if (c == '\'') { list.Add(ReadString(s, ref i, 0)); continue; }
            if (c == '[')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                list.Add(new Tok(K.Quoted, sb.ToString())); continue;
            }
            if (c == '"')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '"') { if (i + 1 < n && s[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                list.Add(new Tok(K.Quoted, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i = st;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                var hex = s.Substring(st, i - st);
                if (hex.Length % 2 == 1) hex = "0" + hex;
                list.Add(new Tok(K.Hex, hex)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                list.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
            }
            if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s.Substring(st, i - st);
                if (w.StartsWith("@@")) list.Add(new Tok(K.SysVar, w.ToLowerInvariant()));
                else if (w.StartsWith("@")) list.Add(new Tok(K.Var, w.ToLowerInvariant()));
                else if (w.StartsWith("#")) list.Add(new Tok(K.Quoted, w));
                else list.Add(new Tok(K.Word, w));
                continue;
            }
            string[] ops = { "<=", ">=", "<>", "!=", "!<", "!>", "+=", "-=", "*=", "/=", "||" };
            string? op = ops.FirstOrDefault(o => string.CompareOrdinal(s, i, o, 0, 2) == 0);
            if (op != null)
            {
                i += 2;
                list.Add(new Tok(K.Op, op switch { "!<" => ">=", "!>" => "<=", _ => op }));
                continue;
            }
            list.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return list;
    }

    static Tok ReadString(string s, ref int i, int skip)
    {
        i += skip + 1;
        var sb = new StringBuilder();
        while (i < s.Length)
        {
            if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
            sb.Append(s[i++]);
        }
        return new Tok(K.Str, sb.ToString());
    }

    /// <summary>Splits a script into batches at lines that hold only GO.</summary>
    public static List<string> SplitGo(string script)
    {
        var batches = new List<string>();
        var sb = new StringBuilder();
        foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
        {
            if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batches.Add(sb.ToString()); sb.Clear(); }
            else sb.Append(line).Append('\n');
        }
        if (sb.ToString().Trim().Length > 0) batches.Add(sb.ToString());
        return batches;
    }

    // ---------------- statements ----------------

    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "BEGIN", "SET", "DECLARE", "EXEC", "EXECUTE",
        "PRINT", "RETURN", "IF", "WHILE", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "RAISERROR", "BREAK", "CONTINUE", "GRANT", "SAVE", "WITH"
    };

    public static List<Stmt> ParseBatch(string sql)
    {
        var toks = Lex(sql);
        int pos = 0;
        var list = new List<Stmt>();
        while (pos < toks.Count)
        {
            var st = ParseStmt(toks, ref pos);
            if (st != null) list.Add(st);
        }
        return list;
    }

    static Stmt? ParseStmt(List<Tok> t, ref int pos)
    {
        while (pos < t.Count && t[pos].IsOp(";")) pos++;
        if (pos >= t.Count) return null;
        var first = t[pos];
        if (first.Is("BEGIN") && !(pos + 1 < t.Count && (t[pos + 1].Is("TRAN") || t[pos + 1].Is("TRANSACTION") || t[pos + 1].Is("DISTRIBUTED"))))
        {
            pos++;
            bool isCatch = pos < t.Count && t[pos].Is("CATCH");
            if (pos < t.Count && (t[pos].Is("TRY") || t[pos].Is("CATCH"))) pos++;
            var block = new BlockStmt();
            while (pos < t.Count && !t[pos].Is("END"))
            {
                var st = ParseStmt(t, ref pos);
                if (st != null) block.Body.Add(st);
                while (pos < t.Count && t[pos].IsOp(";")) pos++;
            }
            pos++;   // END
            if (pos < t.Count && (t[pos].Is("TRY") || t[pos].Is("CATCH"))) pos++;
            // In SQL Server, an error inside BEGIN TRY moves control to the CATCH block. Here the
            // CATCH body is parsed and then dropped, so its statements never run.
            return isCatch ? new BlockStmt() : block;   // a CATCH block runs only on error, which ends the batch here
        }
        if (first.Is("IF") || first.Is("WHILE"))
        {
            pos++;
            var cond = new List<Tok>();
            int depth = 0;
            while (pos < t.Count)
            {
                var x = t[pos];
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (depth == 0 && x.Kind == K.Word && StmtStart.Contains(x.Text) && cond.Count > 0 && !x.Is("SELECT")) break;
                else if (depth == 0 && x.Is("SELECT") && cond.Count > 0 && !IsSetOp(cond[^1])) break;
                cond.Add(x); pos++;
            }
            var body = ParseStmt(t, ref pos);
            if (first.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
            var ifs = new IfStmt { Cond = cond, Then = body };
            int save = pos;
            while (pos < t.Count && t[pos].IsOp(";")) pos++;
            if (pos < t.Count && t[pos].Is("ELSE")) { pos++; ifs.Else = ParseStmt(t, ref pos); }
            else pos = save;
            return ifs;
        }
        var s = new SimpleStmt();
        int d = 0, caseDepth = 0;
        bool sawValues = false, sawSet = false;
        while (pos < t.Count)
        {
            var x = t[pos];
            if (d == 0 && caseDepth == 0 && s.Toks.Count > 0)
            {
                if (x.IsOp(";") || x.Is("ELSE") || x.Is("END")) break;
                if (x.Kind == K.Word && StmtStart.Contains(x.Text) && !Continues(s.Toks, x, t, pos, sawValues, sawSet)) break;
            }
            if (x.IsOp("(")) d++;
            else if (x.IsOp(")")) d--;
            else if (x.Is("CASE")) caseDepth++;
            else if (x.Is("END") && caseDepth > 0) caseDepth--;
            if (d == 0 && x.Is("VALUES")) sawValues = true;
            if (d == 0 && x.Is("SET")) sawSet = true;
            s.Toks.Add(x); pos++;
        }
        return s;
    }

    static bool IsSetOp(Tok t) => t.Is("UNION") || t.Is("ALL") || t.Is("EXCEPT") || t.Is("INTERSECT") || t.IsOp("(");

    static bool Continues(List<Tok> cur, Tok x, List<Tok> t, int pos, bool sawValues, bool sawSet)
    {
        var head = cur[0];
        var next = pos + 1 < t.Count ? t[pos + 1] : null;
        if (x.Is("SELECT")) return IsSetOp(cur[^1]) || (head.Is("INSERT") && !sawValues) || (head.Is("WITH")) || (head.Is("CREATE") && cur.Any(c => c.Is("VIEW")) ) || cur[^1].Is("AS") && head.Is("CREATE");
        if (x.Is("SET")) return head.Is("UPDATE") && !sawSet;
        if (x.Is("DROP") || x.Is("ALTER")) return head.Is("ALTER") && next != null && !next.Is("TABLE") && !next.Is("VIEW") && !next.Is("INDEX") && !next.Is("PROCEDURE");
        if (x.Is("WITH")) return true;
        if (x.Is("EXEC") || x.Is("EXECUTE")) return head.Is("INSERT") && !sawValues;
        return false;
    }

    // ---------------- trees ----------------

    public static List<Node> Tree(List<Tok> toks)
    {
        int i = 0;
        return TreeUntil(toks, ref i, false);
    }

    static List<Node> TreeUntil(List<Tok> t, ref int i, bool inCase)
    {
        var list = new List<Node>();
        while (i < t.Count)
        {
            var x = t[i];
            if (x.IsOp("(")) { i++; var kids = TreeUntil(t, ref i, false); list.Add(new Node { Kids = kids }); continue; }
            if (x.IsOp(")")) { if (!inCase) { i++; return list; } return list; }
            if (x.Is("CASE")) { i++; var kids = TreeUntil(t, ref i, true); list.Add(new Node { Kids = kids, IsCase = true }); continue; }
            if (x.Is("END") && inCase) { i++; return list; }
            list.Add(Node.Of(x)); i++;
        }
        return list;
    }

    // ---------------- expression rewriting ----------------

    /// <summary>What the translation of one statement needs from the session.</summary>
    public sealed class Ctx
    {
        public string Database = "";
        public bool UsesCatalog;
        public HashSet<string> Vars = new();
        public Func<string, string?>? ColumnType;     // column name -> declared SQL Server type (tables of the statement)
    }

    static readonly Dictionary<string, string> Catalog = new(StringComparer.OrdinalIgnoreCase)
    {
        ["sysobjects"] = "__sysobjects", ["syscolumns"] = "__syscolumns", ["systypes"] = "__systypes",
        ["sysdatabases"] = "__sysdatabases", ["sysindexes"] = "__sysindexes",
    };
    static readonly Dictionary<string, string> CatalogSys = new(StringComparer.OrdinalIgnoreCase)
    {
        ["objects"] = "__sys_objects", ["tables"] = "__sys_tables", ["columns"] = "__sys_columns", ["types"] = "__sys_types",
        ["databases"] = "__sysdatabases", ["sysobjects"] = "__sysobjects", ["syscolumns"] = "__syscolumns",
        ["systypes"] = "__systypes", ["sysdatabases"] = "__sysdatabases",
    };
    static readonly Dictionary<string, string> CatalogInfo = new(StringComparer.OrdinalIgnoreCase)
    {
        ["TABLES"] = "__is_tables", ["COLUMNS"] = "__is_columns", ["VIEWS"] = "__is_views",
    };

    /// <summary>Token-level rewrites: names, system tables, variables, literals, simple functions.</summary>
    public static List<Tok> Prepare(List<Tok> t, Ctx ctx)
    {
        var o = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            Tok? At(int k) => i + k < t.Count ? t[i + k] : null;
            // three- and two-part names: db.dbo.X, db..X, dbo.X, sys.X, INFORMATION_SCHEMA.X
            if (x.IsName && At(1)?.IsOp(".") == true && At(2) != null)
            {
                if ((At(2)!.Is("dbo") || At(2)!.Is("sys")) && At(3)?.IsOp(".") == true && At(4)?.IsName == true && !(o.Count > 0 && o[^1].IsOp(".")))
                { i += 2; x = t[i]; }
                else if (At(2)!.IsOp(".") && At(3)?.IsName == true && !(o.Count > 0 && o[^1].IsOp(".")))
                { i += 2; continue; }
            }
            if (x.IsName && (x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) && At(1)?.IsOp(".") == true && At(2)?.IsName == true && !(o.Count > 0 && o[^1].IsOp(".")))
            { i++; continue; }
            if (x.IsName && x.Text.Equals("sys", StringComparison.OrdinalIgnoreCase) && At(1)?.IsOp(".") == true && At(2)?.IsName == true && CatalogSys.TryGetValue(At(2)!.Text, out var sysName))
            { o.Add(new Tok(K.Quoted, sysName)); ctx.UsesCatalog = true; i += 2; continue; }
            if (x.IsName && x.Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && At(1)?.IsOp(".") == true && At(2)?.IsName == true && CatalogInfo.TryGetValue(At(2)!.Text, out var isName))
            { o.Add(new Tok(K.Quoted, isName)); ctx.UsesCatalog = true; i += 2; continue; }
            if (x.IsName && Catalog.TryGetValue(x.Text, out var catName) && !(o.Count > 0 && o[^1].IsOp(".")) && At(1)?.IsOp("(") != true)
            { o.Add(new Tok(K.Quoted, catName)); ctx.UsesCatalog = true; continue; }
            if (x.Kind == K.Var) { ctx.Vars.Add(x.Text); o.Add(x); continue; }
            if (x.Kind == K.SysVar)
            {
                switch (x.Text)
                {
                    case "@@identity": o.Add(V(ctx, "@__identity")); break;
                    case "@@rowcount": o.Add(V(ctx, "@__rowcount")); break;
                    case "@@trancount": o.Add(V(ctx, "@__trancount")); break;
                    // @@ERROR is always 0 here. SQL Server gives the error number of the statement
                    // just run.
                    case "@@error": o.Add(new Tok(K.Num, "0")); break;
                    // This is a fixed session id, whereas SQL Server gives each session its own
                    // @@SPID.
                    case "@@spid": o.Add(new Tok(K.Num, "51")); break;
                    // @@VERSION, @@SERVERNAME and @@LANGUAGE are fixed texts here. SQL Server
                    // reads them from the server, and @@LANGUAGE follows the session's SET
                    // LANGUAGE.
                    case "@@version": o.Add(new Tok(K.Str, "Microsoft SQL Server 2012 (SP1) - 11.0.3128.0 (stand-in over SQLite)")); break;
                    case "@@servername": o.Add(new Tok(K.Str, "PTAXSTUB")); break;
                    case "@@language": o.Add(new Tok(K.Str, "us_english")); break;
                    // Any other @@ name gives 0 here. SQL Server rejects a @@ name it does not
                    // define as an undeclared variable.
                    default: o.Add(new Tok(K.Num, "0")); break;
                }
                continue;
            }
            if (x.Kind == K.Word)
            {
                string w = x.Text.ToLowerInvariant();
                bool call = At(1)?.IsOp("(") == true;
                // SCOPE_IDENTITY() and IDENT_CURRENT(...) both become the session's last identity,
                // and their arguments are skipped. In SQL Server, IDENT_CURRENT gives the last
                // identity of the named table from any session.
                if (call && (w == "scope_identity" || w == "ident_current"))
                {
                    int close = MatchParen(t, i + 1);
                    o.Add(V(ctx, "@__identity"));
                    i = close; continue;
                }
                if ((w == "getdate" || w == "sysdatetime" || w == "getutcdate") && call && At(2)?.IsOp(")") == true)
                {
                    o.AddRange(Lex(w == "getutcdate" ? "strftime('%Y-%m-%d %H:%M:%f','now')" : "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"));
                    i += 2; continue;
                }
                if (w == "current_timestamp" && !call) { o.AddRange(Lex("strftime('%Y-%m-%d %H:%M:%f','now','localtime')")); continue; }
                if ((w == "db_name" && call && At(2)?.IsOp(")") == true)) { o.Add(new Tok(K.Str, ctx.Database)); i += 2; continue; }
                // Every login, user and application name function gives 'sa' here, and HOST_NAME
                // gives this machine's name. SQL Server gives the caller's actual login and user,
                // and the application name from the connection.
                if ((w == "suser_sname" || w == "user_name" || w == "suser_name" || w == "host_name" || w == "app_name") && call && At(2)?.IsOp(")") == true)
                { o.Add(new Tok(K.Str, w == "host_name" ? Environment.MachineName : "sa")); i += 2; continue; }
                if ((w == "system_user" || w == "current_user" || w == "session_user") && !call) { o.Add(new Tok(K.Str, "sa")); continue; }
                // Only a string literal is looked up, and only by its last dot-separated part.
                // Skipping to the closing parenthesis also drops OBJECT_ID's optional object-type
                // argument, so OBJECT_ID('dbo.X', 'U') matches a row named X whatever its type.
                // SQL Server resolves the schema and filters by the given type.
                if (w == "object_id" && call && At(2)?.Kind == K.Str)
                {
                    int close = MatchParen(t, i + 1);
                    string name = At(2)!.Text;
                    name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
                    o.AddRange(Lex("(SELECT id FROM [__sysobjects] WHERE name = "));
                    o.Add(new Tok(K.Str, name));
                    o.Add(new Tok(K.Op, ")"));
                    ctx.UsesCatalog = true;
                    i = close; continue;
                }
                if (call)
                {
                    string? rename = w switch
                    {
                        "isnull" => "ifnull", "len" => "tsql_len", "substring" => "substr", "charindex" => "tsql_charindex",
                        "left" => "tsql_left", "right" => "tsql_right", "isdate" => "tsql_isdate", "isnumeric" => "tsql_isnumeric",
                        "str" => "tsql_str", "space" => "tsql_space", "replicate" => "tsql_replicate", "newid" => "tsql_newid",
                        "datalength" => "length", "ceiling" => "tsql_ceiling", "floor" => "tsql_floor", "power" => "tsql_power",
                        "sqrt" => "tsql_sqrt", "square" => "tsql_square", "sign" => "sign", "ascii" => "unicode", "reverse" => "tsql_reverse",
                        "stuff" => "tsql_stuff", "patindex" => "tsql_patindex", "eomonth" => "tsql_eomonth",
                        _ => null,
                    };
                    if (rename != null) { o.Add(new Tok(K.Word, rename)); continue; }
                    if (w is "year" or "month" or "day")
                    {
                        o.Add(new Tok(K.Word, "tsql_datepart")); o.Add(new Tok(K.Op, "(")); o.Add(new Tok(K.Str, w)); o.Add(new Tok(K.Op, ","));
                        i++; continue;
                    }
                    if (w is "datepart" or "datename" or "dateadd" or "datediff" && At(2) != null && At(3)?.IsOp(",") == true)
                    {
                        o.Add(new Tok(K.Word, "tsql_" + w)); o.Add(new Tok(K.Op, "(")); o.Add(new Tok(K.Str, At(2)!.Text.ToLowerInvariant()));
                        i += 2; continue;
                    }
                    if (w is "convert" or "try_convert")
                    {
                        // CONVERT(type, expr [, style]) -> tsql_convert('type', expr [, style])
                        int j = i + 2, d = 0;
                        var type = new StringBuilder();
                        while (j < t.Count && !(d == 0 && t[j].IsOp(","))) { if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--; type.Append(t[j].Text); j++; }
                        o.Add(new Tok(K.Word, "tsql_convert")); o.Add(new Tok(K.Op, "(")); o.Add(new Tok(K.Str, type.ToString().ToLowerInvariant()));
                        i = j - 1; continue;   // the comma is copied next
                    }
                    if (w is "cast" or "try_cast")
                    {
                        // CAST(expr AS type) -> tsql_convert('type', expr)
                        int close = MatchParen(t, i + 1), asAt = -1, d = 0;
                        for (int j = i + 2; j < close; j++)
                        {
                            if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                            else if (d == 0 && t[j].Is("AS")) asAt = j;
                        }
                        if (asAt > 0)
                        {
                            string type = string.Concat(t.GetRange(asAt + 1, close - asAt - 1).Select(z => z.Text)).ToLowerInvariant();
                            o.Add(new Tok(K.Word, "tsql_convert")); o.Add(new Tok(K.Op, "(")); o.Add(new Tok(K.Str, type)); o.Add(new Tok(K.Op, ","));
                            o.AddRange(Prepare(t.GetRange(i + 2, asAt - i - 2), ctx));
                            o.Add(new Tok(K.Op, ")"));
                            i = close; continue;
                        }
                    }
                }
                // table hints: WITH (NOLOCK), (NOLOCK); query hints: OPTION (ROBUST PLAN, ...)
                if (w == "with" && call && At(2) != null && IsHint(At(2)!)) { i = MatchParen(t, i + 1); continue; }
                if (w == "option" && call) { i = MatchParen(t, i + 1); continue; }
            }
            if (x.IsOp("(") && At(1) != null && IsHint(At(1)!) && At(2)?.IsOp(")") == true && o.Count > 0 && o[^1].IsName) { i += 2; continue; }
            if (x.Kind == K.Str && x.Unicode) { o.Add(new Tok(K.Str, x.Text)); continue; }
            o.Add(x);
        }
        return o;
    }

    static bool IsHint(Tok t) => t.Is("NOLOCK") || t.Is("READUNCOMMITTED") || t.Is("ROWLOCK") || t.Is("UPDLOCK") || t.Is("HOLDLOCK") || t.Is("TABLOCK") || t.Is("TABLOCKX") || t.Is("READPAST") || t.Is("NOWAIT") || t.Is("XLOCK") || t.Is("PAGLOCK");

    static Tok V(Ctx ctx, string name) { ctx.Vars.Add(name); return new Tok(K.Var, name); }

    public static int MatchParen(List<Tok> t, int open)
    {
        int d = 0;
        for (int j = open; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) d++;
            else if (t[j].IsOp(")")) { d--; if (d == 0) return j; }
        }
        return t.Count - 1;
    }

    // Words that end a term of an expression (everything else that is a word is a name or function).
    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS",
        "GROUP", "ORDER", "BY", "HAVING", "UNION", "ALL", "DISTINCT", "TOP", "WHEN", "THEN", "ELSE", "END", "IS", "IN", "LIKE",
        "BETWEEN", "EXISTS", "SET", "VALUES", "INTO", "INSERT", "UPDATE", "DELETE", "ASC", "DESC", "LIMIT", "COLLATE", "ESCAPE",
        "WITH", "PERCENT", "EXCEPT", "INTERSECT", "OFFSET", "CASE", "USING", "NATURAL", "DEFAULT", "PRIMARY", "KEY", "CONSTRAINT",
        "REFERENCES", "UNIQUE", "CHECK", "FOREIGN", "IDENTITY", "CLUSTERED", "NONCLUSTERED", "FOR", "ANY", "SOME", "RETURNING",
    };

    static bool IsOperand(Node n) =>
        n.Kids != null || (n.T != null && (n.T.Kind is K.Str or K.Num or K.Var or K.Quoted or K.Hex || (n.T.Kind == K.Word && !Reserved.Contains(n.T.Text))));

    /// <summary>Parses one multiplicative-level term starting at i; returns the index after it, or i.</summary>
    static int Term(List<Node> s, int i)
    {
        int j = i;
        while (j < s.Count && (s[j].IsOp("-") || s[j].IsOp("+") || s[j].IsOp("~"))) j++;
        if (j >= s.Count || !IsOperand(s[j])) return i;
        j = Primary(s, j);
        while (j < s.Count && (s[j].IsOp("*") || s[j].IsOp("/") || s[j].IsOp("%") || s[j].IsOp("&") || s[j].IsOp("|") || s[j].IsOp("^")))
        {
            int k = j + 1;
            while (k < s.Count && (s[k].IsOp("-") || s[k].IsOp("+"))) k++;
            if (k >= s.Count || !IsOperand(s[k])) break;
            j = Primary(s, k);
        }
        return j;
    }

    static int Primary(List<Node> s, int j)
    {
        bool name = s[j].T != null && s[j].T!.IsName;
        j++;
        if (name)
        {
            while (j + 1 < s.Count && s[j].IsOp(".") && (s[j + 1].T?.IsName == true || s[j + 1].IsOp("*"))) j += 2;
            if (j < s.Count && s[j].IsGroup) j++;
        }
        return j;
    }

    /// <summary>Rewrites binary + into tsql_add(a, b), which adds numbers and joins strings at run time.</summary>
    public static List<Node> RewritePlus(List<Node> s)
    {
        foreach (var n in s) if (n.Kids != null) n.Kids = RewritePlus(n.Kids);
        var o = new List<Node>();
        int i = 0;
        while (i < s.Count)
        {
            int end = (i > 0 && IsOperand(s[i - 1]) && s[i].IsOp("-")) ? i : Term(s, i);
            if (end == i) { o.Add(s[i]); i++; continue; }
            var acc = s.GetRange(i, end - i);
            bool rewrote = false;
            int j = end;
            while (j < s.Count && (s[j].IsOp("+") || s[j].IsOp("-")))
            {
                int e2 = Term(s, j + 1);
                if (e2 == j + 1) break;
                var term = s.GetRange(j + 1, e2 - j - 1);
                if (s[j].IsOp("+"))
                {
                    var args = new List<Node>(acc) { Node.Of(new Tok(K.Op, ",")) };
                    args.AddRange(term);
                    acc = new List<Node> { Node.Of(new Tok(K.Word, "tsql_add")), new Node { Kids = args } };
                    rewrote = true;
                }
                else
                {
                    acc = new List<Node>(acc) { s[j] };
                    acc.AddRange(term);
                }
                j = e2;
            }
            if (rewrote && acc.Count > 2) acc = new List<Node> { new Node { Kids = acc } };
            o.AddRange(acc);
            i = j;
        }
        return o;
    }

    /// <summary>In every SELECT list: "alias = expr" becomes "expr AS alias"; TOP n becomes LIMIT n.</summary>
    public static List<Node> RewriteSelects(List<Node> s)
    {
        foreach (var n in s) if (n.Kids != null) n.Kids = RewriteSelects(n.Kids);
        int sel = s.FindIndex(n => n.Is("SELECT"));
        while (sel >= 0)
        {
            int k = sel + 1;
            if (k < s.Count && (s[k].Is("DISTINCT") || s[k].Is("ALL"))) k++;
            if (k < s.Count && s[k].Is("TOP"))
            {
                var count = s[k + 1];
                int remove = 2;
                // TOP n PERCENT becomes LIMIT -1, which SQLite treats as no limit, so all rows
                // come back rather than n percent. WITH TIES is dropped, so rows tied with the
                // last one under ORDER BY are not added as SQL Server would add them.
                if (k + 2 < s.Count && s[k + 2].Is("PERCENT")) { remove = 3; count = Node.Of(new Tok(K.Num, "-1")); }
                if (k + remove < s.Count && s[k + remove].Is("WITH") && k + remove + 1 < s.Count && s[k + remove + 1].Is("TIES")) remove += 2;
                s.RemoveRange(k, remove);
                int stop = s.FindIndex(sel + 1, n => n.Is("UNION") || n.Is("EXCEPT") || n.Is("INTERSECT"));
                if (stop < 0) stop = s.Count;
                s.Insert(stop, Node.Of(new Tok(K.Word, "LIMIT")));
                s.Insert(stop + 1, count);
            }
            // select list items
            int itemStart = k;
            for (int j = k; j <= s.Count; j++)
            {
                bool endList = j == s.Count || s[j].Is("FROM") || s[j].Is("INTO") || s[j].Is("WHERE") || s[j].Is("UNION") || s[j].Is("ORDER") || s[j].Is("GROUP") || s[j].Is("LIMIT") || s[j].Is("HAVING") || s[j].Is("EXCEPT") || s[j].Is("INTERSECT");
                if (endList || s[j].IsOp(","))
                {
                    if (j - itemStart >= 3 && s[itemStart].T != null && (s[itemStart].T!.IsName || s[itemStart].T!.Kind == K.Str) && s[itemStart + 1].IsOp("="))
                    {
                        var alias = s[itemStart];
                        s.RemoveRange(itemStart, 2);
                        int at = j - 2;
                        s.Insert(at, Node.Of(new Tok(K.Word, "AS")));
                        s.Insert(at + 1, Node.Of(new Tok(K.Quoted, alias.T!.Text)));
                        j = at + 2;
                    }
                    itemStart = j + 1;
                    if (endList) break;
                }
            }
            sel = s.FindIndex(sel + 1, n => n.Is("SELECT"));
        }
        return s;
    }

    /// <summary>Full expression translation of a token list to SQLite text.</summary>
    public static string Expr(List<Tok> toks, Ctx ctx)
    {
        var nodes = Tree(Prepare(toks, ctx));
        nodes = RewriteSelects(nodes);
        nodes = RewritePlus(nodes);
        return Node.Render(nodes);
    }

    // ---------------- table definitions ----------------

    public static readonly HashSet<string> TextTypes = new(StringComparer.OrdinalIgnoreCase) { "varchar", "nvarchar", "char", "nchar", "text", "ntext", "sysname", "xml" };

    /// <summary>Reads a column definition: name type [(n[,m])] [IDENTITY[(s,i)]] [NULL|NOT NULL] [DEFAULT x] [PRIMARY KEY] ...</summary>
    public static ColDef ParseColumn(List<Tok> t, ref int i, Ctx ctx)
    {
        var c = new ColDef { Name = t[i++].Text };
        if (i < t.Count && t[i].IsName && !IsConstraintWord(t[i]))
        {
            string type = t[i++].Text.ToLowerInvariant();
            if (type == "integer") type = "int";
            if (type == "double" && i < t.Count && t[i].Is("precision")) { i++; type = "float"; }
            if (i < t.Count && t[i].IsOp("("))
            {
                int close = MatchParen(t, i);
                type += "(" + string.Concat(t.GetRange(i + 1, close - i - 1).Select(z => z.Text)).ToLowerInvariant() + ")";
                i = close + 1;
            }
            c.Type = type;
        }
        else if (i < t.Count && t[i].Is("AS")) { c.Type = "nvarchar(max)"; }   // computed column: kept as plain column
        int depth = 0;
        while (i < t.Count)
        {
            var x = t[i];
            if (depth == 0 && x.IsOp(",")) break;
            if (x.IsOp("(")) depth++;
            if (x.IsOp(")")) { if (depth == 0) break; depth--; }
            if (x.Is("IDENTITY"))
            {
                c.Identity = true; i++;
                // The IDENTITY seed and increment are skipped, and CreateSql makes the column an
                // AUTOINCREMENT rowid. That starts at 1 and steps by 1, unlike SQL Server's
                // IDENTITY(seed, increment).
                if (i < t.Count && t[i].IsOp("(")) i = MatchParen(t, i) + 1;
                continue;
            }
            if (x.Is("NOT") && i + 1 < t.Count && t[i + 1].Is("NULL")) { c.NotNull = true; i += 2; continue; }
            if (x.Is("NULL")) { i++; continue; }
            if (x.Is("PRIMARY")) { c.PrimaryKey = true; i += 2; continue; }
            if (x.Is("UNIQUE")) { c.Unique = true; i++; continue; }
            if (x.Is("DEFAULT"))
            {
                i++;
                int st = i;
                if (i < t.Count && t[i].IsOp("(")) i = MatchParen(t, i) + 1;
                else { if (i < t.Count && (t[i].IsOp("-") || t[i].IsOp("+"))) i++; i++; if (i < t.Count && t[i].IsOp("(")) i = MatchParen(t, i) + 1; }
                c.Default = DefaultExpr(t.GetRange(st, i - st), ctx);
                continue;
            }
            // REFERENCES and CHECK clauses are read past and not kept in the ColDef, while SQL
            // Server enforces both on insert and update.
            if (x.Is("REFERENCES") || x.Is("CHECK"))
            {
                i++;
                while (i < t.Count && !t[i].IsOp(",") && !t[i].IsOp(")")) { if (t[i].IsOp("(")) i = MatchParen(t, i); i++; }
                continue;
            }
            i++;   // CONSTRAINT name, CLUSTERED, ROWGUIDCOL, COLLATE x, ...
        }
        return c;
    }

    static bool IsConstraintWord(Tok t) => t.Is("CONSTRAINT") || t.Is("PRIMARY") || t.Is("IDENTITY") || t.Is("NOT") || t.Is("NULL") || t.Is("DEFAULT") || t.Is("UNIQUE");

    public static string DefaultExpr(List<Tok> t, Ctx ctx)
    {
        // A constant or a parenthesised expression, as SQLite requires.
        var text = Expr(t, ctx);
        return "(" + text + ")";
    }

    /// <summary>CREATE TABLE name (col, ..., constraints) [ON [PRIMARY]] [TEXTIMAGE_ON ...]</summary>
    public static TableDef ParseCreateTable(List<Tok> t, Ctx ctx)
    {
        int i = 0;
        while (!t[i].Is("TABLE")) i++;
        i++;
        var def = new TableDef();
        (def.Name, i) = ReadName(t, i);
        // A name starting with ## also counts as temporary. A global temp table therefore becomes
        // a SQLite TEMP table, visible only to the connection that made it, whereas SQL Server
        // shares ## tables with other sessions.
        def.Temp = def.Name.StartsWith("#");
        if (!t[i].IsOp("(")) throw new TranslateException(102, $"Incorrect syntax near '{t[i].Text}'.");
        int close = MatchParen(t, i);
        var body = t.GetRange(i + 1, close - i - 1);
        int j = 0;
        while (j < body.Count)
        {
            if (body[j].Is("CONSTRAINT")) j += 2;
            if (body[j].Is("PRIMARY") || body[j].Is("UNIQUE"))
            {
                bool pk = body[j].Is("PRIMARY");
                while (!body[j].IsOp("(")) j++;
                int c2 = MatchParen(body, j);
                var cols = body.GetRange(j + 1, c2 - j - 1).Where(z => z.IsName && !z.Is("ASC") && !z.Is("DESC")).Select(z => z.Text).ToList();
                if (pk) def.PrimaryKey = cols; else def.Uniques.Add(cols);
                j = c2 + 1;
                while (j < body.Count && !body[j].IsOp(",")) { if (body[j].IsOp("(")) j = MatchParen(body, j); j++; }
            }
            else if (body[j].Is("FOREIGN") || body[j].Is("CHECK"))
            {
                while (j < body.Count && !body[j].IsOp(",")) { if (body[j].IsOp("(")) j = MatchParen(body, j); j++; }
            }
            else def.Cols.Add(ParseColumn(body, ref j, ctx));
            if (j < body.Count && body[j].IsOp(",")) j++;
        }
        foreach (var c in def.Cols.Where(c => c.PrimaryKey)) def.PrimaryKey = new List<string> { c.Name };
        return def;
    }

    public static (string name, int next) ReadName(List<Tok> t, int i)
    {
        // [db.][dbo.]name
        var parts = new List<string> { t[i].Text };
        i++;
        while (i + 1 < t.Count && t[i].IsOp("."))
        {
            if (t[i + 1].IsOp(".")) { i++; continue; }
            parts.Add(t[i + 1].Text); i += 2;
        }
        return (parts[^1], i);
    }

    /// <summary>Writes a TableDef as SQLite's CREATE TABLE, keeping SQL Server type names as declared types.</summary>
    public static string CreateSql(TableDef def, string? name = null)
    {
        var parts = new List<string>();
        var identity = def.Cols.FirstOrDefault(c => c.Identity);
        foreach (var c in def.Cols)
        {
            var sb = new StringBuilder();
            sb.Append('[').Append(c.Name).Append("] ");
            if (c.Identity) sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
            else
            {
                sb.Append(c.Type);
                if (c.NotNull) sb.Append(" NOT NULL");
                if (c.Default != null) sb.Append(" DEFAULT ").Append(c.Default);
                if (TextTypes.Contains(BaseType(c.Type))) sb.Append(" COLLATE NOCASE");
            }
            parts.Add(sb.ToString());
        }
        var pk = def.PrimaryKey.Where(p => def.Cols.Any(c => c.Name.Equals(p, StringComparison.OrdinalIgnoreCase))).ToList();
        if (pk.Count > 0)
        {
            string cols = string.Join(", ", pk.Select(p => "[" + p + "]"));
            if (identity == null) parts.Add("PRIMARY KEY (" + cols + ")");
            else if (!(pk.Count == 1 && pk[0].Equals(identity.Name, StringComparison.OrdinalIgnoreCase))) parts.Add("UNIQUE (" + cols + ")");
        }
        foreach (var u in def.Uniques.Where(u => u.All(p => def.Cols.Any(c => c.Name.Equals(p, StringComparison.OrdinalIgnoreCase)))))
            parts.Add("UNIQUE (" + string.Join(", ", u.Select(p => "[" + p + "]")) + ")");
        // A table with no columns gets a placeholder column so that SQLite accepts it. SQL Server
        // rejects a CREATE TABLE without columns.
        if (parts.Count == 0) parts.Add("[__empty] int");
        return $"CREATE {(def.Temp ? "TEMP " : "")}TABLE [{name ?? def.Name}] ({string.Join(", ", parts)})";
    }

    public static string BaseType(string type)
    {
        int p = type.IndexOf('(');
        return (p < 0 ? type : type.Substring(0, p)).Trim().ToLowerInvariant();
    }

    // ---------------- helpers shared with the session ----------------

    public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
}
