/*
 * Search request whose word, page and Cls are fixed at construction. Only Source is settable, so
 * it can be filled in afterwards.
 */
namespace SunnyMusic
{
    /// <summary>
    /// 搜索参数,Cls为true时是新的搜索(替换结果),否则追加下一页
    /// </summary>
    public class SearchArgs
    {
        public SearchArgs(string word, int page, bool cls)
        {
            Word = word;
            Page = page;
            Cls = cls;
        }
        public string Word { get; }
        public int Page { get; }
        public bool Cls { get; }
        /// <summary>
        /// 音乐来源(MusicSource.Value)
        /// </summary>
        public string Source { get; set; }
    }
}
