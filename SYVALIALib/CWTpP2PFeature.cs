/*
 * Lets new CWTpP2PFeature() create a CWTpP2PFeatureClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("FB14C515-F3AA-90C9-6F2B-B793F23049E0")]
    [CoClass(typeof(CWTpP2PFeatureClass))]
    public interface CWTpP2PFeature : ICWTpP2PFeature
    {
    }
}
