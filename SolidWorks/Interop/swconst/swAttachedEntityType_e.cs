using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	/// <summary>
	/// The tolerance reader checks attached-entity types against swSelFACES and the surface-finish
	/// reader against this, so the face codes are the same.
	/// </summary>
	[Guid("99284D22-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swAttachedEntityType_e
	{
		swAttachedEntityType_Face = 2
	}
}
