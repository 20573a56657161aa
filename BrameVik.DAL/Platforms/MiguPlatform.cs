using Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using BrameVik.IDAL;
using BrameVik.Model;

namespace BrameVik.DAL.Platforms
{
    public class MiguPlatform: IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            // The page number goes out unchanged as offset and num as limit, and each element of
            // the musics array becomes one Music.
            List<Music> o = new List<Music>();
            //获取
            var t=HttpHelper.Get($"http://searchnode.example:5000/v1/migu/search?key={Uri.EscapeDataString(word)}&offset={page}&limit={num}");
            JObject j =JObject.Parse( t);
            foreach (var song in j["musics"])
            {
                // Tag receives the same albumId value as AlbumId.
                var m = new Music()
                {
                    Id = song["copyrightId"].ToString()
                    ,
                    Name = song["songName"].ToString()
                    ,
                    Artist = song["singerName"].ToString(),
                    Album = song["albumName"].ToString()
                    ,
                    AlbumId = song["albumId"].ToString()
                    ,
                    Source = "mg",
                    Tag = song["albumId"].ToString()
                };
                o.Add(m);
            }
            return o;
        }

        public List<Music> SearchCollection(string id)
        {
            throw new NotImplementedException("该平台暂未支持歌单解析");
        }

        public List<Music> SearchAlbum(string id)
        {
            throw new NotImplementedException("该平台暂未支持专辑解析");
        }

        public bool GetData(Music m, string type = "all")
        {
            switch (type)
            {
                case "all": GetPic(m); GetLrc(m); return  GetUrl(m);
                case "url": return GetUrl(m);
                case "pic": return GetPic(m);
                case "lrc": return GetLrc(m);
                default: throw new NotImplementedException();
            }
        }


        bool GetUrl(Music m)
        {
            // Redirect follows the redirect so that the final stream location is stored.
            m.Url = HttpHelper.Redirect($"https://myhkw.cn/api/musicUrl?songId={m.Id}&type=mg&id=YOUR_PLAYER_ID");
            // The result is CheckUri's verdict on the stored URL, which stays on m even when the
            // check fails.
            return HttpHelper.CheckUri(m.Url);
        }
       
        bool GetLrc(Music m)
        {
            var t=HttpHelper.Get($"https://myhkw.cn/api/musicLyric?callback=jQuery1113031861012363350283_1625019762672&type=mg&songId={m.Id}&id=myhkwebplayer&_=1625019762683");
            // The lyric is the text between lyric":" and ","name, so this depends on name
            // following lyric in the response. Literal \n escapes become newlines and \r escapes
            // are dropped.
            m.Lrc = StringEx.GetMiddleText(t, "lyric\":\"", "\",\"name").Trim().Replace(@"\n", "\n").Replace(@"\r", "");
            return !String.IsNullOrWhiteSpace(m.Lrc);
        }

        bool GetPic(Music m)
        {
            // When AlbumId already holds a URL, it is used directly as the cover.
            if (m.AlbumId.Contains("http"))
            {
                m.PicUrl = m.AlbumId;
            }
            else
            {
                // Otherwise PicUrl is the redirect target of the cover request for that album id.
                m.PicUrl = HttpHelper.Redirect($"https://myhkw.cn/api/musicPic?picId={m.AlbumId}&type=mg&size=big");
            }
            return HttpHelper.CheckUri(m.PicUrl); ;
        }
    }
}
