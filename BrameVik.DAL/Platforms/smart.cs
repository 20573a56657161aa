/*
 * Searches a web search results page for songs and turns its embedded music data into Music items
 * tagged with one of four platform codes. Only the first page is supported. The page is fetched
 * again while it shows the security check, and an exception is raised if the check remains. A page
 * without the embedded data yields an empty list, and the other IMusic members throw
 * NotImplementedException.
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
    public class smart:IMusic
    {
        public List<Music> Search(string word, int page, int num)
        {
            if (page != 1)
            {
                throw new NotImplementedException("不支持加载更多");
            }
            List<Music> o = new List<Music>();
            //获取网站源码
            string sitecode = "";
            int loop = 0;
            while (true)
            {
                // Each retry is an immediate new request with no delay, and loop counts the failed
                // tries, so at most 100 requests are made.
                sitecode = HttpHelper.Get("https://www.baidu.com/s?&wd=" + Uri.EscapeDataString(word));
                if (!sitecode.Contains("百度安全验证"))
                {
                    break;
                }
                loop++;
                if (loop >= 100)
                {
                    break;
                }
            }
            // Checked again because the loop also exits after 100 tries with the check page still
            // in hand.
            if (sitecode.Contains("百度安全验证"))
            {
                throw new Exception("出现了百度安全验证,请发送错误报告");
            }
            //获取原始Json
            var data = StringEx.Extract(sitecode, @"<div><!--s-data:(.*?)--><div>");
            if (string.IsNullOrWhiteSpace(data))
            {
                //数据获取失败
                return o;
            }

            //创建Json对象
            JObject jsonObject = JObject.Parse(data);
            //创建Json数组
            JArray data1 = JArray.Parse(jsonObject["site"].ToString());
            //遍历数组
            foreach (var item in data1)
            {
                //处理成Json
                JObject item1 = JObject.Parse(item.ToString());
                //为新对象赋值
                var m = new Music()
                {
                    Id = item1["musicId"].ToString()
                    ,
                    Name=item1["songName"].ToString()
                    ,
                    Artist = item1["allSingerName"].ToString()
                };
                // Album is optional: a missing album or albumName throws here and is ignored,
                // which leaves Album unset.
                try
                {
                    m.Album = item1["album"]["albumName"].ToString();
                }
                catch (Exception)
                {
                }
                // Maps the site label to the codes used elsewhere, and continue skips any other
                // site so its song is not added.
                switch (item1["sitePinyin"].ToString())
                {
                    case "wangyi":
                        m.Source = "wy";
                        break;

                    case "qq":
                        m.Source = "qq";
                        break;

                    case "kugou":
                        m.Source = "kg";
                        break;

                    case "kuwo":
                        m.Source = "kw";
                        break;

                    default:
                        continue;
                }
                o.Add(m);
            }
            return o;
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
