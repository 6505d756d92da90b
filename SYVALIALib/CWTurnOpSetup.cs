/*
 * Lets new CWTurnOpSetup() create a CWTurnOpSetupClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("FB4CC0E4-2AA4-11D6-A99F-00062999E55F")]
    [CoClass(typeof(CWTurnOpSetupClass))]
    public interface CWTurnOpSetup : ICWTurnOpSetup
    {
    }
}
