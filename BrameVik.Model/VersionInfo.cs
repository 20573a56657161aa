/*
 * Plain data record for a released version: number, release time, notes and download url.
 */
using System;

namespace BrameVik.Model
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public class VersionInfo
    {
        public string Version { get; set; }
        public DateTime Time { get; set; }
        /// <summary>更新说明</summary>
        public string Message { get; set; }
        /// <summary>下载地址</summary>
        public string Url { get; set; }
    }
}
