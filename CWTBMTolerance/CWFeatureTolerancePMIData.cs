using System.Linq;
using CWClient;
using SWClient;

namespace CWTBMTolerance
{
    /// <summary>
    /// Pairs one feature with its drawing tolerance data so a tolerance band can pick and apply a
    /// strategy for that feature.
    /// </summary>
    public class CWFeatureTolerancePMIData
    {
        public CWFeatureTolerancePMIData(CWSyvaLiaFeature iFeat, CWTolerancePMIData iTolPMIData )
        {
            m_Feature = iFeat;
            m_TolerancePMIData = iTolPMIData;
        }

        public CWSyvaLiaFeature GetCWFeature()
        {
            return m_Feature;
        }

        public CWTolerancePMIData GetTolerancePMIData()
        {
            return m_TolerancePMIData;
        }

        #region "Internal Methods"

        internal double GetToleranceRange()
        {
            return m_TolerancePMIData.GetToleranceRange();
        }

        internal double GetToleranceMean()
        {
            return m_TolerancePMIData.GetToleranceMean();
        }

        /// <summary>
        /// This method returns the feature index of the feature
        /// </summary>
        /// <returns></returns>
        internal int GetFeatureType()
        {
            // The four type codes are combined into a feature definition so the result can be
            // compared with a tolerance feature's index.
            int nFeatureType = m_Feature.GetFeatureType();
            int nFeatureSubType = m_Feature.GetFeatureSubType();
            int nFeatureShapeType = m_Feature.GetFeatureShapeType();
            int nFeatureCatalogType = m_Feature.GetFeatureCatalogType();
            CWFeatureDefinition objFeatureDefinition = new CWFeatureDefinition(nFeatureType, nFeatureSubType, nFeatureShapeType, nFeatureCatalogType);
            int nFeatureIndex = (int)objFeatureDefinition.GetFeatureIndex();
            return nFeatureIndex;
        }

        /// <summary>
        /// This method sets the strategy to the feature
        /// </summary>
        /// <param name="strStrategy"></param>
        internal void UpdateSyvaLiaFeatureStrategy(string strStrategy)
        {
            // A pair without a feature is skipped rather than failing the whole band run.
            if (null == m_Feature)
            {
                return;
            }
            m_Feature.SetFeatAttribute(strStrategy);
        }

        /// <summary>
        /// This method moves the feature from machine to mean by using the tolerance mean
        /// </summary>
        /// <param name="dConversionFactor"></param>
        internal void ProcessMachineToMean(double dConversionFactor)
        {
            // A pair without a feature is skipped, as in the strategy update.
            if (null == m_TolerancePMIData || null == m_Feature)
            {
                return;
            }
            double dToleranceMean = m_TolerancePMIData.GetToleranceMean();
            // The mean is divided by the conversion factor, so with a factor of 25.4 a mean of
            // 0.0508 becomes 0.002.
            double dConvertedMean = dToleranceMean / dConversionFactor;
            // The text form keeps at most four decimals, so 0.00254 is passed as "0.0025" while
            // the numeric value keeps full precision.
            string strConvertedMean = dConvertedMean.ToString("0.####");
            m_Feature.ProcessForMachineToMean(dConvertedMean, strConvertedMean);
        }

        #endregion

        CWSyvaLiaFeature m_Feature;
        CWTolerancePMIData m_TolerancePMIData;
    }


}
