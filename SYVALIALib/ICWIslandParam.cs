/*
 * COM dual interface giving an island's start position as an IDispatch object and its depth as a
 * double.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, TypeLibType((short) 4160), Guid("BD439DD3-31DE-4DE4-94EB-91418322FC4C")]
  public interface ICWIslandParam
  {
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetStartPosition();

    [DispId(2)]
    double GetDepth();
  }
}
