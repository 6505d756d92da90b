/*
 * Carries the ten on/off run flags as public fields; CWUtilsManager builds one from the Setting
 * section of RunSettings.ini, hands the values out and back through GetRunValues and SetValues,
 * and saves them again as 1 or 0 keys.
 */
namespace CWTBMUtils
{
    /// <summary>separately data from file</summary>
    class CWRunData
    {
        /// <summary>active Tolerance Mode</summary>
        public bool m_bRecognizeTolRange;

        /// <summary>active MachineToMean</summary>
        public bool m_bMachineToMean;

        /// <summary>active ISO286-1</summary>
        public bool m_bRecognizeISO286;

        /// <summary>active MultiSurfaceFeature</summary>
        public bool m_bRecognizeMutiSurfaceFeature;

        /// <summary>active EnableMachinability</summary>
        public bool m_bRunEMF;

        /// <summary>active GenerateOpPlan</summary>
        public bool m_bRunGOP;

        /// <summary>active GenerateTechSeet</summary>
        public bool m_bRunGTP;

        /// <summary>active SortOpreations</summary>
        public bool m_bSortOperations;

        /// <summary>active color</summary>
        public bool m_bColor;

        /// <summary>active AddSettingDataInRun</summary>
        public bool m_bAddSettingDataInRun;
        
        /// <summary>
        /// default constructor 
        /// </summary>
        public CWRunData()
        {
            // m_bAddSettingDataInRun is not assigned here and keeps the bool field default of
            // false, so an instance built this way has every flag off.
            m_bRecognizeTolRange = false;
            m_bMachineToMean = false;
            m_bRecognizeISO286 = false;
            m_bRecognizeMutiSurfaceFeature = false;

            m_bRunEMF = false;
            m_bRunGOP = false;
            m_bRunGTP = false;
            m_bSortOperations = false;
            m_bColor = false;
        }

        /// <summary>
        /// constructor to init with default values 
        /// </summary>
        public CWRunData(bool bRecognizeTolRange, bool bMachineToMean, bool bRecognizeISO286, bool bRecognizeMutiSurfaceFeature,
                          bool bRunEMF, bool bRunGOP, bool bRunGTP, bool bSortOperations, bool bColor, bool bAddSettingDataInRun)
        {
            // Arguments are positional and all bool, and their order differs from the INI key
            // order, so callers must keep this order exactly; swapping two arguments still
            // compiles but sets the wrong flag.
            m_bRecognizeTolRange = bRecognizeTolRange;
            m_bMachineToMean = bMachineToMean;
            m_bRecognizeISO286 = bRecognizeISO286;
            m_bRecognizeMutiSurfaceFeature = bRecognizeMutiSurfaceFeature;
            m_bRunEMF = bRunEMF;
            m_bRunGOP = bRunGOP;
            m_bRunGTP = bRunGTP;
            m_bSortOperations = bSortOperations;
            m_bColor = bColor;
            m_bAddSettingDataInRun = bAddSettingDataInRun;
        }
    }
}
