/*
 * Window that plays the video at the address given to its constructor.
 */
using Sunny.UI;

namespace SunnyMusic
{
    /// <summary>
    /// 视频播放窗口
    /// </summary>
    public partial class FrmVideo : UIForm
    {
        public FrmVideo(string url)
        {
            InitializeComponent();
            player.URL = url;
        }
    }
}
