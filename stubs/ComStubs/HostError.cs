/*
 * Stands in for the host's error and trace object (CALLERA GAErrorClass): TraceMessage appends
 * each message as a line to the log file named by SetLogOptions.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CALLERA;

namespace ComStubs
{
    [ComVisible(true)]
    [Guid("9082F331-EB64-47D9-BD72-7328D65C69A5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HostError : IGAError
    {
        private short logLevel;
        private string logFile;

        public void Initialize()
        {
        }

        public void SetLogOptions(short iLogLevel, string bstrLogFile)
        {
            logLevel = iLogLevel;
            logFile = bstrLogFile;
        }

        /// <summary>
        /// Writes a message whose level is at most the log level; without a log file the
        /// message goes nowhere.
        /// </summary>
        public void TraceMessage(short iTraceLevel, string bstrMsg)
        {
            if (!string.IsNullOrEmpty(logFile) && iTraceLevel <= logLevel)
                File.AppendAllText(logFile, bstrMsg + Environment.NewLine);
        }

        public void InitializeEx(int hwndParent, string bstrCaption, int hinstResource, string bstrHelpFile, ref object pvarIIDSource, string bstrProgIDSource) { throw new NotImplementedException(); }
        public void SetParentWindow(int hwndParent) { throw new NotImplementedException(); }
        public GAErrorMsg CreateError(int idErrMsg, string bstrErrMsg, GAErrSeverity severity, int lHelpContext) { throw new NotImplementedException(); }
        public void ErrorMessage(GAErrorMsg pErrorMsg) { throw new NotImplementedException(); }
        public void ErrorMessageID(int idErrMsg, GAErrSeverity severity, int lHelpContext) { throw new NotImplementedException(); }
        public void ErrorMessageStr(string bstrErrMsg, GAErrSeverity severity, int lHelpContext) { throw new NotImplementedException(); }
        public void ReportSystemError(int lError, GAErrSeverity severity, int lHelpContext) { throw new NotImplementedException(); }
        public void ReportErrorInfo() { throw new NotImplementedException(); }
        public void DisplayErrorMessages() { throw new NotImplementedException(); }
        public void GetErrorMessages(out string pbstrErrMsg, out GAErrSeverity pseverity, out int plHelpContext, out string pbstrHelpFile, out object pvarIIDSource, out string pbstrProgIDSource) { throw new NotImplementedException(); }
        public void SetErrorInfo() { throw new NotImplementedException(); }
        public void DiscardErrorMessages() { throw new NotImplementedException(); }
    }
}
