/*
 * Converts text names, as read from configuration, into SyvaLia enum values returned as ints, and
 * picks a default catalog number from a volume type and shape pair. The subtype lookup depends on
 * the feature type found first, and only milling subtypes are resolved.
 * CWSyvaLiaFeature.GetFeatureCatalogType uses the catalog table, and its result is meant to line
 * up with the catalog checks in CWFeatureDefinition.GetFeatureIndex.
 */
using SYVALIALib;
using SolidWorks.Interop.sldworks;

namespace CWClient
{
    /// <summary>
    /// Maps text names from configuration to SyvaLia enum values, returned as ints.
    /// </summary>
    public static class SyvaLiaUtility
    {
        /// <summary>
        /// Matching is exact and case-sensitive; "mill", null or any unlisted name gives
        /// CW_FEAT_TYPE_NONE. The name "WRAP" maps to the C-axis feature type.
        /// </summary>
        public static int GetFeatureType(string  strFeatureType)
        {
            CWFeatType_e  eFeatureType = CWFeatType_e.CW_FEAT_TYPE_NONE;

            if(strFeatureType == "MILL")
            {
                eFeatureType = CWFeatType_e.CW_FEAT_TYPE_MILL; 
            }
            else if(strFeatureType == "TURN")
            {
                eFeatureType = CWFeatType_e.CW_FEAT_TYPE_TURN; 
            }
            else if(strFeatureType == "WRAP")
            {
                eFeatureType = CWFeatType_e.CW_FEAT_TYPE_CAXIS; 
            }
            else if(strFeatureType == "WIREEDM")
            {
                eFeatureType = CWFeatType_e.CW_FEAT_TYPE_WIREEDM; 
            }
            return (int)eFeatureType;
          
        }

        /// <summary>
        /// The feature type must be given as an int, such as the result of GetFeatureType. For
        /// example, GetFeatureSubType(GetFeatureType("MILL"), "POCKET") yields the POCKET volume
        /// value, while any non-mill type returns 0 without looking at the name.
        /// </summary>
        public static int GetFeatureSubType(int iFeatureType, string  strFeatureSubType)
        {
            CWFeatType_e  eFeatureType = (CWFeatType_e)iFeatureType;
            int iFeatureSubType = 0;
            
            
            if(eFeatureType== CWFeatType_e.CW_FEAT_TYPE_MILL)
            {
                iFeatureSubType = GetMillFeatureSubType(strFeatureSubType);
            }
          
            return iFeatureSubType;
          
        }

        
        /// <summary>
        /// Twelve exact, case-sensitive names are recognised; anything else, including null, gives
        /// CW_UNKNOWN_VOLUME. The hole variants are spelled "HOLECTRSUNK" and "HOLECTRBORE".
        /// </summary>
        public static int GetMillFeatureSubType(string strFeatureSubType)
        {
            CWVolumeType_e  eFeatureSubType = CWVolumeType_e.CW_UNKNOWN_VOLUME;
            
            if(strFeatureSubType == "HOLE")
            {
                eFeatureSubType = CWVolumeType_e.CW_HOLE_VOLUME; 
            }
            else if(strFeatureSubType == "POCKET")
            {
                eFeatureSubType = CWVolumeType_e.CW_POCKET_VOLUME; 
            }
            else if(strFeatureSubType == "BOSS")
            {
                eFeatureSubType = CWVolumeType_e.CW_BOSS_VOLUME; 
            }
            else if(strFeatureSubType == "SLOT")
            {
                eFeatureSubType = CWVolumeType_e.CW_SLOT_VOLUME; 
            }
            else if(strFeatureSubType == "SLAB")
            {
                eFeatureSubType = CWVolumeType_e.CW_SLAB_VOLUME; 
            }
            else if(strFeatureSubType == "OPENPOCKET")
            {
                eFeatureSubType = CWVolumeType_e.CW_OPENPOCKET_VOLUME; 
            }
            else if(strFeatureSubType == "WORKPIECE")
            {
                eFeatureSubType = CWVolumeType_e.CW_WORKPIECE_VOLUME; 
            }
            else if(strFeatureSubType == "3AXIS")
            {
                eFeatureSubType = CWVolumeType_e.CW_3AXIS_VOLUME; 
            }
            else if(strFeatureSubType == "HOLECTRSUNK")
            {
                eFeatureSubType = CWVolumeType_e.CW_HOLECTRSUNK_VOLUME; 
            }
            else if(strFeatureSubType == "HOLECTRBORE")
            {
                eFeatureSubType = CWVolumeType_e.CW_HOLECTRBORE_VOLUME; 
            }
            else if(strFeatureSubType == "MULTISTEP")
            {
                eFeatureSubType = CWVolumeType_e.CW_MULTISTEP_VOLUME; 
            }
            else if(strFeatureSubType == "MULTIFACE")
            {
                eFeatureSubType = CWVolumeType_e.CW_MULTIFACE_VOLUME; 
            }
           
            return (int)eFeatureSubType;
          
        }

       

        /// <summary>
        /// Maps volume type and shape to a catalog number, first match wins; CWSyvaLiaFeature reads
        /// its own catalog through it. The repeated slot branches mean the corner slot catalogs are
        /// never produced, and unlisted pairs give 0.
        /// </summary>
        public static int  GetDefaultFeatureCatalogType(int nFeatureSubType, int nFeatureShapeType)
        {
            // Holes of all three kinds get CW_FEAT_UNKNOWN, which is exactly what GetFeatureIndex
            // requires for them.
            int nFeatCatalogType = 0;
            if (nFeatureSubType == (int)CWVolumeType_e.CW_HOLE_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_CIRCULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_UNKNOWN;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_HOLECTRSUNK_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_CIRCULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_UNKNOWN;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_HOLECTRBORE_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_CIRCULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_UNKNOWN;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_POCKET_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_RECTANGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_PKT_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_POCKET_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_CIRCULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_PKT_CIRC;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_POCKET_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_IRREGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_PKT_IRR;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_SLOT_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_RECTANGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_SLOT_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_SLOT_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_IRREGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_SLOT_IRR;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_SLOT_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_RECTANGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_SLOT_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_IRREGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_IRR;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_BOSS_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_CIRCULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_BOSS_CIRC;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_BOSS_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_IRREGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_BOSS_IRR;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_BOSS_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_RECTANGULAR_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_BOSS_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_POCKET_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_OBROUND_SHAPE)
            {
                // Obround pockets and bosses are given the rectangular catalogs, which is the
                // pairing GetFeatureIndex expects for its obround branches.
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_PKT_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_BOSS_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_OBROUND_SHAPE)
            {
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_BOSS_RECT;
            }
            else if (nFeatureSubType == (int)CWVolumeType_e.CW_OPENPOCKET_VOLUME && nFeatureShapeType == (int)CWShapeType_e.CW_UNKNOWN_SHAPE)
            {
                // An open pocket needs the unknown shape to get its own catalog; an open pocket
                // with any other shape falls through to 0.
                nFeatCatalogType = (int)CWFeatureCatalog_e.CW_FEAT_OPENPKT;
            }
            return nFeatCatalogType;
        }
    }
}
