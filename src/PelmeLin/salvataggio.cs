/*
 * Holds application-wide state shared across forms as public static fields. This includes the
 * selected operator and row, the active form name, panel and window sizes, a resize factor, shared
 * labels, group boxes and buttons, and window message identifiers. Any code can read or overwrite
 * these fields without locking, and their values last for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace PelmeLin
{
	static class salvataggio
	{
		public static string operatore_selezionato = "";
		public static DialogResult DR_Info_Vehicle;
		public static bool esito_pass = true;
		
		public static string selectDriver;
		public static string selectFormPlate;
		
		public static DataGridViewRow dataRowsSelect = null;
		
		
		public static string piattaforma = string.Empty;
		public static string nameformattiva = string.Empty;
		public static string fileprova = string.Empty;
		public static string evento = string.Empty;
		
		public static bool imatrix = false;
		
		public static int pleft_height;
		public static int pleft_width;
		public static int pbot_height;
		public static int pbot_width;
		public static int ptop_height;
		public static int ptop_width;
		public static int main_height;
		public static int main_width;
		
		public static Label labelTitolo;
		public static Label labelSubTitolo;
		public static Label labelGestione;
		public static GroupBox g1Clienti;
		public static GroupBox g2Clienti;
		public static Form FormFiglioFiglio;
		
		public static int heigt;
		public static int width;
		public static int width_Help;
		public static int height_Help;
		/// <summary>
		/// Defaults to 1, a neutral scale, until something sets it.
		/// </summary>
		public static double resizefactor = 1;
		public static Button cerca;
		public static Button BtnInterventi;
		/// <summary>
		/// Keyed by string and created once when the type initializes, so entries build up until
		/// they are removed.
		/// </summary>
		public static Dictionary<string, System.Drawing.Size> originalSize = new Dictionary<string,Size>(); 
		
		public static uint MessaggioExit;
		public static uint MessaggioTastiera;
		
		/// <summary>
		/// IntPtr.Zero means no handle has been stored yet.
		/// </summary>
		public static IntPtr hwnMain = IntPtr.Zero;
	}
}
