// Stand-in for WindowMessagingHandler.Win32, the outside library through which the program talks
// to the maker's host shell and on-screen keyboard with registered window messages. There is no
// such host here: messages go nowhere, and the message ids are values that no window message ever
// carries (non-zero, distinct, within int), so the WndProc comparisons never match.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowMessagingHandler
{
    public static class Win32
    {
        public static readonly IntPtr AX4_KeyboardHandle = (IntPtr)0x7FFF0001;
        public static readonly IntPtr WM_REQUEST_FOREGROUND = (IntPtr)0x7FFF0002;
        public static readonly int SINGLEINSTANCE_SET_WIN_TOP_MESSAGE = 0x7FFF0003;
        public static readonly int AX4_CloseHW = 0x7FFF0004;
        public static readonly int AX4_PrintReady = 0x7FFF0005;
        public static readonly int AX4_PrintAborted = 0x7FFF0006;
        public static readonly int AX4_PrintError = 0x7FFF0007;

        /// <summary>Brings the program's window to the front.</summary>
        public static void Try_Force_ForegroundWindow(IntPtr hwnd)
        {
            Form form = Control.FromHandle(hwnd) as Form;
            if (form != null)
                form.Activate();
        }

        public static void CM_SEND_CLIENTMANAGER_SHOWED() { }
        public static void CM_SEND_CLIENTMANAGER_HIDDEN() { }
        public static void Send_IDC4_Start_Loading_Stop() { }
        public static void Send_IDC4_MStart_Loading_Stop() { }
        public static void Send_IDC4_MStart_Loading_Start() { }

        /// <summary>On-screen keyboard of the Axone 4; nothing to open without it.</summary>
        public static void AX4_KeyboardOpen(bool isAxone4) { }
        public static void AX4_KeyboardClose(bool isAxone4) { }
        public static void AX4_PRINT_INITIALIZE_REQUEST(IntPtr hwnd) { }

        /// <summary>Any process may take the foreground here.</summary>
        public static bool AllowSetForegroundWindow(int processId) { return true; }

        /// <summary>Window drag handled by the host on the device; nothing to do without it.</summary>
        public static void ApplicaMouseMove(IntPtr hwnd, bool embedded, Size currentSize) { }
    }
}
