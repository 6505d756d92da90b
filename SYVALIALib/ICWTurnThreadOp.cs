/*
 * Declares a COM dual interface with paired getters and setters for a thread-turning operation's
 * pitch, per-cut depths, start and end lengths, final pass count, entry and withdraw angles and
 * number of starts. GetActualPitchValue and IsMultiStartThread are read-only, and nothing here
 * computes them from the other values.
 */
namespace SYVALIALib
{
    using System.Runtime.InteropServices;
    using System;



    [TypeLibType(4160), Guid("8C09E0D0-1031-44C4-BFDE-FC1FF17ED84A"), ComImport]
    public interface ICWTurnThreadOp
    {
        [DispId(1)]
        double GetPitchValue();

        [DispId(2)]
        void SetPitchValue(double dpitch);

        [DispId(3)]
        double GetDepthPerCutValue();

        [DispId(4)]
        void SetDepthPerCutValue(double dDepthPerCut);

        [DispId(5)]
        double GetLastDepthPerCutValue();

        [DispId(6)]
        void SetLastDepthPerCutValue(double dLastDepthPerCut);

        [DispId(7)]
        double GetStartLengthValue();

        [DispId(8)]
        void SetStartLengthValue(double dStartLength);

        [DispId(9)]
        double GetEndLengthValue();

        [DispId(10)]
        void SetEndLengthValue(double dEndLength);

        [DispId(11)]
        int GetNumFinalPassValue();

        /// <summary>
        /// The parameter is an int despite its name prefix. Callers pass a whole count.
        /// </summary>
        [DispId(12)]
        void SetNumFinalPassValue(int dNumFinalPass);

        [DispId(13)]
        double GetEntryAngleValue();

        [DispId(14)]
        void SetEntryAngleValue(double dEntryAngle);

        [DispId(15)]
        double GetWithdrawAngleValue();

        [DispId(16)]
        void SetWithdrawAngleValue(double dWithdrawAngle);

        [DispId(17)]
        int GetNumStartThreadsValue();

        [DispId(18)]
        void SetNumStartThreadsValue(int dNumStartThreads);

        /// <summary>
        /// This value has no setter here and is supplied entirely by the COM object.
        /// </summary>
        [DispId(19)]
        double GetActualPitchValue();

        [DispId(20)]
        bool IsMultiStartThread();
    }
}
