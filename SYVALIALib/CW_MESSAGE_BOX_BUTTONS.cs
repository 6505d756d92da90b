/*
 * Values 0 and 4 leave the icon bits free: YESNO plus INFORMATION gives 0x44.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("C25E1751-F0ED-4241-9947-486FCA07A187")]
    public enum CW_MESSAGE_BOX_BUTTONS
    {
        CW_MESSAGE_BOX_BUTTONS_OK = 0,
        CW_MESSAGE_BOX_BUTTONS_YESNO = 4
    }
}
