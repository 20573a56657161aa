/*
 * Passes error-report add, delete, query and by-id lookups straight to one shared data-access
 * object, with no checks, so results and exceptions come back unchanged.
 */
using System;
using System.Data;
using System.Configuration;
using BrameVik.IDAL;
using BrameVik.DALFactory;
using BrameVik.Model;
namespace BrameVik.BLL
{
	public class ErrReportBLL
	{

		/// <summary>
		/// Built once, on first use of the class, from the ErrReportDB app setting, and shared by
		/// every method.
		/// </summary>
		private static IErrReport dal = DataAccess.CreatErrReport(ConfigurationManager.AppSettings["ErrReportDB"]);

		public static bool Add(ErrReport ex)
		{
			return dal.Add(ex);
		}

		public static bool Delete(string id)
		{
			return dal.Delete(id);
		}

		public static DataTable Quary()
		{
			return dal.Quary();
		}

		public static Exception GetModelById(string id)
		{
			return dal.GetModelById(id);
		}

	}
}
