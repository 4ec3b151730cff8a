using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    /// <summary>
    /// Picture box that does all its own painting in WM_PAINT into a double buffer, which avoids flicker.
    /// </summary>
    internal class CMPicture : System.Windows.Forms.PictureBox
    {
        public CMPicture()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
