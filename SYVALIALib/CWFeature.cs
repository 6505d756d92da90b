/*
 * Declares the creatable feature interface, so new CWFeature() builds a CWFeatureClass through the
 * CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("09F0073E-CD13-3C69-E68E-9574FD1A8DB6")]
    [CoClass(typeof(CWFeatureClass))]
    public interface CWFeature : ICWFeature
    {
    }
}
