using System;

namespace EPIUtils
{
	/// <summary>
	/// Utilities for striping messages from errors
	/// </summary>
	internal static class ErrorUtils
	{
        /// <summary>
        /// Prepend an informational message to an exception message string and throw the exception
        /// </summary>
        /// <param name="stMessage">Initial message; can be null or empty</param>
        /// <param name="exInner">Exception to wrap and throw</param>
		public static void ThrowWrapMessage(string stMessage, Exception exInner)
		{
			// The wrapped message puts the caller's text first and then every inner message,
			// separated by blank lines; if both are empty, the new exception's message is empty.
			string stInnerMessages = GetAllMessages(exInner);
			if (string.IsNullOrEmpty(stMessage))
			    stMessage = stInnerMessages;
            else if (!string.IsNullOrEmpty(stInnerMessages))
            	stMessage = stMessage + "\n\n" + stInnerMessages;
	
            // The original exception is kept as the inner exception, so its stack trace and type
            // are preserved.
            throw new Exception(stMessage, exInner);
		}

        /// <summary>
        /// Concatenate messages from an exception and all of its inner exceptions, outermost first.
        /// Empty messages and reflection invocation wrappers are skipped.
        /// </summary>
        /// <param name="ex">Exception to operate on</param>
        /// <returns>Concatenated messages</returns>
        public static string GetAllMessages(Exception ex)
        {
            string stMessage = null;

            /*
            * Collect the error messages from any inner exceptions
            */
            for (Exception exCur = ex; exCur != null; exCur = exCur.InnerException)
            {
            	/*
            	 * Ignore certain exceptions; generally messy/redundant
            	 */
            	if (exCur is System.Reflection.TargetInvocationException)
            		continue;
            	
                // Skip empty messages
                if (string.IsNullOrEmpty(exCur.Message))
                    continue;

                // Append new message to the chain
                if (stMessage == null)
                    stMessage = exCur.Message;
                else
                    stMessage = stMessage + "\n\n" + exCur.Message;
            }

            // This returns null, not an empty string, when ex is null or when every message in the
            // chain was skipped.
            return stMessage;
        }
	}
}
