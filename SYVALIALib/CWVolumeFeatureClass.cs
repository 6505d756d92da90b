/*
 * Wraps a COM volume-feature object that returns all attributes as one VARIANT, gets and sets the
 * active attribute by name as a BSTR, and maps an attribute name to an integer id. Callers must
 * unpack the VARIANT from IGetAllAttributes themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [ComImport]
    [Guid("682686E5-3685-11D6-A9AA-00062999E55F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWVolumeFeatureClass :
        CWVolumeFeature,
        ICWVolumeFeature
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IGetAllAttributes();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IGetActiveAttribute();
        [DispId(3)]
        public virtual extern void ISetActiveAttribute(
            [In, MarshalAs(UnmanagedType.BStr)] string pActiveAttribute);
        [DispId(4)]
        public virtual extern int GetTdbIdForAttribute(
            [In, MarshalAs(UnmanagedType.BStr)] string strAttribute);
    }
}
