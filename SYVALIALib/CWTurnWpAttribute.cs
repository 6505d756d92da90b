using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// Marks a turning workpiece as solid or cored, with 0 for unknown. The bar-stock methods use
    /// it.
    /// </summary>
    [Guid("BC7B25FA-22CD-45DA-A324-622274A6F732")]
    public enum CWTurnWpAttribute
    {
        CW_TURN_WP_ATT_UNKNOWN = 0,
        CW_TURN_WP_ATT_SOLID = 1,
        CW_TURN_WP_ATT_CORED = 2
    }
}
