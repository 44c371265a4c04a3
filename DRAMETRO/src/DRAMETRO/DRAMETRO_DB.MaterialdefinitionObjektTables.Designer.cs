namespace DRAMETRO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRAMETRO_DB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MaterialdefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MaterialdefinitionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                bool initialized = false;
                try {
                    this.InitVars();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialdefinitionDataTable(global::System.Data.DataTable table) {
                bool initialized = false;
                try {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionDataTable() {
                bool initialized = false;
                try {
                    this.TableName = "Materialdefinition";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialDefIDColumn {
                get {
                    return this.columnMaterialDefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiffuseRColumn {
                get {
                    return this.columnDiffuseR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiffuseGColumn {
                get {
                    return this.columnDiffuseG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiffuseBColumn {
                get {
                    return this.columnDiffuseB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmbientIntensityColumn {
                get {
                    return this.columnAmbientIntensity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmissiveRColumn {
                get {
                    return this.columnEmissiveR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmissiveGColumn {
                get {
                    return this.columnEmissiveG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmissiveBColumn {
                get {
                    return this.columnEmissiveB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShininessColumn {
                get {
                    return this.columnShininess;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdealeReflexionColumn {
                get {
                    return this.columnIdealeReflexion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecularRColumn {
                get {
                    return this.columnSpecularR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecularGColumn {
                get {
                    return this.columnSpecularG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecularBColumn {
                get {
                    return this.columnSpecularB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransparencyColumn {
                get {
                    return this.columnTransparency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRow this[int index] {
                get {
                    return ((MaterialdefinitionRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRow AddMaterialdefinitionRow(int MaterialDefID, string Bezeichnung, double DiffuseR, double DiffuseG, double DiffuseB, double AmbientIntensity, double EmissiveR, double EmissiveG, double EmissiveB, double Shininess, double IdealeReflexion, double SpecularR, double SpecularG, double SpecularB, double Transparency) {
                MaterialdefinitionRow rowMaterialdefinitionRow = ((MaterialdefinitionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MaterialDefID,
                        Bezeichnung,
                        DiffuseR,
                        DiffuseG,
                        DiffuseB,
                        AmbientIntensity,
                        EmissiveR,
                        EmissiveG,
                        EmissiveB,
                        Shininess,
                        IdealeReflexion,
                        SpecularR,
                        SpecularG,
                        SpecularB,
                        Transparency};
                rowMaterialdefinitionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMaterialdefinitionRow);
                return rowMaterialdefinitionRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMaterialdefinitionRow(MaterialdefinitionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRow FindByMaterialDefID(int MaterialDefID) {
                return ((MaterialdefinitionRow)(this.Rows.Find(new object[] {
                            MaterialDefID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MaterialdefinitionDataTable cln = ((MaterialdefinitionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MaterialdefinitionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMaterialDefID = base.Columns["MaterialDefID"];
                this.columnBezeichnung = base.Columns["Bezeichnung"];
                this.columnDiffuseR = base.Columns["DiffuseR"];
                this.columnDiffuseG = base.Columns["DiffuseG"];
                this.columnDiffuseB = base.Columns["DiffuseB"];
                this.columnAmbientIntensity = base.Columns["AmbientIntensity"];
                this.columnEmissiveR = base.Columns["EmissiveR"];
                this.columnEmissiveG = base.Columns["EmissiveG"];
                this.columnEmissiveB = base.Columns["EmissiveB"];
                this.columnShininess = base.Columns["Shininess"];
                this.columnIdealeReflexion = base.Columns["IdealeReflexion"];
                this.columnSpecularR = base.Columns["SpecularR"];
                this.columnSpecularG = base.Columns["SpecularG"];
                this.columnSpecularB = base.Columns["SpecularB"];
                this.columnTransparency = base.Columns["Transparency"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMaterialDefID = new global::System.Data.DataColumn("MaterialDefID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialDefID);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
                this.columnDiffuseR = new global::System.Data.DataColumn("DiffuseR", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffuseR);
                this.columnDiffuseG = new global::System.Data.DataColumn("DiffuseG", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffuseG);
                this.columnDiffuseB = new global::System.Data.DataColumn("DiffuseB", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffuseB);
                this.columnAmbientIntensity = new global::System.Data.DataColumn("AmbientIntensity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmbientIntensity);
                this.columnEmissiveR = new global::System.Data.DataColumn("EmissiveR", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmissiveR);
                this.columnEmissiveG = new global::System.Data.DataColumn("EmissiveG", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmissiveG);
                this.columnEmissiveB = new global::System.Data.DataColumn("EmissiveB", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmissiveB);
                this.columnShininess = new global::System.Data.DataColumn("Shininess", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShininess);
                this.columnIdealeReflexion = new global::System.Data.DataColumn("IdealeReflexion", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdealeReflexion);
                this.columnSpecularR = new global::System.Data.DataColumn("SpecularR", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecularR);
                this.columnSpecularG = new global::System.Data.DataColumn("SpecularG", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecularG);
                this.columnSpecularB = new global::System.Data.DataColumn("SpecularB", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecularB);
                this.columnTransparency = new global::System.Data.DataColumn("Transparency", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransparency);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnMaterialDefID}, true));
                this.columnMaterialDefID.AllowDBNull = false;
                this.columnMaterialDefID.Unique = true;
                this.columnBezeichnung.MaxLength = 80;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRow NewMaterialdefinitionRow() {
                return ((MaterialdefinitionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MaterialdefinitionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MaterialdefinitionRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_MaterialdefinitionRowChanged(this, new MaterialdefinitionRowChangeEvent(((MaterialdefinitionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_MaterialdefinitionRowChanging(this, new MaterialdefinitionRowChangeEvent(((MaterialdefinitionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_MaterialdefinitionRowDeleted(this, new MaterialdefinitionRowChangeEvent(((MaterialdefinitionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_MaterialdefinitionRowDeleting(this, new MaterialdefinitionRowChangeEvent(((MaterialdefinitionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMaterialdefinitionRow(MaterialdefinitionRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            ///Gets the typed table schema.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DRAMETRO_DB ds = new DRAMETRO_DB();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MaterialdefinitionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ObjektDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnObjektID;
            
            private global::System.Data.DataColumn columnArtikelnummer;
            
            private global::System.Data.DataColumn columnBezeichnung;
            
            private global::System.Data.DataColumn columnObjektTyp;
            
            private global::System.Data.DataColumn columnRotationX;
            
            private global::System.Data.DataColumn columnRotationY;
            
            private global::System.Data.DataColumn columnRotationZ;
            
            private global::System.Data.DataColumn columnSkalierungX;
            
            private global::System.Data.DataColumn columnSkalierungY;
            
            private global::System.Data.DataColumn columnSkalierungZ;
            
            private global::System.Data.DataColumn columnEinbauhoehe;
            
            private global::System.Data.DataColumn columnBezugshoehe;
            
            private global::System.Data.DataColumn columnWandabstand;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ObjektDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                bool initialized = false;
                try {
                    this.InitVars();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObjektDataTable(global::System.Data.DataTable table) {
                bool initialized = false;
                try {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektDataTable() {
                bool initialized = false;
                try {
                    this.TableName = "Objekt";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        base.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektIDColumn {
                get {
                    return this.columnObjektID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArtikelnummerColumn {
                get {
                    return this.columnArtikelnummer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektTypColumn {
                get {
                    return this.columnObjektTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RotationXColumn {
                get {
                    return this.columnRotationX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RotationYColumn {
                get {
                    return this.columnRotationY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RotationZColumn {
                get {
                    return this.columnRotationZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkalierungXColumn {
                get {
                    return this.columnSkalierungX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkalierungYColumn {
                get {
                    return this.columnSkalierungY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkalierungZColumn {
                get {
                    return this.columnSkalierungZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EinbauhoeheColumn {
                get {
                    return this.columnEinbauhoehe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezugshoeheColumn {
                get {
                    return this.columnBezugshoehe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WandabstandColumn {
                get {
                    return this.columnWandabstand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektRow this[int index] {
                get {
                    return ((ObjektRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektRow AddObjektRow(int ObjektID, string Artikelnummer, string Bezeichnung, int ObjektTyp, double RotationX, double RotationY, double RotationZ, double SkalierungX, double SkalierungY, double SkalierungZ, double Einbauhoehe, double Bezugshoehe, double Wandabstand) {
                ObjektRow rowObjektRow = ((ObjektRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ObjektID,
                        Artikelnummer,
                        Bezeichnung,
                        ObjektTyp,
                        RotationX,
                        RotationY,
                        RotationZ,
                        SkalierungX,
                        SkalierungY,
                        SkalierungZ,
                        Einbauhoehe,
                        Bezugshoehe,
                        Wandabstand};
                rowObjektRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowObjektRow);
                return rowObjektRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddObjektRow(ObjektRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektRow FindByObjektID(int ObjektID) {
                return ((ObjektRow)(this.Rows.Find(new object[] {
                            ObjektID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ObjektDataTable cln = ((ObjektDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ObjektDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnObjektID = base.Columns["ObjektID"];
                this.columnArtikelnummer = base.Columns["Artikelnummer"];
                this.columnBezeichnung = base.Columns["Bezeichnung"];
                this.columnObjektTyp = base.Columns["ObjektTyp"];
                this.columnRotationX = base.Columns["RotationX"];
                this.columnRotationY = base.Columns["RotationY"];
                this.columnRotationZ = base.Columns["RotationZ"];
                this.columnSkalierungX = base.Columns["SkalierungX"];
                this.columnSkalierungY = base.Columns["SkalierungY"];
                this.columnSkalierungZ = base.Columns["SkalierungZ"];
                this.columnEinbauhoehe = base.Columns["Einbauhoehe"];
                this.columnBezugshoehe = base.Columns["Bezugshoehe"];
                this.columnWandabstand = base.Columns["Wandabstand"];
            }

            public event ObjektRowChangeEventHandler ObjektRowChanging;

            protected void raise_ObjektRowChanging(object sender, ObjektRowChangeEvent e) {
                ObjektRowChangeEventHandler handler = this.ObjektRowChanging;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event ObjektRowChangeEventHandler ObjektRowChanged;

            protected void raise_ObjektRowChanged(object sender, ObjektRowChangeEvent e) {
                ObjektRowChangeEventHandler handler = this.ObjektRowChanged;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event ObjektRowChangeEventHandler ObjektRowDeleting;

            protected void raise_ObjektRowDeleting(object sender, ObjektRowChangeEvent e) {
                ObjektRowChangeEventHandler handler = this.ObjektRowDeleting;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event ObjektRowChangeEventHandler ObjektRowDeleted;

            protected void raise_ObjektRowDeleted(object sender, ObjektRowChangeEvent e) {
                ObjektRowChangeEventHandler handler = this.ObjektRowDeleted;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
        }
    }
}
