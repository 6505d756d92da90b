/*
 * Wraps the Z-level operation reader as a runtime-callable wrapper. Each extern getter is bound to
 * the COM object by its DispId and returns one parameter group as a late-bound IDispatch object,
 * which the caller casts to the interface it expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>This object is used to read Z-level operation parameters from 
    /// the given existing milling Z-level operation.</summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6F3AA6C4-3E8C-4C40-BF5B-C9F02F221ED1")]
    public class CWAdv3xZlevelOpClass : ICWAdv3xZlevelOp, CWAdv3xZlevelOp
    {
        /// <summary>
        /// None of the six getters takes an argument, so each one reads from the operation this
        /// object wraps. A failed HRESULT from any of them is raised as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZLevelParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZlevelLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetZlevelEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvanceParam2();

        /// <summary>
        /// Like the other getters, the result is a bare object; a wrong cast fails only at run
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();
    }
}
