/*
 * Declares a managed wrapper for a COM control that picks capture profiles, shows capture dialogs,
 * drives a camera and hands captured data back as IGAFieldSet objects. Every member is extern and
 * InternalCall, so nothing has a managed body: the runtime forwards each call to the underlying
 * COM object, passing strings as BSTRs and results as COM interface pointers. Most operations are
 * declared twice, once as a public virtual member tagged with a DispId and once as an explicit
 * IEPICapture implementation. Which of the two runs depends on whether the caller holds an
 * EPICaptureClass or an IEPICapture reference. Events from the _DEPICaptureEvents source interface
 * reach managed code through the Capture event.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace CALLERA
{
	/// <summary>   
	/// EPICaptureClass
	/// </summary>   
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BE25399D-BE5C-42E2-A582-EB85C84E6909")]
	[ComSourceInterfaces("CALLERA._DEPICaptureEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[ComImport()]
	public class EPICaptureClass : _DIEPICaptureDisp, EPICapture, _DEPICaptureEvents_Event, IEPICapture
	{
		/// <summary>
		/// PreserveSig means the declared signature is used as the native one, with no
		/// HRESULT-to-exception translation. pbstrCaptureProfile is an In/Out BSTR passed by ref,
		/// so the component can replace it, and after the call the caller's variable holds whatever
		/// profile string came back. The window handle crosses as a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet SelectAndCaptureUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [In] int lConfigOptions, [MarshalAs(UnmanagedType.BStr), Optional, In, Out] ref string pbstrCaptureProfile);

		/// <summary>
		/// The chosen profile comes back only through the returned BSTR, which becomes a managed
		/// string. bstrCaptureProfile is passed by value here, so the caller's own variable is left
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SelectProfileUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), In] string pbstrCaptureProfile);

		/// <summary>
		/// Takes a parent window and a profile name but no caption, and returns nothing, so any
		/// result stays inside the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SelectProfile([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile);

		/// <summary>
		/// The profile is marked Optional for COM callers that may leave it out. The captured
		/// result is a COM interface pointer that the runtime wraps as IGAFieldSet.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet CaptureUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrCaptureProfile);

		/// <summary>
		/// Extends CaptureUI with an EPIPostCaptureOp value and three ints for the crop aspect and
		/// size lock. All are passed through unchanged, and here the profile is not marked
		/// Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet CaptureUIEx([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile, [In] EPIPostCaptureOp dwOps, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lLockSize);

		/// <summary>
		/// Sends only a profile name as a BSTR; there is no window handle or caption.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void InitCapture([MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void EndCapture();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void Show();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Hide();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Freeze();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Unfreeze();

		/// <summary>
		/// When called with a bool argument, overload resolution picks this DispId 12 member; a
		/// separate public LiveVideo(int) overload is declared further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void LiveVideo([In] bool fLiveVideo);

		/// <summary>
		/// Takes no arguments and returns whatever IGAFieldSet the component supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet GetImage();

		/// <summary>
		/// As with the other Camera* movement calls, nAmount crosses as a 32-bit int with no range
		/// check on the managed side, so its meaning and limits rest with the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void CameraPanLeft([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void CameraPanRight([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void CameraTiltUp([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void CameraTiltDown([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void CameraZoomIn([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void CameraZoomOut([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void CameraFocusIn([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void CameraFocusOut([In] int nAmount);

		/// <summary>
		/// A bool switch, unlike the int-amount camera calls around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void CameraFloodlights([In] bool fOn);

		/// <summary>
		/// The Adjust* calls pass nAmount through unchanged, so any clamping or scale is set by the
		/// component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void CameraAdjustBrightness([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void CameraAdjustContrast([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void CameraAdjustHue([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void CameraAdjustSaturation([In] int nAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void SetCameraAutoFocus([In] bool fAutoFocus);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void CameraUseFlash([In] bool fUse);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void Clear();

		/// <summary>
		/// The user level crosses as its enum's underlying integer value; the caption is Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void ConfigureUI([In] int hwndParent, [In] EPICapUserLevel UserLevel, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrCaption);

		/// <summary>
		/// The EPIDriverCapabilities value is sent as its underlying integer, and the bool result
		/// is taken directly from the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern bool IsDriverCapable([In] EPIDriverCapabilities plCaptureModes);

		/// <summary>
		/// Profile names come back bundled in an IGAFieldSet rather than as a string array.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGAFieldSet GetCaptureProfileList();

		/// CALLERA._DIEPICaptureDisp methods:
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// From here on, members implement IEPICapture explicitly, so they can only be reached
		/// through an IEPICapture reference. They carry no DispId and no PreserveSig, so a failing
		/// HRESULT surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGAFieldSet IEPICapture.SelectAndCaptureUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [In] int lConfigOptions, [MarshalAs(UnmanagedType.BStr), Optional, In, Out] ref string pbstrCaptureProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IEPICapture.SelectProfileUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.SelectProfile([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGAFieldSet IEPICapture.CaptureUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrCaptureProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGAFieldSet IEPICapture.CaptureUIEx([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile, [In] EPIPostCaptureOp dwOps, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lLockSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.ConfigureUI([In] int hwndParent, [In] EPICapUserLevel UserLevel, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrCaption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.InitCapture([MarshalAs(UnmanagedType.BStr), In] string bstrCaptureProfile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.EndCapture();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.Freeze();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.Unfreeze();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.Clear();

		/// <summary>
		/// This is a public overload, not an explicit IEPICapture member, so it can be called on an
		/// EPICaptureClass reference. An int argument binds here, while a bool argument binds to
		/// the DispId 12 version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LiveVideo([In] int fLiveVideo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGAFieldSet IEPICapture.GetImage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraPanLeft([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraPanRight([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraTiltUp([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraTiltDown([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraZoomIn([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraZoomOut([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraFocusIn([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraFocusOut([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraFloodlights([In] bool fOn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraAdjustBrightness([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraAdjustContrast([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraAdjustHue([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraAdjustSaturation([In] int nAmount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.SetCameraAutoFocus([In] bool fAutoFocus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEPICapture.CameraUseFlash([In] bool lDeviceInfo);

		/// <summary>
		/// Same call shape as the public IsDriverCapable, reached only through IEPICapture.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IEPICapture.IsDriverCapable([In] EPIDriverCapabilities plCaptureModes);

		/// <summary>
		/// A read/write string property marshaled as BSTR in both directions. It exists only on
		/// IEPICapture, so callers need a reference typed as that interface.
		/// </summary>
		extern string IEPICapture.ProfileSubkey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Set-only, with no getter. UnmanagedType.Struct on an object parameter marshals the value
		/// as a VARIANT, so whatever managed object is assigned is converted to a VARIANT before it
		/// reaches the component.
		/// </summary>
		extern object IEPICapture.DriverExtraData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IGAFieldSet IEPICapture.GetCaptureProfileList();

		/// <summary>
		/// A read-only property that returns the component's EPIDeviceInfo interface pointer,
		/// wrapped by the runtime.
		/// </summary>
		extern EPIDeviceInfo IEPICapture.DeviceInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Read-only; the event list comes back as an EPIEventList interface and is reachable only
		/// through IEPICapture.
		/// </summary>
		extern EPIEventList IEPICapture.CaptureEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Adding a handler makes the runtime connect a sink to the _DEPICaptureEvents source
		/// interface named in ComSourceInterfaces. Handlers run when the component fires Capture,
		/// and removing the last handler disconnects that sink.
		/// </summary>
		public virtual extern event _DEPICaptureEvents_CaptureEventHandler Capture;

	}
}
