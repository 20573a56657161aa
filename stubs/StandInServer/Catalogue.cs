// Stand-in for the music sites' song libraries: catalogue.json, the songs and playlists every
// stand-in reply is computed from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace StandInServer
{
    public class Song
    {
        public string Name, Artist, Album, Lrc;
        /// <summary>The song's id on each platform it is on (wy, kw, kg, qq, mg).</summary>
        public Dictionary<string, string> Ids = new Dictionary<string, string>();
        /// <summary>The cover key where a platform has its own (wy pic_id, qq albummid, mg albumId); else the song id.</summary>
        public Dictionary<string, string> Pics = new Dictionary<string, string>();

        public bool On(string p) => Ids.ContainsKey(p);
        public string Id(string p) => Ids.TryGetValue(p, out var v) ? v : null;
        public string Pic(string p) => Pics.TryGetValue(p, out var v) ? v : Id(p);
    }

    public class Playlist
    {
        public string Name;
        /// <summary>Songs per page where the platform pages a playlist (Kugou); 0 means one page.</summary>
        public int PageSize;
        /// <summary>The songs by the platform's own ids.</summary>
        public List<string> Songs = new List<string>();
    }

    public class Catalogue
    {
        public List<Song> Songs = new List<Song>();
        /// <summary>Platform, then playlist id.</summary>
        public Dictionary<string, Dictionary<string, Playlist>> Playlists = new Dictionary<string, Dictionary<string, Playlist>>();

        public static Catalogue Load(string path) => JsonConvert.DeserializeObject<Catalogue>(File.ReadAllText(path));

        /// <summary>
        /// The platform's songs (any platform's for null) whose name and artist hold every word of the keyword (case ignored),
        /// in catalogue order. A blank keyword finds nothing.
        /// </summary>
        public List<Song> Search(string platform, string keyword)
        {
            var words = (keyword ?? "").Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return new List<Song>();
            return Songs.Where(s => (platform == null || s.On(platform)) && words.All(w => (s.Name + " " + s.Artist).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
        }

        /// <summary>Page (1-based) of a result list.</summary>
        public static List<T> Page<T>(List<T> all, int page, int size)
            => page < 1 || size < 1 ? new List<T>() : all.Skip((page - 1) * size).Take(size).ToList();

        public Song ById(string platform, string id)
            => string.IsNullOrEmpty(id) ? null : Songs.FirstOrDefault(s => s.Id(platform) == id);

        public Song ByPic(string platform, string key)
            => string.IsNullOrEmpty(key) ? null : Songs.FirstOrDefault(s => s.On(platform) && s.Pic(platform) == key);

        public Playlist List(string platform, string id)
            => Playlists.TryGetValue(platform, out var lists) && id != null && lists.TryGetValue(id, out var l) ? l : null;

        /// <summary>The playlist's songs, missing ids left out; an unknown playlist is empty.</summary>
        public List<Song> ListSongs(string platform, string id)
            => (List(platform, id)?.Songs ?? new List<string>()).Select(i => ById(platform, i)).Where(s => s != null).ToList();
    }
}
