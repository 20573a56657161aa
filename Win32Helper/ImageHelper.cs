/*
 * Turns a string into a System.Drawing.Image by one of three routes: a Base64 string is converted
 * in memory, a string starting with "http" is fetched over HTTP, and anything else is loaded as a
 * local file path. Any exception on any route is swallowed and reported as a null result.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Helper;

namespace Win32Helper
{
    public class ImageHelper
    {
        /// <summary>
        /// 获取Image对象
        /// 可以是没用加密方式的本地路径图片
        /// http获取
        /// base64加密方式
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [ComVisible(true)]
        public static System.Drawing.Image GetImage(string url)
        {
            try
            {
                //base64 不需要下载
                if (url.IsBase64String())
                {
                    // The as cast yields null rather than throwing when the converted object is
                    // not an Image.
                    return url.Base64ToObject() as System.Drawing.Image;
                }
                else if (url.StartsWith("http"))
                {
                    HttpHelper.SetSSL();
                    System.Net.HttpWebRequest myRequest = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                    myRequest.Accept = "text/html, application/xhtml+xml, */*";
                    myRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1;SV1)";
                    myRequest.ProtocolVersion = System.Net.HttpVersion.Version11;
                    System.Net.ServicePointManager.Expect100Continue = false;
                    // A HttpHelper.TimeOut of zero falls back to 5000 milliseconds; any other
                    // value is used as it is.
                    myRequest.Timeout = HttpHelper.TimeOut == 0 ? 5000 : HttpHelper.TimeOut;
                    // GDI+ keeps the stream for the image's life: read it whole, so the response (and its connection) is freed.
                    using (System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)myRequest.GetResponse())
                    {
                        var ms = new System.IO.MemoryStream();
                        res.GetResponseStream().CopyTo(ms);
                        // Rewinding is needed because CopyTo leaves the position at the end, where
                        // FromStream would find no data.
                        ms.Position = 0;
                        return System.Drawing.Image.FromStream(ms);
                    }
                }
                else
                {
                    //本地路径
                    return System.Drawing.Image.FromFile(url);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
