/*
 * Stands in for Windows COM activation: the managed class factory behind CoCreateInstance of the
 * stand-in "ole32.dll" (libole32.so, built from libole32.c beside this file).
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ComStubs
{
    /// <summary>
    /// Creates the stand-in of this assembly whose [Guid] is the requested CLSID.
    /// </summary>
    public static class ComServer
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int Factory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        // Held here so that the delegate lives as long as native code may call it
        private static Factory factory;

        [DllImport("ole32.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void ComStubsSetFactory(Factory fn);

        /// <summary>
        /// Registers the factory with libole32.so; call once at the start of the host process.
        /// </summary>
        public static void Register()
        {
            factory = Create;
            ComStubsSetFactory(factory);
        }

        private static int Create(ref Guid clsid, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            Guid id = clsid;
            Type type = typeof(ComServer).Assembly.GetTypes().FirstOrDefault(t =>
                !t.IsInterface && t.IsDefined(typeof(GuidAttribute), false) && t.GUID == id);
            if (type == null)
                return REGDB_E_CLASSNOTREG;
            try
            {
                IntPtr unknown = Marshal.GetIUnknownForObject(Activator.CreateInstance(type));
                int hr = Marshal.QueryInterface(unknown, ref iid, out ppv);
                Marshal.Release(unknown);
                return hr;
            }
            catch (Exception ex)
            {
                // As a class factory answers: the failure goes back as its HRESULT
                return Marshal.GetHRForException(ex);
            }
        }
    }
}
