using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    /// <summary>
    /// The events of an RFC or SOAP session, joined to their provider as the server's events are.
    /// </summary>
    [ComEventInterface(typeof(_SessionEvents), typeof(_SessionEvents_EventProvider))]
    [ComVisible(false)]
    public interface _SessionEvents_Event
    {
        event _SessionEvents_CallFinishedEventHandler CallFinished;
    }

    internal sealed partial class _SessionEvents_EventProvider
    {
        event _SessionEvents_CallFinishedEventHandler _SessionEvents_Event.CallFinished
        {
            add { this.add_CallFinished(value); }
            remove { this.remove_CallFinished(value); }
        }
    }
}
