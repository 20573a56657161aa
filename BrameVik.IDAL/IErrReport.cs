/*
 * Storage contract for error reports: add one, delete by id, query all into a DataTable, fetch one
 * by id.
 */
using System;
using System.Data;
using BrameVik.Model;

namespace BrameVik.IDAL
{
    public interface IErrReport
    {
        bool Add(ErrReport ex);
        bool Delete(string id);
        DataTable Quary();
        Exception GetModelById(string id);
    }
}
