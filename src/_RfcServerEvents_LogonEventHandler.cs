/*
 * Delegate matching _RfcServerEvents.Logon; it receives the RfcServerLogonInfo as a COM interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_LogonEventHandler([In][MarshalAs(UnmanagedType.Interface)] RfcServerLogonInfo fn);
}
