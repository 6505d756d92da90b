using CWClient;
using SWClient;
using SolidWorks.Interop.sldworks;
using System.Collections.Generic;

namespace CWTBMISO286
{
    public partial class CWISO286Manager
    {
        #region Feature and PMI pairing

        /// <summary>
        /// Pairs each CAM feature with the first ISO 286 PMI that holds one of its wall faces.
        /// Features without such PMI are left out; a PMI on the faces of several features (a
        /// pattern) pairs with each of them.
        /// </summary>
        private void UpdateCWFeatureHavingPMIList()
        {
            m_FeatureWithPMIDataList.Clear();
            m_FeatureList = GetUpdatedCWFeaturesList();
            m_ISO286PMIDataList = GetUpdatedPMIDataList();

            foreach (CWSyvaLiaFeature objFeature in m_FeatureList)
            {
                List<Face> objFaces = new List<Face>();
                objFeature.GetFeatureEntities(objFaces);
                // The CAM hands back its faces as Face and the PMI holds Face2: the same CAD face
                // objects seen through two interfaces.
                CWISO286PMIData objPMIData = m_ISO286PMIDataList.Find(objPMI => objFaces.Exists(objFace => objPMI.ContainsEntity((Face2)objFace)));
                if (objPMIData != null)
                {
                    m_FeatureWithPMIDataList.Add(new CWFeatureISOPMIData(objFeature, objPMIData));
                }
            }
        }

        #endregion
    }
}
