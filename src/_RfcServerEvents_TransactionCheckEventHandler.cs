/*
 * Delegate matching _RfcServerEvents.TransactionCheck; its RfcTransactionInfo argument is
 * marshaled as a COM interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_TransactionCheckEventHandler([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);
}
