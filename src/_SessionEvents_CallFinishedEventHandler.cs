/*
 * Parameterless delegate matching _SessionEvents.CallFinished, so handlers receive no call data.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _SessionEvents_CallFinishedEventHandler();
}
