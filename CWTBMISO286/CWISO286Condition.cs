/*
 * Holds one ISO 286 tolerance condition: a designation, a size range, a tolerance value and a
 * strategy string, plus the PMI records matched to it. Matching code attaches records through
 * AddMatchingPMIData, and PerformRun then writes the strategy onto each matched record's feature.
 * Copies build new size range and tolerance objects from the source but start with an empty PMI
 * list, so matches are never carried into a copy. CompareTo orders conditions by the lower bound
 * of their size range.
 */
using System;
using System.Collections.Generic;
using SWClient;
using CWClient;
using System.Runtime.InteropServices;


namespace CWTBMISO286
{
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.None)]
    public class CWISO286Condition : IComparable<CWISO286Condition>
    {
        string m_strDesignation;
        CWSizeRange m_sizeRange;
        SWClient.CWToleranceValue m_ToleranceValue;
        string m_strStrategy;
        List<CWFeatureISOPMIData> m_FeaturePMIDataList;
        /// <summary>
        /// The size range and tolerance value are null here. The tolerance getters below allow for
        /// that by leaving their outputs unchanged or returning an empty string.
        /// </summary>
        public CWISO286Condition()
        {
            m_strDesignation = "";
            m_sizeRange = null;
            m_ToleranceValue = null;
            m_strStrategy = "";
            m_FeaturePMIDataList = new List<CWFeatureISOPMIData>();
        }
        public CWISO286Condition(string strStrategy, CWSizeRange objSizeR, SWClient.CWToleranceValue objToleranceVal, string strDesignation)
        {
            m_strDesignation = strDesignation;
            m_strStrategy = strStrategy;
            m_sizeRange = new CWSizeRange(objSizeR);
            m_ToleranceValue = new SWClient.CWToleranceValue(ref objToleranceVal);
            m_FeaturePMIDataList = new List<CWFeatureISOPMIData>();
        }
        /// <summary>
        /// The matched PMI list is not copied, so a clone must be matched again before PerformRun
        /// has anything to apply.
        /// </summary>
        public CWISO286Condition(ref CWISO286Condition objCopyFrom)
        {
            m_strDesignation = objCopyFrom.m_strDesignation;
            m_strStrategy = objCopyFrom.m_strStrategy;
            m_sizeRange = new CWSizeRange(objCopyFrom.m_sizeRange);
            m_ToleranceValue = new SWClient.CWToleranceValue(ref objCopyFrom.m_ToleranceValue);
            m_FeaturePMIDataList = new List<CWFeatureISOPMIData>();
        }

        public CWISO286Condition Clone()
        {
            // The copy goes through a local because a ref argument needs a variable, and this
            // cannot be passed by ref in a class.
            CWISO286Condition objCopyFrom = this;
            CWISO286Condition objCond = new CWISO286Condition(ref objCopyFrom);
            return objCond;
        }

        /// <summary>
        /// Two conditions count as equal when their designations match exactly and their size
        /// ranges compare equal. Strategy and tolerance are ignored.
        /// </summary>
        public bool Compare(ref CWISO286Condition objCond)
        {
            if (m_strDesignation == objCond.GetDesignation())
            {
                if (m_sizeRange.Compare(objCond.GetSizeRange()))
                {
                    return true;
                }
            }
            return false;
        }
        public CWSizeRange GetSizeRange()
        {
            return m_sizeRange;
        }
        public SWClient.CWToleranceValue GetCWToleranceValue()
        {
            return m_ToleranceValue;
        }
        public int GetPMICount()
        {
            if (m_FeaturePMIDataList == null) return 0;
            return m_FeaturePMIDataList.Count;
        }
        /// <summary>
        /// When no tolerance value is set, both ref arguments keep whatever the caller put in them.
        /// </summary>
        public void GetToleranceLimits(ref double dUpperLimit, ref double dLowerLimit)
        {
            if (m_ToleranceValue != null)
            {
                dUpperLimit = m_ToleranceValue.GetUpperToleranceVal();
                dLowerLimit = m_ToleranceValue.GetLowerToleranceVal();
            }
        }
        /// <summary>
        /// The lower limit comes first. For example, lower -0.025 and upper 0 give "-0.025 to 0
        /// mm", and ToString follows the current culture's decimal separator.
        /// </summary>
        public String GetToleranceLimitString()
        {
            String sLimit = "";
            if (m_ToleranceValue != null)
            {
                double dUbLmit = m_ToleranceValue.GetUpperToleranceVal();
                double dLbLmit = m_ToleranceValue.GetLowerToleranceVal();

                sLimit = dLbLmit.ToString() + " to " + dUbLmit.ToString() + " mm";
            }
            return sLimit;
        }


        public string GetStrategy()
        {
            return m_strStrategy;
        }

        /// <summary>
        /// An empty string is ignored, so an empty value cannot clear a strategy that is already
        /// set. A null argument passes the check and is stored.
        /// </summary>
        public void SetStrategy(string istrStrategy)
        {
            if (istrStrategy != "")
            {
                m_strStrategy = istrStrategy;
            }
        }
        public string GetDesignation()
        {
            return m_strDesignation;
        }


        public bool IsInRange(double dSize)
        {
            return m_sizeRange.IsInRange(dSize);
        }
        public void AddMatchingPMIData(CWFeatureISOPMIData objFeatPMIData)
        {
            if (m_FeaturePMIDataList == null)
            {
                m_FeaturePMIDataList = new List<CWFeatureISOPMIData>();
            }
            m_FeaturePMIDataList.Add(objFeatPMIData);
        }

        /// <summary>
        /// Only the PMI diameter is tested here; the designation is checked separately by the
        /// caller.
        /// </summary>
        internal bool IsInSizeRangeLimit(CWFeatureISOPMIData objFeatPMIData)
        {
            double dDiameter = objFeatPMIData.GetDiameter();            
            return IsInRange(dDiameter);
        }

        /// <summary>
        /// Nothing is applied when the strategy is empty. A record with no feature ends the whole
        /// run, so records after it are left unchanged.
        /// </summary>
        public void PerformRun()
        {

            if (m_strStrategy == "")
            {
                return;
            }

            if (m_FeaturePMIDataList == null)
            {
                return;
            }

            foreach (CWFeatureISOPMIData objFeatPMIData in m_FeaturePMIDataList)
            {
                CWSyvaLiaFeature objCWFeat = objFeatPMIData.GetFeature();
                if (objCWFeat == null)
                {
                    return;
                }

                objCWFeat.SetFeatAttribute(m_strStrategy);
            }
        }

        internal void ClearFeatureTolerancePMIDataList()
        {
            m_FeaturePMIDataList.Clear();
        }

        /// <summary>
        /// A null argument sorts before this instance. Conditions with equal lower sizes compare as
        /// 0 whatever their designations.
        /// </summary>
        public int CompareTo(CWISO286Condition compareCond)
        {

            if (compareCond == null)
                return 1;
            else

                return m_sizeRange.GetLowerSize().CompareTo(compareCond.m_sizeRange.GetLowerSize());

        }
    }
}
