/*
 * Supplies static lookup data for choosing a music source, plus a startup probe. Sources builds a
 * fresh list of six MusicSource entries on every read, each with its four flags set to true, with
 * the aggregate "all" entry first. ResearchSource returns a fresh array of four platform codes
 * that leaves out "all" and "smart". FirstRun runs one playlist search and keeps any exception it
 * throws in the shared static Tag.
 */
using System;
using System.Collections.Generic;
using BrameVik.DAL.Platforms;
using BrameVik.Model;

namespace BrameVik.DAL
{
    public class Info
    {
        static object tag;
        public static List<MusicSource> Sources
        {
            get
            {
                var o = new List<MusicSource>();
                o.Add(new MusicSource("聚合搜索", "all", true, true, true, true));
                o.Add(new MusicSource("网易云音乐", "wy", true, true, true, true));
                o.Add(new MusicSource("酷我音乐", "kw", true, true, true, true));
                o.Add(new MusicSource("酷狗音乐", "kg", true, true, true, true));
                o.Add(new MusicSource("QQ音乐", "qq", true, true, true, true));
                o.Add(new MusicSource("百度搜索", "smart", true, true, true, true));
                return o;
            }
        }
        public static string[] ResearchSource
        {
            get
            {
                return new string[] { "wy", "kw", "qq", "kg" };
            }
        }
        public static object Tag
        {
            get
            {
                return tag;
            }

            set
            {
                tag = value;
            }
        }
        /// <summary>
        /// Any exception from the network search is swallowed into Tag, and on success Tag keeps
        /// whatever value it already held.
        /// </summary>
        public static void FirstRun(object o)
        {
            try
            {
                var a = new NeteaseMusicPlatform();
                a.SearchCollection("472975571");
            }
            catch (Exception e)
            {
                Tag = e;
            }
        }
    }
}
