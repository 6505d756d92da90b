/*
 * Binds a COM class by its GUID. Every member is extern with InternalCall, so the runtime forwards
 * each call through COM, and the DispId numbers the methods. Allowances and deviation travel as
 * doubles, while each IGet method returns a parameter group as an IDispatch object that the caller
 * must cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// This object is used to read milling pencil operation parameters 
    /// from an existing milling pencil operation.
    /// </summary>
    [ComImport]
    [Guid("734A781C-FC26-45D3-8A3C-74FDFE39F5BC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWAdv3xPencilMillOpClass : ICWAdv3xPencilMillOp, CWAdv3xPencilMillOp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern double GetXYAllowance();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetXYAllowance([In] double newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern double GetMachDeviation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetMachDeviation([In] double newVal);

        /// <summary>
        /// Returned as a plain object marshalled from IDispatch; cast it to the interface of the
        /// parameter group before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetNCParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetLinksParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetEntryRetractParam();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetAdvancedParam1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetRestParam();

        /// <summary>
        /// Pencil-mill groups, alongside the NC, links, entry-retract, advanced and rest getters
        /// whose names recur in the other operation classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPencilMillParams();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object IGetPencilMillPatternParams();

        /// <summary>
        /// Unlike the XY allowance and the machining deviation, the Z allowance has no setter in
        /// this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern double GetZAllowance();
    }
}
