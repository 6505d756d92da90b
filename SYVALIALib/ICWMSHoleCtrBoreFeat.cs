/*
 * COM dual interface for a hole feature: attribute and id lookup, depth, diameter and tip angle,
 * thread, start position and main segment chain objects, one bulk SetParameters, and an
 * IsCBoreFeat test.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("B18F74D4-3CCE-11D6-A9B1-00062999E55F"), TypeLibType((short) 4160)]
  public interface ICWMSHoleCtrBoreFeat
  {
    [DispId(2)]
    void GetAttribute([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);

    [DispId(3)]
    int GetTdbIdForAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttribute);

    [DispId(7)]
    double GetDepth();

    [DispId(8)]
    double GetDiameter();

    [DispId(9)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetThread();

    [DispId(10)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetStartPosition();

    /// <summary>
    /// Every argument is positional and most are doubles, so swapping two values still compiles but
    /// sends wrong data; keep the order the type library declares.
    /// </summary>
    [DispId(11)]
    void SetParameters([In] int iSubType, [In] double idBoreDia, [In] double idBoreDepth, [In] double idTipAngle, [In] double idDia, [In] double idTotalDepth, [In] int ilTechDBId, [In, MarshalAs(UnmanagedType.IDispatch)] object pStartPos, [In, MarshalAs(UnmanagedType.IDispatch)] object pThread);

    [DispId(12)]
    double GetTipAngle();

    [DispId(13)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetMainSegmentChain();

    [DispId(14)]
    bool IsCBoreFeat();
  }
}
