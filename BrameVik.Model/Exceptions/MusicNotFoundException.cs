/*
 * Exception raised when a song resource can't be found; it carries only a message.
 */
using System;

namespace BrameVik.Model.Exceptions
{
    /// <summary>
    /// 未能找到歌曲资源
    /// </summary>
    [Serializable]
    public class MusicNotFoundException : Exception
    {
        public MusicNotFoundException(string message) : base(message)
        {
        }
    }
}
