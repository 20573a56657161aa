// Stand-in for Microsoft SQL Server (which cannot run here): it speaks the TDS subset the SqlClient
// needs (PRELOGIN without encryption, LOGIN7 with SQL authentication, SQL batches, RPC sp_executesql,
// ATTENTION) and keeps its one table, ErrReport, in memory.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    /// <summary>
    /// The server: Start(port) listens on 127.0.0.1 (port 0 takes a free one) and serves each
    /// connection on a background thread. A pooled connection's reuse only sets the RESETCONNECTION
    /// bit (0x08) in the next message's header; there is no session state to reset, so it is ignored.
    /// </summary>
    public class Server
    {
        TcpListener listener;

        public int Port { get; private set; }
        /// <summary>Where each login and each statement run is written, one line each.</summary>
        public TextWriter Log { get; set; } = Console.Out;
        /// <summary>The table ErrReport, shared by all connections.</summary>
        readonly Table table = new Table();

        /// <summary>Starts listening; returns once the port is open.</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "SqlServer accept" }.Start();
        }

        void Accept()
        {
            while (true)
            {
                var c = listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true, Name = "SqlServer client" }.Start();
            }
        }

        void Serve(TcpClient c)
        {
            var s = c.GetStream();
            int packetSize = 4096;
            try
            {
                Message m;
                while ((m = Message.Read(s)) != null)
                {
                    var reply = new Reply();
                    int size = packetSize;   // the login reply still goes in packets of the old size
                    switch (m.Type)
                    {
                        case 0x12: PreLogin(reply.Raw); break;
                        case 0x10: packetSize = Login(m.Data, reply) ?? packetSize; break;
                        case 0x01: Batch(m.Data, reply); break;
                        case 0x03: Rpc(m.Data, reply); break;
                        case 0x06: reply.DoneToken(Reply.Done, Reply.Attention, 0, 0); break;
                        default:
                            reply.ErrorToken(4002, 16, "Unsupported TDS message type 0x" + m.Type.ToString("X2") + ".");
                            reply.DoneToken(Reply.Done, Reply.Error, 0, 0);
                            break;
                    }
                    reply.Send(s, size);
                }
            }
            catch (Exception) { }   // a closed connection or a message it cannot read ends the connection
            c.Close();
        }

        void Write(string line)
        {
            lock (Log) { Log.WriteLine(line); Log.Flush(); }
        }

        /// <summary>PRELOGIN reply: version 15.0.2000, encryption not supported, no instance, no MARS.</summary>
        static void PreLogin(BinaryWriter w)
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0x00, 0x01, 0x02, 0x04 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(new[] { ids[i], (byte)(offset >> 8), (byte)offset, (byte)0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var o in options) w.Write(o);
        }

        /// <summary>LOGIN7: accepts any user name (the password is not looked at), refuses a login
        /// without one (integrated security); returns the packet size agreed on, null if refused.</summary>
        int? Login(byte[] d, Reply reply)
        {
            uint version = BitConverter.ToUInt32(d, 4);
            int size = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(d, 8)));
            string user = LoginString(d, 40), database = LoginString(d, 68);
            if (database == "") database = "master";
            if (user == "")
            {
                Write("login refused: no user name");
                reply.ErrorToken(18456, 14, "Login failed for user ''. Only SQL Server authentication is supported.");
                reply.DoneToken(Reply.Done, Reply.Error, 0, 0);
                return null;
            }
            Write("login " + user + " database " + database + " packet size " + size);
            reply.EnvChange(1, database, "master");
            reply.CollationChange();
            reply.EnvChange(4, size.ToString(), "4096");
            reply.LoginAck(version);
            reply.DoneToken(Reply.Done, 0, 0, 0);
            return size;
        }

        static string LoginString(byte[] d, int at) =>
            Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);

        /// <summary>SQL batch: ALL_HEADERS, then the statement as UCS-2 text.</summary>
        void Batch(byte[] d, Reply reply)
        {
            int start = BitConverter.ToInt32(d, 0);
            Execute(Encoding.Unicode.GetString(d, start, d.Length - start), new Dictionary<string, object>(), reply, false);
        }

        /// <summary>RPC: sp_executesql (ProcID 10 or by name) with the statement, the declarations, then the parameters.</summary>
        void Rpc(byte[] d, Reply reply)
        {
            var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
            r.BaseStream.Position = r.ReadInt32();
            int nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? (r.ReadUInt16() is var id && id == 10 ? "sp_executesql" : "procedure id " + id) : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16();   // option flags
            var values = new List<object>();
            var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                while (r.BaseStream.Position < d.Length)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                    r.ReadByte();   // status flags
                    var v = Value(r, name);
                    if (values.Count >= 2) ps[name] = v;
                    values.Add(v);
                }
            }
            catch (SqlError e)
            {
                Fail(reply, e, true, "rpc " + proc);
                return;
            }
            Execute(values.Count > 0 ? values[0] as string ?? "" : "", ps, reply, true);
        }

        /// <summary>A parameter value: NVARCHAR (also nvarchar(max), sent as PLP chunks) or DATETIMN.</summary>
        static object Value(BinaryReader r, string name)
        {
            byte type = r.ReadByte();
            if (type == 0x6F)
            {
                r.ReadByte();
                return r.ReadByte() == 0 ? (object)null : new SqlDateTime(r.ReadInt32(), r.ReadInt32()).Value;
            }
            if (type != 0xE7) throw new SqlError(8009, "Parameter " + name + ": data type 0x" + type.ToString("X2") + " is not supported.");
            int max = r.ReadUInt16();
            r.ReadBytes(5);   // collation
            if (max != 0xFFFF)
            {
                int n = r.ReadUInt16();
                return n == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(n));
            }
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var text = new MemoryStream();
            for (int n; (n = r.ReadInt32()) != 0;) text.Write(r.ReadBytes(n), 0, n);
            return Encoding.Unicode.GetString(text.ToArray());
        }

        /// <summary>Runs a statement; the reply ends with DONE (batch) or DONEINPROC, RETURNSTATUS, DONEPROC (RPC).</summary>
        void Execute(string sql, Dictionary<string, object> ps, Reply reply, bool rpc)
        {
            Result result;
            try { result = table.Run(sql, ps); }
            catch (SqlError e)
            {
                Fail(reply, e, rpc, sql);
                return;
            }
            Write(sql + " -> " + result.Count + " row(s)");
            if (result.Columns != null)
            {
                reply.Columns(result.Columns);
                foreach (var row in result.Rows) reply.Row(result.Columns, row);
            }
            if (!rpc)
            {
                reply.DoneToken(Reply.Done, Reply.Count, result.Command, result.Count);
                return;
            }
            reply.DoneToken(Reply.DoneInProc, Reply.Count | Reply.More, result.Command, result.Count);
            reply.ReturnStatus(0);
            reply.DoneToken(Reply.DoneProc, 0, 0xE0, 0);
        }

        void Fail(Reply reply, SqlError e, bool rpc, string what)
        {
            Write(what + " -> error " + e.Number + ": " + e.Message);
            reply.ErrorToken(e.Number, 16, e.Message);
            reply.DoneToken(rpc ? Reply.DoneProc : Reply.Done, Reply.Error, 0, 0);
        }
    }
}
