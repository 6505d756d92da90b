/*
 * A COM interface over ICWTpBaseFeature; its CoClass attribute lets new create
 * CWTpBaseFeatureClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("BA598FE4-0481-1B85-10CE-6061318F5BCD")]
    [CoClass(typeof(CWTpBaseFeatureClass))]
    public interface CWTpBaseFeature : ICWTpBaseFeature
    {
    }
}
