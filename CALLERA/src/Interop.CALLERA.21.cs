/*
 * Declares managed views of a COM component's late-bound interfaces, so that .NET code can drive
 * card printing, previewing and encoding through IDispatch. _DEPIPrintManager holds the commands.
 * _DEPIPrintManagerEvents holds the callbacks the component raises on a sink while it works, and
 * the ComVisible(false) delegates mirror those callbacks one to one so handlers can be written in
 * C#. _DEPIWebPrint is a separate, smaller command interface that takes the card id, layout,
 * images and data as values. Every interface here is a dispinterface, so each call is matched to
 * the component's member by its DispId, not by its position in the declaration.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID identifies a dispatch-only interface, and FHidden keeps it out of type browsers.
    /// Calls go through IDispatch by DispId, so reordering members changes nothing, but renumbering
    /// one sends calls to a different method of the component.
    /// </summary>
    [ComImport, Guid("CD15C1B9-767A-41A7-A996-F82BA0FB621C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DEPIPrintManager
    {
        /// <summary>
        /// The database argument is marshaled as a bare IUnknown interface pointer rather than a
        /// VARIANT, so any COM object reference can be passed.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDBSource([MarshalAs(UnmanagedType.IUnknown)] object pIEpiDatabase);
        /// <summary>
        /// The card goes across as an IUnknown pointer and varShowPrintSetup as a VARIANT. Because
        /// varShowPrintSetup is Optional, a C# caller may leave it out; Type.Missing is then sent
        /// as a missing-parameter VARIANT (VT_ERROR holding DISP_E_PARAMNOTFOUND), so the component
        /// sees that no value was given.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCard, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PreviewCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCard, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        /// <summary>
        /// The batch methods take a card-set object in place of a single card and otherwise follow
        /// the same optional VARIANT pattern.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchPreviewCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCardSet, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchPrintCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCardSet, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        /// <summary>
        /// The FromQuery variants pass the card selection as a BSTR string instead of a set object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchPrintCardFromQuery([MarshalAs(UnmanagedType.BStr)] string bstrCardPMKQuery, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchPreviewCardFromQuery([MarshalAs(UnmanagedType.BStr)] string bstrCardPMKQuery, [Optional, MarshalAs(UnmanagedType.Struct)] object varShowPrintSetup);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EncodeCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCard);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetupExternalEncodersUI();
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetupPrintersEncodersUI([Optional, MarshalAs(UnmanagedType.Struct)] object varLayoutFileName);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageSetupUI([MarshalAs(UnmanagedType.BStr)] string bstrLayoutFileName);
        /// <summary>
        /// The options are passed as a plain 32-bit integer rather than a VARIANT, so no optional
        /// or missing form exists for this call.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPrintSetupOptions(int nPrintSetupOptions);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchEncodeCard([MarshalAs(UnmanagedType.IUnknown)] object pmkCardSet);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDocumentTitle([MarshalAs(UnmanagedType.BStr)] string bstrCardsNotInSameDoc, [MarshalAs(UnmanagedType.BStr)] string bstrCardsInSameDoc);
        /// <summary>
        /// ppTextData and ppImageData are by-reference IUnknown pointers. Whatever objects the
        /// component stores in them replace the caller's variables when the call returns, so the
        /// caller passes variables rather than values.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetNeededFields([MarshalAs(UnmanagedType.BStr)] string bstrLayoutFileName, [MarshalAs(UnmanagedType.IUnknown)] ref object ppTextData, [MarshalAs(UnmanagedType.IUnknown)] ref object ppImageData);
        /// <summary>
        /// 0x10 is 16 and continues the sequence after 15. The next member uses 0x1e, which is 30,
        /// leaving the numbers between unused in this interface.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetNeededEncodingFields([MarshalAs(UnmanagedType.BStr)] string bstrLayoutFileName, [MarshalAs(UnmanagedType.IUnknown)] ref object ppTextData, [MarshalAs(UnmanagedType.IUnknown)] ref object ppImageData);
        [DispId(0x1e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetImageTypeList([MarshalAs(UnmanagedType.IUnknown)] object pmkCard);
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// The component calls this source interface on a sink object. A sink has to answer to these
    /// exact DispIds, because the component invokes its callbacks by number.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("ABF5D7E5-4BA1-4338-9119-E45B29B3D334"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPIPrintManagerEvents
    {
        /// <summary>
        /// pfContinue is passed by reference. A value the handler assigns is copied back to the
        /// component when the call returns, which is how a handler gives its answer to the
        /// validation.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardValidate([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nCopies, ref bool pfContinue);
        /// <summary>
        /// The same by-reference pattern applies to a BSTR here. The handler supplies a layout file
        /// name by assigning pbstrLayoutFileName before returning.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLayoutFileName([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.BStr)] ref string pbstrLayoutFileName);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardProcessed([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nCopies);
        /// <summary>
        /// In the callbacks the card and data objects arrive as VARIANTs, whereas the command
        /// interface passes cards as IUnknown pointers.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetCardTextData([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pTextData);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetCardImageData([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pImageData);
        /// <summary>
        /// pnActionToTake is in/out, so after an error the handler can write an integer back to the
        /// component.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardError([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nError, [MarshalAs(UnmanagedType.BStr)] string bstrMessage, ref int pnActionToTake);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardProcessed2([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nLayoutSides, int nCopies);
        /// <summary>
        /// hdcPrinter is declared as a 32-bit int, and currPlace is passed as an encCallSync value.
        /// pfContinue again carries the handler's reply back by reference.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterEncode([MarshalAs(UnmanagedType.Struct)] object pmkCard, encCallSync currPlace, int hdcPrinter, ref bool pfContinue);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetCardTextData2([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pTextData);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetCardImageData2([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pImageData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PreEncodedSerialNumber([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.BStr)] string PreEncodedSerialNumber);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EncodedData([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pEncodedData);
        /// <summary>
        /// pvarLayout is a by-reference VARIANT, so the handler can hand back a layout value of any
        /// VARIANT type.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLayout2([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] ref object pvarLayout);
    }

    /// <summary>
    /// Each delegate repeats the parameters, marshaling attributes and ref modifiers of the event
    /// with the matching name, and ComVisible(false) keeps the delegates from being exported to
    /// COM. When either side is edited, keep both signatures identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_AfterEncodeEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, encCallSync currPlace, int hdcPrinter, ref bool pfContinue);

    /// <summary>
    /// As in the event, pnActionToTake is by reference, so a handler built on this delegate can
    /// return its chosen action.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_CardErrorEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nError, [MarshalAs(UnmanagedType.BStr)] string bstrMessage, ref int pnActionToTake);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_CardProcessed2EventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nLayoutSides, int nCopies);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_CardProcessedEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nCopies);

    /// <summary>
    /// The ref bool here lets a handler's assignment reach the component just as it does in
    /// CardValidate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_CardValidateEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, int nAction, int nSide, int nCopies, ref bool pfContinue);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_EncodedDataEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pEncodedData);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetCardImageData2EventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pImageData);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetCardImageDataEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pImageData);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetCardTextData2EventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pTextData);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetCardTextDataEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] object pTextData);

    /// <summary>
    /// The ref object carries the layout VARIANT back out of the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetLayout2EventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.Struct)] ref object pvarLayout);

    /// <summary>
    /// The ref string lets the handler return a layout file name to the component.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_GetLayoutFileNameEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.BStr)] ref string pbstrLayoutFileName);

    [ComVisible(false)]
    public delegate void _DEPIPrintManagerEvents_PreEncodedSerialNumberEventHandler([MarshalAs(UnmanagedType.Struct)] object pmkCard, [MarshalAs(UnmanagedType.BStr)] string PreEncodedSerialNumber);

    /// <summary>
    /// This is a second dispatch-only interface with its own GUID. Its DispIds begin at 3 and are
    /// numbered separately from those of _DEPIPrintManager.
    /// </summary>
    [ComImport, Guid("4C9D30CB-1A72-4C25-AAAD-9DB824693AD2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DEPIWebPrint
    {
        /// <summary>
        /// Unlike the manager's PrintCard, this one returns an int. It takes the card id, layout,
        /// images and data as VARIANTs, plus a plain bool that says whether to show the dialog.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintCard([MarshalAs(UnmanagedType.Struct)] object varCardID, [MarshalAs(UnmanagedType.Struct)] object varLayout, [MarshalAs(UnmanagedType.Struct)] object varImages, [MarshalAs(UnmanagedType.Struct)] object varData, bool fShowDialog);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PreviewCard([MarshalAs(UnmanagedType.Struct)] object varCardID, [MarshalAs(UnmanagedType.Struct)] object varLayout, [MarshalAs(UnmanagedType.Struct)] object varImages, [MarshalAs(UnmanagedType.Struct)] object varData, bool fShowDialog);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PageSetupUI([MarshalAs(UnmanagedType.Struct)] object varLayout);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetupPrintersEncodersUI([MarshalAs(UnmanagedType.Struct)] object varLayout);
        /// <summary>
        /// This reuses the standard about-box DispId, so it reaches the same kind of about dialog
        /// as the manager interface.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
