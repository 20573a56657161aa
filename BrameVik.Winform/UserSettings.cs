/*
 * Holds user preferences as one flat object that Json.NET writes to UserSettings.json in the
 * application base directory. Current loads lazily on first access and caches the instance.
 * Property changes stay in memory until Save writes the whole object back. Assigning Current
 * replaces the cached instance without saving it.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.IO;

namespace BrameVik.Winform
{
    /// <summary>
    /// 用户设置,以JSON保存在程序旁的UserSettings.json中
    /// </summary>
    public class UserSettings
    {
        static UserSettings current;
        /// <summary>
        /// 当前设置,第一次读取时从文件加载,文件不存在或损坏时使用默认值
        /// </summary>
        public static UserSettings Current
        {
            // The ??= pattern makes only the first read load the file; Load never returns null, so
            // later reads reuse the same instance.
            get => current ?? (current = Load());
            set => current = value;
        }
        public static string FileName => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserSettings.json");

        public bool 启用下载 { get; set; }
        public bool 加入用户体验改进计划 { get; set; }
        public bool 在线解析 { get; set; }
        public string 服务器地址 { get; set; } = "http://localhost:8888";
        public string 下载路径 { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        public bool 边听边存 { get; set; }
        public bool 下载歌词 { get; set; }
        public bool 下载封面 { get; set; }
        public string 文件命名格式 { get; set; } = "{1} - {2}";
        public bool 快速切歌调试模式 { get; set; }
        public double 快速切歌间隔 { get; set; } = 5;
        public bool 问候语 { get; set; } = true;
        public bool 检查更新 { get; set; } = true;
        public bool 自动播放 { get; set; } = true;
        public bool 退出到托盘 { get; set; }
        public bool 退出显示提示 { get; set; }
        public int 每页显示数量 { get; set; } = 30;
        public double 重新查找精确度 { get; set; } = 0.9;
        public int 超时时间 { get; set; } = 10000;
        public bool 使用代理 { get; set; }
        public string http代理 { get; set; } = "";
        public UIStyle 主题 { get; set; } = UIStyle.Blue;
        public double 不透明度 { get; set; } = 1;
        public bool 总在最前 { get; set; }
        public bool 迷你播放器 { get; set; } = true;
        public int 音量 { get; set; } = 50;
        public int 播放模式 { get; set; }

        public static UserSettings Load()
        {
            try
            {
                // A missing file, unreadable JSON or a null result all fall back to a fresh
                // instance. Properties absent from the file keep their initializer values.
                return JsonConvert.DeserializeObject<UserSettings>(File.ReadAllText(FileName)) ?? new UserSettings();
            }
            catch (Exception)
            {
                return new UserSettings();
            }
        }

        public void Save()
        {
            // Overwrites the file with every property, indented; exceptions from the write are not
            // caught here.
            File.WriteAllText(FileName, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
