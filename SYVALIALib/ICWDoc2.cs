/*
 * Extends ICWDoc with an IDispatch getter and two calls that each take a feature object as
 * IDispatch plus an int criteria value. One of those calls returns a count and the other returns a
 * name as a BSTR string.
 */
namespace SYVALIALib {
    
    
    /// <summary>
    ///ICWDoc2 Interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FE50AF03-940E-445B-9E50-8AAE61EF0A72")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWDoc2 : SYVALIALib.ICWDoc {
        /// <summary>
        /// Declared again because the runtime lays out this interface's vtable from its own members
        /// only, after the IDispatch slots. Dropping it would move the other three members up one
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int GetDocType();

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object IGetSelectionMgr();

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int GetNumAssociatedSWFeatures([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWFeature, [System.Runtime.InteropServices.InAttribute()] int lCriteria);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAssociatedSWFeatureName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCWFeature, [System.Runtime.InteropServices.InAttribute()] int lCriteria, [System.Runtime.InteropServices.InAttribute()] int nIndex);
    }
}
