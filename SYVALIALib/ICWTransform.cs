/*
 * Declares a COM dual interface over a transform held by a COM object. The transform can be read
 * and written as three axis objects, a translation object, a scale and a rotate flag. Inverse and
 * Multiply return new IDispatch transforms, which can be cast back to this interface and chained,
 * for example A.Multiply(B.Inverse()). Neither of those two calls takes out parameters, so the
 * receiver is only changed if the COM object does so internally.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9DA5A2DD-7E9A-4D87-BEB7-848B3BECF9F8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ICWTransform {
        
        /// <summary>
        /// The result is an IDispatch object. Cast it to ICWTransform to call GetData or Multiply
        /// on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Inverse();
        
        /// <summary>
        /// ipTransf goes in as an IDispatch pointer, so it must be a COM object. A plain managed
        /// object will not marshal as the expected transform.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Multiply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ipTransf);
        
        /// <summary>
        /// The four axis and translation objects come back as IDispatch wrappers, alongside scale
        /// and the flag, in a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object xAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object yAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object zAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object translation, 
            out double scale, 
            out bool obRotate);
        
        /// <summary>
        /// scale is passed by pointer because of ref, and [In] stops the marshaler from copying a
        /// changed value back to the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object xAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object yAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object zAxis, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object translation, 
            [System.Runtime.InteropServices.In()] ref double scale, 
            [System.Runtime.InteropServices.In()] bool ibRotate);
    }
}
