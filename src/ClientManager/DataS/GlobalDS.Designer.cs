namespace ClientManager.DataS {
    
    
    public partial class GlobalDs : global::System.Data.DataSet
    {
        
        public partial class tblVeicoliDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarcaColumn {
                get {
                    return this.columnMarca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelloColumn {
                get {
                    return this.columnModello;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotorizzazioneColumn {
                get {
                    return this.columnMotorizzazione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodiceMotoreColumn {
                get {
                    return this.columnCodiceMotore;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClienteColumn {
                get {
                    return this.columnidCliente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataInserimentoColumn {
                get {
                    return this.columnDataInserimento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SilhouetteColumn {
                get {
                    return this.columnSilhouette;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodoColumn {
                get {
                    return this.columnPeriodo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idVeicoloColumn {
                get {
                    return this.columnidVeicolo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GBLLanguageColumn {
                get {
                    return this.columnGBLLanguage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazioneColumn {
                get {
                    return this.columnNazione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.columnNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Data_ImmatricolazioneColumn {
                get {
                    return this.columnData_Immatricolazione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KilometriColumn {
                get {
                    return this.columnKilometri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataRevisioneColumn {
                get {
                    return this.columnDataRevisione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EliminaColumn {
                get {
                    return this.columnElimina;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModificaColumn {
                get {
                    return this.columnModifica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlimentazioneColumn {
                get {
                    return this.columnAlimentazione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn carburanteColumn {
                get {
                    return this.columncarburante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn carburante2Column {
                get {
                    return this.columncarburante2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempiColumn {
                get {
                    return this.columnTempi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TubiScaricoColumn {
                get {
                    return this.columnTubiScarico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DISColumn {
                get {
                    return this.columnDIS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutobusColumn {
                get {
                    return this.columnAutobus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Direttiva_70Column {
                get {
                    return this.columnDirettiva_70;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Direttiva_9439Column {
                get {
                    return this.columnDirettiva_9439;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormativeColumn {
                get {
                    return this.columnNormative;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimoColumn {
                get {
                    return this.columnMinimo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimoAcc_minColumn {
                get {
                    return this.columnMinimoAcc_min;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimoAcc_maxColumn {
                get {
                    return this.columnMinimoAcc_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LambdaColumn {
                get {
                    return this.columnLambda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpacitaColumn {
                get {
                    return this.columnOpacita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idInterventoColumn {
                get {
                    return this.columnidIntervento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pathidColumn {
                get {
                    return this.columnpathid;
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
            public tblVeicoliRow this[int index] {
                get {
                    return ((tblVeicoliRow)(this.Rows[index]));
                }
            }
            
            public event tblVeicoliRowChangeEventHandler tblVeicoliRowChanging;
            
            public event tblVeicoliRowChangeEventHandler tblVeicoliRowChanged;
            
            public event tblVeicoliRowChangeEventHandler tblVeicoliRowDeleting;
            
            public event tblVeicoliRowChangeEventHandler tblVeicoliRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblVeicoliRow(tblVeicoliRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVeicoliRow AddtblVeicoliRow(string Targa, string Telaio, string VarianteVeicolo, string Categoria, string Marca, string Modello, string Motorizzazione, string CodiceMotore, int idCliente, System.DateTime DataInserimento, string Silhouette, string Periodo, int idVeicolo, string GBLLanguage, int Nazione, string Notes, string Data_Immatricolazione, string Kilometri, string DataRevisione, string Elimina, string Modifica, int Alimentazione, int carburante, int carburante2, int Tempi, int TubiScarico, bool DIS, bool Autobus, bool Direttiva_70, bool Direttiva_9439, int Normative, string Minimo, string MinimoAcc_min, string MinimoAcc_max, string Lambda, string Opacita, int idIntervento, string pathid) {
                tblVeicoliRow rowtblVeicoliRow = ((tblVeicoliRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Targa,
                        Telaio,
                        VarianteVeicolo,
                        Categoria,
                        Marca,
                        Modello,
                        Motorizzazione,
                        CodiceMotore,
                        idCliente,
                        DataInserimento,
                        Silhouette,
                        Periodo,
                        idVeicolo,
                        GBLLanguage,
                        Nazione,
                        Notes,
                        Data_Immatricolazione,
                        Kilometri,
                        DataRevisione,
                        Elimina,
                        Modifica,
                        Alimentazione,
                        carburante,
                        carburante2,
                        Tempi,
                        TubiScarico,
                        DIS,
                        Autobus,
                        Direttiva_70,
                        Direttiva_9439,
                        Normative,
                        Minimo,
                        MinimoAcc_min,
                        MinimoAcc_max,
                        Lambda,
                        Opacita,
                        idIntervento,
                        pathid};
                rowtblVeicoliRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVeicoliRow);
                return rowtblVeicoliRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblVeicoliDataTable cln = ((tblVeicoliDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblVeicoliDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTarga = base.Columns["Targa"];
                this.columnTelaio = base.Columns["Telaio"];
                this.columnVarianteVeicolo = base.Columns["VarianteVeicolo"];
                this.columnCategoria = base.Columns["Categoria"];
                this.columnMarca = base.Columns["Marca"];
                this.columnModello = base.Columns["Modello"];
                this.columnMotorizzazione = base.Columns["Motorizzazione"];
                this.columnCodiceMotore = base.Columns["CodiceMotore"];
                this.columnidCliente = base.Columns["idCliente"];
                this.columnDataInserimento = base.Columns["DataInserimento"];
                this.columnSilhouette = base.Columns["Silhouette"];
                this.columnPeriodo = base.Columns["Periodo"];
                this.columnidVeicolo = base.Columns["idVeicolo"];
                this.columnGBLLanguage = base.Columns["GBLLanguage"];
                this.columnNazione = base.Columns["Nazione"];
                this.columnNotes = base.Columns["Notes"];
                this.columnData_Immatricolazione = base.Columns["Data_Immatricolazione"];
                this.columnKilometri = base.Columns["Kilometri"];
                this.columnDataRevisione = base.Columns["DataRevisione"];
                this.columnElimina = base.Columns["Elimina"];
                this.columnModifica = base.Columns["Modifica"];
                this.columnAlimentazione = base.Columns["Alimentazione"];
                this.columncarburante = base.Columns["carburante"];
                this.columncarburante2 = base.Columns["carburante2"];
                this.columnTempi = base.Columns["Tempi"];
                this.columnTubiScarico = base.Columns["TubiScarico"];
                this.columnDIS = base.Columns["DIS"];
                this.columnAutobus = base.Columns["Autobus"];
                this.columnDirettiva_70 = base.Columns["Direttiva 70"];
                this.columnDirettiva_9439 = base.Columns["Direttiva 9439"];
                this.columnNormative = base.Columns["Normative"];
                this.columnMinimo = base.Columns["Minimo"];
                this.columnMinimoAcc_min = base.Columns["MinimoAcc_min"];
                this.columnMinimoAcc_max = base.Columns["MinimoAcc_max"];
                this.columnLambda = base.Columns["Lambda"];
                this.columnOpacita = base.Columns["Opacita"];
                this.columnidIntervento = base.Columns["idIntervento"];
                this.columnpathid = base.Columns["pathid"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTarga = new global::System.Data.DataColumn("Targa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarga);
                this.columnTelaio = new global::System.Data.DataColumn("Telaio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelaio);
                this.columnVarianteVeicolo = new global::System.Data.DataColumn("VarianteVeicolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVarianteVeicolo);
                this.columnCategoria = new global::System.Data.DataColumn("Categoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoria);
                this.columnMarca = new global::System.Data.DataColumn("Marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarca);
                this.columnModello = new global::System.Data.DataColumn("Modello", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModello);
                this.columnMotorizzazione = new global::System.Data.DataColumn("Motorizzazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotorizzazione);
                this.columnCodiceMotore = new global::System.Data.DataColumn("CodiceMotore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceMotore);
                this.columnidCliente = new global::System.Data.DataColumn("idCliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidCliente);
                this.columnDataInserimento = new global::System.Data.DataColumn("DataInserimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataInserimento);
                this.columnSilhouette = new global::System.Data.DataColumn("Silhouette", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSilhouette);
                this.columnPeriodo = new global::System.Data.DataColumn("Periodo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriodo);
                this.columnidVeicolo = new global::System.Data.DataColumn("idVeicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidVeicolo);
                this.columnGBLLanguage = new global::System.Data.DataColumn("GBLLanguage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGBLLanguage);
                this.columnNazione = new global::System.Data.DataColumn("Nazione", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazione);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnData_Immatricolazione = new global::System.Data.DataColumn("Data_Immatricolazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData_Immatricolazione);
                this.columnKilometri = new global::System.Data.DataColumn("Kilometri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKilometri);
                this.columnDataRevisione = new global::System.Data.DataColumn("DataRevisione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataRevisione);
                this.columnElimina = new global::System.Data.DataColumn("Elimina", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElimina);
                this.columnModifica = new global::System.Data.DataColumn("Modifica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifica);
                this.columnAlimentazione = new global::System.Data.DataColumn("Alimentazione", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlimentazione);
                this.columncarburante = new global::System.Data.DataColumn("carburante", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarburante);
                this.columncarburante2 = new global::System.Data.DataColumn("carburante2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarburante2);
                this.columnTempi = new global::System.Data.DataColumn("Tempi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempi);
                this.columnTubiScarico = new global::System.Data.DataColumn("TubiScarico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTubiScarico);
                this.columnDIS = new global::System.Data.DataColumn("DIS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIS);
                this.columnAutobus = new global::System.Data.DataColumn("Autobus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutobus);
                this.columnDirettiva_70 = new global::System.Data.DataColumn("Direttiva 70", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirettiva_70);
                this.columnDirettiva_9439 = new global::System.Data.DataColumn("Direttiva 9439", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirettiva_9439);
                this.columnNormative = new global::System.Data.DataColumn("Normative", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormative);
                this.columnMinimo = new global::System.Data.DataColumn("Minimo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimo);
                this.columnMinimoAcc_min = new global::System.Data.DataColumn("MinimoAcc_min", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimoAcc_min);
                this.columnMinimoAcc_max = new global::System.Data.DataColumn("MinimoAcc_max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimoAcc_max);
                this.columnLambda = new global::System.Data.DataColumn("Lambda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLambda);
                this.columnOpacita = new global::System.Data.DataColumn("Opacita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpacita);
                this.columnidIntervento = new global::System.Data.DataColumn("idIntervento", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidIntervento);
                this.columnpathid = new global::System.Data.DataColumn("pathid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpathid);
                this.columnMarca.AllowDBNull = false;
                this.columnMarca.DefaultValue = " ";
                this.columnModello.DefaultValue = " ";
                this.columnMotorizzazione.DefaultValue = " ";
                this.columnCodiceMotore.DefaultValue = " ";
                this.columnidCliente.DefaultValue = 0;
                this.columnSilhouette.AllowDBNull = false;
                this.columnSilhouette.DefaultValue = " ";
                this.columnPeriodo.DefaultValue = " ";
                this.columnElimina.DefaultValue = "Elimina";
                this.columnModifica.DefaultValue = "Modifica";
                this.columnidIntervento.AllowDBNull = false;
                this.columnidIntervento.DefaultValue = 0;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVeicoliRow NewtblVeicoliRow() {
                return ((tblVeicoliRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblVeicoliRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblVeicoliRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblVeicoliRowChanged != null)) {
                    this.tblVeicoliRowChanged(this, new tblVeicoliRowChangeEvent(((tblVeicoliRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblVeicoliRowChanging != null)) {
                    this.tblVeicoliRowChanging(this, new tblVeicoliRowChangeEvent(((tblVeicoliRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblVeicoliRowDeleted != null)) {
                    this.tblVeicoliRowDeleted(this, new tblVeicoliRowChangeEvent(((tblVeicoliRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblVeicoliRowDeleting != null)) {
                    this.tblVeicoliRowDeleting(this, new tblVeicoliRowChangeEvent(((tblVeicoliRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblVeicoliRow(tblVeicoliRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GlobalDs ds = new GlobalDs();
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
                attribute2.FixedValue = "tblVeicoliDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
						global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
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
        ///Rappresenta una tabella fortemente tipizzata di dati di tblTarghePresenti.</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTarghePresentiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTarga;
            
            private global::System.Data.DataColumn columnTelaio;
            
            private global::System.Data.DataColumn columnCliente;
            
            private global::System.Data.DataColumn columnIdCliente;
            
            private global::System.Data.DataColumn columnIdVeicolo;
            
            private global::System.Data.DataColumn columntot;

            private global::System.Data.DataColumn columnVettura;
            
            private global::System.Data.DataColumn columnVarianteVeicolo;
            
            private global::System.Data.DataColumn columnRagioneSociale;
            
            private global::System.Data.DataColumn columnMarca;
            
            private global::System.Data.DataColumn columnModello;
            
            private global::System.Data.DataColumn columnMotorizzazione;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTarghePresentiDataTable() {
                this.TableName = "tblTarghePresenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTarghePresentiDataTable(global::System.Data.DataTable table) {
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTarghePresentiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargaColumn {
                get {
                    return this.columnTarga;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelaioColumn {
                get {
                    return this.columnTelaio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClienteColumn {
                get {
                    return this.columnCliente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClienteColumn {
                get {
                    return this.columnIdCliente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdVeicoloColumn {
                get {
                    return this.columnIdVeicolo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totColumn {
                get {
                    return this.columntot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VetturaColumn {
                get {
                    return this.columnVettura;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VarianteVeicoloColumn {
                get {
                    return this.columnVarianteVeicolo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RagioneSocialeColumn {
                get {
                    return this.columnRagioneSociale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarcaColumn {
                get {
                    return this.columnMarca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelloColumn {
                get {
                    return this.columnModello;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotorizzazioneColumn {
                get {
                    return this.columnMotorizzazione;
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
            public tblTarghePresentiRow this[int index] {
                get {
                    return ((tblTarghePresentiRow)(this.Rows[index]));
                }
            }
            
            public event tblTarghePresentiRowChangeEventHandler tblTarghePresentiRowChanging;
            
            public event tblTarghePresentiRowChangeEventHandler tblTarghePresentiRowChanged;
        }
    }
}

#pragma warning restore 1591
