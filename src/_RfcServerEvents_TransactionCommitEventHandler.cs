/*
 * Delegate matching _RfcServerEvents.TransactionCommit; its RfcTransactionInfo argument is
 * marshaled as a COM interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_TransactionCommitEventHandler([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);
}
