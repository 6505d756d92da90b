/*
 * Lets code write new CWVolumeFeature() to create a CWVolumeFeatureClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("682686E1-3685-11D6-A9AA-00062999E55F")]
    [CoClass(typeof(CWVolumeFeatureClass))]
    public interface CWVolumeFeature : ICWVolumeFeature
    {
    }
}
