/*
 * Pairs one CWSyvaLiaFeature with its ISO 286 PMI record. Diameter and designation come from the
 * PMI record, and the feature itself is what a strategy is later written to. GetFeatureType turns
 * the feature's four type codes into the feature index that CWISO286Feature compares with its own
 * definition.
 */
using CWClient;

namespace CWTBMISO286
{
    public class CWFeatureISOPMIData
    {
        CWSyvaLiaFeature m_Feature;
        SWClient.CWISO286PMIData m_ISO286PMI;
        public CWFeatureISOPMIData(CWSyvaLiaFeature objCWFeat, SWClient.CWISO286PMIData ISO286PMI)
        {
            m_Feature = objCWFeat;
            m_ISO286PMI = ISO286PMI;
        }
        public double GetDiameter()
        {            
            return m_ISO286PMI.GetDiameter();
        }
        public string GetDesignation()
        {
            return m_ISO286PMI.GetDesignation();
        }

        public CWSyvaLiaFeature GetFeature()
        {
            return m_Feature;
        }

        internal int GetFeatureType()
        {


            int iFeatureType = m_Feature.GetFeatureType();
            int iFeatureSubType = m_Feature.GetFeatureSubType();
            int iFeatureShapeType = m_Feature.GetFeatureShapeType();
            int iFeatureCatalogType = m_Feature.GetFeatureCatalogType();
            // A temporary definition is built only to map the four codes to one index, and that
            // index is then cast to int for comparison.
            CWFeatureDefinition objCWFeatDef = new CWFeatureDefinition(iFeatureType, iFeatureSubType, iFeatureShapeType, iFeatureCatalogType);
            return (int)objCWFeatDef.GetFeatureIndex();

        }
    }
}
