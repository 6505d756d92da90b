using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// A message box's type is its icon value plus its buttons value, so the two enums use separate bits.
    /// </summary>
    [Guid("67410D75-0CFC-49DF-9145-A9076540DC21")]
    public enum CW_MESSAGE_BOX_ICON
    {
        CW_MESSAGE_BOX_ICON_STOP = 0x10,
        CW_MESSAGE_BOX_ICON_INFORMATION = 0x40
    }
}
