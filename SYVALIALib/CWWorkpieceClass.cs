/*
 * Maps ICWWorkpiece to a COM class with two extern methods reached by dispatch IDs 2 and 3.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("1A527812-FCD3-4009-A4FC-E994F47CE785")]
    [ComImportAttribute()]
    public class CWWorkpieceClass : ICWWorkpiece, CWWorkpiece {
        
        /// <summary>
        /// The file and coordinate-system strings cross as COM BSTRs; nUnits is a plain int.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern bool CreateSTL([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [InAttribute()] int nUnits);
        
        /// <summary>
        /// Takes the same arguments as CreateSTL plus a double tolerance; both return a bool.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual extern bool CreateSTLwithTolerance([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFile, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [InAttribute()] int nUnits, [InAttribute()] double tolerance);
    }
}
