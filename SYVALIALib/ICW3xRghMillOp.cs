/*
 * Declares a dual COM interface with the same four signatures as ICW3xFinMillOp but its own GUID
 * and DispIds 3, 4, 12 and 13. A cast from one to the other is a separate QueryInterface.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("69E317D1-34F7-11D6-A9A8-00062999E55F"), TypeLibType(0x1040)]
    public interface ICW3xRghMillOp
    {
        /// <summary>
        /// With ref, the caller must assign both arguments first, and the values are marshaled in
        /// and copied back.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStepOver(ref bool bPercent, ref double pVal);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStepover(bool bPercent, double newVal);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMaxStepAmt(ref bool bPercent, ref double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void SetMaxStepAmt(bool bPercent, double newVal);
    }
}
