/*
 * COM dual interface that reads and writes a load record as two doubles, in the same order for Get
 * and Set.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, TypeLibType((short) 4160), Guid("BCB6ABDA-2827-4836-A14C-D78813C68D75")]
  public interface ICWLoadRecord
  {
    [DispId(1)]
    void GetLoadRecordParams(out double odValue1, out double odValue2);

    [DispId(2)]
    void SetLoadRecordParams([In] double odValue1, [In] double odValue2);
  }
}
