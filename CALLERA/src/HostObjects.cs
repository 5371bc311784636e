/*
 * Declares COM interop types for device information, event records and licensing. The device info
 * and event types each come in three pieces. An IUnknown-based interface gives the vtable, a
 * same-GUID interface with CoClass lets C# create the object with new, and a class holds extern
 * InternalCall members that the runtime forwards to the COM object. The license class instead
 * implements a dispatch interface and binds each member by DispId. No member in this file has
 * managed code, so all behaviour lives in the COM server.
 */
namespace CALLERA {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because this is an IUnknown interface, the declaration order of its properties sets the
    /// vtable slots, with each getter before its setter. Reordering or inserting members makes
    /// calls land in the wrong native method. All six values cross as BSTR strings in both
    /// directions.
    /// </summary>
    [ComImport()]
    [Guid("1B2DF95F-6775-4EE3-9558-C2B3F94F2814")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIDeviceInfo {
        
        string Manufacturer { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        string Model { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        string SoftwareVersion { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        string FirmwareVersion { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        string IPAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
    
    /// <summary>
    /// Shares the GUID of IEPIDeviceInfo and adds no members. Through CoClass, new EPIDeviceInfo()
    /// compiles, creates an EPIDeviceInfoClass and returns it typed as this interface.
    /// </summary>
    [ComImport()]
    [Guid("1B2DF95F-6775-4EE3-9558-C2B3F94F2814")]
    [CoClass(typeof(EPIDeviceInfoClass))]
    public interface EPIDeviceInfo : IEPIDeviceInfo {
    }
    
    /// <summary>
    /// The class GUID is the CLSID used to create the object and differs from the interface GUID.
    /// FCanCreate marks the class creatable, and ClassInterfaceType.None means it exposes only the
    /// interfaces it lists, with no generated class interface.
    /// </summary>
    [ComImport()]
    [Guid("546D5BB3-7832-47AB-9862-590EA93BB601")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EPIDeviceInfoClass : IEPIDeviceInfo, EPIDeviceInfo {
        
        public virtual extern string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        public virtual extern string Model { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        public virtual extern string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        public virtual extern string SoftwareVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        public virtual extern string FirmwareVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        
        public virtual extern string IPAddress { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
    
    /// <summary>
    /// Event carries an EPIEventType value and Source a Guid. Info is marshaled as a VARIANT, so it
    /// can hold any value a VARIANT can carry. The same vtable-order rule as the device info
    /// interface applies here.
    /// </summary>
    [ComImport()]
    [Guid("DFF34410-0440-4ED2-A2EF-49C9BCE218D3")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIEvent {
        
        EPIEventType Event { get; [param: In] set; }
        
        Guid Source { get; [param: In] set; }
        
        object Info { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
    
    /// <summary>
    /// Same pattern as EPIDeviceInfo: new EPIEvent() creates an EPIEventClass through the CoClass
    /// attribute.
    /// </summary>
    [ComImport()]
    [Guid("DFF34410-0440-4ED2-A2EF-49C9BCE218D3")]
    [CoClass(typeof(EPIEventClass))]
    public interface EPIEvent : IEPIEvent {
    }
    
    [ComImport()]
    [Guid("C5018EED-DB8E-43C0-9159-602C06A807ED")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EPIEventClass : IEPIEvent, EPIEvent {
        
        public virtual extern EPIEventType Event { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        public virtual extern Guid Source { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        
        public virtual extern object Info { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
    
    /// <summary>
    /// Implements only the dispatch interface, so calls are bound by DispId rather than by vtable
    /// slot, and each id must match the server's type library. Each property uses one DispId on
    /// both its getter and its setter, as a COM property get and put pair share one id.
    /// </summary>
    [ComImport()]
    [Guid("8346F237-A72F-4342-B060-82B4D66C8E1A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EPILicenseClass : IEPILicenseDisp {
        
        [DispId(1)]
        public virtual extern string WebSiteKey { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        
        /// <summary>
        /// RecordLimit, PrintLimit and PrintsRemaining take DispIds 10 to 12, between method ids 9
        /// and 13. Binding follows the ids, not the declaration order, so moving these lines is
        /// harmless but changing a number is not.
        /// </summary>
        [DispId(10)]
        public virtual extern int RecordLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }
        
        [DispId(11)]
        public virtual extern int PrintLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }
        
        [DispId(12)]
        public virtual extern int PrintsRemaining { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] set; }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LicenseInfo(int nLicInfoID);
        
        /// <summary>
        /// Each Secondary variant takes a leading iLicense argument followed by the same parameters
        /// as its primary counterpart. For example, LicenseInfoSecondary(iLicense, nLicInfoID)
        /// pairs with LicenseInfo(nLicInfoID).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LicenseInfoSecondary(int iLicense, int nLicInfoID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SetLicenseFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrDriver, [MarshalAs(UnmanagedType.BStr)] string bstrCommand);
        
        /// <summary>
        /// About, AboutSecondary and GetLicenseData return a VARIANT unwrapped into object, so
        /// callers must check the runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object About(int n);
        
        /// <summary>
        /// Unlike its neighbours, this member has no PreserveSig flag, so the runtime's conversion
        /// of a failing HRESULT into an exception applies to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetLicenseFileSecondary(int iLicense, [MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrDriver, [MarshalAs(UnmanagedType.BStr)] string bstrCommand);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AboutSecondary(int iLicense, int n);
        
        /// <summary>
        /// The value is selected by three ints: license index, data type and field. SetLicenseData
        /// at DispId 9 takes the same three ints plus the new value as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLicenseData(int iLicense, int nDataType, int iDataField);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void SetLicenseData(int iLicense, int nDataType, int iDataField, [MarshalAs(UnmanagedType.Struct)] object varData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void DecrementPrintsRemaining(int n);
    }
}
