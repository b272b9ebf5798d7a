// Stand-in for SQL Server: speaks TDS 7.4 to SqlClient and hands every call to PostgreSQL.
// Settings (environment): TDS_PORT (or the first argument, default 1433), TDS_USER / TDS_PASSWORD (the one
// login accepted, default synerel / synerel), TDS_PG (Npgsql connection string of the PostgreSQL database).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string User, Password, Pg;
        static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;

        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : Env("TDS_PORT", "1433"));
            User = Env("TDS_USER", "synerel");
            Password = Env("TDS_PASSWORD", "synerel");
            Pg = Env("TDS_PG", "Host=127.0.0.1;Port=54329;Username=postgres;Database=synerel");
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL: {Pg}");
            for (ushort spid = 51; ; spid = (ushort)(spid == ushort.MaxValue ? 51 : spid + 1))
            {
                var client = listener.AcceptTcpClient();
                var s = new Session(client, spid);
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }

        public static void Log(string line) { lock (Console.Out) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {line}"); }
    }
}
