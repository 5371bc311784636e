/*
 * Declares managed views of COM interfaces for image formats, image types, recordsets and table
 * definitions, so .NET code can call the native component through runtime-callable wrappers.
 * IGAImageFormatSet hands out IGAImageFormat objects by format number, IGAImageTypeMngr loads,
 * edits and applies image types to GAImage objects, and IGATableDefs returns GATableDef objects
 * whose ColumnDefs describe a table's columns. Every interface except IGATableDefsDisp is
 * IUnknown-based, so each call goes through the vtable slot that matches the member's declaration
 * position. IGATableDefsDisp is called late-bound through IDispatch by DispId. No interface
 * carries an implementation; the COM object supplies every body at run time.
 */
namespace CALLERA {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FOleAutomation marks the interface as using only automation-compatible types, so the type
    /// library marshaler can carry it. The Guid is the IID sent to QueryInterface when a wrapper is
    /// cast to this interface, and if it does not match, the cast throws InvalidCastException.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("9FA8BE0A-6709-4478-A0B9-0A22B302B491")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGAImageFormat {
        
        /// <summary>
        /// Members of an IUnknown-based interface are bound by order, not by DispId, so inserting,
        /// removing or reordering any member here shifts every later vtable slot and calls the
        /// wrong native method.
        /// </summary>
        [DispId(1610678272)]
        int format {
            // InternalCall with no body lets the runtime route the getter to the COM object;
            // because PreserveSig is not set, a failing HRESULT becomes an exception and the int
            // comes back through the hidden retval pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678273)]
        string DefaultExtension {
            // BStr marshaling converts the returned BSTR into a managed string and frees the
            // native copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678274)]
        string DescriptionString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678275)]
        int BitDepthsToSaveToDisk {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678276)]
        int BitDepthsToSaveToDB {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678277)]
        int SupportsQFactor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1610678278)]
        int SubsamplingSupport {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the indexer accessor the name get_CanSaveToDisk, so C# callers write
        /// fmt[bitDepth] while the slot stays that of the CanSaveToDisk property. An interface can
        /// hold only one indexer per parameter list, which is why the next int-keyed property is
        /// exposed as its raw accessor.
        /// </summary>
        [IndexerName("CanSaveToDisk")]
        [DispId(1610678279)]
        int this[[In] int bitDepth] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the CanSaveToDB accessor; it takes the
        /// slot right after CanSaveToDisk and is called as an ordinary method, for example
        /// fmt.get_CanSaveToDB(8).
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_CanSaveToDB(
            [In] int bitDepth);
    }
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("53E7EFC8-901B-4E37-B497-98610C69BA50")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGAImageFormatSet {
        
        /// <summary>
        /// A parameterized property cannot be written as a named C# property, so it appears as its
        /// accessor: pass a format number and receive an IGAImageFormat wrapper.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAImageFormat get_ItemFromFormat([In] int format);
    }
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DB8DD4FE-B1CC-4824-A609-2C0139F2F3BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGAImageTypeMngr {
        
        /// <summary>
        /// hwndParent carries a window handle as a 32-bit int; nOptions is marked Optional in the
        /// COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupUI(
            [In] int hwndParent, 
            [In, Optional] int nOptions);

        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAImageType get_ItemFromKey(
            [In, MarshalAs(UnmanagedType.BStr)] string wszKey);
        
        /// <summary>
        /// fForDB has no MarshalAs, so the COM interop default applies and it crosses as a
        /// VARIANT_BOOL. Both images cross as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GAImage PrepareImage(
            [In, MarshalAs(UnmanagedType.Interface)] GAImage pimageIn, 
            [In] int lImageType, 
            [In] bool fForDB);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageTypes();
        
        /// <summary>
        /// GADatabase is passed as an interface pointer, and the qualifier and owner strings go as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromDB(
            [In, MarshalAs(UnmanagedType.Interface)] GADatabase pdb, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrQualifier, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromConfig();
        
        /// <summary>
        /// Returns the new type as an IGAImageType wrapper; DeleteImageType and SetupImageTypeUI
        /// take the same kind of string key that get_ItemFromKey takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAImageType AddImageType();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteImageType(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupImageTypeUI(
            [In] int hwndParent, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrKey);
    }
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("15AB7A74-39CD-4B42-B804-DE7A95F97B56")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGARecordset {
        
        /// <summary>
        /// Only bstrQuerySQL is required in the COM signature, and Type, lOptions and
        /// psetParameters are marked Optional. The same IGAFieldSet type carries query parameters
        /// here and in Requery, and field values in GetData, AddNew and Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrQuerySQL, 
            [In, Optional] GARecSetType Type, 
            [In, Optional] int lOptions, 
            [In, Optional, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetParameters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Requery(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetParameters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetData(
            [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        /// <summary>
        /// Struct marshaling turns the returned VARIANT into a boxed managed value whose type
        /// follows the variant type: VT_EMPTY gives null and VT_NULL gives DBNull.Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetField(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNew(
            [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGAFieldSet AddNewMakeKey(
            [In] int tblid, 
            [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update(
            [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveNext();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveFirst();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLast();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move(
            [In] int lOffset);
        
        /// <summary>
        /// With SpecialName, get_ and set_ pair up as accessors of an indexed ODBCAttribute
        /// property keyed by lAttribute, and C# calls both as plain methods.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ODBCAttribute([In] int lAttribute);
        /// <summary>
        /// The value goes by ref as a VARIANT, matching a COM put accessor that takes a VARIANT
        /// pointer.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ODBCAttribute(
            [In] int lAttribute, 
            [In, MarshalAs(UnmanagedType.Struct)] ref object pvarAttribute);
        
        /// <summary>
        /// Both variants are in-out, so the native side may replace pvar1 and pvar2, and the caller
        /// sees the new values after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Test(
            [In] int lOp, 
            [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar1, 
            [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar2);
    }
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("D2CE5060-0592-4DEE-BD81-407089A0C9C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGATableDef {
        
        /// <summary>
        /// PreserveSig is absent, so a failing HRESULT throws instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GAColumnDefs ColumnDefs();
    }
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("89FB2D39-1092-4D1E-BEB0-77983B3E7E6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGATableDefs {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GATableDef Item(
            [In] int iitem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GATableDef ItemFromName(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName, 
            [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner, 
            [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
    }
    
    /// <summary>
    /// DefaultMember("_Item") together with DispId(0) on _Item makes it the default member, so
    /// late-bound callers reach it without naming it. Calls resolve by DispId, not by slot order.
    /// </summary>
    [DefaultMember("_Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1903EC58-CB9A-4D11-B2AC-0658F2DFFAEC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IGATableDefsDisp {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGATableDefDisp _Item(
            int iitem);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGATableDefDisp Item(
            int iitem);
        
        /// <summary>
        /// Unlike IGATableDefs.ItemFromName, owner and qualifier carry no Optional marker here, so
        /// C# callers must pass all three strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        IGATableDefDisp ItemFromName(
            [MarshalAs(UnmanagedType.BStr)] string btsrName, 
            [MarshalAs(UnmanagedType.BStr)] string bstrOwner, 
            [MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
    }
}
