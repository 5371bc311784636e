using CALLERA;

namespace EPIUtils
{
    internal static class CaptureEventUtils
    {
        /// <summary>
        /// Does the callback and logging based on the EPI event type.
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="oSource"></param>
        /// <param name="oInfo"></param>
        /// <param name="callback"></param>
        /// <param name="log"></param>
        public static void LogEPIEvent(EPIEventType eventType, object oSource, object oInfo, IEPICaptureCallback callback, EPIDebugLog log)
        {
            try
            {
                // Only callbacks that also implement the second interface receive events; a null
                // or older callback is skipped and only the log line is written.
                if (callback is IEPICaptureCallback2)
                {
                    EPIEvent epiEvent = new EPIEventClass();
                    epiEvent.Event = eventType;
                    if (oSource != null)
                    {
                        // The source is sent as the GUID of the object's type, not the object
                        // itself.
                        epiEvent.Source = oSource.GetType().GUID;
                    }
                    epiEvent.Info = oInfo;
                    ((IEPICaptureCallback2)callback).CaptureEvent(epiEvent);
                }
            }
            catch
            {
                // not sure what we can do here other than ignore it
            }
            // write to the log too
            try
            {
                // This runs in its own try block, so a failed callback still gets logged and a
                // failed log write never reaches the caller.
                if (log != null) log.Write("EPICaptureEvent: {0}", eventType);
            }
            catch
            {
            }
        }
    }
}
