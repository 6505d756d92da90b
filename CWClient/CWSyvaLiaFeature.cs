/*
 * Wraps one CWFeature and reads or changes it through casts to the SyvaLia milling interfaces. The
 * getters for type, subtype and shape feed CWFeatureDefinition and the catalog lookup in
 * SyvaLiaUtility. The face methods gather wall faces, including those of every child of a pattern
 * feature, into a caller's list. ProcessForMachineToMean collects the feature's unsuppressed
 * finish contour operations, writes a side allowance into each, and renames them. Most methods
 * swallow exceptions and return 0, an empty string or false, so a failed call cannot be told apart
 * from an empty answer.
 */
using System;
using System.Collections.Generic;
using SYVALIALib;
using SolidWorks.Interop.sldworks;

namespace CWClient
{
    public class CWSyvaLiaFeature
    {
        /// <summary>
        /// The wrapped feature is stored as given; every method checks it for null before use.
        /// </summary>
        private CWFeature       m_objCWFeature;

        public CWSyvaLiaFeature(ref CWFeature  objCWFeature)
        {
            m_objCWFeature = objCWFeature;
        }
      
        /// <summary>
        /// The list reference is passed on by ref but is never reassigned, so the faces are
        /// appended to the caller's own list.
        /// </summary>
        public void GetFeatureEntities(IList<Face> objFaces)
        {
            GetFeatureWallFaces(ref objFaces);
        }

        /// <summary>
        /// Any failure reading the type is caught, and the result is then false, the same as for a
        /// non-mill feature.
        /// </summary>
        public bool IsMillFeature()
        { 
            bool bIsMillFeature = false;
            try
            {
                CWFeatType_e eFeatureType = (CWFeatType_e)GetFeatureType();
                if (eFeatureType == CWFeatType_e.CW_FEAT_TYPE_MILL)
                {
                    bIsMillFeature = true;
                }
            }
            catch(Exception ex)
            {
            }
            return bIsMillFeature;
        }

        /// <summary>
        /// A null feature or a failed read both give CW_FEAT_TYPE_NONE as an int.
        /// </summary>
        public int GetFeatureType()
        {
           CWFeatType_e  eFeatureType = CWFeatType_e.CW_FEAT_TYPE_NONE;
           try
            {
                if (m_objCWFeature == null)
                {
                    return (int)eFeatureType;
                }
                eFeatureType = (CWFeatType_e)m_objCWFeature.FeatType;
           }
           catch(Exception ex)
           {
           }
           return (int)eFeatureType;
          
        }

        /// <summary>
        /// Non-mill features return 0 without reading VolumeType, because only the CWMillFeature
        /// cast exposes that property.
        /// </summary>
        public int GetFeatureSubType()
        {
            int nFeatureSubType = 0;
            try
            {
                if (m_objCWFeature == null)
                {
                    return nFeatureSubType;
                }
                if (!IsMillFeature())
                {
                    return nFeatureSubType;
                }
                CWMillFeature objMillFeature = (CWMillFeature)m_objCWFeature;
                if (objMillFeature == null)
                {
                    return nFeatureSubType;
                }

                nFeatureSubType = objMillFeature.VolumeType;
           }
           catch (Exception ex)
           {
           }
           return nFeatureSubType;
        }
        /// <summary>
        /// The strategy name is resolved to an attribute id. An id of 0 is treated as no match, and
        /// the feature's current attribute is then left unchanged.
        /// </summary>
        public void SetFeatAttribute(string strStrategy)
        {
            try
            {
                if (m_objCWFeature == null)
                {
                    return;
                }
                if (!IsMillFeature())
                {
                    return ;
                }
                CWMillFeature objMillFeature = (CWMillFeature)m_objCWFeature;
                if (objMillFeature == null)
                {
                    return ;
                }

                int nAttributeId = objMillFeature.GetTdbIdForAttribute(strStrategy);
                if (nAttributeId != 0)
                {
                    objMillFeature.Attribute = nAttributeId;
                }
                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The name is read through the ICWObject interface; a null feature or any failure gives an
        /// empty string.
        /// </summary>
        public string GetName()
        {
            string strName = "";
            try
            {
                if (m_objCWFeature == null)
                {
                    return strName;
                }

                ICWObject objCWObject =(ICWObject)m_objCWFeature;
                if (objCWObject == null)
                {
                    return strName;
                }

                strName = objCWObject.GetName();
               
            }
            catch (Exception ex)
            {
            }
            return strName;
        }
        /// <summary>
        /// Only a mill feature whose attribute name equals "Thread" exactly, case included, counts.
        /// Any other name, or a failure, gives false.
        /// </summary>
        public bool HasThreadAttribute()
        {
            bool  bHasThreadAttribute = false;
            try
            {
                if (m_objCWFeature == null)
                {
                    return bHasThreadAttribute;
                }

                if (!IsMillFeature())
                {
                    return bHasThreadAttribute;
                }
                
                CWMillFeature objCWMillFeature = (CWMillFeature)m_objCWFeature;
                if (objCWMillFeature == null)
                {
                    return false;
                }

                String strAttribute = "";
                int nAttributeId = 0;
                objCWMillFeature.GetAttribute(out strAttribute, out nAttributeId);
                if (strAttribute == "Thread")
                {
                    return true;
                }
           }
           catch(Exception ex)
           {
           }

           return false;
        }
        /// <summary>
        /// Unlike the other getters this does not check IsMillFeature; a feature that cannot be
        /// cast to CWMillFeature throws, and the outer catch ends the call with nothing added.
        /// </summary>
        public void GetFeatureWallFaces(ref IList<Face> objFaces)
        {
            try
            {

                if (m_objCWFeature == null)
                {
                    return;
                }
                
                CWMillFeature objCWMillFeature = (CWMillFeature)m_objCWFeature;

                // For a pattern feature only the children's wall faces are collected, never the
                // pattern's own. For example, children with 3 and 4 faces append 7 faces in child
                // order.
                bool bIsPatternFeature = objCWMillFeature.IsPatternFeature();
                if (bIsPatternFeature)
                {
                    try
                    {
                        CWPatternFeature objPatternFeature = (CWPatternFeature) objCWMillFeature;
                        ICWDispatchCollection pDispatchCollection = (ICWDispatchCollection) objPatternFeature.IGetEnumChildFeatures();
                        for (int nIndex = 0; nIndex < pDispatchCollection.Count; nIndex++)
                        {

                            CWMillFeature objChildFeature = (CWMillFeature)pDispatchCollection.Item(nIndex);
                            Array arrayFaces = (Array)objChildFeature.GetFeatureWallFaces();
                            if (arrayFaces == null)
                            {
                                continue;
                            }
                            AddFaces(ref objFaces, ref arrayFaces);
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        // A failure partway through the children stops the loop, but faces already
                        // appended stay in the list.
                        return;
                    }
                }

                Array objArrFaces = (Array)objCWMillFeature.GetFeatureWallFaces();
                if (objArrFaces == null)
                {
                    return;
                }
                AddFaces(ref objFaces, ref objArrFaces);
               
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends and never clears, so faces from earlier calls remain. Each element is cast to
        /// Face, and a wrong element type throws here; there is no catch in this method.
        /// </summary>
        [CLSCompliant(false)]
        public void AddFaces(ref IList<Face> ioFaces, ref Array iFaces)
        {
            if (ioFaces == null || iFaces == null)
            {
                return;
            }

            for (int i = 0; i < iFaces.Length; i++)
            {
                Face objFace = (Face)iFaces.GetValue(i);
                ioFaces.Add(objFace);
            }
        }

        /// <summary>
        /// As with the subtype, a non-mill or null feature gives 0 without reading Shape.
        /// </summary>
        public int GetFeatureShapeType()
        {
            int nFeatureShapeType = 0;
            try
            {
                if (m_objCWFeature == null)
                {
                    return nFeatureShapeType;
                }

                if (!IsMillFeature())
                {
                    return nFeatureShapeType;
                }

                CWMillFeature objMillFeature = (CWMillFeature)m_objCWFeature;
                if (objMillFeature == null)
                {
                    return nFeatureShapeType;
                }
                nFeatureShapeType = objMillFeature.Shape;
            }
            catch (Exception ex)
            {
            }
            return nFeatureShapeType;
        }

        /// <summary>
        /// The catalog number for this feature's volume type and shape, from the table in
        /// SyvaLiaUtility.GetDefaultFeatureCatalogType.
        /// </summary>
        public int GetFeatureCatalogType()
        {
            return SyvaLiaUtility.GetDefaultFeatureCatalogType(GetFeatureSubType(), GetFeatureShapeType());
        }

        /// <summary>
        /// Operations are appended to the given list, which is not cleared first. The result is
        /// true whenever the list is non-empty afterwards, so a list that already held entries
        /// gives true even if nothing was added. Exceptions from the operation reads are not caught
        /// here.
        /// </summary>
        public bool GetContourMillOperations(ref List<CWOperation> olistFinishOpers)
        {
            if (olistFinishOpers == null)
            {
                return false;
            }

            if (m_objCWFeature == null)
            {
                return false;
            }

            if (!IsMillFeature())
            {
                return false;
            }

            ICWDispatchCollection pDispatchCollection = (ICWDispatchCollection)m_objCWFeature.GetOperationList();
            if (pDispatchCollection == null)
            {
                return false;
            }

            int iNumOper = pDispatchCollection.Count;
            for (int idx = 0; idx < iNumOper; idx++)
            {
                CWOperation objOper = (CWOperation)pDispatchCollection.Item(idx);
                if (objOper == null)
                {
                    continue;
                }

                // Suppressed operations are skipped before their type is examined.
                if (objOper.Suppressed == true)
                    continue;
                CWBaseOperationTypes_e eOperType = objOper.OpernType;
                // Only contour operations whose catalog type is finish mill are kept, so roughing
                // contours and other operation types are left out.
                if (eOperType == CWBaseOperationTypes_e.CW_MILL_CONTOUR)
                {
                    CWMillOperation objMillOper = (CWMillOperation)objOper;
                    CWOperationsCatalog eCatalogTyp = (CWOperationsCatalog)objMillOper.CatalogType;
                    if (CWOperationsCatalog.CWOPER_FINISH_MILL == eCatalogTyp)
                    {
                        olistFinishOpers.Add(objOper);
                    }
                }
            }

            if (olistFinishOpers.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For pocket features the allowance changes sign before use, so 0.02 becomes -0.02. Other
        /// subtypes keep the sign they were given.
        /// </summary>
        public void ProcessForMachineToMean(double dSideAllowance, string strToleranceMeanString)
        {
            if (m_objCWFeature == null)
            {
                return;
            }
            if (GetFeatureSubType() == (int)CWVolumeType_e.CW_POCKET_VOLUME)
            {
                dSideAllowance = (-1) * dSideAllowance;
            }
            List<CWOperation> listFinishOpers = new List<CWOperation>();
            bool bHasObtained = GetContourMillOperations(ref listFinishOpers);
            if (!bHasObtained)
            {
                return;
            }

            // The allowance is written even when it is 0, but renaming happens only for a non-zero
            // allowance.
            SetSideAllowance(ref listFinishOpers, dSideAllowance);
            foreach (CWOperation objFinishOper in listFinishOpers)
            {
                if(objFinishOper != null && dSideAllowance != 0)
                {
                    try
                    {
                        String strOldOpName = objFinishOper.OperationName;
                        // For example, "Contour1" with mean string "M" becomes
                        // "Contour1_TolMean_M". A second call appends the suffix again.
                        String strNewOpName = strOldOpName + "_TolMean_" + strToleranceMeanString;

                        objFinishOper.OperationName = strNewOpName;
                    }
                    catch(Exception ex)
                    {}
                }
            }
        }

        /// <summary>
        /// Each operation is cast to CWFinishMillOp to reach SideAllow. This method has no catch,
        /// so a failed cast reaches ProcessForMachineToMean's caller.
        /// </summary>
        private void SetSideAllowance(ref List<CWOperation> olistFinishOpers, double iSideAllowance)
        {
            if (olistFinishOpers == null)
            {
                return;
            }
            if (olistFinishOpers.Count <= 0)
            {
                return;
            }

            foreach (CWOperation objOper in olistFinishOpers)
            {
                CWFinishMillOp pFinishMillingOper = (CWFinishMillOp)objOper;
                if (pFinishMillingOper != null)
                {
                    pFinishMillingOper.SideAllow = iSideAllowance;
                }
               
            }
        }
    }
}
