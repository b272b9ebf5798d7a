namespace FENRIDOR
{
    // Connection to database: FENRIDOR (the system database)

    public class clsConnectionProviderSYSDB : clsConnectionProvider
    {
        protected override void InitClass()
        {
            base.InitClass();
            m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_FENRIDOR;
        }
    }
}
