using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DRAMETRO
{
    public partial class ThClass
    {
        /// <summary>
        /// Walks the catalogue's objects once and writes the cache file (path + "_" + ObjektID +
        /// ".wrl") of each object that has none. While stopThread is set it writes nothing and
        /// reports Threadstopped, so ThStop's caller can use Global.stw alone; after ThDoze it
        /// sleeps todoz ms once; it ends when endThread is set or all objects are done.
        /// </summary>
        private void ThGeoThread()
        {
            DataTable objTable = con.GetTable(DBMod.Objekt.TableName);
            string cOID = DBMod.Objekt.ObjektIDColumn.ColumnName;
            int count = 0;
            while (!endThread && count < objTable.Rows.Count)
            {
                // Threadstopped is cleared before stopThread is read, so a ThStop that still sees
                // Threadstopped set has already set stopThread for the read below.
                Threadstopped = false;
                Thread.MemoryBarrier();
                if (stopThread)
                {
                    Threadstopped = true;
                    Thread.Sleep(10);
                }
                else if (dozeThread)
                {
                    dozeThread = false;
                    Thread.Sleep(todoz);
                }
                else
                {
                    string objektID = objTable.Rows[count][cOID].ToString();
                    string file = path + "_" + objektID + ".wrl";
                    if (!File.Exists(file))
                    {
                        con.TLoadGeometrie(objektID);
                        // Steps 0 keep the progress bar untouched, so none is needed here.
                        ToolStripProgressBar progressB = null;
                        DRAMETROObjekt objekt = new DRAMETROObjekt(ref DBMod);
                        objekt.read_val(ref DBMod, ref con, ref vcon, (int) objTable.Rows[count][cOID], ref progressB, 0);
                        objekt.writeVRML(file);
                    }
                    count++;
                }
            }
            Threadstopped = true;
        }
    }
}
