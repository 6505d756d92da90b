/*
 * Imports the COM interface of a wire EDM feature: its type, its default operations for an
 * operation type, their database ids, and operation insertion.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("E27FBBAA-2D77-4904-B270-B38D17E8E799"), ComImport]
    public interface ICWWireEDMFeature
    {
        [DispId(1)]
        CWWireEDMFeatType_e GetWireEDMFeatureType();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllDefaultOperations([In] int eOpernType);

        [DispId(3)]
        int GetTdbIdForDefaultOperation([In] int eOpernType, [In, MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);

        /// <summary>
        /// pOperAfter and the result cross COM as IDispatch pointers, and the default operation is
        /// named by an int id.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InsertOperation([In] int lDefaultOpernID, [In, MarshalAs(UnmanagedType.IDispatch)] object pOperAfter);
    }
}
