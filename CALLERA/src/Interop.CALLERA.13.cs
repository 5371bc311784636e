/*
 * Declares managed views of COM interfaces for card encoding, expressions, event lists and
 * fingerprint and facial records, so .NET code can call native objects through their interface
 * pointers. Each interface is marked ComImport with a fixed GUID, which the runtime uses when it
 * queries an object for that interface. Each method then runs through the vtable slot given by its
 * position in the declaration, so member order decides which native method is called, whatever the
 * names. Strings cross as BSTRs and object parameters as interface pointers. The manager methods
 * return encoder interfaces, and the encoders take EPIEncodingInfo objects whose field names and
 * data travel as IGAFieldSet objects.
 */
namespace CALLERA
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
/// The interface name is IEPIEncoder.
/// </summary>
/// <remarks>
/// IEPIEncoder Interface<p/>
/// Interface GUID: {9EA1762F-2B76-47C9-BB77-71EE92043CF8}<p/>
/// Implements: IEPIEncoder<p/>
/// </remarks>
[ComImport, Guid("9EA1762F-2B76-47C9-BB77-71EE92043CF8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEPIEncoder
  {
    /// <summary>
    /// Because the interface is IUnknown-based, this is the first slot after the three IUnknown
    /// methods. Inserting, removing or reordering any member below shifts every later slot and
    /// makes calls reach the wrong native method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetupUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string wszPrinterName);
    /// <summary>
    /// Both trailing parameters are marked Optional with no default value. A C# caller that omits
    /// them passes zero for hwndParent and the zero value of encEncodingFlow.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartEncodingJob([MarshalAs(UnmanagedType.BStr), In] string wszPrinterName, [Optional, In] int hwndParent, [Optional, In] encEncodingFlow EncodingFlow);
    /// <summary>
    /// The encoding info crosses as an interface pointer. hdcPrinter defaults to zero when omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Encode([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo, [Optional, In] int hdcPrinter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopEncodingJob();
    /// <summary>
    /// The getter takes the next vtable slot after StopEncodingJob. For this IUnknown-based
    /// interface, that position, not the DispId, decides which native method runs.
    /// </summary>
    [DispId(0x60010004)]
    encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    [DispId(0x60010005)]
    encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    /// <summary>
    /// The value comes back as a plain int, although StartEncodingJob takes an encEncodingFlow.
    /// Comparing the two needs a cast.
    /// </summary>
    [DispId(0x60010006)]
    int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    [DispId(0x60010007)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; }
    /// <summary>
    /// There is no MarshalAs here, so the runtime's default COM marshaling for bool applies to the
    /// native return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasSetupUISupport();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutUI();
    /// <summary>
    /// The marshaler converts the returned BSTR to a managed string and frees the native copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetPreEncodedSerialNumber();
    /// <summary>
    /// Unlike Encode, this takes an explicit encCallSync value, which has the same type as the
    /// CallSync property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EncodeEx([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [Optional, In] int hdcPrinter);
    /// <summary>
    /// The interface pointer is passed In only, yet the callee can still change the state of the
    /// object it points to. The results are read from that object, since there is no return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetEncodedData([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo);
  }

/// <summary>
/// The interface name is IEPIEncoderEx.
/// </summary>
/// <remarks>
/// IEPIEncoderEx Interface<p/>
/// Interface GUID: {C792084A-303E-4DD1-8761-BABD428C8BCC}<p/>
/// Implements: IEPIEncoderEx<p/>
/// Extends: IEPIEncoder<p/>
/// </remarks>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("C792084A-303E-4DD1-8761-BABD428C8BCC")]
public interface IEPIEncoderEx : IEPIEncoder
  {
    /// <summary>
    /// A ComImport interface gets vtable slots only for its own declared members, not for inherited
    /// ones. These base members are therefore declared again in exactly IEPIEncoder's order, so
    /// slots from 3 on match the base layout. Any change to IEPIEncoder must be mirrored here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetupUI([In] int hwndParent, [MarshalAs(UnmanagedType.BStr), In] string wszPrinterName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StartEncodingJob([MarshalAs(UnmanagedType.BStr), In] string wszPrinterName, [Optional, In] int hwndParent, [Optional, In] encEncodingFlow EncodingFlow);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Encode([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo, [Optional, In] int hdcPrinter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void StopEncodingJob();
    [DispId(0x60010004)]
    encDeviceType DeviceType { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    [DispId(0x60010005)]
    encCallSync CallSync { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    [DispId(0x60010006)]
    int EncodingFlow { [MethodImpl(MethodImplOptions.InternalCall)]get; }
    [DispId(0x60010007)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasSetupUISupport();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AboutUI();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetPreEncodedSerialNumber();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EncodeEx([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo, [In] encCallSync encCallSync, [Optional, In] int hdcPrinter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetEncodedData([MarshalAs(UnmanagedType.Interface), In] EPIEncodingInfo pEncodingInfo);
    /// <summary>
    /// New members follow the inherited ones, so they occupy the slots just after GetEncodedData.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    int EncodingStationsUsed();
    /// <summary>
    /// The station mask is passed by value as an encStation enum.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetCurrentStation([In] encStation pStationMask);
  }

/// <summary>
/// The interface name is IEPIEncoderMngr.
/// </summary>
/// <remarks>
/// IEPIEncoderMngr Interface<p/>
/// Interface GUID: {3DE73572-C49C-4CF9-9E59-F34BCCA886D6}<p/>
/// Implements: IEPIEncoderMngr<p/>
/// </remarks>
[ComImport, Guid("3DE73572-C49C-4CF9-9E59-F34BCCA886D6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEPIEncoderMngr
  {
    /// <summary>
    /// Each UI method takes a parent window handle as an int. The getters return encoder interfaces
    /// for a device type and index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetupExternalEncoderUI([In] int hwndParent);
    /// <summary>
    /// The result is typed as IEPIEncoder. Casting it to IEPIEncoderEx makes the runtime query the
    /// object for that GUID, and the cast throws InvalidCastException if the object lacks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEPIEncoder GetExternalEncoder([In] encDeviceType DeviceType, [In] int nIndex);
    /// <summary>
    /// When a C# caller omits the printer name, null is passed, which reaches native code as a null
    /// BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetupPrinterEncoderUI([In] int hwndParent, [Optional, MarshalAs(UnmanagedType.BStr), In] string wszPrinterName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEPIEncoder GetPrinterEncoder([In] encDeviceType DeviceType, [MarshalAs(UnmanagedType.BStr), In] string wszPrinterName, [In] int nIndex);
    /// <summary>
    /// The returned interface is IEPICardPositionAdapter2, not an encoder.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEPICardPositionAdapter2 GetPrinterPositioner([MarshalAs(UnmanagedType.BStr), In] string wszPrinterName);
  }

/// <summary>
/// The interface name is IEPIEncodingInfo.
/// </summary>
/// <remarks>
/// IEPIEncodingInfo Interface<p/>
/// Interface GUID: {EEED8C6B-8371-4B53-A8D1-21FF309A08CD}<p/>
/// Implements: IEPIEncodingInfo<p/>
/// </remarks>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("EEED8C6B-8371-4B53-A8D1-21FF309A08CD")]
public interface IEPIEncodingInfo
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetDocumentTitle([MarshalAs(UnmanagedType.BStr), In] string bstrDocumentTile);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetDocumentTitle();
    /// <summary>
    /// Both field sets cross as interface pointers, alongside the parent window handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DefineEncodingUI([In] int hwndParent, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pfsFields, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pfsImageTypes);
    /// <summary>
    /// Both sets come back through out parameters rather than a return value. A null native pointer
    /// arrives as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetEncodingFieldNames([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualFieldNames, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldNames);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetEncodingData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualFieldData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldData);
    /// <summary>
    /// The image set is Optional, so callers may pass only the textual data, and null is sent for
    /// the image set.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEncodingData([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pTextualFieldData, [Optional, MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pImageFieldData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasMagStripeData();
    /// <summary>
    /// This works like HasMagStripeData but is asked per track.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasMagStripeTrackData([In] encTrackNumber TrackNumber);
    /// <summary>
    /// Magnetic stripe, smart chip and proxy data each follow the same pattern below: a Has check,
    /// a Set of textual and image field names, and a Get returning textual and image sets through
    /// out parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetMagStripeTrackFieldNames([In] encTrackNumber TrackNumber, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pTxtFieldNames, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pImageTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetMagStripeTrackData([In] encTrackNumber TrackNumber, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasSmartChipData();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetSmartChipFieldNames([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pTxtFieldNames, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pImageTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetSmartChipData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool HasProxyData();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetProxyFieldNames([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pTxtFieldNames, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pImageTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetProxyData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
    /// <summary>
    /// The copy is returned through an out parameter as an EPIEncodingInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clone([MarshalAs(UnmanagedType.Interface)] out EPIEncodingInfo ppEncodingInfoNew);
    /// <summary>
    /// The node is passed as a bare IUnknown pointer, so any COM-visible object can be supplied.
    /// GetPlugInNodeData returns it the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetPlugInNodeData([MarshalAs(UnmanagedType.IUnknown), In] object pPlugInNode);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetPlugInNodeData();
    /// <summary>
    /// The plug-in is looked up by name, and the result is returned as an untyped IUnknown-based
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetPlugInInstance([MarshalAs(UnmanagedType.BStr), In] string bstrPlugInName);
  }

/// <summary>
/// The interface name is IEPIEncodingInfoPlugIns.
/// </summary>
/// <remarks>
/// IEPIEncodingInfoPlugIns Interface<p/>
/// Interface GUID: {BD012200-D61C-40C0-9254-AD7FC0282B76}<p/>
/// Implements: IEPIEncodingInfoPlugIns<p/>
/// </remarks>
[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("BD012200-D61C-40C0-9254-AD7FC0282B76"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IEPIEncodingInfoPlugIns
  {
    /// <summary>
    /// This interface does not derive from IEPIEncodingInfo. Its own vtable starts at slot 3 with
    /// DefineEncodingUI, even though the same method shapes appear in the other interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DefineEncodingUI([In] int hwndParent, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pfsFields, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pfsImageTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetEncodingFieldNames([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualFieldNames, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldNames);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEncodingData([MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pTextualFieldData, [Optional, MarshalAs(UnmanagedType.Interface), In] IGAFieldSet pImageFieldData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetPlugInNodeData([MarshalAs(UnmanagedType.IUnknown), In] object pPlugInNode);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetPlugInNodeData();
    /// <summary>
    /// Name is the last slot, after GetPlugInNodeData.
    /// </summary>
    [DispId(0x60010005)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; }
  }

/// <summary>
/// The interface name is IEPIEventList.
/// </summary>
/// <remarks>
/// This type is an IEnumVARIANT enumerable collection. Instead of either of the standard enumeration methods, you can use the IEnumVARIANT Next method to return successive elements of the collection, the IEnumVARIANT Skip method to skip over elements of the collection, or the IEnumVARIANT Reset method to reset the enumeration to the beginning of the collection.
/// IEPIEventList Interface<p/>
/// Interface GUID: {18C3DA10-4725-4AC9-9932-5CB3A0D480A3}<p/>
/// Implements: IEPIEventList<p/>
/// Implements: IEnumerable<p/>
/// </remarks>
[TypeLibType(0x1040), ComImport, Guid("18C3DA10-4725-4AC9-9932-5CB3A0D480A3"), DefaultMember("Add")]
public interface IEPIEventList : IEnumerable
  {
    /// <summary>
    /// DispId -4 marks the enumerator member. The custom marshaler wraps the native IEnumVARIANT as
    /// a managed IEnumerator so foreach works, and new hides IEnumerable.GetEnumerator. With no
    /// InterfaceType attribute, the interface is treated as dual.
    /// </summary>
    [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
    /// <summary>
    /// DispId 0 makes Add the default dispatch member, matching the DefaultMember attribute on the
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    void Add([MarshalAs(UnmanagedType.Interface), In] EPIEvent Event);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    void AddEvent([In] EPIEventType eventType, [In] Guid guidSource);
    /// <summary>
    /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. vInfo can therefore
    /// carry any value a VARIANT can hold.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
    void AddEventExtra([In] EPIEventType eventType, [In] Guid guidSource, [In] int Level, [MarshalAs(UnmanagedType.Struct), In] object vInfo);
  }

/// <summary>
/// The interface name is IEPIExpression.
/// </summary>
/// <remarks>
/// IEPIExpression Interface<p/>
/// Interface GUID: {52F138D5-BBAD-4123-938F-967C47D990E9}<p/>
/// Implements: IEPIExpression<p/>
/// </remarks>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("52F138D5-BBAD-4123-938F-967C47D990E9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEPIExpression
  {
    /// <summary>
    /// The VARIANT result is unwrapped into an object whose runtime type follows the variant's
    /// type, so callers must test it before casting. The variables travel as an IGAFieldSet.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object EvaluateExpression([MarshalAs(UnmanagedType.BStr), In] string bstrExpression, [MarshalAs(UnmanagedType.Interface), In] IGAFieldSet setVariables);
    /// <summary>
    /// The variable set comes back as the return value here, not through an out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IGAFieldSet GetExpressionVariables([MarshalAs(UnmanagedType.BStr), In] string bstrExpression);
    /// <summary>
    /// All three strings cross as BSTRs, and a new BSTR is returned as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string RenameVariable([MarshalAs(UnmanagedType.BStr), In] string bstrExpression, [MarshalAs(UnmanagedType.BStr), In] string bstrOldName, [MarshalAs(UnmanagedType.BStr), In] string bstrNewName);
  }

/// <summary>
/// The interface name is IEPIFIR.
/// </summary>
/// <remarks>
/// IEPIFIR Interface<p/>
/// Interface GUID: {410591DD-3D1E-4951-99DB-592B9AF59093}<p/>
/// Implements: IEPIFIR<p/>
/// </remarks>
[ComImport, Guid("410591DD-3D1E-4951-99DB-592B9AF59093"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEPIFIR
  {
    /// <summary>
    /// The file name crosses as a BSTR, together with the FIRType value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadFromFile([In] FIRType FIRType, [MarshalAs(UnmanagedType.BStr), In] string bstrFile);
    /// <summary>
    /// The flag is marshaled as a bool, and the file name as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void WriteToFile([MarshalAs(UnmanagedType.BStr), In] string bstrFile, [In] bool fCBEFFHeader);
    /// <summary>
    /// Both results arrive as ints through out parameters. They are not converted into a managed
    /// buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetData([In] bool fCBEFFHeader, out int phData, out int pcbData);
    /// <summary>
    /// The DateTime uses the default COM marshaling for dates. The image is passed as an IUnknown
    /// pointer rather than raw pixels.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddImage([In] int iFingerImage, [In] int nResolution, [In] int nQuality, [In] DateTime tCaptured, [MarshalAs(UnmanagedType.IUnknown), In] object punkImage);
    /// <summary>
    /// The raw variant passes width, height, pixel depth, compression and a bitmap handle with its
    /// size as separate ints, instead of an image object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddImageRaw([In] int iFingerImage, [In] int nResolution, [In] int nPixDepth, [In] FIRCompression compress, [In] int nQuality, [In] DateTime tCaptured, [In] int xSize, [In] int ySize, [In] int hBitmap, [In] int cbBitmap);
  }

/// <summary>
/// The interface name is IEPIFacialRecord.
/// </summary>
/// <remarks>
/// IEPIFacialRecord Interface<p/>
/// Interface GUID: {F6BB3C9B-5DA3-47F7-B16D-0DFB4B387E4B}<p/>
/// Implements: IEPIFacialRecord<p/>
/// </remarks>
[Guid("F6BB3C9B-5DA3-47F7-B16D-0DFB4B387E4B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
public interface IEPIFacialRecord
  {
    /// <summary>
    /// The feature point crosses as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddFacialFeaturePoint([MarshalAs(UnmanagedType.Interface), In] FacialFeaturePoint pFacialFeaturePoint);
    /// <summary>
    /// Points are fetched by index into an out parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetFacialImageFeaturePoint([In] int index, [MarshalAs(UnmanagedType.Interface)] out FacialFeaturePoint ppFacialFeaturePoint);
  }

/// <summary>
/// The interface name is IEPIFingerImageInfo.
/// </summary>
/// <remarks>
/// IEPIFingerImageInfo Interface<p/>
/// Interface GUID: {224C6266-39AC-43E1-B05C-15BB7CF77645}<p/>
/// Implements: IEPIFingerImageInfo<p/>
/// </remarks>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("224C6266-39AC-43E1-B05C-15BB7CF77645")]
public interface IEPIFingerImageInfo
  {
    /// <summary>
    /// A sub-image info interface is returned for the given EPIFinger value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEPIFingerSubImageInfo AddSubImageInfo([In] EPIFinger iFinger);
  }

/// <summary>
/// The interface name is IEPIFingerInfo.
/// </summary>
/// <remarks>
/// IEPIFingerInfo Interface<p/>
/// Interface GUID: {6553F9F5-6D92-4531-B0C6-A64A87EF589D}<p/>
/// Implements: IEPIFingerInfo<p/>
/// </remarks>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6553F9F5-6D92-4531-B0C6-A64A87EF589D")]
public interface IEPIFingerInfo
  {
    /// <summary>
    /// Clear is the only member, so it occupies slot 3 right after IUnknown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clear();
  }
}
