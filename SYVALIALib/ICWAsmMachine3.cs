/*
 * Extends ICWAsmMachine2 with calls for STL and setup-sheet export, inserting and deleting setups,
 * controller and post parameters, choosing a toolcrib and reaching workpieces. The seven inherited
 * members are repeated with new at the top in the base order, because early-bound calls use
 * declaration position as the vtable slot. Adding, removing or reordering a declaration shifts
 * every later slot and sends calls to the wrong native method. DispIds steer only late binding, so
 * the numbers here can skip values without changing slot order, and bools cross as VARIANT_BOOL,
 * the COM interop default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("5286E6EE-C1CD-4E9A-84EC-8377547CB526")]
	[ComImport]
	public interface ICWAsmMachine3 : ICWAsmMachine2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetToolcrib();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetEnumSetups();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetEnumOpSetups();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GenerateToolpath();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void PostProcess([In][MarshalAs(UnmanagedType.BStr)] string strFile);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetController();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void SetController([In][MarshalAs(UnmanagedType.BStr)] string newVal, [In][MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// Besides the bool result, a failing HRESULT is turned into an exception because the
		/// method has no PreserveSig, so callers need both a result check and a catch. nUnits is
		/// passed as a plain int.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateSTLOfStocks([In][MarshalAs(UnmanagedType.BStr)] string strFile, [In][MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [In] int nUnits, [In] bool nCreateSingleFile);

		/// <summary>
		/// Takes the same four arguments as CreateSTLOfStocks, in the same order.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateSTLOfTarget([In][MarshalAs(UnmanagedType.BStr)] string strFile, [In][MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [In] int nUnits, [In] bool nCreateSingleFile);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetAsmPartMgr();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertFeatureSetupAfter([In][MarshalAs(UnmanagedType.IDispatch)] object pSetup, [In][MarshalAs(UnmanagedType.IDispatch)] object pSetupAfter);

		/// <summary>
		/// Both operation setups are passed as IDispatch pointers; InsertFeatureSetupAfter above
		/// has the same shape for feature setups.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertOperationSetupAfter([In][MarshalAs(UnmanagedType.IDispatch)] object pOpSetup, [In][MarshalAs(UnmanagedType.IDispatch)] object pOpSetupAfter);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetCoordinateSystem([In][MarshalAs(UnmanagedType.BStr)] string strCoordinateSystem);

		/// <summary>
		/// DeleteFeatureSetup and DeleteOperationSetup take the same arguments: a setup as
		/// IDispatch and the bMoveToRecyclebin flag.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DeleteFeatureSetup([In][MarshalAs(UnmanagedType.IDispatch)] object pSetup, [In] bool bMoveToRecyclebin);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DeleteOperationSetup([In][MarshalAs(UnmanagedType.IDispatch)] object pSetup, [In] bool bMoveToRecyclebin);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RebuildIndexingAngles();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetIsAddToolRadiusToLeadInLeadOut();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetIsAddToolRadiusToLeadInLeadOut([In] bool vbAddToolRadiusToLeadInLeadOut);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GenerateXMLSetupSheet([In][MarshalAs(UnmanagedType.BStr)] string bstrFileSavePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrTemplate, [In] bool bGenerateWIPImages);

		/// <summary>
		/// Returns two values through out parameters: the vbIsAPT flag and a BSTR that the runtime
		/// turns into a managed string and frees. SetController2 below takes the same flag and
		/// string plus a path.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetController2(out bool vbIsAPT, [MarshalAs(UnmanagedType.BStr)] out string pVal);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetController2([In] bool vbIsAPT, [In][MarshalAs(UnmanagedType.BStr)] string newVal, [In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCoordinateSystemName();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateSTLOfWIPs([In][MarshalAs(UnmanagedType.BStr)] string strFolderLocation, [In][MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [In] int nUnits);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetWorkpieceManager();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetAllPartInstances();

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteOperationByName([In][MarshalAs(UnmanagedType.BStr)] string bstrOperationName, [In] bool bMoveToRecyclebin);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GenerateAccessSetupSheet([In] bool bGenerateWIPImages);

		/// <summary>
		/// Adds a file name and a CWSTLQualityType_e value to the arguments of CreateSTLOfWIPs; the
		/// enum is passed as its underlying integer.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateSTLOfWIPs2([In][MarshalAs(UnmanagedType.BStr)] string strFolderLocation, [In][MarshalAs(UnmanagedType.BStr)] string strSTLFileName, [In][MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [In] int nUnits, [In] CWSTLQualityType_e qualityType);

		/// <summary>
		/// Unlike the bool-returning STL and setup-sheet calls, this one returns a CWErrorCodes_e
		/// value.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CWErrorCodes_e PublishSyvaLiaViewFile([In][MarshalAs(UnmanagedType.BStr)] string strCWViewFilePath, [In] bool bSilent);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateIndexAnglesToFallUnderLimits();

		/// <summary>
		/// The toolcrib is passed as an IDispatch pointer, the same kind of object IGetToolcrib
		/// returns.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetActiveToolcrib([In][MarshalAs(UnmanagedType.IDispatch)] object ipToocrib);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetToolcribPriority();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetToolcribPriority([In] bool bToolcribPriority);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNumPostParam();

		/// <summary>
		/// Fills in the name and value of the parameter at nIndex through two out BSTRs, which come
		/// back as managed strings alongside the bool result.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetPostParam([In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string strParamName, [MarshalAs(UnmanagedType.BStr)] out string strParamValue);

		/// <summary>
		/// Both strings are ref, so callers must pass variables. The [In] marking limits marshaling
		/// to the inbound direction, so any change the callee makes is not copied back.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetPostParam([In][MarshalAs(UnmanagedType.BStr)] ref string strParamName, [In][MarshalAs(UnmanagedType.BStr)] ref string strParamValue);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetActiveWorkpiece();
	}
}
