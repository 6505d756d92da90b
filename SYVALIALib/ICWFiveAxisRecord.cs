using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  /// <summary>
  /// TypeLibType 4160 marks the interface as dual and dispatchable, so calls may go by vtable slot
  /// or by DispId; both the member order and the ids must match the type library.
  /// </summary>
  [ComImport, TypeLibType((short) 4160), Guid("7DFE2D39-8DB5-4F12-9923-8EECBF526C20")]
  public interface ICWFiveAxisRecord
  {
    [DispId(1)]
    void GetFiveAxisRecord(out double dmx, out double dmy, out double dmz, out double dpx, out double dpy, out double dpz, out double dox, out double doy, out double doz, out double ra, out double rb, out double df);
  }
}
