// Stand-in for SQL Server: the database side of the small server that replaces Microsoft SQL
// Server for the Personal Tax programs. Each database is an SQLite file in the data folder; a
// Session is one client connection (current database, transaction, @@IDENTITY, variables). It runs
// the statements that Translator.cs produces, keeps SQL Server's type names as SQLite's declared
// column types (so result sets carry SQL Server column metadata), emulates the system tables
// (sysobjects, syscolumns, systypes, sys.*, INFORMATION_SCHEMA) and answers with SQL Server's
// error numbers and texts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

/// <summary>
/// DbFiles.Ensure builds a missing database under a .new name, seeding it by running the seed
/// script's GO-separated batches through a Session on that file, then moves it and its WAL side
/// files into place. A Session owns one SQLite connection. ExecuteBatch and ExecuteRpc parse text
/// into statements, ExecStmt walks blocks, IF and WHILE, and Simple hands each statement, by its
/// first keyword, to a handler that rewrites and translates its tokens and runs them through
/// Command, which binds the variables. Any error is added to the output and thrown as StopBatch.
/// TableCols caches table columns; Open and the DDL handlers clear the cache.
/// </summary>
sealed class ServerOptions
{
    public int Port = 1433;
    public string DataDir = "data";
    public string User = "sa";
    public string Password = "";
    public string? Seed;
    public string DefaultDatabase = "master";
    public bool Verbose;
}

sealed class ColInfo
{
    public string Name = "", Decl = "";
    public bool NotNull, Pk, Identity;
    public string? Default;
}

/// <summary>Database files in the data folder: found, created and seeded on first use.</summary>
static class DbFiles
{
    static readonly object Gate = new();

    public static string? Find(ServerOptions o, string name)
    {
        if (!Directory.Exists(o.DataDir)) return null;
        return Directory.GetFiles(o.DataDir, "*.sqlite").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
    }

    public static IEnumerable<string> Names(ServerOptions o) =>
        Directory.Exists(o.DataDir) ? Directory.GetFiles(o.DataDir, "*.sqlite").Select(f => Path.GetFileNameWithoutExtension(f)!).OrderBy(n => n) : Enumerable.Empty<string>();

    /// <summary>Path of the database's file; a new one is created and, unless asked empty, seeded.</summary>
    public static string Ensure(ServerOptions o, string name, bool seed = true)
    {
        if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Trim() == "")
            throw new TranslateException(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        lock (Gate)
        {
            var found = Find(o, name);
            if (found != null) return found;
            Directory.CreateDirectory(o.DataDir);
            var path = Path.Combine(o.DataDir, name + ".sqlite");
            var tmp = path + ".new";
            if (File.Exists(tmp)) File.Delete(tmp);
            if (seed && o.Seed != null && !name.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                using var s = new Session(o, name, tmp);
                int errors = 0;
                foreach (var batch in Translator.SplitGo(File.ReadAllText(o.Seed)))
                    foreach (var e in s.ExecuteBatch(batch, null).OfType<SqlError>())
                    {
                        errors++;
                        Console.Error.WriteLine($"stub: seed {name}: {e.Number} {e.Message}");
                    }
                Console.Error.WriteLine($"stub: database {name} created from {o.Seed} ({errors} errors)");
            }
            else
            {
                using var c = new SqliteConnection($"Data Source={tmp};Pooling=False");
                c.Open();
                using var cmd = c.CreateCommand();
                cmd.CommandText = "PRAGMA journal_mode=WAL";
                cmd.ExecuteNonQuery();
            }
            SqliteConnection.ClearAllPools();
            File.Move(tmp, path);
            foreach (var side in new[] { "-wal", "-shm" }) if (File.Exists(tmp + side)) File.Move(tmp + side, path + side, true);
            return path;
        }
    }
}

sealed partial class Session : IDisposable
{
    readonly ServerOptions options;
    readonly string loginDatabase;
    SqliteConnection conn = null!;
    public string DatabaseName { get; private set; } = "";
    int tranCount;
    long tranDescriptor, nextDescriptor = 1;
    object? lastIdentity;
    int lastRowCount;
    bool noCount;
    long catalogVersion = -1;
    readonly Dictionary<string, List<ColInfo>?> tableCache = new(StringComparer.OrdinalIgnoreCase);

    public Session(ServerOptions options, string database, string? path = null)
    {
        this.options = options;
        loginDatabase = database;
        // A login to a database that has no file creates it, seeded when a seed script is set,
        // instead of failing, where SQL Server rejects the login with error 4060.
        Open(database, path ?? DbFiles.Ensure(options, database));
    }

    void Open(string database, string path)
    {
        conn?.Dispose();
        conn = new SqliteConnection($"Data Source={path};Pooling=False");
        conn.Open();
        Functions.Register(conn);
        // busy_timeout makes a statement wait at most 15 seconds for another session's lock and
        // then fail (MapError reports this as 1222), whereas SQL Server by default waits with no
        // time limit.
        Exec("PRAGMA journal_mode=WAL; PRAGMA synchronous=NORMAL; PRAGMA busy_timeout=15000; PRAGMA foreign_keys=OFF");
        var found = DbFiles.Find(options, database);
        DatabaseName = found != null ? Path.GetFileNameWithoutExtension(found) : database;
        tableCache.Clear();
        catalogVersion = -1;
    }

    /// <summary>Stops the statement that is running (the client sent ATTENTION).</summary>
    public void Interrupt() => SQLitePCL.raw.sqlite3_interrupt(conn.Handle);

    public void Dispose()
    {
        try { if (tranCount > 0) EndTransaction(true); } catch { }
        conn.Dispose();
    }

    void Exec(string sql)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    // ---------------- session-level requests ----------------

    public List<Output> Reset(bool keepTransaction)
    {
        var outs = new List<Output>();
        if (!keepTransaction && tranCount > 0) { try { EndTransaction(true); } catch { } }
        lastIdentity = null; lastRowCount = 0; noCount = false;
        if (!DatabaseName.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase))
        {
            string old = DatabaseName;
            Open(loginDatabase, DbFiles.Ensure(options, loginDatabase));
            outs.Add(new EnvDatabase(DatabaseName, old));
        }
        return outs;
    }

    public List<Output> BeginTransaction()
    {
        if (tranCount == 0) tranDescriptor = nextDescriptor++;
        tranCount++;
        return new List<Output> { new EnvTransaction(8, tranDescriptor) };
    }

    public List<Output> CommitTransaction()
    {
        if (tranCount == 0) return new List<Output> { new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.") };
        tranCount--;
        if (tranCount > 0) return new List<Output>();
        EndTransaction(false);
        return new List<Output> { new EnvTransaction(9, tranDescriptor) };
    }

    public List<Output> RollbackTransaction()
    {
        if (tranCount == 0) return new List<Output> { new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.") };
        EndTransaction(true);
        return new List<Output> { new EnvTransaction(10, tranDescriptor) };
    }

    // A transaction holds SQLite's write lock only while one of its statements runs, so that other
    // sessions read and write meanwhile, as SQL Server lets them: each statement commits at once,
    // and temp triggers (this connection's own) keep each changed table's rows as they were before
    // the session changed them, for ROLLBACK or the session's end to put back. DDL is not undone.
    readonly Dictionary<string, string> undoCols = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Starts keeping the rows of a table that the open transaction is about to change.</summary>
    void KeepForUndo(string table)
    {
        if (tranCount == 0 || undoCols.ContainsKey(table) || TableCols(table) is not { } cols) return;
        string t = table.Replace("]", "]]");
        Exec($"CREATE TEMP TABLE [__undo_{t}] AS SELECT 'I' AS __op, rowid AS __rid, * FROM [{t}] WHERE 0;"
            + $"CREATE TEMP TRIGGER [__undo_{t}_i] AFTER INSERT ON [{t}] BEGIN INSERT INTO [__undo_{t}] (__op, __rid) VALUES ('I', new.rowid); END;"
            + $"CREATE TEMP TRIGGER [__undo_{t}_u] BEFORE UPDATE ON [{t}] BEGIN INSERT INTO [__undo_{t}] SELECT 'K', rowid, * FROM [{t}] WHERE rowid = old.rowid; END;"
            + $"CREATE TEMP TRIGGER [__undo_{t}_d] BEFORE DELETE ON [{t}] BEGIN INSERT INTO [__undo_{t}] SELECT 'K', rowid, * FROM [{t}] WHERE rowid = old.rowid; END;");
        undoCols[table] = string.Concat(cols.Where(c => !c.Identity).Select(c => ", [" + c.Name.Replace("]", "]]") + "]"));
    }

    /// <summary>Ends the transaction; on a rollback each kept table gets its first kept rows back.</summary>
    void EndTransaction(bool rollBack)
    {
        tranCount = 0;
        if (undoCols.Count == 0) return;
        Exec("BEGIN IMMEDIATE");
        foreach (var (table, cols) in undoCols)
        {
            string t = table.Replace("]", "]]"), keep = $"temp.[__undo_{t}]";
            Exec($"DROP TRIGGER IF EXISTS [__undo_{t}_i]; DROP TRIGGER IF EXISTS [__undo_{t}_u]; DROP TRIGGER IF EXISTS [__undo_{t}_d]");
            if (rollBack)
                try
                {
                    Exec($"DELETE FROM [{t}] WHERE rowid IN (SELECT __rid FROM {keep});"
                        + $"INSERT INTO [{t}] (rowid{cols}) SELECT __rid{cols} FROM {keep} k WHERE __op = 'K' AND k.rowid = (SELECT MIN(rowid) FROM {keep} WHERE __rid = k.__rid)");
                }
                catch (SqliteException) { }   // the table was dropped or rebuilt meanwhile
            Exec($"DROP TABLE {keep}");
        }
        Exec("COMMIT");
        undoCols.Clear();
    }

    // ---------------- batches ----------------

    sealed class Run
    {
        public List<Output> Out = new();
        public Dictionary<string, object?> Vars = new();
        public bool Stop;
    }

    sealed class StopBatch : Exception { }

    public List<Output> ExecuteBatch(string sql, Dictionary<string, object?>? parameters)
    {
        var run = new Run();
        if (parameters != null) foreach (var kv in parameters) run.Vars[kv.Key.TrimEnd().ToLowerInvariant()] = kv.Value;
        if (options.Verbose) Console.Error.WriteLine("stub> " + sql.Replace('\n', ' '));
        List<Stmt> stmts;
        try { stmts = Translator.ParseBatch(sql); }
        catch (Exception ex) { run.Out.Add(new SqlError(102, "Incorrect syntax: " + ex.Message)); return run.Out; }
        try
        {
            foreach (var st in stmts) { ExecStmt(st, run); if (run.Stop) break; }
        }
        catch (StopBatch) { }
        return run.Out;
    }

    public List<Output> ExecuteRpc(string proc, List<RpcParam> pars)
    {
        string name = proc.ToLowerInvariant();
        if (name.StartsWith("dbo.")) name = name.Substring(4);
        if (name == "sp_executesql" || name == "sp_prepexec")
        {
            var stmtPar = pars.ElementAtOrDefault(name == "sp_prepexec" ? 2 : 0);
            var values = new Dictionary<string, object?>();
            // For sp_prepexec the first three parameters (handle, parameter list, statement) are
            // passed over, so no prepared handle is sent back and every call runs its statement
            // afresh, where SQL Server returns a handle through the first, output parameter; for
            // both procedures the declared types in the parameter list are ignored.
            int skip = name == "sp_prepexec" ? 3 : 2;
            var outNames = new List<string>();
            for (int i = skip; i < pars.Count; i++)
            {
                values[pars[i].Name] = pars[i].Value;
                if (pars[i].Output) outNames.Add(pars[i].Name);
            }
            var run = new Run();
            foreach (var kv in values) run.Vars[kv.Key.TrimEnd().ToLowerInvariant()] = kv.Value;
            var sql = stmtPar?.Value as string ?? "";
            if (options.Verbose) Console.Error.WriteLine("stub rpc> " + sql.Replace('\n', ' ') + " | " + string.Join(", ", values.Select(kv => kv.Key + "=" + kv.Value)));
            try
            {
                foreach (var st in Translator.ParseBatch(sql)) { ExecStmt(st, run); if (run.Stop) break; }
            }
            catch (StopBatch) { }
            foreach (var n in outNames) run.Out.Add(new ReturnValue(n, run.Vars.GetValueOrDefault(n.TrimEnd().ToLowerInvariant())));
            return run.Out;
        }
        if (name == "sp_reset_connection") return Reset(false);
        // A plain stored procedure call: run it as EXEC name with the parameters as named arguments.
        var args = string.Join(", ", pars.Select((p, i) => (p.Name != "" ? p.Name + " = " : "") + "@__p" + i));
        var vals = new Dictionary<string, object?>();
        for (int i = 0; i < pars.Count; i++) vals["@__p" + i] = pars[i].Value;
        return ExecuteBatch("EXEC " + proc + " " + args, vals);
    }

    void ExecStmt(Stmt st, Run run)
    {
        switch (st)
        {
            case BlockStmt b:
                foreach (var s in b.Body) { ExecStmt(s, run); if (run.Stop) return; }
                break;
            case IfStmt i:
                if (Condition(i.Cond, run)) { if (i.Then != null) ExecStmt(i.Then, run); }
                else if (i.Else != null) ExecStmt(i.Else, run);
                break;
            case WhileStmt w:
                // A WHILE stops silently after a million passes even while its condition still
                // holds, where SQL Server keeps looping until the condition fails or BREAK runs.
                for (int guard = 0; guard < 1_000_000 && Condition(w.Cond, run); guard++)
                {
                    if (w.Body != null) ExecStmt(w.Body, run);
                    if (run.Stop) return;
                }
                break;
            case SimpleStmt s:
                try { Simple(s.Toks, run); }
                catch (SqliteException ex) { Fail(run, MapError(ex)); }
                catch (TranslateException ex) { Fail(run, new SqlError(ex.Number, ex.Message)); }
                catch (Exception ex) when (ex is ArgumentException or IndexOutOfRangeException or InvalidOperationException or FormatException)
                { Fail(run, new SqlError(102, $"Incorrect syntax near '{s.Toks.LastOrDefault()?.Text}'. ({ex.Message})", 15)); }
                break;
        }
    }

    void Fail(Run run, SqlError e)
    {
        run.Out.Add(e);
        if (options.Verbose) Console.Error.WriteLine($"stub error {e.Number}: {e.Message}");
        // Every error ends the whole batch here and leaves the open transaction as it is; in SQL
        // Server with XACT_ABORT off, errors such as 2627 or 515 end only the failing statement,
        // and the batch goes on.
        throw new StopBatch();
    }

    bool Condition(List<Tok> cond, Run run)
    {
        try
        {
            var v = Scalar("SELECT CASE WHEN " + Translator.Expr(cond, Ctx(out var ctx)) + " THEN 1 ELSE 0 END", ctx, run);
            return Convert.ToInt64(v) == 1;
        }
        catch (SqliteException ex) { Fail(run, MapError(ex)); return false; }
        catch (TranslateException ex) { Fail(run, new SqlError(ex.Number, ex.Message)); return false; }
    }

    Translator.Ctx Ctx(out Translator.Ctx ctx)
    {
        ctx = new Translator.Ctx { Database = DatabaseName, ColumnType = null };
        return ctx;
    }

    // ---------------- simple statements ----------------

    void Simple(List<Tok> t, Run run)
    {
        if (t.Count == 0) return;
        string head = t[0].Kind == K.Word ? t[0].Text.ToUpperInvariant() : "";
        Tok? At(int k) => k < t.Count ? t[k] : null;
        switch (head)
        {
            case "SELECT":
            case "WITH":
                Select(t, run);
                return;
            case "INSERT":
                Insert(t, run);
                return;
            case "UPDATE":
                Update(t, run);
                return;
            case "DELETE":
                Delete(t, run);
                return;
            case "CREATE":
                Create(t, run);
                return;
            case "ALTER":
                if (At(1)?.Is("TABLE") == true) { AlterTable(t, run); return; }
                if (At(1)?.Is("DATABASE") == true) return;
                throw new TranslateException(50000, "ALTER " + At(1)?.Text + " is not supported by the stand-in.");
            case "DROP":
                Drop(t, run);
                return;
            case "TRUNCATE":
            {
                var (name, _) = Translator.ReadName(t, 2);
                if (TableCols(name) == null) throw new TranslateException(4701, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
                KeepForUndo(name);
                NonQuery($"DELETE FROM [{name}]", new Translator.Ctx(), run);
                try { NonQuery($"DELETE FROM sqlite_sequence WHERE name = '{name.Replace("'", "''")}'", new Translator.Ctx(), run); } catch (SqliteException) { }
                return;
            }
            case "USE":
            {
                var (name, _) = Translator.ReadName(t, 1);
                UseDatabase(name, run);
                return;
            }
            case "BEGIN":
                run.Out.AddRange(BeginTransaction());
                return;
            case "COMMIT":
                Emit(run, CommitTransaction());
                return;
            case "ROLLBACK":
                Emit(run, RollbackTransaction());
                return;
            // PRINT sends no message and GRANT and DENY change nothing. SAVE TRANSACTION marks no
            // savepoint, so a ROLLBACK TRANSACTION that names a savepoint still undoes the whole
            // transaction here, unlike SQL Server.
            case "SAVE":
            case "PRINT":
            case "GRANT":
            case "DENY":
            case "CHECKPOINT":
            case "DBCC":
                return;
            case "RETURN":
                run.Stop = true;
                return;
            // BREAK sets the same Stop flag as RETURN, so it ends the rest of the batch, where SQL
            // Server's BREAK leaves only the innermost WHILE and carries on after it; CONTINUE has
            // no case here and gets the syntax error below.
            case "BREAK":
                run.Stop = true;
                return;
            case "SET":
                SetStmt(t, run);
                return;
            case "DECLARE":
                Declare(t, run);
                return;
            case "EXEC":
            case "EXECUTE":
                Execute(t, run);
                return;
            case "RAISERROR":
            {
                var msg = t.FirstOrDefault(x => x.Kind == K.Str)?.Text ?? "";
                var nums = t.Where(x => x.Kind == K.Num).Select(x => int.Parse(x.Text)).ToList();
                byte cls = (byte)(nums.Count > 0 ? nums[0] : 16);
                // Severity 10 or less sends nothing, where SQL Server returns the text as an
                // informational message. Above 10 the batch stops here, whereas SQL Server's
                // RAISERROR lets the batch go on. The text is sent as written, with no
                // printf-style substitution of the later arguments.
                if (cls > 10) Fail(run, new SqlError(50000, msg, cls));
                return;
            }
            default:
                throw new TranslateException(102, $"Incorrect syntax near '{t[0].Text}'.");
        }
    }

    void Emit(Run run, List<Output> outs)
    {
        foreach (var o in outs) { if (o is SqlError e) Fail(run, e); run.Out.Add(o); }
    }

    void UseDatabase(string name, Run run)
    {
        // A USE naming a database that has no file creates it (seeded when a seed script is set),
        // where SQL Server fails with error 911.
        if (DbFiles.Find(options, name) == null && !name.Equals(loginDatabase, StringComparison.OrdinalIgnoreCase))
            DbFiles.Ensure(options, name);
        string old = DatabaseName;
        // Switching database rolls back the open transaction and ends it without reporting a
        // transaction change, whereas SQL Server lets a transaction stay open across USE.
        if (tranCount > 0) EndTransaction(true);
        Open(name, DbFiles.Ensure(options, name));
        run.Out.Add(new EnvDatabase(DatabaseName, old));
    }

    void SetStmt(List<Tok> t, Run run)
    {
        if (t.Count > 1 && t[1].Kind == K.Var)
        {
            string name = t[1].Text;
            if (!run.Vars.ContainsKey(name)) throw new TranslateException(137, $"Must declare the scalar variable \"{name}\".");
            var op = t[2].Text;
            var expr = t.GetRange(3, t.Count - 3);
            if (op.Length == 2) expr = new List<Tok> { t[1], new Tok(K.Op, op.Substring(0, 1)), new Tok(K.Op, "(") }.Concat(expr).Append(new Tok(K.Op, ")")).ToList();
            run.Vars[name] = Scalar("SELECT " + Translator.Expr(expr, Ctx(out var ctx)), ctx, run);
            return;
        }
        if (t.Count > 2 && t[1].Is("NOCOUNT")) noCount = t[2].Is("ON");
        // Other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, IDENTITY_INSERT, DATEFORMAT, ...) need nothing here.
    }

    void Declare(List<Tok> t, Run run)
    {
        int i = 1;
        while (i < t.Count)
        {
            if (t[i].Kind != K.Var) { i++; continue; }
            string name = t[i++].Text;
            if (i < t.Count && t[i].Is("AS")) i++;
            if (i < t.Count && t[i].Is("TABLE")) throw new TranslateException(50000, "Table variables are not supported by the stand-in.");
            i++;   // type
            if (i < t.Count && t[i].IsOp("(")) i = Translator.MatchParen(t, i) + 1;
            object? value = null;
            if (i < t.Count && t[i].IsOp("="))
            {
                int st = ++i, d = 0;
                while (i < t.Count && !(d == 0 && t[i].IsOp(","))) { if (t[i].IsOp("(")) d++; if (t[i].IsOp(")")) d--; i++; }
                value = Scalar("SELECT " + Translator.Expr(t.GetRange(st, i - st), Ctx(out var ctx)), ctx, run);
            }
            run.Vars[name] = value;
            if (i < t.Count && t[i].IsOp(",")) i++;
        }
    }

    void Execute(List<Tok> t, Run run)
    {
        int i = 1;
        if (t.Count > 2 && t[1].Kind == K.Var && t[2].IsOp("=")) i = 3;    // EXEC @ret = proc
        var (proc, next) = Translator.ReadName(t, i);
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var args = SplitArgs(t, next);
            if (args.Count == 0) return;
            var sql = Scalar("SELECT " + Translator.Expr(args[0], Ctx(out var c0)), c0, run) as string ?? "";
            var inner = new Run();
            for (int a = 2; a < args.Count; a++)
            {
                var arg = args[a];
                if (arg.Count >= 3 && arg[0].Kind == K.Var && arg[1].IsOp("="))
                    inner.Vars[arg[0].Text] = Scalar("SELECT " + Translator.Expr(arg.GetRange(2, arg.Count - 2), Ctx(out var ca)), ca, run);
            }
            try { foreach (var st in Translator.ParseBatch(sql)) { ExecStmt(st, inner); if (inner.Stop) break; } }
            finally { run.Out.AddRange(inner.Out); }
            if (inner.Out.Any(o => o is SqlError)) throw new StopBatch();
            return;
        }
        if (proc.Equals("sp_rename", StringComparison.OrdinalIgnoreCase))
        {
            var args = SplitArgs(t, next).Select(a => Scalar("SELECT " + Translator.Expr(a, Ctx(out var c1)), c1, run)?.ToString() ?? "").ToList();
            // No caution message is sent, where SQL Server's sp_rename warns that changing part of
            // an object name could break scripts. Any third argument other than COLUMN, such as
            // INDEX, renames a table of the first argument's name.
            if (args.Count >= 2 && args.Count < 3 || (args.Count >= 3 && !args[2].Equals("COLUMN", StringComparison.OrdinalIgnoreCase)))
                NonQuery($"ALTER TABLE [{args[0]}] RENAME TO [{args[1]}]", new Translator.Ctx(), run);
            else
            {
                var parts = args[0].Split('.');
                NonQuery($"ALTER TABLE [{parts[^2]}] RENAME COLUMN [{parts[^1]}] TO [{args[1]}]", new Translator.Ctx(), run);
            }
            tableCache.Clear();
            return;
        }
        throw new TranslateException(2812, $"Could not find stored procedure '{proc}'.");
    }

    static List<List<Tok>> SplitArgs(List<Tok> t, int from)
    {
        var args = new List<List<Tok>>();
        var cur = new List<Tok>();
        int d = 0;
        for (int i = from; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            if (d == 0 && t[i].IsOp(",")) { args.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(t[i]);
        }
        if (cur.Count > 0) args.Add(cur);
        return args;
    }

    // ---------------- SELECT ----------------

    void Select(List<Tok> t, Run run)
    {
        // SELECT @a = expr, @b = expr [FROM ...]: assigns the values of the last row.
        int k = 1;
        if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
        if (k < t.Count && t[k].Is("TOP")) k += 2;
        if (t[0].Is("SELECT") && k + 1 < t.Count && t[k].Kind == K.Var && t[k + 1].IsOp("="))
        {
            var names = new List<string>();
            var rest = new List<Tok>(t.GetRange(0, k));
            int d = 0;
            bool itemStart = true;
            for (int i = k; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsOp("(")) d++; else if (x.IsOp(")")) d--;
                if (d == 0 && itemStart && x.Kind == K.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { names.Add(x.Text); i++; itemStart = false; continue; }
                itemStart = d == 0 && x.IsOp(",");
                rest.Add(x);
            }
            foreach (var n in names) if (!run.Vars.ContainsKey(n)) throw new TranslateException(137, $"Must declare the scalar variable \"{n}\".");
            var rs = Query(Translator.Expr(rest, Ctx(out var ctx)), ctx, run);
            if (rs.Rows.Count > 0)
                for (int c = 0; c < names.Count; c++) run.Vars[names[c]] = rs.Rows[^1][c];
            lastRowCount = rs.Rows.Count;
            return;
        }
        // SELECT ... INTO newtable FROM ...: creates the table from the result's columns.
        int into = -1, depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) depth++; else if (t[i].IsOp(")")) depth--;
            else if (depth == 0 && t[i].Is("INTO")) { into = i; break; }
        }
        if (into > 0)
        {
            var (name, next) = Translator.ReadName(t, into + 1);
            var sel = t.GetRange(0, into).Concat(t.GetRange(next, t.Count - next)).ToList();
            var rs = Query(Translator.Expr(sel, Ctx(out var ctx)), ctx, run);
            if (TableCols(name) != null) throw new TranslateException(2714, $"There is already an object named '{name}' in the database.");
            var def = new TableDef { Name = name, Temp = name.StartsWith("#") };
            // Each new column gets only a type: NOT NULL and the IDENTITY property are not carried
            // over, whereas SQL Server's SELECT INTO copies both from a plain column of the
            // source.
            foreach (var c in rs.Columns) def.Cols.Add(new ColDef { Name = c.Name == "" ? "Column" + (def.Cols.Count + 1) : c.Name, Type = DeclOf(c) });
            Exec(Translator.CreateSql(def));
            tableCache.Remove(name);
            InsertRows(name, def.Cols.Select(c => c.Name).ToList(), rs.Rows);
            Count(run, rs.Rows.Count, 0xC3);
            return;
        }
        t = new List<Tok>(t);
        NormaliseDates(t);
        var result = Query(Translator.Expr(t, Ctx(out var qctx)), qctx, run, Hints(t));
        run.Out.Add(result);
        lastRowCount = result.Rows.Count;
    }

    void InsertRows(string table, List<string> cols, List<object?[]> rows)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = $"INSERT INTO [{table}] ({string.Join(", ", cols.Select(c => "[" + c + "]"))}) VALUES ({string.Join(", ", cols.Select((_, i) => "@p" + i))})";
        foreach (var row in rows)
        {
            cmd.Parameters.Clear();
            for (int i = 0; i < cols.Count; i++) cmd.Parameters.AddWithValue("@p" + i, ToSqlite(row[i]));
            cmd.ExecuteNonQuery();
        }
    }

    static string DeclOf(Column c) => c.Type switch
    {
        "nvarchar" => c.Length > 0 && c.Length <= 4000 ? $"nvarchar({c.Length})" : "nvarchar(max)",
        "varbinary" => c.Length > 0 && c.Length <= 8000 ? $"varbinary({c.Length})" : "varbinary(max)",
        "decimal" => $"decimal({c.Precision},{c.Scale})",
        _ => c.Type,
    };

    // ---------------- INSERT / UPDATE / DELETE ----------------

    void Insert(List<Tok> t, Run run)
    {
        var toks = new List<Tok>(t);
        if (!toks[1].Is("INTO")) toks.Insert(1, new Tok(K.Word, "INTO"));
        var (table, next) = Translator.ReadName(toks, 2);
        NormaliseDates(toks, table, next);
        KeepForUndo(table);
        int n = NonQuery(Translator.Expr(toks, Ctx(out var ctx)), ctx, run);
        var cols = TableCols(table);
        // After an insert into a table without an identity column, lastIdentity keeps its previous
        // value, whereas SQL Server's @@IDENTITY becomes NULL when a statement affects no table
        // with an identity column.
        if (n > 0 && cols != null && cols.Any(c => c.Identity)) lastIdentity = Scalar("SELECT last_insert_rowid()", new Translator.Ctx(), run);
        Count(run, n, 0xC3);
    }

    void Count(Run run, int n, byte cmd)
    {
        lastRowCount = n;
        run.Out.Add(new RowCount(noCount ? -1 : n, cmd));
    }

    void Update(List<Tok> t, Run run)
    {
        var toks = new List<Tok>(t);
        int setAt = toks.FindIndex(x => x.Is("SET"));
        if (setAt < 0) throw new TranslateException(102, "Incorrect syntax near the keyword 'UPDATE'.");
        int fromAt = -1, whereAt = -1, d = 0;
        for (int i = setAt; i < toks.Count; i++)
        {
            if (toks[i].IsOp("(")) d++; else if (toks[i].IsOp(")")) d--;
            else if (d == 0 && toks[i].Is("FROM") && fromAt < 0) fromAt = i;
            else if (d == 0 && toks[i].Is("WHERE") && whereAt < 0) whereAt = i;
        }
        var (target, _) = Translator.ReadName(toks, 1);
        string targetTable = target;
        // SET targets may be qualified (P.Col = ...): SQLite wants the bare column name.
        for (int i = setAt + 1; i < (fromAt > 0 ? fromAt : whereAt > 0 ? whereAt : toks.Count); i++)
            if (toks[i].IsName && i + 2 < toks.Count && toks[i + 1].IsOp(".") && toks[i + 2].IsName && i + 3 < toks.Count && toks[i + 3].IsOp("=")
                && (toks[i - 1].Is("SET") || toks[i - 1].IsOp(",")))
            { toks.RemoveRange(i, 2); if (fromAt > i) fromAt -= 2; if (whereAt > i) whereAt -= 2; }
        if (fromAt > 0)
        {
            // UPDATE alias SET ... FROM A alias JOIN B ON ... WHERE ...  ->  UPDATE table AS alias SET ... FROM <others> WHERE <join> AND ...
            var from = toks.GetRange(fromAt + 1, (whereAt > 0 ? whereAt : toks.Count) - fromAt - 1);
            var where = whereAt > 0 ? toks.GetRange(whereAt + 1, toks.Count - whereAt - 1) : new List<Tok>();
            var (fromRest, cond, realTable) = DetachTarget(from, target);
            if (realTable != null) targetTable = realTable;
            var sb = new List<Tok> { new(K.Word, "UPDATE"), new(K.Quoted, targetTable), new(K.Word, "AS"), new(K.Quoted, target) };
            sb.AddRange(toks.GetRange(setAt, fromAt - setAt));
            if (fromRest.Count > 0) { sb.Add(new Tok(K.Word, "FROM")); sb.AddRange(fromRest); }
            var conds = new List<List<Tok>>();
            if (cond.Count > 0) conds.Add(cond);
            if (where.Count > 0) conds.Add(where);
            if (conds.Count > 0)
            {
                sb.Add(new Tok(K.Word, "WHERE"));
                for (int i = 0; i < conds.Count; i++)
                {
                    if (i > 0) sb.Add(new Tok(K.Word, "AND"));
                    sb.Add(new Tok(K.Op, "(")); sb.AddRange(conds[i]); sb.Add(new Tok(K.Op, ")"));
                }
            }
            toks = sb;
            setAt = toks.FindIndex(x => x.Is("SET"));
        }
        KeepForUndo(targetTable);
        // SET @v = col = expr: rows are updated one at a time, carrying the variable along.
        if (setAt + 3 < toks.Count && toks[setAt + 1].Kind == K.Var && toks[setAt + 2].IsOp("="))
        {
            UpdateWithVariable(toks, setAt, targetTable, run);
            return;
        }
        NormaliseDates(toks, targetTable, setAt);
        int n = NonQuery(Translator.Expr(toks, Ctx(out var ctx)), ctx, run);
        Count(run, n, 0xC5);
    }

    /// <summary>Takes the target (by alias or name) out of a FROM list; returns the rest, its join condition and its table.</summary>
    static (List<Tok> rest, List<Tok> cond, string? table) DetachTarget(List<Tok> from, string target)
    {
        // Split the FROM list into items: [joinWords] table [AS] [alias] [ON cond]
        var items = new List<(List<Tok> join, List<Tok> table, List<Tok> cond)>();
        int i = 0;
        while (i < from.Count)
        {
            var join = new List<Tok>();
            while (i < from.Count && (from[i].Is("INNER") || from[i].Is("LEFT") || from[i].Is("RIGHT") || from[i].Is("OUTER") || from[i].Is("FULL") || from[i].Is("CROSS") || from[i].Is("JOIN") || from[i].IsOp(",")))
                join.Add(from[i++]);
            var tbl = new List<Tok>();
            int d = 0;
            while (i < from.Count && !(d == 0 && (from[i].Is("ON") || from[i].IsOp(",") || from[i].Is("JOIN") || from[i].Is("INNER") || from[i].Is("LEFT") || from[i].Is("RIGHT") || from[i].Is("CROSS") || from[i].Is("FULL"))))
            { if (from[i].IsOp("(")) d++; if (from[i].IsOp(")")) d--; tbl.Add(from[i++]); }
            var cond = new List<Tok>();
            if (i < from.Count && from[i].Is("ON"))
            {
                i++;
                while (i < from.Count && !(d == 0 && (from[i].IsOp(",") || from[i].Is("JOIN") || from[i].Is("INNER") || from[i].Is("LEFT") || from[i].Is("RIGHT") || from[i].Is("CROSS") || from[i].Is("FULL"))))
                { if (from[i].IsOp("(")) d++; if (from[i].IsOp(")")) d--; cond.Add(from[i++]); }
            }
            items.Add((join, tbl, cond));
        }
        int hit = items.FindIndex(it => it.table.Count > 0 && (it.table[^1].Text.Equals(target, StringComparison.OrdinalIgnoreCase) || (it.table.Count == 1 && it.table[0].Text.Equals(target, StringComparison.OrdinalIgnoreCase))));
        if (hit < 0) return (from, new List<Tok>(), null);
        var target0 = items[hit];
        string? realTable = target0.table.Count > 0 ? Translator.ReadName(target0.table, 0).name : null;
        var condOut = new List<Tok>(target0.cond);
        items.RemoveAt(hit);
        if (hit == 0 && items.Count > 0)
        {
            // the next item's join condition now ties it to the target: move it to WHERE
            var first = items[0];
            if (first.cond.Count > 0) { if (condOut.Count > 0) condOut.Add(new Tok(K.Word, "AND")); condOut.AddRange(first.cond); }
            items[0] = (new List<Tok>(), first.table, new List<Tok>());
        }
        var rest = new List<Tok>();
        foreach (var it in items)
        {
            rest.AddRange(it.join); rest.AddRange(it.table);
            if (it.cond.Count > 0) { rest.Add(new Tok(K.Word, "ON")); rest.AddRange(it.cond); }
        }
        return (rest, condOut, realTable);
    }

    void UpdateWithVariable(List<Tok> toks, int setAt, string table, Run run)
    {
        string var = toks[setAt + 1].Text;
        if (!run.Vars.ContainsKey(var)) throw new TranslateException(137, $"Must declare the scalar variable \"{var}\".");
        bool hasCol = toks[setAt + 3].IsName && setAt + 4 < toks.Count && toks[setAt + 4].IsOp("=");
        int whereAt = toks.FindIndex(setAt, x => x.Is("WHERE"));
        var where = whereAt > 0 ? toks.GetRange(whereAt, toks.Count - whereAt) : new List<Tok>();
        int exprStart = hasCol ? setAt + 5 : setAt + 3;
        int exprEnd = whereAt > 0 ? whereAt : toks.Count;
        var expr = toks.GetRange(exprStart, exprEnd - exprStart);
        var ids = Query("SELECT rowid FROM [" + table + "] " + Translator.Expr(where, Ctx(out var wctx)), wctx, run);
        var exprSql = Translator.Expr(expr, Ctx(out var ectx));
        foreach (var row in ids.Rows)
        {
            run.Vars["@__rid"] = row[0];
            ectx.Vars.Add("@__rid");
            object? value;
            if (hasCol)
            {
                string col = toks[setAt + 3].Text;
                NonQuery($"UPDATE [{table}] SET [{col}] = ({exprSql}) WHERE rowid = @__rid", ectx, run);
                value = Scalar($"SELECT [{col}] FROM [{table}] WHERE rowid = @__rid", ectx, run);
            }
            else value = Scalar($"SELECT ({exprSql}) FROM [{table}] WHERE rowid = @__rid", ectx, run);
            run.Vars[var] = value;
        }
        Count(run, ids.Rows.Count, 0xC5);
    }

    void Delete(List<Tok> t, Run run)
    {
        var toks = new List<Tok>(t);
        int i = 1;
        // TOP and its count are dropped, so every matching row is deleted, where SQL Server
        // deletes at most that many.
        if (i < toks.Count && toks[i].Is("TOP")) { toks.RemoveRange(i, 2); }
        bool hasFrom = toks[i].Is("FROM");
        int nameAt = hasFrom ? i + 1 : i;
        var (name, next) = Translator.ReadName(toks, nameAt);
        if (next < toks.Count && toks[next].Is("FROM"))
        {
            // DELETE alias FROM A alias JOIN ... WHERE ...  ->  DELETE FROM A WHERE rowid IN (SELECT alias.rowid FROM ... WHERE ...)
            var rest = toks.GetRange(next + 1, toks.Count - next - 1);
            var table = FromTableOf(rest, name) ?? name;
            var sel = new List<Tok> { new(K.Word, "DELETE"), new(K.Word, "FROM"), new(K.Quoted, table), new(K.Word, "WHERE"), new(K.Word, "rowid"), new(K.Word, "IN"),
                new(K.Op, "("), new(K.Word, "SELECT"), new(K.Quoted, name), new(K.Op, "."), new(K.Word, "rowid"), new(K.Word, "FROM") };
            sel.AddRange(rest);
            sel.Add(new Tok(K.Op, ")"));
            toks = sel;
        }
        else if (!hasFrom) toks.Insert(1, new Tok(K.Word, "FROM"));
        KeepForUndo(Translator.ReadName(toks, 2).name);
        NormaliseDates(toks);
        int n = NonQuery(Translator.Expr(toks, Ctx(out var ctx)), ctx, run);
        Count(run, n, 0xC4);
    }

    static string? FromTableOf(List<Tok> from, string alias)
    {
        for (int i = 0; i + 1 < from.Count; i++)
        {
            if (!from[i].IsName) continue;
            int j = i + 1;
            if (from[j].Is("AS")) j++;
            if (j < from.Count && from[j].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) && from[j].IsName) return from[i].Text;
        }
        return null;
    }

    /// <summary>String literals assigned or compared to datetime columns are stored as yyyy-MM-dd HH:mm:ss.fff.</summary>
    void NormaliseDates(List<Tok> toks, string? table = null, int from = 0)
    {
        var dateCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var tables = toks.Where(x => x.IsName && x.Text.Length > 0 && !x.Text.StartsWith("__")).Select(x => x.Text).Distinct(StringComparer.OrdinalIgnoreCase);
        foreach (var tb in tables)
        {
            if (!toks.Any(x => x.Is("FROM") || x.Is("JOIN") || x.Is("INTO") || x.Is("UPDATE"))) break;
            var cols0 = TableCols(tb);
            if (cols0 != null) foreach (var c in cols0.Where(c => IsDateType(c.Decl))) dateCols.Add(c.Name);
        }
        if (dateCols.Count == 0) return;
        var cols = table != null ? TableCols(table) : null;
        // INSERT ... (a, b) VALUES ('x', 'y')
        int open = toks.FindIndex(from, x => x.IsOp("("));
        int values = toks.FindIndex(from, x => x.Is("VALUES"));
        if (cols != null && toks[0].Is("INSERT") && open >= 0 && values > open)
        {
            int close = Translator.MatchParen(toks, open);
            var names = toks.GetRange(open + 1, close - open - 1).Where(x => x.IsName).Select(x => x.Text).ToList();
            int p = values + 1;
            while (p < toks.Count && toks[p].IsOp("("))
            {
                int end = Translator.MatchParen(toks, p), idx = 0, d = 0;
                for (int k = p + 1; k < end; k++)
                {
                    if (toks[k].IsOp("(")) d++; else if (toks[k].IsOp(")")) d--;
                    else if (d == 0 && toks[k].IsOp(",")) { idx++; continue; }
                    if (d == 0 && toks[k].Kind == K.Str && idx < names.Count && IsDateCol(cols, names[idx]) && (k == p + 1 || toks[k - 1].IsOp(",")))
                        toks[k] = DateLiteral(toks[k]);
                }
                p = end + 1;
                if (p < toks.Count && toks[p].IsOp(",")) p++;
            }
        }
        // col = 'x', 'x' < col, col BETWEEN 'x' AND 'y' ... anywhere
        string[] cmp = { "=", "<>", "!=", "<", ">", "<=", ">=" };
        for (int k = 0; k < toks.Count; k++)
        {
            if (toks[k].Kind != K.Str) continue;
            bool date = false;
            if (k >= 2 && toks[k - 1].Kind == K.Op && cmp.Contains(toks[k - 1].Text) && toks[k - 2].IsName && dateCols.Contains(toks[k - 2].Text)) date = true;
            if (k + 2 < toks.Count && toks[k + 1].Kind == K.Op && cmp.Contains(toks[k + 1].Text) && toks[k + 2].IsName && dateCols.Contains(toks[k + 2].Text)
                && !(k + 3 < toks.Count && toks[k + 3].IsOp("."))) date = true;
            if (k >= 2 && toks[k - 1].Is("BETWEEN") && toks[k - 2].IsName && dateCols.Contains(toks[k - 2].Text)) date = true;
            if (k >= 4 && toks[k - 1].Is("AND") && toks[k - 3].Is("BETWEEN") && toks[k - 4].IsName && dateCols.Contains(toks[k - 4].Text)) date = true;
            if (date) toks[k] = DateLiteral(toks[k]);
        }
    }

    static bool IsDateType(string decl) => Translator.BaseType(decl) is "datetime" or "smalldatetime" or "date" or "datetime2";
    static bool IsDateCol(List<ColInfo> cols, string name) => cols.Any(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase) && IsDateType(c.Decl));
    static Tok DateLiteral(Tok t) => Functions.ParseDate(t.Text) is DateTime d ? new Tok(K.Str, Translator.FormatDate(d)) : t;

    // ---------------- CREATE / ALTER / DROP ----------------

    void Create(List<Tok> t, Run run)
    {
        int i = 1;
        bool unique = false;
        while (i < t.Count && (t[i].Is("UNIQUE") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED"))) { unique |= t[i].Is("UNIQUE"); i++; }
        var what = t[i].Text.ToUpperInvariant();
        switch (what)
        {
            case "TABLE":
            {
                var def = Translator.ParseCreateTable(t, Ctx(out _));
                if (TableCols(def.Name) != null) throw new TranslateException(2714, $"There is already an object named '{def.Name}' in the database.");
                Exec(Translator.CreateSql(def));
                tableCache.Remove(def.Name);
                return;
            }
            case "INDEX":
            {
                var idx = t[i + 1].Text;
                int on = t.FindIndex(x => x.Is("ON"));
                var (table, next) = Translator.ReadName(t, on + 1);
                int close = Translator.MatchParen(t, next);
                var cols = string.Join(" ", t.GetRange(next, close - next + 1));
                // The SQLite index is named table_index and created IF NOT EXISTS, so repeating an
                // index name on the same table passes silently, where SQL Server fails with error
                // 1913; CLUSTERED and NONCLUSTERED are dropped.
                Exec($"CREATE {(unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS [{table}_{idx}] ON [{table}] {cols}");
                return;
            }
            case "VIEW":
            {
                var (name, next) = Translator.ReadName(t, i + 1);
                int asAt = t.FindIndex(next, x => x.Is("AS"));
                var body = Translator.Expr(t.GetRange(asAt + 1, t.Count - asAt - 1), Ctx(out _));
                Exec($"CREATE VIEW [{name}] AS {body}");
                return;
            }
            case "DATABASE":
                // An existing name returns without error, where SQL Server fails with error 1801,
                // and a new file is created empty, without the seed script.
                DbFiles.Ensure(options, t[i + 1].Text, seed: false);
                return;
            case "PROCEDURE":
            case "PROC":
            case "FUNCTION":
            case "TRIGGER":
                // The object is not created, so a later EXEC of such a procedure fails in Execute
                // with error 2812, where SQL Server would have stored and run it.
                Console.Error.WriteLine($"stub: CREATE {what} {t[i + 1].Text} ignored (not supported by the stand-in)");
                return;
            default:
                throw new TranslateException(102, $"Incorrect syntax near '{t[i].Text}'.");
        }
    }

    void Drop(List<Tok> t, Run run)
    {
        string what = t[1].Text.ToUpperInvariant();
        int i = 2;
        bool ifExists = false;
        if (i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
        while (i < t.Count)
        {
            var (name, next) = Translator.ReadName(t, i);
            switch (what)
            {
                case "TABLE":
                    if (TableCols(name) == null)
                    {
                        if (ifExists) break;
                        throw new TranslateException(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.");
                    }
                    Exec($"DROP TABLE [{name}]");
                    tableCache.Remove(name);
                    break;
                case "VIEW": Exec($"DROP VIEW {(ifExists ? "IF EXISTS " : "")}[{name}]"); break;
                case "INDEX":
                {
                    // DROP INDEX table.index  or  DROP INDEX index ON table
                    var parts = new List<string> { t[i].Text };
                    int j = i + 1;
                    while (j + 1 < t.Count && t[j].IsOp(".")) { parts.Add(t[j + 1].Text); j += 2; }
                    string idx = parts[^1], table = parts.Count > 1 ? parts[^2] : "";
                    if (j < t.Count && t[j].Is("ON")) { (table, j) = Translator.ReadName(t, j + 1); }
                    Exec($"DROP INDEX IF EXISTS [{table}_{idx}]");
                    next = j;
                    break;
                }
                case "DATABASE":
                {
                    var f = DbFiles.Find(options, name);
                    if (f == null) throw new TranslateException(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
                    SqliteConnection.ClearAllPools();
                    foreach (var side in new[] { "", "-wal", "-shm" }) if (File.Exists(f + side)) File.Delete(f + side);
                    break;
                }
                default:
                    Console.Error.WriteLine($"stub: DROP {what} {name} ignored");
                    break;
            }
            i = next;
            if (i < t.Count && t[i].IsOp(",")) i++; else break;
        }
    }

    void AlterTable(List<Tok> t, Run run)
    {
        var (table, i) = Translator.ReadName(t, 2);
        var cols = TableCols(table) ?? throw new TranslateException(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        var def = LoadDef(table, cols);
        if (i < t.Count && (t[i].Is("WITH") || t[i].Is("NOCHECK") || t[i].Is("CHECK"))) { i++; if (t[i - 1].Is("WITH")) i++; }
        string action = t[i].Text.ToUpperInvariant();
        i++;
        var ctx = Ctx(out _);
        bool rebuild = false;
        var dropped = new List<string>();
        Func<string, ColDef?> col = n => def.Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
        if (action == "ADD")
        {
            while (i < t.Count)
            {
                if (t[i].Is("CONSTRAINT") || t[i].Is("PRIMARY") || t[i].Is("UNIQUE") || t[i].Is("DEFAULT") || t[i].Is("FOREIGN") || t[i].Is("CHECK"))
                {
                    if (t[i].Is("CONSTRAINT")) i += 2;
                    if (t[i].Is("PRIMARY") || t[i].Is("UNIQUE"))
                    {
                        bool pk = t[i].Is("PRIMARY");
                        int open = t.FindIndex(i, x => x.IsOp("("));
                        int close = Translator.MatchParen(t, open);
                        var keyCols = t.GetRange(open + 1, close - open - 1).Where(x => x.IsName && !x.Is("ASC") && !x.Is("DESC")).Select(x => x.Text).ToList();
                        if (pk && def.PrimaryKey.Count > 0 && !(def.Cols.Any(c => c.Identity) && def.PrimaryKey.Count == 1 && def.Cols.First(c => c.Identity).Name.Equals(def.PrimaryKey[0], StringComparison.OrdinalIgnoreCase) && !HasPkObject(table)))
                            throw new TranslateException(1779, $"Table '{table}' already has a primary key defined on it.");
                        if (pk) def.PrimaryKey = keyCols; else def.Uniques.Add(keyCols);
                        i = close + 1;
                        if (pk) MarkPk(table, true);
                    }
                    else if (t[i].Is("DEFAULT"))
                    {
                        int st = ++i;
                        while (i < t.Count && !t[i].Is("FOR")) { if (t[i].IsOp("(")) i = Translator.MatchParen(t, i); i++; }
                        var expr = t.GetRange(st, i - st);
                        var c = col(t[i + 1].Text) ?? throw new TranslateException(1752, $"Column '{t[i + 1].Text}' in table '{table}' is invalid for creating a default constraint.");
                        c.Default = Translator.DefaultExpr(expr, ctx);
                        i += 2;
                    }
                    else
                    {
                        while (i < t.Count && !t[i].IsOp(",")) { if (t[i].IsOp("(")) i = Translator.MatchParen(t, i); i++; }
                    }
                    rebuild = true;
                }
                else
                {
                    var c = Translator.ParseColumn(t, ref i, ctx);
                    if (col(c.Name) != null)
                        throw new TranslateException(2705, $"Column names in each table must be unique. Column name '{c.Name}' in table '{table}' is specified more than once.");
                    def.Cols.Add(c);
                    if (c.PrimaryKey) { def.PrimaryKey = new List<string> { c.Name }; MarkPk(table, true); }
                    if (c.Identity || c.PrimaryKey || c.Unique || (c.NotNull && c.Default == null) || (c.Default != null && !IsConstant(c.Default)))
                        rebuild = true;
                    else
                    {
                        string sql = Translator.CreateSql(new TableDef { Cols = { c } }, "x");
                        sql = sql.Substring(sql.IndexOf('(') + 1);
                        Exec($"ALTER TABLE [{table}] ADD COLUMN {sql.Substring(0, sql.Length - 1)}");
                    }
                }
                if (i < t.Count && t[i].IsOp(",")) i++; else break;
            }
        }
        else if (action == "ALTER")
        {
            if (t[i].Is("COLUMN")) i++;
            var c = Translator.ParseColumn(t, ref i, ctx);
            var old = col(c.Name) ?? throw new TranslateException(4924, $"ALTER TABLE ALTER COLUMN failed because column '{c.Name}' does not exist in table '{table}'.");
            old.Type = c.Type;
            old.NotNull = c.NotNull;
            if (old.Identity && Translator.BaseType(c.Type) is not ("int" or "bigint")) old.Identity = false;
            rebuild = true;
        }
        else if (action == "DROP")
        {
            while (i < t.Count)
            {
                bool constraint = t[i].Is("CONSTRAINT");
                if (t[i].Is("COLUMN") || constraint) i++;
                string name = t[i++].Text;
                var c = constraint ? null : col(name);
                if (c != null)
                {
                    def.Cols.Remove(c);
                    def.PrimaryKey.RemoveAll(p => p.Equals(name, StringComparison.OrdinalIgnoreCase));
                    dropped.Add(name);
                }
                else if (name.StartsWith("PK_", StringComparison.OrdinalIgnoreCase) && (def.PrimaryKey.Count > 0 || HasPkObject(table)))
                {
                    if (!def.Cols.Any(x => x.Identity)) def.PrimaryKey.Clear();
                    MarkPk(table, false);
                }
                else if (name.StartsWith("DF_", StringComparison.OrdinalIgnoreCase) && def.Cols.FirstOrDefault(x => x.Default != null && ("DF_" + table + "_" + x.Name).Equals(name, StringComparison.OrdinalIgnoreCase)) is ColDef dc)
                    dc.Default = null;
                else if (constraint || !t.Any(x => x.Is("COLUMN")))
                    throw new TranslateException(3728, $"'{name}' is not a constraint.");
                else
                    throw new TranslateException(4924, $"ALTER TABLE DROP COLUMN failed because column '{name}' does not exist in table '{table}'.");
                if (i < t.Count && t[i].IsOp(",")) i++; else break;
            }
            rebuild = true;
        }
        else throw new TranslateException(102, $"Incorrect syntax near '{action}'.");
        if (rebuild) Rebuild(table, def);
        tableCache.Remove(table);
    }

    static bool IsConstant(string sqliteDefault)
    {
        var s = sqliteDefault.Trim('(', ')', ' ');
        return Regex.IsMatch(s, @"^(-?[0-9.]+|'([^']|'')*'|NULL)$", RegexOptions.IgnoreCase);
    }

    TableDef LoadDef(string table, List<ColInfo> cols)
    {
        var def = new TableDef { Name = table };
        foreach (var c in cols)
            def.Cols.Add(new ColDef { Name = c.Name, Type = c.Identity ? "int" : c.Decl, NotNull = c.NotNull, Default = c.Default == null ? null : "(" + c.Default + ")", Identity = c.Identity, PrimaryKey = false });
        def.PrimaryKey = cols.Where(c => c.Pk).Select(c => c.Name).ToList();
        return def;
    }

    /// <summary>Recreates a table with a new definition, copying the rows of the columns that remain.</summary>
    void Rebuild(string table, TableDef def)
    {
        var oldCols = TableCols(table)!;
        var keep = def.Cols.Where(c => oldCols.Any(o => o.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase))).Select(c => "[" + c.Name + "]").ToList();
        var indexes = new List<string>();
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @t AND sql IS NOT NULL";
            cmd.Parameters.AddWithValue("@t", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) indexes.Add(r.GetString(0));
        }
        string tmp = "__rebuild_" + table;
        Exec("SAVEPOINT rebuild");
        try
        {
            Exec($"DROP TABLE IF EXISTS [{tmp}]");
            Exec(Translator.CreateSql(def, tmp));
            if (keep.Count > 0) Exec($"INSERT INTO [{tmp}] ({string.Join(", ", keep)}) SELECT {string.Join(", ", keep)} FROM [{table}]");
            Exec($"DROP TABLE [{table}]");
            Exec($"ALTER TABLE [{tmp}] RENAME TO [{table}]");
            foreach (var ix in indexes) { try { Exec(ix); } catch (SqliteException) { } }
            Exec("RELEASE rebuild");
        }
        catch
        {
            Exec("ROLLBACK TO rebuild"); Exec("RELEASE rebuild");
            tableCache.Remove(table);
            throw;
        }
        tableCache.Remove(table);
    }

    // The PK object that sysobjects shows for an identity-only table is kept in a small side table.
    void MarkPk(string table, bool on)
    {
        Exec("CREATE TABLE IF NOT EXISTS [__pk_objects] (name TEXT COLLATE NOCASE PRIMARY KEY)");
        using var cmd = conn.CreateCommand();
        cmd.CommandText = on ? "INSERT OR IGNORE INTO [__pk_objects] VALUES (@t)" : "DELETE FROM [__pk_objects] WHERE name = @t";
        cmd.Parameters.AddWithValue("@t", table);
        cmd.ExecuteNonQuery();
    }

    bool HasPkObject(string table)
    {
        try
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT count(*) FROM [__pk_objects] WHERE name = @t";
            cmd.Parameters.AddWithValue("@t", table);
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }
        catch (SqliteException) { return false; }
    }

    // ---------------- running SQL ----------------

    List<ColInfo>? TableCols(string table)
    {
        if (tableCache.TryGetValue(table, out var cached)) return cached;
        var list = new List<ColInfo>();
        string sqlText = "";
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type IN ('table','view') AND name = @t COLLATE NOCASE UNION ALL SELECT sql FROM sqlite_temp_master WHERE type = 'table' AND name = @t COLLATE NOCASE";
            cmd.Parameters.AddWithValue("@t", table);
            var o = cmd.ExecuteScalar();
            if (o == null) { tableCache[table] = null; return null; }
            sqlText = o as string ?? "";
        }
        using (var cmd = conn.CreateCommand())
        {
            cmd.CommandText = $"PRAGMA table_info([{table}])";
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                var c = new ColInfo
                {
                    Name = r.GetString(1), Decl = r.IsDBNull(2) ? "" : r.GetString(2), NotNull = r.GetInt64(3) != 0,
                    Default = r.IsDBNull(4) ? null : r.GetString(4), Pk = r.GetInt64(5) != 0,
                };
                c.Identity = c.Pk && c.Decl == "INTEGER" && sqlText.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
                if (c.Name != "__empty") list.Add(c);
            }
        }
        tableCache[table] = list;
        return list;
    }

    SqliteCommand Command(string sql, Translator.Ctx ctx, Run run)
    {
        var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        if (ctx.UsesCatalog) BuildCatalog();
        foreach (var v in ctx.Vars)
        {
            object? value;
            if (v == "@__identity") value = lastIdentity;
            else if (v == "@__rowcount") value = lastRowCount;
            else if (v == "@__trancount") value = tranCount;
            else if (!run.Vars.TryGetValue(v, out value))
                throw new TranslateException(137, $"Must declare the scalar variable \"{v}\".");
            if (sql.Contains(v, StringComparison.OrdinalIgnoreCase)) cmd.Parameters.AddWithValue(v, ToSqlite(value));
        }
        if (options.Verbose) Console.Error.WriteLine("sqlite> " + sql);
        return cmd;
    }

    int NonQuery(string sql, Translator.Ctx ctx, Run run)
    {
        using var cmd = Command(sql, ctx, run);
        return cmd.ExecuteNonQuery();
    }

    object? Scalar(string sql, Translator.Ctx ctx, Run run)
    {
        using var cmd = Command(sql, ctx, run);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    ResultSet Query(string sql, Translator.Ctx ctx, Run run, List<string?>? hints = null)
    {
        using var cmd = Command(sql, ctx, run);
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        var rows = new List<object?[]>();
        while (r.Read())
        {
            var row = new object?[n];
            for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        var cols = new List<Column>();
        var schema = r.GetSchemaTable();
        for (int i = 0; i < n; i++)
        {
            string name = r.GetName(i);
            string? baseTable = schema.Rows[i]["BaseTableName"] as string;
            string? baseCol = schema.Rows[i]["BaseColumnName"] as string;
            ColInfo? info = null;
            if (!string.IsNullOrEmpty(baseTable) && !string.IsNullOrEmpty(baseCol))
                info = TableCols(baseTable)?.FirstOrDefault(c => c.Name.Equals(baseCol, StringComparison.OrdinalIgnoreCase));
            if (!Regex.IsMatch(name, @"^[\w# $.-]+$") || (info == null && name.Contains('(')))
                name = "";
            string? hint = hints != null && i < hints.Count ? hints[i] : null;
            var col = info != null ? Types.FromDecl(name, info.Identity ? "INTEGER" : info.Decl) : hint != null ? Types.FromDecl(name, hint) : Types.Infer(name, rows, i);
            for (int k = 0; k < rows.Count; k++) rows[k][i] = Types.Out(col, rows[k][i]);
            if (col.Type == "nvarchar" && col.Length > 0 && rows.Any(row => row[i] is string s && s.Length > col.Length)) col.Length = 0;
            cols.Add(col);
        }
        return new ResultSet(cols, rows);
    }

    static readonly HashSet<string> SameType = new(StringComparer.OrdinalIgnoreCase) { "isnull", "coalesce", "min", "max", "sum", "avg", "round", "abs" };

    /// <summary>SQL Server's type for computed items of the SELECT list: CAST/CONVERT targets, COUNT,
    /// and ISNULL/SUM/MIN/MAX/... over a column, whose declared type SQLite does not report.</summary>
    List<string?>? Hints(List<Tok> t)
    {
        int i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i++; if (i < t.Count && t[i].IsOp("(")) i = Translator.MatchParen(t, i); i++; if (i < t.Count && t[i].Is("PERCENT")) i++; }
        var items = new List<List<Tok>>();
        var cur = new List<Tok>();
        int d = 0, from = -1;
        for (; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            if (d == 0 && (t[i].Is("FROM") || t[i].Is("INTO") || t[i].Is("WHERE") || t[i].Is("UNION") || t[i].Is("ORDER") || t[i].Is("GROUP"))) { if (t[i].Is("FROM")) from = i; break; }
            if (d == 0 && t[i].IsOp(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(t[i]);
        }
        items.Add(cur);
        if (items.Any(it => it.Any(x => x.IsOp("*")) && it.Count <= 3)) return null;
        // tables of the FROM list and their aliases
        var tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (from > 0)
        {
            d = 0;
            for (int k = from + 1; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) d++; else if (t[k].IsOp(")")) d--;
                if (d != 0) continue;
                if (t[k].Is("WHERE") || t[k].Is("GROUP") || t[k].Is("ORDER") || t[k].Is("UNION") || t[k].Is("HAVING")) break;
                bool starts = k == from + 1 || t[k - 1].Is("JOIN") || t[k - 1].IsOp(",");
                if (!starts || !t[k].IsName) continue;
                var (name, next) = Translator.ReadName(t, k);
                tables[name] = name;
                if (next < t.Count && t[next].Is("AS")) next++;
                if (next < t.Count && t[next].IsName && !t[next].Is("ON") && !t[next].Is("WHERE") && !t[next].Is("INNER") && !t[next].Is("LEFT") && !t[next].Is("RIGHT") && !t[next].Is("JOIN") && !t[next].Is("CROSS") && !t[next].Is("FULL") && !t[next].Is("GROUP") && !t[next].Is("ORDER") && !t[next].Is("WITH"))
                    tables[t[next].Text] = name;
            }
        }
        string? ColType(List<Tok> e)
        {
            string? alias = null, col;
            if (e.Count == 1 && e[0].IsName) col = e[0].Text;
            else if (e.Count == 3 && e[0].IsName && e[1].IsOp(".") && e[2].IsName) { alias = e[0].Text; col = e[2].Text; }
            else return null;
            foreach (var kv in tables)
            {
                if (alias != null && !kv.Key.Equals(alias, StringComparison.OrdinalIgnoreCase)) continue;
                var c = TableCols(kv.Value)?.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
                if (c != null) return c.Identity ? "int" : c.Decl;
            }
            return null;
        }
        var hints = new List<string?>();
        foreach (var it0 in items)
        {
            var it = it0;
            if (it.Count >= 3 && it[1].IsOp("=") && it[0].Kind != K.Var) it = it.GetRange(2, it.Count - 2);
            else if (it.Count >= 3 && it[^2].Is("AS")) it = it.GetRange(0, it.Count - 2);
            else if (it.Count >= 2 && (it[^1].IsName || it[^1].Kind == K.Str) && (it[^2].IsOp(")") || it[^2].IsName) && !it[^1].Is("END")) it = it.GetRange(0, it.Count - 1);
            string? hint = null;
            if (it.Count >= 3 && it[0].Kind == K.Word && it[1].IsOp("(") && Translator.MatchParen(it, 1) == it.Count - 1)
            {
                string f = it[0].Text.ToLowerInvariant();
                var inner = it.GetRange(2, it.Count - 3);
                int comma = inner.FindIndex(x => x.IsOp(","));
                if (f is "count") hint = "int";
                else if (f is "cast" && inner.FindLastIndex(x => x.Is("AS")) is int asAt && asAt > 0)
                    hint = string.Concat(inner.GetRange(asAt + 1, inner.Count - asAt - 1).Select(x => x.Text));
                else if (f is "convert" && comma > 0) hint = string.Concat(inner.GetRange(0, comma).Select(x => x.Text));
                else if (SameType.Contains(f))
                {
                    hint = ColType(comma > 0 ? inner.GetRange(0, comma) : inner);
                    if (hint != null && f is "sum" or "avg")
                    {
                        var (bt, _, b) = Types.Parse(hint);
                        hint = bt is "tinyint" or "smallint" ? "int" : bt is "decimal" or "numeric" ? $"decimal(38,{b})" : bt is "bit" or "char" or "varchar" or "nvarchar" ? null : hint;
                    }
                }
                if (hint != null && Translator.BaseType(hint) is "char" or "varchar" or "nchar" or "nvarchar" && !hint.Contains('(')) hint += "(30)";
            }
            hints.Add(hint);
        }
        return hints;
    }

    /// <summary>
    /// A decimal is stored as a double, so digits beyond about 15 significant figures are lost,
    /// where SQL Server's decimal keeps its declared precision of up to 38 digits.
    /// </summary>
    public static object ToSqlite(object? v) => v switch
    {
        null => DBNull.Value,
        DBNull => DBNull.Value,
        bool b => b ? 1L : 0L,
        DateTime d => Translator.FormatDate(d),
        decimal m => (double)m,
        Guid g => g.ToString().ToUpperInvariant(),
        byte or short or int or long => Convert.ToInt64(v),
        float f => (double)f,
        _ => v,
    };

    SqlError MapError(SqliteException ex)
    {
        string m = ex.Message;
        var msg = Regex.Match(m, @"SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
        string text = msg.Success ? msg.Groups[1].Value : m;
        Match x;
        if ((x = Regex.Match(text, @"^no such table: (?:main\.|temp\.)?(.+)$")).Success)
            return new SqlError(208, $"Invalid object name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(text, @"^no such column: (.+)$")).Success)
            return new SqlError(207, $"Invalid column name '{x.Groups[1].Value.Split('.').Last()}'.");
        if ((x = Regex.Match(text, @"^ambiguous column name: (.+)$")).Success)
            return new SqlError(209, $"Ambiguous column name '{x.Groups[1].Value.Split('.').Last()}'.");
        if ((x = Regex.Match(text, @"^table (.+) already exists$")).Success)
            return new SqlError(2714, $"There is already an object named '{x.Groups[1].Value.Trim('"', '[', ']')}' in the database.");
        if ((x = Regex.Match(text, @"^duplicate column name: (.+)$")).Success)
            return new SqlError(2705, $"Column names in each table must be unique. Column name '{x.Groups[1].Value}' is specified more than once.");
        // The text always ends in INSERT fails, also for an UPDATE, where SQL Server's message
        // ends in UPDATE fails for an update.
        if ((x = Regex.Match(text, @"^NOT NULL constraint failed: (.+)\.(.+)$")).Success)
            return new SqlError(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{DatabaseName}.dbo.{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.");
        // Every SQLite UNIQUE failure is reported as a primary key violation, where SQL Server
        // names a UNIQUE KEY constraint for a unique constraint and uses error 2601 for a unique
        // index.
        if ((x = Regex.Match(text, @"^UNIQUE constraint failed: (.+?)\.")).Success)
            return new SqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{x.Groups[1].Value}'. Cannot insert duplicate key in object 'dbo.{x.Groups[1].Value}'.", 14);
        if ((x = Regex.Match(text, @"^near ""(.+)"": syntax error$")).Success)
            return new SqlError(102, $"Incorrect syntax near '{x.Groups[1].Value}'.", 15);
        if (text.StartsWith("Conversion failed"))
            return new SqlError(245, text);
        if (text.Contains("database is locked") || text.Contains("database table is locked"))
            return new SqlError(1222, "Lock request time out period exceeded.");
        return new SqlError(50000, text);
    }
}
