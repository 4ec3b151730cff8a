using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace ClientManager.DataS
{
    public partial class GlobalDs : DataSet
    {
        public partial class tblTraduzioniDataTable : DataTable, IEnumerable
        {
            [DebuggerNonUserCode]
            protected tblTraduzioniDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn IDLinguaColumn
            {
                get { return this.columnIDLingua; }
            }

            [DebuggerNonUserCode]
            public DataColumn TraduzioneColumn
            {
                get { return this.columnTraduzione; }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            public tblTraduzioniRow this[int index]
            {
                get { return (tblTraduzioniRow)this.Rows[index]; }
            }

            public event tblTraduzioniRowChangeEventHandler tblTraduzioniRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { ah += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { ah -= value; }
            }

            public event tblTraduzioniRowChangeEventHandler tblTraduzioniRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { aj += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { aj -= value; }
            }

            public event tblTraduzioniRowChangeEventHandler tblTraduzioniRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { ak += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { ak -= value; }
            }

            public event tblTraduzioniRowChangeEventHandler tblTraduzioniRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { al += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { al -= value; }
            }

            [DebuggerNonUserCode]
            public void AddtblTraduzioniRow(tblTraduzioniRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public tblTraduzioniRow AddtblTraduzioniRow(int IDLingua, string Traduzione)
            {
                tblTraduzioniRow rowtblTraduzioniRow = (tblTraduzioniRow)this.NewRow();
                object[] columnValuesArray = new object[] { IDLingua, Traduzione };
                rowtblTraduzioniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblTraduzioniRow);
                return rowtblTraduzioniRow;
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                tblTraduzioniDataTable cln = (tblTraduzioniDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new tblTraduzioniDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnIDLingua = this.Columns["IDLingua"];
                this.columnTraduzione = this.Columns["Traduzione"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnIDLingua = new DataColumn("IDLingua", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnIDLingua);
                this.columnTraduzione = new DataColumn("Traduzione", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnTraduzione);
            }

            [DebuggerNonUserCode]
            public tblTraduzioniRow NewtblTraduzioniRow()
            {
                return (tblTraduzioniRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblTraduzioniRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblTraduzioniRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (aj != null)
                    aj(this, new tblTraduzioniRowChangeEvent((tblTraduzioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (ah != null)
                    ah(this, new tblTraduzioniRowChangeEvent((tblTraduzioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (al != null)
                    al(this, new tblTraduzioniRowChangeEvent((tblTraduzioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (ak != null)
                    ak(this, new tblTraduzioniRowChangeEvent((tblTraduzioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            public void RemovetblTraduzioniRow(tblTraduzioniRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GlobalDs ds = new GlobalDs();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "tblTraduzioniDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
                                {
                                }
                                if (s1.Position == s1.Length)
                                    return type;
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                            s1.Close();
                        if (s2 != null)
                            s2.Close();
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblNazioniDataTable : DataTable, IEnumerable
        {
            private DataColumn columnIdNazione;
            private DataColumn columndescrizione;

            [DebuggerNonUserCode]
            public tblNazioniDataTable()
            {
                this.TableName = "tblNazioni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal tblNazioniDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    this.CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    this.Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected tblNazioniDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn IdNazioneColumn
            {
                get { return this.columnIdNazione; }
            }

            [DebuggerNonUserCode]
            public DataColumn descrizioneColumn
            {
                get { return this.columndescrizione; }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            public tblNazioniRow this[int index]
            {
                get { return (tblNazioniRow)this.Rows[index]; }
            }

            public event tblNazioniRowChangeEventHandler tblNazioniRowChanging;

            public event tblNazioniRowChangeEventHandler tblNazioniRowChanged;

            public event tblNazioniRowChangeEventHandler tblNazioniRowDeleting;

            public event tblNazioniRowChangeEventHandler tblNazioniRowDeleted;

            [DebuggerNonUserCode]
            public void AddtblNazioniRow(tblNazioniRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public tblNazioniRow AddtblNazioniRow(int IdNazione, string descrizione)
            {
                tblNazioniRow rowtblNazioniRow = (tblNazioniRow)this.NewRow();
                object[] columnValuesArray = new object[] { IdNazione, descrizione };
                rowtblNazioniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblNazioniRow);
                return rowtblNazioniRow;
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                tblNazioniDataTable cln = (tblNazioniDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new tblNazioniDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnIdNazione = this.Columns["IdNazione"];
                this.columndescrizione = this.Columns["descrizione"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnIdNazione = new DataColumn("IdNazione", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnIdNazione);
                this.columndescrizione = new DataColumn("descrizione", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columndescrizione);
            }

            [DebuggerNonUserCode]
            public tblNazioniRow NewtblNazioniRow()
            {
                return (tblNazioniRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblNazioniRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblNazioniRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tblNazioniRowChanged != null)
                    this.tblNazioniRowChanged(this, new tblNazioniRowChangeEvent((tblNazioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tblNazioniRowChanging != null)
                    this.tblNazioniRowChanging(this, new tblNazioniRowChangeEvent((tblNazioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tblNazioniRowDeleted != null)
                    this.tblNazioniRowDeleted(this, new tblNazioniRowChangeEvent((tblNazioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tblNazioniRowDeleting != null)
                    this.tblNazioniRowDeleting(this, new tblNazioniRowChangeEvent((tblNazioniRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            public void RemovetblNazioniRow(tblNazioniRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GlobalDs ds = new GlobalDs();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "tblNazioniDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = (XmlSchema)schemas.Current;
                            s2.SetLength(0);
                            schema.Write(s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
                                {
                                }
                                if (s1.Position == s1.Length)
                                    return type;
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                            s1.Close();
                        if (s2 != null)
                            s2.Close();
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class ValoriProvaDataTable : DataTable, IEnumerable
        {
            private DataColumn columnIDDato;
            private DataColumn columnDatoTesto;
            private DataColumn columnValore;
            private DataColumn columnUnitaMisura;
            private DataColumn columnLimite1;
            private DataColumn columnLimite2;
            private DataColumn columnEsito;
            private DataColumn columnTipoDato;
            private DataColumn columnTipoDatoEN;
            private ValoriProvaRowChangeEventHandler aq;
            private ValoriProvaRowChangeEventHandler ar;
            private ValoriProvaRowChangeEventHandler at;
            private ValoriProvaRowChangeEventHandler au;

            [DebuggerNonUserCode]
            public ValoriProvaDataTable()
            {
                this.TableName = "ValoriProva";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal ValoriProvaDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    this.CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    this.Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected ValoriProvaDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn IDDatoColumn
            {
                get { return this.columnIDDato; }
            }

            [DebuggerNonUserCode]
            public DataColumn DatoTestoColumn
            {
                get { return this.columnDatoTesto; }
            }

            [DebuggerNonUserCode]
            public DataColumn ValoreColumn
            {
                get { return this.columnValore; }
            }

            [DebuggerNonUserCode]
            public DataColumn UnitaMisuraColumn
            {
                get { return this.columnUnitaMisura; }
            }

            [DebuggerNonUserCode]
            public DataColumn Limite1Column
            {
                get { return this.columnLimite1; }
            }

            [DebuggerNonUserCode]
            public DataColumn Limite2Column
            {
                get { return this.columnLimite2; }
            }

            [DebuggerNonUserCode]
            public DataColumn EsitoColumn
            {
                get { return this.columnEsito; }
            }

            [DebuggerNonUserCode]
            public DataColumn TipoDatoColumn
            {
                get { return this.columnTipoDato; }
            }

            [DebuggerNonUserCode]
            public DataColumn TipoDatoENColumn
            {
                get { return this.columnTipoDatoEN; }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            public ValoriProvaRow this[int index]
            {
                get { return (ValoriProvaRow)this.Rows[index]; }
            }

            public event ValoriProvaRowChangeEventHandler ValoriProvaRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { aq += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { aq -= value; }
            }

            public event ValoriProvaRowChangeEventHandler ValoriProvaRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { ar += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { ar -= value; }
            }

            public event ValoriProvaRowChangeEventHandler ValoriProvaRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { at += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { at -= value; }
            }

            public event ValoriProvaRowChangeEventHandler ValoriProvaRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { au += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { au -= value; }
            }

            [DebuggerNonUserCode]
            public void AddValoriProvaRow(ValoriProvaRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public ValoriProvaRow AddValoriProvaRow(string IDDato, string DatoTesto, string Valore, string UnitaMisura, string Limite1, string Limite2, string Esito, string TipoDato, string TipoDatoEN)
            {
                ValoriProvaRow rowValoriProvaRow = (ValoriProvaRow)this.NewRow();
                object[] columnValuesArray = new object[] {
                        IDDato,
                        DatoTesto,
                        Valore,
                        UnitaMisura,
                        Limite1,
                        Limite2,
                        Esito,
                        TipoDato,
                        TipoDatoEN};
                rowValoriProvaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowValoriProvaRow);
                return rowValoriProvaRow;
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                ValoriProvaDataTable cln = (ValoriProvaDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new ValoriProvaDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnIDDato = this.Columns["IDDato"];
                this.columnDatoTesto = this.Columns["DatoTesto"];
                this.columnValore = this.Columns["Valore"];
                this.columnUnitaMisura = this.Columns["UnitaMisura"];
                this.columnLimite1 = this.Columns["Limite1"];
                this.columnLimite2 = this.Columns["Limite2"];
                this.columnEsito = this.Columns["Esito"];
                this.columnTipoDato = this.Columns["TipoDato"];
                this.columnTipoDatoEN = this.Columns["TipoDatoEN"];
            }
        }
    }
}
