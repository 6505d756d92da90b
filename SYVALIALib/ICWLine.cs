/*
 * COM dual interface for a line, returning its start and end points as separate IDispatch objects.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("2C621230-D70F-4CF9-B5A2-70AE2AD15016"), TypeLibType((short) 4160)]
  public interface ICWLine
  {
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object StartPoint();

    [DispId(2)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object EndPoint();
  }
}
