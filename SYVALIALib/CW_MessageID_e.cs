/*
 * Holds two message IDs, 1 and 2; a zeroed value names no message.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("62DA5DFF-6A6D-4F0C-A6E8-490D2A9336C9")]
    public enum CW_MessageID_e
    {
        CW_MSG_ID_MULTIPLE_DELETE_PRFL = 1,
        CW_MSG_ID_MULTIPLE_DOCUMENTS = 2
    }
}
