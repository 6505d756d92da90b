/*
 * Declares a COM dual interface over a single turning operation. It can generate and post-process
 * that operation's toolpath and returns its NC parameters as an IDispatch object. It also gets and
 * sets feature extent overrides, canned cycle output and its start point, and arc fitting, as
 * pairs of setters and getters on the COM object.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("4EDDCA75-325A-11D6-A9A7-00062999E55F"), ComImport]
    public interface ICWTurnOperation
    {
        [DispId(1)]
        void GenerateToolpath();

        [DispId(2)]
        void PostProcess([In, MarshalAs(UnmanagedType.BStr)] string strFile);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IGetTurnNCParam();

        [DispId(5)]
        void SetOverrideFeatureExtents([In] bool ibOverrideFeatExtents);

        [DispId(6)]
        bool GetOverrideFeatureExtents();

        /// <summary>
        /// Six values are set here, but the matching getter returns only four. The two ibApply
        /// flags cannot be read back through this interface.
        /// </summary>
        [DispId(7)]
        void SetOverrideFeatureExtentsTypes([In] CWTurnExtendType_e ieStartExtendtype, [In] bool ibStartExtendReverse, [In] bool ibApplyStartExtendToFeat, [In] CWTurnExtendType_e ieEndExtendtype, [In] bool ibEndExtendReverse, [In] bool ibApplyEndExtendToFeat);

        [DispId(8)]
        void GetOverrideFeatureExtentsTypes(out CWTurnExtendType_e oeStartExtendtype, out bool obStartExtendReverse, out CWTurnExtendType_e oeEndExtendtype, out bool obEndExtendReverse);

        [DispId(9)]
        void SetCannedCycleOutput([In] bool ibEnable);

        [DispId(10)]
        bool GetCannedCycleOutput();

        /// <summary>
        /// The method enum and the X and Z values go in together. GetCannedCycleStartPoint returns
        /// the same three values.
        /// </summary>
        [DispId(11)]
        void SetCannedCycleStartPoint([In] CWTurnCannedCycleMethod_e ieType, [In] double idX, [In] double idZ);

        [DispId(12)]
        void GetCannedCycleStartPoint(out CWTurnCannedCycleMethod_e peType, out double pdX, out double pdZ);

        [DispId(13)]
        void SetArcFit([In] bool ibEnable);

        [DispId(14)]
        bool GetArcFit();
    }
}
