/*
 * Wraps the COM object that reports all of the face toolpath feature settings in a single call.
 */
namespace SYVALIALib
{
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("7D637B21-73C7-4572-B10E-8F24FA8487E3"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWFaceTpFeatureParamClass : ICWFaceTpFeatureParam, CWFaceTpFeatureParam
    {
        /// <summary>
        /// Returns seventeen values through out parameters in a fixed positional order: thirteen
        /// doubles, then four ints. Each feed rate, clearance, maximum radius and link type comes
        /// as an up-to-threshold and above-threshold pair, and the two thresholds are returned
        /// separately. Swapping two arguments of the same type still compiles but reads the wrong
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void GetFaceTpFeatureParams(out double odGapFeedRateUptoThreshold, out double odGapFeedRateAboveThreshold, out double odStepOverFeedRateUptoThreshold, out double odStepOverFeedRateAboveThreshold, out double odLeadInLength, out double odLeadOutLength, out double odPassExtensionAmt, out double odGapThreshold, out double odGapClearanceUptoThreshold, out double odGapClearanceAboveThreshold, out double odStepOverThreshold, out double odStepOverMaxRadiusUptoThreshold, out double odStepOverMaxRadiusAboveThreshold, out int oGapLinkTypeUptoThreshold, out int oGapLinkTypeAboveThreshold, out int oStepOverLinkTypeUptoThreshold, out int oStepOverLinkTypeAboveThreshold);
    }
}
