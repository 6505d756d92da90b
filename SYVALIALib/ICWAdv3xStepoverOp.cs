/*
 * Declares a dual COM interface of six argument-free getters, each returning a parameter object as
 * an IDispatch reference. IGetNCParam and IGetAdvancedParam1 share names with members of other
 * interfaces in this library. Each interface still has its own GUID and vtable, so a reference
 * typed as one cannot call through another without a cast.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C31D6101-1CC3-4162-BF0B-0DC7D0FFC158"), TypeLibType(0x1040)]
    public interface ICWAdv3xStepoverOp
    {
        /// <summary>
        /// A failing HRESULT raises COMException instead of returning null.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetNCParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        object IGetStepOverLinksParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetStepOverEntryRetractParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetStepOverAdvanceParam();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object IGetAdvancedParam1();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        object IGetStepOverRestParam();
    }
}
