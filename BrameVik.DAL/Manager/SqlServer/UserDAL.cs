/*
 * Implements the IUser operations for SQL Server as stubs. Every member throws
 * NotImplementedException with the same message, so any call fails at once and none touches the
 * database.
 */
using System;
using BrameVik.Model;
using System.Data.SqlClient;
using Helper.DBUtil;
using System.Data;

namespace BrameVik.DAL.Manager.SqlServer
{
    public class UserDAL: IDAL.IUser
    {
        public bool Exists(string id)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public User GetModelById(string id)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public bool Add(User u)
        {
            throw new NotImplementedException("该功能未开放");
        }
        /// <summary>
        /// The defaults, an empty name and a balance of 50000, exist only in the signature, and
        /// callers that rely on them still get the exception.
        /// </summary>
        public bool Regist(string id, string name = "", long balance = 50000)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public bool Delete(string id)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public bool Update(User u)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public bool Pay(string key, long cost)
        {
            throw new NotImplementedException("该功能未开放");
        }
        public DataTable Quary(string cdn=null)
        {
            throw new NotImplementedException("该功能未开放");
        }
    }
}
