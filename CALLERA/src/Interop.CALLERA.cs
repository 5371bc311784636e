/*
 * Connects handlers to a COM object's event notifications through its connection points. Each
 * provider wraps the object as a connection point container and finds the connection point only
 * when the first handler is added. Every added handler gets its own sink helper, registered with
 * Advise and keyed by the returned cookie. Removing the last handler releases the connection point
 * so a later add starts again.
 */
namespace CALLERA
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	internal sealed class _DEPICaptureEvents_EventProvider : _DEPICaptureEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per added handler, each storing the cookie needed to unregister
		/// it.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Identifies the event interface whose connection point is looked up.
			Guid g = new Guid(new byte[] { 26, 80, 49, 181, 187, 59, 5, 65, 132, 251, 61, 248, 173, 92, 224, 235 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _DEPICaptureEvents_CaptureEventHandler Capture
		{
			add
			{
				// Locks on the provider itself so concurrent adds and removes cannot corrupt the
				// helper list or the connection point.
				Monitor.Enter(this);
				try
				{
					// Null both before the first add and after the last removal, so Init
					// reconnects in either case.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DEPICaptureEvents_SinkHelper _DEPICaptureEvents_SinkHelper = new _DEPICaptureEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(_DEPICaptureEvents_SinkHelper, out pdwCookie);
					_DEPICaptureEvents_SinkHelper.m_dwCookie = pdwCookie;
					_DEPICaptureEvents_SinkHelper.m_CaptureDelegate = value;
					m_aEventSinkHelpers.Add(_DEPICaptureEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_DEPICaptureEvents_SinkHelper _DEPICaptureEvents_SinkHelper = (_DEPICaptureEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Matches by delegate equality and removes only the first match.
							if (_DEPICaptureEvents_SinkHelper.m_CaptureDelegate != null && _DEPICaptureEvents_SinkHelper.m_CaptureDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(_DEPICaptureEvents_SinkHelper.m_dwCookie);
								// Count was read before RemoveAt, so one or fewer means the list
								// is now empty.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public _DEPICaptureEvents_EventProvider(object RCWObject)
		{
			// Throws InvalidCastException if the object does not expose connection points.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
		}

		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_DEPICaptureEvents_SinkHelper helper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}

	internal sealed class _DEPIWebPrintEvents_EventProvider : _DEPIWebPrintEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Identifies a different event interface from the capture provider's.
			Guid g = new Guid(new byte[] { 236, 46, 53, 31, 182, 80, 188, 79, 185, 78, 112, 58, 23, 224, 188, 8 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DEPIWebPrintEvents_EventProvider(object RCWObject)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
		}

		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					if (m_aEventSinkHelpers != null)
					{
						foreach (_DEPIWebPrintEvents_SinkHelper helper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						}
						m_aEventSinkHelpers = null;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}
}
