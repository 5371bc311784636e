#pragma warning disable 1591

namespace CALLERA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FingerImageRecordClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("280CE09A-6F09-45E2-B152-025D3596DC92")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FingerImageRecordClass : IEPIBDIFFingerImageRecord, FingerImageRecord, IEPIBioInterchange
    {
        /// <summary>
        /// The view crosses as a COM interface pointer. A failing HRESULT from the native side is
        /// raised as an exception because PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFingerImageView([In] [MarshalAs(UnmanagedType.Interface)] FingerViewRecord pFacialRecord);
        
        /// <summary>
        /// The view comes back through an out parameter, so the caller need not initialise it. The
        /// index is a full int, unlike the byte and short indexes the minutiae classes use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFingerImageView([In] int index, [MarshalAs(UnmanagedType.Interface)] out FingerViewRecord ppFacialRecord);
    }
    
    /// <summary>
    /// FingerMinutiaeRecordClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7E2E6468-8D1F-4AF8-A395-45ECA3E51CAD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FingerMinutiaeRecordClass : IEPIBDIFFingerMinutiaeRecord, FingerMinutiaeRecord, IEPIBioInterchange
    {
        /// <summary>
        /// Adds one minutiae view to this record. It is read back later by a byte index through
        /// GetFingerMinutiaeView.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFingerMinutiaeView([In] [MarshalAs(UnmanagedType.Interface)] FingerMinutiaeView pFingerView);
        
        /// <summary>
        /// The index is a byte, so only positions 0 to 255 can be requested from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFingerMinutiaeView([In] byte index, [MarshalAs(UnmanagedType.Interface)] out FingerMinutiaeView ppFingerView);
    }
    
    /// <summary>
    /// FingerMinutiaeViewClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E6DAF251-D582-4BDB-9230-D6BC59D2D6BE")]
    [ComImport()]
    public class FingerMinutiaeViewClass : IEPIFingerMinutiaeView, FingerMinutiaeView
    {
        /// <summary>
        /// Takes the minutia as an interface pointer, to be read back by the byte index of
        /// GetMinutiae.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMinutiae([In] [MarshalAs(UnmanagedType.Interface)] FingerMinutiae pFingerMinuitiae);
        
        /// <summary>
        /// The minutia parameter is ref, not out, so C# requires the caller's variable to be
        /// assigned before the call. The native side may then replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMinutiae([In] byte index, [MarshalAs(UnmanagedType.Interface)] ref FingerMinutiae ppFingerMinutiae);
        
        /// <summary>
        /// Extended data is kept apart from the minutiae and read back through GetExtendedData with
        /// a short index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtendedData([In] [MarshalAs(UnmanagedType.Interface)] IEPIFingerMinutiaExtendedData pExtendedData);
        
        /// <summary>
        /// The index is a short here, so positions above 32767 cannot be asked for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetExtendedData([In] short index, [MarshalAs(UnmanagedType.Interface)] out IEPIFingerMinutiaExtendedData ppExtendedData);
    }
    
    /// <summary>
    /// GAColumnDefsClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("28023FB6-08A8-403F-93CE-810EABDC259F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GAColumnDefsClass : IGAColumnDefs, GAColumnDefs, IGAColumnDefsDisp
    {
        /// <summary>
        /// Appends a column definition to this collection. The collection is the argument that
        /// CreateTable, CreateIndex, CreatePrimaryKey and CreateForeignKey take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] GAColumnDef pColumnDef);
        
        /// <summary>
        /// Looks up an entry by its int position and returns the typed GAColumnDef interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAColumnDef Item([In] int iitem);
        
        /// <summary>
        /// Owner and qualifier are marked Optional, so callers may omit them and pass only the
        /// name. All three strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAColumnDef ItemFromName([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrQualifier);
        
        /// <summary>
        /// PreserveSig keeps the native signature as declared, so a failing HRESULT is not turned
        /// into an exception here. The return value comes straight from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAColumnDefDisp _Item(int iitem);
        
        /// <summary>
        /// Explicit implementation of the dispatch interface, reachable only through a reference
        /// cast to IGAColumnDefsDisp. It returns the dispatch interface rather than GAColumnDef.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGAColumnDefDisp IGAColumnDefsDisp.Item(int iitem);
        
        /// <summary>
        /// Reached only through IGAColumnDefsDisp. Unlike the public Add, it keeps the native
        /// signature because of PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        extern void IGAColumnDefsDisp.Add([MarshalAs(UnmanagedType.Interface)] GAColumnDef pColumnDef);
        
        /// <summary>
        /// Dispatch form of ItemFromName. Here none of the three strings is Optional, so all must
        /// be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGAColumnDefDisp IGAColumnDefsDisp.ItemFromName([MarshalAs(UnmanagedType.BStr)] string btsrName, [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
        
        /// <summary>
        /// Public, with PreserveSig, and returns the dispatch interface for a name passed as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAColumnDefDisp Test([MarshalAs(UnmanagedType.BStr)] string btsrName);
    }
    
    /// <summary>
    /// Zero is TBUnknown, so default(GADBTableType) and an unset field both read as unknown.
    /// </summary>
    public enum GADBTableType
    {
        
        TBUnknown = 0,
        
        TBTable = 1,
        
        TBView = 2,
        
        TBSystemTable = 3,
        
        TBAlias = 4,
        
        TBSynonym = 5,
        
        TBGlobalTemporary = 6,
        
        TBLocalTemporary = 7,
    }
    
    /// <summary>
    /// Zero is typeDBNone, which is also the value of default(GADBType).
    /// </summary>
    public enum GADBType
    {
        
        typeDBNone = 0,
        
        typeDBJet = 1,
        
        typeDBOdbc = 2,
    }
    
    /// <summary>
    /// GADatabaseClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1EBC8AEB-6630-46D6-B458-7544BCFF5AB4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class GADatabaseClass : IGADatabase, GADatabase
    {
        /// <summary>
        /// Only the connect string and lOptions are required. The window handle, qualifier and
        /// owner are Optional and may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] [MarshalAs(UnmanagedType.BStr)] string bstrConnect, [In] int lOptions, [In] [Optional] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrQualifier, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrOwner);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Returns a new recordset interface from the native database object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GARecordset CreateRecordSet();
        
        /// <summary>
        /// The native call's int result is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExecuteSQL([In] [MarshalAs(UnmanagedType.BStr)] string bstrSQL);
        
        /// <summary>
        /// Begin, commit and rollback are three separate native calls on this object. The caller
        /// has to pair each begin with a commit or a rollback itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackTransaction();
        
        /// <summary>
        /// The attribute value returns as a VARIANT, so the managed type is object and the caller
        /// must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ODBCAttribute([In] int lAttribute);
        
        /// <summary>
        /// The value is passed by ref as a VARIANT, so the caller needs an object variable to pass
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ODBCAttribute([In] int lAttribute, [In] [MarshalAs(UnmanagedType.Struct)] ref object pvarAttribute);
        
        /// <summary>
        /// Both VARIANT arguments are in/out and Optional, so the native side can write back into
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Test([In] int lOp, [Out] [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pvar1, [Out] [In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object pvar2);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateColumn([In] [MarshalAs(UnmanagedType.Interface)] GAColumnDef pColumnDef);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTable([In] [MarshalAs(UnmanagedType.Interface)] GAColumnDefs pColumnDefs);
        
        /// <summary>
        /// Takes the index name, the columns as a GAColumnDefs collection, and a flag for
        /// uniqueness.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateIndex([In] [MarshalAs(UnmanagedType.BStr)] string bstrIndexName, [In] [MarshalAs(UnmanagedType.Interface)] GAColumnDefs pColumnDefs, [In] bool fUnique);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTable([In] [MarshalAs(UnmanagedType.BStr)] string bstrTableName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteIndex([In] [MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrIndexName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreatePrimaryKey([In] [MarshalAs(UnmanagedType.Interface)] GAColumnDefs pPrimaryKeyColumnDefs);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAColumnDefs GetPrimaryKey([In] [MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrQualifier);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateForeignKey([In] [MarshalAs(UnmanagedType.Interface)] GAColumnDefs pKeyColumnDefs, [In] [MarshalAs(UnmanagedType.Interface)] GAColumnDefs pRefKeysColumnDefs);
        
        /// <summary>
        /// Both result collections come back through out parameters, so neither needs a value
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetForeignKeys([In] [MarshalAs(UnmanagedType.BStr)] string bstrTableName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] string bstrQualifier, [MarshalAs(UnmanagedType.Interface)] out GATableDefs ppPk, [MarshalAs(UnmanagedType.Interface)] out GATableDefs ppFk);
        
        /// <summary>
        /// Owner and qualifier may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GATableDefs TableDefs([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VTTypeToDBType([In] int vartype);
        
        /// <summary>
        /// Has the same leading parameters as Open, plus one more Optional string at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenISAM([In] [MarshalAs(UnmanagedType.BStr)] string bstrConnect, [In] int lOptions, [In] [Optional] int hwndParent, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrQualifier, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrOwner, [In] [MarshalAs(UnmanagedType.BStr)] [Optional] string bstrISAM);
        
        /// <summary>
        /// The three strings are ref BSTRs, so the values passed in can be replaced with what the
        /// native dialog returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDatabaseDialog([In] int hwndParent, [In] bool fAllowODBCOverride, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrDBConnect, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrDBQualifier, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pbstrDBOwner);
    }
    
    /// <summary>
    /// The values sit in separate bits (1, 2, 4096), so combining them with bitwise OR keeps each
    /// flag recoverable. An int parameter such as lOptions needs an explicit cast from this enum.
    /// </summary>
    public enum GADbOpenOptions
    {
        
        openDBExclusive = 1,
        
        openDBReadOnly = 2,
        
        openDBDriverText = 4096,
    }
    
    /// <summary>
    /// Values rise from 0 to 3 with severity, so numeric comparisons such as severity &gt;= sevErr
    /// order the levels.
    /// </summary>
    public enum GAErrSeverity
    {
        
        sevNull = 0,
        
        sevWarn = 1,
        
        sevErr = 2,
        
        sevSevere = 3,
    }
}
#pragma warning restore 1591
