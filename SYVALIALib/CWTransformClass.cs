/*
 * Wraps a COM transform object for managed code. GetData reads its three axes, translation, scale
 * and rotate flag, and SetData writes the same set. Inverse and Multiply return their results as
 * objects. Every axis, the translation and every transform argument or result crosses the boundary
 * as IDispatch, so callers handle them as object and cast.
 */
namespace SYVALIALib
{
    /// <summary>The CoClass CWTransformClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("44f553f7-c5d6-42cb-97bf-56c5d7a2e604")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTransformClass : global::SYVALIALib.ICWTransform, global::SYVALIALib.CWTransform
    {
        /// <summary>
        /// Takes no arguments and returns its result as an object marshaled from IDispatch, which
        /// the caller casts to the interface it needs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Inverse();
        /// <summary>
        /// ipTransf is marked [In] and marshaled as IDispatch, so it is passed to the COM object
        /// and not written back. The product comes back as the return value, typed object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Multiply([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object ipTransf);
        /// <summary>
        /// Fills six out values: xAxis, yAxis, zAxis and translation are IDispatch objects, while
        /// scale and obRotate are plain values. These are the same six items SetData accepts, in
        /// the same order, so values read here can be fed straight into a write.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object xAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object yAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object zAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object translation, out double scale, out bool obRotate);
        /// <summary>
        /// scale is an [In] ref double, so it must be passed as an assignable variable, such as the
        /// one GetData filled, and not as a literal like 1.0. ibRotate is a plain bool passed by
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object xAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object yAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object zAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object translation, [global::System.Runtime.InteropServices.In] ref double scale, [global::System.Runtime.InteropServices.In] bool ibRotate);
    }
}
