/*
 * Declares managed wrappers for COM classes. Each [ComImport] class is bound to a COM class by its
 * Guid, and its extern methods have no C# body, so the runtime forwards each call through the COM
 * interfaces the class lists. One wrapper drives image capture, two expose the same encoder
 * interface, and three give index-based access to a field's subfields, to field definitions and to
 * field values. Strings cross as BSTRs, window and device-context handles as 32-bit ints, and
 * callback and info objects as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA {
	/// <summary>
	/// Every member has an explicit value, counting up from 0 with no gaps, so any code that stores
	/// or exchanges these identifiers as integers depends on this exact numbering. Inserting or
	/// reordering members changes what those integers mean.
	/// </summary>
	public enum EPILicInfoID {
		LicInfProductName = 0,
		LicInfProductFlavor = 1,
		LicInfProductVersion = 2,
		LicInfNote = 3,
		LicInfURLPattern = 4,
		LicInfRegCompanyName = 5,
		LicInfRegUserName = 6,
		LicInfRegUserAddress = 7,
		LicInfRegUserAddress2 = 8,
		LicInfRegUserAddress3 = 9,
		LicInfRegUserPhone1 = 10,
		LicInfRegUserPhone2 = 11,
		LicInfRegProductSN = 12,
		LicInfRegUserEmail = 13,
		LicInfProductCode = 14,
		LicInfRegProductSN2 = 15,
		/// <summary>
		/// Comes after the last real entry, so its value of 16 equals the number of entries before
		/// it, 0 through 15.
		/// </summary>
		LicInfEnd = 16
	}

	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated, so every call goes through
	/// IEPICaptureDriver or EPILoadFromFile. The FCanCreate flag marks the COM class as creatable,
	/// which lets `new` create the native object from the Guid.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("10EAE6B7-0BFA-4B17-9333-2FD02DBE6DC8")]
	public class EPILoadFromFileClass : IEPICaptureDriver, EPILoadFromFile {
		/// <summary>
		/// Returns an int, and nearly all the other members take an int lDeviceInfo. The callback
		/// is passed as a COM interface pointer, and hWnd is a window handle narrowed to 32 bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InitDevice([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IEPICaptureCallback pCallback);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDevice([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConfigureUI([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lConfigOptions, [In] EPICapUserLevel UserLevel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CaptureUI([In] int lDeviceInfo, [In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] bool fCropImage);
		/// <summary>
		/// Takes the four edges as left, top, right, bottom rather than as a size, and GetCropRect
		/// returns them in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCropRect([In] int lDeviceInfo, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] EPICapCropBox CropBoxOption);
		/// <summary>
		/// The four out parameters are written by the COM call. A caller gets no values if the call
		/// fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCropRect([In] int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom);
		/// <summary>
		/// The ratio is passed as a width and height pair, so 4 and 3 give a 4:3 ratio.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAspectRatio([In] int lDeviceInfo, [In] int lWidth, [In] int lHeight, [In] EPICapAspectRatio AspectCropWin);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unfreeze([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LiveVideo([In] int lDeviceInfo, [In] bool fLiveVideo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Capture([In] int lDeviceInfo);
		/// <summary>
		/// Marshalled as IUnknown, so the caller gets a plain object and must cast it to a known
		/// interface to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetImage([In] int lDeviceInfo, [In] int index);
		/// <summary>
		/// GetDIB and GetJPEG return a bare int rather than an object. The shown code gives no type
		/// for that value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetDIB([In] int lDeviceInfo, [In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetJPEG([In] int lDeviceInfo, [In] int index);
		/// <summary>
		/// The camera controls share one shape: the device value plus an int step amount, or a bool
		/// for on/off switches. Callers must pick the direction by method name, not by the sign of
		/// nAmount.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraPanLeft([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraPanRight([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraTiltUp([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraTiltDown([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraZoomIn([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraZoomOut([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraFocusIn([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraFocusOut([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraFloodlights([In] int lDeviceInfo, [In] bool fOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraAdjustBrightness([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraAdjustContrast([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraAdjustHue([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraAdjustSaturation([In] int lDeviceInfo, [In] int nAmount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCameraAutoFocus([In] int lDeviceInfo, [In] bool fAutoFocus);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CameraUseFlash([In] int lDeviceInfo, [In] bool fUseFlash);
		/// <summary>
		/// These getters take parameters, so they are declared as SpecialName methods rather than
		/// C# properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_IsDriverCapable([In] int lDeviceInfo, [In] EPIDriverCapabilities plCaptureModes);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_CanReturnImageFormats([In] int lDeviceInfo);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_About([In] EPICapAbout AboutWhat);
	}

	/// <summary>
	/// Lists IEPIEncoder alongside its own interface, so code written against IEPIEncoder can hold
	/// this class or the next one.
	/// </summary>
	[ComImport, Guid("FAA132E5-1766-45DB-939B-5A701F17B4BB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EPIMSR206Class : IEPIEncoder, EPIMSR206 {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
		/// <summary>
		/// hwndParent and EncodingFlow carry [Optional]. A C# caller that leaves them out passes 0
		/// and the enum's zero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEncodingJob([In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [Optional, In] int hwndParent, [Optional, In] encEncodingFlow EncodingFlow);
		/// <summary>
		/// The encoding info object is passed as an interface pointer. hdcPrinter is an optional
		/// device-context handle that defaults to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Encode([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [Optional, In] int hdcPrinter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEncodingJob();
		/// <summary>
		/// The DispIds fix the dispatch identifiers for late-bound access. Both encoder classes use
		/// the same four ids for DeviceType, CallSync, EncodingFlow and Name.
		/// </summary>
		[DispId(0x60010004)]
		public virtual extern encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60010005)]
		public virtual extern encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Typed as int, unlike the encEncodingFlow enum that StartEncodingJob accepts.
		/// </summary>
		[DispId(0x60010006)]
		public virtual extern int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60010007)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSetupUISupport();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutUI();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPreEncodedSerialNumber();
		/// <summary>
		/// Unlike Encode, this takes the sync mode as an explicit argument. The parameter shares
		/// its name with its enum type, encCallSync.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EncodeEx([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [Optional, In] int hdcPrinter);
		/// <summary>
		/// Takes the info object as input, so any result must come back through that same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEncodedData([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
	}

	/// <summary>
	/// Declares the same members, signatures and DispIds as EPIMSR206Class. Only the Guid, and so
	/// the COM class created, differs.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("88EF3462-86AB-4BDF-A319-CE65332C0820")]
	public class EPIMagtekMT80Class : IEPIEncoder, EPIMagtekMT80 {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEncodingJob([In, MarshalAs(UnmanagedType.BStr)] string wszPrinterName, [Optional, In] int hwndParent, [Optional, In] encEncodingFlow EncodingFlow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Encode([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [Optional, In] int hdcPrinter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEncodingJob();
		[DispId(0x60010004)]
		public virtual extern encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60010005)]
		public virtual extern encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60010006)]
		public virtual extern int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(0x60010007)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSetupUISupport();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutUI();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPreEncodedSerialNumber();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EncodeEx([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [Optional, In] int hdcPrinter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetEncodedData([In, MarshalAs(UnmanagedType.Interface)] EPIEncodingInfo pEncodingInfo);
	}

	/// <summary>
	/// Exposes one indexed getter that returns each subfield as an interface. The shown code has no
	/// count member, so callers need the valid index range from elsewhere.
	/// </summary>
	[ComImport, Guid("CE1F96CB-EC49-4D1A-97EC-CF8E565E9370"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EPINISTFieldClass : IEPINISTField, EPINISTField {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EPINISTSubfield GetSubfield([In] int index);
	}

	/// <summary>
	/// Gives indexed access to field definitions through the same one-getter pattern.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("61056083-092E-42C5-A536-A6D908FDF3BA")]
	public class EPINISTFieldDefinitionListClass : IEPINISTFieldDefinitionList, EPINISTFieldDefinitionList {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EPINISTFieldDefinition GetFieldDefinition([In] int index);
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("59AF5B99-8040-4262-BBAD-CF0BE018FAC0")]
	public class EPINISTFieldValueListClass : IEPINISTFieldValueList, EPINISTFieldValueList {
		/// <summary>
		/// Name and description are read by separate calls with the same index, so both must use
		/// one index for a single value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFieldValueName([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFieldValueDescription([In] int index);
	}
}
