/*
 * Delegate matching _RfcServerEvents.IncomingCall; it receives the FunctionCall as a COM
 * interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_IncomingCallEventHandler([In][MarshalAs(UnmanagedType.Interface)] FunctionCall fn);
}
