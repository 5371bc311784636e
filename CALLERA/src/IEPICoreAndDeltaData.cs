/*
 * Declares an early-bound COM interface that passes the native object core and delta points as
 * pairs of 16-bit coordinates, some with byte-sized angles. Because it derives from IUnknown,
 * calls go through the vtable by position, so these four methods must stay in this order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALLERA
{
    [Guid("20638AF3-1A5B-4E5C-81AF-D0D6988AC43D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IEPICoreAndDeltaData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddCore([In] short XCoordinate, [In] short YCoordinate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddCoreAngular([In] short XCoordinate, [In] short YCoordinate, [In] byte Angle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddDelta([In] short XCoordinate, [In] short YCoordinate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddDeltaAngular([In] short XCoordinate, [In] short YCoordinate, [In] byte ang1, [In] byte ang2, [In] byte ang3);
    }
}
