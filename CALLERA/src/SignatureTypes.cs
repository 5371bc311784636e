/*
 * Declares COM interface types by GUID so that COM objects can be cast to them, plus a managed
 * copy of the COM STATSTG structure. None of the interfaces declares members here. A cast
 * therefore only asks the COM object, by that GUID, whether it supports the interface. Two of them
 * are marked dispatch-only.
 */
namespace CALLERA {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// EPIConfig adds nothing to IEPIConfigDisp here; casting a COM object to it asks that object
    /// for this interface's GUID.
    /// </summary>
    [ComImport()]
    [Guid("A65561BA-1FCB-4C66-BB2F-9C1E61ACCE8D")]
    public interface EPIConfig : IEPIConfigDisp {
    }
    
    [ComImport()]
    [Guid("AD9CA2D7-988C-4062-B516-3F868A07E977")]
    public interface EPINISTFieldDefinition {
    }
    
    [ComImport()]
    [Guid("2950ED7C-C99A-46D0-A161-202B66C5F10A")]
    public interface EPINISTItem {
    }
    
    [ComImport()]
    [Guid("B2E41DC3-A569-4157-A77D-36B8C747EA0E")]
    public interface EPINISTRecordOccurrence {
    }
    
    [ComImport()]
    [Guid("F5FA8143-4367-4DBC-B13B-E38AC1A1DB6E")]
    public interface EPINISTTransaction {
    }
    
    [ComImport()]
    [Guid("15D66E4E-47AC-46EA-B53A-2449F31F69E1")]
    public interface EPINISTTransactionCategory {
    }
    
    [ComImport()]
    [Guid("49B043EE-8F29-4C4C-BC47-44305D75BFFB")]
    public interface FacialFeaturePoint {
    }
    
    [ComImport()]
    [Guid("E6E92F75-8F55-44D7-976F-B6972AC8C359")]
    public interface FingerMinutiae {
    }
    
    [ComImport()]
    [Guid("29084086-D844-4D20-83B8-05F23657202D")]
    public interface FingerViewRecord {
    }
    
    [ComImport()]
    [Guid("86EC4495-F341-465B-8317-7A990E0511CB")]
    public interface GAAlias {
    }
    
    [ComImport()]
    [Guid("52D5238C-0D74-401E-B1CF-8FBB8C3E8DA9")]
    public interface GAColumnDef {
    }
    
    [ComImport()]
    [Guid("6CAE7196-41D3-40D8-9648-C543E26F129F")]
    public interface IEPIBioInterchange {
    }
    
    [ComImport()]
    [Guid("A6022DA0-2C99-4A2D-BA1D-9EB1882C2DE0")]
    public interface IEPIFingerMinutiaExtendedData {
    }
    
    [ComImport()]
    [Guid("E16EFF4F-673E-4FA6-966E-CB8897F8308F")]
    public interface IEPILayoutObject {
    }
    
    /// <summary>
    /// InterfaceIsIDispatch routes any calls through IDispatch late binding instead of vtable
    /// slots.
    /// </summary>
    [ComImport()]
    [Guid("42DA2010-1AD2-4B8A-B0D7-E89B6D34C2C4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGAFieldDisp {
    }
    
    [ComImport()]
    [Guid("3C5A154B-7034-4B43-A47B-F883730C20D1")]
    public interface IGAImageType {
    }
    
    [ComImport()]
    [Guid("B31C9D5B-64C4-41E3-9208-9856EC9FBFC8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGATableDefDisp {
    }
    
    [ComImport()]
    [Guid("B4CB922C-66F9-4B80-85E3-26BD2CF6BBBC")]
    public interface IrisImage {
    }
    
    /// <summary>
    /// Field order and Pack=8 must mirror the native STATSTG layout; reordering, removing or
    /// inserting a field would shift every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagSTATSTG {
        
        /// <summary>
        /// The name crosses as a pointer to a null-terminated UTF-16 string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        
        public uint type;
        
        /// <summary>
        /// Size of the stream or storage in bytes, as an unsigned 64-bit value.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        
        /// <summary>
        /// Modification, creation and last-access times follow, in STATSTG order.
        /// </summary>
        public _FILETIME mtime;
        
        public _FILETIME ctime;
        
        public _FILETIME atime;
        
        public uint grfMode;
        
        public uint grfLocksSupported;
        
        public Guid clsid;
        
        public uint grfStateBits;
        
        /// <summary>
        /// Keep this field, though unused, so the struct size matches the native one.
        /// </summary>
        public uint reserved;
    }
}
