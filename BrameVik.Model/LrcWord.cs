/*
 * One lyric line with a time in seconds, read from and written back to the [mm:ss.xx]text form.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BrameVik.Model
{
    /// <summary>
    /// 一句歌词
    /// </summary>
    public class LrcWord
    {
        /// <summary>秒</summary>
        public double Time { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// [mm:ss.xx]text
        /// </summary>
        public string Export
        {
            get
            {
                // Rounds to whole hundredths first so all three fields agree: 83.456 s gives 8346,
                // printed as [01:23.46].
                int cs = (int)Math.Round(Time * 100);
                return string.Format("[{0:00}:{1:00}.{2:00}]{3}", cs / 6000, cs / 100 % 60, cs % 100, Text);
            }
        }

        public static LrcWord Parse(string line)
        {
            // Only one leading tag is read, and minutes and fractional seconds are added, so
            // [01:23.45]hi yields 83.45 and hi.
            var m = Regex.Match(line ?? "", @"^\[(\d+):(\d+(?:\.\d+)?)\](.*)$");
            // Lines without a tag keep Time 0 and the whole line, or null, as Text.
            if (!m.Success) return new LrcWord { Text = line };
            return new LrcWord
            {
                Time = int.Parse(m.Groups[1].Value) * 60 + double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture),
                Text = m.Groups[3].Value
            };
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
