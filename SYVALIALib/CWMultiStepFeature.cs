/*
 * CoClass lets new CWMultiStepFeature() create the CWMultiStepFeatureClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("B18F74D1-3CCE-11D6-A9B1-00062999E55F")]
    [CoClass(typeof(CWMultiStepFeatureClass))]
    public interface CWMultiStepFeature : ICWMultiStepFeature
    {
    }
}
