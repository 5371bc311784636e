/*
 * Declares a late-bound COM view of a configuration object. Every call goes through
 * IDispatch::Invoke using the DispId on each member, so the DispIds must match the server's, not
 * the declaration order. Callers read and write integer, string and font values named by a key
 * name and a value name. They can also delete keys or get subkeys back as an untyped object.
 * SetConfigFile takes a file name string, and SetConfigRegistry takes an int and a subkey string;
 * the declaration fixes no order in which the calls must be made.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    [Guid("A65561BA-1FCB-4C66-BB2F-9C1E61ACCE8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEPIConfigDisp
    {
        /// <summary>
        /// The getter and setter share DispId 1. Invoke tells them apart by the property-get and
        /// property-put flags, so both accessors must keep the same id.
        /// </summary>
        [DispId(1)]
        string ConfigData { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] set; }

        [DispId(2)]
        string BaseKey { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] set; }

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetConfigFile([MarshalAs(UnmanagedType.BStr)] string bstrFile);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveConfigData();

        /// <summary>
        /// lBaseKey is the only non-string argument here, a 32-bit int passed by value alongside
        /// the subkey BSTR.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetConfigRegistry(int lBaseKey, [MarshalAs(UnmanagedType.BStr)] string bstrSubKey);

        /// <summary>
        /// The reads follow one pattern: key name, value name, then a default of the same type.
        /// Each string crosses as a BSTR, and the result comes back as the method's return value
        /// rather than through an out parameter.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetIntValue([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName, int lDefault);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetIntValue([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName, int lValue);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringValue([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName, [MarshalAs(UnmanagedType.BStr)] string bstrDefault);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetStringValue([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName, [MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>
        /// Fonts cross as a raw int, both as GetLogfont's result and as SetLogfont's hLogfont. No
        /// managed font type is involved, and interpreting that number is up to the caller.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetLogfont([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetLogfont([MarshalAs(UnmanagedType.BStr)] string bstrKeyName, [MarshalAs(UnmanagedType.BStr)] string bstrValueName, int hLogfont);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteKey([MarshalAs(UnmanagedType.BStr)] string bstrKeyName);

        /// <summary>
        /// The result is marshaled as a bare IUnknown, so callers get an untyped object and must
        /// cast it to a usable interface.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetSubkeys([MarshalAs(UnmanagedType.BStr)] string bstrKeyName);
    }
}
