/*
 * Storage contract for API users: existence checks, lookup, registration with defaults, edits,
 * payment against a key, and table queries.
 */
using System.Data;
using BrameVik.Model;

namespace BrameVik.IDAL
{
    public interface IUser
    {
        bool Exists(string id);
        User GetModelById(string id);
        bool Add(User u);
        bool Regist(string id, string name = "", long balance = 50000);
        bool Delete(string id);
        bool Update(User u);
        bool Pay(string key, long cost);
        DataTable Quary(string cdn = null);
    }
}
