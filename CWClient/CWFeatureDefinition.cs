/*
 * Holds the four enum values that classify a machining feature (feature type, volume subtype,
 * shape and catalog) and turns them into a single FeatureIndex_e. An instance is built either from
 * raw ints, as returned by the CWSyvaLiaFeature getters and SyvaLiaUtility, or by copying another
 * definition. Compare tests two definitions for an exact match on all four values.
 * GetFeatureDefiningEntities hands the values back as ints. GetFeatureIndex matches the subtype,
 * shape and catalog against a fixed table.
 */
using SYVALIALib;
using SolidWorks.Interop.sldworks;

namespace CWClient
{
    public class CWFeatureDefinition
    {
        /// <summary>
        /// The four values are set only by the constructors and never change afterwards, so an
        /// instance can be shared and compared without copying.
        /// </summary>
        CWFeatType_e m_eFeatureType;
        CWVolumeType_e m_eFeatureSubType;
        CWShapeType_e m_eFeatureShapeType;
        CWFeatureCatalog_e m_eFeatCatalog;

        /// <summary>
        /// Each int is cast to its enum without any range check, so a number with no named member
        /// is stored as is. Such a value makes Compare and GetFeatureIndex fail to match rather
        /// than throw.
        /// </summary>
        public CWFeatureDefinition(int nFeatureType, int nFeatureSubType, int nFeatureShapeType, int nFeatCatalog)
        {
            m_eFeatureType = (CWFeatType_e)nFeatureType;
            m_eFeatureSubType = (CWVolumeType_e)nFeatureSubType;
            m_eFeatureShapeType = (CWShapeType_e)nFeatureShapeType;
            m_eFeatCatalog = (CWFeatureCatalog_e)nFeatCatalog;
        }

        /// <summary>
        /// When the source is null, every field keeps the default zero value of its enum type and
        /// no exception is raised.
        /// </summary>
        public CWFeatureDefinition(CWFeatureDefinition iFeatDefinition)
        {
            if (iFeatDefinition != null)
            {
                m_eFeatureType = iFeatDefinition.m_eFeatureType;
                m_eFeatureSubType = iFeatDefinition.m_eFeatureSubType;
                m_eFeatureShapeType = iFeatDefinition.m_eFeatureShapeType;
                m_eFeatCatalog = iFeatDefinition.m_eFeatCatalog;
            }
        }

        /// <summary>
        /// A null argument gives false. Otherwise all four fields must be equal, including the
        /// feature type that GetFeatureIndex ignores, so a MILL and a TURN definition with the same
        /// subtype, shape and catalog do not match here.
        /// </summary>
        public bool Compare(CWFeatureDefinition iFeatDefinition)
        {
            bool bIsMatching = false;
            if (iFeatDefinition == null)
            {
                return bIsMatching;
            }

            if (m_eFeatureType == iFeatDefinition.m_eFeatureType &&
                m_eFeatureSubType == iFeatDefinition.m_eFeatureSubType &&
                m_eFeatureShapeType == iFeatDefinition.m_eFeatureShapeType &&
                m_eFeatCatalog == iFeatDefinition.m_eFeatCatalog)
            {
                bIsMatching = true;
            }

            return bIsMatching;
        }
        /// <summary>
        /// This reverses the int constructor: passing the four outputs to new
        /// CWFeatureDefinition(...) gives a definition for which Compare returns true against this
        /// one.
        /// </summary>
        public void GetFeatureDefiningEntities(ref int nFeatureType, ref int nFeatureSubType, ref int nFeatureShapeType, ref int nFeatCatalog)
        {
            nFeatureType = (int)m_eFeatureType;
            nFeatureSubType = (int)m_eFeatureSubType;
            nFeatureShapeType = (int)m_eFeatureShapeType;
            nFeatCatalog = (int)m_eFeatCatalog;
        }

        /// <summary>
        /// The branches are tested in order and the first full match of subtype, shape and catalog
        /// wins; m_eFeatureType is never consulted. For example, POCKET volume with OBROUND shape
        /// and catalog CW_FEAT_PKT_RECT fails the rectangular pocket branch on shape and reaches
        /// CW_OBROUND_POCKET_FEATURE.
        /// </summary>
        public FeatureIndex_e GetFeatureIndex()
        {
            FeatureIndex_e iFeatureIndex = FeatureIndex_e.CW_UNKNOWN_FEATURE;

            // The three hole kinds all require a circular shape and catalog CW_FEAT_UNKNOWN, which
            // is the catalog SyvaLiaUtility.GetDefaultFeatureCatalogType assigns to them.
            if (CWVolumeType_e.CW_HOLE_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_CIRCULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_UNKNOWN == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_HOLE_FEATURE;
            }
            else if (CWVolumeType_e.CW_HOLECTRSUNK_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_CIRCULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_UNKNOWN == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_COUNTERSINK_HOLE_FEATURE;
            }
            else if (CWVolumeType_e.CW_HOLECTRBORE_VOLUME == m_eFeatureSubType &&
                    CWShapeType_e.CW_CIRCULAR_SHAPE == m_eFeatureShapeType &&
                    CWFeatureCatalog_e.CW_FEAT_UNKNOWN == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE;
            }
            else if (CWVolumeType_e.CW_POCKET_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_RECTANGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_PKT_RECT == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE;
            }
            else if (CWVolumeType_e.CW_POCKET_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_CIRCULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_PKT_CIRC == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_CIRCULAR_POCKET_FEATURE;
            }
            else if (CWVolumeType_e.CW_POCKET_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_IRREGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_PKT_IRR == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_IREGULAR_WRAPPED_POCKET_FEATURE;
            }
            else if (CWVolumeType_e.CW_SLOT_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_RECTANGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_SLOT_RECT == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_RECTANGULAR_SLOT_FEATURE;
            }
            else if (CWVolumeType_e.CW_SLOT_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_IRREGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_SLOT_IRR == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_IRREGULAR_WRAPPED_SLOT_FEATURE;
            }
            else if (CWVolumeType_e.CW_SLOT_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_RECTANGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_RECT == m_eFeatCatalog)
            {
                // Corner slots share their subtype and shape with the plain slot branches above
                // and are told apart only by the catalog value.
                iFeatureIndex = FeatureIndex_e.CW_RECTANGULAR_CORNER_SLOT_FEATURE;
            }
            else if (CWVolumeType_e.CW_SLOT_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_IRREGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_CORNERSLOT_IRR == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_IRREGULAR_CORNER_SLOT_FEATURE;
            }
            else if (CWVolumeType_e.CW_BOSS_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_CIRCULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_BOSS_CIRC == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE;
            }
            else if (CWVolumeType_e.CW_BOSS_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_IRREGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_BOSS_IRR == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE;
            }
            else if (CWVolumeType_e.CW_BOSS_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_RECTANGULAR_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_BOSS_RECT == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_RECTANGULAR_BOSS_FEATURE;
            }
            else if (CWVolumeType_e.CW_POCKET_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_OBROUND_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_PKT_RECT == m_eFeatCatalog)
            {
                // Obround pockets and bosses reuse the rectangular catalogs (PKT_RECT and
                // BOSS_RECT), so the shape is what separates them from the rectangular branches.
                iFeatureIndex = FeatureIndex_e.CW_OBROUND_POCKET_FEATURE;
            }
            else if (CWVolumeType_e.CW_BOSS_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_OBROUND_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_BOSS_RECT == m_eFeatCatalog)
            {
                iFeatureIndex = FeatureIndex_e.CW_OBROUND_BOSS_FEATURE;
            }
            else if (CWVolumeType_e.CW_MULTIFACE_VOLUME == m_eFeatureSubType &&
                CWShapeType_e.CW_UNKNOWN_SHAPE == m_eFeatureShapeType &&
                CWFeatureCatalog_e.CW_FEAT_UNKNOWN == m_eFeatCatalog)
            {
                // The multi-surface case needs an unknown shape and an unknown catalog together
                // with the MULTIFACE volume.
                iFeatureIndex = FeatureIndex_e.CW_MULTISURFACE_FEATURE;
            }
            // Any combination not listed, including the OPENPOCKET catalog that
            // GetDefaultFeatureCatalogType can produce, ends here as CW_UNKNOWN_FEATURE.
            return iFeatureIndex;
        }
    };
    
}
