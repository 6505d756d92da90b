namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnHolderTypes" />.</summary>
    public enum CWTurnHolderTypes
    {
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_NONE has the constant value <c>0</c>.</summary>
        CW_TURN_HOLDER_TYPE_NONE = 0,
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_DEFAULT has the constant value <c>1</c>.</summary>
        CW_TURN_HOLDER_TYPE_DEFAULT = 1,
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_BORE_BAR has the constant value <c>2</c>.</summary>
        CW_TURN_HOLDER_TYPE_BORE_BAR = 2,
    }
}
