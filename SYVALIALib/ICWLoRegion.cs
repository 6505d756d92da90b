/*
 * COM dual interface for a region that returns all its results through out parameters: two segment
 * chains, start and end depth, tool radius, and another region from GetNext.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
  [ComImport, Guid("438EB291-EDBB-40C9-85A3-ECC5CCC12268"), TypeLibType((short) 4160)]
  public interface ICWLoRegion
  {
    [DispId(1)]
    void GetSegmentChain([MarshalAs(UnmanagedType.IDispatch)] out object ppSegChain);

    [DispId(2)]
    void GetCutSegmentChain([MarshalAs(UnmanagedType.IDispatch)] out object ppCutSegChain);

    [DispId(3)]
    void GetStartDepth(out double odStartDepth);

    [DispId(4)]
    void GetEndDepth(out double odEndDepth);

    [DispId(5)]
    void GetToolRadius(out double odToolRadius);

    [DispId(6)]
    void GetNext([MarshalAs(UnmanagedType.IDispatch)] out object ppLoRegion);
  }
}
