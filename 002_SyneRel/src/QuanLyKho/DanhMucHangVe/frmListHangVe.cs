/*
 * Shows incoming-goods lists filtered by a date range, a branch and a free-text filter, and drives
 * their submit, approve and inspection steps. Load_fg is the central query, and the date pickers,
 * branch combo and most action buttons call it again. Clicking a data row loads three things keyed
 * by that row's ID_ListNhap: the approval panel, the detail grid and the inspection grid. The
 * approval handlers write a status code of 99, 100 or 101 through clsListNhap.CapNhatTrangThai.
 * They then call LoadButton, which enables or disables the edit buttons from that status, the
 * creator and the approval step.
 */
namespace SyneRel.QuanLyKho.DanhMucHangVe
{
using SyneRel.Classes;
using GlobalModuls;
using SyneRel.QuanLyKho.BienBan;
using SyneRel.TienIch;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;
using Functions = SyneRel.Functions;

public class frmListHangVe : HeThong.FormBaseQUASANIX
{
	/// <summary>
	/// Filter manager bound to fg, with txtSoDon as its filter input; Load_fg hands it each freshly
	/// loaded table.
	/// </summary>
	private FlexGridFilterManager m_oLocList;

	private ucFlexGrid fg;

	private Label label14;

	private DateTimePicker dtpTuNgay1;

	private DateTimePicker dtpDenNgay1;

	private Label label1;

	private ucTextBox txtSoDon;

	private ucButton btnThemTheoDonHang;

	private ucButton btnGiamDinh;

	private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

	private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

	private DevExpress.XtraTab.XtraTabPage tabChiTiet;

	private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

	private ucFlexGrid fg_ChiTiet;

	private ucFlexGrid fg_GiamDinh;

	private Label label3;

	private ucSearchLookupEdit cbbChiNhanh;

	private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

	private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

	private ucButton btnXoa;

	private ucButton btnLoadDL;

	private ucButton btnCapNhat;

	private ucButton btnXemIn;

	private ucButton btnGĐ;

	private Label label2;

	private SyneRel.PheDuyet.ucPheDuyet ucPheDuyet1;

	private System.ComponentModel.IContainer components = null;

	public frmListHangVe()
	{
		this.InitializeComponent();
		// This must run after InitializeComponent, because fg and txtSoDon do not exist before it.
		this.m_oLocList = new FlexGridFilterManager(this.fg);
		this.m_oLocList.AddFilterControl(this.txtSoDon);
		this.fg.AutoSizeRow(0);
		this.fg_ChiTiet.AutoSizeRow(0);
		// The add and update buttons are gated by one function code and delete by another.
		ComponentAppend.KiemTraChucNang(this.btnThemTheoDonHang, 399);
		ComponentAppend.KiemTraChucNang(this.btnCapNhat, 399);
		ComponentAppend.KiemTraChucNang(this.btnXoa, 400);
	}

	private void frmListHangVe_Load(object sender, EventArgs e)
	{
		Control tag = this.dtpTuNgay1;
		// Each date assignment below raises ValueChanged, which calls Load_fg. The Tag values set
		// around them are not read by the shown handlers.
		object tag2 = (this.dtpDenNgay1.Tag = 0);
		tag.Tag = tag2;
		// This gives the first-to-last day of the working month. For example, a working day of 15
		// March gives 1 March, then AddMonths(1) gives 1 April, and AddDays(-1) gives 31 March.
		DateTime dateTime = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
		DateTime value = dateTime.AddMonths(1).AddDays(-1.0);
		this.dtpTuNgay1.Value = dateTime;
		this.dtpDenNgay1.Value = value;
		Control tag3 = this.dtpTuNgay1;
		tag2 = (this.dtpDenNgay1.Tag = 1);
		tag3.Tag = tag2;
		// The branch combo is filled after the dates. Loads fired by the date changes above
		// therefore see a null EditValue, which Convert.ToString turns into an empty branch code.
		this.Load_ccbChiNhanh();
	}

	private void Load_fg()
	{
		clsListNhap clsListNhap = new clsListNhap();
		// The dates are re-parsed from the pickers' text, which uses the dd/MM/yyyy custom format,
		// rather than taken from Value.
		DataTable dataTable = clsListNhap.Select_WdaTuNgay_daDenNgay(DateTime.Parse(this.dtpTuNgay1.Text), DateTime.Parse(this.dtpDenNgay1.Text), Convert.ToString(this.cbbChiNhanh.EditValue), Global.glbUName);
		this.fg.SetDataSource(dataTable, true);
		ComponentAppend.ChangeColorStatus(this.fg, "", "TrangThai", "MauNen", "MauChu");
		// The same table goes to the filter manager after binding. The combo lists and filter are
		// then rebuilt from the new data, and the summary row is added last, after filtering.
		this.m_oLocList.SetDataSource(dataTable);
		this.m_oLocList.Load_AllCombo();
		this.m_oLocList.FilterGrid();
		this.fg.ApplyFilters();
		this.fg.AddSummaryRowAuto();
	}

	/// <summary>
	/// Fills the branch combo with the user's permitted branches, plus a first row with an empty
	/// code and the text "Tất cả". Setting EditValue to "" selects that row, so Load_fg queries
	/// with an empty branch code.
	/// </summary>
	private void Load_ccbChiNhanh()
	{
		SyneRel.Classes.clsHeThong_Append clsHeThong_Append = new SyneRel.Classes.clsHeThong_Append();
		DataTable dataTable = clsHeThong_Append.ChiNhanhDuocPhanQuyen(Global.glbUName);
		DataRow dataRow = dataTable.NewRow();
		dataRow[0] = "";
		dataRow[1] = "Tất cả";
		dataTable.Rows.InsertAt(dataRow, 0);
		this.cbbChiNhanh.Properties.DataSource = dataTable;
		this.cbbChiNhanh.EditValue = "";
	}

	private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
	{
		this.Load_fg();
	}

	private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
	{
		this.Load_fg();
	}

	private void fg_DoubleClick(object sender, EventArgs e)
	{
	}

	private void fg_AfterEdit(object sender, RowColEventArgs e)
	{
	}

	private void fg_BeforeEdit(object sender, RowColEventArgs e)
	{
	}

	private void fg_ChiTiet_BeforeEdit(object sender, RowColEventArgs e)
	{
		// Cancels every edit, so this grid stays read-only even if AllowEditing is turned on.
		e.Cancel = true;
	}

	private void fg_GiamDinh_BeforeEdit(object sender, RowColEventArgs e)
	{
		e.Cancel = true;
	}

	private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
	{
		this.Load_fg();
	}

	private void fg_Click(object sender, EventArgs e)
	{
		// Skips header and group/summary node rows. Load_TrinhDuyet runs first because LoadButton
		// reads the approval state that LoadView loads.
		if (this.fg.Row >= 0 && !this.fg.Rows[this.fg.Row].IsNode)
		{
			this.Load_TrinhDuyet();
			this.Load_fg_ChiTiet();
			this.Load_fg_GiamDinh();
		}
	}

	private void btnXemIn_Click(object sender, EventArgs e)
	{
		// Rows below Rows.Fixed are header rows, so nothing printable is selected.
		if (this.fg.Row < this.fg.Rows.Fixed)
		{
			MessageBox.Show("Hãy chọn List hàng về muốn in");
		}
		else
		{
			int intValue = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap");
			rptListHangVe rptListHangVe = new rptListHangVe(intValue);
			PreviewForm previewForm = new PreviewForm(rptListHangVe.Document, this);
			rptListHangVe.Run(true);
			previewForm.Show();
		}
	}

	private void btnThemMoi_Click(object sender, EventArgs e)
	{
		frmThem_TheoDonDatHang frmThem_TheoDonDatHang = new frmThem_TheoDonDatHang();
		// A branch code is handed over only when the combo shows "Tất cả", whose value is the
		// empty code.
		if (this.cbbChiNhanh.EditValue != null && this.cbbChiNhanh.Text == "Tất cả")
		{
			frmThem_TheoDonDatHang.sMaChiNhanh = Convert.ToString(this.cbbChiNhanh.EditValue);
		}
		// Show is non-modal, so Load_fg runs as soon as the form opens, not after it closes.
		frmThem_TheoDonDatHang.Show();
		this.Load_fg();
	}

	private void btnGiamDinh_Click(object sender, EventArgs e)
	{
		if (this.fg.Row < this.fg.Rows.Fixed)
		{
			MessageBox.Show("Hãy chọn list nhập bạn muốn giám định!!!");
		}
		else
		{
			clsDanhMucChung clsDanhMucChung = new clsDanhMucChung();
			DataTable dataTable = clsDanhMucChung.DanhSachTheoNhom("TrangThai_ListNhap");
			int num = 0;
			foreach (DataRow dataRow in dataTable.Rows)
			{
				if (Convert.ToInt32(dataRow["ID"]) > num)
				{
					num = Convert.ToInt32(dataRow["ID"]);
				}
			}
			// The modal dialog receives the selected row's branch and list ID. Only an OK result
			// sets the list's status to 101.
			if (new frmBienBanGiamDinh_ThemMoi
			{
				sMaChiNhanh = this.fg.GetData(this.fg.Row, "MaChiNhanh").ToString(),
				idListnhap = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap")
			}.ShowDialog() == DialogResult.OK)
			{
				clsListNhap clsListNhap = new clsListNhap();
				int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
				clsListNhap.CapNhatTrangThai(intValue, 101);
			}
		}
	}

	private void btnThemTheoTT_Click(object sender, EventArgs e)
	{
	}

	private void btnLoadDL_Click(object sender, EventArgs e)
	{
		// After reloading, the two lower grids are cleared, because fg's selection no longer
		// matches their contents.
		this.Load_fg();
		Functions.Fg_ClearAll(this.fg_ChiTiet);
		Functions.Fg_ClearAll(this.fg_GiamDinh);
	}

	private void btnXoa_Click(object sender, EventArgs e)
	{
		if (this.fg.Row < this.fg.Rows.Fixed)
		{
			MessageBox.Show("Hãy chọn List cần xóa", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
		{
			clsListNhap clsListNhap = new clsListNhap();
			// Any row returned means an inspection record already refers to this list, which
			// blocks the delete. An empty result lets the delete go through Update_TonTai with
			// false.
			DataTable dataTable = clsListNhap.CheckTo_Delete(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"), true);
			if (dataTable.Rows.Count == 0)
			{
				clsListNhap.Update_TonTai(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"), false);
				new Alert().ShowSuccess("Đã xóa List nhập thành công");
				this.Load_fg();
				Functions.Fg_ClearAll(this.fg_ChiTiet);
				Functions.Fg_ClearAll(this.fg_GiamDinh);
			}
			else
			{
				MessageBox.Show("Đã có Biên bản giám định được tạo từ List nhập này. \nKhông thể xóa List nhập.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}

	private void btnCapNhat_Click(object sender, EventArgs e)
	{
		// Uses the same header/node guard as fg_Click. It reloads after the modal editor closes,
		// whatever the dialog result.
		if (this.fg.Row < 0 || this.fg.Rows[this.fg.Row].IsNode)
		{
			MessageBox.Show("Hãy chọn list nhập bạn muốn cập nhật!!!");
		}
		else
		{
			new frmChiTietHangVe
			{
				m_idList = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap")
			}.ShowDialog();
			this.Load_fg();
		}
	}

	private void btnGĐ_Click(object sender, EventArgs e)
	{
		if (this.fg.Row < 0)
		{
			MessageBox.Show("Mời chọn danh mục hàng về muốn giám định!!!");
		}
		else if (this.fg.GetIntValue(this.fg.Row, "ID_BienBanGD") > 0)
		{
			MessageBox.Show("Đã có biên bản giám định, nếu muốn giám định lại vui lòng xóa biên bản đã có, xin cảm ơn");
		}
		else
		{
			clsListNhap clsListNhap = new clsListNhap();
			clsListNhap.TaoBienBanGiamDinhTuDong(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
			new Alert().ShowSuccess("Tạo biên bản giám định thành công");
			this.Load_fg();
			Functions.Fg_ClearAll(this.fg_ChiTiet);
			Functions.Fg_ClearAll(this.fg_GiamDinh);
		}
	}

	/// <summary>
	/// Fills the detail grid for the selected list and adds a summary row. It does nothing on a
	/// header or node row.
	/// </summary>
	private void Load_fg_ChiTiet()
	{
		if (this.fg.Row < 0)
		{
			return;
		}
		if (this.fg.Rows[this.fg.Row].IsNode)
		{
			return;
		}
		clsListNhap clsListNhap = new clsListNhap();
		int intValue = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap");
		DataTable dataTable = clsListNhap.Select_WSL_DonDatHang(intValue);
		this.fg_ChiTiet.SetDataSource(dataTable, true);
		this.fg_ChiTiet.AddSummaryRowAuto();
	}

	/// <summary>
	/// Fills the inspection grid for the selected list, with the same guards as Load_fg_ChiTiet.
	/// </summary>
	private void Load_fg_GiamDinh()
	{
		if (this.fg.Row < 0)
		{
			return;
		}
		if (this.fg.Rows[this.fg.Row].IsNode)
		{
			return;
		}
		clsBienBan_GiamDinh clsBienBan_GiamDinh = new clsBienBan_GiamDinh();
		DataTable dataTable = clsBienBan_GiamDinh.BienBan_GiamDinh_Select_WDanhMuc(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		this.fg_GiamDinh.SetDataSource(dataTable, true);
		this.fg_GiamDinh.AddSummaryRowAuto();
	}

	private void fg_GiamDinh_DoubleClick(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// The three checks run in order, so a later match overrides an earlier one. Admin returns at
	/// once and keeps whatever state the buttons had. For example, the creator at status 99 with no
	/// approved step gets update, delete and submit. The creator at 100 gets only cancel-submit,
	/// and another user at 99 gets all four disabled. When no check matches, such as the creator at
	/// a status below 99, the buttons keep their prior state.
	/// </summary>
	private void LoadButton(int iddmTrangThai)
	{
		if (Global.glbUName == "Admin")
		{
			return;
		}
		int intValue = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap");
		clsListNhap clsListNhap = new clsListNhap();
		DataTable dataTable = clsListNhap.Select_WID_ListNhap(intValue);
		if (dataTable.Rows.Count > 0)
		{
			string text = dataTable.Rows[0]["NguoiTao"].ToString();
			// Locks everything if any approval step is done, the user is not the creator, or the
			// status is above 99.
			if (this.ucPheDuyet1.thuTuDaDuyet > 0 || Global.glbUName != text || iddmTrangThai > 99)
			{
				this.btnCapNhat.Enabled = false;
				this.btnXoa.Enabled = false;
				this.ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
				this.ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
			}
			if (Global.glbUName == text && this.ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 99)
			{
				this.btnCapNhat.Enabled = true;
				this.btnXoa.Enabled = true;
				this.ucPheDuyet1.btnTrinhDuyet_Set_Enabled(true);
				this.ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
			}
			if (Global.glbUName == text && this.ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 100)
			{
				this.btnCapNhat.Enabled = false;
				this.btnXoa.Enabled = false;
				this.ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(true);
				this.ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
			}
		}
	}

	/// <summary>
	/// With no row it clears the panel's table and ID. Otherwise it points the panel at this list,
	/// reloads it, and then sets the buttons from the row's TrangThai.
	/// </summary>
	private void Load_TrinhDuyet()
	{
		if (this.fg.Row < 0)
		{
			this.ucPheDuyet1.tenBangThongTin = "";
			this.ucPheDuyet1.idThongTin = "";
			this.ucPheDuyet1.LoadView();
			return;
		}
		int intValue = this.fg.GetIntValue(this.fg.Row, "ID_ListNhap");
		this.ucPheDuyet1.tenBangThongTin = "ListNhap";
		this.ucPheDuyet1.idThongTin = intValue.ToString();
		this.ucPheDuyet1.LoadView();
		this.LoadButton(this.fg.GetIntValue(this.fg.Row, "TrangThai"));
	}

	/// <summary>
	/// Submitting writes status 100 and recomputes the buttons from that value, without reloading
	/// fg.
	/// </summary>
	private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
	{
		clsListNhap clsListNhap = new clsListNhap();
		if (this.fg.Row < 0)
		{
			return;
		}
		int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		clsListNhap.CapNhatTrangThai(intValue, 100);
		this.LoadButton(100);
	}

	/// <summary>
	/// Cancelling the submission writes status 99 back.
	/// </summary>
	private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
	{
		clsListNhap clsListNhap = new clsListNhap();
		if (this.fg.Row < 0)
		{
			return;
		}
		int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		clsListNhap.CapNhatTrangThai(intValue, 99);
		this.LoadButton(99);
	}

	private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
	{
		clsListNhap clsListNhap = new clsListNhap();
		if (this.fg.Row < 0)
		{
			return;
		}
		int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		// Status 101 is written only when thuTuDaDuyet is exactly 1 after this approval click.
		if (this.ucPheDuyet1.thuTuDaDuyet == 1)
		{
			clsListNhap.CapNhatTrangThai(intValue, 101);
			this.LoadButton(101);
		}
	}

	/// <summary>
	/// Cancelling an approval moves the list back to status 100.
	/// </summary>
	private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
	{
		clsListNhap clsListNhap = new clsListNhap();
		if (this.fg.Row < 0)
		{
			return;
		}
		int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		clsListNhap.CapNhatTrangThai(intValue, 100);
		this.LoadButton(100);
	}

	/// <summary>
	/// Like the approve handler, this writes status 101 only when thuTuDaDuyet is 1. It then
	/// creates the inspection record automatically in every case and reloads everything.
	/// </summary>
	private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
	{
		clsListNhap clsListNhap = new clsListNhap();
		if (this.fg.Row < 0)
		{
			return;
		}
		int intValue = Convert.ToInt32(this.fg.GetIntValue(this.fg.Row, "ID_ListNhap"));
		if (this.ucPheDuyet1.thuTuDaDuyet == 1)
		{
			clsListNhap.CapNhatTrangThai(intValue, 101);
			this.LoadButton(101);
		}
		// Unlike btnGĐ_Click, this path does not check ID_BienBanGD first.
		clsListNhap.TaoBienBanGiamDinhTuDong(intValue);
		new Alert().ShowSuccess("Tạo biên bản giám định thành công");
		this.Load_fg();
		Functions.Fg_ClearAll(this.fg_ChiTiet);
		Functions.Fg_ClearAll(this.fg_GiamDinh);
	}

	/// <summary>
	/// Releases designer-created components before the base form disposes its controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and wires the controls. The main grid, both date pickers and the branch combo all
	/// route to Load_fg. label2 and btnGĐ start hidden, so btnGĐ_Click only fires if something
	/// makes that button visible.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyneRel.QuanLyKho.DanhMucHangVe.frmListHangVe));
		this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
		this.label14 = new System.Windows.Forms.Label();
		this.dtpTuNgay1 = new System.Windows.Forms.DateTimePicker();
		this.dtpDenNgay1 = new System.Windows.Forms.DateTimePicker();
		this.label1 = new System.Windows.Forms.Label();
		this.txtSoDon = new BELDEREX.Base.Controls.ucTextBox();
		this.btnGiamDinh = new BELDEREX.Base.Controls.ucButton();
		this.btnThemTheoDonHang = new BELDEREX.Base.Controls.ucButton();
		this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
		this.ucPheDuyet1 = new SyneRel.PheDuyet.ucPheDuyet();
		this.label2 = new System.Windows.Forms.Label();
		this.btnGĐ = new BELDEREX.Base.Controls.ucButton();
		this.btnXemIn = new BELDEREX.Base.Controls.ucButton();
		this.btnCapNhat = new BELDEREX.Base.Controls.ucButton();
		this.btnLoadDL = new BELDEREX.Base.Controls.ucButton();
		this.btnXoa = new BELDEREX.Base.Controls.ucButton();
		this.label3 = new System.Windows.Forms.Label();
		this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
		this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
		this.tabChiTiet = new DevExpress.XtraTab.XtraTabPage();
		this.fg_ChiTiet = new BELDEREX.Base.Controls.ucFlexGrid();
		this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
		this.fg_GiamDinh = new BELDEREX.Base.Controls.ucFlexGrid();
		((System.ComponentModel.ISupportInitialize)this.fg).BeginInit();
		this.txtSoDon.Properties.BeginInit();
		((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).BeginInit();
		this.splitContainerControl1.SuspendLayout();
		this.cbbChiNhanh.Properties.BeginInit();
		this.gridView3.BeginInit();
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
		this.xtraTabControl1.SuspendLayout();
		this.tabChiTiet.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.fg_ChiTiet).BeginInit();
		this.xtraTabPage2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.fg_GiamDinh).BeginInit();
		base.SuspendLayout();
		this.fg.AllowEditing = false;
		this.fg.AllowFiltering = true;
		this.fg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
		this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.fg.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
		this.fg.Location = new System.Drawing.Point(0, 60);
		this.fg.Name = "fg";
		this.fg.Rows.Count = 1;
		this.fg.Rows.DefaultSize = 20;
		this.fg.Rows.MinSize = 18;
		this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.fg.Size = new System.Drawing.Size(1184, 204);
		this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
		this.fg.TabIndex = 0;
		this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fg_BeforeEdit);
		this.fg.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fg_AfterEdit);
		this.fg.Click += new System.EventHandler(fg_Click);
		this.fg.DoubleClick += new System.EventHandler(fg_DoubleClick);
		this.label14.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
		this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label14.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label14.ForeColor = System.Drawing.Color.White;
		this.label14.Location = new System.Drawing.Point(7, 7);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(196, 22);
		this.label14.TabIndex = 360;
		this.label14.Text = "Ngày nhập";
		this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.dtpTuNgay1.CustomFormat = "dd/MM/yyyy";
		this.dtpTuNgay1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpTuNgay1.Location = new System.Drawing.Point(7, 32);
		this.dtpTuNgay1.Name = "dtpTuNgay1";
		this.dtpTuNgay1.Size = new System.Drawing.Size(98, 24);
		this.dtpTuNgay1.TabIndex = 361;
		this.dtpTuNgay1.ValueChanged += new System.EventHandler(dtpTuNgay_ValueChanged);
		this.dtpDenNgay1.CustomFormat = "dd/MM/yyyy";
		this.dtpDenNgay1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpDenNgay1.Location = new System.Drawing.Point(105, 32);
		this.dtpDenNgay1.Name = "dtpDenNgay1";
		this.dtpDenNgay1.Size = new System.Drawing.Size(98, 24);
		this.dtpDenNgay1.TabIndex = 361;
		this.dtpDenNgay1.ValueChanged += new System.EventHandler(dtpDenNgay_ValueChanged);
		this.label1.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
		this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label1.ForeColor = System.Drawing.Color.White;
		this.label1.Location = new System.Drawing.Point(336, 7);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(245, 22);
		this.label1.TabIndex = 360;
		this.label1.Text = "Số List Nhập";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.txtSoDon.FieldGroup = "";
		this.txtSoDon.FieldName = "";
		this.txtSoDon.Location = new System.Drawing.Point(336, 30);
		this.txtSoDon.Name = "txtSoDon";
		this.txtSoDon.Properties.AutoHeight = false;
		this.txtSoDon.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
		this.txtSoDon.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
		this.txtSoDon.Properties.Name = "fProperties";
		this.txtSoDon.Size = new System.Drawing.Size(245, 25);
		this.txtSoDon.TabIndex = 362;
		this.txtSoDon.Tag = "So_ListNhap";
		this.btnGiamDinh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.btnGiamDinh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnGiamDinh.Appearance.Options.UseFont = true;
		this.btnGiamDinh.Image = SyneRel.Properties.Resources.ico_Check;
		this.btnGiamDinh.Location = new System.Drawing.Point(3, 293);
		this.btnGiamDinh.Name = "btnGiamDinh";
		this.btnGiamDinh.Size = new System.Drawing.Size(145, 25);
		this.btnGiamDinh.TabIndex = 363;
		this.btnGiamDinh.Text = "Giám định tài sản";
		this.btnGiamDinh.Click += new System.EventHandler(btnGiamDinh_Click);
		this.btnThemTheoDonHang.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.btnThemTheoDonHang.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnThemTheoDonHang.Appearance.Options.UseFont = true;
		this.btnThemTheoDonHang.Image = SyneRel.Properties.Resources.ico_Add;
		this.btnThemTheoDonHang.Location = new System.Drawing.Point(4, 275);
		this.btnThemTheoDonHang.Name = "btnThemTheoDonHang";
		this.btnThemTheoDonHang.Size = new System.Drawing.Size(98, 25);
		this.btnThemTheoDonHang.TabIndex = 363;
		this.btnThemTheoDonHang.Text = "Thêm mới";
		this.btnThemTheoDonHang.Click += new System.EventHandler(btnThemMoi_Click);
		this.splitContainerControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.splitContainerControl1.Horizontal = false;
		this.splitContainerControl1.Location = new System.Drawing.Point(2, 0);
		this.splitContainerControl1.Name = "splitContainerControl1";
		this.splitContainerControl1.Panel1.Controls.Add(this.ucPheDuyet1);
		this.splitContainerControl1.Panel1.Controls.Add(this.label2);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnGĐ);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnXemIn);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnCapNhat);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnLoadDL);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnXoa);
		this.splitContainerControl1.Panel1.Controls.Add(this.btnThemTheoDonHang);
		this.splitContainerControl1.Panel1.Controls.Add(this.label3);
		this.splitContainerControl1.Panel1.Controls.Add(this.cbbChiNhanh);
		this.splitContainerControl1.Panel1.Controls.Add(this.label1);
		this.splitContainerControl1.Panel1.Controls.Add(this.fg);
		this.splitContainerControl1.Panel1.Controls.Add(this.label14);
		this.splitContainerControl1.Panel1.Controls.Add(this.txtSoDon);
		this.splitContainerControl1.Panel1.Controls.Add(this.dtpTuNgay1);
		this.splitContainerControl1.Panel1.Controls.Add(this.dtpDenNgay1);
		this.splitContainerControl1.Panel1.Text = "Panel1";
		this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
		this.splitContainerControl1.Panel2.Text = "Panel2";
		this.splitContainerControl1.Size = new System.Drawing.Size(1184, 666);
		this.splitContainerControl1.SplitterPosition = 308;
		this.splitContainerControl1.TabIndex = 364;
		this.splitContainerControl1.Text = "splitContainerControl1";
		this.ucPheDuyet1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ucPheDuyet1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ucPheDuyet1.idKho = 0;
		this.ucPheDuyet1.idLoaiPhieuNhap = 0;
		this.ucPheDuyet1.idLoaiPhieuXuat = 0;
		this.ucPheDuyet1.idThongTin = null;
		this.ucPheDuyet1.Location = new System.Drawing.Point(294, 271);
		this.ucPheDuyet1.maChiNhanh = null;
		this.ucPheDuyet1.Margin = new System.Windows.Forms.Padding(2);
		this.ucPheDuyet1.Name = "ucPheDuyet1";
		this.ucPheDuyet1.Size = new System.Drawing.Size(1006, 29);
		this.ucPheDuyet1.TabIndex = 673;
		this.ucPheDuyet1.tenBangThongTin = null;
		this.ucPheDuyet1.PheDuyet_Duyet_Click += new System.EventHandler(ucPheDuyet1_PheDuyet_Duyet_Click);
		this.ucPheDuyet1.PheDuyet_DuyetXong_Click += new System.EventHandler(ucPheDuyet1_PheDuyet_DuyetXong_Click);
		this.ucPheDuyet1.PheDuyet_HuyDuyet_Click += new System.EventHandler(ucPheDuyet1_PheDuyet_HuyDuyet_Click);
		this.ucPheDuyet1.PheDuyet_TrinhDuyet_Click += new System.EventHandler(ucPheDuyet1_PheDuyet_TrinhDuyet_Click);
		this.ucPheDuyet1.PheDuyet_HuyTrinh_Click += new System.EventHandler(ucPheDuyet1_PheDuyet_HuyTrinh_Click);
		this.label2.AutoSize = true;
		this.label2.ForeColor = System.Drawing.Color.Red;
		this.label2.Location = new System.Drawing.Point(672, 7);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(434, 17);
		this.label2.TabIndex = 672;
		this.label2.Text = "Bấm nút GIÁM ĐỊNH TÀI SẢN để tự động tạo BBGĐ cho List Nhập này";
		this.label2.Visible = false;
		this.btnGĐ.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.btnGĐ.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnGĐ.Appearance.Options.UseFont = true;
		this.btnGĐ.Image = SyneRel.Properties.Resources.ico_Check;
		this.btnGĐ.Location = new System.Drawing.Point(808, 12);
		this.btnGĐ.Name = "btnGĐ";
		this.btnGĐ.Size = new System.Drawing.Size(145, 26);
		this.btnGĐ.TabIndex = 671;
		this.btnGĐ.Text = "Giám định tài sản";
		this.btnGĐ.Visible = false;
		this.btnGĐ.Click += new System.EventHandler(btnGĐ_Click);
		this.btnXemIn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnXemIn.Appearance.Options.UseFont = true;
		this.btnXemIn.Image = SyneRel.Properties.Resources.ico_Print;
		this.btnXemIn.Location = new System.Drawing.Point(696, 30);
		this.btnXemIn.Name = "btnXemIn";
		this.btnXemIn.Size = new System.Drawing.Size(83, 25);
		this.btnXemIn.TabIndex = 670;
		this.btnXemIn.Text = "&Xem In";
		this.btnXemIn.Click += new System.EventHandler(btnXemIn_Click);
		this.btnCapNhat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.btnCapNhat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnCapNhat.Appearance.Options.UseFont = true;
		this.btnCapNhat.Image = SyneRel.Properties.Resources.ico_Edit;
		this.btnCapNhat.Location = new System.Drawing.Point(107, 275);
		this.btnCapNhat.Name = "btnCapNhat";
		this.btnCapNhat.Size = new System.Drawing.Size(97, 25);
		this.btnCapNhat.TabIndex = 669;
		this.btnCapNhat.Text = "&Cập nhật";
		this.btnCapNhat.Click += new System.EventHandler(btnCapNhat_Click);
		this.btnLoadDL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnLoadDL.Appearance.Options.UseFont = true;
		this.btnLoadDL.Image = SyneRel.Properties.Resources.ico_Update;
		this.btnLoadDL.Location = new System.Drawing.Point(585, 30);
		this.btnLoadDL.Name = "btnLoadDL";
		this.btnLoadDL.Size = new System.Drawing.Size(107, 25);
		this.btnLoadDL.TabIndex = 667;
		this.btnLoadDL.Text = "&Tải dữ liệu";
		this.btnLoadDL.Click += new System.EventHandler(btnLoadDL_Click);
		this.btnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.btnXoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnXoa.Appearance.Options.UseFont = true;
		this.btnXoa.Image = SyneRel.Properties.Resources.ico_Delete;
		this.btnXoa.Location = new System.Drawing.Point(209, 275);
		this.btnXoa.Name = "btnXoa";
		this.btnXoa.Size = new System.Drawing.Size(80, 25);
		this.btnXoa.TabIndex = 666;
		this.btnXoa.Text = "&Xoá";
		this.btnXoa.Click += new System.EventHandler(btnXoa_Click);
		this.label3.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
		this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label3.ForeColor = System.Drawing.Color.White;
		this.label3.Location = new System.Drawing.Point(205, 7);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(129, 22);
		this.label3.TabIndex = 660;
		this.label3.Text = "Chi nhánh";
		this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.cbbChiNhanh.FieldGroup = "";
		this.cbbChiNhanh.FieldName = "";
		this.cbbChiNhanh.Location = new System.Drawing.Point(205, 30);
		this.cbbChiNhanh.Name = "cbbChiNhanh";
		this.cbbChiNhanh.Properties.AutoHeight = false;
		this.cbbChiNhanh.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
		this.cbbChiNhanh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
		this.cbbChiNhanh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
		this.cbbChiNhanh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
		this.cbbChiNhanh.Properties.NullText = "";
		this.cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
		this.cbbChiNhanh.Properties.View = this.gridView3;
		this.cbbChiNhanh.Size = new System.Drawing.Size(129, 25);
		this.cbbChiNhanh.TabIndex = 661;
		this.cbbChiNhanh.EditValueChanged += new System.EventHandler(cbbChiNhanh_EditValueChanged);
		this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1]
		{
			this.gridColumn2
		});
		this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView3.Name = "gridView3";
		this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView3.OptionsView.ShowGroupPanel = false;
		this.gridColumn2.Caption = "Chi nhánh";
		this.gridColumn2.FieldName = "TenChiNhanh";
		this.gridColumn2.Name = "gridColumn2";
		this.gridColumn2.Visible = true;
		this.gridColumn2.VisibleIndex = 0;
		this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
		this.xtraTabControl1.Name = "xtraTabControl1";
		this.xtraTabControl1.SelectedTabPage = this.tabChiTiet;
		this.xtraTabControl1.Size = new System.Drawing.Size(1184, 353);
		this.xtraTabControl1.TabIndex = 0;
		this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
		{
			this.tabChiTiet,
			this.xtraTabPage2
		});
		this.tabChiTiet.Controls.Add(this.fg_ChiTiet);
		this.tabChiTiet.Name = "tabChiTiet";
		this.tabChiTiet.Size = new System.Drawing.Size(1178, 321);
		this.tabChiTiet.Text = "1. Chi tiết";
		this.fg_ChiTiet.AllowEditing = false;
		this.fg_ChiTiet.AllowFiltering = true;
		this.fg_ChiTiet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.fg_ChiTiet.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.fg_ChiTiet.ColumnInfo = resources.GetString("fg_ChiTiet.ColumnInfo");
		this.fg_ChiTiet.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.fg_ChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.fg_ChiTiet.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
		this.fg_ChiTiet.Location = new System.Drawing.Point(2, 3);
		this.fg_ChiTiet.Name = "fg_ChiTiet";
		this.fg_ChiTiet.Rows.Count = 1;
		this.fg_ChiTiet.Rows.DefaultSize = 20;
		this.fg_ChiTiet.Rows.MinSize = 18;
		this.fg_ChiTiet.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.fg_ChiTiet.Size = new System.Drawing.Size(1181, 323);
		this.fg_ChiTiet.StyleInfo = resources.GetString("fg_ChiTiet.StyleInfo");
		this.fg_ChiTiet.TabIndex = 370;
		this.fg_ChiTiet.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fg_ChiTiet_BeforeEdit);
		this.xtraTabPage2.Controls.Add(this.fg_GiamDinh);
		this.xtraTabPage2.Controls.Add(this.btnGiamDinh);
		this.xtraTabPage2.Name = "xtraTabPage2";
		this.xtraTabPage2.Size = new System.Drawing.Size(1178, 321);
		this.xtraTabPage2.Text = "2. Thực hiện giám định";
		this.fg_GiamDinh.AllowEditing = false;
		this.fg_GiamDinh.AllowFiltering = true;
		this.fg_GiamDinh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.fg_GiamDinh.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
		this.fg_GiamDinh.ColumnInfo = resources.GetString("fg_GiamDinh.ColumnInfo");
		this.fg_GiamDinh.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.fg_GiamDinh.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.fg_GiamDinh.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
		this.fg_GiamDinh.Location = new System.Drawing.Point(-1, 0);
		this.fg_GiamDinh.Name = "fg_GiamDinh";
		this.fg_GiamDinh.Rows.Count = 1;
		this.fg_GiamDinh.Rows.DefaultSize = 20;
		this.fg_GiamDinh.Rows.MinSize = 18;
		this.fg_GiamDinh.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.fg_GiamDinh.Size = new System.Drawing.Size(1181, 290);
		this.fg_GiamDinh.StyleInfo = resources.GetString("fg_GiamDinh.StyleInfo");
		this.fg_GiamDinh.TabIndex = 369;
		this.fg_GiamDinh.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(fg_GiamDinh_BeforeEdit);
		this.fg_GiamDinh.DoubleClick += new System.EventHandler(fg_GiamDinh_DoubleClick);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.ClientSize = new System.Drawing.Size(1184, 661);
		base.Controls.Add(this.splitContainerControl1);
		base.Name = "frmListHangVe";
		this.Text = "Danh mục hàng về";
		base.Load += new System.EventHandler(frmListHangVe_Load);
		((System.ComponentModel.ISupportInitialize)this.fg).EndInit();
		this.txtSoDon.Properties.EndInit();
		((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).EndInit();
		this.splitContainerControl1.ResumeLayout(false);
		this.cbbChiNhanh.Properties.EndInit();
		this.gridView3.EndInit();
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
		this.xtraTabControl1.ResumeLayout(false);
		this.tabChiTiet.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.fg_ChiTiet).EndInit();
		this.xtraTabPage2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.fg_GiamDinh).EndInit();
		base.ResumeLayout(false);
	}
}
}
