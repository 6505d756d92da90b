/*
 * Lets code write new CWTurnWorkpiece() to create a CWTurnWorkpieceClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("BC1C864D-A0FE-4FEC-A008-99CB97EC993D")]
    [CoClass(typeof(CWTurnWorkpieceClass))]
    public interface CWTurnWorkpiece : ICWTurnWorkpiece
    {
    }
}
