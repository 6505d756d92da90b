/*
 * Scans every annotation in the active document for attached, non-DimXpert surface finish symbols.
 * It caches one record for each symbol that carries a nonzero roughness or production method
 * value. UpdateSurfaceFinishPMIDataList creates or clears the cache, then ReadSurfaceFinishPMIData
 * walks the annotations. GetSurfaceFinishValue parses the symbol's text fields and
 * GetSurfaceFinishEntityList collects its attached faces. GetSurfaceFinishPMIDataList appends the
 * cached records to the caller's list.
 */
namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swconst;
    using System.Collections.Generic;
    using System;
    using System.Globalization;

    internal class CWSurfaceFinishPMIDataReader
    {
        /// <summary>
        /// Stays null until the first update call creates it.
        /// </summary>
        private List<CWSurfaceFinishPMIData> m_SurfaceFinishPMIDataList;

        /// <summary>
        /// Needs at least one prior UpdateSurfaceFinishPMIDataList call, because the list is
        /// created there and AddRange throws on null.
        /// </summary>
        public void GetSurfaceFinishPMIDataList(ref List<CWSurfaceFinishPMIData> lstSurfaceFinishPMIData)
        {
            lstSurfaceFinishPMIData.AddRange(m_SurfaceFinishPMIDataList);
        }

        public void UpdateSurfaceFinishPMIDataList()
        {
            if (null == m_SurfaceFinishPMIDataList)
            {
                m_SurfaceFinishPMIDataList = new List<CWSurfaceFinishPMIData>();
            }

            m_SurfaceFinishPMIDataList.Clear();

            ReadSurfaceFinishPMIData();
        }

        private void ReadSurfaceFinishPMIData()
        {
            object[] vAnnotations = null;
            int iAnnotationsCount = GetAnnotations(ref vAnnotations);
            if (null == vAnnotations)
            {
                return;
            }

            Annotation objAnnotation = null;
            for (long i = 0; i < iAnnotationsCount; i++)
            {
                objAnnotation = (Annotation)vAnnotations[i];
                if (null != objAnnotation)
                {
                    // DimXpert annotations are skipped, so only ordinary annotations are read
                    // here.
                    bool isDX = objAnnotation.IsDimXpert();
                    if (!isDX)
                    {
                        bool isDangling = objAnnotation.IsDangling();
                        if (!isDangling) // ignoring dangling note or dangling symbol
                        {
                            // extracting surface finish pmi data
                            CWSurfaceFinishValue objSurfaceFinishVal = null;
                            GetSurfaceFinishValue(ref objAnnotation, ref objSurfaceFinishVal);
                            if (null != objSurfaceFinishVal)
                            {
                                // extracting entity list
                                List<Face2> entityList = null;
                                // Reached only when a value was parsed, so faces are gathered just
                                // for surface finish symbols that carry data.
                                GetSurfaceFinishEntityList(ref objAnnotation, ref entityList);
                                if (null != entityList)
                                {
                                    CWSurfaceFinishPMIData objSurfaceFinishPMIData = new CWSurfaceFinishPMIData(ref entityList, ref objSurfaceFinishVal);
                                    m_SurfaceFinishPMIDataList.Add(objSurfaceFinishPMIData);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void GetSurfaceFinishEntityList(ref Annotation objAnnotation, ref List<Face2> objEntityList)
        {
            if (null == objAnnotation)
            {
                return;
            }

            // A zero or negative count returns early and leaves the caller's list null, so no
            // record is stored.
            int iAttachedEntityCount = objAnnotation.GetAttachedEntityCount3();
            if (0 >= iAttachedEntityCount)
            {
                return;
            }

            int[] eEntityTypes = null;
            object[] vEntities = null;

            vEntities = (object[])objAnnotation.GetAttachedEntities3();
            eEntityTypes = (int[])objAnnotation.GetAttachedEntityTypes();

            if (null == eEntityTypes)
            {
                return;
            }

            // An annotation attached only to edges or other non-face entities still gets an empty,
            // non-null list, and its caller stores a record with no faces.
            objEntityList = new List<Face2>();
            for (int i = 0; i < iAttachedEntityCount; i++)
            {
                // Entities and their types are parallel arrays; index i of each describes the same
                // attachment.
                if (eEntityTypes[i] == (int)swAttachedEntityType_e.swAttachedEntityType_Face)
                {
                    Face2 objFace = (Face2)vEntities[i];
                    objEntityList.Add(objFace);
                }
            }
        }        

        private void GetSurfaceFinishValue(ref Annotation objAnnotation, ref CWSurfaceFinishValue objSurfaceFinishValue)
        {
            if (null == objAnnotation)
            {
                return;
            }
            // GetType here is the SolidWorks annotation type code, not System.Object.GetType;
            // anything other than a surface finish symbol returns with the value left null.
            int annotationType = objAnnotation.GetType();
            // Is it surface finish symbol?
            if ((int)swAnnotationType_e.swSFSymbol != annotationType)
            {
                return;
            }

            SFSymbol objSFSymbol = (SFSymbol)objAnnotation.GetSpecificAnnotation();

            if (null == objSFSymbol)
                return;

            double dMaxRoughness = 0;
            double dMinRoughness = 0;
            double dProductionMethod = 0;

            string strProductionMethod = objSFSymbol.GetText((int)swSFSymbolValues_e.swSFProductionMethodValue);
            if (strProductionMethod != "")
            {
                // TryParse with en-US formatting accepts a period decimal and comma grouping, so
                // "1,000.5" reads as 1000.5; unparsable text leaves the value 0.
                double.TryParse(strProductionMethod, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dProductionMethod);
            }            

            string strMaxRoughness = objSFSymbol.GetText((int)swSFSymbolValues_e.swSFMaximumRoughness);
            if (strMaxRoughness != "")
            {
                double.TryParse(strMaxRoughness, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dMaxRoughness);
            }

            string strMinRoughness = objSFSymbol.GetText((int)swSFSymbolValues_e.swSFMinimumRoughness);
            if (strMinRoughness != "")
            {
                double.TryParse(strMinRoughness, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US").NumberFormat, out dMinRoughness);
            }

            // PMI data is not found - Surface Finish
            if (0.0 == dMaxRoughness && 0.0 == dMinRoughness && 0.0 == dProductionMethod)
            {
                return;
            }

            // For example, a maximum of "3.2" with the other two fields empty passes the check and
            // gives a value of 3.2, 0, 0.
            objSurfaceFinishValue = new CWSurfaceFinishValue(dMaxRoughness, dMinRoughness, dProductionMethod);
        }

        private int GetAnnotations(ref Object[] vAnnotations)
        {
            int annotationsCount = 0;

            ISldWorks swApp = CWSolidWorksTBMManager.GetSolidWorksApp();
            if (null == swApp)
            {
                return annotationsCount;
            }

            ModelDoc2 swModelDoc = swApp.IActiveDoc2;
            if (null == swModelDoc)
            {
                return annotationsCount;
            }

            ModelDocExtension swModDocExt = null;
            swModDocExt = swModelDoc.Extension;

            if (null == swModDocExt) return annotationsCount;

            // The annotation count is returned as the caller's loop bound, although the array
            // comes from a separate call.
            annotationsCount = swModDocExt.GetAnnotationCount();
            // With no annotations the array is never fetched and stays null, which the caller
            // treats as nothing to read.
            if (0 >= annotationsCount)
            {
                return annotationsCount;
            }            

            // Extracting Annotation Object
            vAnnotations = (Object[])swModDocExt.GetAnnotations();

            return annotationsCount;
        }
    }
}
