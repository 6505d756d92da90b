namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWToolpathRapidPlaneType" />.</summary>
    [global::System.Runtime.InteropServices.Guid("8dd42933-2394-4f68-ac5f-c4aed0846839")]
    public enum CWToolpathRapidPlaneType
    {
        /// <summary>The enum member CW_RAPID_PL_UNHANDLED_TYPE has the constant value <c>-1</c>.</summary>
        CW_RAPID_PL_UNHANDLED_TYPE = -1,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_TOP_OF_FEATURE has the constant value <c>0</c>.</summary>
        CW_RAPID_PL_ABOVE_TOP_OF_FEATURE = 0,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_WP_ORIGIN has the constant value <c>1</c>.</summary>
        CW_RAPID_PL_ABOVE_WP_ORIGIN = 1,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_CLEARANCE_PLANE has the constant value <c>2</c>.</summary>
        CW_RAPID_PL_ABOVE_CLEARANCE_PLANE = 2,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_TOP_OF_WPIECE has the constant value <c>3</c>.</summary>
        CW_RAPID_PL_ABOVE_TOP_OF_WPIECE = 3,
        /// <summary>The enum member CW_NUM_RAPID_PL_TYPES has the constant value <c>4</c>.</summary>
        CW_NUM_RAPID_PL_TYPES = 4,
    }
}
