/*
 * Starts the Windows Forms app, opening the song file named by the first argument if one is given,
 * and reads the assembly's metadata by reflection.
 */
using BrameVik.Model;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SunnyMusic
{
    static class Program
    {
        /// <summary>
        /// 正在运行的版本,交给更新程序比较
        /// </summary>
        public static VersionInfo Info { get; } = new VersionInfo { Version = AssemblyVersion };

        /// <summary>
        /// 应用程序的主入口点,参数为歌曲文件时打开并播放它
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 后台线程直接更新界面
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Only args[0] is used; with no arguments FrmMain receives null.
            Application.Run(new FrmMain(args.Length > 0 ? Music.FromFile(args[0]) : null));
        }

        static T GetAttribute<T>() where T : Attribute
        {
            // Gives null when the assembly lacks the attribute; the properties below turn that
            // into "".
            return (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
        }

        public static string AssemblyProduct => GetAttribute<AssemblyProductAttribute>()?.Product ?? "";
        public static string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static string AssemblyCopyright => GetAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? "";
        public static string AssemblyCompany => GetAttribute<AssemblyCompanyAttribute>()?.Company ?? "";
        public static string AssemblyDescription => GetAttribute<AssemblyDescriptionAttribute>()?.Description ?? "";
    }
}
