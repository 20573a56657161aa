/*
 * Update dialog that reads the version list from the static UpdateUrl when it loads and picks the
 * highest version above Current. If there is none, it closes with No; otherwise it shows that
 * version's number, date and notes. The update button saves Newest.Url into the program folder and
 * closes with Yes, so callers learn the outcome only from DialogResult.
 */
using BrameVik.Model;
using Helper;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Update
{
    /// <summary>
    /// 检查更新:从UpdateUrl读取版本列表(List&lt;VersionInfo&gt;的Json),有更新的版本时显示它并可下载
    /// </summary>
    public partial class FrmUpdate : UIForm
    {
        /// <summary>
        /// 版本列表地址
        /// </summary>
        public static string UpdateUrl { get; set; }

        /// <summary>
        /// 当前程序的版本
        /// </summary>
        public VersionInfo Current { get; }

        /// <summary>
        /// 可更新到的最新版本,没有时为null
        /// </summary>
        public VersionInfo Newest { get; private set; }

        public FrmUpdate(VersionInfo current)
        {
            Current = current;
            InitializeComponent();
        }

        /// <summary>
        /// 没有更新的版本时以No关闭;版本列表读取失败时先告诉用户原因
        /// </summary>
        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                List<VersionInfo> versions = JsonConvert.DeserializeObject<List<VersionInfo>>(HttpHelper.Get(UpdateUrl));
                if (versions == null)
                    throw new Exception("版本列表为空");
                // Versions are compared as Version objects rather than strings, so 1.10 ranks
                // above 1.9. With current 1.2 and a list of 1.1, 1.3 and 1.10, Newest becomes
                // 1.10, and a version string that fails to parse throws into the catch.
                Version now = new Version(Current.Version);
                Newest = versions.Where(v => new Version(v.Version) > now)
                    .OrderByDescending(v => new Version(v.Version)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                this.ShowErrorTip("无法读取版本列表:" + ex.Message, 3000);
                // Any failure in the request, the Json or a version string ends here and closes
                // the dialog with No.
                DialogResult = DialogResult.No;
                return;
            }
            if (Newest == null)
            {
                DialogResult = DialogResult.No;
                return;
            }
            lblVersion.Text = string.Format("发现新版本 {0} ({1:yyyy-MM-dd}),当前版本 {2}", Newest.Version, Newest.Time, Current.Version);
            lblMessage.Text = Newest.Message;
        }

        /// <summary>
        /// 把新版本的文件下载到程序所在目录,告诉用户位置后以Yes关闭
        /// </summary>
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the download and is enabled again only when the
            // download fails.
            btnUpdate.Enabled = false;
            // The file name is the last part of the URL's path, so a URL ending in /files/App.zip
            // saves App.zip next to the executable.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(new Uri(Newest.Url).LocalPath));
            try
            {
                if (Newest.Url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                    HttpHelper.SetSSL();
                using (WebClient client = new WebClient())
                    await client.DownloadFileTaskAsync(Newest.Url, path);
            }
            catch (Exception ex)
            {
                this.ShowErrorTip("下载失败:" + ex.Message, 3000);
                btnUpdate.Enabled = true;
                return;
            }
            this.ShowSuccessTip("新版本已下载到 " + path, 3000);
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
