namespace ClientManager.Lang {
    using System.Diagnostics;
    using System.Globalization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class pelmelin {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal pelmelin() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ClientManager.Lang.pelmelin", typeof(pelmelin).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string IDC_1tubi {
            get {
                return ResourceManager.GetString("IDC_1tubi", resourceCulture);
            }
        }
        
        internal static string IDC_2stroke {
            get {
                return ResourceManager.GetString("IDC_2stroke", resourceCulture);
            }
        }
        
        internal static string IDC_2tubi {
            get {
                return ResourceManager.GetString("IDC_2tubi", resourceCulture);
            }
        }
        
        internal static string IDC_4stroke {
            get {
                return ResourceManager.GetString("IDC_4stroke", resourceCulture);
            }
        }
        
        internal static string IDC_Add_Materiale {
            get {
                return ResourceManager.GetString("IDC_Add_Materiale", resourceCulture);
            }
        }
        
        internal static string IDC_Adress {
            get {
                return ResourceManager.GetString("IDC_Adress", resourceCulture);
            }
        }
        
        internal static string IDC_AI_actionSuccess {
            get {
                return ResourceManager.GetString("IDC_AI_actionSuccess", resourceCulture);
            }
        }
        
        internal static string IDC_AI_label_subtitle_1 {
            get {
                return ResourceManager.GetString("IDC_AI_label_subtitle_1", resourceCulture);
            }
        }
        
        internal static string IDC_AI_label_subtitle_2 {
            get {
                return ResourceManager.GetString("IDC_AI_label_subtitle_2", resourceCulture);
            }
        }
        
        internal static string IDC_AI_label_subtitle_3 {
            get {
                return ResourceManager.GetString("IDC_AI_label_subtitle_3", resourceCulture);
            }
        }
        
        internal static string IDC_AI_label_subtitle_4 {
            get {
                return ResourceManager.GetString("IDC_AI_label_subtitle_4", resourceCulture);
            }
        }
        
        internal static string IDC_AI_Title {
            get {
                return ResourceManager.GetString("IDC_AI_Title", resourceCulture);
            }
        }
        
        internal static string IDC_AIDLE {
            get {
                return ResourceManager.GetString("IDC_AIDLE", resourceCulture);
            }
        }
        
        internal static string IDC_Annulla_ordine {
            get {
                return ResourceManager.GetString("IDC_Annulla_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_Associ_Eliminazione {
            get {
                return ResourceManager.GetString("IDC_Associ_Eliminazione", resourceCulture);
            }
        }
        
        internal static string IDC_Associa_Label_New {
            get {
                return ResourceManager.GetString("IDC_Associa_Label_New", resourceCulture);
            }
        }
        
        internal static string IDC_Associa_Label_Now {
            get {
                return ResourceManager.GetString("IDC_Associa_Label_Now", resourceCulture);
            }
        }
        
        internal static string IDC_Associa_Label_Title {
            get {
                return ResourceManager.GetString("IDC_Associa_Label_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Associa_Sostituzione {
            get {
                return ResourceManager.GetString("IDC_Associa_Sostituzione", resourceCulture);
            }
        }
        
        internal static string IDC_Assoscia_Error_1 {
            get {
                return ResourceManager.GetString("IDC_Assoscia_Error_1", resourceCulture);
            }
        }
        
        internal static string IDC_Azienda_EXIST {
            get {
                return ResourceManager.GetString("IDC_Azienda_EXIST", resourceCulture);
            }
        }
        
        internal static string IDC_Azienda_Radio {
            get {
                return ResourceManager.GetString("IDC_Azienda_Radio", resourceCulture);
            }
        }
        
        internal static string IDC_Back_title_Import {
            get {
                return ResourceManager.GetString("IDC_Back_title_Import", resourceCulture);
            }
        }
        
        internal static string IDC_Backup_Q1 {
            get {
                return ResourceManager.GetString("IDC_Backup_Q1", resourceCulture);
            }
        }
        
        internal static string IDC_Backup_title {
            get {
                return ResourceManager.GetString("IDC_Backup_title", resourceCulture);
            }
        }
        
        internal static string IDC_Backup_Warnin_1 {
            get {
                return ResourceManager.GetString("IDC_Backup_Warnin_1", resourceCulture);
            }
        }
        
        internal static string IDC_Brand {
            get {
                return ResourceManager.GetString("IDC_Brand", resourceCulture);
            }
        }
        
        internal static string IDC_BTN_associa {
            get {
                return ResourceManager.GetString("IDC_BTN_associa", resourceCulture);
            }
        }
        
        internal static string IDC_BTN_nuovo {
            get {
                return ResourceManager.GetString("IDC_BTN_nuovo", resourceCulture);
            }
        }
        
        internal static string IDC_btn_ordine {
            get {
                return ResourceManager.GetString("IDC_btn_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_btn_salva_ordine {
            get {
                return ResourceManager.GetString("IDC_btn_salva_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_BTN_targa_nuova {
            get {
                return ResourceManager.GetString("IDC_BTN_targa_nuova", resourceCulture);
            }
        }
        
        internal static string IDC_Bus {
            get {
                return ResourceManager.GetString("IDC_Bus", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Chiudi {
            get {
                return ResourceManager.GetString("IDC_Button_Chiudi", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Del {
            get {
                return ResourceManager.GetString("IDC_Button_Del", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Foto {
            get {
                return ResourceManager.GetString("IDC_Button_Foto", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Modifica {
            get {
                return ResourceManager.GetString("IDC_Button_Modifica", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Salva {
            get {
                return ResourceManager.GetString("IDC_Button_Salva", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Save {
            get {
                return ResourceManager.GetString("IDC_Button_Save", resourceCulture);
            }
        }
        
        internal static string IDC_Button_Save_modify {
            get {
                return ResourceManager.GetString("IDC_Button_Save_modify", resourceCulture);
            }
        }
        
        internal static string IDC_Cancel {
            get {
                return ResourceManager.GetString("IDC_Cancel", resourceCulture);
            }
        }
        
        internal static string IDC_Cancel_Operation {
            get {
                return ResourceManager.GetString("IDC_Cancel_Operation", resourceCulture);
            }
        }
        
        internal static string IDC_Cap {
            get {
                return ResourceManager.GetString("IDC_Cap", resourceCulture);
            }
        }
        
        internal static string IDC_Carburante {
            get {
                return ResourceManager.GetString("IDC_Carburante", resourceCulture);
            }
        }
        
        internal static string IDC_Catalizzata {
            get {
                return ResourceManager.GetString("IDC_Catalizzata", resourceCulture);
            }
        }
        
        internal static string IDC_Cell {
            get {
                return ResourceManager.GetString("IDC_Cell", resourceCulture);
            }
        }
        
        internal static string IDC_Cerca {
            get {
                return ResourceManager.GetString("IDC_Cerca", resourceCulture);
            }
        }
        
        internal static string IDC_Child_AI_SubTitle {
            get {
                return ResourceManager.GetString("IDC_Child_AI_SubTitle", resourceCulture);
            }
        }
        
        internal static string IDC_Child_AI_Title {
            get {
                return ResourceManager.GetString("IDC_Child_AI_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Citta {
            get {
                return ResourceManager.GetString("IDC_Citta", resourceCulture);
            }
        }
        
        internal static string IDC_Client {
            get {
                return ResourceManager.GetString("IDC_Client", resourceCulture);
            }
        }
        
        internal static string IDC_Client_EXIST {
            get {
                return ResourceManager.GetString("IDC_Client_EXIST", resourceCulture);
            }
        }
        
        internal static string IDC_Client_Main {
            get {
                return ResourceManager.GetString("IDC_Client_Main", resourceCulture);
            }
        }
        
        internal static string IDC_Client_Manager {
            get {
                return ResourceManager.GetString("IDC_Client_Manager", resourceCulture);
            }
        }
        
        internal static string IDC_Client_Manager_SubTitle {
            get {
                return ResourceManager.GetString("IDC_Client_Manager_SubTitle", resourceCulture);
            }
        }
        
        internal static string IDC_Client_New_NO_select {
            get {
                return ResourceManager.GetString("IDC_Client_New_NO_select", resourceCulture);
            }
        }
        
        internal static string IDC_Cliente_1 {
            get {
                return ResourceManager.GetString("IDC_Cliente_1", resourceCulture);
            }
        }
        
        internal static string IDC_Cliente_Radio {
            get {
                return ResourceManager.GetString("IDC_Cliente_Radio", resourceCulture);
            }
        }
        
        internal static string IDC_Clienti {
            get {
                return ResourceManager.GetString("IDC_Clienti", resourceCulture);
            }
        }
        
        internal static string IDC_Close {
            get {
                return ResourceManager.GetString("IDC_Close", resourceCulture);
            }
        }
        
        internal static string IDC_CNG {
            get {
                return ResourceManager.GetString("IDC_CNG", resourceCulture);
            }
        }
        
        internal static string IDC_Code {
            get {
                return ResourceManager.GetString("IDC_Code", resourceCulture);
            }
        }
        
        internal static string IDC_Code_Engine {
            get {
                return ResourceManager.GetString("IDC_Code_Engine", resourceCulture);
            }
        }
        
        internal static string IDC_Cognome {
            get {
                return ResourceManager.GetString("IDC_Cognome", resourceCulture);
            }
        }
        
        internal static string IDC_Confirm {
            get {
                return ResourceManager.GetString("IDC_Confirm", resourceCulture);
            }
        }
        
        internal static string IDC_Continue_Operation {
            get {
                return ResourceManager.GetString("IDC_Continue_Operation", resourceCulture);
            }
        }
        
        internal static string IDC_Continue_Question {
            get {
                return ResourceManager.GetString("IDC_Continue_Question", resourceCulture);
            }
        }
        
        internal static string IDC_Data {
            get {
                return ResourceManager.GetString("IDC_Data", resourceCulture);
            }
        }
        
        internal static string IDC_Data_Open_Test {
            get {
                return ResourceManager.GetString("IDC_Data_Open_Test", resourceCulture);
            }
        }
        
        internal static string IDC_dataregistra {
            get {
                return ResourceManager.GetString("IDC_dataregistra", resourceCulture);
            }
        }
        
        internal static string IDC_Del {
            get {
                return ResourceManager.GetString("IDC_Del", resourceCulture);
            }
        }
        
        internal static string IDC_DEL_CANC {
            get {
                return ResourceManager.GetString("IDC_DEL_CANC", resourceCulture);
            }
        }
        
        internal static string IDC_Descrizione {
            get {
                return ResourceManager.GetString("IDC_Descrizione", resourceCulture);
            }
        }
        
        internal static string IDC_Dettaglio {
            get {
                return ResourceManager.GetString("IDC_Dettaglio", resourceCulture);
            }
        }
        
        internal static string IDC_Dettails_13 {
            get {
                return ResourceManager.GetString("IDC_Dettails_13", resourceCulture);
            }
        }
        
        internal static string IDC_Dettails_14 {
            get {
                return ResourceManager.GetString("IDC_Dettails_14", resourceCulture);
            }
        }
        
        internal static string IDC_Dettails_15 {
            get {
                return ResourceManager.GetString("IDC_Dettails_15", resourceCulture);
            }
        }
        
        internal static string IDC_Dettails_16 {
            get {
                return ResourceManager.GetString("IDC_Dettails_16", resourceCulture);
            }
        }
        
        internal static string IDC_Dettails_17 {
            get {
                return ResourceManager.GetString("IDC_Dettails_17", resourceCulture);
            }
        }
        
        internal static string IDC_DI {
            get {
                return ResourceManager.GetString("IDC_DI", resourceCulture);
            }
        }
        
        internal static string IDC_DieselA {
            get {
                return ResourceManager.GetString("IDC_DieselA", resourceCulture);
            }
        }
        
        internal static string IDC_DieselT {
            get {
                return ResourceManager.GetString("IDC_DieselT", resourceCulture);
            }
        }
        
        internal static string IDC_Direttiva {
            get {
                return ResourceManager.GetString("IDC_Direttiva", resourceCulture);
            }
        }
        
        internal static string IDC_Dis {
            get {
                return ResourceManager.GetString("IDC_Dis", resourceCulture);
            }
        }
        
        internal static string IDC_Driver_Title {
            get {
                return ResourceManager.GetString("IDC_Driver_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Elimina {
            get {
                return ResourceManager.GetString("IDC_Elimina", resourceCulture);
            }
        }
        
        internal static string IDC_Elimina_ordine {
            get {
                return ResourceManager.GetString("IDC_Elimina_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_End_Procedure {
            get {
                return ResourceManager.GetString("IDC_End_Procedure", resourceCulture);
            }
        }
        
        internal static string IDC_End_Procedure_BKUP {
            get {
                return ResourceManager.GetString("IDC_End_Procedure_BKUP", resourceCulture);
            }
        }
        
        internal static string IDC_EXIST_RagSoc {
            get {
                return ResourceManager.GetString("IDC_EXIST_RagSoc", resourceCulture);
            }
        }
        
        internal static string IDC_foto {
            get {
                return ResourceManager.GetString("IDC_foto", resourceCulture);
            }
        }
        
        internal static string IDC_Fuel {
            get {
                return ResourceManager.GetString("IDC_Fuel", resourceCulture);
            }
        }
        
        internal static string IDC_FuelSupp {
            get {
                return ResourceManager.GetString("IDC_FuelSupp", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_Cliente {
            get {
                return ResourceManager.GetString("IDC_Grid_Cliente", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_IDVeicolo {
            get {
                return ResourceManager.GetString("IDC_Grid_IDVeicolo", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_Modello {
            get {
                return ResourceManager.GetString("IDC_Grid_Modello", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_Prove {
            get {
                return ResourceManager.GetString("IDC_Grid_Prove", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_RagioneSociale {
            get {
                return ResourceManager.GetString("IDC_Grid_RagioneSociale", resourceCulture);
            }
        }
        
        internal static string IDC_Grid_Targa {
            get {
                return ResourceManager.GetString("IDC_Grid_Targa", resourceCulture);
            }
        }
        
        internal static string IDC_IDLE {
            get {
                return ResourceManager.GetString("IDC_IDLE", resourceCulture);
            }
        }
        
        internal static string IDC_Imatrix {
            get {
                return ResourceManager.GetString("IDC_Imatrix", resourceCulture);
            }
        }
        
        internal static string IDC_Indic_Adress {
            get {
                return ResourceManager.GetString("IDC_Indic_Adress", resourceCulture);
            }
        }
        
        internal static string IDC_Indic_RagSoc {
            get {
                return ResourceManager.GetString("IDC_Indic_RagSoc", resourceCulture);
            }
        }
        
        internal static string IDC_Indica_Cognome {
            get {
                return ResourceManager.GetString("IDC_Indica_Cognome", resourceCulture);
            }
        }
        
        internal static string IDC_Indica_Nome {
            get {
                return ResourceManager.GetString("IDC_Indica_Nome", resourceCulture);
            }
        }
        
        internal static string IDC_Info_Data_Vehicle {
            get {
                return ResourceManager.GetString("IDC_Info_Data_Vehicle", resourceCulture);
            }
        }
        
        internal static string IDC_InfoAI_repair {
            get {
                return ResourceManager.GetString("IDC_InfoAI_repair", resourceCulture);
            }
        }
        
        internal static string IDC_InfoAI_repair_error {
            get {
                return ResourceManager.GetString("IDC_InfoAI_repair_error", resourceCulture);
            }
        }
        
        internal static string IDC_InfoProcedure_1 {
            get {
                return ResourceManager.GetString("IDC_InfoProcedure_1", resourceCulture);
            }
        }
        
        internal static string IDC_InfoProcedure_2 {
            get {
                return ResourceManager.GetString("IDC_InfoProcedure_2", resourceCulture);
            }
        }
        
        internal static string IDC_InfoProcedure_3 {
            get {
                return ResourceManager.GetString("IDC_InfoProcedure_3", resourceCulture);
            }
        }
        
        internal static string IDC_Iniezione {
            get {
                return ResourceManager.GetString("IDC_Iniezione", resourceCulture);
            }
        }
        
        internal static string IDC_Input_Plate {
            get {
                return ResourceManager.GetString("IDC_Input_Plate", resourceCulture);
            }
        }
        
        internal static string IDC_Insert {
            get {
                return ResourceManager.GetString("IDC_Insert", resourceCulture);
            }
        }
        
        internal static string IDC_Insert_Plate {
            get {
                return ResourceManager.GetString("IDC_Insert_Plate", resourceCulture);
            }
        }
        
        internal static string IDC_Instrument {
            get {
                return ResourceManager.GetString("IDC_Instrument", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_11 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_11", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_12 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_12", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_13 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_13", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_14 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_14", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_15 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_15", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_16 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_16", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_17 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_17", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_18 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_18", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_19 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_19", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_20 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_20", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_21 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_21", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_22 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_22", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_23 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_23", resourceCulture);
            }
        }
        
        internal static string IDC_Int_grid_26 {
            get {
                return ResourceManager.GetString("IDC_Int_grid_26", resourceCulture);
            }
        }
        
        internal static string IDC_Intervento {
            get {
                return ResourceManager.GetString("IDC_Intervento", resourceCulture);
            }
        }
        
        internal static string IDC_IntQ1 {
            get {
                return ResourceManager.GetString("IDC_IntQ1", resourceCulture);
            }
        }
        
        internal static string IDC_IntQ2 {
            get {
                return ResourceManager.GetString("IDC_IntQ2", resourceCulture);
            }
        }
        
        internal static string IDC_IntQ3 {
            get {
                return ResourceManager.GetString("IDC_IntQ3", resourceCulture);
            }
        }
        
        internal static string IDC_IntQ4 {
            get {
                return ResourceManager.GetString("IDC_IntQ4", resourceCulture);
            }
        }
        
        internal static string IDC_IntSubTitle {
            get {
                return ResourceManager.GetString("IDC_IntSubTitle", resourceCulture);
            }
        }
        
        internal static string IDC_IntSubTitle2 {
            get {
                return ResourceManager.GetString("IDC_IntSubTitle2", resourceCulture);
            }
        }
        
        internal static string IDC_KM {
            get {
                return ResourceManager.GetString("IDC_KM", resourceCulture);
            }
        }
        
        internal static string IDC_Label_Description {
            get {
                return ResourceManager.GetString("IDC_Label_Description", resourceCulture);
            }
        }
        
        internal static string IDC_Label_Operatore {
            get {
                return ResourceManager.GetString("IDC_Label_Operatore", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Brand {
            get {
                return ResourceManager.GetString("IDC_Lable_Brand", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Code {
            get {
                return ResourceManager.GetString("IDC_Lable_Code", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Engine {
            get {
                return ResourceManager.GetString("IDC_Lable_Engine", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Model {
            get {
                return ResourceManager.GetString("IDC_Lable_Model", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Period {
            get {
                return ResourceManager.GetString("IDC_Lable_Period", resourceCulture);
            }
        }
        
        internal static string IDC_Lable_Tipo_Intervento {
            get {
                return ResourceManager.GetString("IDC_Lable_Tipo_Intervento", resourceCulture);
            }
        }
        
        internal static string IDC_Lambda {
            get {
                return ResourceManager.GetString("IDC_Lambda", resourceCulture);
            }
        }
        
        internal static string IDC_LData {
            get {
                return ResourceManager.GetString("IDC_LData", resourceCulture);
            }
        }
        
        internal static string IDC_LPG {
            get {
                return ResourceManager.GetString("IDC_LPG", resourceCulture);
            }
        }
        
        internal static string IDC_Mail {
            get {
                return ResourceManager.GetString("IDC_Mail", resourceCulture);
            }
        }
        
        internal static string IDC_Materiale {
            get {
                return ResourceManager.GetString("IDC_Materiale", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Data_title {
            get {
                return ResourceManager.GetString("IDC_Matrix_Data_title", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DeletePlate_1 {
            get {
                return ResourceManager.GetString("IDC_Matrix_DeletePlate_1", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DeleteRepair_1 {
            get {
                return ResourceManager.GetString("IDC_Matrix_DeleteRepair_1", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DeleteTest_1 {
            get {
                return ResourceManager.GetString("IDC_Matrix_DeleteTest_1", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DeleteTest_2 {
            get {
                return ResourceManager.GetString("IDC_Matrix_DeleteTest_2", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DelIntervento {
            get {
                return ResourceManager.GetString("IDC_Matrix_DelIntervento", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DelPlate {
            get {
                return ResourceManager.GetString("IDC_Matrix_DelPlate", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_DelTest {
            get {
                return ResourceManager.GetString("IDC_Matrix_DelTest", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Error_Modify_Plate {
            get {
                return ResourceManager.GetString("IDC_Matrix_Error_Modify_Plate", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Import {
            get {
                return ResourceManager.GetString("IDC_Matrix_Import", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_ModPlate {
            get {
                return ResourceManager.GetString("IDC_Matrix_ModPlate", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Note {
            get {
                return ResourceManager.GetString("IDC_Matrix_Note", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Plate_List {
            get {
                return ResourceManager.GetString("IDC_Matrix_Plate_List", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Plate_Select {
            get {
                return ResourceManager.GetString("IDC_Matrix_Plate_Select", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Restore {
            get {
                return ResourceManager.GetString("IDC_Matrix_Restore", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Set_Model {
            get {
                return ResourceManager.GetString("IDC_Matrix_Set_Model", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Start_Info {
            get {
                return ResourceManager.GetString("IDC_Matrix_Start_Info", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Sub_title {
            get {
                return ResourceManager.GetString("IDC_Matrix_Sub_title", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Test_title {
            get {
                return ResourceManager.GetString("IDC_Matrix_Test_title", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_Title {
            get {
                return ResourceManager.GetString("IDC_Matrix_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Matrix_View {
            get {
                return ResourceManager.GetString("IDC_Matrix_View", resourceCulture);
            }
        }
        
        internal static string IDC_Max {
            get {
                return ResourceManager.GetString("IDC_Max", resourceCulture);
            }
        }
        
        internal static string IDC_Min {
            get {
                return ResourceManager.GetString("IDC_Min", resourceCulture);
            }
        }
        
        internal static string IDC_Model {
            get {
                return ResourceManager.GetString("IDC_Model", resourceCulture);
            }
        }
        
        internal static string IDC_MSG_title {
            get {
                return ResourceManager.GetString("IDC_MSG_title", resourceCulture);
            }
        }
        
        internal static string IDC_Name_Surname {
            get {
                return ResourceManager.GetString("IDC_Name_Surname", resourceCulture);
            }
        }
        
        internal static string IDC_Nazione {
            get {
                return ResourceManager.GetString("IDC_Nazione", resourceCulture);
            }
        }
        
        internal static string IDC_New_Ordine {
            get {
                return ResourceManager.GetString("IDC_New_Ordine", resourceCulture);
            }
        }
        
        internal static string IDC_NIV {
            get {
                return ResourceManager.GetString("IDC_NIV", resourceCulture);
            }
        }
        
        internal static string IDC_NO {
            get {
                return ResourceManager.GetString("IDC_NO", resourceCulture);
            }
        }
        
        internal static string IDC_NO_good_action {
            get {
                return ResourceManager.GetString("IDC_NO_good_action", resourceCulture);
            }
        }
        
        internal static string IDC_No_Operatio {
            get {
                return ResourceManager.GetString("IDC_No_Operatio", resourceCulture);
            }
        }
        
        internal static string IDC_NO_Operation {
            get {
                return ResourceManager.GetString("IDC_NO_Operation", resourceCulture);
            }
        }
        
        internal static string IDC_NO_RECORD {
            get {
                return ResourceManager.GetString("IDC_NO_RECORD", resourceCulture);
            }
        }
        
        internal static string IDC_Nome {
            get {
                return ResourceManager.GetString("IDC_Nome", resourceCulture);
            }
        }
        
        internal static string IDC_NOrder {
            get {
                return ResourceManager.GetString("IDC_NOrder", resourceCulture);
            }
        }
        
        internal static string IDC_Note {
            get {
                return ResourceManager.GetString("IDC_Note", resourceCulture);
            }
        }
        
        internal static string IDC_note_label {
            get {
                return ResourceManager.GetString("IDC_note_label", resourceCulture);
            }
        }
        
        internal static string IDC_nTelaio {
            get {
                return ResourceManager.GetString("IDC_nTelaio", resourceCulture);
            }
        }
        
        internal static string IDC_Nuovo {
            get {
                return ResourceManager.GetString("IDC_Nuovo", resourceCulture);
            }
        }
        
        internal static string IDC_Nuovo_Materiale {
            get {
                return ResourceManager.GetString("IDC_Nuovo_Materiale", resourceCulture);
            }
        }
        
        internal static string IDC_Officina_data {
            get {
                return ResourceManager.GetString("IDC_Officina_data", resourceCulture);
            }
        }
        
        internal static string IDC_OK {
            get {
                return ResourceManager.GetString("IDC_OK", resourceCulture);
            }
        }
        
        internal static string IDC_Opacotà {
            get {
                return ResourceManager.GetString("IDC_Opacotà", resourceCulture);
            }
        }
        
        internal static string IDC_Open_Cards_btnInsert {
            get {
                return ResourceManager.GetString("IDC_Open_Cards_btnInsert", resourceCulture);
            }
        }
        
        internal static string IDC_Open_Cards_SubTitle {
            get {
                return ResourceManager.GetString("IDC_Open_Cards_SubTitle", resourceCulture);
            }
        }
        
        internal static string IDC_Open_Cards_Title {
            get {
                return ResourceManager.GetString("IDC_Open_Cards_Title", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_21 {
            get {
                return ResourceManager.GetString("IDC_ordine_21", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_22 {
            get {
                return ResourceManager.GetString("IDC_ordine_22", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_23 {
            get {
                return ResourceManager.GetString("IDC_ordine_23", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_24 {
            get {
                return ResourceManager.GetString("IDC_ordine_24", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_25 {
            get {
                return ResourceManager.GetString("IDC_ordine_25", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_26 {
            get {
                return ResourceManager.GetString("IDC_ordine_26", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_27 {
            get {
                return ResourceManager.GetString("IDC_ordine_27", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_37 {
            get {
                return ResourceManager.GetString("IDC_ordine_37", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_38 {
            get {
                return ResourceManager.GetString("IDC_ordine_38", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_40 {
            get {
                return ResourceManager.GetString("IDC_ordine_40", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_41 {
            get {
                return ResourceManager.GetString("IDC_ordine_41", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_42 {
            get {
                return ResourceManager.GetString("IDC_ordine_42", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_43 {
            get {
                return ResourceManager.GetString("IDC_ordine_43", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_44 {
            get {
                return ResourceManager.GetString("IDC_ordine_44", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_45 {
            get {
                return ResourceManager.GetString("IDC_ordine_45", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_46 {
            get {
                return ResourceManager.GetString("IDC_ordine_46", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_47 {
            get {
                return ResourceManager.GetString("IDC_ordine_47", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_48 {
            get {
                return ResourceManager.GetString("IDC_ordine_48", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_49 {
            get {
                return ResourceManager.GetString("IDC_ordine_49", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_50 {
            get {
                return ResourceManager.GetString("IDC_ordine_50", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_51 {
            get {
                return ResourceManager.GetString("IDC_ordine_51", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_52 {
            get {
                return ResourceManager.GetString("IDC_ordine_52", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_53 {
            get {
                return ResourceManager.GetString("IDC_ordine_53", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_54 {
            get {
                return ResourceManager.GetString("IDC_ordine_54", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_55 {
            get {
                return ResourceManager.GetString("IDC_ordine_55", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_56 {
            get {
                return ResourceManager.GetString("IDC_ordine_56", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_57 {
            get {
                return ResourceManager.GetString("IDC_ordine_57", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_58 {
            get {
                return ResourceManager.GetString("IDC_ordine_58", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_59 {
            get {
                return ResourceManager.GetString("IDC_ordine_59", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_60 {
            get {
                return ResourceManager.GetString("IDC_ordine_60", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_61 {
            get {
                return ResourceManager.GetString("IDC_ordine_61", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_91 {
            get {
                return ResourceManager.GetString("IDC_ordine_91", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_92 {
            get {
                return ResourceManager.GetString("IDC_ordine_92", resourceCulture);
            }
        }
        
        internal static string IDC_ordine_foto {
            get {
                return ResourceManager.GetString("IDC_ordine_foto", resourceCulture);
            }
        }
        
        internal static string IDC_Ordine_Scheda {
            get {
                return ResourceManager.GetString("IDC_Ordine_Scheda", resourceCulture);
            }
        }
        
        internal static string IDC_Ordine_Stampa {
            get {
                return ResourceManager.GetString("IDC_Ordine_Stampa", resourceCulture);
            }
        }
        
        internal static string IDC_PaeseI {
            get {
                return ResourceManager.GetString("IDC_PaeseI", resourceCulture);
            }
        }
        
        internal static string IDC_Password {
            get {
                return ResourceManager.GetString("IDC_Password", resourceCulture);
            }
        }
        
        internal static string IDC_periodo {
            get {
                return ResourceManager.GetString("IDC_periodo", resourceCulture);
            }
        }
        
        internal static string IDC_Plate {
            get {
                return ResourceManager.GetString("IDC_Plate", resourceCulture);
            }
        }
        
        internal static string IDC_Plate_EXIST {
            get {
                return ResourceManager.GetString("IDC_Plate_EXIST", resourceCulture);
            }
        }
        
        internal static string IDC_Plate_Main {
            get {
                return ResourceManager.GetString("IDC_Plate_Main", resourceCulture);
            }
        }
        
        internal static string IDC_Pos {
            get {
                return ResourceManager.GetString("IDC_Pos", resourceCulture);
            }
        }
        
        internal static string IDC_Power {
            get {
                return ResourceManager.GetString("IDC_Power", resourceCulture);
            }
        }
        
        internal static string IDC_Print {
            get {
                return ResourceManager.GetString("IDC_Print", resourceCulture);
            }
        }
        
        internal static string IDC_Print_Preview {
            get {
                return ResourceManager.GetString("IDC_Print_Preview", resourceCulture);
            }
        }
        
        internal static string IDC_Produttore {
            get {
                return ResourceManager.GetString("IDC_Produttore", resourceCulture);
            }
        }
        
        internal static string IDC_Prove {
            get {
                return ResourceManager.GetString("IDC_Prove", resourceCulture);
            }
        }
        
        internal static string IDC_Provincia {
            get {
                return ResourceManager.GetString("IDC_Provincia", resourceCulture);
            }
        }
        
        internal static string IDC_PWD_NOCORRECT {
            get {
                return ResourceManager.GetString("IDC_PWD_NOCORRECT", resourceCulture);
            }
        }
        
        internal static string IDC_Q1_Matrix {
            get {
                return ResourceManager.GetString("IDC_Q1_Matrix", resourceCulture);
            }
        }
        
        internal static string IDC_Q2_Matrix {
            get {
                return ResourceManager.GetString("IDC_Q2_Matrix", resourceCulture);
            }
        }
        
        internal static string IDC_Q3_Matrix {
            get {
                return ResourceManager.GetString("IDC_Q3_Matrix", resourceCulture);
            }
        }
        
        internal static string IDC_QInt1 {
            get {
                return ResourceManager.GetString("IDC_QInt1", resourceCulture);
            }
        }
        
        internal static string IDC_QInt2 {
            get {
                return ResourceManager.GetString("IDC_QInt2", resourceCulture);
            }
        }
        
        internal static string IDC_QInt3 {
            get {
                return ResourceManager.GetString("IDC_QInt3", resourceCulture);
            }
        }
        
        internal static string IDC_Quantità {
            get {
                return ResourceManager.GetString("IDC_Quantità", resourceCulture);
            }
        }
        
        internal static string IDC_radio_ordine {
            get {
                return ResourceManager.GetString("IDC_radio_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_radio_preventivo {
            get {
                return ResourceManager.GetString("IDC_radio_preventivo", resourceCulture);
            }
        }
        
        internal static string IDC_Rag_Sociale {
            get {
                return ResourceManager.GetString("IDC_Rag_Sociale", resourceCulture);
            }
        }
        
        internal static string IDC_Read_Km {
            get {
                return ResourceManager.GetString("IDC_Read_Km", resourceCulture);
            }
        }
        
        internal static string IDC_Restore_Question1 {
            get {
                return ResourceManager.GetString("IDC_Restore_Question1", resourceCulture);
            }
        }
        
        internal static string IDC_Restore_Question2 {
            get {
                return ResourceManager.GetString("IDC_Restore_Question2", resourceCulture);
            }
        }
        
        internal static string IDC_Results {
            get {
                return ResourceManager.GetString("IDC_Results", resourceCulture);
            }
        }
        
        internal static string IDC_Retrofit {
            get {
                return ResourceManager.GetString("IDC_Retrofit", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Button_SM {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Button_SM", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Button_SMM {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Button_SMM", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Find {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Find", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Q1 {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Q1", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Q2 {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Q2", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_RadioAzienda {
            get {
                return ResourceManager.GetString("IDC_Ricerca_RadioAzienda", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_SubTitle {
            get {
                return ResourceManager.GetString("IDC_Ricerca_SubTitle", resourceCulture);
            }
        }
        
        internal static string IDC_Ricerca_Title {
            get {
                return ResourceManager.GetString("IDC_Ricerca_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Richiesta {
            get {
                return ResourceManager.GetString("IDC_Richiesta", resourceCulture);
            }
        }
        
        internal static string IDC_RS {
            get {
                return ResourceManager.GetString("IDC_RS", resourceCulture);
            }
        }
        
        internal static string IDC_rs1 {
            get {
                return ResourceManager.GetString("IDC_rs1", resourceCulture);
            }
        }
        
        internal static string IDC_rs2 {
            get {
                return ResourceManager.GetString("IDC_rs2", resourceCulture);
            }
        }
        
        internal static string IDC_rs3 {
            get {
                return ResourceManager.GetString("IDC_rs3", resourceCulture);
            }
        }
        
        internal static string IDC_rs5 {
            get {
                return ResourceManager.GetString("IDC_rs5", resourceCulture);
            }
        }
        
        internal static string IDC_rs6 {
            get {
                return ResourceManager.GetString("IDC_rs6", resourceCulture);
            }
        }
        
        internal static string IDC_Save_As {
            get {
                return ResourceManager.GetString("IDC_Save_As", resourceCulture);
            }
        }
        
        internal static string IDC_save_mod {
            get {
                return ResourceManager.GetString("IDC_save_mod", resourceCulture);
            }
        }
        
        internal static string IDC_Select {
            get {
                return ResourceManager.GetString("IDC_Select", resourceCulture);
            }
        }
        
        internal static string IDC_Select_Image {
            get {
                return ResourceManager.GetString("IDC_Select_Image", resourceCulture);
            }
        }
        
        internal static string IDC_Select_Print {
            get {
                return ResourceManager.GetString("IDC_Select_Print", resourceCulture);
            }
        }
        
        internal static string IDC_SI {
            get {
                return ResourceManager.GetString("IDC_SI", resourceCulture);
            }
        }
        
        internal static string IDC_stampa {
            get {
                return ResourceManager.GetString("IDC_stampa", resourceCulture);
            }
        }
        
        internal static string IDC_Stampa_ordine {
            get {
                return ResourceManager.GetString("IDC_Stampa_ordine", resourceCulture);
            }
        }
        
        internal static string IDC_stampa_prev {
            get {
                return ResourceManager.GetString("IDC_stampa_prev", resourceCulture);
            }
        }
        
        internal static string IDC_Standard {
            get {
                return ResourceManager.GetString("IDC_Standard", resourceCulture);
            }
        }
        
        internal static string IDC_Status {
            get {
                return ResourceManager.GetString("IDC_Status", resourceCulture);
            }
        }
        
        internal static string IDC_Stroke {
            get {
                return ResourceManager.GetString("IDC_Stroke", resourceCulture);
            }
        }
        
        internal static string IDC_SubTitle_Stampe {
            get {
                return ResourceManager.GetString("IDC_SubTitle_Stampe", resourceCulture);
            }
        }
        
        internal static string IDC_Super {
            get {
                return ResourceManager.GetString("IDC_Super", resourceCulture);
            }
        }
        
        internal static string IDC_Targa {
            get {
                return ResourceManager.GetString("IDC_Targa", resourceCulture);
            }
        }
        
        internal static string IDC_Telaio {
            get {
                return ResourceManager.GetString("IDC_Telaio", resourceCulture);
            }
        }
        
        internal static string IDC_Telefono {
            get {
                return ResourceManager.GetString("IDC_Telefono", resourceCulture);
            }
        }
        
        internal static string IDC_tipo {
            get {
                return ResourceManager.GetString("IDC_tipo", resourceCulture);
            }
        }
        
        internal static string IDC_Tipo_richiesta {
            get {
                return ResourceManager.GetString("IDC_Tipo_richiesta", resourceCulture);
            }
        }
        
        internal static string IDC_Title {
            get {
                return ResourceManager.GetString("IDC_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Title_NewMaterial {
            get {
                return ResourceManager.GetString("IDC_Title_NewMaterial", resourceCulture);
            }
        }
        
        internal static string IDC_Title_Select_Plate {
            get {
                return ResourceManager.GetString("IDC_Title_Select_Plate", resourceCulture);
            }
        }
        
        internal static string IDC_Title_Stampe {
            get {
                return ResourceManager.GetString("IDC_Title_Stampe", resourceCulture);
            }
        }
        
        internal static string IDC_Titolo_Chiudi_Scheda {
            get {
                return ResourceManager.GetString("IDC_Titolo_Chiudi_Scheda", resourceCulture);
            }
        }
        
        internal static string IDC_Tubi {
            get {
                return ResourceManager.GetString("IDC_Tubi", resourceCulture);
            }
        }
        
        internal static string IDC_Unlead {
            get {
                return ResourceManager.GetString("IDC_Unlead", resourceCulture);
            }
        }
        
        internal static string IDC_User {
            get {
                return ResourceManager.GetString("IDC_User", resourceCulture);
            }
        }
        
        internal static string IDC_Value_Chiudi_Scheda {
            get {
                return ResourceManager.GetString("IDC_Value_Chiudi_Scheda", resourceCulture);
            }
        }
        
        internal static string IDC_Vehicle_title {
            get {
                return ResourceManager.GetString("IDC_Vehicle_title", resourceCulture);
            }
        }
        
        internal static string IDC_VeicleBox_Title {
            get {
                return ResourceManager.GetString("IDC_VeicleBox_Title", resourceCulture);
            }
        }
        
        internal static string IDC_Veicoli {
            get {
                return ResourceManager.GetString("IDC_Veicoli", resourceCulture);
            }
        }
        
        internal static string IDC_Via {
            get {
                return ResourceManager.GetString("IDC_Via", resourceCulture);
            }
        }
        
        internal static string IDC_VIN {
            get {
                return ResourceManager.GetString("IDC_VIN", resourceCulture);
            }
        }
        
        internal static string IDC_WEBCAM {
            get {
                return ResourceManager.GetString("IDC_WEBCAM", resourceCulture);
            }
        }
    }
}
