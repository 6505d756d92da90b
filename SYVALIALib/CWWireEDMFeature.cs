/*
 * Lets code write new CWWireEDMFeature() to create a CWWireEDMFeatureClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("E27FBBAA-2D77-4904-B270-B38D17E8E799")]
    [CoClass(typeof(CWWireEDMFeatureClass))]
    public interface CWWireEDMFeature : ICWWireEDMFeature
    {
    }
}
