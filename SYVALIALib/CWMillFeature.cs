using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [TypeLibType((short)4160)]
    [Guid("439A0A17-C202-4382-BBD6-46932343E0D2")]
    [ComImport]
    public interface CWMillFeature
    {
        [DispId(1)]
        int VolumeType { get; }

        [DispId(2)]
        int Shape { get; }

        /// <summary>
        /// The technology database id of the active strategy.
        /// </summary>
        [DispId(3)]
        int Attribute { get; set; }

        [DispId(4)]
        void GetAttribute([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);

        /// <summary>
        /// 0 when the name is not one of this feature's strategies.
        /// </summary>
        [DispId(5)]
        int GetTdbIdForAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttribute);

        /// <summary>
        /// A VARIANT holding the strategy names as an array of strings.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object IGetAllAttributes();

        [DispId(7)]
        bool IsPatternFeature();

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFeatureWallFaces();
    }
}
