/*
 * Exposes a licensed ActiveX image control to .NET as a COM-imported class, and every method and
 * event here is an extern stub whose body the runtime supplies by calling the native control
 * registered under the class GUID. Images come in through file, memory handle, database field set,
 * HTTP or capture calls, and go out through matching write calls. The editing calls take no image
 * argument, so they act on whatever image the control holds between calls. Many parameters are
 * VARIANTs marked Optional so callers may leave them out, and the four events reach .NET through
 * the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CALLERA {
    /// <summary>
    /// ClassInterfaceType.None means no extra class interface is generated, so the public members
    /// are reached through _DEPIImageCtrl, EPIImageCtrl and the event interface listed here. The
    /// ComSourceInterfaces string is a null-separated list that ends in a double null, and here it
    /// names one source interface.
    /// </summary>
    [ComImport, Guid("9EAA5EB1-CBE4-469B-B50B-A33044DE4AB2"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CALLERA._DEPIImageCtrlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)] public class EPIImageCtrlClass : _DEPIImageCtrl, EPIImageCtrl, _DEPIImageCtrlEvents_Event {
        /// <summary>
        /// Each DispId is the dispatch number used for late-bound calls through IDispatch and must
        /// match the control's type library; changing one would route the call to a different
        /// native method. InternalCall means the runtime COM bridge supplies the body, not managed
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)] public virtual extern void LoadFromFile([MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// The path goes by reference as a BSTR, so the native side can read the caller's string
        /// and replace it before it returns; the caller's variable may hold a different path
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)] public virtual extern bool LoadFromFileUI([MarshalAs(UnmanagedType.BStr)] ref string pbstrPath);
        /// <summary>
        /// QFactor and subsamp are object parameters marshaled as VARIANT, and when a caller omits
        /// them C# passes Type.Missing, which reaches the control as a missing-argument VARIANT
        /// rather than a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)] public virtual extern void WriteToFile([MarshalAs(UnmanagedType.BStr)] string bstrPath, int format, int bitDepth, [Optional, MarshalAs(UnmanagedType.Struct)] object QFactor, [Optional, MarshalAs(UnmanagedType.Struct)] object subsamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)] public virtual extern bool WriteToFileUI([MarshalAs(UnmanagedType.BStr)] ref string pbstrPath);
        /// <summary>
        /// The database source, like the field sets below, crosses as a raw IUnknown pointer, so
        /// the compiler accepts any COM object here and does not check which interface the control
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)] public virtual extern void SetDBSource([MarshalAs(UnmanagedType.IUnknown)] object lpIEPIDatabase);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)] public virtual extern void LoadFromDB([MarshalAs(UnmanagedType.IUnknown)] object pFieldSet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)] public virtual extern void WriteToDB([MarshalAs(UnmanagedType.IUnknown)] object pFieldSet);
        /// <summary>
        /// The image crosses as IUnknown in both SetImage and GetImage, and both take the same
        /// optional fCopyImage VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)] public virtual extern void SetImage([MarshalAs(UnmanagedType.IUnknown)] object lpIGAImage, [Optional, MarshalAs(UnmanagedType.Struct)] object fCopyImage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.IUnknown)] public virtual extern object GetImage([Optional, MarshalAs(UnmanagedType.Struct)] object fCopyImage);
        /// <summary>
        /// Like the other editing calls that follow, this takes only an amount and no image, so it
        /// changes the image the control currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)] public virtual extern void Brightness(int nAmnt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)] public virtual extern void Contrast(int nAmnt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)] public virtual extern void Exposure(int nAmnt);
        /// <summary>
        /// Under COM interop a bool return or parameter marshals as VARIANT_BOOL by default, which
        /// applies to every bool method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)] public virtual extern bool EnhanceUI([Optional, MarshalAs(UnmanagedType.Struct)] object fAllowCrop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)] public virtual extern void Resize(int cWidth, int cHeight, [Optional, MarshalAs(UnmanagedType.Struct)] object fFast, [Optional, MarshalAs(UnmanagedType.Struct)] object fMaintainAspect);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)] public virtual extern void Crop(int left, int top, int right, int bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)] public virtual extern bool CropUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)] public virtual extern bool SelectCaptureProfileUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)] public virtual extern bool CaptureUI([Optional, MarshalAs(UnmanagedType.Struct)] object dwOptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)] public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)] public virtual extern void ForceRedraw();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)] public virtual extern void SetDisplayMode(bool fDither, bool fOptimalPalette);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string GetFormatDescription([Optional, MarshalAs(UnmanagedType.Struct)] object format);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)] public virtual extern void WriteToFileAuto([MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)] public virtual extern bool CanSaveFormat(int format, [Optional, MarshalAs(UnmanagedType.Struct)] object bitDepth);
        /// <summary>
        /// The handle uses the OLE_HANDLE alias but is typed as a 32-bit int. Both values go by
        /// reference, so the control can return values through the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)] public virtual extern void WriteToMemAuto([ComAliasName("stdole.OLE_HANDLE")] ref int phData, ref int pcbData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)] public virtual extern void EnableLZWFormats([MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeGIFLZW, [MarshalAs(UnmanagedType.BStr)] string bstrUnlockCodeTIFLZW);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)] public virtual extern void Rotate(int degrees, bool fResize);
        /// <summary>
        /// Takes the same handle-and-int pair that WriteToMem and WriteToMemAuto return by
        /// reference, plus an explicit format.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)] public virtual extern void LoadFromMem([ComAliasName("stdole.OLE_HANDLE")] int hData, int cbData, int format);
        /// <summary>
        /// Unlike WriteToMemAuto, this takes the format and bit depth explicitly, plus the same
        /// optional QFactor and subsamp VARIANTs that WriteToFile and WriteToHTTP take in the same
        /// positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)] public virtual extern void WriteToMem([ComAliasName("stdole.OLE_HANDLE")] ref int phData, ref int pcbData, int format, int bitDepth, [Optional, MarshalAs(UnmanagedType.Struct)] object QFactor, [Optional, MarshalAs(UnmanagedType.Struct)] object subsamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)] public virtual extern bool VignetteUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)] public virtual extern bool RedEyeRemovalUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)] public virtual extern bool AdjustByExampleUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)] public virtual extern bool EffectsByExampleUI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)] public virtual extern bool HueShift(int r, int g, int b);
        /// <summary>
        /// fLeftRight and fTopBottom are 32-bit ints, not bools, so callers must pass int values;
        /// C# will not convert true or false to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)] public virtual extern bool FlipImage(int fLeftRight, int fTopBottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)] public virtual extern bool InvertImage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)] public virtual extern bool ConvertToGrayScale();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)] public virtual extern void Sharpen(int nAmnt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string WriteToTempFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)] public virtual extern void RemoveTempFiles();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string GetImageDataHex(int encodingFormat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)] public virtual extern void WriteToHTTP([MarshalAs(UnmanagedType.BStr)] string bstrURL, [MarshalAs(UnmanagedType.BStr)] string bstrDestination, int format, int bitDepth, [Optional, MarshalAs(UnmanagedType.Struct)] object QFactor, [Optional, MarshalAs(UnmanagedType.Struct)] object subsamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)] public virtual extern void LoadFromHTTP([MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)] public virtual extern bool FindFaceCropUI([Optional, MarshalAs(UnmanagedType.Struct)] object lUIOption);
        /// <summary>
        /// The four coordinates are ref ints, so C# requires them to be assigned before the call,
        /// and the control can overwrite all of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)] public virtual extern bool FindFace(ref int x1, ref int y1, ref int x2, ref int y2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)] public virtual extern bool FindFaceSettingsUI();
        /// <summary>
        /// Takes the same nine settings, with the same order and types, that SetFindFaceSettings
        /// accepts by value, so values read here can be passed straight back after one of them is
        /// changed. The ref bools marshal as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)] public virtual extern void GetFindFaceSettings(ref int plAllowManualCrop, ref int plMinDimensionX, ref int plMinDimensionY, ref bool pfNearBorderCropsReject, ref int plColorBorder, ref bool pfNearBorderCropsWarnUser, ref int plSizeDownX, ref int plSizeDownY, ref int plCropFactor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)] public virtual extern void SetFindFaceSettings(int lAllowManualCrop, int lMinDimensionX, int lMinDimensionY, bool fNearBorderCropsReject, int lColorBorder, bool fNearBorderCropsWarnUser, int lSizeDownX, int lSizeDownY, int lCropFactor);
        /// <summary>
        /// Dispatch ID -552 is the standard OLE DISPID_ABOUTBOX, which containers call to show the
        /// control's about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)] public virtual extern void AboutBox();
        /// <summary>
        /// The events are extern too, so adding or removing a handler goes through the
        /// _DEPIImageCtrlEvents_Event interface the class implements, and each delegate type fixes
        /// that event's arguments.
        /// </summary>
        public virtual extern event _DEPIImageCtrlEvents_DblClickEventHandler DblClick;
        public virtual extern event _DEPIImageCtrlEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DEPIImageCtrlEvents_ValidateImageEventHandler ValidateImage;
        public virtual extern event _DEPIImageCtrlEvents_HTTPStatusEventHandler HTTPStatus;
    }
}
