/*
 * Wraps a COM class, created by its Guid, that holds a match score: a unique ID, a confidence and
 * a raw confidence. Each value is set and read through a paired extern setter and getter that the
 * runtime forwards to the COM object.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CLSID_EPIBioBIRScoreClass
    /// </summary>
    [Guid("31F27831-2A15-11D6-A8E5-C0F1CE000000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
	public class EPIBioBIRScoreClass : IEPIBioBIRScore, EPIBioBIRScore {
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUniqueID([In()] int lUniqueID);
        
		/// <summary>
		/// Confidence and raw confidence cross the COM boundary as 32-bit floats in both
		/// directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetConfidence([In()] float fConfidence);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetRawConfidence([In()] float fRawConfidence);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetUniqueID();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float GetConfidence();
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern float GetRawConfidence();
    }
}
