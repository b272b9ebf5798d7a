using System.Data;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace GlobalModuls
{
    public class Functions
    {
        /// <summary>
        /// The company logo printed on reports. No logo image ships with the program, so reports
        /// print without one.
        /// </summary>
        public static Image Get_Logo()
        {
            return null;
        }

        /// <summary>
        /// Rebuilds the grid's rows from dt, copying each column the grid also has (by name).
        /// </summary>
        public static void Fg_FillDataSource(C1FlexGrid fg, DataTable dt)
        {
            fg.Rows.Count = fg.Rows.Fixed;
            foreach (DataRow dr in dt.Rows)
            {
                int iRow = fg.Rows.Count++;
                foreach (Column col in fg.Cols)
                {
                    if (dt.Columns.Contains(col.Name))
                        fg[iRow, col.Index] = dr[col.Name];
                }
            }
        }
    }
}
