// Stand-in for SQL Server: speaks TDS 7.4 to SqlClient and hands every call to PostgreSQL.
// This file: packets, tokens and the TDS data types (TYPE_INFO and values).
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads and writes TDS messages (one or more packets) on a socket stream.</summary>
    class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public ushort Spid;
        public TdsStream(Stream s, ushort spid) { this.s = s; Spid = spid; }

        void Fill(byte[] b, int n)
        {
            for (int o = 0; o < n;) { int r = s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
        }

        /// <summary>Reads one whole message; status is the first packet's status byte (reset flags).</summary>
        public byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream(); var h = new byte[8]; type = 0; status = 0; bool first = true;
            while (true)
            {
                Fill(h, 8);
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8 | h[3]) - 8; var b = new byte[len]; Fill(b, len); ms.Write(b, 0, len);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public void Send(byte type, byte[] data)
        {
            int max = PacketSize - 8, o = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - o); bool last = o + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(Spid >> 8); p[5] = (byte)Spid; p[6] = id++;
                Buffer.BlockCopy(data, o, p, 8, n); s.Write(p, 0, p.Length); o += n;
            } while (o < data.Length);
            s.Flush();
        }
    }

    static class Rd
    {
        public static string BVarChar(BinaryReader r) => Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
        public static string Ucs2(BinaryReader r, int chars) => Encoding.Unicode.GetString(r.ReadBytes(chars * 2));
        /// <summary>Skips ALL_HEADERS (total length includes itself).</summary>
        public static void SkipHeaders(BinaryReader r) { int n = r.ReadInt32(); r.ReadBytes(n - 4); }
    }

    /// <summary>Builds a token stream for one reply.</summary>
    class Tok
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public readonly BinaryWriter W;
        public Tok() { W = new BinaryWriter(Ms); }
        public byte[] ToArray() => Ms.ToArray();

        public void BVarChar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes token + USHORT length + body built by f.</summary>
        void Sized(byte token, Action<BinaryWriter> f)
        {
            var m = new MemoryStream(); var w = new BinaryWriter(m); f(w);
            W.Write(token); W.Write((ushort)m.Length); W.Write(m.ToArray());
        }

        public void EnvString(byte type, string nv, string ov) => Sized(0xE3, w =>
        {
            w.Write(type); w.Write((byte)nv.Length); w.Write(Encoding.Unicode.GetBytes(nv));
            w.Write((byte)ov.Length); w.Write(Encoding.Unicode.GetBytes(ov));
        });

        public void EnvBytes(byte type, byte[] nv, byte[] ov) => Sized(0xE3, w =>
        {
            w.Write(type); w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov);
        });

        public void LoginAck() => Sized(0xAD, w =>
        {
            w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
            const string prog = "Microsoft SQL Server";
            w.Write((byte)prog.Length); w.Write(Encoding.Unicode.GetBytes(prog));
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        public void Message(bool error, int number, byte cls, string text, string proc) => Sized(error ? (byte)0xAA : (byte)0xAB, w =>
        {
            w.Write(number); w.Write((byte)1); w.Write(cls);
            text ??= ""; if (text.Length > 4000) text = text.Substring(0, 4000);
            w.Write((ushort)text.Length); w.Write(Encoding.Unicode.GetBytes(text));
            foreach (var s in new[] { "STANDIN", proc ?? "" }) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
            w.Write(1);
        });

        public const ushort More = 1, Error = 2, Count = 0x10, Attn = 0x20;
        public void Done(byte token, ushort status, long rows = 0) { W.Write(token); W.Write(status); W.Write((ushort)0); W.Write(rows); }
        public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

        public void ColMetadata(string[] names, TdsType[] types)
        {
            W.Write((byte)0x81); W.Write((ushort)names.Length);
            for (int i = 0; i < names.Length; i++) { W.Write(0u); W.Write((ushort)1); types[i].WriteInfo(W); BVarChar(names[i]); }
        }

        public void Row(object[] row, TdsType[] types)
        {
            W.Write((byte)0xD1);
            for (int i = 0; i < types.Length; i++) types[i].WriteValue(W, row[i]);
        }

        public void ReturnValue(ushort ordinal, string name, TdsType t, object v)
        {
            W.Write((byte)0xAC); W.Write(ordinal); BVarChar(name); W.Write((byte)1); W.Write(0u); W.Write((ushort)1);
            t.WriteInfo(W); t.WriteValue(W, v);
        }
    }

    /// <summary>A TDS data type (TYPE_INFO) with its value reader and writer; fixed-length types are read
    /// as their nullable forms, and text/ntext/image are written as the (max) types.</summary>
    class TdsType
    {
        public byte Id; public int Len; public byte Prec, Scale; public byte[] Coll; public int FixedLen;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static Encoding ansi;
        static Encoding Ansi => ansi ??= GetAnsi();
        static Encoding GetAnsi() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); return Encoding.GetEncoding(1252); }
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimN = 0x6F, Guid = 0x24, DecN = 0x6A, NumN = 0x6C,
            DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DtOffsetN = 0x2B, VarBin = 0xA5, Bin = 0xAD, VarChar = 0xA7, Char = 0xAF,
            NVarChar = 0xE7, NChar = 0xEF, Image = 0x22, Text = 0x23, NText = 0x63;

        public static TdsType Int(int len) => new TdsType { Id = IntN, Len = len };
        public static TdsType Of(byte id, int len = 0) => new TdsType { Id = id, Len = len, Coll = id == NVarChar || id == VarChar ? Collation : null };
        public static TdsType Num(byte scale) => new TdsType { Id = NumN, Len = 17, Prec = 38, Scale = scale };
        bool Plp => Len == 0xFFFF && (Id == VarBin || Id == VarChar || Id == NVarChar || Id == Bin || Id == Char || Id == NChar);
        static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

        public static TdsType Read(BinaryReader r)
        {
            var t = new TdsType { Id = r.ReadByte() };
            switch (t.Id)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: t.FixedLen = t.Len = t.Id == 0x30 ? 1 : t.Id == 0x34 ? 2 : t.Id == 0x38 ? 4 : 8; t.Id = IntN; break;
                case 0x32: t.FixedLen = t.Len = 1; t.Id = BitN; break;
                case 0x3B: case 0x3E: t.FixedLen = t.Len = t.Id == 0x3B ? 4 : 8; t.Id = FltN; break;
                case 0x3A: case 0x3D: t.FixedLen = t.Len = t.Id == 0x3A ? 4 : 8; t.Id = DateTimN; break;
                case 0x7A: case 0x3C: t.FixedLen = t.Len = t.Id == 0x7A ? 4 : 8; t.Id = MoneyN; break;
                case IntN: case BitN: case FltN: case MoneyN: case DateTimN: case Guid: t.Len = r.ReadByte(); break;
                case DecN: case NumN: case 0x37: case 0x3F: t.Id = NumN; t.Len = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DtOffsetN: t.Scale = r.ReadByte(); break;
                case VarBin: case Bin: t.Len = r.ReadUInt16(); break;
                case VarChar: case Char: case NVarChar: case NChar: t.Len = r.ReadUInt16(); t.Coll = r.ReadBytes(5); break;
                case Image: t.Len = r.ReadInt32(); break;
                case Text: case NText: t.Len = r.ReadInt32(); t.Coll = r.ReadBytes(5); break;
                default: throw new NotSupportedException($"TDS type 0x{t.Id:X2} is not supported by the stand-in");
            }
            return t;
        }

        /// <summary>The type written back for an OUTPUT parameter declared as this type.</summary>
        public TdsType ForOutput() => Id switch
        {
            Image => new TdsType { Id = VarBin, Len = 0xFFFF },
            Text => new TdsType { Id = VarChar, Len = 0xFFFF, Coll = Coll },
            NText => new TdsType { Id = NVarChar, Len = 0xFFFF, Coll = Coll },
            _ => new TdsType { Id = Id, Len = Len, Prec = Prec, Scale = Scale, Coll = Coll },
        };

        public void WriteInfo(BinaryWriter w)
        {
            w.Write(Id);
            switch (Id)
            {
                case NumN: case DecN: w.Write((byte)Len); w.Write(Prec); w.Write(Scale); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DtOffsetN: w.Write(Scale); break;
                case VarBin: case Bin: w.Write((ushort)Len); break;
                case VarChar: case Char: case NVarChar: case NChar: w.Write((ushort)Len); w.Write(Coll ?? Collation); break;
                default: w.Write((byte)Len); break;
            }
        }

        byte[] ReadBytesValue(BinaryReader r)
        {
            if (Plp)
            {
                ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n), 0, (int)n);
                return ms.ToArray();
            }
            if (Id == Image || Id == Text || Id == NText) { int n = r.ReadInt32(); return n == -1 ? null : r.ReadBytes(n); }
            int l = r.ReadUInt16(); return l == 0xFFFF ? null : r.ReadBytes(l);
        }

        public object ReadValue(BinaryReader r)
        {
            if (Id >= 0x80 || Id == Image || Id == Text || Id == NText)
            {
                var b = ReadBytesValue(r);
                if (b == null) return null;
                return Id switch
                {
                    NVarChar or NChar or NText => Encoding.Unicode.GetString(b),
                    VarChar or Char or Text => Ansi.GetString(b),
                    _ => b,
                };
            }
            int len = FixedLen > 0 ? FixedLen : r.ReadByte();
            if (len == 0) return null;
            var d = r.ReadBytes(len);
            switch (Id)
            {
                case IntN: return len == 1 ? d[0] : len == 2 ? BitConverter.ToInt16(d) : len == 4 ? BitConverter.ToInt32(d) : (object)BitConverter.ToInt64(d);
                case BitN: return d[0] != 0;
                case FltN: return len == 4 ? BitConverter.ToSingle(d) : (object)BitConverter.ToDouble(d);
                case MoneyN: return (len == 4 ? BitConverter.ToInt32(d) : ((long)BitConverter.ToInt32(d) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
                case DateTimN:
                    return len == 4 ? Base1900.AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2))
                        : Base1900.AddDays(BitConverter.ToInt32(d)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * 1e7 / 300));
                case Guid: return new System.Guid(d);
                case NumN:
                    {
                        var digits = new BigInteger(d.AsSpan(1), isUnsigned: true).ToString().PadLeft(Scale + 1, '0');
                        var v = decimal.Parse(digits.Insert(digits.Length - Scale, "."), CultureInfo.InvariantCulture);
                        return d[0] == 1 ? v : -v;
                    }
                case DateN: return DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16);
                case TimeN: return new TimeSpan(Ticks(d, 0, TimeLen(Scale)));
                case DateTime2N:
                    { int tl = TimeLen(Scale); return DateTime.MinValue.AddDays(d[tl] | d[tl + 1] << 8 | d[tl + 2] << 16).AddTicks(Ticks(d, 0, tl)); }
                case DtOffsetN:
                    {
                        int tl = TimeLen(Scale); var utc = DateTime.MinValue.AddDays(d[tl] | d[tl + 1] << 8 | d[tl + 2] << 16).AddTicks(Ticks(d, 0, tl));
                        var off = TimeSpan.FromMinutes(BitConverter.ToInt16(d, tl + 3));
                        return new DateTimeOffset(utc + off, off);
                    }
            }
            throw new NotSupportedException($"TDS type 0x{Id:X2}");
        }

        long Ticks(byte[] d, int o, int n)
        {
            long v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | d[o + i];
            for (int i = Scale; i < 7; i++) v *= 10;
            return v;
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static DateTime ToDateTime(object v) => v switch
        {
            DateTime d => d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d,
            DateTimeOffset o => o.LocalDateTime,
            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
            _ => Convert.ToDateTime(v, Inv),
        };

        static TimeSpan ToTime(object v) => v switch { TimeSpan t => t, TimeOnly t => t.ToTimeSpan(), DateTime d => d.TimeOfDay, _ => TimeSpan.Parse(Convert.ToString(v, Inv), Inv) };

        static string ToText(object v) => v switch
        {
            DateTime d => d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv),
            bool b => b ? "1" : "0",
            byte[] b => Convert.ToHexString(b),
            _ => Convert.ToString(v, Inv),
        };

        void WriteTicks(BinaryWriter w, long ticks)
        {
            for (int i = Scale; i < 7; i++) ticks /= 10;
            for (int i = 0; i < TimeLen(Scale); i++) { w.Write((byte)ticks); ticks >>= 8; }
        }

        static void Write3(BinaryWriter w, int v) { w.Write((byte)v); w.Write((byte)(v >> 8)); w.Write((byte)(v >> 16)); }

        void WriteBytes(BinaryWriter w, byte[] b)
        {
            if (Plp)
            {
                if (b == null) { w.Write(ulong.MaxValue); return; }
                w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0); return;
            }
            if (b == null) { w.Write((ushort)0xFFFF); return; }
            if (b.Length > Len) Array.Resize(ref b, Len);
            w.Write((ushort)b.Length); w.Write(b);
        }

        public void WriteValue(BinaryWriter w, object v)
        {
            if (v is DBNull) v = null;
            switch (Id)
            {
                case NVarChar: case NChar:
                    {
                        var s = v == null ? null : ToText(v);
                        if (s != null && !Plp && s.Length * 2 > Len) s = s.Substring(0, Len / 2);
                        WriteBytes(w, s == null ? null : Encoding.Unicode.GetBytes(s)); return;
                    }
                case VarChar: case Char: WriteBytes(w, v == null ? null : Ansi.GetBytes(ToText(v))); return;
                case VarBin: case Bin: WriteBytes(w, v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(ToText(v))); return;
            }
            if (v == null) { w.Write((byte)0); return; }
            switch (Id)
            {
                case IntN:
                    {
                        long x = v is bool bb ? (bb ? 1 : 0) : Convert.ToInt64(v, Inv); w.Write((byte)Len);
                        if (Len == 1) w.Write((byte)x); else if (Len == 2) w.Write((short)x); else if (Len == 4) w.Write((int)x); else w.Write(x);
                        return;
                    }
                case BitN: w.Write((byte)1); w.Write(Convert.ToBoolean(v, Inv) ? (byte)1 : (byte)0); return;
                case FltN: w.Write((byte)Len); if (Len == 4) w.Write(Convert.ToSingle(v, Inv)); else w.Write(Convert.ToDouble(v, Inv)); return;
                case MoneyN:
                    {
                        long x = (long)Math.Round(Convert.ToDecimal(v, Inv) * 10000m); w.Write((byte)Len);
                        if (Len == 4) w.Write((int)x); else { w.Write((int)(x >> 32)); w.Write((uint)x); }
                        return;
                    }
                case DateTimN:
                    {
                        var d = ToDateTime(v); w.Write((byte)Len);
                        if (Len == 4) { w.Write((ushort)(d.Date - Base1900).Days); w.Write((ushort)Math.Round(d.TimeOfDay.TotalMinutes)); return; }
                        int days = (d.Date - Base1900).Days; long t = (long)Math.Round(d.TimeOfDay.Ticks * 300 / 1e7);
                        if (t >= 25920000) { days++; t = 0; }
                        w.Write(days); w.Write((uint)t); return;
                    }
                case Guid: w.Write((byte)16); w.Write((v is System.Guid g ? g : System.Guid.Parse(ToText(v))).ToByteArray()); return;
                case NumN: case DecN:
                    {
                        decimal x = Math.Round(Convert.ToDecimal(v, Inv), Scale, MidpointRounding.AwayFromZero);
                        var mag = BigInteger.Parse(Math.Abs(x).ToString("F" + Scale, Inv).Replace(".", ""), Inv);
                        int n = Prec <= 9 ? 4 : Prec <= 19 ? 8 : Prec <= 28 ? 12 : 16;
                        var b = mag.ToByteArray(isUnsigned: true); Array.Resize(ref b, n);
                        w.Write((byte)(n + 1)); w.Write(x < 0 ? (byte)0 : (byte)1); w.Write(b); return;
                    }
                case DateN: w.Write((byte)3); Write3(w, (ToDateTime(v).Date - DateTime.MinValue).Days); return;
                case TimeN: w.Write((byte)TimeLen(Scale)); WriteTicks(w, ToTime(v).Ticks); return;
                case DateTime2N:
                    {
                        var d = ToDateTime(v); w.Write((byte)(TimeLen(Scale) + 3));
                        WriteTicks(w, d.TimeOfDay.Ticks); Write3(w, (d.Date - DateTime.MinValue).Days); return;
                    }
                case DtOffsetN:
                    {
                        var o = v is DateTimeOffset dto ? dto : new DateTimeOffset(ToDateTime(v)); var u = o.UtcDateTime;
                        w.Write((byte)(TimeLen(Scale) + 5)); WriteTicks(w, u.TimeOfDay.Ticks); Write3(w, (u.Date - DateTime.MinValue).Days);
                        w.Write((short)o.Offset.TotalMinutes); return;
                    }
            }
            throw new NotSupportedException($"TDS type 0x{Id:X2}");
        }
    }
}
