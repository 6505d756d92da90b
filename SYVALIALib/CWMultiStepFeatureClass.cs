/*
 * Wraps a feature made of indexed steps, with add and read calls for cylinder, cone and torus
 * steps plus named attributes with int ids. Steps are added through the Add...Step calls and read
 * back by an int step index through GetNumOfSteps, GetTypeAtStep and the per-shape Get...Params
 * calls. A step's end and wall faces come either through raw pointers or, in the variants ending
 * in 2, as IDispatch objects. The active attribute is a string read and written as a BSTR.
 */
namespace SYVALIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComConversionLoss flags members whose managed signatures lose type detail; here these are
    /// the IntPtr face outputs, where callers handle raw memory themselves.
    /// </summary>
    [Guid("B18F74D5-3CCE-11d6-A9B1-00062999E55F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss()]
    public class CWMultiStepFeatureClass : ICWMultiStepFeature, CWMultiStepFeature
    {
        
        /// <summary>
        /// Returns an attribute name and its int id together, through two outs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void GetAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);
        
        /// <summary>
        /// Looks up the int id for an attribute name passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int GetTdbIdForAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAttribute);
        
        /// <summary>
        /// Gives the number of steps; the step-index methods below take a plain int index into
        /// those steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int GetNumOfSteps();
        
        /// <summary>
        /// Returns the start point as an untyped IDispatch reference, which must be cast before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetStartPoint();
        
        /// <summary>
        /// The result is a VARIANT (UnmanagedType.Struct) typed as object, so its contents have to
        /// be unpacked at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IGetAllAttributes();
        
        /// <summary>
        /// Active attribute as a BSTR; ISetActiveAttribute below takes the same kind of name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string IGetActiveAttribute();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ISetActiveAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pActiveAttribute);
        
        /// <summary>
        /// Returns the step's type as a plain int, not an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetTypeAtStep([System.Runtime.InteropServices.In()] int iStepIndex);
        
        /// <summary>
        /// Outs follow AddCylStep's argument order: diameter, depth, start position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void GetCylParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odDiameter, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition);
        
        /// <summary>
        /// Returns seven values, more than AddConeStep takes. Cone depth, overall depth and the
        /// apex flag come back but are not passed in, and the start position is the fifth out here
        /// but the third argument of AddConeStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void GetConeParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odBottomDiameter, out double odTopDiameter, out double odConeDepth, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, out bool obIsConeAtApex, out double odTaperAngle);
        
        /// <summary>
        /// Outs follow AddTorusStep's inputs in order: minor diameter, major diameter, depth, start
        /// position, then center position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void GetTorusParams([System.Runtime.InteropServices.In()] int iStepIndex, out double odMinorDiameter, out double odMajorDiameter, out double odDepth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppStartPosition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object ppCenterPosition);
        
        /// <summary>
        /// Takes no step index, unlike the per-step getters around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern double GetDepth();
        
        /// <summary>
        /// Argument order matches GetCylParams: diameter, depth, then the start position as
        /// IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void AddCylStep([System.Runtime.InteropServices.In()] double idDiameter, [System.Runtime.InteropServices.In()] double idDepth, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition);
        
        /// <summary>
        /// Takes only four values and no depth, unlike AddCylStep and AddTorusStep; the taper angle
        /// is last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void AddConeStep([System.Runtime.InteropServices.In()] double idBottomDiameter, [System.Runtime.InteropServices.In()] double idTopDiameter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition, [System.Runtime.InteropServices.In()] double idTaperAngle);
        
        /// <summary>
        /// Needs two IDispatch positions, start then center, after the two diameters and the depth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void AddTorusStep([System.Runtime.InteropServices.In()] double idMinorDiameter, [System.Runtime.InteropServices.In()] double idMajorDiameter, [System.Runtime.InteropServices.In()] double idDepth, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pStartPosition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCenterPosition);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure arrives only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void OrientToSetup();
        
        /// <summary>
        /// The sub-type is a raw int with no enum attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SetSubType([System.Runtime.InteropServices.In()] int pVal);
        
        /// <summary>
        /// A single bool sets this flag; the class declares no matching getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void SetIsGenerateThreadMillOpForThisFeature([System.Runtime.InteropServices.In()] bool ibIsGenerateThreadMillOpForThisFeature);
        
        /// <summary>
        /// The IntPtr arguments go by value, so face data comes back only by being written through
        /// the pointers the caller supplies. The int outs for feature faces and shared faces are
        /// returned separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GetEndFacesForStep([System.Runtime.InteropServices.In()] int iStepIndex, out int nFeatureFaces, [System.Runtime.InteropServices.Out()] IntPtr pFeatureFaces, out int nSharedFaces, [System.Runtime.InteropServices.Out()] IntPtr pSharedFaces);
        
        /// <summary>
        /// Same pointer handling as GetEndFacesForStep, for feature faces only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void GetWallFacesForStep([System.Runtime.InteropServices.In()] int iStepIndex, out int nFeatureFaces, [System.Runtime.InteropServices.Out()] IntPtr pFeatureFaces);
        
        /// <summary>
        /// Same split into feature and shared faces, but returned as IDispatch objects, so no raw
        /// memory is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void GetEndFacesForStep2([System.Runtime.InteropServices.In()] int iStepIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pFeatureFaces, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] out object pSharedFaces);
        
        /// <summary>
        /// Returns the step's wall faces as one IDispatch object instead of through a pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetWallFacesForStep2([System.Runtime.InteropServices.In()] int iStepIndex);
        
        /// <summary>
        /// Another VARIANT result, separate from IGetAllAttributes at dispatch id 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object IGetAllAttributes2();
    }
}
