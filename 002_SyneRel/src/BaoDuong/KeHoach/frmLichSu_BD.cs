/*
 * Loads the rows that clsBD_LichBaoDuong.LichSuBD returns for idLoaiTS into the grid once, when
 * the form loads, so idLoaiTS must be set before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace SyneRel.BaoDuong.KeHoach
{
    public partial class frmLichSu_BD : Form
    {
        public int idLoaiTS;
        public frmLichSu_BD()
        {
            InitializeComponent();
        }

        private void frmLichSu_BD_Load(object sender, EventArgs e)
        {
            clsBD_LichBaoDuong cls = new clsBD_LichBaoDuong();
            var res = cls.LichSuBD(idLoaiTS);
            fg.SetDataSource(res, true);

        }
    }
}
