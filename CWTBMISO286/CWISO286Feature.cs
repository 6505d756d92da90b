/*
 * Keeps the ISO 286 conditions for one feature type, identified by its CWFeatureDefinition, in two
 * lists: active conditions that get applied, and missing conditions taken from another feature for
 * a caller to adopt. GetMatchingISOCondition or MatchCWFeatPMIDataWithISOCondition attach PMI
 * records to active conditions, and PerformRun then has each active condition write its strategy
 * to its matched features. AddMissingConditionsFromFeature fills the missing list.
 * GetDesignationList, GetListOfSizeRanges and UpdateFeatureCondition then let a caller choose a
 * designation and size range and move that condition into the active list with a strategy.
 * Strategy names come from the CWSyvaLiaTBMManager singleton, keyed by this feature's index.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using CWClient;
using System.Collections.Specialized;

namespace CWTBMISO286
{
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.None)]
    public class CWISO286Feature
    {

        CWFeatureDefinition m_FeatureDefinition;
        String m_strDefaultStrategy;
        /// <summary>
        /// These are the active conditions: the ones matched against PMI data, applied by
        /// PerformRun and ordered by SortCondList.
        /// </summary>
        List<CWISO286Condition> m_ISO286ConditionList;
        /// <summary>
        /// These are the conditions found in another feature but absent here, waiting to be moved
        /// into the active list by UpdateFeatureCondition.
        /// </summary>
        List<CWISO286Condition> m_ISO286MissingConditionsList;
        public CWISO286Feature(CWFeatureDefinition objFeatureDefinition)
        {
            m_FeatureDefinition = new CWFeatureDefinition(objFeatureDefinition);
            m_strDefaultStrategy = "";
            m_ISO286ConditionList = new List<CWISO286Condition>();
            m_ISO286MissingConditionsList = new List<CWISO286Condition>();
        }
        public CWFeatureDefinition GetFeatDefinition()
        {
            return m_FeatureDefinition;
        }
        public CWISO286Feature Clone()
        {
            CWISO286Feature objFeat = new CWISO286Feature(this);
            return objFeat;
        }

        /// <summary>
        /// Every condition is cloned, so the copy shares no condition objects with the source. The
        /// clones start with empty PMI lists.
        /// </summary>
        public CWISO286Feature(CWISO286Feature objISOFeature)
        {
            m_FeatureDefinition = new CWFeatureDefinition(objISOFeature.GetFeatDefinition());
            m_strDefaultStrategy = objISOFeature.m_strDefaultStrategy;
            m_ISO286ConditionList = new List<CWISO286Condition>();
            foreach (CWISO286Condition objCond in objISOFeature.m_ISO286ConditionList)
            {
                CWISO286Condition objISOCond = objCond.Clone();
                m_ISO286ConditionList.Add(objISOCond);
            }
            m_ISO286MissingConditionsList = new List<CWISO286Condition>();
            foreach (CWISO286Condition objCond in objISOFeature.m_ISO286MissingConditionsList)
            {
                CWISO286Condition objMissingCond = objCond.Clone();
                m_ISO286MissingConditionsList.Add(objMissingCond);
            }

        }


        /// <summary>
        /// The live list is returned, so changes the caller makes affect this feature.
        /// </summary>
        public List<CWISO286Condition> GetMissingConditionsList()
        {
            return m_ISO286MissingConditionsList;
        }


        public void AddNewISO286MissingCondition(CWISO286Condition objNewCondition)
        {
            if (m_ISO286MissingConditionsList == null)
            {
                m_ISO286MissingConditionsList = new List<CWISO286Condition>();
            }

            m_ISO286MissingConditionsList.Add(objNewCondition);
        }
        public void AddNewISO286Condition(CWISO286Condition objNewCondition)
        {

            if (m_ISO286ConditionList == null)
            {
                m_ISO286ConditionList = new List<CWISO286Condition>();
            }

            m_ISO286ConditionList.Add(objNewCondition);
        }


        /// <summary>
        /// No duplicate check is made. A null list argument makes AddRange throw.
        /// </summary>
        public void AddNewISO286Condition(List<CWISO286Condition> objNewConditionList)
        {

            if (m_ISO286ConditionList == null)
            {
                m_ISO286ConditionList = new List<CWISO286Condition>();
            }

            m_ISO286ConditionList.AddRange(objNewConditionList);
        }


        /// <summary>
        /// The conditions are appended to the caller's list rather than replacing it, so the caller
        /// must pass a non-null list. Entries are shared, not cloned.
        /// </summary>
        public void GetISO286ConditionList(ref List<CWISO286Condition> listISO286ConditionList)
        {
            listISO286ConditionList.AddRange(m_ISO286ConditionList);
        }

        public int GetISO286ConditionsCount()
        {
            return m_ISO286ConditionList.Count;
        }

        /// <summary>
        /// Only conditions with at least one matched PMI record are counted, which is the number
        /// PerformRun will actually apply.
        /// </summary>
        public int GetISO286ConditionsHavingPMICount()
        {
            int iCount = 0;
            foreach (CWISO286Condition objCond in m_ISO286ConditionList)
            {
                if (objCond != null)
                {
                    int iPMICount = objCond.GetPMICount();
                    if (iPMICount > 0)
                    {
                        iCount++;
                    }
                }
            }

            return iCount;

        }
        public void GetStrategyList(ref StringCollection strStrategyCollection)
        {
            FeatureIndex_e featIndex = (FeatureIndex_e)GetFeatureType();
            CWSyvaLiaTBMManager objTbmManager = CWSyvaLiaTBMManager.GetInstance();
            objTbmManager.GetAllFeatureStrategies(featIndex, strStrategyCollection);
        }
        /// <summary>
        /// The record goes to the first condition in list order whose size range holds its
        /// diameter, so list order decides ties. Designation and feature type are not checked. The
        /// method returns null when no range fits.
        /// </summary>
        public CWISO286Condition MatchCWFeatPMIDataWithISOCondition(CWFeatureISOPMIData objFeatPMIData)
        {

            bool bIsInRange = false;
            CWISO286Condition objMatchedCWISO286Cond = null;
            foreach (CWISO286Condition objISO286Cond in m_ISO286ConditionList)
            {

                bIsInRange = objISO286Cond.IsInRange(objFeatPMIData.GetDiameter());

                if (bIsInRange == true)
                {
                    objISO286Cond.AddMatchingPMIData(objFeatPMIData);
                    objMatchedCWISO286Cond = objISO286Cond;
                    break;
                }
            }
            return objMatchedCWISO286Cond;

        }

        /// <summary>
        /// A record is attached to a condition only if no earlier condition claimed it, its feature
        /// index equals this feature's, its designation matches, and its diameter is in range, so
        /// each record goes to at most one condition. For example, records P1 (H7, 5) and P2 (g6,
        /// 5) against an H7 condition whose range holds 5 attach P1 only, and that condition is
        /// returned. When bAddSettingDataInRun is true, every non-null condition is returned even
        /// with no matches.
        /// </summary>
        internal List<CWISO286Condition> GetMatchingISOCondition(List<CWFeatureISOPMIData> objFeatureWithPMIDataList, bool bAddSettingDataInRun)
        {
            List<CWISO286Condition> objMatchedCWISO286Cond = new List<CWISO286Condition>();
            List<CWFeatureISOPMIData> objMatchedCWFeatPMIData = new List<CWFeatureISOPMIData>();
            
            foreach (CWISO286Condition objISO286Cond in m_ISO286ConditionList)
            {
                if (objISO286Cond != null)
                {
                    bool bIsISOCondMatchingInPMI = false;
                    foreach (CWFeatureISOPMIData objCWFeatPMI in objFeatureWithPMIDataList)
                    {
                        // CWFeatureISOPMIData does not override Equals, so a record counts as
                        // claimed only when that same object is already in the list.
                        if (!objMatchedCWFeatPMIData.Contains(objCWFeatPMI))
                        {
                            int iFeatureTypeInPMIData = objCWFeatPMI.GetFeatureType();
                            if ((int)m_FeatureDefinition.GetFeatureIndex() == iFeatureTypeInPMIData)
                            {
                                #region size and designation matched
                                if (objISO286Cond.GetDesignation() == objCWFeatPMI.GetDesignation() &&
                                    objISO286Cond.IsInSizeRangeLimit(objCWFeatPMI))
                                {
                                    bIsISOCondMatchingInPMI = true;
                                    objISO286Cond.AddMatchingPMIData(objCWFeatPMI);
                                    objMatchedCWFeatPMIData.Add(objCWFeatPMI);
                                }
                                #endregion
                            }
                        }
                    }

                    // Forcing the flag here includes the condition even when no PMI record matched
                    // it.
                    if (bAddSettingDataInRun)
                    {

                        bIsISOCondMatchingInPMI = true;
                    }

                    if (bIsISOCondMatchingInPMI)
                    {
                        objMatchedCWISO286Cond.Add(objISO286Cond);
                    }
                }
            }

            objMatchedCWFeatPMIData.Clear();
            objMatchedCWFeatPMIData = null;
            return objMatchedCWISO286Cond;

        }
        /// <summary>
        /// The current contents are replaced with the given conditions, which are shared, not
        /// cloned. Nothing happens if the list is null.
        /// </summary>
        internal void UpdateFeatureConditionList(List<CWISO286Condition> objISO286ConditionList)
        {
            if (m_ISO286ConditionList != null)
            {
                m_ISO286ConditionList.Clear();
                this.m_ISO286ConditionList.AddRange(objISO286ConditionList);

            }
        }


        public string GetDefaultStrategy()
        {
            FeatureIndex_e featIndex = (FeatureIndex_e)GetFeatureType();
            CWSyvaLiaTBMManager objTbmManager = CWSyvaLiaTBMManager.GetInstance();
            string strDefaultStrategy = objTbmManager.GetFeatureDefaultStrategy(featIndex);
            return strDefaultStrategy;
        }

        public int GetFeatureType()
        {
            return (int)(m_FeatureDefinition.GetFeatureIndex());
        }


        /// <summary>
        /// Each condition of the other feature that has no equal here, judged by designation and
        /// size range, is cloned into the missing list. The missing list itself is not searched, so
        /// repeated calls append repeated clones.
        /// </summary>
        public void AddMissingConditionsFromFeature(CWISO286Feature objFromFeat)
        {
            List<CWISO286Condition> listISO286Cond = new List<CWISO286Condition>();
            objFromFeat.GetISO286ConditionList(ref listISO286Cond);
            foreach (CWISO286Condition eachCond in listISO286Cond)
            {

                Boolean bFound = FindISOCondition(eachCond);

                if (bFound == false)
                {
                    if (m_ISO286MissingConditionsList == null)
                    {
                        m_ISO286MissingConditionsList = new List<CWISO286Condition>();
                    }

                    m_ISO286MissingConditionsList.Add(eachCond.Clone());
                }

            }
        }

        private bool FindISOCondition(CWISO286Condition objCond)
        {
            bool bFound = false;
            foreach (CWISO286Condition eachCond in m_ISO286ConditionList)
            {
                bFound = eachCond.Compare(ref objCond);

                if (bFound == true)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The result holds the size ranges of missing conditions with this exact designation,
        /// skipping any whose lower and upper sizes equal a range already in the caller's list,
        /// including ranges the caller put there. The ranges added are the conditions' own objects,
        /// not copies.
        /// </summary>
        public void GetListOfSizeRanges(String istrDesignation, ref List<CWSizeRange> listOfSizes)
        {

            if (m_ISO286MissingConditionsList.Count == 0)
            {
                return;
            }

            foreach (CWISO286Condition listItem in m_ISO286MissingConditionsList)
            {
                if (istrDesignation.Equals(listItem.GetDesignation()))
                {
                    CWSizeRange sizeRangeTobeAdded = listItem.GetSizeRange();
                    if (!listOfSizes.Exists(x => (x.GetLowerSize() == sizeRangeTobeAdded.GetLowerSize() && x.GetUpperSize() == sizeRangeTobeAdded.GetUpperSize())))
                    {
                        listOfSizes.Add(listItem.GetSizeRange());
                    }
                }
            }
        }

        /// <summary>
        /// Every missing condition with this designation and an equal size range is removed. A
        /// clone of the last one removed is added to the active list with the given strategy, or
        /// keeps its own strategy if that string is empty. When nothing matches, objNewISOCondition
        /// is still the empty condition created above, and that empty condition is appended.
        /// </summary>
        public void UpdateFeatureCondition(string istrSelectedDesignation, CWSizeRange objSizeRange, String istrStrategy)
        {
            CWISO286Condition objNewISOCondition = new CWISO286Condition();

            for (int i = 0; i < m_ISO286MissingConditionsList.Count; i++)
            {
                CWISO286Condition objISO286Cond = m_ISO286MissingConditionsList.ElementAt(i);


                if (istrSelectedDesignation == objISO286Cond.GetDesignation())
                {
                    if (objSizeRange.Compare(objISO286Cond.GetSizeRange()))
                    {
                        objNewISOCondition = objISO286Cond.Clone();
                        objNewISOCondition.SetStrategy(istrStrategy);
                        // Removing inside the index loop shifts later items down by one, so the
                        // index steps back to examine the item that took its place.
                        m_ISO286MissingConditionsList.Remove(objISO286Cond);
                        i--;
                    }
                }
            }
            if (objNewISOCondition != null)
            {
                m_ISO286ConditionList.Add(objNewISOCondition);
            }

        }



        /// <summary>
        /// The result lists each designation of the missing conditions once, in the order first
        /// seen, and is empty rather than null when there are none.
        /// </summary>
        public StringCollection GetDesignationList()
        {
            StringCollection objDesignationList;
            objDesignationList = new StringCollection();

            if (m_ISO286MissingConditionsList.Count == 0)
            {
                return objDesignationList;
            }
            foreach (CWISO286Condition eachCond in m_ISO286MissingConditionsList)
            {
                string strDesign = eachCond.GetDesignation();
                bool bFound = objDesignationList.Contains(strDesign);
                if (!bFound)
                {
                    objDesignationList.Add(strDesign);
                }
            }

            return objDesignationList;
        }



        /// <summary>
        /// Each active condition applies its own strategy. Conditions with no matched PMI records,
        /// or with an empty strategy, change nothing.
        /// </summary>
        public void PerformRun()
        {
            if (m_ISO286ConditionList.Count == 0)
            {
                return;
            }
            foreach (CWISO286Condition objCond in m_ISO286ConditionList)
            {
                objCond.PerformRun();
            }

        }

        /// <summary>
        /// Removal is by object identity, because CWISO286Condition does not override Equals.
        /// </summary>
        public void RemoveISOConditions(CWISO286Condition cWISO286Condition)
        {
            if(cWISO286Condition!= null)
            m_ISO286ConditionList.Remove(cWISO286Condition);
           
        }

        /// <summary>
        /// Clearing every condition's matched records lets a new matching pass start from scratch
        /// instead of piling up earlier matches.
        /// </summary>
        internal void ClearFeatureTolerancePMIDataList()
        {
            foreach (CWISO286Condition objCond in m_ISO286ConditionList)
            {
                if (objCond != null)
                {
                    objCond.ClearFeatureTolerancePMIDataList();
                }
            }
        }


        /// <summary>
        /// The list is sorted in two passes. First it is sorted by lower size, with null ranges
        /// first; List.Sort is not stable, so equal lower sizes may come out in any order. Then a
        /// bubble sort by designation swaps only on a strict less-than, which keeps the size order
        /// inside each designation group. For example, [(H7,6),(H8,3),(H7,0)] becomes
        /// [(H7,0),(H8,3),(H7,6)] and then [(H7,0),(H7,6),(H8,3)].
        /// </summary>
        public void SortCondList()
        {
            if (m_ISO286ConditionList == null || m_ISO286ConditionList.Count == 0)
                return;
            m_ISO286ConditionList.Sort((x, y) =>
            {
                if (x.GetSizeRange() == null && y.GetSizeRange() == null) return 0;
                else if (x.GetSizeRange() == null) return -1;
                else if (y.GetSizeRange() == null) return 1;
                else
                    return x.GetSizeRange().GetLowerSize().CompareTo(y.GetSizeRange().GetLowerSize());
            });

            // Each pass carries the largest remaining designation to the end, so the inner loop
            // skips the last i items. A pass with no swaps ends the sort early.
            for (int i = 0; i < m_ISO286ConditionList.Count - 1; i++)
            {
                bool bSorted = true; //assume it is sorted

                for (int j = 0; j < m_ISO286ConditionList.Count - 1 - i; j++) //don’t spin through already sorted data
                {
                    string strDesignation1 = m_ISO286ConditionList[j].GetDesignation();
                    string strDesignation2 = m_ISO286ConditionList[j + 1].GetDesignation();
                    
         
                    // string.CompareTo compares by the current culture, not ordinally.
                    if (strDesignation2.CompareTo(strDesignation1) < 0)
                    {
                        CWISO286Condition tempCond = m_ISO286ConditionList[j];
                        m_ISO286ConditionList[j] = m_ISO286ConditionList[j + 1];
                        m_ISO286ConditionList[j + 1] = tempCond;
                        bSorted = false;
                    }
                }

                //if we made it through the entire list without swaps, it’s sorted!
                if (bSorted)
                    return;
            }

        }
    }


}
