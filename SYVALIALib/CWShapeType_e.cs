/*
 * Names five shape kinds with explicit values; 4 and 5 are skipped, so casting either one gives an
 * unnamed value.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// Values as SyvaLiaUtility.GetDefaultFeatureCatalogType reads them.
    /// </summary>
    [Guid("B5F9E440-B5AA-45BB-B257-33AD0B01C252")]
    public enum CWShapeType_e
    {
        CW_UNKNOWN_SHAPE = 0,
        CW_RECTANGULAR_SHAPE = 1,
        CW_CIRCULAR_SHAPE = 2,
        CW_IRREGULAR_SHAPE = 3,
        CW_OBROUND_SHAPE = 6
    }
}
