/*
 * Imports the COM interface that defines a turn workpiece from a sketch, an STL file or bar-stock
 * values, and reads back its type, its attribute and the parameters of each definition.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("BC1C864D-A0FE-4FEC-A008-99CB97EC993D"), ComImport]
    public interface ICWTurnWorkpiece
    {
        /// <summary>
        /// All five values come back through out parameters; the last is the workpiece attribute
        /// that DefineTurnWorkpieceAsBarStock2 takes.
        /// </summary>
        [DispId(1)]
        void GetBarStockParameters(out double startZ, out double length, out double odOff, out double idOff, out CWTurnWpAttribute eCWTurnWpAttribute);

        [DispId(2)]
        bool DefineWorkpieceFromSWSketch([In, MarshalAs(UnmanagedType.BStr)] string strSketchName);

        [DispId(3)]
        bool GetWorkpieceFromSWSketchParams([MarshalAs(UnmanagedType.BStr)] out string strSketchName);

        [DispId(4)]
        bool DefineWorkpieceFromSTL([In, MarshalAs(UnmanagedType.BStr)] string strSTLFilePath, [In] CWLengthUnits_e lengthUnitsType, [In, MarshalAs(UnmanagedType.BStr)] string strSWCoordinateSystemName);

        [DispId(5)]
        bool GetWorkpieceFromSTLParam([MarshalAs(UnmanagedType.BStr)] out string strSTLFilePath, out CWLengthUnits_e lengthUnitsType, [MarshalAs(UnmanagedType.BStr)] out string strSWCoordinateSystemName);

        [DispId(6)]
        CWTurnWorkpieceType_e GetTurnWorkpieceType();

        [DispId(7)]
        bool DefineTurnWorkpieceAsBarStock([In] double dStartZ, [In] double dLength, [In] double dODOffset, [In] double dIDOffset);

        [DispId(8)]
        CWTurnWpAttribute GetAttribute();

        /// <summary>
        /// DefineTurnWorkpieceAsBarStock returns a bool, while this method also takes the attribute
        /// and returns a CWErrorCodes_e value.
        /// </summary>
        [DispId(9)]
        CWErrorCodes_e DefineTurnWorkpieceAsBarStock2([In] double dStartZ, [In] double dLength, [In] double dODOffset, [In] double dIDOffset, [In] CWTurnWpAttribute eCWTurnWpAttribute);
    }
}
