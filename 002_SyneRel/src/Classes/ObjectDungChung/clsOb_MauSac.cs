/*
 * Holds a pair of System.Drawing.Color values in a plain mutable object, with no checks on what is
 * assigned.
 */
namespace SyneRel.Classes.ObjectDungChung
{
    public class clsOb_MauSac
    {
        private System.Drawing.Color _mauNen;
        public System.Drawing.Color mMauNen
        {
            get { return _mauNen; }
            set { _mauNen = value; }
        }

        private System.Drawing.Color _mauChu;
        public System.Drawing.Color mMauChu
        {
            get { return _mauChu; }
            set { _mauChu = value; }
        }

        /// <summary>
        /// Leaves both colors at default(Color), which equals Color.Empty, until a caller sets
        /// them.
        /// </summary>
        public clsOb_MauSac()
        {

        }
    }
}
