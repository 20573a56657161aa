using System;
using System.Data;
using System.Configuration;
using BrameVik.IDAL;
using BrameVik.DALFactory;
using BrameVik.Model;
using BrameVik.Model.Exceptions;
namespace BrameVik.BLL
{
	public static class UserBLL
	{

		/// <summary>
		/// The user data layer is chosen once from the UserDB app setting when the class is first
		/// used.
		/// </summary>
		private static IUser dal = DataAccess.CreatUser(ConfigurationManager.AppSettings["UserDB"]);

        /// <summary>
        /// 检查用户是否存在
        /// </summary>
        /// <returns></returns>
        public static bool Exists(string id)
        {
            return dal.Exists(id);
        }
        /// <summary>
        /// 通过ID寻找User实例
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static User GetModelById(string id)
        {
            return dal.GetModelById(id);
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static Boolean Add(User u)
        {
            return dal.Add(u);
        }

        /// <summary>
        /// 注册用户
        /// </summary>
        /// <returns></returns>
        public static bool Regist(string id, string name = "", long balance = 50000L)
        {
            // New accounts start with a balance of 50000 unless the caller passes another amount;
            // the name defaults to an empty string.
            return dal.Regist(id, name, balance);
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Boolean Delete(string id)
        {
            return dal.Delete(id);
        }
        /// <summary>
        /// 修改用户信息
        /// </summary>
        /// <returns></returns>
        public static Boolean Update(User u)
        {
            return dal.Update(u);
        }
        /// <summary>
        /// 付款
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cost"></param>
        /// <returns></returns>
        public static Boolean Pay(string key, long cost)
        {
            // The stored balance change and its result for an insufficient balance are decided by
            // the data layer, not here.
            return dal.Pay(key,cost);
        }

        /// <summary>
        /// 查询所有用户，传入查询条件
        /// </summary>
        /// <param name="cdn"></param>
        /// <returns></returns>
        public static DataTable Quary(string cdn=null)
        {
            // When cdn is null, the query condition is left for the data layer to handle.
            return dal.Quary(cdn);
        }
	}
}
