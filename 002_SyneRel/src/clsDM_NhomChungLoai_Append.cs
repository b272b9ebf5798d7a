/*
 * Declares an internal subclass of clsDBInteractionTaiSan that adds no fields, methods or
 * overrides.
 */
using FENRIDOR;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel
{
    class clsDM_NhomChungLoai_Append : clsDBInteractionTaiSan
    {
        public clsDM_NhomChungLoai_Append()
        {
        }
    }


}
