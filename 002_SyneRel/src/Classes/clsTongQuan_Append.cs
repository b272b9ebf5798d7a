/*
 * Runs the stored procedure pr_TongQuanMMTB with four filter values and returns the DataTable that
 * clsDB_Helper.ExcuteStore produces. Any failure is rethrown as a new exception naming the
 * procedure, with the original kept as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using FENRIDOR;

namespace SyneRel.Classes
{

public class clsTongQuan_Append : clsDBInteractionTaiSan
{
	public DataTable TongQuanMMTB(int idchungloai,string machinhanh,int idLoaiTS,int idNhomTS)
	{
		try
		{
			// Parameter types are inferred from the values, so the three ids go as integers and
			// machinhanh as a string.
			List<SqlParameter> ParaList = new List<SqlParameter>();
			ParaList.Add(new SqlParameter { ParameterName = "@idchungloai", Value = idchungloai });
			ParaList.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
			ParaList.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
			ParaList.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

			clsDB_Helper Helper = new clsDB_Helper();
			DataTable results = Helper.ExcuteStore("pr_TongQuanMMTB", ParaList);

			return results;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_TongQuanMMTB::Error occured.", ex);
		}
	}
}

}
