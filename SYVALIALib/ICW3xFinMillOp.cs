/*
 * Declares a dual COM interface that reads and writes two values, each as a bool and double pair.
 * The getters return both parts through ref arguments, and the setters take both by value.
 */
namespace SYVALIALib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("69E317D2-34F7-11D6-A9A8-00062999E55F"), TypeLibType(0x1040)]
    public interface ICW3xFinMillOp
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStepOver(ref bool bPercent, ref double pValue);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStepover(bool bPercent, double newVal);
        /// <summary>
        /// Here the setter comes before the getter, unlike in ICW3xRghMillOp. Vtable slots follow
        /// this order, so keep it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void SetMaxStepAmt(bool bPercent, double newVal);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMaxStepAmt(ref bool bPercent, ref double pVal);
    }
}
