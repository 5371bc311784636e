/*
 * Wraps a creatable COM object that holds the encoding data passed to the encoders' Encode,
 * EncodeEx and GetEncodedData methods, and that can persist itself to a stream. Field names are
 * set separately for each medium: magnetic stripe track, smart chip and proxy. Data is set through
 * SetEncodingData, and each medium's data is read back through out parameters that arrive as
 * IGAFieldSet wrappers; the Has methods report whether a medium holds data. Because the class also
 * implements IPersistStream, its contents can be saved to and loaded from an IStream, and Clone
 * returns a separate EPIEncodingInfo.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class implements IPersistStream alongside both encoding-info interfaces, so an instance
    /// can be cast to any of the three.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("F8099B95-8828-4AC1-AA58-04D4D65C3FE8")]
    public class EPIEncodingInfoClass : IEPIEncodingInfo, EPIEncodingInfo, IPersistStream
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetDocumentTitle([In] [MarshalAs(UnmanagedType.BStr)] string bstrDocumentTile);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDocumentTitle();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DefineEncodingUI([In] int hwndParent, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pfsFields, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pfsImageTypes);
        
        /// <summary>
        /// Both results come back through out parameters, and the runtime wraps each returned
        /// interface pointer. A null pointer from the COM object arrives as null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodingFieldNames([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualFieldNames, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldNames);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetEncodingData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualFieldData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageFieldData);
        
        /// <summary>
        /// The image field set may be left out, so textual data can be set on its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetEncodingData([In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTextualFieldData, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageFieldData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasMagStripeData();
        
        /// <summary>
        /// TrackNumber selects the single stripe track that this method asks about.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasMagStripeTrackData([In] encTrackNumber TrackNumber);
        
        /// <summary>
        /// Field names and image types are set per track, which matches the per-track read in
        /// GetMagStripeTrackData.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetMagStripeTrackFieldNames([In] encTrackNumber TrackNumber, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTxtFieldNames, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageTypes);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetMagStripeTrackData([In] encTrackNumber TrackNumber, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSmartChipData();
        
        /// <summary>
        /// The smart chip and the proxy have the same pair of name-setting and data-reading methods
        /// as a stripe track, but they take no track number.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetSmartChipFieldNames([In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTxtFieldNames, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageTypes);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSmartChipData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HasProxyData();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetProxyFieldNames([In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pTxtFieldNames, [In] [MarshalAs(UnmanagedType.Interface)] IGAFieldSet pImageTypes);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetProxyData([MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppTextualData, [MarshalAs(UnmanagedType.Interface)] out IGAFieldSet ppImageData);
        
        /// <summary>
        /// The copy is returned through the out parameter as a new EPIEncodingInfo wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out EPIEncodingInfo ppEncodingInfoNew);
        
        /// <summary>
        /// The plug-in node is passed as IUnknown, so any COM object is accepted, and
        /// GetPlugInNodeData returns it as a plain object that the caller must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlugInNodeData([In] [MarshalAs(UnmanagedType.IUnknown)] object pPlugInNode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetPlugInNodeData();
        
        /// <summary>
        /// The plug-in is looked up by a name passed as a BSTR. The result is returned untyped as
        /// IUnknown.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetPlugInInstance([In] [MarshalAs(UnmanagedType.BStr)] string bstrPlugInName);
        
        /// <summary>
        /// Under the IPersistStream contract, this call reports the class identifier that lets a
        /// loader create the right object before calling Load on saved data.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Under the IPersistStream contract, a nonzero fClearDirty tells the object to reset its
        /// dirty state after writing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// This call reports the most bytes that Save would write, as an unsigned 64-bit
        /// _ULARGE_INTEGER, so a stream can be sized in advance.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
