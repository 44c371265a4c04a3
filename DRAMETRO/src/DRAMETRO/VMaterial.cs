/*
 * Plain data object for a material choice: ARGEBAU.adoptMaterial applies MID to every geometry
 * whose group equals GeoGroup. The constructor sets MID, Name, GeoGroup and MStandard but leaves
 * VersionName null. Dispose has nothing to release.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class VMaterial : IDisposable
    {
        // Fields
        public ValueType MID;
        public string VersionName;
        public string Name;
        public string GeoGroup;
        public bool MStandard;

        // Methods
        public VMaterial()
        {
            this.MID = -1;
            this.Name = "";
            this.GeoGroup = "";
            this.MStandard = false;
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
