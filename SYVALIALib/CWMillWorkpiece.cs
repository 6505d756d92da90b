/*
 * CoClass lets new CWMillWorkpiece() create the CWMillWorkpieceClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("C39E5BE7-A82A-4B02-B4DF-A23AD6C9162A")]
    [CoClass(typeof(CWMillWorkpieceClass))]
    public interface CWMillWorkpiece : ICWMillWorkpiece
    {
    }
}
