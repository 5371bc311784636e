/*
 * Declares two COM interfaces so managed code can call a native component by vtable dispatch. The
 * first covers one image object: loading, editing, drawing, saving and reading it back. The second
 * stores, loads and deletes images keyed by field sets, after Initialize receives a database
 * object and a parent window. No logic runs here: the runtime marshals each argument and forwards
 * the call to the native implementation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the native one with that
    /// IID, and InterfaceIsIUnknown binds calls by vtable slot rather than by name, so members must
    /// stay in exactly this order; inserting, removing or reordering one shifts every later slot
    /// and sends calls to the wrong native method. Methods have no PreserveSig, so a failing
    /// HRESULT surfaces as an exception instead of a return value.
    /// </summary>
    [ComImport]
    [Guid("99D4E7FC-05FD-4D8E-A200-FFE77A673FF5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAImage
    {
        /// <summary>
        /// Both strings are marshaled as BSTRs that the marshaler allocates and frees around the
        /// call; a null string passes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableLZWFormats([In][MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeGIFLZW, [In][MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeTIFLZW);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// GAImage; a null pointer from the native side arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);

        /// <summary>
        /// The result arrives as a raw 32-bit integer rather than a bool, so any interpretation of
        /// the value is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsValid(out int pfValid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToInternalFormat();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToDIBFormat();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);

        /// <summary>
        /// Window handles here and throughout are declared as int, so the caller must pass the raw
        /// handle value as a 32-bit integer; pfShowPreview is sent in and overwritten with whatever
        /// the native side writes back, and the returned BSTR path is converted to a string and
        /// freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFileUI([In] int hWnd, [In][Out] ref int pfShowPreview, [MarshalAs(UnmanagedType.BStr)] out string pbstrPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToFile([In][MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToFileUI([In] int hWnd, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrPath, [In][Out] ref int pFormat, [In][Out] ref int pBitDepth);

        /// <summary>
        /// hData and cbData cross as plain integers, so the marshaler neither reads nor frees the
        /// memory behind the handle; its lifetime after the call is decided by the native
        /// implementation and the flag values passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetImageData([In] int hData, [In] int cbData, [In] int format, [In] int fCopy);

        /// <summary>
        /// All three outputs are plain integers written by the native side; fDetach is an input
        /// flag declared as int, like every other flag in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetImageData(out int phData, out int pcbData, out int pFormat, [In] int fDetach);

        /// <summary>
        /// Takes the same format, bitDepth, QFactor and subsamp values as WriteToFile, but returns
        /// a handle and byte count through out parameters instead of taking a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToMem(out int phData, out int pcbData, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp, [In] int fCopyHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CompressOptimal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CompressToSize([In] int cbTargetMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Brightness([In] int nAmnt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Contrast([In] int nAmnt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exposure([In] int nAmnt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enhance([In] int Exposure, [In] int Contrast, [In] int r, [In] int g, [In] int b);

        /// <summary>
        /// Every ref int is read by the native side and then overwritten with its result, so the
        /// caller supplies starting values (for example the crop box edges plCropL, plCropT,
        /// plCropR, plCropB) and reads the final ones after the call. Arguments bind purely by
        /// position, so swapping two ints compiles but passes the wrong value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnhanceUI([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In][Out] ref int plCropL, [In][Out] ref int plCropT, [In][Out] ref int plCropR, [In][Out] ref int plCropB, [In] int fLockCropBoxSize, [In][Out] ref int pExposure, [In][Out] ref int pContrast, [In][Out] ref int pR, [In][Out] ref int pG, [In][Out] ref int pB, [In] int fPerformEnhancements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Crop([In] int l, [In] int t, [In] int r, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CropUI([In] int hWnd, [In] int dxAspect, [In] int dyAspect, [In][Out] ref int pl, [In][Out] ref int pt, [In][Out] ref int pR, [In][Out] ref int pB, [In] int fPerformCrop, [In] int fLockCropBoxSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resize([In] int x, [In] int y, [In] int fFast, [In] int fMaintainAspect);

        /// <summary>
        /// The resized result comes back as a separate GAImage through the out parameter, unlike
        /// Resize, whose signature returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResizeInto([In] int sizeX, [In] int sizeY, [In] int fFast, [In] int fMaintainAspect, [MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In] int nAngleDegrees, [In] int fChangeSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void VignetteUI([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedEyeRemovalUI([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustByExampleUI([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EffectsByExampleUI([In] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeColorDepth([In] int bitDepth, [In] int fDither, [In] int fOptimalPalette);

        /// <summary>
        /// Width and height come back through two out integers rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSize(out int px, out int py);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormat(out int pFormat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBitDepth(out int pBitDepth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormatOriginal(out int pFormat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBitDepthOriginal(out int pBitDepth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateToOriginalStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPalette([In] int hDC, out int phPalette);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int rasterOp, [In] int fForPrinter);

        /// <summary>
        /// The nineteen integers run in fixed groups: hDC, four source edges, four source clip
        /// edges, four destination edges, four destination clip edges, then rasterOp and
        /// fForPrinter; the order of left, top, right, bottom must be kept within each group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawEx([In] int hDC, [In] int lSrc, [In] int tSrc, [In] int rSrc, [In] int bSrc, [In] int lSrcClip, [In] int tSrcClip, [In] int rSrcClip, [In] int bSrcClip, [In] int lDst, [In] int tDst, [In] int rDst, [In] int bDst, [In] int lDstClip, [In] int tDstClip, [In] int rDstClip, [In] int bDstClip, [In] int rasterOp, [In] int fForPrinter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawChromaGhost([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lRotationAngle, [In] int fForPrinter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeDisplayImage([In] int fOptimalPalette);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void HueShift([In] int r, [In] int g, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FlipImage([In] int fLeftRight, [In] int fTopBottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvertImage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToGrayScale();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRedEyeFromEnhanceDlg([In] int fRedEyeAvailable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromClipboard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipboard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetReferencePicsInEnhanceDlg([In] int fReferencePics);

        /// <summary>
        /// Enhance2 adds Brightness between Contrast and r; it occupies its own later vtable slot,
        /// so Enhance keeps its original position and signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enhance2([In] int Exposure, [In] int Contrast, [In] int Brightness, [In] int r, [In] int g, [In] int b);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnhanceUI2([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In][Out] ref int plCropL, [In][Out] ref int plCropT, [In][Out] ref int plCropR, [In][Out] ref int plCropB, [In] int fLockCropBoxSize, [In][Out] ref int pExposure, [In][Out] ref int pContrast, [In][Out] ref int pBrightness, [In][Out] ref int pR, [In][Out] ref int pG, [In][Out] ref int pB, [In] int fPerformEnhancements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sharpen([In] int nAmnt);

        /// <summary>
        /// The image data travels as one BSTR string, with format and encoding as plain integers
        /// describing how the native side should read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetImageDataHex([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int format, [In] int encoding);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetImageDataHex([MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pFormat, [In] int encoding);

        /// <summary>
        /// Aside from the window handle, the crop aspect values and lUIOption, every parameter is
        /// read and written back, so a caller that wants to keep previous settings must pass its
        /// current values in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFaceCropUI([In] int hWnd, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lUIOption, [In][Out] ref int plAllowManualCrop, [In][Out] ref int plMinDimensionX, [In][Out] ref int plMinDimensionY, [In][Out] ref int pfNearBorderCropsReject, [In][Out] ref int plColorBorder, [In][Out] ref int pfNearBorderCropsWarnUser, [In][Out] ref int plSizeDownX, [In][Out] ref int plSizeDownY, [In][Out] ref int plCropFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFaceSettingsUI([In] int hWnd, [In] int fOnlyGetDefaults, [In][Out] ref int plAllowManualCrop, [In][Out] ref int plMinDimensionX, [In][Out] ref int plMinDimensionY, [In][Out] ref int pfNearBorderCropsReject, [In][Out] ref int plColorBorder, [In][Out] ref int pfNearBorderCropsWarnUser, [In][Out] ref int plSizeDownX, [In][Out] ref int plSizeDownY, [In][Out] ref int plCropFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFace([In] int lCropAspectX, [In] int lCropAspectY, [In] int lSizeDownX, [In] int lSizeDownY, [In] int lCropFactor, out int plx1, out int ply1, out int plx2, out int ply2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCroppingSettingsUI([In] int hWnd, [In][Out] ref int plChromaType, [In][Out] ref int plDeltaColor, [In][Out] ref int plThreshIntensity, [In][Out] ref int plColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawChromaGhost2([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lExactColor, [In] int lRotationAngle, [In] int fForPrinter);

        /// <summary>
        /// The two resolution values come back as doubles, the only floating-point outputs in this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResolution(out double pflXRes, out double pflYRes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCompressToSizeFormat([In] int format);
    }

    /// <summary>
    /// Same binding rules as IGAImage: the Guid selects the native interface and the method order
    /// fixes the vtable layout.
    /// </summary>
    [ComImport]
    [Guid("EC3450EA-6C83-49AA-8590-4D677586A328")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAImageDB
    {
        /// <summary>
        /// The database is passed as an interface pointer and the parent window as a 32-bit integer
        /// handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] GADatabase pdb, [In] int hwndParent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// The return value is marshaled as a raw IUnknown and surfaces as a plain object, so the
        /// caller must cast it to the interface it needs. fThumbnail is declared bool rather than
        /// int, so the runtime's default boolean marshaling for COM methods applies instead of a
        /// plain integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object LoadImage([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fThumbnail, [In] int dxMin, [In] int dyMin);

        /// <summary>
        /// The pathname, volume number and volume name all come back through out parameters; both
        /// BSTRs are converted to strings and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadImageFileRef([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [MarshalAs(UnmanagedType.BStr)] out string pbstrPathname, out int plVolumeNum, [MarshalAs(UnmanagedType.BStr)] out string pbstrVolumeName);

        /// <summary>
        /// Because PreserveSig is not set, the bool return maps to the native method's trailing out
        /// value, and the HRESULT is checked separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsFileRef([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImage([In][MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageFileRef([In][MarshalAs(UnmanagedType.BStr)] string bstrPathname, [In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageAsIs([In][MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fThumbnail);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteImage([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllImages([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey);

        /// <summary>
        /// Both arguments are VARIANTs passed by reference, so the native side may replace the
        /// value and its type. The Optional attribute only marks them as optional in metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Test([In] int lOp, [In][Out][MarshalAs(UnmanagedType.Struct)][Optional] ref object pvar1, [In][Out][MarshalAs(UnmanagedType.Struct)][Optional] ref object pvar2);

        /// <summary>
        /// The returned VARIANT becomes a managed object whose runtime type follows the variant's
        /// type tag, so the caller must check the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LoadImageDate([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        /// <summary>
        /// This variant with fDeleteFile has its own vtable slot after LoadImageDate, which leaves
        /// DeleteImage unchanged at its original position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteImage2([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fDeleteFile);

        /// <summary>
        /// Adds fDeleteFiles to DeleteAllImages in a new final slot; any further members must be
        /// appended after this one to keep earlier slots stable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllImages2([In][MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] bool fDeleteFiles);
    }
}
