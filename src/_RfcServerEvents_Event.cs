/*
 * Declares the seven events of an RFC server and, through ComEventInterface, ties them to the COM
 * source interface _RfcServerEvents and to the provider class that the runtime, or
 * ComEvents.Provider here, creates over the server object. The provider implements each event
 * explicitly, and each add or remove only hands the handler on to the provider's add_ or remove_
 * method of the same event.
 */
using System.Runtime.InteropServices;

namespace velritor.RfcConnector
{
    /// <summary>
    /// The events of an RFC server. The attribute names the provider that the runtime creates over
    /// the COM object when a handler is added to or removed from one of these events.
    /// </summary>
    [ComEventInterface(typeof(_RfcServerEvents), typeof(_RfcServerEvents_EventProvider))]
    [ComVisible(false)]
    public interface _RfcServerEvents_Event
    {
        event _RfcServerEvents_IncomingCallEventHandler IncomingCall;

        event _RfcServerEvents_LogonEventHandler Logon;

        event _RfcServerEvents_ServerErrorEventHandler ServerError;

        event _RfcServerEvents_TransactionCheckEventHandler TransactionCheck;

        event _RfcServerEvents_TransactionCommitEventHandler TransactionCommit;

        event _RfcServerEvents_TransactionRollbackEventHandler TransactionRollback;

        event _RfcServerEvents_TransactionConfirmEventHandler TransactionConfirm;
    }

    internal sealed partial class _RfcServerEvents_EventProvider
    {
        /// <summary>
        /// Being explicit, these events are reachable only through an _RfcServerEvents_Event
        /// reference, such as the one ComEvents.Provider returns.
        /// </summary>
        event _RfcServerEvents_IncomingCallEventHandler _RfcServerEvents_Event.IncomingCall
        {
            add { this.add_IncomingCall(value); }
            remove { this.remove_IncomingCall(value); }
        }

        event _RfcServerEvents_LogonEventHandler _RfcServerEvents_Event.Logon
        {
            add { this.add_Logon(value); }
            remove { this.remove_Logon(value); }
        }

        event _RfcServerEvents_ServerErrorEventHandler _RfcServerEvents_Event.ServerError
        {
            add { this.add_ServerError(value); }
            remove { this.remove_ServerError(value); }
        }

        event _RfcServerEvents_TransactionCheckEventHandler _RfcServerEvents_Event.TransactionCheck
        {
            add { this.add_TransactionCheck(value); }
            remove { this.remove_TransactionCheck(value); }
        }

        event _RfcServerEvents_TransactionCommitEventHandler _RfcServerEvents_Event.TransactionCommit
        {
            add { this.add_TransactionCommit(value); }
            // EventProviderTests expect this remove to unadvise just one sink of this event and
            // handler, leaving the sink of a second add of the same handler in place, and to
            // change nothing for a handler never added.
            remove { this.remove_TransactionCommit(value); }
        }

        event _RfcServerEvents_TransactionRollbackEventHandler _RfcServerEvents_Event.TransactionRollback
        {
            add { this.add_TransactionRollback(value); }
            remove { this.remove_TransactionRollback(value); }
        }

        event _RfcServerEvents_TransactionConfirmEventHandler _RfcServerEvents_Event.TransactionConfirm
        {
            add { this.add_TransactionConfirm(value); }
            remove { this.remove_TransactionConfirm(value); }
        }
    }
}
