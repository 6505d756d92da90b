/*
 * Binds a COM class whose methods have no managed body: each extern InternalCall method hands the
 * call to the underlying COM object, and the DispId numbers 1 to 9 serve late-bound IDispatch
 * calls. ClassInterfaceType.None means no class interface is generated, so callers reach these
 * members through ICWMultiSurfaceFeat or CWMultiSurfaceFeat. Strings cross as BSTR, face lists go
 * in as a VARIANT, and the face result comes back as an untyped IDispatch object.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("50B8329A-BFB9-4439-8422-80428CC43EF5")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMultiSurfaceFeatClass : ICWMultiSurfaceFeat, CWMultiSurfaceFeat
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SelectAllFaces();
        
        /// <summary>
        /// bstrFeatName is marshaled as a BSTR, and the bool result comes straight from the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool SelectFacesOfSWFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFeatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SelectAllFaces2([System.Runtime.InteropServices.In()] bool bAssociate);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter passes it as a VARIANT, so the compiler
        /// accepts any object here and only the COM side judges it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SelectFaces([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object faceList);
        
        /// <summary>
        /// Outcome comes back twice, as the bool result and as oeErrorCode; nUnits is a plain int,
        /// so no enum check applies to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool SetSTLFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iSTLFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iRefCoordinateSystem, [System.Runtime.InteropServices.In()] int nUnits, [System.Runtime.InteropServices.In()] double dScale, out SYVALIALib.CWErrorCodes_e oeErrorCode);
        
        /// <summary>
        /// The extents arrive as three min/max pairs, one per axis, alongside a bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool GetBoundingBox(out double xMin, out double xMax, out double yMin, out double yMax, out double zMin, out double zMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool SelectFacesOfSWFeature2([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFeatName, bool bByFaceHighlight);
        
        /// <summary>
        /// The result is typed object and marshaled as IDispatch, so callers must cast it or use
        /// late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetFeatureFaces();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void SetAsAvoidFeature([System.Runtime.InteropServices.In()] bool bAssociate);
    }
}
