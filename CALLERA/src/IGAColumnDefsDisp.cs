/*
 * Declares an IDispatch-only COM interface whose calls are dispatched by the DispId on each
 * member, so declaration order does not matter but every DispId must match the server's.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [ComImport, DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("AD2F4D2A-BCA7-4B61-A026-42F2617EBF3A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGAColumnDefsDisp
    {
        /// <summary>
        /// DispId 0 is the dispatch default value, which together with DefaultMember makes _Item
        /// the member late-bound callers reach without naming it.
        /// </summary>
        [PreserveSig, DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAColumnDefDisp _Item(int iitem);
        [PreserveSig, DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAColumnDefDisp Item(int iitem);
        [PreserveSig, DispId(3)]
        void Add([MarshalAs(UnmanagedType.Interface)] GAColumnDef pColumnDef);
        [PreserveSig, DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAColumnDefDisp ItemFromName([MarshalAs(UnmanagedType.BStr)] string btsrName, [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
        [PreserveSig, DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAColumnDefDisp Test([MarshalAs(UnmanagedType.BStr)] string btsrName);
    }
}
