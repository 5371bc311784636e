/*
 * Declares managed views of COM dispatch interfaces: a layout-design command interface, its event
 * interface, a layout object with one font property, and a toolbar with its events. No member has
 * a managed body. Each member carries a DispId, and the runtime forwards a call by that number
 * through IDispatch to the COM object behind the interface. Next to each event interface is a set
 * of delegates, one per event method with the same parameters, so managed handlers share the event
 * signatures, including the by-ref flags a handler writes back.
 */
namespace CALLERA {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID identifies this interface to COM. InterfaceIsIDispatch makes each call an IDispatch
    /// invocation keyed by the member's DispId, so the DispId values must match the type library;
    /// the method names and their order do not have to.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("D73A7CD7-D929-4868-8D6F-B2D4C2FCEB8C")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPILayoutDesign {
        /// <summary>
        /// The bool argument travels as a VARIANT_BOOL in the dispatch argument list. PrintPreview
        /// below has the same single-flag shape under DispId 39.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void PrintLayout(bool fShowDialog);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void PrintPreview(bool fShowDialog);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ShowOptionsDialog();

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ClearLayout();

        /// <summary>
        /// The object argument is marshalled as an interface pointer. This SelectObject (DispId 42)
        /// and the event interface's SelectObject (DispId 1, VARIANT argument) share a name but are
        /// separate members, because dispatch goes by number within each interface.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SelectObject([MarshalAs(UnmanagedType.Interface)] CALLERA.IEPILayoutObject punkObject, bool fSelect);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ClearSelection();

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SetDrawingTool(int lTool);

        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SetDefaultAttributes();

        /// <summary>
        /// SetDataFields and SetImageData take the same IGAFieldSet interface type and differ only
        /// in DispId. Swapping their numbers would route each set to the other member.
        /// ClearDataFields (DispId 48) takes no argument.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SetDataFields([MarshalAs(UnmanagedType.Interface)] CALLERA.IGAFieldSet punkData);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SetImageData([MarshalAs(UnmanagedType.Interface)] CALLERA.IGAFieldSet punkImages);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ClearDataFields();

        /// <summary>
        /// Both trailing strings are marked Optional, so managed callers can omit them. Whatever
        /// value the marshaller supplies is still sent as a BSTR argument in the dispatch call.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SetDatabaseConnection([MarshalAs(UnmanagedType.BStr)] string bstrConnect, [Optional()] [MarshalAs(UnmanagedType.BStr)] string bstrQualifier, [Optional()] [MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DeleteObjects();

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void CopyObjects();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void PasteObjects();

        /// <summary>
        /// Takes a single int; the shown code gives no range. The alignment, distribution and
        /// same-size calls that follow use the same one-int shape, so a wrong numeric code compiles
        /// and fails only at the COM side.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ChangeOrderOfObjects(int di);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void AlignObjectsHorizontal(int lAlign);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void AlignObjectsVertical(int lAlign);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DistributeObjects(int lDirection);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MakeObjectsSameSize(int lOptions);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Undo();

        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Redo();

        /// <summary>
        /// Takes one object plus the same operation code and menu text that SaveUndoInfoForObjects
        /// takes without an object. Both pass the text as a BSTR.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SaveUndoInfoForOneObject([MarshalAs(UnmanagedType.Interface)] CALLERA.IEPILayoutObject pobj, int lUndoOpType, [MarshalAs(UnmanagedType.BStr)] string bstrMenu);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SaveUndoInfoForObjects(int lUndoOpType, [MarshalAs(UnmanagedType.BStr)] string bstrMenu);

        /// <summary>
        /// The URL string is the only input. WriteToHTTPPut takes one URL, while WriteToHTTPPost
        /// takes a post URL and a separate destination string.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LoadFromHTTP([MarshalAs(UnmanagedType.BStr)] string bstrURL);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void WriteToHTTPPut([MarshalAs(UnmanagedType.BStr)] string bstrURL);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void WriteToHTTPPost([MarshalAs(UnmanagedType.BStr)] string bstrURLPost, [MarshalAs(UnmanagedType.BStr)] string bstrDestination);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ShowLayoutPropertyDialog();

        /// <summary>
        /// This is the only member here that returns an int. The value comes back as the dispatch
        /// call's return VARIANT and is converted to int by the runtime. fCalcOnly is passed
        /// through as a VARIANT_BOOL.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        int AdjustObjectPositions(int lAdjustMode, bool fCalcOnly);

        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFile);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void WriteToFile([MarshalAs(UnmanagedType.BStr)] string bstrFile);

        /// <summary>
        /// The handle and byte count are both declared as 32-bit ints and passed by value.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LoadFromMem(int hData, int cbData);

        /// <summary>
        /// Results come back through the two by-ref ints rather than a return value. The runtime
        /// copies the values the COM side writes back into the caller's variables after the call.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void WriteToMem(ref int phData, ref int pcbData);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ShowPageSetupDialog();

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void RenameFields([MarshalAs(UnmanagedType.BStr)] string bstrOldName, [MarshalAs(UnmanagedType.BStr)] string bstrNewName);

        /// <summary>
        /// The returned BSTR is converted to a managed string. WriteThumbnailToTempFile returns a
        /// path string the same way and takes a zoom percentage as an int.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WriteToTempFile();

        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WriteThumbnailToTempFile(int lZoomPercent);

        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void RemoveTempFiles();

        /// <summary>
        /// ComAliasName marks both the argument and the return as stdole.OLE_COLOR, so type-library
        /// tools see a color type. In managed code the value is a plain uint in both directions.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint ChooseColorUI([ComAliasName("stdole.OLE_COLOR")] uint clrDefault);

        /// <summary>
        /// DispIds need not be contiguous, since each call looks up its own number, so the jump
        /// from 76 to 82 is harmless. Changing any number here would silently send calls to a
        /// different member.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SelectedObjectsModified();

        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ClearCardSizeList();

        /// <summary>
        /// Adds one named entry with an integer width and height. ClearCardSizeList, at DispId 87,
        /// is the only member here that empties that list.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void AddCardSizeToList([MarshalAs(UnmanagedType.BStr)] string bstrName, int dxWidth, int dyHeight);

        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ShowDefineExpressionDialog();

        /// <summary>
        /// -550 is the standard OLE stock DISPID for Refresh.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Refresh();

        /// <summary>
        /// -552 is the standard stock DISPID for AboutBox. Attribute order differs from the other
        /// members but has no effect.
        /// </summary>
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }
    #region delegates
    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly.
    /// Each delegate copies the parameter list of one method in _DEPILayoutDesignEvents, so a
    /// handler with the delegate's signature matches the event exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ChangeDrawingToolEventHandler(int lTool);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ChangeFileNameEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ChangeOptionsEventHandler();
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ClearSelectionEventHandler();
    /// <summary>
    /// MarshalAs Struct means the object arrives as a VARIANT. A handler gets whatever that VARIANT
    /// held and has to check its type before casting.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_CreateObjectEventHandler([MarshalAs(UnmanagedType.Struct)] object varObject, bool fNewFromPaste);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_DblClickEventHandler();
    /// <summary>
    /// pfCancel is by-ref: a handler can assign it, and the value is passed back to the firing side
    /// after the call. LayoutKeyPress and ShowPropertyDialog use pfHandled the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler(int cObjects, ref bool pfCancel);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_LayoutKeyPressEventHandler(short nChar, short nShift, ref bool pfHandled);
    /// <summary>
    /// The button and shift values are 16-bit shorts, and the six coordinates are 32-bit ints, as
    /// in the event interface. Widening a short here would break the match with LayoutMouseMove.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_LayoutMouseMoveEventHandler(short Button, short Shift, int xMouse, int yMouse, int xSelect, int ySelect, int dxSelect, int dySelect);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_LoadSaveProgressEventHandler(int lPercent, bool fSave);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ModifyObjectEventHandler([MarshalAs(UnmanagedType.Struct)] object varObject);
    /// <summary>
    /// The x and y aliases are stdole pixel-position types, so the coordinates are in pixels.
    /// MouseMove below has the identical signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_SelectObjectEventHandler([MarshalAs(UnmanagedType.Struct)] object varObject, bool fSelect);
    [ComVisible(false)]
    public delegate void _DEPILayoutDesignEvents_ShowPropertyDialogEventHandler([MarshalAs(UnmanagedType.Struct)] object varObject, ref bool pfHandled);
    #endregion

    /// <summary>
    /// This is the design interface's event interface. Unlike _DEPILayoutDesign it is not FHidden.
    /// Its DispIds run 1 to 12, plus stock numbers for the mouse events, and are separate from the
    /// command interface's numbering.
    /// </summary>
    [Guid("65F7B894-3AA1-4A0F-827D-827CA712E613")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPILayoutDesignEvents {
        /// <summary>
        /// varObject is a VARIANT rather than a typed interface. fSelect tells whether the object
        /// is being selected or deselected.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SelectObject([MarshalAs(UnmanagedType.Struct)] object varObject, bool fSelect);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ClearSelection();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LoadSaveProgress(int lPercent, bool fSave);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ChangeDrawingTool(int lTool);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void CreateObject([MarshalAs(UnmanagedType.Struct)] object varObject, bool fNewFromPaste);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LayoutMouseMove(short Button, short Shift, int xMouse, int yMouse, int xSelect, int ySelect, int dxSelect, int dySelect);

        /// <summary>
        /// The key and shift codes are shorts. pfHandled is by-ref so the handler's answer reaches
        /// the firing side.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void LayoutKeyPress(short nChar, short nShift, ref bool pfHandled);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ModifyObject([MarshalAs(UnmanagedType.Struct)] object varObject);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ChangeFileName([MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ChangeOptions();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void ShowPropertyDialog([MarshalAs(UnmanagedType.Struct)] object varObject, ref bool pfHandled);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DeleteSelectedObjects(int cObjects, ref bool pfCancel);

        /// <summary>
        /// -601, -605 and -606 are the standard OLE stock DISPIDs for DblClick, MouseDown and
        /// MouseMove. That is why these three events sit outside the 1-to-12 range.
        /// </summary>
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DblClick();

        [DispId(-605)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-606)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }

    [Guid("8CB2E151-444E-41E9-908E-BEDBE7E24D23")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPILayoutObject {
        /// <summary>
        /// The property and both accessors carry DispId 1. A read becomes a property-get on that
        /// DISPID and an assignment becomes a property-put, and the string uses default dispatch
        /// marshalling as a BSTR.
        /// </summary>
        [DispId(1)]
        string TextFontName {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
    }

    [Guid("F546DBA9-79DE-439C-8299-60C2727A99A1")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DEPILayoutToolbar {
        /// <summary>
        /// The command number and enable flag are passed through unchanged. EnableAllCommands
        /// applies one flag without a command number.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void EnableCommand(int nCommand, bool fEnable);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void EnableAllCommands(bool fEnable);

        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("C6BE39A7-EBAA-4FC2-BAE9-AF8EC25E6D26")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEPILayoutToolbarEvents {
        /// <summary>
        /// Command returns its handled flag as a ref bool. Command2 carries the same ID and extra
        /// data but returns the flag through a by-ref VARIANT, so a handler must assign a value of
        /// a type the firing side accepts.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Command(int lID, [MarshalAs(UnmanagedType.Struct)] object varExtraData, ref bool pfHandled);

        /// <summary>
        /// Two ints are passed by value, and nothing is returned to the sender.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void SizeChange(int lX, int lY);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Command2(int lID, [MarshalAs(UnmanagedType.Struct)] object varExtraData, [MarshalAs(UnmanagedType.Struct)] ref object pvarfHandled);
    }

    #region delegates
    /// <summary>
    /// These delegates mirror the three toolbar event methods parameter for parameter. Command2's
    /// delegate keeps the by-ref object, so a handler can replace the VARIANT and not just flip a
    /// bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEPILayoutToolbarEvents_Command2EventHandler(int lID, [MarshalAs(UnmanagedType.Struct)] object varExtraData, [MarshalAs(UnmanagedType.Struct)] ref object pvarfHandled);
    [ComVisible(false)]
    public delegate void _DEPILayoutToolbarEvents_CommandEventHandler(int lID, [MarshalAs(UnmanagedType.Struct)] object varExtraData, ref bool pfHandled);
    [ComVisible(false)]
    public delegate void _DEPILayoutToolbarEvents_SizeChangeEventHandler(int lX, int lY);
    #endregion
}
