namespace CWClient
{
    /// <summary>
    /// Feature kinds in the order of the dialog's own FeatureIndex_e, which casts these values to
    /// its enum for names and icons; the unknown kind comes after them.
    /// </summary>
    public enum FeatureIndex_e : int
    {
        CW_HOLE_FEATURE,
        CW_COUNTERSINK_HOLE_FEATURE,
        CW_COUNTERBORE_HOLE_FEATURE,
        CW_RECTANGULAR_POCKET_FEATURE,
        CW_CIRCULAR_POCKET_FEATURE,
        CW_IREGULAR_WRAPPED_POCKET_FEATURE,
        CW_RECTANGULAR_SLOT_FEATURE,
        CW_IRREGULAR_WRAPPED_SLOT_FEATURE,
        CW_RECTANGULAR_CORNER_SLOT_FEATURE,
        CW_IRREGULAR_CORNER_SLOT_FEATURE,
        CW_CIRCULAR_BOSS_FEATURE,
        CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE,
        CW_RECTANGULAR_BOSS_FEATURE,
        CW_OBROUND_POCKET_FEATURE,
        CW_OBROUND_BOSS_FEATURE,
        CW_MULTISURFACE_FEATURE,
        CW_UNKNOWN_FEATURE
    }
}
