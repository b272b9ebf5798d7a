using GlobalModuls;

namespace FENRIDOR
{
    /// <summary>
    /// Base of the data classes on database QUASANIX_QLTS: each object runs on its own connection until
    /// cpMainConnectionProvider hands it a provider's shared connection and transaction.
    /// </summary>
    public class clsDBInteractionQLTS : clsDBInteractionBase
    {
        protected clsConnectionProvider m_cpMainConnectionProvider;

        public clsDBInteractionQLTS() : base(Global.glbConnectToDatabase_QUASANIX_QLTS)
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
