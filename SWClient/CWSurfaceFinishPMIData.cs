/*
 * Pairs a surface finish value with the faces its symbol is attached to. Callers can read the
 * chosen roughness, check whether a feature shares any face with the symbol, or copy the faces
 * out.
 */
namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using System.Collections.Generic;

    public class CWSurfaceFinishPMIData
    {
        private List<Face2> m_EntityList;
        private CWSurfaceFinishValue m_SurfaceFinishValue;

        public CWSurfaceFinishPMIData(ref List<Face2> objEntityList, ref CWSurfaceFinishValue objSurfaceFinishValue)
        {
            m_EntityList = new List<Face2>(objEntityList);
            m_SurfaceFinishValue = objSurfaceFinishValue;
        }

        public double GetRoughnessValue()
        {
            return m_SurfaceFinishValue.GetRoughnessValue();
        }

        public bool IsCWFeatureHavingValidPMIData(IList<Face2> listOfFaces)
        {
            // True once any face of this record also appears in listOfFaces; an empty list on
            // either side gives false.
            bool bIsCWFeatureHavingValidPMIData = false;

            foreach (Face2 eachFace1 in m_EntityList)
            {
                foreach (Face2 eachFace2 in listOfFaces)
                {
                    // == compares the two COM wrappers by reference, unlike the Equals used by the
                    // tolerance and ISO 286 records.
                    if(eachFace1 == eachFace2)
                    {
                        bIsCWFeatureHavingValidPMIData = true;
                        break;
                    }
                }
            }

            return bIsCWFeatureHavingValidPMIData;
        }

        public void GetEntityList(ref IList<Face2> listOfFaces)
        {
            foreach (Face2 eachFace in m_EntityList)
            {
                // Appends to the caller's collection without clearing it first.
                listOfFaces.Add(eachFace);
            }            
        }
    }
}
