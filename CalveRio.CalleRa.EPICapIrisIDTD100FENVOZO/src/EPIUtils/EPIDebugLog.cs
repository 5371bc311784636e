using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using CALLERA;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace EPIUtils
{
    internal class EPIDebugLog
    {
        private const string stDebugRegKey = @"Software\CalveRio Systems\CALLERA\6\Debug";
        private IGAError gaerror;

        public EPIDebugLog(string stRegValue)
        {
            try
            {
                // gaerror stays null unless the debug flag is set, and every other member does
                // nothing while it is null, which is how logging is turned off.
                if (QueryDebugFlag(stRegValue))
                {
                    gaerror = new GAErrorClass();
                    gaerror.Initialize();
                    StartLog();
                }
            }
            catch (Exception)
            {
                // ignore all errors in logging as this must not fail
                // ignore
            }
        }

        public static bool QueryDebugFlag(string stFlag)
        {
            int val = 0;
            string fullPath = "HKEY_CURRENT_USER\\" + stDebugRegKey;
            Object oval = Registry.GetValue(fullPath, stFlag, 0);
            // Registry.GetValue returns null when the key is missing and the given default when
            // only the value is missing; both count as off. A value of a type other than a DWORD
            // fails this cast and throws.
            val = (oval == null) ? 0 : (int)oval;
            // The current user setting wins when non-zero; otherwise the machine-wide setting is
            // checked, so a user value of 0 does not disable a machine-wide flag.
            if (val == 0)
            {
                fullPath = "HKEY_LOCAL_MACHINE\\" + stDebugRegKey;
                oval = Registry.GetValue(fullPath, stFlag, 0);
                val = (oval == null) ? 0 : (int)oval;
            }
            return (val != 0);
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern uint SHGetFolderPathW(
            uint hwnd, // hwndOwner
            int csidl, // CSIDL designation if this is a special folder (CSIDL_COMMON_DOCUMENTS, 46)
            uint hToken, // access token, not used here
            uint dwFlags, // not used here
            [MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pszPath); // actual path return arg

        const int CSIDL_COMMON_DOCUMENTS = 46;
        const int cchMaxPath = 260;

        /// <summary>
        /// Configures logging.
        /// </summary>
        public void StartLog()
        {
            try
            {
                if (gaerror != null)
                {
                    // build the name of the file to save log output
                    System.Text.StringBuilder sbPath = new System.Text.StringBuilder(cchMaxPath);
                    // The path is written into the buffer passed in, which is why it has a
                    // capacity of 260 characters, the usual MAX_PATH.
                    SHGetFolderPathW(0, CSIDL_COMMON_DOCUMENTS, 0, 0, sbPath);
                    string stFileName = Path.Combine(sbPath.ToString(), "EPITraceLog.txt");

                    gaerror.SetLogOptions(3, stFileName);  // specific filename
                }
            }
            catch (Exception)
            {
                // ignore any errors in here
                // ignore
            }
        }

        public void Write(string stFormat, params object[] args)
        {
            try
            {
                if (gaerror != null)
                {
                    // The message is built only when logging is on, so a disabled log skips the
                    // formatting cost.
                    String str = String.Format(stFormat, args);
                    Console.WriteLine(str);
                    gaerror.TraceMessage(1, str);
                }
            }
            catch (Exception)
            {
                // ignore all errors in logging as this must not fail
                // ignore
            }
        }

        public void Write(System.Exception ex)
        {
            try
            {
                // Called with null, this writes a placeholder message and skips the stack traces.
                Write( "Exception: {0}", GetExceptionMessage(ex) );
                if (ex != null)
                {
                    Write( ex.StackTrace );
                    Exception rootEx = ex.GetBaseException();
                    // GetBaseException returns the exception itself when there is no inner one, so
                    // the root cause is written only when it differs.
                    if (rootEx != null && rootEx != ex)
                    {
                        Write( "Root cause: {0}", GetExceptionMessage(rootEx) );
                        Write( rootEx.StackTrace );
                    }
                }
            }
            catch (Exception)
            {
                // ignore all errors in logging as this must not fail
                // ignore
            }
        }

        public void WriteAssemblyVersion()
        {
            try
            {
                if (gaerror != null)
                {
                    // GetCallingAssembly reports the assembly that called this method, so the
                    // version logged is the caller's, not this class's.
                    System.Reflection.Assembly ass = Assembly.GetCallingAssembly();
                    AssemblyName assName = ass.GetName();
                    // write the version of the plugin
                    Write("EPI .NET assembly {0} {1}", assName.Name, assName.Version);
                }
            }
            catch (Exception)
            {
                // ignore all errors in logging as this must not fail
                // ignore
            }
        }

        /// <summary>
        /// Formats an exception message in a standard way for logging
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private string GetExceptionMessage(System.Exception ex)
        {
            string stMessage = "";
            if (ex == null)
            {
                stMessage = "(null exception object)";
            }
            else
            {
                stMessage = String.Format("{0}: ", ex.GetType().Name);
                stMessage += ex.Message;
                if (ex.InnerException != null)
                {
                    // Inner exceptions are appended recursively, one per line, so the whole chain
                    // shows in one message.
                    stMessage += "\n" + GetExceptionMessage(ex.InnerException);
                }
            }
            return stMessage;
        }
    }
}
