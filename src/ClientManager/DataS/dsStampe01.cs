using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ClientManager.DataS
{
    /// <summary>
    /// Typed DataSet of the general print (InputOutput.GeneralPrint.cs). Its tables are named as the Fill calls name
    /// them and their columns as the SELECTs give them; WriteXml writes them under a dsStampe01 element.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [System.Xml.Serialization.XmlRoot("dsStampe01")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsStampe01 : DataSet
    {
        [DebuggerNonUserCode]
        public dsStampe01()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "dsStampe01";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsStampe01.xsd";
            this.EnforceConstraints = true;

            DataTable t = base.Tables.Add("Cliente");
            t.Columns.Add("Cognome", typeof(string));
            t.Columns.Add("Nome", typeof(string));
            t.Columns.Add("Ragione sociale", typeof(string));
            t.Columns.Add("Indirizzo", typeof(string));
            t.Columns.Add("Citta", typeof(string));
            t.Columns.Add("Provincia", typeof(string));
            t.Columns.Add("Cap", typeof(string));
            t.Columns.Add("Descrizione", typeof(string));

            t = base.Tables.Add("Veicolo");
            t.Columns.Add("Targa", typeof(string));
            t.Columns.Add("Telaio", typeof(string));
            t.Columns.Add("Data_Immatricolazione", typeof(string));
            t.Columns.Add("VarianteVeicolo", typeof(string));
            t.Columns.Add("Categoria", typeof(string));
            t.Columns.Add("Marca", typeof(string));
            t.Columns.Add("Modello", typeof(string));
            t.Columns.Add("Motorizzazione", typeof(string));
            t.Columns.Add("CodiceMotore", typeof(string));
            t.Columns.Add("Silhouette", typeof(string));
            t.Columns.Add("Periodo", typeof(string));

            t = base.Tables.Add("interventi");
            t.Columns.Add("Datains1", typeof(string));
            t.Columns.Add("Datains", typeof(DateTime));
            t.Columns.Add("Descrizione", typeof(string));
            t.Columns.Add("Stato", typeof(string));
            t.Columns.Add("idIntervento", typeof(int));
            t.Columns.Add("idveicolo", typeof(int));
            t.Columns.Add("km_intervento", typeof(string));

            t = base.Tables.Add("manutenzione");
            t.Columns.Add("Datains1", typeof(string));
            t.Columns.Add("idIntervento", typeof(int));
            t.Columns.Add("DataIns", typeof(DateTime));
            t.Columns.Add("Descrizione", typeof(string));

            t = base.Tables.Add("prova");
            t.Columns.Add("Datains1", typeof(string));
            t.Columns.Add("IDProva", typeof(int));
            t.Columns.Add("idIntervento", typeof(int));
            t.Columns.Add("DataIns", typeof(DateTime));
            t.Columns.Add("Descrizione", typeof(string));

            t = base.Tables.Add("problemi");
            t.Columns.Add("idIntervento", typeof(int));
            t.Columns.Add("Segnalato", typeof(string));
            t.Columns.Add("Noteprobsegnalato", typeof(string));
            t.Columns.Add("Riscontrato", typeof(string));
            t.Columns.Add("noteprobRiscontrato", typeof(string));
            t.Columns.Add("Risoloto", typeof(string));
            t.Columns.Add("NoteProbRisolto", typeof(string));
        }
    }
}
