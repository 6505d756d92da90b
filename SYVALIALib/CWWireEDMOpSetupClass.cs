/*
 * Maps ICWWireEDMOpSetup to a COM class; each extern method has no managed body and runs in the
 * COM object under its dispatch ID.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("C0D6DD72-B4F5-49E8-A3DC-3D44B927B9F6")]
    [ComImportAttribute()]
    public class CWWireEDMOpSetupClass : ICWWireEDMOpSetup, CWWireEDMOpSetup {
        
        /// <summary>
        /// Struct on an object return marshals a VARIANT, so cast the result before use.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IGetAllDefaultOperations([InAttribute()] int eOpernType);
        
        [DispIdAttribute(2)]
        public virtual extern int GetTdbIdForDefaultOperation([InAttribute()] int eOpernType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strDefaultOperation);
        
        /// <summary>
        /// Both object arguments and the result cross as IDispatch pointers.
        /// </summary>
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object InsertOperation([InAttribute()] int lDefaultOpernID, [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispOpernAfter, [InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pDispWireEDMFeature, [InAttribute()] bool ibAddToEndOfSetup);
    }
}
