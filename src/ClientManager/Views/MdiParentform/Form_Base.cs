/*
 * Hosts MDI content in a borderless frame: a title bar on top, a button column on the left, the
 * content panel, and a status strip at the bottom. The constructor applies branding, the
 * right-to-left setting, sizing through the shared resizer, and localized titles. Load starts the
 * clock and listens for display changes, which can ask Program to rebuild the form. Closing always
 * goes through OnClose, which disables buttons and closes after a one-second timer. It can be
 * reached from the close button or from a window message.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Threading;

using ClientManager.Properties;

using WindowMessagingHandler;
using ClientManager.Views.Class;

using Microsoft.Win32;

using TGResize3;
using TGResize3.Forms;
using TGResize3.Controls;

namespace ClientManager.Views.MdiParentform {
  public partial class Form_Base : Form, ITGR3FormContainer, ITGR3SizedForm{

    private bool pluggedIN = false;


		public Form_Base(string URLtoView){
			InitializeComponent();
			SetDefaultAppearance();
		}

    /// <summary>
    /// Delegates to the single-argument constructor, so both overloads run the same setup.
    /// </summary>
    public Form_Base(string URLtoView,bool isCdBlu) : this(URLtoView){}

    #region APPEARANCE AND RESOURCES METHODS

    /// <summary>
    /// Runs after InitializeComponent, so every designer control already exists when branding,
    /// layout and texts are applied.
    /// </summary>
    private void SetDefaultAppearance() {
      PersonalizeBrand();
      SetRTLStyle(Settings.Default.RtlLayot);
      SetFormSize();
      LoadLangResources();

    }
    private void PersonalizeBrand() {
      this.panel_logo.BackColor = Color.White;
      this.panel_logo.BackgroundImage = Program.brandVariable.BRAND_Logo;
      this.lblDateTime.BackColor = Program.brandVariable.BRAND_BackColor;
      this.lblDateTime.ForeColor = Program.brandVariable.BRAND_ForeColor;
    }
    /// <summary>
    /// Centers the form on its monitor from its current Size, then lets Program propagate the move.
    /// </summary>
    public void MoveToStartPositionFormContainerDialog() {
      this.Location = TGResize3.Utility.GetFormPositionCenteredInMonitor(this.Size);

      Program.MoveToStartPositionFormContainerDialogPropagation(this);

    }

    private void LoadLangResources() {
      this.SetTitle(Program.GetString("IDC_Title"));
      this.Text = "IDC4_Template";
      this.Icon = Resources.icona_applicazione;
      this.SetSubTitle(Program.GetString("IDC_SubTitle"));
    }

    public void SetFormSize() {
      Program.resizer_tgresize3.ResizeAllComponents(this);
    }

    public void ResizeForm() {
      Program.resizer_tgresize3.ResizeForm(this);
    }
    
    /// <summary>
    /// WinForms mirrors the layout only when RightToLeft is also Yes, so both properties are set
    /// together.
    /// </summary>
    private void SetRTLStyle(bool rtlLayout){
			this.RightToLeftLayout = rtlLayout;
			if(rtlLayout)
				this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			else
				this.RightToLeft = System.Windows.Forms.RightToLeft.No;
		}

    public void SetTitle(string text) {
      this.lblTitle.Text = text;
    }

    public void SetSubTitle(string text) {
      this.lblSubTitle.Text = text;
    }


    #endregion APPEARANCE AND RESOURCES METHODS


		#region MESSAGES FROM EMBEDDED PROCESS

		/// <summary>
		/// The close message closes the form only when the Axone4 check passes. The keyboard
		/// message with WParam 2 moves the form to the screen origin. base.WndProc still runs for
		/// every message, so normal handling is kept.
		/// </summary>
		protected override void WndProc(ref Message m) {
			if (m.Msg == Win32.AX4_CloseHW) {
        if (Program.checkEmbedded.IsAxone4) {
          OnClose();
        }
			}

			if ((IntPtr)m.Msg == Win32.AX4_KeyboardHandle) {
				if (m.WParam == (IntPtr)2) {
					this.Location = new Point(0,0);
				}
			}

			base.WndProc(ref m);
		}

		#endregion MESSAGES FROM EMBEDDED PROCESS


	#region GUI buttons and switching pages
    /// <summary>
    /// Disabling the buttons first stops repeated clicks while the timer waits 1000 ms before
    /// Close.
    /// </summary>
    public void OnClose()
    {
        DisableAllBtn();

        this.tmr_close.Interval = 1000;
        this.tmr_close.Enabled = true;
    }

    private void DisableAllBtnButClose()
    {
        this.btn_configuration.Enabled = false;
        this.btn_chiudi.Enabled = true;
    }

    /// <summary>
    /// Reuses DisableAllBtnButClose, then also turns off the close button.
    /// </summary>
    private void DisableAllBtn()
    {
        DisableAllBtnButClose();
        this.btn_chiudi.Enabled = false;
    }

    /// <summary>
    /// The designer sets no Interval on tmrDateTime, so it ticks at the WinForms default of 100 ms.
    /// </summary>
    private void OnLoad()
    {
        this.tmrDateTime.Enabled = true;
        Program.resizer_tgresize3.ReorderButtonConcat(this, false);
    }
	#endregion GUI buttons and switching pages



	#region GUI Logic
		/// <summary>
		/// Only the left button starts a drag; the helper gets the handle, the embedded flag and
		/// the resizer's current size.
		/// </summary>
		private void form_drag(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Left) {
        WindowMessagingHandler.Win32.ApplicaMouseMove(
          this.Handle,
          Program.checkEmbedded.isEmbedded(),
          Program.resizer_tgresize3.Current_Size);
        }
    }

    private void tmrDateTime_Tick(object sender, System.EventArgs e)
    {
        // Produces the short date plus 24-hour time, e.g. a time of 14:05 gives "... 14:05".
        lblDateTime.Text = String.Format(
            "{0} {1:HH:mm}",
            System.DateTime.Now.ToShortDateString(),
            System.DateTime.Now);
        Application.DoEvents();
    }

    private void tmr_close_Tick(object sender, System.EventArgs e)
    {
        // Stopped before Close so the tick fires only once.
        this.tmr_close.Enabled = false;
        this.Close();
    }


    private void btn_chiudi_Click(object sender, System.EventArgs e)
    {
        OnClose();
    }

		#endregion GUI logic

    private void Form_Base_Load(object sender, EventArgs e)
    {
        OnLoad();
        SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
    }

    /// <summary>
    /// cW and cH are read before any swap. Example: stored 768x1024 on a landscape screen swaps to
    /// 1024x768. The ratios become 1.333 and 0.75, so the form is reloaded. With no swap, both
    /// ratios are 1 and nothing happens.
    /// </summary>
    private void displaySettingsChanged(object sender, EventArgs e)
    {
        int cW = Program.resizer_tgresize3.Current_Width;
        int cH = Program.resizer_tgresize3.Current_Height;
        if (TGResize3.Monitor.IsScreenLandscape() && Program.resizer_tgresize3.Current_Width < Program.resizer_tgresize3.Current_Height){
            int mem = Program.resizer_tgresize3.Current_Width;
            Program.resizer_tgresize3.Current_Width = Program.resizer_tgresize3.Current_Height;
            Program.resizer_tgresize3.Current_Height = mem;
        }
        else if (TGResize3.Monitor.IsScreenPortrait() && Program.resizer_tgresize3.Current_Height < Program.resizer_tgresize3.Current_Width)
        {
            int mem = Program.resizer_tgresize3.Current_Height;
            Program.resizer_tgresize3.Current_Height = Program.resizer_tgresize3.Current_Width;
            Program.resizer_tgresize3.Current_Width = mem;
        }
        int nW = Program.resizer_tgresize3.Current_Width;
        int nH = Program.resizer_tgresize3.Current_Height;
        float wRatio = (float)nW / (float)cW;
        float hRatio = (float)nH / (float)cH;
        
        if ((wRatio != 1) || (hRatio != 1))
        {
            Program.RicaricaResized(this);
        }
    }

    private void btn_MouseEnter(object sender, System.EventArgs e) {
      // Tag, when set, takes priority over Text; "\n\r" pairs become spaces and the result is
      // upper-cased in the UI culture.
      if (((Button) sender).Tag != null) {
        this.lblInfoButton.Text = ((Button) sender).Tag.ToString().Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture);
      } else {
        this.lblInfoButton.Text = ((Button) sender).Text.Replace("\n\r", " ").ToUpper(Thread.CurrentThread.CurrentUICulture);
      }
      this.Invalidate();
    }

    private void btn_MouseLeave(object sender, System.EventArgs e) {
      this.lblInfoButton.Text = "";
    }

  }
}
