/*
 * Loads one Material row and its Materialdefinition row and turns them into the VRML appearance of
 * a Shape. read_val must run first: it fills the colour fields and the texture name, and takes the
 * cache and database paths from DBConn. getMaterial builds the appearance text, copies any texture
 * into the cache as a side effect, and arms the closing line. getMaterialClose hands that line out
 * only once, so the two methods are called as a pair for each Shape, as ARGEBAU_GEO.writeVRML
 * does.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAMETRO
{
    public class ARGEMAT : IDisposable
    {
        // Fields
        private ValueType MID;
        /// <summary>
        /// ID of the Materialdefinition row that holds the colour values, taken from the material
        /// row.
        /// </summary>
        private ValueType MdefID;
        /// <summary>
        /// Texture repeat flags for the S and T directions. They are false when the column holds
        /// anything but true.
        /// </summary>
        private bool repeats;
        private bool repeatt;
        /// <summary>
        /// Texture file name, looked up under the mat folder of DBPath. An empty name means no
        /// texture.
        /// </summary>
        private string texture;
        /// <summary>
        /// Diffuse, emissive and specular colour channels, plus the scalar lighting values, copied
        /// unchanged from the definition row.
        /// </summary>
        private double difr;
        private double difg;
        private double difb;
        private double ambient;
        private double shine;
        private double emr;
        private double emg;
        private double emb;
        private double ireflex;
        private double specr;
        private double specg;
        private double specb;
        private double trans;
        private string Name;
        /// <summary>
        /// CachePath and DBPath start as "./" and are replaced by read_val. CachePath is joined to
        /// the file name with no separator of its own, so it needs to end with one.
        /// </summary>
        private string CachePath;
        private string DBPath;
        private string Cbez;
        private string CMID;
        private string CMdefID;
        private string Crepeats;
        private string Crepeatt;
        private string Ctexture;
        private string Cdifr;
        private string Cdifg;
        private string Cdifb;
        private string Cambient;
        private string Cshine;
        private string Cemr;
        private string Cemg;
        private string Cemb;
        private string Cireflex;
        private string Cspecr;
        private string Cspecg;
        private string Cspecb;
        private string TMat;
        private string TMatdef;
        private string Ctrans;
        /// <summary>
        /// Closing line for the appearance. getMaterial sets it and getMaterialClose clears it.
        /// </summary>
        private string MaterialClose;

        // Methods
        public ARGEMAT(ref DRAMETRO_DB DBMod)
        {
            this.MID = -1;
            this.MdefID = -1;
            this.repeats = false;
            this.repeatt = false;
            this.difr = 0.0;
            this.difg = 0.0;
            this.difb = 0.0;
            this.ambient = 0.0;
            this.shine = 0.0;
            this.emr = 0.0;
            this.emg = 0.0;
            this.emb = 0.0;
            this.ireflex = 0.0;
            this.specr = 0.0;
            this.specg = 0.0;
            this.specb = 0.0;
            this.trans = 0.0;
            this.Name = "NO_NAME";
            this.CachePath = "./";
            this.DBPath = "./";
            this.texture = "";
            this.MaterialClose = "";
            this.Cbez = DBMod.Material.BezeichnungColumn.ColumnName;
            this.CMID = DBMod.Material.MaterialIDColumn.ColumnName;
            this.CMdefID = DBMod.Material.MaterialDefIDColumn.ColumnName;
            this.Crepeats = DBMod.Material.RepeatSColumn.ColumnName;
            this.Crepeatt = DBMod.Material.RepeatTColumn.ColumnName;
            this.Ctexture = DBMod.Material.TexturDateiColumn.ColumnName;
            this.Cdifr = DBMod.Materialdefinition.DiffuseRColumn.ColumnName;
            this.Cdifg = DBMod.Materialdefinition.DiffuseGColumn.ColumnName;
            this.Cdifb = DBMod.Materialdefinition.DiffuseBColumn.ColumnName;
            this.Cambient = DBMod.Materialdefinition.AmbientIntensityColumn.ColumnName;
            this.Cshine = DBMod.Materialdefinition.ShininessColumn.ColumnName;
            this.Cemr = DBMod.Materialdefinition.EmissiveRColumn.ColumnName;
            this.Cemg = DBMod.Materialdefinition.EmissiveGColumn.ColumnName;
            this.Cemb = DBMod.Materialdefinition.EmissiveBColumn.ColumnName;
            this.Cireflex = DBMod.Materialdefinition.IdealeReflexionColumn.ColumnName;
            this.Cspecr = DBMod.Materialdefinition.SpecularRColumn.ColumnName;
            this.Cspecg = DBMod.Materialdefinition.SpecularGColumn.ColumnName;
            this.Cspecb = DBMod.Materialdefinition.SpecularBColumn.ColumnName;
            this.Ctrans = DBMod.Materialdefinition.TransparencyColumn.ColumnName;
            this.TMat = DBMod.Material.TableName;
            this.TMatdef = DBMod.Materialdefinition.TableName;
        }

        private void ReleaseResources()
        {
            return;
        }

        /// <summary>
        /// Loads the Material row mID and its Materialdefinition into the fields. The paths come
        /// from dbcon, so CopyMaterial puts the texture into the cache beside the scene.
        /// </summary>
        public void read_val(ref DBConn dbcon, ValueType mID)
        {
            if (mID != null)
            {
                this.MID = mID;
                this.CachePath = dbcon.getCachePath();
                this.DBPath = dbcon.getDBPath();
                // Both rows must be in bsMat and bsMatDef; a negative index from Find makes the
                // row lookup throw.
                DataRow row = dbcon.GetTable(this.TMat).Rows[dbcon.bsMat.Find(this.CMID, mID)];
                this.Name = row[this.Cbez].ToString();
                this.MdefID = (int) row[this.CMdefID];
                this.texture = row[this.Ctexture].ToString();
                // Equals(true) is used instead of a cast, so a DBNull or false cell gives false
                // rather than an exception.
                this.repeats = row[this.Crepeats].Equals(true);
                this.repeatt = row[this.Crepeatt].Equals(true);
                DataRow defRow = dbcon.GetTable(this.TMatdef).Rows[dbcon.bsMatDef.Find(this.CMdefID, this.MdefID)];
                // The definition values are unboxed as double, so these columns must hold doubles;
                // a DBNull cell throws here.
                this.difr = (double) defRow[this.Cdifr];
                this.difg = (double) defRow[this.Cdifg];
                this.difb = (double) defRow[this.Cdifb];
                this.ambient = (double) defRow[this.Cambient];
                this.shine = (double) defRow[this.Cshine];
                this.emr = (double) defRow[this.Cemr];
                this.emg = (double) defRow[this.Cemg];
                this.emb = (double) defRow[this.Cemb];
                this.ireflex = (double) defRow[this.Cireflex];
                this.specr = (double) defRow[this.Cspecr];
                this.specg = (double) defRow[this.Cspecg];
                this.specb = (double) defRow[this.Cspecb];
                this.trans = (double) defRow[this.Ctrans];
            }
        }

        /// <summary>
        /// The appearance of a Shape, in the format of WriteVRML.WriteMaterial but taken from the
        /// fields: the texture (copied into the cache) with its repeat flags, then the material.
        /// The appearance stays open; getMaterialClose returns its close once.
        /// </summary>
        public string getMaterial()
        {
            // The DEF name is the material name passed through RemoveSpecialChars, so two
            // materials with the same name get the same DEF.
            string appearance = "appearance DEF " + this.RemoveSpecialChars(this.Name) + " Appearance {";
            if (this.isTexture())
            {
                appearance += "\ntexture ImageTexture {\nurl [\"" + this.texture + "\"]";
                // The copy is attempted each time getMaterial runs for a textured material, but an
                // existing cached file is never overwritten.
                this.CopyMaterial(this.texture);
                if (this.repeats)
                {
                    appearance += "\n repeatS TRUE";
                }
                else
                {
                    appearance += "\n repeatS FALSE";
                }
                if (this.repeatt)
                {
                    appearance += "\n repeatT TRUE";
                }
                else
                {
                    appearance += "\n repeatT FALSE";
                }
                appearance += "\n} #end texture";
            }
            appearance += "\n material Material {\n diffuseColor";
            // ToString uses the current culture, so a decimal comma is turned into the dot VRML
            // needs. For example, 0.8 printed as "0,8" becomes "0.8".
            appearance += " " + this.difr.ToString().Replace(',', '.');
            appearance += " " + this.difg.ToString().Replace(',', '.');
            appearance += " " + this.difb.ToString().Replace(',', '.');
            appearance += "\n emissiveColor";
            appearance += " " + this.emr.ToString().Replace(',', '.');
            appearance += " " + this.emg.ToString().Replace(',', '.');
            appearance += " " + this.emb.ToString().Replace(',', '.');
            appearance += "\n specularColor";
            appearance += " " + this.specr.ToString().Replace(',', '.');
            appearance += " " + this.specg.ToString().Replace(',', '.');
            appearance += " " + this.specb.ToString().Replace(',', '.');
            appearance += "\n ambientIntensity " + this.ambient.ToString().Replace(',', '.');
            appearance += "\n shininess " + this.shine.ToString().Replace(',', '.');
            appearance += "\n transparency " + this.trans.ToString().Replace(',', '.');
            appearance += "\n } # end material";
            this.MaterialClose = "} # end appearance";
            return appearance;
        }

        /// <summary>
        /// Returns the stored close and clears it, so a second call with no getMaterial in between
        /// yields an empty string.
        /// </summary>
        public string getMaterialClose()
        {
            string materialClose = this.MaterialClose;
            this.MaterialClose = "";
            return materialClose;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool isTexture()
        {
            return !this.texture.Equals("");
        }

        /// <summary>
        /// Replaces spaces with underscores, writes German umlauts and ß as two letters, and drops
        /// '#'. For example, "Grün Lack #1" becomes "Gruen_Lack_1". All other characters pass
        /// through unchanged.
        /// </summary>
        private string RemoveSpecialChars(string name) => 
            name.Replace(' ', '_').Replace("ä", "ae").Replace("Ä", "Ae").Replace("ö", "oe").Replace("Ö", "Oe").Replace("ü", "ue").Replace("Ü", "Ue").Replace("ß", "ss").Replace("#", "");

        /// <summary>
        /// Copies DBPath + \mat\ + the file into the cache unless the cached file already exists.
        /// Any exception, such as a missing source file, is ignored, and the scene still names the
        /// texture.
        /// </summary>
        private void CopyMaterial(string mat)
        {
            string cachedPath = this.CachePath + mat;
            try
            {
                if (!File.Exists(cachedPath))
                {
                    File.Copy(this.DBPath + @"\mat\" + mat, cachedPath);
                }
            }
            catch (Exception)
            {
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
