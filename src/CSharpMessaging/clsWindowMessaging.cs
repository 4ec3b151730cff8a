/*
 * Broadcasts three custom window messages to all top-level windows so that another process can
 * react to start and stop requests. Each message identifier is got lazily by registering a fixed
 * string with the system the first time its property is read, then cached in a field. The send
 * methods read those properties and post the message with zero parameters without waiting for a
 * reply. Disposal releases the window handle once, guarded by a flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CSharpMessaging
{
    public class clsWindowMessaging : System.Windows.Forms.NativeWindow, IDisposable
    {
        /// <summary>
        /// Used as the target handle for PostMessage, this value sends the message to every
        /// top-level window rather than to one window.
        /// </summary>
        const Int32	HWND_BROADCAST = 0xFFFF;
        bool disposed = false;

        /// <summary>
        /// Any process that registers the same string gets the same message identifier, so both
        /// sides must use identical text.
        /// </summary>
        string 
            MSG_CSHARP_TO_C_Start = "305A0848-D183-44a3-A22E-92A2FD0797BA",
            MSG_CSHARP_TO_C_Stop = "1AF7BE61-A502-4805-A79D-0C0027360EB6",
            MSG_MSTART_CSHARP_TO_C_Stop = "3CF60186-63B5-4597-8516-FD89E678245B";

        /// <summary>
        /// Cached identifiers, where zero means not yet registered; the properties use that value
        /// to decide when to register.
        /// </summary>
        IntPtr
            CSHARP_TO_CMessageId_Start,
            CSHARP_TO_CMessageId_Stop,
            CSHARP_MSTART_TO_CMessageId_Stop;

        [DllImport("user32.dll")]
        public static extern IntPtr RegisterWindowMessage(string lpString);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern IntPtr PostMessage(IntPtr hwnd, IntPtr wMsg, int wParam, int lParam);




        public void SendMessageToC_Start() 
        {
            IntPtr result;
            IntPtr hwnd = (IntPtr)HWND_BROADCAST;
            // Reading the property registers the message on first use.
            IntPtr wMsg = CSHARP_TO_C_MessageId_Start;

            if (!IntPtr.Zero.Equals(hwnd))
            {
                result = PostMessage(hwnd, wMsg, 0, 0);
            }
        }

        public void SendMessageToC_Stop()
        {
            IntPtr result;
            IntPtr hwnd = (IntPtr)HWND_BROADCAST;
            IntPtr wMsg = CSHARP_TO_C_MessageId_Stop;

            if (!IntPtr.Zero.Equals(hwnd))
            {
                result = PostMessage((IntPtr)HWND_BROADCAST, wMsg, 0, 0);
            }
        }

        public void SendMessageToCMSTART_Stop()
        {
            IntPtr result;
            IntPtr hwnd = (IntPtr)HWND_BROADCAST;
            IntPtr wMsg = CSHARP_MSTART_TO_C_MessageId_Stop;

            if (!IntPtr.Zero.Equals(hwnd))
            {
                result = PostMessage((IntPtr)HWND_BROADCAST, wMsg, 0, 0);
            }
        }


        /// <summary>
        /// RegisterWindowMessage returns zero on failure, so a failed registration leaves the cache
        /// at zero and is tried again on the next read.
        /// </summary>
        public IntPtr CSHARP_TO_C_MessageId_Start
        {
            get
            {
                if (IntPtr.Zero.Equals(CSHARP_TO_CMessageId_Start))
                {
                    CSHARP_TO_CMessageId_Start = RegisterWindowMessage(MSG_CSHARP_TO_C_Start);
                }

                return CSHARP_TO_CMessageId_Start;
            }
        }


        public IntPtr CSHARP_TO_C_MessageId_Stop
        {
            get
            {
                if (IntPtr.Zero.Equals(CSHARP_TO_CMessageId_Stop))
                {
                    CSHARP_TO_CMessageId_Stop = RegisterWindowMessage(MSG_CSHARP_TO_C_Stop);
                }
                return CSHARP_TO_CMessageId_Stop;
            }
        }

        public IntPtr CSHARP_MSTART_TO_C_MessageId_Stop
        {
            get
            {
                if (IntPtr.Zero.Equals(CSHARP_MSTART_TO_CMessageId_Stop))
                {
                    CSHARP_MSTART_TO_CMessageId_Stop = RegisterWindowMessage(MSG_MSTART_CSHARP_TO_C_Stop);
                }
                return CSHARP_MSTART_TO_CMessageId_Stop;
            }
        }


        /// <summary>
        /// Suppressing finalization stops the finalizer from running Dispose again after an
        /// explicit call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // ReleaseHandle is called only when a handle exists.
                if (!this.Handle.Equals(IntPtr.Zero))
                {
                    this.ReleaseHandle();
                }
                
            }
            // Set after the check, so later calls skip the release.
            disposed = true;
        }


        ~clsWindowMessaging()
        {
            Dispose(false);
        }

    }
}
