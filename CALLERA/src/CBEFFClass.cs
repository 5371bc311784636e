/*
 * Wraps a COM class, created by its Guid, that holds a validity period. The runtime forwards each
 * extern method, which has no managed body, to the COM object.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// CLSID_CBEFFClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("06807B55-2A4D-4C70-BCA2-83EF6C52E780")]
    [ComImport()]
	public class CBEFFClass : IEPICBEFF, CBEFF {
        
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetValidityPeriod([In()] [MarshalAs(UnmanagedType.Struct)] object fromDate, [In()] [MarshalAs(UnmanagedType.Struct)] object toDate);
        
		/// <summary>
		/// Both dates come back as VARIANT-marshalled objects, so callers must cast or convert them
		/// before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetValidityPeriod([MarshalAs(UnmanagedType.Struct)] out object pFromDate, [MarshalAs(UnmanagedType.Struct)] out object pToDate);
    }
}
