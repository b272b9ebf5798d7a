using System;
using System.Reflection;

namespace FENRIDOR
{
	// The part of this class that held its names and messages is missing from the first commit.
	// Procedures are named like the sibling clsBHD_QuyTrinh_NoiDung (up_<table>_<method>),
	// parameters are @<field>, columns and properties carry the field names.
	public partial class clsBHD_DM_QuyTrinh
	{
		private sealed class Names
		{
			public string iErrorCode, iID_QuyTrinh, iParentID, iSTT, sMaCT, sTen_QuyTrinh, Table,
				Insert, Update, Delete, SelectOne, SelectAll, Select_wMaCT, Select_MaxSTT_wParentID,
				ExecSPProblems, InsertProblems, UpdateExecSPProblems, UpdateProblems, DeleteExecSPProblems, DeleteProblems,
				SelectOneExecSPProblems, SelectOneProblems, SelectAllExecSPProblems, SelectAllProblems, SelectProblems,
				Select_wMaCTExecSPProblems, Select_MaxSTT_wParentIDExecSPProblems, Select_MaxSTT_wParentIDProblems,
				iID_QuyTrinhNotNull, iSTTNotNull, sMaCTNotNull, sTen_QuyTrinhNotNull;

			public Names(Func<string, string> name)
			{
				foreach (FieldInfo fi in GetType().GetFields()) fi.SetValue(this, name(fi.Name));
			}
		}

		private readonly Names pParamName = new Names(n => "@" + n), pFieldName = new Names(n => n), pPropName = new Names(n => n),
			pUspName = new Names(n => "up_BHD_DM_QuyTrinh_" + n), pTabName = new Names(n => "BHD_DM_QuyTrinh"),
			pMsg = new Names(n => "clsBHD_DM_QuyTrinh: " + n + " ");
	}
}
