/*
 * CoClass lets new CWMillTurnMachine() create the CWMillTurnMachineClass COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("3F24B9ED-D7EC-4257-A57F-360C5E59EC8C")]
    [CoClass(typeof(CWMillTurnMachineClass))]
    public interface CWMillTurnMachine : ICWMillTurnMachine
    {
    }
}
