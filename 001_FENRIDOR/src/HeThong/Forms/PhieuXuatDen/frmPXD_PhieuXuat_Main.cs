/*
 * Lists export slips in a master grid, with the detail lines of the selected slip in a second grid
 * below, filtered by a creation-date range and five filter controls. On load the start date is set
 * to the first day of the month six months before the working date, and LoadFg(0) fetches every
 * slip on a BackgroundWorker, then binds, totals, numbers and colours the rows by status. LoadFg
 * with the ID of a row already shown re-reads only that slip, derives its status from its approval
 * records and recolours that row, or removes it if the slip no longer exists. Selecting a row
 * loads its detail lines. A Tag of 0 on the grids and date pickers mutes their change handlers
 * while the code fills them itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using C1.Win.C1FlexGrid;

using GlobalModuls;

using BELDEREX.Base.Utils;
using System.Threading;

namespace HeThong.Forms.PhieuXuatDen
{
    using System.Data.SqlClient;
    using FENRIDOR;

    public class frmPXD_PhieuXuat_Main : System.Windows.Forms.Form
    {
        #region "Khai báo"

        /// <summary>
        /// Function code from the constructor, passed on to every editor form opened from the menu
        /// handlers.
        /// </summary>
        private string strMaChucNang = string.Empty;

        /// <summary>
        /// Links the master grid to the company, code, slip number, plan number and status controls
        /// so the grid can be filtered by them.
        /// </summary>
        private FlexGridFilterManager filterManager;
        
        /// <summary>
        /// Loc trạng thái chứng từ
        /// </summary>
        public string sLocTrangThai = string.Empty;
        #endregion

        #region "Form load"
        /// <summary>
        /// InitializeComponent has to run first, because the filter manager and the filter controls
        /// it is given are created there.
        /// </summary>
        public frmPXD_PhieuXuat_Main(string MaCT)
        {

            InitializeComponent();

            strMaChucNang = MaCT;            

            filterManager = new FlexGridFilterManager(tt_PhieuXuat);
            filterManager.AddFilterControl(cb_CtyXuatHang);
            filterManager.AddFilterControl(txt_Code);
            filterManager.AddFilterControl(txt_SoPhieu);
            filterManager.AddFilterControl(txt_SoKHSX);
            filterManager.AddFilterControl(cb_LocTT);
            tt_PhieuXuat.AutoSetColumnFilter();
        }

        private void frmPXD_PhieuXuat_Main_Load(object sender, EventArgs e)
        {
            // Worked example: a working date of 15 August gives 15 February, and the next
            // assignment turns that into 1 February.
            DateTime NgayLV = Global.NgayLV().AddMonths(-6);
            // Both pickers are muted by Tag 0 so that setting the start date does not trigger a
            // reload from the ValueChanged handler. Load then calls LoadData itself once, after
            // the Tags return to 1.
            dt_NgayLapND.Tag = dt_NgayLap.Tag = 0;
            dt_NgayLapND.Value = new DateTime(NgayLV.Year, NgayLV.Month, 1);
            dt_NgayLapND.Tag = dt_NgayLap.Tag = 1;            
            LoadData();
        }
        #endregion

        #region "Private funcs"

        /// <summary>
        /// trang thai
        /// </summary>
        private byte AssignTrangThai( byte iTrangThai, bool cNewPXNB, bool cPXNB, bool cTD, bool cXNTB, bool cUQ)
        {
            // Picks the status from the approval flags by a fixed priority: UyQuyen, then XNTB,
            // then TrinhDuyet, then PXNoiBoKD, then NewPXNB. The stored status is used only when
            // no flag is set. For example, a slip with both TrinhDuyet and UyQuyen records gets
            // UyQuyen.
            byte byTrangThai = iTrangThai;

            if (cUQ)
                byTrangThai = (byte)PheDuyetNoiDungAction.UyQuyen;
            else if (cXNTB)
                byTrangThai = (byte)PheDuyetNoiDungAction.XNTB;
            else if (cTD)
                byTrangThai = (byte)PheDuyetNoiDungAction.TrinhDuyet;
            else if (cPXNB)
                byTrangThai = (byte)PheDuyetNoiDungAction.PXNoiBoKD;
            else if (cNewPXNB)
                byTrangThai = (byte)PheDuyetNoiDungAction.NewPXNB;

            return byTrangThai;
        }

        /// <summary>
        /// Maps a status code to its display text. Codes 0, 1, 3 and 5 to 10 have a message; any
        /// other code, such as 2 or 4, gives an empty string.
        /// </summary>
        private string GetTrangThai(byte bTrangThai)
        {
            string _Str = string.Empty;
            switch (bTrangThai)
            {
                case 0:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang0;
                    break;
                case 1:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang1;
                    break;
                case 3:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang3;
                    break;
                case 5:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang5;
                    break;
                case 6:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang6;
                    break;
                case 7:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang7;
                    break;
                case 8:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang8;
                    break;
                case 9:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang9;
                    break;
                case 10:
                    _Str = BELDEREX.Base.Utils.StringMessages.Message_TinhTrang10;
                    break;
                default:
                    break;
            }
            return _Str;
        }
        /// <summary>
        /// A full reload is always done by passing 0, which LoadFg treats as "reload every row".
        /// </summary>
        private void LoadData()
        {
            LoadFg(0);
            return;
        }
        /// <summary>
        /// load 1 dòng
        /// </summary>
        public void LoadFg(int id_PhieuXuat)
        {
            ucFlexGrid fg = tt_PhieuXuat;
            // FindRow returns -1 when the ID is not in the grid, which is below Rows.Fixed, so an
            // unknown ID falls into the full-reload branch just like 0.
            int index = fg.FindRow(id_PhieuXuat.ToString(), fg.Rows.Fixed, fg.Cols["ID_PhieuXuat"].Index, true, true, true);

            if (id_PhieuXuat == 0 || index < fg.Rows.Fixed)
            {
                #region "load all"

                DoWorkEventHandler worker_DoWork = null;
                RunWorkerCompletedEventHandler worker_RunWorkerCompleted = null;

                // The form stays disabled until the completion handler runs, on both the success
                // path and the error path.
                this.Enabled = false;

                SqlDateTime fromDate = SqlDateTime.Null;
                SqlDateTime toDate = SqlDateTime.Null;

                // An empty picker leaves its bound as SqlDateTime.Null instead of a parsed date.
                if (dt_NgayLapND.Text != string.Empty)
                {
                    fromDate = (SqlDateTime)DateTime.Parse(dt_NgayLapND.Text);
                }
                if (dt_NgayLap.Text != string.Empty)
                {
                    toDate = (SqlDateTime)DateTime.Parse(dt_NgayLap.Text);
                }

                clsPXD_PhieuXuat SqlAcc = new clsPXD_PhieuXuat();
                DataTable dtbl = new DataTable();

                BackgroundWorker worker = new BackgroundWorker();
                try
                {
                    // DoWork runs off the UI thread and only runs the query. The table reaches the
                    // completion handler through the captured dtbl variable.
                    worker.DoWork += worker_DoWork ?? (worker_DoWork = (o, e) =>
                    {
                        dtbl = SqlAcc.PXD_PX_SelectALL(fromDate, toDate);
                        Thread.Sleep(300);
                    });
                    // RunWorkerCompleted is raised back on the UI thread when the worker is
                    // started from it, so this handler can touch the grid. Exceptions thrown
                    // inside DoWork arrive here as e.Error.
                    worker.RunWorkerCompleted += worker_RunWorkerCompleted ?? (worker_RunWorkerCompleted = (o, e) =>
                    {
                        Thread.Sleep(900);
                        // On error the grid keeps its previous rows; only the form is re-enabled
                        // and the message is shown.
                        if (e.Error != null)
                        {
                            this.Enabled = true;
                            BaseMessages.ShowErrorMessage(e.Error.Message);
                            return;
                        }
                        // Tag 0 silences the row-change handler while the rows are rebuilt; 1 turns it on.
                        tt_PhieuXuat.Tag = 0;
                        tt_PhieuXuat.SetDataSource(dtbl);
                        tt_PhieuXuat.RefreshTotals();

                        tt_PhieuXuat.SetSTT();
                        // Names and colours every row by its status.
                        SetColor();
                        tt_PhieuXuat.Tag = 1;

                        this.Enabled = true;
                    });

                    worker.RunWorkerAsync();

                }
                catch (Exception exc)
                {
                    this.Enabled = true;
                    BaseMessages.ShowErrorMessage(exc.Message);
                }


                #endregion

                return; 
            }

            // Single-row path: the ID is in the grid, so only that slip is fetched again.
            clsPXD_PhieuXuat SqlAcc1 = new clsPXD_PhieuXuat();
            SqlAcc1.iID_PhieuXuat = (SqlInt32)id_PhieuXuat;
            DataTable _dtbl = SqlAcc1.SelectOne();

            // The slip no longer exists, so its row is dropped, the row numbers are redone and the
            // detail grid is emptied.
            if (SqlAcc1.bTonTai.IsFalse)
            {
                fg.Rows.Remove(index);
                fg.SetSTT();

               tt_PhieuXuatCT.ClearRows();

                return;
            }

            // Copies only the columns whose names match a grid column, from the first row of the
            // result. Extra result columns are ignored.
            foreach (DataColumn _c in _dtbl.Columns)
            {
                if (fg.Cols.Contains(_c.ColumnName))
                {
                    fg[index, _c.ColumnName] = _dtbl.Rows[0][_c];
                }
            }

            clsPXD_PhieuXuat_PheDuyet SqlAccPD = new clsPXD_PhieuXuat_PheDuyet();
            SqlAccPD.iID_PhieuXuat = (SqlInt32)id_PhieuXuat;
            // Each approval record is matched by its third column, compared as text with the byte
            // value of each action.
            DataTable _dtblPD = SqlAccPD.Select_wPhieuXuat();
            bool cNewPXNB = false, cPXNB = false, cTD = false, cXNTB = false, cUQ = false;

            // A record sets at most one flag because of the continue statements. Records with
            // other action values set none.
            foreach (DataRow _r in _dtblPD.Rows)
            {
                if (_r[2].ToString() == ((byte)PheDuyetNoiDungAction.NewPXNB).ToString())
                {
                    cNewPXNB = true;
                    continue;
                }

                if (_r[2].ToString() == ((byte)PheDuyetNoiDungAction.PXNoiBoKD).ToString())
                {
                    cPXNB = true;
                    continue;
                }

                if (_r[2].ToString() == ((byte)PheDuyetNoiDungAction.TrinhDuyet).ToString())
                {
                    cTD = true;
                    continue;
                }

                if (_r[2].ToString() == ((byte)PheDuyetNoiDungAction.XNTB).ToString())
                {
                    cXNTB = true;
                    continue;
                }

                if (_r[2].ToString() == ((byte)PheDuyetNoiDungAction.UyQuyen).ToString())
                {
                    cUQ = true;
                    continue;
                }

            }
            // Only this path recomputes TrangThai from approval records; a full load shows the
            // status the list query returns.
            byte byTrangThai = AssignTrangThai(SqlAcc1.byTrangThai.Value, cNewPXNB, cPXNB, cTD, cXNTB, cUQ);
            fg[index, "TrangThai"] = byTrangThai;
            // Relies on the row styles that SetColor added during the full load that filled the
            // grid.
            SetColorRow(index); 
        }

        private void SetColor()
        {
            // The five named styles must exist before SetColorRow assigns them by name.
            tt_PhieuXuat.Styles.Add("nwhite");
            tt_PhieuXuat.Styles["nwhite"].BackColor = Color.White;
            tt_PhieuXuat.Styles["nwhite"].ForeColor = Color.Black;
            tt_PhieuXuat.Styles.Add("nyellow");
            tt_PhieuXuat.Styles["nyellow"].BackColor = Color.Wheat;
            tt_PhieuXuat.Styles["nyellow"].ForeColor = Color.Black;
            tt_PhieuXuat.Styles.Add("nred");
            tt_PhieuXuat.Styles["nred"].BackColor = Color.Red;
            tt_PhieuXuat.Styles["nred"].ForeColor = Color.White;
            tt_PhieuXuat.Styles.Add("ngreen");
            tt_PhieuXuat.Styles["ngreen"].BackColor = Color.PaleGreen;
            tt_PhieuXuat.Styles["ngreen"].ForeColor = Color.Black;
            tt_PhieuXuat.Styles.Add("nblue");
            tt_PhieuXuat.Styles["nblue"].BackColor = Color.PaleTurquoise;
            tt_PhieuXuat.Styles["nblue"].ForeColor = Color.Black;

            // Starts below the fixed header rows so that only data rows get a status style.
            for (int i = tt_PhieuXuat.Rows.Fixed; i < tt_PhieuXuat.Rows.Count; i++)
            {
                SetColorRow(i);
            }
        }

        private void SetColorRow(int irow)
        {
            ucFlexGrid fg = tt_PhieuXuat;

            // Prefixing "0" turns an empty or null cell into 0, and "3" into "03", which is 3. A
            // value above 255 would make byte.Parse throw.
            byte _Trangthai = byte.Parse("0" + fg[irow, "TrangThai"]);

            fg[irow, "TenTrangThai"] = GetTrangThai(_Trangthai);
            // Codes with no case here, such as 4 or 5, keep whatever style the row already had.
            switch (_Trangthai)
            {
                case 0:
                    fg.Rows[irow].Style = fg.Styles["nwhite"];
                    break;
                case 1:
                case 2:
                case 6:
                case 7:
                case 8:
                    fg.Rows[irow].Style = fg.Styles["nyellow"];
                    break;
                case 3:
                    fg.Rows[irow].Style = fg.Styles["nred"];
                    break;
                case 9:
                    fg.Rows[irow].Style = fg.Styles["ngreen"];
                    break;
                case 10:                    
                    fg.Rows[irow].Style = fg.Styles["nblue"];
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region "Trên lưới chính"

        private void dt_NgayLapND_ValueChanged(object sender, EventArgs e)
        {
            // Tag "0" is set by the Load handler while it assigns the start date.
            if(dt_NgayLapND.Tag.ToString() == "0")
            {
                return;
            }

            // Reloads only when the box is empty or holds a full "dd/MM/yyyy" text of 10
            // characters. A partial entry such as "01/02/20", 8 characters, is skipped.
            if (dt_NgayLapND.Text != string.Empty && dt_NgayLapND.Text.Length != dt_NgayLapND.CustomFormat.Length)
            {
                return;
            }
            LoadData();
        }        

        private void dt_NgayLap_ValueChanged(object sender, EventArgs e)
        {
            if (dt_NgayLap.Tag.ToString() == "0")
            {
                return;
            }

            if (dt_NgayLap.Text != string.Empty && dt_NgayLap.Text.Length != dt_NgayLap.CustomFormat.Length)
            {
                return;
            }
            LoadData();
        }

        private void tt_PhieuXuat_AfterRowChange(object sender, RangeEventArgs e)
        {
            // LoadFg sets Tag 0 during a full reload, so the details are not queried for each row
            // while rows are rebuilt.
            if (tt_PhieuXuat.Tag.ToString() == "0")
            {
                return;
            }
            else
            {
                LoadFgCT();
            }
        }
        #endregion

        #region "Lưới chi tiết"
        private void LoadFgCT()
        {
            // When no data row is selected, or the selected row is a node row, the detail grid is
            // emptied instead of queried.
            if (tt_PhieuXuat.Row < tt_PhieuXuat.Rows.Fixed || tt_PhieuXuat.Rows[tt_PhieuXuat.Row].IsNode)
            {
                tt_PhieuXuatCT.ClearRows();
               return;
            }

            ucFlexGrid _fgc = tt_PhieuXuatCT;

            // Tag 0 and BeginUpdate hold off the detail grid's handlers and repainting until the
            // binding, the ThanhTien summary row and the row sizing are done.
            _fgc.Tag = 0;
            _fgc.BeginUpdate();

            clsPXD_PhieuXuat_ChiTiet SqlAcc = new clsPXD_PhieuXuat_ChiTiet();
            SqlAcc.iID_PhieuXuat = tt_PhieuXuat.GetIntValue(tt_PhieuXuat.Row, "ID_PhieuXuat");
            DataTable _dtbl = SqlAcc.Select_wPhieuXuat();

            _fgc.SetDataSource(_dtbl);
            _fgc.AddSummaryRowAuto(new List<string> { "ThanhTien" });

            _fgc.AutoSizeRows();

            _fgc.EndUpdate();
            _fgc.Tag = 1;
        }
        #endregion

        #region "Menu"

        /// <summary>
        /// Opens the editor with ID 0 and without blocking, and gives it a reference back to this
        /// list form.
        /// </summary>
        private void mnuTaoMoi_Click(object sender, EventArgs e)
        {
            frmPXD_PhieuXuat _f = new frmPXD_PhieuXuat(strMaChucNang, 0);
            _f.frmMain = this;
            _f.WindowState = FormWindowState.Maximized;
            _f.Show();
        }

        /// <summary>
        /// Also wired to the master grid's DoubleClick. A valid data row opens the editor modally
        /// on that slip's ID.
        /// </summary>
        private void mnuSua_Click(object sender, EventArgs e)
        {
            if (tt_PhieuXuat.Row < tt_PhieuXuat.Rows.Fixed || tt_PhieuXuat.Rows[tt_PhieuXuat.Row].IsNode)
            {
                return;
            }
            else
            {
                frmPXD_PhieuXuat _f = new frmPXD_PhieuXuat(strMaChucNang, tt_PhieuXuat.GetIntValue(tt_PhieuXuat.Row, "ID_PhieuXuat"));
                _f.frmMain = this;
                _f.WindowState = FormWindowState.Maximized;
                _f.ShowDialog();
            }
        }
        #endregion

        #region "Designer"

        private System.ComponentModel.IContainer components = null;
        private BELDEREX.Base.Controls.ucTextBox txt_SoPhieu;
        private BELDEREX.Base.Controls.ucTextBox txt_Code;
        private System.Windows.Forms.Label lbl_Code;
        private System.Windows.Forms.Label lbl_SoPhieu;
        private System.Windows.Forms.Label lbl_LocTT;
        private System.Windows.Forms.Label lbl_CtyXuatHang;
        private System.Windows.Forms.Label lbl_NgayLap;
        internal C1.Win.C1Input.C1DateEdit dt_NgayLap;
        internal C1.Win.C1Input.C1DateEdit dt_NgayLapND;
        internal BELDEREX.Base.Controls.ucComboBox cb_LocTT;
        internal BELDEREX.Base.Controls.ucComboBox cb_CtyXuatHang;
        private BELDEREX.Base.Controls.ucTextBox txt_SoKHSX;
        private System.Windows.Forms.Label lbl_SoKHSX;
        private BELDEREX.Base.Controls.ucTableLayoutPanel tlp_Main;
        private DevExpress.XtraTab.XtraTabControl tab_ChiTiet;
        private DevExpress.XtraTab.XtraTabPage tabPage_ChiTiet;
        /// <summary>
        /// Detail grid, bound by LoadFgCT to the lines of the slip selected in the master grid.
        /// </summary>
        internal BELDEREX.Base.Controls.ucFlexGrid tt_PhieuXuatCT;
        /// <summary>
        /// Master grid of slips. Its Tag gates AfterRowChange, and its TrangThai and TenTrangThai
        /// columns drive row colouring.
        /// </summary>
        internal BELDEREX.Base.Controls.ucFlexGrid tt_PhieuXuat;
        private System.Windows.Forms.Button btn_TaoMoi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the events: Load, both date pickers' ValueChanged, the master
        /// grid's AfterRowChange and DoubleClick, and the create button's Click. The pickers' Tags
        /// start as null here and are set by the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPXD_PhieuXuat_Main));
            this.txt_SoPhieu = new BELDEREX.Base.Controls.ucTextBox();
            this.txt_Code = new BELDEREX.Base.Controls.ucTextBox();
            this.lbl_Code = new System.Windows.Forms.Label();
            this.lbl_SoPhieu = new System.Windows.Forms.Label();
            this.lbl_LocTT = new System.Windows.Forms.Label();
            this.lbl_CtyXuatHang = new System.Windows.Forms.Label();
            this.lbl_NgayLap = new System.Windows.Forms.Label();
            this.dt_NgayLap = new C1.Win.C1Input.C1DateEdit();
            this.dt_NgayLapND = new C1.Win.C1Input.C1DateEdit();
            this.cb_LocTT = new BELDEREX.Base.Controls.ucComboBox();
            this.cb_CtyXuatHang = new BELDEREX.Base.Controls.ucComboBox();
            this.txt_SoKHSX = new BELDEREX.Base.Controls.ucTextBox();
            this.lbl_SoKHSX = new System.Windows.Forms.Label();
            this.tlp_Main = new BELDEREX.Base.Controls.ucTableLayoutPanel();
            this.tab_ChiTiet = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_ChiTiet = new DevExpress.XtraTab.XtraTabPage();
            this.tt_PhieuXuatCT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tt_PhieuXuat = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btn_TaoMoi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoPhieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_NgayLap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_NgayLapND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_LocTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CtyXuatHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoKHSX.Properties)).BeginInit();
            this.tlp_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_ChiTiet)).BeginInit();
            this.tab_ChiTiet.SuspendLayout();
            this.tabPage_ChiTiet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tt_PhieuXuatCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tt_PhieuXuat)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_SoPhieu
            // 
            this.txt_SoPhieu.FieldGroup = string.Empty;
            this.txt_SoPhieu.FieldName = string.Empty;
            this.txt_SoPhieu.Location = new System.Drawing.Point(606, 22);
            this.txt_SoPhieu.Name = "txt_SoPhieu";
            this.txt_SoPhieu.Properties.AutoHeight = false;
            this.txt_SoPhieu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txt_SoPhieu.Size = new System.Drawing.Size(160, 20);
            this.txt_SoPhieu.TabIndex = 438;
            this.txt_SoPhieu.Tag = "SoPhieu";
            // 
            // txt_Code
            // 
            this.txt_Code.FieldGroup = string.Empty;
            this.txt_Code.FieldName = string.Empty;
            this.txt_Code.Location = new System.Drawing.Point(183, 22);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Properties.AutoHeight = false;
            this.txt_Code.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txt_Code.Size = new System.Drawing.Size(130, 20);
            this.txt_Code.TabIndex = 437;
            this.txt_Code.Tag = "Code";
            // 
            // lbl_Code
            // 
            this.lbl_Code.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Code.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Code.ForeColor = System.Drawing.Color.White;
            this.lbl_Code.Location = new System.Drawing.Point(183, 1);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(130, 20);
            this.lbl_Code.TabIndex = 436;
            this.lbl_Code.Text = string.Empty;
            this.lbl_Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SoPhieu
            // 
            this.lbl_SoPhieu.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_SoPhieu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SoPhieu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SoPhieu.ForeColor = System.Drawing.Color.White;
            this.lbl_SoPhieu.Location = new System.Drawing.Point(606, 1);
            this.lbl_SoPhieu.Name = "lbl_SoPhieu";
            this.lbl_SoPhieu.Size = new System.Drawing.Size(160, 20);
            this.lbl_SoPhieu.TabIndex = 431;
            this.lbl_SoPhieu.Text = string.Empty;
            this.lbl_SoPhieu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_LocTT
            // 
            this.lbl_LocTT.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_LocTT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_LocTT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LocTT.ForeColor = System.Drawing.Color.White;
            this.lbl_LocTT.Location = new System.Drawing.Point(767, 1);
            this.lbl_LocTT.Name = "lbl_LocTT";
            this.lbl_LocTT.Size = new System.Drawing.Size(130, 20);
            this.lbl_LocTT.TabIndex = 427;
            this.lbl_LocTT.Text = string.Empty;
            this.lbl_LocTT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CtyXuatHang
            // 
            this.lbl_CtyXuatHang.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_CtyXuatHang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CtyXuatHang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CtyXuatHang.ForeColor = System.Drawing.Color.White;
            this.lbl_CtyXuatHang.Location = new System.Drawing.Point(314, 1);
            this.lbl_CtyXuatHang.Name = "lbl_CtyXuatHang";
            this.lbl_CtyXuatHang.Size = new System.Drawing.Size(130, 20);
            this.lbl_CtyXuatHang.TabIndex = 428;
            this.lbl_CtyXuatHang.Text = string.Empty;
            this.lbl_CtyXuatHang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NgayLap
            // 
            this.lbl_NgayLap.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_NgayLap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_NgayLap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NgayLap.ForeColor = System.Drawing.Color.White;
            this.lbl_NgayLap.Location = new System.Drawing.Point(1, 1);
            this.lbl_NgayLap.Name = "lbl_NgayLap";
            this.lbl_NgayLap.Size = new System.Drawing.Size(181, 20);
            this.lbl_NgayLap.TabIndex = 426;
            this.lbl_NgayLap.Text = string.Empty;
            this.lbl_NgayLap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dt_NgayLap
            // 
            this.dt_NgayLap.AutoSize = false;
            this.dt_NgayLap.BackColor = System.Drawing.Color.White;
            this.dt_NgayLap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dt_NgayLap.CustomFormat = "dd/MM/yyyy";
            this.dt_NgayLap.EmptyAsNull = true;
            this.dt_NgayLap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_NgayLap.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dt_NgayLap.Location = new System.Drawing.Point(92, 22);
            this.dt_NgayLap.Name = "dt_NgayLap";
            this.dt_NgayLap.Size = new System.Drawing.Size(90, 20);
            this.dt_NgayLap.TabIndex = 425;
            this.dt_NgayLap.Tag = null;
            this.dt_NgayLap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dt_NgayLap.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.dt_NgayLap.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dt_NgayLap.ValueChanged += new System.EventHandler(this.dt_NgayLap_ValueChanged);
            // 
            // dt_NgayLapND
            // 
            this.dt_NgayLapND.AutoSize = false;
            this.dt_NgayLapND.BackColor = System.Drawing.Color.White;
            this.dt_NgayLapND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dt_NgayLapND.CustomFormat = "dd/MM/yyyy";
            this.dt_NgayLapND.EmptyAsNull = true;
            this.dt_NgayLapND.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_NgayLapND.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dt_NgayLapND.Location = new System.Drawing.Point(1, 22);
            this.dt_NgayLapND.Name = "dt_NgayLapND";
            this.dt_NgayLapND.Size = new System.Drawing.Size(90, 20);
            this.dt_NgayLapND.TabIndex = 424;
            this.dt_NgayLapND.Tag = null;
            this.dt_NgayLapND.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dt_NgayLapND.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.dt_NgayLapND.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dt_NgayLapND.ValueChanged += new System.EventHandler(this.dt_NgayLapND_ValueChanged);
            // 
            // cb_LocTT
            // 
            this.cb_LocTT.AddItemSeparator = ';';
            this.cb_LocTT.AutoSize = false;
            this.cb_LocTT.Caption = string.Empty;
            this.cb_LocTT.CaptionHeight = 17;
            this.cb_LocTT.CaptionVisible = false;
            this.cb_LocTT.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cb_LocTT.ColumnCaptionHeight = 17;
            this.cb_LocTT.ColumnFooterHeight = 17;
            this.cb_LocTT.ColumnHeaders = false;
            this.cb_LocTT.ColumnWidth = 100;
            this.cb_LocTT.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cb_LocTT.ContentHeight = 14;
            this.cb_LocTT.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cb_LocTT.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cb_LocTT.DisplayMember = "TenTrangThai";
            this.cb_LocTT.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cb_LocTT.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_LocTT.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_LocTT.EditorHeight = 14;
            this.cb_LocTT.ExtendRightColumn = true;
            this.cb_LocTT.FieldGroup = string.Empty;
            this.cb_LocTT.FieldName = string.Empty;
            this.cb_LocTT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_LocTT.Images.Add(((System.Drawing.Image)(resources.GetObject("cb_LocTT.Images"))));
            this.cb_LocTT.ItemHeight = 15;
            this.cb_LocTT.Location = new System.Drawing.Point(767, 22);
            this.cb_LocTT.MatchEntryTimeout = ((long)(2000));
            this.cb_LocTT.MaxDropDownItems = ((short)(10));
            this.cb_LocTT.MaxLength = 32767;
            this.cb_LocTT.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cb_LocTT.Name = "cb_LocTT";
            this.cb_LocTT.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cb_LocTT.Size = new System.Drawing.Size(130, 20);
            this.cb_LocTT.TabIndex = 423;
            this.cb_LocTT.ValueMember = "TrangThai";
            this.cb_LocTT.PropBag = resources.GetString("cb_LocTT.PropBag");
            // 
            // cb_CtyXuatHang
            // 
            this.cb_CtyXuatHang.AddItemSeparator = ';';
            this.cb_CtyXuatHang.AutoSize = false;
            this.cb_CtyXuatHang.Caption = string.Empty;
            this.cb_CtyXuatHang.CaptionHeight = 17;
            this.cb_CtyXuatHang.CaptionVisible = false;
            this.cb_CtyXuatHang.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cb_CtyXuatHang.ColumnCaptionHeight = 17;
            this.cb_CtyXuatHang.ColumnFooterHeight = 17;
            this.cb_CtyXuatHang.ColumnHeaders = false;
            this.cb_CtyXuatHang.ColumnWidth = 100;
            this.cb_CtyXuatHang.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cb_CtyXuatHang.ContentHeight = 14;
            this.cb_CtyXuatHang.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cb_CtyXuatHang.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cb_CtyXuatHang.DisplayMember = "TenCtyXuatHang";
            this.cb_CtyXuatHang.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cb_CtyXuatHang.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_CtyXuatHang.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_CtyXuatHang.EditorHeight = 14;
            this.cb_CtyXuatHang.ExtendRightColumn = true;
            this.cb_CtyXuatHang.FieldGroup = string.Empty;
            this.cb_CtyXuatHang.FieldName = string.Empty;
            this.cb_CtyXuatHang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_CtyXuatHang.Images.Add(((System.Drawing.Image)(resources.GetObject("cb_CtyXuatHang.Images"))));
            this.cb_CtyXuatHang.ItemHeight = 15;
            this.cb_CtyXuatHang.Location = new System.Drawing.Point(314, 22);
            this.cb_CtyXuatHang.MatchEntryTimeout = ((long)(2000));
            this.cb_CtyXuatHang.MaxDropDownItems = ((short)(15));
            this.cb_CtyXuatHang.MaxLength = 32767;
            this.cb_CtyXuatHang.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cb_CtyXuatHang.Name = "cb_CtyXuatHang";
            this.cb_CtyXuatHang.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cb_CtyXuatHang.Size = new System.Drawing.Size(130, 20);
            this.cb_CtyXuatHang.TabIndex = 422;
            this.cb_CtyXuatHang.ValueMember = "ID_CtyXuatHang";
            this.cb_CtyXuatHang.PropBag = resources.GetString("cb_CtyXuatHang.PropBag");
            // 
            // txt_SoKHSX
            // 
            this.txt_SoKHSX.FieldGroup = string.Empty;
            this.txt_SoKHSX.FieldName = string.Empty;
            this.txt_SoKHSX.Location = new System.Drawing.Point(445, 22);
            this.txt_SoKHSX.Name = "txt_SoKHSX";
            this.txt_SoKHSX.Properties.AutoHeight = false;
            this.txt_SoKHSX.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txt_SoKHSX.Size = new System.Drawing.Size(160, 20);
            this.txt_SoKHSX.TabIndex = 440;
            this.txt_SoKHSX.Tag = "SoKHSX";
            // 
            // lbl_SoKHSX
            // 
            this.lbl_SoKHSX.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lbl_SoKHSX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_SoKHSX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SoKHSX.ForeColor = System.Drawing.Color.White;
            this.lbl_SoKHSX.Location = new System.Drawing.Point(445, 1);
            this.lbl_SoKHSX.Name = "lbl_SoKHSX";
            this.lbl_SoKHSX.Size = new System.Drawing.Size(160, 20);
            this.lbl_SoKHSX.TabIndex = 439;
            this.lbl_SoKHSX.Text = string.Empty;
            this.lbl_SoKHSX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_Main
            // 
            this.tlp_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlp_Main.ColumnCount = 1;
            this.tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Main.Controls.Add(this.tab_ChiTiet, 0, 1);
            this.tlp_Main.Controls.Add(this.tt_PhieuXuat, 0, 0);
            this.tlp_Main.Location = new System.Drawing.Point(2, 43);
            this.tlp_Main.Name = "tlp_Main";
            this.tlp_Main.RowCount = 2;
            this.tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlp_Main.Size = new System.Drawing.Size(1181, 494);
            this.tlp_Main.TabIndex = 441;
            // 
            // tab_ChiTiet
            // 
            this.tab_ChiTiet.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_ChiTiet.AppearancePage.Header.Options.UseFont = true;
            this.tab_ChiTiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_ChiTiet.Location = new System.Drawing.Point(1, 265);
            this.tab_ChiTiet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tab_ChiTiet.Margin = new System.Windows.Forms.Padding(1);
            this.tab_ChiTiet.Name = "tab_ChiTiet";
            this.tab_ChiTiet.SelectedTabPage = this.tabPage_ChiTiet;
            this.tab_ChiTiet.Size = new System.Drawing.Size(1179, 228);
            this.tab_ChiTiet.TabIndex = 412;
            this.tab_ChiTiet.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_ChiTiet});
            // 
            // tabPage_ChiTiet
            // 
            this.tabPage_ChiTiet.Controls.Add(this.tt_PhieuXuatCT);
            this.tabPage_ChiTiet.Name = "tabPage_ChiTiet";
            this.tabPage_ChiTiet.Size = new System.Drawing.Size(1174, 202);
            this.tabPage_ChiTiet.Text = string.Empty;
            // 
            // tt_PhieuXuatCT
            // 
            this.tt_PhieuXuatCT.AllowEditing = false;
            this.tt_PhieuXuatCT.AllowFiltering = true;
            this.tt_PhieuXuatCT.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.tt_PhieuXuatCT.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.tt_PhieuXuatCT.BackColor = System.Drawing.Color.White;
            this.tt_PhieuXuatCT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.tt_PhieuXuatCT.ColumnInfo = resources.GetString("tt_PhieuXuatCT.ColumnInfo");
            this.tt_PhieuXuatCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tt_PhieuXuatCT.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.tt_PhieuXuatCT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tt_PhieuXuatCT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.tt_PhieuXuatCT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.tt_PhieuXuatCT.Location = new System.Drawing.Point(0, 0);
            this.tt_PhieuXuatCT.Name = "tt_PhieuXuatCT";
            this.tt_PhieuXuatCT.Rows.Count = 1;
            this.tt_PhieuXuatCT.Rows.DefaultSize = 18;
            this.tt_PhieuXuatCT.Rows.MinSize = 17;
            this.tt_PhieuXuatCT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.tt_PhieuXuatCT.Size = new System.Drawing.Size(1174, 202);
            this.tt_PhieuXuatCT.StyleInfo = resources.GetString("tt_PhieuXuatCT.StyleInfo");
            this.tt_PhieuXuatCT.TabIndex = 937;
            // 
            // tt_PhieuXuat
            // 
            this.tt_PhieuXuat.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.tt_PhieuXuat.AllowEditing = false;
            this.tt_PhieuXuat.AllowFiltering = true;
            this.tt_PhieuXuat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tt_PhieuXuat.BackColor = System.Drawing.Color.White;
            this.tt_PhieuXuat.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.tt_PhieuXuat.ColumnInfo = resources.GetString("tt_PhieuXuat.ColumnInfo");
            this.tt_PhieuXuat.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.tt_PhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tt_PhieuXuat.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.tt_PhieuXuat.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.tt_PhieuXuat.Location = new System.Drawing.Point(1, 1);
            this.tt_PhieuXuat.Margin = new System.Windows.Forms.Padding(1);
            this.tt_PhieuXuat.Name = "tt_PhieuXuat";
            this.tt_PhieuXuat.Rows.Count = 1;
            this.tt_PhieuXuat.Rows.DefaultSize = 18;
            this.tt_PhieuXuat.Rows.MinSize = 19;
            this.tt_PhieuXuat.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.tt_PhieuXuat.ShowCellLabels = true;
            this.tt_PhieuXuat.Size = new System.Drawing.Size(1179, 262);
            this.tt_PhieuXuat.StyleInfo = resources.GetString("tt_PhieuXuat.StyleInfo");
            this.tt_PhieuXuat.TabIndex = 398;
            this.tt_PhieuXuat.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.tt_PhieuXuat_AfterRowChange);
            this.tt_PhieuXuat.DoubleClick += new System.EventHandler(this.mnuSua_Click);
            // 
            // btn_TaoMoi
            // 
            this.btn_TaoMoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_TaoMoi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TaoMoi.Image = global::HeThong.Properties.Resources.add;
            this.btn_TaoMoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_TaoMoi.Location = new System.Drawing.Point(0, 537);
            this.btn_TaoMoi.Name = "btn_TaoMoi";
            this.btn_TaoMoi.Size = new System.Drawing.Size(110, 25);
            this.btn_TaoMoi.TabIndex = 442;
            this.btn_TaoMoi.Text = string.Empty;
            this.btn_TaoMoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_TaoMoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_TaoMoi.UseVisualStyleBackColor = true;
            this.btn_TaoMoi.Click += new System.EventHandler(this.mnuTaoMoi_Click);
            // 
            // frmPXD_PhieuXuat_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1184, 562);
            this.Controls.Add(this.btn_TaoMoi);
            this.Controls.Add(this.tlp_Main);
            this.Controls.Add(this.txt_SoKHSX);
            this.Controls.Add(this.lbl_SoKHSX);
            this.Controls.Add(this.txt_SoPhieu);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.lbl_Code);
            this.Controls.Add(this.lbl_SoPhieu);
            this.Controls.Add(this.lbl_LocTT);
            this.Controls.Add(this.lbl_CtyXuatHang);
            this.Controls.Add(this.lbl_NgayLap);
            this.Controls.Add(this.dt_NgayLap);
            this.Controls.Add(this.dt_NgayLapND);
            this.Controls.Add(this.cb_LocTT);
            this.Controls.Add(this.cb_CtyXuatHang);
            this.Name = "frmPXD_PhieuXuat_Main";
            this.Text = string.Empty;
            this.Load += new System.EventHandler(this.frmPXD_PhieuXuat_Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoPhieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_NgayLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_NgayLapND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_LocTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CtyXuatHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoKHSX.Properties)).EndInit();
            this.tlp_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_ChiTiet)).EndInit();
            this.tab_ChiTiet.ResumeLayout(false);
            this.tabPage_ChiTiet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tt_PhieuXuatCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tt_PhieuXuat)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
