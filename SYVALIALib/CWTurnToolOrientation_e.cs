/*
 * Lists the eight turning-tool orientations, numbered 1 to 8 with no zero member, so
 * default(CWTurnToolOrientation_e) matches none of the named values.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("AD12A536-CE36-43C8-8DFA-1226D28CA916")]
    public enum CWTurnToolOrientation_e
    {
        CW_TURN_TOOL_ORIENT_UP_RIGHT = 1,
        CW_TURN_TOOL_ORIENT_UP_LEFT = 2,
        CW_TURN_TOOL_ORIENT_DOWN_RIGHT = 3,
        CW_TURN_TOOL_ORIENT_DOWN_LEFT = 4,
        CW_TURN_TOOL_ORIENT_LEFT_UP = 5,
        CW_TURN_TOOL_ORIENT_LEFT_DOWN = 6,
        CW_TURN_TOOL_ORIENT_RIGHT_UP = 7,
        CW_TURN_TOOL_ORIENT_RIGHT_DOWN = 8
    }
}
