/*
 * Puts Kuwo behind IMusic. Search cuts song records out of Kuwo's search response by text markers,
 * and GetData then fills the stream URL, a small cover URL and lyrics into one of those Music
 * objects, each keyed by its Id. Lyrics are borrowed from QqPlatform, and collections and albums
 * are not offered.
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
    public class KuwoPlatform : IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            // Callers count pages from 1, while the request sends page-1, so page 1 asks Kuwo for
            // its first page (pn=0); num goes through unchanged as rn.
            List<Music> o = new List<Music>();

            //获取网站源码
            var sitecode = HttpHelper.Get($"http://search.kuwo.cn/r.s?client=kt&all={Uri.EscapeDataString(word)}&pn={page-1}&rn={num}&ft=music&plat=pc&cluster=1&result=json&rformat=json&ver=mbox&show_copyright_off=1&vipver=MUSIC_8.1.2.0_W4&encoding=utf8");
            //提取源码中的数据
            var items = StringEx.GetMiddleTextMultiple(sitecode, "{'AA",  "tpay");
            //遍历数据
            foreach (var item in items)
            {
                // Each record is cut by the text between fixed field markers rather than parsed as
                // JSON, so a field whose neighbouring key changes comes back wrong or empty.
                // AlbumId is never set here, which is why GetPic looks up covers by Id.
                Music m = new Music();
                m.Id = StringEx.GetMiddleText(item, "MUSIC_", "','MUTI_VER");
                m.Name = StringEx.GetMiddleText(item, "NAME':'", "','NEW");
                m.Album = StringEx.GetMiddleText(item, "ALBUM':'", "','ALBUMID");
                m.Artist = StringEx.GetMiddleText(item, "ARTIST':'", "','ARTISTID");
                m.Source = "kw";
                o.Add(m);
            }
            return o;
        }
        public List<Music> SearchCollection(string id)
        {
            throw new NotSupportedException("该平台暂未支持歌单解析");
        }
        public List<Music> SearchAlbum(string id)
        {
            throw new NotImplementedException();
        }
        public bool GetData(Music m, string type = "all")
        {
            switch (type)
            {
                // For "all", the picture and lyric results are ignored. An unknown type throws
                // with no message naming it.
                case "all": GetPic(m); GetLrc(m); return GetUrl(m);
                case "url": return GetUrl(m);
                case "pic": return GetPic(m);
                case "lrc": return GetLrc(m);
                default: throw new NotImplementedException();
            }
        }
        bool GetUrl(Music m)
        {
            // This endpoint returns the plain URL as its body, with no JSON around it.
            m.Url = HttpHelper.Get("https://antiserver.kuwo.cn/anti.s?response=url&type=convert_url&br=320kmp3&format=mp3&rid=" + m.Id);
            //链接异常
            return HttpHelper.CheckUri(m.Url);
        }
        bool GetLrc(Music m)
        {
            // Kuwo lyrics come from the first QQ match for "artist name", so they may belong to a
            // different recording.
            var ser = new QqPlatform();
            var l = ser.Search($"{m.Artist} {m.Name}", 1, 5);
            // When QQ finds nothing, m.Lrc is left as it was, so the result then reports whatever
            // lyrics it already held.
            if (l.Count > 0)
            {
                ser.GetLrc(l[0]);
                m.Lrc = l[0].Lrc;
            }
            return !string.IsNullOrWhiteSpace(m.Lrc);
        }
        bool GetPic(Music m)
        {
            m.PicUrl = HttpHelper.Get("http://artistpicserver.kuwo.cn/pic.web?type=rid_pic&pictype=url&size=120&rid=" + m.Id);
            //链接失效
            return HttpHelper.CheckUri(m.PicUrl);
        }
    }
}
