using System;
using System.Windows.Forms;

namespace SolidWorksCAMAddIn
{
    /// <summary>
    /// Wraps the host's native main window so that it can be passed as the owner of a form.
    /// </summary>
    public class WindowHandle : IWin32Window
    {
        private IntPtr m_hWnd;

        public WindowHandle(int hWnd)
        {
            m_hWnd = new IntPtr(hWnd);
        }

        public IntPtr Handle
        {
            get { return m_hWnd; }
        }
    }
}
