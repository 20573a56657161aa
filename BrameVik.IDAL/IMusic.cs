using System.Collections.Generic;
using BrameVik.Model;

namespace BrameVik.IDAL
{
    /// <summary>
    /// 音乐平台
    /// </summary>
    public interface IMusic
    {
        /// <param name="page">页码,从1开始</param>
        /// <param name="num">每页数量</param>
        List<Music> Search(string word, int page, int num);
        /// <summary>歌单</summary>
        List<Music> SearchCollection(string id);
        List<Music> SearchAlbum(string id);
        /// <param name="type">all url pic lrc</param>
        bool GetData(Music m, string type = "all");
    }
}
