// Stand-in for SQL Server: a small TDS server over SQLite files that replaces Microsoft SQL Server
// for the Personal Tax programs (Mono's System.Data.SqlClient connects to it over TCP/IP with SQL
// Server authentication).
//
// Start:
//   dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStub.dll --port 1433 --data DIR --user NAME --password PW [--seed FILE.sql] [--verbose]
//
//   --port N         TCP port on 127.0.0.1 (default 1433)
//   --data DIR       folder that holds one SQLite file per database, DIR/NAME.sqlite (default ./data)
//   --user NAME      the one SQL login accepted (default sa)
//   --password PW    its password (default empty)
//   --seed FILE.sql  T-SQL script (GO separates batches) run, through the same translator, into every
//                    database that is created on first use (by the login's Initial Catalog or USE)
//   --verbose        log each statement and its SQLite translation to standard error
//   --translate FILE print the SQLite translation of each statement of a T-SQL file and exit
//
// Prints one line when it listens; stops on SIGTERM or Ctrl+C.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using SqlServerStub;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var options = new ServerOptions();
for (int i = 0; i < args.Length; i++)
{
    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
    switch (args[i])
    {
        case "--port": options.Port = int.Parse(Next()); break;
        case "--data": options.DataDir = Next(); break;
        case "--user": options.User = Next(); break;
        case "--password": options.Password = Next(); break;
        case "--seed": options.Seed = Path.GetFullPath(Next()); break;
        case "--verbose": options.Verbose = true; break;
        case "--translate":
            foreach (var st in Translator.ParseBatch(File.ReadAllText(Next())))
                Console.WriteLine(st is SimpleStmt simple ? Translator.Expr(simple.Toks, new Translator.Ctx()) : st.GetType().Name);
            return 0;
        default: Console.Error.WriteLine($"unknown argument {args[i]}"); return 2;
    }
}
options.DataDir = Path.GetFullPath(options.DataDir);
Directory.CreateDirectory(options.DataDir);
if (options.Seed != null && !File.Exists(options.Seed)) { Console.Error.WriteLine($"seed script {options.Seed} not found"); return 2; }

var listener = new TcpListener(IPAddress.Loopback, options.Port);
listener.Start();
var stop = new ManualResetEventSlim();
using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
new Thread(() =>
{
    while (!stop.IsSet)
    {
        Socket s;
        try { s = listener.AcceptSocket(); } catch { break; }
        s.NoDelay = true;
        new Thread(() => new TdsConnection(s, options).Run()) { IsBackground = true }.Start();
    }
}) { IsBackground = true }.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{options.Port} (data {options.DataDir})");
stop.Wait();
listener.Stop();
return 0;
