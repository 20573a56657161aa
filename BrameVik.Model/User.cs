/*
 * Plain data record for an API user: id, name, key and remaining balance.
 */
namespace BrameVik.Model
{
    /// <summary>
    /// 接口用户
    /// </summary>
    public class User
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>apikey</summary>
        public string Key { get; set; }
        /// <summary>余额</summary>
        public long Balance { get; set; }
    }
}
