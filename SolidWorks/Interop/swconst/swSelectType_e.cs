using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	/// <summary>
	/// Selection types; attached-entity types use the same codes (see swAttachedEntityType_e).
	/// </summary>
	[Guid("99284D21-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swSelectType_e
	{
		swSelFACES = 2
	}
}
