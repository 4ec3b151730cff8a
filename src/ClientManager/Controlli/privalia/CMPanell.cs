using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    /// <summary>
    /// Panel that does all its own painting in WM_PAINT into a double buffer, which avoids flicker.
    /// </summary>
    internal class CMPanell : System.Windows.Forms.Panel
    {
        public CMPanell()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
