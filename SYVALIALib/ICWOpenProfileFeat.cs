/*
 * Binds by GUID to a native COM object and exposes one boolean setting through a getter and a
 * setter. The setter's own bool result is separate from the call's status, and failures of either
 * call arrive as exceptions.
 */
namespace SYVALIALib {
    /// <summary>
    /// Interface ICWOpenProfileFeat
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3204236B-0AD0-4954-B24D-05B1962E9833")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICWOpenProfileFeat {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetFlipCutDirection();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetFlipCutDirection([System.Runtime.InteropServices.InAttribute()] bool bFlipCutDir);
    }
}
