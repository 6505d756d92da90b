namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("682686E1-3685-11D6-A9AA-00062999E55F"), ComImport]
    public interface ICWVolumeFeature
    {
        /// <summary>
        /// Like the other Struct returns of the library, the attribute list arrives as a VARIANT
        /// whose contents are set by the server.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllAttributes();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IGetActiveAttribute();

        [DispId(3)]
        void ISetActiveAttribute([In, MarshalAs(UnmanagedType.BStr)] string pActiveAttribute);

        [DispId(4)]
        int GetTdbIdForAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttribute);
    }
}
