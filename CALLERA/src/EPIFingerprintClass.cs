/*
 * Declares the managed face of a native COM class, so .NET code can create it with new and call
 * its members. Each member is extern, and the runtime forwards every call to the native object. No
 * logic runs in managed code, so results, any state kept between calls and any required call order
 * all live in the native component. Images are passed in as bare IUnknown pointers, and returned
 * images and field sets come back as typed interface pointers.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new EPIFingerprintClass() create the native object by that
    /// class ID. ClassInterfaceType.None means no class interface is generated, so calls go through
    /// the implemented interfaces, and FCanCreate marks the type as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D1AB5871-3C5D-49B3-B1F9-9548CB25ED12")]
    public class EPIFingerprintClass : IEPIFingerprint, EPIFingerprint
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime's COM call stub.
        /// Without PreserveSig, a failing HRESULT is thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitSequence([In] int lResolution);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFingerMissing([In] int iFinger, [In] int nStatus);
        /// <summary>
        /// punkImage crosses as a bare IUnknown pointer, so any COM object can be passed, and the
        /// two bools are marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFingerprintImage([In] int iFingerImage, [In, MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In] bool fCheckQuality, [In] bool fCheckSequence);
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property keyed by the finger number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_FingerSequenceCheck([In] int iFinger);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetImageFingerPattern([In] int iFingerImage, out int plType, out double pdConfidence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_FingerMinutiaeCount([In] int iFingerImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetQualityImage([In] int iFingerImage, [In] int dx, [In] int dy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetFingersFromHand([In, MarshalAs(UnmanagedType.IUnknown)] object punkHandImage, [In] int iSlapImage, [In] int nResolution, [In] int dxOut, [In] int dyOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAImage ExtractFourFingerImage([In] int iSlapImage, [In] int dxOut, [In] int dyOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAImage ExtractFingerprintImage([In] int iFingerImage, [In] int dxOut, [In] int dyOut);
        /// <summary>
        /// Takes the same arguments as GetFingersFromHand plus punkMissingFingers, which is also
        /// passed as a bare IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet GetFingersFromHand2([In, MarshalAs(UnmanagedType.IUnknown)] object punkHandImage, [In] int iSlapImage, [In] int nResolution, [In, MarshalAs(UnmanagedType.IUnknown)] object punkMissingFingers, [In] int dxOut, [In] int dyOut);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFingerCropRect([In] int iFingerImage, out int pxLeft, out int pyTop, out int pxRight, out int pyBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_ImageNFISQuality([In] int iFingerImage);
        /// <summary>
        /// One call fills five out values: a finger count and four quality numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLastFingerQuality(out int pcFingers, out int pnQuality0, out int pnQuality1, out int pnQuality2, out int pnQuality3);
    }
}
