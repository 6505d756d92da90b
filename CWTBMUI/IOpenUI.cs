/*
 * Entry points to open the run, settings, about and help views and to query the main form.
 */
using System.Runtime.InteropServices;


namespace CWTBMUI
{
    public interface IOpenUI 
    {
    void LaunchTBM_RunForm([MarshalAs(UnmanagedType.Interface)]object pSWApp );
    void LaunchTBM_SettingsForm();
    void LaunchTBM_About();
    void LaunchTBM_Help();
    bool LaunchTBM_IsMainFormEnable();
    }
    
}
