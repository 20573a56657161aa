// Stand-in for SQL Server: TDS framing (a message is packets of an 8-byte header and payload, the
// last one with the EOM status bit) and the reply tokens it sends (ENVCHANGE, LOGINACK, ERROR,
// COLMETADATA, ROW, RETURNSTATUS, DONE/DONEPROC/DONEINPROC). Values are little-endian.
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>A message from the client: its packet type and its payload.</summary>
    public class Message
    {
        public byte Type { get; set; }
        public byte[] Data { get; set; }

        /// <summary>Reads one message, null when the client has closed the connection.</summary>
        public static Message Read(Stream s)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            Message m = null;
            do
            {
                if (!Fill(s, header)) return null;
                var payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!Fill(s, payload)) return null;
                if (m == null) m = new Message { Type = header[0] };
                data.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            m.Data = data.ToArray();
            return m;
        }

        static bool Fill(Stream s, byte[] buffer)
        {
            for (int n = 0, got; n < buffer.Length; n += got)
                if ((got = s.Read(buffer, n, buffer.Length - n)) == 0) return false;
            return true;
        }
    }

    /// <summary>A reply being built; Send splits it into tabular-result packets (type 0x04).</summary>
    public class Reply
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attention = 0x20;
        /// <summary>The collation of nvarchar values: SQL_Latin1_General_CP1_CI_AS (LCID 0x0409, sort id 52).</summary>
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream body = new MemoryStream();
        readonly BinaryWriter w;

        public Reply() { w = new BinaryWriter(body, Encoding.Unicode); }

        /// <summary>The writer of the reply's bytes, for a reply that is not tokens (PRELOGIN).</summary>
        public BinaryWriter Raw => w;

        public void Send(Stream s, int packetSize)
        {
            var data = body.ToArray();
            var all = new MemoryStream();
            int off = 0, id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n == data.Length;
                all.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, (byte)id++, 0 }, 0, 8);
                all.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            s.Write(all.GetBuffer(), 0, (int)all.Length);
        }

        /// <summary>Writes a token whose body is preceded by its 2-byte length.</summary>
        void Token(byte type, Action<BinaryWriter> write)
        {
            var ms = new MemoryStream();
            write(new BinaryWriter(ms, Encoding.Unicode));
            w.Write(type);
            w.Write((ushort)ms.Length);
            w.Write(ms.ToArray());
        }

        static void BVarChar(BinaryWriter t, string s) { t.Write((byte)s.Length); t.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte kind, string value, string old) => Token(0xE3, t => { t.Write(kind); BVarChar(t, value); BVarChar(t, old); });

        public void CollationChange() => Token(0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });

        /// <summary>LOGINACK for the TDS version the client asked for; the server is "version 15.0.2000".</summary>
        public void LoginAck(uint tdsVersion) => Token(0xAD, t =>
        {
            t.Write((byte)1);
            t.Write(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
            BVarChar(t, "Microsoft SQL Server");
            t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        public void ErrorToken(int number, byte severity, string message) => Token(0xAA, t =>
        {
            t.Write(number);
            t.Write((byte)1);
            t.Write(severity);
            t.Write((ushort)message.Length);
            t.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(t, "SqlServer");
            BVarChar(t, "");
            t.Write(1);
        });

        public void DoneToken(byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        /// <summary>COLMETADATA: strings as nullable nvarchar(max), DateTime as nullable datetime (DATETIMN 8).</summary>
        public void Columns(Column[] columns)
        {
            w.Write((byte)0x81);
            w.Write((ushort)columns.Length);
            foreach (var c in columns)
            {
                w.Write(0);                // user type
                w.Write((ushort)0x0001);   // flags: nullable
                if (c.Type == typeof(DateTime)) w.Write(new byte[] { 0x6F, 8 });
                else { w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); }
                BVarChar(w, c.Name);
            }
        }

        public void Row(Column[] columns, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < columns.Length; i++)
            {
                var v = values[i];
                if (columns[i].Type == typeof(DateTime))
                {
                    if (v == null) { w.Write((byte)0); continue; }
                    var d = new SqlDateTime((DateTime)v);
                    w.Write((byte)8);
                    w.Write(d.DayTicks);
                    w.Write(d.TimeTicks);
                }
                else if (v == null) w.Write(ulong.MaxValue);   // PLP NULL
                else
                {
                    var bytes = Encoding.Unicode.GetBytes((string)v);
                    w.Write((ulong)bytes.Length);
                    if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                    w.Write(0);                                 // PLP terminator
                }
            }
        }
    }
}
