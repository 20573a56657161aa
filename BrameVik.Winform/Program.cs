using BrameVik.Model;
using Sunny.UI;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrameVik.Winform
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 统一错误弹窗
            Application.ThreadException += (s, e) => new FrmEx { Style = UIStyle.Red, Ex = e.Exception }.ShowDialog();
            Application.Run(new FrmMain());
        }

        static Assembly Assembly => typeof(Program).Assembly;
        /// <summary>
        /// 当前版本,交给更新程序比较
        /// </summary>
        public static VersionInfo Info => new VersionInfo { Version = AssemblyVersion };
        /// <summary>
        /// Null when the assembly has no AssemblyProduct attribute. AssemblyCopyright behaves the
        /// same way.
        /// </summary>
        public static string AssemblyProduct => Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
        public static string AssemblyVersion => Assembly.GetName().Version.ToString();
        public static string AssemblyCopyright => Assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
    }
}
