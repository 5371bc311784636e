/*
 * Declares managed views of COM interfaces from the CALLERA type library, so .NET code can call
 * into native objects that expose finger minutiae, fingerprint image, card-code and iris members.
 * Each interface carries ComImport and a fixed GUID, so casting a runtime-callable wrapper to one
 * of them does a QueryInterface for that GUID and throws InvalidCastException if the object does
 * not answer it. Every member is InternalCall with no managed body. All but one interface bind by
 * vtable slot in declaration order, while IEPIGenCardCodeDisp binds late through IDispatch by
 * DispId. No state is held on the managed side: every property access or method call goes straight
 * to the native object.
 */
[assembly: global::System.Runtime.InteropServices.ImportedFromTypeLibAttribute("CALLERA")]

namespace CALLERA {
    /// <summary>
    /// Vtable-bound interface: the runtime maps its four methods to consecutive slots after the
    /// three IUnknown slots, in the order written, so reordering, inserting or removing a member
    /// here calls the wrong native function. None of its methods uses PreserveSig, so a failing
    /// HRESULT from the native side is thrown as a COMException instead of being returned.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FDBA2D40-4E64-4D50-8159-023FA8842DD3")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIFingerMinutiaeView {
        
        /// <summary>
        /// The minutia object is passed as a COM interface pointer (MarshalAs Interface), so the
        /// argument must be a COM-backed FingerMinutiae instance that the marshaller can turn into
        /// an interface pointer for the native call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddMinutiae([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.FingerMinutiae pFingerMinuitiae);
        
        /// <summary>
        /// The index is a byte, so only 0 through 255 can be asked for, and a larger count cannot
        /// be reached through this call. The result comes back through a ref parameter, so the
        /// caller's variable is sent in and may be replaced by the native side; start it as null if
        /// no object is meant to be passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetMinutiae([global::System.Runtime.InteropServices.InAttribute()] System.Byte index, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::CALLERA.FingerMinutiae ppFingerMinutiae);
        
        /// <summary>
        /// Extended data goes in as an interface pointer, matching GetExtendedData below, which
        /// returns the same interface type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddExtendedData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IEPIFingerMinutiaExtendedData pExtendedData);
        
        /// <summary>
        /// Unlike GetMinutiae, the index here is a signed 16-bit value (-32768 to 32767) and the
        /// result is a pure out parameter, so nothing is passed in. The two getters are not
        /// interchangeable in signature even though they look alike.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtendedData([global::System.Runtime.InteropServices.InAttribute()] System.Int16 index, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IEPIFingerMinutiaExtendedData ppExtendedData);
    }
    
    /// <summary>
    /// InterfaceIsIUnknown binds through the IUnknown vtable only, and FOleAutomation marks the
    /// interface as OLE Automation compatible.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("4A3B863F-A3B8-44FE-BFFF-D76744823AAD")]
    public interface IEPIFingerStatus {
        
        /// <summary>
        /// For a vtable-bound interface the DispId is not what picks the slot: the get and set
        /// accessors each take a slot of their own, getter first, in the order written. The ids
        /// rise by two from one property to the next.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        global::CALLERA.EPIFinger Finger {
            // Getter: the native call returns the value through an out slot, and the runtime hands
            // that back as the property value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter: the value is passed in only (InAttribute), and a failing HRESULT is thrown.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Status is a plain int with no alias or enum type, so any range or meaning of its values
        /// is kept by the native object, not here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        int Status {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Vtable-bound, like the others marked InterfaceIsIUnknown: five properties take ten slots, a
    /// getter and a setter each in declared order, followed by GetBoundingRect and SetBoundingRect.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("392603C1-0961-409F-B144-A87BCE764049")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEPIFingerSubImageInfo {
        
        /// <summary>
        /// Same DispId as Finger in IEPIFingerStatus; ids are scoped to their own interface, so the
        /// match means nothing across interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        global::CALLERA.EPIFinger Finger {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Lower-case name kept as the type library gives it; the name of a vtable-bound member
        /// does not affect binding, only its position does.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        int quality {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComAliasName records that the type library declares this value through the alias
        /// CALLERA.EPIFingerPattern. The managed type is the same EPIFingerPattern, so values pass
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPIFingerPattern")]
        global::CALLERA.EPIFingerPattern Pattern {
            // The alias attribute is repeated on the getter's return value so that the return, as
            // well as the property, carries the type-library alias.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPIFingerPattern")]
            get;
            // The setter repeats the alias on its parameter for the same reason.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.ComAliasNameAttribute("CALLERA.EPIFingerPattern")]
            set;
        }
        
        /// <summary>
        /// Stored as a double, unlike the int quality above; no range is enforced on the managed
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        double PatternConfidence {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// NumMinutiae is a settable int, and nothing in this interface ties it to any other count,
        /// so keeping it consistent is up to the caller and the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        int NumMinutiae {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The rectangle comes back as four separate out ints in the order left, top, right,
        /// bottom. No Rectangle struct is marshalled, so callers build one themselves from the four
        /// values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBoundingRect(out int pxLeft, out int pyTop, out int pxRight, out int pyBottom);
        
        /// <summary>
        /// Takes the same four edges in the same order as GetBoundingRect, so a value read there
        /// can be passed straight back; swapping right and left changes the rectangle sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBoundingRect([global::System.Runtime.InteropServices.InAttribute()] int xLeft, [global::System.Runtime.InteropServices.InAttribute()] int yTop, [global::System.Runtime.InteropServices.InAttribute()] int xRight, [global::System.Runtime.InteropServices.InAttribute()] int yBottom);
    }
    
    /// <summary>
    /// The largest vtable-bound interface here, with fifteen methods in fixed slot order. Several
    /// of them take an image index (iFingerImage or iSlapImage) as a plain int, with no bound
    /// checked on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("F8F2E4E1-BAFB-4ECE-AF5B-9049EF340817")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IEPIFingerprint {
        
        /// <summary>
        /// Resolution goes in as a 32-bit int; the declaration adds no validation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitSequence([global::System.Runtime.InteropServices.InAttribute()] int lResolution);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can only surface as a COMException
        /// thrown from the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseSequence();
        
        /// <summary>
        /// Both finger and status are untyped ints here, while IEPIFingerStatus uses the EPIFinger
        /// type for a finger. A caller holding an EPIFinger value must convert it before calling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFingerMissing([global::System.Runtime.InteropServices.InAttribute()] int iFinger, [global::System.Runtime.InteropServices.InAttribute()] int nStatus);
        
        /// <summary>
        /// The image is passed as a bare IUnknown (object), so any COM-visible object is accepted
        /// at compile time and only the native side can reject it. The two flags are bools, which
        /// COM interop marshals by default as VARIANT_BOOL (-1 for true, 0 for false).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFingerprintImage([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkImage, [global::System.Runtime.InteropServices.InAttribute()] bool fCheckQuality, [global::System.Runtime.InteropServices.InAttribute()] bool fCheckSequence);
        
        /// <summary>
        /// A parameterized property getter declared as an ordinary method with SpecialName, because
        /// C# cannot declare a named property that takes an argument; callers invoke
        /// get_FingerSequenceCheck(finger) directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_FingerSequenceCheck([global::System.Runtime.InteropServices.InAttribute()] int iFinger);
        
        /// <summary>
        /// Returns the pattern as an int in plType, not as EPIFingerPattern as in
        /// IEPIFingerSubImageInfo.Pattern, along with a confidence double, both through out
        /// parameters in one call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetImageFingerPattern([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage, out int plType, out double pdConfidence);
        
        /// <summary>
        /// Another argument-taking property getter exposed as a SpecialName method; the count is
        /// returned per image index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_FingerMinutiaeCount([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage);
        
        /// <summary>
        /// The return is marshalled as a bare IUnknown, so the caller gets an object and must cast
        /// it to a known COM interface before using it; a wrong cast throws InvalidCastException at
        /// that point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetQualityImage([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage, [global::System.Runtime.InteropServices.InAttribute()] int dx, [global::System.Runtime.InteropServices.InAttribute()] int dy);
        
        /// <summary>
        /// Hand image in as IUnknown, results out as an IGAFieldSet interface. The argument order
        /// is image, slap index, resolution, output width, output height.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::CALLERA.IGAFieldSet GetFingersFromHand([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkHandImage, [global::System.Runtime.InteropServices.InAttribute()] int iSlapImage, [global::System.Runtime.InteropServices.InAttribute()] int nResolution, [global::System.Runtime.InteropServices.InAttribute()] int dxOut, [global::System.Runtime.InteropServices.InAttribute()] int dyOut);
        
        /// <summary>
        /// Returns a GAImage through an interface pointer; dxOut and dyOut are the two output-size
        /// arguments passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::CALLERA.GAImage ExtractFourFingerImage([global::System.Runtime.InteropServices.InAttribute()] int iSlapImage, [global::System.Runtime.InteropServices.InAttribute()] int dxOut, [global::System.Runtime.InteropServices.InAttribute()] int dyOut);
        
        /// <summary>
        /// Same shape as ExtractFourFingerImage but keyed by a single-finger image index instead of
        /// a slap index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::CALLERA.GAImage ExtractFingerprintImage([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage, [global::System.Runtime.InteropServices.InAttribute()] int dxOut, [global::System.Runtime.InteropServices.InAttribute()] int dyOut);
        
        /// <summary>
        /// Differs from GetFingersFromHand by an extra IUnknown argument placed after nResolution
        /// and before dxOut. Switching a call site between the two methods therefore shifts the
        /// output-size arguments one position to the right; passing them positionally without the
        /// new argument will not compile, since the counts differ.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::CALLERA.IGAFieldSet GetFingersFromHand2([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkHandImage, [global::System.Runtime.InteropServices.InAttribute()] int iSlapImage, [global::System.Runtime.InteropServices.InAttribute()] int nResolution, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkMissingFingers, [global::System.Runtime.InteropServices.InAttribute()] int dxOut, [global::System.Runtime.InteropServices.InAttribute()] int dyOut);
        
        /// <summary>
        /// Like GetBoundingRect, the rectangle edges come back as four out ints in left, top,
        /// right, bottom order, here keyed by an image index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFingerCropRect([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage, out int pxLeft, out int pyTop, out int pxRight, out int pyBottom);
        
        /// <summary>
        /// A third argument-taking getter in SpecialName form; the quality comes back as an int for
        /// the given image index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_ImageNFISQuality([global::System.Runtime.InteropServices.InAttribute()] int iFingerImage);
        
        /// <summary>
        /// One call fills five out ints: a count and four quality values. The signature has room
        /// for exactly four qualities, so the count is read together with them to know how the four
        /// slots relate to the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastFingerQuality(out int pcFingers, out int pnQuality0, out int pnQuality1, out int pnQuality2, out int pnQuality3);
    }
    
    /// <summary>
    /// Vtable-bound: its six properties take twelve slots, getter before setter, then the three
    /// methods. Its late-bound twin IEPIGenCardCodeDisp exposes the same three methods by DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("A7360138-DD50-46F6-8EF8-8D76AAE16413")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IEPIGenCardCode {
        
        /// <summary>
        /// Plain int selector; no enum or alias restricts which values may be set.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        int GenCodeMethod {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Strings cross as BSTRs: the marshaller allocates one for the setter's argument and
        /// converts and frees the BSTR the getter returns, so callers handle only .NET strings.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string FirstCode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshalling as FirstCode on both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        string LastCode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshalling; the property is independent of the GetNextCardCode method as far
        /// as this declaration shows.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        string NextCode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshalling on both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        string DataField {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Getter and setter both pass IGAFieldSet as an interface pointer, so the object assigned
        /// must be a COM-backed implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        global::CALLERA.IGAFieldSet FieldList {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Takes a BSTR and returns a BSTR. A failing HRESULT is thrown instead of returned, since
        /// the real native return value is the HRESULT and the string is its retval out slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextCardCode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtraData);
        
        /// <summary>
        /// The bool return is marshalled as VARIANT_BOOL, the COM interop default, and comes from
        /// the retval slot of the native call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsValidCardCode([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCardCode);
        
        /// <summary>
        /// The parent window handle is typed as a 32-bit int. nOptions has no InAttribute but is
        /// still passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowPropertyDialog([global::System.Runtime.InteropServices.InAttribute()] int hwndParent, int nOptions);
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes every call go through IDispatch::Invoke by DispId. FDispatchable
    /// marks the interface as dispatchable, so member order here does not matter but the ids do.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("A7360139-DD50-46F6-8EF8-8D76AAE16413")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEPIGenCardCodeDisp {
        
        /// <summary>
        /// DispId 7 is what Invoke is called with, so the name and position of this method do not
        /// matter but the number does. PreserveSig is set on each method of this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute( global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextCardCode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExtraData);
        
        /// <summary>
        /// Invoked as DispId 8; the string argument is converted to a BSTR inside the VARIANT
        /// argument list that IDispatch uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute( global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        bool IsValidCardCode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCardCode);
        
        /// <summary>
        /// Invoked as DispId 9; the ids of the three methods run 7, 8, 9 in the order they are
        /// declared here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute( global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        bool ShowPropertyDialog(int hwndParent, int nOptions);
    }
    
    /// <summary>
    /// Vtable-bound interface with three methods in fixed slot order: the ref call first, then the
    /// add and get pair for iris images.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.GuidAttribute("BBB54765-EC9B-42AA-B833-248A78DABBEF")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IEPIIrisFeature {
        
        /// <summary>
        /// Takes its argument by ref, so the value goes in and the native side may write a changed
        /// value back into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IrisImageTypes(ref global::CALLERA.irisImageCoordinate pVal);
        
        /// <summary>
        /// The iris image is passed as an interface pointer, so it must be a COM-backed IrisImage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddIrisImage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::CALLERA.IrisImage pIrisImage);
        
        /// <summary>
        /// The index is a signed 16-bit value, as in GetExtendedData, and the image comes back as a
        /// pure out parameter through an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIrisImage([global::System.Runtime.InteropServices.InAttribute()] System.Int16 index, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CALLERA.IrisImage ppIrisImage);
    }
}
