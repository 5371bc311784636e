/*
 * Declares a vtable-bound COM interface whose single method passes one argument by reference as a
 * VARIANT.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3D3113BE-D4D7-4E85-B728-E3327063A347"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAErrorMsg
    {
        void AddErrorArg([MarshalAs(UnmanagedType.Struct), In] ref object pvarArg);
    }
}
