/*
 * Display-state option codes, passed as the int option of GetDisplayStateSetting.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D26-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swDisplayStateOpts_e
	{
		swSpecifyDisplayState = 2
	}
}
