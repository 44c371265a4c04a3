using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace DRAMETRO
{
    /// <summary>
    /// One catalogue object: its top assemblies, each placed by its ObjektHatBaugruppe row
    /// (btrans[i] always belongs to baugroup[i]), and the variations it offers. mvar holds one
    /// Variation per geometry group with alternative materials (mvlist of VMaterial, vIndex the
    /// chosen one or -1); svar.svlist holds one VTrans per size characteristic (Typus BR, HO or DP,
    /// info its name, SelVal the chosen size).
    /// </summary>
    public class DRAMETROObjekt : IDisposable
    {
        // Fields
        private ValueType OID;
        private List<object> baugroup;
        private List<object> btrans;
        private List<object> mvar;
        private Variation svar;
        private DRAMETROTransformation strans;
        private string TObj;
        private string COID;
        private string TObjBau;
        private string COBOID;
        private string COBBID;
        private string TBauBau;
        private string CBPID;
        private string CBCID;
        private string TBauVar;
        private string CBVBID;
        private string CBVVID;
        private string TVar;
        private string CVID;
        private string CVGGroup;
        private string CVMID;
        private string TMat;
        private string CMID;
        private string CMbez;
        private string TMer;
        private string CMerID;
        private string CMerbez;
        private string TObjMer;
        private string COMOID;
        private string COMMerID;
        private string COMmin;
        private string COMmax;
        private string COMstd;
        private string COMint;

        // Methods
        public DRAMETROObjekt(ref DRAMETRO_DB DBMod)
        {
            // OID -1 marks an object that was never read; writeVRML then writes the header and an
            // empty scene.
            this.OID = -1;
            this.baugroup = new List<object>();
            this.btrans = new List<object>();
            this.mvar = new List<object>();
            this.svar = new Variation();
            this.svar.vgeo = true;
            this.strans = new DRAMETROTransformation(ref DBMod);
            this.TObj = DBMod.Objekt.TableName;
            this.COID = DBMod.Objekt.ObjektIDColumn.ColumnName;
            this.TObjBau = DBMod.ObjektHatBaugruppe.TableName;
            this.COBOID = DBMod.ObjektHatBaugruppe.ObjektIDColumn.ColumnName;
            this.COBBID = DBMod.ObjektHatBaugruppe.BaugruppeIDColumn.ColumnName;
            this.TBauBau = DBMod.BaugruppeHatBaugruppe.TableName;
            this.CBPID = DBMod.BaugruppeHatBaugruppe.BaugruppeIDParentColumn.ColumnName;
            this.CBCID = DBMod.BaugruppeHatBaugruppe.BaugruppeIDChildColumn.ColumnName;
            this.TBauVar = DBMod.BaugruppeHatVariation.TableName;
            this.CBVBID = DBMod.BaugruppeHatVariation.BaugruppeIDColumn.ColumnName;
            this.CBVVID = DBMod.BaugruppeHatVariation.VariationIDColumn.ColumnName;
            this.TVar = DBMod.Variation.TableName;
            this.CVID = DBMod.Variation.VariationIDColumn.ColumnName;
            this.CVGGroup = DBMod.Variation.GeometriegruppeColumn.ColumnName;
            this.CVMID = DBMod.Variation.MaterialIDColumn.ColumnName;
            this.TMat = DBMod.Material.TableName;
            this.CMID = DBMod.Material.MaterialIDColumn.ColumnName;
            this.CMbez = DBMod.Material.BezeichnungColumn.ColumnName;
            // The size tables live in the variation file; their names come from its typed dataset.
            DRAMETRO_Var_DB DBVMod = new DRAMETRO_Var_DB();
            this.TMer = DBVMod.Merkmal.TableName;
            this.CMerID = DBVMod.Merkmal.MerkmalsIDColumn.ColumnName;
            this.CMerbez = DBVMod.Merkmal.BezeichnungColumn.ColumnName;
            this.TObjMer = DBVMod.ObjektHatMerkmal.TableName;
            this.COMOID = DBVMod.ObjektHatMerkmal.ObjektIDColumn.ColumnName;
            this.COMMerID = DBVMod.ObjektHatMerkmal.MerkmalsIDColumn.ColumnName;
            this.COMmin = DBVMod.ObjektHatMerkmal.MinimumColumn.ColumnName;
            this.COMmax = DBVMod.ObjektHatMerkmal.MaximumColumn.ColumnName;
            this.COMstd = DBVMod.ObjektHatMerkmal.StandardColumn.ColumnName;
            this.COMint = DBVMod.ObjektHatMerkmal.IntervallColumn.ColumnName;
            DBVMod.Dispose();
        }

        private void ReleaseResources()
        {
            return;
        }

        /// <summary>
        /// Loads the object, its assemblies with their placements and the variations it offers;
        /// any earlier reading and every choice are dropped. A null objektID leaves the object as
        /// it is. steps is shared out among the top assemblies.
        /// </summary>
        public void read_val(ref DRAMETRO_DB DBMod, ref DBConn dbcon, ref DBVConn vcon, ValueType objektID, ref ToolStripProgressBar progressB, int steps)
        {
            if (objektID != null)
            {
                int count;
                this.baugroup.Clear();
                this.btrans.Clear();
                this.mvar.Clear();
                this.svar.svlist.Clear();
                // The object must exist; indexing [0] throws when Select finds no row.
                DataRow objRow = dbcon.GetTable(this.TObj).Select((this.COID + "=" + objektID.ToString()))[0];
                this.OID = (int) objRow[this.COID];
                DataRow[] bauRows = dbcon.GetTable(this.TObjBau).Select((this.COBOID + "=" + this.OID.ToString()));
                count = 0;
                while (count < bauRows.Length)
                {
                    int bauID = (int) bauRows[count][this.COBBID];
                    ARGEBAU bau = new ARGEBAU(ref DBMod);
                    bau.read_val(ref DBMod, ref dbcon, bauID, ref progressB, (steps / bauRows.Length));
                    this.baugroup.Add(bau);
                    DRAMETROTransformation transformation = new DRAMETROTransformation(ref DBMod);
                    transformation.read_val(bauRows[count]);
                    this.btrans.Add(transformation);
                    this.read_mvar(ref dbcon, bauID);
                    checked { ++count; }
                }
                // One VTrans per size characteristic; the chosen size starts as the standard.
                DataRow[] sizeRows = vcon.GetTable(this.TObjMer).Select((this.COMOID + "=" + this.OID.ToString()));
                count = 0;
                while (count < sizeRows.Length)
                {
                    VTrans size = new VTrans();
                    size.Typus = sizeRows[count][this.COMMerID].ToString();
                    size.Val1 = (double) sizeRows[count][this.COMmin];
                    size.Val2 = (double) sizeRows[count][this.COMmax];
                    size.SVal = (double) sizeRows[count][this.COMstd];
                    size.SelVal = size.SVal;
                    size.InterV = (double) sizeRows[count][this.COMint];
                    DataRow[] merRows = vcon.GetTable(this.TMer).Select((this.CMerID + "='" + size.Typus + "'"));
                    if (merRows.Length > 0)
                    {
                        size.info = merRows[0][this.CMerbez].ToString();
                    }
                    this.svar.svlist.Add(size);
                    checked { ++count; }
                }
            }
        }

        /// <summary>
        /// Collects the material variations offered by the assembly bauID and its whole subtree:
        /// every Variation row adds its material to the Variation of its geometry group, once.
        /// </summary>
        private void read_mvar(ref DBConn dbcon, int bauID)
        {
            int count;
            DataRow[] bauVarRows = dbcon.GetTable(this.TBauVar).Select((this.CBVBID + "=" + bauID.ToString()));
            count = 0;
            while (count < bauVarRows.Length)
            {
                DataRow[] varRows = dbcon.GetTable(this.TVar).Select((this.CVID + "=" + bauVarRows[count][this.CBVVID].ToString()));
                int i = 0;
                while (i < varRows.Length)
                {
                    string group = varRows[i][this.CVGGroup].ToString();
                    int mID = (int) varRows[i][this.CVMID];
                    Variation variation = this.get_mvar(group);
                    if (variation == null)
                    {
                        variation = new Variation();
                        variation.Identifier = group;
                        variation.vmat = true;
                        this.mvar.Add(variation);
                    }
                    bool known = false;
                    int j = 0;
                    while (j < variation.mvlist.Count)
                    {
                        if (((VMaterial) variation.mvlist[j]).MID.Equals(mID))
                        {
                            known = true;
                        }
                        checked { ++j; }
                    }
                    if (!known)
                    {
                        VMaterial material = new VMaterial();
                        material.MID = mID;
                        material.GeoGroup = group;
                        // The material must exist; indexing [0] throws when Select finds no row.
                        material.Name = dbcon.GetTable(this.TMat).Select((this.CMID + "=" + mID.ToString()))[0][this.CMbez].ToString();
                        variation.mvlist.Add(material);
                    }
                    checked { ++i; }
                }
                checked { ++count; }
            }
            DataRow[] childRows = dbcon.GetTable(this.TBauBau).Select((this.CBPID + "=" + bauID.ToString()));
            count = 0;
            while (count < childRows.Length)
            {
                this.read_mvar(ref dbcon, (int) childRows[count][this.CBCID]);
                checked { ++count; }
            }
        }

        /// <summary>
        /// The material Variation of geometry group gg, or null when the object offers none.
        /// </summary>
        private Variation get_mvar(string gg)
        {
            int count = 0;
            while (count < this.mvar.Count)
            {
                if (((Variation) this.mvar[count]).Identifier.Equals(gg))
                {
                    return (Variation) this.mvar[count];
                }
                checked { ++count; }
            }
            return null;
        }

        /// <summary>
        /// Writes the cache file at path through Global.stw: the header Fenestra reads back (the
        /// chosen materials and the sizes other than the standard), then the scene. The handles of
        /// all top assemblies are collected first; each top assembly is wrapped in its placement,
        /// and the whole scene in the scale of the chosen size.
        /// </summary>
        public void writeVRML(string path)
        {
            int count;
            Global.stw = new StreamWriter(path);
            Global.stw.WriteLine("#VRML V2.0 utf8");
            int vcount = 0;
            count = 0;
            while (count < this.mvar.Count)
            {
                if ((int) ((Variation) this.mvar[count]).vIndex > -1)
                {
                    checked { ++vcount; }
                }
                checked { ++count; }
            }
            count = 0;
            while (count < this.svar.svlist.Count)
            {
                if (((VTrans) this.svar.svlist[count]).SelVal != ((VTrans) this.svar.svlist[count]).SVal)
                {
                    checked { ++vcount; }
                }
                checked { ++count; }
            }
            Global.stw.WriteLine("#Variations: " + vcount.ToString());
            count = 0;
            while (count < this.mvar.Count)
            {
                Variation variation = (Variation) this.mvar[count];
                if ((int) variation.vIndex > -1)
                {
                    Global.stw.WriteLine("#Mat1: " + variation.Identifier);
                    Global.stw.WriteLine("#Mat2: " + ((VMaterial) variation.mvlist[(int) variation.vIndex]).Name);
                }
                checked { ++count; }
            }
            // The scale of the whole scene is the chosen size over the standard on its axis.
            this.strans.skalX = 1.0;
            this.strans.skalY = 1.0;
            this.strans.skalZ = 1.0;
            count = 0;
            while (count < this.svar.svlist.Count)
            {
                VTrans size = (VTrans) this.svar.svlist[count];
                if (size.SelVal != size.SVal)
                {
                    Global.stw.WriteLine("#Size1: " + size.Typus);
                    Global.stw.WriteLine("#Size2: " + ((int) size.SelVal).ToString());
                }
                if (size.Typus.Equals("BR"))
                {
                    this.strans.skalX = (size.SelVal / size.SVal);
                }
                else if (size.Typus.Equals("HO"))
                {
                    this.strans.skalY = (size.SelVal / size.SVal);
                }
                else if (size.Typus.Equals("DP"))
                {
                    this.strans.skalZ = (size.SelVal / size.SVal);
                }
                checked { ++count; }
            }
            Global.stw.WriteLine("#EndVar");
            Global.HandleList.Clear();
            Global.isHandleList.Clear();
            count = 0;
            while (count < this.baugroup.Count)
            {
                ((ARGEBAU) this.baugroup[count]).fillHandleList();
                checked { ++count; }
            }
            Global.stw.WriteLine(this.strans.scale());
            count = 0;
            while (count < this.baugroup.Count)
            {
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).translate());
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).rotateAll());
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).scale());
                ((ARGEBAU) this.baugroup[count]).writeVRML();
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).getScaleClose());
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).getRotateClose());
                Global.stw.WriteLine(((DRAMETROTransformation) this.btrans[count]).getTranslateClose());
                checked { ++count; }
            }
            Global.stw.WriteLine(this.strans.getScaleClose());
            Global.stw.Close();
        }

        /// <summary>
        /// Lists the geometry groups that have alternative materials; clear empties the box first.
        /// </summary>
        public void fillMVCBox(ref ComboBox cb, [MarshalAs(UnmanagedType.U1)] bool clear)
        {
            if (clear)
            {
                cb.Items.Clear();
            }
            int count = 0;
            while (count < this.mvar.Count)
            {
                cb.Items.Add(((Variation) this.mvar[count]).Identifier);
                checked { ++count; }
            }
        }

        /// <summary>
        /// Lists the entry original, then the alternative material names of geometry group gg;
        /// clear empties the box first.
        /// </summary>
        public void fillMVList(string original, ref ListBox lb, string gg, [MarshalAs(UnmanagedType.U1)] bool clear)
        {
            if (clear)
            {
                lb.Items.Clear();
            }
            lb.Items.Add(original);
            Variation variation = this.get_mvar(gg);
            if (variation != null)
            {
                int count = 0;
                while (count < variation.mvlist.Count)
                {
                    lb.Items.Add(((VMaterial) variation.mvlist[count]).Name);
                    checked { ++count; }
                }
            }
        }

        /// <summary>
        /// With on, records material as the choice for geometry group gg; without, drops that
        /// choice if it is the recorded one. Names that are no alternative of gg change nothing.
        /// The scene changes with adopt_mvar.
        /// </summary>
        public void set_mvar(string gg, string material, [MarshalAs(UnmanagedType.U1)] bool on)
        {
            Variation variation = this.get_mvar(gg);
            if (variation != null)
            {
                int count = 0;
                while (count < variation.mvlist.Count)
                {
                    if (((VMaterial) variation.mvlist[count]).Name.Equals(material))
                    {
                        if (on)
                        {
                            variation.vIndex = count;
                        }
                        else if (variation.vIndex.Equals(count))
                        {
                            variation.vIndex = -1;
                        }
                    }
                    checked { ++count; }
                }
            }
        }

        /// <summary>
        /// Gives every geometry group its recorded material, and the stored one where no choice is
        /// recorded, throughout all assemblies.
        /// </summary>
        public void adopt_mvar(ref DBConn dbcon)
        {
            int count = 0;
            while (count < this.mvar.Count)
            {
                Variation variation = (Variation) this.mvar[count];
                int i = 0;
                while (i < this.baugroup.Count)
                {
                    if ((int) variation.vIndex > -1)
                    {
                        VMaterial material = (VMaterial) variation.mvlist[(int) variation.vIndex];
                        ((ARGEBAU) this.baugroup[i]).adoptMaterial(ref dbcon, material, (int) material.MID);
                    }
                    else
                    {
                        ((ARGEBAU) this.baugroup[i]).adoptMaterialS(ref dbcon, variation.Identifier);
                    }
                    checked { ++i; }
                }
                checked { ++count; }
            }
        }

        /// <summary>
        /// Puts the stored material back for geometry group gg throughout all assemblies and drops
        /// the group's recorded choice.
        /// </summary>
        public void adopt_mvarS(ref DBConn dbcon, string gg)
        {
            Variation variation = this.get_mvar(gg);
            if (variation != null)
            {
                variation.vIndex = -1;
            }
            int count = 0;
            while (count < this.baugroup.Count)
            {
                ((ARGEBAU) this.baugroup[count]).adoptMaterialS(ref dbcon, gg);
                checked { ++count; }
            }
        }

        /// <summary>
        /// Lists the names of the size characteristics the object can vary. Fenestra.Vbsize_Click
        /// maps a name back to BR, HO or DP through Merkmal.
        /// </summary>
        public void fillSVCBox(ref ComboBox cb)
        {
            int count = 0;
            while (count < this.svar.svlist.Count)
            {
                cb.Items.Add(((VTrans) this.svar.svlist[count]).info);
                checked { ++count; }
            }
        }

        /// <summary>
        /// Shows the size named name: the track bar gets its range, step and chosen value, ub the
        /// upper and lb the lower border, and tb the chosen value.
        /// </summary>
        public void fillSVData(string name, ref KryptonTrackBar tbar, ref Label ub, ref Label lb, ref TextBox tb)
        {
            int count = 0;
            while (count < this.svar.svlist.Count)
            {
                VTrans size = (VTrans) this.svar.svlist[count];
                if (size.info.Equals(name))
                {
                    tbar.Minimum = (int) size.Val1;
                    tbar.Maximum = (int) size.Val2;
                    tbar.LargeChange = (int) size.InterV;
                    tbar.Value = (int) size.SelVal;
                    ub.Text = ((int) size.Val2).ToString();
                    lb.Text = ((int) size.Val1).ToString();
                    tb.Text = ((int) size.SelVal).ToString();
                    break;
                }
                checked { ++count; }
            }
        }

        /// <summary>
        /// Chooses value (mm) for the size characteristic typ (BR, HO or DP); the next written
        /// scene shows it.
        /// </summary>
        public void adopt_svar(int value, string typ)
        {
            int count = 0;
            while (count < this.svar.svlist.Count)
            {
                if (((VTrans) this.svar.svlist[count]).Typus.Equals(typ))
                {
                    ((VTrans) this.svar.svlist[count]).SelVal = value;
                }
                checked { ++count; }
            }
        }

        public int getID() => 
            (int) this.OID;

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
