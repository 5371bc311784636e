/*
 * Implements the _DEPICaptureEvents callback by passing each Capture call to the delegate held in
 * a public field, and does nothing while that field is null.
 */
using System.Runtime.InteropServices;

namespace CALLERA
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DEPICaptureEvents_SinkHelper : _DEPICaptureEvents
	{
		public _DEPICaptureEvents_CaptureEventHandler m_CaptureDelegate;

		public int m_dwCookie;

		internal _DEPICaptureEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_CaptureDelegate = null;
		}

		public void Capture(IGAFieldSet GAFieldSetIn)
		{
			if (this.m_CaptureDelegate != null)
			{
				this.m_CaptureDelegate(GAFieldSetIn);
			}
		}
	}
}
