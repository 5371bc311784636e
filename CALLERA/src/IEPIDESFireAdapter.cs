/*
 * Declares an early-bound COM interface whose methods take an EPIConfig object, a reader name
 * string, numeric application and file ids, and data strings. It also has calls that exchange
 * single bytes for version, challenge and key operations. Calls go through the vtable, so the
 * order of declaration must match the native interface. No method is marked PreserveSig, so a
 * failing HRESULT surfaces as a COMException instead of a returned status.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    [Guid("D04693C0-1F52-423B-A65F-9C5DE3875E8C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IEPIDESFireAdapter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] EPIConfig pConfig);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetupUI([In] int hwndParent);

        /// <summary>
        /// With no MarshalAs, the bool crosses as a COM VARIANT_BOOL, where true is -1 and false is
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool HasSetupUISupport();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AboutUI();

        /// <summary>
        /// Because this interface is called through the vtable, the DispId has no effect; only the
        /// getter's position counts. The name comes back as a BSTR that the marshaler turns into a
        /// string.
        /// </summary>
        [DispId(0x60010004)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ConnectReader([In, MarshalAs(UnmanagedType.BStr)] string bstrReader);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DisconnectReader();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SelectApplication([In] int nAppID);

        /// <summary>
        /// The byte-sized arguments are sbyte, so values above 127 must be passed in their
        /// two's-complement form. For example, 0x8F (143) is passed as 143 - 256 = -113.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateApplication([In] int nAppID, [In] sbyte btRights, [In] sbyte noKeys);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateStdDataFile([In] sbyte nFileNo, [In] sbyte nComSet, [In] ushort sAccessWrite, [In] int nFileSize);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void WriteData([In] sbyte nFileNo, [In] int nOffset, [In, MarshalAs(UnmanagedType.BStr)] string aData);

        /// <summary>
        /// Results arrive through out parameters that the marshaler copies into the caller's
        /// variables after the call returns. File numbers here and elsewhere must fit sbyte's range
        /// of -128 to 127.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFileSettings([In] sbyte nFileNo, out sbyte pnFileType, out int pcbFileSize);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteFile([In] sbyte nFileNo);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetVersion(out sbyte pFrame1, out sbyte pFrame2, out sbyte pFrame3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetAuthChallenge([In] sbyte keyNo, out sbyte pFrame3);

        /// <summary>
        /// A ref sbyte marshals as a pointer to one caller-owned byte, and an out sbyte as a
        /// pointer to one byte written back. The declaration itself describes a single byte on each
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AuthResponse([In] ref sbyte pOurResp, out sbyte pPICCResp);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ChangeKey([In] sbyte keyNo, [In] ref sbyte pDecipherKeyData);
    }
}
