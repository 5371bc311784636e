/*
 * Declares the control's method set as a COM interface that the class implements, so callers can
 * hold the camera through an interface reference. Each member mirrors the class method with the
 * same dispatch id and marshalling. The runtime binds interface members to slots by declaration
 * order, so order, ids and signatures must match the control's interface exactly.
 */
namespace BrariTo
{
    /// <summary>
    /// The GUID is the interface id requested from the COM object when it is cast to this
    /// interface. A cast fails if the object does not support that id.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("B2BA2009-B98B-4D7E-BED1-EDAAA2111EF7"), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.TypeLibType((short)4288)]
    public interface IIAiCamTD100Control
    {
        /// <summary>
        /// Declaration order here fixes the slot each call uses. Moving this or any later member
        /// sends calls to a different control method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        int Open([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrSerialNumber);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        int Close();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        int SetLED([global::System.Runtime.InteropServices.In] int lStatus);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        int PlayMessage([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// Takes no arguments and returns only the control's int result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        int PressButton();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        int StartCapture([global::System.Runtime.InteropServices.In] int lMode);

        /// <summary>
        /// plVolume is written by the control; the method's int return reports how the call went,
        /// not the volume itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        int GetSoundVolume(out int plVolume);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        int SetSoundVolume([global::System.Runtime.InteropServices.In] int lVolume);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        int GetLanguage(out int plIndex);

        /// <summary>
        /// lIndex passes unchanged to the control; this interface applies no range check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        int SetLanguage([global::System.Runtime.InteropServices.In] int lIndex);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        int Sleep();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        int Wakeup();

        /// <summary>
        /// lDisplayMode passes straight through; its allowed values are defined by the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        int SetLive([global::System.Runtime.InteropServices.In] int lDisplayMode);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(21)]
        int ShowLCDFaceGuide([global::System.Runtime.InteropServices.In] int lDisplay);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(22)]
        int SetLCDFaceGuideBounds([global::System.Runtime.InteropServices.In] int lInnerWidth, [global::System.Runtime.InteropServices.In] int lInnerHeight, [global::System.Runtime.InteropServices.In] int lOuterWidth, [global::System.Runtime.InteropServices.In] int lOuterHeight);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        int SetLCDFaceGuidePos([global::System.Runtime.InteropServices.In] int lPositionX, [global::System.Runtime.InteropServices.In] int lPositionY);

        /// <summary>
        /// The operating mode and the focus value travel together here, but GetFocusPosition
        /// returns only the value, not the mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(24)]
        int SetFocusPosition([global::System.Runtime.InteropServices.In] int lOperatingMode, [global::System.Runtime.InteropServices.In] int lFocusValue);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(25)]
        int GetFocusPosition(out int lFocusValue);

        /// <summary>
        /// The ID collection crosses as a VARIANT and lands in a plain object, with the count
        /// returned separately in plNumberOfLanguages.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(26)]
        int GetSavedLanguages(out int plNumberOfLanguages, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object bArrayOfLanguageIDs);

        /// <summary>
        /// The version text comes back as a BSTR in the out parameter, selected by lType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(27)]
        int GetVersion([global::System.Runtime.InteropServices.In] int lType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrVersion);
    }
}
