/*
 * Two WinForms controls, a tab page and a label, that turn on user painting, all-painting in
 * WM_PAINT and optimized double buffering at construction, so their redraws go through a back
 * buffer.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ClientManager.Controlli.privalia
{
    internal class CMTabPage : System.Windows.Forms.TabPage
    {
        public CMTabPage()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,true);
        }
    }
    internal class CMLabel : System.Windows.Forms.Label
    {
        public CMLabel()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
