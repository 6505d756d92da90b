/*
 * Members take implicit values 0 and 1, so default(CWRetractType) is CW_RETRACTTYPE_RAPID_PLANE.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("6899CE0F-1332-4D4A-85DC-A3AC68A31BF5")]
	public enum CWRetractType
	{
		CW_RETRACTTYPE_RAPID_PLANE,
		CW_RETRACTTYPE_CLEARANCE_PLANE
	}
}
