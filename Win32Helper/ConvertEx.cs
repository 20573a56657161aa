/*
 * Parses trimmed text as an int; null, blank or unparsable text gives the caller's default
 * instead.
 */
namespace Helper
{
    /// <summary>
    /// 类型转换扩展
    /// </summary>
    public static class ConvertEx
    {
        /// <summary>
        /// 字符串转int,失败时返回defaultValue
        /// </summary>
        public static int ToInt32(this string s, int defaultValue)
        {
            return int.TryParse(s?.Trim(), out int r) ? r : defaultValue;
        }
    }
}
