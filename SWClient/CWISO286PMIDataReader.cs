/*
 * Rebuilds a cache of ISO 286 fit records from the active document's DimXpert annotations and
 * hands its entries to callers. UpdateISO286PMIDataList clears the cache and rescans it.
 * GetISO286PMIDataList only appends what the last scan found, so before any update it adds
 * nothing. Each supported dimension tolerance yields one record that pairs its nominal value and
 * fit code with the faces of its DimXpert feature.
 */
namespace SWClient
{
    using System.Collections.Generic;
    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swdimxpert;

    internal class CWISO286PMIDataReader
    {
        /// <summary>
        /// Filled only by ReadISO286PMIData; callers receive the same record objects, not copies.
        /// </summary>
        private List<CWISO286PMIData> m_ISO286PMIDataList;

        public CWISO286PMIDataReader()
        {
            m_ISO286PMIDataList = new List<CWISO286PMIData>();
        }

        public void GetISO286PMIDataList(ref List<CWISO286PMIData> lstISO286PMIData)
        {
            if (0 > m_ISO286PMIDataList.Count)
                return;

            // Appends rather than replaces, so calling twice with the same list duplicates every
            // record.
            lstISO286PMIData.AddRange(m_ISO286PMIDataList);
        }

        public void UpdateISO286PMIDataList()
        {
            if (0 < m_ISO286PMIDataList.Count)
            {
                m_ISO286PMIDataList.Clear();
            }
            
            ReadISO286PMIData();
        }

        private void ReadISO286PMIData()
        {
            object[] vDxAnnotations = null;
            // The returned count, not the array length, bounds the loop below.
            int iAnnotationsCount = CWSolidWorksTBMManager.GetDimXpertAnnotations(ref vDxAnnotations);
            if (null == vDxAnnotations)
            {
                return;
            }

            DimXpertAnnotation objDimXpertAnnotation = null;
            for (long i = 0; i < iAnnotationsCount; i++)
            {
                objDimXpertAnnotation = (DimXpertAnnotation)vDxAnnotations[i];
                if (null != objDimXpertAnnotation)
                {
                    swDimXpertAnnotationType_e annotationType = objDimXpertAnnotation.Type;
                    // Only distance-between, diameter, length and width tolerances pass; every
                    // other DimXpert type is skipped before the cast to a dimension tolerance.
                    if (IsDimXpertAnnotationTypeSupported(annotationType))
                    {
                        DimXpertDimensionTolerance objDimTol = (DimXpertDimensionTolerance)objDimXpertAnnotation;
                        if (null != objDimTol)
                        {
                            double dDiameter = 0.0;
                            dDiameter = objDimTol.GetNominalValue();
                            string strDesignation = "";
                            strDesignation = objDimTol.LimitsAndFitsCode;

                            List<Face2> entityList = null;
                            // entityList stays null when the annotation has no feature or the
                            // feature reports no faces, and then no record is made.
                            GetToleranceEntityList(ref objDimXpertAnnotation, ref entityList); 
                            
                            if (null != entityList)
                            {

                                CWISO286PMIData objISO286PMIData = new CWISO286PMIData(ref entityList, strDesignation, dDiameter);
                                m_ISO286PMIDataList.Add(objISO286PMIData);
                            }
                        }
                    }
                }
            }
        }

        private void GetToleranceEntityList(ref DimXpertAnnotation objDimXpertAnnotation, ref List<Face2> objEntityList)
        {
            object[] vSwFaces = null;
            DimXpertFeature objDXFeature = null;

            objDXFeature = objDimXpertAnnotation.Feature;
            if (null != objDXFeature)
            {
                vSwFaces = (object[])objDXFeature.GetFaces();

            }

            if (null == vSwFaces)
            {
                return;
            }

            objEntityList = new List<Face2>();
            // GetUpperBound(0) is the last valid index, hence <=; a one-face array runs once with
            // i = 0.
            for (int i = 0; i <= vSwFaces.GetUpperBound(0); i++)
            {
                Face2 objFace = (Face2)vSwFaces[i];
                objEntityList.Add(objFace);
            }
        }

        private bool IsDimXpertAnnotationTypeSupported(swDimXpertAnnotationType_e eAnnotationType)
        {
            bool bIsISO286PMIDataSupported = false;

            switch (eAnnotationType)
            {
                // These four types fall through to the same true branch; all others leave the
                // result false.
                case swDimXpertAnnotationType_e.swDimXpertDimTol_DistanceBetween:
                case swDimXpertAnnotationType_e.swDimXpertDimTol_Diameter:
                case swDimXpertAnnotationType_e.swDimXpertDimTol_Length:
                case swDimXpertAnnotationType_e.swDimXpertDimTol_Width:
                    bIsISO286PMIDataSupported = true;
                    break;

                default:
                    // do nothing
                    break;
            }                        

            return bIsISO286PMIDataSupported;
        }
    }
}
