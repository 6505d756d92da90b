/*
 * Declares the creatable face toolpath parameter interface, so new builds a
 * CWFaceTpFeatureParamClass through CoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("8A7B5E3F-835B-444F-1341-4DD2CF0AEDAA")]
    [CoClass(typeof(CWFaceTpFeatureParamClass))]
    public interface CWFaceTpFeatureParam : ICWFaceTpFeatureParam
    {
    }
}
