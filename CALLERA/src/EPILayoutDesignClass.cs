/*
 * Declares a licensed COM control for designing layouts. Its methods and event subscriptions are
 * all forwarded by the runtime to the COM object. The methods cover printing, selection, drawing
 * tools, data fields, clipboard and ordering, alignment, undo/redo, and loading and saving layouts
 * through files, memory, HTTP and temporary files. Several methods take plain int arguments whose
 * values come from the enums declared after the class, so callers cast, for example
 * (int)EPILayoutDistribute.distrVertical. Events raised by the control reach managed code through
 * the add_/remove_ pairs at the end of the class.
 */
namespace CALLERA {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// FLicensed marks the control as licensed and FControl as a control. ComSourceInterfaces names
    /// _DEPILayoutDesignEvents as the interface through which the COM object raises events to
    /// managed subscribers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("6EBCD593-A0BF-4D4B-A3B2-8A4029413CA0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DEPILayoutDesignEvents))]
    [ComImport()]
    public class EPILayoutDesignClass : _DEPILayoutDesign, EPILayoutDesign, _DEPILayoutDesignEvents_Event {
        
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared instead of rewriting it around an
        /// HRESULT. DispId gives the dispatch number a call is matched by, so each number has to
        /// equal the one in the object's type information, or the call reaches a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        public virtual extern void PrintLayout(bool fShowDialog);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        public virtual extern void PrintPreview(bool fShowDialog);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern void ShowOptionsDialog();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        public virtual extern void ClearLayout();
        
        /// <summary>
        /// The object is passed as a COM interface pointer. The bool chooses between selecting and
        /// deselecting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern void SelectObject([MarshalAs(UnmanagedType.Interface)] IEPILayoutObject punkObject, bool fSelect);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        public virtual extern void ClearSelection();
        
        /// <summary>
        /// The tool is passed as a plain int; no enum in this file lists its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        public virtual extern void SetDrawingTool(int lTool);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        public virtual extern void SetDefaultAttributes();
        
        /// <summary>
        /// Takes the same IGAFieldSet interface that EPILayoutClass.Draw uses for text data.
        /// SetImageData takes a second IGAFieldSet for images.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern void SetDataFields([MarshalAs(UnmanagedType.Interface)] IGAFieldSet punkData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(47)]
        public virtual extern void SetImageData([MarshalAs(UnmanagedType.Interface)] IGAFieldSet punkImages);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(48)]
        public virtual extern void ClearDataFields();
        
        /// <summary>
        /// The connection string is required. The qualifier and owner strings are marked Optional,
        /// and all three are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        public virtual extern void SetDatabaseConnection([MarshalAs(UnmanagedType.BStr)] string bstrConnect, [MarshalAs(UnmanagedType.BStr)] [Optional()] string bstrQualifier, [MarshalAs(UnmanagedType.BStr)] [Optional()] string bstrOwner);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        public virtual extern void DeleteObjects();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(51)]
        public virtual extern void CopyObjects();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(52)]
        public virtual extern void PasteObjects();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(53)]
        public virtual extern void ChangeOrderOfObjects(int di);
        
        /// <summary>
        /// AlignObjectsHorizontal and AlignObjectsVertical take ints with no matching enum here.
        /// DistributeObjects takes an EPILayoutDistribute value cast to int, where 0 is horizontal
        /// and 1 is vertical.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        public virtual extern void AlignObjectsHorizontal(int lAlign);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(55)]
        public virtual extern void AlignObjectsVertical(int lAlign);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(56)]
        public virtual extern void DistributeObjects(int lDirection);
        
        /// <summary>
        /// lOptions is an int built from EPILayoutMakeSameSize values, for example
        /// (int)EPILayoutMakeSameSize.mssBoth gives 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(57)]
        public virtual extern void MakeObjectsSameSize(int lOptions);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(58)]
        public virtual extern void Undo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(59)]
        public virtual extern void Redo();
        
        /// <summary>
        /// lUndoOpType is an EPILayoutUndoOpType value cast to int. The BSTR menu text is passed
        /// alongside it, and SaveUndoInfoForObjects takes the same pair without a single object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        public virtual extern void SaveUndoInfoForOneObject([MarshalAs(UnmanagedType.Interface)] IEPILayoutObject pobj, int lUndoOpType, [MarshalAs(UnmanagedType.BStr)] string bstrMenu);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        public virtual extern void SaveUndoInfoForObjects(int lUndoOpType, [MarshalAs(UnmanagedType.BStr)] string bstrMenu);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(62)]
        public virtual extern void LoadFromHTTP([MarshalAs(UnmanagedType.BStr)] string bstrURL);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        public virtual extern void WriteToHTTPPut([MarshalAs(UnmanagedType.BStr)] string bstrURL);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(64)]
        public virtual extern void WriteToHTTPPost([MarshalAs(UnmanagedType.BStr)] string bstrURLPost, [MarshalAs(UnmanagedType.BStr)] string bstrDestination);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(65)]
        public virtual extern void ShowLayoutPropertyDialog();
        
        /// <summary>
        /// Unlike EPILayoutClass, the mode is a plain int and the modified-object count is the
        /// return value rather than an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(66)]
        public virtual extern int AdjustObjectPositions(int lAdjustMode, bool fCalcOnly);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(67)]
        public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(68)]
        public virtual extern void WriteToFile([MarshalAs(UnmanagedType.BStr)] string bstrFile);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(69)]
        public virtual extern void LoadFromMem(int hData, int cbData);
        
        /// <summary>
        /// Declared with ref, unlike EPILayoutClass.WriteToMem which uses out. C# therefore needs
        /// both variables assigned before the call, for example int h = 0, cb = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(70)]
        public virtual extern void WriteToMem(ref int phData, ref int pcbData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(71)]
        public virtual extern void ShowPageSetupDialog();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(72)]
        public virtual extern void RenameFields([MarshalAs(UnmanagedType.BStr)] string bstrOldName, [MarshalAs(UnmanagedType.BStr)] string bstrNewName);
        
        /// <summary>
        /// Returns the temporary file path as a BSTR. WriteThumbnailToTempFile does the same but
        /// takes a zoom percent, and RemoveTempFiles takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WriteToTempFile();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(74)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WriteThumbnailToTempFile(int lZoomPercent);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(75)]
        public virtual extern void RemoveTempFiles();
        
        /// <summary>
        /// ComAliasName ties the uint argument and return value to stdole.OLE_COLOR, so colors
        /// cross the call as 32-bit unsigned values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(76)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint ChooseColorUI([ComAliasName("stdole.OLE_COLOR")] uint clrDefault);
        
        /// <summary>
        /// Dispatch numbers jump from 76 to 82 and from 89 to the negative values below. Calls are
        /// matched by number, so the gaps have no effect on the numbered members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(82)]
        public virtual extern void SelectedObjectsModified();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(87)]
        public virtual extern void ClearCardSizeList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(88)]
        public virtual extern void AddCardSizeToList([MarshalAs(UnmanagedType.BStr)] string bstrName, int dxWidth, int dyHeight);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(89)]
        public virtual extern void ShowDefineExpressionDialog();
        
        /// <summary>
        /// Negative dispatch IDs are the range OLE reserves for standard members, which is why
        /// Refresh and AboutBox sit outside the sequential numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-550)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Each add_/remove_ pair takes a delegate of the matching _DEPILayoutDesignEvents handler
        /// type. Together the pairs implement _DEPILayoutDesignEvents_Event, the managed side of
        /// the event source named in ComSourceInterfaces. Removing must pass the same delegate that
        /// was added.
        /// </summary>
        public virtual extern void add_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler);
        
        public virtual extern void remove_SelectObject(_DEPILayoutDesignEvents_SelectObjectEventHandler handler);
        
        public virtual extern void add_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler);
        
        public virtual extern void remove_ClearSelection(_DEPILayoutDesignEvents_ClearSelectionEventHandler handler);
        
        public virtual extern void add_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler);
        
        public virtual extern void remove_LoadSaveProgress(_DEPILayoutDesignEvents_LoadSaveProgressEventHandler handler);
        
        public virtual extern void add_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler);
        
        public virtual extern void remove_ChangeDrawingTool(_DEPILayoutDesignEvents_ChangeDrawingToolEventHandler handler);
        
        public virtual extern void add_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler);
        
        public virtual extern void remove_CreateObject(_DEPILayoutDesignEvents_CreateObjectEventHandler handler);
        
        public virtual extern void add_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler);
        
        public virtual extern void remove_LayoutMouseMove(_DEPILayoutDesignEvents_LayoutMouseMoveEventHandler handler);
        
        public virtual extern void add_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler);
        
        public virtual extern void remove_LayoutKeyPress(_DEPILayoutDesignEvents_LayoutKeyPressEventHandler handler);
        
        public virtual extern void add_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler);
        
        public virtual extern void remove_ModifyObject(_DEPILayoutDesignEvents_ModifyObjectEventHandler handler);
        
        public virtual extern void add_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler);
        
        public virtual extern void remove_ChangeFileName(_DEPILayoutDesignEvents_ChangeFileNameEventHandler handler);
        
        public virtual extern void add_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler);
        
        public virtual extern void remove_ChangeOptions(_DEPILayoutDesignEvents_ChangeOptionsEventHandler handler);
        
        public virtual extern void add_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler);
        
        public virtual extern void remove_ShowPropertyDialog(_DEPILayoutDesignEvents_ShowPropertyDialogEventHandler handler);
        
        public virtual extern void add_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler);
        
        public virtual extern void remove_DeleteSelectedObjects(_DEPILayoutDesignEvents_DeleteSelectedObjectsEventHandler handler);
        
        public virtual extern void add_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler);
        
        public virtual extern void remove_DblClick(_DEPILayoutDesignEvents_DblClickEventHandler handler);
        
        public virtual extern void add_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler);
        
        public virtual extern void remove_MouseDown(_DEPILayoutDesignEvents_MouseDownEventHandler handler);
        
        public virtual extern void add_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler);
        
        public virtual extern void remove_MouseMove(_DEPILayoutDesignEvents_MouseMoveEventHandler handler);
    }
    
    /// <summary>
    /// mssBoth equals mssHorizontal | mssVertical (1 | 2 = 3), and mssLargest uses its own bit (4).
    /// mssSmallest is 0, so it adds no bit and is also what default(EPILayoutMakeSameSize) yields.
    /// MakeObjectsSameSize takes these values as an int.
    /// </summary>
    public enum EPILayoutMakeSameSize {
        
        mssHorizontal = 1,
        
        mssVertical = 2,
        
        mssBoth = 3,
        
        mssLargest = 4,
        
        mssSmallest = 0,
    }
    
    /// <summary>
    /// These values are passed, cast to int, as lUndoOpType to SaveUndoInfoForOneObject and
    /// SaveUndoInfoForObjects. uotCreateObj is 0, so it is the value of an unassigned field of this
    /// type.
    /// </summary>
    public enum EPILayoutUndoOpType {
        
        uotCreateObj = 0,
        
        uotDeleteObj = 1,
        
        uotModifyObj = 2,
        
        uotModifyObjPosition = 3,
        
        uotModifyObjOrder = 4,
    }
    
    /// <summary>
    /// Passed as lDirection to DistributeObjects after a cast to int.
    /// </summary>
    public enum EPILayoutDistribute {
        
        distrHorizontal = 0,
        
        distrVertical = 1,
    }
    
    /// <summary>
    /// rulDefault is 0, so default(EPILayoutRulers) and any unassigned field of this type read as
    /// rulDefault.
    /// </summary>
    public enum EPILayoutRulers {
        
        rulDefault = 0,
        
        rulMetric = 1,
        
        rulInches = 2,
    }
}
