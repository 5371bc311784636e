/*
 * Declares the managed face of a creatable COM layout object whose members have no managed body;
 * the runtime forwards every call to the COM object created from the class's Guid. Many members
 * take a layout index, so a caller picks one layout and then reads or changes its size,
 * background, objects and exclusion areas, draws it to a device context or renders a thumbnail.
 * Layouts are loaded and written as files, as memory blocks or as BSTR strings. The get_/set_
 * methods marked SpecialName work in pairs, each keyed by the same layout index.
 */
namespace CALLERA {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Because of ComImport, new EPILayoutClass() creates the COM object registered under this
    /// Guid, and FCanCreate marks the type as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through IEPILayout and EPILayout.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BAE12A79-885B-458E-B3CB-D1B793497FB4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class EPILayoutClass : IEPILayout, EPILayout {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body and routes
        /// the call to the COM object. The container window handle travels as a 32-bit int, and the
        /// int result comes back from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ShowPropertyDialog([In()] int hWndContainer);
        
        /// <summary>
        /// Returns the layout's X and Y size through out parameters. SetLayoutSizeTWIPS takes the
        /// same index followed by the two values in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLayoutSizeTWIPS([In()] int lLayoutIndex, out int plSizeX, out int plSizeY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLayoutSizeTWIPS([In()] int lLayoutIndex, [In()] int lSizeX, [In()] int lSizeY);
        
        /// <summary>
        /// The count of modified objects comes back through an out parameter. In
        /// EPILayoutDesignClass the same operation takes the mode as a plain int and returns the
        /// count instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AdjustObjectPositions([In()] LayoutAdjustPrintable lAdjustMode, [In()] bool fCalcOnly, out int pcObjectsModified);
        
        /// <summary>
        /// Strings are marshaled as BSTRs. WriteToFile also takes a SerializeFormat, which
        /// LoadFromFile does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr)] [In()] string bstrGDRFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteToFile([MarshalAs(UnmanagedType.BStr)] [In()] string bstrGDRFileName, [In()] SerializeFormat lFormat);
        
        /// <summary>
        /// The (handle, byte count) pair passed in has the same shape as the two out values
        /// WriteToMem returns. Handles are carried as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromMem([In()] int hData, [In()] int cbData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteToMem(out int phData, out int pcbData, [In()] SerializeFormat lFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Both field sets come back as COM interface pointers, which the runtime wraps in managed
        /// wrappers before handing them to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOutputFieldNames([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTxtFieldNames, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldNames);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOutputSizePixels([In()] int hDC, [In()] int lLayoutIndex, [In()] int lZoomPct, out int pcx, out int pcy);
        
        /// <summary>
        /// The text and image field sets are marked Optional here, whereas GenerateThumbnail
        /// requires both. The layout index is the third argument, after the device context and the
        /// output device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In()] int hDC, [In()] LayoutOutputDevice OutputDevice, [In()] int lLayoutIndex, [In()] int XTopLeft, [In()] int YTopLeft, [In()] int lZoomPct, [In()] bool fClip, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTextData, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GenerateThumbnail([In()] int lLayoutIndex, [In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTextData, [In()] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageData, [In()] int lZoomPct, [In()] bool fRoundCorners, [In()] int lBackColor, [In()] int lBorderColor, [MarshalAs(UnmanagedType.Interface)] out GAImage pImage);
        
        /// <summary>
        /// Marked SpecialName, the metadata flag for accessor methods. In each pair down to
        /// ExclusionAreas, the getter takes only the layout index, and the setter takes the same
        /// index followed by the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_BackgroundColor([In()] int lLayoutIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_BackgroundColor([In()] int lLayoutIndex, [In()] int plColor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAImage get_BackgroundImage([In()] int lLayoutIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_BackgroundImage([In()] int lLayoutIndex, [MarshalAs(UnmanagedType.Interface)] [In()] GAImage ppImage);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_BackgroundImageFadeLevel([In()] int lLayoutIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_BackgroundImageFadeLevel([In()] int lLayoutIndex, [In()] int plFadeLevel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_PrintBackground([In()] int lLayoutIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PrintBackground([In()] int lLayoutIndex, [In()] bool pfPrintBackground);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEPILayoutObjectSet get_Objects([In()] int lLayoutIndex);

        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. The managed type the caller
        /// receives therefore depends on what the VARIANT holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ExclusionAreas([In()] int lLayoutIndex);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ExclusionAreas([In()] int lLayoutIndex, [In()] [MarshalAs(UnmanagedType.Struct)] object pvarValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RenameFields([MarshalAs(UnmanagedType.BStr)] string bstrOldVariableName, [MarshalAs(UnmanagedType.BStr)] string bstrNewVariableName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromBSTR([MarshalAs(UnmanagedType.BStr)] [In()] string bstrXML);
        
        /// <summary>
        /// Returns the layout as a BSTR. LoadFromBSTR takes a single BSTR in the other direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WriteToBSTR();
        
        /// <summary>
        /// Returns a new EPILayout interface reference from the COM object, not the caller's
        /// existing reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EPILayout Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearCardSizeList();
        
        /// <summary>
        /// Takes a name plus width and height as ints. ClearCardSizeList takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddCardSizeToList([MarshalAs(UnmanagedType.BStr)] [In()] string bstrName, [In()] int dxWidth, [In()] int dyHeight);
    }
}
