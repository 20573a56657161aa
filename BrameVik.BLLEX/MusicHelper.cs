/*
 * Static front end that sends music lookups either to a remote HTTP service or to the local data
 * and business layers, switched by the shared Online flag and the Address base URL. Each online
 * call builds a URL under Address and sends a GET through HttpHelper. A serialized exception in
 * the reply is rethrown, and a body without the expected marker text is thrown as a message; any
 * other body is deserialized with Json.NET. Offline, sources come from DAL Info, and search,
 * detail and re-search go to the BLL MusicHelper. The string overloads split '&'-joined fields and
 * pass them to the typed overloads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrameVik.Model;
using BrameVik.BLL;
using Newtonsoft.Json;
using Helper;

namespace BrameVik.BLLEX
{
    public static class MusicHelper
    {
        /// <summary>
        /// Starts false, so until a caller sets Online, the sources, search, detail and re-search
        /// calls all use the local layers.
        /// </summary>
        private static bool _online = false;
        /// <summary>
        /// Null until set; string.Format renders a null argument as empty, so Address must be
        /// assigned before any online call or the one-way calls below.
        /// </summary>
        private static string _address;
        /// <summary>
        /// 是否联网
        /// </summary>
        public static bool Online { get => _online; set => _online = value; }
        /// <summary>
        /// 联网地址
        /// </summary>
        public static string Address { get => _address; set => _address = value; }
        public static void FirstRun(object o)
        {
            BrameVik.DAL.Info.FirstRun(o);
        }

        /// <summary>
        /// Reads and writes DAL Info.Tag directly; no value is held here.
        /// </summary>
        public static object Tag { get => BrameVik.DAL.Info.Tag; set => BrameVik.DAL.Info.Tag = value; }
        public static List<MusicSource> GetAllSources()
        {
            if (Online)
            {
                string jsons = HttpHelper.Get(string.Format("{0}/sources.aspx", Address), null);
                // The service reports failures as a serialized exception in the body, an object
                // that starts with its ClassName; such a reply is deserialized and rethrown.
                if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                // A reply without the text "Value" is taken as an error and becomes the exception
                // message; the test is a plain substring match, so any body containing it goes on
                // to deserialization.
                if (!jsons.Contains("Value")) throw new System.Exception(jsons);
                return JsonConvert.DeserializeObject<List<MusicSource>>(jsons);
            }
            else
            {
                return BrameVik.DAL.Info.Sources;
            }
        }

        /// <summary>
        /// Needs at least four '&amp;'-separated fields in the order source, word, page, num.
        /// "kw&amp;love&amp;2&amp;30" becomes Search("kw", "love", 2, 30). Fewer fields throw
        /// IndexOutOfRangeException, and a non-numeric page or num throws FormatException.
        /// </summary>
        public static List<Music> Search(string pams)
        {
            string[] ps = pams.Split('&');
            string source = ps[0];
            string word = ps[1];
            int page = int.Parse(ps[2]);
            int num = int.Parse(ps[3]);
            return Search(source, word, page, num);
        }

        /// <summary>
        /// Unlike the word, source and the numbers go into the URL unescaped; page and num default
        /// to 1 and 30.
        /// </summary>
        public static List<Music> Search(string source, string word, int page = 1, int num = 30)
        {
            string jsons;
            if (Online)
            {
                // The word is escaped, so '&', '+', '#' or '=' in it reach the service as written.
                jsons = HttpHelper.Get(string.Format("{0}/search.aspx?source={1}&word={2}&page={3}&num={4}"
                    , Address, source, Uri.EscapeDataString(word), page, num), null);
                try
                {
                    if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                    // A result is a JSON array; an empty one "[]" is a search with no hits.
                    if (!jsons.Contains("["))
                    {
                        throw new Exception(jsons);
                    }
                    return JsonConvert.DeserializeObject<List<Music>>(jsons);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // Offline, the same four arguments go to the BLL search unchanged.
                return BrameVik.BLL.MusicHelper.Search(source,word,page,num);
            }
        }

        public static Music GetData(string pams)
        {
            // Two adjacent separators mean an empty field; a space is put between them so that
            // TrimStart('&') and Split keep the field positions. For "kw&1&&Sun&Album", the artist
            // becomes " " and the album stays fifth; a trailing separator leaves an empty last field.
            pams = pams.Replace("&&", "& &");
            string[] ps = pams.TrimStart('&').Split('&');
            Music m = new Music();
            m.Source = ps[0];
            m.Id = ps[1];
            m.Name = ps[2];
            m.Artist = ps[3];
            m.Album = ps[4];
            // AlbumId is set only when there are exactly six fields, so "kw&1&Sun&Art&Alb&77"
            // gives AlbumId "77". With five fields it keeps the Music default, and fields past the
            // sixth are ignored.
            if (ps.Length == 6)
            {
                m.AlbumId = ps[5];
            }
            return GetData(m);
        }

        /// <summary>
        /// Online returns a new Music built from the reply. Offline hands m to the BLL with type
        /// "all" and returns that same instance, so callers should use the return value in both
        /// modes.
        /// </summary>
        public static Music GetData(Music m)
        {
            string jsons;
            if (Online)
            {
                // Name, artist and album are escaped, with null sent as empty; source, id and
                // albumid go in as they are, and type=all and redirect=0 are fixed.
                jsons = HttpHelper.Get(string.Format("{0}/getdata.aspx?source={1}&id={2}&name={3}&artist={4}&album={5}&albumid={6}&type=all&redirect=0"
                    , Address, m.Source, m.Id, Uri.EscapeDataString(m.Name ?? ""), Uri.EscapeDataString(m.Artist ?? ""), Uri.EscapeDataString(m.Album ?? ""), m.AlbumId), null);
                try
                {
                    if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                    // A single-object reply must contain the text "Name"; otherwise its body
                    // becomes the exception message.
                    if (!jsons.Contains("Name"))
                    {
                        throw new Exception(jsons);
                    }
                    return JsonConvert.DeserializeObject<Music>(jsons);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                BrameVik.BLL.MusicHelper.GetData(m, "all");
                return m;
            }
        }

        /// <summary>
        /// The defaults 0.75 and "all" reach the service or the BLL unchanged.
        /// </summary>
        public static Music ReSearch(Music m, double similar = 0.75, string type = "all")
        {
            string jsons;
            if (Online)
            {
                // similar is written with a decimal point whatever the culture, and the names are
                // escaped.
                jsons = HttpHelper.Get(string.Format(CultureInfo.InvariantCulture, "{0}/research.aspx?artist={1}&name={2}&similar={3}&type={4}&redirect=0"
                    , Address, Uri.EscapeDataString(m.Artist ?? ""), Uri.EscapeDataString(m.Name ?? ""), similar, type), null);
                try
                {
                    if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                    if (!jsons.Contains("Name"))
                    {
                        throw new Exception(jsons);
                    }
                    return JsonConvert.DeserializeObject<Music>(jsons);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                return BrameVik.BLL.MusicHelper.ReSearch(m, similar, type);
            }
        }

        /// <summary>
        /// Builds a Music holding only artist and name, then uses the Music overload.
        /// </summary>
        public static Music ReSearch(string artist, string name, double similar = 0.75, string type = "all")
        {
            Music m = new Music();
            m.Artist = artist;
            m.Name = name;
            return ReSearch(m, similar, type);
        }

        /// <summary>
        /// Always calls the service whatever Online is, so Address must be set.
        /// </summary>
        public static User Regist()
        {
            string jsons = HttpHelper.Get(string.Format("{0}/regist.aspx", Address), null);
            try
            {
                if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                if (!jsons.Contains("Name"))
                {
                    throw new Exception(jsons);
                }
                return JsonConvert.DeserializeObject<User>(jsons);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static User QuaryUser(string key)
        {
            // The key is placed in the query without escaping.
            string jsons = HttpHelper.Get(string.Format("{0}/user.aspx?apikey={1}", Address, key), null);
            try
            {
                if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
                if (!jsons.Contains("Name"))
                {
                    throw new Exception(jsons);
                }
                return JsonConvert.DeserializeObject<User>(jsons);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The exception is serialized to JSON and posted as the form field "json". Only a reply
        /// equal to "true" in any letter case gives true. Any failure, including a null reply or a
        /// network error, returns false instead of throwing.
        /// </summary>
        public static bool SendReport(System.Exception ex)
        {
            try
            {
                Dictionary<string, string> pams = new Dictionary<string, string>();
                pams.Add("json", JsonConvert.SerializeObject(ex));
                string r = HttpHelper.Post(string.Format("{0}/sendreport.aspx", Address), pams);
                return r.ToLower() == "true";
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static List<VersionInfo> GetUpdate()
        {
            // Reads a static update.txt under Address whatever Online is. Its body must contain
            // '[' to be deserialized as a version list.
            string jsons = HttpHelper.Get(string.Format("{0}/update.txt", Address), null);
            if (jsons.Contains("{\"ClassName\":")) throw JsonConvert.DeserializeObject<System.Exception>(jsons);
            if (!jsons.Contains("["))
            {
                throw new Exception(jsons);
            }
            return JsonConvert.DeserializeObject<List<VersionInfo>>(jsons);
        }
    }
}
