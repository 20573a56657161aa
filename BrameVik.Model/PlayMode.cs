/*
 * Four playback orders with fixed values 0 to 3.
 */
namespace BrameVik.Model
{
    /// <summary>
    /// 播放模式,值即菜单项的Tag
    /// </summary>
    public enum PlayMode
    {
        顺序播放 = 0,
        随机播放 = 1,
        列表循环 = 2,
        单曲循环 = 3
    }
}
