using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWTBMUtils;
using CWTBMUI.SyvaLiaTBMUtils;

namespace CWTBMUI
{
    /// <summary>
    /// The class the CAM add-in creates by its ProgId and calls to open the dialogs.
    /// </summary>
    [ComVisible(true)]
    [Guid("6D1E4C52-8F0B-4B7A-9C3E-2A5F7B91D084")]
    [ProgId("CWTBMUI.OpenUI")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OpenUI : IOpenUI
    {
        private TBMUtility m_objTBMUtility = new TBMUtility();

        public void LaunchTBM_RunForm(object pSWApp)
        {
            // The application must be known before the version check, which reads the CAM add-in
            // that runs in it.
            TBMHelper.SetSolidworksApp(pSWApp);

            // An empty message means the CAM version is supported.
            string strMessage = TBMHelper.Validate_CWVersion();
            if (!string.IsNullOrEmpty(strMessage))
            {
                MessageBox.Show(strMessage, Properties.Resources.STR_SW_CAM, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            m_objTBMUtility.LaunchTBM_RunForm();
        }

        public void LaunchTBM_SettingsForm()
        {
            m_objTBMUtility.LaunchTBM_SettingsForm();
        }

        public void LaunchTBM_About()
        {
            m_objTBMUtility.LaunchTBM_AboutSyvaLiaTBM();
        }

        public void LaunchTBM_Help()
        {
            m_objTBMUtility.LaunchTBM_HelpSyvaLiaTBM();
        }

        public bool LaunchTBM_IsMainFormEnable()
        {
            return TBMUtility.IsMainFormShow();
        }
    }
}
