using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    /// <summary>
    /// MGrid that does all its own painting in WM_PAINT into a double buffer, which avoids flicker.
    /// </summary>
    internal class CMMgrid : PelmeLin.MGrid
    {
        public CMMgrid()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
