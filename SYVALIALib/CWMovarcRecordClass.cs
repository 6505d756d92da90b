/*
 * Wraps an arc-move record whose center point, arc vector and radius can be read one at a time or
 * all at once, and set only all at once. The point and the vector come back as late-bound
 * IDispatch objects, so callers cast them to whatever interface they need.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("F48A88E8-230F-4742-950C-82F703E62B28")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMovarcRecordClass : ICWMovarcRecord, CWMovarcRecord
    {
        
        /// <summary>
        /// Returns an IDispatch reference typed as object; GetArcVector below does the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCenterPoint();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetArcVector();
        
        /// <summary>
        /// Returns the radius as a plain double, with no wrapper object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern double GetRadius();
        
        /// <summary>
        /// Gives the same three values as GetCenterPoint, GetArcVector and GetRadius in one call
        /// and in that order: center, vector, radius.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void GetMovarcRecordParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCenterPt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppArcVector, out double odRadius);
        
        /// <summary>
        /// Sets all three at once. This class declares no single-field setters, so changing only
        /// the radius means passing back the current point and vector too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetMovarcRecordParams([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iCenterPt, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iArcVector, [System.Runtime.InteropServices.In()] double iRadius);
    }
}
