/*
 * Implements _DEPIWebPrintEvents with no event methods and holds only an integer field that the
 * constructor sets to zero.
 */
using System.Runtime.InteropServices;

namespace CALLERA
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DEPIWebPrintEvents_SinkHelper : _DEPIWebPrintEvents
	{
		public int m_dwCookie;

		internal _DEPIWebPrintEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}
}
