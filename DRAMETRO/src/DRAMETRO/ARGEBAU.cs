/*
 * Loads an assembly tree from the DataSet tables behind DBConn and writes it out as nested VRML.
 * read_val fills one ARGEBAU with its point groups and its ARGEBAU_GEO geometries, and then,
 * recursively, with its child assemblies. Each child is paired by index with the
 * DRAMETROTransformation read from the same parent-child link row. Before writeVRML runs,
 * fillHandleList on the root must collect the handle assemblies into Global.isHandleList and
 * Global.HandleList, because writeVRML looks handles up there and writes each one inside the point
 * group it attaches to. adoptMaterial and adoptMaterialS walk the same tree to swap the materials
 * of the geometries in one geometry group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class ARGEBAU : IDisposable
    {
        // Fields
        private int BID;
        private string bez;
        /// <summary>
        /// Column and table names are taken from the typed schema once, so the Select filters can
        /// be built as "column=id" strings. CBID is used as the filter column in the point-group
        /// and geometry link tables as well as in Baugruppe.
        /// </summary>
        private string CBID;
        private string CBGID;
        private string Cbez;
        private string CBPID;
        private string CBCID;
        private string TBau;
        private string TBG;
        private string TBB;
        /// <summary>
        /// geometry holds ARGEBAU_GEO items, baugroup holds child ARGEBAU items, btrans holds the
        /// DRAMETROTransformation of each child at the same index, and pgroup holds
        /// DRAMETROPointGroup items. baugroup and btrans must stay the same length, because
        /// writeVRML indexes both with one counter.
        /// </summary>
        private List<object> geometry;
        private List<object> baugroup;
        private List<object> btrans;
        private List<object> pgroup;

        // Methods
        public ARGEBAU(ref DRAMETRO_DB DBMod)
        {
            this.BID = -1;
            this.bez = "NO_NAME";
            this.CBID = DBMod.Baugruppe.BaugruppeIDColumn.ColumnName;
            this.Cbez = DBMod.Baugruppe.BezeichnungColumn.ColumnName;
            this.CBGID = DBMod.BaugruppeHatGeometrie.BaugruppeGeometrieIDColumn.ColumnName;
            this.CBPID = DBMod.BaugruppeHatBaugruppe.BaugruppeIDParentColumn.ColumnName;
            this.CBCID = DBMod.BaugruppeHatBaugruppe.BaugruppeIDChildColumn.ColumnName;
            this.TBau = DBMod.Baugruppe.TableName;
            this.TBG = DBMod.BaugruppeHatGeometrie.TableName;
            this.TBB = DBMod.BaugruppeHatBaugruppe.TableName;
            this.geometry = new List<object>();
            this.baugroup = new List<object>();
            this.btrans = new List<object>();
            this.pgroup = new List<object>();
        }

        /// <summary>
        /// Fills this assembly from row bauID and then recurses into its children. A null bauID
        /// leaves the object unread with BID -1. yoursteps is this call's share of progress-bar
        /// steps, split evenly between this level and each child.
        /// </summary>
        public void read_val(ref DRAMETRO_DB DBMod, ref DBConn dbcon, ValueType bauID, ref ToolStripProgressBar progressB, int yoursteps)
        {
            if ((bauID != null))
            {
                if (yoursteps < 1)
                {
                    yoursteps = 1;
                }
                int count;
                int id = (int) bauID;
                this.BID = id;
                // The position returned by bsBau.Find is used directly as the row index into the
                // Baugruppe table.
                DataRow bauRow = dbcon.GetTable(this.TBau).Rows[dbcon.bsBau.Find(this.CBID, id)];
                this.bez = bauRow[this.Cbez].ToString();
                // writeVRML and the handle checks look first at pgroup[0], so the order in which
                // Select returns the link rows decides which group counts as the first one.
                DataRow[] pointGroupRows = dbcon.GetTable(DBMod.BaugruppeHatPunktgruppe.TableName).Select((this.CBID + "=" + this.BID.ToString()));
                int lastPointGroup = (pointGroupRows.Length - 1);
                count = 0;
                while (count <= lastPointGroup)
                {
                    DRAMETROPointGroup pointGroup = new DRAMETROPointGroup(ref DBMod);
                    pointGroup.read_val(ref DBMod, ref dbcon, (int) pointGroupRows[count][DBMod.BaugruppeHatPunktgruppe.PunktgruppeIDColumn.ColumnName]);
                    this.pgroup.Add(pointGroup);
                    checked { ++count; }
                }
                DataRow[] geoRows = dbcon.GetTable(this.TBG).Select((this.CBID + "=" + this.BID.ToString()));
                int lastGeo = (geoRows.Length - 1);
                count = 0;
                while (count <= lastGeo)
                {
                    ARGEBAU_GEO bauGeo = new ARGEBAU_GEO(ref DBMod);
                    bauGeo.read_val(ref dbcon, (int) geoRows[count][this.CBGID]);
                    this.geometry.Add(bauGeo);
                    checked { ++count; }
                }
                DataRow[] childRows = dbcon.GetTable(this.TBB).Select((this.CBPID + "=" + this.BID.ToString()));
                // The division is done on integers before the result becomes a double, and the
                // loop below steps only while more than 1.0 remains, so this level performs one
                // step fewer than its share. Example: yoursteps 10 with 3 children gives 10/4 = 2,
                // so one step is taken here and each child receives 2. With no children, 10/1 = 10
                // gives 9 steps.
                double stepsLeft = (yoursteps / (childRows.Length + 1));
                if ((stepsLeft > 1.0))
                {
                    do
                    {
                        progressB.PerformStep();
                        stepsLeft -= 1.0;
                    } while ((stepsLeft > 1.0));
                }
                count = 0;
                while ((count < childRows.Length))
                {
                    ARGEBAU child = new ARGEBAU(ref DBMod);
                    // Children are read depth-first, and each one receives the same share computed
                    // above.
                    child.read_val(ref DBMod, ref dbcon, (int) childRows[count][this.CBCID], ref progressB, (yoursteps / (childRows.Length + 1)));
                    this.baugroup.Add(child);
                    DRAMETROTransformation transformation = new DRAMETROTransformation(ref DBMod);
                    // The transformation is read from the same link row that names the child, so
                    // btrans[i] always belongs to baugroup[i].
                    transformation.read_val(childRows[count]);
                    this.btrans.Add(transformation);
                    count += 1;
                }
            }
        }

        /// <summary>
        /// Walks the same tree only to make sure every referenced geometry row is present in the
        /// Geometrie table; nothing is stored in this object. One ARGEBAU_GEO and one ARGEBAU are
        /// reused for all rows, since their readGeo uses only the names set in their constructors.
        /// </summary>
        public void readGeo(ref DRAMETRO_DB DBMod, ref DBConn dbcon, ValueType bauID)
        {
            DataRow[] geoRows = dbcon.GetTable(this.TBG).Select((this.CBID + "=" + bauID));
            ARGEBAU_GEO bauGeo = new ARGEBAU_GEO(ref DBMod);
            int lastGeo = (geoRows.Length - 1);
            int count = 0;
            while (count <= lastGeo)
            {
                bauGeo.readGeo(ref dbcon, (int) geoRows[count][this.CBGID]);
                count += 1;
            }
            DataRow[] childRows = dbcon.GetTable(this.TBB).Select((this.CBPID + "=" + bauID));
            ARGEBAU child = new ARGEBAU(ref DBMod);
            int lastChild = (childRows.Length - 1);
            count = 0;
            while (count <= lastChild)
            {
                child.readGeo(ref DBMod, ref dbcon, (int) childRows[count][this.CBCID]);
                count += 1;
            }
        }

        /// <summary>
        /// Writes this assembly unless it is unread or is itself a handle, meaning its first point
        /// group reports a handle type. Handles are written only through writeHandle, from the
        /// assembly they attach to. fillHandleList must have run on the root first.
        /// </summary>
        public void writeVRML()
        {
            if (this.BID != -1)
            {
                if (this.pgroup.Count > 0)
                {
                    if (((DRAMETROPointGroup) this.pgroup[0]).isHandle() != -1)
                    {
                        return;
                    }
                    int handleIndex = 0;
                    int lastGroup = (this.pgroup.Count - 1);
                    int groupIndex = 0;
                    while (groupIndex <= lastGroup)
                    {
                        // The getVerk value of each point group is matched against isHandle2 of
                        // every collected handle. For the first group with a match, its point is
                        // opened, the handle's geometry is written inside it and the point is
                        // closed. No later group is tried, so at most one handle is attached per
                        // assembly.
                        int verk = ((DRAMETROPointGroup) this.pgroup[groupIndex]).getVerk();
                        handleIndex = -1;
                        // The loop bound comes from isHandleList while the items come from
                        // HandleList. fillHandleList adds to both together, so the two lists have
                        // the same length.
                        int lastHandle = (Global.isHandleList.Count - 1);
                        int i = 0;
                        while (i <= lastHandle)
                        {
                            if (verk == ((ARGEBAU) Global.HandleList[i]).isHandle2())
                            {
                                handleIndex = i;
                                break;
                            }
                            checked { ++i; }
                        }
                        if (handleIndex == -1)
                        {
                            groupIndex = (groupIndex + 1);
                        }
                        else
                        {
                            ((DRAMETROPointGroup) this.pgroup[groupIndex]).writeVRML(false);
                            ((ARGEBAU) Global.HandleList[handleIndex]).writeHandle(verk);
                            ((DRAMETROPointGroup) this.pgroup[groupIndex]).writeClose(false);
                            break;
                        }
                    }
                }
                // The assembly's own geometries follow the handle, each one inside its own
                // transform.
                int lastGeo = (this.geometry.Count - 1);
                int geoIndex = 0;
                while (geoIndex <= lastGeo)
                {
                    ((ARGEBAU_GEO) this.geometry[geoIndex]).writeVRML();
                    geoIndex = (geoIndex + 1);
                }
                int lastChild = (this.baugroup.Count - 1);
                int childIndex = 0;
                // Each child is wrapped in its link transformation. Translate, rotate and scale
                // are opened in that order and closed in reverse, so the nesting stays balanced.
                while (childIndex <= lastChild)
                {
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).translate());
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).rotateAll());
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).scale());
                    ((ARGEBAU) this.baugroup[childIndex]).writeVRML();
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).getScaleClose());
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).getRotateClose());
                    Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[childIndex]).getTranslateClose());
                    childIndex = (childIndex + 1);
                }
                return;
            }
        }

        /// <summary>
        /// Recursively reloads, from material.MID, the material of every geometry in this tree
        /// whose geometry group equals material.GeoGroup. Children are handled before this
        /// assembly's own geometries. vm must be a VMaterial, or the cast throws.
        /// </summary>
        public void adoptMaterial(ref DBConn dbcon, object vm, int mID)
        {
            VMaterial material = ((VMaterial) vm);
            int lastChild = (this.baugroup.Count - 1);
            int count = 0;
            while (count <= lastChild)
            {
                ((ARGEBAU) this.baugroup[count]).adoptMaterial(ref dbcon, material, mID);
                checked { ++count; }
            }
            int lastGeo = (this.geometry.Count - 1);
            count = 0;
            while (count <= lastGeo)
            {
                // Group names are compared with exact, case-sensitive string equality.
                if (((ARGEBAU_GEO) this.geometry[count]).getGGroup().Equals(material.GeoGroup))
                {
                    ((ARGEBAU_GEO) this.geometry[count]).adoptMaterial(ref dbcon, material.MID);
                }
                checked { ++count; }
            }
        }

        /// <summary>
        /// Same walk as adoptMaterial, but each matching geometry reloads the material ID stored in
        /// its own link row. This undoes a material set by adoptMaterial.
        /// </summary>
        public void adoptMaterialS(ref DBConn dbcon, string gg)
        {
            int lastChild = (this.baugroup.Count - 1);
            int count = 0;
            while (count <= lastChild)
            {
                ((ARGEBAU) this.baugroup[count]).adoptMaterialS(ref dbcon, gg);
                checked { ++count; }
            }
            int lastGeo = (this.geometry.Count - 1);
            count = 0;
            while (count <= lastGeo)
            {
                if (((ARGEBAU_GEO) this.geometry[count]).getGGroup().Equals(gg))
                {
                    ((ARGEBAU_GEO) this.geometry[count]).adoptMaterialS(ref dbcon);
                }
                checked { ++count; }
            }
        }

        /// <summary>
        /// Writes this handle's first point group with rota true around its geometry, but only when
        /// that group's handle type equals pointtype. Child assemblies are not written here.
        /// </summary>
        public void writeHandle(int pointtype)
        {
            if ((this.BID != -1) & (this.pgroup.Count > 0))
            {
                int geoIndex;
                if (((DRAMETROPointGroup) this.pgroup[0]).isHandle() == pointtype)
                {
                    ((DRAMETROPointGroup) this.pgroup[0]).writeVRML(true);
                    int lastGeo = (this.geometry.Count - 1);
                    geoIndex = 0;
                    while (geoIndex <= lastGeo)
                    {
                        ((ARGEBAU_GEO) this.geometry[geoIndex]).writeVRML();
                        geoIndex = (geoIndex + 1);
                    }
                    ((DRAMETROPointGroup) this.pgroup[0]).writeClose(true);
                }
            }
        }

        /// <summary>
        /// True when this assembly was read and its first point group contains a point whose handle
        /// type is not -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool isHandle()
        {
            bool hasHandle = false;
            if ((this.BID != -1) & (this.pgroup.Count > 0))
            {
                if (((DRAMETROPointGroup) this.pgroup[0]).isHandle() != -1)
                {
                    hasHandle = true;
                }
            }
            return hasHandle;
        }

        /// <summary>
        /// Returns that handle type itself, or -1. writeVRML compares it with a point group's
        /// getVerk value.
        /// </summary>
        public int isHandle2()
        {
            int verk = -1;
            if ((this.BID != -1) & (this.pgroup.Count > 0))
            {
                verk = ((DRAMETROPointGroup) this.pgroup[0]).isHandle();
            }
            return verk;
        }

        /// <summary>
        /// Collects handle children into the two global lists. They are keyed by BID, so a handle
        /// reached twice is stored only once. The search does not descend into a handle's own
        /// children.
        /// </summary>
        public void fillHandleList()
        {
            if (this.BID != -1)
            {
                int lastChild = (this.baugroup.Count - 1);
                int count = 0;
                while (count <= lastChild)
                {
                    if (((ARGEBAU) this.baugroup[count]).isHandle())
                    {
                        int bID = ((ARGEBAU) this.baugroup[count]).BID;
                        if ((bID > -1) & !Global.isHandleList.Contains(bID))
                        {
                            Global.isHandleList.Add(bID);
                            Global.HandleList.Add(this.baugroup[count]);
                        }
                    }
                    else
                    {
                        ((ARGEBAU) this.baugroup[count]).fillHandleList();
                    }
                    checked { ++count; }
                }
            }
        }

        public int getID() => 
            this.BID;

        /// <summary>
        /// Nothing is released; the child objects are not disposed.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
