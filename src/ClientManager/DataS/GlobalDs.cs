using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace ClientManager.DataS
{
    // The body of the typed DataSet GlobalDs: its tables, InitClass and schema, plus the members that
    // the other four parts call but do not hold (ctors, column fields, InitClass, row ctors, events).
    public partial class GlobalDs : DataSet
    {
        private tblVeicoliDataTable tabletblVeicoli;
        private tblClientiDataTable tabletblClienti;
        private tblInterventiDataTable tabletblInterventi;
        private tblProveDataTable tabletblProve;
        private tblHeadManutenzioniDataTable tabletblHeadManutenzioni;
        private tblManutenzioneDataTable tabletblManutenzione;
        private tblinterventiSelezionatiDataTable tabletblinterventiSelezionati;
        private tblVeicoliPresentiDataTable tabletblVeicoliPresenti;
        private tblTarghePresentiDataTable tabletblTarghePresenti;
        private tblMaterialiDataTable tabletblMateriali;
        private tblNazioniDataTable tabletblNazioni;
        private tblTraduzioniDataTable tabletblTraduzioni;
        private ValoriProvaDataTable tableValoriProva;

        [DebuggerNonUserCode]
        public GlobalDs()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblVeicoliDataTable tblVeicoli { get { return this.tabletblVeicoli; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblClientiDataTable tblClienti { get { return this.tabletblClienti; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblInterventiDataTable tblInterventi { get { return this.tabletblInterventi; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblProveDataTable tblProve { get { return this.tabletblProve; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblHeadManutenzioniDataTable tblHeadManutenzioni { get { return this.tabletblHeadManutenzioni; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblManutenzioneDataTable tblManutenzione { get { return this.tabletblManutenzione; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblinterventiSelezionatiDataTable tblinterventiSelezionati { get { return this.tabletblinterventiSelezionati; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblVeicoliPresentiDataTable tblVeicoliPresenti { get { return this.tabletblVeicoliPresenti; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblTarghePresentiDataTable tblTarghePresenti { get { return this.tabletblTarghePresenti; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblNazioniDataTable tblNazioni { get { return this.tabletblNazioni; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tblTraduzioniDataTable tblTraduzioni { get { return this.tabletblTraduzioni; } }

        [DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValoriProvaDataTable ValoriProva { get { return this.tableValoriProva; } }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "GlobalDs";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/GlobalDs.xsd";
            this.EnforceConstraints = true;
            this.tabletblVeicoli = new tblVeicoliDataTable();
            base.Tables.Add(this.tabletblVeicoli);
            this.tabletblClienti = new tblClientiDataTable();
            base.Tables.Add(this.tabletblClienti);
            this.tabletblInterventi = new tblInterventiDataTable();
            base.Tables.Add(this.tabletblInterventi);
            this.tabletblProve = new tblProveDataTable();
            base.Tables.Add(this.tabletblProve);
            this.tabletblHeadManutenzioni = new tblHeadManutenzioniDataTable();
            base.Tables.Add(this.tabletblHeadManutenzioni);
            this.tabletblManutenzione = new tblManutenzioneDataTable();
            base.Tables.Add(this.tabletblManutenzione);
            this.tabletblinterventiSelezionati = new tblinterventiSelezionatiDataTable();
            base.Tables.Add(this.tabletblinterventiSelezionati);
            this.tabletblVeicoliPresenti = new tblVeicoliPresentiDataTable();
            base.Tables.Add(this.tabletblVeicoliPresenti);
            this.tabletblTarghePresenti = new tblTarghePresentiDataTable();
            base.Tables.Add(this.tabletblTarghePresenti);
            this.tabletblMateriali = new tblMaterialiDataTable();
            base.Tables.Add(this.tabletblMateriali);
            this.tabletblNazioni = new tblNazioniDataTable();
            base.Tables.Add(this.tabletblNazioni);
            this.tabletblTraduzioni = new tblTraduzioniDataTable();
            base.Tables.Add(this.tabletblTraduzioni);
            this.tableValoriProva = new ValoriProvaDataTable();
            base.Tables.Add(this.tableValoriProva);
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            GlobalDs ds = new GlobalDs();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace))
                xs.Add(dsSchema);
            return type;
        }

        public delegate void tblVeicoliRowChangeEventHandler(object sender, tblVeicoliRowChangeEvent e);
        public delegate void tblTarghePresentiRowChangeEventHandler(object sender, tblTarghePresentiRowChangeEvent e);
        public delegate void tblTraduzioniRowChangeEventHandler(object sender, tblTraduzioniRowChangeEvent e);
        public delegate void tblNazioniRowChangeEventHandler(object sender, tblNazioniRowChangeEvent e);
        public delegate void ValoriProvaRowChangeEventHandler(object sender, ValoriProvaRowChangeEvent e);

        // tblVeicoli: the part in GlobalDS.Designer.cs has the properties, InitVars and InitClass.
        public partial class tblVeicoliDataTable
        {
            private DataColumn columnTarga;
            private DataColumn columnTelaio;
            private DataColumn columnVarianteVeicolo;
            private DataColumn columnCategoria;
            private DataColumn columnMarca;
            private DataColumn columnModello;
            private DataColumn columnMotorizzazione;
            private DataColumn columnCodiceMotore;
            private DataColumn columnidCliente;
            private DataColumn columnDataInserimento;
            private DataColumn columnSilhouette;
            private DataColumn columnPeriodo;
            private DataColumn columnidVeicolo;
            private DataColumn columnGBLLanguage;
            private DataColumn columnNazione;
            private DataColumn columnNotes;
            private DataColumn columnData_Immatricolazione;
            private DataColumn columnKilometri;
            private DataColumn columnDataRevisione;
            private DataColumn columnElimina;
            private DataColumn columnModifica;
            private DataColumn columnAlimentazione;
            private DataColumn columncarburante;
            private DataColumn columncarburante2;
            private DataColumn columnTempi;
            private DataColumn columnTubiScarico;
            private DataColumn columnDIS;
            private DataColumn columnAutobus;
            private DataColumn columnDirettiva_70;
            private DataColumn columnDirettiva_9439;
            private DataColumn columnNormative;
            private DataColumn columnMinimo;
            private DataColumn columnMinimoAcc_min;
            private DataColumn columnMinimoAcc_max;
            private DataColumn columnLambda;
            private DataColumn columnOpacita;
            private DataColumn columnidIntervento;
            private DataColumn columnpathid;

            [DebuggerNonUserCode]
            public tblVeicoliDataTable()
            {
                this.TableName = "tblVeicoli";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        public class tblVeicoliRow : DataRow
        {
            private tblVeicoliDataTable tabletblVeicoli;

            [DebuggerNonUserCode]
            internal tblVeicoliRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblVeicoli = (tblVeicoliDataTable)this.Table;
            }
        }

        // tblTarghePresenti: the part in GlobalDS.Designer.cs has the fields, ctors and properties.
        // Column order is the one ItemArray is read in (Form_Ricerca.cs RowSelect).
        public partial class tblTarghePresentiDataTable
        {
            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnTarga = base.Columns["Targa"];
                this.columnTelaio = base.Columns["Telaio"];
                this.columnCliente = base.Columns["Cliente"];
                this.columnIdCliente = base.Columns["IdCliente"];
                this.columnIdVeicolo = base.Columns["IdVeicolo"];
                this.columntot = base.Columns["tot"];
                this.columnVettura = base.Columns["Vettura"];
                this.columnVarianteVeicolo = base.Columns["VarianteVeicolo"];
                this.columnRagioneSociale = base.Columns["RagioneSociale"];
                this.columnMarca = base.Columns["Marca"];
                this.columnModello = base.Columns["Modello"];
                this.columnMotorizzazione = base.Columns["Motorizzazione"];
            }

            [DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnTarga = new DataColumn("Targa", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTarga);
                this.columnTelaio = new DataColumn("Telaio", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTelaio);
                this.columnCliente = new DataColumn("Cliente", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCliente);
                this.columnIdCliente = new DataColumn("IdCliente", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIdCliente);
                this.columnIdVeicolo = new DataColumn("IdVeicolo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIdVeicolo);
                this.columntot = new DataColumn("tot", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntot);
                this.columnVettura = new DataColumn("Vettura", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVettura);
                this.columnVarianteVeicolo = new DataColumn("VarianteVeicolo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVarianteVeicolo);
                this.columnRagioneSociale = new DataColumn("RagioneSociale", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRagioneSociale);
                this.columnMarca = new DataColumn("Marca", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMarca);
                this.columnModello = new DataColumn("Modello", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnModello);
                this.columnMotorizzazione = new DataColumn("Motorizzazione", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMotorizzazione);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblTarghePresentiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblTarghePresentiRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tblTarghePresentiRowChanged != null)
                    this.tblTarghePresentiRowChanged(this, new tblTarghePresentiRowChangeEvent((tblTarghePresentiRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tblTarghePresentiRowChanging != null)
                    this.tblTarghePresentiRowChanging(this, new tblTarghePresentiRowChangeEvent((tblTarghePresentiRow)e.Row, e.Action));
            }
        }

        public partial class tblTarghePresentiRow
        {
            [DebuggerNonUserCode]
            internal tblTarghePresentiRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblTarghePresenti = (tblTarghePresentiDataTable)this.Table;
            }
        }

        // tblTraduzioni: the part in GlobalDs.2.Designer.cs raises its events through ah/aj/ak/al.
        public partial class tblTraduzioniDataTable
        {
            private DataColumn columnIDLingua;
            private DataColumn columnTraduzione;
            private tblTraduzioniRowChangeEventHandler ah;
            private tblTraduzioniRowChangeEventHandler aj;
            private tblTraduzioniRowChangeEventHandler ak;
            private tblTraduzioniRowChangeEventHandler al;

            [DebuggerNonUserCode]
            public tblTraduzioniDataTable()
            {
                this.TableName = "tblTraduzioni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        // ValoriProva: column order as ItemArray is read (Form_Interventi.Tabs.cs).
        public partial class ValoriProvaDataTable
        {
            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnIDDato = new DataColumn("IDDato", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnIDDato);
                this.columnDatoTesto = new DataColumn("DatoTesto", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnDatoTesto);
                this.columnValore = new DataColumn("Valore", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnValore);
                this.columnUnitaMisura = new DataColumn("UnitaMisura", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnUnitaMisura);
                this.columnLimite1 = new DataColumn("Limite1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnLimite1);
                this.columnLimite2 = new DataColumn("Limite2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnLimite2);
                this.columnEsito = new DataColumn("Esito", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnEsito);
                this.columnTipoDato = new DataColumn("TipoDato", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnTipoDato);
                this.columnTipoDatoEN = new DataColumn("TipoDatoEN", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnTipoDatoEN);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ValoriProvaRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(ValoriProvaRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (ar != null)
                    ar(this, new ValoriProvaRowChangeEvent((ValoriProvaRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (aq != null)
                    aq(this, new ValoriProvaRowChangeEvent((ValoriProvaRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (au != null)
                    au(this, new ValoriProvaRowChangeEvent((ValoriProvaRow)e.Row, e.Action));
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (at != null)
                    at(this, new ValoriProvaRowChangeEvent((ValoriProvaRow)e.Row, e.Action));
            }
        }

        public partial class tblOrdiniRow
        {
            [DebuggerNonUserCode]
            internal tblOrdiniRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblOrdini = (tblOrdiniDataTable)this.Table;
            }
        }

        public class tblVeicoliRowChangeEvent : EventArgs
        {
            private tblVeicoliRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public tblVeicoliRowChangeEvent(tblVeicoliRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public tblVeicoliRow Row { get { return this.eventRow; } }

            [DebuggerNonUserCode]
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public class tblTarghePresentiRowChangeEvent : EventArgs
        {
            private tblTarghePresentiRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public tblTarghePresentiRowChangeEvent(tblTarghePresentiRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public tblTarghePresentiRow Row { get { return this.eventRow; } }

            [DebuggerNonUserCode]
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public class tblTraduzioniRowChangeEvent : EventArgs
        {
            private tblTraduzioniRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public tblTraduzioniRowChangeEvent(tblTraduzioniRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public tblTraduzioniRow Row { get { return this.eventRow; } }

            [DebuggerNonUserCode]
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public class tblNazioniRowChangeEvent : EventArgs
        {
            private tblNazioniRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public tblNazioniRowChangeEvent(tblNazioniRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public tblNazioniRow Row { get { return this.eventRow; } }

            [DebuggerNonUserCode]
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public class ValoriProvaRowChangeEvent : EventArgs
        {
            private ValoriProvaRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public ValoriProvaRowChangeEvent(ValoriProvaRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode]
            public ValoriProvaRow Row { get { return this.eventRow; } }

            [DebuggerNonUserCode]
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
