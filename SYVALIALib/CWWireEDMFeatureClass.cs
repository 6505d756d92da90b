/*
 * Wraps a COM wire EDM feature that reports its feature type and lists the default operations for
 * an operation type as a VARIANT. It maps a default operation name to an integer id and inserts an
 * operation, by default-operation id, after the object passed as pOperAfter. The operation type
 * travels as a plain int rather than as an enum.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("023CD13F-0413-4F95-8EF4-EE4E5BACD89B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWWireEDMFeatureClass :
        CWWireEDMFeature,
        ICWWireEDMFeature
    {
        [DispId(1)]
        public virtual extern CWWireEDMFeatType_e GetWireEDMFeatureType();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IGetAllDefaultOperations(
            [In] int eOpernType);
        [DispId(3)]
        public virtual extern int GetTdbIdForDefaultOperation(
            [In] int eOpernType,
            [In, MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InsertOperation(
            [In] int lDefaultOpernID,
            [In, MarshalAs(UnmanagedType.IDispatch)] object pOperAfter);
    }
}
