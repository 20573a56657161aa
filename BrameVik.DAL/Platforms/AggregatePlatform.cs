/*
 * Combines search results from four platform implementations into one list; its other IMusic
 * members throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrameVik.IDAL;
using BrameVik.Model;

namespace BrameVik.DAL.Platforms
{
    public class AggregatePlatform : IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            List<Music> o = new List<Music>();
            // Each platform is asked for num / 4 results using integer division, so a num of 10
            // asks for 2 each and any num below 4 asks for 0. The calls run one after another, and
            // an exception from any of them aborts the whole search.
            o.AddRange(new KuwoPlatform().Search(word, page, num / 4));
            o.AddRange(new NeteaseMusicPlatform().Search(word, page, num / 4));
            o.AddRange(new KugouPlatform().Search(word, page, num / 4));
            o.AddRange(new QqPlatform().Search(word, page, num / 4));
            List<Music> list = new List<Music>();
            // Duplicates are dropped through List.Contains, which uses Music's equality, and the
            // first occurrence wins.
            foreach (var v in o)
            {
                if (!list.Contains(v)) { list.Add(v); }

            }
            return list;
        }

        public List<Music> SearchCollection(string id)
        {
            throw new NotImplementedException();
        }

        public List<Music> SearchAlbum(string id)
        {
            throw new NotImplementedException();
        }

        public bool GetData(Music m, string type = "all")
        {
            throw new NotImplementedException();
        }

    }
}
