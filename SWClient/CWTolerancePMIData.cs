/*
 * Pairs a tolerance value with the faces it applies to. It answers face membership and passes
 * range and mean queries through to the CWToleranceValue it holds.
 */
namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using System.Collections.Generic;

    public class CWTolerancePMIData
    {
        private List<Face2> m_EntityList;        
        private CWToleranceValue m_ToleranceValue;

        public CWTolerancePMIData(ref List<Face2> objEntityList,  ref CWToleranceValue objToleranceValue)
        {
            // The face list is copied, but the tolerance value object is shared with the caller.
            m_EntityList = new List<Face2>(objEntityList);            
            m_ToleranceValue = objToleranceValue;
        }

        public bool ContainsEntity(Face2 iobjEntity)
        {
            bool bIsContainsEntity = false;

            foreach (Face2 objFace in m_EntityList)
            {
                // Equals is called on the argument, so a null face throws; the first match stops
                // the scan.
                if (iobjEntity.Equals(objFace))
                {
                    bIsContainsEntity = true;
                    break;
                }
            }

            return bIsContainsEntity;
        }

        public double GetToleranceRange()
        {
            return m_ToleranceValue.GetToleranceRange();
        }

        public double GetToleranceMean()
        {
            return m_ToleranceValue.GetToleranceMean();
        }        
    }
}
