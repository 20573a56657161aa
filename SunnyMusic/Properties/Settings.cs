/*
 * Locks each settings read and write on the instance, so threads reach values one at a time.
 */
namespace SunnyMusic.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// 搜索和下载在后台线程上也读设置,读写逐个进行
        /// </summary>
        public override object this[string propertyName]
        {
            get { lock (this) return base[propertyName]; }
            set { lock (this) base[propertyName] = value; }
        }
    }
}
