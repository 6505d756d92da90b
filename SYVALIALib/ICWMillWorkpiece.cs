/*
 * Declares a COM interface that defines and queries a milling workpiece. It can be defined as
 * offsets around a bounding box, from a sketch with a depth, from an STL file, or from a part
 * file. Each definition call returns a bool, and every getter hands its values back through out
 * parameters. Length units are passed as CWLengthUnits_e, and strings are passed as BSTR. Members
 * keep their declaration order for vtable calls.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C39E5BE7-A82A-4B02-B4DF-A23AD6C9162A"), TypeLibType((short) 0x1040), ComImport]
    public interface ICWMillWorkpiece
    {
        /// <summary>
        /// The nine arguments run: positive X, Y and Z offsets, then negative X, Y and Z offsets,
        /// then the X, Y and Z uniform flags. SetOffset, DefineWorkpieceAsBoundingBox and
        /// GetWorkpieceBoundingBoxParams use the same order.
        /// </summary>
        [DispId(1)]
        void GetOffset(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        [DispId(2)]
        void SetOffset([In] double idPositiveXOffSet, [In] double idPositiveYOffSet, [In] double idPositiveZOffSet, [In] double idNegativeXOffSet, [In] double idNegativeYOffSet, [In] double idNegativeZOffSet, [In] bool ibIsXUniform, [In] bool ibIsYUniform, [In] bool ibIsZUniform);
        [DispId(3)]
        CWMillWorkpieceType_e GetMillWorkpieceType();
        [DispId(4)]
        bool DefineWorkpieceAsBoundingBox([In] double idPositiveXOffSet, [In] double idPositiveYOffSet, [In] double idPositiveZOffSet, [In] double idNegativeXOffSet, [In] double idNegativeYOffSet, [In] double idNegativeZOffSet, [In] bool ibIsXUniform, [In] bool ibIsYUniform, [In] bool ibIsZUniform);
        [DispId(5)]
        bool GetWorkpieceBoundingBoxParams(out double odPositiveXOffSet, out double odPositiveYOffSet, out double odPositiveZOffSet, out double odNegativeXOffSet, out double odNegativeYOffSet, out double odNegativeZOffSet, out bool obIsXUniform, out bool obIsYUniform, out bool obIsZUniform);
        /// <summary>
        /// Each definition call at ids 4, 6 and 8 has a getter one id higher (5, 7 and 9) that
        /// lists the same arguments as out values in the same order.
        /// </summary>
        [DispId(6)]
        bool DefineWorkpieceFromSWSketch([In, MarshalAs(UnmanagedType.BStr)] string strSketchName, [In] double dDepth, [In] bool var_bReverseDirection);
        [DispId(7)]
        bool GetWorkpieceFromSWSketchParams([MarshalAs(UnmanagedType.BStr)] out string strSketchName, out double dDepth, out bool var_bReverseDirection);
        [DispId(8)]
        bool DefineWorkpieceFromSTL([In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);
        [DispId(9)]
        bool GetWorkpieceFromSTLParam([MarshalAs(UnmanagedType.BStr)] out string strSTLFilePath, out CWLengthUnits_e lengthUnitsType, [MarshalAs(UnmanagedType.BStr)] out string strSWCoordinateSystemName);
        /// <summary>
        /// Unlike the offset methods, this one lists all three minimums first and then the three
        /// maximums, so the offset argument order must not be reused here.
        /// </summary>
        [DispId(10)]
        bool GetBoundingBoxSize(out double dXMin, out double dYMin, out double dZMin, out double dXMax, out double dYMax, out double dZMax);
        [DispId(11)]
        bool DefineWorkpieceFromPart([In, MarshalAs(UnmanagedType.BStr)] string strPartFileName, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);
    }
}
