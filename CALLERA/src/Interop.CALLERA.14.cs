/*
 * Declares two managed views of COM interfaces so .NET code can call a native layout component and
 * a barcode plug-in through their vtables. IEPILayout works on a layout object whose per-layout
 * members take a layout index as the first argument. Through it, callers load, clear, clone or
 * serialize the object to a file, a memory block or a string. They also read and change size,
 * background, objects and exclusion areas, and draw, measure output or render thumbnails.
 * IEPILayoutBarcodePI is a smaller contract that names itself, shows a properties UI and draws
 * into a device context, passing a property set in and back out.
 */
namespace CALLERA {
    /// <summary>
    /// ComImport with this GUID makes the runtime ask the native object, through QueryInterface,
    /// for exactly this IID, so the GUID must match the native definition. InterfaceIsIUnknown
    /// means every call goes through the vtable, not IDispatch. The declared order of members
    /// therefore fixes each slot, and adding, removing or reordering them sends calls to the wrong
    /// native function. FOleAutomation marks the interface as using only automation-compatible
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9C507D6B-54DB-4845-AA0D-7D53926708C6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IEPILayout {
        
        /// <summary>
        /// Without PreserveSig, the native method returns an HRESULT that the runtime turns into an
        /// exception on failure. The int seen here is the trailing out value of the native
        /// signature, not the HRESULT. The same mapping holds for every non-void member in both
        /// interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ShowPropertyDialog([System.Runtime.InteropServices.InAttribute()] int hWndContainer);
        
        /// <summary>
        /// Results come back only through the two out parameters, which the runtime fills from the
        /// native values when the call succeeds. SetLayoutSizeTWIPS takes the same layout index to
        /// change these values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLayoutSizeTWIPS([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, out int plSizeX, out int plSizeY);
        
        /// <summary>
        /// Counterpart of GetLayoutSizeTWIPS: same layout index first, then the new X and Y sizes
        /// passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLayoutSizeTWIPS([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] int lSizeX, [System.Runtime.InteropServices.InAttribute()] int lSizeY);
        
        /// <summary>
        /// The LayoutAdjustPrintable mode crosses as its underlying integer. fCalcOnly, like other
        /// bools on COM interface methods, is marshaled by default as a VARIANT_BOOL. The count
        /// reported by the native side returns through pcObjectsModified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AdjustObjectPositions([System.Runtime.InteropServices.InAttribute()] CALLERA.LayoutAdjustPrintable lAdjustMode, [System.Runtime.InteropServices.InAttribute()] bool fCalcOnly, out int pcObjectsModified);
        
        /// <summary>
        /// The managed string is marshaled as a BSTR that the runtime allocates for the call and
        /// frees afterwards. Unlike WriteToFile, loading takes no SerializeFormat argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGDRFileName);
        
        /// <summary>
        /// Takes the same BSTR file name as LoadFromFile plus a SerializeFormat value, passed as
        /// its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGDRFileName, [System.Runtime.InteropServices.InAttribute()] CALLERA.SerializeFormat lFormat);
        
        /// <summary>
        /// Loads from a memory handle and a byte count, the same pair of values that WriteToMem
        /// hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromMem([System.Runtime.InteropServices.InAttribute()] int hData, [System.Runtime.InteropServices.InAttribute()] int cbData);
        
        /// <summary>
        /// Both results arrive through out parameters, a handle and its byte count. The
        /// SerializeFormat argument comes last here, unlike WriteToFile where it follows the name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToMem(out int phData, out int pcbData, [System.Runtime.InteropServices.InAttribute()] CALLERA.SerializeFormat lFormat);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Both out parameters are interface pointers that the runtime wraps in managed objects.
        /// Text field names and image field names come back as two separate IGAFieldSet instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetOutputFieldNames([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CALLERA.IGAFieldSet ppTxtFieldNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CALLERA.IGAFieldSet ppImageFieldNames);
        
        /// <summary>
        /// Takes a device context, a layout index and a zoom value, and returns a width and height
        /// through pcx and pcy. Draw takes the same three inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetOutputSizePixels([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] int lZoomPct, out int pcx, out int pcy);
        
        /// <summary>
        /// Only pTextData and pImageData carry OptionalAttribute, which marks them optional in
        /// metadata. GenerateThumbnail takes the same two field sets without that mark. fClip is
        /// marshaled as a VARIANT_BOOL, and the LayoutOutputDevice value crosses as its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] CALLERA.LayoutOutputDevice OutputDevice, [System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] int XTopLeft, [System.Runtime.InteropServices.InAttribute()] int YTopLeft, [System.Runtime.InteropServices.InAttribute()] int lZoomPct, [System.Runtime.InteropServices.InAttribute()] bool fClip, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.IGAFieldSet pTextData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.IGAFieldSet pImageData);
        
        /// <summary>
        /// The rendered result comes back through the out GAImage interface pointer. Colors and
        /// zoom are plain ints, and fRoundCorners is marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GenerateThumbnail([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.IGAFieldSet pTextData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.IGAFieldSet pImageData, [System.Runtime.InteropServices.InAttribute()] int lZoomPct, [System.Runtime.InteropServices.InAttribute()] bool fRoundCorners, [System.Runtime.InteropServices.InAttribute()] int lBackColor, [System.Runtime.InteropServices.InAttribute()] int lBorderColor, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out CALLERA.GAImage pImage);
        
        /// <summary>
        /// C# cannot declare a named property that takes an argument. Each indexed property of the
        /// native interface therefore appears as a SpecialName get_/set_ method pair with the
        /// layout index first. The pair must keep this order because each accessor owns its own
        /// vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_BackgroundColor([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// The second argument is the new color, passed by value as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_BackgroundColor([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] int plColor);
        
        /// <summary>
        /// Returns an interface pointer that the runtime wraps as a managed GAImage for the given
        /// layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        CALLERA.GAImage get_BackgroundImage([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// Passes the GAImage to the native side as an interface pointer for the given layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_BackgroundImage([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.GAImage ppImage);
        
        /// <summary>
        /// Reads the fade level for one layout as an int. set_BackgroundImageFadeLevel writes the
        /// value for the same index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_BackgroundImageFadeLevel([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// The second argument is the new fade level, passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_BackgroundImageFadeLevel([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] int plFadeLevel);
        
        /// <summary>
        /// The bool result is marshaled from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_PrintBackground([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// The second argument is the new flag, passed by value as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_PrintBackground([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] bool pfPrintBackground);
        
        /// <summary>
        /// Only a getter is declared, so this interface cannot replace the object set itself.
        /// Callers work through the returned IEPILayoutObjectSet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        CALLERA.IEPILayoutObjectSet get_Objects([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the native value is a VARIANT. The
        /// runtime converts its contents to a managed object, for example a SAFEARRAY to a managed
        /// array, so callers must cast the result to whatever type it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        object get_ExclusionAreas([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex);
        
        /// <summary>
        /// The object is packed into a VARIANT for the call, so it must be a type the runtime can
        /// convert that way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ExclusionAreas([System.Runtime.InteropServices.InAttribute()] int lLayoutIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvarValue);
        
        /// <summary>
        /// Both names cross as BSTRs. They carry no InAttribute, but strings passed by value are
        /// marshaled inward by default anyway.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameFields([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldVariableName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewVariableName);
        
        /// <summary>
        /// Loads from a single BSTR, the same shape WriteToBSTR returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromBSTR([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXML);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the runtime frees the native
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string WriteToBSTR();
        
        /// <summary>
        /// Returns an interface pointer typed as CALLERA.EPILayout, wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CALLERA.EPILayout Clone();
        
        /// <summary>
        /// Empties the card size list that AddCardSizeToList appends to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCardSizeList();
        
        /// <summary>
        /// Each call passes a name as a BSTR and a width and height as ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCardSizeToList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] int dxWidth, [System.Runtime.InteropServices.InAttribute()] int dyHeight);
    }
    
    /// <summary>
    /// A separate IID and vtable from IEPILayout. The same rules apply: the GUID must match the
    /// native interface, and member order fixes the slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3B3AE695-ADFE-489F-BFAD-03B4ECAB7477")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IEPILayoutBarcodePI {
        
        /// <summary>
        /// The DispId is metadata only here. Because the interface is IUnknown-based, the getter is
        /// called through its vtable slot. No setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string BarcodeName {
            // The getter occupies the first slot of this interface and returns a BSTR, which the
            // runtime copies and frees.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ppfsProperties is passed by ref with both In and Out. The caller's field set goes to the
        /// native side, and whatever reference the native side leaves in the slot is written back
        /// into the caller's variable, so callers must read it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PropertiesUI([System.Runtime.InteropServices.InAttribute()] int hwndParent, [System.Runtime.InteropServices.InAttribute()] int lWidthTWIPS, [System.Runtime.InteropServices.InAttribute()] int lHeightTWIPS, [System.Runtime.InteropServices.InAttribute()] int lRotation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CALLERA.IGAFieldSet ppfsProperties);
        
        /// <summary>
        /// Takes the drawing rectangle as two corner points, fill options, rotation, two
        /// justification values, two BSTR strings and a text field set. ppfsProperties uses the
        /// same in-out ref marshaling as PropertiesUI, so one variable can be passed to both calls
        /// and carry the native side's replacement onward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Draw([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] int XTopLeft, [System.Runtime.InteropServices.InAttribute()] int YTopLeft, [System.Runtime.InteropServices.InAttribute()] int XBottomRight, [System.Runtime.InteropServices.InAttribute()] int YBottomRight, [System.Runtime.InteropServices.InAttribute()] bool fFill, [System.Runtime.InteropServices.InAttribute()] int lFillColor, [System.Runtime.InteropServices.InAttribute()] int lRotation, [System.Runtime.InteropServices.InAttribute()] int lJustificationLR, [System.Runtime.InteropServices.InAttribute()] int lJustificationTB, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSampleText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CALLERA.IGAFieldSet pTextData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref CALLERA.IGAFieldSet ppfsProperties);
        
        /// <summary>
        /// A read-only property whose getter takes the slot after Draw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string ResizeToolTipText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
