/*
 * Declares the member-less base COM interface that ICWToolcrib2 extends.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("68AD95CB-2692-AEC5-FBC9-EFE37DA3EEDF")]
    [ComImport]
    public interface ICWToolcrib
    {
    }
}
