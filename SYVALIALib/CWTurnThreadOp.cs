/*
 * Lets new CWTurnThreadOp() create a CWTurnThreadOpClass COM object behind ICWTurnThreadOp.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("8C09E0D0-1031-44C4-BFDE-FC1FF17ED84A")]
    [CoClass(typeof(CWTurnThreadOpClass))]
    public interface CWTurnThreadOp : ICWTurnThreadOp
    {
    }
}
