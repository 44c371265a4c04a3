using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRAMETRO
{
    public partial class DRAMETRO_DB : DataSet
    {
        public partial class InfoDataTable : DataTable, IEnumerable
        {
            [DebuggerNonUserCode]
            public InfoRow FindByHerstellerID(string HerstellerID)
            {
                return (InfoRow)this.Rows.Find(new object[] { HerstellerID });
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                InfoDataTable clone = (InfoDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new InfoDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnHerstellerID = this.Columns["HerstellerID"];
                this.columnModellVersion = this.Columns["ModellVersion"];
                this.columnBestandsVersion = this.Columns["BestandsVersion"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnHerstellerID = new DataColumn("HerstellerID", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnHerstellerID);
                this.columnModellVersion = new DataColumn("ModellVersion", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnModellVersion);
                this.columnBestandsVersion = new DataColumn("BestandsVersion", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnBestandsVersion);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnHerstellerID }, true));
                this.columnHerstellerID.AllowDBNull = false;
                this.columnHerstellerID.Unique = true;
                this.columnHerstellerID.MaxLength = 2;
                this.columnModellVersion.MaxLength = 5;
            }

            [DebuggerNonUserCode]
            public InfoRow NewInfoRow()
            {
                return (InfoRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new InfoRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(InfoRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.InfoRowChanged != null)
                {
                    this.InfoRowChanged(this, new InfoRowChangeEvent((InfoRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.InfoRowChanging != null)
                {
                    this.InfoRowChanging(this, new InfoRowChangeEvent((InfoRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.InfoRowDeleted != null)
                {
                    this.InfoRowDeleted(this, new InfoRowChangeEvent((InfoRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.InfoRowDeleting != null)
                {
                    this.InfoRowDeleting(this, new InfoRowChangeEvent((InfoRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemoveInfoRow(InfoRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return BuildTableSchema(xs, "InfoDataTable");
            }
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class MaterialDataTable : DataTable, IEnumerable
        {
            private DataColumn columnMaterialID;
            private DataColumn columnBezeichnung;
            private DataColumn columnMaterialDefID;
            private DataColumn columnTexturDatei;
            private DataColumn columnRepeatS;
            private DataColumn columnRepeatT;

            public event MaterialRowChangeEventHandler MaterialRowChanging;
            public event MaterialRowChangeEventHandler MaterialRowChanged;
            public event MaterialRowChangeEventHandler MaterialRowDeleting;
            public event MaterialRowChangeEventHandler MaterialRowDeleted;

            [DebuggerNonUserCode]
            protected MaterialDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            internal MaterialDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            public MaterialDataTable()
            {
                this.TableName = "Material";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn MaterialIDColumn
            {
                get { return this.columnMaterialID; }
            }

            [DebuggerNonUserCode]
            public DataColumn BezeichnungColumn
            {
                get { return this.columnBezeichnung; }
            }

            [DebuggerNonUserCode]
            public DataColumn MaterialDefIDColumn
            {
                get { return this.columnMaterialDefID; }
            }

            [DebuggerNonUserCode]
            public DataColumn TexturDateiColumn
            {
                get { return this.columnTexturDatei; }
            }

            [DebuggerNonUserCode]
            public DataColumn RepeatSColumn
            {
                get { return this.columnRepeatS; }
            }

            [DebuggerNonUserCode]
            public DataColumn RepeatTColumn
            {
                get { return this.columnRepeatT; }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            public MaterialRow this[int index]
            {
                get { return (MaterialRow)this.Rows[index]; }
            }

            [DebuggerNonUserCode]
            public MaterialRow AddMaterialRow(int MaterialID, string Bezeichnung, int MaterialDefID, string TexturDatei, bool RepeatS, bool RepeatT)
            {
                MaterialRow row = (MaterialRow)this.NewRow();
                row.ItemArray = new object[] { MaterialID, Bezeichnung, MaterialDefID, TexturDatei, RepeatS, RepeatT };
                this.Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public void AddMaterialRow(MaterialRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public MaterialRow FindByMaterialID(int MaterialID)
            {
                return (MaterialRow)this.Rows.Find(new object[] { MaterialID });
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                MaterialDataTable clone = (MaterialDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new MaterialDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnMaterialID = this.Columns["MaterialID"];
                this.columnBezeichnung = this.Columns["Bezeichnung"];
                this.columnMaterialDefID = this.Columns["MaterialDefID"];
                this.columnTexturDatei = this.Columns["TexturDatei"];
                this.columnRepeatS = this.Columns["RepeatS"];
                this.columnRepeatT = this.Columns["RepeatT"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnMaterialID = new DataColumn("MaterialID", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnMaterialID);
                this.columnBezeichnung = new DataColumn("Bezeichnung", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnBezeichnung);
                this.columnMaterialDefID = new DataColumn("MaterialDefID", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnMaterialDefID);
                this.columnTexturDatei = new DataColumn("TexturDatei", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnTexturDatei);
                this.columnRepeatS = new DataColumn("RepeatS", typeof(bool), null, MappingType.Element);
                this.Columns.Add(this.columnRepeatS);
                this.columnRepeatT = new DataColumn("RepeatT", typeof(bool), null, MappingType.Element);
                this.Columns.Add(this.columnRepeatT);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnMaterialID }, true));
                this.columnMaterialID.AllowDBNull = false;
                this.columnMaterialID.Unique = true;
                this.columnBezeichnung.MaxLength = 80;
                this.columnTexturDatei.MaxLength = 255;
            }

            [DebuggerNonUserCode]
            public MaterialRow NewMaterialRow()
            {
                return (MaterialRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MaterialRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(MaterialRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                MaterialRowChangeEventHandler handler = this.MaterialRowChanged;
                if (handler != null)
                {
                    handler(this, new MaterialRowChangeEvent((MaterialRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                MaterialRowChangeEventHandler handler = this.MaterialRowChanging;
                if (handler != null)
                {
                    handler(this, new MaterialRowChangeEvent((MaterialRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                MaterialRowChangeEventHandler handler = this.MaterialRowDeleted;
                if (handler != null)
                {
                    handler(this, new MaterialRowChangeEvent((MaterialRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                MaterialRowChangeEventHandler handler = this.MaterialRowDeleting;
                if (handler != null)
                {
                    handler(this, new MaterialRowChangeEvent((MaterialRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemoveMaterialRow(MaterialRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return BuildTableSchema(xs, "MaterialDataTable");
            }
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class MaterialdefinitionDataTable : DataTable, IEnumerable
        {
            private DataColumn columnMaterialDefID;
            private DataColumn columnBezeichnung;
            private DataColumn columnDiffuseR;
            private DataColumn columnDiffuseG;
            private DataColumn columnDiffuseB;
            private DataColumn columnAmbientIntensity;
            private DataColumn columnEmissiveR;
            private DataColumn columnEmissiveG;
            private DataColumn columnEmissiveB;
            private DataColumn columnShininess;
            private DataColumn columnIdealeReflexion;
            private DataColumn columnSpecularR;
            private DataColumn columnSpecularG;
            private DataColumn columnSpecularB;
            private DataColumn columnTransparency;

            public event MaterialdefinitionRowChangeEventHandler MaterialdefinitionRowChanging;
            public event MaterialdefinitionRowChangeEventHandler MaterialdefinitionRowChanged;
            public event MaterialdefinitionRowChangeEventHandler MaterialdefinitionRowDeleting;
            public event MaterialdefinitionRowChangeEventHandler MaterialdefinitionRowDeleted;
        }

        /// <summary>
        /// Builds the schema type describing a typed table of this data set and
        /// registers the data set schema unless an identical one is already present.
        /// </summary>
        private static XmlSchemaComplexType BuildTableSchema(XmlSchemaSet xs, string tableTypeName)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            DRAMETRO_DB ds = new DRAMETRO_DB();

            XmlSchemaAny anySchema = new XmlSchemaAny();
            anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
            anySchema.MinOccurs = new decimal(0);
            anySchema.MaxOccurs = decimal.MaxValue;
            anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anySchema);

            XmlSchemaAny anyDiffgram = new XmlSchemaAny();
            anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            anyDiffgram.MinOccurs = new decimal(1);
            anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anyDiffgram);

            XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = ds.Namespace;
            type.Attributes.Add(namespaceAttribute);

            XmlSchemaAttribute typeNameAttribute = new XmlSchemaAttribute();
            typeNameAttribute.Name = "tableTypeName";
            typeNameAttribute.FixedValue = tableTypeName;
            type.Attributes.Add(typeNameAttribute);

            type.Particle = sequence;

            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream ownStream = new MemoryStream();
                MemoryStream otherStream = new MemoryStream();
                try
                {
                    dsSchema.Write(ownStream);
                    foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                    {
                        otherStream.SetLength(0);
                        schema.Write(otherStream);
                        if (ownStream.Length == otherStream.Length)
                        {
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (ownStream.Position != ownStream.Length
                                   && ownStream.ReadByte() == otherStream.ReadByte())
                            {
                            }
                            if (ownStream.Position == ownStream.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    ownStream.Close();
                    otherStream.Close();
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }
}
