/*
 * Pairs a surface-finish range with a strategy name and an RGB color, and collects the PMI entries
 * whose roughness fell into that range. Both copy paths, the ref constructor and Clone, give the
 * copy its own range object and the same parameters but no PMI list, so matched data stays with
 * the instance that gathered it. CompareCond is the equality used to group PMI entries under one
 * condition, while CompareTo orders by lower bound alone. CopyParameters overwrites the parameters
 * in place and leaves the PMI list as it is.
 */
using CWClient;
using CWTBMFileHandling;
using SWClient;
using System;
using System.Collections.Generic;

namespace CWTBMMultisurface
{
   public class CWMultiSurfaceCondition : IComparable<CWMultiSurfaceCondition>
    {
        private CWSurfaceFinishRange m_SurfaceFinishRange;
        private string m_strStrategy;
        public double m_dColorR;
        public double m_dColorG;
        public double m_dColorB;

        /// <summary>
        /// Stays null until the first AddMatchingPMIData call; IsPMIDataPresent treats null and
        /// empty alike as no data.
        /// </summary>
        private List<CWSurfaceFinishPMIData> m_MatchingPMIDataList;

        #region :[Constructors]:
        public CWMultiSurfaceCondition(CWSurfaceFinishRange objSurfaceFinishRange, string strStrategy,
                                                double dColorR, double dColorG, double dColorB)
       {
          // The caller's range is copied, so later changes to the passed object do not reach this
          // condition.
          m_SurfaceFinishRange = new CWSurfaceFinishRange(ref objSurfaceFinishRange);
          m_strStrategy = strStrategy;
          m_dColorB = dColorB;
          m_dColorG = dColorG;
          m_dColorR = dColorR;

          m_MatchingPMIDataList = null;
       }//<--End method-->

       public CWMultiSurfaceCondition(ref CWMultiSurfaceCondition objCopyFrom)
       {
          CWSurfaceFinishRange objSFRange = objCopyFrom.GetSFRange();
          m_SurfaceFinishRange = new CWSurfaceFinishRange(ref objSFRange);
          m_strStrategy = objCopyFrom.m_strStrategy;
          m_dColorB = objCopyFrom.m_dColorB;
          m_dColorG = objCopyFrom.m_dColorG;
           m_dColorR = objCopyFrom.m_dColorR;

           m_MatchingPMIDataList = null;
       }//<--End method-->
       #endregion

       public CWMultiSurfaceCondition Clone()
       {
           // The copy constructor takes a ref argument, so this is put in a local first; the copy
           // starts with no PMI entries.
           CWMultiSurfaceCondition objMultiSurfaceCondition = this;
          CWMultiSurfaceCondition objNew = new CWMultiSurfaceCondition(ref objMultiSurfaceCondition);

          return objNew;
       }//<--End of function-->

       /// <summary>
       /// Returns the stored range itself, not a copy, so calling SetUpperSF on the result changes
       /// this condition.
       /// </summary>
       public CWSurfaceFinishRange GetSFRange()
       {
          return m_SurfaceFinishRange;
       }//<--End method-->

       public string GetStrategy()
       {
          return m_strStrategy;
       }//<--End method-->

       public void SetStrategy(string strNewStrategy)
       {
          m_strStrategy = strNewStrategy;
       }//<--End method-->

       public void GetColorCodes(ref double dColorR, ref double dColorG, ref double dColorB)
       {
          dColorB = m_dColorB;
          dColorG = m_dColorG;
           dColorR = m_dColorR;
       }//<--End method-->

       public void SetColorCodes(double dColorR, double dColorG, double dColorB)
       {
          m_dColorB = dColorB;
          m_dColorG = dColorG;
           m_dColorR = dColorR;
       }//<--End method-->

       public string GetSFRangeInString()
       {
          string strReturnString = "";
           // The bounds use default double formatting in the current culture, so lower 0.8 and
           // upper 1.6 give "0.8   to  1.6".
           strReturnString = strReturnString + m_SurfaceFinishRange.GetLowerSF() + "   to  " + m_SurfaceFinishRange.GetUpperSF();

          return strReturnString;
       }//<--End method-->

       public bool IsInRange(double dRoughnessVal)
       {
          bool bReturn = m_SurfaceFinishRange.IsInRange(dRoughnessVal);

          return bReturn;
       }//<--End method-->

       public void AddMatchingPMIData(CWSurfaceFinishPMIData objPMIData)
       {
          if (m_MatchingPMIDataList == null){
             m_MatchingPMIDataList = new List<CWSurfaceFinishPMIData>();
          }

          // Duplicates are not checked, so adding the same entry twice stores it twice.
          m_MatchingPMIDataList.Add(objPMIData);
       }//<--End method-->

       public void GetMatchedPMIDataList(ref List<CWSurfaceFinishPMIData> MatchingPMIDataList)
       {
          if (m_MatchingPMIDataList != null) {
              MatchingPMIDataList.AddRange(m_MatchingPMIDataList);
          }
       }//<--End method-->

       public bool IsPMIDataPresent()
       {
          if(m_MatchingPMIDataList != null){
             if(m_MatchingPMIDataList.Count > 0){
                return true;
             }
          }

          return false;
       }//<--End method-->

       public bool CompareCond(CWMultiSurfaceCondition compareCond)
       {
          // Doubles and strings are compared exactly and the PMI list is ignored, so a blue value
          // of 254 against 255, or a range ending at 1.6 against 1.60001, makes two distinct
          // conditions.
          if (m_strStrategy == compareCond.m_strStrategy
              && m_SurfaceFinishRange.Compare(compareCond.m_SurfaceFinishRange)
              && m_dColorB == compareCond.m_dColorB
              && m_dColorG == compareCond.m_dColorG
              && m_dColorR == compareCond.m_dColorR)
          {
             return true;
          }
          return false;
       }//<--End method-->

       public int CompareTo(CWMultiSurfaceCondition compareCond)
       {
          // A null argument sorts before this one; conditions with equal lower bounds compare as 0
          // whatever their upper bounds.
          if (compareCond == null) {
              return 1;
          }
           return (m_SurfaceFinishRange.GetLowerSF().CompareTo(compareCond.m_SurfaceFinishRange.GetLowerSF()));
       }//<--End method-->

       public void CopyParameters(CWMultiSurfaceCondition InputCond)
       {
          m_strStrategy = InputCond.m_strStrategy;
          m_dColorB = InputCond.m_dColorB;
          m_dColorG = InputCond.m_dColorG;
           m_dColorR = InputCond.m_dColorR;
          // The range values are copied into the existing range object, so references already
          // taken through GetSFRange see the new bounds.
          m_SurfaceFinishRange.CopyParameters(ref InputCond.m_SurfaceFinishRange);
       }//<--End method-->
   }
}
