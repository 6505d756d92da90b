/*
 * Holds one ISO 286 limits-and-fits record built by the DimXpert reader. The record pairs a
 * nominal value and the fit code text with the faces they apply to, and callers test those faces
 * one at a time through ContainsEntity.
 */
namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using System.Collections.Generic;

    public class CWISO286PMIData
    {
        private List<Face2> m_EntityList;                
        private string m_strDesignation;
        private double m_dDiameter;

        public CWISO286PMIData(ref List<Face2> objEntityList, string strDesignation, double dDiameter)
        {
            // Copies the caller's list, so later changes to it do not alter this record; a null
            // list throws here.
            m_EntityList = new List<Face2>(objEntityList);
            m_strDesignation = strDesignation;
            m_dDiameter = dDiameter;
        }

        public double GetDiameter()
        {
            return m_dDiameter;
        }

        public string GetDesignation()
        {
            return m_strDesignation;
        }

        public bool ContainsEntity(Face2 iobjEntity)
        {
            bool bIsContainsEntity = false;

            foreach (Face2 objFace in m_EntityList)
            {
                if (iobjEntity.Equals(objFace))
                {
                    bIsContainsEntity = true;
                    break;
                }                
            }

            return bIsContainsEntity;
        }
    }
}
