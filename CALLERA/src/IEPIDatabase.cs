/*
 * Declares an early-bound COM interface for opening and closing a connection from a connect
 * string. It also loads, adds, updates and deletes cards through IGAFieldSet objects, and loads,
 * saves and deletes images per key and integer type. Calls go through the vtable by position, so
 * the declaration order must match the native interface. With no PreserveSig anywhere, failing
 * HRESULTs become exceptions, and each managed return value maps to the native method's trailing
 * out parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    [Guid("3E50149C-F868-4823-807C-292159066B16")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IEPIDatabase
    {
        /// <summary>
        /// Only bstrConnect is required. The other three carry Optional, so C# callers can leave
        /// them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OpenDatabase([In, MarshalAs(UnmanagedType.BStr)] string bstrConnect, [In, Optional] int hwndParent, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrQualifier, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseDatabase();

        /// <summary>
        /// LoadCard, AddNewCard and UpdateCard share one shape: a field set that acts as the key
        /// and a second field set for the fields. Both are passed as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddNewCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLayoutForCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey);

        /// <summary>
        /// Unlike the per-card calls, this takes only a query string and hands a field set back as
        /// its return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet LoadCardBatch([In, MarshalAs(UnmanagedType.BStr)] string bstrBatchQuery);

        /// <summary>
        /// The image comes back as a bare IUnknown object. lImageType, dxMin and dyMin are plain
        /// ints with no range checked on the managed side, and fThumbnail crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object LoadImage([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fThumbnail, [In] int dxMin, [In] int dyMin);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object LoadImageForCard([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetCardKey, [In] int lImageType, [In] bool fThumbnail, [In] int dxMin, [In] int dyMin);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveImage([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In] int lImageType, [In, MarshalAs(UnmanagedType.IUnknown)] object punkImage);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveImageFileRef([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In] int lImageType, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile);

        /// <summary>
        /// SaveImageAsIs adds a bool to the SaveImage argument list. The image is passed as
        /// IUnknown, so the caller hands in a COM object without a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveImageAsIs([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In] int lImageType, [In, MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In] bool fThumbnail);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteImage([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey, [In] int lImageType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteAllImages([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetKey);

        /// <summary>
        /// Struct on an object marshals it as a VARIANT. ref lets the server write a changed
        /// VARIANT back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsValidCardExpression([In, MarshalAs(UnmanagedType.Struct)] ref object pvarExpr);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetupUI([In] int hwndParent);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetupImageTypesUI([In] int hwndParent, [In, Optional] int nOptions);

        /// <summary>
        /// iLogLevel is 16-bit, so levels must fit in -32768 to 32767, and the log file name is
        /// optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTraceLogOptions([In] short iLogLevel, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrLogFile);

        /// <summary>
        /// Both object arguments cross as in/out VARIANTs, so the values in pvar1 and pvar2 can
        /// come back replaced. The meaning of the int lOp is not fixed by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Test([In] int lOp, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvar1, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvar2);
    }
}
