/*
 * COM dual interface describing an island: a start position object, a depth, face queries for top,
 * bottom and wall, and matching segment-chain objects returned as IDispatch.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, TypeLibType((short) 4160), Guid("85B83206-C757-4835-8AAA-41B452425D61")]
  public interface ICWIslandInfo
  {
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetStartPosition();

    [DispId(2)]
    double GetDepth();

    /// <summary>
    /// nFaces is filled through the out parameter, separately from the int this call returns.
    /// </summary>
    [DispId(3)]
    int GetTopFaces(out int nFaces);

    [DispId(4)]
    int GetBottomFaces(out int nFaces);

    [DispId(5)]
    int GetWallFaces(out int nFaces);

    [DispId(6)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object IGetTopSegChain();

    [DispId(7)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object IGetBottomSegChain();

    [DispId(8)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object IGetWallSegChain();
  }
}
