using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  /// <summary>
  /// Members are matched by vtable slot and by DispId, so both their order and the numbers must
  /// stay aligned with the type library.
  /// </summary>
  [ComImport, Guid("3F88F9F3-CDD5-47EB-9EA8-A2636BC211CB"), TypeLibType((short) 4160)]
  public interface ICWHelixRecord
  {
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetCenter();

    [DispId(2)]
    double GetPitch();

    [DispId(3)]
    double GetRadius();

    [DispId(4)]
    double GetLength();

    [DispId(5)]
    int GetRapidLine();

    /// <summary>
    /// Returns in one call what GetCenter, GetRadius, GetPitch, GetLength and GetRapidLine return
    /// separately, plus the axis direction.
    /// </summary>
    [DispId(6)]
    void GetHelixRecordParams([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch, out double odRadius, out double odPitch, out double odLength, out double odDirectionX, out double odDirectionY, out double odDirectionZ, out int oRapidLine);

    /// <summary>
    /// Argument order must match GetHelixRecordParams, with the center point first.
    /// </summary>
    [DispId(7)]
    void SetHelixRecordParams([In, MarshalAs(UnmanagedType.IDispatch)] object iCWCenterPoint, [In] double odRadius, [In] double odPitch, [In] double odLength, [In] double odDirectionX, [In] double odDirectionY, [In] double odDirectionZ, [In] int oRapidLine);
  }
}
