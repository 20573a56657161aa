// Stand-in for the BrameVik web service at its own address: sources/search/getdata/research.aspx do
// their work through BrameVik.BLL (whose requests come back to this server as proxy), regist/user.aspx
// are a plain sign-in stand-in, sendreport.aspx keeps each report through BrameVik.BLL.ErrReportBLL (the
// ErrReportDB store of App.config, the SQL Server stand-in stubs/SqlServer), demo.aspx answers the server check,
// update.txt/update.aspx give the versions list (versions.json), and the song, cover and update files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using BrameVik.Model;
using BrameVik.Model.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class Service
    {
        readonly Catalogue cat;
        readonly string self, folder;
        readonly Dictionary<string, User> users = new Dictionary<string, User>();

        public Service(Catalogue cat, string self, string folder)
        {
            this.cat = cat;
            this.self = self;
            this.folder = folder;
        }

        public Response Answer(Request r)
        {
            var parts = r.Path.Trim('/').Split('/');
            if (parts.Length == 3 && parts[0] == "media") return Song(parts[1], Path.GetFileNameWithoutExtension(parts[2]), r);
            if (parts.Length == 3 && parts[0] == "cover") return Cover(parts[1], Path.GetFileNameWithoutExtension(parts[2]), r);
            if (parts.Length == 2 && parts[0] == "download") return Download(parts[1], r);
            try
            {
                switch (parts.Last().ToLowerInvariant())
                {
                    case "sources.aspx": return Json(BrameVik.DAL.Info.Sources);
                    case "search.aspx":
                        return Json(BrameVik.BLL.MusicHelper.Search(r.Arg("source", null), r.Arg("word", null), Int(r.Arg("page"), 1), Int(r.Arg("num"), 30)));
                    case "getdata.aspx": return GetData(r);
                    case "research.aspx":
                        var similar = double.TryParse(r.Arg("similar"), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0.75;
                        return Json(BrameVik.BLL.MusicHelper.ReSearch(r.Arg("artist"), r.Arg("name"), similar, r.Arg("type", "all")));
                    case "regist.aspx": return Regist();
                    case "user.aspx":
                        lock (users)
                            if (users.TryGetValue(r.Arg("apikey"), out var u)) return Json(u);
                        throw new KeyNotFoundException("没有这个用户: " + r.Arg("apikey"));
                    case "sendreport.aspx":
                        var ex = JObject.Parse(r.Form()["json"] ?? Encoding.UTF8.GetString(r.Body));
                        var report = new ErrReport { Id = Guid.NewGuid().ToString("N"), ClassName = (string)ex["ClassName"], Message = (string)ex["Message"], Time = DateTime.Now, Detail = ex.ToObject<Exception>() };
                        return Response.Text(BrameVik.BLL.ErrReportBLL.Add(report) ? "true" : "false");
                    case "demo.aspx": return Response.Text("200");
                    case "update.txt":
                    case "update.aspx": return Json(Versions());
                }
            }
            catch (Exception e)
            {
                // The clients rethrow a reply holding "Exception" as the deserialised exception.
                return Response.Json(JsonConvert.SerializeObject(e));
            }
            return null;
        }

        static Response Json(object o) => Response.Json(JsonConvert.SerializeObject(o));
        static int Int(string s, int fallback) => int.TryParse(s, out var i) ? i : fallback;

        Response GetData(Request r)
        {
            var m = new Music
            {
                Source = r.Arg("source"),
                Id = r.Arg("id"),
                Name = r.Arg("name"),
                Artist = r.Arg("artist"),
                Album = r.Arg("album"),
                AlbumId = r.Arg("albumid")
            };
            if (!BrameVik.BLL.MusicHelper.GetData(m, r.Arg("type", "all")))
                throw new MusicNotFoundException(string.Format("对不起,未能找到你想要的歌曲资源 {0}", m));
            return Json(m);
        }

        Response Regist()
        {
            var u = new User { Id = Guid.NewGuid().ToString("N").Substring(0, 8), Name = "", Key = Guid.NewGuid().ToString("N"), Balance = 50000 };
            lock (users) users[u.Key] = u;
            return Json(u);
        }

        /// <summary>versions.json, with {BASE} standing for this server's address.</summary>
        List<VersionInfo> Versions()
            => JsonConvert.DeserializeObject<List<VersionInfo>>(File.ReadAllText(Path.Combine(folder, "versions.json")).Replace("{BASE}", self));

        /// <summary>An update package named in versions.json: a zip holding the version's notes.</summary>
        Response Download(string file, Request r)
        {
            var v = Versions().FirstOrDefault(x => x.Url != null && x.Url.EndsWith("/" + file));
            if (v == null) return Response.Text("not found", 404);
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(zip.CreateEntry("readme.txt").Open(), new UTF8Encoding(false)))
                w.Write(v.Version + " " + v.Time.ToString("yyyy-MM-dd") + "\r\n" + v.Message);
            return Media.File(ms.ToArray(), "application/zip", r);
        }

        Response Song(string p, string id, Request r)
        {
            var s = cat.ById(p, id);
            return s == null ? Response.Text("no such song", 404) : Media.File(Media.Audio(s), "audio/mpeg", r);
        }

        Response Cover(string p, string key, Request r)
        {
            return cat.ByPic(p, key) == null ? Response.Text("no such cover", 404) : Media.File(Media.Cover(p + "/" + key), "image/png", r);
        }
    }
}
