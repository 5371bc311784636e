/*
 * Wraps a COM image object so managed code can call it as a class. Creating the class creates the
 * COM object registered under the class GUID, and each extern method is forwarded by the runtime
 * to the matching IGAImage member on that object. The class has no fields, so all image state
 * lives in the COM object, and successive calls on one instance act on the same object. None of
 * the methods use PreserveSig, so a failing HRESULT surfaces as an exception rather than a return
 * code, and results come back only through out and ref parameters.
 */
namespace CALLERA {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies the body of every extern member and creates instances
    /// through COM using this GUID. ClassInterfaceType.None stops a class interface from being
    /// generated, so the class exposes only IGAImage and GAImage.
    /// </summary>
    [ComImport()]
    [Guid("AD482B42-FBAB-4e7f-A1AA-72244964EC50")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GAImageClass : IGAImage, GAImage {
        
        /// <summary>
        /// Both strings are converted to BSTRs for the duration of the call and freed afterwards; a
        /// null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableLZWFormats([In, MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeGIFLZW, [In, MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeTIFLZW);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The interface pointer the object returns is wrapped in a runtime callable wrapper and
        /// handed back as GAImage. That wrapper holds its own COM reference, which is released when
        /// the wrapper is collected or passed to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([Out, MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);
        
        /// <summary>
        /// Validity comes back as an int through the out parameter, not as a bool, so callers test
        /// it against zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsValid(out int pfValid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToInternalFormat();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToDIBFormat();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// pfShowPreview goes in with its current value and is replaced by whatever the object
        /// writes back, so it must be set before the call. The returned path BSTR is copied into a
        /// managed string and then freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFileUI([In] int hWnd, [In, Out] ref int pfShowPreview, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp);
        
        /// <summary>
        /// pbstrPath, pFormat and pBitDepth each go in with the caller's values and come back
        /// holding the object's values. Afterwards the caller sees what the object wrote, not what
        /// it passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFileUI([In] int hWnd, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrPath, [In, Out] ref int pFormat, [In, Out] ref int pBitDepth);
        
        /// <summary>
        /// hData, cbData, format and fCopy are plain ints passed through unchanged, and nothing on
        /// the managed side checks them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImageData([In] int hData, [In] int cbData, [In] int format, [In] int fCopy);
        
        /// <summary>
        /// Three values come back through out parameters, and fDetach is the only input. The out
        /// values are meaningful only when the call returns without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetImageData(out int phData, out int pcbData, out int pFormat, [In] int fDetach);
        
        /// <summary>
        /// Outputs and inputs are mixed here: phData and pcbData come first, then the format,
        /// bitDepth, QFactor and subsamp inputs that WriteToFile also takes, and finally
        /// fCopyHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteToMem(out int phData, out int pcbData, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp, [In] int fCopyHandle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompressOptimal();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CompressToSize([In] int cbTargetMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Brightness([In] int nAmnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Contrast([In] int nAmnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exposure([In] int nAmnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Enhance([In] int Exposure, [In] int Contrast, [In] int r, [In] int g, [In] int b);
        
        /// <summary>
        /// Every crop edge and adjustment value is passed by reference, so each one needs a
        /// starting value and holds the object's value afterwards. The plain int inputs are
        /// interleaved among them, so the argument order must match this declaration exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnhanceUI([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In, Out] ref int plCropL, [In, Out] ref int plCropT, [In, Out] ref int plCropR, [In, Out] ref int plCropB, [In] int fLockCropBoxSize, [In, Out] ref int pExposure, [In, Out] ref int pContrast, [In, Out] ref int pR, [In, Out] ref int pG, [In, Out] ref int pB, [In] int fPerformEnhancements);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Crop([In] int l, [In] int t, [In] int r, [In] int b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CropUI([In] int hWnd, [In] int dxAspect, [In] int dyAspect, [In, Out] ref int pl, [In, Out] ref int pt, [In, Out] ref int pR, [In, Out] ref int pB, [In] int fPerformCrop, [In] int fLockCropBoxSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resize([In] int x, [In] int y, [In] int fFast, [In] int fMaintainAspect);
        
        /// <summary>
        /// Resize has no output, whereas ResizeInto returns a GAImage through its last parameter,
        /// wrapped the same way as the result of Clone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResizeInto([In] int sizeX, [In] int sizeY, [In] int fFast, [In] int fMaintainAspect, [Out, MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In] int nAngleDegrees, [In] int fChangeSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VignetteUI([In] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RedEyeRemovalUI([In] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdjustByExampleUI([In] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EffectsByExampleUI([In] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeColorDepth([In] int bitDepth, [In] int fDither, [In] int fOptimalPalette);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSize(out int px, out int py);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat(out int pFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBitDepth(out int pBitDepth);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormatOriginal(out int pFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBitDepthOriginal(out int pBitDepth);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateToOriginalStatus();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPalette([In] int hDC, out int phPalette);
        
        /// <summary>
        /// The device context and the four bounds pass through as ints. The COM object does the
        /// drawing, so nothing here checks that the bounds are ordered or lie inside the image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int rasterOp, [In] int fForPrinter);
        
        /// <summary>
        /// DrawEx takes 19 ints in a fixed order: hDC, then the Src, SrcClip, Dst and DstClip
        /// groups of four values each, then rasterOp and fForPrinter (1 + 4 × 4 + 2 = 19).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawEx([In] int hDC, [In] int lSrc, [In] int tSrc, [In] int rSrc, [In] int bSrc, [In] int lSrcClip, [In] int tSrcClip, [In] int rSrcClip, [In] int bSrcClip, [In] int lDst, [In] int tDst, [In] int rDst, [In] int bDst, [In] int lDstClip, [In] int tDstClip, [In] int rDstClip, [In] int bDstClip, [In] int rasterOp, [In] int fForPrinter);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawChromaGhost([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lRotationAngle, [In] int fForPrinter);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MakeDisplayImage([In] int fOptimalPalette);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HueShift([In] int r, [In] int g, [In] int b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FlipImage([In] int fLeftRight, [In] int fTopBottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvertImage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToGrayScale();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRedEyeFromEnhanceDlg([In] int fRedEyeAvailable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromClipboard();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetReferencePicsInEnhanceDlg([In] int fReferencePics);
        
        /// <summary>
        /// Enhance2 matches Enhance except that Brightness sits between Contrast and r. Moving a
        /// call from one method to the other therefore shifts every later argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Enhance2([In] int Exposure, [In] int Contrast, [In] int Brightness, [In] int r, [In] int g, [In] int b);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnhanceUI2([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In, Out] ref int plCropL, [In, Out] ref int plCropT, [In, Out] ref int plCropR, [In, Out] ref int plCropB, [In] int fLockCropBoxSize, [In, Out] ref int pExposure, [In, Out] ref int pContrast, [In, Out] ref int pBrightness, [In, Out] ref int pR, [In, Out] ref int pG, [In, Out] ref int pB, [In] int fPerformEnhancements);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Sharpen([In] int nAmnt);
        
        /// <summary>
        /// The image data goes in as a single BSTR, and the encoding int is passed through to the
        /// object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImageDataHex([In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int format, [In] int encoding);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native copy;
        /// pFormat comes back alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetImageDataHex([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pFormat, [In] int encoding);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindFaceCropUI([In] int hWnd, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lUIOption, [In, Out] ref int plAllowManualCrop, [In, Out] ref int plMinDimensionX, [In, Out] ref int plMinDimensionY, [In, Out] ref int pfNearBorderCropsReject, [In, Out] ref int plColorBorder, [In, Out] ref int pfNearBorderCropsWarnUser, [In, Out] ref int plSizeDownX, [In, Out] ref int plSizeDownY, [In, Out] ref int plCropFactor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindFaceSettingsUI([In] int hWnd, [In] int fOnlyGetDefaults, [In, Out] ref int plAllowManualCrop, [In, Out] ref int plMinDimensionX, [In, Out] ref int plMinDimensionY, [In, Out] ref int pfNearBorderCropsReject, [In, Out] ref int plColorBorder, [In, Out] ref int pfNearBorderCropsWarnUser, [In, Out] ref int plSizeDownX, [In, Out] ref int plSizeDownY, [In, Out] ref int plCropFactor);
        
        /// <summary>
        /// Five inputs go in, and four values come back through out parameters in the order plx1,
        /// ply1, plx2, ply2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindFace([In] int lCropAspectX, [In] int lCropAspectY, [In] int lSizeDownX, [In] int lSizeDownY, [In] int lCropFactor, out int plx1, out int ply1, out int plx2, out int ply2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCroppingSettingsUI([In] int hWnd, [In, Out] ref int plChromaType, [In, Out] ref int plDeltaColor, [In, Out] ref int plThreshIntensity, [In, Out] ref int plColor);
        
        /// <summary>
        /// This method has DrawChromaGhost's parameters with lExactColor inserted before
        /// lRotationAngle, so arguments written for the older call cannot be reused positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawChromaGhost2([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lExactColor, [In] int lRotationAngle, [In] int fForPrinter);
        
        /// <summary>
        /// Unlike the other getters, this one returns two doubles rather than ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetResolution(out double pflXRes, out double pflYRes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCompressToSizeFormat([In] int format);
    }
}
