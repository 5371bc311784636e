/*
 * Declares the managed side of a set of COM interfaces so .NET code can drive a native component.
 * The interfaces cover an EPINIST file object that adds, deletes, reads and writes typed records,
 * moves images and mnemonic-addressed data in and out of them, and verifies content. Lookup
 * interfaces lead from that file to records, fields, subfields, occurrences and transactions, and
 * the file also exposes a ridge-count container and a plugin-based enrollment tester. GA-prefixed
 * alias and column-definition collections complete the set. No state lives on the managed side:
 * each call crosses into the COM object, and because no member sets PreserveSig, a failing HRESULT
 * is raised as a .NET exception rather than returned. Every interface except IGAColumnDefDisp is
 * bound through its IUnknown vtable, so there member order is the binary contract;
 * IGAColumnDefDisp is called through IDispatch by DISPID.
 */
namespace CALLERA {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime never looks for a managed implementation; an instance is only
    /// obtained by casting a COM object, which triggers QueryInterface for the Guid below.
    /// InterfaceIsIUnknown makes each method a vtable slot after the three IUnknown slots, in
    /// declaration order, so inserting, removing or reordering any member here shifts every later
    /// call onto the wrong native function. FOleAutomation limits the signatures to automation
    /// types, which lets the standard marshaler proxy calls across apartments.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("402A9915-004B-48BF-8D29-9A76B42FC01D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTFile {
        
        /// <summary>
        /// Takes one string, converted to a BSTR for the duration of the call and freed by the
        /// marshaler afterwards; a null string arrives on the native side as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void New([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTOT);
        
        /// <summary>
        /// Reads from a path passed as a BSTR; if the native side reports failure, the call throws
        /// and the caller gets no partial result through this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// The format is sent as the enum's underlying integer. ComAliasName only records the
        /// type-library alias name and has no effect on how the value is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTFileFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTFileFormat fmt);
        
        /// <summary>
        /// The native method's hidden retval out-parameter becomes this managed int return value,
        /// because PreserveSig is off; the int is handed back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRecord([System.Runtime.InteropServices.InAttribute()] int recordType);
        
        /// <summary>
        /// The (recordType, recordIndex) pair used here is the same addressing pair taken by
        /// GetRecordOfType and by every image Set/Get method below, so code that deletes a record
        /// must keep its indices consistent with those later calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRecord([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex);
        
        /// <summary>
        /// Returns the native count for one record type as a plain int; the managed side applies no
        /// range check to recordType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRecordCountOfType([System.Runtime.InteropServices.InAttribute()] int recordType);
        
        /// <summary>
        /// MarshalAs(Interface) makes the returned pointer arrive as a typed interface wrapped in a
        /// runtime callable wrapper. The wrapper keeps a reference on the native object until it is
        /// collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTRecord GetRecordOfType([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex);
        
        /// <summary>
        /// Writes a string value addressed by a mnemonic string plus two integer indices.
        /// GetDataViaMnemonic below takes the same three addressing arguments in the same order: a
        /// value set with ("M", 0, 1, data) is read back by passing ("M", 0, 1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDataViaMnemonic([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMnemonic, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] int secondaryIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// The BSTR returned by the native side is copied into a managed string, and the marshaler
        /// frees the BSTR, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDataViaMnemonic([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMnemonic, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] int secondaryIndex);
        
        /// <summary>
        /// The source buffer is described only by an int handle and an int length, so the managed
        /// side cannot check that the length matches the buffer. Separate input and output formats
        /// plus a compression int follow, letting the native side convert while it stores the image
        /// into the record at (recordType, recordIndex).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetImageFromMem([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] int hGlobal, [System.Runtime.InteropServices.InAttribute()] int lLength, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmtInput, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.InAttribute()] int compression);
        
        /// <summary>
        /// Six out parameters return a memory handle, its byte length, the image format and the
        /// width, height and bits per pixel. Being out, they need no initial value from the caller
        /// and are all assigned when the call returns without throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetImageToMem([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex, out int phGlobal, out int plLength, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] out EPINISTImageFormat pfmt, out int pWidth, out int pHeight, out int pBpp);
        
        /// <summary>
        /// Same argument layout as SetImageFromMem, except that a BSTR path replaces the handle and
        /// length pair; the input and output formats and the compression value play the same roles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetImageFromFile([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmtInput, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.InAttribute()] int compression);
        
        /// <summary>
        /// Unlike the setters, this takes a single format, which applies to the file being written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetImageToFile([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmt);
        
        /// <summary>
        /// Accepts an already-built GAImage interface instead of raw bytes, so there is no
        /// input-format argument; only the output format and compression are given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetImage([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GAImage pImage, [System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTImageFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.InAttribute()] int compression);
        
        /// <summary>
        /// Counterpart of SetImage for the same (recordType, recordIndex) address; the returned
        /// image arrives as a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAImage GetImage([System.Runtime.InteropServices.InAttribute()] int recordType, [System.Runtime.InteropServices.InAttribute()] int recordIndex);
        
        /// <summary>
        /// One of two ways to attach verification data, here by path;
        /// AssociateVerificationInterface below takes an object instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssociateVerificationFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// Takes the verification object as an interface pointer; the native side receives the
        /// underlying COM pointer, not a managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssociateVerificationInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EPINISTVerification pVerification);
        
        /// <summary>
        /// With no MarshalAs, a bool return on a COM interface is marshaled as VARIANT_BOOL: native
        /// 0 becomes false and any nonzero value becomes true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Verify();
        
        /// <summary>
        /// Returns a message string chosen by an integer index; the BSTR is copied to managed
        /// memory and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetError([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes a single index rather than the (recordType, recordIndex) pair that GetRecordOfType
        /// uses, so the two methods address records differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTRecord GetRecord([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes a handle and a byte count as two 32-bit ints, the same shape WriteToMem produces
        /// through its out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadFromMem([System.Runtime.InteropServices.InAttribute()] int hFile, [System.Runtime.InteropServices.InAttribute()] int cbFile);
        
        /// <summary>
        /// The handle and length come back as out ints, so they can be passed in that form to
        /// ReadFromMem. The format is taken first here, whereas WriteToFile takes its path first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToMem([System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPINISTFileFormat")] [System.Runtime.InteropServices.InAttribute()] EPINISTFileFormat fmt, out int phFile, out int pcbFile);
    }
    
    /// <summary>
    /// A single-method IUnknown interface: GetField occupies the first slot after IUnknown, which
    /// is the only slot the runtime will call through this declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F01B1CC2-64E6-42F7-A414-F352DE4B6493")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTRecord {
        
        /// <summary>
        /// Index-based lookup returning a field as a typed interface wrapper; together with
        /// GetRecordOfType and GetRecord it forms the chain file, then record, then field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTField GetField([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// Has the same shape as the other list interfaces below: one vtable method that maps an int
    /// index to an interface wrapper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("18F3B55E-9895-4AE9-86FA-21CECBE52B6C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTRecordOccurrencesList {
        
        /// <summary>
        /// The returned occurrence is wrapped as a runtime callable wrapper, and the managed side
        /// does not bounds-check the index before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTRecordOccurrence GetRecordOccurrence([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// Lookup from a subfield to its items by integer position, following the same single-method
    /// pattern as IEPINISTRecord.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("25F785B0-5057-4437-89FD-8331B15980A2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTSubfield {
        
        /// <summary>
        /// Returns an item wrapper; a failing HRESULT from the native side throws instead of
        /// returning null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTItem GetItem([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// One-slot lookup of transaction categories by position, with the same marshaling as the other
    /// list interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ACD9AEF2-25C9-4117-A0B1-81F65F56B289")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTTransactionCategoryList {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTTransactionCategory GetTransactionCategory([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// One-slot lookup of transactions by position; the returned interface is typed through
    /// MarshalAs(Interface).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ED009F5F-0D6A-413F-A001-D3290D7CD2A1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTTransactionList {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EPINISTTransaction GetTransaction([System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// Exposes only a path-based loader; the path is passed as a BSTR, and failure raises an
    /// exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2C6F585B-61A4-449A-B10D-437EB54AEDE4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPINISTVerification {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
    }
    
    /// <summary>
    /// Its parameters are C# byte, an unsigned 8-bit value, so each index and count is limited to
    /// 0–255; an int such as 300 must be cast, and unchecked it wraps to 44 before the call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2D26DF2F-3A8E-4905-A17D-07BAF8DF90B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIRidgeCountData {
        
        /// <summary>
        /// Stores a triple of two indices and a count, each one byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRidgeCountData([System.Runtime.InteropServices.InAttribute()] byte index1, [System.Runtime.InteropServices.InAttribute()] byte index2, [System.Runtime.InteropServices.InAttribute()] byte Count);
        
        /// <summary>
        /// Reads back, at one byte-sized position, the same triple that AddRidgeCountData stores;
        /// the three out bytes correspond in order to index1, index2 and Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRidgeCountData([System.Runtime.InteropServices.InAttribute()] byte index, out byte pIndex1, out byte pIndex2, out byte pCount);
    }
    
    /// <summary>
    /// Plugin-driven enrollment testing. License data and settings can each be supplied in two
    /// ways: loaded by plugin name, or set from an IGAFieldSet. Start, TestEnroll/TestEnrollMulti
    /// and Unload complete the member list, and vtable order here also follows declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D4A055A7-EFC2-4DE6-8696-6C812A7EDAB7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPITestEnroll {
        
        /// <summary>
        /// Takes the plugin library name as a BSTR; the managed side does no checking on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadBioPlugin([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPluginDLL);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadLicenseInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlugInName);
        
        /// <summary>
        /// The IGAFieldSet alternative to LoadLicenseInfo, passing a live interface pointer instead
        /// of a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLicenseInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetSettings);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlugInName);
        
        /// <summary>
        /// The IGAFieldSet alternative to LoadSettings; the set is passed by COM reference, so the
        /// native side sees the caller's object and not a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetSettings);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartBioPlugin();
        
        /// <summary>
        /// Tests a single GAImage. nBiotype and nPurpose are plain ints that pass through
        /// unchanged, and psetFeatures is another COM reference. The bool result is marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TestEnroll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GAImage pImage, [System.Runtime.InteropServices.InAttribute()] int nBiotype, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFeatures, [System.Runtime.InteropServices.InAttribute()] int nPurpose);
        
        /// <summary>
        /// Same argument layout as TestEnroll, except that the first argument is an IGAFieldSet of
        /// images instead of one GAImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TestEnrollMulti([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetImages, [System.Runtime.InteropServices.InAttribute()] int nBiotype, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFeatures, [System.Runtime.InteropServices.InAttribute()] int nPurpose);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnloadBioPlugin();
    }
    
    /// <summary>
    /// A collection of GAAlias objects that can be read by position, alias or table/field name and
    /// changed by add, remove, remove-all, save and convert. Its DispId values run upward by one
    /// per member in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("77E5F030-E42E-4C62-A3F6-3F9F07B5F234")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAAliases {
        
        /// <summary>
        /// Read-only count taken from the native collection on each access; the managed side does
        /// not cache it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the enumerator object as an untyped IUnknown wrapped in object. IGAAliases does
        /// not declare GetEnumerator, so foreach over it does not compile, and callers iterate with
        /// Count and Item instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        object _NewEnum {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Positional lookup by iitem; whether positions start at 0 or 1 is decided by the native
        /// side, because nothing here adjusts the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAAlias Item([System.Runtime.InteropServices.InAttribute()] int iitem);
        
        /// <summary>
        /// Lookup keyed by alias string; RemoveAlias below uses the same key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAAlias ItemFromAlias([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAlias);
        
        /// <summary>
        /// Lookup keyed by a table name and field name pair, the same pair the IsFieldVisible
        /// indexer takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAAlias ItemFromFieldName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTableName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFieldName);
        
        /// <summary>
        /// Passes the alias object by COM reference, so the collection holds the caller's object
        /// rather than a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GAAlias palias);
        
        /// <summary>
        /// Removes by the same iitem position that Item reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int iitem);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAlias([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAlias);
        
        /// <summary>
        /// Empties the native collection; SaveAll is a separate call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveAll();
        
        /// <summary>
        /// Takes an IGAFieldSet by reference; the native side can act on the caller's field set
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConvertAliases([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAFieldSet psetFields);
        
        /// <summary>
        /// IndexerName compiles this indexer as a property named IsFieldVisible, so C# callers
        /// write aliases[table, field] while other languages see IsFieldVisible. Its DispId,
        /// 1610678283, is Count's 1610678272 plus 11, matching its place as the twelfth member.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("IsFieldVisible")]
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        bool this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTableName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFieldName] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Read-only column metadata: Name, index, Type and Length, each with only a getter, so the
    /// managed side cannot change a column through this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9816D2FC-2C03-498D-AFE1-50B611008BED")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAColumn {
        
        /// <summary>
        /// The getter returns a BSTR that the marshaler copies into a managed string and then
        /// frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Named index in lowercase; it is read-only, and its value is whatever the native column
        /// reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        int index {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        int Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        int Length {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// InterfaceIsIDispatch routes every access through IDispatch::Invoke using the DispId numbers,
    /// not vtable position, so these numbers must match the server's, while member order does not
    /// matter. They are 1, 2, 3, 4, 5, 7, 8 and 12, with gaps that must be kept.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C36D1B4A-A6C8-46AC-870E-E1F138E047F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("_Name")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGAColumnDefDisp {
        
        /// <summary>
        /// Getter and setter share DispId 1, and Invoke tells them apart by the property-get or
        /// property-put flag, so both must carry the same number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Qualifier {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Owner {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            set;
        }
        
        /// <summary>
        /// DispId 3 for both accessors; a string set here travels inside a VARIANT as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string TableName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }
        
        /// <summary>
        /// Name uses DispId 4; IGAColumn exposes a read-only Name, whereas this dispatch version
        /// can also be set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }
        
        /// <summary>
        /// DispId 5 is followed by Length at 7; no member here uses 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Length {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }
        
        /// <summary>
        /// Through IDispatch a bool travels as VARIANT_BOOL inside a VARIANT: false is 0 and true
        /// is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool Nullable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            set;
        }
        
        /// <summary>
        /// DispId 12, the highest in this interface; the numbers 9 to 11 are unused here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string Description {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            set;
        }
    }
    
    /// <summary>
    /// An IUnknown-bound column-definition collection with Add, Item and ItemFromName, in that
    /// vtable order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F0FDEBC6-6FD2-43A6-8DA3-35960D30AA4B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGAColumnDefs {
        
        /// <summary>
        /// Passes the GAColumnDef by COM reference, so the collection holds the caller's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GAColumnDef pColumnDef);
        
        /// <summary>
        /// Positional lookup that returns a typed GAColumnDef wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAColumnDef Item([System.Runtime.InteropServices.InAttribute()] int iitem);
        
        /// <summary>
        /// bstrOwner and bstrQualifier carry OptionalAttribute, so callers that honour it can leave
        /// them out. Together with bstrName, they mirror the Name, Owner and Qualifier properties
        /// of IGAColumnDefDisp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GAColumnDef ItemFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOwner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifier);
    }
}
