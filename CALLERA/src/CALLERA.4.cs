/*
 * Declares managed views of COM interfaces so that .NET code can call into an unmanaged component
 * through runtime-generated wrappers. None of these members has a managed body; InternalCall with
 * MethodCodeType.Runtime tells the runtime to forward each call to the COM object. Five of the six
 * interfaces derive from IUnknown and are called through their vtable, so the declared member
 * order must match the native layout. IEPILicenseDisp is dispatched through IDispatch, so its
 * calls are routed by DispId instead. Collection interfaces hand back further interface pointers,
 * which the marshaller wraps as runtime callable wrappers.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An IUnknown-based collection of layout objects: slots follow declaration order, so
    /// inserting, removing or reordering members here would send calls to the wrong native
    /// function.
    /// </summary>
    [ComImport, Guid("F430DB49-0578-4D6A-ABD1-F70234EF03EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPILayoutObjectSet
    {
        /// <summary>
        /// Returns a new object as an interface pointer wrapped by the marshaller; the two integers
        /// are passed through unchanged, and their meaning is set by the native component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEPILayoutObject CreateObject([In] int lType, [In] int lSubType);
        /// <summary>
        /// Because index carries [Optional], C# callers may leave it out, and the compiler then
        /// passes default(int), which is 0; what 0 means as a position is decided on the native
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IEPILayoutObject pIEPILayoutObject, [In, Optional] int index);
        /// <summary>
        /// GetIndex and SetIndex both identify an element by its interface pointer rather than by a
        /// managed reference, so the object passed must be one the native set can match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetIndex([In, MarshalAs(UnmanagedType.Interface)] IEPILayoutObject pIEPILayoutObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetIndex([In, MarshalAs(UnmanagedType.Interface)] IEPILayoutObject pIEPILayoutObject, [In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IEPILayoutObject pIEPILayoutObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveIndex([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        /// <summary>
        /// The generated ids count up from the interface's first slot, so Count follows the seven
        /// methods above, and the indexer and _NewEnum take the next ids in turn.
        /// </summary>
        [DispId(1610678279)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A read-only indexer mapped to a COM property getter; each element comes back as an
        /// interface pointer wrapped for managed use.
        /// </summary>
        [DispId(1610678280)]
        IEPILayoutObject this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// FRestricted marks this member as restricted (hidden) in the type library. It returns the raw
        /// IUnknown enumerator that COM collection enumeration relies on, so it must keep this
        /// position even if managed code never calls it directly.
        /// </summary>
        [DispId(1610678281)]
        object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// Another IUnknown interface whose slot order is fixed by declaration; it groups printer,
    /// serialization, page layout and measurement calls on one object.
    /// </summary>
    [ComImport, Guid("F58AD049-5C7F-4384-BD10-533A8FD47B02"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPILayoutOutput
    {
        /// <summary>
        /// The printer name comes back as a BSTR that the marshaller copies into a managed string;
        /// the second value comes back as a plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPrinterInfo([MarshalAs(UnmanagedType.BStr)] out string pbstrPrinterName, out int phDevMode);
        /// <summary>
        /// Mirrors GetPrinterInfo, taking the same name and integer pair in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrinterInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrPrinterName, [In] int hDevmode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrLOFFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrLOFFileName, [In] SerializeFormat lFormat);
        /// <summary>
        /// Data passes as two 32-bit integers rather than a managed array, so the caller supplies
        /// and keeps any memory these values refer to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromMem([In] int hData, [In] int cbData);
        /// <summary>
        /// Produces the same two-value pair that LoadFromMem takes, so the output of one call can
        /// be fed to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WriteToMem(out int phData, out int pcbData, [In] SerializeFormat lFormat);
        /// <summary>
        /// Takes the container window as a 32-bit integer and returns the component's integer
        /// result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ShowPropertyDialog([In] int hWndContainer);
        /// <summary>
        /// The across and down counts come back together through out parameters;
        /// SetNumberOfDocumentsPerPage takes them in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNumberOfDocumentsPerPage(out int plLayoutsAcross, out int plLayoutsDown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNumberOfDocumentsPerPage([In] int lLayoutsAcross, [In] int lLayoutsDown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMarginsBetweenDocuments(out int plHorizontal, out int plVertical);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMarginsBetweenDocuments([In] int lHorizontal, [In] int lVertical);
        /// <summary>
        /// The four edges come back through out parameters in left, top, right, bottom order; if
        /// the values are twips, as the suffix names them, 1440 stands for one inch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPrintableAreaTWIPS(out int plLeft, out int plTop, out int plRight, out int plBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrintableAreaTWIPS([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// Uses the same four-value order as the printable area calls, so the same code can read
        /// and write both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPaperSizeTWIPS(out int plLeft, out int plTop, out int plRight, out int plBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPaperSizeTWIPS([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// Follows the same left, top, right, bottom order; the setter below takes the values in
        /// matching order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMarginsTWIPS(out int lnLeft, out int plTop, out int plRight, out int plBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMarginsTWIPS([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// Takes the output device and the number of copies, and hands back the component's integer
        /// result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateDC([In] LayoutOutputDevice OutputDevice, [In] int nCopies);
        /// <summary>
        /// Each property id skips one value because the getter and the setter each fill a slot
        /// while sharing a single id.
        /// </summary>
        [DispId(1610678290)]
        bool PrintKPanelObjectsOnSeparatePage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(1610678292)]
        int DuplexLayoutAlignMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A settable flag, so callers can clear it themselves, for example after saving.
        /// </summary>
        [DispId(1610678294)]
        bool IsModified { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// An IDispatch interface: calls are resolved by the DispId on each member, not by slot order,
    /// so the ids must match the component's type information.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("554CF28E-405A-4334-8244-AA60A968CE75"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEPILicenseDisp
    {
        /// <summary>
        /// The getter and the setter carry the same DispId as the property, so both resolve to one
        /// dispatch member.
        /// </summary>
        [DispId(1)]
        string WebSiteKey { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] set; }
        [DispId(10)]
        int RecordLimit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] set; }
        [DispId(11)]
        int PrintLimit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] set; }
        [DispId(12)]
        int PrintsRemaining { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] set; }
        /// <summary>
        /// PreserveSig keeps the declared signature as written instead of applying the usual
        /// HRESULT-to-return-value rewrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LicenseInfo(int nLicInfoID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LicenseInfoSecondary(int iLicense, int nLicInfoID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void SetLicenseFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrDriver, [MarshalAs(UnmanagedType.BStr)] string bstrCommand);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so callers get a boxed value
        /// whose managed type depends on what the component returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object About(int n);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void SetLicenseFileSecondary(int iLicense, [MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrDriver, [MarshalAs(UnmanagedType.BStr)] string bstrCommand);
        /// <summary>
        /// The Secondary variants add an iLicense argument in front of the arguments their plain
        /// counterparts take.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AboutSecondary(int iLicense, int n);
        /// <summary>
        /// GetLicenseData and SetLicenseData address a value by the same three integers, and
        /// SetLicenseData passes its object as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLicenseData(int iLicense, int nDataType, int iDataField);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetLicenseData(int iLicense, int nDataType, int iDataField, [MarshalAs(UnmanagedType.Struct)] object varData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void DecrementPrintsRemaining(int n);
    }

    /// <summary>
    /// An IUnknown interface with one slot, which returns a subfield by index as an interface
    /// pointer.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C5DD0CCE-AA82-4D3B-80A8-F3A85C19C0D1")]
    public interface IEPINISTField
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EPINISTSubfield GetSubfield([In] int index);
    }

    /// <summary>
    /// Has the same single-slot shape as IEPINISTField, returning a definition by index.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DD720CC-4C9E-488F-87A2-6F667BA66D85"), ComImport]
    public interface IEPINISTFieldDefinitionList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EPINISTFieldDefinition GetFieldDefinition([In] int index);
    }

    /// <summary>
    /// Both methods take the same index and return BSTRs copied into managed strings.
    /// </summary>
    [ComImport, Guid("8BF04F8C-277C-4E12-868E-C8FC5A01EE69"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTFieldValueList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldValueName([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldValueDescription([In] int index);
    }
}
