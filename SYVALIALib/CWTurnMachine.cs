/*
 * Lets new CWTurnMachine() create a CWTurnMachineClass COM object through its CoClass attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("691BEA9E-0694-6ADB-160A-73E63C33084E")]
    [CoClass(typeof(CWTurnMachineClass))]
    public interface CWTurnMachine : ICWTurnMachine
    {
    }
}
