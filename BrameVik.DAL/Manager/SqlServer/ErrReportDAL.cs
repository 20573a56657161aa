/*
 * Stores and reads error reports in a SQL Server ErrReport table through SqlHelper. Add writes the
 * summary fields with Detail serialized to JSON, and Quary lists the summaries newest first
 * without the detail. GetModelById reads that JSON back and deserializes it as an Exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Helper.DBUtil;
using System.Data;
using Newtonsoft.Json;

namespace BrameVik.DAL.Manager.SqlServer
{
    public class ErrReportDAL : IDAL.IErrReport
    {
        public bool Add(Model.ErrReport ex) 
        {
            // The insert names no columns, so the five values are matched to the table's columns
            // by position.
            string sql = "insert into ErrReport values(@id,@name,@msg,@time,@detail)";
            // Add and Delete report success only when at least one row was affected.
            return SqlHelper.Execute(sql, new SqlParameter("@id", ex.Id), new SqlParameter("@name", ex.ClassName) ,new SqlParameter("@msg",ex.Message),new SqlParameter("@time",ex.Time),new SqlParameter("@detail", JsonConvert.SerializeObject(ex.Detail)))>0;
        }
        public bool Delete(string id) 
        {
            string sql = "delete From ErrReport where Id=@id";
            return SqlHelper.Execute(sql, new SqlParameter("@id", id))>0;
        }
        public DataTable Quary() {
            return SqlHelper.Quary("select Id,ClassName,Message,[Time] from ErrReport order by [Time] desc");
        }
        public Exception GetModelById(string id) {
            string sql = "select Detail From ErrReport where Id=@id";
            string json = SqlHelper.QuaryOne(sql, new SqlParameter("@id", id)).ToString();
            return JsonConvert.DeserializeObject<Exception>(json);
        }
    }
}
