// Stand-in plumbing: the HTTP/1.1 request and response the stand-in server reads and writes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace StandInServer
{
    public class Request
    {
        public string Method, Target, Version;
        public string Scheme = "http", Host = "", Path = "/", Query = "";
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];
        /// <summary>The decoded query (UTF-8; '+' is a space).</summary>
        public NameValueCollection Args = new NameValueCollection();

        public string Url => Scheme + "://" + Host + Path + (Query.Length > 0 ? "?" + Query : "");
        public string Arg(string name, string fallback = "") => Args[name] ?? fallback;
        public bool Expects100 => Header("Expect").Equals("100-continue", StringComparison.OrdinalIgnoreCase);
        public bool KeepAlive
        {
            get
            {
                var c = Header("Connection") + Header("Proxy-Connection");
                if (c.IndexOf("close", StringComparison.OrdinalIgnoreCase) >= 0) return false;
                return Version != "HTTP/1.0" || c.IndexOf("keep-alive", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
        public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : "";

        /// <summary>Reads the request line and headers; null when the peer has closed.</summary>
        public static Request Read(Stream s)
        {
            var line = ReadLine(s);
            while (line == "") line = ReadLine(s);
            if (line == null) return null;
            var parts = line.Split(' ');
            if (parts.Length < 3) return null;
            var r = new Request { Method = parts[0].ToUpperInvariant(), Target = parts[1], Version = parts[2] };
            string h;
            while (!string.IsNullOrEmpty(h = ReadLine(s)))
            {
                int i = h.IndexOf(':');
                // A repeated header name keeps only its last value, whereas HTTP/1.1 lets a
                // recipient combine repeated fields into one comma-separated value.
                if (i > 0) r.Headers[h.Substring(0, i).Trim()] = h.Substring(i + 1).Trim();
            }
            if (r.Method == "CONNECT") return r;
            var target = r.Target;
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                int at = target.IndexOf("://");
                r.Scheme = target.Substring(0, at).ToLowerInvariant();
                target = target.Substring(at + 3);
                int slash = target.IndexOf('/');
                r.Host = slash < 0 ? target : target.Substring(0, slash);
                target = slash < 0 ? "/" : target.Substring(slash);
            }
            else r.Host = r.Header("Host");
            int q = target.IndexOf('?');
            r.Path = q < 0 ? target : target.Substring(0, q);
            r.Query = q < 0 ? "" : target.Substring(q + 1);
            Parse(r.Query, r.Args);
            return r;
        }

        /// <summary>Requests inside a CONNECT tunnel are https requests to the tunnel's host.</summary>
        public void SetTunnel(string host)
        {
            Scheme = "https";
            Host = host;
        }

        /// <summary>Host name without the port, lower case.</summary>
        public string HostName => Host.Split(':')[0].ToLowerInvariant();

        public void ReadBody(Stream s)
        {
            var ms = new MemoryStream();
            if (Header("Transfer-Encoding").IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                int n;
                while ((n = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16)) > 0)
                {
                    Copy(s, ms, n);
                    ReadLine(s);
                }
                while (!string.IsNullOrEmpty(ReadLine(s))) { }
            }
            else if (int.TryParse(Header("Content-Length"), out var len)) Copy(s, ms, len);
            Body = ms.ToArray();
        }

        /// <summary>The posted form fields (application/x-www-form-urlencoded).</summary>
        public NameValueCollection Form()
        {
            var f = new NameValueCollection();
            Parse(Encoding.UTF8.GetString(Body), f);
            return f;
        }

        static void Parse(string text, NameValueCollection into)
        {
            foreach (var pair in text.Split('&'))
            {
                if (pair.Length == 0) continue;
                int i = pair.IndexOf('=');
                into[WebUtility.UrlDecode(i < 0 ? pair : pair.Substring(0, i))] = i < 0 ? "" : WebUtility.UrlDecode(pair.Substring(i + 1));
            }
        }

        static void Copy(Stream s, Stream to, int n)
        {
            var buf = new byte[8192];
            while (n > 0)
            {
                int got = s.Read(buf, 0, Math.Min(n, buf.Length));
                if (got <= 0) throw new EndOfStreamException();
                to.Write(buf, 0, got);
                n -= got;
            }
        }

        static string ReadLine(Stream s)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = s.ReadByte()) >= 0)
            {
                if (b == '\n') return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
                bytes.Add((byte)b);
            }
            return bytes.Count > 0 ? Encoding.UTF8.GetString(bytes.ToArray()) : null;
        }
    }

    public class Response
    {
        public int Status = 200;
        public string ContentType = "text/plain; charset=utf-8";
        public byte[] Body = new byte[0];
        public Dictionary<string, string> Headers = new Dictionary<string, string>();

        /// <summary>UTF-8 text without BOM, exactly as given.</summary>
        public static Response Text(string text, int status = 200, string type = "text/plain; charset=utf-8")
            => new Response { Status = status, ContentType = type, Body = new UTF8Encoding(false).GetBytes(text) };
        public static Response Json(string json) => Text(json, 200, "application/json; charset=utf-8");
        public static Response Redirect(string location)
        {
            var r = Text("", 302);
            r.Headers["Location"] = location;
            return r;
        }

        public void Write(Stream s, bool head, bool keepAlive)
        {
            var sb = new StringBuilder();
            sb.Append("HTTP/1.1 ").Append(Status).Append(' ').Append(Reason(Status)).Append("\r\n");
            sb.Append("Content-Type: ").Append(ContentType).Append("\r\n");
            sb.Append("Content-Length: ").Append(Body.Length).Append("\r\n");
            foreach (var h in Headers) sb.Append(h.Key).Append(": ").Append(h.Value).Append("\r\n");
            sb.Append("Connection: ").Append(keepAlive ? "keep-alive" : "close").Append("\r\n\r\n");
            var top = Encoding.UTF8.GetBytes(sb.ToString());
            s.Write(top, 0, top.Length);
            if (!head) s.Write(Body, 0, Body.Length);
            s.Flush();
        }

        static string Reason(int status)
        {
            switch (status)
            {
                case 200: return "OK";
                case 206: return "Partial Content";
                case 302: return "Found";
                case 404: return "Not Found";
                case 416: return "Range Not Satisfiable";
                case 502: return "Bad Gateway";
                // Codes not listed get Internal Server Error from 500 up and the phrase Status
                // below it, not the standard phrases such as Bad Request for 400 or Service
                // Unavailable for 503.
                default: return status >= 500 ? "Internal Server Error" : "Status";
            }
        }
    }
}
