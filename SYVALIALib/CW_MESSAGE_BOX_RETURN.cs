/*
 * Codes skip 3 to 5: OK and CANCEL are 1 and 2, while YES and NO are 6 and 7.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("EE932D85-4061-417B-BF7E-44FAE4BDF098")]
    public enum CW_MESSAGE_BOX_RETURN
    {
        CW_MESSAGE_BOX_RETURN_OK = 1,
        CW_MESSAGE_BOX_RETURN_CANCEL = 2,
        CW_MESSAGE_BOX_RETURN_YES = 6,
        CW_MESSAGE_BOX_RETURN_NO = 7
    }
}
