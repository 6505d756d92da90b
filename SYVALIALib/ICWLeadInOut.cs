/*
 * COM dual interface for lead-in and lead-out settings, paired as Get and Set calls. Most values
 * travel with a bool that says whether the number is a percentage, and the variants ending in 2
 * add an incremental double alongside.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("6DA10A61-7C7F-11D6-A9EF-00062999E55F"), TypeLibType((short) 4160)]
  public interface ICWLeadInOut
  {
    /// <summary>
    /// DispIds run from 10 through 0x19 in getter-then-setter pairs; the mix of hex and decimal is
    /// only notation, and each number must match the type library.
    /// </summary>
    [DispId(10)]
    void GetArcRadius(out double odArcRadius, out bool obPercent);

    [DispId(11)]
    void SetArcRadius([In] double idArcRadius, [In] bool ibPercent);

    [DispId(12)]
    void GetLeadOverlap(out double odLeadOverlap, out bool obPercent);

    [DispId(13)]
    void SetLeadOverlap([In] double idLeadOverlap, [In] bool ibPercent);

    [DispId(14)]
    void GetLeadAmt(out double odLeadAmt, out bool obPercent);

    [DispId(15)]
    void SetLeadAmt([In] double idLeadAmt, [In] bool ibPercent);

    /// <summary>
    /// Only this pair carries a bare bool, with no value or percent flag.
    /// </summary>
    [DispId(0x10)]
    void GetIsSameLeadinout(out bool obIsSameLeadinout);

    [DispId(0x11)]
    void SetIsSameLeadinout([In] bool ibIsSameLeadinout);

    [DispId(0x12)]
    void GetFeedRate(out double odFeedRatePercent, out bool obPercent);

    [DispId(0x13)]
    void SetFeedRate([In] double idFeedRatePercent, [In] bool ibPercent);

    [DispId(20)]
    void GetArcRadius2(out double odArcRadius, out bool obPercent, out double odIncremental);

    [DispId(0x15)]
    void SetArcRadius2([In] double idArcRadius, [In] bool ibPercent, [In] double idIncremental);

    [DispId(0x16)]
    void GetLeadOverlap2(out double odLeadOverlap, out bool obPercent, out double odIncremental);

    [DispId(0x17)]
    void SetLeadOverlap2([In] double idLeadOverlap, [In] bool ibPercent, [In] double idIncremental);

    [DispId(0x18)]
    void GetLeadAmt2(out double odLeadAmt, out bool obPercent, out double odIncremental);

    [DispId(0x19)]
    void SetLeadAmt2([In] double idLeadAmt, [In] bool ibPercent, [In] double idIncremental);
  }
}
