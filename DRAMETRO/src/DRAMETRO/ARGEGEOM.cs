/*
 * Holds one Geometrie row: an ID, a type and a VRML text fragment. read_val and readGeo load the
 * row from the database into the Geometrie table when the binding source does not yet hold it.
 * writeVRML writes the fragment to Global.stw and removes texture coordinates when the material
 * has no texture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class ARGEGEOM : IDisposable
    {
        // Fields
        private ValueType GID;
        /// <summary>
        /// Stored VRML text of the geometry. It is empty when the object is unread or the row was
        /// not found.
        /// </summary>
        private string WRL;
        private ValueType Gtype;
        private string CGID;
        private string CWRL;
        private string CGtype;
        private string CBGID;
        private string TG;

        // Methods
        public ARGEGEOM(ref DRAMETRO_DB DBMod)
        {
            this.GID = -1;
            this.WRL = "";
            this.Gtype = -1;
            this.CGID = DBMod.Geometrie.GeometrieIDColumn.ColumnName;
            this.CWRL = DBMod.Geometrie.WrlDateiColumn.ColumnName;
            this.CGtype = DBMod.Geometrie.GeometrieTypColumn.ColumnName;
            this.TG = DBMod.Geometrie.TableName;
        }

        private void ReleaseResources()
        {
            return;
        }

        /// <summary>
        /// Looks the row up in bsGeo first and queries the database only on a miss; an exception
        /// from Find is treated as a miss. If the row is still absent after the query, WRL is set
        /// to empty and Gtype keeps its value. GID stays set, so writeVRML then writes an empty
        /// line.
        /// </summary>
        public void read_val(ref DBConn dbcon, ValueType geoID)
        {
            if ((geoID != null))
            {
                this.GID = geoID;
                int rowIndex = -1;
                try
                {
                    rowIndex = dbcon.bsGeo.Find(this.CGID, this.GID);
                }
                catch (Exception)
                {
                    rowIndex = -1;
                }
                if (rowIndex < 0)
                {
                    string table = this.TG;
                    // The query result is loaded into the table of the same name, and Find is then
                    // repeated on bsGeo.
                    dbcon.Select((("SELECT * FROM " + table) + " WHERE " + this.CGID + "=" + this.GID), table, false);
                    rowIndex = dbcon.bsGeo.Find(this.CGID, this.GID);
                    if (rowIndex < 0)
                    {
                        this.WRL = "";
                        return;
                    }
                }
                DataRow row = dbcon.GetTable(this.TG).Rows[rowIndex];
                this.WRL = row[this.CWRL].ToString();
                this.Gtype = (int) row[this.CGtype];
            }
        }

        /// <summary>
        /// Same on-demand load as read_val, but nothing is stored in this object.
        /// </summary>
        public void readGeo(ref DBConn dbcon, ValueType geoID)
        {
            if (dbcon.bsGeo.Find(this.CGID, geoID) < 0)
            {
                string table = this.TG;
                dbcon.Select((("SELECT * FROM " + table) + " WHERE " + this.CGID + "=" + geoID), table, false);
            }
        }

        /// <summary>
        /// Nothing is written while GID is -1. Without a texture, each "texCoord TextureCoordinate"
        /// block is removed up to its first closing brace, and each "texCoordIndex" list up to its
        /// first closing bracket. For example, "texCoordIndex [0 1 2 -1]" disappears entirely. A
        /// marker with no closing sign after it stops the removal.
        /// </summary>
        public void writeVRML([MarshalAs(UnmanagedType.U1)] bool texture)
        {
            if (!this.GID.Equals(-1))
            {
                string vrml = this.WRL;
                if (!texture)
                {
                    int index = vrml.IndexOf("texCoord TextureCoordinate");
                    if (index > -1)
                    {
                        do
                        {
                            int end = vrml.IndexOf("}", index);
                            if (end <= -1)
                            {
                                break;
                            }
                            vrml = vrml.Remove(index, ((end - index) + 1));
                            index = vrml.IndexOf("texCoord TextureCoordinate");
                        }
                        while (index > -1);
                    }
                    index = vrml.IndexOf("texCoordIndex");
                    if (index > -1)
                    {
                        do
                        {
                            int end = vrml.IndexOf("]", index);
                            if (end <= -1)
                            {
                                break;
                            }
                            vrml = vrml.Remove(index, ((end - index) + 1));
                            index = vrml.IndexOf("texCoordIndex");
                        }
                        while (index > -1);
                    }
                }
                // The check uses the unstripped WRL. Text starting with IndexedFaceSet is given
                // the "geometry " field name; anything else is written as stored.
                if (this.WRL.StartsWith("IndexedFaceSet"))
                {
                    Global.stw.WriteLine("geometry " + vrml);
                }
                else
                {
                    Global.stw.WriteLine(vrml);
                }
            }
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
