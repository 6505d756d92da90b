/*
 * Gives get and set access to two numeric values, spindle speed and feed rate, each a double
 * passed straight through to the COM object.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTurnNCParamClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("92102a7f-b840-4b92-bc35-297f8c66e897")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnNCParamClass : global::SYVALIALib.ICWTurnNCParam, global::SYVALIALib.CWTurnNCParam
    {
        /// <summary>
        /// Returns the speed as a double and pairs with SetSpndlSpeed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetSpndlSpeed();
        /// <summary>
        /// dSpeed is passed by value with no [In] attribute, which makes no difference for a
        /// double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSpndlSpeed(double dSpeed);
        /// <summary>
        /// Reads the feed value that SetFeedRateIPM writes, as a double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetFeedRateIPM();
        /// <summary>
        /// dFeed goes across unchanged as a double, and no range check happens on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeedRateIPM(double dFeed);
    }
}
