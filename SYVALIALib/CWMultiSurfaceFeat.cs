/*
 * A COM interface over ICWMultiSurfaceFeat whose CoClass attribute lets C# code write new on it to
 * create CWMultiSurfaceFeatClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("1AC76234-98F1-4EF6-8D14-EBC93212DC54")]
    [CoClass(typeof(CWMultiSurfaceFeatClass))]
    public interface CWMultiSurfaceFeat : ICWMultiSurfaceFeat
    {
    }
}
