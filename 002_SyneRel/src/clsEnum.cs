namespace SyneRel
{
    public class clsEnum
    {
        /// <summary>Table of the balance sheet (frmCanDoi_Main) a row is read for: own assets 0, rented 1, borrowed 2.</summary>
        public enum LoaiBang
        {
            TAISAN,
            TAISAN_THUE,
            TAISAN_MUON
        }
    }
}
