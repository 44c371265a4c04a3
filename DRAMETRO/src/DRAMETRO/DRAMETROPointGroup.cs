/*
 * Loads a point group and its DRAMETROPoint members through the PunktgruppeHatPunkt link table.
 * writeVRML, writeClose and getVerk use only the first point, while isHandle scans all points for
 * the first handle type. ARGEBAU uses these results to decide which assemblies are handles and
 * where each handle attaches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class DRAMETROPointGroup : IDisposable
    {
        // Fields
        private ValueType PGID;
        private string Bez;
        private List<object> pnts;

        // Methods
        public DRAMETROPointGroup(ref DRAMETRO_DB DBMod)
        {
            this.Bez = "";
            this.PGID = -1;
            this.pnts = new List<object>();
        }

        private void ReleaseResources()
        {
            return;
        }

        /// <summary>
        /// A null pGI leaves the group unread. The group row is taken as the first Select result,
        /// so a missing group makes the [0] index throw. The group ID column name from Punktgruppe
        /// is also used as the filter column of the link table.
        /// </summary>
        public void read_val(ref DRAMETRO_DB DBMod, ref DBConn dbcon, ValueType pGI)
        {
            if ((pGI != null))
            {
                int count;
                DataRow[] pointRows;
                DRAMETROPoint point;
                DataRow groupRow;
                string groupTable = DBMod.Punktgruppe.TableName;
                string groupPointTable = DBMod.PunktgruppeHatPunkt.TableName;
                string groupIdColumn = DBMod.Punktgruppe.PunktgruppeIDColumn.ColumnName;
                string nameColumn = DBMod.Punktgruppe.BezeichnungColumn.ColumnName;
                string pointIdColumn = DBMod.PunktgruppeHatPunkt.PunktIDColumn.ColumnName;
                this.PGID = pGI;
                groupRow = dbcon.GetTable(groupTable).Select((groupIdColumn + "=" + pGI))[0];
                this.Bez = groupRow[nameColumn].ToString();
                pointRows = dbcon.GetTable(groupPointTable).Select((groupIdColumn + "=" + this.PGID));
                int lastPoint = (pointRows.Length - 1);
                count = 0;
                while (count <= lastPoint)
                {
                    point = new DRAMETROPoint(ref DBMod);
                    point.read_val(ref DBMod, ref dbcon, (int) pointRows[count][pointIdColumn]);
                    this.pnts.Add(point);
                    checked { ++count; }
                }
            }
        }

        /// <summary>
        /// Writes only the first point's opening. The group needs at least one point, and
        /// writeClose must follow with the same rota.
        /// </summary>
        public void writeVRML([MarshalAs(UnmanagedType.U1)] bool rota)
        {
            ((DRAMETROPoint) this.pnts[0]).writeVRML(rota);
        }

        public void writeClose([MarshalAs(UnmanagedType.U1)] bool rota)
        {
            ((DRAMETROPoint) this.pnts[0]).writeClose(rota);
        }

        /// <summary>
        /// Returns the first value other than -1 from the points in list order. It returns -1 when
        /// no point has one or the group is empty.
        /// </summary>
        public int isHandle()
        {
            int lastPoint = (this.pnts.Count - 1);
            int count = 0;
            int handle = -1;
            while (count <= lastPoint)
            {
                handle = ((DRAMETROPoint) this.pnts[count]).isHand();
                if (handle != -1)
                {
                    break;
                }
                checked { ++count; }
            }
            return handle;
        }

        /// <summary>
        /// Taken from the first point alone; it is -1 for an empty group.
        /// </summary>
        public int getVerk()
        {
            int handleInfo = -1;
            if (this.pnts.Count > 0)
            {
                handleInfo = ((DRAMETROPoint) this.pnts[0]).getVerk();
            }
            return handleInfo;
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
