/*
 * Represents one row of BaugruppeHatGeometrie, the link that places a geometry with a material
 * inside an assembly. read_val loads the row and, from it, the ARGEMAT material, the ARGEGEOM
 * geometry and the DRAMETROTransformation placement. writeVRML then writes them out as one
 * transformed Shape. adoptMaterial and adoptMaterialS let the owning ARGEBAU replace the material
 * and later restore the one stored in the row.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class ARGEBAU_GEO : IDisposable
    {
        // Fields
        private ValueType BID;
        private ValueType GID;
        private ValueType MID;
        private ValueType BGID;
        /// <summary>
        /// Geometry group name, compared by ARGEBAU when choosing which geometries get a material.
        /// It stays empty until read_val runs.
        /// </summary>
        private string GGroup;
        private ARGEMAT material;
        private ARGEGEOM geometry;
        private DRAMETROTransformation trans;
        private string CBGID;
        private string CBID;
        private string CGID;
        private string CMID;
        private string CGGroup;
        private string TBG;

        // Methods
        public ARGEBAU_GEO(ref DRAMETRO_DB DBMod)
        {
            this.BGID = -1;
            this.BID = -1;
            this.GID = -1;
            this.MID = -1;
            this.GGroup = "";
            this.material = new ARGEMAT(ref DBMod);
            this.geometry = new ARGEGEOM(ref DBMod);
            this.trans = new DRAMETROTransformation(ref DBMod);
            this.CBID = DBMod.BaugruppeHatGeometrie.BaugruppeIDColumn.ColumnName;
            this.CGID = DBMod.BaugruppeHatGeometrie.GeometrieIDColumn.ColumnName;
            this.CMID = DBMod.BaugruppeHatGeometrie.MaterialIDColumn.ColumnName;
            this.CBGID = DBMod.BaugruppeHatGeometrie.BaugruppeGeometrieIDColumn.ColumnName;
            this.CGGroup = DBMod.BaugruppeHatGeometrie.GeometriegruppeColumn.ColumnName;
            this.TBG = DBMod.BaugruppeHatGeometrie.TableName;
        }

        private void ReleaseResources()
        {
            return;
        }

        /// <summary>
        /// A null baugeoID leaves the object unread. Otherwise the row must be present in bsBauGeo,
        /// since the index returned by Find is used directly as the row index.
        /// </summary>
        public void read_val(ref DBConn dbcon, ValueType baugeoID)
        {
            if (baugeoID != null)
            {
                this.BGID = baugeoID;
                DataRow row = dbcon.GetTable(this.TBG).Rows[dbcon.bsBauGeo.Find(this.CBGID, baugeoID)];
                this.BID = (int) row[this.CBID];
                this.GID = (int) row[this.CGID];
                this.MID = (int) row[this.CMID];
                this.GGroup = row[this.CGGroup].ToString();
                this.material.read_val(ref dbcon, this.MID);
                this.geometry.read_val(ref dbcon, this.GID);
                // The placement is read from the same link row, so each geometry carries its own
                // transform.
                this.trans.read_val(row);
            }
        }

        /// <summary>
        /// Only makes sure the Geometrie row for this link is loaded; no field of this object
        /// changes.
        /// </summary>
        public void readGeo(ref DBConn dbcon, ValueType baugeoID)
        {
            DataRow row = dbcon.GetTable(this.TBG).Rows[dbcon.bsBauGeo.Find(this.CBGID, baugeoID)];
            this.geometry.readGeo(ref dbcon, (int) row[this.CGID]);
        }

        /// <summary>
        /// Writes this geometry to Global.stw: its placement, then a Shape with the material's
        /// appearance and the geometry (texture coordinates only for a textured material), and the
        /// closes in reverse order.
        /// </summary>
        public void writeVRML()
        {
            Global.stw.WriteLine(this.trans.translate());
            Global.stw.WriteLine(this.trans.rotateAll());
            Global.stw.WriteLine(this.trans.scale());
            Global.stw.WriteLine("Shape {");
            Global.stw.WriteLine(this.material.getMaterial());
            Global.stw.WriteLine(this.material.getMaterialClose());
            this.geometry.writeVRML(this.material.isTexture());
            Global.stw.WriteLine("} # end shape");
            Global.stw.WriteLine(this.trans.getScaleClose());
            Global.stw.WriteLine(this.trans.getRotateClose());
            Global.stw.WriteLine(this.trans.getTranslateClose());
        }

        public string getGGroup() => 
            this.GGroup;

        /// <summary>
        /// Replaces the loaded material without changing MID, so adoptMaterialS can go back to the
        /// stored one.
        /// </summary>
        public void adoptMaterial(ref DBConn dbcon, ValueType mID)
        {
            this.material.read_val(ref dbcon, mID);
        }

        public void adoptMaterialS(ref DBConn dbcon)
        {
            // Reads the material ID again from the link row. This depends on read_val having set
            // BGID.
            this.MID = (int) dbcon.GetTable(this.TBG).Rows[dbcon.bsBauGeo.Find(this.CBGID, this.BGID)][this.CMID];
            this.material.read_val(ref dbcon, this.MID);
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
