/*
 * Declares a dual COM interface whose six members take no arguments and return parameter objects
 * as IDispatch references. Each managed return value is the COM method's retval, so these calls
 * report failure only by throwing COMException. A caller reaches an object's own members by
 * casting it to a matching interface.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("85566450-14AF-4A29-AB57-861848A3B177"), TypeLibType(0x1040)]
    public interface ICWAdv3xPatternProjectOp
    {
        /// <summary>
        /// DispIds run 1 to 6 in declaration order here, matching the vtable slots.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetPatternProjectFinishParam();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetPatternProjectLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        object IGetRestParam();
    }
}
