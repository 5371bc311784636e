/*
 * Declares a dispatch-only COM interface for an image control. Its members take file paths, memory
 * handles, IUnknown field-set and image objects, and URLs as sources and destinations, plus
 * integer arguments for edits to the image the control holds. The runtime routes every call
 * through IDispatch using the member's DispId, so the IDs, not the method names or their order
 * here, are what must match the control. Every method whose name ends in UI returns a bool, as do
 * several of the plain editing calls, while the rest return nothing or a string.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means calls are late bound through IDispatch rather than
    /// a vtable, and the Guid is the interface ID the runtime uses when it asks the COM object for
    /// this interface.
    /// </summary>
    [TypeLibType(0x1010), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B1F916FC-214A-4E0E-9C73-B9C088189DC0"), ComImport]
    public interface _DEPIImageCtrl
    {
        /// <summary>
        /// The path is marshalled as a BSTR and nothing comes back, so the caller gets no result
        /// value from this call.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// pbstrPath is both In and Out, so the string the caller passes can be replaced by the
        /// string the control returns, and the bool is the call's own result.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadFromFileUI([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrPath);
        /// <summary>
        /// format and bitDepth are plain ints whose accepted values belong to the control, while
        /// QFactor and subsamp are optional VARIANTs that WriteToMem and WriteToHTTP also take in
        /// the same order.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int format, [In] int bitDepth, [MarshalAs(UnmanagedType.Struct), Optional, In] object QFactor, [Optional, MarshalAs(UnmanagedType.Struct), In] object subsamp);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteToFileUI([In, MarshalAs(UnmanagedType.BStr), Out] ref string pbstrPath);
        /// <summary>
        /// Marshalled as a raw IUnknown, so the runtime accepts any COM object here and does no
        /// type check of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void SetDBSource([In, MarshalAs(UnmanagedType.IUnknown)] object lpIEPIDatabase);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadFromDB([In, MarshalAs(UnmanagedType.IUnknown)] object pFieldSet);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteToDB([In, MarshalAs(UnmanagedType.IUnknown)] object pFieldSet);
        /// <summary>
        /// Images travel as IUnknown in both directions, so a caller wanting a richer interface on
        /// the object from GetImage must cast or query it itself, and fCopyImage is an optional
        /// VARIANT.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetImage([In, MarshalAs(UnmanagedType.IUnknown)] object lpIGAImage, [MarshalAs(UnmanagedType.Struct), In, Optional] object fCopyImage);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        object GetImage([MarshalAs(UnmanagedType.Struct), Optional, In] object fCopyImage);
        /// <summary>
        /// Brightness, Contrast, Exposure and Sharpen each take one int amount, and any range or
        /// sign rule for it is the control's.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Brightness(int nAmnt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void Contrast(int nAmnt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        void Exposure(int nAmnt);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnhanceUI([MarshalAs(UnmanagedType.Struct), Optional, In] object fAllowCrop);
        /// <summary>
        /// Width and height are plain ints, while fFast and fMaintainAspect are optional VARIANTs
        /// that a caller may leave out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void Resize(int cWidth, int cHeight, [Optional, MarshalAs(UnmanagedType.Struct), In] object fFast, [In, Optional, MarshalAs(UnmanagedType.Struct)] object fMaintainAspect);
        /// <summary>
        /// The four edges are passed as separate ints in left, top, right, bottom order, so
        /// swapping arguments silently changes the crop.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void Crop(int left, int top, int right, int bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        bool CropUI();
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SelectCaptureProfileUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        bool CaptureUI([MarshalAs(UnmanagedType.Struct), In, Optional] object dwOptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void Clear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void ForceRedraw();
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDisplayMode(bool fDither, bool fOptimalPalette);
        /// <summary>
        /// format is an optional VARIANT here, unlike the plain int format that CanSaveFormat and
        /// the write methods take.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetFormatDescription([MarshalAs(UnmanagedType.Struct), In, Optional] object format);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        void WriteToFileAuto([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CanSaveFormat([In] int format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bitDepth);
        /// <summary>
        /// phData is an OLE_HANDLE carried as an int, and both it and pcbData are passed by
        /// reference, so the control can return a handle and a byte count through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void WriteToMemAuto([In, Out, ComAliasName("stdole.OLE_HANDLE")] ref int phData, [In, Out] ref int pcbData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        void EnableLZWFormats([MarshalAs(UnmanagedType.BStr), In] string bstrUnlockCodeGIFLZW, [MarshalAs(UnmanagedType.BStr), In] string bstrUnlockCodeTIFLZW);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Rotate(int degrees, bool fResize);
        /// <summary>
        /// The handle and byte count go in by value here, the reverse of WriteToMem, together with
        /// an int format.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadFromMem([In, ComAliasName("stdole.OLE_HANDLE")] int hData, [In] int cbData, [In] int format);
        /// <summary>
        /// Takes the same by-reference handle and size pair as WriteToMemAuto, plus the format, bit
        /// depth and optional QFactor and subsamp that WriteToFile takes.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteToMem([ComAliasName("stdole.OLE_HANDLE"), In, Out] ref int phData, [In, Out] ref int pcbData, [In] int format, [In] int bitDepth, [Optional, MarshalAs(UnmanagedType.Struct), In] object QFactor, [MarshalAs(UnmanagedType.Struct), Optional, In] object subsamp);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VignetteUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        bool RedEyeRemovalUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool AdjustByExampleUI();
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EffectsByExampleUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        bool HueShift(int r, int g, int b);
        /// <summary>
        /// Both flip flags are ints rather than bools, so the caller passes numeric values for each
        /// axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        bool FlipImage(int fLeftRight, int fTopBottom);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InvertImage();
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ConvertToGrayScale();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Sharpen(int nAmnt);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string WriteToTempFile();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveTempFiles();
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetImageDataHex(int encodingFormat);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteToHTTP([In, MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.BStr), In] string bstrDestination, [In] int format, [In] int bitDepth, [MarshalAs(UnmanagedType.Struct), Optional, In] object QFactor, [MarshalAs(UnmanagedType.Struct), Optional, In] object subsamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        void LoadFromHTTP([MarshalAs(UnmanagedType.BStr), In] string bstrURL);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        bool FindFaceCropUI([Optional, MarshalAs(UnmanagedType.Struct), In] object lUIOption);
        /// <summary>
        /// All four coordinates are by reference, so the control can write values back into the
        /// caller's variables alongside the bool result.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FindFace(ref int x1, ref int y1, ref int x2, ref int y2);
        [DispId(0x3c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FindFaceSettingsUI();
        /// <summary>
        /// Every parameter is by reference, in the same order and with the same types as
        /// SetFindFaceSettings, so values read here can be passed straight back in that call.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetFindFaceSettings(ref int plAllowManualCrop, ref int plMinDimensionX, ref int plMinDimensionY, ref bool pfNearBorderCropsReject, ref int plColorBorder, ref bool pfNearBorderCropsWarnUser, ref int plSizeDownX, ref int plSizeDownY, ref int plCropFactor);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFindFaceSettings(int lAllowManualCrop, int lMinDimensionX, int lMinDimensionY, bool fNearBorderCropsReject, int lColorBorder, bool fNearBorderCropsWarnUser, int lSizeDownX, int lSizeDownY, int lCropFactor);
        /// <summary>
        /// Negative dispatch IDs are reserved in OLE for standard members, so this one is bound by
        /// that ID and not by a number the control defines itself.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
