namespace DRAMETRO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DRAMETRO_DB : global::System.Data.DataSet {

        private BaugruppeDataTable tableBaugruppe;

        private BaugruppeHatBaugruppeDataTable tableBaugruppeHatBaugruppe;

        private BaugruppeHatGeometrieDataTable tableBaugruppeHatGeometrie;

        private BaugruppeHatPunktgruppeDataTable tableBaugruppeHatPunktgruppe;

        private BaugruppeHatVariationDataTable tableBaugruppeHatVariation;

        private GeometrieDataTable tableGeometrie;

        private InfoDataTable tableInfo;

        private MaterialDataTable tableMaterial;

        private MaterialdefinitionDataTable tableMaterialdefinition;

        private ObjektDataTable tableObjekt;

        private ObjektHatBaugruppeDataTable tableObjektHatBaugruppe;

        private ObjektTypDataTable tableObjektTyp;

        private PunktDataTable tablePunkt;

        private PunktgruppeDataTable tablePunktgruppe;

        private PunktgruppeHatPunktDataTable tablePunktgruppeHatPunkt;

        private PunktTypDataTable tablePunktTyp;

        private VariationDataTable tableVariation;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DRAMETRO_DB() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaugruppeDataTable Baugruppe {
            get {
                return this.tableBaugruppe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaugruppeHatBaugruppeDataTable BaugruppeHatBaugruppe {
            get {
                return this.tableBaugruppeHatBaugruppe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaugruppeHatGeometrieDataTable BaugruppeHatGeometrie {
            get {
                return this.tableBaugruppeHatGeometrie;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaugruppeHatPunktgruppeDataTable BaugruppeHatPunktgruppe {
            get {
                return this.tableBaugruppeHatPunktgruppe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BaugruppeHatVariationDataTable BaugruppeHatVariation {
            get {
                return this.tableBaugruppeHatVariation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeometrieDataTable Geometrie {
            get {
                return this.tableGeometrie;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InfoDataTable Info {
            get {
                return this.tableInfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MaterialDataTable Material {
            get {
                return this.tableMaterial;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MaterialdefinitionDataTable Materialdefinition {
            get {
                return this.tableMaterialdefinition;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ObjektDataTable Objekt {
            get {
                return this.tableObjekt;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ObjektHatBaugruppeDataTable ObjektHatBaugruppe {
            get {
                return this.tableObjektHatBaugruppe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ObjektTypDataTable ObjektTyp {
            get {
                return this.tableObjektTyp;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PunktDataTable Punkt {
            get {
                return this.tablePunkt;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PunktTypDataTable PunktTyp {
            get {
                return this.tablePunktTyp;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PunktgruppeDataTable Punktgruppe {
            get {
                return this.tablePunktgruppe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PunktgruppeHatPunktDataTable PunktgruppeHatPunkt {
            get {
                return this.tablePunktgruppeHatPunkt;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VariationDataTable Variation {
            get {
                return this.tableVariation;
            }
        }

        /// <summary>
        ///The schema of this data set, as WriteXmlSchema writes it (read by BuildTableSchema).
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        ///Creates the tables. SetHatObjekt and GeometrieHatVariation are plain tables without
        ///columns: no code reads their columns, and Conn.Select fills them from SELECT *.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DRAMETRO_DB";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DRAMETRO_DB.xsd";
            this.EnforceConstraints = true;
            this.tableBaugruppe = new BaugruppeDataTable();
            base.Tables.Add(this.tableBaugruppe);
            this.tableBaugruppeHatBaugruppe = new BaugruppeHatBaugruppeDataTable();
            base.Tables.Add(this.tableBaugruppeHatBaugruppe);
            this.tableBaugruppeHatGeometrie = new BaugruppeHatGeometrieDataTable();
            base.Tables.Add(this.tableBaugruppeHatGeometrie);
            this.tableBaugruppeHatPunktgruppe = new BaugruppeHatPunktgruppeDataTable();
            base.Tables.Add(this.tableBaugruppeHatPunktgruppe);
            this.tableBaugruppeHatVariation = new BaugruppeHatVariationDataTable();
            base.Tables.Add(this.tableBaugruppeHatVariation);
            this.tableGeometrie = new GeometrieDataTable();
            base.Tables.Add(this.tableGeometrie);
            base.Tables.Add(new global::System.Data.DataTable("GeometrieHatVariation"));
            this.tableInfo = new InfoDataTable();
            base.Tables.Add(this.tableInfo);
            this.tableMaterial = new MaterialDataTable();
            base.Tables.Add(this.tableMaterial);
            this.tableMaterialdefinition = new MaterialdefinitionDataTable();
            base.Tables.Add(this.tableMaterialdefinition);
            this.tableObjekt = new ObjektDataTable();
            base.Tables.Add(this.tableObjekt);
            this.tableObjektHatBaugruppe = new ObjektHatBaugruppeDataTable();
            base.Tables.Add(this.tableObjektHatBaugruppe);
            this.tableObjektTyp = new ObjektTypDataTable();
            base.Tables.Add(this.tableObjektTyp);
            this.tablePunkt = new PunktDataTable();
            base.Tables.Add(this.tablePunkt);
            this.tablePunktTyp = new PunktTypDataTable();
            base.Tables.Add(this.tablePunktTyp);
            this.tablePunktgruppe = new PunktgruppeDataTable();
            base.Tables.Add(this.tablePunktgruppe);
            this.tablePunktgruppeHatPunkt = new PunktgruppeHatPunktDataTable();
            base.Tables.Add(this.tablePunktgruppeHatPunkt);
            base.Tables.Add(new global::System.Data.DataTable("SetHatObjekt"));
            this.tableVariation = new VariationDataTable();
            base.Tables.Add(this.tableVariation);
        }

        public delegate void InfoRowChangeEventHandler(object sender, InfoRowChangeEvent e);

        public delegate void MaterialRowChangeEventHandler(object sender, MaterialRowChangeEvent e);

        public delegate void MaterialdefinitionRowChangeEventHandler(object sender, MaterialdefinitionRowChangeEvent e);

        public delegate void ObjektRowChangeEventHandler(object sender, ObjektRowChangeEvent e);

        public partial class InfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnHerstellerID;

            private global::System.Data.DataColumn columnModellVersion;

            private global::System.Data.DataColumn columnBestandsVersion;

            public event InfoRowChangeEventHandler InfoRowChanging;

            public event InfoRowChangeEventHandler InfoRowChanged;

            public event InfoRowChangeEventHandler InfoRowDeleting;

            public event InfoRowChangeEventHandler InfoRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoDataTable() {
                this.TableName = "Info";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModellVersionColumn {
                get {
                    return this.columnModellVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BestandsVersionColumn {
                get {
                    return this.columnBestandsVersion;
                }
            }
        }

        public partial class InfoRow : global::System.Data.DataRow {

            private InfoDataTable tableInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InfoRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableInfo = ((InfoDataTable)(this.Table));
            }
        }

        public partial class MaterialdefinitionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            protected void raise_MaterialdefinitionRowChanging(object sender, MaterialdefinitionRowChangeEvent e) {
                MaterialdefinitionRowChangeEventHandler handler = this.MaterialdefinitionRowChanging;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            protected void raise_MaterialdefinitionRowChanged(object sender, MaterialdefinitionRowChangeEvent e) {
                MaterialdefinitionRowChangeEventHandler handler = this.MaterialdefinitionRowChanged;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            protected void raise_MaterialdefinitionRowDeleting(object sender, MaterialdefinitionRowChangeEvent e) {
                MaterialdefinitionRowChangeEventHandler handler = this.MaterialdefinitionRowDeleting;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            protected void raise_MaterialdefinitionRowDeleted(object sender, MaterialdefinitionRowChangeEvent e) {
                MaterialdefinitionRowChangeEventHandler handler = this.MaterialdefinitionRowDeleted;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
        }

        public partial class ObjektDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnObjektID = new global::System.Data.DataColumn("ObjektID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektID);
                this.columnArtikelnummer = new global::System.Data.DataColumn("Artikelnummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArtikelnummer);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
                this.columnObjektTyp = new global::System.Data.DataColumn("ObjektTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektTyp);
                this.columnRotationX = new global::System.Data.DataColumn("RotationX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationX);
                this.columnRotationY = new global::System.Data.DataColumn("RotationY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationY);
                this.columnRotationZ = new global::System.Data.DataColumn("RotationZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationZ);
                this.columnSkalierungX = new global::System.Data.DataColumn("SkalierungX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungX);
                this.columnSkalierungY = new global::System.Data.DataColumn("SkalierungY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungY);
                this.columnSkalierungZ = new global::System.Data.DataColumn("SkalierungZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungZ);
                this.columnEinbauhoehe = new global::System.Data.DataColumn("Einbauhoehe", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEinbauhoehe);
                this.columnBezugshoehe = new global::System.Data.DataColumn("Bezugshoehe", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezugshoehe);
                this.columnWandabstand = new global::System.Data.DataColumn("Wandabstand", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWandabstand);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnObjektID}, true));
                this.columnObjektID.AllowDBNull = false;
                this.columnObjektID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ObjektRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ObjektRow);
            }
        }

        public partial class PunktgruppeHatPunktRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PunktgruppeHatPunktRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tablePunktgruppeHatPunkt = ((PunktgruppeHatPunktDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaugruppeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnBaugruppeID;

            private global::System.Data.DataColumn columnBezeichnung;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaugruppeDataTable() {
                this.TableName = "Baugruppe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDColumn {
                get {
                    return this.columnBaugruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBaugruppeID = new global::System.Data.DataColumn("BaugruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeID);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaugruppeHatBaugruppeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnBaugruppeIDParent;

            private global::System.Data.DataColumn columnBaugruppeIDChild;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaugruppeHatBaugruppeDataTable() {
                this.TableName = "BaugruppeHatBaugruppe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDParentColumn {
                get {
                    return this.columnBaugruppeIDParent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDChildColumn {
                get {
                    return this.columnBaugruppeIDChild;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBaugruppeIDParent = new global::System.Data.DataColumn("BaugruppeIDParent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeIDParent);
                this.columnBaugruppeIDChild = new global::System.Data.DataColumn("BaugruppeIDChild", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeIDChild);
                base.Columns.Add(new global::System.Data.DataColumn("TranslationX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TranslationY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TranslationZ", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationZ", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungZ", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaugruppeHatGeometrieDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnBaugruppeGeometrieID;

            private global::System.Data.DataColumn columnBaugruppeID;

            private global::System.Data.DataColumn columnGeometrieID;

            private global::System.Data.DataColumn columnMaterialID;

            private global::System.Data.DataColumn columnGeometriegruppe;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaugruppeHatGeometrieDataTable() {
                this.TableName = "BaugruppeHatGeometrie";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeGeometrieIDColumn {
                get {
                    return this.columnBaugruppeGeometrieID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDColumn {
                get {
                    return this.columnBaugruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GeometrieIDColumn {
                get {
                    return this.columnGeometrieID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialIDColumn {
                get {
                    return this.columnMaterialID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GeometriegruppeColumn {
                get {
                    return this.columnGeometriegruppe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBaugruppeGeometrieID = new global::System.Data.DataColumn("BaugruppeGeometrieID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeGeometrieID);
                this.columnBaugruppeID = new global::System.Data.DataColumn("BaugruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeID);
                this.columnGeometrieID = new global::System.Data.DataColumn("GeometrieID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeometrieID);
                this.columnMaterialID = new global::System.Data.DataColumn("MaterialID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialID);
                this.columnGeometriegruppe = new global::System.Data.DataColumn("Geometriegruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeometriegruppe);
                base.Columns.Add(new global::System.Data.DataColumn("TranslationX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TranslationY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TranslationZ", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RotationZ", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungX", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungY", typeof(double), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SkalierungZ", typeof(double), null, global::System.Data.MappingType.Element));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaugruppeHatPunktgruppeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPunktgruppeID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaugruppeHatPunktgruppeDataTable() {
                this.TableName = "BaugruppeHatPunktgruppe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktgruppeIDColumn {
                get {
                    return this.columnPunktgruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("BaugruppeID", typeof(int), null, global::System.Data.MappingType.Element));
                this.columnPunktgruppeID = new global::System.Data.DataColumn("PunktgruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktgruppeID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaugruppeHatVariationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnBaugruppeID;

            private global::System.Data.DataColumn columnVariationID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaugruppeHatVariationDataTable() {
                this.TableName = "BaugruppeHatVariation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDColumn {
                get {
                    return this.columnBaugruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VariationIDColumn {
                get {
                    return this.columnVariationID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBaugruppeID = new global::System.Data.DataColumn("BaugruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeID);
                this.columnVariationID = new global::System.Data.DataColumn("VariationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariationID);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GeometrieDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnGeometrieID;

            private global::System.Data.DataColumn columnWrlDatei;

            private global::System.Data.DataColumn columnGeometrieTyp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeometrieDataTable() {
                this.TableName = "Geometrie";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GeometrieIDColumn {
                get {
                    return this.columnGeometrieID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WrlDateiColumn {
                get {
                    return this.columnWrlDatei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GeometrieTypColumn {
                get {
                    return this.columnGeometrieTyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGeometrieID = new global::System.Data.DataColumn("GeometrieID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeometrieID);
                this.columnWrlDatei = new global::System.Data.DataColumn("WrlDatei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWrlDatei);
                this.columnGeometrieTyp = new global::System.Data.DataColumn("GeometrieTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeometrieTyp);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ObjektHatBaugruppeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnObjektBaugruppeID;

            private global::System.Data.DataColumn columnObjektID;

            private global::System.Data.DataColumn columnBaugruppeID;

            private global::System.Data.DataColumn columnTranslationX;

            private global::System.Data.DataColumn columnTranslationY;

            private global::System.Data.DataColumn columnTranslationZ;

            private global::System.Data.DataColumn columnRotationX;

            private global::System.Data.DataColumn columnRotationY;

            private global::System.Data.DataColumn columnRotationZ;

            private global::System.Data.DataColumn columnSkalierungX;

            private global::System.Data.DataColumn columnSkalierungY;

            private global::System.Data.DataColumn columnSkalierungZ;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektHatBaugruppeDataTable() {
                this.TableName = "ObjektHatBaugruppe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektBaugruppeIDColumn {
                get {
                    return this.columnObjektBaugruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektIDColumn {
                get {
                    return this.columnObjektID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaugruppeIDColumn {
                get {
                    return this.columnBaugruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranslationXColumn {
                get {
                    return this.columnTranslationX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranslationYColumn {
                get {
                    return this.columnTranslationY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TranslationZColumn {
                get {
                    return this.columnTranslationZ;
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
            private void InitClass() {
                this.columnObjektBaugruppeID = new global::System.Data.DataColumn("ObjektBaugruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektBaugruppeID);
                this.columnObjektID = new global::System.Data.DataColumn("ObjektID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektID);
                this.columnBaugruppeID = new global::System.Data.DataColumn("BaugruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaugruppeID);
                this.columnTranslationX = new global::System.Data.DataColumn("TranslationX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranslationX);
                this.columnTranslationY = new global::System.Data.DataColumn("TranslationY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranslationY);
                this.columnTranslationZ = new global::System.Data.DataColumn("TranslationZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranslationZ);
                this.columnRotationX = new global::System.Data.DataColumn("RotationX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationX);
                this.columnRotationY = new global::System.Data.DataColumn("RotationY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationY);
                this.columnRotationZ = new global::System.Data.DataColumn("RotationZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotationZ);
                this.columnSkalierungX = new global::System.Data.DataColumn("SkalierungX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungX);
                this.columnSkalierungY = new global::System.Data.DataColumn("SkalierungY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungY);
                this.columnSkalierungZ = new global::System.Data.DataColumn("SkalierungZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkalierungZ);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ObjektHatBaugruppeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ObjektHatBaugruppeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ObjektTypDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnObjektTyp;

            private global::System.Data.DataColumn columnBezeichnung;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektTypDataTable() {
                this.TableName = "ObjektTyp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektTypColumn {
                get {
                    return this.columnObjektTyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnObjektTyp = new global::System.Data.DataColumn("ObjektTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektTyp);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ObjektTypRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ObjektTypRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PunktDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPunktID;

            private global::System.Data.DataColumn columnPunktTyp;

            private global::System.Data.DataColumn columnBezeichnung;

            private global::System.Data.DataColumn columnKoordinateX;

            private global::System.Data.DataColumn columnKoordinateY;

            private global::System.Data.DataColumn columnKoordinateZ;

            private global::System.Data.DataColumn columnVektor1X;

            private global::System.Data.DataColumn columnVektor1Y;

            private global::System.Data.DataColumn columnVektor1Z;

            private global::System.Data.DataColumn columnVektor2X;

            private global::System.Data.DataColumn columnVektor2Y;

            private global::System.Data.DataColumn columnVektor2Z;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PunktDataTable() {
                this.TableName = "Punkt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktIDColumn {
                get {
                    return this.columnPunktID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktTypColumn {
                get {
                    return this.columnPunktTyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KoordinateXColumn {
                get {
                    return this.columnKoordinateX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KoordinateYColumn {
                get {
                    return this.columnKoordinateY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KoordinateZColumn {
                get {
                    return this.columnKoordinateZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor1XColumn {
                get {
                    return this.columnVektor1X;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor1YColumn {
                get {
                    return this.columnVektor1Y;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor1ZColumn {
                get {
                    return this.columnVektor1Z;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor2XColumn {
                get {
                    return this.columnVektor2X;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor2YColumn {
                get {
                    return this.columnVektor2Y;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Vektor2ZColumn {
                get {
                    return this.columnVektor2Z;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPunktID = new global::System.Data.DataColumn("PunktID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktID);
                this.columnPunktTyp = new global::System.Data.DataColumn("PunktTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktTyp);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
                this.columnKoordinateX = new global::System.Data.DataColumn("KoordinateX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKoordinateX);
                this.columnKoordinateY = new global::System.Data.DataColumn("KoordinateY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKoordinateY);
                this.columnKoordinateZ = new global::System.Data.DataColumn("KoordinateZ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKoordinateZ);
                this.columnVektor1X = new global::System.Data.DataColumn("Vektor1X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor1X);
                this.columnVektor1Y = new global::System.Data.DataColumn("Vektor1Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor1Y);
                this.columnVektor1Z = new global::System.Data.DataColumn("Vektor1Z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor1Z);
                this.columnVektor2X = new global::System.Data.DataColumn("Vektor2X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor2X);
                this.columnVektor2Y = new global::System.Data.DataColumn("Vektor2Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor2Y);
                this.columnVektor2Z = new global::System.Data.DataColumn("Vektor2Z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVektor2Z);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PunktRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PunktRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PunktTypDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPunktTyp;

            private global::System.Data.DataColumn columnBezeichnung;

            private global::System.Data.DataColumn columnVarAuswahl;

            private global::System.Data.DataColumn columnVerknuepfung;

            private global::System.Data.DataColumn columnWechselgruppe;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PunktTypDataTable() {
                this.TableName = "PunktTyp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktTypColumn {
                get {
                    return this.columnPunktTyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarAuswahlColumn {
                get {
                    return this.columnVarAuswahl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerknuepfungColumn {
                get {
                    return this.columnVerknuepfung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WechselgruppeColumn {
                get {
                    return this.columnWechselgruppe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPunktTyp = new global::System.Data.DataColumn("PunktTyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktTyp);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
                this.columnVarAuswahl = new global::System.Data.DataColumn("VarAuswahl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarAuswahl);
                this.columnVerknuepfung = new global::System.Data.DataColumn("Verknuepfung", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerknuepfung);
                this.columnWechselgruppe = new global::System.Data.DataColumn("Wechselgruppe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWechselgruppe);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PunktgruppeDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPunktgruppeID;

            private global::System.Data.DataColumn columnBezeichnung;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PunktgruppeDataTable() {
                this.TableName = "Punktgruppe";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktgruppeIDColumn {
                get {
                    return this.columnPunktgruppeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BezeichnungColumn {
                get {
                    return this.columnBezeichnung;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPunktgruppeID = new global::System.Data.DataColumn("PunktgruppeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktgruppeID);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PunktgruppeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PunktgruppeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PunktgruppeHatPunktDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnPunktID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PunktgruppeHatPunktDataTable() {
                this.TableName = "PunktgruppeHatPunkt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PunktIDColumn {
                get {
                    return this.columnPunktID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("PunktgruppeID", typeof(int), null, global::System.Data.MappingType.Element));
                this.columnPunktID = new global::System.Data.DataColumn("PunktID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunktID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PunktgruppeHatPunktRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PunktgruppeHatPunktRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VariationDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnVariationID;

            private global::System.Data.DataColumn columnGeometriegruppe;

            private global::System.Data.DataColumn columnMaterialID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VariationDataTable() {
                this.TableName = "Variation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VariationIDColumn {
                get {
                    return this.columnVariationID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GeometriegruppeColumn {
                get {
                    return this.columnGeometriegruppe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialIDColumn {
                get {
                    return this.columnMaterialID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVariationID = new global::System.Data.DataColumn("VariationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariationID);
                this.columnGeometriegruppe = new global::System.Data.DataColumn("Geometriegruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeometriegruppe);
                this.columnMaterialID = new global::System.Data.DataColumn("MaterialID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialID);
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InfoRowChangeEvent : global::System.EventArgs {

            private InfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoRowChangeEvent(InfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialRowChangeEvent : global::System.EventArgs {

            private MaterialRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialRowChangeEvent(MaterialRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialdefinitionRowChangeEvent : global::System.EventArgs {

            private MaterialdefinitionRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRowChangeEvent(MaterialdefinitionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialdefinitionRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ObjektRowChangeEvent : global::System.EventArgs {

            private ObjektRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektRowChangeEvent(ObjektRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
