namespace CWClient
{
    /// <summary>
    /// Feature kinds. The dialog also uses the values as indexes into its feature images, so the
    /// unknown kind comes after all the others.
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
