/*
 * Lets managed code create and drive the camera control as a COM object. Constructing the class
 * activates the COM class named by its GUID. Each method is an extern call whose body the runtime
 * supplies by calling into the COM object. Each returns the control's int result unchanged. Values
 * such as the serial number, volume, language, focus value and version come back through out
 * parameters. The class also lists the event interface as its COM source, the interface whose
 * calls the sink helpers receive.
 */
namespace BrariTo
{
    /// <summary>
    /// The GUID is the COM class id used for activation, and ClassInterfaceType.None means no class
    /// interface is generated. ComSourceInterfaces names the event interface; each name is ended by
    /// a null character, and the second null ends the list.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("3924552B-1E57-44BD-AFF0-B30CEC361DF5"), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.ComSourceInterfaces("BrariTo._IIAiCamTD100ControlEvents\0\0"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class IAiCamTD100ControlClass : IIAiCamTD100Control, IAiCamTD100Control, _IIAiCamTD100ControlEvents_Event
    {
        /// <summary>
        /// The serial number comes back as a BSTR, converted to a managed string in the out
        /// parameter. The int return is the control's own result code and is not checked here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern int Open([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrSerialNumber);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern int Close();

        /// <summary>
        /// The status value passes straight to the control; nothing on the managed side limits its
        /// range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern int SetLED([global::System.Runtime.InteropServices.In] int lStatus);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern int PlayMessage([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// Dispatch ids skip values (4 to 6, 7 to 10, 13 to 16, 17 to 20). Each id must keep
        /// matching the control's own numbering rather than being renumbered to close the gaps.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern int PressButton();

        /// <summary>
        /// Returns only an int; captured images reach managed code solely through the control's
        /// events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern int StartCapture([global::System.Runtime.InteropServices.In] int lMode);

        /// <summary>
        /// The volume is written to plVolume. Because it is an out parameter, any value the caller
        /// placed there beforehand is ignored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        public virtual extern int GetSoundVolume(out int plVolume);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        public virtual extern int SetSoundVolume([global::System.Runtime.InteropServices.In] int lVolume);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        public virtual extern int GetLanguage(out int plIndex);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern int SetLanguage([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// Calls the control's own Sleep through the COM object; it has no connection to
        /// Thread.Sleep.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        public virtual extern int Sleep();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        public virtual extern int Wakeup();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        public virtual extern int SetLive([global::System.Runtime.InteropServices.In] int lDisplayMode);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(21)]
        public virtual extern int ShowLCDFaceGuide([global::System.Runtime.InteropServices.In] int lDisplay);

        /// <summary>
        /// The four sizes go in the order inner width, inner height, outer width, outer height. All
        /// are int, so swapped arguments still compile.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(22)]
        public virtual extern int SetLCDFaceGuideBounds([global::System.Runtime.InteropServices.In] int lInnerWidth, [global::System.Runtime.InteropServices.In] int lInnerHeight, [global::System.Runtime.InteropServices.In] int lOuterWidth, [global::System.Runtime.InteropServices.In] int lOuterHeight);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        public virtual extern int SetLCDFaceGuidePos([global::System.Runtime.InteropServices.In] int lPositionX, [global::System.Runtime.InteropServices.In] int lPositionY);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(24)]
        public virtual extern int SetFocusPosition([global::System.Runtime.InteropServices.In] int lOperatingMode, [global::System.Runtime.InteropServices.In] int lFocusValue);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(25)]
        public virtual extern int GetFocusPosition(out int lFocusValue);

        /// <summary>
        /// The count comes back separately from the IDs. The IDs arrive as an object unmarshalled
        /// from a VARIANT, so check its runtime type before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(26)]
        public virtual extern int GetSavedLanguages(out int plNumberOfLanguages, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object bArrayOfLanguageIDs);

        /// <summary>
        /// lType selects which version the control reports; the answer returns as a BSTR converted
        /// to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(27)]
        public virtual extern int GetVersion([global::System.Runtime.InteropServices.In] int lType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrVersion);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetStatus(_IIAiCamTD100ControlEvents_OnGetStatusEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetIrisImage(_IIAiCamTD100ControlEvents_OnGetIrisImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetFaceImage(_IIAiCamTD100ControlEvents_OnGetFaceImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetLiveImage(_IIAiCamTD100ControlEvents_OnGetLiveImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetSceneImage(_IIAiCamTD100ControlEvents_OnGetSceneImageEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGetLiveIrisInfo(_IIAiCamTD100ControlEvents_OnGetLiveIrisInfoEventHandler value);
    }
}
