/*
 * Declares no members, so the type serves only as a GUID for casts.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("8A7B5E3F-835B-444F-1341-4DD2CF0AEDAA")]
    [ComImport]
    public interface ICWFaceTpFeatureParam
    {
    }
}
