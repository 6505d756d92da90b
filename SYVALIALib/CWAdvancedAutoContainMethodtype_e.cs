/*
 * Names the containment-method choices as fixed ints that match the COM type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("2F995218-3382-4AE5-B0BA-0A62E1F97DA0")]
    public enum CWAdvancedAutoContainMethodtype_e
    {
        /// <summary>
        /// -1 marks an unknown method. The default value 0 is STOCK, so an unset field reads as
        /// STOCK rather than UNKNOWN.
        /// </summary>
        CW_ADVANCEDAUTOCONTAINMETHOD_UNKNOWN = -1,
        CW_ADVANCEDAUTOCONTAINMETHOD_STOCK = 0,
        CW_ADVANCEDAUTOCONTAINMETHOD_BOUNDINGBOX = 1,
        CW_ADVANCEDAUTOCONTAINMETHOD_SILHOUETTE_ALL = 2,
        CW_ADVANCEDAUTOCONTAINMETHOD_SILHOUETTE_OUTER = 3,
        CW_ADVANCEDAUTOCONTAINMETHOD_NONE = 4
    }
}
