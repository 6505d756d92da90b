/*
 * Declares a COM dual interface over a turning feature held by a COM object. It reads geometry
 * (diameters and start and end X/Y pairs) and type codes. It also maps the names of attributes and
 * default operations to integer ids, then inserts an operation by those ids. The expected flow is
 * to list the names through the IGetAll methods, turn a chosen name into an id with the matching
 * GetTdbId method, and pass that id to InsertOperation.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF79BF0A-F181-4610-A92B-E7AE3CC5BE6E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTurnFeature {
        
        /// <summary>
        /// One diameter is the return value and the other arrives through dMinDia. Both come from
        /// the same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetMinMaxDiameter(out double dMinDia);
        
        /// <summary>
        /// The X and Y values come back through the out parameters and a third double is the return
        /// value. GetEndPosition has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetStartPosition(out double pPosX, out double pPosY);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetEndPosition(out double pPosX, out double pPosY);
        
        /// <summary>
        /// The name is marshaled as a BSTR and arrives as a managed string. The runtime frees the
        /// native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetAttributeName();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSpindleType();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTurnFeatureType();
        
        /// <summary>
        /// The result is a VARIANT that converts to a managed object, typically an array when the
        /// COM side returns a SAFEARRAY. The caller must check its runtime type before indexing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllAttributes();
        
        /// <summary>
        /// strAttribute is sent as a BSTR. A name that is not found is handled by the COM object,
        /// either through the returned int or as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTdbIdForAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAttribute);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object IGetAllDefaultOperations([System.Runtime.InteropServices.In()] int eOpernType);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTdbIdForDefaultOperation(
            [System.Runtime.InteropServices.In()] int eOpernType, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDefaultOperation);
        
        /// <summary>
        /// pOperAfter must be an IDispatch object from the same COM model, or null. The new
        /// operation comes back as IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object InsertOperation(
            [System.Runtime.InteropServices.In()] int iOperType, 
            [System.Runtime.InteropServices.In()] int lDefaultOpernID, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOperAfter);
    }
}
