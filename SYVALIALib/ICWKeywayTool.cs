/*
 * COM dual interface exposing five read-write double properties of a keyway tool: shank diameter,
 * top and bottom radius, cut length and overall length. A property's getter and setter share one
 * DispId, so COM dispatches them as the get and put of the same member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, TypeLibType((short) 4160), Guid("7532C753-3BC4-11D6-A9AF-00062999E55F")]
  public interface ICWKeywayTool
  {
    /// <summary>
    /// InternalCall with MethodCodeType.Runtime leaves the accessor bodies to the runtime's COM
    /// interop, which forwards each get or set to the COM object.
    /// </summary>
    [DispId(1)]
    double ShankDia { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

    [DispId(2)]
    double TopRadius { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

    [DispId(3)]
    double BottomRadius { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

    [DispId(4)]
    double CutLength { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

    [DispId(5)]
    double OverallLength { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
  }
}
