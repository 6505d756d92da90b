using CWClient;
using CWTBMFileHandling;
using SWClient;
using SolidWorks.Interop.sldworks;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace CWTBMTolerance
{
    /// <summary>
    /// Keeps the tolerance bands read from the settings file of one unit, and the run set built by
    /// matching the part's tolerance PMI against them. Bands are held in mm whatever the file's
    /// unit: an inch file is scaled by the conversion factor on read and back on write.
    /// </summary>
    public class CWToleranceRangeManager
    {
        #region Members
        /// <summary>
        /// Version written to the settings file; the file stores feature definitions as integers.
        /// </summary>
        private const double INI_FILE_VERSION = 2.2;
        private const string NUMBER_FORMAT_CULTURE = "en-US";

        /// <summary>
        /// One entry per feature definition, each with its own bands. This is what WriteIniFile
        /// saves.
        /// </summary>
        private List<CWToleranceFeature> m_ToleranceFeatureSettingsList;
        /// <summary>
        /// Rebuilt by UpdateTBMFeatureRunList: one entry per settings entry, holding the settings
        /// bands that matched (the same band objects, so the run sees the strategies set on them).
        /// </summary>
        private List<CWToleranceFeature> m_ToleranceFeatureRunList;
        private List<CWFeatureTolerancePMIData> m_FeatureWithPMIDataList;
        /// <summary>
        /// 1 for mm and 25.4 for inch: file values times the factor give mm.
        /// </summary>
        private double m_dConversionFactor;
        private CWSolidWorksTBMManager m_SLDWorksTBMMangr;
        private string m_strSettingConditionINI;
        #endregion

        #region contructor/destructor

        public CWToleranceRangeManager(bool bIsMetricMode)
        {
            m_dConversionFactor = bIsMetricMode ? 1.0 : 25.4;
            m_strSettingConditionINI = bIsMetricMode ? "StrategySettingCondition_TOL_MM.ini" : "StrategySettingCondition_TOL_INCH.ini";
            m_ToleranceFeatureSettingsList = new List<CWToleranceFeature>();
            m_ToleranceFeatureRunList = new List<CWToleranceFeature>();
            m_FeatureWithPMIDataList = new List<CWFeatureTolerancePMIData>();
            m_SLDWorksTBMMangr = new CWSolidWorksTBMManager();
        }

        #endregion

        #region Public functions

        public double GetConvFactor()
        {
            return m_dConversionFactor;
        }

        public List<CWToleranceFeature> GetToleranceSettingFeatures()
        {
            return m_ToleranceFeatureSettingsList;
        }

        public List<CWToleranceFeature> GetToleranceRunFeatures()
        {
            return m_ToleranceFeatureRunList;
        }

        /// <summary>
        /// Replaces the settings with the file's: every section whose name contains
        /// "StrategyCondition" is one band, added to the entry of its feature definition.
        /// </summary>
        public void UpdateTBMFeatureSettingsList()
        {
            m_ToleranceFeatureSettingsList.Clear();
            IniFile objIniFile = new IniFile(m_strSettingConditionINI);
            foreach (string strSection in objIniFile.getSections())
            {
                if (strSection.Contains("StrategyCondition"))
                {
                    ReadSettingsFeatureCondition(objIniFile, strSection);
                }
            }
        }

        /// <summary>
        /// Rebuilds the run set from scratch. Each settings entry gives one run entry with the
        /// bands that matched features of its type (all its bands when bAddSettingDataInRun is set).
        /// </summary>
        public void UpdateTBMFeatureRunList(bool bAddSettingDataInRun)
        {
            m_ToleranceFeatureRunList.Clear();
            // The bands are shared with the settings, so their matches of an earlier run go first.
            foreach (CWToleranceFeature objSettingFeature in m_ToleranceFeatureSettingsList)
            {
                objSettingFeature.ClearFeatureTolerancePMIDataList();
            }

            UpdateCWFeatureHavingPMIList();

            foreach (CWToleranceFeature objSettingFeature in m_ToleranceFeatureSettingsList)
            {
                CWToleranceFeature objRunFeature = new CWToleranceFeature(objSettingFeature.GetFeatureDefinition());
                objRunFeature.UpdateFeatureConditionList(objSettingFeature.GetMatchingTolCondition(m_FeatureWithPMIDataList, bAddSettingDataInRun));
                m_ToleranceFeatureRunList.Add(objRunFeature);
            }
        }

        /// <summary>
        /// Rewrites the settings file: old sections go first, so a shorter list leaves no stale
        /// numbered sections behind; then the version and one numbered section per band.
        /// </summary>
        public void WriteIniFile()
        {
            IniFile objIniFile = new IniFile(m_strSettingConditionINI);
            foreach (string strSection in objIniFile.getSections())
            {
                objIniFile.IniWriteValue(strSection, null, null);
            }
            objIniFile.IniWriteValue("FileInformation", "Version", INI_FILE_VERSION.ToString(CultureInfo.GetCultureInfo(NUMBER_FORMAT_CULTURE).NumberFormat));

            int iStratSectionCounter = 1;
            foreach (CWToleranceFeature objFeature in m_ToleranceFeatureSettingsList)
            {
                int iFeatType = 0, iFeatSubType = 0, iFeatShapeType = 0, iFeatCatalog = 0;
                objFeature.GetFeatureDefinition().GetFeatureDefiningEntities(ref iFeatType, ref iFeatSubType, ref iFeatShapeType, ref iFeatCatalog);

                List<CWToleranceCondition> objConditionList = new List<CWToleranceCondition>();
                objFeature.GetListofToleranceConditions(ref objConditionList);
                foreach (CWToleranceCondition objCondition in objConditionList)
                {
                    double dLowerTolRange = 0, dUpperTolRange = 0;
                    objCondition.GetToleranceRangeLimit(ref dLowerTolRange, ref dUpperTolRange);
                    string strUnderSize = "", strNominal = "", strOverSize = "";
                    objCondition.GetStrategyNames(ref strUnderSize, ref strNominal, ref strOverSize);

                    string strSection = "StrategyCondition" + iStratSectionCounter++;
                    objIniFile.IniWriteValue(strSection, "FeatureType", iFeatType.ToString());
                    objIniFile.IniWriteValue(strSection, "FeatureSubType", iFeatSubType.ToString());
                    objIniFile.IniWriteValue(strSection, "FeatureShapeType", iFeatShapeType.ToString());
                    objIniFile.IniWriteValue(strSection, "FeatureCatalog", iFeatCatalog.ToString());
                    objIniFile.IniWriteValue(strSection, "LowerTolaranceRange", (dLowerTolRange / m_dConversionFactor).ToString(CultureInfo.GetCultureInfo(NUMBER_FORMAT_CULTURE).NumberFormat));
                    objIniFile.IniWriteValue(strSection, "UpperTolaranceRange", (dUpperTolRange / m_dConversionFactor).ToString(CultureInfo.GetCultureInfo(NUMBER_FORMAT_CULTURE).NumberFormat));
                    objIniFile.IniWriteValue(strSection, "UnderSizeStrategy", strUnderSize);
                    objIniFile.IniWriteValue(strSection, "NominalStrategy", strNominal);
                    objIniFile.IniWriteValue(strSection, "OverSizeStrategy", strOverSize);
                }
            }
        }

        public void RunTBMTolerance()
        {
            foreach (CWToleranceFeature objRunFeature in m_ToleranceFeatureRunList)
            {
                objRunFeature.RunToleranceFeature();
            }
        }

        /// <summary>
        /// The PMI means are in mm; the factor brings them to the document's unit for the CAM.
        /// </summary>
        public void ProcessMachineToMean()
        {
            foreach (CWToleranceFeature objRunFeature in m_ToleranceFeatureRunList)
            {
                objRunFeature.ProcessMachineToMean(m_dConversionFactor);
            }
        }

        #endregion

        #region private functions

        /// <summary>
        /// A key that is missing or does not parse leaves its value at 0 or "", and the band is
        /// still added.
        /// </summary>
        private void ReadSettingsFeatureCondition(IniFile objIniFile, string strSection)
        {
            int iFeatureType = 0, iFeatureSubType = 0, iFeatShapeType = 0, iFeatureCatalogType = 0;
            Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureType"), out iFeatureType);
            Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureSubType"), out iFeatureSubType);
            Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureShapeType"), out iFeatShapeType);
            Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureCatalog"), out iFeatureCatalogType);

            double dLowerTolRange = 0, dUpperTolRange = 0;
            Double.TryParse(objIniFile.IniReadValue(strSection, "LowerTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo(NUMBER_FORMAT_CULTURE).NumberFormat, out dLowerTolRange);
            Double.TryParse(objIniFile.IniReadValue(strSection, "UpperTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo(NUMBER_FORMAT_CULTURE).NumberFormat, out dUpperTolRange);

            CWStrategy objStrategy = new CWStrategy(objIniFile.IniReadValue(strSection, "UnderSizeStrategy"),
                objIniFile.IniReadValue(strSection, "NominalStrategy"), objIniFile.IniReadValue(strSection, "OverSizeStrategy"));
            CWToleranceCondition objCondition = new CWToleranceCondition(
                new CWToleranceRangeLimit(dUpperTolRange * m_dConversionFactor, dLowerTolRange * m_dConversionFactor), objStrategy);

            CWFeatureDefinition objFeatDef = new CWFeatureDefinition(iFeatureType, iFeatureSubType, iFeatShapeType, iFeatureCatalogType);
            CWToleranceFeature objFeature = m_ToleranceFeatureSettingsList.Find(objItem => objItem.GetFeatureDefinition().Compare(objFeatDef));
            if (objFeature == null)
            {
                objFeature = new CWToleranceFeature(objFeatDef);
                m_ToleranceFeatureSettingsList.Add(objFeature);
            }
            objFeature.AddNewToleranceCondition(objCondition);
        }

        /// <summary>
        /// Pairs each CAM feature with the first tolerance PMI that holds one of its wall faces;
        /// features without one are left out.
        /// </summary>
        private void UpdateCWFeatureHavingPMIList()
        {
            m_FeatureWithPMIDataList.Clear();

            List<CWTolerancePMIData> objPMIDataList = new List<CWTolerancePMIData>();
            m_SLDWorksTBMMangr.UpdateTolerancePMIData();
            m_SLDWorksTBMMangr.GetTolerancePMIDataList(ref objPMIDataList);

            List<CWSyvaLiaFeature> objFeatureList = new List<CWSyvaLiaFeature>();
            CWSyvaLiaTBMManager objCWFeatManager = CWSyvaLiaTBMManager.GetInstance();
            objCWFeatManager.UpdateSyvaLiaFeatureList();
            objCWFeatManager.GetSyvaLiaFeatureList(ref objFeatureList);

            foreach (CWSyvaLiaFeature objFeature in objFeatureList)
            {
                List<Face> objFaces = new List<Face>();
                objFeature.GetFeatureEntities(objFaces);
                // The CAM hands back its faces as Face and the PMI holds Face2: the same CAD face
                // objects seen through two interfaces.
                CWTolerancePMIData objPMIData = objPMIDataList.Find(objPMI => objFaces.Exists(objFace => objPMI.ContainsEntity((Face2)objFace)));
                if (objPMIData != null)
                {
                    m_FeatureWithPMIDataList.Add(new CWFeatureTolerancePMIData(objFeature, objPMIData));
                }
            }
        }

        #endregion
    }
}
