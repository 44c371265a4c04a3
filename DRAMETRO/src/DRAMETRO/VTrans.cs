/*
 * Plain data holder with public fields that other code reads and writes directly. The numeric
 * fields start at -1.0, and Typus and info start as placeholder texts. The constructor leaves
 * Typus2 null. Dispose releases nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class VTrans : IDisposable
    {
        // Fields
        public string Sel;
        public double Val1;
        public double Val2;
        public double SVal;
        public double SelVal;
        public double InterV;
        public string Typus;
        public string Typus2;
        public string info;

        // Methods
        public VTrans()
        {
            this.Sel = "";
            this.Val1 = -1.0;
            this.Val2 = -1.0;
            this.SVal = -1.0;
            this.SelVal = -1.0;
            this.InterV = -1.0;
            this.Typus = "No Type";
            this.info = "No Info";
        }

        private void ReleaseResources()
        {
            return;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
