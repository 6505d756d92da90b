/*
 * Keeps an ordered list of strategy conditions and a default strategy taken from the
 * CWSyvaLiaTBMManager singleton at construction; the list stays null until something is added or
 * copied in. Ranges are edited in two steps: GetRangeCollectionListFromMSConditions gathers the
 * distinct bounds, the caller edits that list, and UpdateRangeCollectionListOfMSConditions turns
 * each adjacent pair of values into one condition, reusing a condition whose lower bound matches.
 * Lookups by roughness take the first match in list order, so the sort done after each rebuild
 * decides which of two touching ranges wins.
 */
using CWClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace CWTBMMultisurface
{
   public class CWMultiSurfaceFeature
   {
      private string m_strDefaultStrategy;
      private List<CWMultiSurfaceCondition> m_MSConditionList;

      public CWMultiSurfaceFeature()
      {
          SetDefaultStrategy();
          m_MSConditionList = null;
      }//<--End method-->

      private void SetDefaultStrategy()
      {
        CWSyvaLiaTBMManager objTBMManager = CWSyvaLiaTBMManager.GetInstance();
         m_strDefaultStrategy = objTBMManager.GetFeatureDefaultStrategy( FeatureIndex_e.CW_MULTISURFACE_FEATURE);
      }//<--End method-->

      public CWMultiSurfaceFeature(CWMultiSurfaceFeature objMSFeature)
      {
         m_strDefaultStrategy = objMSFeature.m_strDefaultStrategy;
         // The list is created even when the source has none, so a copy never holds a null list.
         m_MSConditionList = new List<CWMultiSurfaceCondition>();

         if (objMSFeature.m_MSConditionList == null) { return; }

         foreach(CWMultiSurfaceCondition objMSCond in objMSFeature.m_MSConditionList){
            // Cloned conditions carry no PMI entries, so a feature copy holds parameters only.
            CWMultiSurfaceCondition objNew = objMSCond.Clone();
            m_MSConditionList.Add(objNew);
         }
      }//<--End method-->

      public CWMultiSurfaceFeature Clone()
      {
          CWMultiSurfaceFeature objNew = new CWMultiSurfaceFeature(this);

          return objNew;
      }//<--End method-->

      public void AddNewMSCondition(CWMultiSurfaceCondition objNewMSCondition)
      {
         if(m_MSConditionList == null){
            m_MSConditionList = new List<CWMultiSurfaceCondition>();
         }

         // No duplicate check is made here; callers use FindConditionInMSCondList first to avoid
         // adding an equal condition twice.
         m_MSConditionList.Add(objNewMSCondition);
      }//<--End method-->

      /// <summary>
      /// Returns the stored instance, not a clone, so the caller can attach PMI data to it; returns
      /// null when the list is empty or nothing equal is found.
      /// </summary>
      public CWMultiSurfaceCondition FindConditionInMSCondList(CWMultiSurfaceCondition objNewMSCondition)
      {
         CWMultiSurfaceCondition objConditionFound = null;

         if (m_MSConditionList == null || m_MSConditionList.Count() == 0 ){
            return objConditionFound;
         }

         foreach(CWMultiSurfaceCondition objCondition in m_MSConditionList)
         {
            if (objCondition.CompareCond(objNewMSCondition)) {
                objConditionFound = objCondition;
                break;
            }
         }

         return objConditionFound;
      }//<--End method-->

      public void GetMSConditionList(ref List<CWMultiSurfaceCondition> listMSCondition)
      {
          if (m_MSConditionList == null) {
              return;
          }
          // Appends references, so changes to the returned conditions affect this feature; the
          // caller's list must already exist.
          listMSCondition.AddRange(m_MSConditionList);
      }//<--End method-->

      public void GetStrategyList(ref StringCollection strStrategyCollection)
      {
        CWSyvaLiaTBMManager objTBMManager = CWSyvaLiaTBMManager.GetInstance();
        objTBMManager.GetAllFeatureStrategies(FeatureIndex_e.CW_MULTISURFACE_FEATURE, strStrategyCollection);
      }//<--End method-->

      public string GetDefaultStrategy()
       {
        // Reads the manager on each call instead of returning the value stored at construction.
        CWSyvaLiaTBMManager objTBMManager = CWSyvaLiaTBMManager.GetInstance();
         string strDefaultStrategy = objTBMManager.GetFeatureDefaultStrategy(FeatureIndex_e.CW_MULTISURFACE_FEATURE);

         return strDefaultStrategy; 
       }//<--End method-->

      /// <summary>
      /// Appends each lower and upper bound not yet in the list, in condition order and unsorted;
      /// ranges 0–1.6 and 1.6–3.2 add 0, 1.6 and 3.2.
      /// </summary>
      public void GetRangeCollectionListFromMSConditions(ref List<double> listRangeCollection)
      {
        if (m_MSConditionList == null) { return; }

        foreach (CWMultiSurfaceCondition objMSCondition in m_MSConditionList)
        {
           CWSurfaceFinishRange objSFRange = objMSCondition.GetSFRange();

           if (!listRangeCollection.Contains(objSFRange.GetLowerSF()))
           {
              listRangeCollection.Add(objSFRange.GetLowerSF());
           }

           if (!listRangeCollection.Contains(objSFRange.GetUpperSF()))
           {
              listRangeCollection.Add(objSFRange.GetUpperSF());
           }
        }
      }//<--End method-->

      public void UpdateRangeCollectionListOfMSConditions(ref List<double> listRangeCollection)
      {
        // A single value cannot form a pair, so 0 is added and sorted in: {3.2} becomes {0, 3.2},
        // which gives one range 0–3.2. An empty list forms no pairs and leaves the feature with no
        // conditions.
        if (listRangeCollection.Count == 1) {
            listRangeCollection.Add(0);
            listRangeCollection.Sort();
        }
      
         List<CWMultiSurfaceCondition> MSNewConditionList = new List<CWMultiSurfaceCondition>();
         int nIndex = 0; 
         // Pairs are consecutive values, so the list is expected in ascending order: {0, 0.8, 1.6}
         // gives ranges 0–0.8 and 0.8–1.6. The post-increment makes each upper bound the next
         // pair's lower bound.
         while(nIndex < listRangeCollection.Count - 1)
         {
            double dLowerTR = listRangeCollection[nIndex++];
            double dUpperTR = listRangeCollection[nIndex];
            UpdateConditionsListForNewRanges(dLowerTR, dUpperTR, ref MSNewConditionList);
         }

         // Conditions whose lower bound no longer starts a pair are dropped here; reused ones are
         // the same objects and keep their PMI entries.
         if (m_MSConditionList != null) {
             m_MSConditionList.Clear();
         }

         if (m_MSConditionList == null) {
             m_MSConditionList = new List<CWMultiSurfaceCondition>();
         }
         m_MSConditionList.AddRange(MSNewConditionList);

         // Sorts by lower bound so FindMatchingCondition meets ranges in ascending order; a null
         // range sorts first.
         m_MSConditionList.Sort(delegate(CWMultiSurfaceCondition x, CWMultiSurfaceCondition y)
         {
           if (x.GetSFRange() == null && y.GetSFRange() == null) return 0;
            else if (x.GetSFRange() == null) return -1;
            else if (y.GetSFRange() == null) return 1;
            else return x.GetSFRange().GetLowerSF().CompareTo(y.GetSFRange().GetLowerSF());

         });
      }//<--End method-->

      /// <summary>
      /// The first condition with an exactly equal lower bound is reused, and only its upper bound
      /// changes, so its strategy, color and PMI entries are kept. Otherwise a new condition gets
      /// the default strategy and color R 0, G 0, B 255. A repeated boundary such as {0, 0, 1.6}
      /// gives two pairs starting at 0; both pick the same condition, which is then added twice and
      /// ends with upper bound 1.6.
      /// </summary>
      private void UpdateConditionsListForNewRanges(double dLowerTR, double dUpperTR, ref List<CWMultiSurfaceCondition> MSNewConditionList)
      {
         bool bFound = false;
         if (m_MSConditionList != null) {
             foreach (CWMultiSurfaceCondition objMSCondition in m_MSConditionList)
             {
                 CWSurfaceFinishRange objSFRange = objMSCondition.GetSFRange();
                 if (objSFRange.GetLowerSF() == dLowerTR)
                 {
                     objSFRange.SetUpperSF(dUpperTR);
                     MSNewConditionList.Add(objMSCondition);
                     bFound = true;
                     break;
                 }
             }
         }

         if(!bFound){
            double dR = 0;
            double dG = 0;
            double dB = 255;
            CWMultiSurfaceCondition objMultiSurfaceCondition = new CWMultiSurfaceCondition(
                  new CWSurfaceFinishRange(dLowerTR, dUpperTR), m_strDefaultStrategy, dR, dG, dB);
            MSNewConditionList.Add(objMultiSurfaceCondition);
         }
      }//<--End method-->

      public void CopyParameters(ref CWMultiSurfaceFeature CopyFromFeat)
      {
         m_strDefaultStrategy = CopyFromFeat.m_strDefaultStrategy;
         if (m_MSConditionList == null) {
             m_MSConditionList = new List<CWMultiSurfaceCondition>();
         }
         // Existing conditions are discarded and replaced by clones, so the two features share no
         // condition objects afterward.
         m_MSConditionList.Clear(); 

         List<CWMultiSurfaceCondition> MSCopyFromConditionList = new List<CWMultiSurfaceCondition>();
         CopyFromFeat.GetMSConditionList(ref MSCopyFromConditionList);
         foreach (CWMultiSurfaceCondition objSubCond in MSCopyFromConditionList) {
             m_MSConditionList.Add(objSubCond.Clone());
         }
      }//<--End method-->

      /// <summary>
      /// Returns a clone of the first condition whose inclusive range holds the value, so with
      /// 0–1.6 and 1.6–3.2 a roughness of 1.6 matches the first. Edits to the result leave this
      /// list unchanged.
      /// </summary>
      public CWMultiSurfaceCondition FindMatchingCondition(double dRoughness)
      {
          if (m_MSConditionList == null) { return null; }
          foreach (CWMultiSurfaceCondition objMSCondition in m_MSConditionList) {
              if (objMSCondition != null && objMSCondition.IsInRange(dRoughness)) {
                  return objMSCondition.Clone();
              }
          }
          return null;
      }//<--End method-->

      public void SortConditionList()
      {
         if (m_MSConditionList == null || m_MSConditionList.Count == 0) { return;}
         m_MSConditionList.Sort(delegate(CWMultiSurfaceCondition x, CWMultiSurfaceCondition y)
         {
            if (x.GetSFRange() == null && y.GetSFRange() == null) return 0;
            else if (x.GetSFRange() == null) return -1;
            else if (y.GetSFRange() == null) return 1;
            else return x.GetSFRange().GetLowerSF().CompareTo(y.GetSFRange().GetLowerSF());

         });
      }//<--End method-->

      public void RemoveMultiSurfaceCondition(CWMultiSurfaceCondition cWMultiSurfaceCondition)
      {
         if (cWMultiSurfaceCondition == null) { return; }
         // The condition type does not override Equals, so this removes the first entry that is
         // the same object, not merely an equal one.
         m_MSConditionList.Remove(cWMultiSurfaceCondition);
      }//<--End method-->

      public void CopyCondDataToConditionWithSameSFRangeData(CWMultiSurfaceCondition InputCond)
      {
        if (InputCond == null) { return; }
        CWSurfaceFinishRange InputCondRange = InputCond.GetSFRange();
        // Only conditions that already hold PMI data and have exactly the same range qualify; the
        // first such condition gets the input's strategy, color and range, and no others change.
        foreach (CWMultiSurfaceCondition objMSCondition in m_MSConditionList) {
            if (objMSCondition != null && objMSCondition.IsPMIDataPresent() &&
                                          objMSCondition.GetSFRange().Compare(InputCondRange)) {
                objMSCondition.CopyParameters(InputCond);
                return;
            }
        }
      }//<--End method-->
   }
}
