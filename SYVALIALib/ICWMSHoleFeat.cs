/*
 * COM dual interface for a hole feature with attribute lookup, depth, thread, start position and
 * tip angle queries, a bulk SetParameters and a separate SetDepth.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("B18F74D2-3CCE-11D6-A9B1-00062999E55F"), TypeLibType((short) 4160)]
  public interface ICWMSHoleFeat
  {
    [DispId(2)]
    void GetAttribute([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);

    [DispId(3)]
    int GetTdbIdForAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttribute);

    /// <summary>
    /// DispIds differ from those of the same-named members in ICWMSHoleCtrBoreFeat and
    /// ICWMSHoleCtrSunkFeat, so dispatch ids cannot be reused across the three.
    /// </summary>
    [DispId(5)]
    double GetDepth();

    [DispId(6)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetThread();

    [DispId(7)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetStartPosition();

    [DispId(8)]
    double GetTipAngle();

    [DispId(9)]
    void SetParameters([In] int iSubType, [In] double idDia, [In] double idDepth, [In] double idTipAngle, [In] int ilTechDBId, [In, MarshalAs(UnmanagedType.IDispatch)] object pStartPos, [In, MarshalAs(UnmanagedType.IDispatch)] object pThread);

    [DispId(11)]
    void SetDepth([In] double idDepth);
  }
}
