using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("7532C738-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileHoleFeatClass : ICWProfileHoleFeat, CWProfileHoleFeat
	{
		/// <summary>
		/// Unlike the other profile feature members, GetThread has no DispId attribute, so for
		/// late-bound calls the dispatch id comes from the COM type library rather than from this
		/// declaration.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetThread();
	}
}
