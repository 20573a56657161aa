/*
 * Describes one song from a platform, along with helpers that move it around. Identity is by
 * source and id. A 0-to-1 similarity compares name and artist by edit distance. Lyrics are parsed
 * through Lyric.Parse, and a video check looks at the url extension. Lists convert to a DataTable
 * with one column per property and back from a bound grid row. They also convert to and from JSON,
 * either as musics.json in a folder or as a single song file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BrameVik.Model
{
    /// <summary>
    /// 歌曲
    /// </summary>
    public class Music
    {
        /// <summary>平台上的歌曲id</summary>
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>多位艺术家以','分隔</summary>
        public string Artist { get; set; }
        public string Album { get; set; }
        /// <summary>封面的键,或封面地址</summary>
        public string AlbumId { get; set; }
        /// <summary>平台代码 wy kw kg qq mg</summary>
        public string Source { get; set; }
        public string Url { get; set; }
        public string PicUrl { get; set; }
        public string Lrc { get; set; }
        public string PicId { get; set; }
        /// <summary>是否收藏</summary>
        public bool Love { get; set; }
        /// <summary>附加数据,如相似度</summary>
        public object Tag { get; set; }

        public override string ToString()
        {
            return string.Format("{0} - {1}", Name, Artist);
        }

        /// <summary>
        /// 同一平台上的同一首歌
        /// </summary>
        public override bool Equals(object obj)
        {
            var m = obj as Music;
            // Two songs are equal only when both Source and Id match. Name, artist and url are
            // ignored.
            return m != null && m.Source == Source && m.Id == Id;
        }

        public override int GetHashCode()
        {
            // Hashes the same Source and Id pair that Equals compares, so equal songs hash alike
            // in sets and dictionaries.
            return (Source + "&" + Id).GetHashCode();
        }

        /// <summary>
        /// 与另一首歌的相似度(0到1),只比较曲名和艺术家
        /// </summary>
        public double SimilarWith(Music other)
        {
            // Null counts as empty, and both fields are trimmed and lowercased before comparing.
            string n1 = (Name ?? "").Trim().ToLower(), n2 = (other.Name ?? "").Trim().ToLower();
            string a1 = (Artist ?? "").Trim().ToLower(), a2 = (other.Artist ?? "").Trim().ToLower();
            if (n1 == n2 && a1 == a2) return 1;
            double s = (Similar(n1, n2) + Similar(a1, a2)) / 2;
            // Only an exact normalized match reaches 1; anything else is capped at 0.98. Example:
            // the same name with artists a and b gives (1 + 0) / 2 = 0.5.
            return Math.Min(s, 0.98);
        }

        /// <summary>
        /// 1减去编辑距离与较长串长度之比
        /// </summary>
        static double Similar(string a, string b)
        {
            // Two empty strings count as identical, which also avoids dividing by zero below. One
            // empty string against a non-empty one scores 0.
            if (a.Length == 0 && b.Length == 0) return 1;
            var d = new int[a.Length + 1, b.Length + 1];
            for (int i = 0; i <= a.Length; i++) d[i, 0] = i;
            for (int j = 0; j <= b.Length; j++) d[0, j] = j;
            for (int i = 1; i <= a.Length; i++)
                for (int j = 1; j <= b.Length; j++)
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
            // abc against abd: distance 1, longer length 3, so the result is 1 - 1/3 ≈ 0.667.
            return 1 - (double)d[a.Length, b.Length] / Math.Max(a.Length, b.Length);
        }

        public Lyric GetLrc()
        {
            return Lyric.Parse(Lrc);
        }

        /// <summary>
        /// 地址指向视频文件
        /// </summary>
        public bool IsVideo()
        {
            if (string.IsNullOrEmpty(Url)) return false;
            // The query string is cut off first, so a url ending in v.MP4?t=1 gives .mp4 and
            // counts as video.
            string ext = Path.GetExtension(Url.Split('?')[0]).ToLower();
            return new[] { ".mp4", ".mkv", ".avi", ".wmv", ".flv", ".mov", ".mpg", ".mpeg", ".webm" }.Contains(ext);
        }

        /// <summary>
        /// 每个属性一列
        /// </summary>
        public static DataTable ModelToTable(List<Music> list)
        {
            var dt = new DataTable();
            // Row values are read in the same GetProperties order used for the columns, so they
            // line up.
            var props = typeof(Music).GetProperties();
            foreach (var p in props)
            {
                dt.Columns.Add(p.Name, p.PropertyType);
            }
            foreach (var m in list)
            {
                // Null property values become DBNull, since DataRow cells use it for missing
                // values.
                dt.Rows.Add(props.Select(p => p.GetValue(m) ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// 由表格行绑定的数据还原歌曲
        /// </summary>
        public static Music FromDataGridView(DataGridViewRow row)
        {
            var r = row.DataBoundItem as DataRowView;
            // Rows not bound to a DataRowView give null.
            if (r == null) return null;
            var m = new Music();
            foreach (var p in typeof(Music).GetProperties())
            {
                // Missing columns and DBNull cells are skipped, leaving the default value. Cell
                // types must match the property type for SetValue to work.
                if (r.Row.Table.Columns.Contains(p.Name) && r[p.Name] != DBNull.Value)
                {
                    p.SetValue(m, r[p.Name]);
                }
            }
            return m;
        }

        public static List<Music> JsonToList(string json)
        {
            return JsonConvert.DeserializeObject<List<Music>>(json);
        }

        public static string ListToJson(List<Music> list)
        {
            return JsonConvert.SerializeObject(list);
        }

        /// <summary>
        /// 列表保存在文件夹中的文件名
        /// </summary>
        public const string ListFile = "musics.json";

        public static void SaveList(string folder, List<Music> list)
        {
            File.WriteAllText(Path.Combine(folder, ListFile), ListToJson(list));
        }

        public static List<Music> LoadList(string folder)
        {
            return JsonToList(File.ReadAllText(Path.Combine(folder, ListFile)));
        }

        /// <summary>
        /// 读取歌曲文件(*.song)
        /// </summary>
        public static Music FromFile(string path)
        {
            return JsonConvert.DeserializeObject<Music>(File.ReadAllText(path));
        }

        public void SaveFile(string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this));
        }
    }
}
