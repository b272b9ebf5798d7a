// Stand-in for SQL Server: speaks TDS 7.4 to SqlClient and hands every call to PostgreSQL.
// This file: what the PostgreSQL catalog says about functions, types and table columns (cached), and the
// choice of TDS column type for a PostgreSQL type.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace SqlServerStandIn
{
    class FuncArg { public string Name; public char Mode; public long Oid; public string TypeSql; }

    class Func
    {
        public string Name; public bool RetSet; public long RetOid; public long RetRel; public List<FuncArg> Args = new();
        public bool In(FuncArg a) => a.Mode == 'i' || a.Mode == 'b';
        public bool Out(FuncArg a) => a.Mode == 'o' || a.Mode == 'b';
    }

    /// <summary>A result column as PostgreSQL describes it: its type (domains kept where known) and numeric scale.</summary>
    struct PgCol { public long Oid; public int? Scale; public PgCol(long oid, int? scale) { Oid = oid; Scale = scale; } }

    static class Catalog
    {
        static readonly ConcurrentDictionary<string, Func> funcs = new();
        static readonly ConcurrentDictionary<long, PgCol[]> tables = new();
        static Dictionary<long, (string Name, string Base)> types = new();

        /// <summary>Forgets cached functions and tables (after DDL sent through the stand-in).</summary>
        public static void Clear() { funcs.Clear(); tables.Clear(); }

        public static Func Function(NpgsqlConnection pg, string name)
        {
            if (funcs.TryGetValue(name, out var f)) return f;
            using var cmd = new NpgsqlCommand(@"SELECT p.proname::text, p.proretset, p.prorettype::int8, rt.typrelid::int8, p.proargnames,
                p.proargmodes::text[], coalesce(p.proallargtypes, p.proargtypes::oid[])::int8[],
                (SELECT array_agg(format_type(x, NULL) ORDER BY o) FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY u(x, o))
                FROM pg_proc p JOIN pg_type rt ON rt.oid = p.prorettype
                WHERE lower(p.proname) = $1 AND p.pronamespace NOT IN ('pg_catalog'::regnamespace, 'information_schema'::regnamespace)
                ORDER BY p.oid LIMIT 1", pg);
            cmd.Parameters.Add(new NpgsqlParameter { Value = name });
            using var rd = cmd.ExecuteReader();
            if (!rd.Read()) return null;
            f = new Func { Name = rd.GetString(0), RetSet = rd.GetBoolean(1), RetOid = rd.GetInt64(2), RetRel = rd.GetInt64(3) };
            var names = rd.IsDBNull(4) ? null : (string[])rd.GetValue(4);
            var modes = rd.IsDBNull(5) ? null : (string[])rd.GetValue(5);
            var oids = (long[])rd.GetValue(6);
            var sql = rd.IsDBNull(7) ? Array.Empty<string>() : (string[])rd.GetValue(7);
            for (int i = 0; i < oids.Length; i++)
                f.Args.Add(new FuncArg { Name = names?[i]?.ToLowerInvariant() ?? "", Mode = modes?[i][0] ?? 'i', Oid = oids[i], TypeSql = sql[i] });
            return funcs[name] = f;
        }

        /// <summary>Column types of a table or composite type, with domains and numeric scales.</summary>
        public static PgCol[] Table(NpgsqlConnection pg, long relid)
        {
            if (tables.TryGetValue(relid, out var t)) return t;
            using var cmd = new NpgsqlCommand(@"SELECT attnum::int, atttypid::int8, atttypmod FROM pg_attribute
                WHERE attrelid = $1::int8::oid AND attnum > 0 AND NOT attisdropped ORDER BY attnum", pg);
            cmd.Parameters.Add(new NpgsqlParameter { Value = relid });
            var list = new List<(int Num, PgCol Col)>();
            using (var rd = cmd.ExecuteReader())
                while (rd.Read())
                {
                    int mod = rd.GetInt32(2);
                    list.Add((rd.GetInt32(0), new PgCol(rd.GetInt64(1), mod >= 4 ? (mod - 4) & 0xFFFF : null)));
                }
            var arr = new PgCol[list.Count == 0 ? 0 : list.Max(x => x.Num) + 1];
            foreach (var x in list) arr[x.Num] = x.Col;
            return tables[relid] = arr;
        }

        static (string Name, string Base) Type(NpgsqlConnection pg, long oid)
        {
            if (types.TryGetValue(oid, out var t)) return t;
            var d = new Dictionary<long, (string, string)>();
            using (var cmd = new NpgsqlCommand(@"SELECT t.oid::int8, t.typname::text, coalesce(b.typname, t.typname)::text
                FROM pg_type t LEFT JOIN pg_type b ON b.oid = t.typbasetype AND t.typtype = 'd'", pg))
            using (var rd = cmd.ExecuteReader())
                while (rd.Read()) d[rd.GetInt64(0)] = (rd.GetString(1), rd.GetString(2));
            types = d;
            return d.TryGetValue(oid, out t) ? t : ("text", "text");
        }

        /// <summary>The TDS type a column of this PostgreSQL type is sent as. Numeric without a known scale
        /// takes the largest scale found in the data; text is NVARCHAR(4000), or NVARCHAR(MAX) for longer values.</summary>
        public static TdsType Tds(NpgsqlConnection pg, PgCol c, List<object[]> rows, int col)
        {
            var (name, bas) = Type(pg, c.Oid);
            if (name == "tinyint") return TdsType.Int(1);
            switch (bas)
            {
                case "int2": return TdsType.Int(2);
                case "int4": case "oid": return TdsType.Int(4);
                case "int8": return TdsType.Int(8);
                case "bool": return TdsType.Of(TdsType.BitN, 1);
                case "float4": return TdsType.Of(TdsType.FltN, 4);
                case "float8": return TdsType.Of(TdsType.FltN, 8);
                case "money": return TdsType.Of(TdsType.MoneyN, 8);
                case "numeric":
                    return TdsType.Num((byte)Math.Min(c.Scale ?? rows.Select(r => r[col] is decimal m ? (int)m.Scale : 0).DefaultIfEmpty(0).Max(), 20));
                case "timestamp": case "timestamptz": return TdsType.Of(TdsType.DateTimN, 8);
                case "date": return TdsType.Of(TdsType.DateN);
                case "time": return new TdsType { Id = TdsType.TimeN, Scale = 7 };
                case "uuid": return TdsType.Of(TdsType.Guid, 16);
                case "bytea": return TdsType.Of(TdsType.VarBin, 0xFFFF);
            }
            bool small = rows.All(r => !(r[col] is string s) || s.Length <= 4000);
            return TdsType.Of(TdsType.NVarChar, small ? 8000 : 0xFFFF);
        }
    }
}
