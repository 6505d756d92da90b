/*
 * Exposes a multi-axis mill operation's XY allowance and machining deviation as getter and setter
 * pairs on dispatch ids 1 to 4. It also reads the entry and retract clearance settings in one
 * call.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("632B18FC-64A6-41D0-8EE5-3DC0B971C8C2")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class CWMultiAxisMillOpClass : ICWMultiAxisMillOp, CWMultiAxisMillOp
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern double GetXYAllowance();
        
        /// <summary>
        /// Each setter takes the new value as newVal and pairs with the getter one dispatch id
        /// lower.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetXYAllowance([System.Runtime.InteropServices.In()] double newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern double GetMachDeviation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void SetMachDeviation([System.Runtime.InteropServices.In()] double newVal);
        
        /// <summary>
        /// All five parameters are ref, not out, so C# needs each variable assigned before the
        /// call: for example a cast clearance type and four 0.0 doubles, which the call may then
        /// overwrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void GetEntryRetractClearanceParams(ref SYVALIALib.CW_MULTIAXIS_CLEARANCE_TYPE_e lClearanceType, ref double dClearanceRadius, ref double dClearanceHeightX, ref double dClearanceHeightY, ref double dClearanceHeightZ);
    }
}
