/*
 * Enumerates turning-tool kinds, with 0 for unknown, followed by insert holders, drills, mills,
 * tapered tools, lollipop and user-defined tools. The values run contiguously from 0 to 17, so a
 * range check of 0 to 17 covers every named member.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("D528F2EA-25ED-4890-B7B8-26A99A317C0E")]
    public enum CWTurnToolType_e
    {
        TURN_TOOL_UNKNOWN = 0,
        TURN_TOOL_INSERTHOLDER = 1,
        TURN_TOOL_DRILL = 2,
        TURN_TOOL_CENTERDRILL = 3,
        TURN_TOOL_MILL_TAP = 4,
        TURN_TOOL_BORE = 5,
        TURN_TOOL_COUNTERSINK = 6,
        TURN_TOOL_BALL_MILL = 7,
        TURN_TOOL_HOG_NOSE_MILL = 8,
        TURN_TOOL_FLAT_MILL = 9,
        TURN_TOOL_REAM = 10,
        TURN_TOOL_TAPER_FLAT = 11,
        TURN_TOOL_TAPER_BALL = 12,
        TURN_TOOL_TAPER_HOG = 13,
        TURN_TOOL_CORNER_ROUND = 14,
        TURN_TOOL_LOLLIPOP = 15,
        TURN_TOOL_USER_DEFINED = 16,
        TURN_TOOL_MILL = 17
    }
}
