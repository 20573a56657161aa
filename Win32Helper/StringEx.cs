/*
 * Cuts text between markers, pulls values out of JSON or regex matches without parsing, and checks
 * or decodes base64 that may carry a data URI prefix. Searches are ordinal, and misses give an
 * empty string or an empty list, never null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Helper
{
    /// <summary>
    /// 字符串截取与转换扩展;找不到时返回空字符串或空集合,不返回null
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// 取第一个left与其后第一个right之间的文本(不含两端),找不到返回""
        /// </summary>
        public static string GetMiddleText(string text, string left, string right)
        {
            if (text == null)
                return "";
            int i = text.IndexOf(left ?? "", StringComparison.Ordinal);
            if (i < 0)
                return "";
            int start = i + (left ?? "").Length;
            int end = text.IndexOf(right ?? "", start, StringComparison.Ordinal);
            // IndexOf with an empty marker matches at its start index, so a null left cuts from
            // the start of the text and a null right gives an empty string; for a[b]c with [ and
            // ], start is 2 and end is 3, giving b.
            return end < 0 ? "" : text.Substring(start, end - start);
        }

        /// <summary>
        /// 取所有不重叠的left...right之间的文本(不含两端),每次从right之后继续查找
        /// </summary>
        public static List<string> GetMiddleTextMultiple(string text, string left, string right)
        {
            List<string> result = new List<string>();
            left = left ?? "";
            right = right ?? "";
            // With both markers empty, each search would match at pos without advancing and loop
            // forever, so that case returns at once.
            if (text == null || left.Length + right.Length == 0)
                return result;
            int pos = 0;
            while (pos <= text.Length)
            {
                int i = text.IndexOf(left, pos, StringComparison.Ordinal);
                if (i < 0)
                    break;
                int start = i + left.Length;
                int end = text.IndexOf(right, start, StringComparison.Ordinal);
                if (end < 0)
                    break;
                result.Add(text.Substring(start, end - start));
                // The search resumes after right, so matches never overlap: [a][b] with [ and ]
                // gives a, then b.
                pos = end + right.Length;
            }
            return result;
        }

        /// <summary>
        /// 取Json文本中key对应的值(原样,不反转义),找不到返回""
        /// </summary>
        public static string ExactJson(string json, string key)
        {
            if (string.IsNullOrEmpty(json) || string.IsNullOrEmpty(key))
                return "";
            // Group 1 takes a quoted value with its escapes kept, and group 2 an unquoted value up
            // to the next comma, brace, bracket or whitespace; the first occurrence of the key at
            // any depth wins.
            Match m = Regex.Match(json, "\"" + Regex.Escape(key) + "\"\\s*:\\s*(?:\"((?:[^\"\\\\]|\\\\.)*)\"|([^,}\\]\\s]*))");
            if (!m.Success)
                return "";
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        /// <summary>
        /// 正则提取第一个匹配的第1组,没有匹配返回""
        /// </summary>
        public static string Extract(string input, string pattern)
        {
            if (input == null)
                return "";
            // No match, or no group 1 in the pattern, gives an unsuccessful group with an empty
            // Value.
            return Regex.Match(input, pattern).Groups[1].Value;
        }

        /// <summary>
        /// 是否是base64字符串(可带 data:...;base64, 前缀);网址和文件路径返回false
        /// </summary>
        public static bool IsBase64String(this string s)
        {
            string data = StripDataUri(s);
            if (string.IsNullOrWhiteSpace(data) || data.Length % 4 != 0)
                return false;
            return Regex.IsMatch(data, "^[A-Za-z0-9+/]+={0,2}$");
        }

        /// <summary>
        /// base64字符串解码为图片对象
        /// </summary>
        public static object Base64ToObject(this string s)
        {
            byte[] bytes = Convert.FromBase64String(StripDataUri(s));
            return System.Drawing.Image.FromStream(new MemoryStream(bytes));
        }

        private static string StripDataUri(string s)
        {
            if (s == null)
                return null;
            int i = s.IndexOf(";base64,", StringComparison.Ordinal);
            // The 8 skips the ;base64, marker itself, so data:image/png;base64,AAAA gives AAAA;
            // text that does not start with data: is returned whole.
            return s.StartsWith("data:", StringComparison.Ordinal) && i >= 0 ? s.Substring(i + 8) : s;
        }
    }
}
