/*
 * Writes to a database through two stored procedures, one keyed by a byte id and one by a 16-bit
 * id, each paired with a login name. Each static method opens its own SqlConnection from the
 * connection string it is given, runs its procedure with ExecuteNonQuery, then closes and disposes
 * the connection, so calls share no state and need no set order.
 */
using System;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Data;

namespace GlobalModuls
{
    public class HeThongERP
    {
        #region Constructor

        public HeThongERP()
        {
            
        }

        #endregion

        #region HE THONG ERP

        public static void Insert_TruyCap_PhanHe(string strConn_HeThongERP, byte id_PhanHe, string tenDangNhap)
        {
            SqlConnection _conn = new SqlConnection();
            _conn.ConnectionString = strConn_HeThongERP;
            _conn.Open();

            SqlCommand _cmd = new SqlCommand();
            _cmd.Connection = _conn;
            _cmd.CommandType = CommandType.StoredProcedure;
            _cmd.CommandText = "Insert_TruyCap_PhanHe";
            _cmd.Parameters.AddWithValue("@id_PhanHe", id_PhanHe);
            _cmd.Parameters.AddWithValue("@ten_DangNhap", tenDangNhap);
            _cmd.ExecuteNonQuery();
            _conn.Close();
            _conn.Dispose();
        }

        public static void Insert_TruyCap_ChucNang(string strConn_HeThongERP, Int16 id_ChucNang, string tenDangNhap)
        {
            SqlConnection _conn = new SqlConnection();
            _conn.ConnectionString = strConn_HeThongERP;
            _conn.Open();

            SqlCommand _cmd = new SqlCommand();
            _cmd.Connection = _conn;
            _cmd.CommandType = CommandType.StoredProcedure;
            _cmd.CommandText = "Insert_TruyCap_ChucNang";
            _cmd.Parameters.AddWithValue("@id_ChucNang", id_ChucNang);
            _cmd.Parameters.AddWithValue("@ten_DangNhap", tenDangNhap);
            _cmd.ExecuteNonQuery();
            _conn.Close();
            _conn.Dispose();
        }

        #endregion
    }
}
