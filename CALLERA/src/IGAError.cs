/*
 * Declares a vtable-bound COM interface for building, reporting, reading back and discarding error
 * messages, plus logging and tracing options. Slot order follows declaration order and failing
 * HRESULTs surface as exceptions.
 */
namespace CALLERA
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8885B6E5-E53E-4676-A9C6-E42D0602DFEF")]
    public interface IGAError
    {
        void Initialize();
        void InitializeEx([In] int hwndParent, [In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int hinstResource, [MarshalAs(UnmanagedType.BStr), In] string bstrHelpFile, [MarshalAs(UnmanagedType.Struct), In] ref object pvarIIDSource, [In, MarshalAs(UnmanagedType.BStr)] string bstrProgIDSource);
        void SetParentWindow([In] int hwndParent);
        [return: MarshalAs(UnmanagedType.Interface)]
        GAErrorMsg CreateError([In] int idErrMsg, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrMsg, [Optional, In, DefaultParameterValue(GAErrSeverity.sevErr)] GAErrSeverity severity, [Optional, In] int lHelpContext);
        void ErrorMessage([MarshalAs(UnmanagedType.Interface), In] GAErrorMsg pErrorMsg);
        void ErrorMessageID([In] int idErrMsg, [Optional, In, DefaultParameterValue(GAErrSeverity.sevErr)] GAErrSeverity severity, [In, Optional] int lHelpContext);
        void ErrorMessageStr([MarshalAs(UnmanagedType.BStr), In] string bstrErrMsg, [Optional, In, DefaultParameterValue(GAErrSeverity.sevErr)] GAErrSeverity severity, [In, Optional] int lHelpContext);
        void ReportSystemError([In] int lError, [Optional, In, DefaultParameterValue(GAErrSeverity.sevErr)] GAErrSeverity severity, [Optional, In] int lHelpContext);
        void ReportErrorInfo();
        void DisplayErrorMessages();
        /// <summary>
        /// Hands back six values at once through out parameters, the source id as a VARIANT and the
        /// texts as BSTRs.
        /// </summary>
        void GetErrorMessages([MarshalAs(UnmanagedType.BStr)] out string pbstrErrMsg, out GAErrSeverity pseverity, out int plHelpContext, [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpFile, [MarshalAs(UnmanagedType.Struct)] out object pvarIIDSource, [MarshalAs(UnmanagedType.BStr)] out string pbstrProgIDSource);
        void SetErrorInfo();
        void DiscardErrorMessages();
        /// <summary>
        /// Log and trace levels are shorts, so they marshal as 16-bit integers and a wider value
        /// will not fit without a cast.
        /// </summary>
        void SetLogOptions([In] short iLogLevel, [MarshalAs(UnmanagedType.BStr), In] string bstrLogFile);
        void TraceMessage([In] short iTraceLevel, [In, MarshalAs(UnmanagedType.BStr)] string bstrMsg);
    }
}
