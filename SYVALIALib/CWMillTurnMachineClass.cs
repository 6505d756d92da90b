/*
 * Binds the mill-turn machine coclass, whose toolcrib priority flag and active toolcrib go through
 * COM dispatch members 2 to 4. The extern InternalCall methods have no managed body, and a failing
 * HRESULT surfaces as an exception.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None adds no generated class interface, so members are reached only
    /// through the implemented interfaces.
    /// </summary>
    [Guid("D24787BF-014B-4492-B055-61BB091e4efb")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillTurnMachineClass : ICWMillTurnMachine, CWMillTurnMachine
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool GetToolcribPriority();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetToolcribPriority([System.Runtime.InteropServices.In()] bool bToolcribPriority);
        
        /// <summary>
        /// ipToocrib crosses as an IDispatch pointer, and the outcome comes back as a
        /// CWErrorCodes_e value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern SYVALIALib.CWErrorCodes_e SetActiveToolcrib([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipToocrib);
    }
}
