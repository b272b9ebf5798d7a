/*
 * Plain data holder with five settable properties and no logic; nothing in it validates or links
 * the values.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.OleDb;

namespace SyneRel.Classes.DonHang
{
    class ClassAPI_ToTrinh
    {
        public int idVB { get; set; }
        public string NhanVienTao { get; set; }
        public string TenVanBan { get; set; }
        public string NoiDung { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<string> BangChiTiet { get; set; }
    }
}
