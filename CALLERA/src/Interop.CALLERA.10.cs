/*
 * Declares managed wrappers for three COM coclasses and one enum, so .NET code can create and call
 * unmanaged components for card printing, biometric test enrollment and image capture. Each class
 * is marked ComImport, so creating one with new makes the runtime activate the COM object by its
 * Guid. Every extern member is routed by the runtime to the matching unmanaged member and runs no
 * managed code. The print manager also declares a source event interface, so handlers attached to
 * its events receive callbacks raised by the unmanaged object.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x26 combines the FCanCreate, FLicensed and FControl type-library flags.
    /// ComSourceInterfaces names the outgoing interface by its full name in a null-terminated list,
    /// and the runtime uses that name to wire the extern events below to the object's connection
    /// point.
    /// </summary>
    [ComImport, TypeLibType((short) 0x26), ClassInterface(ClassInterfaceType.None), Guid("4A347F40-DA2C-474B-9C96-3A0AAF333C37"), ComSourceInterfaces("CALLERA._DEPIPrintManagerEvents\0\0")]
    public class EPIPrintManagerClass : _DEPIPrintManager, EPIPrintManager, _DEPIPrintManagerEvents_Event
    {
        /// <summary>
        /// Each DispId ties the method to the dispatch member number the unmanaged object expects,
        /// so changing an id sends the call to a different member. The database object is passed as
        /// a raw IUnknown pointer, with no managed type check.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDBSource([In, MarshalAs(UnmanagedType.IUnknown)] object pIEpiDatabase);
        /// <summary>
        /// varShowPrintSetup is optional and marshaled as a VARIANT (UnmanagedType.Struct). A C#
        /// caller that omits it passes Type.Missing, which reaches the object as a VARIANT marking
        /// the parameter as not supplied.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCard, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PreviewCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCard, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        /// <summary>
        /// The batch variants take a card-set object instead of a single card, again as an
        /// IUnknown. They keep the same optional print-setup VARIANT.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BatchPreviewCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCardSet, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void BatchPrintCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCardSet, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        /// <summary>
        /// The query travels as a BSTR string. The two FromQuery methods differ from the set-based
        /// batch methods only in taking that string instead of a card-set object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void BatchPrintCardFromQuery([MarshalAs(UnmanagedType.BStr), In] string bstrCardPMKQuery, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void BatchPreviewCardFromQuery([MarshalAs(UnmanagedType.BStr), In] string bstrCardPMKQuery, [Optional, In, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void EncodeCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCard);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void SetupExternalEncodersUI();
        /// <summary>
        /// varLayoutFileName here is an optional VARIANT, while PageSetupUI below requires the
        /// layout file name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void SetupPrintersEncodersUI([Optional, In, MarshalAs(UnmanagedType.Struct)] object varLayoutFileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void PageSetupUI([MarshalAs(UnmanagedType.BStr), In] string bstrLayoutFileName);
        /// <summary>
        /// nPrintSetupOptions goes across as a plain 32-bit value with no managed validation. Its
        /// meaning is defined entirely by the unmanaged object.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPrintSetupOptions(int nPrintSetupOptions);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void BatchEncodeCard([MarshalAs(UnmanagedType.IUnknown), In] object pmkCardSet);
        /// <summary>
        /// Both titles are BSTR strings of the same type, so the compiler cannot catch callers that
        /// swap the two arguments.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDocumentTitle([In, MarshalAs(UnmanagedType.BStr)] string bstrCardsNotInSameDoc, [MarshalAs(UnmanagedType.BStr), In] string bstrCardsInSameDoc);
        /// <summary>
        /// ppTextData and ppImageData are ref IUnknown parameters, so the object can replace the
        /// references. Callers read the results from their own variables after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void GetNeededFields([MarshalAs(UnmanagedType.BStr), In] string bstrLayoutFileName, [MarshalAs(UnmanagedType.IUnknown)] ref object ppTextData, [MarshalAs(UnmanagedType.IUnknown)] ref object ppImageData);
        /// <summary>
        /// Same shape as GetNeededFields, at dispatch id 0x10 (16). No member of this class uses
        /// ids 17 to 29, and SetImageTypeList follows at 30.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNeededEncodingFields([In, MarshalAs(UnmanagedType.BStr)] string bstrLayoutFileName, [MarshalAs(UnmanagedType.IUnknown)] ref object ppTextData, [MarshalAs(UnmanagedType.IUnknown)] ref object ppImageData);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void SetImageTypeList([MarshalAs(UnmanagedType.IUnknown), In] object pmkCard);
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX identifier that ActiveX controls use for their
        /// about dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// These extern events are supplied by the runtime through the
        /// _DEPIPrintManagerEvents_Event interface. Adding a handler hooks a sink to the object's
        /// connection point, and the handler runs when the unmanaged object calls the matching
        /// source method.
        /// </summary>
        public virtual extern event _DEPIPrintManagerEvents_CardValidateEventHandler CardValidate;
        public virtual extern event _DEPIPrintManagerEvents_GetLayoutFileNameEventHandler GetLayoutFileName;
        public virtual extern event _DEPIPrintManagerEvents_CardProcessedEventHandler CardProcessed;
        public virtual extern event _DEPIPrintManagerEvents_GetCardTextDataEventHandler GetCardTextData;
        public virtual extern event _DEPIPrintManagerEvents_GetCardImageDataEventHandler GetCardImageData;
        public virtual extern event _DEPIPrintManagerEvents_CardErrorEventHandler CardError;
        /// <summary>
        /// CardProcessed2, GetCardTextData2, GetCardImageData2 and GetLayout2 are separate events
        /// with their own delegate types. Subscribing to CardProcessed does not subscribe to
        /// CardProcessed2, and the same holds for the other pairs.
        /// </summary>
        public virtual extern event _DEPIPrintManagerEvents_CardProcessed2EventHandler CardProcessed2;
        public virtual extern event _DEPIPrintManagerEvents_AfterEncodeEventHandler AfterEncode;
        public virtual extern event _DEPIPrintManagerEvents_GetCardTextData2EventHandler GetCardTextData2;
        public virtual extern event _DEPIPrintManagerEvents_GetCardImageData2EventHandler GetCardImageData2;
        public virtual extern event _DEPIPrintManagerEvents_PreEncodedSerialNumberEventHandler PreEncodedSerialNumber;
        public virtual extern event _DEPIPrintManagerEvents_EncodedDataEventHandler EncodedData;
        public virtual extern event _DEPIPrintManagerEvents_GetLayout2EventHandler GetLayout2;
    }

    /// <summary>
    /// The members take the implicit values 0 and 1 in declaration order, and these must match the
    /// unmanaged enumeration. Inserting or reordering members changes the numbers passed across the
    /// boundary.
    /// </summary>
    public enum EPIQualityMethod
    {
        eqmNIST,
        eqmOther
    }

    /// <summary>
    /// FCanCreate lets the type be created with new. These members carry no DispId and no
    /// PreserveSig, so calls go through the implemented interfaces, and a failing HRESULT is turned
    /// into a managed exception.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("29820E38-B822-41C6-AF35-ADBC3C1A5E5F")]
    public class EPITestEnrollClass : IEPITestEnroll, EPITestEnroll
    {
        /// <summary>
        /// The plugin DLL name is passed as a BSTR. The managed wrapper does not check it before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadBioPlugin([In, MarshalAs(UnmanagedType.BStr)] string bstrPluginDLL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadLicenseInfo([MarshalAs(UnmanagedType.BStr), In] string bstrPlugInName);
        /// <summary>
        /// SetLicenseInfo and SetSettings take an IGAFieldSet interface pointer, while their Load
        /// counterparts take only a plug-in name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLicenseInfo([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet psetSettings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSettings([MarshalAs(UnmanagedType.BStr), In] string bstrPlugInName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSettings([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet psetSettings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartBioPlugin();
        /// <summary>
        /// The bool result uses the COM interop default of VARIANT_BOOL. pImage is a single
        /// GAImage, whereas TestEnrollMulti takes a field set of images. nBiotype and nPurpose are
        /// plain 32-bit ints whose meaning is defined by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TestEnroll([In, MarshalAs(UnmanagedType.Interface)] GAImage pImage, [In] int nBiotype, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet psetFeatures, [In] int nPurpose);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool TestEnrollMulti([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet psetImages, [In] int nBiotype, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet psetFeatures, [In] int nPurpose);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnloadBioPlugin();
    }

    /// <summary>
    /// Implements IEPICaptureDriver. Like the other classes, new activates the coclass by this
    /// Guid, and failing HRESULTs surface as exceptions.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("7641D5B0-3F58-446B-9CA5-8625A4520346"), ClassInterface(ClassInterfaceType.None)]
    public class EPITwainClass : IEPICaptureDriver, EPITwain
    {
        /// <summary>
        /// InitDevice and ConfigureUI identify the device by name, while every other member takes
        /// an int lDeviceInfo. The callback interface pointer is handed to the unmanaged object,
        /// which can call back into managed code through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int InitDevice([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hWnd, [MarshalAs(UnmanagedType.Interface), In] IEPICaptureCallback pCallback);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDevice([In] int lDeviceInfo);
        /// <summary>
        /// UserLevel is an EPICapUserLevel value passed by value, marshaled as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConfigureUI([In, MarshalAs(UnmanagedType.BStr)] string bstrDeviceName, [In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [In] int lConfigOptions, [In] EPICapUserLevel UserLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CaptureUI([In] int lDeviceInfo, [In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string bstrCaption, [In] bool fCropImage);
        /// <summary>
        /// The coordinates go in left, top, right, bottom order. GetCropRect returns its four
        /// values in the same order, so swapping arguments silently changes the rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCropRect([In] int lDeviceInfo, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] EPICapCropBox CropBoxOption);
        /// <summary>
        /// Callers need not initialize out parameters. The marshaler copies the four 32-bit values
        /// back after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCropRect([In] int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAspectRatio([In] int lDeviceInfo, [In] int lWidth, [In] int lHeight, [In] EPICapAspectRatio AspectCropWin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Freeze([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unfreeze([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LiveVideo([In] int lDeviceInfo, [In] bool fLiveVideo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear([In] int lDeviceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Capture([In] int lDeviceInfo);
        /// <summary>
        /// GetImage returns a plain IUnknown object. Casting it to a specific interface makes the
        /// runtime call QueryInterface, which throws InvalidCastException if the object does not
        /// support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetImage([In] int lDeviceInfo, [In] int index);
        /// <summary>
        /// GetDIB and GetJPEG return a 32-bit int instead of an object. Their index parameter has
        /// the same position and type as in GetImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDIB([In] int lDeviceInfo, [In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetJPEG([In] int lDeviceInfo, [In] int index);
        /// <summary>
        /// Each camera movement takes an nAmount passed straight to the driver. Opposite directions
        /// are separate methods rather than one method with a signed amount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraPanLeft([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraPanRight([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraTiltUp([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraTiltDown([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraZoomIn([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraZoomOut([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraFocusIn([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraFocusOut([In] int lDeviceInfo, [In] int nAmount);
        /// <summary>
        /// On/off switches such as floodlights, autofocus and flash take a bool, which COM interop
        /// marshals as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraFloodlights([In] int lDeviceInfo, [In] bool fOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraAdjustBrightness([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraAdjustContrast([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraAdjustHue([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraAdjustSaturation([In] int lDeviceInfo, [In] int nAmount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCameraAutoFocus([In] int lDeviceInfo, [In] bool fAutoFocus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CameraUseFlash([In] int lDeviceInfo, [In] bool fUseFlash);
        /// <summary>
        /// Members with a get_ prefix are property getters exposed here as ordinary methods.
        /// plCaptureModes is an EPIDriverCapabilities value passed in, and the bool result answers
        /// for the device named by lDeviceInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDriverCapable([In] int lDeviceInfo, [In] EPIDriverCapabilities plCaptureModes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_CanReturnImageFormats([In] int lDeviceInfo);
        /// <summary>
        /// The About text comes back as a BSTR, which the runtime copies into a managed string and
        /// then frees. AboutWhat selects which text is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_About([In] EPICapAbout AboutWhat);
    }
}
