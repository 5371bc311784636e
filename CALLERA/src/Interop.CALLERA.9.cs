/*
 * Declares COM-imported classes and enums through which managed code calls native components: one
 * class exposes file, record, image and verification operations for EPINIST data, several small
 * classes return child objects by int index, and EPIPIVideoForWindowsClass drives a capture
 * device. None of the methods has a managed body. Each is an extern InternalCall that the runtime
 * forwards to the COM object created from the class's Guid, marshaling strings as BSTRs and
 * interface arguments as COM pointers. Enum values cross the boundary as plain integers, so their
 * numbers must match what the COM side expects. Any call order or shared state belongs to the
 * native objects, not to these declarations.
 */
namespace CALLERA {
    /// <summary>
    /// ComImport with FCanCreate lets managed code write new EPINISTFileClass(); the runtime then
    /// creates the COM object whose class ID is the Guid below and wraps it.
    /// ClassInterfaceType.None means no extra class interface is generated, so the members are
    /// reached through IEPINISTFile and EPINISTFile.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("DB1CC1A2-542A-478D-BCBB-4CE19476F825")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPINISTFileClass : IEPINISTFile, EPINISTFile {

        /// <summary>
        /// The managed string is copied into a BSTR for the duration of the call, and a null string
        /// reaches the COM side as a null BSTR. As with every extern in this namespace, a failing
        /// HRESULT from the native method is raised as an exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void New([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTOT);

        /// <summary>
        /// Takes only a path. ReadFromMem is the in-memory counterpart and takes an int handle and
        /// byte count instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);

        /// <summary>
        /// fmt travels as the integer value of EPINISTFileFormat, so fileFormatBinary is sent as 0
        /// and fileFormatXML as 1. An arbitrary int cast to the enum is passed through unchanged,
        /// because the managed side does not check it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTFileFormat")] EPINISTFileFormat fmt);

        /// <summary>
        /// Takes a record type and returns whatever int the COM object reports. The meaning of that
        /// value is set by the native implementation, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int AddRecord([System.Runtime.InteropServices.In()] int recordType);

        /// <summary>
        /// Records are addressed here by the pair (recordType, recordIndex), the same pair that
        /// GetRecordOfType and the image methods take. GetRecord, by contrast, takes a single
        /// index, and how each numbering maps to records is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRecord([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex);

        /// <summary>
        /// Takes only a record type and no index, so it reports one int for the whole type rather
        /// than for a single record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetRecordCountOfType([System.Runtime.InteropServices.In()] int recordType);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// EPINISTRecord. A null pointer from the COM side comes back as null, so check the result
        /// before calling GetField on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTRecord GetRecordOfType([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex);

        /// <summary>
        /// Addresses data by a mnemonic string plus two int indices rather than by record type, and
        /// sends bstrData as a BSTR. GetDataViaMnemonic takes the same first three arguments in the
        /// same order, so keep both signatures aligned when changing callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDataViaMnemonic([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMnemonic, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In()] int secondaryIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);

        /// <summary>
        /// The BSTR returned by the COM object is converted into a managed string, and the
        /// marshaler releases the native BSTR afterwards. A null BSTR becomes null, not an empty
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataViaMnemonic([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMnemonic, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In()] int secondaryIndex);

        /// <summary>
        /// The image bytes are passed as an int handle plus an int lLength, not as a managed array,
        /// so the caller must supply a block the COM side can read. fmtInput describes those bytes,
        /// fmtOutput is passed as a separate value, and compression goes through as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetImageFromMem([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In()] int hGlobal, [System.Runtime.InteropServices.In()] int lLength, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmtInput, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.In()] int compression);

        /// <summary>
        /// Every result comes back through out parameters: a handle and length for the bytes, the
        /// format, and the width, height and pBpp values. Managed code receives only these
        /// integers, so reading the bytes means working with the handle outside this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetImageToMem([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex, out int phGlobal, out int plLength, [System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] out EPINISTImageFormat pfmt, out int pWidth, out int pHeight, out int pBpp);

        /// <summary>
        /// Same argument layout as SetImageFromMem, with the handle and length replaced by a path
        /// string. Callers can switch between the two by changing only the source arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetImageFromFile([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmtInput, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.In()] int compression);

        /// <summary>
        /// Unlike GetImageToMem, the caller chooses the format here through fmt and receives no
        /// dimensions back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetImageToFile([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmt);

        /// <summary>
        /// Passes a GAImage reference, for which the runtime hands the COM object an interface
        /// pointer. That is the wrapped native pointer if the reference is a COM wrapper, or a COM
        /// callable wrapper if it is a managed object. Unlike the Mem and File variants, there is
        /// no input format argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetImage([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GAImage pImage, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTImageFormat")] EPINISTImageFormat fmtOutput, [System.Runtime.InteropServices.In()] int compression);

        /// <summary>
        /// Returns the same GAImage interface type that SetImage accepts as pImage. A null pointer
        /// from the COM side comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GAImage GetImage([System.Runtime.InteropServices.In()] int recordType, [System.Runtime.InteropServices.In()] int recordIndex);

        /// <summary>
        /// Attaches verification data by path. AssociateVerificationInterface takes an
        /// EPINISTVerification object instead, such as an EPINISTVerificationClass instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AssociateVerificationFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);

        /// <summary>
        /// The managed reference is marshaled as an interface pointer. If it wraps a COM object
        /// created through EPINISTVerificationClass, that native object itself is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AssociateVerificationInterface([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EPINISTVerification pVerification);

        /// <summary>
        /// Takes no arguments and returns only a bool. Any messages are fetched separately, one at
        /// a time, through GetError(index).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Verify();

        /// <summary>
        /// Takes an int index and returns a BSTR converted to a managed string. The valid index
        /// range is defined by the COM object, and an out-of-range index surfaces as whatever
        /// HRESULT the native side reports, raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetError([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Single-index access, separate from GetRecordOfType's (recordType, recordIndex) pair, yet
        /// returning the same EPINISTRecord interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTRecord GetRecord([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// hFile and cbFile are plain ints passed by value. Only the handle and byte count are
        /// marshaled, not the bytes they refer to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadFromMem([System.Runtime.InteropServices.In()] int hFile, [System.Runtime.InteropServices.In()] int cbFile);

        /// <summary>
        /// Mirrors ReadFromMem: the handle and byte count come back through phFile and pcbFile in
        /// the same int shape that ReadFromMem accepts, and fmt selects binary or XML as in
        /// WriteToFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToMem([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("CALLERA.EPINISTFileFormat")] EPINISTFileFormat fmt, out int phFile, out int pcbFile);
    }
    /// <summary>
    /// Values are explicit because they are sent to the COM side as integers, so renumbering them
    /// changes what WriteToFile and WriteToMem request. default(EPINISTFileFormat) is
    /// fileFormatBinary, the 0 value.
    /// </summary>
    public enum EPINISTFileFormat {
        fileFormatBinary = 0,
        fileFormatXML = 1,
    }
    /// <summary>
    /// Numbered 0 to 6 with no gaps and sent as an integer in every image method.
    /// default(EPINISTImageFormat), for example an unassigned field, is imageFormatRAW, and a new
    /// member only works if the COM side accepts its number.
    /// </summary>
    public enum EPINISTImageFormat {
        imageFormatRAW = 0,
        imageFormatBMP = 1,
        imageFormatJPG = 2,
        imageFormatWSQ = 3,
        imageFormatJP2 = 4,
        imageFormatFX4 = 5,
        imageFormatCBEFF = 6,
    }

    /// <summary>
    /// Creatable COM class for a record. Its one declared method, GetField, goes from a record to a
    /// field by int index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("BB7D28B3-1FDD-4CAD-A8E4-124F50402547")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPINISTRecordClass : IEPINISTRecord, EPINISTRecord {

        /// <summary>
        /// The index is passed by value as an int, and a null interface pointer from the COM side
        /// returns as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTField GetField([System.Runtime.InteropServices.In()] int index);
    }

    /// <summary>
    /// The list-style classes here share one pattern: a creatable COM class whose only declared
    /// member returns a child interface by int index, so items are fetched one call at a time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("9D3BF158-5711-4CF5-8320-05D14E0A217D")]
    public class EPINISTRecordOccurrencesListClass : IEPINISTRecordOccurrencesList, EPINISTRecordOccurrencesList {

        /// <summary>
        /// Returns an EPINISTRecordOccurrence wrapper for the given index, or null if the COM side
        /// returns a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTRecordOccurrence GetRecordOccurrence([System.Runtime.InteropServices.In()] int index);
    }

    /// <summary>
    /// Same index pattern one level down: the only declared member returns an EPINISTItem for an
    /// int index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("1CB13653-BA77-40C3-8DA3-113E42C51796")]
    public class EPINISTSubfieldClass : IEPINISTSubfield, EPINISTSubfield {

        /// <summary>
        /// The returned pointer is wrapped as EPINISTItem, and the range of valid indices is set by
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTItem GetItem([System.Runtime.InteropServices.In()] int index);
    }

    /// <summary>
    /// Creatable list class that returns EPINISTTransactionCategory objects by int index, following
    /// the same one-method pattern as the other list classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("FED62E20-66A6-40F2-A785-2166167BA68D")]
    public class EPINISTTransactionCategoryListClass : IEPINISTTransactionCategoryList, EPINISTTransactionCategoryList {

        /// <summary>
        /// A failing HRESULT, for example for an index the COM object rejects, is raised as an
        /// exception rather than returned as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTTransactionCategory GetTransactionCategory([System.Runtime.InteropServices.In()] int index);
    }

    /// <summary>
    /// Creatable list class that returns EPINISTTransaction objects by int index.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A44ECADC-7587-4A1B-AB1A-1DB86FC21B04")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EPINISTTransactionListClass : IEPINISTTransactionList, EPINISTTransactionList {

        /// <summary>
        /// The result is a runtime callable wrapper typed as EPINISTTransaction, so members of that
        /// interface can be called on it directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern EPINISTTransaction GetTransaction([System.Runtime.InteropServices.In()] int index);
    }

    /// <summary>
    /// Creatable verification object. It implements EPINISTVerification, the parameter type of
    /// EPINISTFileClass.AssociateVerificationInterface, so an instance can be passed there.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("78C3185B-50BC-41F1-9456-E00C4E03B04B")]
    public class EPINISTVerificationClass : IEPINISTVerification, EPINISTVerification {

        /// <summary>
        /// The path string is copied into a BSTR for the call, and only the path is sent, with no
        /// format argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
    }

    /// <summary>
    /// Capture driver class implementing IEPICaptureDriver. Most methods take an int lDeviceInfo,
    /// while ConfigureUI names the device with a string and get_About takes an EPICapAbout value
    /// instead.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E75EC3BD-75B4-4F2D-9AED-9F3AAF24F854")]
    public class EPIPIVideoForWindowsClass : IEPICaptureDriver, EPIPIVideoForWindows {

        /// <summary>
        /// Takes a device name, a window handle carried as an int, and an IEPICaptureCallback. If
        /// the callback is a managed object, the runtime wraps it in a COM callable wrapper so
        /// native code can call back into it. The int result has the same type as the lDeviceInfo
        /// argument the other device methods take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int InitDevice([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDeviceName, [System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEPICaptureCallback pCallback);

        /// <summary>
        /// Takes only lDeviceInfo. Nothing in these declarations prevents later calls with the same
        /// value, so callers have to track which values are still open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDevice([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// Identifies the device by bstrDeviceName rather than lDeviceInfo. lConfigOptions is a raw
        /// int and UserLevel an EPICapUserLevel value, both passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureUI([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDeviceName, [System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.In()] int lConfigOptions, [System.Runtime.InteropServices.In()] EPICapUserLevel UserLevel);

        /// <summary>
        /// Takes the parent window as an int handle, a caption string and an fCropImage bool, in
        /// addition to lDeviceInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CaptureUI([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int hwndParent, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, [System.Runtime.InteropServices.In()] bool fCropImage);

        /// <summary>
        /// The edges are given in the order left, top, right, bottom, the same order in which
        /// GetCropRect returns them. CropBoxOption is an EPICapCropBox value sent as an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCropRect([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int lLeft, [System.Runtime.InteropServices.In()] int lTop, [System.Runtime.InteropServices.In()] int lRight, [System.Runtime.InteropServices.In()] int lBottom, [System.Runtime.InteropServices.In()] EPICapCropBox CropBoxOption);

        /// <summary>
        /// All four edges come back through out ints, in the order SetCropRect takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCropRect([System.Runtime.InteropServices.In()] int lDeviceInfo, out int plLeft, out int plTop, out int plRight, out int plBottom);

        /// <summary>
        /// Width and height are passed as two ints, with AspectCropWin as an EPICapAspectRatio
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAspectRatio([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int lWidth, [System.Runtime.InteropServices.In()] int lHeight, [System.Runtime.InteropServices.In()] EPICapAspectRatio AspectCropWin);

        /// <summary>
        /// Show and Hide form a pair that takes only lDeviceInfo and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([System.Runtime.InteropServices.In()] int lDeviceInfo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// Freeze and Unfreeze form a similar pair. LiveVideo below takes an explicit bool instead
        /// of having a separate method per state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Freeze([System.Runtime.InteropServices.In()] int lDeviceInfo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unfreeze([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// fLiveVideo is a bool, so one method covers both states.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LiveVideo([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] bool fLiveVideo);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// Takes only lDeviceInfo and returns nothing. Results are fetched afterwards by index
        /// through GetImage, GetDIB or GetJPEG.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Capture([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// Marshaled as IUnknown, so the result arrives as a plain object. Casting it to a COM
        /// interface makes the runtime call QueryInterface, and the cast throws
        /// InvalidCastException if that interface is not supported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetImage([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Takes the same (lDeviceInfo, index) pair as GetImage, but returns a plain int instead of
        /// an object wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetDIB([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Same arguments as GetDIB and likewise returns a plain int, so no object or data is
        /// marshaled back, only the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetJPEG([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Pan, tilt, zoom and focus each have one method per direction, so nAmount carries only
        /// the amount and the direction comes from which method is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanLeft([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraPanRight([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltUp([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraTiltDown([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomIn([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraZoomOut([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusIn([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraFocusOut([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        /// <summary>
        /// fOn is a bool, so one method switches both ways.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraFloodlights([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] bool fOn);

        /// <summary>
        /// Brightness, contrast, hue and saturation each have a single method rather than a pair,
        /// so any direction has to be expressed through the value of nAmount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustBrightness([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustContrast([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustHue([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraAdjustSaturation([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] int nAmount);

        /// <summary>
        /// Like CameraFloodlights and CameraUseFlash, this takes a bool rather than an amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCameraAutoFocus([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] bool fAutoFocus);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CameraUseFlash([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] bool fUseFlash);

        /// <summary>
        /// SpecialName marks this as the getter of a COM property. Because the getter takes
        /// arguments, C# code calls it as a method. plCaptureModes is the EPIDriverCapabilities
        /// value being asked about, and the answer comes back as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_IsDriverCapable([System.Runtime.InteropServices.In()] int lDeviceInfo, [System.Runtime.InteropServices.In()] EPIDriverCapabilities plCaptureModes);

        /// <summary>
        /// Another parameterized property getter, called as a method; it returns a plain int for
        /// the given lDeviceInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_CanReturnImageFormats([System.Runtime.InteropServices.In()] int lDeviceInfo);

        /// <summary>
        /// Property getter that takes an EPICapAbout value instead of lDeviceInfo and returns a
        /// BSTR converted to a managed string, with a null BSTR becoming null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_About([System.Runtime.InteropServices.In()] EPICapAbout AboutWhat);
    }
    /// <summary>
    /// The nonzero values 1, 2 and 4 each use a separate bit, and 3 is skipped, so options can be
    /// combined by bitwise OR. For example, optEPIPostCaptCropDlg | optEPIPostCaptEnhanceDlg gives
    /// 5. Since the enum has no Flags attribute, ToString on such a combination prints the number
    /// rather than member names.
    /// </summary>
    public enum EPIPostCaptureOp {
        optEPIPostCaptNone = 0,
        optEPIPostCaptCropDlg = 1,
        optEPIPostCaptEnhanceDlgWithCrop = 2,
        optEPIPostCaptEnhanceDlg = 4,
    }
}
