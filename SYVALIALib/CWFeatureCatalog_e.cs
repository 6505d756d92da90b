namespace SYVALIALib
{
    /// <summary>
    /// Declaration order fixes the numeric values, from 0 for HOLE to 23 for UNKNOWN and 24 for
    /// SRF_FINISH. UNKNOWN is not first, so a zeroed value reads as HOLE, not UNKNOWN.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6AAB4F21-BE09-47E8-8709-8B39C074F3BF")]
    public enum CWFeatureCatalog_e
    {
        CW_FEAT_HOLE,
        CW_FEAT_PKT_RECT,
        CW_FEAT_PKT_CIRC,
        CW_FEAT_PKT_IRR,
        CW_FEAT_SLOT_RECT,
        CW_FEAT_SLOT_IRR,
        CW_FEAT_CORNERSLOT_RECT,
        CW_FEAT_CORNERSLOT_IRR,
        CW_FEAT_BOSS_RECT,
        CW_FEAT_BOSS_CIRC,
        CW_FEAT_BOSS_IRR,
        CW_FEAT_OPENPKT,
        CW_FEAT_SLAB,
        CW_FEAT_USER_DEFINED,
        CW_FEAT_WORKPIECE_RECT,
        CW_FEAT_WORKPIECE_CIRC,
        CW_FEAT_BOSS_OBROUND,
        CW_FEAT_PKT_OBROUND,
        CW_FEAT_WORKPIECE_IRR,
        CW_FEAT_ENGRAVE,
        CW_FEAT_CURVE,
        CW_FEAT_PERIMETER_PERIPHERY,
        CW_FEAT_PERIMETER_BOSS,
        CW_FEAT_UNKNOWN,
        // The surface-finish (multisurface) catalog, added after UNKNOWN so that UNKNOWN stays 23.
        CW_FEAT_SRF_FINISH
    }
}
