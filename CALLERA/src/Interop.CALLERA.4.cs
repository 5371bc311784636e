/*
 * Receives toolbar events through the _DEPILayoutToolbarEvents interface and forwards each one to
 * a matching public delegate field. When that delegate is null, the event is silently dropped, so
 * callers can subscribe to only the events they need.
 */
namespace CALLERA
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DEPILayoutToolbarEvents_SinkHelper : _DEPILayoutToolbarEvents
    {
        /// <summary>
        /// Each delegate field is assigned from outside the class, since the constructor only
        /// clears them.
        /// </summary>
        public _DEPILayoutToolbarEvents_CommandEventHandler m_CommandDelegate;
        public _DEPILayoutToolbarEvents_SizeChangeEventHandler m_SizeChangeDelegate;
        public _DEPILayoutToolbarEvents_Command2EventHandler m_Command2Delegate;
        public int m_dwCookie;
        /// <summary>
        /// Because handled is passed by ref, a handler's change to it reaches the caller; with no
        /// delegate it keeps the value the caller passed in.
        /// </summary>
        public void Command(int commandId, object parameter, ref bool handled)
        {
            if (m_CommandDelegate is null)
            {
                return;
            }
            else
            {
                m_CommandDelegate.Invoke(commandId, parameter, ref handled);
                return;
            }
        }
        public void SizeChange(int width, int height)
        {
            if (m_SizeChangeDelegate is null)
            {
                return;
            }
            else
            {
                m_SizeChangeDelegate.Invoke(width, height);
                return;
            }
        }

        /// <summary>
        /// Likewise, result is passed by ref and is left untouched when no delegate is set.
        /// </summary>
        public void Command2(int commandId, object parameter, ref object result)
        {
            if (m_Command2Delegate is null)
            {
                return;
            }
            else
            {
                m_Command2Delegate.Invoke(commandId, parameter, ref result);
                return;
            }
        }

        /// <summary>
        /// Sets every field to its empty value, so all events do nothing until a delegate is
        /// assigned.
        /// </summary>
        internal _DEPILayoutToolbarEvents_SinkHelper() : base()
        {
            m_dwCookie = 0;
            m_CommandDelegate = null;
            m_SizeChangeDelegate = null;
            m_Command2Delegate = null;
        }
    }
}
