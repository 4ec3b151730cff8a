namespace ClientManager.DataS {
    public partial class GlobalDs : global::System.Data.DataSet {
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ValoriProvaRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatoTestoNull() {
                this[this.tableValoriProva.DatoTestoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValoreNull() {
                return this.IsNull(this.tableValoriProva.ValoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValoreNull() {
                this[this.tableValoriProva.ValoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitaMisuraNull() {
                return this.IsNull(this.tableValoriProva.UnitaMisuraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitaMisuraNull() {
                this[this.tableValoriProva.UnitaMisuraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLimite1Null() {
                return this.IsNull(this.tableValoriProva.Limite1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLimite1Null() {
                this[this.tableValoriProva.Limite1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLimite2Null() {
                return this.IsNull(this.tableValoriProva.Limite2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLimite2Null() {
                this[this.tableValoriProva.Limite2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEsitoNull() {
                return this.IsNull(this.tableValoriProva.EsitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsitoNull() {
                this[this.tableValoriProva.EsitoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipoDatoNull() {
                return this.IsNull(this.tableValoriProva.TipoDatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipoDatoNull() {
                this[this.tableValoriProva.TipoDatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipoDatoENNull() {
                return this.IsNull(this.tableValoriProva.TipoDatoENColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipoDatoENNull() {
                this[this.tableValoriProva.TipoDatoENColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblVeicoliPresentiRow : global::System.Data.DataRow {
            
            private tblVeicoliPresentiDataTable tabletblVeicoliPresenti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVeicoliPresentiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVeicoliPresenti = ((tblVeicoliPresentiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idVeicolo {
                get {
                    try {
                        return ((int)(this[this.tabletblVeicoliPresenti.idVeicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idVeicolo\' in table \'tblVeicoliPresenti\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.idVeicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Targa {
                get {
                    try {
                        return ((string)(this[this.tabletblVeicoliPresenti.TargaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Targa\' in table \'tblVeicoliPresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.TargaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telaio {
                get {
                    try {
                        return ((string)(this[this.tabletblVeicoliPresenti.TelaioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Telaio\' in table \'tblVeicoliPresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.TelaioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Marca {
                get {
                    try {
                        return ((string)(this[this.tabletblVeicoliPresenti.MarcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Marca\' in table \'tblVeicoliPresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.MarcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modello {
                get {
                    try {
                        return ((string)(this[this.tabletblVeicoliPresenti.ModelloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Modello\' in table \'tblVeicoliPresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.ModelloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modifica {
                get {
                    if ((this.IsModificaNull() == true)) {
                        return "Modifica";
                    }
                    else {
                        return ((string)(this[this.tabletblVeicoliPresenti.ModificaColumn]));
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.ModificaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Elimina {
                get {
                    if ((this.IsEliminaNull() == true)) {
                        return "Elimina";
                    }
                    else {
                        return ((string)(this[this.tabletblVeicoliPresenti.EliminaColumn]));
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.EliminaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Motorizzazione {
                get {
                    try {
                        return ((string)(this[this.tabletblVeicoliPresenti.MotorizzazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Motorizzazione\' in table \'tblVeicoliPresenti\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblVeicoliPresenti.MotorizzazioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidVeicoloNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.idVeicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidVeicoloNull() {
                this[this.tabletblVeicoliPresenti.idVeicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargaNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.TargaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargaNull() {
                this[this.tabletblVeicoliPresenti.TargaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelaioNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.TelaioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelaioNull() {
                this[this.tabletblVeicoliPresenti.TelaioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarcaNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.MarcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarcaNull() {
                this[this.tabletblVeicoliPresenti.MarcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelloNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.ModelloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelloNull() {
                this[this.tabletblVeicoliPresenti.ModelloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModificaNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.ModificaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModificaNull() {
                this[this.tabletblVeicoliPresenti.ModificaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEliminaNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.EliminaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEliminaNull() {
                this[this.tabletblVeicoliPresenti.EliminaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotorizzazioneNull() {
                return this.IsNull(this.tabletblVeicoliPresenti.MotorizzazioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotorizzazioneNull() {
                this[this.tabletblVeicoliPresenti.MotorizzazioneColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblManutenzioneRow : global::System.Data.DataRow {
            private tblManutenzioneDataTable tabletblManutenzione;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblManutenzioneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblManutenzione = ((tblManutenzioneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabletblManutenzione.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descrizione\' in table \'tblManutenzione\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblManutenzione.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Esito {
                get {
                    try {
                        return ((string)(this[this.tabletblManutenzione.EsitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Esito\' in table \'tblManutenzione\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblManutenzione.EsitoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabletblManutenzione.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabletblManutenzione.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEsitoNull() {
                return this.IsNull(this.tabletblManutenzione.EsitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsitoNull() {
                this[this.tabletblManutenzione.EsitoColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInterventiRow : global::System.Data.DataRow {
            
            private tblInterventiDataTable tabletblInterventi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblInterventiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblInterventi = ((tblInterventiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idIntervento {
                get {
                    return ((int)(this[this.tabletblInterventi.idInterventoColumn]));
                }
                set {
                    this[this.tabletblInterventi.idInterventoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idveicolo {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.idveicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idveicolo\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.idveicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datains {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.DatainsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Datains\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.DatainsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string km {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.kmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'km\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.kmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idTipoIntervento {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.idTipoInterventoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idTipoIntervento\' in table \'tblInterventi\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.idTipoInterventoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProbsegnalato {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.idProbsegnalatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idProbsegnalato\' in table \'tblInterventi\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.idProbsegnalatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Noteprobsegnalato {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.NoteprobsegnalatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Noteprobsegnalato\' in table \'tblInterventi\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.NoteprobsegnalatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idProbRiscontrato {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.idProbRiscontratoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idProbRiscontrato\' in table \'tblInterventi\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.idProbRiscontratoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string noteprobRiscontrato {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.noteprobRiscontratoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noteprobRiscontrato\' in table \'tblInterventi\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.noteprobRiscontratoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idprobRisolto {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.idprobRisoltoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idprobRisolto\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.idprobRisoltoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoteProbRisolto {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.NoteProbRisoltoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoteProbRisolto\' in table \'tblInterventi\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.NoteProbRisoltoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stato {
                get {
                    try {
                        return ((int)(this[this.tabletblInterventi.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stato\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.statoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Operatore {
                get {
                    try {
                        return ((string)(this[this.tabletblInterventi.OperatoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operatore\' in table \'tblInterventi\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInterventi.OperatoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidveicoloNull() {
                return this.IsNull(this.tabletblInterventi.idveicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidveicoloNull() {
                this[this.tabletblInterventi.idveicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatainsNull() {
                return this.IsNull(this.tabletblInterventi.DatainsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatainsNull() {
                this[this.tabletblInterventi.DatainsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskmNull() {
                return this.IsNull(this.tabletblInterventi.kmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkmNull() {
                this[this.tabletblInterventi.kmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidTipoInterventoNull() {
                return this.IsNull(this.tabletblInterventi.idTipoInterventoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidTipoInterventoNull() {
                this[this.tabletblInterventi.idTipoInterventoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProbsegnalatoNull() {
                return this.IsNull(this.tabletblInterventi.idProbsegnalatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProbsegnalatoNull() {
                this[this.tabletblInterventi.idProbsegnalatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteprobsegnalatoNull() {
                return this.IsNull(this.tabletblInterventi.NoteprobsegnalatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteprobsegnalatoNull() {
                this[this.tabletblInterventi.NoteprobsegnalatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidProbRiscontratoNull() {
                return this.IsNull(this.tabletblInterventi.idProbRiscontratoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidProbRiscontratoNull() {
                this[this.tabletblInterventi.idProbRiscontratoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteprobRiscontratoNull() {
                return this.IsNull(this.tabletblInterventi.noteprobRiscontratoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteprobRiscontratoNull() {
                this[this.tabletblInterventi.noteprobRiscontratoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidprobRisoltoNull() {
                return this.IsNull(this.tabletblInterventi.idprobRisoltoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidprobRisoltoNull() {
                this[this.tabletblInterventi.idprobRisoltoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteProbRisoltoNull() {
                return this.IsNull(this.tabletblInterventi.NoteProbRisoltoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteProbRisoltoNull() {
                this[this.tabletblInterventi.NoteProbRisoltoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatoNull() {
                return this.IsNull(this.tabletblInterventi.statoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatoNull() {
                this[this.tabletblInterventi.statoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatoreNull() {
                return this.IsNull(this.tabletblInterventi.OperatoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatoreNull() {
                this[this.tabletblInterventi.OperatoreColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMaterialiRow : global::System.Data.DataRow {
            
            private tblMaterialiDataTable tabletblMateriali;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMaterialiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMateriali = ((tblMaterialiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDMateriale {
                get {
                    try {
                        return ((int)(this[this.tabletblMateriali.IDMaterialeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDMateriale\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.IDMaterialeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantita {
                get {
                    try {
                        return ((string)(this[this.tabletblMateriali.QuantitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantita\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.QuantitaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipo {
                get {
                    try {
                        return ((string)(this[this.tabletblMateriali.TipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tipo\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.TipoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Codice {
                get {
                    try {
                        return ((string)(this[this.tabletblMateriali.CodiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Codice\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.CodiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Produttore {
                get {
                    try {
                        return ((string)(this[this.tabletblMateriali.ProduttoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Produttore\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.ProduttoreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabletblMateriali.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descrizione\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Stato {
                get {
                    try {
                        return ((int)(this[this.tabletblMateriali.StatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stato\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.StatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDIntervento {
                get {
                    try {
                        return ((int)(this[this.tabletblMateriali.IDInterventoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDIntervento\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.IDInterventoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDOrdine {
                get {
                    try {
                        return ((int)(this[this.tabletblMateriali.IDOrdineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDOrdine\' in table \'tblMateriali\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMateriali.IDOrdineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDMaterialeNull() {
                return this.IsNull(this.tabletblMateriali.IDMaterialeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDMaterialeNull() {
                this[this.tabletblMateriali.IDMaterialeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantitaNull() {
                return this.IsNull(this.tabletblMateriali.QuantitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantitaNull() {
                this[this.tabletblMateriali.QuantitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipoNull() {
                return this.IsNull(this.tabletblMateriali.TipoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipoNull() {
                this[this.tabletblMateriali.TipoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodiceNull() {
                return this.IsNull(this.tabletblMateriali.CodiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodiceNull() {
                this[this.tabletblMateriali.CodiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduttoreNull() {
                return this.IsNull(this.tabletblMateriali.ProduttoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduttoreNull() {
                this[this.tabletblMateriali.ProduttoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabletblMateriali.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabletblMateriali.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatoNull() {
                return this.IsNull(this.tabletblMateriali.StatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatoNull() {
                this[this.tabletblMateriali.StatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDInterventoNull() {
                return this.IsNull(this.tabletblMateriali.IDInterventoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDInterventoNull() {
                this[this.tabletblMateriali.IDInterventoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDOrdineNull() {
                return this.IsNull(this.tabletblMateriali.IDOrdineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDOrdineNull() {
                this[this.tabletblMateriali.IDOrdineColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblOrdiniRow : global::System.Data.DataRow {
            private tblOrdiniDataTable tabletblOrdini;
        }
    }
}

#pragma warning restore 1591
