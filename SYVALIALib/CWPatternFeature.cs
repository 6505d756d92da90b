/*
 * A COM interface over ICWPatternFeature; lacking a CoClass attribute, it cannot be created with
 * new.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("36B94FE4-41FB-42AF-A68B-345A708B8109")]
    public interface CWPatternFeature : ICWPatternFeature
    {
    }
}
