/*
 * Empty enum: only cast integers, such as (CWGridPatternStartCorner_e)n, can be passed.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    [Guid("A529EB1C-2C85-B447-A34B-010F5F08CF49")]
    public enum CWGridPatternStartCorner_e
    {
    }
}
