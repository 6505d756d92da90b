/*
 * Declares the creatable feature factory interface, so new CWFeatureFactory() builds a
 * CWFeatureFactoryClass through the CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("776DC3FB-9E49-7DD7-CC9A-F6E1845C72ED")]
    [CoClass(typeof(CWFeatureFactoryClass))]
    public interface CWFeatureFactory : ICWFeatureFactory
    {
    }
}
