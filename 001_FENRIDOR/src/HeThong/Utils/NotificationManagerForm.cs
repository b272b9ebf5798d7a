/*
 * Shows desktop alerts for approval notifications pushed over SignalR, and opens the matching
 * document form when an alert is clicked. The constructor builds the alert control and wires Load.
 * The Load handler connects once to the hub and registers a receive handler. Each pushed table is
 * moved to the UI thread and checked by NotificationsManager.CheckViewRole and per-case unit or
 * branch rules. It is then shown with the table attached as the alert's tag, which the click
 * handler reads back to choose a form. The hub proxy is static, so all instances share one
 * connection, and each loaded instance adds its own handler.
 */
using System;
using System.Data .SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Transactions;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Alerter;
using Microsoft.AspNet.SignalR.Client;
using System.Data;
namespace HeThong.Utils
{
    public class NotificationManagerForm : Form
    {
        #region Khai báo biến
        /// <summary>
        /// Built and configured in _makeAlert and owned by components, so it is disposed together
        /// with the form.
        /// </summary>
        private AlertControl _alert;
        /// <summary>
        /// Set only by the instance that creates the shared proxy; in every other instance it stays
        /// null.
        /// </summary>
        private HubConnection _hubConnection;

        /// <summary>
        /// Static, so the proxy and its connection are shared across instances; null means no hub
        /// has been connected yet.
        /// </summary>
        private static IHubProxy _notificationHub;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Khởi tạo
        /// <summary>
        /// _makeAlert runs first because it creates the alert control and attaches the Load handler
        /// that starts the SignalR work.
        /// </summary>
        public NotificationManagerForm()
        {
            this._makeAlert();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            BonusSkins.Register();
        }
        private HubConnection _connection
        {
            get
            {
                return _hubConnection;
            }
            set
            {
                _hubConnection = value;
            }
        }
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
        #endregion
        #region Load form
        /// <summary>
        /// Runs when the form loads, because _makeAlert subscribes it to Load.
        /// </summary>
        private void NotificationManagerForm_Load(object sender, EventArgs e)
        {
            ShowNotification();
        }
        #endregion

        #region Thử database
        private void m_Test()
        {

            SqlConnection con = new SqlConnection();
            con.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_FENRIDOR;
            con.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "pr_SYS_LayThongBaoQuyen";
            cmd.Parameters.AddWithValue("@paraUName", GlobalModuls.Global.glbUName);
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataTable data = new DataTable();
            adp.Fill(data);
        }
        #endregion

        #region Nhận thông báo
        private void ShowNotification()
        {
        // The proxy is cleared when Start fails below, so a later form retries the connection.
        if(NotificationHub == null)
            {
                // BASE_URL comes from NotificationsManager, and the hub name passed to
                // CreateHubProxy has to match the hub on the server.
                this._connection = new HubConnection(NotificationsManager.BASE_URL);
                NotificationHub = _connection.CreateHubProxy("SignalRNotifications");
                try
                {
                    // Wait blocks the UI thread during Load until the connection starts or fails.
                    // A failure arrives here as an exception, and the method returns without
                    // registering a handler.
                    _connection.Start().Wait();
                }
                catch (Exception)
                {
                    NotificationHub = null;
                    return;
                    
                }
                
            }
            // Registered on every call, including when the proxy already existed, so each loaded
            // form gets its own handler for the receive method. SignalR calls the handler off the
            // UI thread.
            NotificationHub.On<DataTable>(NotificationsManager.m_ReceiveKey, dt =>
            {
                // Invoke moves the work onto this form's UI thread, where the alert control has to
                // be used. It also holds the SignalR callback until processing finishes.
                this.Invoke(new Action(() =>
                {
                    m_ProcessData(dt);
                }));
            });
        }
        /// <summary>
        /// Only row 0 is read: its ID column picks the notification type, and its other columns
        /// supply the alert text and the filters. Nothing is shown for types the user has no view
        /// role for, or for unknown IDs.
        /// </summary>
        private void m_ProcessData(DataTable dt)
        {
            // An empty table has no row 0 to read, so it is dropped here.
            if (dt.Rows.Count == 0) return;
            // int.Parse throws on a non-numeric ID. A number outside the enum still casts and
            // falls to default; for example, ID "3" becomes DDH_PheDuyet.
            NotificationsManager.NotificationType type = (NotificationsManager.NotificationType)int.Parse(dt.Rows[0]["ID"].ToString());

            if (!NotificationsManager.CheckViewRole(type)) return;

            switch (type)
            {
                case NotificationsManager.NotificationType.PAKD_PheDuyet2:
                    // The last argument stores the whole table as the alert's tag, which
                    // _alert_AlertClick reads back to decide which form to open.
                    this._alert.Show(this,
                            "SignalR - Phương án kinh doanh phê duyệt thành công",
                            "Phương án được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                            string.Empty,
                            Properties.Resources.Warning,
                            dt);
                    break;
                case NotificationsManager.NotificationType.PAKD_HuyDuyet2:
                    this._alert.Show(this,
                            "SignalR - Phương án kinh doanh bị hủy",
                            "Phương án được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                            string.Empty,
                            Properties.Resources.Error,
                            dt);
                    break;
                case NotificationsManager.NotificationType.DDH_PheDuyet:
                    // Only the first two characters of CustomerDiv are tested, so "AB123" checks
                    // unit "AB". A value shorter than two characters makes Substring throw.
                    if (GlobalModuls.Global.isCoQuyenDonVi(dt.Rows[0]["CustomerDiv"].ToString().Substring(0, 2)))
                    {
                        this._alert.Show(this,
                                "SignalR - Đơn đặt hàng phê duyệt thành công",
                                "Đơn đặt hàng được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                                string.Empty,
                                Properties.Resources.Warning,
                                dt);
                    }
                    break;
                case NotificationsManager.NotificationType.DNTT_PheDuyet1:
                    if (GlobalModuls.Global.isCoQuyenDonVi(dt.Rows[0]["CustomerDiv"].ToString().Substring(0, 2)))
                    {
                        this._alert.Show(this,
                                "SignalR - Đề nghị thanh toán phê duyệt thành công",
                                "Đề nghị thanh toán được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                                string.Empty,
                                Properties.Resources.Warning,
                                dt);
                    }
                    break;
                case NotificationsManager.NotificationType.DNTT_PheDuyet2:
                    if (GlobalModuls.Global.isCoQuyenDonVi(dt.Rows[0]["CustomerDiv"].ToString().Substring(0, 2)))
                    {
                        this._alert.Show(this,
                                "SignalR - Đề nghị thanh toán phê duyệt thành công",
                                "Đề nghị thanh toán được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                                string.Empty,
                                Properties.Resources.Warning,
                                dt);
                    }
                    break;
                case NotificationsManager.NotificationType.BTGT_PT_PheDuyet1:
                    this._alert.Show(this,
                            "SignalR - Bảng tính giá thành phê duyệt thành công",
                            "Bảng được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                            string.Empty,
                            Properties.Resources.Warning,
                            dt);
                    break;
                case NotificationsManager.NotificationType.BTGT_PT_PheDuyet2:
                    this._alert.Show(this,
                            "SignalR - Bảng tính giá thành phê duyệt thành công",
                            "Bảng được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                            string.Empty,
                            Properties.Resources.Warning,
                            dt);
                    break;
                case NotificationsManager.NotificationType.LenhCapNPL_PheDuyet:
                    // Shown when uLoaiChiNhanh is 1, or when the user's branch code exactly equals
                    // the row's MaChiNhanh string.
                    if (GlobalModuls.Global.uLoaiChiNhanh == 1 || GlobalModuls.Global.uMaChiNhanh == dt.Rows[0]["MaChiNhanh"].ToString())
                    {
                        this._alert.Show(this,
                                "SignalR - Lệnh cấp NPL phê duyệt thành công",
                                "Lệnh cấp NPL được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                                string.Empty,
                                Properties.Resources.Warning,
                                dt);
                    }
                    
                    break;
                case NotificationsManager.NotificationType.LenhCapBTP_PheDuyet:
                    if (GlobalModuls.Global.uLoaiChiNhanh == 1 || GlobalModuls.Global.uMaChiNhanh == dt.Rows[0]["MaChiNhanh"].ToString())
                    {
                        this._alert.Show(this,
                                "SignalR - Lệnh cấp BTP phê duyệt thành công",
                                "Lệnh cấp BTP được phê duyệt bởi " + dt.Rows[0]["NgườiTác"].ToString(),
                                string.Empty,
                                Properties.Resources.Warning,
                                dt);
                    }
                    
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Runs before each alert window appears and adds a click handler to that window.
        /// </summary>
        private void _alert_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            Form form = e.AlertForm;
            form.Click += new EventHandler(this._showProcessForm);
        }

        /// <summary>
        /// Closes the alert window that raised the click, as subscribed in _alert_BeforeFormShow.
        /// </summary>
        private void _showProcessForm(object sender, EventArgs e)
        {
            (sender as AlertFormCore).Close();
        }
        /// <summary>
        /// Reopens the source document. The tag is the table passed to Show in m_ProcessData, so
        /// row 0's ID picks the form and its Key column identifies the record.
        /// </summary>
        private void _alert_AlertClick(object sender, AlertClickEventArgs e)
        {
            DataTable _MLPK = (DataTable)e.Info.Tag;
            NotificationsManager.NotificationType type = (NotificationsManager.NotificationType)int.Parse(_MLPK.Rows[0]["ID"].ToString());
            switch (type)
            {
                case NotificationsManager.NotificationType.PAKD_PheDuyet2:
                case NotificationsManager.NotificationType.PAKD_HuyDuyet2:
                    // This form takes Key as a string, along with a connection string and user
                    // name. The other cases parse Key with int.Parse, which throws on a
                    // non-numeric key.
                    QLDH.Forms.ChucNang.frmBangTinhGiaThanhSanPham PAKD = new QLDH.Forms.ChucNang.frmBangTinhGiaThanhSanPham(
                        GlobalModuls.Global.glbConnectToDatabase_QUASANIX_QLDH,
                        GlobalModuls.Global.glbUName, _MLPK.Rows[0]["Key"].ToString());
                    PAKD.WindowState = FormWindowState.Maximized;
                    PAKD.Show();
                    break;
                case NotificationsManager.NotificationType.DDH_PheDuyet:
                    QLDH.Forms.ChucNang.frmDatHang DDH = new QLDH.Forms.ChucNang.frmDatHang(int.Parse(_MLPK.Rows[0]["Key"].ToString()));
                    DDH.WindowState = FormWindowState.Maximized;
                    DDH.Show();
                    break;
                case NotificationsManager.NotificationType.DNTT_PheDuyet1:
                case NotificationsManager.NotificationType.DNTT_PheDuyet2:
                    QLDH.Forms.ChucNang.frmDeNghiThanhToan DNTT = new QLDH.Forms.ChucNang.frmDeNghiThanhToan(int.Parse(_MLPK.Rows[0]["Key"].ToString()));
                    DNTT.WindowState = FormWindowState.Maximized;
                    DNTT.Show();
                    break;
                case NotificationsManager.NotificationType.BTGT_PT_PheDuyet1:
                case NotificationsManager.NotificationType.BTGT_PT_PheDuyet2:
                    QLDH.Forms.CNPT.frmCNPT_BangTinhGiaThanh BTGT = new QLDH.Forms.CNPT.frmCNPT_BangTinhGiaThanh(int.Parse(_MLPK.Rows[0]["Key"].ToString()),true);
                    BTGT.WindowState = FormWindowState.Maximized;
                    BTGT.Show();
                    break;
                case NotificationsManager.NotificationType.LenhCapNPL_PheDuyet:
                    QLSX.DieuHanhSX.frmLenhCap_NPL LCNPL = new QLSX.DieuHanhSX.frmLenhCap_NPL(int.Parse(_MLPK.Rows[0]["Key"].ToString()));
                    LCNPL.WindowState = FormWindowState.Maximized;
                    LCNPL.Show();
                    break;
                case NotificationsManager.NotificationType.LenhCapBTP_PheDuyet:
                    QLSX.DieuHanhSX.frmLenhCap_BTP LCBTP = new QLSX.DieuHanhSX.frmLenhCap_BTP(int.Parse(_MLPK.Rows[0]["Key"].ToString()));
                    LCBTP.WindowState = FormWindowState.Maximized;
                    LCBTP.Show();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region Tạo thông báo
        /// <summary>
        /// Disposing components also disposes _alert, because _alert was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and configures the alert control, sets the form's size and names, and wires Load;
        /// the constructor calls it before anything else.
        /// </summary>
        private void _makeAlert()
        {
            this.components = new System.ComponentModel.Container();
            this._alert = new AlertControl(this.components);
            this.SuspendLayout();
            // 
            // _alert
            // 
            this._alert.AutoFormDelay = 300000;
            this._alert.AutoHeight = true;
            this._alert.ControlBoxPosition = AlertFormControlBoxPosition.Right;
            this._alert.LookAndFeel.SkinName = "Sharp Plus";
            // With the default look and feel turned off, the alert uses the skin set on the line
            // above instead of the application-wide skin.
            this._alert.LookAndFeel.UseDefaultLookAndFeel = false;
            this._alert.ShowPinButton = false;
            this._alert.ShowToolTips = false;
            // AlertClick opens the source document, while BeforeFormShow attaches the
            // close-on-click handler to each alert window.
            this._alert.AlertClick += new AlertClickEventHandler(this._alert_AlertClick);
            this._alert.BeforeFormShow += new AlertFormEventHandler(this._alert_BeforeFormShow);
            // 
            // NotificationManagerFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "NotificationManagerFrom";
            this.Text = "NotificationManagerFrom";
            // This subscription is what eventually calls ShowNotification; without it the form
            // never connects to the hub.
            this.Load += new EventHandler(NotificationManagerForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
