/*
 * Lets new CWTurnOperation() create a CWTurnOperationClass COM object through its CoClass
 * attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("4EDDCA75-325A-11D6-A9A7-00062999E55F")]
    [CoClass(typeof(CWTurnOperationClass))]
    public interface CWTurnOperation : ICWTurnOperation
    {
    }
}
