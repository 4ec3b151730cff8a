using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ClientManager.DataS
{
    // The DataTable classes of GlobalDs that the row classes and the forms use but no part held.
    // Columns are named and typed as the code and the database fill them; a fill adds any other column.
    public partial class GlobalDs : DataSet
    {
        // Column order as the row properties; Form_Clienti.cs RowsSelect reads ItemArray[0..5].
        public class tblClientiDataTable : DataTable
        {
            private DataColumn columnidCliente;
            private DataColumn columnCognome;
            private DataColumn columnNome;
            private DataColumn columnRagione_Sociale;
            private DataColumn columnIndirizzo;
            private DataColumn columnCitta;
            private DataColumn columnProvincia;
            private DataColumn columnCap;
            private DataColumn columnNazione;
            private DataColumn columnDataInserimento;
            private DataColumn columnNazionalita;
            private DataColumn columnElimina;
            private DataColumn columnModifica;
            private DataColumn columnTelefono;
            private DataColumn columnCellulare;
            private DataColumn columnEmail;

            [DebuggerNonUserCode]
            public tblClientiDataTable()
            {
                this.TableName = "tblClienti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode] public DataColumn idClienteColumn { get { return this.columnidCliente; } }
            [DebuggerNonUserCode] public DataColumn CognomeColumn { get { return this.columnCognome; } }
            [DebuggerNonUserCode] public DataColumn NomeColumn { get { return this.columnNome; } }
            [DebuggerNonUserCode] public DataColumn Ragione_SocialeColumn { get { return this.columnRagione_Sociale; } }
            [DebuggerNonUserCode] public DataColumn IndirizzoColumn { get { return this.columnIndirizzo; } }
            [DebuggerNonUserCode] public DataColumn CittaColumn { get { return this.columnCitta; } }
            [DebuggerNonUserCode] public DataColumn ProvinciaColumn { get { return this.columnProvincia; } }
            [DebuggerNonUserCode] public DataColumn CapColumn { get { return this.columnCap; } }
            [DebuggerNonUserCode] public DataColumn NazioneColumn { get { return this.columnNazione; } }
            [DebuggerNonUserCode] public DataColumn DataInserimentoColumn { get { return this.columnDataInserimento; } }
            [DebuggerNonUserCode] public DataColumn NazionalitaColumn { get { return this.columnNazionalita; } }
            [DebuggerNonUserCode] public DataColumn EliminaColumn { get { return this.columnElimina; } }
            [DebuggerNonUserCode] public DataColumn ModificaColumn { get { return this.columnModifica; } }
            [DebuggerNonUserCode] public DataColumn TelefonoColumn { get { return this.columnTelefono; } }
            [DebuggerNonUserCode] public DataColumn CellulareColumn { get { return this.columnCellulare; } }
            [DebuggerNonUserCode] public DataColumn EmailColumn { get { return this.columnEmail; } }

            [DebuggerNonUserCode]
            public tblClientiRow this[int index]
            {
                get { return (tblClientiRow)this.Rows[index]; }
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnidCliente = new DataColumn("idCliente", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidCliente);
                this.columnCognome = new DataColumn("Cognome", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnNome = new DataColumn("Nome", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnRagione_Sociale = new DataColumn("Ragione Sociale", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRagione_Sociale);
                this.columnIndirizzo = new DataColumn("Indirizzo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIndirizzo);
                this.columnCitta = new DataColumn("Citta", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCitta);
                this.columnProvincia = new DataColumn("Provincia", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnCap = new DataColumn("Cap", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCap);
                this.columnNazione = new DataColumn("Nazione", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNazione);
                this.columnDataInserimento = new DataColumn("DataInserimento", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDataInserimento);
                this.columnNazionalita = new DataColumn("Nazionalita", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNazionalita);
                this.columnElimina = new DataColumn("Elimina", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnElimina);
                this.columnModifica = new DataColumn("Modifica", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnModifica);
                this.columnTelefono = new DataColumn("Telefono", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTelefono);
                this.columnCellulare = new DataColumn("Cellulare", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCellulare);
                this.columnEmail = new DataColumn("Email", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmail);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblClientiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblClientiRow);
            }
        }

        // Filled by SELECT * FROM tblInterventi; Datains and km are text here (tblInterventiRow).
        public class tblInterventiDataTable : DataTable
        {
            private DataColumn columnidIntervento;
            private DataColumn columnidveicolo;
            private DataColumn columnDatains;
            private DataColumn columnkm;
            private DataColumn columnidTipoIntervento;
            private DataColumn columnidProbsegnalato;
            private DataColumn columnNoteprobsegnalato;
            private DataColumn columnidProbRiscontrato;
            private DataColumn columnnoteprobRiscontrato;
            private DataColumn columnidprobRisolto;
            private DataColumn columnNoteProbRisolto;
            private DataColumn columnstato;
            private DataColumn columnOperatore;

            [DebuggerNonUserCode]
            public tblInterventiDataTable()
            {
                this.TableName = "tblInterventi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode] public DataColumn idInterventoColumn { get { return this.columnidIntervento; } }
            [DebuggerNonUserCode] public DataColumn idveicoloColumn { get { return this.columnidveicolo; } }
            [DebuggerNonUserCode] public DataColumn DatainsColumn { get { return this.columnDatains; } }
            [DebuggerNonUserCode] public DataColumn kmColumn { get { return this.columnkm; } }
            [DebuggerNonUserCode] public DataColumn idTipoInterventoColumn { get { return this.columnidTipoIntervento; } }
            [DebuggerNonUserCode] public DataColumn idProbsegnalatoColumn { get { return this.columnidProbsegnalato; } }
            [DebuggerNonUserCode] public DataColumn NoteprobsegnalatoColumn { get { return this.columnNoteprobsegnalato; } }
            [DebuggerNonUserCode] public DataColumn idProbRiscontratoColumn { get { return this.columnidProbRiscontrato; } }
            [DebuggerNonUserCode] public DataColumn noteprobRiscontratoColumn { get { return this.columnnoteprobRiscontrato; } }
            [DebuggerNonUserCode] public DataColumn idprobRisoltoColumn { get { return this.columnidprobRisolto; } }
            [DebuggerNonUserCode] public DataColumn NoteProbRisoltoColumn { get { return this.columnNoteProbRisolto; } }
            [DebuggerNonUserCode] public DataColumn statoColumn { get { return this.columnstato; } }
            [DebuggerNonUserCode] public DataColumn OperatoreColumn { get { return this.columnOperatore; } }

            [DebuggerNonUserCode]
            public tblInterventiRow this[int index]
            {
                get { return (tblInterventiRow)this.Rows[index]; }
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnidIntervento = new DataColumn("idIntervento", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidIntervento);
                this.columnidveicolo = new DataColumn("idveicolo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidveicolo);
                this.columnDatains = new DataColumn("Datains", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDatains);
                this.columnkm = new DataColumn("km", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnkm);
                this.columnidTipoIntervento = new DataColumn("idTipoIntervento", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidTipoIntervento);
                this.columnidProbsegnalato = new DataColumn("idProbsegnalato", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidProbsegnalato);
                this.columnNoteprobsegnalato = new DataColumn("Noteprobsegnalato", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNoteprobsegnalato);
                this.columnidProbRiscontrato = new DataColumn("idProbRiscontrato", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidProbRiscontrato);
                this.columnnoteprobRiscontrato = new DataColumn("noteprobRiscontrato", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnoteprobRiscontrato);
                this.columnidprobRisolto = new DataColumn("idprobRisolto", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidprobRisolto);
                this.columnNoteProbRisolto = new DataColumn("NoteProbRisolto", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNoteProbRisolto);
                this.columnstato = new DataColumn("stato", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columnOperatore = new DataColumn("Operatore", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOperatore);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblInterventiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblInterventiRow);
            }
        }

        // Filled by SELECT descrizione, tblTipoEsito.Descrizione AS Esito, ...; the other columns are added by the fill.
        public class tblManutenzioneDataTable : DataTable
        {
            private DataColumn columnDescrizione;
            private DataColumn columnEsito;

            [DebuggerNonUserCode]
            public tblManutenzioneDataTable()
            {
                this.TableName = "tblManutenzione";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode] public DataColumn DescrizioneColumn { get { return this.columnDescrizione; } }
            [DebuggerNonUserCode] public DataColumn EsitoColumn { get { return this.columnEsito; } }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnDescrizione = new DataColumn("Descrizione", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnEsito = new DataColumn("Esito", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEsito);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblManutenzioneRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblManutenzioneRow);
            }
        }

        // Filled by SELECT tblVeicoli.*, Elimina, Modifica; Form_Veicoli.cs RowsSelect reads ItemArray[0..4] and [7].
        public class tblVeicoliPresentiDataTable : DataTable
        {
            private DataColumn columnidVeicolo;
            private DataColumn columnTarga;
            private DataColumn columnTelaio;
            private DataColumn columnMarca;
            private DataColumn columnModello;
            private DataColumn columnModifica;
            private DataColumn columnElimina;
            private DataColumn columnMotorizzazione;

            [DebuggerNonUserCode]
            public tblVeicoliPresentiDataTable()
            {
                this.TableName = "tblVeicoliPresenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode] public DataColumn idVeicoloColumn { get { return this.columnidVeicolo; } }
            [DebuggerNonUserCode] public DataColumn TargaColumn { get { return this.columnTarga; } }
            [DebuggerNonUserCode] public DataColumn TelaioColumn { get { return this.columnTelaio; } }
            [DebuggerNonUserCode] public DataColumn MarcaColumn { get { return this.columnMarca; } }
            [DebuggerNonUserCode] public DataColumn ModelloColumn { get { return this.columnModello; } }
            [DebuggerNonUserCode] public DataColumn ModificaColumn { get { return this.columnModifica; } }
            [DebuggerNonUserCode] public DataColumn EliminaColumn { get { return this.columnElimina; } }
            [DebuggerNonUserCode] public DataColumn MotorizzazioneColumn { get { return this.columnMotorizzazione; } }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnidVeicolo = new DataColumn("idVeicolo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnidVeicolo);
                this.columnTarga = new DataColumn("Targa", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTarga);
                this.columnTelaio = new DataColumn("Telaio", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTelaio);
                this.columnMarca = new DataColumn("Marca", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMarca);
                this.columnModello = new DataColumn("Modello", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnModello);
                this.columnModifica = new DataColumn("Modifica", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnModifica);
                this.columnElimina = new DataColumn("Elimina", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnElimina);
                this.columnMotorizzazione = new DataColumn("Motorizzazione", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMotorizzazione);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblVeicoliPresentiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblVeicoliPresentiRow);
            }
        }

        // Filled by SELECT tblMateriali.* FROM tblMateriali.
        public class tblMaterialiDataTable : DataTable
        {
            private DataColumn columnIDMateriale;
            private DataColumn columnQuantita;
            private DataColumn columnTipo;
            private DataColumn columnCodice;
            private DataColumn columnProduttore;
            private DataColumn columnDescrizione;
            private DataColumn columnStato;
            private DataColumn columnIDIntervento;
            private DataColumn columnIDOrdine;

            [DebuggerNonUserCode]
            public tblMaterialiDataTable()
            {
                this.TableName = "tblMateriali";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode] public DataColumn IDMaterialeColumn { get { return this.columnIDMateriale; } }
            [DebuggerNonUserCode] public DataColumn QuantitaColumn { get { return this.columnQuantita; } }
            [DebuggerNonUserCode] public DataColumn TipoColumn { get { return this.columnTipo; } }
            [DebuggerNonUserCode] public DataColumn CodiceColumn { get { return this.columnCodice; } }
            [DebuggerNonUserCode] public DataColumn ProduttoreColumn { get { return this.columnProduttore; } }
            [DebuggerNonUserCode] public DataColumn DescrizioneColumn { get { return this.columnDescrizione; } }
            [DebuggerNonUserCode] public DataColumn StatoColumn { get { return this.columnStato; } }
            [DebuggerNonUserCode] public DataColumn IDInterventoColumn { get { return this.columnIDIntervento; } }
            [DebuggerNonUserCode] public DataColumn IDOrdineColumn { get { return this.columnIDOrdine; } }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnIDMateriale = new DataColumn("IDMateriale", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIDMateriale);
                this.columnQuantita = new DataColumn("Quantita", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnQuantita);
                this.columnTipo = new DataColumn("Tipo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTipo);
                this.columnCodice = new DataColumn("Codice", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCodice);
                this.columnProduttore = new DataColumn("Produttore", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProduttore);
                this.columnDescrizione = new DataColumn("Descrizione", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnStato = new DataColumn("Stato", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnIDIntervento = new DataColumn("IDIntervento", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIDIntervento);
                this.columnIDOrdine = new DataColumn("IDOrdine", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIDOrdine);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblMaterialiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblMaterialiRow);
            }
        }

        // Filled by SELECT idProva, idTipoProva, Descrizione, DataIns, Template, tp_gruppo, Elimina (Form_Interventi.LoadLists.cs CaricaProve).
        public class tblProveDataTable : DataTable
        {
            [DebuggerNonUserCode]
            public tblProveDataTable()
            {
                this.TableName = "tblProve";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                base.Columns.Add("idProva", typeof(int));
                base.Columns.Add("idTipoProva", typeof(int));
                base.Columns.Add("Descrizione", typeof(string));
                base.Columns.Add("DataIns", typeof(DateTime));
                base.Columns.Add("Template", typeof(string));
                base.Columns.Add("tp_gruppo", typeof(int));
                base.Columns.Add("Elimina", typeof(string));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblProveRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblProveRow);
            }
        }

        public class tblProveRow : DataRow
        {
            [DebuggerNonUserCode]
            internal tblProveRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        // Filled by SELECT IdTestataManutenzione AS idTestataManutenzione, idIntervento, idVeicolo, DataIns, Tipo, choise, Elimina.
        public class tblHeadManutenzioniDataTable : DataTable
        {
            [DebuggerNonUserCode]
            public tblHeadManutenzioniDataTable()
            {
                this.TableName = "tblHeadManutenzioni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public tblHeadManutenzioniRow this[int index]
            {
                get { return (tblHeadManutenzioniRow)this.Rows[index]; }
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                base.Columns.Add("idTestataManutenzione", typeof(int));
                base.Columns.Add("idIntervento", typeof(int));
                base.Columns.Add("idVeicolo", typeof(int));
                base.Columns.Add("DataIns", typeof(DateTime));
                base.Columns.Add("Tipo", typeof(string));
                base.Columns.Add("choise", typeof(string));
                base.Columns.Add("Elimina", typeof(string));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblHeadManutenzioniRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblHeadManutenzioniRow);
            }
        }

        public class tblHeadManutenzioniRow : DataRow
        {
            [DebuggerNonUserCode]
            internal tblHeadManutenzioniRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        // Filled by SELECT Datains, Descrizione, Stato, idIntervento, idveicolo, Elimina; read by ItemArray position (Form_Interventi.LoadLists.cs).
        public class tblinterventiSelezionatiDataTable : DataTable
        {
            [DebuggerNonUserCode]
            public tblinterventiSelezionatiDataTable()
            {
                this.TableName = "tblinterventiSelezionati";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public tblinterventiSelezionatiRow this[int index]
            {
                get { return (tblinterventiSelezionatiRow)this.Rows[index]; }
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                base.Columns.Add("Datains", typeof(DateTime));
                base.Columns.Add("Descrizione", typeof(string));
                base.Columns.Add("Stato", typeof(string));
                base.Columns.Add("idIntervento", typeof(int));
                base.Columns.Add("idveicolo", typeof(int));
                base.Columns.Add("Elimina", typeof(string));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblinterventiSelezionatiRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblinterventiSelezionatiRow);
            }
        }

        public class tblinterventiSelezionatiRow : DataRow
        {
            [DebuggerNonUserCode]
            internal tblinterventiSelezionatiRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        // Only tblOrdiniRow names this table; no code fills it into GlobalDs.
        public class tblOrdiniDataTable : DataTable
        {
            [DebuggerNonUserCode]
            public tblOrdiniDataTable()
            {
                this.TableName = "tblOrdini";
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblOrdiniRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(tblOrdiniRow);
            }
        }
    }
}
