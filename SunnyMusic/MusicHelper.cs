/*
 * Routes song lookup, search and cross-platform matching either to a local MusicBLL or to the
 * server helper, depending on the shared Online flag, and downloads a song in the background. The
 * static properties are shared by every instance, and MainForm must be set before a download ends,
 * because Tip posts its balloon through it. An instance wraps one Music: GetData may swap it for
 * the server's copy, and DownLoadAsync calls GetData when the Url fails the check, then writes the
 * audio, lyrics and cover under one base name.
 */
using BLL;
using BrameVik.Model;
using Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SunnyMusic
{
    /// <summary>
    /// 音乐助手:本地解析经过BLL.MusicBLL,在线解析经过服务器(BrameVik.BLLEX.MusicHelper)
    /// </summary>
    public class MusicHelper
    {
        static string ip;
        /// <summary>
        /// 下载目录
        /// </summary>
        public static string Path { get; set; }
        /// <summary>
        /// 服务器地址(主机[:端口])
        /// </summary>
        public static string Ip
        {
            get => ip;
            set
            {
                ip = value;
                BrameVik.BLLEX.MusicHelper.Address = "http://" + value;
            }
        }
        /// <summary>
        /// 是否在线解析
        /// </summary>
        public static bool Online { get => BrameVik.BLLEX.MusicHelper.Online; set => BrameVik.BLLEX.MusicHelper.Online = value; }
        public static FrmMain MainForm { get; set; }
        public Music MusicModel { get; set; }

        public MusicHelper(Music m)
        {
            MusicModel = m;
        }

        /// <summary>
        /// 解析歌曲的地址、图片和歌词,在线解析时MusicModel换成服务器返回的歌曲
        /// </summary>
        public bool GetData()
        {
            // 本地歌曲的地址就是文件
            if (MusicModel.Source == "Local")
                return true;
            if (!Online)
                return new MusicBLL(MusicModel.Source).GetData(MusicModel);
            // Replaces MusicModel with the returned object, so a caller still holding the old
            // Music will not see the resolved Url; success means only that the new Url passes
            // CheckUri.
            MusicModel = BrameVik.BLLEX.MusicHelper.GetData(MusicModel);
            return HttpHelper.CheckUri(MusicModel.Url);
        }

        /// <summary>
        /// 搜索,每页数量取自设置
        /// </summary>
        public static List<Music> Search(SearchArgs a)
        {
            // The same page size goes to both the online and the local search.
            int num = Properties.Settings.Default.每页显示数量;
            if (Online)
                return BrameVik.BLLEX.MusicHelper.Search(a.Source, a.Word, a.Page, num);
            return new MusicBLL(a.Source).Search(a.Word, a.Page, num);
        }

        /// <summary>
        /// 在其它平台上找同一首歌
        /// </summary>
        public static Music ReSearch(Music m, double similar)
        {
            if (Online)
                return BrameVik.BLLEX.MusicHelper.ReSearch(m, similar);
            return new MusicBLL().ReSearch(m, similar);
        }

        /// <summary>
        /// 后台下载到path,文件名按设置的命名格式({1}歌手名{2}歌曲名),按设置附带歌词和封面,完成后在托盘提示
        /// </summary>
        public Task DownLoadAsync(string path, NotifyIcon notify)
        {
            return Task.Run(() =>
            {
                try
                {
                    // GetData's result is ignored; if the Url is still bad, new Uri or
                    // DownloadFile throws and the catch reports it.
                    if (!HttpHelper.CheckUri(MusicModel.Url))
                        GetData();
                    var m = MusicModel;
                    var set = Properties.Settings.Default;
                    // With the format "{1} - {2}", the artist "A/B" and the name "Song", this
                    // gives "A/B - Song", and the loop below turns it into "A_B - Song".
                    var name = set.文件命名格式.Replace("{1}", m.Artist).Replace("{2}", m.Name);
                    foreach (var c in System.IO.Path.GetInvalidFileNameChars())
                        name = name.Replace(c, '_');
                    var file = System.IO.Path.Combine(path, name);
                    // Takes the extension from the URL path, ignoring any query; a path without
                    // one is saved as ".mp3".
                    var ext = System.IO.Path.GetExtension(new Uri(m.Url).AbsolutePath);
                    using (var wc = new WebClient())
                    {
                        if (HttpHelper.UseProxy && !string.IsNullOrWhiteSpace(HttpHelper.Proxy))
                            wc.Proxy = new WebProxy(HttpHelper.Proxy.Contains("://") ? HttpHelper.Proxy : "http://" + HttpHelper.Proxy);
                        wc.DownloadFile(m.Url, file + (ext == "" ? ".mp3" : ext));
                    }
                    if (set.下载歌词 && !string.IsNullOrEmpty(m.Lrc))
                        File.WriteAllText(file + ".lrc", m.Lrc, Encoding.UTF8);
                    // The cover is written only when GetImage returns an image.
                    if (set.下载封面)
                        Win32Helper.ImageHelper.GetImage(m.PicUrl)?.Save(file + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    Tip(notify, "下载完成", m.ToString(), ToolTipIcon.Info);
                }
                catch (Exception ex)
                {
                    // Every failure, file writes included, becomes an error balloon, so the
                    // returned task does not fault.
                    Tip(notify, "下载失败", ex.Message, ToolTipIcon.Error);
                }
            });
        }

        /// <summary>
        /// 托盘提示,在主窗体的线程上显示
        /// </summary>
        static void Tip(NotifyIcon notify, string title, string text, ToolTipIcon icon)
        {
            // BeginInvoke returns without waiting, so the balloon shows later on the UI thread.
            MainForm.BeginInvoke((Action)(() => notify.ShowBalloonTip(3000, title, text, icon)));
        }
    }
}
