/*
 * Maps ICWWrapFeature to a COM class with one extern call.
 */
namespace SYVALIALib {
    using System.Runtime.InteropServices;
    
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("5F2BBFCC-3F66-489D-A301-01CD0E34EC8E")]
    [ComImportAttribute()]
    public class CWWrapFeatureClass : ICWWrapFeature, CWWrapFeature {
        
        /// <summary>
        /// The COM side's int result comes back typed as CWWrapFeatType_e.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern CWWrapFeatType_e GetCAxisFeatureType();
    }
}
