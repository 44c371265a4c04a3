namespace DRAMETRO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRAMETRO_DB : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ObjektRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsObjektTypNull() {
                return this.IsNull(this.tableObjekt.ObjektTypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjektTypNull() {
                this[this.tableObjekt.ObjektTypColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationXNull() {
                return this.IsNull(this.tableObjekt.RotationXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationXNull() {
                this[this.tableObjekt.RotationXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationYNull() {
                return this.IsNull(this.tableObjekt.RotationYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationYNull() {
                this[this.tableObjekt.RotationYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationZNull() {
                return this.IsNull(this.tableObjekt.RotationZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationZNull() {
                this[this.tableObjekt.RotationZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungXNull() {
                return this.IsNull(this.tableObjekt.SkalierungXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungXNull() {
                this[this.tableObjekt.SkalierungXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungYNull() {
                return this.IsNull(this.tableObjekt.SkalierungYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungYNull() {
                this[this.tableObjekt.SkalierungYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungZNull() {
                return this.IsNull(this.tableObjekt.SkalierungZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungZNull() {
                this[this.tableObjekt.SkalierungZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEinbauhoeheNull() {
                return this.IsNull(this.tableObjekt.EinbauhoeheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEinbauhoeheNull() {
                this[this.tableObjekt.EinbauhoeheColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezugshoeheNull() {
                return this.IsNull(this.tableObjekt.BezugshoeheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezugshoeheNull() {
                this[this.tableObjekt.BezugshoeheColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsWandabstandNull() {
                return this.IsNull(this.tableObjekt.WandabstandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWandabstandNull() {
                this[this.tableObjekt.WandabstandColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ObjektHatBaugruppeRow : global::System.Data.DataRow {
            
            private ObjektHatBaugruppeDataTable tableObjektHatBaugruppe;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObjektHatBaugruppeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableObjektHatBaugruppe = ((ObjektHatBaugruppeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjektBaugruppeID {
                get {
                    return ((int)(this[this.tableObjektHatBaugruppe.ObjektBaugruppeIDColumn]));
                }
                set {
                    this[this.tableObjektHatBaugruppe.ObjektBaugruppeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjektID {
                get {
                    return ((int)(this[this.tableObjektHatBaugruppe.ObjektIDColumn]));
                }
                set {
                    this[this.tableObjektHatBaugruppe.ObjektIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BaugruppeID {
                get {
                    return ((int)(this[this.tableObjektHatBaugruppe.BaugruppeIDColumn]));
                }
                set {
                    this[this.tableObjektHatBaugruppe.BaugruppeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TranslationX {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.TranslationXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TranslationX in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.TranslationXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TranslationY {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.TranslationYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TranslationY in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.TranslationYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TranslationZ {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.TranslationZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TranslationZ in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.TranslationZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationX {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.RotationXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationX in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.RotationXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationY {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.RotationYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationY in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.RotationYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationZ {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.RotationZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationZ in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.RotationZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungX {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.SkalierungXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungX in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.SkalierungXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungY {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.SkalierungYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungY in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.SkalierungYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungZ {
                get {
                    try {
                        return ((double)(this[this.tableObjektHatBaugruppe.SkalierungZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungZ in Tabelle ObjektHatBaugruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektHatBaugruppe.SkalierungZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTranslationXNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.TranslationXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranslationXNull() {
                this[this.tableObjektHatBaugruppe.TranslationXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTranslationYNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.TranslationYColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranslationYNull() {
                this[this.tableObjektHatBaugruppe.TranslationYColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTranslationZNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.TranslationZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTranslationZNull() {
                this[this.tableObjektHatBaugruppe.TranslationZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationXNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.RotationXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationXNull() {
                this[this.tableObjektHatBaugruppe.RotationXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationYNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.RotationYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationYNull() {
                this[this.tableObjektHatBaugruppe.RotationYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRotationZNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.RotationZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRotationZNull() {
                this[this.tableObjektHatBaugruppe.RotationZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungXNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.SkalierungXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungXNull() {
                this[this.tableObjektHatBaugruppe.SkalierungXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungYNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.SkalierungYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungYNull() {
                this[this.tableObjektHatBaugruppe.SkalierungYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSkalierungZNull() {
                return this.IsNull(this.tableObjektHatBaugruppe.SkalierungZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSkalierungZNull() {
                this[this.tableObjektHatBaugruppe.SkalierungZColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ObjektTypRow : global::System.Data.DataRow {
            
            private ObjektTypDataTable tableObjektTyp;
            /// <summary>
            ///Initializes a new instance of the <see cref="ObjektTypRow"/> class
            ///with the information in the specified builder.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObjektTypRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {

                this.tableObjektTyp = ((ObjektTypDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjektTyp {
                get {
                    return ((int)(this[this.tableObjektTyp.ObjektTypColumn]));
                }
                set {
                    this[this.tableObjektTyp.ObjektTypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tableObjektTyp.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle ObjektTyp ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjektTyp.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tableObjektTyp.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tableObjektTyp.BezeichnungColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PunktRow : global::System.Data.DataRow {
            private PunktDataTable tablePunkt;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PunktRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePunkt = ((PunktDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PunktID {
                get {
                    return ((int)(this[this.tablePunkt.PunktIDColumn]));
                }
                set {
                    this[this.tablePunkt.PunktIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PunktTyp {
                get {
                    try {
                        return ((int)(this[this.tablePunkt.PunktTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PunktTyp in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.PunktTypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tablePunkt.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KoordinateX {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.KoordinateXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KoordinateX in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.KoordinateXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KoordinateY {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.KoordinateYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KoordinateY in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.KoordinateYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KoordinateZ {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.KoordinateZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KoordinateZ in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.KoordinateZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor1X {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor1XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor1X in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor1XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor1Y {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor1YColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor1Y in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor1YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor1Z {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor1ZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor1Z in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor1ZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor2X {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor2XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor2X in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor2XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor2Y {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor2YColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor2Y in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor2YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vektor2Z {
                get {
                    try {
                        return ((double)(this[this.tablePunkt.Vektor2ZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Vektor2Z in Tabelle Punkt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunkt.Vektor2ZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsPunktTypNull() {
                return this.IsNull(this.tablePunkt.PunktTypColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPunktTypNull() {
                this[this.tablePunkt.PunktTypColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tablePunkt.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tablePunkt.BezeichnungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsKoordinateXNull() {
                return this.IsNull(this.tablePunkt.KoordinateXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKoordinateXNull() {
                this[this.tablePunkt.KoordinateXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsKoordinateYNull() {
                return this.IsNull(this.tablePunkt.KoordinateYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKoordinateYNull() {
                this[this.tablePunkt.KoordinateYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsKoordinateZNull() {
                return this.IsNull(this.tablePunkt.KoordinateZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKoordinateZNull() {
                this[this.tablePunkt.KoordinateZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor1XNull() {
                return this.IsNull(this.tablePunkt.Vektor1XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor1XNull() {
                this[this.tablePunkt.Vektor1XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor1YNull() {
                return this.IsNull(this.tablePunkt.Vektor1YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor1YNull() {
                this[this.tablePunkt.Vektor1YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor1ZNull() {
                return this.IsNull(this.tablePunkt.Vektor1ZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor1ZNull() {
                this[this.tablePunkt.Vektor1ZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor2XNull() {
                return this.IsNull(this.tablePunkt.Vektor2XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor2XNull() {
                this[this.tablePunkt.Vektor2XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor2YNull() {
                return this.IsNull(this.tablePunkt.Vektor2YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor2YNull() {
                this[this.tablePunkt.Vektor2YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVektor2ZNull() {
                return this.IsNull(this.tablePunkt.Vektor2ZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVektor2ZNull() {
                this[this.tablePunkt.Vektor2ZColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PunktgruppeRow : global::System.Data.DataRow {
            
            private PunktgruppeDataTable tablePunktgruppe;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PunktgruppeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePunktgruppe = ((PunktgruppeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PunktgruppeID {
                get {
                    return ((int)(this[this.tablePunktgruppe.PunktgruppeIDColumn]));
                }
                set {
                    this[this.tablePunktgruppe.PunktgruppeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tablePunktgruppe.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle Punktgruppe ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePunktgruppe.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tablePunktgruppe.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tablePunktgruppe.BezeichnungColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PunktgruppeHatPunktRow : global::System.Data.DataRow {
            
            private PunktgruppeHatPunktDataTable tablePunktgruppeHatPunkt;
        }
    }
}
