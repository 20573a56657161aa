/*
 * Holds a whole LRC lyric: header tags plus timed lines, built by Parse from LRC text or by Create
 * from plain lines. Parse builds Words through LrcWord.Parse and sorts them by time. Export and
 * Save write tags and lines back, SaveText drops the times, and Speed returns a rescaled copy.
 * Offset is stored and written but never added to line times.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BrameVik.Model
{
    /// <summary>
    /// LRC歌词
    /// </summary>
    public class Lyric
    {
        public List<LrcWord> Words { get; } = new List<LrcWord>();
        /// <summary>艺术家</summary>
        public string Ar { get; set; }
        /// <summary>专辑</summary>
        public string Al { get; set; }
        /// <summary>歌词作者</summary>
        public string By { get; set; }
        /// <summary>标题</summary>
        public string Ti { get; set; }
        /// <summary>[offset:]标签</summary>
        public int Offset { get; set; }

        /// <summary>
        /// LRC文本
        /// </summary>
        public string Export
        {
            get
            {
                var sb = new StringBuilder();
                // Header tags are written in the fixed order ti, ar, al, by, and empty or null
                // values are left out.
                foreach (var t in new[] { new[] { "ti", Ti }, new[] { "ar", Ar }, new[] { "al", Al }, new[] { "by", By } })
                {
                    if (!string.IsNullOrEmpty(t[1])) sb.AppendLine(string.Format("[{0}:{1}]", t[0], t[1]));
                }
                // Zero is the default offset, so the tag is written only when it is set.
                if (Offset != 0) sb.AppendLine(string.Format("[offset:{0}]", Offset));
                foreach (var w in Words)
                {
                    sb.AppendLine(w.Export);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 解析LRC文本,空白文本返回null
        /// </summary>
        public static Lyric Parse(string lrc)
        {
            // Null, empty or whitespace-only text gives null rather than an empty lyric, so
            // callers such as Music.GetLrc must check for it.
            if (string.IsNullOrWhiteSpace(lrc)) return null;
            var l = new Lyric();
            // Splitting on newline and then trimming also removes the carriage return from CRLF
            // text.
            foreach (var line in lrc.Split('\n').Select(s => s.Trim()))
            {
                // Only these five tags count as headers. Other bracketed lines fall through to the
                // time match below.
                var tag = Regex.Match(line, @"^\[(ti|ar|al|by|offset):(.*)\]$");
                if (tag.Success)
                {
                    string v = tag.Groups[2].Value;
                    switch (tag.Groups[1].Value)
                    {
                        case "ti": l.Ti = v; break;
                        case "ar": l.Ar = v; break;
                        case "al": l.Al = v; break;
                        case "by": l.By = v; break;
                        // A non-numeric offset parses to 0.
                        default: int.TryParse(v, out int o); l.Offset = o; break;
                    }
                    continue;
                }
                // 一行可带多个时间标签
                var times = Regex.Match(line, @"^((\[\d+:\d+(\.\d+)?\])+)(.*)$");
                // Lines without a leading time tag are dropped, including blank lines and unknown
                // tags.
                if (!times.Success) continue;
                string text = times.Groups[4].Value;
                // Each tag is paired with the shared text, so [00:10.00][01:20.00]Hi becomes two
                // words at 10 and 80 seconds.
                foreach (Match t in Regex.Matches(times.Groups[1].Value, @"\[[^\]]*\]"))
                {
                    l.Words.Add(LrcWord.Parse(t.Value + text));
                }
            }
            // OrderBy is stable, so lines with equal times keep their file order. The list is
            // refilled in place because Words has no setter.
            var sorted = l.Words.OrderBy(w => w.Time).ToList();
            l.Words.Clear();
            l.Words.AddRange(sorted);
            return l;
        }

        /// <summary>
        /// 每个非空行一句,未定时
        /// </summary>
        public static Lyric Create(string text)
        {
            var l = new Lyric();
            // Blank lines are skipped. Every word keeps Time 0, so Export prints each one as
            // [00:00.00]text.
            foreach (var line in (text ?? "").Split('\n').Select(s => s.Trim()).Where(s => s != ""))
            {
                l.Words.Add(new LrcWord { Text = line });
            }
            return l;
        }

        public static Lyric FromFile(string path, Encoding encoding)
        {
            return Parse(File.ReadAllText(path, encoding));
        }

        public void Save(string path, Encoding encoding)
        {
            File.WriteAllText(path, Export, encoding);
        }

        /// <summary>
        /// 不带时间的纯文本
        /// </summary>
        public void SaveText(string path, Encoding encoding)
        {
            File.WriteAllLines(path, Words.Select(w => w.Text), encoding);
        }

        /// <summary>
        /// 按播放速率换算时间后的新歌词
        /// </summary>
        public Lyric Speed(double rate)
        {
            var l = new Lyric { Ar = Ar, Al = Al, By = By, Ti = Ti, Offset = Offset };
            // Times are divided by the rate, so at rate 2 a line at 30 s moves to 15 s. Tags and
            // Offset are copied unchanged.
            l.Words.AddRange(Words.Select(w => new LrcWord { Time = w.Time / rate, Text = w.Text }));
            return l;
        }
    }
}
