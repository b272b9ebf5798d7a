using GlobalModuls;

namespace FENRIDOR
{
    /// <summary>
    /// Base of the data classes on database FENRIDOR: each object runs on its own connection until
    /// cpMainConnectionProvider hands it a provider's shared connection and transaction.
    /// </summary>
    public class clsDBInteractionSYSDB : clsDBInteractionBase
    {
        protected clsConnectionProvider m_cpMainConnectionProvider;

        public clsDBInteractionSYSDB() : base(Global.glbConnectToDatabase_FENRIDOR)
        {
        }

        public clsConnectionProvider cpMainConnectionProvider
        {
            set
            {
                m_cpMainConnectionProvider = value;
                m_scoMainConnection = value.scoDBConnection;
                m_bMainConnectionIsCreatedLocal = false;
            }
        }
    }
}
