/*
 * A WinForms user control for entering a date in three text boxes (day, month, year) and holding
 * it as one ddmmyyyy string. DataIN checks an incoming string and splits it into the boxes.
 * VerificaOUT checks what was typed and joins the boxes back into the string, which DataGGMMYYYY
 * exposes. The constructor and the Load handler pick colours from frmMainSe.IDlogo. On the
 * "AXONE4" platform, entering, clicking or leaving a box broadcasts salvataggio.MessaggioTastiera
 * to every top-level window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using logtracer;
namespace PelmeLin
{
	/// <summary>
	/// Summary description for dataUC.
	/// </summary>
	public class DataUC : System.Windows.Forms.UserControl
	{
		#region "Test Prese Connesse"
		private const int HWND_BROADCAST = 0xffff; //For sending messages to all top level windows
		//================================================
		//Use SendMessage http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/windowing/windows/windowreference/windowfunctions/sendmessage.asp
		//to send the message and wait for a return value
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(
		int hWnd ,  // handle to destination window
		UInt32 Msg ,  // message
		int wParam ,  // first message parameter
		int lParam    // second message parameter
		);
		#endregion "Test Prese Connesse"
		/// <summary>
		/// Handles Enter for all three boxes and is also called on a mouse click. On "AXONE4" it
		/// broadcasts the keypad message with wParam 1; on any other platform it does nothing.
		/// </summary>
		private void Edit_Focus(object sender, System.EventArgs e) 
		{
			//segnalo che si apre una TastieraNumerica
			if (salvataggio.piattaforma == "AXONE4")
			{
				// SendMessage with HWND_BROADCAST waits until every top-level window has handled
				// the message, and its int result is discarded here.
				SendMessage(HWND_BROADCAST,salvataggio.MessaggioTastiera,1,0);
			}
		}
		/// <summary>
		/// Handles Leave for all three boxes and sends wParam 0. When focus moves from gg to mm,
		/// Leave on gg fires before Enter on mm, so a 0 message goes out before the next 1.
		/// </summary>
		private void Edit_Nasconti_Tastiera_Focus(object sender, System.EventArgs e) 
		{
			//segnalo che si chiude una TastieraNumerica (per disabilitare tasto cerca)
			if (salvataggio.piattaforma == "AXONE4")
			{
				SendMessage(HWND_BROADCAST,salvataggio.MessaggioTastiera,0,0);
			}
		}
		/// <summary>
		/// A click on a box that already has focus raises no new Enter event, so the click sends
		/// the open message again itself.
		/// </summary>
		private void txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Edit_Focus(sender,e);
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelmese;
		/// <summary>
		/// The three boxes are public, so callers can read or set Text directly. VerificaOUT
		/// validates whatever they hold at call time.
		/// </summary>
		public System.Windows.Forms.TextBox gg;
        public System.Windows.Forms.TextBox mm;
		public System.Windows.Forms.TextBox yyyy;
		/// <summary>
		/// The resolver is null, so DTD and external references are not fetched on Load. Each Load
		/// in the error paths replaces the whole content of this single shared document.
		/// </summary>
		XmlDocument xdoc = new XmlDocument() { XmlResolver = null };
		/// <summary>
		/// The last accepted date, where "" means no date. Only DataIN (on success or empty input)
		/// and VerificaOUT (on success) assign it.
		/// </summary>
		private string _dataGGMMYYYY    ;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set once in the constructor from IDlogo and read by every error path to choose MsgBoxExt
        /// over MessageBox.
        /// </summary>
        private bool IDC4=false;
        private bool BRISATOR=false;
		
		/// <summary>
		/// InitializeComponent must run first because the switch below writes colours into gg, mm
		/// and yyyy, which it creates.
		/// </summary>
		public DataUC()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            Color _colBackGround; 
            Color _colForeColor;

            // IDlogo 10 selects the dark grey theme with white text in all three boxes. Every
            // other value keeps the designer colours. Exactly one of IDC4 and BRISATOR ends up
            // true.
            int _id = frmMainSe.IDlogo;
            switch (_id)
            {
                case 10: //BRISATOR
                    BRISATOR = true;
                    IDC4 = false;
                    // RGB 80,80,80 is a dark grey; with white text, 255,255,255, it is applied
                    // identically to all three boxes.
                    _colBackGround = Color.FromArgb(80, 80, 80);
                    _colForeColor = Color.FromArgb(255, 255, 255);
                    yyyy.BackColor = _colBackGround;
                    yyyy.ForeColor = _colForeColor;
                    gg.BackColor = _colBackGround;
                    gg.ForeColor = _colForeColor;
                    mm.BackColor = _colBackGround;
                    mm.ForeColor = _colForeColor;
                    break;
                default: //ID4
                    BRISATOR = false;
                    IDC4 = true;
                    break;
            }

			// The control starts with no date, the same state DataIN("") produces.
			_dataGGMMYYYY="";
			this.gg.Text = "";
			this.mm.Text = "";
			this.yyyy.Text = "";
		}
		/// <summary>
		/// Read-only: the value changes only through DataIN or VerificaOUT, never when the user
		/// merely types into the boxes.
		/// </summary>
		public string DataGGMMYYYY
		{
			get { return _dataGGMMYYYY  ; }
		}
		/// <summary>
		/// Accepts "" or an 8-character ddmmyyyy string and returns whether it was taken. Checks
		/// run in order and stop at the first failure: length, day digits, day 1–31, month digits,
		/// month 1–12, year digits, year 1000–3000. On failure a translated message is shown
		/// modally and both the field and the boxes keep their previous values. Example: "05032024"
		/// passes and sets gg "05", mm "03", yyyy "2024".
		/// </summary>
		public bool DataIN(string ggmmyyyy)
		{
            Traduzioni T = new Traduzioni();
			try
			{
                
				// Empty input clears the field and all three boxes and counts as success. Null is
				// not equal to "", so it reaches the Length call, throws inside the try and ends
				// in the Er32 branch.
				if (ggmmyyyy=="") 
				{
					_dataGGMMYYYY="";
					this.gg.Text = "";
					this.mm.Text = "";
					this.yyyy.Text = "";
					return true;
				}
				// Requiring exactly 8 characters keeps every Substring below within range.
				if( ggmmyyyy.Length != 8)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						// Traduci receives a key plus default text. Every branch of this method
						// builds its message the same way, in the same order: load theme, draw,
						// ShowDialog.
						MSG2 = MSG.Draw(T.Traduci("Er25", "lughezza data errata inserire 8 cifre"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er25", "lughezza data errata inserire 8 cifre"));
					}
					return false;
				}
				// Digits are checked before Convert.ToInt32, so the conversion only ever sees
				// "00"–"99" for the day.
				if (VerfyIsNum(ggmmyyyy.Substring(0, 2))==false) 
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er26", "Campo giorno non numerico"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er26", "Campo giorno non numerico"));
					}
					return false;
				}

				// For example, "09" converts to 9. A value of "00" passes the digit check but
				// fails the 1 lower bound below.
				int TMPgg = Convert.ToInt32(ggmmyyyy.Substring(0, 2));
				if (TMPgg > 31 || TMPgg < 1)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er27", "giorno errato"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er27", "giorno errato"));
					}
					return false;
				}
				if (VerfyIsNum(ggmmyyyy.Substring(2, 2))==false) 
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er28", "Campo mese non numerico"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er28", "Campo mese non numerico"));
					}
					return false;
				}
				int TMPmm = Convert.ToInt32(ggmmyyyy.Substring(2, 2));
				if (TMPmm > 12 || TMPmm < 1)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er29", "mese errato"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er29", "mese errato"));
					}
					return false;
				}

				// The year slice is 4 characters, so VerfyIsNum's minimum of 2 is always met and
				// only digit content matters.
				if (VerfyIsNum(ggmmyyyy.Substring(4, 4))==false)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er30", "Campo Anno non numerico"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er30", "Campo Anno non numerico"));
					}
					return false;
				}
				int TMPyyyy = Convert.ToInt32(ggmmyyyy.Substring(4, 4));
				// Both bounds are inclusive: 1000 and 3000 are accepted, 0999 and 3001 are not.
				if (TMPyyyy > 3000 || TMPyyyy < 1000)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er31", "Anno errato"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er31", "Anno errato"));
					}
					return false;
				}
			}
			catch (Exception ex)
			{
                if (IDC4 == true)
                {
                    xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                }
                else if (BRISATOR == true)
                {
                    xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                }
				if (IDC4 || BRISATOR)
                {
					MsgBoxExt MSG = new MsgBoxExt();
                    
					Form MSG2;
					// ex.Message is appended to the default text handed to Traduci, not to the
					// translated result, so the key alone decides the wording if a translation
					// exists.
					MSG2 = MSG.Draw(T.Traduci("Er32", "Conversione errata " + ex.Message),
						"Error",
						System.Windows.Forms.MessageBoxIcon.Hand, 
						System.Windows.Forms.MessageBoxButtons.OK);
                    
					MSG2.ShowDialog();
				}
                else
                {
                    System.Windows.Forms.MessageBox.Show(T.Traduci("Er32", "Conversione errata " + ex.Message));
				}
				return false;
			}
			// Reached only after all seven checks pass, so the field and the boxes change together
			// or not at all.
			this._dataGGMMYYYY=ggmmyyyy;
			this.gg.Text = this._dataGGMMYYYY.Substring(0, 2);
			this.mm.Text = this._dataGGMMYYYY.Substring(2, 2);
			this.yyyy.Text = this._dataGGMMYYYY.Substring(4, 4);
			return true;
		}
		/// <summary>
		/// Returns true only if S has at least 2 characters and each is one of the ASCII digits
		/// 0–9. For example, "12" gives true, while "7", "" and "1a" give false. Other Unicode
		/// digits are rejected because the lookup is in that literal. A null S throws on Length.
		/// </summary>
		private   bool VerfyIsNum(string S)
		{
			if (S.Length < 2) return false;
			foreach(char c in S.ToCharArray())
			{
                if ("0123456789".IndexOf(c) < 0)
                {
                    return false;
                }
			}
			return true;
		}


		/// <summary>
		/// Validates the user's typing and, on success, stores gg+mm+yyyy as the date and returns
		/// true. A one-digit day or month is padded with "0" in the box itself before checking. For
		/// example, gg "5", mm "3", yyyy "2024" become "05" and "03", and the date becomes
		/// "05032024". On the first failure a message is shown and false returned; padding already
		/// written stays in the boxes.
		/// </summary>
		public bool VerificaOUT()
		{
            Traduzioni T = new Traduzioni();

			{
				// Empty boxes are caught before anything else and reported as Er33. A box holding
				// a space is not empty and fails the digit check instead.
				if (this.gg.Text.ToString()=="" || this.mm.Text.ToString()=="" || this.yyyy.Text.ToString()=="")
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er33", "inserire una data"),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er33", "inserire una data"));
					}
					return false;
				}
				try
				{
					// Padding has to come before VerfyIsNum, which rejects any single character,
					// so a typed "5" would otherwise be reported as non-numeric.
					if (gg.Text.Length==1) gg.Text="0" + gg.Text;
					if (VerfyIsNum(gg.Text.ToString())==false) 
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er26", "Campo giorno non numerico"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er26", "Campo giorno non numerico"));
						}
						return false;
					}
					// Safe to convert because the text passed the digit-only check. The day is
					// then range-checked, so "32" fails with Er27.
					int TMPgg = Convert.ToInt32(gg.Text.ToString());
					if (TMPgg > 31 || TMPgg < 1)
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er27", "giorno errato"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er27", "giorno errato"));
						}
						return false;
					}
                    // The month is padded only after the day has fully passed, so a bad day leaves
                    // mm untouched.
                    if (mm.Text.Length == 1) mm.Text = "0" + mm.Text;
					if (VerfyIsNum(mm.Text.ToString())==false) 
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er28", "Campo Mese non numerico"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er28", "Campo Mese non numerico"));
						}
						return false;
					}
					int TMPmm = Convert.ToInt32(mm.Text.ToString());
					if (TMPmm > 12 || TMPmm < 1)
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er29", "mese errato"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er29", "mese errato"));
						}
						return false;
					}

					// The year is not padded. "24" passes the digit check and then fails the
					// 1000–3000 range, while a one-character "4" fails as non-numeric.
					if (VerfyIsNum(yyyy.Text.ToString())==false) 
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er30", "Campo Anno non numerico"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er30", "Campo Anno non numerico"));
						}
						return false;
					}
					int TMPyyyy = Convert.ToInt32(yyyy.Text.ToString());
					if (TMPyyyy > 3000 || TMPyyyy < 1000)
					{
                        if (IDC4 == true)
                        {
                            xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                        }
                        else if (BRISATOR == true)
                        {
                            xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                        }
						if (IDC4 || BRISATOR)
                        {
							MsgBoxExt MSG = new MsgBoxExt();
                    
							Form MSG2;
							MSG2 = MSG.Draw(T.Traduci("Er31", "anno errato"),
								"Error",
								System.Windows.Forms.MessageBoxIcon.Hand, 
								System.Windows.Forms.MessageBoxButtons.OK);
                    
							MSG2.ShowDialog();
						}
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(T.Traduci("Er31", "anno errato"));
						}
						return false;
					}


					// With input typed within the boxes' MaxLength of 2, 2 and 4, this yields the
					// same 8-character layout DataIN accepts.
					_dataGGMMYYYY=this.gg.Text.ToString()+this.mm.Text.ToString()+this.yyyy.Text.ToString();
				}
				catch (Exception ex)
				{
                    if (IDC4 == true)
                    {
                        xdoc.Load(frmMainSe.pathTema + "\\cm1tema.xml");
                    }
                    else if (BRISATOR == true)
                    {
                        xdoc.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
                    }
					if (IDC4 || BRISATOR)
                    {
						MsgBoxExt MSG = new MsgBoxExt();
                    
						Form MSG2;
						MSG2 = MSG.Draw(T.Traduci("Er32","Conversione errata " + ex.Message),
							"Error",
							System.Windows.Forms.MessageBoxIcon.Hand, 
							System.Windows.Forms.MessageBoxButtons.OK);
                    
						MSG2.ShowDialog();
					}
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(T.Traduci("Er32","Conversione errata " + ex.Message));
					}
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose; on the finalizer
			// path only the base class cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout: each box shows a "/" label to its right. Each box is wired to Enter and
		/// MouseClick for the open message and to Leave for the close message, with MaxLength 2, 2
		/// and 4 limiting what can be typed.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.gg = new System.Windows.Forms.TextBox();
            this.mm = new System.Windows.Forms.TextBox();
            this.yyyy = new System.Windows.Forms.TextBox();
            this.labelmese = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(47, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "/";
            // 
            // gg
            // 
            this.gg.BackColor = System.Drawing.Color.Gainsboro;
            this.gg.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gg.ForeColor = System.Drawing.Color.Black;
            this.gg.Location = new System.Drawing.Point(8, 6);
            this.gg.MaxLength = 2;
            this.gg.Name = "gg";
            this.gg.Size = new System.Drawing.Size(32, 23);
            this.gg.TabIndex = 4;
            this.gg.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.gg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.gg.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // mm
            // 
            this.mm.BackColor = System.Drawing.Color.Gainsboro;
            this.mm.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mm.ForeColor = System.Drawing.Color.Black;
            this.mm.Location = new System.Drawing.Point(64, 6);
            this.mm.MaxLength = 2;
            this.mm.Name = "mm";
            this.mm.Size = new System.Drawing.Size(32, 23);
            this.mm.TabIndex = 5;
            this.mm.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.mm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.mm.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // yyyy
            // 
            this.yyyy.BackColor = System.Drawing.Color.Gainsboro;
            this.yyyy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yyyy.ForeColor = System.Drawing.Color.Black;
            this.yyyy.Location = new System.Drawing.Point(123, 6);
            this.yyyy.MaxLength = 4;
            this.yyyy.Name = "yyyy";
            this.yyyy.Size = new System.Drawing.Size(64, 23);
            this.yyyy.TabIndex = 6;
            this.yyyy.Leave += new System.EventHandler(this.Edit_Nasconti_Tastiera_Focus);
            this.yyyy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_MouseClick);
            this.yyyy.Enter += new System.EventHandler(this.Edit_Focus);
            // 
            // labelmese
            // 
            this.labelmese.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmese.Location = new System.Drawing.Point(101, 6);
            this.labelmese.Name = "labelmese";
            this.labelmese.Size = new System.Drawing.Size(16, 21);
            this.labelmese.TabIndex = 7;
            this.labelmese.Text = "/";
            // 
            // DataUC
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Controls.Add(this.labelmese);
            this.Controls.Add(this.yyyy);
            this.Controls.Add(this.mm);
            this.Controls.Add(this.gg);
            this.Controls.Add(this.label1);
            this.Name = "DataUC";
            this.Size = new System.Drawing.Size(192, 32);
            this.Load += new System.EventHandler(this.DataUC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// For IDlogo 10 only, replaces the control's background colour with one read from the
        /// theme file. It runs at Load, after the constructor has already set the box colours. Any
        /// other IDlogo keeps the designer background of 229,229,229.
        /// </summary>
        private void DataUC_Load(object sender, EventArgs e)
        {
            int _id = frmMainSe.IDlogo;
            if (_id != 10)
                return;

            XmlDocument xd = new XmlDocument();
            // Setting the resolver to null stops DTDs and external entities from being fetched
            // while the theme file is parsed.
            xd.XmlResolver = null;
            xd.Load(frmMainSe.pathTemaBrisator + "\\cm10tema.xml");
            // The node text must be three integers separated by ';'. For example, "80;80;80" gives
            // Color.FromArgb(80, 80, 80). A missing node makes SelectSingleNode return null and
            // InnerText throw, fewer than three parts throws on indexing, and a value outside
            // 0–255 makes FromArgb throw. None of these is caught here.
            string _colstr = xd.SelectSingleNode("//controlli//DATA//backcolor").InnerText;
            string[] _colcomp = _colstr.Split(';');
            Color _colore = Color.FromArgb(Convert.ToInt32(_colcomp[0]), Convert.ToInt32(_colcomp[1]), Convert.ToInt32(_colcomp[2]));
            this.BackColor = _colore;
        }

	}
}
