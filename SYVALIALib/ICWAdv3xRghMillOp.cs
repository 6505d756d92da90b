/*
 * Declares a dual COM interface of seven getters, each taking nothing and returning a parameter
 * object as an IDispatch reference. A caller fetches an object, casts it to the interface that
 * matches it, and then reads or sets values through that cast reference. A null pointer from COM
 * arrives as null.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This and ICW3xRghMillOp are separate COM types; an object implementing this one is not
    /// thereby known to implement the 3-axis roughing interface.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("B582EE19-1A43-4834-B9B7-3B2D0D969FB1")]
    public interface ICWAdv3xRghMillOp
    {
        /// <summary>
        /// DispIds 1 to 7 follow declaration order, but dual binding still uses the vtable order.
        /// Moving a member would therefore break early-bound callers even if its DispId were kept.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAreaClearanceParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        object IGetRestParam();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvanceParam2();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        object IGetPatternParam();
    }
}
