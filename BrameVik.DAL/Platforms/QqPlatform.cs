/*
 * Puts QQ Music behind IMusic using two sources. Search and the stream, lyric and cover lookups go
 * through JSONP endpoints whose responses are cut apart by text markers, while SearchCollection
 * reads a playlist from QQ's own service as JSON. GetData fills one Music in place: its Id is the
 * song id for the URL and lyrics, and its AlbumId is the id for the cover. KuwoPlatform also calls
 * Search and GetLrc directly.
 */
using Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using BrameVik.IDAL;
using BrameVik.Model;

namespace BrameVik.DAL.Platforms
{
    public class QqPlatform : IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            // Each {"…"} span of the response is one song. Its fields are cut in the fixed key
            // order id, name, artist, album, pic_id, url_id, so a reordered response leaves fields
            // empty or wrong. page and num go out as pages and count.
            List<Music> o = new List<Music>();
            //获取网站源码
            var sitecode = HttpHelper.Get($"https://tunesearch.example/y/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count={num}&source=tencent&pages={page}&name={Uri.EscapeDataString(word)}");
            //提取源码中的数据
            var items = StringEx.GetMiddleTextMultiple(sitecode, "{\"", "\"}");
            //遍历数据
            foreach (var item in items)
            {
                Music m = new Music();
                m.Id = StringEx.GetMiddleText(item, "id\":\"", "\",\"name");
                m.Name = StringEx.GetMiddleText(item, "name\":\"", "\",\"artist");
                m.Album = StringEx.GetMiddleText(item, "album\":\"", "\",\"pic_id");
                // Only the first artist in the array is captured, because the cut ends at "],".
                m.Artist = StringEx.GetMiddleText(item, "artist\":[\"", "\"],\"album");
                // AlbumId receives pic_id because GetPic sends AlbumId as the picture id.
                m.AlbumId = StringEx.GetMiddleText(item, "pic_id\":\"", "\",\"url_id");
                m.Source = "qq";
                o.Add(m);
            }
            return o;
        }

        public List<Music> SearchCollection(string id)
        {
            // The playlist page address is passed as HttpHelper.Get's second argument. Only the
            // songlist array, cut out before ,"visitnum, is parsed.
            List<Music> o = new List<Music>();
            //得到反序列化源码
            var sourcecode = HttpHelper.Get($"http://c.y.qq.com/qzone/fcg-bin/fcg_ucc_getcdinfo_byids_cp.fcg?type=1&utf8=1&disstid={id}&format=json", $"https://y.qq.com/n/yqq/playlist/{id}.html").Trim();
            //截去不需要的部分（左右截取）
            var json_text = StringEx.GetMiddleText(sourcecode, "\"songlist\":", ",\"visitnum");
            //反序列化
            JArray array = JArray.Parse(json_text);
            foreach (var item in array)
            {
                Music m = new Music();
                m.Id = item["songmid"].ToString();
                m.Name = item["songname"].ToString();
                //解析艺术家
                var artists = JArray.Parse(item["singer"].ToString());
                //添加艺术家
                m.Artist = "";
                foreach (var a in artists)
                {
                    m.Artist += a["name"];
                    m.Artist += ',';
                }
                // Names are joined with ',' and the trailing ',' is removed; a song with no
                // singers gets an empty artist.
                m.Artist = m.Artist.TrimEnd(',');
                m.Album = item["albumname"].ToString();
                // Here AlbumId is the album mid rather than a pic_id, and GetPic sends whichever
                // value the Music carries.
                m.AlbumId = item["albummid"].ToString();
                m.Source = "qq"; ;
                o.Add(m);
            }
            return o;
        }

        public List<Music> SearchAlbum(string id)
        {
            throw new NotImplementedException();
        }

        public bool GetData(Music m, string type = "all")
        {
            switch (type)
            {
                // Only the URL result decides the return value of "all"; an unknown type throws.
                case "all": GetPic(m); GetLrc(m); return GetUrl(m);
                case "url": return GetUrl(m);
                case "pic": return GetPic(m);
                case "lrc": return GetLrc(m);
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// GetUrl, GetLrc and GetPic are public because KuwoPlatform borrows GetLrc.
        /// </summary>
        public bool GetUrl(Music m)
        {
            var t = HttpHelper.Get($"http://audiomirror.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={m.Id}&source=tencent", "https://audiomirror.example/");
            var t1 = StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", ")");
            // Removing backslashes turns escaped slashes such as \/ into /.
            m.Url = StringEx.ExactJson(t1, "url").Replace("\\", "");
            //链接异常
            return HttpHelper.CheckUri(m.Url);
        }
        public bool GetLrc(Music m)
        {
            var t = HttpHelper.Get($"https://lyricapi.example/demo/MKOnlineMusicPlayer/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={m.Id}&source=tencent");
            // The cut stops at "})" instead of ")" and then restores the brace, so ExactJson gets
            // the whole object even when the lyric itself contains ')'.
            var t1 = StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", "})")+"}";
            m.Lrc = StringEx.ExactJson(t1, "lyric").Trim().Replace(@"\n", "\n").Replace(@"\r", "");
            return !String.IsNullOrWhiteSpace(m.Lrc);
        }
        public bool GetPic(Music m)
        {
            var t = HttpHelper.Get($"https://lyricapi.example/demo/MKOnlineMusicPlayer/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={m.AlbumId}&source=tencent");
            var t1 = StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", ")");
            m.PicUrl = StringEx.ExactJson(t1, "url").Replace("\\", "");
            return HttpHelper.CheckUri(m.PicUrl); ;
        }
    }
}
