/*
 * Declares a licensed COM toolbar control whose methods and events are forwarded by the runtime.
 * Commands are enabled one at a time by number or all at once, and the control reports back
 * through its events.
 */
namespace CALLERA {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("632D036A-CE4D-4EE5-A8E4-13888CF1B12C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DEPILayoutToolbarEvents))]
    [ComImport()]
    public class EPILayoutToolbarClass : _DEPILayoutToolbar, EPILayoutToolbar, _DEPILayoutToolbarEvents_Event {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void EnableCommand(int nCommand, bool fEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void EnableAllCommands(bool fEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Extern events whose add and remove are supplied by the runtime, which links each handler
        /// to the _DEPILayoutToolbarEvents source named above.
        /// </summary>
        public virtual extern event _DEPILayoutToolbarEvents_CommandEventHandler Command;
        
        public virtual extern event _DEPILayoutToolbarEvents_SizeChangeEventHandler SizeChange;
        
        public virtual extern event _DEPILayoutToolbarEvents_Command2EventHandler Command2;
    }
    
    /// <summary>
    /// LicTypeString is 0, so default(EPILicDataType) reads as LicTypeString.
    /// </summary>
    public enum EPILicDataType {
        
        LicTypeString = 0,
        
        LicTypeInteger = 1,
        
        LicTypeDate = 2,
    }
}
