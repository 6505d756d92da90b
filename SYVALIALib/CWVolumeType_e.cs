/*
 * Kinds of machinable volume: 0 is unknown, and 1 to 12 cover holes, pockets, bosses, slots,
 * slabs, open pockets, workpiece, 3-axis, countersunk and counterbored holes, multistep and
 * multiface volumes.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("350E8B5B-8C1A-46C2-B30F-6B8FC8192C38")]
    public enum CWVolumeType_e
    {
        CW_UNKNOWN_VOLUME = 0,
        CW_HOLE_VOLUME = 1,
        CW_POCKET_VOLUME = 2,
        CW_BOSS_VOLUME = 3,
        CW_SLOT_VOLUME = 4,
        CW_SLAB_VOLUME = 5,
        CW_OPENPOCKET_VOLUME = 6,
        CW_WORKPIECE_VOLUME = 7,
        CW_3AXIS_VOLUME = 8,
        CW_HOLECTRSUNK_VOLUME = 9,
        CW_HOLECTRBORE_VOLUME = 10,
        CW_MULTISTEP_VOLUME = 11,
        CW_MULTIFACE_VOLUME = 12
    }
}
