/*
 * Declares a COM dual interface over a turning setup that generates toolpaths, posts them to a
 * file, reports a reference position and inserts operations. The insert uses the same name-to-id
 * scheme found on the turning feature interface.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("FB4CC0E4-2AA4-11D6-A99F-00062999E55F"), ComImport]
    public interface ICWTurnOpSetup
    {
        [DispId(1)]
        void GenerateToolpath();

        [DispId(2)]
        void PostProcess([In, MarshalAs(UnmanagedType.BStr)] string strFile);

        [DispId(3)]
        void GetReferencePosition(out double pXOffset, out double pYOffset, out double pZOffset);

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllDefaultOperations([In] int eOpernType);

        [DispId(9)]
        int GetTdbIdForDefaultOperation([In] int eOpernType, [In, MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);

        /// <summary>
        /// Unlike the feature variant, this one also takes the target turn feature as IDispatch,
        /// plus a flag that appends the operation to the end of the setup.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InsertOperation([In] int eOpernType, [In] int lDefaultOpernID, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispOpernAfter, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispTurnFeature, [In] bool ibAddToEndOfSetup);
    }
}
