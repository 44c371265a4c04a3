#pragma warning disable 1591

namespace DRAMETRO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRAMETRO_DB : global::System.Data.DataSet {
        
        public partial class InfoRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModellVersion {
                get {
                    try {
                        return ((string)(this[this.tableInfo.ModellVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModellVersion in Tabelle Info ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfo.ModellVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BestandsVersion {
                get {
                    try {
                        return ((int)(this[this.tableInfo.BestandsVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte BestandsVersion in Tabelle Info ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfo.BestandsVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModellVersionNull() {
                return this.IsNull(this.tableInfo.ModellVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModellVersionNull() {
                this[this.tableInfo.ModellVersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBestandsVersionNull() {
                return this.IsNull(this.tableInfo.BestandsVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBestandsVersionNull() {
                this[this.tableInfo.BestandsVersionColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialRow : global::System.Data.DataRow {
            
            private MaterialDataTable tableMaterial;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMaterial = ((MaterialDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaterialID {
                get {
                    return ((int)(this[this.tableMaterial.MaterialIDColumn]));
                }
                set {
                    this[this.tableMaterial.MaterialIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tableMaterial.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle Material ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterial.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaterialDefID {
                get {
                    try {
                        return ((int)(this[this.tableMaterial.MaterialDefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MaterialDefID in Tabelle Material ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterial.MaterialDefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TexturDatei {
                get {
                    try {
                        return ((string)(this[this.tableMaterial.TexturDateiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TexturDatei in Tabelle Material ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterial.TexturDateiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RepeatS {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tableMaterial.RepeatSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RepeatS in Tabelle Material ist DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tableMaterial.RepeatSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RepeatT {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tableMaterial.RepeatTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RepeatT in Tabelle Material ist DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tableMaterial.RepeatTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tableMaterial.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tableMaterial.BezeichnungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMaterialDefIDNull() {
                return this.IsNull(this.tableMaterial.MaterialDefIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaterialDefIDNull() {
                this[this.tableMaterial.MaterialDefIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTexturDateiNull() {
                return this.IsNull(this.tableMaterial.TexturDateiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTexturDateiNull() {
                this[this.tableMaterial.TexturDateiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRepeatSNull() {
                return this.IsNull(this.tableMaterial.RepeatSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepeatSNull() {
                this[this.tableMaterial.RepeatSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRepeatTNull() {
                return this.IsNull(this.tableMaterial.RepeatTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepeatTNull() {
                this[this.tableMaterial.RepeatTColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialdefinitionRow : global::System.Data.DataRow {
            
            private MaterialdefinitionDataTable tableMaterialdefinition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialdefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMaterialdefinition = ((MaterialdefinitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaterialDefID {
                get {
                    return ((int)(this[this.tableMaterialdefinition.MaterialDefIDColumn]));
                }
                set {
                    this[this.tableMaterialdefinition.MaterialDefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tableMaterialdefinition.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DiffuseR {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.DiffuseRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DiffuseR in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.DiffuseRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DiffuseG {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.DiffuseGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DiffuseG in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.DiffuseGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DiffuseB {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.DiffuseBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DiffuseB in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.DiffuseBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AmbientIntensity {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.AmbientIntensityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AmbientIntensity in Tabelle Materialdefinition ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.AmbientIntensityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EmissiveR {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.EmissiveRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmissiveR in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.EmissiveRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EmissiveG {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.EmissiveGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmissiveG in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.EmissiveGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EmissiveB {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.EmissiveBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte EmissiveB in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.EmissiveBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Shininess {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.ShininessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Shininess in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.ShininessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double IdealeReflexion {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.IdealeReflexionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IdealeReflexion in Tabelle Materialdefinition ist DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.IdealeReflexionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SpecularR {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.SpecularRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SpecularR in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.SpecularRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SpecularG {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.SpecularGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SpecularG in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.SpecularGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SpecularB {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.SpecularBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SpecularB in Tabelle Materialdefinition ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.SpecularBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Transparency {
                get {
                    try {
                        return ((double)(this[this.tableMaterialdefinition.TransparencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Transparency in Tabelle Materialdefinition ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableMaterialdefinition.TransparencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tableMaterialdefinition.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tableMaterialdefinition.BezeichnungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiffuseRNull() {
                return this.IsNull(this.tableMaterialdefinition.DiffuseRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiffuseRNull() {
                this[this.tableMaterialdefinition.DiffuseRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiffuseGNull() {
                return this.IsNull(this.tableMaterialdefinition.DiffuseGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiffuseGNull() {
                this[this.tableMaterialdefinition.DiffuseGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiffuseBNull() {
                return this.IsNull(this.tableMaterialdefinition.DiffuseBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiffuseBNull() {
                this[this.tableMaterialdefinition.DiffuseBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAmbientIntensityNull() {
                return this.IsNull(this.tableMaterialdefinition.AmbientIntensityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmbientIntensityNull() {
                this[this.tableMaterialdefinition.AmbientIntensityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEmissiveRNull() {
                return this.IsNull(this.tableMaterialdefinition.EmissiveRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmissiveRNull() {
                this[this.tableMaterialdefinition.EmissiveRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEmissiveGNull() {
                return this.IsNull(this.tableMaterialdefinition.EmissiveGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmissiveGNull() {
                this[this.tableMaterialdefinition.EmissiveGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEmissiveBNull() {
                return this.IsNull(this.tableMaterialdefinition.EmissiveBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmissiveBNull() {
                this[this.tableMaterialdefinition.EmissiveBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsShininessNull() {
                return this.IsNull(this.tableMaterialdefinition.ShininessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShininessNull() {
                this[this.tableMaterialdefinition.ShininessColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIdealeReflexionNull() {
                return this.IsNull(this.tableMaterialdefinition.IdealeReflexionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdealeReflexionNull() {
                this[this.tableMaterialdefinition.IdealeReflexionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSpecularRNull() {
                return this.IsNull(this.tableMaterialdefinition.SpecularRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecularRNull() {
                this[this.tableMaterialdefinition.SpecularRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSpecularGNull() {
                return this.IsNull(this.tableMaterialdefinition.SpecularGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecularGNull() {
                this[this.tableMaterialdefinition.SpecularGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSpecularBNull() {
                return this.IsNull(this.tableMaterialdefinition.SpecularBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecularBNull() {
                this[this.tableMaterialdefinition.SpecularBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTransparencyNull() {
                return this.IsNull(this.tableMaterialdefinition.TransparencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransparencyNull() {
                this[this.tableMaterialdefinition.TransparencyColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ObjektRow : global::System.Data.DataRow {
            
            private ObjektDataTable tableObjekt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObjektRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableObjekt = ((ObjektDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjektID {
                get {
                    return ((int)(this[this.tableObjekt.ObjektIDColumn]));
                }
                set {
                    this[this.tableObjekt.ObjektIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Artikelnummer {
                get {
                    try {
                        return ((string)(this[this.tableObjekt.ArtikelnummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Artikelnummer in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.ArtikelnummerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tableObjekt.BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezeichnung in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjektTyp {
                get {
                    try {
                        return ((int)(this[this.tableObjekt.ObjektTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ObjektTyp in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.ObjektTypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationX {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.RotationXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationX in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.RotationXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationY {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.RotationYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationY in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.RotationYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RotationZ {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.RotationZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RotationZ in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.RotationZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungX {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.SkalierungXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungX in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.SkalierungXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungY {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.SkalierungYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungY in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.SkalierungYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SkalierungZ {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.SkalierungZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SkalierungZ in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.SkalierungZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Einbauhoehe {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.EinbauhoeheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Einbauhoehe in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.EinbauhoeheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Bezugshoehe {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.BezugshoeheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bezugshoehe in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.BezugshoeheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wandabstand {
                get {
                    try {
                        return ((double)(this[this.tableObjekt.WandabstandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Wandabstand in Tabelle Objekt ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableObjekt.WandabstandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsArtikelnummerNull() {
                return this.IsNull(this.tableObjekt.ArtikelnummerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArtikelnummerNull() {
                this[this.tableObjekt.ArtikelnummerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsBezeichnungNull() {
                return this.IsNull(this.tableObjekt.BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBezeichnungNull() {
                this[this.tableObjekt.BezeichnungColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
