/*
 * Plain data holder for one variation. It carries an identifier, a version name, three flags that
 * start false and an index that starts at -1. It also holds two object lists, which the
 * constructor creates empty, so callers cast their items. Dispose releases nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class Variation : IDisposable
    {
        // Fields
        public string Identifier;
        public string VersionName;
        public bool vmat;
        public bool vgeo;
        public bool vpoint;
        public ValueType vIndex;
        public List<object> mvlist;
        public List<object> svlist;

        // Methods
        public Variation()
        {
            this.Identifier = "";
            this.VersionName = "";
            this.vmat = false;
            this.vgeo = false;
            this.vpoint = false;
            this.vIndex = -1;
            this.mvlist = new List<object>();
            this.svlist = new List<object>();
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
