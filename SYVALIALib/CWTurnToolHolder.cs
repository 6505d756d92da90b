/*
 * Lets code write new CWTurnToolHolder() to create a CWTurnToolHolderClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("47334698-4948-457C-A580-B5E12E33ED9A")]
    [CoClass(typeof(CWTurnToolHolderClass))]
    public interface CWTurnToolHolder : ICWTurnToolHolder
    {
    }
}
