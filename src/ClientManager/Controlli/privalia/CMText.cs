using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    /// <summary>
    /// Text box that does all its own painting in WM_PAINT into a double buffer, which avoids flicker.
    /// </summary>
    internal class CMText : System.Windows.Forms.TextBox
    {
        public CMText()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
