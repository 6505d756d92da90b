/*
 * Members take implicit values 0, 1 and 2, so adding a member before one shifts its number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("598204B1-A309-432A-93C5-2AC70D22C410")]
	public enum CWReamType_e
	{
		CW_RT_REAMING,
		CW_RT_REAM_WITH_DWELL,
		CW_RT_UNKNOWN_TYPE
	}
}
