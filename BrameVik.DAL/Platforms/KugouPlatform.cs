/*
 * Searches a song catalogue, reads paged playlists, and fills in the stream URL, cover and lyrics
 * for a Music item, all over HTTP with JSON replies. Search and the playlist pages map each song
 * to a Music whose Id and AlbumId are both the song hash and whose Source is "kg". GetData later
 * sends those ids to a separate song API whose replies are wrapped in a fixed JSONP callback, and
 * each getter strips that wrapper before reading one field. Album lookup is not implemented.
 */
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
    public class KugouPlatform : IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            List<Music> o = new List<Music>();
            //获取Json数据
            var txt = HttpHelper.Get($"http://mobilecdn.kugou.com/api/v3/search/song?format=jsonp&keyword={Uri.EscapeDataString(word)}&page={page}&pagesize={num}&showtype=1");
            //反序列化
            JObject jsonobj = (JObject)JsonConvert.DeserializeObject(txt.Trim('(', ')'));
            //判断搜索结果数量
            if (Convert.ToInt32(jsonobj["data"]["total"])<=0)
            {
                //没有搜索结果直接返回
                return o;
            }
            //处理有结果的情况
            foreach (var song in jsonobj["data"]["info"])
            {
                // Each field is read with ToString on the indexer result, so a song that lacks one
                // of these keys throws and aborts the whole search.
                var m = new Music() { Id = song["hash"].ToString(), Artist = song["singername"].ToString(), Name = song["filename"].ToString(), Source = "kg", AlbumId = song["hash"].ToString(), Album = song["othername_original"].ToString() };
               
                //处理可能没有唯一艺术家的情况
                if (string.IsNullOrEmpty(m.Artist))
                {
                    //尝试解析名字中的艺术家
                    if (m.Name.Contains("-"))
                    {
                        m.Artist = m.Name.Substring(0, m.Name.IndexOf('-')).Trim();
                        m.Name = m.Name.Substring(m.Name.IndexOf('-') + 1).Trim();
                    }
                }
                else if (m.Name.Contains("-"))
                {
                    //处理艺术名字中重复的情况
                    var an = m.Name.Substring(0, m.Name.IndexOf('-')).Trim();
                    if (m.Artist.Trim() == an)
                    {
                        m.Name = m.Name.Substring(m.Name.IndexOf('-') + 1).Trim();
                    }
                }
                o.Add(m);
            }
            return o;
        }

        /// <summary>
        /// Fetches pages 1, 2, 3 and on until a page yields no songs and joins them in page order.
        /// A page that throws ends the whole call with that exception.
        /// </summary>
        public List<Music> SearchCollection(string id)
        {
           List<Music> o = new List<Music>();
            int page = 1;
            while (true)
            {
                var m = SearchCollection(id, page);
                if (m.Count > 0)
                {
                    o.AddRange(m);
                }
                else
                {
                    break;
                }
                page++;
            }
            return o;
        }
        List<Music> SearchCollection(string id,int page)
        {
            List<Music> o=new List<Music>();
            var t = HttpHelper.Get($"http://m.kugou.com/plist/list/?specialid={id}&page={page}&plat=2&json=true");
            // The JSON array is cut out of the raw reply between the markers info": and ,"total,
            // so the reply must have the total key right after the info array for the cut text to
            // parse.
            JArray json =JArray.Parse(StringEx.GetMiddleText(t, "info\":", ",\"total"));
            foreach (var song in json)
            {
                Music m = new Music();
                m.Id = song["hash"].ToString();
               // The '、' separator becomes ',' so multiple artists read as a list. Filenames look
               // like "Artist - Title": only the first '-' splits, so a title containing '-' stays
               // whole, and a filename without '-' is the title alone.
               var s= song["filename"].ToString().Replace('、', ',').Split(new[] { '-' }, 2);
                m.Artist = s.Length > 1 ? s[0].Trim() : "";
                m.Name = s[s.Length - 1].Trim();
                m.Album = song["remark"].ToString();
                m.AlbumId = m.Id;
                m.Source = "kg"; 
                o.Add(m);
            }
            return o;
        }

        public List<Music> SearchAlbum(string id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// "all" fetches the picture and lyrics first but returns only the URL check, so their
        /// results are ignored. Any other unknown type throws with the type as its message.
        /// </summary>
        public bool GetData(Music m, string type = "all")
        {
            switch (type)
            {
                case "all":GetPic(m);GetLrc(m); return GetUrl(m);
                case "url":return GetUrl(m);
                case "pic": return GetPic(m);
                case "lrc":return GetLrc(m);
                default: throw new NotImplementedException(type);                    
            }
        }

        bool GetUrl(Music m)
        {

            var t= HttpHelper.Get($"http://songapi.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={m.Id}&source=kugou");
          // GetMiddleText keeps the text between the callback's opening parenthesis and the next
          // ')'. Backslashes are then removed from the url field to undo escaped slashes.
          var t1=  StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", ")");
            m.Url=StringEx.ExactJson(t1, "url").Replace("\\","");
            return HttpHelper.CheckUri(m.Url);
            
          
        }
        bool GetLrc(Music m)
        {
            var t = HttpHelper.Get($"http://songapi.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={m.Id}&source=kugou"); 
   // Lyrics can contain ')', so the end marker is "})" and the dropped brace is added back to keep
   // the object whole.
   var t1 = StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", "})") + "}";
            // Escaped \n sequences become real line breaks and escaped \r sequences are dropped;
            // the method returns false when the lyric comes back blank.
            m.Lrc = StringEx.ExactJson(t1, "lyric").Trim().Replace(@"\n", "\n").Replace(@"\r", "");
        return !String.IsNullOrWhiteSpace(m.Lrc);
           
        }
        bool GetPic(Music m)
        {
            // Uses AlbumId, which both Search and the playlist reader set to the song hash.
            var t = HttpHelper.Get($"http://songapi.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={m.AlbumId}&source=kugou");
            var t1 = StringEx.GetMiddleText(t, "jQuery11130182920795747622_1585018563804(", ")");
            m.PicUrl = StringEx.ExactJson(t1, "url").Replace("\\", "");
            return HttpHelper.CheckUri(m.PicUrl);

        }
    }
}
