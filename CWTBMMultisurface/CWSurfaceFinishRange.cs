/*
 * Holds a lower and an upper surface-finish bound, with inclusive containment, exact equality and
 * in-place copying. Only the upper bound can change after construction, which the feature's range
 * rebuild relies on.
 */
namespace CWTBMMultisurface
{
   public class CWSurfaceFinishRange
   {
      private double m_dLowerSurfaceFinish;
      private double m_dUpperSurfaceFinish;

      public CWSurfaceFinishRange(double dLowerSurfaceFinish, double dUpperSurfaceFinish)
      {
         m_dLowerSurfaceFinish = dLowerSurfaceFinish;
         m_dUpperSurfaceFinish = dUpperSurfaceFinish;
       }//<--End of constructor-->

      /// <summary>
      /// Copies the two bounds, so the new range can change without affecting the source.
      /// </summary>
      public CWSurfaceFinishRange(ref CWSurfaceFinishRange  objSFRange)
      {
         m_dLowerSurfaceFinish = objSFRange.m_dLowerSurfaceFinish;
         m_dUpperSurfaceFinish = objSFRange.m_dUpperSurfaceFinish;
       }//<--End of constructor-->

       public bool Compare(CWSurfaceFinishRange objSFRange)
       {
          // Both bounds must be exactly equal; 1.6 and 1.6000001 differ.
          if (m_dLowerSurfaceFinish == objSFRange.m_dLowerSurfaceFinish 
                && m_dUpperSurfaceFinish == objSFRange.m_dUpperSurfaceFinish)
          {
              return true;
          }

          return false;
       }//<--End method-->

      public double GetLowerSF()
      {
         return m_dLowerSurfaceFinish;
      }//<--End method-->

      public double GetUpperSF()
      {
         return m_dUpperSurfaceFinish;
      }//<--End method-->

      public void SetUpperSF(double dUpperSurfaceFinish)
      {
         m_dUpperSurfaceFinish = dUpperSurfaceFinish;
      }

      public bool IsInRange(double dRoughnessVal)
      {
          // Inclusive at both ends: for 0.8–1.6, both 0.8 and 1.6 are in range. A lower bound
          // above the upper bound holds no value.
          bool bIsInRange = (dRoughnessVal >= m_dLowerSurfaceFinish) 
                             && (dRoughnessVal <= m_dUpperSurfaceFinish);

         return bIsInRange;
      }//<--End method-->

       public void CopyParameters(ref CWSurfaceFinishRange objSFRange)
       {
          m_dLowerSurfaceFinish = objSFRange.m_dLowerSurfaceFinish;
          m_dUpperSurfaceFinish = objSFRange.m_dUpperSurfaceFinish;
       }//<--End method-->
   }
}
