/*
 * Holds a DataSet for a second group of tables, filled through the inherited Conn helpers, and
 * exposes one WinForms BindingSource per table. Callers fill the tables with FillAllTables, create
 * the sources with InitBinding and then attach them with BindAll. The sources stay null until
 * InitBinding runs. Dispose closes the connection before the base cleanup.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

public class DBVConn : Conn, IDisposable
{
	public BindingSource bsAus;
	public BindingSource bsHer;
	public BindingSource bsINS;
	public BindingSource bsInfo;
	public BindingSource bsMer;
	public BindingSource bsObj;
	public BindingSource bsObjDat;
	public BindingSource bsObjMer;
	public BindingSource bsSetObj;
	public BindingSource bsZu;
	/// <summary>
	/// Reads the table structure from an XML schema file. On failure the base is disposed and the
	/// exception rethrown.
	/// </summary>
	public DBVConn(string SchemaPath)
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
	public DBVConn()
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
	/// <summary>
	/// Loads all ten tables completely in a fixed order; nothing here is fetched on demand.
	/// </summary>
	public void FillAllTables()
	{
		Select("SELECT * FROM Auspraegung", "Auspraegung", true);
		Select("SELECT * FROM Hersteller", "Hersteller", true);
		Select("SELECT * FROM IndividuellesNummernschema", "IndividuellesNummernschema", true);
		Select("SELECT * FROM Info", "Info", true);
		Select("SELECT * FROM Merkmal", "Merkmal", true);
		Select("SELECT * FROM Objekt", "Objekt", true);
		Select("SELECT * FROM ObjektHatDatei", "ObjektHatDatei", true);
		Select("SELECT * FROM ObjektHatMerkmal", "ObjektHatMerkmal", true);
		Select("SELECT * FROM SetHatObjekt", "SetHatObjekt", true);
		Select("SELECT * FROM Zuordnung", "Zuordnung", true);
	}
	/// <summary>
	/// Creates the sources in comp so the container disposes them; this must run before BindAll.
	/// </summary>
	public void InitBinding(System.ComponentModel.IContainer comp)
	{
		bsAus = new BindingSource(comp);
		bsHer = new BindingSource(comp);
		bsINS = new BindingSource(comp);
		bsInfo = new BindingSource(comp);
		bsMer = new BindingSource(comp);
		bsObj = new BindingSource(comp);
		bsObjDat = new BindingSource(comp);
		bsObjMer = new BindingSource(comp);
		bsSetObj = new BindingSource(comp);
		bsZu = new BindingSource(comp);
	}
	public void BindAll()
	{
		BindBindingSource(bsAus, "Auspraegung");
		BindBindingSource(bsHer, "Hersteller");
		BindBindingSource(bsINS, "IndividuellesNummernschema");
		BindBindingSource(bsInfo, "Info");
		BindBindingSource(bsMer, "Merkmal");
		BindBindingSource(bsObj, "Objekt");
		BindBindingSource(bsObjDat, "ObjektHatDatei");
		BindBindingSource(bsObjMer, "ObjektHatMerkmal");
		BindBindingSource(bsSetObj, "SetHatObjekt");
		BindBindingSource(bsZu, "Zuordnung");
	}

	#region IDisposable Support
        /// <summary>
        /// Closes the connection only on explicit disposal. The finally block makes sure
        /// base.Dispose runs once, even if Close throws.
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
