using BrameVik.IDAL;
using BrameVik.Model;
using DAL = BrameVik.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using Helper;

namespace BLL
{
    /// <summary>
    /// 音乐业务处理.
    /// </summary>
    public class MusicBLL
    {
        #region 变量
        IMusic source;
        /// <summary>
        /// Picks the item with the larger Tag; both Tags must already hold a boxed double, or the
        /// cast throws. On a tie the later item is kept.
        /// </summary>
        static Func<Music, Music, Music> maxfunc = (Music u, Music v) => (double)u.Tag > (double)v.Tag ? u : v;
        #endregion

        #region 属性
        /// <summary>
        /// 音乐业务处理的数据源
        /// </summary>
        public IMusic Source { get => source; set => source = value; }
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化 <see cref="MusicBLL"/> class.
        /// </summary>
        public MusicBLL(string s)
        {
            //更换数据源，通过名称更换多态到底层数据源
            Source = BrameVik.DALFactory.MusicCreator.GetMusic(s);
        }
        /// <summary>
        /// 初始化 <see cref="MusicBLL"/> class.
        /// </summary>
        public MusicBLL()
        {

        }
        #endregion

        #region 方法
        /// <summary>
        /// 按照关键词和歌曲名搜
        /// </summary>
        /// <param name="word">搜索词,如果带有@则搜索收藏的歌单id</param>
        public List<Music> Search(string word, int page, int num)
        {
            List<Music> list = new List<Music>();
            //如果词为空，则直接返回空
            if (string.IsNullOrEmpty(word.Trim()))
                return list;
            //如果以@开头则直接判断是ID
            if (word.StartsWith("@"))
                list = SearchCollection(word.Substring(1, word.Length - 1));
            else
                list = Source.Search(word, page, num);
            return list;
        }
        /// <summary>
        /// 搜索之前收藏的歌单
        /// </summary>
        /// <param name="id">上次搜索返回的ID</param>
        /// <returns></returns>
        public List<Music> SearchCollection(string id)
        {
            List<Music> list = Source.SearchCollection(id);//搜索收藏的歌曲表;
            return list;
        }

        /// <summary>
        /// 根据试听的输入尝试搜索音源
        /// </summary>
        /// <param name="s">音乐.</param>
        public Music ReSearch(Music s, double similar)
        {
            if (s == null)
                throw new NullReferenceException();
            // Name and Artist must be non-empty; a null Name or Artist throws
            // NullReferenceException from Trim.
            if (string.IsNullOrEmpty(s.Name.Trim()))
                throw new ArgumentNullException("曲名");
            if (string.IsNullOrEmpty(s.Artist.Trim()))
                throw new ArgumentNullException("艺术家");
            // Zero means no threshold given, so 0.75 is used; any other value, even negative, is
            // taken as is.
            if (similar == 0)
                similar = 0.75;
            //按照最高相似度搜索,保存缓冲结果
            List<Music> listTemp = new List<Music>();
            //结果容器
            List<Music> listTarget = new List<Music>();

            // Each name in DAL.Info.ResearchSource is tried in turn.
            foreach (string name in DAL.Info.ResearchSource)
            {
                // A failing source is swallowed so the next one is still tried; its matches added
                // before the failure stay in listTarget.
                try
                {
                    IMusic iSource = BrameVik.DALFactory.MusicCreator.GetMusic(name);
                    listTemp = iSource.Search(s.Name, 1, 30);
                    //按照曲名搜索
                    foreach (var item in listTemp)
                    {
                        // Tag is set only on items at or above the threshold, so every item in
                        // listTarget has a double Tag for maxfunc.
                        double k = item.SimilarWith(s);
                        if (k >= similar)
                        {

                            //相似度存储与tag
                            item.Tag = k;
                            //解析链接获得数据
                            if (iSource.GetData(item))
                            {
                                //如果相似度极高则直接返回
                                if (k >= 0.99)
                                {
                                    // Returns at the first match of 0.99 or more without looking
                                    // at later sources.
                                    return item;
                                }
                                else
                                {
                                    listTarget.Add(item);
                                }
                            }
                        }
                    }

                }
                catch (Exception)
                {
                }
            }
            //寻找最大相似度
            if (listTarget.Count == 0)
                throw new Exception("对不起,未能找到你想要的歌曲资源");
            // listTarget is known to be non-empty here, so Aggregate without a seed does not
            // throw.
            Music maxsimilar = listTarget.Aggregate(maxfunc);
            return maxsimilar;
        }

        /// <summary>
        /// 从资源库中获取音乐数据
        /// </summary>
        /// <returns>返回获取的值</returns>
        /// <param name="m">附加音乐数据的Music类.</param>
        public bool GetData(Music m)
        {
            // A Url that already passes the check is kept and the source is not asked again.
            if (HttpHelper.CheckUri(m.Url))
                return true;
            return Source.GetData(m);
        }
        /// <summary>
        /// 获取音乐的歌词
        /// </summary>
        /// <param name="m">Music类核心数据</param>
        public void GetLrc(Music m)
        {
            this.Source.GetData(m, "lrc");
        }
        #endregion
    }
}
