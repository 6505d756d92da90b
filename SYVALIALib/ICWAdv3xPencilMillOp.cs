/*
 * Declares a dual COM interface that mixes plain double accessors with getters for parameter
 * objects. XYAllowance and MachDeviation have get and set pairs, and ZAllowance has a getter only.
 * Seven members return IDispatch references, which the caller must cast to a concrete interface
 * before use.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BA15FCBD-1DF6-45AD-BD24-A234E307F655"), TypeLibType(0x1040)]
    public interface ICWAdv3xPencilMillOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        /// <summary>
        /// The [In] attribute marks newVal as input only; a double passed by value is copied
        /// anyway, so the attribute does not change its marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void SetXYAllowance([In] double newVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        object IGetEntryRetractParam();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetRestParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        object IGetPencilMillParams();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetPencilMillPatternParams();
        /// <summary>
        /// GetZAllowance sits last with DispId 12, after the parameter getters. Moving it next to
        /// the other allowance getters would shift the vtable slot of every member after the move.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetZAllowance();
    }
}
