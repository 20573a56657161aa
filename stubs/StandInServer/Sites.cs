// Stand-in for the music sites the platforms of BrameVik.DAL ask (reached through the proxy): Kugou,
// Kuwo, Migu's search node and url/picture service, the Netease/QQ music API hosts, QQ's playlist
// service and Baidu's result page. Each reply is computed from the catalogue in the site's own shape.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace StandInServer
{
    public class Sites
    {
        readonly Catalogue cat;
        readonly string self;

        /// <summary>The music-API hosts, which tell the platform by their "source" argument.</summary>
        static readonly string[] ApiHosts = { "songapi.example", "music-api.example", "audiomirror.example", "lyricapi.example", "playlist-api.example", "tunesearch.example" };
        static readonly Dictionary<string, string> ApiSources = new Dictionary<string, string>
        { { "netease", "wy" }, { "tencent", "qq" }, { "kugou", "kg" }, { "kuwo", "kw" }, { "migu", "mg" } };
        /// <summary>Baidu's name of each platform, in the order its result card lists them.</summary>
        static readonly Dictionary<string, string> Pinyin = new Dictionary<string, string>
        { { "wy", "wangyi" }, { "qq", "qq" }, { "kg", "kugou" }, { "kw", "kuwo" }, { "mg", "migu" } };

        /// <param name="self">The server's direct address, where the song and cover files are.</param>
        public Sites(Catalogue cat, string self)
        {
            this.cat = cat;
            this.self = self;
        }

        public string SongUrl(Song s, string p) => $"{self}/media/{p}/{s.Id(p)}.mp3";
        public string CoverUrl(Song s, string p) => $"{self}/cover/{p}/{s.Pic(p)}.png";

        /// <summary>The reply of a music site, or null when the host is none of them.</summary>
        public Response Answer(Request r)
        {
            string host = r.HostName, path = r.Path.ToLowerInvariant();
            if (ApiHosts.Contains(host) && path.EndsWith("/api.php")) return MusicApi(r);
            switch (host)
            {
                case "mobilecdn.kugou.com": return KugouSearch(r);
                case "m.kugou.com": return KugouPlaylist(r);
                case "search.kuwo.cn": return KuwoSearch(r);
                case "antiserver.kuwo.cn": return Text(Find("kw", r.Arg("rid"), s => SongUrl(s, "kw"), ""));
                case "artistpicserver.kuwo.cn": return Text(Find("kw", r.Arg("rid"), s => CoverUrl(s, "kw"), "NO_PIC"));
                case "searchnode.example": return MiguSearch(r);
                case "myhkw.cn": return Myhkw(r, path);
                case "c.y.qq.com": return QqPlaylist(r);
                case "www.baidu.com": return Baidu(r);
            }
            return null;
        }

        static Response Text(string s) => Response.Text(s);
        static string Json(object o) => JsonConvert.SerializeObject(o);
        static int Int(string s, int fallback) => int.TryParse(s, out var i) ? i : fallback;
        string Find(string p, string id, Func<Song, string> pick, string none)
        {
            var s = cat.ById(p, id);
            return s == null ? none : pick(s);
        }
        /// <summary>A numeric id goes out as a JSON number, any other as a string.</summary>
        static object IdValue(string id) => long.TryParse(id, out var n) ? (object)n : id;

        Response KugouSearch(Request r)
        {
            var hits = cat.Search("kg", r.Arg("keyword"));
            var page = Catalogue.Page(hits, Int(r.Arg("page"), 1), Int(r.Arg("pagesize"), 20));
            // Every hit reports the same 240-second duration here, whereas a real music site gives
            // each track its own length.
            var json = Json(new
            {
                status = 1,
                error = "",
                data = new
                {
                    page = Int(r.Arg("page"), 1),
                    total = hits.Count,
                    info = page.Select(s => new { hash = s.Id("kg"), singername = s.Artist, filename = s.Artist + " - " + s.Name, othername_original = s.Album, duration = 240 })
                },
                errcode = 0
            });
            return Text(r.Arg("format") == "jsonp" ? r.Arg("callback") + "(" + json + ")" : json);
        }

        Response KugouPlaylist(Request r)
        {
            var list = cat.List("kg", r.Arg("specialid"));
            var songs = cat.ListSongs("kg", r.Arg("specialid"));
            int size = list != null && list.PageSize > 0 ? list.PageSize : Math.Max(songs.Count, 1);
            var page = Catalogue.Page(songs, Int(r.Arg("page"), 1), size);
            return Text(Json(new
            {
                list = new
                {
                    list = new
                    {
                        info = page.Select(s => new { hash = s.Id("kg"), filename = s.Artist + " - " + s.Name, remark = s.Album, duration = 240 }),
                        total = songs.Count
                    },
                    specialname = list?.Name ?? "",
                    pagesize = size
                }
            }));
        }

        Response KuwoSearch(Request r)
        {
            var hits = cat.Search("kw", r.Arg("all"));
            int pn = Int(r.Arg("pn"), 0), rn = Int(r.Arg("rn"), 30);
            var page = Catalogue.Page(hits, pn + 1, rn);
            // Kuwo answers single-quoted pseudo-JSON.
            var sb = new StringBuilder();
            sb.Append($"{{'HIT':'{hits.Count}','HITMODE':'song','PN':'{pn}','RN':'{rn}','SHOW':'1','TOTAL':'{hits.Count}','abslist':[");
            sb.Append(string.Join(",", page.Select(s =>
                $"{{'AARTIST':'','ALBUM':'{s.Album}','ALBUMID':'{s.Pic("kw")}','ARTIST':'{s.Artist}','ARTISTID':'{Math.Abs(s.Artist.GetHashCode() % 100000)}'," +
                $"'FORMATS':'MP3128|MP3H','MUSICRID':'MUSIC_{s.Id("kw")}','MUTI_VER':'0','NAME':'{s.Name}','NEW':'0','ONLINE':'1','PAY':'0','tpay':'0'}}")));
            sb.Append("]}");
            return Text(sb.ToString());
        }

        Response MiguSearch(Request r)
        {
            var hits = cat.Search("mg", r.Arg("key"));
            var page = Catalogue.Page(hits, Int(r.Arg("offset"), 1), Int(r.Arg("limit"), 10));
            return Response.Json(Json(new
            {
                musics = page.Select(s => new { copyrightId = s.Id("mg"), songName = s.Name, singerName = s.Artist, albumName = s.Album, albumId = s.Pic("mg") }),
                pgt = hits.Count,
                keyword = r.Arg("key")
            }));
        }

        /// <summary>Migu's url and picture service answers with a redirect; the lyric as JSONP.</summary>
        Response Myhkw(Request r, string path)
        {
            if (path.EndsWith("/musicurl"))
            {
                var s = cat.ById("mg", r.Arg("songId"));
                return s == null ? Response.Text("no such song", 404) : Response.Redirect(SongUrl(s, "mg"));
            }
            if (path.EndsWith("/musicpic"))
            {
                var s = cat.ByPic("mg", r.Arg("picId"));
                return s == null ? Response.Text("no such picture", 404) : Response.Redirect(CoverUrl(s, "mg"));
            }
            if (path.EndsWith("/musiclyric"))
            {
                var s = cat.ById("mg", r.Arg("songId"));
                var json = s == null ? Json(new { lyric = "", name = "" }) : Json(new { lyric = s.Lrc, name = s.Name, singer = s.Artist });
                return Text(r.Arg("callback") + "(" + json + ")");
            }
            return Response.Text("not found", 404);
        }

        /// <summary>The Meting-style music API: types search, url, lyric, pic, playlist.</summary>
        Response MusicApi(Request r)
        {
            ApiSources.TryGetValue(r.Arg("source", "netease"), out var p);
            p = p ?? "wy";
            string id = r.Arg("id"), json;
            switch (r.Arg("types"))
            {
                case "search":
                    var hits = cat.Search(p, r.Arg("name"));
                    var page = Catalogue.Page(hits, Int(r.Arg("pages"), 1), Int(r.Arg("count"), 20));
                    var items = page.Select(s => Json(new
                    {
                        id = IdValue(s.Id(p)),
                        name = s.Name,
                        artist = new[] { s.Artist },
                        album = s.Album,
                        pic_id = s.Pic(p),
                        url_id = IdValue(s.Id(p)),
                        lyric_id = IdValue(s.Id(p)),
                        source = r.Arg("source", "netease")
                    })).ToList();
                    json = "[" + string.Join(",", items) + "]";
                    break;
                case "url":
                    var u = cat.ById(p, id);
                    // Every song found reports the same size (Media.AudioLength) and a 320
                    // bitrate, unlike a real source, which gives each file's own values.
                    json = u == null ? Json(new { url = "", size = 0, br = -1 }) : Json(new { url = SongUrl(u, p), size = Media.AudioLength, br = 320 });
                    break;
                case "lyric":
                    json = Json(new { lyric = cat.ById(p, id)?.Lrc ?? "", tlyric = "" });
                    break;
                case "pic":
                    var c = cat.ByPic(p, id);
                    json = Json(new { url = c == null ? "" : CoverUrl(c, p) });
                    break;
                case "playlist":
                    json = NeteasePlaylist(id);
                    break;
                default:
                    return Response.Text("unknown types", 404);
            }
            var cb = r.Arg("callback");
            return Text(cb.Length > 0 ? cb + "(" + json + ")" : json);
        }

        string NeteasePlaylist(string id)
        {
            var list = cat.List("wy", id);
            // Each track here gets a fixed length (dt 240000 ms), the same size
            // (Media.AudioLength) and the same 320000 bitrate, and its artist id is computed from
            // the artist's name. A real playlist reply carries each track's own values and the
            // site's own artist ids.
            var tracks = cat.ListSongs("wy", id).Select(s => new
            {
                name = s.Name,
                id = IdValue(s.Id("wy")),
                pst = 0,
                t = 0,
                ar = new[] { new { id = Math.Abs(s.Artist.GetHashCode() % 100000), name = s.Artist, tns = new string[0] } },
                pop = 100,
                al = new { id = IdValue(s.Pic("wy")), name = s.Album, picUrl = CoverUrl(s, "wy"), tns = new string[0] },
                dt = 240000,
                h = new { br = 320000, fid = 0, size = Media.AudioLength, vd = -2.0 }
            });
            return Json(new { code = 200, playlist = new { id = IdValue(id), name = list?.Name ?? "", trackCount = tracks.Count(), tracks } });
        }

        Response QqPlaylist(Request r)
        {
            var id = r.Arg("disstid");
            var list = cat.List("qq", id);
            var songs = cat.ListSongs("qq", id).Select(s => new
            {
                albummid = s.Pic("qq"),
                albumname = s.Album,
                singer = new[] { new { id = Math.Abs(s.Artist.GetHashCode() % 100000), mid = "", name = s.Artist } },
                songmid = s.Id("qq"),
                songname = s.Name
            });
            return Response.Json(Json(new
            {
                code = 0,
                subcode = 0,
                cdlist = new[] { new { disstid = id, dissname = list?.Name ?? "", songnum = songs.Count(), songlist = songs, visitnum = songs.Count() * 1000 } }
            }));
        }

        /// <summary>Baidu's result page carries its music card as JSON in an "s-data" comment.</summary>
        Response Baidu(Request r)
        {
            var word = r.Arg("wd");
            var site = cat.Search(null, word).SelectMany(s => Pinyin.Where(k => s.On(k.Key)).Select(k => new
            {
                musicId = s.Id(k.Key),
                songName = s.Name,
                allSingerName = s.Artist,
                album = new { albumName = s.Album },
                sitePinyin = k.Value
            })).ToList();
            var card = site.Count == 0 ? "<div>没有找到相关结果</div>" : "<div><div><!--s-data:" + Json(new { title = word, site }) + "--><div></div></div></div>";
            return Response.Text("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + word.Replace("<", "&lt;").Replace(">", "&gt;") +
                "_百度搜索</title></head><body><div id=\"content_left\">" + card + "</div></body></html>", 200, "text/html; charset=utf-8");
        }
    }
}
