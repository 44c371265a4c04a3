/*
 * Loads one point's coordinates, two direction vectors and point-type attributes from in-memory
 * tables, then writes it as VRML Transform nodes to Global.stw. Call read_val first, then
 * writeVRML to open a group and later writeClose with the same rota value to emit the matching
 * brackets. RotateClose carries the rotation's closing text from writeVRML to writeClose. Verk
 * stays -2 until read_val finds a point-type row, and while it is -2 both write methods output
 * nothing. Resource is a bare Windows Forms form whose properties come from its resource file and
 * whose Dispose releases its component container first.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable 0105
#pragma warning restore 0105

using ComponentFactory.Krypton.Toolkit;

namespace DRAMETRO
{
  /***********/
  // Point class
  public class DRAMETROPoint : IDisposable
  {
    private int PID;
    private int Verk;
    private int pointtype;
    private int Wechsel;
    private String vLR;
    private double cordX;
    private double cordY;
    private double cordZ;
    private double v1X;
    private double v1Y;
    private double v1Z;
    private double v2X;
    private double v2Y;
    private double v2Z;
    private String Bez;
    private String RotateClose;

    /// <summary>
    /// DBMod is not used here. Verk, Wechsel, PID and pointtype start at -2 as a "not loaded"
    /// marker, while vLR and RotateClose stay null.
    /// </summary>
    public DRAMETROPoint(ref DRAMETRO_DB DBMod)
    {
      PID = -2;
      pointtype = -2;
      cordX = 0;
      cordY = 0;
      cordZ = 0;
      v1X = 0;
      v1Y = 0;
      v1Z = 0;
      v2X = 0;
      v2Y = 0;
      v2Z = 0;
      Verk = -2;
      Wechsel = -2;
      Bez = "";
    }
    private void FinalRelease()
    {
    }

    public void read_val(ref DRAMETRO_DB DBMod, ref DBConn dbcon, int ID)
    {
      // An ID of -1 leaves every field at its constructor value.
      if (ID != -1)
      {
        String tblPnkt = DBMod.Punkt.TableName;
        String tblPTyp = DBMod.PunktTyp.TableName;


        // Columns Punkt
        String cPID = DBMod.Punkt.PunktIDColumn.ColumnName;
        String cX = DBMod.Punkt.KoordinateXColumn.ColumnName;
        String cY = DBMod.Punkt.KoordinateYColumn.ColumnName;
        String cZ = DBMod.Punkt.KoordinateZColumn.ColumnName;
        String cV1X = DBMod.Punkt.Vektor1XColumn.ColumnName;
        String cV1Y = DBMod.Punkt.Vektor1YColumn.ColumnName;
        String cV1Z = DBMod.Punkt.Vektor1ZColumn.ColumnName;
        String cV2X = DBMod.Punkt.Vektor2XColumn.ColumnName;
        String cV2Y = DBMod.Punkt.Vektor2YColumn.ColumnName;
        String cV2Z = DBMod.Punkt.Vektor2ZColumn.ColumnName;

        //Columns PunktTyp
        String cPTyp = DBMod.PunktTyp.PunktTypColumn.ColumnName;
        String cBez = DBMod.PunktTyp.BezeichnungColumn.ColumnName;
        String cVar = DBMod.PunktTyp.VarAuswahlColumn.ColumnName;
        String cVerk = DBMod.PunktTyp.VerknuepfungColumn.ColumnName;
        String cWGr = DBMod.PunktTyp.WechselgruppeColumn.ColumnName;


        PID = ID;
        // Indexing [0] throws if no Punkt row matches the ID.
        DataRow PktRow = dbcon.GetTable(tblPnkt).Select(cPID + "=" + ID)[0];

        DataRow[] PTypRow = dbcon.GetTable(tblPTyp).Select(cPTyp + "=" + PktRow[cPTyp].ToString());

        this.pointtype = (int)PktRow[cPTyp];
        // Coordinates and vectors are copied only when the point type exists, so a missing type
        // keeps them at 0 and Verk at -2.
        if (PTypRow.Length > 0)
        {
          Bez = PTypRow[0][cBez].ToString();
          // A DBNull column turns into an empty string through ToString, so an absent link maps to
          // -1 instead of failing the int cast.
          if (!String.IsNullOrEmpty(PTypRow[0][cVerk].ToString()))
          {
            Verk = (int)PTypRow[0][cVerk];
          }
          else
            Verk = -1;
          if (!String.IsNullOrEmpty(PTypRow[0][cWGr].ToString()))
          {
            Wechsel = (int)PTypRow[0][cWGr];
          }
          else
            Wechsel = -1;
          vLR = PTypRow[0][cVar].ToString();
          cordX = (double)PktRow[cX];
          cordY = (double)PktRow[cY];
          cordZ = (double)PktRow[cZ];
          v1X = (double)PktRow[cV1X];
          v1Y = (double)PktRow[cV1Y];
          v1Z = (double)PktRow[cV1Z];
          v2X = (double)PktRow[cV2X];
          v2Y = (double)PktRow[cV2Y];
          v2Z = (double)PktRow[cV2Z];
        }

      }
    }

    public void writeVRML(bool rota)
    {
      // Cleared on every call so a rotation close from an earlier call is not written again by
      // writeClose.
      RotateClose = "";
      if (Verk > -2)
      {
        String line;


        if (rota)
        {
          line = "#No translation";
          // A point exactly at the origin gets only a "#No translation" comment and no Transform
          // node.
          double sum = System.Math.Abs(cordY) + System.Math.Abs(cordX);
          if (System.Math.Abs(cordZ) + sum != 0)
          {
            // Replacing commas keeps the VRML numbers valid under cultures that format decimals
            // with a comma.
            String zText = Convert.ToString(-cordZ).Replace(',', '.');
            String yText = Convert.ToString(-cordY).Replace(',', '.');
            String xText = Convert.ToString(-cordX).Replace(',', '.');

            // Each coordinate is negated. For example, (1.5, -2, 0.5) gives
            // "translation -1.5 2 -0.5".
            line = "#PointGroup\nTransform {\ntranslation " + xText + " " + yText + " " + zText + "\nchildren[";
            
          }
          Global.stw.WriteLine(line);
          if (Global.useHP)
          {
            // Each component of v1 that is exactly 1 or -1 is kept and every other one becomes 0,
            // with a fixed angle of about pi/2. For example, v1 = (0, -1, 0.3) gives "rotation 0
            // -1 0 1.57079632".
            line = "\nTransform { \nrotation";

            if (v1X != 1 && v1X != -1)
            {
              line = line + " 0";
            }
            else
            {
              line = line + " " + Convert.ToString(v1X);
            }

            if (v1Y != 1 && v1Y != -1)
            {
              line = line + " 0";
            }
            else
            {
              line = line + " " + Convert.ToString(v1Y);
            }

            if (v1Z != 1 && v1Z != -1)
            {
              line = line + " 0";
            }
            else
            {
              line = line + " " + Convert.ToString(v1Z);
            }
            line = line + " 1.57079632";
            line = line + "\nchildren[";

            // Stored so that writeClose can close this nested Transform.
            RotateClose = RotateClose + "\n]\n}";
            Global.stw.WriteLine(line);  


          }
        }
        else
        {
          line = "#No translation";
          double sum = System.Math.Abs(cordY) + System.Math.Abs(cordX);
          if (System.Math.Abs(cordZ) + sum != 0)
          {
            String zText = Convert.ToString(cordZ).Replace(',', '.');
            String yText = Convert.ToString(cordY).Replace(',', '.');
            String xText = Convert.ToString(cordX).Replace(',', '.');

            line = "#PointGroup\nTransform {\ntranslation " + xText + " " + yText + " " + zText + "\nchildren[";
          }
          Global.stw.WriteLine(line);

        }


      }

    } // writeVRML(Bool)

    public void writeClose(bool rota)
    {
      if (Verk > -2)
      {
        String close = "";
        // Repeats the origin test from writeVRML so a closing bracket is written only if a
        // translation Transform was opened. Otherwise an empty line is written.
        double sum = System.Math.Abs(cordY) + System.Math.Abs(cordX);
        if (System.Math.Abs(cordZ) + sum != 0)
        {
          close = "]\n}";
        }
        Global.stw.WriteLine(close);
        // The rotation close is written only when rota is true and writeVRML actually opened a
        // rotation node.
        if (rota && !String.IsNullOrEmpty(RotateClose))
        {
          Global.stw.WriteLine(RotateClose);
        }
      }
    } // writeClose(Bool)

    public int isHand()
    {
      // Returns the point type only for types without a link value (Verk -1). Linked types and
      // unloaded points give -1.
      if (Verk == -1)
      {
        return pointtype;
      }
      return -1;
    } // isHand()
    

    public int getVerk()
    {
      return Verk;
    }

    /// <summary>
    /// Holds no resources, so there is nothing to release for either value of disposing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  } // Point class

  /***********/
  // Resource Class
  public class Resource : Form
  {
    private System.ComponentModel.IContainer components;
    public Resource()
    {
      bool initialized = false;
      try
      {
        InitializeComponent();
        // initialized stays false if InitializeComponent throws. The finally block then disposes the
        // half-built form.
        initialized = true;
      }
      finally
      {
        if (!initialized)
        {
          base.Dispose(true);
        }
      }
    }
    private void FinalRelease()
    {
      if (this.components != null)
      {
        this.components.Dispose();
      }
    }
    /// <summary>
    /// SuspendLayout and ResumeLayout(false) group the property changes so that layout does not run
    /// after each one.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resource));
      this.SuspendLayout();
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = null;
      this.Font = null;
      this.Icon = null;
      this.Name = "Resource";
      this.ResumeLayout(false);
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // When disposing, the components are released first, and the finally block still disposes
      // the base form if FinalRelease throws. The return skips the second base call. A finalizer
      // call only runs base.Dispose(false).
      if (disposing)
      {
        try
        {
          this.FinalRelease();
          return;
        }
        finally
        {
          base.Dispose(true);
        }
      }
      base.Dispose(disposing);
    }
  } // Resource Class
} // namespace
