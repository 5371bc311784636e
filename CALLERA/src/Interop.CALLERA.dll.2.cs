/*
 * Declares managed wrappers for four COM classes so .NET code can create them and call their
 * members. Every method is an extern with no managed body, so each call is marshaled to the COM
 * object: strings go as BSTRs, object values as VARIANTs and class-typed arguments as interface
 * pointers. The error reporter hands out GAErrorMsg pointers that its own ErrorMessage accepts.
 * The field set stores, returns and accepts GAField objects. None of the classes has a generated
 * class interface, so each is reached through its listed interfaces.
 */
namespace CALLERA {
    /// <summary>
    /// The Guid is the CLSID, so constructing GAErrorClass with new has the runtime create that COM
    /// class and wrap it. FCanCreate marks it creatable, and ClassInterfaceType.None means callers
    /// work through IGAError or GAError. Every member below is InternalCall, so all behavior lives
    /// in the COM server and there is no managed code here to step into.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9082F331-EB64-47D9-BD72-7328D65C69A5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GAErrorClass : IGAError, GAError {
        /// <summary>
        /// Takes no arguments, unlike InitializeEx below, which also takes a parent window, a
        /// caption, a resource instance, a help file and source identifiers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize();
        /// <summary>
        /// Window and instance handles cross as 32-bit ints. pvarIIDSource goes by reference as a
        /// VARIANT, but the In attribute means anything the callee writes into it is not copied
        /// back to the caller's variable. The help file, IID source and ProgID source given here
        /// have matching out parameters in GetErrorMessages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeEx([System.Runtime.InteropServices.InAttribute()] int hwndParent, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCaption, 
                        [System.Runtime.InteropServices.InAttribute()] int hinstResource, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHelpFile, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarIIDSource, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProgIDSource);
        /// <summary>
        /// Takes only the parent window handle, in the same 32-bit int form as the hwndParent
        /// argument of InitializeEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParentWindow([System.Runtime.InteropServices.InAttribute()] int hwndParent);
        /// <summary>
        /// Returns a GAErrorMsg interface pointer, the type that ErrorMessage accepts and that
        /// GAErrorMsgClass implements with AddErrorArg. A message can therefore be created, given
        /// arguments and passed on. C# callers may omit severity, which then defaults to sevErr.
        /// They may also omit lHelpContext, an Optional int with no stated default, which then
        /// arrives as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GAErrorMsg CreateError([System.Runtime.InteropServices.InAttribute()] int idErrMsg, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrErrMsg, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GAErrSeverity.sevErr)] GAErrSeverity severity, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int lHelpContext);
        /// <summary>
        /// Takes a message object such as one returned by CreateError. The argument is marshaled as
        /// an interface pointer, so any object passed must expose the GAErrorMsg COM interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ErrorMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GAErrorMsg pErrorMsg);
        /// <summary>
        /// Follows the same optional severity and help context rules as CreateError, but takes only
        /// the integer id and returns no message object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ErrorMessageID([System.Runtime.InteropServices.InAttribute()] int idErrMsg, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GAErrSeverity.sevErr)] GAErrSeverity severity, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int lHelpContext);
        /// <summary>
        /// String counterpart of ErrorMessageID: the text is passed as a BSTR, severity defaults to
        /// sevErr and lHelpContext is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ErrorMessageStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrErrMsg, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GAErrSeverity.sevErr)] GAErrSeverity severity, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int lHelpContext);
        /// <summary>
        /// lError is passed as a plain 32-bit int. The severity and help context parameters follow
        /// the same optional rules as the other reporting methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReportSystemError([System.Runtime.InteropServices.InAttribute()] int lError, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(GAErrSeverity.sevErr)] GAErrSeverity severity, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int lHelpContext);
        /// <summary>
        /// Takes and returns nothing, so whatever it acts on is held inside the COM object rather
        /// than passed from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReportErrorInfo();
        /// <summary>
        /// Also parameterless, like SetErrorInfo and DiscardErrorMessages below, so its effect
        /// depends only on the COM object's internal state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisplayErrorMessages();
        /// <summary>
        /// All six values come back as out parameters. Strings arrive as BSTRs that the marshaler
        /// turns into managed strings, severity and help context are plain values, and
        /// pvarIIDSource returns a VARIANT converted to object. The set matches the help file, IID
        /// and ProgID inputs of InitializeEx plus the message, severity and help context inputs of
        /// the reporting methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetErrorMessages(
                        [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrMsg, 
                        out GAErrSeverity pseverity, 
                        out int plHelpContext, 
                        [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrHelpFile, 
                        [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarIIDSource, 
                        [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrProgIDSource);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfo();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DiscardErrorMessages();
        /// <summary>
        /// iLogLevel is a 16-bit short, the same width as the iTraceLevel of TraceMessage, and the
        /// log file path is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogOptions([System.Runtime.InteropServices.InAttribute()] short iLogLevel, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLogFile);
        /// <summary>
        /// Takes a 16-bit level and a BSTR message. Any use of the level given to SetLogOptions
        /// happens inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TraceMessage([System.Runtime.InteropServices.InAttribute()] short iTraceLevel, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMsg);
    }
    /// <summary>
    /// COM class whose instances are the message objects passed between CreateError and
    /// ErrorMessage. Its Guid is the CLSID used when it is constructed directly with new, and it is
    /// reached through IGAErrorMsg or GAErrorMsg.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("055B7001-167C-41A3-AE93-BDEDD0745940")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GAErrorMsgClass : IGAErrorMsg, GAErrorMsg {
        /// <summary>
        /// Takes a VARIANT by reference marked In, so the argument can be any value convertible to
        /// a VARIANT and changes made by the callee are not copied back. Because of ref, callers
        /// must pass a variable rather than a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddErrorArg([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarArg);
    }
    /// <summary>
    /// COM class for a single field. DefaultMemberAttribute names _Data as the default member,
    /// which late-bound callers reach when they name no member. Its members are split across
    /// IGAFieldDisp, GAField and IGAField.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("393BE3FC-DDD3-4485-A0E9-8F528336A64C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("_Data")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GAFieldClass : IGAFieldDisp, GAField, IGAField {
        /// <summary>
        /// Implemented explicitly, so Name is visible only through an IGAField reference, not on a
        /// GAFieldClass variable. The getter returns a BSTR converted to a managed string.
        /// </summary>
        extern string IGAField.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get ;
            // The setter takes the new name as a BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set ;
        }
        /// <summary>
        /// SpecialName marks this as the setter half of a Data property, but it is declared as a
        /// plain method. C# callers therefore call set_Data directly with a variable passed by ref,
        /// and this class declares no matching getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Data([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarData);
    }
    /// <summary>
    /// COM class holding GAField objects addressed by integer index or by name. It has two families
    /// of members: the DispId-tagged ones take values by value and work with GAField, while the
    /// IGAFieldSet ones take VARIANTs by reference and work with IGAField. Several IGAFieldSet
    /// members are explicit, so which family a call reaches depends on whether the reference is
    /// typed as the class or as IGAFieldSet.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0992E5D4-CF6E-44B7-8293-E253BC0E949E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("_Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GAFieldSetClass : IGAFieldSetDisp, GAFieldSet, IGAFieldSet {
        /// <summary>
        /// DispId 0 makes _Item the default member, matching DefaultMemberAttribute, so late-bound
        /// callers that index the set without naming a member reach this method with the integer
        /// index.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        public virtual extern GAField _Item([System.Runtime.InteropServices.InAttribute()] int iitem);
        /// <summary>
        /// Takes the same int index as _Item but sits under DispId 1. It returns GAField, while the
        /// explicit IGAFieldSet.Item below returns IGAField.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern GAField Item([System.Runtime.InteropServices.InAttribute()] int iitem);
        /// <summary>
        /// Assigns by name with varValue as a by-value VARIANT, so a literal can be passed;
        /// set_Value below is the by-reference form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        /// <summary>
        /// Reads by name and returns the VARIANT converted to object. Callers must cast to the
        /// expected type and get null for an empty VARIANT.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern object GetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szName);
        /// <summary>
        /// By-value form of Add. C# picks the ref object overload below only when the argument is
        /// written with ref, so Add(name, 5) resolves here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        /// <summary>
        /// Accepts an existing GAField as an interface pointer, whereas Add and AddUnique build the
        /// entry from a name and a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GAField pfield);
        /// <summary>
        /// Takes the same name and by-value VARIANT as Add; whatever sets it apart from Add happens
        /// inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void AddUnique([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        /// <summary>
        /// Takes the name as a BSTR. The by-index form is RemoveIndex, and the explicit IGAFieldSet
        /// versions below take the same arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Takes an int index of the same kind as _Item and Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void RemoveIndex([System.Runtime.InteropServices.InAttribute()] int iitem);
        /// <summary>
        /// Parameterless. An explicit IGAFieldSet.RemoveAll with the same signature exists below,
        /// so the call target depends on the static type of the reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The copied field set, typed as IGAFieldSet like the IGAFieldSet.Clone below.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern IGAFieldSet Clone();
        /// <summary>
        /// Explicit implementation reachable only through an IGAFieldSet reference. It returns
        /// IGAField rather than GAField and, unlike the DispId members, carries no PreserveSig.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern IGAField IGAFieldSet.Item([System.Runtime.InteropServices.InAttribute()] int iitem);
        /// <summary>
        /// Getter half of an indexed Value property keyed by a BSTR name, declared as a plain
        /// method. C# callers call get_Value(name) directly, and the VARIANT result comes back as
        /// object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern object get_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Setter half of Value. The new value goes as a VARIANT by reference marked In, so changes
        /// made by the callee are not copied back, and the caller must pass a variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarValue);
        /// <summary>
        /// IGAFieldSet form of Add, distinguished from the by-value overload only by ref. Callers
        /// reach it with Add(name, ref value).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarValue);
        /// <summary>
        /// Overload of AddField that takes IGAField instead of GAField; C# picks it when the
        /// argument's static type is IGAField.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGAField pfield);
        /// <summary>
        /// By-reference counterpart of AddUnique, selected only when the value argument is passed
        /// with ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddUnique([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarValue);
        /// <summary>
        /// Explicit, so a call on a GAFieldSetClass variable goes to the public DispId Remove
        /// above. This one is reached only through an IGAFieldSet reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGAFieldSet.Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Explicit removal by index, reached only through IGAFieldSet, taking the same int index
        /// as RemoveIndex above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGAFieldSet.RemoveIndex([System.Runtime.InteropServices.InAttribute()] int iitem);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGAFieldSet.RemoveAll();
        /// <summary>
        /// Explicit Clone with the same return type as the public Clone above. Casting the set to
        /// IGAFieldSet before calling Clone selects this one.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern IGAFieldSet IGAFieldSet.Clone();
    }
}
