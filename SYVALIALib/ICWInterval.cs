/*
 * COM dual interface with one call, GetCoordinates, which takes and returns nothing through its
 * signature.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("AF393D8F-FB0D-46AC-9BEC-16F937B1FBEF"), TypeLibType((short) 4160)]
  public interface ICWInterval
  {
    [DispId(1)]
    void GetCoordinates();
  }
}
