/*
 * Declares a runtime-callable wrapper for a COM threading-operation object whose members read and
 * write pitch, depth per cut, last depth per cut, start and end length, final pass count, entry
 * and withdraw angles and number of thread starts. Every method is extern with no managed body, so
 * the runtime forwards each call to the COM object. Dispatch IDs 1 to 18 form getter/setter pairs.
 * Dispatch IDs 19 and 20 are read-only: the actual pitch and a multi-start test.
 */
using System;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
    /// <summary>
    /// ComImport with this Guid makes `new CWTurnThreadOpClass()` create the COM object with that
    /// class ID. ClassInterfaceType.None generates no class interface, so late-bound callers reach
    /// members only through the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("09516FFD-14BF-4F26-B981-EEE1B915C01C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWTurnThreadOpClass :
        CWTurnThreadOp,
        ICWTurnThreadOp
    {
        [DispId(1)]
        public virtual extern double GetPitchValue();
        [DispId(2)]
        public virtual extern void SetPitchValue(double dpitch);
        [DispId(3)]
        public virtual extern double GetDepthPerCutValue();
        [DispId(4)]
        public virtual extern void SetDepthPerCutValue(double dDepthPerCut);
        [DispId(5)]
        public virtual extern double GetLastDepthPerCutValue();
        [DispId(6)]
        public virtual extern void SetLastDepthPerCutValue(double dLastDepthPerCut);
        [DispId(7)]
        public virtual extern double GetStartLengthValue();
        [DispId(8)]
        public virtual extern void SetStartLengthValue(double dStartLength);
        [DispId(9)]
        public virtual extern double GetEndLengthValue();
        [DispId(10)]
        public virtual extern void SetEndLengthValue(double dEndLength);
        [DispId(11)]
        public virtual extern int GetNumFinalPassValue();
        [DispId(12)]
        public virtual extern void SetNumFinalPassValue(int dNumFinalPass);
        [DispId(13)]
        public virtual extern double GetEntryAngleValue();
        [DispId(14)]
        public virtual extern void SetEntryAngleValue(double dEntryAngle);
        [DispId(15)]
        public virtual extern double GetWithdrawAngleValue();
        [DispId(16)]
        public virtual extern void SetWithdrawAngleValue(double dWithdrawAngle);
        [DispId(17)]
        public virtual extern int GetNumStartThreadsValue();
        [DispId(18)]
        public virtual extern void SetNumStartThreadsValue(int dNumStartThreads);
        [DispId(19)]
        public virtual extern double GetActualPitchValue();
        [DispId(20)]
        public virtual extern bool IsMultiStartThread();
    }
}
