using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GlobalModuls;

namespace SyneRel
{
    /// <summary>
    /// Runs one stored procedure (or scalar function) on the program's database, each call on its
    /// own connection. Errors reach the caller as SqlException.
    /// </summary>
    public class clsDB_Helper
    {
        private static T Run<T>(string sCommandText, CommandType type, List<SqlParameter> parameters, System.Func<SqlCommand, T> run)
        {
            using (SqlConnection conn = new SqlConnection(Global.glbConnectToDatabase_SYNEREL))
            using (SqlCommand cmd = new SqlCommand(sCommandText, conn))
            {
                cmd.CommandType = type;
                cmd.Parameters.AddRange(parameters.ToArray());
                try
                {
                    conn.Open();
                    return run(cmd);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        public DataTable ExcuteStore(string sProcName, List<SqlParameter> parameters)
        {
            return Run(sProcName, CommandType.StoredProcedure, parameters, cmd =>
            {
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            });
        }

        public bool ExcuteStoreNonQuery(string sProcName, List<SqlParameter> parameters)
        {
            return Run(sProcName, CommandType.StoredProcedure, parameters, cmd => { cmd.ExecuteNonQuery(); return true; });
        }

        /// <summary>Value of scalar function dbo.sFuncName, called with the parameters in list order.</summary>
        public object ExecuteScalar(string sFuncName, List<SqlParameter> parameters)
        {
            string sql = "SELECT dbo.[" + sFuncName + "](" + string.Join(", ", parameters.Select(p => p.ParameterName)) + ")";
            return Run(sql, CommandType.Text, parameters, cmd => cmd.ExecuteScalar());
        }
    }
}
