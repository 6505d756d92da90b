/*
 * Binds a COM class whose one extern call returns every toolpath setting through out parameters.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWToolpathParamClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("d9f95d87-c7e7-4cdf-a940-5f1baeb2e870")]
    public class CWToolpathParamClass : global::SYVALIALib.ICWToolpathParam, global::SYVALIALib.CWToolpathParam
    {
        /// <summary>
        /// All seven values come back at once as out parameters: four bools, the first-cut Z type
        /// as a plain int rather than an enum, and the minimum and start Z as doubles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetToolpathParameters(out bool obUseSetupDefForTopZ, out bool obIsMinZ, out bool obAdjustFeatHeight, out int olFirstCutZType, out bool obUseSetupDefForBottomZ, out double odMinimumZ, out double odStartZ);
    }
}
