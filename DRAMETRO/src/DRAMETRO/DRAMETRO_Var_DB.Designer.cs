namespace DRAMETRO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data (the tables of the variation file
    ///that DBVConn fills).
    ///</summary>
    public partial class DRAMETRO_Var_DB : global::System.Data.DataSet {

        private MerkmalDataTable tableMerkmal;

        private ObjektHatMerkmalDataTable tableObjektHatMerkmal;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DRAMETRO_Var_DB() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MerkmalDataTable Merkmal {
            get {
                return this.tableMerkmal;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ObjektHatMerkmalDataTable ObjektHatMerkmal {
            get {
                return this.tableObjektHatMerkmal;
            }
        }

        /// <summary>
        ///Creates the tables. Only Merkmal and ObjektHatMerkmal have columns here: no code reads
        ///the columns of the others, and Conn.Select fills them from SELECT *.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DRAMETRO_Var_DB";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DRAMETRO_Var_DB.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(new global::System.Data.DataTable("Auspraegung"));
            base.Tables.Add(new global::System.Data.DataTable("Hersteller"));
            base.Tables.Add(new global::System.Data.DataTable("IndividuellesNummernschema"));
            base.Tables.Add(new global::System.Data.DataTable("Info"));
            this.tableMerkmal = new MerkmalDataTable();
            base.Tables.Add(this.tableMerkmal);
            base.Tables.Add(new global::System.Data.DataTable("Objekt"));
            base.Tables.Add(new global::System.Data.DataTable("ObjektHatDatei"));
            this.tableObjektHatMerkmal = new ObjektHatMerkmalDataTable();
            base.Tables.Add(this.tableObjektHatMerkmal);
            base.Tables.Add(new global::System.Data.DataTable("SetHatObjekt"));
            base.Tables.Add(new global::System.Data.DataTable("Zuordnung"));
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MerkmalDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnMerkmalsID;

            private global::System.Data.DataColumn columnBezeichnung;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MerkmalDataTable() {
                this.TableName = "Merkmal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MerkmalsIDColumn {
                get {
                    return this.columnMerkmalsID;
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
                this.columnMerkmalsID = new global::System.Data.DataColumn("MerkmalsID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMerkmalsID);
                this.columnBezeichnung = new global::System.Data.DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBezeichnung);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ObjektHatMerkmalDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnObjektID;

            private global::System.Data.DataColumn columnMerkmalsID;

            private global::System.Data.DataColumn columnMinimum;

            private global::System.Data.DataColumn columnMaximum;

            private global::System.Data.DataColumn columnStandard;

            private global::System.Data.DataColumn columnIntervall;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObjektHatMerkmalDataTable() {
                this.TableName = "ObjektHatMerkmal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjektIDColumn {
                get {
                    return this.columnObjektID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MerkmalsIDColumn {
                get {
                    return this.columnMerkmalsID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumColumn {
                get {
                    return this.columnMinimum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumColumn {
                get {
                    return this.columnMaximum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StandardColumn {
                get {
                    return this.columnStandard;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntervallColumn {
                get {
                    return this.columnIntervall;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnObjektID = new global::System.Data.DataColumn("ObjektID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjektID);
                this.columnMerkmalsID = new global::System.Data.DataColumn("MerkmalsID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMerkmalsID);
                this.columnMinimum = new global::System.Data.DataColumn("Minimum", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimum);
                this.columnMaximum = new global::System.Data.DataColumn("Maximum", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximum);
                this.columnStandard = new global::System.Data.DataColumn("Standard", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandard);
                this.columnIntervall = new global::System.Data.DataColumn("Intervall", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall);
            }
        }

    }
}
