/*
 * Lets new CWUnitVector() create a CWUnitVectorClass COM object behind ICWUnitVector.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("51E2211D-ED7A-4EE4-942F-2850614BA0F3")]
    [CoClass(typeof(CWUnitVectorClass))]
    public interface CWUnitVector : ICWUnitVector
    {
    }
}
