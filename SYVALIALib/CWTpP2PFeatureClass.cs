/*
 * Exposes ICWTpP2PFeature on a COM class whose single runtime-implemented method reads a diameter
 * and a center position.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTpP2PFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("58e46ac0-cfec-410a-8f2d-7ea863baa2ca")]
    public class CWTpP2PFeatureClass : global::SYVALIALib.ICWTpP2PFeature, global::SYVALIALib.CWTpP2PFeature
    {
        /// <summary>
        /// odDia comes back as a plain double. ppCentPos is marshaled from IDispatch and reaches
        /// the caller typed only as object, so it must be cast before its members are used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpP2PFeatParameters(out double odDia, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCentPos);
    }
}
