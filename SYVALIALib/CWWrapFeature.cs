/*
 * Lets new CWWrapFeature() create a CWWrapFeatureClass COM object behind ICWWrapFeature.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C63A084C-BF8D-A8DA-ACEC-BCEF10ED75C7")]
    [CoClass(typeof(CWWrapFeatureClass))]
    public interface CWWrapFeature : ICWWrapFeature
    {
    }
}
