/*
 * Lets code write new CWWireEDMMachine() to create a CWWireEDMMachineClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("FF2AC450-D35B-3230-F36C-1B589F502744")]
    [CoClass(typeof(CWWireEDMMachineClass))]
    public interface CWWireEDMMachine : ICWWireEDMMachine
    {
    }
}
