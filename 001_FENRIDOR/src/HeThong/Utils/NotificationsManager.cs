/*
 * Holds the shared SignalR settings and the view-role check that NotificationManagerForm depends
 * on. BASE_URL and the method names are static strings read when connecting and registering
 * handlers. NotificationType maps the numeric ID column of a pushed table to a case. CheckViewRole
 * decides, from two static role tables, whether the current user may see a type.
 */
using System.Linq;
using DevExpress.Utils;
using System.Data.SqlClient;
using System.Data .Common;
using System.Data;
using Microsoft.AspNet.SignalR.Client;
namespace HeThong.Utils
{
    public class NotificationsManager
    {
        #region Declrare
        public static string BASE_URL = ServiceContext.Service_Signal;
        public static string m_SendKey = "Send";
        public static string m_ReceiveKey = "Receive";
        private static DataTable dt_Role_DB;
        private static DataTable dt_Role_branch;
        private static IHubProxy _notificationHub;
        private static HubConnection _hubConnection;
        public static IHubProxy NotificationHub
        {
            get
            {
                return _notificationHub;
            }
            set
            {
                _notificationHub = value;
            }
        }
        public static HubConnection Connection
        {
            get
            {
                return _hubConnection;
            }
        }
        private static void setConnection(HubConnection Value)
        {
            _hubConnection = Value;
        }
        #endregion
        #region Notice_function
        public static void Send_Notification(NotificationType _NotificationType, DataTable _dt)
        {

        }
        public static void Receive_Notification()
        {
        }
        #endregion
        /// <summary>
        /// Returns true if either role table has a row whose ID equals the type's number; for
        /// example, DDH_PheDuyet produces the filter "ID=3". The branch table is searched only when
        /// the first table has no match.
        /// </summary>
        public static bool CheckViewRole(NotificationType type)
        {
            bool isRight = false;
            int id = (int)type;
            foreach (DataRow item in dt_Role_DB.Select("ID=" + id.ToString()))
            {
                isRight = true;
                break;
            }
            if (!isRight)
            {
                foreach (DataRow item in dt_Role_branch.Select("ID=" + id.ToString()))
                {
                    isRight = true;
                    break;
                }
            }
            return isRight;
        }
        /// <summary>
        /// These numbers are what the ID column carries. m_ProcessData casts them directly, so IDs
        /// outside 1 to 9 show nothing.
        /// </summary>
        public enum NotificationType : int
        {
            PAKD_PheDuyet2 = 1,
            PAKD_HuyDuyet2 = 2,
            DDH_PheDuyet = 3,
            DNTT_PheDuyet1 = 4,
            DNTT_PheDuyet2 = 5,
            BTGT_PT_PheDuyet1 = 6,
            BTGT_PT_PheDuyet2 = 7,
            LenhCapNPL_PheDuyet = 8,
            LenhCapBTP_PheDuyet = 9,
        }
    }
}
