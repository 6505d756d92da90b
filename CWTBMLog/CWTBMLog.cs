/*
 * Appends timestamped lines to a text file in the user's temp folder, but only when a machine-wide
 * registry flag enables logging. The constructor fixes the file name and reads the flag once, so
 * later registry changes don't affect that instance. LogState holds one shared manager for callers
 * to set and read.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace CWTBMLog
{
    public class CWTBMLogManager
    {
        private string m_sLogFileName;
        private bool m_bEnableLogs;

        public CWTBMLogManager()
        {
            // The name uses day, month, year, hours, minutes and seconds, so managers created
            // within the same second write to one file.
            string timestamp = string.Format("{0:d_M_yyyy_HH_mm_ss}", DateTime.Now);

            m_sLogFileName = Path.GetTempPath() + "CWTBMAutomation_" + timestamp + "_log.txt";
            m_bEnableLogs = GetLOGSettingFromRegistry();
        }

        public void Log()
        {
            string strLog = "";

            try
            {
                if (m_bEnableLogs == false)
                    return; 

                // AppendAllText creates the file on the first write.
                File.AppendAllText(m_sLogFileName, DateTime.Now.ToString() + ":: " + strLog + "\n");
            }
            catch (Exception ex)
            { Console.WriteLine(ex.Message); }

        }

        private bool GetLOGSettingFromRegistry()
        {
            bool bLOGSetting = false;

            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\SolidWorks\SOLIDWORKS CAM\2018\SWCAMTBM");
                  
                if (regKey != null)
                    using (regKey)
                        bLOGSetting = Convert.ToBoolean(regKey.GetValue("LOGGING"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

            return bLOGSetting;
        }

    }
    public static class LogState
    {
        public static CWTBMLogManager LogManager { get; set; }
    }
}
