/*
 * Represents one tolerance band of a feature type: a range limit, a strategy with three names, and
 * the list of feature/PMI pairs whose tolerance range fell into the band. CWToleranceFeature fills
 * the list through AddCWFeatureTolerancePMIData during matching. It then calls
 * RunToleranceCondition to give each pair's feature the strategy named by the sign of its
 * tolerance mean, or ProcessMachineToMean to shift the pairs. The per-sign counts used in the
 * display strings are recomputed by scanning the list on each call. Adding never removes earlier
 * entries or duplicates, so the list has to be emptied through ClearFeatureTolerancePMIDataList
 * before matching again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CWTBMTolerance
{
    public class CWToleranceCondition
    {
        /// <summary>
        /// Leaves the range limit and strategy null. The getters that go through them then return
        /// early, and SetStrategy creates the strategy on first use.
        /// </summary>
        public CWToleranceCondition()
        {
            m_ToleranceRangeLimit = null;
            m_SettingStrategy = null;
            m_FeatureTolerancePMIDataList = new List<CWFeatureTolerancePMIData>();
        }


        public CWToleranceRangeLimit GetToleranceRangeLimit()
        {
            return m_ToleranceRangeLimit;
        }

        public CWStrategy GetStrategy()
        {
            return m_SettingStrategy;
        }

        public void SetStrategy(string strUnderSizedStrategy, string strNominalStrategy, string strOverSizedStrategy)
        {
            // A condition built with the default constructor has no strategy yet and gets one here.
            if (null == m_SettingStrategy)
            {
                m_SettingStrategy = new CWStrategy(strUnderSizedStrategy, strNominalStrategy, strOverSizedStrategy);
                return;
            }
            m_SettingStrategy.SetStrategy(strUnderSizedStrategy, strNominalStrategy, strOverSizedStrategy);
        }

        public List<CWFeatureTolerancePMIData> GetFeatureTolerancePMIDataList()
        {
            return m_FeatureTolerancePMIDataList;
        }

        public CWToleranceCondition(CWToleranceRangeLimit iToleranceRangeLimit, CWStrategy iSettingStrategy)
        {
            m_ToleranceRangeLimit = iToleranceRangeLimit;
            m_SettingStrategy = iSettingStrategy;
            m_FeatureTolerancePMIDataList = new List<CWFeatureTolerancePMIData>();
        }

        /// <summary>
        /// This method adds the new entry to the feature tolerance PMI data list
        /// </summary>
        /// <param name="iCWFeatTolPMIData"></param>
        public void AddCWFeatureTolerancePMIData(CWFeatureTolerancePMIData iCWFeatTolPMIData)
        {
            if (null == iCWFeatTolPMIData)
            {
                return;
            }
            m_FeatureTolerancePMIDataList.Add(iCWFeatTolPMIData);
        }

        /// <summary>
        /// This method adds the new list of CWFeatureTolerancePMIData
        /// </summary>
        /// <param name="iCWFeatTolPMIDataList"></param>
        public void AddCWFeatureTolerancePMIData(List<CWFeatureTolerancePMIData> iCWFeatTolPMIDataList)
        {
            // Empty lists are ignored. Entries are appended as given, so nulls and pairs already
            // present are kept; the counting and run loops skip the nulls.
            if (0 == iCWFeatTolPMIDataList.Count)
            {
                return;
            }
            m_FeatureTolerancePMIDataList.AddRange(iCWFeatTolPMIDataList);
        }

        /// <summary>
        /// When the condition has no range limit, the ref arguments keep whatever the caller put in
        /// them, so callers preset them. CWToleranceFeature.GetToleranceRangeList presets 0 and 0.
        /// </summary>
        public void GetToleranceRangeLimit(ref double outLowerLimit, ref double outUpperLimit)
        {
            if (null == m_ToleranceRangeLimit)
                return;

            m_ToleranceRangeLimit.GetRangeLimits(ref outLowerLimit, ref outUpperLimit);
        }

        /// <summary>
        /// This method return the strategy names
        /// </summary>
        /// <param name="outStrUnderSize"></param>
        /// <param name="outStrNominal"></param>
        /// <param name="outStrOverSize"></param>
        public void GetStrategyNames(ref string outStrUnderSize, ref string outStrNominal, ref string outStrOverSize)
        {
            // Without a strategy, the ref arguments are left unchanged.
            if (null == m_SettingStrategy)
                return;

            m_SettingStrategy.GetStrategy(ref outStrUnderSize, ref outStrNominal, ref outStrOverSize);
        }

        public void GetStrategyNamesWithPMICnt(ref string outStrUnderSize, ref string outStrNominal, ref string outStrOverSize)
        {
            if (null == m_SettingStrategy)
                return;

            m_SettingStrategy.GetStrategy(ref outStrUnderSize, ref outStrNominal, ref outStrOverSize);
            // Appends each band's count in parentheses. For example, a nominal name with three
            // zero-mean pairs becomes that name followed by a space and (3).
            outStrUnderSize = outStrUnderSize + " (" + GetUnderSizePMICount() + ")";
            outStrNominal = outStrNominal + " (" + GetNominalPMICount() + ")";
            outStrOverSize = outStrOverSize + " (" + GetOverSizePMICount() + ")";
        }

        /// <summary>
        /// Counts pairs with a negative tolerance mean, skipping nulls. GetNominalPMICount and
        /// GetOverSizePMICount below use zero and positive, which is the same split
        /// CWStrategy.GetStrategy makes.
        /// </summary>
        int GetUnderSizePMICount()
        {
            int nUnderSizedPMICount = 0;
            foreach (CWFeatureTolerancePMIData objFeatureWithPMIData in m_FeatureTolerancePMIDataList)
            {
                if (null == objFeatureWithPMIData)
                {
                    continue;
                }

                if (0 > objFeatureWithPMIData.GetToleranceMean())
                {
                    nUnderSizedPMICount++;
                }
            }
            return nUnderSizedPMICount;
        }

        int GetNominalPMICount()
        {
            int nNominalPMICount = 0;
            foreach (CWFeatureTolerancePMIData objFeatureWithPMIData in m_FeatureTolerancePMIDataList)
            {
                if (null == objFeatureWithPMIData)
                {
                    continue;
                }

                if (0 == objFeatureWithPMIData.GetToleranceMean())
                {
                    nNominalPMICount++;
                }
            }
            return nNominalPMICount;
        }

        int GetOverSizePMICount()
        {
            int nOverSizedPMICount = 0;
            foreach (CWFeatureTolerancePMIData objFeatureWithPMIData in m_FeatureTolerancePMIDataList)
            {
                if (null == objFeatureWithPMIData)
                {
                    continue;
                }

                if (0 < objFeatureWithPMIData.GetToleranceMean())
                {
                    nOverSizedPMICount++;
                }
            }
            return nOverSizedPMICount;
        }

        /// <summary>
        /// This method returns the Tolerance Range String
        /// </summary>
        /// <param name="dConvFactor"></param>
        /// <returns></returns>
        public string GetToleranceRangeString( double dConvFactor )
        {
            string strToleranceRange = "";

            // Returns an empty string when there is no range limit, so a band without limits shows
            // blank.
            if (null == m_ToleranceRangeLimit)
                return strToleranceRange ;
            strToleranceRange = m_ToleranceRangeLimit.GetToleranceRangeString(dConvFactor);

            return strToleranceRange;
        }

        public string GetToleranceRangeStringWithPMICnt(double dConvFactor)
        {
            string strToleranceRange = "";

            if (null == m_ToleranceRangeLimit)
                return strToleranceRange;

            strToleranceRange = m_ToleranceRangeLimit.GetToleranceRangeString(dConvFactor);
            // Counts follow in under, nominal, over order. For limits 0 and 12.7 with factor 25.4
            // and pairs with means -0.01, 0.02 and 0.03, the result reads 0 to 0.5 in (1, 0, 2).
            strToleranceRange = strToleranceRange + " (" + GetUnderSizePMICount() + ", "
                + GetNominalPMICount() + ", " + GetOverSizePMICount() + ")";
            return strToleranceRange;

        }

        /// <summary>
        /// This method returns the flag by matching the given Tolerance Range
        /// </summary>
        /// <param name="dLowerTR"></param>
        /// <returns></returns>
        public bool IsFeatureConditionInGivenToleranceRange(double dLowerTR)
        {
            bool bFeatureConditionInToleranceRange = false;
            // Compares only the lower limit, using exact double equality, so the value must be one
            // read back from a limit, as CWToleranceFeature does with GetToleranceRangeList. A
            // range limit must be set before this is called.
            if( m_ToleranceRangeLimit.IsLowerRangeMatch(dLowerTR))
            {
                bFeatureConditionInToleranceRange = true;
            }
            return bFeatureConditionInToleranceRange;
        }

        #region "Internal Methods"

        /// <summary>
        /// This method updates the upper tolerance value to the condition
        /// </summary>
        /// <param name="dUpperTR"></param>
        internal void UpdateConditionUpperTR( double dUpperTR )
        {
            // Only the upper limit moves. CWToleranceFeature uses this to stretch or shrink a
            // reused band to the next boundary in an edited list.
            m_ToleranceRangeLimit.UpdateUpperTolaranceRange(dUpperTR);
        }

        /// <summary>
        /// This method checks for the tolerance in the limit
        /// </summary>
        /// <param name="objFeatureTolerancePMIData"></param>
        /// <returns></returns>
        internal bool IsToleranceRangeInLimit(CWFeatureTolerancePMIData objFeatureTolerancePMIData)
        {
            bool bIsToleranceRangeInLimit = false;
            // The pair's tolerance range is tested against the band's limits inclusively at both
            // ends, so a range sitting on a shared boundary fits two adjacent bands.
            double dToleranceRange = objFeatureTolerancePMIData.GetToleranceRange();
            bIsToleranceRangeInLimit = m_ToleranceRangeLimit.IsToleranceRangeInLimit(dToleranceRange);
            return bIsToleranceRangeInLimit;
        }

        /// <summary>
        /// Tolerance Condition
        /// </summary>
        internal void RunToleranceCondition()
        {
            string strStrategyName ;
            foreach(CWFeatureTolerancePMIData objFeatureWithPMIData in m_FeatureTolerancePMIDataList)
            {
                if( null == objFeatureWithPMIData )
                {
                    continue;
                }

                // Needs a strategy to be set. Each pair's feature gets the under, nominal or over
                // name according to the sign of that pair's tolerance mean.
                strStrategyName = m_SettingStrategy.GetStrategy(objFeatureWithPMIData.GetToleranceMean());
                objFeatureWithPMIData.UpdateSyvaLiaFeatureStrategy(strStrategyName);
            }
        }

        /// <summary>
        /// Includes null entries, since it is the raw list size.
        /// </summary>
        public int GetPMICount()
        {
            return m_FeatureTolerancePMIDataList.Count;
        }

        internal void ClearFeatureTolerancePMIDataList()
        {
            m_FeatureTolerancePMIDataList.Clear();
        }

        /// <summary>
        /// This method is used to process the PMI from Machine from mean by using the feature
        /// </summary>
        /// <param name="dConversionFactor"></param>
        internal void ProcessMachineToMean(double dConversionFactor)
        {
            // Each non-null pair divides its tolerance mean by the factor and passes the result to
            // its feature. Pairs with no feature or no PMI data are skipped inside.
            foreach (CWFeatureTolerancePMIData objFeatureWithPMIData in m_FeatureTolerancePMIDataList)
            {
                if (null == objFeatureWithPMIData)
                {
                    continue;
                }

                objFeatureWithPMIData.ProcessMachineToMean(dConversionFactor);
            }
        }

        #endregion

        /// <summary>
        /// May be null after the default constructor.
        /// </summary>
        CWToleranceRangeLimit m_ToleranceRangeLimit;
        CWStrategy m_SettingStrategy;
        /// <summary>
        /// Filled by matching and emptied by ClearFeatureTolerancePMIDataList.
        /// GetFeatureTolerancePMIDataList hands out the list itself, so callers can change it
        /// directly.
        /// </summary>
        List<CWFeatureTolerancePMIData> m_FeatureTolerancePMIDataList;
    }
}
