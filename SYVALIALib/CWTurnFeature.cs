/*
 * Lets new CWTurnFeature() create a CWTurnFeatureClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C1243E71-8C94-289C-4005-AA1CEBD55760")]
    [CoClass(typeof(CWTurnFeatureClass))]
    public interface CWTurnFeature : ICWTurnFeature
    {
    }
}
