using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	/// <summary>
	/// The readers hold annotations as this type and call the members of IAnnotation on it.
	/// </summary>
	[Guid("83A33D38-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface Annotation : IAnnotation
	{
	}
}
