namespace SYVALIALib
{
    /// <summary>The CoClass CWToolpathClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("69265251-35b8-11d6-a9a9-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWToolpathClass : global::SYVALIALib.ICWToolpath, global::SYVALIALib.CWToolpath
    {
        /// <summary>
        /// The class has no method bodies. Each extern member marked InternalCall is routed by the
        /// runtime to the COM object created for this GUID, so the member signatures must keep
        /// matching the COM interface exactly. Dispatch ids here start at 2, and the gaps are part
        /// of that contract; do not renumber them to close the gaps.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertFeedrate([global::System.Runtime.InteropServices.In] int index, [global::System.Runtime.InteropServices.In] double dValue);
        /// <summary>
        /// The IDispatch return reaches managed code as a plain object, a runtime callable wrapper
        /// around the COM object. Cast it to the interface you need before use. Release it with
        /// Marshal.ReleaseComObject if it must not outlive the call site.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetEnumRecords();
        /// <summary>
        /// The record comes back as an IDispatch-backed object, so a mistaken cast shows up only at
        /// run time, not at compile time. An int index is the only selector; its valid range is not
        /// stated here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetRecordAtIndex([global::System.Runtime.InteropServices.In] int iRecordIndex);
        /// <summary>
        /// The record is passed as IDispatch. A managed object that is not already a COM object is
        /// exposed through a COM callable wrapper rather than passed through unchanged. The result
        /// is a plain int index, the same type GetRecordAtIndex and InsertRecordAt take.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetIndexOfRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
        /// <summary>
        /// The record type is a raw int, not one of the enums declared in this file, so the
        /// compiler cannot check the value. The new record comes back as an untyped IDispatch
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object CreateRecordOfType([global::System.Runtime.InteropServices.In] int ilRecordType);
        /// <summary>
        /// The record goes first and the index second here, the reverse of GetRecordAtIndex's
        /// single index argument. Keep the order when wrapping this call, since both are reachable
        /// as object and int and a swap will not always fail to compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertRecordAt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord, [global::System.Runtime.InteropServices.In] int ilRecordIndex);
        /// <summary>
        /// This takes no arguments and returns nothing, so success can only be observed by
        /// enumerating the records afterwards. A failing HRESULT from the server surfaces as a
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllCLRecords();
        /// <summary>
        /// Removal is by object reference, not by index; pair it with GetIndexOfRecord when only a
        /// position is known.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCLRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
        /// <summary>
        /// This appends without an index. It is the counterpart of InsertRecordAt for the end
        /// position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddRecordAtEnd([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispCLRecord);
    }

    /// <summary>The CoClass CWToolpathParamClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("d9f95d87-c7e7-4cdf-a940-5f1baeb2e870")]
    public class CWToolpathParamClass : global::SYVALIALib.ICWToolpathParam, global::SYVALIALib.CWToolpathParam
    {
        /// <summary>
        /// All seven values come back through out parameters in one COM call. Read them together
        /// rather than issuing one call per value. The bool outs follow COM interop's default bool
        /// marshalling; changing their declared type would break the call frame.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetToolpathParameters(out bool obUseSetupDefForTopZ, out bool obIsMinZ, out bool obAdjustFeatHeight, out int olFirstCutZType, out bool obUseSetupDefForBottomZ, out double odMinimumZ, out double odStartZ);
    }

    /// <summary>The CoClass CWTpBaseFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("dfd6195f-daf0-4af0-80bf-3f2861fee6df")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTpBaseFeatureClass : global::SYVALIALib.ICWTpBaseFeature, global::SYVALIALib.CWTpBaseFeature
    {
        /// <summary>
        /// Three of the seven outs are IDispatch objects. Each one is a separate COM reference that
        /// the caller then holds. The doubles and the bool are value copies taken at call time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpFeatParameters(out double odMachiningDepth, out double odFeatDepth, out double odStartPosZ, out bool obIsPatternFeat, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppIslandList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppSegChain);
        /// <summary>
        /// This returns a subset of GetTpFeatParameters' values, omitting the feature depth and the
        /// object outs. Its argument order differs: the machining depth, then the start Z, then the
        /// pattern flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpP2PFeatParameters(out double odMachiningDepth, out double odStartPosZ, out bool obIsPatternFeat);
    }

    /// <summary>The CoClass CWTpMillFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("404d5a04-2caa-4384-a20a-6ad2a9add150")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTpMillFeatureClass : global::SYVALIALib.ICWTpMillFeature, global::SYVALIALib.CWTpMillFeature
    {
        /// <summary>
        /// Some outs with a "b" (bool-style) prefix are declared as Int32, such as
        /// obIsCBoreFeature. odOffSetDirection, whose "d" prefix suggests a double, is also
        /// declared as Int32. The declared types govern the marshalling. Treat these as 32-bit
        /// integers, not bools or doubles, or the stack layout of this 22-argument call will no
        /// longer match. The argument order must stay exactly as declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpMillFeatParameters(out bool obIsTaper, out double odBottomRadius, out double odLength, out double odWidth, out bool obIsWrapped, out double odCuttingDepth, out bool obIsSuppressed1, out global::System.Int32 obIsCBoreFeature, out double odFeatOffsetVal, out double odBoreDepth, out double odDia, out double odBoreDia, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppAxisVec, out int oFeatProfileType, out int oFeatVolumeType, out bool obIsEngraveFeature, out bool obIsWrappedOpenProfileFeature, out bool obIsUnWrappedOpenProfileFeature, out global::System.Int32 odOffSetDirection, out bool obIsFeatCurve, out global::System.Int32 oFeatShapeType, out global::System.Int32 oFeatSubType);
        /// <summary>
        /// All five chains arrive as separate IDispatch references in this fixed order: top,
        /// bottom, wall, clamp-avoid, main. Any of them is an object reference that may need a null
        /// check before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpMillFeatSegmentChainParameters([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatTopSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatBottomSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opWallSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatClampAvoidSegmentChain, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object opFeatMainSegmentChain);
    }

    /// <summary>The CoClass CWTpP2PFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("58e46ac0-cfec-410a-8f2d-7ea863baa2ca")]
    public class CWTpP2PFeatureClass : global::SYVALIALib.ICWTpP2PFeature, global::SYVALIALib.CWTpP2PFeature
    {
        /// <summary>
        /// The centre position arrives as an IDispatch object, not as coordinates. Read its values
        /// through that object's own interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTpP2PFeatParameters(out double odDia, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCentPos);
    }

    /// <summary>The CoClass CWTransformClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("44f553f7-c5d6-42cb-97bf-56c5d7a2e604")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTransformClass : global::SYVALIALib.ICWTransform, global::SYVALIALib.CWTransform
    {
        /// <summary>
        /// The result is a new IDispatch-backed object returned by the server. Whether the current
        /// transform is modified is not visible in this declaration, so use the returned object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Inverse();
        /// <summary>
        /// The argument and the result are both passed as IDispatch. Operand order matters for
        /// transform products, so keep the receiver and the argument in the intended order when
        /// rewriting expressions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Multiply([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object ipTransf);
        /// <summary>
        /// Three axes and a translation come back as IDispatch objects, plus a scale and a rotate
        /// flag as values. SetData takes the same six items in the same order, so the outputs can
        /// be fed straight back after editing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object xAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object yAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object zAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object translation, out double scale, out bool obRotate);
        /// <summary>
        /// Scale is passed by reference but marked In, so the interop layer treats it as input-only
        /// data. Use a local variable, since a ref argument cannot be a literal. The remaining
        /// order mirrors GetData's outs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object xAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object yAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object zAxis, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object translation, [global::System.Runtime.InteropServices.In] ref double scale, [global::System.Runtime.InteropServices.In] bool ibRotate);
    }

    /// <summary>The CoClass CWTurnFeatureClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("5f8d00ba-4b59-4b30-b678-568113fa0b58")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnFeatureClass : global::SYVALIALib.ICWTurnFeature, global::SYVALIALib.CWTurnFeature
    {
        /// <summary>
        /// One diameter comes back as the return value and the minimum comes back through dMinDia.
        /// Both values are produced by a single call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetMinMaxDiameter(out double dMinDia);
        /// <summary>
        /// The call yields three doubles: two through the out parameters and one as the return
        /// value. Capture the return value, or that coordinate is lost.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetStartPosition(out double pPosX, out double pPosY);
        /// <summary>
        /// The shape matches GetStartPosition: two coordinates come through the outs and one comes
        /// back as the return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetEndPosition(out double pPosX, out double pPosY);
        /// <summary>
        /// The BStr return is converted to a managed string by the marshaller, which also frees the
        /// COM string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetAttributeName();
        /// <summary>
        /// The spindle type is a raw int, and no enum in this file is declared for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSpindleType();
        /// <summary>
        /// The feature type is also a raw int with no enum declared for it here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTurnFeatureType();
        /// <summary>
        /// The Struct marshalling here means a VARIANT is converted to object, so the runtime type
        /// depends on what the server puts in it, for example an array. Check the type before
        /// casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllAttributes();
        /// <summary>
        /// The attribute name is sent as a BStr. The result is an int id that callers use in place
        /// of the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForAttribute([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strAttribute);
        /// <summary>
        /// The operation type is an int. Its values line up with CWTurnOperationTypes_e, but the
        /// parameter is not typed as that enum, so any int passes the compiler. The VARIANT return
        /// needs the same type check as IGetAllAttributes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllDefaultOperations([global::System.Runtime.InteropServices.In] int eOpernType);
        /// <summary>
        /// The same operation-type int must be passed here as in IGetAllDefaultOperations for the
        /// name to be looked up in the matching list. The returned id is an int, the type
        /// InsertOperation's lDefaultOpernID takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForDefaultOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strDefaultOperation);
        /// <summary>
        /// The operation after which to insert is passed as IDispatch. The new operation comes back
        /// as an IDispatch object that must be cast before use. This overload has no feature
        /// argument and no end-of-setup flag, unlike CWTurnOpSetupClass.InsertOperation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int iOperType, [global::System.Runtime.InteropServices.In] int lDefaultOpernID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pOperAfter);
    }

    /// <summary>The CoClass CWTurnMachineClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("fb4cc0d7-2aa4-11d6-a99f-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnMachineClass : global::SYVALIALib.ICWTurnMachine, global::SYVALIALib.CWTurnMachine
    {
        /// <summary>
        /// Dispatch ids start at 3 in this class. The ids are part of the COM contract and must not
        /// be shifted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetToolcribPriority();
        /// <summary>
        /// This is the setter paired with GetToolcribPriority.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetToolcribPriority([global::System.Runtime.InteropServices.In] bool bToolcribPriority);
        /// <summary>
        /// The outcome arrives as a CWErrorCodes_e return value instead of an exception, so callers
        /// must inspect it. A failing HRESULT still raises a COMException independently of the
        /// enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::SYVALIALib.CWErrorCodes_e SetActiveToolcrib([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object ipToocrib);
    }

    /// <summary>The CoClass CWTurnNCParamClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("92102a7f-b840-4b92-bc35-297f8c66e897")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnNCParamClass : global::SYVALIALib.ICWTurnNCParam, global::SYVALIALib.CWTurnNCParam
    {
        /// <summary>
        /// The speed is a double. Its unit is not stated in this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetSpndlSpeed();
        /// <summary>
        /// This parameter carries no [In] attribute, unlike most others here. A by-value double is
        /// input-only either way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSpndlSpeed(double dSpeed);
        /// <summary>
        /// The name fixes the unit as inches per minute. Convert values before passing metric feeds
        /// to SetFeedRateIPM.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetFeedRateIPM();
        /// <summary>
        /// This expects inches per minute, matching GetFeedRateIPM.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFeedRateIPM(double dFeed);
    }

    /// <summary>The CoClass CWTurnOpSetupClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("fb4cc0e8-2aa4-11d6-a99f-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnOpSetupClass : global::SYVALIALib.ICWTurnOpSetup, global::SYVALIALib.CWTurnOpSetup
    {
        /// <summary>
        /// Generation runs for the whole setup; there is no return value to check. A server failure
        /// surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateToolpath();
        /// <summary>
        /// The file path is sent as a BStr. This method has no return value, so check the file
        /// afterwards to confirm output.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PostProcess([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strFile);
        /// <summary>
        /// The three offsets are returned as values in X, Y, Z order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetReferencePosition(out double pXOffset, out double pYOffset, out double pZOffset);
        /// <summary>
        /// The dispatch ids jump from 3 to 8 here. The jump must be kept so these declarations
        /// still match the server's dispatch ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetAllDefaultOperations([global::System.Runtime.InteropServices.In] int eOpernType);
        /// <summary>
        /// The id returned is looked up per operation type. Pass the same eOpernType later to
        /// InsertOperation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTdbIdForDefaultOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strDefaultOperation);
        /// <summary>
        /// Compared with CWTurnFeatureClass.InsertOperation, this overload adds the turn feature
        /// and an end-of-setup flag, and the argument order is fixed. Both object arguments are
        /// passed as IDispatch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object InsertOperation([global::System.Runtime.InteropServices.In] int eOpernType, [global::System.Runtime.InteropServices.In] int lDefaultOpernID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispOpernAfter, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object pDispTurnFeature, [global::System.Runtime.InteropServices.In] bool ibAddToEndOfSetup);
    }

    /// <summary>The CoClass CWTurnOperationClass.</summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("4eddca78-325a-11d6-a9a7-00062999e55f")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CWTurnOperationClass : global::SYVALIALib.ICWTurnOperation, global::SYVALIALib.CWTurnOperation
    {
        /// <summary>
        /// Generation runs for this one operation only, in contrast to
        /// CWTurnOpSetupClass.GenerateToolpath.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateToolpath();
        /// <summary>
        /// The file path is sent as a BStr. There is no return value; server errors raise a
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PostProcess([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string strFile);
        /// <summary>
        /// The dispatch ids jump from 2 to 4 here, and the gap must stay. The result is an
        /// IDispatch object; cast it to the CWTurnNCParam interface to reach the speed and feed
        /// accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object IGetTurnNCParam();
        /// <summary>
        /// This is the flag paired with SetOverrideFeatureExtentsTypes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOverrideFeatureExtents([global::System.Runtime.InteropServices.In] bool ibOverrideFeatExtents);
        /// <summary>
        /// This returns the flag set by SetOverrideFeatureExtents.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOverrideFeatureExtents();
        /// <summary>
        /// The start group and the end group each take the same three values in the order type,
        /// reverse, apply-to-feature. The getter below returns no apply-to-feature flags, so those
        /// two values cannot be read back through it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOverrideFeatureExtentsTypes([global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnExtendType_e ieStartExtendtype, [global::System.Runtime.InteropServices.In] bool ibStartExtendReverse, [global::System.Runtime.InteropServices.In] bool ibApplyStartExtendToFeat, [global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnExtendType_e ieEndExtendtype, [global::System.Runtime.InteropServices.In] bool ibEndExtendReverse, [global::System.Runtime.InteropServices.In] bool ibApplyEndExtendToFeat);
        /// <summary>
        /// This returns four values: the type and reverse flag for the start, then the same for the
        /// end. It has two fewer than the setter takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOverrideFeatureExtentsTypes(out global::SYVALIALib.CWTurnExtendType_e oeStartExtendtype, out bool obStartExtendReverse, out global::SYVALIALib.CWTurnExtendType_e oeEndExtendtype, out bool obEndExtendReverse);
        /// <summary>
        /// This is the enable flag paired with GetCannedCycleOutput.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCannedCycleOutput([global::System.Runtime.InteropServices.In] bool ibEnable);
        /// <summary>
        /// This returns the flag set by SetCannedCycleOutput.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetCannedCycleOutput();
        /// <summary>
        /// The method is a CWTurnCannedCycleMethod_e value, followed by X then Z. X and Z are
        /// passed for every method value, not only CW_CANNED_ST_PT_USER_DEFINE.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCannedCycleStartPoint([global::System.Runtime.InteropServices.In] global::SYVALIALib.CWTurnCannedCycleMethod_e ieType, [global::System.Runtime.InteropServices.In] double idX, [global::System.Runtime.InteropServices.In] double idZ);
        /// <summary>
        /// This returns the method together with X and Z in the same order the setter takes them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCannedCycleStartPoint(out global::SYVALIALib.CWTurnCannedCycleMethod_e peType, out double pdX, out double pdZ);
        /// <summary>
        /// This is the enable flag paired with GetArcFit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetArcFit([global::System.Runtime.InteropServices.In] bool ibEnable);
        /// <summary>
        /// This returns the flag set by SetArcFit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetArcFit();
    }
}
namespace SYVALIALib
{
    /// <summary>The enumeration <see cref="T:SYVALIALib.CWToolpathRapidPlaneType" />.</summary>
    [global::System.Runtime.InteropServices.Guid("8dd42933-2394-4f68-ac5f-c4aed0846839")]
    public enum CWToolpathRapidPlaneType
    {
        /// <summary>The enum member CW_RAPID_PL_UNHANDLED_TYPE has the constant value <c>-1</c>.</summary>
        CW_RAPID_PL_UNHANDLED_TYPE = -1,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_TOP_OF_FEATURE has the constant value <c>0</c>.</summary>
        CW_RAPID_PL_ABOVE_TOP_OF_FEATURE = 0,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_WP_ORIGIN has the constant value <c>1</c>.</summary>
        CW_RAPID_PL_ABOVE_WP_ORIGIN = 1,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_CLEARANCE_PLANE has the constant value <c>2</c>.</summary>
        CW_RAPID_PL_ABOVE_CLEARANCE_PLANE = 2,
        /// <summary>The enum member CW_RAPID_PL_ABOVE_TOP_OF_WPIECE has the constant value <c>3</c>.</summary>
        CW_RAPID_PL_ABOVE_TOP_OF_WPIECE = 3,
        /// <summary>The enum member CW_NUM_RAPID_PL_TYPES has the constant value <c>4</c>.</summary>
        CW_NUM_RAPID_PL_TYPES = 4,
    }

    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnCannedCycleMethod_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("3ae1722f-1d19-4cfa-ae93-0acf5728c885")]
    public enum CWTurnCannedCycleMethod_e
    {
        /// <summary>The enum member CW_CANNED_ST_PT_FEATURE_EXTENT has the constant value <c>0</c>.</summary>
        CW_CANNED_ST_PT_FEATURE_EXTENT = 0,
        /// <summary>The enum member CW_CANNED_ST_PT_FROM_WIP has the constant value <c>1</c>.</summary>
        CW_CANNED_ST_PT_FROM_WIP = 1,
        /// <summary>The enum member CW_CANNED_ST_PT_USER_DEFINE has the constant value <c>2</c>.</summary>
        CW_CANNED_ST_PT_USER_DEFINE = 2,
    }

    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnExtendType_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("8495c27e-e498-478b-b595-4afc8b16fd88")]
    public enum CWTurnExtendType_e
    {
        /// <summary>The enum member CW_TURN_EXTEND_NONE has the constant value <c>0</c>.</summary>
        CW_TURN_EXTEND_NONE = 0,
        /// <summary>The enum member CW_TURN_EXTEND_TANGENTIAL has the constant value <c>1</c>.</summary>
        CW_TURN_EXTEND_TANGENTIAL = 1,
        /// <summary>The enum member CW_TURN_EXTEND_HORIZONTAL has the constant value <c>2</c>.</summary>
        CW_TURN_EXTEND_HORIZONTAL = 2,
        /// <summary>The enum member CW_TURN_EXTEND_VERTICAL has the constant value <c>3</c>.</summary>
        CW_TURN_EXTEND_VERTICAL = 3,
    }

    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnHolderTypes" />.</summary>
    public enum CWTurnHolderTypes
    {
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_NONE has the constant value <c>0</c>.</summary>
        CW_TURN_HOLDER_TYPE_NONE = 0,
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_DEFAULT has the constant value <c>1</c>.</summary>
        CW_TURN_HOLDER_TYPE_DEFAULT = 1,
        /// <summary>The enum member CW_TURN_HOLDER_TYPE_BORE_BAR has the constant value <c>2</c>.</summary>
        CW_TURN_HOLDER_TYPE_BORE_BAR = 2,
    }

    /// <summary>The enumeration <see cref="T:SYVALIALib.CWTurnOperationTypes_e" />.</summary>
    [global::System.Runtime.InteropServices.Guid("58635883-421f-4e45-acb9-b63131ae9441")]
    public enum CWTurnOperationTypes_e
    {
        /// <summary>The enum member CW_TURN_OP_ROUGH_TURN has the constant value <c>1</c>.</summary>
        CW_TURN_OP_ROUGH_TURN = 1,
        /// <summary>The enum member CW_TURN_OP_FINISH_TURN has the constant value <c>2</c>.</summary>
        CW_TURN_OP_FINISH_TURN = 2,
        /// <summary>The enum member CW_TURN_OP_ROUGH_GROOVE has the constant value <c>3</c>.</summary>
        CW_TURN_OP_ROUGH_GROOVE = 3,
        /// <summary>The enum member CW_TURN_OP_FINISH_GROOVE has the constant value <c>4</c>.</summary>
        CW_TURN_OP_FINISH_GROOVE = 4,
        /// <summary>The enum member CW_TURN_OP_ROUGH_BORE has the constant value <c>5</c>.</summary>
        CW_TURN_OP_ROUGH_BORE = 5,
        /// <summary>The enum member CW_TURN_OP_FINISH_BORE has the constant value <c>6</c>.</summary>
        CW_TURN_OP_FINISH_BORE = 6,
        /// <summary>The enum member CW_TURN_OP_ROUGH_FACE has the constant value <c>7</c>.</summary>
        CW_TURN_OP_ROUGH_FACE = 7,
        /// <summary>The enum member CW_TURN_OP_FINISH_FACE has the constant value <c>8</c>.</summary>
        CW_TURN_OP_FINISH_FACE = 8,
        /// <summary>The enum member CW_TURN_OP_DRILL has the constant value <c>9</c>.</summary>
        CW_TURN_OP_DRILL = 9,
        /// <summary>The enum member CW_TURN_OP_REAM has the constant value <c>11</c>.</summary>
        CW_TURN_OP_REAM = 11,
        /// <summary>The enum member CW_TURN_OP_THREAD has the constant value <c>12</c>.</summary>
        CW_TURN_OP_THREAD = 12,
        /// <summary>The enum member CW_TURN_OP_CUTOFF has the constant value <c>13</c>.</summary>
        CW_TURN_OP_CUTOFF = 13,
        /// <summary>The enum member CW_TURN_OP_CENTERDRILL has the constant value <c>14</c>.</summary>
        CW_TURN_OP_CENTERDRILL = 14,
        /// <summary>The enum member CW_TURN_OP_TAP has the constant value <c>15</c>.</summary>
        CW_TURN_OP_TAP = 15,
        /// <summary>The enum member CW_TURN_OP_UNKNOWN has the constant value <c>16</c>.</summary>
        CW_TURN_OP_UNKNOWN = 16,
    }
}
