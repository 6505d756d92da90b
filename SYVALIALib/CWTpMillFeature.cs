/*
 * Lets C# code write new CWTpMillFeature(), which the CoClass attribute turns into a
 * CWTpMillFeatureClass instance.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C827A21B-C9D5-DD2E-BBB2-7227F2A0B89C")]
    [CoClass(typeof(CWTpMillFeatureClass))]
    public interface CWTpMillFeature : ICWTpMillFeature
    {
    }
}
