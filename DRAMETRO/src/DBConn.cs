/*
 * Loads a schema-defined DataSet through the inherited Conn query helpers and exposes WinForms
 * BindingSources over its tables. FillAllTablesEG pulls every table but leaves Geometrie empty.
 * LoadGeometrie or TLoadGeometrie then fetch only the Geometrie rows reachable from one Objekt,
 * following ObjektHatBaugruppe, then BaugruppeHatGeometrie, then the BaugruppeHatBaugruppe
 * parent-child links recursively. The L-variants walk by moving filters and positions on the
 * shared binding sources, so InitBinding and BindAllEg must run first; the T-variants query the
 * DataTables directly. Dispose closes the connection before the base cleanup.
 */
using System;
using System.Data;
using System.Windows.Forms;

public class DBConn : Conn, IDisposable
{
	/// <summary>
	/// One binding source per table; each stays null until InitBinding runs and is attached to its
	/// table by BindAllEg. LoadGeometrie refilters and repositions bsObjBau, bsBau, bsBauGeo and
	/// bsBauBau, which changes the current row seen by any control bound to them.
	/// </summary>
	public BindingSource bsObj;
	public BindingSource bsObjTyp;
	public BindingSource bsSetObj;
	public BindingSource bsBauVar;
	public BindingSource bsVar;
	public BindingSource bsGeoVar;
	public BindingSource bsMat;
	public BindingSource bsMatDef;
	public BindingSource bsGeo;
	public BindingSource bsBau;
	public BindingSource bsBauBau;
	public BindingSource bsBauGeo;
	public BindingSource bsObjBau;
	/// <summary>
	/// Makes sure every Geometrie row linked to assembly bID, and recursively to each of its child
	/// assemblies, is in the local table. It queries the database one row at a time, and only for
	/// IDs that bsGeo cannot find.
	/// </summary>
	private void LoadBauGeometrie(string bID)
	{
		bsBauGeo.Filter = "BaugruppeID=" + bID;
		// The count is taken once, so the loop relies on the filter selecting the same rows on
		// every pass.
		var geoLinkCount = bsBauGeo.Count;
		for (int i = 0; i < geoLinkCount; i++)
		{
			bsBauGeo.Position = i;
			DataRow rowBGeo = ((DataRowView)bsBauGeo.Current).Row;
			// Find returns -1 when no row in bsGeo has that ID, and only that case triggers a
			// query.
			if (bsGeo.Find("GeometrieID", rowBGeo["GeometrieID"].ToString()) < 0)
			{
				Select("SELECT * FROM Geometrie WHERE GeometrieID=" + rowBGeo["GeometrieID"].ToString(), "Geometrie", false);
			}
		}

		bsBauBau.Filter = "BaugruppeIDParent=" + bID;
		var childCount = bsBauBau.Count;
		for (int j = 0; j < childCount; j++)
		{
			bsBauBau.Position = j;
			string bBID = ((DataRowView)bsBauBau.Current).Row["BaugruppeIDChild"].ToString();
			LoadBauGeometrie(bBID);
			// The recursive call rewrites bsBauBau.Filter to its own parent ID, so the filter for
			// bID must be reapplied before the next position is read. Example: assembly 5 has
			// children 7 and 9. At j=0 the call for 7 leaves the filter at BaugruppeIDParent=7,
			// and reapplying BaugruppeIDParent=5 restores both rows so that position 1 yields 9.
			bsBauBau.Filter = "BaugruppeIDParent=" + bID;
		}
	}
	/// <summary>
	/// Gives the same result as LoadBauGeometrie but uses DataTable.Select. That returns row arrays
	/// without touching any binding source's filter or position, so nothing needs restoring after
	/// the recursion.
	/// </summary>
	private void TLoadBauGeometrie(string bID)
	{
		DataTable tBauGeo = GetTable("BaugruppeHatGeometrie");
		DataRow[] RowBauGeo = tBauGeo.Select("BaugruppeID=" + bID, "GeometrieID ASC");
		DataTable tGeo = GetTable("Geometrie");
		for (int i = 0; i < RowBauGeo.Length; i++)
		{
			if (tGeo.Select("GeometrieID=" + RowBauGeo[i]["GeometrieID"].ToString()).Length < 1)
			{
				Select("SELECT * FROM Geometrie WHERE GeometrieID=" + RowBauGeo[i]["GeometrieID"].ToString(), "Geometrie", false);
			}
		}

		DataTable tBauBau = GetTable("BaugruppeHatBaugruppe");
		DataRow[] RowBauBau = tBauBau.Select("BaugruppeIDParent=" + bID, "BaugruppeIDChild ASC");
		for (int j = 0; j < RowBauBau.Length; j++)
			TLoadBauGeometrie(RowBauBau[j]["BaugruppeIDChild"].ToString());
	}
	/// <summary>
	/// Builds the table structure from an XML schema file. If reading fails, the base is disposed
	/// before the exception is rethrown.
	/// </summary>
	public DBConn(string SchemaPath)
	{
		try
		{
			DSet = new DataSet();
			DSet.ReadXmlSchema(SchemaPath);
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}

	/// <summary>
	/// Starts with an empty DataSet and creates the mutex field, with the same dispose-and-rethrow
	/// on failure.
	/// </summary>
	public DBConn()
	{
		try
		{
			DSet = new DataSet();
			mut = new System.Threading.Mutex();
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}
	private void FastDispose()
	{
		// do base cleaning thats needed each time
		Connection.Close();
	}
	public void FillAllTables()
	{
		// FillAllTablesEG ends by clearing Geometrie, so the full Geometrie load must come after
		// it.
		FillAllTablesEG();
		Select("SELECT * FROM Geometrie", "Geometrie", true);
	}
	/// <summary>
	/// Bulk-loads every table except Geometrie, then clears Geometrie so that it holds only rows
	/// fetched later on demand for one object.
	/// </summary>
	public void FillAllTablesEG()
	{
		Select("SELECT * FROM Objekt", "Objekt", true);
		Select("SELECT * FROM ObjektTyp", "ObjektTyp", true);
		Select("SELECT * FROM SetHatObjekt", "SetHatObjekt", true);
		Select("SELECT * FROM Baugruppe", "Baugruppe", true);
		Select("SELECT * FROM ObjektHatBaugruppe", "ObjektHatBaugruppe", true);
		Select("SELECT * FROM BaugruppeHatBaugruppe", "BaugruppeHatBaugruppe", true);
		Select("SELECT * FROM BaugruppeHatGeometrie", "BaugruppeHatGeometrie", true);
		Select("SELECT * FROM BaugruppeHatVariation", "BaugruppeHatVariation", true);
		Select("SELECT * FROM Material", "Material", true);
		Select("SELECT * FROM Materialdefinition", "Materialdefinition", true);
		Select("SELECT * FROM Variation", "Variation", true);
		Select("SELECT * FROM GeometrieHatVariation", "GeometrieHatVariation", true);
		Select("SELECT * FROM BaugruppeHatPunktgruppe", "BaugruppeHatPunktgruppe", true);
		Select("SELECT * FROM Punktgruppe", "Punktgruppe", true);
		Select("SELECT * FROM PunktgruppeHatPunkt", "PunktgruppeHatPunkt", true);
		Select("SELECT * FROM Punkt", "Punkt", true);
		Select("SELECT * FROM PunktTyp", "PunktTyp", true);
		DSet.Tables["Geometrie"].Clear();
	}
	/// <summary>
	/// For each assembly linked to ObjektID, makes that assembly the current row of bsBau and loads
	/// its geometry tree. LoadBauGeometrie changes only bsBauGeo and bsBauBau, so the bsObjBau
	/// filter and positions stay valid across iterations.
	/// </summary>
	public void LoadGeometrie(string ObjektID)
	{
		bsObjBau.Filter = "ObjektID=" + ObjektID;
		var assemblyCount = bsObjBau.Count;
		for (int i = 0; i < assemblyCount; i++)
		{
			bsObjBau.Position = i;
			DataRow rowOBau = ((DataRowView)bsObjBau.Current).Row;
			bsBau.Position = bsBau.Find("BaugruppeID", rowOBau["BaugruppeID"]);
			DataRow rowBau = ((DataRowView)bsBau.Current).Row;
			string bID = rowOBau["BaugruppeID"].ToString();
			LoadBauGeometrie(bID);
		}
	}
	/// <summary>
	/// Inlines the first level of TLoadBauGeometrie for each assembly of the object and recurses
	/// for child assemblies. Unlike LoadGeometrie, it leaves the current row of bsBau unchanged.
	/// </summary>
	public void TLoadGeometrie(string ObjektID)
	{
		DataRow[] RowObjBau = GetTable("ObjektHatBaugruppe").Select("ObjektID=" + ObjektID, "BaugruppeID ASC");
		for (int i = 0; i < RowObjBau.Length; i++)
		{
			string bID = RowObjBau[i]["BaugruppeID"].ToString();
			DataTable tBauGeo = GetTable("BaugruppeHatGeometrie");
			DataRow[] RowBauGeo = tBauGeo.Select("BaugruppeID=" + bID, "GeometrieID ASC");
			DataTable tGeo = GetTable("Geometrie");
			for (int j = 0; j < RowBauGeo.Length; j++)
			{
				if (tGeo.Select("GeometrieID=" + RowBauGeo[j]["GeometrieID"].ToString()).Length < 1)
				{
					Select("SELECT * FROM Geometrie WHERE GeometrieID=" + RowBauGeo[j]["GeometrieID"].ToString(), "Geometrie", false);
				}
			}

			DataTable tBauBau = GetTable("BaugruppeHatBaugruppe");
			DataRow[] RowBauBau = tBauBau.Select("BaugruppeIDParent=" + bID, "BaugruppeIDChild ASC");
			for (int k = 0; k < RowBauBau.Length; k++)
				TLoadBauGeometrie(RowBauBau[k]["BaugruppeIDChild"].ToString());
		}
	}
	/// <summary>
	/// Creates the binding sources inside comp so they are disposed with that container. This must
	/// run before BindAllEg, which passes these fields on.
	/// </summary>
	public void InitBinding(System.ComponentModel.IContainer comp)
	{
		bsObj = new BindingSource(comp);
		bsObjTyp = new BindingSource(comp);
		bsSetObj = new BindingSource(comp);
		bsBau = new BindingSource(comp);
		bsObjBau = new BindingSource(comp);
		bsBauBau = new BindingSource(comp);
		bsBauGeo = new BindingSource(comp);
		bsBauVar = new BindingSource(comp);
		bsMat = new BindingSource(comp);
		bsMatDef = new BindingSource(comp);
		bsVar = new BindingSource(comp);
		bsGeoVar = new BindingSource(comp);
		bsGeo = new BindingSource(comp);
	}
	/// <summary>
	/// Attaches each of the thirteen sources to the table of the same role, including Geometrie,
	/// which stays empty until loaded.
	/// </summary>
	public void BindAllEg()
	{
		BindBindingSource(bsObj, "Objekt");
		BindBindingSource(bsObjTyp, "ObjektTyp");
		BindBindingSource(bsSetObj, "SetHatObjekt");
		BindBindingSource(bsBau, "Baugruppe");
		BindBindingSource(bsObjBau, "ObjektHatBaugruppe");
		BindBindingSource(bsBauBau, "BaugruppeHatBaugruppe");
		BindBindingSource(bsBauGeo, "BaugruppeHatGeometrie");
		BindBindingSource(bsBauVar, "BaugruppeHatVariation");
		BindBindingSource(bsMat, "Material");
		BindBindingSource(bsMatDef, "Materialdefinition");
		BindBindingSource(bsVar, "Variation");
		BindBindingSource(bsGeoVar, "GeometrieHatVariation");
		BindBindingSource(bsGeo, "Geometrie");
	}

	#region IDisposable Support
        /// <summary>
        /// When disposing, the connection is closed first. The finally block runs base.Dispose even
        /// if Close throws, and the return keeps it from running a second time. On the finalizer
        /// path, where disposing is false, the connection is not touched and only the base cleanup
        /// runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    FastDispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }

            base.Dispose(disposing);
        }
	#endregion
}
