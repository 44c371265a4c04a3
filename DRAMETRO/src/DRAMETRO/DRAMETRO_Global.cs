namespace DRAMETRO
{
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// All members are static, so every caller in the process shares one set of flags, writers and
    /// handle lists.
    /// </summary>
    public class Global
    {
        public static int ID_OB;
        public static bool reload;
        public static bool firstInstance;
        public static bool activ;
        public static bool starting;
        public static bool useMV; // multiview active flag
        public static bool useSV; // isometric view active flag
        public static bool useHP; // hatch preview flag
        public static bool matChange; // material change flag
        public static double usedScale; // used on HatchPreview
        public static string txt; // dum UPPER CASE
        public static StreamWriter sw; // single file opt streamwriter
        public static StreamWriter stw; // multiple todo files
        public static int vcount;		//viewport count
        /// <summary>
        /// HandleList and isHandleList are separate lists; nothing here keeps their lengths or
        /// order in step, so any code pairing them by index must do so itself.
        /// </summary>
        public static List<object> HandleList = new List<object> {};
        public static List<int> isHandleList = new List<int> {};
    }

    public class Languages
    {
        public string cultureName;
        public string englishName;
        public string localName;

        /// <summary>
        /// Parameter order is English name, local name, culture name, unlike the field order.
        /// </summary>
        public Languages(string eName, string lName, string cName)
        {
            this.englishName = eName;
            this.localName = lName;
            this.cultureName = cName;
        }

        /// <summary>
        /// The language picker displays this value, so entries appear by English name.
        /// </summary>
        public override string ToString()
        {
            return this.englishName;
        }
    }
}
