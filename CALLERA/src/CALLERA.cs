/*
 * Declares managed bindings for COM components: six creatable ComImport classes, two enums and
 * four IUnknown-based interfaces. Every class method is extern with InternalCall and Runtime code
 * type, so it has no managed body, and the CLR forwards each call to the native object created
 * from the class's Guid. All state therefore lives in that native object, not in these
 * declarations. The image-store calls (load, save, delete) share one argument shape: an
 * IGAFieldSet key plus an int image type. The recordset calls take a SQL string and field sets.
 * The enums give names to the int values passed to GARecordsetClass.Open.
 */
namespace CALLERA
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    ///GAImageDBClass
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F6022C15-A5DF-4084-A26F-444FBE8F383F")]
    [ComImport()]
    public class GAImageDBClass : IGAImageDB, GAImageDB
    {

        // <summary>
        // IGAImageDB Methods
        // </summary>

        /// <summary>
        ///Initialize</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] GADatabase pdb, [In] int hwndParent);


        /// <summary>
        ///Close</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();


        /// <summary>
        ///LoadImage</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LoadImage([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fThumbnail, [In] int dxMin, [In] int dyMin);


        /// <summary>
        ///LoadImageFileRef</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadImageFileRef([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [MarshalAs(UnmanagedType.BStr)] out string pbstrPathname, out int plVolumeNum, [MarshalAs(UnmanagedType.BStr)] out string pbstrVolumeName);


        /// <summary>
        ///IsFileRef</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsFileRef([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);


        /// <summary>
        ///SaveImage</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveImage([In, MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);


        /// <summary>
        ///SaveImageFileRef</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveImageFileRef([In, MarshalAs(UnmanagedType.BStr)] string bstrPathname, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);


        /// <summary>
        ///SaveImageAsIs</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveImageAsIs([In, MarshalAs(UnmanagedType.IUnknown)] object punkImage, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fThumbnail);


        /// <summary>
        ///DeleteImage</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteImage([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);


        /// <summary>
        ///DeleteAllImages</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteAllImages([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey);


        /// <summary>
        ///Test</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Test([In] int lOp, [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar1, [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar2);


        /// <summary>
        ///LoadImageDate</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadImageDate([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType);

        /// <summary>DeleteImage2</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteImage2([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] int lImageType, [In] bool fDeleteFile);

        /// <summary>DeleteAllImages2</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteAllImages2([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetImageKey, [In] bool fDeleteFiles);
    }

    /// <summary>
    ///GAImageFormatSetClass
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D81AE6CF-4603-4D43-B4F2-54DE64CFAA4C")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GAImageFormatSetClass : IGAImageFormatSet, GAImageFormatSet
    {

        // <summary>
        // IGAImageFormatSet Methods
        // </summary>

        /// <summary>
        ///ItemFromFormat</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAImageFormat get_ItemFromFormat([In] int format);
    }

    /// <summary>
        ///GAImageTypeMngrClass
        ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9AFDE2A5-6F4B-44A7-9429-E7AEFF9C9F54")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GAImageTypeMngrClass : IGAImageTypeMngr, GAImageTypeMngr
    {

        // <summary>
        // IGAImageTypeMngr Methods
        // </summary>

        /// <summary>
        ///SetupUI</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetupUI([In] int hwndParent, [In, Optional] int nOptions);


        /// <summary>
        ///ItemFromKey</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAImageType get_ItemFromKey([In, MarshalAs(UnmanagedType.BStr)] string wszKey);


        /// <summary>
        ///PrepareImage</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAImage PrepareImage([In, MarshalAs(UnmanagedType.Interface)] GAImage pimageIn, [In] int lImageType, [In] bool fForDB);


        /// <summary>
        ///SaveImageTypes</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveImageTypes();


        /// <summary>
        ///LoadFromDB</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromDB([In, MarshalAs(UnmanagedType.Interface)] GADatabase pdb, [In, MarshalAs(UnmanagedType.BStr)] string bstrQualifier, [In, MarshalAs(UnmanagedType.BStr)] string bstrOwner);


        /// <summary>
        ///LoadFromConfig</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadFromConfig();


        /// <summary>
        ///AddImageType</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAImageType AddImageType();


        /// <summary>
        ///DeleteImageType</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteImageType([In, MarshalAs(UnmanagedType.BStr)] string bstrKey);


        /// <summary>
        ///SetupImageTypeUI</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetupImageTypeUI([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey);
    }

    /// <summary>
    ///GARecSetOpenOptions
    ///</summary>
    public enum GARecSetOpenOptions
    {

        /// <summary>
        /// GARecordsetClass.Open takes lOptions as a plain int, so this member must be cast to int
        /// when passed. The enum has no member for 0, so default(GARecSetOpenOptions) is a value
        /// with no name here.
        /// </summary>
        openRSReadOnly = 1,
    }

    /// <summary>
    ///GARecSetType
    ///</summary>
    public enum GARecSetType
    {

        /// <summary>
        /// Passed as the Type argument of GARecordsetClass.Open. Type is marked Optional with no
        /// default value, so a C# caller that leaves it out gets default(GARecSetType), which is
        /// this member (0).
        /// </summary>
        typeRSDefault = 0,

        /// <summary>
        /// The enum is marshalled as its underlying 32-bit int. Open therefore receives the number
        /// 1 for this member, not its name.
        /// </summary>
        typeRSForwardOnly = 1,

        /// <summary>
        /// The values run 0 to 4 in order, one per member. Inserting a member or renumbering one
        /// changes the number Open receives for every member after it.
        /// </summary>
        typeRSSnapshot = 2,

        /// <summary>
        /// Has the value 3. Anything outside 0 to 4 can still be cast to GARecSetType and passed
        /// through, because the enum type does not restrict the int.
        /// </summary>
        typeRSDynaset = 3,

        /// <summary>
        /// The last and highest value, 4. It closes the range of named types that Open can be
        /// given.
        /// </summary>
        typeRSDynamic = 4,
    }

    /// <summary>
    ///GARecordsetClass
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("ADD03120-503C-4C08-85CF-483DD460C97E")]
    [ComImport]
    public class GARecordsetClass : IGARecordset, GARecordset
    {

        // <summary>
        // IGARecordset Methods
        // </summary>

        /// <summary>
        ///Open</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] string bstrQuerySQL, [In, Optional] GARecSetType Type, [In, Optional] int lOptions, [In, MarshalAs(UnmanagedType.Interface), Optional] IGAFieldSet psetParameters);


        /// <summary>
        ///Close</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();


        /// <summary>
        ///Requery</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Requery([In, MarshalAs(UnmanagedType.Interface), Optional] IGAFieldSet psetParameters);


        /// <summary>
        ///GetData</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetData([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);


        /// <summary>
        ///GetField</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetField([In, MarshalAs(UnmanagedType.BStr)] string bstrName);


        /// <summary>
        ///AddNew</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddNew([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);

        /// <summary>
        /// AddNewMakeKey takes the same IGAFieldSet argument as AddNew, plus an int. Unlike AddNew,
        /// it returns an IGAFieldSet, marshalled back as an interface pointer. The call has no
        /// PreserveSig, so a failing HRESULT from the native side is raised as an exception instead
        /// of producing a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGAFieldSet AddNewMakeKey([In] int tblid, [In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);


        /// <summary>
        ///Update</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IGAFieldSet psetFields);


        /// <summary>
        ///Delete</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();


        /// <summary>
        ///MoveNext</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveNext();


        /// <summary>
        ///MoveFirst</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveFirst();


        /// <summary>
        ///MoveLast</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveLast();


        /// <summary>
        ///Move</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Move([In] int lOffset);


        /// <summary>
        ///ODBCAttribute</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ODBCAttribute([In] int lAttribute);

        /// <summary>
        ///ODBCAttribute</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ODBCAttribute([In] int lAttribute, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarAttribute);


        /// <summary>
        ///Test</summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Test([In] int lOp, [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar1, [In, Out, MarshalAs(UnmanagedType.Struct), Optional] ref object pvar2);
    }

    /// <summary>
    ///GATableDefClass
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DEE74288-CAC7-47F6-851F-36D0EE40A634")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GATableDefClass : IGATableDef, GATableDef, IGATableDefDisp
    {

        // <summary>
        // IGATableDef Methods
        // </summary>

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GAColumnDefs ColumnDefs();
    }

    /// <summary>
    ///GATableDefsClass
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D598BB12-6BA0-4551-A635-6E9A2F8D0422")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GATableDefsClass : IGATableDefs, GATableDefs, IGATableDefsDisp
    {

        // <summary>
        // IGATableDefs Methods
        // </summary>

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GATableDef Item([In] int iitem);


        /// <summary>
        /// bstrOwner and bstrQualifier are marked Optional with no default value. A C# caller that
        /// leaves them out therefore passes null, which is marshalled as a null BSTR. The explicit
        /// IGATableDefsDisp version below has no Optional marks, so callers going through that
        /// interface must supply all three strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GATableDef ItemFromName([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOwner, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrQualifier);

        /// <summary>
        /// PreserveSig makes the managed signature map one-to-one onto the native one. The native
        /// method's return value is the IGATableDefDisp pointer itself, and no HRESULT is checked
        /// or turned into an exception. This differs from Item above, which returns GATableDef
        /// through the usual HRESULT translation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IGATableDefDisp _Item(int iitem);

        /// <summary>
        /// An explicit implementation of IGATableDefsDisp.Item, so it can be reached only through a
        /// reference typed as IGATableDefsDisp. It returns IGATableDefDisp rather than GATableDef,
        /// and with PreserveSig a native failure shows up in the returned value rather than as an
        /// exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IGATableDefDisp IGATableDefsDisp.Item(int iitem);

        /// <summary>
        /// An explicit implementation of IGATableDefsDisp.ItemFromName, reachable only through that
        /// interface type. All three BSTR parameters are required here. A caller that wants the
        /// optional owner and qualifier must instead use the public ItemFromName on the class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IGATableDefDisp IGATableDefsDisp.ItemFromName([MarshalAs(UnmanagedType.BStr)] string btsrName, [MarshalAs(UnmanagedType.BStr)] string bstrOwner, [MarshalAs(UnmanagedType.BStr)] string bstrQualifier);
    }


    /// <summary>
    ///IEPIBDIFFaceImageData
    ///</summary>
    [Guid("7E5F05C2-BB12-4001-AC5D-44D0B8F481FD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEPIBDIFFaceImageData
    {
        /// <summary>
        /// For an InterfaceIsIUnknown ComImport interface, the order of the declarations fixes the
        /// vtable slots. AddFacialImageRecordData must stay first and GetFacialImageRecordData
        /// second, or calls would reach the wrong native entry. The record goes in as an interface
        /// pointer, and a failing HRESULT raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddFacialImageRecordData([In, MarshalAs(UnmanagedType.Interface)] FacialRecord pFacialRecord);

        /// <summary>
        /// Records are fetched by an int index. The native object writes an interface pointer into
        /// the out parameter, and the runtime wraps it in a managed wrapper. Which index ranges are
        /// accepted is decided by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFacialImageRecordData([In] int index, [MarshalAs(UnmanagedType.Interface)] out FacialRecord ppFacialRecord);
    }

    /// <summary>
    ///IEPIBDIFFingerImageRecord
    ///</summary>
    [Guid("A32A2EB8-90D2-4BA1-891D-ED22E08406E1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEPIBDIFFingerImageRecord
    {
        /// <summary>
        /// This interface follows the same add/get pair pattern as the facial interface above. Its
        /// declaration order also sets the vtable slots, so AddFingerImageView must precede
        /// GetFingerImageView. The parameter name pFacialRecord stands as written, even though it
        /// carries a FingerViewRecord.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddFingerImageView([In, MarshalAs(UnmanagedType.Interface)] FingerViewRecord pFacialRecord);

        /// <summary>
        /// The index is an int here, as in the facial interface. The FingerViewRecord comes back
        /// through the out parameter as an interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFingerImageView([In] int index, [MarshalAs(UnmanagedType.Interface)] out FingerViewRecord ppFacialRecord);
    }

    /// <summary>
    ///IEPIBDIFFingerMinutiaeRecord
    ///</summary>
    [Guid("E03C8666-2CF2-4367-9C17-D54C7042472E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEPIBDIFFingerMinutiaeRecord
    {
        /// <summary>
        /// The slot order is fixed by the declaration order, as in the other IUnknown interfaces.
        /// The FingerMinutiaeView is passed in as an interface pointer, and a failing HRESULT is
        /// thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddFingerMinutiaeView([In, MarshalAs(UnmanagedType.Interface)] FingerMinutiaeView pFingerView);

        /// <summary>
        /// The index here is a byte, unlike the int used by the facial and finger-image interfaces.
        /// Callers can therefore address only 0 to 255, and passing a larger int requires an
        /// explicit cast that discards its high bits. For example, 256 becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFingerMinutiaeView([In] byte index, [MarshalAs(UnmanagedType.Interface)] out FingerMinutiaeView ppFingerView);
    }

    /// <summary>
    ///IEPIBDIFIrisRecord
    ///</summary>
    [Guid("2A710741-B4C9-4030-9390-68317B6B1D2B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IEPIBDIFIrisRecord
    {
        /// <summary>
        /// AddIrisFeature takes an IrisFeature as an interface pointer, even though its parameter
        /// is named pFingerView. Its position before GetIrisFeature fixes the vtable slot order,
        /// the same as in the interfaces above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddIrisFeature([In, MarshalAs(UnmanagedType.Interface)] IrisFeature pFingerView);

        /// <summary>
        /// The index is a short, a signed 16-bit value covering -32768 to 32767. An int larger than
        /// that needs an explicit cast, which wraps: for example, 32768 becomes -32768. The feature
        /// is returned through the out parameter as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetIrisFeature([In] short index, [MarshalAs(UnmanagedType.Interface)] out IrisFeature ppFingerView);
    }

}
