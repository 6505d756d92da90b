/*
 * Lets new CWWorkpiece() create a CWWorkpieceClass COM object behind ICWWorkpiece.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("F44B5597-BDF0-1E7C-3C07-BECAC44E5E0D")]
    [CoClass(typeof(CWWorkpieceClass))]
    public interface CWWorkpiece : ICWWorkpiece
    {
    }
}
