using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace FENRIDOR
{
    /// <summary>
    /// One connection, and at most one transaction on it, shared by the data objects it is given
    /// to (clsDBInteraction*.cpMainConnectionProvider). Subclasses set the connection string in InitClass.
    /// </summary>
    public class clsConnectionProvider : IDisposable
    {
        protected SqlConnection m_scoDBConnection;
        protected ArrayList m_alSavePoints;
        private SqlTransaction m_stCurrentTransaction;

        public clsConnectionProvider()
        {
            InitClass();
        }

        protected virtual void InitClass()
        {
            m_scoDBConnection = new SqlConnection();
            m_alSavePoints = new ArrayList();
        }

        public string sConnectionString
        {
            get { return m_scoDBConnection.ConnectionString; }
            set { m_scoDBConnection.ConnectionString = value; }
        }

        public SqlConnection scoDBConnection
        {
            get { return m_scoDBConnection; }
        }

        public bool bIsTransactionPending
        {
            get { return m_stCurrentTransaction != null; }
        }

        public SqlTransaction stCurrentTransaction
        {
            get { return m_stCurrentTransaction; }
        }

        public void OpenConnection()
        {
            if (m_scoDBConnection.State != ConnectionState.Open)
            {
                m_scoDBConnection.Open();
            }
        }

        public void BeginTransaction(string sTransactionName)
        {
            m_stCurrentTransaction = m_scoDBConnection.BeginTransaction(IsolationLevel.ReadCommitted, sTransactionName);
        }

        public void CommitTransaction()
        {
            m_stCurrentTransaction.Commit();
            EndTransaction();
        }

        // Callers name the transaction they began; the whole transaction is rolled back.
        public void RollbackTransaction(string sTransactionName)
        {
            m_stCurrentTransaction.Rollback();
            EndTransaction();
        }

        private void EndTransaction()
        {
            m_stCurrentTransaction.Dispose();
            m_stCurrentTransaction = null;
        }

        public void CloseConnection(bool bCommitPendingTransaction)
        {
            if (bIsTransactionPending)
            {
                if (bCommitPendingTransaction) CommitTransaction();
                else RollbackTransaction(null);
            }
            m_scoDBConnection.Close();
        }

        public void Dispose()
        {
            CloseConnection(false);
            m_scoDBConnection.Dispose();
        }
    }
}
