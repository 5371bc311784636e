/*
 * Declares three COM interfaces that managed code uses to reach a native field and field-set
 * component. The runtime supplies their implementations because they are ComImport, so no member
 * has a body. Strings cross as BSTRs and object values as VARIANTs. IGAField and IGAFieldSet are
 * called through their vtables, while IGAFieldSetDisp is reached late-bound through IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;
using System.Runtime.CompilerServices;

namespace CALLERA
{
	/// <summary>
	/// The Guid is the interface ID the runtime passes to QueryInterface, so it must match the
	/// native interface. If it does not, casting a COM object to this type throws
	/// InvalidCastException. Because the interface is IUnknown-based, members are bound by vtable
	/// slot, so their declaration order must match the native layout.
	/// </summary>
	[Guid("F0031BB3-7D94-4B15-95DC-F5CB83F21D2B")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGAField
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// SpecialName gives this a property-accessor name, but it is declared as a plain method
		/// with no matching getter. The [In] attribute makes the marshaler copy the VARIANT toward
		/// the callee only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Data([In][MarshalAs(UnmanagedType.Struct)] ref object pvarData);
	}

	[Guid("F8CF54B5-C746-4A43-9840-E1519451B270")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGAFieldSet
	{
		/// <summary>
		/// The returned pointer is wrapped as an IGAField runtime-callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAField Item([In] int iitem);

		/// <summary>
		/// Together with set_Value, this is an accessor pair keyed by field name rather than by
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([In][MarshalAs(UnmanagedType.BStr)] string bstrName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Value([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		/// <summary>
		/// Add and AddUnique have identical signatures, so the marshaling alone does not
		/// distinguish them; only the native behavior does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddField([In][MarshalAs(UnmanagedType.Interface)] IGAField pfield);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddUnique([In][MarshalAs(UnmanagedType.BStr)] string bstrName, [In][MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In][MarshalAs(UnmanagedType.BStr)] string bstrName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveIndex([In] int iitem);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		/// <summary>
		/// The result is typed as the vtable interface, not the dispatch one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet Clone();
	}

	/// <summary>
	/// Calls go through IDispatch::Invoke by DispId, so member order does not matter here, but
	/// every DispId must match the server's.
	/// </summary>
	[Guid("04A88B5B-ABDB-4BA8-A23D-B4EEB0491798")]
	[ComImport()]
	[DefaultMember("_Item")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IGAFieldSetDisp
	{
		/// <summary>
		/// DispId 0 together with DefaultMember makes _Item the default member used for late-bound
		/// indexing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GAField _Item(int iitem);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GAField Item(int iitem);

		/// <summary>
		/// Unlike set_Value on the vtable interface, the value is passed by VARIANT value rather
		/// than by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SetValue([MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.Struct)] object varValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetValue([MarshalAs(UnmanagedType.BStr)] string szName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Add([MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.Struct)] object varValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void AddField([MarshalAs(UnmanagedType.Interface)] GAField pfield);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void AddUnique([MarshalAs(UnmanagedType.BStr)] string szName, [MarshalAs(UnmanagedType.Struct)] object varValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void Remove([MarshalAs(UnmanagedType.BStr)] string bstrName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void RemoveIndex(int iitem);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void RemoveAll();

		/// <summary>
		/// Clone returns the vtable interface even though it is called through dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGAFieldSet Clone();
	}
}
