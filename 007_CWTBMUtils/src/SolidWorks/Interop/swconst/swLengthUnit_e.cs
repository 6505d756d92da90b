namespace SolidWorks.Interop.swconst
{
  using SolidWorks.Interop.swconst;
  using System;
  using System.Runtime.InteropServices;

  [Guid("99284D1F-C3ED-4DAF-8C18-05B2BFF3EDED"), TypeIdentifier("4687F359-55D0-4CD3-B6CF-2EB42C11F989", "SolidWorks.Interop.swconst.swLengthUnit_e")]
  public enum swLengthUnit_e
  {
    /// <summary>
    /// GetIsDocUnitMetric compares by name, so member order matters only for the stored integer
    /// values, which follow declaration order from 0.
    /// </summary>
    swMM,
    swCM,
    swMETER,
    swINCHES,
    swFEET,
    swFEETINCHES,
    swANGSTROM,
    swNANOMETER,
    swMICRON,
    swMIL,
    swUIN
  }
}
