namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnCannedCycleMethod_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("3ae1722f-1d19-4cfa-ae93-0acf5728c885")]
    public enum CWTurnCannedCycleMethod_e
    {
        /// <summary>The enum member CW_CANNED_ST_PT_FEATURE_EXTENT has the constant value <c>0</c>.</summary>
        CW_CANNED_ST_PT_FEATURE_EXTENT = 0,
        /// <summary>The enum member CW_CANNED_ST_PT_FROM_WIP has the constant value <c>1</c>.</summary>
        CW_CANNED_ST_PT_FROM_WIP = 1,
        /// <summary>The enum member CW_CANNED_ST_PT_USER_DEFINE has the constant value <c>2</c>.</summary>
        CW_CANNED_ST_PT_USER_DEFINE = 2,
    }
}
