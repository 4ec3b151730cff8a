using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    internal class CMRadio : System.Windows.Forms.RadioButton
    {
        /// <summary>
        /// Painting happens only in WM_PAINT into a back buffer, so each repaint is one pass
        /// without erase flicker.
        /// </summary>
        public CMRadio()
        {
            //forza a ridisegnare i controlli ad ogni evento Paint
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
