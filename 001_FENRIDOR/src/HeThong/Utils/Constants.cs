using System.Configuration;

namespace HeThong.Utils
{
    public static class Constants
    {
        /// <summary>Value of the "all" item of a filter combo, as in BELDEREX's FlexGridFilterManager.</summary>
        public const string _ALL = "All";
    }

    public static class ServiceContext
    {
        /// <summary>Address of the notification (SignalR) service: setting "Service_Signal", else this machine.</summary>
        public static string Service_Signal = ConfigurationManager.AppSettings["Service_Signal"] ?? "http://127.0.0.1:8089/";
    }
}
