/*
 * Collects the messages along an exception's inner chain and rethrows them in one plain Exception
 * that keeps the original as its inner exception.
 */
using System;
using System.Reflection;

namespace EPIUtils
{
	internal static class ErrorUtils
	{
		public static void ThrowWrapMessage(string stMessage, Exception exInner)
		{
			string stAllMessages = GetAllMessages(exInner);

			if (string.IsNullOrEmpty(stMessage))
				stMessage = stAllMessages;
			else if (!string.IsNullOrEmpty(stAllMessages))
				stMessage = stMessage + "\n\n" + stAllMessages;

			throw new Exception(stMessage, exInner);
		}

		public static string GetAllMessages(Exception ex)
		{
			string stMessage = null;

			// Follows InnerException from the outermost exception inward, skipping reflection
			// invocation wrappers and empty messages, and returns null when none are left.
			for (Exception exCur = ex; exCur != null; exCur = exCur.InnerException)
			{
				if (exCur is TargetInvocationException)
					continue;	// We don't want to bother with this one

				if (string.IsNullOrEmpty(exCur.Message))
					continue;

				if (stMessage == null)
					stMessage = exCur.Message;
				else
					stMessage = stMessage + "\n\n" + exCur.Message;
			}

			return stMessage;
		}
	}
}
