/*
 * Loads strategy conditions from an INI file into a settings feature, matches the surface-finish
 * PMI values read through m_SLDWorksTBMMangr against them to build a run feature, and writes the
 * settings back to the same file. A read must come first: UpdateTBMFeatureRunList does nothing
 * while the settings feature is null, and WriteIniFile returns false.
 * UpdatePMIDataContainedInRunList rebuilds the run feature from fresh PMI data and carries over
 * parameters edited in the previous run list. Numbers are multiplied by m_dConversionFactor on
 * read, divided by it on write, and parsed and formatted with the en-US number format.
 */
using CWClient;
using CWTBMFileHandling;
using SWClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;

namespace CWTBMMultisurface
{
    public class CWMultiSurfaceManager
   {
      /// <summary>
      /// Built from the INI file; stays null until a read.
      /// </summary>
      private CWMultiSurfaceFeature m_MultiSurfaceSettingFeature;
      /// <summary>
      /// Holds conditions that matched at least one PMI entry, each with its matched entries;
      /// unmatched settings conditions are added only when UpdateTBMFeatureRunList is asked to
      /// merge them.
      /// </summary>
      private CWMultiSurfaceFeature m_MultiSurfaceRunFeature;
      private double m_dConversionFactor;

      /// <summary>
      /// Replaced with a new list on each ReadPMIData call.
      /// </summary>
      private List<CWSurfaceFinishPMIData> m_PMIDataList;
      private CWSolidWorksTBMManager m_SLDWorksTBMMangr;
       private CWSyvaLiaTBMManager m_CWTBMMngr;
      private string m_strMSSettingConditionINI;
       /// <summary>
       /// Stays 0 until FindFileVersion sets it. A version found by an earlier read on this
       /// instance is kept when the next file has no FileInformation keys.
       /// </summary>
       private double m_dFileVersion;

      public CWMultiSurfaceManager()
      {
          m_MultiSurfaceSettingFeature = null;
          m_MultiSurfaceRunFeature = null;
          m_dConversionFactor = 1; //unit for each STM is 1 ( inches for inch-> inch Files/ mm for mm -> mm files)

          m_PMIDataList = null;
          m_SLDWorksTBMMangr = new CWSolidWorksTBMManager();
           m_CWTBMMngr = new CWSyvaLiaTBMManager();
          m_strMSSettingConditionINI = "MultiSurfaceFeature_StrategyCondition.ini";
           m_dFileVersion = 0.0;
      }//<--End method-->

      public void ReadIniFile()
      {
          IniFile objIniFile = new IniFile(m_strMSSettingConditionINI);
         if(objIniFile == null) { return; }

         GetMultiSurfacePMIDataFromIniFile(ref objIniFile);
      }//<--End method-->

      private void GetMultiSurfacePMIDataFromIniFile(ref IniFile objIniFile)
      {
          // A new, empty settings feature replaces the old one before any section is read, so each
          // read discards earlier settings. The version is found first because ReadSection depends
          // on it.
          m_MultiSurfaceSettingFeature = new CWMultiSurfaceFeature();
           FindFileVersion(ref objIniFile);
         StringCollection strSectionCollection = new StringCollection();
         strSectionCollection.AddRange(objIniFile.getSections());

         foreach(string strSection in strSectionCollection){
            ReadSection(ref objIniFile, strSection);
         }
      }//<--End method-->

       /// <summary>
       /// Without FileInformation keys, a file whose StrategyCondition1 section has an empty
       /// FeatureCatalog value counts as version 1.0, and any other file as 2.0. With the header,
       /// Version is parsed: "2.2" gives 2.2, while an unparseable value leaves 0 because TryParse
       /// writes 0 on failure, and then no section is read.
       /// </summary>
       private void FindFileVersion(ref IniFile objIniFile)
       {
           if (objIniFile == null) {
               return;
           }

           try
           {            
               string strHeader = "FileInformation";
               List<string> strKeyCollection = objIniFile.GetKeys(strHeader);
               if (strKeyCollection.Count == 0) {
                   if(m_dFileVersion == 0.0)
                   {
                        string strFeatureName = objIniFile.IniReadValue("StrategyCondition1", "FeatureCatalog");
                        if(strFeatureName == ""){
                            m_dFileVersion = 1.0;
                        }
                       else
                        {
                          m_dFileVersion = 2.0;
                       }
                   }
                   return;
               }

               double.TryParse(objIniFile.IniReadValue(strHeader, "Version"),
                            NumberStyles.Number,
                            CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                            out m_dFileVersion);
           }
           catch (Exception)
           {
           }
       }//<--End method-->

       private void ReadSection(ref IniFile objIniFile, string strSection)
      {
          // Versions 1.0 and 2.0, and any value from 2.1 up, read the same keys; any other value,
          // such as 0 or 2.05, reads nothing. Only sections whose name contains MULTISURFACEFEAT
          // are read, so FileInformation is skipped.
          if (m_dFileVersion == 1.0 || m_dFileVersion == 2.0)
          {
              if (strSection.Contains("MULTISURFACEFEAT"))
              {
                  ReadFeatureConditionForOldRelease(ref objIniFile, strSection);
              }
          }
          else if (m_dFileVersion >= 2.1)
          {
              if (strSection.Contains("MULTISURFACEFEAT"))
              {
                  ReadFeatureConditionForReleaseVersion2(ref objIniFile, strSection);
              }
          }
      }//<--End method-->

       private void ReadFeatureConditionForReleaseVersion2(ref IniFile objIniFile,string strSection)
       {
           // Later formats use the same keys as the older ones.
           ReadFeatureConditionForOldRelease(ref objIniFile,strSection);
       }//<--End method-->

       private void ReadFeatureConditionForOldRelease(ref IniFile objIniFile, string strSection)
       {
           try
           {
               // Any exception skips this section but not the others. A key that is not a number
               // leaves its value at 0, because TryParse writes 0 on failure.
               string strStrategy = objIniFile.IniReadValue(strSection, "Strategy");

               //Get the Surface Finish range
               double dLowerSurfaceFinish = 0.0;
               double dUpperSurfaceFinish = 0.0;
               double.TryParse(objIniFile.IniReadValue(strSection, "LowerSurfaceFinish"),
                               NumberStyles.Number,
                               CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                               out dLowerSurfaceFinish);
               // Multiplied here and divided in WriteIniFile, so with the default factor of 1 the
               // file values pass through unchanged.
               dLowerSurfaceFinish = dLowerSurfaceFinish * m_dConversionFactor;

               double.TryParse(objIniFile.IniReadValue(strSection, "UpperSurfaceFinish"),
                               NumberStyles.Number,
                               CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                               out dUpperSurfaceFinish);
               dUpperSurfaceFinish = dUpperSurfaceFinish * m_dConversionFactor;

               double dColorR = 0;
               double dColorG = 0;
               double dColorB = 0;

               double.TryParse(objIniFile.IniReadValue(strSection, "COLORR"),
                               NumberStyles.Number,
                               CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                               out dColorR);

               double.TryParse(objIniFile.IniReadValue(strSection, "COLORG"),
                              NumberStyles.Number,
                              CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                              out dColorG);

               double.TryParse(objIniFile.IniReadValue(strSection, "COLORB"),
                              NumberStyles.Number,
                              CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat,
                              out dColorB);
               
               FillSettingsFeatureList(strStrategy, dLowerSurfaceFinish, dUpperSurfaceFinish, dColorR, dColorG, dColorB);
           }
           catch (Exception)
           {
           }
       }//<--End method-->

       private void  FillSettingsFeatureList(string strStrategy, double dLowerSurfaceFinish, double dUpperSurfaceFinish,
                                            double dColorR, double dColorG, double dColorB)
      {
          try
          {
              CWSurfaceFinishRange objSFRange = new CWSurfaceFinishRange(dLowerSurfaceFinish, dUpperSurfaceFinish);
              if (objSFRange == null) { return; }

              CWMultiSurfaceCondition objMSCondition = new CWMultiSurfaceCondition(objSFRange, strStrategy,
                                          dColorR, dColorG, dColorB);
              if (objMSCondition == null) { return; }

              // Conditions are appended in section order and are not sorted on read. Because
              // FindMatchingCondition takes the first match, an earlier section wins where ranges
              // overlap.
              CWMultiSurfaceFeature objSettingsFeature = GetMSSettingFeature();
              if (objSettingsFeature == null)
              {
                  m_MultiSurfaceSettingFeature = new CWMultiSurfaceFeature();
                  m_MultiSurfaceSettingFeature.AddNewMSCondition(objMSCondition);
              }
              else
              {
                  objSettingsFeature.AddNewMSCondition(objMSCondition);
              }

          }
          catch (Exception)
          {
          }
      }//<--End method-->

       private void WriteFileInformation(ref IniFile objIniFile)
       {
           string strHeader = "FileInformation";
           try
           {
               // The version written is always INI_FILE_VERSION, so the next read of this file
               // takes the 2.1-and-up path.
               objIniFile.IniWriteValue(strHeader, "Version", CWMultiSurfaceManagerConstants.INI_FILE_VERSION.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
           }
           catch (Exception)
           {
           }
        }//<--End method-->
       public bool WriteIniFile()
       {
           IniFile objIniFile = new IniFile(m_strMSSettingConditionINI);
          // Settings that were never read are not written, so the file keeps what it holds.
          if (m_MultiSurfaceSettingFeature == null) { return false; }

          //Remove data from IniFile if present
          RemoveStrategyData(objIniFile);

          List<CWMultiSurfaceCondition> MSSettingConditionList = new List<CWMultiSurfaceCondition>();
          m_MultiSurfaceSettingFeature.GetMSConditionList(ref MSSettingConditionList);
          if(MSSettingConditionList == null) { return false; }
           // The header is written after the old sections are cleared, and section numbers restart
           // at 1, so MULTISURFACEFEAT1 to MULTISURFACEFEATn follow the current list order,
           // whatever names the file had before.
           WriteFileInformation (ref objIniFile);
          int nCount = 1;
          foreach(CWMultiSurfaceCondition objMSCondition in MSSettingConditionList)
          {
              string strSection = "MULTISURFACEFEAT" + nCount;
             CWSurfaceFinishRange objSFRange = objMSCondition.GetSFRange();
             double dLowerSurfaceFinish =  objSFRange.GetLowerSF() / m_dConversionFactor;
             double dUpperSurfaceFinish =  objSFRange.GetUpperSF() / m_dConversionFactor;

             double dColorR = 0;
             double dColorG = 0;
             double dColorB = 0;
             objMSCondition.GetColorCodes(ref dColorR, ref dColorG, ref dColorB);
             // Casting truncates toward zero, so a channel value of 127.9 is written as 127.
             int nColorR = (int)dColorR;
             int nColorG = (int)dColorG;
             int nColorB = (int)dColorB;

             string strStrategy = objMSCondition.GetStrategy();

              //write data to ini File
              try
              {
                  // If a write throws, the remaining keys of this section are skipped, but nCount
                  // still advances and the next condition is written.
                  objIniFile.IniWriteValue(strSection, "Strategy", strStrategy);
                  objIniFile.IniWriteValue(strSection, "LowerSurfaceFinish", dLowerSurfaceFinish.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
                  objIniFile.IniWriteValue(strSection, "UpperSurfaceFinish", dUpperSurfaceFinish.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
                  objIniFile.IniWriteValue(strSection, "COLORR", nColorR.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
                  objIniFile.IniWriteValue(strSection, "COLORG", nColorG.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
                  objIniFile.IniWriteValue(strSection, "COLORB", nColorB.ToString(CultureInfo.GetCultureInfo(CWMultiSurfaceManagerConstants.NUMBER_FORMAT_CULTURE).NumberFormat));
              }
              catch (Exception) 
              {

              }
              nCount++;
          }
          return true;
       }//<--End method-->

       private void RemoveStrategyData(IniFile objIniFile)
       {
           StringCollection strSectionCollection = new StringCollection();
           strSectionCollection.AddRange(objIniFile.getSections());

           foreach (string strSection in strSectionCollection)
           {
               // Stops at the first empty section name, so sections after it are left untouched.
               if (strSection == "") break;

               objIniFile.IniWriteValue(strSection, null, null);
           }
       }//<--End method-->

      private void ReadPMIData()
      {
         if(m_SLDWorksTBMMangr != null)
         {
             // A new list is made on each call, so entries from an earlier read are not mixed in;
             // the model data is refreshed before it is fetched.
             m_PMIDataList = new List<CWSurfaceFinishPMIData>();

            m_SLDWorksTBMMangr.UpdateSurfaceFinishPMIData();
            m_SLDWorksTBMMangr.GetSurfaceFinishPMIDataList(ref m_PMIDataList);
         }
      }//<--End method-->

      public CWMultiSurfaceFeature GetMSSettingFeature()
      {
          // Returns the stored feature, not a copy; changes made to its conditions are what
          // WriteIniFile later saves.
          return m_MultiSurfaceSettingFeature;
      }//<--End of function-->

       public CWMultiSurfaceFeature GetMSRunFeature()
       {
           return m_MultiSurfaceRunFeature;
       }//<--End method-->

      public void UpdateTBMFeatureSettingsList()
      {
         //read the info from ini File: copy data in MSSettingFeature
           ReadIniFile();
      }//<--End method-->

      /// <summary>
      /// Does nothing unless a run feature with at least one condition exists.
      /// </summary>
      public void UpdatePMIDataContainedInRunList()
      {
         if (m_MultiSurfaceRunFeature == null) { return; }

         List<CWMultiSurfaceCondition> MSConditionRunList = new List<CWMultiSurfaceCondition>();
         m_MultiSurfaceRunFeature.GetMSConditionList(ref MSConditionRunList);
         if (MSConditionRunList.Count() == 0) { return; }

         // Takes a snapshot of the run list before it is rebuilt. The clone keeps strategies,
         // colors and ranges but drops PMI entries, which the copy below does not need.
         CWMultiSurfaceFeature objRunFeature = m_MultiSurfaceRunFeature.Clone();

         // Rebuilds from fresh PMI data without merging unmatched settings conditions, so every
         // new run condition holds PMI data and can receive a previous edit.
         UpdateTBMFeatureRunList(false);

         //Update the   PMIData
         List<CWMultiSurfaceCondition> MSRunConditionList = new List<CWMultiSurfaceCondition>();
         m_MultiSurfaceRunFeature.GetMSConditionList(ref MSRunConditionList);
         if (MSRunConditionList.Count() == 0) { return; }

         List<CWMultiSurfaceCondition> MSConditionPrevRunList = new List<CWMultiSurfaceCondition>();
         objRunFeature.GetMSConditionList(ref MSConditionPrevRunList);
         foreach (CWMultiSurfaceCondition objCond in MSConditionPrevRunList) {
             // Each previous condition overwrites the parameters of the first new condition with
             // exactly the same range, so a strategy or color changed by the user survives the
             // rebuild. A range with no PMI entries left is not carried over.
             m_MultiSurfaceRunFeature.CopyCondDataToConditionWithSameSFRangeData(objCond);
         }
          objRunFeature = null;
      }//<--End method-->

       public void UpdateTBMFeatureRunList(bool bAddSettingDataInRun = false)
      {
         // Without settings, the existing run feature is left as it was.
         if (m_MultiSurfaceSettingFeature == null) { return;}

          // The run feature is always rebuilt from scratch; earlier run conditions and their PMI
          // lists are discarded.
          m_MultiSurfaceRunFeature = new CWMultiSurfaceFeature();

          List<CWMultiSurfaceCondition> MSConditionList = new List<CWMultiSurfaceCondition>();
          m_MultiSurfaceSettingFeature.GetMSConditionList(ref MSConditionList);
          // With no settings conditions, the run feature stays empty, PMI data is not read and no
          // merge happens.
          if (MSConditionList.Count() == 0) { return; }

         //read the pmi roughness data
         ReadPMIData();

          foreach (CWSurfaceFinishPMIData objPMIData in m_PMIDataList)
          {
             if(objPMIData == null){ continue;}

             double dRoughness = objPMIData.GetRoughnessValue();
             // Each entry goes to the first settings condition whose inclusive range holds its
             // roughness; entries that match none are left out of the run feature.
             CWMultiSurfaceCondition objSettingCondition = m_MultiSurfaceSettingFeature.FindMatchingCondition(dRoughness);
             if (objSettingCondition != null)
             {
                 CWMultiSurfaceCondition objRunCondition = objSettingCondition.Clone();

                 //Update in Run feature list
                 CWMultiSurfaceCondition objSimilarConditionFoundInRun = m_MultiSurfaceRunFeature.FindConditionInMSCondList(objRunCondition);
                 if(objSimilarConditionFoundInRun != null){
                     objSimilarConditionFoundInRun.AddMatchingPMIData(objPMIData);
                 }
                else
                {
                  objRunCondition.AddMatchingPMIData(objPMIData);
                  m_MultiSurfaceRunFeature.AddNewMSCondition(objRunCondition);
                }
            }
         }

         // With merging, settings conditions that matched no PMI entry are added as clones without
         // PMI entries, after the matched ones.
         if(bAddSettingDataInRun)
         {
             if (m_MultiSurfaceRunFeature == null)
             {
                 m_MultiSurfaceRunFeature = new CWMultiSurfaceFeature();
             }
             MergeRunDataWithSettingsData();
         }
      }//<--End method-->

      private void MergeRunDataWithSettingsData()
      {
         List<CWMultiSurfaceCondition> MSConditionList = new List<CWMultiSurfaceCondition>();
         m_MultiSurfaceSettingFeature.GetMSConditionList(ref MSConditionList);
         if (MSConditionList.Count() == 0) { return; }

         foreach(CWMultiSurfaceCondition objCondition in MSConditionList)
         {
            if (objCondition == null) { continue; }

            // Matched conditions are already in the run list as equal clones, so only the
            // unmatched ones are added.
            CWMultiSurfaceCondition objFoundCondition = m_MultiSurfaceRunFeature.FindConditionInMSCondList(objCondition);
            if (objFoundCondition == null) {
                m_MultiSurfaceRunFeature.AddNewMSCondition(objCondition.Clone());
            }
         }
      }//<--End method-->

      private List<CWSyvaLiaFeature> FilterRunList()
       {
           return null;
       }//<--End method-->
   }
}
