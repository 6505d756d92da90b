/*
 * Loads strategy conditions (size range, tolerance range, designation and strategy) from two INI
 * files and keeps them grouped under one entry per feature definition. The catalog file is only
 * read; the settings file is read and also written back. UpdateTBMFeatureSettingsList reads the
 * catalog, then the settings, then records which catalog conditions each settings entry lacks, and
 * that last step does nothing unless both lists have entries. Clients read and replace the
 * settings and run lists through the Get/Set pairs. UpdateTBMFeatureRunList builds the run list
 * from the settings and the features with PMI data, and PerformRunsetting then hands each run
 * entry its PerformRun call.
 */
using CWTBMFileHandling;
using CWClient;
using SWClient;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SYVALIALib;

namespace CWTBMISO286
{
    public partial class CWISO286Manager
    {
        #region Members
        /// <summary>
        /// Catalog rules read from the catalog file, grouped by feature definition. Each read of the
        /// file starts it again.
        /// </summary>
        private List<CWISO286Feature> m_ISO286FeatureCatalogueList;
        /// <summary>
        /// Seeded with the hole and circular boss defaults, then filled from the settings file,
        /// replaced by the client, and saved by WriteIniFile.
        /// </summary>
        private List<CWISO286Feature> m_ISO286FeatureSettingsList;
        /// <summary>
        /// Rebuilt from scratch by UpdateTBMFeatureRunList, or replaced by the client;
        /// PerformRunsetting walks it.
        /// </summary>
        private List<CWISO286Feature> m_ISO286FeatureRunList;
        private List<CWISO286PMIData> m_ISO286PMIDataList;
        /// <summary>
        /// Sizes and tolerance bounds are multiplied by this on reading and divided by it on
        /// writing, so a value survives a read and write unchanged.
        /// </summary>
        private double m_dConversionFactor;//DT_00006249
        private List<CWSyvaLiaFeature> m_FeatureList;
        /// <summary>
        /// Emptied by ClearRunData at the start of each run build and then passed to every settings
        /// entry's GetMatchingISOCondition.
        /// </summary>
        private List<CWFeatureISOPMIData> m_FeatureWithPMIDataList;
        /// <summary>
        /// Stays 0.0 until ReadSettingsIniFile detects it; it decides whether feature types are
        /// read as text or as numbers.
        /// </summary>
        private double m_dINIFileVersion;
        private CWSolidWorksTBMManager m_SLDWorksTBMMangr;
        /// <summary>
        /// The settings file name is used both by UpdateTBMFeatureSettingsList for reading and by
        /// WriteIniFile, so a save is what the next update reads.
        /// </summary>
        private string m_strSettingConditionINI;
        private string m_strCatalogConditionINI;
        #endregion

        #region contructor/destructor

        /// <summary>
        /// The factor starts at 1.0, so file values are taken as they stand, and the settings list
        /// already holds the two defaults before any file is read.
        /// </summary>
        public CWISO286Manager()
        {
            m_dConversionFactor = 1.0;//DT_00006249
            m_dINIFileVersion = 0.0;
            m_ISO286FeatureCatalogueList = new List<CWISO286Feature>();
            m_ISO286FeatureSettingsList = new List<CWISO286Feature>();
            m_ISO286FeatureRunList = new List<CWISO286Feature>();
            m_ISO286PMIDataList = new List<CWISO286PMIData>();
            m_FeatureList = new List<CWSyvaLiaFeature>();
            m_FeatureWithPMIDataList = new List<CWFeatureISOPMIData>();
            m_SLDWorksTBMMangr = new CWSolidWorksTBMManager();
            m_strSettingConditionINI = "StrategySettingCondition_ISO_MM.ini";
            m_strCatalogConditionINI = "StrategyCatalogCondition_ISO_MM.ini";
            InitDefaultSettingList();

        }

        /// <summary>
        /// Adds one condition-less entry for the hole definition and one for the circular boss
        /// definition, so both appear even when the settings file has no conditions for them;
        /// conditions read later with an equal definition are attached to these same entries.
        /// </summary>
        private void InitDefaultSettingList()
        {
            CWFeatureDefinition featDef = GetFeatureDefinition(FeatureIndex_e.CW_HOLE_FEATURE);
            if (featDef != null)
            {
                CWISO286Feature featISO = new CWISO286Feature(featDef);
                m_ISO286FeatureSettingsList.Add(featISO);
            }

            featDef = GetFeatureDefinition(FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE);
            if (featDef != null)
            {
                CWISO286Feature featISO = new CWISO286Feature(featDef);
                m_ISO286FeatureSettingsList.Add(featISO);
            }
        }

        #endregion

        #region private functions

        /// <summary>
        /// Returns the first settings entry whose definition Compare-matches featDef, or null when
        /// the list is empty or nothing matches; the settings reader uses it to gather conditions
        /// under one entry per definition.
        /// </summary>
        private CWISO286Feature GetISOFeatureFromFeatureSettingsList(CWFeatureDefinition featDef)
        {
            if (m_ISO286FeatureSettingsList.Count() ==0)
            {
                return null;
            }
            CWISO286Feature featISO = null;
            foreach (var feature in m_ISO286FeatureSettingsList)
            {
                CWFeatureDefinition objFeatDef = feature.GetFeatDefinition();
                if (objFeatDef.Compare(featDef))
                {
                    featISO = feature;
                    break;
                }
            }
            return featISO;
        }

        /// <summary>
        /// The same first-match lookup over the catalog list, used to group catalog sections that
        /// share a definition.
        /// </summary>
        private CWISO286Feature GetISOFeatureFromFeatureCatalogList(CWFeatureDefinition featDef)
        {
            if (m_ISO286FeatureCatalogueList.Count() == 0)
            {
                return null;
            }
            CWISO286Feature featISO = null;
            foreach (var feature in m_ISO286FeatureCatalogueList)
            {
                CWFeatureDefinition objFeatDef = feature.GetFeatDefinition();
                if (objFeatDef.Compare(featDef))
                {
                    featISO = feature;
                    break;
                }
            }
            return featISO;
        }

        #endregion

        #region Public functions
        //called by Client
        public void GetISO286SettingsFeatures(ref List<CWISO286Feature> listISO286Feature)
        {
            // Appends to the caller's list instead of replacing its contents, so a reused list
            // must be emptied by the caller; when there are no settings nothing is added.
            if (m_ISO286FeatureSettingsList == null)
            {
                return;
            }

            if (m_ISO286FeatureSettingsList.Count == 0)
            {
                return;
            }
            listISO286Feature.AddRange(m_ISO286FeatureSettingsList);
        }
        //called by Client
        public void SetISO286SettingsFeatures(ref List<CWISO286Feature> listISO286Feature)
        {
            // Replaces the whole settings list; a null argument makes AddRange throw after the
            // list has already been emptied.
            m_ISO286FeatureSettingsList.Clear();
            m_ISO286FeatureSettingsList.AddRange(listISO286Feature);
        }

        //called by Client
        public void GetISO286RunFeatures(ref List<CWISO286Feature> listISO286RunFeatures)
        {
            // Like the settings getter, this appends to the caller's list and adds nothing when
            // the run list is empty.
            if (m_ISO286FeatureRunList == null)
            {
                return;
            }

            if (m_ISO286FeatureRunList.Count == 0)
            {
                return;
            }
            listISO286RunFeatures.AddRange(m_ISO286FeatureRunList);
        }

        //called by Client
        public void SetISO286RunFeatures(ref List<CWISO286Feature> listISO286RunFeatures)
        {
            // Replaces what PerformRunsetting will later walk.
            m_ISO286FeatureRunList.Clear();
            m_ISO286FeatureRunList.AddRange(listISO286RunFeatures);
        }
        
        private void GetCWFeaturesHavingPMIData(ref List<CWSyvaLiaFeature> listFeatWithPMIData)
        {
            foreach (var featurePM in m_FeatureWithPMIDataList)
            {
                listFeatWithPMIData.Add(featurePM.GetFeature());
            }
        }
        
        /// <summary>
        /// Only sections whose name contains StrategyCondition are read, so FileInformation and any
        /// other section are skipped. Unlike the settings reader, all type fields are parsed as
        /// numbers with no version check.
        /// </summary>
        public void ReadCatalogIniFile()
        {
            IniFile objIniFile = new IniFile(m_strCatalogConditionINI);

            if (objIniFile == null)
            {
                return;
            }
            // A second read replaces the rules, so they are not held twice.
            m_ISO286FeatureCatalogueList.Clear();

            StringCollection objSectionsCollection = new StringCollection();
            objSectionsCollection.AddRange(objIniFile.getSections());
            foreach (var item in objSectionsCollection)
            {
                if (item.Contains("StrategyCondition") == true)
                {
                    ReadCatalogFeatureConditions(ref objIniFile, item);
                }
            }
        }


        /// <summary>
        /// Builds one condition from a catalog section and files it under the catalog entry with an
        /// equal definition, creating that entry the first time it is seen. Two sections with the
        /// same type, subtype, shape and catalog numbers therefore become two conditions of one
        /// entry.
        /// </summary>
        private void ReadCatalogFeatureConditions(ref IniFile objIniFile, string strSection)
        {
            int iFeatureType = 0;
            int iFeatureSubType = 0;
            int iFeatShapeType = 0;
            int iFeatureCatalogType = 0;
            string strDesignation = "";
            string strStrategy = "";

            double dLowerTolRange = 0;
            double dUpperTolRange = 0;
            double dLowerSize = 0;
            double dUpperSize = 0;

            
            // TryParse leaves 0 for a missing or non-numeric key. An exception skips the keys
            // after it, but the condition is still built from what was read so far, with zeros and
            // empty strings for the rest.
            try
            {
                Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureType"), out iFeatureType);
                Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureSubType"), out iFeatureSubType);
                Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureShapeType"), out iFeatShapeType);
                strStrategy = objIniFile.IniReadValue(strSection, "Strategy");
                Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureCatalog"), out iFeatureCatalogType);
                // Parsing uses en-US formatting, so a decimal point is expected whatever the
                // machine locale; "0.025" reads as 0.025 even where a comma is the local
                // separator.
                Double.TryParse(objIniFile.IniReadValue(strSection, "LowerSize"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dLowerSize);
                // With the factor at 1.0, a LowerSize of 12.5 in the file stays 12.5 in memory.
                dLowerSize *= m_dConversionFactor; //DT_00006249
                Double.TryParse(objIniFile.IniReadValue(strSection, "UpperSize"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dUpperSize);
                dUpperSize *= m_dConversionFactor;
                Double.TryParse(objIniFile.IniReadValue(strSection, "LowerTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dLowerTolRange);
                dLowerTolRange *= m_dConversionFactor;
                Double.TryParse(objIniFile.IniReadValue(strSection, "UpperTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dUpperTolRange);
                dUpperTolRange *= m_dConversionFactor;
                strDesignation = objIniFile.IniReadValue(strSection, "Designation");

            }
            catch (System.Exception)
            {
            }
            CWSizeRange objSizeRange = new CWSizeRange(dLowerSize, dUpperSize);
            // Only the lower and upper tolerance bounds come from the file; the three further
            // values are fixed at 0.0.
            CWToleranceValue objTolRange = new CWToleranceValue(dLowerTolRange, dUpperTolRange, 0.0, 0.0, 0.0);
            CWISO286Condition sISOCondition = new CWISO286Condition(strStrategy, objSizeRange, objTolRange, strDesignation);

            CWFeatureDefinition objFeatDef = new CWFeatureDefinition(iFeatureType, iFeatureSubType, iFeatShapeType, iFeatureCatalogType);

            CWISO286Feature featISO = GetISOFeatureFromFeatureCatalogList(objFeatDef);
            if (featISO == null)
            {
                CWISO286Feature featISONew = new CWISO286Feature(objFeatDef);
                featISONew.AddNewISO286Condition(sISOCondition);
                m_ISO286FeatureCatalogueList.Add(featISONew);
            }
            else
            {
                featISO.AddNewISO286Condition(sISOCondition);
            }
        }

        /// <summary>
        /// Sets m_dINIFileVersion from the Version key in FileInformation when that section has
        /// keys, and otherwise infers it from the first condition section. Any exception is
        /// swallowed and leaves the earlier value in place.
        /// </summary>
        private void FindFileVersion(ref IniFile objIniFile)
        {
            if (objIniFile == null)
            {
                return;
            }

            try
            {
                //Read APP version from .ini File
                String strAppVersionSection = "FileInformation";
                List<string> appVersionKeys = objIniFile.GetKeys(strAppVersionSection);

                // When there is no FileInformation key, an empty FeatureCatalog value in
                // StrategyCondition1 marks version 1, which uses text feature types; any non-empty
                // value marks version 2.
                if (appVersionKeys.Count == 0)
                {
                    string strFeatureCatalog = "";
                    strFeatureCatalog = objIniFile.IniReadValue("StrategyCondition1", "FeatureCatalog");
                    if (strFeatureCatalog == "")
                    {
                        m_dINIFileVersion = 1;
                    }
                    else
                    {
                        m_dINIFileVersion = 2;
                    }
                }
                else
                {
                    // A Version that fails to parse gives 0, and then the settings reader takes
                    // neither the text branch nor the numeric branch, leaving type, subtype and
                    // catalog at 0. Files saved by WriteIniFile carry 2.2 and take the numeric
                    // path.
                    Double.TryParse(objIniFile.IniReadValue(strAppVersionSection, "Version"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out m_dINIFileVersion);
                }
            }
            catch (System.Exception)
            {
            }
        }

        //Settings will be read from the given file, normally "StrategySettingCondition_ISO_MM.ini"
        public void ReadSettingsIniFile(string strINIFileName)
        {
            IniFile objIniFile = new IniFile(strINIFileName);
            // A second read starts again from the default entries, so the file's conditions are
            // not appended twice.
            m_ISO286FeatureSettingsList.Clear();
            InitDefaultSettingList();
            // The version has to be known before any section is parsed, because it decides how the
            // type fields are read.
            FindFileVersion(ref objIniFile);
            StringCollection objSectionsCollection = new StringCollection();
            objSectionsCollection.AddRange(objIniFile.getSections());
            foreach (var item in objSectionsCollection)
            {
                if (item.Contains("StrategyCondition") == true)
                {
                    ReadSettingsFeatureConditions(ref objIniFile, item);
                }
            }
            // SortCondList runs only after every section has been added, so the order of sections
            // in the file does not decide where a condition ends up.
            foreach (var item in m_ISO286FeatureSettingsList)
            {
                item.SortCondList();
            }
        }

        /// <summary>
        /// Works like the catalog reader, except that feature type, subtype and catalog type are
        /// read according to the detected file version.
        /// </summary>
        private void ReadSettingsFeatureConditions(ref IniFile objIniFile, string strSection)
        {
            int iFeatureType = 0;
            int iFeatureSubType = 0;
            int iFeatShapeType = 0;
            int iFeatureCatalogType = 0;
            string strDesignation = "";
            string strStrategy = "";
            double dLowerTolRange = 0;
            double dUpperTolRange = 0;
            double dLowerSize = 0;
            double dUpperSize = 0;
            string strFeatureType = "";
            string strFeatureSubType = "";
            try
            {
                //read from string and convert it to int
                if (m_dINIFileVersion == 1)
                {
                    strFeatureType = objIniFile.IniReadValue(strSection, "FeatureType");
                    iFeatureType = SyvaLiaUtility.GetFeatureType(strFeatureType);

                }
                else if (m_dINIFileVersion >= 2)
                {
                    Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureType"), out iFeatureType);
                }

                //read from string and convert it to int
                if (m_dINIFileVersion == 1)
                {
                    strFeatureSubType = objIniFile.IniReadValue(strSection, "FeatureSubType");
                    iFeatureSubType = SyvaLiaUtility.GetFeatureSubType(iFeatureType, strFeatureSubType);
                }
                else if (m_dINIFileVersion >= 2)
                {
                    Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureSubType"), out iFeatureSubType);
                }
             
                Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureShapeType"), out iFeatShapeType);
                strStrategy = objIniFile.IniReadValue(strSection, "Strategy");
                //read from string and convert it to int
                if (m_dINIFileVersion == 1)
                {
                    iFeatureCatalogType = SyvaLiaUtility.GetDefaultFeatureCatalogType(iFeatureSubType, iFeatShapeType);
                }
                else if (m_dINIFileVersion >= 2)
                {
                    Int32.TryParse(objIniFile.IniReadValue(strSection, "FeatureCatalog"), out iFeatureCatalogType);
                }
                Double.TryParse(objIniFile.IniReadValue(strSection, "LowerSize"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dLowerSize);
                dLowerSize *= m_dConversionFactor; //DT_00006249
                Double.TryParse(objIniFile.IniReadValue(strSection, "UpperSize"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dUpperSize);
                dUpperSize *= m_dConversionFactor;
                Double.TryParse(objIniFile.IniReadValue(strSection, "LowerTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dLowerTolRange);
                dLowerTolRange *= m_dConversionFactor;
                Double.TryParse(objIniFile.IniReadValue(strSection, "UpperTolaranceRange"), NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dUpperTolRange);
                dUpperTolRange *= m_dConversionFactor;
                strDesignation = objIniFile.IniReadValue(strSection, "Designation");

            }
            catch (System.Exception)
            {
            }
            CWSizeRange objSizeRange = new CWSizeRange(dLowerSize, dUpperSize);
            CWToleranceValue objTolRange = new CWToleranceValue(dLowerTolRange, dUpperTolRange, 0.0, 0.0, 0.0);
            CWISO286Condition sISOCondition = new CWISO286Condition(strStrategy, objSizeRange, objTolRange, strDesignation);

            CWFeatureDefinition objFeatDef = new CWFeatureDefinition(iFeatureType, iFeatureSubType, iFeatShapeType, iFeatureCatalogType);
            // A matching entry may be one of the seeded defaults, which is how the file's hole and
            // boss conditions end up on them.
            CWISO286Feature featISO = GetISOFeatureFromFeatureSettingsList(objFeatDef);
            if (featISO == null)
            {
                CWISO286Feature featISONew = new CWISO286Feature(objFeatDef);
                featISONew.AddNewISO286Condition(sISOCondition);
                m_ISO286FeatureSettingsList.Add(featISONew);
            }
            else
            {
                featISO.AddNewISO286Condition(sISOCondition);
            }
        }
        /// <summary>
        /// Writes INI_FILE_VERSION as Version in FileInformation, formatted in en-US so it reads
        /// back as 2.2 and takes the numeric path; a failed write is ignored.
        /// </summary>
        private void WriteINIVersionInfo(ref IniFile objIniFile)
        {
            String strAppVersionSection = "FileInformation";
            try
            {
                objIniFile.IniWriteValue(strAppVersionSection, "Version", CWISO286ManagerConstants.INI_FILE_VERSION.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
            }
            catch (System.Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Saves every condition of every settings entry as its own numbered section, in list
        /// order. It returns true in every case, because errors while writing a condition are
        /// swallowed.
        /// </summary>
        public bool WriteIniFile()
        {
            IniFile objIniFile = new IniFile(m_strSettingConditionINI);
            // Every existing section gets a null key and value write before the version and the
            // conditions are written.
            RemoveStrategyConditions(objIniFile);
            // Numbering is shared by all entries and starts at 1: a hole entry with two conditions
            // and a boss entry with one give StrategyCondition1, StrategyCondition2 and
            // StrategyCondition3.
            int iStratSectionCounter = 1;
            WriteINIVersionInfo(ref objIniFile);
            //We are clearing the settings file in first run or when we OK the settings dialog
            //Write one by one condition list on .ini File
            foreach (var item in m_ISO286FeatureSettingsList)
            {
                CWFeatureDefinition objCWFeatureDefs = item.GetFeatDefinition();
                int iFeatType = 0, iFeatSubType = 0, iFeatShapeType = 0, iFeatCatalog = 0;
                // The four defining numbers are repeated in each condition's section, so the
                // reader can gather conditions with equal definitions back into one entry.
                objCWFeatureDefs.GetFeatureDefiningEntities(ref iFeatType, ref iFeatSubType, ref iFeatShapeType, ref iFeatCatalog);

                String strFeatureType = iFeatType.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat);
                String strFeatureSubType = iFeatSubType.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat);
                String strFeatureShapeType = iFeatShapeType.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat);
                String strFeatureCatalog = iFeatCatalog.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat);

                List <CWISO286Condition> objConditionList = new List<CWISO286Condition>();
                item.GetISO286ConditionList(ref objConditionList);

                foreach (var condition in objConditionList)
                {
                    //We are maintaining all dimensions in the internal unit of the application, which is mm
                    CWSizeRange objSizeRange = condition.GetSizeRange();
                    // Dividing by the factor undoes the multiplication applied on reading; at 1.0
                    // the stored value is written unchanged.
                    Double dLowerSize = objSizeRange.GetLowerSize() /m_dConversionFactor;
                    Double dUpperSize = objSizeRange.GetUpperSize() /m_dConversionFactor;

                    CWToleranceValue objCWTolRange = condition.GetCWToleranceValue();
                    Double dLowerToleranceRange = objCWTolRange.GetLowerToleranceVal() / m_dConversionFactor;
                    Double dUpperToleranceRange = objCWTolRange.GetUpperToleranceVal() / m_dConversionFactor;

                    String strDesignation = condition.GetDesignation();
                    String strStrategy = condition.GetStrategy();

                    try
                    {
                        String strStrategySectionHeading = "StrategyCondition" + iStratSectionCounter.ToString();
                        // The counter advances before the writes, so a condition whose write
                        // throws still uses up its section number.
                        iStratSectionCounter++;
                        objIniFile.IniWriteValue(strStrategySectionHeading, "FeatureType", strFeatureType);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "FeatureSubType", strFeatureSubType);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "FeatureShapeType", strFeatureShapeType);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "Strategy", strStrategy);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "FeatureCatalog", strFeatureCatalog);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "LowerSize", dLowerSize.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                        objIniFile.IniWriteValue(strStrategySectionHeading, "UpperSize", dUpperSize.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                        objIniFile.IniWriteValue(strStrategySectionHeading, "Designation", strDesignation);
                        objIniFile.IniWriteValue(strStrategySectionHeading, "LowerTolaranceRange", dLowerToleranceRange.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                        objIniFile.IniWriteValue(strStrategySectionHeading, "UpperTolaranceRange", dUpperToleranceRange.ToString(CultureInfo.GetCultureInfo("en-US").NumberFormat));
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            return true;
        }

        //called at time of Run
        private void RemoveStrategyConditions(IniFile objIniFile)
        {
            if (objIniFile == null)
            {
                return;
            }
            StringCollection objSectionsCollection = new StringCollection();
            objSectionsCollection.AddRange(objIniFile.getSections());
            foreach (var item in objSectionsCollection)
            {
                // This also reaches FileInformation, which WriteINIVersionInfo writes again
                // afterwards.
                objIniFile.IniWriteValue(item, null, null);
            }
        }

        private void ReadPMIData()
        {
            if (m_SLDWorksTBMMangr != null)
            {
                m_ISO286PMIDataList = new List<CWISO286PMIData>();
                m_SLDWorksTBMMangr.UpdateISO286PMIData();
                m_SLDWorksTBMMangr.GetISO286PMIDataList(ref m_ISO286PMIDataList);
            }
        }

        /// <summary>
        /// Matches definitions with Compare and returns the first hit; a catalog entry with no
        /// equal settings entry gets null, and the caller skips it.
        /// </summary>
        private CWISO286Feature GetSameFeatureFromSettingsList(CWISO286Feature objFeat)
        {
            CWFeatureDefinition CompFeatDef = objFeat.GetFeatDefinition();
            foreach (var item in m_ISO286FeatureSettingsList)
            {
                CWFeatureDefinition aFeatDef = item.GetFeatDefinition();
                if (aFeatDef.Compare(CompFeatDef))
                {
                    return item;
                }
            }
            return null;
        }

        public void UpdateMissingsConditionsListInSettingsFeature()
        {
            // The catalog must already have been read, because an empty catalog or an empty
            // settings list ends the call here.
            if (m_ISO286FeatureCatalogueList == null || m_ISO286FeatureSettingsList == null ||
                m_ISO286FeatureCatalogueList.Count() == 0 || m_ISO286FeatureSettingsList.Count() == 0)
            {
                return;
            }
            //1. Clear List before update
            clearMissingConditionList();
            foreach (var item in m_ISO286FeatureCatalogueList)
            {
                //2 get the Match Settings Feature
                CWISO286Feature objSettingFeat = GetSameFeatureFromSettingsList(item);
                if (objSettingFeat != null)
                {
                    //3 add only those missing value in MissingConditionFeatureList
                    objSettingFeat.AddMissingConditionsFromFeature(item);
                }
            }
        }
        /// <summary>
        /// Empties each settings entry's missing-condition list, so a repeated update starts afresh
        /// instead of adding the same conditions again.
        /// </summary>
        private void clearMissingConditionList()
        {
            foreach (var item in m_ISO286FeatureSettingsList)
            {
               List<CWISO286Condition> objMissingCondList= item.GetMissingConditionsList();
               if (objMissingCondList!=null&&objMissingCondList.Count>0)
               {
                   objMissingCondList.Clear();
               }
            }
        }
        
        #endregion

        #region Public functions called by CommandManager

        /// <summary>
        /// The order matters: the settings reader resets the settings list, so the
        /// missing-condition step must run after it, and it needs the catalog loaded first.
        /// </summary>
        public void UpdateTBMFeatureSettingsList()
        {
            UpdateTBMFeatureCatalogList();
            ReadSettingsIniFile(m_strSettingConditionINI);
            UpdateMissingsConditionsListInSettingsFeature();
        }

        public void UpdateTBMFeatureCatalogList()
        {
            ReadCatalogIniFile();
        }

        /// <summary>
        /// Maps the two handled indices to fixed definitions: the hole gets the unknown catalog
        /// type and the boss gets CW_FEAT_BOSS_CIRC. Any other index leaves the type at -1, and the
        /// method returns null.
        /// </summary>
        private CWFeatureDefinition GetFeatureDefinition(FeatureIndex_e eFeatureIndex)
        {
            CWFeatureDefinition objFeatDef = null;
            int iFeatureType = -1, iFeatureSubType = -1, iFeatureShapeType = -1, iFeatureCatalogType = -1;
            switch (eFeatureIndex)
            {
                case FeatureIndex_e.CW_HOLE_FEATURE:
                    iFeatureType = (int)CWFeatType_e.CW_FEAT_TYPE_MILL;
                    iFeatureSubType = (int)CWVolumeType_e.CW_HOLE_VOLUME;
                    iFeatureShapeType = (int)CWShapeType_e.CW_CIRCULAR_SHAPE;
                    iFeatureCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_UNKNOWN;
                    break;
                case FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE:
                    iFeatureType = (int)CWFeatType_e.CW_FEAT_TYPE_MILL;
                    iFeatureSubType = (int)CWVolumeType_e.CW_BOSS_VOLUME;
                    iFeatureShapeType = (int)CWShapeType_e.CW_CIRCULAR_SHAPE;
                    iFeatureCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_BOSS_CIRC;
                    break;
                default:
                    break;
            }
            if (iFeatureType != -1)
            {
                objFeatDef = new CWFeatureDefinition(iFeatureType, iFeatureSubType, iFeatureShapeType, iFeatureCatalogType);
            }
            return objFeatDef;
        }

       

        private List<CWISO286PMIData> GetUpdatedPMIDataList()
        {
            List<CWISO286PMIData> PMIDataList = new List<CWISO286PMIData>();

            m_SLDWorksTBMMangr.UpdateISO286PMIData();

            m_SLDWorksTBMMangr.GetISO286PMIDataList(ref PMIDataList);
            return PMIDataList;
        }
        private List<CWSyvaLiaFeature> GetUpdatedCWFeaturesList()
        {
            List<CWSyvaLiaFeature> CWFeaturesList = new List<CWSyvaLiaFeature>();

            CWSyvaLiaTBMManager objCWFeatManager = CWSyvaLiaTBMManager.GetInstance();
            objCWFeatManager.UpdateSyvaLiaFeatureList();

            objCWFeatManager.GetSyvaLiaFeatureList(ref CWFeaturesList);
            return CWFeaturesList;
        }

        /// <summary>
        /// Rebuilds the run list on every call from the settings entries and the features with PMI
        /// data; bAddSettingDataInRun is passed on to each entry's matching.
        /// </summary>
        public void UpdateTBMFeatureRunList(bool bAddSettingDataInRun)
        {
            // Clearing first also drops the PMI data held by each settings entry, so nothing from
            // an earlier run is matched again.
            ClearRunData();

            UpdateCWFeatureHavingPMIList();

            foreach (var item in m_ISO286FeatureSettingsList)
            {
                List<CWISO286Condition> objISOConditonList = item.GetMatchingISOCondition(m_FeatureWithPMIDataList, bAddSettingDataInRun);
                // Each entry's feature type is cast to the index enum; only values that
                // GetFeatureDefinition handles produce a run entry, and other entries are skipped.
                CWFeatureDefinition objFeatDefinition = GetFeatureDefinition((FeatureIndex_e)item.GetFeatureType());
                if (objFeatDefinition != null)
                {
                    AddFeatureConditionInFeatureOfRunList(objFeatDefinition, objISOConditonList);
                }
            }
            // Sorting waits until every settings entry has added its conditions.
            foreach (var item in m_ISO286FeatureRunList)
            {
                item.SortCondList();
            }
        }

        private void ClearRunData()
        {
            m_ISO286FeatureRunList.Clear();
            m_FeatureWithPMIDataList.Clear();
            foreach (var item in m_ISO286FeatureSettingsList)
            {
                if (item != null)
                {
                    item.ClearFeatureTolerancePMIDataList();
                }
            }
         }

        /// <summary>
        /// Run entries are found by comparing the definition's feature index with each entry's
        /// feature type, not by Compare, so settings entries of the same type feed one run entry. A
        /// new run entry is created only when none matches.
        /// </summary>
        private void AddFeatureConditionInFeatureOfRunList(CWFeatureDefinition objFeatDefinition, List<CWISO286Condition> objISOConditionList)
        {
            Boolean bFound = false;
            foreach (var feature in m_ISO286FeatureRunList)
            {
                if(feature != null && (int)objFeatDefinition.GetFeatureIndex() == feature.GetFeatureType())
                {
                    bFound = true;
                    feature.UpdateFeatureConditionList(objISOConditionList);
                    break;
                }
            }

            if(!bFound)
            {
                CWISO286Feature newFeature = new CWISO286Feature(objFeatDefinition);
                newFeature.UpdateFeatureConditionList(objISOConditionList);
                m_ISO286FeatureRunList.Add(newFeature);
            }
        }

        private bool FeatureDefinitionAlreadyExists(CWFeatureDefinition objFeatDefinition, ref CWISO286Feature objISOFeat)
        {
            bool bRetVal = false;

            if (m_ISO286FeatureRunList != null && m_ISO286FeatureRunList.Count > 0)
            {
                foreach (var item in m_ISO286FeatureRunList)
                {
                    CWFeatureDefinition objFeatDef = item.GetFeatDefinition();
                    bool bCompareFeatureDefinition = objFeatDef.Compare(objFeatDefinition);
                    if (bCompareFeatureDefinition)
                    {
                        objISOFeat = item;
                        bRetVal = true;
                        break;
                    }
                }
            }
            return bRetVal;
        }
        //Finally apply Cw settings on Cw features
        public void PerformRunsetting()
        {
            // Does nothing until UpdateTBMFeatureRunList or SetISO286RunFeatures has filled the
            // run list; after that, PerformRun is called on each entry in list order.
            if(m_ISO286FeatureRunList.Count == 0)
            {
                return;
            }

            foreach(var feature in m_ISO286FeatureRunList)
            {
                feature.PerformRun();
            }
        }

        private bool Run()
        {          
            return true;         
        }

        private List<CWSyvaLiaFeature> FilterRunList()
        {            
            return null;
        }
        #endregion
    }
}
