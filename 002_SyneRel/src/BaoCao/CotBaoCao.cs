using System.Linq;

namespace SyneRel.BaoCao
{
    /// <summary>
    /// ColumnInfo of the report grids written for the equipment reports, from "Name|Caption|Width|type[|h]" items
    /// (type s text, i whole number, d decimal, t date; h hidden, ids unformatted), after an STT column that is the fixed one.
    /// </summary>
    static class CotBaoCao
    {
        public static readonly string[] TheTaiSan = { "SoThe_TaiSan|Số thẻ|100|s", "TenTaiSan|Tên tài sản|200|s", "KyHieu|Ký hiệu|90|s",
            "SoMay|Số máy|90|s", "TenNhomTS|Nhóm tài sản|140|s", "NamSuDung|Năm SD|55", "TenChiNhanh|Nơi sử dụng|130|s", "TenTinhTrang|Tình trạng|90|s" };

        public static string Cot(params string[] cols)
        {
            var all = new[] { "STT|STT|35|i" }.Concat(cols).ToArray();
            return all.Length + ",1,0,0,0,95,Columns:" + string.Concat(all.Select((c, i) =>
            {
                string[] p = c.Split('|');
                string t = p.Length > 3 ? p[3] : "";
                return i + "{" + (p[2] != "" ? "Width:" + p[2] + ";" : "") + "Name:\"" + p[0] + "\";Caption:\"" + p[1] + "\";AllowEditing:False;"
                    + (p.Length > 4 ? "Visible:False;" : "")
                    + (t == "s" ? "DataType:System.String;" : t == "i" ? "DataType:System.Int32;" + (p.Length > 4 ? "" : "Format:\"N0\";")
                    : t == "d" ? "DataType:System.Decimal;Format:\"N2\";"
                    : t == "t" ? "DataType:System.DateTime;Format:\"dd/MM/yyyy\";" : "") + "}\t";
            }));
        }

        public static string Cot(string[] dau, params string[] sau) => Cot(dau.Concat(sau).ToArray());
    }
}
