using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    /// <summary>
    /// Button that does all its own painting in WM_PAINT into a double buffer, which avoids flicker.
    /// </summary>
    internal class CMButton : System.Windows.Forms.Button
    {
        public CMButton()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
