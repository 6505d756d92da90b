/*
 * Reads tolerance data from the active SolidWorks model and pairs each tolerance value with the
 * faces it applies to. UpdateTolerancePMIDataList empties the cached list and then reads two
 * sources in turn: DimXpert annotations obtained through CWSolidWorksTBMManager, and ordinary
 * annotations that are display dimensions. An entry is added only when both a tolerance value and
 * a non-null face list were obtained, and that face list may be empty. GetTolerancePMIDataList
 * appends the cached entries to a caller's list without touching the model. CWToleranceValue
 * stores five numbers and derives a range and a mean from them.
 */
using System.Collections.Generic;
using swconst = SolidWorks.Interop.swconst;
using swdimxpert = SolidWorks.Interop.swdimxpert;
using sldworks = SolidWorks.Interop.sldworks;

namespace SWClient
{
    /// <summary>
    /// Holds the most recent read of the model; callers must run UpdateTolerancePMIDataList before
    /// GetTolerancePMIDataList, or they receive nothing.
    /// </summary>
    class CWTolerancePMIDataReader
    {
        /// <summary>
        /// Stays empty until UpdateTolerancePMIDataList runs, and is rebuilt from scratch on each
        /// update.
        /// </summary>
        private List<CWTolerancePMIData> m_TolerancePMIDataList;

        #region Constructor

        public CWTolerancePMIDataReader()
        {
            this.m_TolerancePMIDataList = new List<CWTolerancePMIData>();
        }

        #endregion Constructor

        #region Get Data

        /// <summary>
        /// Appends to whatever the caller's list already holds, so passing the same list twice
        /// doubles its entries; a null argument is replaced with a new list, which the ref
        /// parameter hands back.
        /// </summary>
        public void GetTolerancePMIDataList(ref List<CWTolerancePMIData> lstTolerancePMIData)
        {
            if (lstTolerancePMIData == null)
            {
                lstTolerancePMIData = new List<CWTolerancePMIData>();
            }
            lstTolerancePMIData.AddRange(this.m_TolerancePMIDataList);
        }

        #endregion Get Data

        #region Update Data

        public void UpdateTolerancePMIDataList()
        {
            // Clearing first keeps repeated updates from stacking earlier results on top of new
            // ones.
            this.m_TolerancePMIDataList.Clear();
            this.ReadTolerancePMIData();
        }

        #endregion Update Data

        /// <summary>
        /// DimXpert entries always come before plain annotation entries in the list.
        /// </summary>
        private void ReadTolerancePMIData()
        {
            this.ReadDimXpertData();
            this.ReadAnnotationData();
        }

        private void ReadDimXpertData()
        {
            object[] aDimXpertAnnos = null;
            // The returned count, not the array length, bounds the loop below.
            int iDimXpertAnnos = CWSolidWorksTBMManager.GetDimXpertAnnotations(ref aDimXpertAnnos);
            if (aDimXpertAnnos == null)
            {
                return;
            }

            swdimxpert.DimXpertAnnotation oDimXpertAnno = null;
            for (long iAnno = 0; iAnno < iDimXpertAnnos; iAnno++)
            {
                oDimXpertAnno = (swdimxpert.DimXpertAnnotation)aDimXpertAnnos[iAnno];
                if (oDimXpertAnno != null)
                {
                    CWToleranceValue oToleranceValue = null;
                    // Leaves oToleranceValue null for unsupported annotation types, and that skips
                    // the face lookup entirely.
                    this.GetToleranceValue(ref oDimXpertAnno, ref oToleranceValue);
                    if (oToleranceValue != null)
                    {
                        List<sldworks.Face2> lstEntities = null;
                        this.GetToleranceEntityList(ref oDimXpertAnno, ref lstEntities);
                        if (lstEntities != null)
                        {
                            CWTolerancePMIData tolerancePMIData = new CWTolerancePMIData(ref lstEntities, ref oToleranceValue);
                            this.m_TolerancePMIDataList.Add(tolerancePMIData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts DimXpert distance-between (101), diameter (109), length (110) and width (112);
        /// radius (111) has a case but stays false, and every other type falls through to false.
        /// </summary>
        private bool IsDimXpertAnnotationTypeSupported(swdimxpert.swDimXpertAnnotationType_e eAnnotationType)
        {
            bool bIsSupported = false;
            switch (eAnnotationType)
            {
                case swdimxpert.swDimXpertAnnotationType_e.swDimXpertDimTol_DistanceBetween:
                    bIsSupported = true;
                    break;

                case swdimxpert.swDimXpertAnnotationType_e.swDimXpertDimTol_Diameter:
                    bIsSupported = true;
                    break;

                case swdimxpert.swDimXpertAnnotationType_e.swDimXpertDimTol_Length:
                    bIsSupported = true;
                    break;

                case swdimxpert.swDimXpertAnnotationType_e.swDimXpertDimTol_Radius:
                    break;

                case swdimxpert.swDimXpertAnnotationType_e.swDimXpertDimTol_Width:
                    bIsSupported = true;
                    break;
            }

            return bIsSupported;
        }

        /// <summary>
        /// Leaves objEntityList untouched, null in the caller, when the annotation has no feature
        /// or the feature returns no faces; an empty face array still yields an empty list.
        /// </summary>
        private void GetToleranceEntityList(ref swdimxpert.DimXpertAnnotation objDimXpertAnnotation, ref List<sldworks.Face2> objEntityList)
        {
            object[] aChildEntities = null;
            swdimxpert.DimXpertFeature oDimXpertFeature = null;
            oDimXpertFeature = objDimXpertAnnotation.Feature;
            if (oDimXpertFeature != null)
            {
                aChildEntities = (object[])oDimXpertFeature.GetFaces();
            }
            if (aChildEntities == null)
            {
                return;
            }

            objEntityList = new List<sldworks.Face2>();
            // GetUpperBound is the last valid index, so the loop needs <= to include it.
            for (int iEntity = 0; iEntity <= aChildEntities.GetUpperBound(0); iEntity++)
            {
                sldworks.Face2 oFace2 = (sldworks.Face2)(aChildEntities[iEntity]);
                objEntityList.Add(oFace2);
            }
        }

        /// <summary>
        /// Leaves the output null on a null annotation or an unsupported type; otherwise it always
        /// builds a value.
        /// </summary>
        private void GetToleranceValue(ref swdimxpert.DimXpertAnnotation objDimXpertAnnotation, ref CWToleranceValue objToleranceValue)
        {
            if (objDimXpertAnnotation == null)
            {
                return;
            }

            swdimxpert.swDimXpertAnnotationType_e eAnno = objDimXpertAnnotation.Type;
            bool bIsAnnotationTypeSupported = this.IsDimXpertAnnotationTypeSupported(eAnno);
            if (bIsAnnotationTypeSupported == false)
            {
                return;
            }

            swdimxpert.DimXpertDimensionTolerance oDimTolerance = (swdimxpert.DimXpertDimensionTolerance)objDimXpertAnnotation;
            if (oDimTolerance == null)
            {
                return;
            }

            double dLowerTolerance = 0.0;
            double dUpperTolerance = 0.0;
            double dNominalValue = 0.0;
            double dPlusTolerance = 0.0;
            double dMinusTolerance = 0.0;
            // Nominal and both limits are read for every supported type and passed on unscaled,
            // unlike the annotation path, which multiplies by 1000.
            dNominalValue = oDimTolerance.GetNominalValue();
            oDimTolerance.GetUpperAndLowerLimit(ref dUpperTolerance, ref dLowerTolerance);
            swdimxpert.swDimXpertDimensionToleranceType_e DimTolType = oDimTolerance.DimensionType;
            // Plus and minus are read only for the plus-minus-no-nominal type; for every other
            // type they stay 0, and the range and mean then come from the limits.
            if (swdimxpert.swDimXpertDimensionToleranceType_e.swDimXpertDimTolType_PlusMinusNoNominal == DimTolType)
            {
                oDimTolerance.GetPlusAndMinusTolerance(ref dPlusTolerance, ref dMinusTolerance);
            }

            // Argument order is lower, upper, nominal, plus, minus.
            objToleranceValue = new CWToleranceValue(dLowerTolerance, dUpperTolerance, dNominalValue, dPlusTolerance, dMinusTolerance);
        }

        /// <summary>
        /// Skips DimXpert annotations, which reach the list through ReadDimXpertData, and dangling
        /// annotations; every other annotation goes through the same value-then-faces check as the
        /// DimXpert path.
        /// </summary>
        private void ReadAnnotationData()
        {
            object[] aAnnotations = null;
            int iAnnotations = this.GetAnnotations(ref aAnnotations);
            if (aAnnotations == null)
            {
                return;
            }

            sldworks.Annotation oAnnotation = null;
            for (long iAnno = 0; iAnno < iAnnotations; iAnno++)
            {
                oAnnotation = (sldworks.Annotation)aAnnotations[iAnno];
                if (oAnnotation != null)
                {
                    bool bIsDimXpertAnno = oAnnotation.IsDimXpert();
                    if (false == bIsDimXpertAnno)
                    {
                        bool bIsDanglingAnnotation = oAnnotation.IsDangling();
                        if (false == bIsDanglingAnnotation)
                        {
                            CWToleranceValue oToleranceValue = null;
                            this.GetToleranceValue(ref oAnnotation, ref oToleranceValue);
                            if (oToleranceValue != null)
                            {
                                List<sldworks.Face2> lstEntities = null;
                                this.GetToleranceEntityList(ref oAnnotation, ref lstEntities);
                                if (lstEntities != null)
                                {
                                    CWTolerancePMIData tolerancePMIData = new CWTolerancePMIData(ref lstEntities, ref oToleranceValue);
                                    this.m_TolerancePMIDataList.Add(tolerancePMIData);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only diameter and linear display dimensions are accepted; angular, radial and all other
        /// types return false.
        /// </summary>
        private bool IsAnnotationDisplayDimensionTypeSupported(int iDisplayDimensionType)
        {
            bool bIsSupported = false;
            switch (iDisplayDimensionType)
            {
                case (int)swconst.swDimensionType_e.swDiameterDimension:
                    bIsSupported = true;
                    break;

                case (int)swconst.swDimensionType_e.swLinearDimension:
                    bIsSupported = true;
                    break;
            }
            return bIsSupported;
        }

        /// <summary>
        /// A count of 0 or less, or a missing type array, leaves the caller's list null so no entry
        /// is made. Otherwise only entities whose parallel type code is a face are kept, so an
        /// annotation attached only to edges yields an empty list and still produces an entry.
        /// </summary>
        private void GetToleranceEntityList(ref sldworks.Annotation objAnnotation, ref List<sldworks.Face2> objEntityList)
        {
            if (objAnnotation == null)
            {
                return;
            }

            int iEntity = objAnnotation.GetAttachedEntityCount3();
            if (0 >= iEntity)
            {
                return;
            }

            int[] aEntTypes = null;
            object[] aEntities = (object[])objAnnotation.GetAttachedEntities3();
            aEntTypes = (int[])objAnnotation.GetAttachedEntityTypes();
            if (aEntTypes == null)
            {
                return;
            }

            objEntityList = new List<sldworks.Face2>();
            for (int iEntityIndex = 0; iEntityIndex < iEntity; iEntityIndex++)
            {
                if (aEntTypes[iEntityIndex] == (int)swconst.swSelectType_e.swSelFACES)
                {
                    sldworks.Face2 oFace2 = (sldworks.Face2)(aEntities[iEntityIndex]);
                    objEntityList.Add(oFace2);
                }
            }
        }

        /// <summary>
        /// Follows the chain annotation, display dimension, first dimension, tolerance, and stops
        /// with a null output at the first link that is missing or unsupported. Only plus and minus
        /// are filled here; lower, upper and nominal stay 0.
        /// </summary>
        private void GetToleranceValue(ref sldworks.Annotation objAnnotation, ref CWToleranceValue objToleranceValue)
        {
            if (objAnnotation == null)
            {
                return;
            }
            int iAnnoType = objAnnotation.GetType();
            if ((int)swconst.swAnnotationType_e.swDisplayDimension != iAnnoType)
            {
                return;
            }
            sldworks.DisplayDimension oDisplayDimension = (sldworks.DisplayDimension)objAnnotation.GetSpecificAnnotation();
            if (oDisplayDimension == null)
            {
                return;
            }

            int iDisplayDimensionType = oDisplayDimension.Type2;
            bool bIsDispDimTypeSupported = this.IsAnnotationDisplayDimensionTypeSupported(iDisplayDimensionType);
            if (bIsDispDimTypeSupported == false)
            {
                return;
            }

            sldworks.Dimension oDimension = null;
            // Index 0 is the display dimension's first, and here only, dimension.
            oDimension = oDisplayDimension.GetDimension2(0);
            if (oDimension == null)
            {
                return;
            }

            oDimension.GetToleranceType();
            sldworks.DimensionTolerance oDimTolerance = null;
            oDimTolerance = oDimension.Tolerance;
            if (oDimTolerance == null)
            {
                return;
            }

            int dimTolType= oDimTolerance.Type;
            double dLowerTolerance = 0.0;
            double dUpperTolerance = 0.0;
            double dNominalValue = 0.0;
            double dPlusTolerance = 0.0;
            double dMinusTolerance = 0.0;
            double dMaxTol = 0.0;
            double dMinTol = 0.0;
            int iRetVal1 = oDimTolerance.GetMaxValue2(out dMaxTol);
            int iRetVal2 = oDimTolerance.GetMinValue2(out dMinTol);
            // The code counts a return of 0 as success; it continues if either call succeeded and
            // returns only when both fail.
            if (!((0 == iRetVal1) || (0 == iRetVal2)))
            {
                return;
            }

            // Values are multiplied by 1000; for example, a max of 0.0001 becomes a plus of 0.1.
            if (0 == iRetVal1)
            {
                dPlusTolerance = dMaxTol * 1000;
                // With only the max available on a symmetric tolerance, minus mirrors it: a max of
                // 0.0001 gives +0.1 and -0.1.
                if ((int)swconst.swTolType_e.swTolSYMMETRIC == dimTolType)
                {
                    dMinusTolerance = -1 * (dMaxTol * 1000);
                }
            }
            // Runs after the max block, so when both calls succeed on a symmetric tolerance, plus
            // is reset to the negated min; a min of -0.0001 gives +0.1 and -0.1.
            if (0 == iRetVal2)
            {
                dMinusTolerance = dMinTol * 1000;
                if ((int)swconst.swTolType_e.swTolSYMMETRIC == dimTolType)
                {
                    dPlusTolerance = -1 * (dMinTol * 1000);
                }
            }

            objToleranceValue = new CWToleranceValue(dLowerTolerance, dUpperTolerance, dNominalValue, dPlusTolerance, dMinusTolerance);
        }

        /// <summary>
        /// Returns the annotation count of the active document and fills the array only when that
        /// count is positive. If the application, document or extension is missing, it returns 0
        /// and leaves the array as passed, which is null from the caller.
        /// </summary>
        private int GetAnnotations(ref object[] vAnnotations)
        {
            int iAnno = 0;
            sldworks.ISldWorks oSldWorks = CWSolidWorksTBMManager.GetSolidWorksApp();
            if (oSldWorks == null)
            {
                return iAnno;
            }

            sldworks.ModelDoc2 oModelDoc = oSldWorks.IActiveDoc2;
            if (oModelDoc == null)
            {
                return iAnno;
            }

            sldworks.ModelDocExtension oModelDocExt = null;
            oModelDocExt = oModelDoc.Extension;
            if (oModelDocExt == null)
            {
                return iAnno;
            }

            iAnno = oModelDocExt.GetAnnotationCount();
            if (0 >= iAnno)
            {
                return iAnno;
            }

            vAnnotations = (object[])oModelDocExt.GetAnnotations();
            return iAnno;
        }
    }

    /// <summary>
    /// Immutable after construction; only the limits, the range and the mean are exposed for
    /// reading.
    /// </summary>
    public class CWToleranceValue
    {
        #region Data Memebers

        private double m_dLowerTolerance;
        private double m_dUpperTolerance;
        private double m_dNominalValue;
        private double m_dPlusTolerance;
        private double m_dMinusTolerance;

        #endregion Data Memebers

        #region Constructor/Destructor

        public CWToleranceValue(double dLowerTolerance, double dUpperTolerance, double dNominalValue, double dPlusTolerance, double dMinusTolerance)
        {
            this.m_dLowerTolerance = dLowerTolerance;
            this.m_dUpperTolerance = dUpperTolerance;
            this.m_dNominalValue = dNominalValue;
            this.m_dPlusTolerance = dPlusTolerance;
            this.m_dMinusTolerance = dMinusTolerance;
        }

        /// <summary>
        /// Copies the private fields of another instance, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public CWToleranceValue(ref CWToleranceValue objToleranceValue)
        {
            this.m_dLowerTolerance = objToleranceValue.m_dLowerTolerance;
            this.m_dUpperTolerance = objToleranceValue.m_dUpperTolerance;
            this.m_dNominalValue = objToleranceValue.m_dNominalValue;
            this.m_dPlusTolerance = objToleranceValue.m_dPlusTolerance;
            this.m_dMinusTolerance = objToleranceValue.m_dMinusTolerance;
        }
        #endregion Constructor/Destructor

        /// <summary>
        /// Uses exact equality on all five doubles, so values that differ only by rounding compare
        /// unequal.
        /// </summary>
        public bool Compare(CWToleranceValue objToleranceValue)
        {
            if ((this.m_dLowerTolerance == objToleranceValue.m_dLowerTolerance) &&
                (this.m_dUpperTolerance == objToleranceValue.m_dUpperTolerance) &&
                (this.m_dNominalValue == objToleranceValue.m_dNominalValue) &&
                (this.m_dPlusTolerance == objToleranceValue.m_dPlusTolerance) &&
                (this.m_dMinusTolerance == objToleranceValue.m_dMinusTolerance))
            {
                return true;
            }

            return false;
        }

        public double GetLowerToleranceVal()
        {
            return this.m_dLowerTolerance;
        }

        public double GetUpperToleranceVal()
        {
            return this.m_dUpperTolerance;
        }

        /// <summary>
        /// Prefers upper minus lower and falls back to plus minus minus only when the first gives
        /// 0. Upper 10.1 and lower 9.95 give 0.15; an annotation value with zero limits and
        /// +0.1/-0.05 also gives 0.15; all zeros give 0.
        /// </summary>
        public double GetToleranceRange()
        {
            double dToleranceRange = 0.0;
            double dTol1 = this.m_dUpperTolerance - this.m_dLowerTolerance;
            if (0.0 != dTol1)
            {
                dToleranceRange = dTol1;
            }
            double dTol2 = this.m_dPlusTolerance - this.m_dMinusTolerance;
            if ((0.0 == dToleranceRange) && (0.0 != dTol2))
            {
                dToleranceRange = dTol2;
            }
            return dToleranceRange;
        }

        /// <summary>
        /// Uses plus plus minus first, otherwise the offsets of the two limits from nominal, then
        /// divides the sum by 2. For example, +0.1/-0.05 gives 0.05 / 2 = 0.025.
        /// </summary>
        public double GetToleranceMean()
        {
            double dToleranceMean = 0.0;
            double dTol1 = this.m_dPlusTolerance + this.m_dMinusTolerance;
            if (0.0 != dTol1)
            {
                dToleranceMean = dTol1;
            }

            // Limit path example: nominal 10, upper 10.1 and lower 9.95 give 0.1 + (-0.05) = 0.05.
            // A symmetric ±0.1 sums to 0 in both forms, so the mean is 0.
            double dTol2 = (this.m_dUpperTolerance - this.m_dNominalValue) + (this.m_dLowerTolerance - this.m_dNominalValue);
            if ((0.0 == dToleranceMean) && (0.0 != dTol2))
            {
                dToleranceMean = dTol2;
            }
            // The halving happens even when both sums were 0, and the result then stays 0.
            dToleranceMean /= 2;
            return dToleranceMean;
        }
    }
}
