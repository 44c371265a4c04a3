/*
 * Turns the translation, rotation and scale cells of one database row into doubles, then into
 * opening text for nested Transform nodes with a children list. The constructor takes the column
 * names from DBMod.ObjektHatBaugruppe, and read_val fills the nine value fields from a DataRow.
 * Each generator method returns either an opening text or a "#No ..." line, and stores the
 * matching closing text in its own field. The caller writes the opener and the nested content,
 * then the text from the matching get...Close method, which also clears that field.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

/// <summary>
/// Die Klasse rechnet alle Translations-, Rotations- und Skalierungswerte
/// aus der Datenbank aus und macht sie fuer den Writer bereit.
/// </summary>
namespace DRAMETRO
{
    /// <summary>
    /// Holds one row's transform at a time. The values stay until the next successful read_val
    /// call, and each close field belongs to exactly one generator method.
    /// </summary>
    public class DRAMETROTransformation : IDisposable
    {
        // Koordinaten
        public double transX;
        public double transY;
        public double transZ;

        /// <summary>
        /// Rotation per axis, read with 10 rounding digits. A value of zero means no rotation node
        /// for that axis.
        /// </summary>
        public double rotaX;
        public double rotaY;
        public double rotaZ;

        /// <summary>
        /// Scale per axis, with identity value 1. It is read by a direct cast, without rounding.
        /// </summary>
        public double skalX;
        public double skalY;
        public double skalZ;
        /// <summary>
        /// Column names set in the constructor. read_val indexes the row by these names, so the row
        /// must come from a table that uses the same names.
        /// </summary>
        public string CtransX;
        public string CtransY;
        public string CtransZ;

        public string CrotaX;
        public string CrotaY;
        public string CrotaZ;

        public string CskalX;
        public string CskalY;
        public string CskalZ;


        // Erzeugte Strings

        public string TranslateClose;
        /// <summary>
        /// Each holds "]\n}" after its generator opened a node, and "" otherwise. RotateClose can
        /// hold several closers. Each is read and cleared through its get method.
        /// </summary>
        public string TranslateManClose;
        public string ScaleClose;
        public string RotateClose;
        public string RotateXClose;
        public string RotateYClose;
        public string RotateZClose;

        /// <summary>
        /// Gibt einen string mit der Skalierung multipliziert und auf eine positive Anzahl von Stellen gerundet als Double zurueck.
        /// </summary>
        /// <param name="txt">String mit dem zu parsenden Wert</param>
        /// <param name="scl">Skalierung</param>
        /// <param name="pos">Rundungsstellen</param>
        /// <returns></returns>
        public double DoRound(string txt, double scl, int pos)
        {
            // An empty string skips rounding and goes straight to double.Parse below, which throws
            // FormatException. read_val catches that and uses its defaults, so an empty or DBNull
            // cell (DBNull prints as "") ends up as 0.
            if (txt != "")
            {
                double rounded;
                string txrnd;

                rounded = System.Math.Round(System.Convert.ToDouble(txt) * scl, pos);
                txrnd = System.Convert.ToString(rounded);

                // Behebung von kleinen Abweichungen der DOuble-Berechnung des C#-Compilers
                if (pos > 0)
                {
                    // Very small or very large results print in exponent form, and the loop lowers
                    // the digit count one step at a time until the text has no "E". Example:
                    // "0.00001" with pos 13 prints "1E-05" for every pos from 12 down to 5, then
                    // rounds to 0 at pos 4 and prints "0", so the method returns 0.
                    while (txrnd.Contains("E"))
                    {
                        pos--;
                        rounded = System.Math.Round(System.Convert.ToDouble(txt) * scl, pos);
                        txrnd = System.Convert.ToString(rounded);

                        // Stops at zero digits even if the text still has an exponent, as for
                        // 1E+16, whose text keeps the "E" at any digit count. double.Parse still
                        // accepts that form.
                        if (pos <= 0)
                        {
                            break;
                        }
                    }
                }
                return double.Parse(txrnd);
            }

            return double.Parse(txt);

        }

        /// <summary>
        /// Initialisiert die Klasse mit dem Datenbankmodul.
        /// </summary>
        /// <param name="DBMod"></param>
        public DRAMETROTransformation(ref DRAMETRO_DB DBMod)
        {

            // Identity defaults are no translation, no rotation and scale 1, so the generators
            // emit only "#No ..." lines until read_val finds values.
            transX = 0;
            transY = 0;
            transZ = 0;

            rotaX = 0;
            rotaY = 0;
            rotaZ = 0;

            skalX = 1;
            skalY = 1;
            skalZ = 1;

            // read_val looks up the row cells by these column names.
            CtransX = DBMod.ObjektHatBaugruppe.TranslationXColumn.ColumnName;
            CtransY = DBMod.ObjektHatBaugruppe.TranslationYColumn.ColumnName;
            CtransZ = DBMod.ObjektHatBaugruppe.TranslationZColumn.ColumnName;

            CrotaX = DBMod.ObjektHatBaugruppe.RotationXColumn.ColumnName;
            CrotaY = DBMod.ObjektHatBaugruppe.RotationYColumn.ColumnName;
            CrotaZ = DBMod.ObjektHatBaugruppe.RotationZColumn.ColumnName;

            CskalX = DBMod.ObjektHatBaugruppe.SkalierungXColumn.ColumnName;
            CskalY = DBMod.ObjektHatBaugruppe.SkalierungYColumn.ColumnName;
            CskalZ = DBMod.ObjektHatBaugruppe.SkalierungZColumn.ColumnName;

            // Erzeugte Strings
            string nix = "";
            // All close fields start empty, so a get...Close call before any generator returns "".
            TranslateClose = nix;
            TranslateManClose = nix;
            ScaleClose = nix;
            RotateClose = nix;
            RotateXClose = nix;
            RotateYClose = nix;
            RotateZClose = nix;
        }

        private void ReleaseResources()
        {
        }


        /// <summary>
        /// Die Schleife holt sich die Translations- Rotations- und Skalierungswerte aus der Datenbank und
        /// wandelt diese Werte in Double-Werte um.
        /// </summary>
        /// <param name="tdr"></param>
        public void read_val(DataRow tdr)
        {
            // A null row leaves all nine values as they were after the previous row or the
            // constructor.
            if (tdr == null) //kein Koordinatenwert
                return;

            else
            {
                try
                {
                    string ss = "nope"; //DEBUG Behelf weil der check im Trycatch geschieht
                    // Only the X translation column is checked. If it exists, Y and Z are read
                    // unchecked, and a missing Y or Z column throws into the catch.
                    if (tdr.Table.Columns.IndexOf(CtransX) != -1)
                    {
                        ss = tdr[CtransX].ToString(); //Absichtlich, um zu wissen wo der Fehler war. Funktioniert in schoen strukturierten Systemen sehr gut

                        //korrektur der skalierung
                        transX = DoRound(tdr[CtransX].ToString(), 1, 13);
                        // Translations keep 13 digits. If any of the three conversions throws, the
                        // catch resets all three to 0, so a row never yields a partial
                        // translation.
                        transY = DoRound(tdr[CtransY].ToString(), 1, 13);
                        transZ = DoRound(tdr[CtransZ].ToString(), 1, 13);
                    }
                    else
                    {
                        transX = 0;
                        transY = 0;
                        transZ = 0;
                    }
                }
                catch (Exception)
                {
                    transX = 0;
                    transY = 0;
                    transZ = 0;
                }


                try
                {
                    //korrektur der skalierung
                    rotaX = DoRound(tdr[CrotaX].ToString(), 1, 10);
                    rotaY = DoRound(tdr[CrotaY].ToString(), 1, 10);
                    rotaZ = DoRound(tdr[CrotaZ].ToString(), 1, 10);
                }
                catch (Exception)
                {
                    rotaX = 0;
                    rotaY = 0;
                    rotaZ = 0;
                }

                try
                {
                    // This is an unboxing cast, so it succeeds only when the cell holds a double.
                    // DBNull or any other stored type throws InvalidCastException, and all three
                    // scales fall back to 1.
                    skalX = ((double)tdr[CskalX]);
                    skalY = ((double)tdr[CskalY]);
                    skalZ = ((double)tdr[CskalZ]);
                }
                catch (Exception)
                {
                    skalX = 1;
                    skalY = 1;
                    skalZ = 1;
                }
            }
        }

        public string WriteDouble(double val)
        {
            // Current-culture text with the comma swapped for a dot. Under a German culture, 1.5
            // prints "1,5" and is returned as "1.5". The generators do the same conversion inline.
            return val.ToString().Replace(',', '.');
        }

        /// <summary>
        /// Translation erzeugen.
        /// </summary>
        /// <returns></returns>
        public string translate()
        {
            string returnval = "#No translation";
            // Resetting on every call means the stored closer always matches the latest call.
            // Calling translate twice before getTranslateClose therefore leaves only one closer.
            TranslateClose = "";
            string transZs;
            string transYs;
            string transXs;
            string sep;
            // The sum of absolute values is zero only when all three translations are zero, so any
            // single nonzero axis writes the node.
            double tsum = System.Math.Abs(transY) + System.Math.Abs(transX);

            if (System.Math.Abs(transZ) + tsum != 0)
            {
                transZs = transZ.ToString().Replace(',', '.');
                transYs = transY.ToString().Replace(',', '.');
                transXs = transX.ToString().Replace(',', '.');

                sep = " ";
                // Example: transX 1.5, transY 0, transZ -2 gives "Transform {\ntranslation 1.5 0
                // -2\nchildren[", which is closed later by "]\n}".
                returnval = "Transform {\n"
                    + "translation " + transXs + sep + transYs + sep + transZs + "\n"
                        + "children[";

                TranslateClose = "]\n}";
            }
            return returnval;
        }

        /// <summary>
        /// Function to generate translations based on given values instead of data from the DB.
        /// </summary>
        /// <param name="tX">Translations-Wert</param>
        /// <param name="tY">Translations-Wert</param>
        /// <param name="tZ">Translations-Wert</param>
        /// <returns></returns>
        public string translateMan(double tX, double tY, double tZ)
        {
            string returnval = "#No translation";
            // Uses its own close field, so a manual translation node can wrap, or sit inside, a
            // database translation node without their closers mixing.
            TranslateManClose = "";
            string transZs;
            string transYs;
            string transXs;
            string sep;
            // Same zero test as translate, applied to the parameters instead of the fields.
            double tsum = System.Math.Abs(tX) + System.Math.Abs(tY);

            if (System.Math.Abs(tZ) + tsum != 0)
            {
                transZs = tZ.ToString().Replace(',', '.');
                transYs = tY.ToString().Replace(',', '.');
                transXs = tX.ToString().Replace(',', '.');

                sep = " ";
                returnval = "Transform {\n"
                    + "translation " + transXs + sep + transYs + sep + transZs + "\n"
                        + "children[";

                TranslateManClose = "]\n}";
            }
            return returnval;
        }

        /// <summary>
        /// Skallierung erzeugen.
        /// </summary>
        /// <returns></returns>
        public string scale()
        {
            // Absolute values are compared, so a factor of -1 counts like 1 and scales (-1, 1, 1)
            // yield "#No scale". Any other factor on any axis writes all three, e.g. (2, 1, 1)
            // gives "scale 2 1 1".
            string returnval;
            returnval = "#No scale";
            ScaleClose = "";
            //Teste auf einheitsmatrix
            if (System.Math.Abs(skalX) != 1 || System.Math.Abs(skalY) != 1 || System.Math.Abs(skalZ) != 1)
            {

                string skalXs;
                string skalYs;
                string skalZs;
                string sep;
                

                skalZs = skalZ.ToString().Replace(',', '.');
                skalYs = skalY.ToString().Replace(',', '.');
                skalXs = skalX.ToString().Replace(',', '.');

                sep = " ";
                returnval = "Transform {\n"
                    + "scale " + skalXs + sep + skalYs + sep + skalZs + "\n"
                        + "children[";

                ScaleClose = "]\n}";
            }
            return returnval;

        }

        /// <summary>
        /// Rotationen erzeugen.
        /// </summary>
        /// <returns></returns>
        public string rotateAll()
        {
            string returnval;
            string rotaXs;
            string rotaYs;
            string rotaZs;

            returnval = "#No rotation";
            RotateClose = "";
            // When any rotation is nonzero, one nested node per nonzero axis is built in X, Y, Z
            // order, so X is outermost. Each node uses axis-angle form: three axis components,
            // then the angle.
            double tsum = System.Math.Abs(rotaY) + System.Math.Abs(rotaX);

            if (System.Math.Abs(rotaZ) + tsum != 0)
            {
                // In this case the result starts with a newline rather than with "Transform".
                returnval = "";

                if (rotaX != 0)
                {
                    returnval = returnval + "\nTransform { \nrotation";
                    rotaXs = rotaX.ToString().Replace(',', '.');
                    returnval = returnval + " 1 0 0 " + rotaXs;
                    returnval = returnval + "\nchildren[";
                    // Each opened node appends one "\n]\n}", so the number of closers equals the
                    // number of openers. Example: rotaX 0.5, rotaY 0, rotaZ 1 gives two nodes and
                    // two closers.
                    RotateClose = RotateClose + "\n]\n}";
                }
                if (rotaY != 0)
                {
                    returnval = returnval + "\nTransform { \nrotation";
                    rotaYs = rotaY.ToString().Replace(',', '.');
                    returnval = returnval + " 0 1 0 " + rotaYs;
                    returnval = returnval + "\nchildren[";
                    RotateClose = RotateClose + "\n]\n}";
                }

                if (rotaZ != 0)
                {
                    returnval = returnval + "\nTransform { \nrotation";
                    rotaZs = rotaZ.ToString().Replace(',', '.');
                    returnval = returnval + " 0 0 1 " + rotaZs;
                    returnval = returnval + "\nchildren[";
                    RotateClose = RotateClose + "\n]\n}";
                }
            }
            return returnval;
        }


        /// <summary>
        /// Rotation um die X-Achse erzeugen.
        /// </summary>
        /// <returns></returns>
        public string rotateX()
        {

            string returnval = "#No rotationX";
            // The rotateX, rotateY and rotateZ methods each write a single-axis node with its own
            // close field, separate from rotateAll's RotateClose.
            RotateXClose = "";
            if (rotaX != 0)
            {
                string rotaXs;

                rotaXs = rotaX.ToString().Replace(',', '.');
                returnval = "Transform {\n" + "rotation 1 0 0 " + rotaXs + "\n" + "children[";

                RotateXClose = "]\n}";
            }
            return returnval;
        }

        /// <summary>
        /// Rotation um die Y-Achse erzeugen.
        /// </summary>
        /// <returns></returns>
        public string rotateY()
        {

            string returnval = "#No rotationY";
            RotateYClose = "";

            if (rotaY != 0)
            {
                string rotaYs;

                rotaYs = rotaY.ToString().Replace(',', '.');
                returnval = "Transform {\n" + "rotation 0 1 0 " + rotaYs + "\n" + "children[";

                RotateYClose = "]\n}";
            }

            return returnval;
        }

        /// <summary>
        /// Rotation um die Z-Achse erzeugen
        /// </summary>
        /// <returns></returns>
        public string rotateZ()
        {

            string returnval = "#No rotationZ";
            RotateZClose = "";
            if (rotaZ != 0)
            {
                string rotaZs;

                rotaZs = rotaZ.ToString().Replace(',', '.');
                returnval = "Transform {\n" + "rotation 0 0 1 " + rotaZs + "\n" + "children[";

                RotateZClose = "]\n}";
            }
            return returnval;
        }


        /// <summary>
        /// Closetoken fuer Translation zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getTranslateClose()
        {
            // Returns the stored closer and empties the field, so each closer is handed out once.
            // A second call without a new generator call returns "".
            string tmp = TranslateClose;
            TranslateClose = "";
            return tmp;
        }
        /// <summary>
        /// Closetoken for Manual Translations to getTranslateClose.
        /// </summary>
        /// <returns></returns>
        public string getTranslateManClose()
        {
            string tmp = TranslateManClose;
            TranslateManClose = "";
            return tmp;
        }

        /// <summary>
        /// Closetoken fuer Scalierung zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getScaleClose()
        {
            string tmp = ScaleClose;
            ScaleClose = "";
            return tmp;
        }

        /// <summary>
        /// Closetoken fuer Rotationen zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getRotateClose()
        {
            // All closers collected by rotateAll come back together in one string, innermost
            // first, since every closer is identical.
            string tmp = RotateClose;
            RotateClose = "";
            return tmp;
        }

        /// <summary>
        /// Closetoken fuer Rotation um die X-Achse zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getRotateXClose()
        {
            string tmp = RotateXClose;
            RotateXClose = "";
            return tmp;
        }

        /// <summary>
        /// Closetoken fuer Rotation um die Y-Achse zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getRotateYClose()
        {
            string tmp = RotateYClose;
            RotateYClose = "";
            return tmp;
        }

        /// <summary>
        /// Closetoken fuer Rotation um die Z-Achse zurueckgeben.
        /// </summary>
        /// <returns></returns>
        public string getRotateZClose()
        {
            string tmp = RotateZClose;
            RotateZClose = "";
            return tmp;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the public Dispose passes true here. ReleaseResources has an empty body, so
            // disposing changes no state of this object.
            if (disposing)
            {
                this.ReleaseResources();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime that this object needs no finalization. The class declares no
            // finalizer of its own.
            GC.SuppressFinalize(this);
        }
    }
}
