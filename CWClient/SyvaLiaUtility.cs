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
        /// Names are matched exactly and case-sensitively; any other string, including null, gives
        /// CW_FEAT_TYPE_NONE.
        /// </summary>
        public static int GetFeatureType(string  strFeatureType)
        {
            CWFeatType_e  iFeatureType = CWFeatType_e.CW_FEAT_TYPE_NONE;

            if(strFeatureType == "MILL")
            {
                iFeatureType = CWFeatType_e.CW_FEAT_TYPE_MILL; 
            }
            else if(strFeatureType == "TURN")
            {
                iFeatureType = CWFeatType_e.CW_FEAT_TYPE_TURN; 
            }
            else if(strFeatureType == "WRAP")
            {
                // "WRAP" maps to the C-axis feature type.
                iFeatureType = CWFeatType_e.CW_FEAT_TYPE_CAXIS; 
            }
            else if(strFeatureType == "WIREEDM")
            {
                iFeatureType = CWFeatType_e.CW_FEAT_TYPE_WIREEDM; 
            }
            return (int)iFeatureType;
          
        }

        /// <summary>
        /// Only mill features have subtypes here; every other feature type returns 0 whatever the
        /// string is.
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
        /// Exact, case-sensitive name match; unmatched names give CW_UNKNOWN_VOLUME.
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
        /// Same table as CWSyvaLiaFeature.GetFeatureCatalogType for raw values; the two copies
        /// must change together. The repeated subtype 4 branches mean 6 and 7 are never produced,
        /// and unlisted pairs give 0.
        /// </summary>
        public static int  GetDefaultFeatureCatalogType(int nFeatureSubType, int nFeatureShapeType)
        {
            int nFeatCatalogType = 0;
            if (nFeatureSubType == 1 && nFeatureShapeType == 2)
            {
                nFeatCatalogType = 23;
            }
            else if (nFeatureSubType == 9 && nFeatureShapeType == 2)
            {
                nFeatCatalogType = 23;
            }
            else if (nFeatureSubType == 10 && nFeatureShapeType == 2)
            {
                nFeatCatalogType = 23;
            }
            else if (nFeatureSubType == 2 && nFeatureShapeType == 1)
            {
                nFeatCatalogType = 1;
            }
            else if (nFeatureSubType == 2 && nFeatureShapeType == 2)
            {
                nFeatCatalogType = 2;
            }
            else if (nFeatureSubType == 2 && nFeatureShapeType == 3)
            {
                nFeatCatalogType = 3;
            }
            else if (nFeatureSubType == 4 && nFeatureShapeType == 1)
            {
                nFeatCatalogType = 4;
            }
            else if (nFeatureSubType == 4 && nFeatureShapeType == 3)
            {
                nFeatCatalogType = 5;
            }
            else if (nFeatureSubType == 4 && nFeatureShapeType == 1)
            {
                nFeatCatalogType = 6;
            }
            else if (nFeatureSubType == 4 && nFeatureShapeType == 3)
            {
                nFeatCatalogType = 7;
            }
            else if (nFeatureSubType == 3 && nFeatureShapeType == 2)
            {
                nFeatCatalogType = 9;
            }
            else if (nFeatureSubType == 3 && nFeatureShapeType == 3)
            {
                nFeatCatalogType = 10;
            }
            else if (nFeatureSubType == 3 && nFeatureShapeType == 1)
            {
                nFeatCatalogType = 8;
            }
            else if (nFeatureSubType == 2 && nFeatureShapeType == 6)
            {
                nFeatCatalogType = 1;
            }
            else if (nFeatureSubType == 3 && nFeatureShapeType == 6)
            {
                nFeatCatalogType = 8;
            }
            else if (nFeatureSubType == 6 && nFeatureShapeType == 0)
            {
                nFeatCatalogType = 11;
            }
            return nFeatCatalogType;
        }
    }
}
