/*
 * Plain data record for one error report: source class, message, time, and the full exception.
 */
using System;

namespace BrameVik.Model
{
    /// <summary>
    /// 错误报告
    /// </summary>
    public class ErrReport
    {
        public string Id { get; set; }
        public string ClassName { get; set; }
        public string Message { get; set; }
        public DateTime Time { get; set; }
        public Exception Detail { get; set; }
    }
}
