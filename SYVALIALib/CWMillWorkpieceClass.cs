/*
 * Declares the workpiece coclass, whose members define the workpiece by offsets, a bounding box, a
 * sketch, an STL file or a part file, and read most of those settings back. Most define or set
 * calls have a getter next to them whose out parameters come in the same order, so values can
 * round-trip by position. Bool results come back as the method's return value, while a failing
 * HRESULT becomes a COMException.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("FBD9C13A-8370-407b-A053-58422E474C06")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMillWorkpieceClass : ICWMillWorkpiece, CWMillWorkpiece
    {
        
        /// <summary>
        /// Fills nine outs in a fixed order: the positive X, Y and Z offsets, then the negative X,
        /// Y and Z offsets, then one uniform flag per axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void GetOffset(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        
        /// <summary>
        /// Takes the same nine values in the same order as GetOffset. Swapping a positive and a
        /// negative argument still compiles, because all six are doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetOffset([System.Runtime.InteropServices.In()] double idPositiveXOffSet, [System.Runtime.InteropServices.In()] double idPositiveYOffSet, [System.Runtime.InteropServices.In()] double idPositiveZOffSet, [System.Runtime.InteropServices.In()] double idNegativeXOffSet, [System.Runtime.InteropServices.In()] double idNegativeYOffSet, [System.Runtime.InteropServices.In()] double idNegativeZOffSet, [System.Runtime.InteropServices.In()] bool ibIsXUniform, [System.Runtime.InteropServices.In()] bool ibIsYUniform, [System.Runtime.InteropServices.In()] bool ibIsZUniform);
        
        /// <summary>
        /// Maps onto CWMillWorkpieceType_e (0 none through 4 STL). A COM enum is just an int, so an
        /// unlisted number can still arrive, and a switch on the result needs a default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern SYVALIALib.CWMillWorkpieceType_e GetMillWorkpieceType();
        
        /// <summary>
        /// Same nine-argument layout as SetOffset, but it returns a bool that SetOffset does not,
        /// and callers should check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool DefineWorkpieceAsBoundingBox([System.Runtime.InteropServices.In()] double idPositiveXOffSet, [System.Runtime.InteropServices.In()] double idPositiveYOffSet, [System.Runtime.InteropServices.In()] double idPositiveZOffSet, [System.Runtime.InteropServices.In()] double idNegativeXOffSet, [System.Runtime.InteropServices.In()] double idNegativeYOffSet, [System.Runtime.InteropServices.In()] double idNegativeZOffSet, [System.Runtime.InteropServices.In()] bool ibIsXUniform, [System.Runtime.InteropServices.In()] bool ibIsYUniform, [System.Runtime.InteropServices.In()] bool ibIsZUniform);
        
        /// <summary>
        /// Mirrors DefineWorkpieceAsBoundingBox: it fills the same nine values, in the same order,
        /// and also returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool GetWorkpieceBoundingBoxParams(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        
        /// <summary>
        /// The sketch is named by a string sent as a BSTR; dDepth and var_bReverseDirection travel
        /// with it as plain values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool DefineWorkpieceFromSWSketch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSketchName, [System.Runtime.InteropServices.In()] double dDepth, [System.Runtime.InteropServices.In()] bool var_bReverseDirection);
        
        /// <summary>
        /// Reads back, through outs, the three values DefineWorkpieceFromSWSketch takes, in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern bool GetWorkpieceFromSWSketchParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSketchName, out double dDepth, out bool var_bReverseDirection);
        
        /// <summary>
        /// CWLengthUnits_e declares no names, so pass a cast such as (CWLengthUnits_e)n. Both the
        /// path and the coordinate system name go as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool DefineWorkpieceFromSTL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSTLFilePath, [System.Runtime.InteropServices.In()] SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWCoordinateSystemName);
        
        /// <summary>
        /// Returns, through outs, the same three values DefineWorkpieceFromSTL takes, in the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool GetWorkpieceFromSTLParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSTLFilePath, out SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strSWCoordinateSystemName);
        
        /// <summary>
        /// The out order differs from the offset methods: minimum X, Y and Z come first and the
        /// maximums follow, so dXMax is the fourth out, not the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool GetBoundingBoxSize(out double dXMin, out double dYMin, out double dZMin, out double dXMax, out double dYMax, out double dZMax);
        
        /// <summary>
        /// Same shape as DefineWorkpieceFromSTL, with a part file name in place of the STL path and
        /// the same cast-integer units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool DefineWorkpieceFromPart([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPartFileName, [System.Runtime.InteropServices.In()] SYVALIALib.CWLengthUnits_e lengthUnitsType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSWCoordinateSystemName);
    }
}
