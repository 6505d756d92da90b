using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using CWTBMUI.Properties;
using SolidWorksCAMAddIn;

namespace CWTBMUI.SyvaLiaTBMUtils
{
    class TBMUtility
    {
        public static bool m_bIsMainFormShow = false;

        private static MainForm m_objMainForm = null;

        public TBMUtility()
        {

        }

        ~TBMUtility()
        {

        }

        public void LaunchTBM_RunForm()
        {
            Cursor.Current = Cursors.WaitCursor;

            // This stays true until MainFormClosed resets it.
            m_bIsMainFormShow = true;

            m_objMainForm = new MainForm(TBMAutomationMode.TBM_MODE_RUN);

            IntPtr hWnd = Process.GetCurrentProcess().MainWindowHandle;
            // The host's main window becomes the owner, so the form stays above it and minimizes
            // with it.
            WindowHandle objOwnerWindow = new WindowHandle(hWnd.ToInt32());

            ShowMainForm(objOwnerWindow);
        }

        public void LaunchTBM_SettingsForm()
        {
            Cursor.Current = Cursors.WaitCursor;

            m_bIsMainFormShow = true;

            m_objMainForm = new MainForm(TBMAutomationMode.TBM_MODE_SETTINGS);

            IntPtr hWnd = Process.GetCurrentProcess().MainWindowHandle;
            WindowHandle objOwnerWindow = new WindowHandle(hWnd.ToInt32());

            ShowMainForm(objOwnerWindow);
        }

        /// <summary>
        /// Without a host main window (handle 0) the form is shown unowned: Mono's Show(owner)
        /// accepts only owners that are its own windows and fails on any other handle.
        /// </summary>
        private void ShowMainForm(WindowHandle objOwnerWindow)
        {
            if (objOwnerWindow.Handle == IntPtr.Zero)
                m_objMainForm.Show();
            else
                m_objMainForm.Show(objOwnerWindow);
        }

        public void LaunchTBM_AboutSyvaLiaTBM()
        {
            AboutDialog frmAbout = new AboutDialog();
            // This is modal and blocks until the dialog closes.
            frmAbout.ShowDialog();
        }

        public void LaunchTBM_HelpSyvaLiaTBM()
        {
            string strExecutingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string strTBMHelp = strExecutingPath + @"\\TBM.chm";

            // Opened through the help viewer rather than Process.Start, which under Mono cannot
            // start a document by its file type.
            Help.ShowHelp(null, strTBMHelp);
        }

        private string GetBaseTBMPathFromRegistry()
        {
            string strTBMBasePath = "";
            try
            {
                // SOLIDWORKS CAM just referes to HKLM entries
                RegistryKey rkParentLocation = null;

                rkParentLocation = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SolidWorks\\SOLIDWORKS CAM\\2018\\SWCAMTBM");

                if (rkParentLocation != null)
                {
                    // A missing "TBM" value makes GetValue return null, so ToString throws; the
                    // catch below then yields an empty path. The key is closed either way.
                    using (rkParentLocation)
                    {
                        strTBMBasePath = rkParentLocation.GetValue("TBM").ToString();
                    }
                }
            }
            catch (System.Exception)
            {
                // Any registry failure gives an empty string, never an exception.
                return strTBMBasePath;
            }

            return strTBMBasePath;
        }

        /// <summary>
        /// Clearing the reference keeps OnClosedDocument from closing a form that has already
        /// closed.
        /// </summary>
        public static void MainFormClosed()
        {
            m_bIsMainFormShow = false;
            m_objMainForm = null;
        }

        public static bool IsMainFormShow()
        {
            return m_bIsMainFormShow;
        }

        public static void OnClosedDocument()
        {
            // No form was launched, or it has already closed.
            if (null == m_objMainForm)
                return;

            m_objMainForm.Close();
        }
    }
}
