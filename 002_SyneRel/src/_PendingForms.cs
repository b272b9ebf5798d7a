// Temporary placeholders for screens frmMain opens whose module has not landed yet, so that the program builds and starts.
// When a module brings its real screen into the build, it deletes that screen's line here (a duplicate-type error CS0101
// points at it). The file is deleted when empty.
using System.Windows.Forms;
namespace SyneRel.BaoDuong {
    public class frmBaoCaoThongKeThietBiBaoDuong : Form { }
    public class frmBaoCaoThucHienBaoDuong : Form { }
    public class frmDanhSachTaiSanBaoDuong : Form { }
    public class frmNoiDungBaoDuong : Form { }
}
namespace SyneRel.BaoDuong.KeHoach {
    public class frmKeHoachBaoDuong : Form { }
    public class frmKeHoachThucHienBaoDuong : Form { }
}
namespace SyneRel.BaoDuong.ThoiGianDinhMuc {
    public class frmThoiGianBaoDuongDinhMuc : Form { }
}
namespace SyneRel.SuaChua.BaoCao {
    public class frmBC_Ketqua_SC : Form { }
    public class frmSC_TayNgheGioi : Form { }
}
namespace SyneRel.SuaChua.CapPhuTung {
    public class frmSC_CapPhuTung : Form { }
}
namespace SyneRel.SuaChua.YeuCau {
    public class frmSC_ThucHienSuaChua : Form { }
    public class frmSC_TiepNhanYeuCau : Form { }
}
