/*
 * Describes a music platform option: display name, platform code, and whether it is enabled and
 * supports local parsing, online parsing and song lists.
 */
namespace BrameVik.Model
{
    /// <summary>
    /// 音乐来源
    /// </summary>
    public class MusicSource
    {
        public MusicSource()
        {
        }

        /// <summary>
        /// Sets all six properties in one call, in parameter order.
        /// </summary>
        public MusicSource(string name, string value, bool enabled, bool supportLocal, bool supportWeb, bool supportCollection)
        {
            Name = name;
            Value = value;
            Enabled = enabled;
            SupportLocal = supportLocal;
            SupportWeb = supportWeb;
            SupportCollection = supportCollection;
        }

        /// <summary>显示名</summary>
        public string Name { get; set; }
        /// <summary>平台代码</summary>
        public string Value { get; set; }
        public bool Enabled { get; set; }
        /// <summary>支持本地解析</summary>
        public bool SupportLocal { get; set; }
        /// <summary>支持在线解析</summary>
        public bool SupportWeb { get; set; }
        /// <summary>支持歌单</summary>
        public bool SupportCollection { get; set; }

        /// <summary>
        /// List and combo controls display an item's ToString, so they show the Name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
