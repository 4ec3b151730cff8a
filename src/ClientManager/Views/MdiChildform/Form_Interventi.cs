/*
 * Declares part of an MDI child form class built on TGR3FormBase: the references to its grids,
 * tabs, panels, labels, text boxes and buttons, plus state fields, dialog and helper references,
 * and the other forms it may open. The only behaviour here is the Dispose override. It releases
 * the components container and then hands off to the base form. All fields are declared without
 * initializers, so each reference starts null, each bool starts false and the DateTime starts at
 * DateTime.MinValue until other code assigns them.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using AxSHDocVw;
using PelmeLin;
using ClientManager;
using PelmeLin.Report;
using ClientManager.Constant;
using ClientManager.DataS;
using PelmeLin.Gestori;
using ClientManager.Controlli.privalia.Properties;
using ClientManager.Controlli.privalia.Library;
using ClientManager.Controlli.privalia;
using ClientManager.Views.MdiParentform;
using TGResize3.Controls;
using TGResize3.Forms;
using TGResize3;
using ClientManager.Controlli.privalia.Privalia;
using PelmeLin.BrandyManager;
using PelmeLin.LogTracer;
using PelmeLin.WindowMessagingHandler;

namespace ClientManager.Views.MdiChildform
{
	/// <summary>
	/// Description of Form_Interventi.
	/// </summary>
	public partial class Form_Interventi : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        #region —————————————————————————————————— Old Stuff ——————————————————————————————————

        /// <summary>
        /// Container for designer-created components; Dispose releases it together with everything
        /// added to it, and it stays null if nothing assigns it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Control references are plain private fields; nothing here creates or adds them, so each
        /// stays null until assigned and any use before then throws NullReferenceException.
        /// </summary>
        private TGR3Panel tgR3Panel1;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel3;
        private TGR3DataGridView tgR3DataGridView1;
        private TGR3LabelIDC4 tgR3LabelIDC43;
        private TGR3Panel tgR3Panel2;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel4;
        private TGR3LabelIDC4 tgR3LabelIDC44;
        private TGR3LabelIDC4 tgR3LabelIDC45;
        private TGR3LabelIDC4 tgR3LabelIDC46;
        private TGR3LabelIDC4 tgR3LabelIDC47;
        private TGR3LabelIDC4 tgR3LabelIDC48;
        private TGR3TextBox tgR3TextBox1;
        private TGR3TextBox tgR3TextBox2;
        private TGR3TextBox tgR3TextBox3;
        private TGR3LabelIDC4 tgR3LabelIDC49;
        private TGR3LabelIDC4 tgR3LabelIDC410;
        private TGR3TextBox tgR3TextBox4;
        private TGR3TextBox tgR3TextBox5;
        private TGR3TextBox tgR3TextBox6;
        private TGR3ButtonIDC4 tgR3ButtonIDC41;
        private TGR3ButtonIDC4 tgR3ButtonIDC42;
        private TGR3ButtonIDC4 tgR3ButtonIDC43;
        private TGR3ButtonIDC4 tgR3ButtonIDC44;
        private ClientManager.Controlli.privalia.CMButton btnMatrix;
        private TabPage tabPage4;
        private TGR3LabelIDC4 label_title_materiale;
        private TGR3ButtonIDC4 btn_nuovo_materiale;
        private TGR3ButtonIDC4 btn_ordina;
        private TGR3Panel panel1;

        private TabPage tabPage3;
        private TGR3ButtonIDC4 btn_preview3;
        private TGR3DataGridView data_dettaglio_manutenzione;
        private TGR3LabelIDC4 tgR3LabelIDC411;
        private TGR3LabelIDC4 label_manutenzione;
        private TGR3DataGridView data_manutenzione;
        private TabPage tabPage2;
        private TGR3ButtonIDC4 btn_preview2;
        private TGR3LabelIDC4 label_dettaglio_prove;
        private TGR3Panel panel_dett;
        private TGR3Panel panel_oscillo;
        private TGR3Panel panelMatrix;
        private TGR3ButtonIDC4 btn_Matrix;
        private TGR3DataGridView data_oscillo;
        private TGR3DataGridView data_dettaglio_prove;
        private TGR3LabelIDC4 label_prove_svolte;
        private TabPage tabPage1;
        private TGR3DataGridView data_elenco;
        private TGR3LabelIDC4 label_title_elenco;
        private TGR3LabelIDC4 tgR3LabelIDC41;
        private TGR3LabelIDC4 label_Data;
        private TGR3LabelIDC4 label_problema_lamentato;
        private TGR3LabelIDC4 lable_problema_riscontrato;
        private TGR3LabelIDC4 tgR3LabelIDC42;
        private TGR3TextBox text_lproblema;
        private TGR3TextBox txt_rproblema;
        private TGR3TextBox txt_intervento;
        private TGR3LabelIDC4 label_kilometri;
        private TGR3LabelIDC4 label_nintervento;
        private TGR3TextBox txt_data;
        private TGR3TextBox txt_km;
        private TGR3TextBox txt_nintervento;
        private TGR3ButtonIDC4 btn_new1;
        private TGR3ButtonIDC4 btn_modify;
        private TGR3ButtonIDC4 btn_select;
        private TGR3ButtonIDC4 btn_preview1;
        private TGR3TabControl tab_container_control;
        private TGR3Panel panel_content;
        private TGR3Panel panel_prove_dettaglio;
        private TGR3GroupBox tgR3GroupBox4;
        private TGR3GroupBox tgR3GroupBox2;
        private TGR3DataGridView data_prove;
        private TGR3DataGridView dgrid;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel1;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel2;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel6;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel5;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose call, not from the finalizer, so
            // managed objects such as components are touched only on that path, following the
            // standard .NET dispose pattern.
            if( disposing )
            {
                // The null check keeps Dispose from throwing with NullReferenceException when no
                // container was ever assigned.
                if( components != null )
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, explicit dispose and finalization, so the base form always gets
            // to release its own window handle and resources.
            base.Dispose( disposing );
        }


        Form_Interventi.SetLblInfoButtonEventHandler s;


        GlobalDs DS;
        /// <summary>
        /// Reference to another form, null until assigned; nothing here ties its lifetime to this
        /// form.
        /// </summary>
        private Form form_container;
        private Form_Main formMain;
        private bool enable1;
        private bool enable2;

        /// <summary>
        /// Public fields rather than properties, so any caller can read or overwrite them directly
        /// with no validation; _DataIntervento is DateTime.MinValue until set.
        /// </summary>
        public string _IDIntervento;
        public DateTime _DataIntervento;

        #endregion

        PelmeLin.InputOutput IO;

        /// <summary>
        /// Dialog references are held as fields rather than locals, so an assigned instance
        /// outlives a single method call; none is created here.
        /// </summary>
        ClientManager.Views.InputDialogs.Form_Message messageOK;
        ClientManager.Views.InputDialogs.Form_MessageYesNo messageYesNo;

        #region —————————————————————————————— Additions and Changes ——————————————————————————————

        /// <summary>
        /// References to secondary forms start null; code that opens or reuses one of them has to
        /// check for null or a disposed form first.
        /// </summary>
        private Form_NuovoMateriale frmNM;
        private Form_Ricambi frmRIC;
        private Form_Stampe frmStampe;
        private Form_AperturaIntervento frmAI;

        /// <summary>
        /// Starts false, since bool fields default to false in C#; nothing here sets it.
        /// </summary>
        private bool scritto;

        #endregion
    }
}
