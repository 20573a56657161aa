using System.Reflection;
using BrameVik.IDAL;

namespace BrameVik.DALFactory
{
    /// <summary>
    /// 数据访问类:利用反射创建数据接口对象
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// The source name picks the sub-namespace, so "X" resolves to
        /// BrameVik.DAL.Manager.X.UserDAL inside the BrameVik.DAL assembly.
        /// </summary>
        public static IUser CreatUser(string source)
        {
            // CreateInstance returns null when no such type exists, so an unknown source yields
            // null.
            return (IUser)Assembly.Load("BrameVik.DAL").CreateInstance("BrameVik.DAL.Manager." + source + ".UserDAL");
        }

        public static IErrReport CreatErrReport(string source)
        {
            return (IErrReport)Assembly.Load("BrameVik.DAL").CreateInstance("BrameVik.DAL.Manager." + source + ".ErrReportDAL");
        }

    }
}
