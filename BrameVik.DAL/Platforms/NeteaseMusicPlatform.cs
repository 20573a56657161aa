/*
 * Fetches NetEase music data from a third-party JSONP API and turns the raw response text into
 * Music objects, using a regex or text markers instead of JSON parsing. Search and
 * SearchCollection build Music lists tagged "wy". GetData then fills the URL, cover and lyrics of
 * one Music, using its Id and AlbumId. AlbumId holds a picture id after a search but a full
 * picture link after a playlist load, and GetPic branches on which one it has. Album search is not
 * supported.
 */
using Helper;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrameVik.IDAL;
using BrameVik.Model;

namespace BrameVik.DAL.Platforms
{
    /// <summary>
    /// 网易 https://music.163.com/#/song?id=27756106
    /// </summary>
    public class NeteaseMusicPlatform : IMusic
    {
        /// <summary>
        /// 搜索歌曲
        /// </summary>
        /// <param name="page">起始页（第一页）</param>
        /// <param name="num">每页数量</param>
        public List<Music> Search(string word, int page, int num)
        {
            var list = new List<Music>();

            var result = Helper.HttpHelper.Get(string.Format(
                "http://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count={0}&source=netease&pages={1}&name={2}",
                num, page, Uri.EscapeDataString(word)));
            // Each match is one song, read in field order: id, name, the first quoted artist,
            // album, pic_id and lyric_id. A song whose artist array holds more than one name still
            // matches, and the artist group then takes every name with its quotes and commas.
            Regex rg = new Regex(@"""id"":(.*?),""name"":""(.*?)"",""artist"":\[""(.*?)""\],""album"":""(.*?)"",""pic_id"":""(.*?)"",""url_id"":.*?,""lyric_id"":(.*?),""source");


            var match = rg.Matches(result);

            foreach (Match item in match)
            {
                var music = new Music();
                music.Id = item.Groups[1].Value;
                music.Name = item.Groups[2].Value;
                music.Artist = item.Groups[3].Value;
                music.Album = item.Groups[4].Value;
                // AlbumId takes the pic_id value, which GetPic later sends as the id of a pic
                // request.
                music.AlbumId = item.Groups[5].Value;

                music.Source = "wy";

                list.Add(music);
            }
            return list;
        }
        /// <summary>
        /// 搜索网易云音乐歌单
        /// </summary>
        public List<Music> SearchCollection(string id)
        {
            var list = new List<Music>();

            var result = Helper.HttpHelper.Get(string.Format(
                 "http://playlist-api.example/demo/MKOnlineMusicPlayer/api.php?callback=jQuery11130915479096928357_1587695091669&types=playlist&id={0}&_=1587695091671",
                 id));
            // If the first response lacks "{[", the same request is sent once more, and the second
            // result is used whatever it holds.
            if (!result.Contains("{["))
                result = Helper.HttpHelper.Get(string.Format(
                "http://playlist-api.example/demo/MKOnlineMusicPlayer/api.php?callback=jQuery11130915479096928357_1587695091669&types=playlist&id={0}&_=1587695091671",
                id));

            // Each piece between "{\"n" and "\"vd\"" is handled as one track record.
            var matchs = Helper.StringEx.GetMiddleTextMultiple(result, "{\"n", "\"vd\"");

            foreach (var match in matchs)
            {
                var music = new Music();
                music.Id = Helper.StringEx.GetMiddleText(match, "id\":", ",\"pst");
                music.Artist = Helper.StringEx.GetMiddleText(match, "\"name\":\"", "\",\"tns");
                // The "ame\":\"" marker starts after the first character of "name", so this can
                // pick up a different name field than the Artist marker above.
                music.Name = Helper.StringEx.GetMiddleText(match, "ame\":\"", "\",\"id\":");
                music.Album = Helper.StringEx.GetMiddleText(match, "", "");
                // AlbumId holds the cover link with its JSON escape backslashes removed, so GetPic
                // sees "http" and uses it without a request.
                music.AlbumId = Helper.StringEx.GetMiddleText(match, "picUrl\":\"", "\",\"tns").Replace("\\", "");
                music.Source = "wy";

                list.Add(music);
            }
            return list;
        }
        /// <summary>
        /// 搜索网易云音乐专辑
        /// </summary>
        public List<Music> SearchAlbum(string id)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 获取音质、URL、图片、歌词
        /// </summary>
        /// <param name="m"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool GetData(Music m, string type = "all")
        {
            // For "all", the cover and lyrics are loaded first, but only GetUrl's result is
            // returned, so a failed cover or lyric lookup does not change the return value. Any
            // other type throws.
            switch (type)
            {
                case "all":
                    GetPic(m);
                    GetLrc(m);
                    return GetUrl(m);
                case "url":
                    return GetUrl(m);
                case "pic":
                    return GetPic(m);
                case "lrc":
                    return GetLrc(m);
                default:
                    throw new NotSupportedException();
            }
        }

        private bool GetUrl(Music m)
        {
            // The JSONP wrapper is cut away by taking the text between the callback name plus "("
            // and ")", and only the remaining JSON is searched for "url".
            var result = Helper.StringEx.GetMiddleText(Helper.HttpHelper.Get(string.Format(
                    "http://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=netease",
                    m.Id)), "jQuery11130182920795747622_1585018563804(", ")");
            m.Url = Helper.StringEx.ExactJson(result, "url").Replace("\\", "");
            // A link containing "song/media/outer" is cleared, so CheckUri then gets an empty
            // string.
            if (m.Url.Contains("song/media/outer"))
                m.Url = "";

            return Helper.HttpHelper.CheckUri(m.Url);
        }
        private bool GetLrc(Music m)
        {
            var result = Helper.HttpHelper.Get(string.Format(
                    "http://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=netease",
                    m.Id));

            // Escaped "\n" sequences become real line breaks and escaped "\r" sequences are
            // removed, which leaves lyric lines split by "\n" alone.
            m.Lrc = Helper.StringEx.GetMiddleText(result, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n", "\n").Replace("\\r", "");

            return !string.IsNullOrWhiteSpace(m.Lrc);
        }
        private bool GetPic(Music m)
        {
            // With no AlbumId, no request is made and PicUrl is left unchanged.
            if (string.IsNullOrWhiteSpace(m.AlbumId))
                return false;
            if (m.AlbumId.Contains("http"))
                m.PicUrl = m.AlbumId;
            else
            {
                var result = Helper.HttpHelper.Get(string.Format(
                    "http://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=netease",
                    m.AlbumId));
                m.PicUrl = Helper.StringEx.GetMiddleText(result, "url\":\"", "\"})").Replace("\\", "");
            }
            return Helper.HttpHelper.CheckUri(m.PicUrl);
        }
    }
}
