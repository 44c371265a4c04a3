/*
 * Builds VRML text fragments from database rows: appearance nodes for materials, nested Transform
 * nodes for translation, rotation and scale, and geometry prefixes. Each method returns a string
 * for the caller to concatenate. The Transform writers open braces and "children[" brackets that
 * they never close, so the caller must append the matching closing brackets for every level
 * opened. Decimal commas from culture-dependent formatting are turned into dots so VRML readers
 * can parse the numbers. Writing a textured material also copies its texture file from the
 * database folder into the cache folder.
 */
using System;
using System.Data;

using System.IO;

public class WriteVRML
{
    /// <summary>
    /// Base directory of the database; CopyMaterial reads textures from its "\mat\" subfolder.
    /// </summary>
    private string DBPath;
    /// <summary>
    /// Destination for copied textures; the file name is appended directly, so this needs its own
    /// trailing separator.
    /// </summary>
    private string CachePath;

    public WriteVRML(string DBPath, string CachePath)
    {
        this.DBPath = DBPath;
        this.CachePath = CachePath;
    }

    /// <summary>
    /// Scales the numeric text by scl and rounds it to pos decimals; empty text comes back
    /// unchanged. If the result prints in exponent form, precision is dropped one digit at a time
    /// until the "E" disappears or pos reaches 0. Example: "0.00000012" with scl 1 and pos 10 gives
    /// "1.2E-07" at pos 10, 9 and 8, then "1E-07" at 7, then "0" at 6.
    /// </summary>
    public string DoRound(string txt, double scl, int pos)
    {
        if (txt != "")
        {
            double d = System.Math.Round(Convert.ToDouble(txt) * scl, pos);
            string erg = Convert.ToString(d);

            if (pos > 0)
            {
                while (erg.Contains("E"))
                {
                    pos = pos - 1;
                    d = System.Math.Round(Convert.ToDouble(txt) * scl, pos);
                    erg = Convert.ToString(d);
                    if (pos <= 0)
                        break;

                }
            }
            return (erg);
        }

        return (txt);
    }

    /// <summary>
    /// Emits an appearance node named after the material, with the name passed through
    /// RemoveSpecialChars. The texture comes from mat; colours and lighting come from matdef and
    /// are copied as text with commas changed to dots.
    /// </summary>
    public string WriteMaterial(DataRow mat, DataRow matdef)
    {
        string erg_mat = "\nappearance DEF " + RemoveSpecialChars(mat["Bezeichnung"].ToString());
        erg_mat += " Appearance {";

        // A texture block is written only for a non-empty file name, and the texture is copied
        // into the cache at the same point.
        if (!(mat["TexturDatei"].ToString().Equals(string.Empty)))
        {
            erg_mat += "\ntexture ImageTexture {\n";
            erg_mat += "url [\"" + mat["TexturDatei"].ToString() + "\"]";

            CopyMaterial(mat["TexturDatei"].ToString());

            // Equals(true) is false for DBNull or any non-bool value, so those cases write FALSE.
            if (mat["RepeatS"].Equals(true))
                erg_mat += "\n repeatS TRUE";
            else
                erg_mat += "\n repeatS FALSE";

            if (mat["RepeatT"].Equals(true))
                erg_mat += "\n repeatT TRUE";
            else
                erg_mat += "\n repeatT FALSE";

            erg_mat += "\n} #end texture";
        }

        //Materialbeschreibung
        erg_mat += "\n material Material {\n diffuseColor";
        erg_mat += " " + matdef["DiffuseR"].ToString().Replace(',','.');
        erg_mat += " " + matdef["DiffuseG"].ToString().Replace(',','.');
        erg_mat += " " + matdef["DiffuseB"].ToString().Replace(',','.');
        erg_mat += "\n emissiveColor";
        erg_mat += " " + matdef["EmissiveR"].ToString().Replace(',','.');
        erg_mat += " " + matdef["EmissiveG"].ToString().Replace(',','.');
        erg_mat += " " + matdef["EmissiveB"].ToString().Replace(',','.');
        erg_mat += "\n specularColor";
        erg_mat += " " + matdef["SpecularR"].ToString().Replace(',','.');
        erg_mat += " " + matdef["SpecularG"].ToString().Replace(',','.');
        erg_mat += " " + matdef["SpecularB"].ToString().Replace(',','.');
        erg_mat += "\n ambientIntensity";
        erg_mat += " " + matdef["AmbientIntensity"].ToString().Replace(',','.');
        erg_mat += "\n shininess";
        erg_mat += " " + matdef["Shininess"].ToString().Replace(',','.');
        erg_mat += "\n transparency";
        erg_mat += " " + matdef["Transparency"].ToString().Replace(',','.');
        erg_mat += "\n } # end material \n } # end appearance";
        return (erg_mat);
    }

    public string WriteDouble(double val)
    {
        // Formats with the current culture, then replaces a decimal comma with a dot.
        return val.ToString().Replace(',','.');
    }

    /// <summary>
    /// The three rotations sit in nested Transforms with X outermost, so child geometry is rotated
    /// about Z first, then Y, then X. The method returns with three Transforms and three children
    /// lists still open.
    /// </summary>
    public string WriteGlobalTranslation(DataRow dr)
    {

        String erg = "";
        erg += "\nTransform {\n  translation";
        string Sd, Sh, Sw;
        double hh, hw, dh, dw, width;

        // Millimetres become metres: an Einbauhoehe of 2500 gives a y of 2.5; Wandabstand becomes
        // z and x is fixed at 0. Unboxing to double throws if the column holds DBNull or another
        // type.
        hh = ((double)dr["Einbauhoehe"] / 1000);
        Sh = hh.ToString().Replace(',','.');
        erg += " 0 " + Sh;
        hw = ((double)dr["Wandabstand"] / 1000);
        Sw = hw.ToString().Replace(',','.');
        erg += " " + Sw;

        erg += "\n  rotation";

        dh = ((double)dr["RotationX"]);
        Sd = dh.ToString().Replace(',','.');
        erg += " 1 0 0 " + Sd;

        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";

        dw = ((double)dr["RotationY"]);
        Sw = dw.ToString().Replace(',','.');
        erg += " 0 1 0 " + Sw;

        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";

        width = ((double)dr["RotationZ"]);
        Sh = width.ToString().Replace(',','.');
        erg += " 0 0 1 " + Sh;
        erg += "\n scale";


        // Scale factors are multiplied by 1000; SkalierungX 0.001 gives 1.
        width = ((double)dr["SkalierungX"] * (1000));
        Sh = width.ToString().Replace(',','.');
        erg += " " + Sh;
        width = ((double)dr["SkalierungY"] * (1000));
        Sw = width.ToString().Replace(',','.');
        erg += " " + Sw;
        width = ((double)dr["SkalierungZ"] * (1000));
        Sd = width.ToString().Replace(',','.');
        erg += " " + Sd;
        erg += "\nchildren[\n";

        return (erg);
    }

    /// <summary>
    /// Multiplies only the translations by scl, so TranslationX 0.25 with scl 1000 gives 250;
    /// rotations are written raw. The innermost Transform is left without a children list so that
    /// the caller can add fields such as scale.
    /// </summary>
    public string WriteLocalTranslationWS(DataRow dr, int scl)
    {

        string erg = "";
        erg += "\nTransform {\n  translation";
        erg += " " + ((double)dr["TranslationX"] * scl).ToString().Replace(',','.');

        erg += " " + ((double)dr["TranslationY"] * scl).ToString().Replace(',','.');

        erg += " " + ((double)dr["TranslationZ"] * scl).ToString().Replace(',','.');
        erg += "\n  rotation";
        erg += " 1 0 0 " + dr["RotationX"].ToString().Replace(',', '.');
        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";
        erg += " 0 1 0 " + dr["RotationY"].ToString().Replace(',', '.');
        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";
        erg += " 0 0 1 " + dr["RotationZ"].ToString().Replace(',', '.');

        return (erg);
    }

    /// <summary>
    /// Same as the scaled overload, but the translations are written unscaled.
    /// </summary>
    public string WriteLocalTranslationWS(DataRow dr)
    {

        string erg = "";
        erg += "\nTransform {\n  translation";
        erg += " " + dr["TranslationX"].ToString().Replace(',','.');
        erg += " " + dr["TranslationY"].ToString().Replace(',','.');
        erg += " " + dr["TranslationZ"].ToString().Replace(',','.');
        erg += "\n  rotation";
        erg += " 1 0 0 " + dr["RotationX"].ToString().Replace(',','.');
        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";
        erg += " 0 1 0 " + dr["RotationY"].ToString().Replace(',','.');
        erg += "\nchildren[\n";
        erg += "\nTransform {";
        erg += "\n  rotation";
        erg += " 0 0 1 " + dr["RotationZ"].ToString().Replace(',','.');

        return (erg);
    }

    /// <summary>
    /// comment is prefixed to every emitted line, so passing "#" turns the whole node into VRML
    /// comments. X is kept as is, while Y and Z are scaled by 0.001 and rounded through DoRound.
    /// </summary>
    public string VarWriteLocalTranslationWS(DataRow dr, string comment)
    {

        string erg = "";
        erg += "\n" + comment + "Transform {\n" + comment + "  translation";
        erg += " " + DoRound(dr["WertX"].ToString(), 1, 13);
        erg += " " + DoRound(dr["WertY"].ToString(), 0.001, 13);
        erg += " " + DoRound(dr["WertZ"].ToString(), 0.001, 13);
        erg += "\n" + comment + "  rotation";
        erg += " " + DoRound(dr["RotVektorX"].ToString(), 1, 10) + " " + DoRound(dr["RotVektorY"].ToString(), 1, 10) + " " + DoRound(dr["RotVektorZ"].ToString(), 1, 10) + " " + DoRound(dr["RotWinkel"].ToString(), 1, 10);
        erg += "\n" + comment + "children[\n";

        // Runs over the whole string, so a comma inside comment is also turned into a dot.
        erg = erg.Replace(',', '.');

        return erg;
    }

    /// <summary>
    /// Completes the innermost Transform from WriteLocalTranslationWS with a scale field and opens
    /// its children, leaving three levels open.
    /// </summary>
    public string WriteLocalTranslation(DataRow dr)
    {

        string erg = WriteLocalTranslationWS(dr);
        
        erg += "\n scale";

        erg += " " + dr["SkalierungX"].ToString().Replace(',','.');
        erg += " " + dr["SkalierungY"].ToString().Replace(',','.');
        erg += " " + dr["SkalierungZ"].ToString().Replace(',','.');
              
        erg += "\nchildren[\n";

        return (erg);
    }

    public string WriteVRMLData(string wrlData)
    {
        // An IndexedFaceSet given on its own needs the "geometry" field name in front of it; any
        // other text is passed through unchanged.
        if (wrlData.StartsWith("IndexedFaceSet"))
            return ("geometry " + wrlData);
        else
            return (wrlData);
    }

    public string RemoveSpecialChars(string name)
    {
        // Makes the name usable after DEF: spaces become underscores, umlauts and ß are spelled
        // out, and '#' is removed. All other characters are left as they are.
        return (name.Replace(' ', '_').Replace("ä", "ae").Replace("Ä", "Ae").Replace("ö", "oe").Replace("Ö", "Oe").Replace("ü", "ue").Replace("Ü", "Ue").Replace("ß", "ss").Replace("#", ""));
    }

    public void CopyMaterial(string mat)
    {
        string f = CachePath + mat;
        // A texture already in the cache is not copied again. Any exception during the copy is
        // ignored, so the url is still written even if the file is missing.
        try
        {
            if (!File.Exists(f))
                File.Copy(DBPath + @"\mat\" + mat, f);
        }
        catch (Exception)
        { }
    }
}
