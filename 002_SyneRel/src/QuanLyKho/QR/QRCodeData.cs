/*
 * Stores a QR code's module grid as a square list of BitArray rows, sized from the version number,
 * with every bit starting false.
 */
using System.Collections;
using System.Collections.Generic;

namespace SyneRel.QuanLyKho.QR
{
    public class QRCodeData
    {
        private int _version;
        private List<BitArray> _moduleMatrix;
        public List<BitArray> ModuleMatrix
        {
            get { return _moduleMatrix; }
            set { _moduleMatrix= value; }
        }
        
        public QRCodeData(int version)
        {
            this._version = version;
            var dimension = ModulesPerSideFromVersion(version);
            ModuleMatrix = new List<BitArray>();
            for (int j = 0; j < dimension; j++) ModuleMatrix.Add(new BitArray(dimension));
        }
        public int version { get { return this._version; } }

        private int ModulesPerSideFromVersion(int version)
        {
            // The side grows by four modules per version from 21, so version 1 gives 21 and
            // version 5 gives 37.
            return (21 + (version - 1) * 4);
        }
       

    }
}
