/*
 * Delegate matching _RfcServerEvents.ServerError; it receives the RfcServerErrorInfo as a COM
 * interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_ServerErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] RfcServerErrorInfo ei);
}
