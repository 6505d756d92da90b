/*
 * COM dual interface for a hole feature that has the same query members as ICWMSHoleCtrBoreFeat
 * under the same DispIds. It lacks IsCBoreFeat, and its SetParameters takes bottom and top
 * diameters and an angle.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("B18F74D3-3CCE-11D6-A9B1-00062999E55F"), TypeLibType((short) 4160)]
  public interface ICWMSHoleCtrSunkFeat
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
    /// Five doubles sit between the two ints, including two separate angles, idAngle and
    /// idTipAngle; a swapped pair still compiles, so keep the declared order.
    /// </summary>
    [DispId(11)]
    void SetParameters([In] int iSubType, [In] double idBottomDia, [In] double idTopDia, [In] double idAngle, [In] double idTotalDepth, [In] double idTipAngle, [In] int ilTechDBId, [In, MarshalAs(UnmanagedType.IDispatch)] object pStartPos, [In, MarshalAs(UnmanagedType.IDispatch)] object pThread);

    [DispId(12)]
    double GetTipAngle();

    [DispId(13)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetMainSegmentChain();
  }
}
