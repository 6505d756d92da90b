/*
 * Declares a COM dual interface that reads a diameter and a centre position for a point-to-point
 * feature.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("87A6B473-3F02-4FA3-AF01-EC8AE8557625")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTpP2PFeature {
        
        /// <summary>
        /// ppCentPos comes back as an IDispatch wrapper, and the caller must cast it to a concrete
        /// interface before reading coordinates from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTpP2PFeatParameters(
            out double odDia, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCentPos);
    }
}
