/*
 * Runs SQL Server statements, each on a fresh connection from the SqlServer entry of the
 * configuration file. Every public method goes through Open then Command, runs the statement and
 * disposes both before returning, so nothing stays open between calls.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Helper.DBUtil
{
    /// <summary>
    /// SqlServer 数据库帮助类,连接字符串取配置文件 connectionStrings 中名为 SqlServer 的一项
    /// </summary>
    public static class SqlHelper
    {
        private static SqlConnection Open()
        {
            // A missing SqlServer entry makes the indexer return null, so reading ConnectionString
            // throws before any connection exists.
            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["SqlServer"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static SqlCommand Command(SqlConnection conn, string sql, SqlParameter[] ps)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            // Omitting the parameters passes an empty array; only an explicit null reaches this
            // check and adds nothing.
            if (ps != null)
                cmd.Parameters.AddRange(ps);
            return cmd;
        }

        /// <summary>
        /// 执行增删改,返回受影响的行数
        /// </summary>
        public static int Execute(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = Open())
            using (SqlCommand cmd = Command(conn, sql, ps))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 查询,返回结果表
        /// </summary>
        public static DataTable Quary(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = Open())
            using (SqlCommand cmd = Command(conn, sql, ps))
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// 查询第一行第一列,没有结果返回null
        /// </summary>
        public static object QuaryOne(string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = Open())
            using (SqlCommand cmd = Command(conn, sql, ps))
                return cmd.ExecuteScalar();
        }
    }
}
