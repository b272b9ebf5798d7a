using System.Collections.Generic;

namespace SyneRel.API
{
    /// <summary>Reply of the office API's ThongTinDuyet call: its approval entries (JSON field "Data").</summary>
    public class MyDataList
    {
        public List<clsThongTinDuyet> Data { get; set; }
    }

    /// <summary>One approval entry of a document in the office API; no field of it is read by the program.</summary>
    public class clsThongTinDuyet
    {
    }
}
