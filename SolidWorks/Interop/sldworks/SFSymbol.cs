using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3C-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface SFSymbol
	{
		/// <summary>
		/// Empty when the symbol has no such value; WhichValue is a swSFSymbolValues_e code.
		/// </summary>
		[DispId(1)]
		string GetText(int WhichValue);
	}
}
