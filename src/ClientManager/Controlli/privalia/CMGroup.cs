/*
 * Switches a GroupBox to user painting inside WM_PAINT, with optimized double buffering, at
 * construction.
 */
using System.Windows.Forms;

namespace ClientManager.Controlli.privalia
{
    class CMGroup : GroupBox
    {
        public CMGroup()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

    }
}
