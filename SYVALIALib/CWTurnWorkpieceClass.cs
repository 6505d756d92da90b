/*
 * Wraps a COM turning-workpiece object that defines stock in one of three ways and reads back the
 * parameters of each: from a sketch by name, from an STL file with length units and a coordinate
 * system name, or as bar stock. GetTurnWorkpieceType reports which kind is current. Every Define
 * method reports success as bool, except DefineTurnWorkpieceAsBarStock2. That method also takes a
 * solid or cored attribute and returns a CWErrorCodes_e instead.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("A3F1B032-5716-41A8-972D-B40CDABFB1D1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWTurnWorkpieceClass :
        CWTurnWorkpiece,
        ICWTurnWorkpiece
    {
        /// <summary>
        /// The five out parameters mirror the five inputs of DefineTurnWorkpieceAsBarStock2,
        /// attribute included, and each one must be declared by the caller before the call.
        /// </summary>
        [DispId(1)]
        public virtual extern void GetBarStockParameters(
            out double startZ,
            out double length,
            out double odOff,
            out double idOff,
            out CWTurnWpAttribute eCWTurnWpAttribute);
        [DispId(2)]
        public virtual extern bool DefineWorkpieceFromSWSketch(
            [In, MarshalAs(UnmanagedType.BStr)] string strSketchName);
        [DispId(3)]
        public virtual extern bool GetWorkpieceFromSWSketchParams(
            [MarshalAs(UnmanagedType.BStr)] out string strSketchName);
        [DispId(4)]
        public virtual extern bool DefineWorkpieceFromSTL(
            [In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath,
            [In] CWLengthUnits_e lengthUnitsType,
            [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);
        [DispId(5)]
        public virtual extern bool GetWorkpieceFromSTLParam(
            [MarshalAs(UnmanagedType.BStr)] out string strSTLFilePath,
            out CWLengthUnits_e lengthUnitsType,
            [MarshalAs(UnmanagedType.BStr)] out string strSWCoordinateSystemName);
        [DispId(6)]
        public virtual extern CWTurnWorkpieceType_e GetTurnWorkpieceType();
        [DispId(7)]
        public virtual extern bool DefineTurnWorkpieceAsBarStock(
            [In] double dStartZ,
            [In] double dLength,
            [In] double dODOffset,
            [In] double dIDOffset);
        [DispId(8)]
        public virtual extern CWTurnWpAttribute GetAttribute();
        [DispId(9)]
        public virtual extern CWErrorCodes_e DefineTurnWorkpieceAsBarStock2(
            [In] double dStartZ,
            [In] double dLength,
            [In] double dODOffset,
            [In] double dIDOffset,
            [In] CWTurnWpAttribute eCWTurnWpAttribute);
    }
}
