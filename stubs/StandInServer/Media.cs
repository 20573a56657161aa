// Stand-in for the sites' song and cover files: a short silent MP3 (tagged with the song) per song
// and a generated PNG cover per cover key, served at the server's own address.
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace StandInServer
{
    public static class Media
    {
        const int Frames = 38, FrameSize = 417;
        /// <summary>Length of the audio part (the tag comes on top).</summary>
        public const int AudioLength = Frames * FrameSize;
        static readonly ConcurrentDictionary<string, byte[]> covers = new ConcurrentDictionary<string, byte[]>();

        /// <summary>An ID3v2.3 tag with title, artist and album, then about a second of silent MPEG-1 Layer III frames.</summary>
        public static byte[] Audio(Song s)
        {
            var frames = new MemoryStream();
            Frame(frames, "TIT2", s.Name);
            Frame(frames, "TPE1", s.Artist);
            Frame(frames, "TALB", s.Album);
            var ms = new MemoryStream();
            int n = (int)frames.Length;
            ms.Write(new byte[] { (byte)'I', (byte)'D', (byte)'3', 3, 0, 0, (byte)(n >> 21 & 0x7F), (byte)(n >> 14 & 0x7F), (byte)(n >> 7 & 0x7F), (byte)(n & 0x7F) }, 0, 10);
            frames.WriteTo(ms);
            var frame = new byte[FrameSize];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0x64; // 128 kbit/s, 44.1 kHz, joint stereo
            for (int i = 0; i < Frames; i++) ms.Write(frame, 0, frame.Length);
            return ms.ToArray();
        }

        static void Frame(Stream to, string id, string text)
        {
            var body = new MemoryStream();
            body.WriteByte(1); // UTF-16 with BOM
            var t = Encoding.Unicode.GetPreamble();
            body.Write(t, 0, t.Length);
            var b = Encoding.Unicode.GetBytes(text ?? "");
            body.Write(b, 0, b.Length);
            int n = (int)body.Length;
            var head = Encoding.ASCII.GetBytes(id);
            to.Write(head, 0, 4);
            to.Write(new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n, 0, 0 }, 0, 6);
            body.WriteTo(to);
        }

        /// <summary>A 120x120 PNG whose colours follow from the key.</summary>
        public static byte[] Cover(string key)
        {
            return covers.GetOrAdd(key, k =>
            {
                int h = 17;
                foreach (var c in k) h = h * 31 + c;
                var a = Color.FromArgb(255, 60 + (h & 0x7F), 60 + (h >> 7 & 0x7F), 60 + (h >> 14 & 0x7F));
                var b = Color.FromArgb(255, 255 - a.R / 2, 255 - a.G / 2, 255 - a.B / 2);
                using (var bmp = new Bitmap(120, 120))
                using (var g = Graphics.FromImage(bmp))
                using (var brush = new LinearGradientBrush(new Rectangle(0, 0, 120, 120), a, b, 45f))
                using (var ms = new MemoryStream())
                {
                    g.FillRectangle(brush, 0, 0, 120, 120);
                    g.FillEllipse(Brushes.Black, 30, 30, 60, 60);
                    g.FillEllipse(new SolidBrush(b), 54, 54, 12, 12);
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            });
        }

        /// <summary>The body, or the asked byte range of it (206); HEAD gets the same headers.</summary>
        public static Response File(byte[] body, string type, Request r)
        {
            var resp = new Response { ContentType = type, Body = body };
            resp.Headers["Accept-Ranges"] = "bytes";
            var range = r.Header("Range");
            if (range.StartsWith("bytes="))
            {
                var se = range.Substring(6).Split(',')[0].Split('-');
                long len = body.Length, from, to;
                if (se[0].Length == 0) { from = Math.Max(0, len - long.Parse(se[1])); to = len - 1; }
                else { from = long.Parse(se[0]); to = se[1].Length > 0 ? Math.Min(long.Parse(se[1]), len - 1) : len - 1; }
                if (from >= len || from > to)
                {
                    resp = Response.Text("", 416);
                    resp.Headers["Content-Range"] = "bytes */" + len;
                    return resp;
                }
                resp.Status = 206;
                resp.Body = new byte[to - from + 1];
                Array.Copy(body, from, resp.Body, 0, resp.Body.Length);
                resp.Headers["Content-Range"] = $"bytes {from}-{to}/{len}";
            }
            return resp;
        }
    }
}
