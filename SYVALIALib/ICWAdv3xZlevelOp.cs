/*
 * Declares a dual COM interface of six argument-free getters that return parameter objects as
 * IDispatch references. The runtime wraps each non-null pointer in a runtime callable wrapper,
 * which holds a COM reference until it is released or collected.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x1040), Guid("95915C31-02BB-4EEF-890C-4704E40A734C")]
    public interface ICWAdv3xZlevelOp
    {
        /// <summary>
        /// IGetZLevelParam comes first with DispId 1, ahead of IGetNCParam, whereas
        /// ICWAdv3xRghMillOp and ICWAdv3xStepoverOp put IGetNCParam first. Slot positions therefore
        /// differ between these interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        object IGetZLevelParam();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetZlevelLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        object IGetZlevelEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvanceParam2();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetRestParam();
    }
}
