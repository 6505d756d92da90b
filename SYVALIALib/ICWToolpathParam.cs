/*
 * Declares a COM dual interface that returns a toolpath's Z-level settings from a COM object in a
 * single call.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("78297866-1AB2-4EE0-A1B9-02648983EC38")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWToolpathParam {
        
        /// <summary>
        /// All seven values are filled through out pointers in one call, so the caller must supply
        /// a variable for each one, even when only one is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetToolpathParameters(
            out bool obUseSetupDefForTopZ, 
            out bool obIsMinZ, 
            out bool obAdjustFeatHeight, 
            out int olFirstCutZType, 
            out bool obUseSetupDefForBottomZ, 
            out double odMinimumZ, 
            out double odStartZ);
    }
}
