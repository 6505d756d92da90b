namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnExtendType_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("8495c27e-e498-478b-b595-4afc8b16fd88")]
    public enum CWTurnExtendType_e
    {
        /// <summary>The enum member CW_TURN_EXTEND_NONE has the constant value <c>0</c>.</summary>
        CW_TURN_EXTEND_NONE = 0,
        /// <summary>The enum member CW_TURN_EXTEND_TANGENTIAL has the constant value <c>1</c>.</summary>
        CW_TURN_EXTEND_TANGENTIAL = 1,
        /// <summary>The enum member CW_TURN_EXTEND_HORIZONTAL has the constant value <c>2</c>.</summary>
        CW_TURN_EXTEND_HORIZONTAL = 2,
        /// <summary>The enum member CW_TURN_EXTEND_VERTICAL has the constant value <c>3</c>.</summary>
        CW_TURN_EXTEND_VERTICAL = 3,
    }
}
