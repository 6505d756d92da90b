/*
 * COM dual interface for a goto record: an int rapid-line value plus a toolpath point and tool
 * vector exchanged as IDispatch objects.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("F49042DD-935A-4DC7-BA10-DBC8ED7E68A3"), TypeLibType((short) 4160)]
  public interface ICWGotoRecord
  {
    [DispId(1)]
    int GetRapidLine();

    [DispId(2)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetToolpathPoint();

    [DispId(3)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetToolVector();

    /// <summary>
    /// Both arguments are marshaled as IDispatch, so each must be a COM-visible object.
    /// </summary>
    [DispId(4)]
    void SetParameters([In, MarshalAs(UnmanagedType.IDispatch)] object pTlpathPoint, [In, MarshalAs(UnmanagedType.IDispatch)] object pToolVec);

    [DispId(5)]
    void SetRapidLine([In] ref int pRapidLine);
  }
}
