/*
 * Lists rows of tblVeicoli in a grid and lets the user search them, open one for editing or delete
 * one. A search builds a SQL string in CaricaVeicoliPresenti and fills DS.tblVeicoliPresenti
 * through formMain.IO. RowsSelect then turns the filled rows into RigaGViewVeicoli items,
 * OrderList sorts them by the grid's current order, and the list becomes dgrid's DataSource.
 * Selecting a row looks up the vehicle and its client, then writes the results into shared
 * Variable fields and formMain's header. Each activation reloads the grid from Variable.rif_targa
 * or from the first row of DS.tblVeicoli.
 */
namespace ClientManager.Views.MdiChildform
{
    using ClientManager.DataS;
    using ClientManager.Properties;
    using ClientManager.Views.Class;
    using ClientManager.Views.InputDialogs;
    using ClientManager.Views.MdiParentform;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using PelmeLin;
    using TGResize3.Controls;
    using TGResize3.Forms;

    public class Form_Veicoli : TGR3FormBase, ITGR3FormChild, ITGR3SizedForm
    {
        #region Fields

        /// <summary>
        /// Backing delegate for SetLblInfoButton; the mouse handlers and OnSetLblInfoButton call it
        /// directly, so it holds whatever subscribers are attached at that moment.
        /// </summary>
        private SetLblInfoButtonEventHandler setLblInfoButtonHandler;
        /// <summary>
        /// Taken from formMain.DS in the constructor, so the tables filled and read here are the
        /// main form's tables.
        /// </summary>
        private GlobalDs DS;
        private Form form_container;
        private Form_Main formMain;
        /// <summary>
        /// The three dialog fields are replaced each time a dialog is opened, so the resize and
        /// reposition calls forward to the latest instance, or to null before the first one.
        /// </summary>
        private Form_Message messageOK;
        private Form_MessageYesNo messageYesNo;
        private Form_NewCards formNS;
        private TGR3ButtonIDC4 btn_Cerca;
        private TGR3LabelIDC4 label_group_title;
        private TGR3LabelIDC4 label_group_title_r;
        private TGR3RadioButton radio_targa;
        private TGR3RadioButton radio_telaio;
        private TGR3TextBox text_cerca;
        // Required field for Windows.Forms Class Composition Designer support
        private IContainer components;
        private TGR3DataGridView dgrid;
        private TGR3Panel panel_content;
        private TGR3GroupBox tgR3GroupBox1;
        private TGR3GroupBox tgR3GroupBox2;
        private TGR3TableLayoutPanel tgR3TableLayoutPanel1;

        #endregion Fields 

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because sizing, RTL setup and LoadLangResources all
        /// work on the controls it creates, and the grid columns must exist before the grid's
        /// events are wired.
        /// </summary>
        public Form_Veicoli(Form _form_container, Form_Main _formMain)
		{
			InitializeComponent();
			this.formMain = _formMain;
			this.form_container = _form_container;
			this.DS = this.formMain.DS;
			this.SetFormSize();
			this.SetRTLStyle(Settings.Default.RtlLayot);
			this.LoadLangResources();
			// trigger dgrid events
			this.dgrid.TitleRowClick += new TGR3DataGridView.TitleRowClickEventHandler(this.OnTitleRowClick);
			this.dgrid.DoubleRightClick += new TGR3DataGridView.DoubleRightClickEventHandler(this.OnDoubleClick);
			this.dgrid.ImageButtonClick += new TGR3DataGridView.ImageButtonClickEventHandler(this.OnImageButtonClick);
			this.dgrid.SetLblInfoButton += new TGR3DataGridView.SetLblInfoButtonEventHandler(this.OnSetLblInfoButton);
			this.dgrid.RowSelect += new TGR3DataGridView.RowSelectEventHandler(this.OnRowSelect);
		}

        #endregion Constructors 

        #region Events and Delegates

        public delegate void SetLblInfoButtonEventHandler(string text);

        /// <summary>
        /// The Synchronized accessors lock the form instance while a handler is added or removed.
        /// </summary>
        public event SetLblInfoButtonEventHandler SetLblInfoButton
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.setLblInfoButtonHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.setLblInfoButtonHandler -= value;
            }
        }

        #endregion Events and Delegates 

        #region Methods

        /// <summary>
        /// Forwards the start-position reset to each dialog field, whether or not that dialog has
        /// been opened yet.
        /// </summary>
        public void MoveToStartPositionFormContainerDialog()
        {
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageOK);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.messageYesNo);
            Program.MoveToStartPositionFormContainerDialogPropagation(this.formNS);
        }

        /// <summary>
        /// Resizes this form and refreshes its compensative controls before refreshing the three
        /// dialogs.
        /// </summary>
        public void ResizeForm()
        {
            Program.resizer_tgresize3.ResizeForm(this);
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
            Program.RicaricaResized(this.messageOK);
            Program.RicaricaResized(this.messageYesNo);
            Program.RicaricaResized(this.formNS);
        }

        public void SetFormSize()
        {
            Program.resizer_tgresize3.ResizeAllComponents_NoSize(this, this.formMain);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// An empty search box lists every vehicle (mode 5). Otherwise the text is searched as a
        /// substring of targa when radio_targa is checked, and of telaio when it is not. Any
        /// exception is shown with its message, stack trace and target site.
        /// </summary>
        private void btn_Cerca_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.text_cerca.Text.ToString() == "")
                {
                    this.CaricaVeicoliPresenti(5, "tutti");
                }
                else if (this.radio_targa.Checked)
                {
                    this.CaricaVeicoliPresenti(1, this.text_cerca.Text.ToString());
                }
                else
                {
                    this.CaricaVeicoliPresenti(2, this.text_cerca.Text.ToString());
                }
            }
            catch (Exception ex)
            {
                this.messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                this.messageOK.ShowDialog();
            }
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            if (((TGR3ButtonIDC4)sender).Tag != null)
            {
                // Shows the button's Tag, or its Text when Tag is null, with "\n\r" pairs turned
                // into spaces and the text upper-cased for the current UI culture.
                this.setLblInfoButtonHandler(((TGR3ButtonIDC4)sender).Tag.ToString().Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                this.setLblInfoButtonHandler(((TGR3ButtonIDC4)sender).Text.Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture));
            }
            this.Invalidate();
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // An empty string clears the info text when the pointer leaves the button.
            this.setLblInfoButtonHandler("");
        }

        /// <summary>
        /// tipo selects the filter: 1 is a substring match on targa, 2 a substring match on telaio,
        /// 3 an exact idveicolo, 4 an exact VarianteVeicolo, and 5 no filter. Any other tipo also
        /// leaves the WHERE clause empty. The values "", "-" and "0" return before any query runs,
        /// so the grid keeps its previous contents.
        /// </summary>
        private void CaricaVeicoliPresenti(int tipo, string valore)
        {
            if ((valore == "") || (valore == "-") || (valore == "0"))
            {
                return;
            }
            string _condizione = "";
            string _strSQL;
            switch (tipo)
            {
                case 1:
                    // Single quotes are doubled so the value stays inside the literal; for example
                    // valore AB'1 becomes like '%AB''1%'.
                    _condizione = " WHERE  tblVeicoli.targa  like '%" + valore.ToString().Replace("'", "''") + "%' ";
                    break;

                case 2:
                    _condizione = " WHERE  tblVeicoli.telaio  like '%" + valore.ToString().Replace("'", "''") + "%' ";
                    break;

                case 3:
                    int _idveicolo;
                    // A non-numeric id returns without querying, which leaves the grid unchanged.
                    if (!int.TryParse(valore.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out _idveicolo))
                    {
                        return;
                    }
                    _condizione = " WHERE  tblVeicoli.idveicolo = " + _idveicolo.ToString(CultureInfo.InvariantCulture);
                    break;

                case 4:
                    _condizione = " WHERE  tblVeicoli.VarianteVeicolo= '" + valore.ToString().Replace("'", "''") + "'";
                    break;

                case 5:
                    _condizione = "";
                    break;
            }
            // Two constant columns, Elimina and Modifica, are added to every row with localized
            // text, so each filled row carries those two values after the tblVeicoli columns.
            _strSQL = " SELECT tblVeicoli.*,'" + Program.GetString("IDC_Elimina").Replace("'", "''") + "' AS Elimina ,'" +
                        Program.GetString("IDC_Button_Modifica").Replace("'", "''") + "' AS Modifica " +
                        "\t FROM tblVeicoli " + _condizione;

            // When the fill fails, IO.Errore is shown and the grid keeps its previous data.
            if (!formMain.IO.Fill(this.DS, "tblVeicoliPresenti", _strSQL, true))
            {
                messageOK = new Form_Message("Generic Error", formMain.IO.Errore, Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
                return;
            }
            else
            {
                // With one or more rows the grid is rebuilt from the fill; with none, an empty
                // list is bound so that stale results disappear.
                if (this.DS.tblVeicoliPresenti.Rows.Count > 0)
                {
                    RowsSelect(this.DS.tblVeicoliPresenti.Rows);
                }
                else if (this.DS.tblVeicoliPresenti.Rows.Count == 0)
                {
                    // svuota griglia
                    List<RigaGViewVeicoli> values_array = new List<RigaGViewVeicoli>();
                    this.dgrid.DataSource = values_array;
                }
            }
        }

        private void LoadLangResources()
        {
            this.btn_Cerca.Text = Program.GetString("IDC_Ricerca_Find");
            this.radio_targa.Text = Program.GetString("IDC_Plate");
            this.radio_telaio.Text = Program.GetString("IDC_VIN");
            this.label_group_title.Text = Program.GetString("IDC_Select");
            this.label_group_title_r.Text = Program.GetString("IDC_Results");

            /// DATAGRIDVIEW
            this.dgrid.AddKeyColumn();
            // Columns bind by property name to RigaGViewVeicoli.Value1 through Value5, which
            // RowsSelect fills.
            this.dgrid.AddColumn("colonna1", "Value1", Program.GetString("IDC_Plate"), TGR3DataGridViewColumnType.Text, true);
            this.dgrid.AddColumn("colonna2", "Value2", Program.GetString("IDC_VIN"), TGR3DataGridViewColumnType.Text, true);
            this.dgrid.AddColumn("colonna3", "Value3", Program.GetString("IDC_Brand"), TGR3DataGridViewColumnType.Text, true);
            this.dgrid.AddColumn("colonna4", "Value4", Program.GetString("IDC_Model"), TGR3DataGridViewColumnType.Text, true);
            this.dgrid.AddColumn("colonna7", "Value5", "solo modello", TGR3DataGridViewColumnType.Text, false, 0, false, false);
            // colonna5 and colonna6 are the names that dgrid_CellClick matches to start editing or
            // deleting.
            this.dgrid.AddImageColumn("colonna5", Program.GetString("IDC_Button_Modifica"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Modifica\\Modifica_64_A.png"));
            this.dgrid.AddImageColumn("colonna6", Program.GetString("IDC_Elimina"), Path.Combine(Program.brandVariable.BRAND_InstallDir_Image, "Cestino\\Cestino_64_A.png"));
        }

        private void SetRTLStyle(bool rtlLayout)
        {
            // RightToLeftLayout and RightToLeft are set together from the same setting.
            this.RightToLeftLayout = rtlLayout;
            if (rtlLayout)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
            }
        }

        private void dgrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative RowIndex is a header click, so sorting clicks never reach edit or
                // delete.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // A fresh InputOutput on the global connection is created for each cell click and
                // passed to the chosen action.
                InputOutput IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);
                switch (this.dgrid.Columns[e.ColumnIndex].Name)
                {
                    case "colonna5":
                        this.modifica(IO, e.RowIndex);
                        break;

                    case "colonna6":
                        this.elimina(IO, e.RowIndex);
                        break;
                }
            }
            catch (Exception ex)
            {
                messageOK = new Form_Message("Generic Error", string.Format("{0}\r\n{1}\r\n{2}", ex.Message, ex.StackTrace, ex.TargetSite), Form_Message.TipoMessaggio.Errore);
                messageOK.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only when the Yes/No dialog returns DialogResult.OK. The id is read from grid
        /// column 2 of the first selected cell's row, and Convert.ToInt32 throws on a non-numeric
        /// value; dgrid_CellClick's catch then reports it.
        /// </summary>
        private void elimina(InputOutput IO, int row)
        {
            DialogResult choise = DialogResult.None;
            messageYesNo = new Form_MessageYesNo(Program.GetString("IDC_Richiesta"), Program.GetString("IDC_InfoProcedure_3"), Form_MessageYesNo.TipoMessaggio.Domanda);
            choise = messageYesNo.ShowDialog();
            if (choise == DialogResult.OK)
            {
                int idveicolo_;
                string _idveicolo = this.dgrid[2, this.dgrid.SelectedCells[0].RowIndex].Value.ToString();
                idveicolo_ = Convert.ToInt32(_idveicolo);

                string voce = this.dgrid[6, this.dgrid.SelectedCells[0].RowIndex].Value.ToString();
                // The id and variant of the current DS.tblVeicoli row are read before the delete,
                // because they decide which rows are reloaded afterwards.
                string _idvSelected = DS.tblVeicoli[0]["idveicolo"].ToString();
                string _varianteSelected = DS.tblVeicoli[0]["VarianteVeicolo"].ToString();
                if (!IO.DeleteVeicolo(idveicolo_))
                {
                    messageOK = new Form_Message("Generic Error", IO.Errore, Form_Message.TipoMessaggio.Errore);
                    messageOK.ShowDialog();
                    return;
                }
                else
                {
                    // ricarica modelli cmq
                    formMain.caricaModello();

                    messageOK = new Form_Message("Information", Program.GetString("IDC_InfoProcedure_1"), Form_Message.TipoMessaggio.Informazione);
                }
                // When grid column 6 of the row being deleted equals the current id, that id is
                // set to "0" and the reload falls back to mode 4 by variant. Otherwise the reload
                // uses mode 3 by id.
                if (_idvSelected == voce)
                {
                    DS.tblVeicoli[0]["idveicolo"] = "0";
                    _idvSelected = "";
                }
                if (_idvSelected != "")
                    this.CaricaVeicoliPresenti(3, _idvSelected);
                else
                    this.CaricaVeicoliPresenti(4, _varianteSelected);
            }
        }

        private void Form_Veicoli_Activated(object sender, EventArgs e)
        {
            formMain.SetSubTitle(Program.GetString("IDC_Vehicle_title"));
            formMain.SetTitle(Program.GetString("IDC_Client_Manager").ToUpper());
            // Leaves the grid untouched when DS.tblVeicoli has no rows.
            if (DS.tblVeicoli.Rows.Count == 0 || DS.tblVeicoli[0] == null) return;
            string _idvSelected = DS.tblVeicoli[0]["idveicolo"].ToString();
            string _varianteSelected = DS.tblVeicoli[0]["VarianteVeicolo"].ToString();
            // Priority order: a stored rif_targa (substring search), then the current idveicolo,
            // then its variant. An idveicolo of "0", as left by elimina, makes
            // CaricaVeicoliPresenti return at once, so the grid is not reloaded.
            if (Variable.rif_targa != "")
                this.CaricaVeicoliPresenti(1, Variable.rif_targa);
            else if (_idvSelected != "")
                this.CaricaVeicoliPresenti(3, _idvSelected);
            else
                this.CaricaVeicoliPresenti(4, _varianteSelected);
        }

        private void Form_Veicoli_Load(object sender, EventArgs e)
        {
        }

        private void Form_Veicoli_Shown(object sender, EventArgs e)
        {
            // Refreshes compensative controls once the form is on screen, after the first layout.
            Program.resizer_tgresize3.Refresh_FixCompensativeControl(this);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label_group_title = new TGR3LabelIDC4();
            this.radio_targa = new TGR3RadioButton();
            this.radio_telaio = new TGR3RadioButton();
            this.btn_Cerca = new TGR3ButtonIDC4();
            this.text_cerca = new TGR3TextBox();
            this.label_group_title_r = new TGR3LabelIDC4();
            this.dgrid = new TGR3DataGridView();
            this.panel_content = new TGR3Panel();
            this.tgR3GroupBox2 = new TGR3GroupBox();
            this.tgR3GroupBox1 = new TGR3GroupBox();
            this.tgR3TableLayoutPanel1 = new TGR3TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).BeginInit();
            this.panel_content.SuspendLayout();
            this.tgR3GroupBox2.SuspendLayout();
            this.tgR3GroupBox1.SuspendLayout();
            this.tgR3TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_group_title
            // 
            this.label_group_title.BorderColor = Color.White;
            this.label_group_title.DimensionType = ChangeDimensionType.NoChanges;
            this.label_group_title.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_group_title.LabelBorderStyle = TipoBordo.Nessuno;
            this.label_group_title.Location = new Point(6, 17);
            this.label_group_title.LocationType = ChangeLocationType.NoChanges;
            this.label_group_title.Name = "label_group_title";
            this.label_group_title.Size = new Size(70, 13);
            this.label_group_title.StileTesto = StileTestoLabel.Bold;
            this.label_group_title.TabIndex = 0;
            this.label_group_title.Text = "Selezione";
            // 
            // radio_targa
            // 
            this.radio_targa.BackColor = Color.White;
            this.radio_targa.Checked = true;
            this.radio_targa.DisabledBackColor = Color.White;
            this.radio_targa.DisabledForeColor = Color.Black;
            this.radio_targa.FocusBackColor = Color.White;
            this.radio_targa.FocusColor = Color.White;
            this.radio_targa.FocusForeColor = Color.White;
            this.radio_targa.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radio_targa.ForeColor = Color.Black;
            this.radio_targa.Location = new Point(9, 39);
            this.radio_targa.Name = "radio_targa";
            this.radio_targa.NormalBackColor = Color.White;
            this.radio_targa.NormalForeColor = Color.Black;
            this.radio_targa.Size = new Size(114, 17);
            this.radio_targa.TabIndex = 0;
            this.radio_targa.TabStop = true;
            this.radio_targa.Text = "Targa";
            this.radio_targa.UseVisualStyleBackColor = true;
            this.radio_targa.CheckedChanged += new EventHandler(this.radio_targa_CheckedChanged);
            // 
            // radio_telaio
            // 
            this.radio_telaio.BackColor = Color.White;
            this.radio_telaio.DisabledBackColor = Color.White;
            this.radio_telaio.DisabledForeColor = Color.Black;
            this.radio_telaio.FocusBackColor = Color.White;
            this.radio_telaio.FocusColor = Color.White;
            this.radio_telaio.FocusForeColor = Color.White;
            this.radio_telaio.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radio_telaio.ForeColor = Color.Black;
            this.radio_telaio.Location = new Point(160, 39);
            this.radio_telaio.Name = "radio_telaio";
            this.radio_telaio.NormalBackColor = Color.White;
            this.radio_telaio.NormalForeColor = Color.Black;
            this.radio_telaio.Size = new Size(127, 17);
            this.radio_telaio.TabIndex = 1;
            this.radio_telaio.Text = "Telaio";
            this.radio_telaio.UseVisualStyleBackColor = true;
            this.radio_telaio.CheckedChanged += new EventHandler(this.radio_telaio_CheckedChanged);
            // 
            // btn_Cerca
            // 
            this.btn_Cerca.AutoEllipsis = true;
            this.btn_Cerca.BackColor = Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.BK_COLOR = Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.BK_COLOR_SELECT = Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.BorderColor = Color.White;
            this.btn_Cerca.BorderStyle = TipoBordo.Nessuno;
            this.btn_Cerca.ConcatDirection = ConcatDirection.NoConcat;
            this.btn_Cerca.ConcatLabel = "";
            this.btn_Cerca.ConcatNum = 0;
            this.btn_Cerca.ConcatOrder = 0;
            this.btn_Cerca.Cursor = Cursors.Hand;
            this.btn_Cerca.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.btn_Cerca.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(198)))), ((int)(((byte)(28)))));
            this.btn_Cerca.FlatStyle = FlatStyle.Flat;
            this.btn_Cerca.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.btn_Cerca.FORE_COLOR = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cerca.FORE_COLOR_SELECT = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btn_Cerca.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Cerca.Image = Resources.Prove_su_strada_32_A;
            this.btn_Cerca.ImageAlign = ContentAlignment.TopLeft;
            this.btn_Cerca.ImageButtonDisableSRC = "";
            this.btn_Cerca.ImageButtonOverSRC = "";
            this.btn_Cerca.ImageButtonSRC = "";
            this.btn_Cerca.Location = new Point(3, 3);
            this.btn_Cerca.Name = "btn_Cerca";
            this.btn_Cerca.Size = new Size(152, 40);
            this.btn_Cerca.TabIndex = 0;
            this.btn_Cerca.Text = "CERCA";
            this.btn_Cerca.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_Cerca.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_Cerca.UseVisualStyleBackColor = false;
            this.btn_Cerca.Click += new EventHandler(this.btn_Cerca_Click);
            // 
            // text_cerca
            // 
            this.text_cerca.BackColor = Color.White;
            this.text_cerca.BorderStyle = BorderStyle.FixedSingle;
            this.text_cerca.DisabledBackColor = Color.White;
            this.text_cerca.DisabledForeColor = Color.Black;
            this.text_cerca.FocusBackColor = Color.White;
            this.text_cerca.FocusColor = Color.White;
            this.text_cerca.FocusForeColor = Color.White;
            this.text_cerca.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.text_cerca.ForeColor = Color.Black;
            this.text_cerca.Location = new Point(9, 70);
            this.text_cerca.Name = "text_cerca";
            this.text_cerca.NormalBackColor = Color.White;
            this.text_cerca.NormalForeColor = Color.Black;
            this.text_cerca.Size = new Size(458, 21);
            this.text_cerca.TabIndex = 0;
            // 
            // label_group_title_r
            // 
            this.label_group_title_r.BorderColor = Color.White;
            this.label_group_title_r.DimensionType = ChangeDimensionType.NoChanges;
            this.label_group_title_r.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_group_title_r.LabelBorderStyle = TipoBordo.Nessuno;
            this.label_group_title_r.Location = new Point(6, 14);
            this.label_group_title_r.LocationType = ChangeLocationType.NoChanges;
            this.label_group_title_r.Name = "label_group_title_r";
            this.label_group_title_r.Size = new Size(60, 13);
            this.label_group_title_r.StileTesto = StileTestoLabel.Bold;
            this.label_group_title_r.TabIndex = 1;
            this.label_group_title_r.Text = "Risultati";
            // 
            // dgrid
            // 
            this.dgrid.AllowUserToAddRows = false;
            this.dgrid.AllowUserToDeleteRows = false;
            this.dgrid.AllowUserToOrderColumns = true;
            this.dgrid.AllowUserToResizeRows = false;
            this.dgrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrid.BorderStyle = BorderStyle.Fixed3D;
            this.dgrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid.Location = new Point(9, 32);
            this.dgrid.MultiSelect = false;
            this.dgrid.Name = "dgrid";
            this.dgrid.ReadOnly = true;
            this.dgrid.RowHeadersVisible = false;
            this.dgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid.Size = new Size(616, 352);
            this.dgrid.TabIndex = 2;
            this.dgrid.CellClick += new DataGridViewCellEventHandler(this.dgrid_CellClick);
            // 
            // panel_content
            // 
            this.panel_content.BorderColor = Color.White;
            this.panel_content.BorderStyle = TipoBordo.Nessuno;
            this.panel_content.Bordo = TipoBordo.Completo;
            this.panel_content.Childs_Dimensionables = true;
            this.panel_content.Controls.Add(this.tgR3GroupBox2);
            this.panel_content.Controls.Add(this.tgR3GroupBox1);
            this.panel_content.DimensionType = ChangeDimensionType.Resized;
            this.panel_content.Location = new Point(0, 0);
            this.panel_content.LocationType = ChangeLocationType.Relocated;
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new Size(648, 504);
            this.panel_content.TabIndex = 1;
            // 
            // tgR3GroupBox2
            // 
            this.tgR3GroupBox2.Controls.Add(this.tgR3TableLayoutPanel1);
            this.tgR3GroupBox2.Controls.Add(this.label_group_title);
            this.tgR3GroupBox2.Controls.Add(this.text_cerca);
            this.tgR3GroupBox2.Controls.Add(this.radio_targa);
            this.tgR3GroupBox2.Controls.Add(this.radio_telaio);
            this.tgR3GroupBox2.Location = new Point(9, 2);
            this.tgR3GroupBox2.Name = "tgR3GroupBox2";
            this.tgR3GroupBox2.Size = new Size(631, 97);
            this.tgR3GroupBox2.TabIndex = 4;
            this.tgR3GroupBox2.TabStop = false;
            // 
            // tgR3GroupBox1
            // 
            this.tgR3GroupBox1.Controls.Add(this.label_group_title_r);
            this.tgR3GroupBox1.Controls.Add(this.dgrid);
            this.tgR3GroupBox1.Location = new Point(9, 105);
            this.tgR3GroupBox1.Name = "tgR3GroupBox1";
            this.tgR3GroupBox1.Size = new Size(631, 391);
            this.tgR3GroupBox1.TabIndex = 3;
            this.tgR3GroupBox1.TabStop = false;
            // 
            // tgR3TableLayoutPanel1
            // 
            this.tgR3TableLayoutPanel1.ColumnCount = 1;
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Controls.Add(this.btn_Cerca, 0, 0);
            this.tgR3TableLayoutPanel1.Location = new Point(468, 44);
            this.tgR3TableLayoutPanel1.Name = "tgR3TableLayoutPanel1";
            this.tgR3TableLayoutPanel1.RowCount = 1;
            this.tgR3TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tgR3TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tgR3TableLayoutPanel1.Size = new Size(160, 47);
            this.tgR3TableLayoutPanel1.TabIndex = 2;
            // 
            // Form_Veicoli
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new Size(650, 504);
            this.ControlBox = false;
            this.Controls.Add(this.panel_content);
            this.DoubleBuffered = true;
            this.Font = new Font("Verdana", 8.25F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Veicoli";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Form_Veicoli";
            this.Load += new EventHandler(this.Form_Veicoli_Load);
            this.Shown += new EventHandler(this.Form_Veicoli_Shown);
            this.Activated += new EventHandler(this.Form_Veicoli_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid)).EndInit();
            this.panel_content.ResumeLayout(false);
            this.tgR3GroupBox2.ResumeLayout(false);
            this.tgR3GroupBox2.PerformLayout();
            this.tgR3GroupBox1.ResumeLayout(false);
            this.tgR3TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A new Form_NewCards is created on every call. Variable.ns_Modifica and
        /// ns_VeicoloSelezionato are set before it is shown, and the id comes from grid column 2 of
        /// the first selected cell's row.
        /// </summary>
        private void modifica(InputOutput IO, int row)
        {
            formNS = new Form_NewCards(this.form_container, formMain);
            Variable.ns_Modifica = true;
            int _idveicolo;
            string idveicolo = this.dgrid[2, this.dgrid.SelectedCells[0].RowIndex].Value.ToString();

            _idveicolo = Convert.ToInt32(idveicolo);

            Variable.ns_VeicoloSelezionato = _idveicolo;

            // The edit form becomes an MDI child of formMain and fills its client area.
            this.formNS.MdiParent = this.formMain;
            this.formNS.Dock = DockStyle.Fill;
            if (this.formNS.Visible)
            {
                this.formNS.BringToFront();
            }
            else
            {
                this.formNS.Show();
            }
        }

        private void OnDoubleClick()
        {
        }

        private void OnImageButtonClick(string column_name, string row_key)
        {
        }

        /// <summary>
        /// Uses the first selected row: cells 3, 5 and 7 supply targa, telaio and modello for
        /// IO.getVeicolo. The returned Hashtable sets the shared rif_* values and _HTModello, and
        /// the main form's vehicle box, plate and customer name are updated. Any exception is
        /// swallowed and stops the remaining steps, so assignments already made stay in place.
        /// </summary>
        private void OnRowSelect(string row_key)
        {
            try
            {
                int sr = this.dgrid.SelectedRows.Count;
                if (sr == 0) return;

                // The selected grid row is stored in salvataggio.dataRowsSelect before the
                // lookups.
                salvataggio.dataRowsSelect = this.dgrid.SelectedRows[0];
                InputOutput IO = new InputOutput(Variable.GlobalConnection, Variable._IDProcess);

                string targa = this.dgrid.SelectedRows[0].Cells[3].Value.ToString();
                string telaio = salvataggio.dataRowsSelect.Cells[5].Value.ToString();
                string modello = salvataggio.dataRowsSelect.Cells[7].Value.ToString();

                Hashtable row_veicolo = IO.getVeicolo(targa, telaio, modello);
                Variable._HTModello = row_veicolo;

                Variable.rif_targa = row_veicolo["targa"].ToString();

                Variable.rif_idcliente = row_veicolo["idcliente"].ToString();

                Variable.rif_idveicolo = row_veicolo["idveicolo"].ToString();

                formMain.RefreshVehicleBox();

                formMain.setValuePlate(targa);
                string cliente = IO.getCliente(row_veicolo["idcliente"].ToString());
                string nome_az = IO.getNomeAzienda(row_veicolo["idcliente"].ToString());
                // The company name is shown when it is not blank; otherwise the client name is
                // shown.
                if (nome_az.Trim() == string.Empty)
                {
                    formMain.setNameCustumer(cliente);
                }
                else
                {
                    formMain.setNameCustumer(nome_az);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Relays the grid's info text to this form's subscribers. Exceptions are swallowed,
        /// including the one thrown when no subscriber is attached.
        /// </summary>
        private void OnSetLblInfoButton(string text)
        {
            try
            {
                this.setLblInfoButtonHandler(text);
            }
            catch
            {
            }
        }

        private void OnTitleRowClick(string column_name, string data_property_name)
        {
            // Re-sorts the rows already held in tblVeicoliPresenti without querying again.
            this.dgrid.SetOrder(data_property_name);
            this.RowsSelect(this.DS.tblVeicoliPresenti.Rows);
        }

        private void OrderList(List<RigaGViewVeicoli> values_array)
        {
            // With no sort column set yet, sorting defaults to Value1.
            if (this.dgrid.Value_Ordered == string.Empty)
            {
                this.dgrid.SetOrder("Value1");
            }

            // Values are compared as strings with culture-sensitive CompareTo, so "10" sorts
            // before "9". Descending order swaps the two arguments.
            if (this.dgrid.Direction_Ordered == OrderDirection.Asc)
            {
                values_array.Sort(
                        delegate(RigaGViewVeicoli rgv1, RigaGViewVeicoli rgv2)
                        {
                            return rgv1.GetValueByName(this.dgrid.Value_Ordered).ToString().CompareTo(rgv2.GetValueByName(this.dgrid.Value_Ordered).ToString());
                        }
                    );
            }
            else
            {
                values_array.Sort(
                        delegate(RigaGViewVeicoli rgv1, RigaGViewVeicoli rgv2)
                        {
                            return rgv2.GetValueByName(this.dgrid.Value_Ordered).ToString().CompareTo(rgv1.GetValueByName(this.dgrid.Value_Ordered).ToString());
                        }
                    );
            }
        }

        private void radio_targa_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radio_telaio_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RowsSelect(DataRowCollection dataRowCollection)
        {
            List<RigaGViewVeicoli> values_array = new List<RigaGViewVeicoli>();
            for (int i = 0; i < dataRowCollection.Count; i++)
            {
                // Item 4 is passed twice: as value5, and again unchanged as the last constructor
                // argument. Item positions follow the column order of tblVeicoli.*, with Elimina
                // and Modifica after them.
                string value5 = dataRowCollection[i].ItemArray[4].ToString();
                if (Program.brandVariable.BRAND_LogoID == 10)
                {
                    // When BRAND_LogoID is 10, value5 joins items 4 and 7; for example "Golf" and
                    // "1.6" give "Golf - 1.6".
                    value5 = string.Format("{0} - {1}", dataRowCollection[i].ItemArray[4].ToString(), dataRowCollection[i].ItemArray[7].ToString());
                }
                values_array.Add(new RigaGViewVeicoli(dataRowCollection[i].ItemArray[0].ToString(), dataRowCollection[i].ItemArray[1].ToString(), dataRowCollection[i].ItemArray[2].ToString(), dataRowCollection[i].ItemArray[3].ToString(),
                        value5, dataRowCollection[i].ItemArray[4].ToString()));
            }
            // The list is sorted before binding, so the grid shows it in the current sort order.
            this.OrderList(values_array);
            this.dgrid.DataSource = values_array;
        }

        #endregion Methods 
    }
}
