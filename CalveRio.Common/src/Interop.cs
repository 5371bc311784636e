using System;
using System.Runtime.InteropServices;

namespace CalveRio.Common
{
	/// <summary>
	/// Small helper class to simplify HRESULT handling
	/// </summary>
	public static class Interop
	{
		public const uint E_NOTIMPL       = 0x80004001;
		public const uint E_UNEXPECTED    = 0x8000FFFF;
		public const uint E_INVALIDARG    = 0x80070057;
		public const uint E_ABORT         = 0x80004004;
		public const uint E_FAIL          = 0x80004005;
		public const uint E_ACCESSDENIED  = 0x80070005;

		/// <summary>
		/// Convert an C# exception to a COM exception with the supplied HRESULT, you may need to
		/// cast the HRESULT value defined in this class as int to avoid compile errors
		/// </summary>
		public static COMException CreateCOMException(Exception e, uint hr)
		{
			return new COMException(e.Message, (int)hr);
		}
	}
}
