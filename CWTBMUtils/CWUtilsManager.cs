/*
 * Loads the run flags from the Setting section of RunSettings.ini into one CWRunData, lets callers
 * read and change them in memory, and saves them back under the same keys. ReadRunINIData must
 * succeed first: until then the stored CWRunData is null, so GetRunValues, SetValues and
 * GetIsAddSettingDataInRun throw, and WriteRunINIData writes nothing because its null dereference
 * is caught. The other methods do not touch that state: one asks the SolidWorks client for the
 * active document's length unit, and each ActiveDoc method fetches the SyvaLia manager instance
 * and triggers one processing step.
 */
using System;
using System.Globalization;
using SolidWorks.Interop.swconst;
using CWTBMFileHandling;
using SWClient;
using CWClient;

namespace CWTBMUtils
{
    public class CWUtilsManager
    {
        /// <summary> instance to store data from ini</summary>
        private CWRunData m_runData = null;

        /// <summary> name of the ini </summary>
        private string m_strRunSettingINI = "RunSettings.ini";


        /// <summary> constructor </summary>
        public CWUtilsManager()
        {
            // Nothing is loaded at construction; the INI is read only when ReadRunINIData is
            // called.
            m_runData = null;
            m_strRunSettingINI = "RunSettings.ini";
        }

        /// <summary>
        /// Reads ten keys, turns each into a flag, and replaces m_runData only after all of them
        /// are converted; if anything inside the try throws, the exception is dropped and m_runData
        /// keeps its previous value, which is null on a first call.
        /// </summary>
        public void ReadRunINIData()
        {
            // The IniFile is created before the try, so an exception from its constructor reaches
            // the caller instead of being dropped.
            IniFile iniSettings = new IniFile(m_strRunSettingINI);
            try
            {
                string strSectionSettings = "Setting";
                bool bRunEMF = false,
                     bRunGOP = false,
                     bRunGTP = false,
                     bSortOperations = false,
                     bRecognizeTolRange = false,
                     bMachineToMean = false,
                     bRecognizeISO286 = false,
                     bRecognizeMutiSurfaceFeature = false,
                     bColor = false,
                     bAddSettingDataInRun = false;

                // int.TryParse writes 0 to its out argument when parsing fails, so a missing or
                // non-numeric key yields 0, except for MultiSurfaceFeat and AddSettingDataInRun,
                // which fall back to their default of 1 below.
                int iRunEMF = 0,
                     iRunGOP = 0,
                     iRunGTP = 0,
                     iSortOperations = 0,
                     iRecognizeTolRange = 0,
                     iMachineToMean = 0,
                     iRecognizeISO286 = 0,
                     iRecognizeMutiSurfaceFeature = 1,
                     iColor = 0,
                     iAddSettingDataInRun = 1;

                // These key names must match the ones WriteRunINIData writes, or a saved value
                // will not be read back.
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "EMF"), out iRunEMF);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "GOP"), out iRunGOP);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "SORT"), out iSortOperations);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "GTP"), out iRunGTP);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "Tolerance"), out iRecognizeTolRange);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "MachineToMean"), out iMachineToMean);
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "COLOR"), out iColor);
                // For this key and AddSettingDataInRun a failed parse is turned back into 1, so a
                // missing key or a value such as "true" leaves the feature on, whereas the same
                // "true" under EMF parses as 0 and turns that step off.
                if (!int.TryParse(iniSettings.IniReadValue(strSectionSettings, "MultiSurfaceFeat"), out iRecognizeMutiSurfaceFeature))
                    iRecognizeMutiSurfaceFeature = 1;
                int.TryParse(iniSettings.IniReadValue(strSectionSettings, "ISO286"), out iRecognizeISO286);
                if (!int.TryParse(iniSettings.IniReadValue(strSectionSettings, "AddSettingDataInRun"), out iAddSettingDataInRun))
                    iAddSettingDataInRun = 1;

                // Only the exact number 1 counts as on for every key; 0, 2 or -1 all parse
                // successfully but give false.
                if (iRunEMF == 1)
                {
                    bRunEMF = true;
                }
                else
                {
                    bRunEMF = false;
                }

                if (iRunGOP == 1)
                {
                    bRunGOP = true;
                }
                else
                {
                    bRunGOP = false;
                }

                if (iSortOperations == 1)
                {
                    bSortOperations = true;
                }
                else
                {
                    bSortOperations = false;
                }

                if (iRunGTP == 1)
                {
                    bRunGTP = true;
                }
                else
                {
                    bRunGTP = false;
                }

                if (iRecognizeTolRange == 1)
                {
                    bRecognizeTolRange = true;
                }
                else
                {
                    bRecognizeTolRange = false;
                }

                if (iMachineToMean == 1)
                {
                    bMachineToMean = true;
                }
                else
                {
                    bMachineToMean = false;
                }

                if (iColor == 1)
                {
                    bColor = true;
                }
                else
                {
                    bColor = false;
                }

                // Here too only 1 turns the flag on: a key that is present with 0 or 5 switches
                // multi-surface recognition off, even though a missing key switches it on.
                if (iRecognizeMutiSurfaceFeature == 1)
                {
                    bRecognizeMutiSurfaceFeature = true;
                }
                else
                {
                    bRecognizeMutiSurfaceFeature = false;
                }

                if (iRecognizeISO286 == 1)
                {
                    bRecognizeISO286 = true;
                }
                else
                {
                    bRecognizeISO286 = false;
                }

                if (iAddSettingDataInRun == 1)
                {
                    bAddSettingDataInRun = true;
                }
                else
                {
                    bAddSettingDataInRun = false;
                }

                // Each successful read replaces the data, so edits to the INI are picked up.
                m_runData = new CWRunData(bRecognizeTolRange, bMachineToMean, bRecognizeISO286, bRecognizeMutiSurfaceFeature,
                    bRunEMF, bRunGOP, bRunGTP, bSortOperations, bColor,bAddSettingDataInRun);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// write RunSettings.ini file
        /// </summary>
        public void WriteRunINIData()
        {
            // As in the reader, the IniFile is created before the try, so only failures while
            // writing the values are swallowed.
            IniFile iniRunSettings = new IniFile(m_strRunSettingINI);
            string strSettingsSection = "Setting";

            try
            {
                // Each flag is stored as 1 or 0, formatted with a fixed en-US number format, which
                // is the form ReadRunINIData parses. If m_runData is null this first line throws
                // before anything is written, and the catch leaves the file unchanged.
                iniRunSettings.IniWriteValue(strSettingsSection, "EMF", (m_runData.m_bRunEMF ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "GOP", (m_runData.m_bRunGOP ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "GTP", (m_runData.m_bRunGTP ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "SORT", (m_runData.m_bSortOperations ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "Tolerance", (m_runData.m_bRecognizeTolRange ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "MachineToMean", (m_runData.m_bMachineToMean ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                // MultiSurfaceFeat and AddSettingDataInRun are written explicitly, so after a save
                // a 0 for them is read back as 0 rather than replaced by the read-side default of
                // 1.
                iniRunSettings.IniWriteValue(strSettingsSection, "MultiSurfaceFeat", (m_runData.m_bRecognizeMutiSurfaceFeature ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "ISO286", (m_runData.m_bRecognizeISO286 ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "COLOR", (m_runData.m_bColor ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                iniRunSettings.IniWriteValue(strSettingsSection, "AddSettingDataInRun", (m_runData.m_bAddSettingDataInRun ? 1 : 0).ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>returns values </summary>
        /// <param name="bRecognizeTolRange">Tolerance range activated(ranges)/deactivated(hard value)</param>
        /// <param name="bMachineToMean">MachineToMean activated/deactivated</param>
        /// <param name="bRecognizeISO286">ISO286 activated/deactivated</param>
        /// <param name="bRecognizeMutiSurfaceFeature">MultiSurfaceFeature activated/deactivated</param>
        /// <param name="bRunEMF">EnableMachinability activated/deactivated</param>
        /// <param name="bRunGOP">GenerateOperationPlan activated/deactivated</param>
        /// <param name="bRunGTP">GenerateTechSheet activated/deactivated</param>
        /// <param name="bSortOperations">SortOperations activated/deactivated</param>
        public void GetRunValues(ref bool bRecognizeTolRange,
                                 ref bool bMachineToMean,
                                 ref bool bRecognizeISO286,
                                 ref bool bRecognizeMutiSurfaceFeature,
                                 ref bool bRunEMF,
                                 ref bool bRunGOP,
                                 ref bool bRunGTP,
                                 ref bool bSortOperations,
                                 ref bool bColor)
        {
            // Copies the in-memory flags into the caller's variables; the values passed in are
            // ignored. m_bAddSettingDataInRun is not among them and is read through
            // GetIsAddSettingDataInRun instead.
            bRecognizeTolRange = m_runData.m_bRecognizeTolRange;
            bMachineToMean = m_runData.m_bMachineToMean;
            bRecognizeISO286 = m_runData.m_bRecognizeISO286;
            bRecognizeMutiSurfaceFeature = m_runData.m_bRecognizeMutiSurfaceFeature;
            bColor = m_runData.m_bColor;
            bRunEMF = m_runData.m_bRunEMF;
            bRunGOP = m_runData.m_bRunGOP;
            bSortOperations = m_runData.m_bSortOperations;
            bRunGTP = m_runData.m_bRunGTP;
        }

        /// <summary>
        /// sets new values to the run data
        /// </summary>
        /// <param name="bRecognizeTolRange">Tolerance range activated(ranges)/deactivated(hard value)</param>
        /// <param name="bMachineToMean">MachineToMean activated/deactivated</param>
        /// <param name="bRecognizeISO286">ISO286 activated/deactivated</param>
        /// <param name="bRecognizeMutiSurfaceFeature">MultiSurfaceFeature activated/deactivated</param>
        /// <param name="bRunEMF">EnableMachinability activated/deactivated</param>
        /// <param name="bRunGOP">GenerateOperationPlan activated/deactivated</param>
        /// <param name="bRunGTP">GenerateTechSheet activated/deactivated</param>
        /// <param name="bSortOperations">SortOperations activated/deactivated</param>

        public void SetValues(bool bRecognizeTolRange,
                                bool bMachineToMean,
                                bool bRecognizeISO286,
                                bool bRecognizeMutiSurfaceFeature,
                                bool bRunEMF,
                                bool bRunGOP,
                                bool bRunGTP,
                                bool bSortOperations,
                                bool bColor)
        {
            // Changes only the in-memory CWRunData and leaves m_bAddSettingDataInRun as it was
            // read; the INI changes only if WriteRunINIData is called afterwards.
            m_runData.m_bRecognizeTolRange = bRecognizeTolRange;
            m_runData.m_bMachineToMean = bMachineToMean;
            m_runData.m_bRecognizeISO286 = bRecognizeISO286;
            m_runData.m_bRecognizeMutiSurfaceFeature = bRecognizeMutiSurfaceFeature;
            m_runData.m_bRunEMF = bRunEMF;
            m_runData.m_bRunGOP = bRunGOP;
            m_runData.m_bRunGTP = bRunGTP;
            m_runData.m_bSortOperations = bSortOperations;
            m_runData.m_bColor = bColor;
        }

        /// <summary>if active doc is in metric system</summary>
        public bool GetIsDocUnitMetric()
        {
            // Defaults to false, so any unit in neither list, e.g. swMIL, counts as not metric.
            bool bMetric = false;

            // A new SolidWorks client manager is created on every call, so the result is whatever
            // that manager reports at the moment of the call.
            CWSolidWorksTBMManager manager = new CWSolidWorksTBMManager();
            swLengthUnit_e lengthUnit = manager.GetSWDocUnit();

            // Six metric units make the result true; for example a document in swMM returns true,
            // while one in swINCHES returns false.
            if (lengthUnit == swLengthUnit_e.swCM ||
                lengthUnit == swLengthUnit_e.swANGSTROM ||
                lengthUnit == swLengthUnit_e.swMETER ||
                lengthUnit == swLengthUnit_e.swMM ||
                lengthUnit == swLengthUnit_e.swNANOMETER ||
                lengthUnit == swLengthUnit_e.swMICRON)
            {
                bMetric = true;
            }
            else if (lengthUnit == swLengthUnit_e.swFEET ||
                lengthUnit == swLengthUnit_e.swFEETINCHES ||
                lengthUnit == swLengthUnit_e.swINCHES ||
                lengthUnit == swLengthUnit_e.swUIN)
            {
                // The four inch and foot units take this branch, which keeps the result false, the
                // same as for any unit in neither list.
                bMetric = false;
            }

            return bMetric;
        }

        /// <summary>run EnableMachinability</summary>
        public void ActiveDocEMF()
        {
            // Each run step silently does nothing when no SyvaLia manager instance is available.
            CWSyvaLiaTBMManager tbmManager = CWSyvaLiaTBMManager.GetInstance();
            // GetInstance is called on every run rather than kept in a field, so each step uses
            // whatever instance is available at call time.
            if (tbmManager != null)
            {
                tbmManager.DoEMF();
            }
        }

        /// <summary>run GenerateOperationPlan</summary>
        public void ActiveDocGOP()
        {
            CWSyvaLiaTBMManager tbmManager = CWSyvaLiaTBMManager.GetInstance();
            if (tbmManager != null)
            {
                tbmManager.DoGOP();
            }
        }

        /// <summary>run SortOperations</summary>
        public void ActiveDocSortOperations()
        {
            CWSyvaLiaTBMManager tbmManager = CWSyvaLiaTBMManager.GetInstance();
            if (tbmManager != null)
            {
                tbmManager.DoSortOperation();
            }
        }

        /// <summary>run GenerateTechSheet</summary>
        public void ActiveDocGTP()
        {
            CWSyvaLiaTBMManager tbmManager = CWSyvaLiaTBMManager.GetInstance();
            if (tbmManager != null)
            {
                tbmManager.DoGTP();
            }
        }

        /// <summary>return m_bAddSettingDataInRun</summary>
        public bool GetIsAddSettingDataInRun()
        {
            // Needs a successful ReadRunINIData first; after one, a missing or unparsable
            // AddSettingDataInRun key gives true.
            return m_runData.m_bAddSettingDataInRun;
        }

    }
}
