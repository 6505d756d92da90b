/*
 * Declares a dual COM interface that gets and sets two doubles and hands out six parameter objects
 * as IDispatch references, each wrapped in a runtime callable wrapper. A caller casts each
 * returned object to the interface it needs. That cast runs a QueryInterface and throws
 * InvalidCastException if the object lacks the interface.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 marks this as a dispatchable, OLE-automation interface; calls go through
    /// the vtable in declaration order, so members must not be reordered, inserted or removed here
    /// even though each also carries a DispId.
    /// </summary>
    [ComImport, Guid("75EC4D5A-7C67-400E-B612-82734D04EDB6"), TypeLibType(0x1040)]
    public interface ICWAdv3xFlatAreaOp
    {
        /// <summary>
        /// The runtime supplies this body: InternalCall with MethodCodeType.Runtime routes the call
        /// through COM interop, so the member carries no managed code.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetXYAllowance([In] double newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        /// <summary>
        /// A null interface pointer from COM comes back as null, so check before casting. The same
        /// holds for the five getters that follow.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetFlatAreaParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetFlatAreaEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        object IGetLinksParam();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetRestParam();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceParam2();
    }
}
