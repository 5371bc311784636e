/*
 * Declares the COM interface that the image object implements and that every GAImageClass and
 * GAImage call goes through. A ComImport interface without an InterfaceType attribute is treated
 * as dual. Early-bound calls therefore use vtable slots in declaration order after the seven
 * IUnknown and IDispatch slots, while late-bound callers use each member's DispId. The DispIds are
 * 103 and then 200 through 259, one per method in order. Both the member order and the DispIds
 * must match the COM object's own interface, because neither is checked at compile time.
 */
namespace CALLERA {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime uses this GUID as the interface ID in QueryInterface before a call goes through.
    /// The TypeLibType and TypeLibFunc flags only describe members in type library metadata and do
    /// not change how calls are made. The TypeLibFunc flags are OR-ed and cast to short because
    /// that is a form the attribute's constructor accepts.
    /// </summary>
    [ComImport()]
    [Guid("E811A688-E8CC-11D2-BB58-0060970889D8")]
    [TypeLibType(((short)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)))]
    public interface IGAImage {
        
        /// <summary>
        /// As the first declared member, this takes vtable slot 7, since slots 0–2 belong to
        /// IUnknown and 3–6 to IDispatch. Its DispId of 103 stands apart from the run starting at
        /// 200.
        /// </summary>
        [DispId(103)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void EnableLZWFormats([In, MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeGIFLZW, [In, MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeTIFLZW);
        
        /// <summary>
        /// The DispId run starts here at 200 in vtable slot 8. From this member on, each DispId is
        /// 192 more than its slot; for example, Clone has DispId 201 at slot 9.
        /// </summary>
        [DispId(200)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Clear();
        
        /// <summary>
        /// The result is typed as the coclass interface GAImage rather than IGAImage, so callers
        /// receive the same type they would get from new GAImage().
        /// </summary>
        [DispId(201)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);
        
        [DispId(202)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void IsValid(out int pfValid);
        
        [DispId(203)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void ConvertToInternalFormat();
        
        [DispId(204)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void ConvertToDIBFormat();
        
        [DispId(205)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Unlike LoadFromFile, which only takes a path, this variant takes a window handle and
        /// returns the path through an out BSTR.
        /// </summary>
        [DispId(206)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void LoadFromFileUI([In] int hWnd, [In, Out] ref int pfShowPreview, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrPath);
        
        [DispId(207)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void WriteToFile([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp);
        
        [DispId(208)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void WriteToFileUI([In] int hWnd, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrPath, [In, Out] ref int pFormat, [In, Out] ref int pBitDepth);
        
        /// <summary>
        /// SetImageData and GetImageData (DispId 210) form a pair. The getter returns the same
        /// first three kinds of value through out parameters and takes fDetach as its only input.
        /// </summary>
        [DispId(209)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void SetImageData([In] int hData, [In] int cbData, [In] int format, [In] int fCopy);
        
        [DispId(210)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetImageData(out int phData, out int pcbData, out int pFormat, [In] int fDetach);
        
        [DispId(211)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void WriteToMem(out int phData, out int pcbData, [In] int format, [In] int bitDepth, [In] int QFactor, [In] int subsamp, [In] int fCopyHandle);
        
        [DispId(212)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void CompressOptimal();
        
        [DispId(213)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void CompressToSize([In] int cbTargetMax);
        
        /// <summary>
        /// Brightness, Contrast and Exposure each take a single int named nAmnt and occupy
        /// consecutive DispIds 214 to 216. Sharpen, at DispId 250, has the same one-parameter
        /// shape.
        /// </summary>
        [DispId(214)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Brightness([In] int nAmnt);
        
        [DispId(215)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Contrast([In] int nAmnt);
        
        [DispId(216)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Exposure([In] int nAmnt);
        
        [DispId(217)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Enhance([In] int Exposure, [In] int Contrast, [In] int r, [In] int g, [In] int b);
        
        /// <summary>
        /// This method takes 15 parameters: hWnd, fAllowCrop, two aspect ints, four ref crop edges,
        /// fLockCropBoxSize, five ref adjustment values, and fPerformEnhancements. EnhanceUI2 at
        /// DispId 249 adds pBrightness after pContrast, making 16.
        /// </summary>
        [DispId(218)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void EnhanceUI([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In, Out] ref int plCropL, [In, Out] ref int plCropT, [In, Out] ref int plCropR, [In, Out] ref int plCropB, [In] int fLockCropBoxSize, [In, Out] ref int pExposure, [In, Out] ref int pContrast, [In, Out] ref int pR, [In, Out] ref int pG, [In, Out] ref int pB, [In] int fPerformEnhancements);
        
        [DispId(219)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Crop([In] int l, [In] int t, [In] int r, [In] int b);
        
        /// <summary>
        /// The four ref edges come in the order pl, pt, pR, pB, which matches the l, t, r, b order
        /// that Crop takes by value.
        /// </summary>
        [DispId(220)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void CropUI([In] int hWnd, [In] int dxAspect, [In] int dyAspect, [In, Out] ref int pl, [In, Out] ref int pt, [In, Out] ref int pR, [In, Out] ref int pB, [In] int fPerformCrop, [In] int fLockCropBoxSize);
        
        [DispId(221)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Resize([In] int x, [In] int y, [In] int fFast, [In] int fMaintainAspect);
        
        /// <summary>
        /// ResizeInto takes the same four inputs as Resize and adds an out GAImage, so it returns a
        /// result where Resize changes the object in place.
        /// </summary>
        [DispId(222)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void ResizeInto([In] int sizeX, [In] int sizeY, [In] int fFast, [In] int fMaintainAspect, [Out, MarshalAs(UnmanagedType.Interface)] out GAImage ppIImage);
        
        [DispId(223)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Rotate([In] int nAngleDegrees, [In] int fChangeSize);
        
        /// <summary>
        /// VignetteUI through EffectsByExampleUI (DispIds 224 to 227) each take only a window
        /// handle as an int.
        /// </summary>
        [DispId(224)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void VignetteUI([In] int hWnd);
        
        [DispId(225)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void RedEyeRemovalUI([In] int hWnd);
        
        [DispId(226)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void AdjustByExampleUI([In] int hWnd);
        
        [DispId(227)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void EffectsByExampleUI([In] int hWnd);
        
        [DispId(228)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void ChangeColorDepth([In] int bitDepth, [In] int fDither, [In] int fOptimalPalette);
        
        [DispId(229)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetSize(out int px, out int py);
        
        /// <summary>
        /// GetFormat and GetBitDepth at 230 and 231 are mirrored by GetFormatOriginal and
        /// GetBitDepthOriginal at 232 and 233, each returning one int through an out parameter.
        /// </summary>
        [DispId(230)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetFormat(out int pFormat);
        
        [DispId(231)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetBitDepth(out int pBitDepth);
        
        [DispId(232)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetFormatOriginal(out int pFormat);
        
        [DispId(233)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetBitDepthOriginal(out int pBitDepth);
        
        [DispId(234)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void UpdateToOriginalStatus();
        
        [DispId(235)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetPalette([In] int hDC, out int phPalette);
        
        [DispId(236)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Draw([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int rasterOp, [In] int fForPrinter);
        
        /// <summary>
        /// DispId 237 puts this member at vtable slot 45. With 19 positional ints, a swapped pair
        /// of arguments still compiles, so argument order must be checked against this declaration.
        /// </summary>
        [DispId(237)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void DrawEx([In] int hDC, [In] int lSrc, [In] int tSrc, [In] int rSrc, [In] int bSrc, [In] int lSrcClip, [In] int tSrcClip, [In] int rSrcClip, [In] int bSrcClip, [In] int lDst, [In] int tDst, [In] int rDst, [In] int bDst, [In] int lDstClip, [In] int tDstClip, [In] int rDstClip, [In] int bDstClip, [In] int rasterOp, [In] int fForPrinter);
        
        /// <summary>
        /// This method takes 11 parameters, ending with lRotationAngle and fForPrinter.
        /// DrawChromaGhost2 at DispId 257 keeps all of them and inserts lExactColor before
        /// lRotationAngle.
        /// </summary>
        [DispId(238)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void DrawChromaGhost([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lRotationAngle, [In] int fForPrinter);
        
        [DispId(239)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void MakeDisplayImage([In] int fOptimalPalette);
        
        [DispId(240)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void HueShift([In] int r, [In] int g, [In] int b);
        
        [DispId(241)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void FlipImage([In] int fLeftRight, [In] int fTopBottom);
        
        [DispId(242)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void InvertImage();
        
        [DispId(243)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void ConvertToGrayScale();
        
        [DispId(244)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void SetRedEyeFromEnhanceDlg([In] int fRedEyeAvailable);
        
        [DispId(245)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void LoadFromClipboard();
        
        [DispId(246)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void CopyToClipboard();
        
        [DispId(247)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void SetReferencePicsInEnhanceDlg([In] int fReferencePics);
        
        /// <summary>
        /// Enhance2 and EnhanceUI2 have their own DispIds, 248 and 249, while Enhance and EnhanceUI
        /// keep 217 and 218. Late-bound callers of the originals therefore still reach the same
        /// members.
        /// </summary>
        [DispId(248)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Enhance2([In] int Exposure, [In] int Contrast, [In] int Brightness, [In] int r, [In] int g, [In] int b);
        
        [DispId(249)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void EnhanceUI2([In] int hWnd, [In] int fAllowCrop, [In] int dxCropAspect, [In] int dyCropAspect, [In, Out] ref int plCropL, [In, Out] ref int plCropT, [In, Out] ref int plCropR, [In, Out] ref int plCropB, [In] int fLockCropBoxSize, [In, Out] ref int pExposure, [In, Out] ref int pContrast, [In, Out] ref int pBrightness, [In, Out] ref int pR, [In, Out] ref int pG, [In, Out] ref int pB, [In] int fPerformEnhancements);
        
        [DispId(250)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void Sharpen([In] int nAmnt);
        
        /// <summary>
        /// SetImageDataHex and GetImageDataHex (DispId 252) both take an encoding int. One passes
        /// the data in as a BSTR and the other returns it through an out BSTR.
        /// </summary>
        [DispId(251)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void SetImageDataHex([In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In] int format, [In] int encoding);
        
        [DispId(252)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetImageDataHex([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrData, out int pFormat, [In] int encoding);
        
        /// <summary>
        /// This method takes 13 parameters. After hWnd, the two aspect ints and lUIOption come nine
        /// ref values, plAllowManualCrop through plCropFactor, in the same order FindFaceSettingsUI
        /// uses.
        /// </summary>
        [DispId(253)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void FindFaceCropUI([In] int hWnd, [In] int lCropAspectX, [In] int lCropAspectY, [In] int lUIOption, [In, Out] ref int plAllowManualCrop, [In, Out] ref int plMinDimensionX, [In, Out] ref int plMinDimensionY, [In, Out] ref int pfNearBorderCropsReject, [In, Out] ref int plColorBorder, [In, Out] ref int pfNearBorderCropsWarnUser, [In, Out] ref int plSizeDownX, [In, Out] ref int plSizeDownY, [In, Out] ref int plCropFactor);
        
        [DispId(254)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void FindFaceSettingsUI([In] int hWnd, [In] int fOnlyGetDefaults, [In, Out] ref int plAllowManualCrop, [In, Out] ref int plMinDimensionX, [In, Out] ref int plMinDimensionY, [In, Out] ref int pfNearBorderCropsReject, [In, Out] ref int plColorBorder, [In, Out] ref int pfNearBorderCropsWarnUser, [In, Out] ref int plSizeDownX, [In, Out] ref int plSizeDownY, [In, Out] ref int plCropFactor);
        
        /// <summary>
        /// FindFace takes lSizeDownX, lSizeDownY and lCropFactor by value, whereas both face UI
        /// methods pass values with those names by reference. It returns its four results only
        /// through out parameters.
        /// </summary>
        [DispId(255)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void FindFace([In] int lCropAspectX, [In] int lCropAspectY, [In] int lSizeDownX, [In] int lSizeDownY, [In] int lCropFactor, out int plx1, out int ply1, out int plx2, out int ply2);
        
        /// <summary>
        /// All four values after hWnd are ref ints, so each needs a starting value, and each holds
        /// the object's value once the call returns.
        /// </summary>
        [DispId(256)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void CloseCroppingSettingsUI([In] int hWnd, [In, Out] ref int plChromaType, [In, Out] ref int plDeltaColor, [In, Out] ref int plThreshIntensity, [In, Out] ref int plColor);
        
        [DispId(257)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void DrawChromaGhost2([In] int hDC, [In] int l, [In] int t, [In] int r, [In] int b, [In] int ChromaType, [In] int fGhost, [In] int deltaHue, [In] int threshIntensity, [In] int lExactColor, [In] int lRotationAngle, [In] int fForPrinter);
        
        /// <summary>
        /// DispId 258 corresponds to vtable slot 66, and the two results are doubles, the only
        /// non-int outputs apart from strings and images.
        /// </summary>
        [DispId(258)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void GetResolution(out double pflXRes, out double pflYRes);
        
        /// <summary>
        /// As the last member, this occupies DispId 259 and vtable slot 67. A member appended after
        /// it leaves every existing slot unchanged, while one inserted earlier shifts all later
        /// slots.
        /// </summary>
        [DispId(259)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FDispatchable | TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FHidden)))]
        void SetCompressToSizeFormat([In] int format);
    }
}
