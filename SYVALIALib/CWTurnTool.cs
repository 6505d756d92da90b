/*
 * Lets new CWTurnTool() create a CWTurnToolClass COM object behind ICWTurnTool.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C1742CB3-FAC3-4613-9967-C9E9C871E299")]
    [CoClass(typeof(CWTurnToolClass))]
    public interface CWTurnTool : ICWTurnTool
    {
    }
}
