/*
 * Declares a dual COM interface of plain double accessors: XYAllowance and MachDeviation can be
 * read and set, and ZAllowance can only be read. Each getter's double is the COM call's retval,
 * and a failing HRESULT surfaces as a COMException rather than a return code.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0B1B9DED-675B-4511-B9D8-2654246A09E2"), TypeLibType(0x1040)]
    public interface ICWAdv3xCurveProjectOp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetXYAllowance();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXYAllowance([In] double newVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetMachDeviation();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMachDeviation([In] double newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        double GetZAllowance();
    }
}
