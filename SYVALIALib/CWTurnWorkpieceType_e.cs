/*
 * Names the ways a turning workpiece can be defined, with 0 as unknown. GetTurnWorkpieceType
 * returns one of these values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("DB496CF1-0F1C-40D9-B30A-46A4509379F9")]
    public enum CWTurnWorkpieceType_e
    {
        CW_TURN_WP_UNKNOWN = 0,
        CW_TURN_WP_EXTRUDED = 1,
        CW_TURN_WP_REVOLVED = 2,
        CW_TURN_WP_BARSTOCK = 3,
        CW_TURN_WP_WIP = 4,
        CW_TURN_WP_STL = 5
    }
}
