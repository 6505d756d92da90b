/*
 * Declares a COM interface that pairs a boolean toolcrib-priority getter and setter with a call
 * that takes a toolcrib as IDispatch and returns a CWErrorCodes_e value.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3F24B9ED-D7EC-4257-A57F-360C5E59EC8C"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillTurnMachine
    {
        [DispId(2)]
        bool GetToolcribPriority();
        [DispId(3)]
        void SetToolcribPriority([In] bool bToolcribPriority);
        [DispId(4)]
        CWErrorCodes_e SetActiveToolcrib([In, MarshalAs(UnmanagedType.IDispatch)] object ipToocrib);
    }
}
