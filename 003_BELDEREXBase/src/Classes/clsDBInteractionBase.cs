using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
    /// <summary>
    /// Common base of the data classes (FormBase and clsExtensionMethod bind to their properties).
    /// It holds the object's own connection; the FENRIDOR subclasses choose its connection string
    /// and can switch it onto a connection provider's shared connection.
    /// </summary>
    public abstract class clsDBInteractionBase
    {
        protected SqlConnection m_scoMainConnection;
        protected bool m_bMainConnectionIsCreatedLocal;
        protected SqlInt32 m_iErrorCode;

        protected clsDBInteractionBase(string sConnectionString)
        {
            m_scoMainConnection = new SqlConnection(sConnectionString);
            m_bMainConnectionIsCreatedLocal = true;
        }

        public SqlInt32 iErrorCode
        {
            get { return m_iErrorCode; }
            set { m_iErrorCode = value; }
        }

        protected string SchemaName
        {
            get { return "dbo"; }
        }

        // Overridden by each data class that has the operation.
        public virtual bool Insert() { throw new NotSupportedException(); }
        public virtual bool Update() { throw new NotSupportedException(); }
        public virtual bool Delete() { throw new NotSupportedException(); }
        public virtual DataTable SelectOne() { throw new NotSupportedException(); }
        public virtual DataTable SelectAll() { throw new NotSupportedException(); }

        protected static class QueryConstants
        {
            public static readonly SqlInt32 NullInt32 = SqlInt32.Null;

            public static object IsNullCheck(INullable value, object nullValue)
            {
                return value.IsNull ? nullValue : value;
            }
        }
    }
}
