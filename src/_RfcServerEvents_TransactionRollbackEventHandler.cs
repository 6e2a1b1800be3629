/*
 * Delegate matching _RfcServerEvents.TransactionRollback; its RfcTransactionInfo argument is
 * marshaled as a COM interface.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    [ComVisible(false)]
    public delegate void _RfcServerEvents_TransactionRollbackEventHandler([In][MarshalAs(UnmanagedType.Interface)] RfcTransactionInfo ti);
}
