/*
 * Members take implicit values 0 and 1, so default(CWRebuildType_e) is CW_REBUILD_TYPE_FULL.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("789F9395-3066-4E7F-A1A1-C28F003AA7E3")]
	public enum CWRebuildType_e
	{
		CW_REBUILD_TYPE_FULL,
		CW_REBUILD_TYPE_LIGHT
	}
}
