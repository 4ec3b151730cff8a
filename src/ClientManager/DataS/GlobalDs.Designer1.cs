/*
 * Strongly typed row classes for the GlobalDs DataSet, one nested DataRow subclass per table:
 * tblTarghePresenti, tblClienti, tblTraduzioni, tblNazioni and ValoriProva. Each row holds a
 * reference to its typed parent table and reads or writes cells through the DataRow indexer, using
 * that table's DataColumn properties as keys. Most getters cast the stored object to the column's
 * CLR type and turn the InvalidCastException from a DBNull cell into a StrongTypingException that
 * names the column. A few getters return a fixed default instead, and one casts without catching.
 * Paired Is…Null and Set…Null methods let callers test for DBNull before reading and clear a cell
 * without using the typed setter.
 */
namespace ClientManager.DataS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GlobalDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class GlobalDs : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTarghePresentiRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed parent table that supplies the DataColumn keys for every accessor in this row.
            /// Each getter, setter and null helper dereferences it, so it must refer to the owning
            /// tblTarghePresentiDataTable before any member is used.
            /// </summary>
            private tblTarghePresentiDataTable tabletblTarghePresenti;

            /// <summary>
            /// Reads the Cliente cell as a string. A DBNull cell cannot be cast to string, so the
            /// cast raises InvalidCastException, which is rewrapped below. Call IsClienteNull first
            /// when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cliente {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.ClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rewraps the cast failure so the caller gets a StrongTypingException
                        // naming both column and table. The original InvalidCastException is kept
                        // as InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'Cliente\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    // Writes through the DataRow indexer, so the table's normal column validation
                    // and its ColumnChanging and ColumnChanged events run for this assignment, as
                    // they do for any indexer write.
                    this[this.tabletblTarghePresenti.ClienteColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other getters in this row, a DBNull IdCliente does not throw: the getter
            /// returns 0. A DBNull cell and a stored 0 therefore both read as 0, and only
            /// IsIdClienteNull can tell them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdCliente {
                get {
                    // The null test must come before the cast, because unboxing DBNull to int
                    // would throw.
                    if (this.IsIdClienteNull()) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tabletblTarghePresenti.IdClienteColumn]));
                    }
                }
                set {
                    // Assigning any int, including 0, stores a real value. The cell goes back to
                    // DBNull only through SetIdClienteNull.
                    this[this.tabletblTarghePresenti.IdClienteColumn] = value;
                }
            }
            
            /// <summary>
            /// IdVeicolo is read strictly. An empty cell throws StrongTypingException instead of
            /// falling back to 0 as IdCliente does, so code reading rows that may lack this value
            /// must call IsIdVeicoloNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdVeicolo {
                get {
                    try {
                        return ((int)(this[this.tabletblTarghePresenti.IdVeicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdVeicolo\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.IdVeicoloColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer column read with the same cast-and-rewrap pattern. The stored value is
            /// returned unchanged with no computation in the row, and DBNull throws instead of
            /// yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tot {
                get {
                    try {
                        return ((int)(this[this.tabletblTarghePresenti.totColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tot\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.totColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain string read. An empty string is a valid non-null value and comes back as is;
            /// only DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vettura {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.VetturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vettura\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.VetturaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same string pattern as Vettura. IsVarianteVeicoloNull is the way to detect an absent
            /// value without triggering the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VarianteVeicolo {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.VarianteVeicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VarianteVeicolo\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.VarianteVeicoloColumn] = value;
                }
            }
            
            /// <summary>
            /// The column name here has no separator, while tblClientiRow stores 'Ragione Sociale'
            /// with a space and exposes it as Ragione_Sociale. The two are distinct columns of
            /// distinct tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RagioneSociale {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.RagioneSocialeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RagioneSociale\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.RagioneSocialeColumn] = value;
                }
            }
            
            /// <summary>
            /// String read that throws StrongTypingException on DBNull. Pair it with IsMarcaNull
            /// when reading rows whose Marca may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Marca {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.MarcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Marca\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.MarcaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same strict string read as Marca. The error text quotes the column name 'Modello'
            /// exactly as the table defines it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modello {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.ModelloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Modello\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.ModelloColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Motorizzazione. The setter accepts any string, and
            /// SetMotorizzazioneNull is the route back to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Motorizzazione {
                get {
                    try {
                        return ((string)(this[this.tabletblTarghePresenti.MotorizzazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Motorizzazione\' in table \'tblTarghePresenti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTarghePresenti.MotorizzazioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the Targa cell holds DBNull. This is the guard to call before any
            /// code reads Targa as a typed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargaNull() {
                return this.IsNull(this.tabletblTarghePresenti.TargaColumn);
            }
            
            /// <summary>
            /// Clears Targa by storing Convert.DBNull, which is the same object as DBNull.Value.
            /// Afterwards IsTargaNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargaNull() {
                this[this.tabletblTarghePresenti.TargaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Telaio, built the same way as the Targa pair through DataRow.IsNull on
            /// the table's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelaioNull() {
                return this.IsNull(this.tabletblTarghePresenti.TelaioColumn);
            }
            
            /// <summary>
            /// Storing DBNull here is an ordinary indexer write, so it raises the same column
            /// change events as assigning a real value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelaioNull() {
                this[this.tabletblTarghePresenti.TelaioColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Cliente getter. When this returns true, reading Cliente would throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClienteNull() {
                return this.IsNull(this.tabletblTarghePresenti.ClienteColumn);
            }
            
            /// <summary>
            /// Resets Cliente to DBNull. A later read of the Cliente property then throws until a
            /// string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClienteNull() {
                this[this.tabletblTarghePresenti.ClienteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only reliable null check for IdCliente, because that getter maps DBNull to 0
            /// instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdClienteNull() {
                return this.IsNull(this.tabletblTarghePresenti.IdClienteColumn);
            }
            
            /// <summary>
            /// For example, after SetIdClienteNull, IdCliente reads 0 and IsIdClienteNull reads
            /// true. After assigning IdCliente = 0, it still reads 0 but IsIdClienteNull reads
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdClienteNull() {
                this[this.tabletblTarghePresenti.IdClienteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for IdVeicolo. Its getter throws on DBNull, so check this first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdVeicoloNull() {
                return this.IsNull(this.tabletblTarghePresenti.IdVeicoloColumn);
            }
            
            /// <summary>
            /// Clears IdVeicolo. The strict getter will throw on the next read until a value is
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdVeicoloNull() {
                this[this.tabletblTarghePresenti.IdVeicoloColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The method name keeps the column's lower-case spelling, tot, so the exact names are
            /// IstotNull and SettotNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotNull() {
                return this.IsNull(this.tabletblTarghePresenti.totColumn);
            }
            
            /// <summary>
            /// Stores DBNull in tot. Reading tot afterwards throws StrongTypingException, not 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotNull() {
                this[this.tabletblTarghePresenti.totColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Vettura holds DBNull. An empty string is not DBNull and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVetturaNull() {
                return this.IsNull(this.tabletblTarghePresenti.VetturaColumn);
            }
            
            /// <summary>
            /// Clears Vettura to DBNull, which differs from assigning an empty string: only DBNull
            /// makes IsVetturaNull true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVetturaNull() {
                this[this.tabletblTarghePresenti.VetturaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VarianteVeicolo, to call before the strict getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVarianteVeicoloNull() {
                return this.IsNull(this.tabletblTarghePresenti.VarianteVeicoloColumn);
            }
            
            /// <summary>
            /// Resets VarianteVeicolo to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVarianteVeicoloNull() {
                this[this.tabletblTarghePresenti.VarianteVeicoloColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for RagioneSociale in this table. It does not look at the tblClienti
            /// column of similar name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRagioneSocialeNull() {
                return this.IsNull(this.tabletblTarghePresenti.RagioneSocialeColumn);
            }
            
            /// <summary>
            /// Clears RagioneSociale. Reading the property afterwards throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRagioneSocialeNull() {
                this[this.tabletblTarghePresenti.RagioneSocialeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Marca before the strict string read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarcaNull() {
                return this.IsNull(this.tabletblTarghePresenti.MarcaColumn);
            }
            
            /// <summary>
            /// Resets Marca to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarcaNull() {
                this[this.tabletblTarghePresenti.MarcaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Modello.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelloNull() {
                return this.IsNull(this.tabletblTarghePresenti.ModelloColumn);
            }
            
            /// <summary>
            /// Resets Modello to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelloNull() {
                this[this.tabletblTarghePresenti.ModelloColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Motorizzazione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotorizzazioneNull() {
                return this.IsNull(this.tabletblTarghePresenti.MotorizzazioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotorizzazioneNull() {
                // Last helper of this row. It stores DBNull into Motorizzazione the same way the
                // other Set…Null methods do for their columns.
                this[this.tabletblTarghePresenti.MotorizzazioneColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblClientiRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed parent table cached by the constructor. Every accessor below uses its column
            /// properties as indexer keys.
            /// </summary>
            private tblClientiDataTable tabletblClienti;

            /// <summary>
            /// Internal, so only code in this assembly can create rows directly. base(rb) binds the
            /// row to the table that produced the DataRowBuilder and to its record storage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblClientiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts the owning table to its typed form once so accessors can reach its column
                // properties. The cast throws InvalidCastException if the builder came from a
                // table of another type.
                this.tabletblClienti = ((tblClientiDataTable)(this.Table));
            }

            /// <summary>
            /// Read without a try block, so a DBNull idCliente surfaces as the raw
            /// InvalidCastException from unboxing, not as StrongTypingException. Handlers that
            /// catch only StrongTypingException will not see it. The lower-case spelling also
            /// differs from IdCliente in tblTarghePresentiRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idCliente {
                get {
                    return ((int)(this[this.tabletblClienti.idClienteColumn]));
                }
                set {
                    this[this.tabletblClienti.idClienteColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read: DBNull throws StrongTypingException. Use IsCognomeNull when the
            /// value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cognome {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.CognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cognome\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.CognomeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same strict pattern as Cognome, guarded by IsNomeNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.NomeColumn] = value;
                }
            }
            
            /// <summary>
            /// The property name uses an underscore because the column name 'Ragione Sociale'
            /// contains a space, which an identifier cannot hold. The indexer key is still the
            /// table's Ragione_SocialeColumn object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ragione_Sociale {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.Ragione_SocialeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message quotes the real column name with its space, so error text
                        // and property name differ by that character.
                        throw new global::System.Data.StrongTypingException("The value for column \'Ragione Sociale\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.Ragione_SocialeColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Indirizzo; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Indirizzo {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.IndirizzoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Indirizzo\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.IndirizzoColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Citta; guard with IsCittaNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Citta {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.CittaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Citta\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.CittaColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Provincia.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Provincia {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.ProvinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Provincia\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.ProvinciaColumn] = value;
                }
            }
            
            /// <summary>
            /// Cap is typed as string, so a value such as '00100' keeps its leading zeros, which an
            /// int would drop. DBNull still throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cap {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.CapColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cap\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.CapColumn] = value;
                }
            }
            
            /// <summary>
            /// Nazione is an int, while Nazionalita below is a string. The two are separate columns
            /// read independently, and DBNull here throws rather than reading 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Nazione {
                get {
                    try {
                        return ((int)(this[this.tabletblClienti.NazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazione\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.NazioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to DateTime. DBNull throws StrongTypingException, so there is no fallback
            /// such as DateTime.MinValue; check IsDataInserimentoNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DataInserimento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblClienti.DataInserimentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataInserimento\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.DataInserimentoColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Nazionalita, distinct from the integer Nazione column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazionalita {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.NazionalitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazionalita\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.NazionalitaColumn] = value;
                }
            }
            
            /// <summary>
            /// Null-tolerant getter: a DBNull cell yields the literal text "Elimina" instead of
            /// throwing. For example, a DBNull cell reads "Elimina", while a stored "X" reads "X".
            /// The fallback text matches the column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Elimina {
                get {
                    // The null test precedes the cast, so the default is returned before the
                    // string cast could fail.
                    if (this.IsEliminaNull()) {
                        return "Elimina";
                    }
                    else {
                        return ((string)(this[this.tabletblClienti.EliminaColumn]));
                    }
                }
                set {
                    this[this.tabletblClienti.EliminaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same fallback scheme as Elimina: a DBNull cell reads as the text "Modifica", and any
            /// stored string is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modifica {
                get {
                    if (this.IsModificaNull()) {
                        return "Modifica";
                    }
                    else {
                        return ((string)(this[this.tabletblClienti.ModificaColumn]));
                    }
                }
                set {
                    this[this.tabletblClienti.ModificaColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Telefono; DBNull throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.TelefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Telefono\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.TelefonoColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Cellulare, with IsCellulareNull as its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cellulare {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.CellulareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cellulare\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.CellulareColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read for Email. The value is returned as stored, with no format check
            /// in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tabletblClienti.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'tblClienti\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblClienti.EmailColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for Cognome. When true, the Cognome getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCognomeNull() {
                return this.IsNull(this.tabletblClienti.CognomeColumn);
            }
            
            /// <summary>
            /// Resets Cognome to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCognomeNull() {
                this[this.tabletblClienti.CognomeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Nome.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabletblClienti.NomeColumn);
            }
            
            /// <summary>
            /// Resets Nome to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabletblClienti.NomeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the 'Ragione Sociale' column, reached through its underscored property
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRagione_SocialeNull() {
                return this.IsNull(this.tabletblClienti.Ragione_SocialeColumn);
            }
            
            /// <summary>
            /// Resets 'Ragione Sociale' to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRagione_SocialeNull() {
                this[this.tabletblClienti.Ragione_SocialeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Indirizzo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoNull() {
                return this.IsNull(this.tabletblClienti.IndirizzoColumn);
            }
            
            /// <summary>
            /// Resets Indirizzo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoNull() {
                this[this.tabletblClienti.IndirizzoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Citta.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCittaNull() {
                return this.IsNull(this.tabletblClienti.CittaColumn);
            }
            
            /// <summary>
            /// Resets Citta to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCittaNull() {
                this[this.tabletblClienti.CittaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Provincia.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaNull() {
                return this.IsNull(this.tabletblClienti.ProvinciaColumn);
            }
            
            /// <summary>
            /// Resets Provincia to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaNull() {
                this[this.tabletblClienti.ProvinciaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Cap. An empty string returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapNull() {
                return this.IsNull(this.tabletblClienti.CapColumn);
            }
            
            /// <summary>
            /// Resets Cap to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapNull() {
                this[this.tabletblClienti.CapColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the integer Nazione column, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazioneNull() {
                return this.IsNull(this.tabletblClienti.NazioneColumn);
            }
            
            /// <summary>
            /// Resets Nazione to DBNull. The getter then throws instead of returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazioneNull() {
                this[this.tabletblClienti.NazioneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for DataInserimento before unboxing to DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataInserimentoNull() {
                return this.IsNull(this.tabletblClienti.DataInserimentoColumn);
            }
            
            /// <summary>
            /// Resets DataInserimento to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataInserimentoNull() {
                this[this.tabletblClienti.DataInserimentoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Nazionalita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNazionalitaNull() {
                return this.IsNull(this.tabletblClienti.NazionalitaColumn);
            }
            
            /// <summary>
            /// Resets Nazionalita to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNazionalitaNull() {
                this[this.tabletblClienti.NazionalitaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Used by the Elimina getter to choose the "Elimina" fallback. Callers can also use it
            /// to see whether the text is real or defaulted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEliminaNull() {
                return this.IsNull(this.tabletblClienti.EliminaColumn);
            }
            
            /// <summary>
            /// After this call the Elimina getter returns "Elimina" again instead of any previously
            /// stored text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEliminaNull() {
                this[this.tabletblClienti.EliminaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Used by the Modifica getter to choose its fallback text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModificaNull() {
                return this.IsNull(this.tabletblClienti.ModificaColumn);
            }
            
            /// <summary>
            /// After this call the Modifica getter returns "Modifica".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModificaNull() {
                this[this.tabletblClienti.ModificaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Telefono.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefonoNull() {
                return this.IsNull(this.tabletblClienti.TelefonoColumn);
            }
            
            /// <summary>
            /// Resets Telefono to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefonoNull() {
                this[this.tabletblClienti.TelefonoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Cellulare.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCellulareNull() {
                return this.IsNull(this.tabletblClienti.CellulareColumn);
            }
            
            /// <summary>
            /// Resets Cellulare to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCellulareNull() {
                this[this.tabletblClienti.CellulareColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Email.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletblClienti.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                // Resets Email to DBNull. This is the last helper of the tblClienti row.
                this[this.tabletblClienti.EmailColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTraduzioniRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed parent table set once by the constructor and used for both column keys of this
            /// two-column row.
            /// </summary>
            private tblTraduzioniDataTable tabletblTraduzioni;

            /// <summary>
            /// Internal constructor fed by the table's DataRowBuilder. base(rb) attaches the row to
            /// that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTraduzioniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder's table is not a
                // tblTraduzioniDataTable.
                this.tabletblTraduzioni = ((tblTraduzioniDataTable)(this.Table));
            }

            /// <summary>
            /// IDLingua is read strictly as int. A DBNull cell throws StrongTypingException, so
            /// check IsIDLinguaNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDLingua {
                get {
                    try {
                        return ((int)(this[this.tabletblTraduzioni.IDLinguaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDLingua\' in table \'tblTraduzioni\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTraduzioni.IDLinguaColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read of Traduzione; DBNull throws, while an empty string is returned
            /// as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Traduzione {
                get {
                    try {
                        return ((string)(this[this.tabletblTraduzioni.TraduzioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Traduzione\' in table \'tblTraduzioni\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTraduzioni.TraduzioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for IDLingua, to use before the strict int getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDLinguaNull() {
                return this.IsNull(this.tabletblTraduzioni.IDLinguaColumn);
            }
            
            /// <summary>
            /// Resets IDLingua to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDLinguaNull() {
                this[this.tabletblTraduzioni.IDLinguaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Traduzione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTraduzioneNull() {
                return this.IsNull(this.tabletblTraduzioni.TraduzioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTraduzioneNull() {
                // Resets Traduzione to DBNull.
                this[this.tabletblTraduzioni.TraduzioneColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblNazioniRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed parent table cached for the IdNazione and descrizione accessors.
            /// </summary>
            private tblNazioniDataTable tabletblNazioni;
            
            /// <summary>
            /// Internal constructor. base(rb) binds the row to the table that created the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblNazioniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table. The cast fails if the builder's table is another type.
                this.tabletblNazioni = ((tblNazioniDataTable)(this.Table));
            }
            
            /// <summary>
            /// Strict int read of IdNazione. DBNull throws StrongTypingException instead of
            /// yielding 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdNazione {
                get {
                    try {
                        return ((int)(this[this.tabletblNazioni.IdNazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdNazione\' in table \'tblNazioni\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNazioni.IdNazioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Lower-case descrizione matches the column name as the table defines it. The error
            /// text quotes it the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    try {
                        return ((string)(this[this.tabletblNazioni.descrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'descrizione\' in table \'tblNazioni\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNazioni.descrizioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for IdNazione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNazioneNull() {
                return this.IsNull(this.tabletblNazioni.IdNazioneColumn);
            }
            
            /// <summary>
            /// Resets IdNazione to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNazioneNull() {
                this[this.tabletblNazioni.IdNazioneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The helper names keep the lower-case column name: IsdescrizioneNull and
            /// SetdescrizioneNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescrizioneNull() {
                return this.IsNull(this.tabletblNazioni.descrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescrizioneNull() {
                // Resets descrizione to DBNull.
                this[this.tabletblNazioni.descrizioneColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ValoriProvaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed parent table cached for every ValoriProva accessor.
            /// </summary>
            private ValoriProvaDataTable tableValoriProva;
            
            /// <summary>
            /// Internal constructor. base(rb) attaches the row to the builder's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValoriProvaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table. The cast throws if the builder's table is not a
                // ValoriProvaDataTable.
                this.tableValoriProva = ((ValoriProvaDataTable)(this.Table));
            }
            
            /// <summary>
            /// IDDato is a string, not an int, so comparisons against it are textual: '10' and
            /// '010' are different values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDDato {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.IDDatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDDato\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.IDDatoColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read of DatoTesto; DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DatoTesto {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.DatoTestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatoTesto\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.DatoTestoColumn] = value;
                }
            }
            
            /// <summary>
            /// Valore is stored and returned as text. Any numeric use needs parsing by the caller,
            /// since the row performs no conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Valore {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.ValoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valore\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.ValoreColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read of UnitaMisura.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitaMisura {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.UnitaMisuraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitaMisura\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.UnitaMisuraColumn] = value;
                }
            }
            
            /// <summary>
            /// Limite1 is also text, so comparing it with Valore as strings would order '9' after
            /// '10'. Parse both for numeric comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Limite1 {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.Limite1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Limite1\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.Limite1Column] = value;
                }
            }
            
            /// <summary>
            /// Strict string read of Limite2, stored as text like Limite1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Limite2 {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.Limite2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Limite2\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.Limite2Column] = value;
                }
            }
            
            /// <summary>
            /// Esito is returned exactly as stored. The row computes nothing from Valore or the
            /// limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Esito {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.EsitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Esito\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.EsitoColumn] = value;
                }
            }
            
            /// <summary>
            /// Strict string read of TipoDato.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TipoDato {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.TipoDatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoDato\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.TipoDatoColumn] = value;
                }
            }
            
            /// <summary>
            /// TipoDatoEN is a separate string column from TipoDato. Each is read and written
            /// independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TipoDatoEN {
                get {
                    try {
                        return ((string)(this[this.tableValoriProva.TipoDatoENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoDatoEN\' in table \'ValoriProva\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValoriProva.TipoDatoENColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for IDDato, to call before the strict string getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDDatoNull() {
                return this.IsNull(this.tableValoriProva.IDDatoColumn);
            }
            
            /// <summary>
            /// Resets IDDato to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDDatoNull() {
                this[this.tableValoriProva.IDDatoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DatoTesto. It lets callers avoid the StrongTypingException raised by
            /// the DatoTesto getter on an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatoTestoNull() {
                return this.IsNull(this.tableValoriProva.DatoTestoColumn);
            }
        }
    }
}

#pragma warning restore 1591
