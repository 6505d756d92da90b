/*
 * Groups the tolerance bands (CWToleranceCondition) defined for one feature index and drives them.
 * UpdateFeatureConditionList turns an edited list of boundary values into consecutive bands,
 * reusing any band whose lower limit matches and creating the rest with the feature's default
 * strategy. GetMatchingTolCondition then sorts feature/PMI pairs of this feature index into the
 * first band whose limits hold their tolerance range. RunToleranceFeature and ProcessMachineToMean
 * pass the work down to each band. Strategy names come from the CWSyvaLiaTBMManager singleton,
 * looked up by this feature's index.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using CWClient;

namespace CWTBMTolerance
{
    public class CWToleranceFeature
    {
        public CWFeatureDefinition GetFeatureDefinition()
        {
            return m_FeatureDefinition;
        }


        public string GetDefaultStrategyName()
        {
            return m_strDefaultStrategy;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it. The condition objects are shared
        /// rather than copied, so changes made through them affect this feature.
        /// </summary>
        public void GetListofToleranceConditions(ref List<CWToleranceCondition> objToleranceConditionList)
        {
            objToleranceConditionList.AddRange(m_ToleranceConditionList);
        }

        public int GetToleranceConditionsCount()
        {
            return m_ToleranceConditionList.Count;
        }

        /// <summary>
        /// Counts non-null bands that currently hold at least one pair; null entries in a band's
        /// list count as pairs here.
        /// </summary>
        public int GetToleranceConditionsHavingPMICount()
        {
            int nToleranceConditionPMICount = 0;
            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null != objCondition)
                {
                    int nPMICnt = objCondition.GetPMICount();
                    if (0 < nPMICnt)
                    {
                        ++nToleranceConditionPMICount;
                    }
                }
            }

            return nToleranceConditionPMICount;

        }

        public CWToleranceFeature(CWFeatureDefinition objFeatureDefinition)
        {
            // The definition is passed to CWFeatureDefinition's constructor taking a definition
            // rather than stored directly. The default strategy stays empty until
            // GetDefaultStrategyNameOfFeature runs.
            m_FeatureDefinition = new CWFeatureDefinition(objFeatureDefinition);
            m_strDefaultStrategy = "";
            m_ToleranceConditionList = new List<CWToleranceCondition>();
        }

        public void AddNewToleranceCondition(CWToleranceCondition objNewCondition)
        {
            m_ToleranceConditionList.Add(objNewCondition);
        }


        /// <summary>
        /// Asks the manager to fill a new collection with the strategies for this feature index.
        /// </summary>
        public StringCollection GetStrategyList()
        {
            StringCollection objStrategyList = new StringCollection();

            FeatureIndex_e featureIndex = m_FeatureDefinition.GetFeatureIndex();

            CWSyvaLiaTBMManager objCWTBMManager = CWSyvaLiaTBMManager.GetInstance();
            objCWTBMManager.GetAllFeatureStrategies(featureIndex, objStrategyList);
            return objStrategyList;
        }

        public string GetDefaultStrategyNameOfFeature()
        {
            // Also caches the name in m_strDefaultStrategy, which is what GetDefaultStrategyName
            // returns. That getter therefore gives an empty string until this method has run once.
            FeatureIndex_e featureIndex = m_FeatureDefinition.GetFeatureIndex();
            CWSyvaLiaTBMManager objCWTBMManager = CWSyvaLiaTBMManager.GetInstance();
            m_strDefaultStrategy = objCWTBMManager.GetFeatureDefaultStrategy(featureIndex);
            return m_strDefaultStrategy;
        }

        public int GetFeatureType()
        {
            return (int)m_FeatureDefinition.GetFeatureIndex();
        }

        /// <summary>
        /// Collects each band's lower and upper limit without duplicates, in band order and
        /// unsorted. For bands 0 to 0.1 and 0.1 to 0.5, the list becomes 0, 0.1, 0.5. A band
        /// without a range limit adds 0, the preset value, and a null list is ignored.
        /// </summary>
        public void GetToleranceRangeList(ref List<double> dToleranceRangeList)
        {
            if (null == dToleranceRangeList)
            {
                return;
            }

            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null != objCondition)
                {
                    double dLowerToleranceRange = 0;
                    double dUpperToleranceRange = 0;
                    objCondition.GetToleranceRangeLimit(ref dLowerToleranceRange, ref dUpperToleranceRange);
                    if (!dToleranceRangeList.Contains(dLowerToleranceRange))
                    {
                        dToleranceRangeList.Add(dLowerToleranceRange);
                    }
                    if (!dToleranceRangeList.Contains(dUpperToleranceRange))
                    {
                        dToleranceRangeList.Add(dUpperToleranceRange);
                    }
                }
            }
        }

        /// <summary>
        /// This method updates with the fewer list. this brings the Removed tolerance condition entry.
        /// list doesnt have range higher than option 1.
        /// </summary>
        /// <param name="dToleranceRangeList"></param>
        public void UpdateFeatureConditionList(List<double> dToleranceRangeList)
        {
            // A single boundary gets 0 added and the list sorted, so it still forms one band. An
            // empty list yields no bands and clears all conditions.
            ValidateToleranceRangeList(dToleranceRangeList);

            List<CWToleranceCondition> objToleranceConditionList = new List<CWToleranceCondition>();
            int nToleranceListCount = 0;

            // Consecutive values become bands, so 0, 0.1, 0.5 gives 0 to 0.1 and 0.1 to 0.5. The
            // list is used in the order given; only the one-value case is sorted.
            while (nToleranceListCount < (dToleranceRangeList.Count - 1))
            {
                double dLowerTR = dToleranceRangeList[nToleranceListCount++];
                double dUpperTR = dToleranceRangeList[nToleranceListCount];

                CWToleranceCondition objCondition = UpdateFeatureCondition(dLowerTR, dUpperTR);
                objToleranceConditionList.Add(objCondition);
            }

            // Bands not matched by any lower boundary are dropped here, together with the pairs
            // they held. Reused bands keep their strategy and their pairs.
            m_ToleranceConditionList.Clear();
            m_ToleranceConditionList.AddRange(objToleranceConditionList);
        }

        private CWToleranceCondition UpdateFeatureCondition(double dLowerTR, double dUpperTR)
        {
            CWToleranceCondition objUpdatedCondition = null;

            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null == objCondition)
                {
                    continue;
                }

                // The first band whose lower limit exactly equals the new lower boundary is reused
                // and gets the new upper limit.
                if (objCondition.IsFeatureConditionInGivenToleranceRange(dLowerTR))
                {
                    objCondition.UpdateConditionUpperTR(dUpperTR);
                    objUpdatedCondition = objCondition;
                    break;
                }
            }

            if (null == objUpdatedCondition)
            {
                objUpdatedCondition = CreateDefaultFeatureCondition(dLowerTR, dUpperTR);
            }

            return objUpdatedCondition;
        }

        private CWToleranceCondition CreateDefaultFeatureCondition(double dLowerTR, double dUpperTR)
        {
            string strDefaultStrategyName = GetDefaultStrategyNameOfFeature();
            // The range limit constructor takes the upper limit first, then the lower.
            CWToleranceRangeLimit objToleranceRange = new CWToleranceRangeLimit(dUpperTR, dLowerTR);
            // A new band uses the feature's default strategy for undersized, nominal and oversized
            // alike.
            CWStrategy objStrategy = new CWStrategy(strDefaultStrategyName, strDefaultStrategyName, strDefaultStrategyName);
            CWToleranceCondition objCondition = new CWToleranceCondition(objToleranceRange, objStrategy);
            return objCondition;
        }

        private void ValidateToleranceRangeList(List<double> dToleranceRangeList)
        {
            if (1 == dToleranceRangeList.Count)
            {
                dToleranceRangeList.Add(0);
                dToleranceRangeList.Sort();
            }
        }

        #region "Internal Methods"

        /// <summary>
        /// This method returns the matching conditions
        /// </summary>
        /// <param name="objFeatureWithPMIDataList"></param>
        /// <returns></returns>
        internal List<CWToleranceCondition> GetMatchingTolCondition(List<CWFeatureTolerancePMIData> objFeatureWithPMIDataList, bool bAddSettingDataInRun)
        {
            // Bands are visited in list order, and each pair can join only one band. A tolerance
            // range on a shared boundary, such as 0.1 between bands 0 to 0.1 and 0.1 to 0.5,
            // therefore goes to whichever band comes first. Pairs of another feature index are
            // never added. Matched pairs are appended to each band's own list, which this method
            // does not clear first.
            List<CWToleranceCondition> objMatchingConditionList = new List<CWToleranceCondition>();
            // Membership is checked by reference, since the pair type does not override Equals.
            List<CWFeatureTolerancePMIData> objAlreadyAddedFeatureList = new List<CWFeatureTolerancePMIData>();

            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null == objCondition)
                {
                    continue;
                }

                bool bTolRangeMatchFound = false;
                foreach (CWFeatureTolerancePMIData objFeatureWithPMIData in objFeatureWithPMIDataList)
                {
                    if (objAlreadyAddedFeatureList.Contains(objFeatureWithPMIData) )
                    {
                        continue;
                    }

                    int nPMIFeatureType = objFeatureWithPMIData.GetFeatureType();

                    if ((int)m_FeatureDefinition.GetFeatureIndex() == nPMIFeatureType)
                    {
                        if (objCondition.IsToleranceRangeInLimit(objFeatureWithPMIData))
                        {
                            bTolRangeMatchFound = true;
                            objCondition.AddCWFeatureTolerancePMIData(objFeatureWithPMIData);
                            objAlreadyAddedFeatureList.Add(objFeatureWithPMIData);
                        }
                    }
                }

                // If Add option is flagged as true then, the data is added to the result. for obtaining the feature data when strategy is set.
                if (bAddSettingDataInRun)
                {
                    // With the flag set, every non-null band is returned, even one that matched no
                    // pair.
                    bTolRangeMatchFound = true; 
                }

                if (bTolRangeMatchFound)
                {
                    objMatchingConditionList.Add(objCondition);
                }

            }
            objAlreadyAddedFeatureList.Clear();
            objAlreadyAddedFeatureList = null;

            return objMatchingConditionList;
        }

        internal void UpdateFeatureConditionList(List<CWToleranceCondition> objToleranceConditionList)
        {
            // Unlike the public overload taking boundary values, this one appends bands to the
            // existing ones without clearing them.
            m_ToleranceConditionList.AddRange(objToleranceConditionList);
        }

        internal void RunToleranceFeature()
        {
            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null != objCondition)
                {
                    // Each band sets strategies on its own pairs. Within one
                    // GetMatchingTolCondition call a pair joins only one band, so bands do not
                    // overwrite each other's settings.
                    objCondition.RunToleranceCondition();
                }
            }
        }


        public void RemoveToleranceConditions(CWToleranceCondition cWToleranceCondition)
        {
            if (null == cWToleranceCondition)
                return;

            // Removes only the first occurrence of that same object; a band that is not in the
            // list is ignored.
            m_ToleranceConditionList.Remove(cWToleranceCondition);
        }

        internal void ClearFeatureTolerancePMIDataList()
        {
            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                if (null != objCondition)
                {
                    // Only the pairs are dropped; bands keep their limits and strategies, ready
                    // for another match.
                    objCondition.ClearFeatureTolerancePMIDataList();
                }
            }
        }

        /// <summary>
        /// This method is used to process the PMI from Machine from mean by using the features
        /// </summary>
        /// <param name="dConversionFactor"></param>
        internal void ProcessMachineToMean(double dConversionFactor)
        {
            if (null == m_ToleranceConditionList || 0 == m_ToleranceConditionList.Count)
                return;

            foreach (CWToleranceCondition objCondition in m_ToleranceConditionList)
            {
                // Bands with no features are skipped.
                // Throws on a null band, unlike the other loops, which skip nulls.
                if (0 == objCondition.GetPMICount())
                    continue;

                objCondition.ProcessMachineToMean(dConversionFactor);
            }
        }

        #endregion

        private CWFeatureDefinition m_FeatureDefinition;
        private string m_strDefaultStrategy;
        /// <summary>
        /// Bands are kept in the order used for matching, and GetMatchingTolCondition gives earlier
        /// bands priority.
        /// </summary>
        private List<CWToleranceCondition> m_ToleranceConditionList;
    }
}
