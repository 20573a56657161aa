/*
 * Sends HTTP requests through HttpWebRequest and returns the reply text, the final address, or
 * whether an address answers. Every call builds its request in Create, which reads the static
 * TimeOut, UseProxy and Proxy at that moment, so changes affect only later requests. Text replies
 * are then read by ReadText as UTF-8. For https addresses Create also calls SetSSL, whose
 * ServicePointManager settings are process-wide and stay in force.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Helper
{
    /// <summary>
    /// Http请求帮助类,所有请求都使用全局代理(UseProxy/Proxy)与超时(TimeOut),文本按UTF-8读写
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 超时时间(毫秒),0表示使用默认值
        /// </summary>
        public static int TimeOut { get; set; }

        /// <summary>
        /// 是否使用全局代理
        /// </summary>
        public static bool UseProxy { get; set; }

        /// <summary>
        /// 全局代理地址,如 127.0.0.1:8888 或 http://127.0.0.1:8888
        /// </summary>
        public static string Proxy { get; set; }

        /// <summary>
        /// 接受服务器证书并启用TLS1.2
        /// </summary>
        public static void SetSSL()
        {
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => true;
            // The OR keeps the protocols already enabled and adds TLS 1.2, so repeated calls
            // change nothing further.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Get请求,返回文本
        /// </summary>
        public static string Get(string url)
        {
            return Get(url, null);
        }

        /// <summary>
        /// 带来源页(Referer)的Get请求,referer为null时不发送
        /// </summary>
        public static string Get(string url, string referer)
        {
            HttpWebRequest request = Create(url, "GET");
            // An empty referer is treated like null and leaves the header unset.
            if (!string.IsNullOrEmpty(referer))
                request.Referer = referer;
            return ReadText(request);
        }

        /// <summary>
        /// 以表单(application/x-www-form-urlencoded)方式Post,返回文本
        /// </summary>
        public static string Post(string url, Dictionary<string, string> form)
        {
            HttpWebRequest request = Create(url, "POST");
            // A null form posts an empty body, and a null value is sent as an empty string; names
            // and values are percent-escaped, so a = "x y", b = null gives a=x%20y&b=.
            string body = string.Join("&", (form ?? new Dictionary<string, string>())
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            byte[] data = Encoding.UTF8.GetBytes(body);
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength counts UTF-8 bytes, not characters, and must be set before
            // GetRequestStream is called.
            request.ContentLength = data.Length;
            using (Stream s = request.GetRequestStream())
                s.Write(data, 0, data.Length);
            return ReadText(request);
        }

        /// <summary>
        /// 跟随跳转,返回最终地址
        /// </summary>
        public static string Redirect(string url)
        {
            HttpWebRequest request = Create(url, "GET");
            // AllowAutoRedirect is on, so ResponseUri is the address after the last redirect; an
            // error status throws WebException instead.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                return response.ResponseUri.ToString();
        }

        /// <summary>
        /// 检查地址是否可以访问(返回成功状态码),任何错误都返回false
        /// </summary>
        public static bool CheckUri(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;
            try
            {
                HttpWebRequest request = Create(url, "HEAD");
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    return (int)response.StatusCode >= 200 && (int)response.StatusCode < 300;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建请求并应用全局设置;不使用代理时保留系统默认代理
        /// </summary>
        private static HttpWebRequest Create(string url, string method)
        {
            if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                SetSSL();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64)";
            request.Accept = "*/*";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.AllowAutoRedirect = true;
            if (TimeOut > 0)
            {
                request.Timeout = TimeOut;
                request.ReadWriteTimeout = TimeOut;
            }
            if (UseProxy && !string.IsNullOrWhiteSpace(Proxy))
                request.Proxy = new WebProxy(Proxy.Contains("://") ? Proxy : "http://" + Proxy);
            return request;
        }

        private static string ReadText(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
