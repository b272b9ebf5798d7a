// Stand-in for SQL Server: speaks TDS 7.4 to SqlClient and hands every call to PostgreSQL.
// This file: one client connection (login, RPC, SQL batch, transactions) over its own PostgreSQL connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>An error reported to the client with a SQL Server error number.</summary>
    class TdsError : Exception { public int Number; public TdsError(int n, string m) : base(m) { Number = n; } }

    class Param { public string Name; public bool Out; public TdsType Type; public object Value; }

    /// <summary>A buffered result set: names, PostgreSQL column types and rows.</summary>
    class ResultSet { public string[] Names; public PgCol[] Cols; public List<object[]> Rows = new(); }

    class Session
    {
        readonly TcpClient client; readonly ushort spid; TdsStream io; NpgsqlConnection pg;
        string txName; long txId; static long txSeq; readonly HashSet<string> saves = new();
        public Session(TcpClient c, ushort spid) { client = c; this.spid = spid; }

        public void Run()
        {
            try
            {
                using (client)
                {
                    io = new TdsStream(client.GetStream(), spid);
                    while (true)
                    {
                        var data = io.Read(out byte type, out byte status);
                        if ((status & 0x08) != 0 && txName != null) { Exec("ROLLBACK"); txName = null; }
                        switch (type)
                        {
                            case 0x12: PreLogin(); break;
                            case 0x10: if (!Login(data)) return; break;
                            case 0x01: Batch(data); break;
                            case 0x03: Rpc(data); break;
                            case 0x0E: Tm(data); break;
                            case 0x06: { var t = new Tok(); t.Done(0xFD, Tok.Attn); io.Send(4, t.ToArray()); break; }
                            default: Program.Log($"[{spid}] unsupported packet type {type}"); return;
                        }
                    }
                }
            }
            catch (Exception e) when (e is EndOfStreamException || e is IOException) { }
            catch (Exception e) { Program.Log($"[{spid}] connection ended: {e}"); }
            finally { pg?.Dispose(); }
        }

        void PreLogin()
        {
            // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID (empty), MARS = off
            byte[] opts = { 0, 1, 2, 3, 4 }, lens = { 6, 1, 1, 0, 1 }; var m = new MemoryStream(); int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++) { m.WriteByte(opts[i]); m.WriteByte((byte)(off >> 8)); m.WriteByte((byte)off); m.WriteByte(0); m.WriteByte(lens[i]); off += lens[i]; }
            m.WriteByte(0xFF);
            m.Write(new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
            io.Send(4, m.ToArray());
        }

        bool Login(byte[] d)
        {
            string Str(int pos) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, pos), BitConverter.ToUInt16(d, pos + 2) * 2);
            int packet = BitConverter.ToInt32(d, 8);
            string user = Str(40), db = Str(68);
            var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
            for (int i = 0; i < pw.Length; i++) { int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5; pw[i] = (byte)((b >> 4) | (b << 4 & 0xF0)); }
            var t = new Tok();
            string err = null;
            if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != Program.Password) err = $"Login failed for user '{user}'.";
            else
                try { pg = new NpgsqlConnection(Program.Pg); pg.Open(); }
                catch (Exception e) { err = $"Login failed for user '{user}'. PostgreSQL: {e.Message}"; }
            if (err != null)
            {
                Program.Log($"[{spid}] {err}");
                t.Message(true, 18456, 14, err, ""); t.Done(0xFD, Tok.Error); io.Send(4, t.ToArray());
                return false;
            }
            if (db == "") db = "master";
            if (packet < 512 || packet > 32767) packet = 4096;
            t.EnvString(1, db, "master");
            t.EnvBytes(7, TdsType.Collation, Array.Empty<byte>());
            t.EnvString(2, "us_english", "");
            t.LoginAck();
            t.EnvString(4, packet.ToString(), "4096");
            t.Done(0xFD, 0);
            io.Send(4, t.ToArray());
            io.PacketSize = packet;
            return true;
        }

        static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

        void Exec(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }

        /// <summary>Inside a client transaction a failed call is undone alone (as SQL Server keeps the
        /// transaction after a statement error), so the call runs under a savepoint.</summary>
        void Guarded(Action body)
        {
            if (txName == null) { body(); return; }
            Exec("SAVEPOINT tds_call");
            try { body(); } catch { Exec("ROLLBACK TO SAVEPOINT tds_call"); throw; }
            Exec("RELEASE SAVEPOINT tds_call");
        }

        /// <summary>Sends the error reply for a failed request.</summary>
        void Fail(Exception e, byte done, string proc, bool rpc)
        {
            var (n, text) = e switch
            {
                TdsError te => (te.Number, te.Message),
                PostgresException pe when pe.SqlState == "P0001" => (50000, pe.MessageText),
                PostgresException pe => (50000, $"{pe.MessageText} (SQLSTATE {pe.SqlState})"),
                _ => (50000, e.Message),
            };
            Program.Log($"[{spid}] error {n} in {proc}: {text}");
            var t = new Tok();
            t.Message(true, n, 16, text, proc);
            if (rpc) t.ReturnStatus(-6);
            t.Done(done, Tok.Error);
            io.Send(4, t.ToArray());
        }

        /// <summary>Reads every result set of a command into memory (so an error comes before any row is sent).</summary>
        List<ResultSet> Read(NpgsqlCommand cmd, PgCol[] declared = null)
        {
            var sets = new List<ResultSet>(); var rels = new List<(ResultSet, int, long, short)>();
            using (var rd = cmd.ExecuteReader())
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var schema = rd.GetColumnSchema(); var rs = new ResultSet { Names = new string[rd.FieldCount], Cols = new PgCol[rd.FieldCount] };
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        rs.Names[i] = rd.GetName(i) == "?column?" ? "" : rd.GetName(i);
                        rs.Cols[i] = declared != null && i < declared.Length ? declared[i] : new PgCol(schema[i].TypeOID, null);
                        if ((declared == null || i >= declared.Length) && schema[i].TableOID != 0 && schema[i].ColumnAttributeNumber > 0)
                            rels.Add((rs, i, schema[i].TableOID, schema[i].ColumnAttributeNumber.Value));
                    }
                    while (rd.Read())
                    {
                        var row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                        rs.Rows.Add(row);
                    }
                    sets.Add(rs);
                } while (rd.NextResult());
            foreach (var (rs, i, rel, num) in rels)
            {
                var tc = Catalog.Table(pg, rel);
                if (num < tc.Length) rs.Cols[i] = tc[num];
            }
            return sets;
        }

        void WriteSets(Tok t, List<ResultSet> sets, byte done)
        {
            foreach (var rs in sets)
            {
                var types = rs.Cols.Select((c, i) => Catalog.Tds(pg, c, rs.Rows, i)).ToArray();
                t.ColMetadata(rs.Names, types);
                foreach (var row in rs.Rows) t.Row(row, types);
                t.Done(done, (ushort)(Tok.More | Tok.Count), rs.Rows.Count);
            }
        }

        static NpgsqlParameter Value(object v) => v switch
        {
            null => new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = NpgsqlDbType.Unknown },
            string s => new NpgsqlParameter { Value = s, NpgsqlDbType = NpgsqlDbType.Unknown },
            byte b => new NpgsqlParameter { Value = (short)b },
            DateTimeOffset o => new NpgsqlParameter { Value = o.UtcDateTime },
            _ => new NpgsqlParameter { Value = v },
        };

        /// <summary>The few T-SQL forms the program's text queries use: [names] and dbo., GetDate().
        /// Scripts with dollar quotes (DDL) pass as they are.</summary>
        static string Translate(string sql)
        {
            if (!sql.Contains('$'))
            {
                sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"\[((?:[^\]]|\]\])+)\]", m => Q(m.Groups[1].Value.Replace("]]", "]").ToLowerInvariant()));
            }
            return Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "localtimestamp", RegexOptions.IgnoreCase);
        }

        void Batch(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data)); Rd.SkipHeaders(r);
            string sql = Rd.Ucs2(r, (int)(data.Length - r.BaseStream.Position) / 2);
            Program.Log($"[{spid}] batch {(sql.Length > 200 ? sql.Substring(0, 200) + "..." : sql)}");
            try
            {
                var t = new Tok();
                Guarded(() =>
                {
                    using var cmd = new NpgsqlCommand(Translate(sql), pg);
                    WriteSets(t, Read(cmd), 0xFD);
                });
                if (!Regex.IsMatch(sql, @"^\s*select\b", RegexOptions.IgnoreCase)) Catalog.Clear();
                t.Done(0xFD, 0);
                io.Send(4, t.ToArray());
            }
            catch (Exception e) when (e is not IOException) { Catalog.Clear(); Fail(e, 0xFD, "", false); }
        }

        void Rpc(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data)); Rd.SkipHeaders(r);
            int nl = r.ReadUInt16(); string name = nl == 0xFFFF ? "#" + r.ReadUInt16() : Rd.Ucs2(r, nl);
            r.ReadUInt16();
            var ps = new List<Param>();
            while (r.BaseStream.Position < data.Length && data[r.BaseStream.Position] != 0x80 && data[r.BaseStream.Position] != 0xFF)
            {
                var p = new Param { Name = Rd.BVarChar(r), Out = (r.ReadByte() & 1) != 0 };
                p.Type = TdsType.Read(r); p.Value = p.Type.ReadValue(r); ps.Add(p);
            }
            Program.Log($"[{spid}] rpc {name} {string.Join(", ", ps.Skip(name == "#10" ? 2 : 0).Select(p => p.Name + (p.Out ? " out" : "")))}");
            try
            {
                var t = new Tok(); var outs = new Dictionary<string, object>();
                Guarded(() =>
                {
                    if (name == "#10") ExecuteSql(t, ps);
                    else if (name.StartsWith('#')) throw new TdsError(2812, $"System procedure {name} is not supported by the stand-in.");
                    else Call(t, name, ps, outs);
                });
                t.ReturnStatus(0);
                for (int i = 0; i < ps.Count; i++)
                {
                    if (!ps[i].Out) continue;
                    string key = ps[i].Name.TrimStart('@').ToLowerInvariant();
                    object v = outs.TryGetValue(key, out var o) ? o : key.Contains("err") ? 0 : null;
                    t.ReturnValue((ushort)i, ps[i].Name, ps[i].Type.ForOutput(), v);
                }
                t.Done(0xFE, 0);
                io.Send(4, t.ToArray());
            }
            catch (Exception e) when (e is not IOException) { Fail(e, 0xFE, name, true); }
        }

        /// <summary>sp_executesql: @stmt, @params, then the values, passed as named parameters.</summary>
        void ExecuteSql(Tok t, List<Param> ps)
        {
            using var cmd = new NpgsqlCommand(Translate((string)ps[0].Value), pg);
            foreach (var p in ps.Skip(2)) { var np = Value(p.Value); np.ParameterName = p.Name.TrimStart('@'); cmd.Parameters.Add(np); }
            WriteSets(t, Read(cmd), 0xFF);
        }

        /// <summary>Calls the function named like the procedure with named arguments; its rows, refcursors or
        /// OUT values answer the call.</summary>
        void Call(Tok t, string proc, List<Param> ps, Dictionary<string, object> outs)
        {
            string fname = proc.Split('.').Last().Trim('[', ']', ' ').ToLowerInvariant();
            var f = Catalog.Function(pg, fname) ?? throw new TdsError(2812, $"Could not find stored procedure '{proc}'.");
            using var cmd = new NpgsqlCommand { Connection = pg };
            var args = new List<string>();
            foreach (var p in ps)
            {
                string pn = p.Name.TrimStart('@').ToLowerInvariant();
                var a = f.Args.FirstOrDefault(x => x.Name == pn && f.In(x));
                if (a != null) { cmd.Parameters.Add(Value(p.Value)); args.Add($"{Q(a.Name)} => ${cmd.Parameters.Count}::{a.TypeSql}"); }
                else if (!p.Out) throw new TdsError(8145, $"{p.Name} is not a parameter for procedure {proc}.");
            }
            string call = $"{Q(f.Name)}({string.Join(", ", args)})";
            var tableCols = f.Args.Where(a => a.Mode == 't').ToArray();
            var outCols = f.Args.Where(f.Out).ToArray();
            bool cursors = f.RetOid == 1790; // refcursor
            if (!f.RetSet && !cursors && outCols.Length > 0)
            {
                cmd.CommandText = $"SELECT * FROM {call}";
                using var rd = cmd.ExecuteReader();
                if (rd.Read()) for (int i = 0; i < rd.FieldCount; i++) outs[rd.GetName(i).ToLowerInvariant()] = rd.IsDBNull(i) ? null : rd.GetValue(i);
            }
            else if (!f.RetSet && f.RetOid == 2278) { cmd.CommandText = $"SELECT {call}"; cmd.ExecuteNonQuery(); } // void
            else if (cursors)
            {
                cmd.CommandText = $"SELECT * FROM {call}";
                bool own = txName == null; if (own) Exec("BEGIN");
                try
                {
                    var names = Read(cmd).SelectMany(s => s.Rows).Select(row => row[0] as string).Where(n => n != null).ToList();
                    var sets = new List<ResultSet>();
                    foreach (var n in names) { using var fc = new NpgsqlCommand($"FETCH ALL FROM {Q(n)}", pg); sets.AddRange(Read(fc)); }
                    if (own) Exec("COMMIT");
                    WriteSets(t, sets, 0xFF);
                }
                catch { if (own) Exec("ROLLBACK"); throw; }
            }
            else
            {
                cmd.CommandText = $"SELECT * FROM {call}";
                var declared = tableCols.Length > 0 ? tableCols.Select(a => new PgCol(a.Oid, null)).ToArray()
                    : f.RetRel != 0 ? Catalog.Table(pg, f.RetRel).Where(c => c.Oid != 0).ToArray()
                    : outCols.Length > 0 ? outCols.Select(a => new PgCol(a.Oid, null)).ToArray()
                    : new[] { new PgCol(f.RetOid, null) };
                WriteSets(t, Read(cmd, declared), 0xFF);
            }
        }

        /// <summary>Transaction manager requests: begin, commit, rollback (whole or to a savepoint), save.</summary>
        void Tm(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data)); Rd.SkipHeaders(r);
            int req = r.ReadUInt16(); var t = new Tok();
            byte[] desc = BitConverter.GetBytes(txId), none = Array.Empty<byte>();
            string Name() => r.BaseStream.Position < data.Length ? Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte())) : ""; // B_VARBYTE
            try
            {
                switch (req)
                {
                    case 5:
                        {
                            int iso = r.ReadByte(); string n = Name();
                            string[] levels = { "", " ISOLATION LEVEL READ UNCOMMITTED", " ISOLATION LEVEL READ COMMITTED", " ISOLATION LEVEL REPEATABLE READ", " ISOLATION LEVEL SERIALIZABLE", " ISOLATION LEVEL REPEATABLE READ" };
                            Exec("BEGIN" + (iso < levels.Length ? levels[iso] : ""));
                            txName = n; saves.Clear(); txId = Interlocked.Increment(ref txSeq);
                            t.EnvBytes(8, BitConverter.GetBytes(txId), none);
                            break;
                        }
                    case 7:
                        txName = null;
                        try { Exec("COMMIT"); } catch { t.EnvBytes(10, none, desc); throw; }
                        t.EnvBytes(9, none, desc);
                        break;
                    case 8:
                        {
                            string n = Name();
                            if (n != "" && saves.Contains(n)) Exec($"ROLLBACK TO SAVEPOINT {Q(n)}");
                            else { txName = null; Exec("ROLLBACK"); t.EnvBytes(10, none, desc); }
                            break;
                        }
                    case 9: { string n = Name(); Exec($"SAVEPOINT {Q(n)}"); saves.Add(n); break; }
                    default: throw new TdsError(8501, $"Transaction request {req} is not supported by the stand-in.");
                }
                Program.Log($"[{spid}] transaction request {req}");
                t.Done(0xFD, 0);
                io.Send(4, t.ToArray());
            }
            catch (Exception e) when (e is not IOException)
            {
                if (t.Ms.Length > 0) { t.Message(true, 50000, 16, e.Message, ""); t.Done(0xFD, Tok.Error); io.Send(4, t.ToArray()); }
                else Fail(e, 0xFD, "", false);
            }
        }
    }
}
