/*
 * Connects .NET delegates to COM connection-point events for two event interfaces, with one
 * provider class per interface. The first add_ call for any event looks up the connection point by
 * the event interface's GUID. Each add_ then Advises a new sink helper that carries just that one
 * delegate, and keeps the helper in a list shared by all events of that provider. A remove_ call
 * Unadvises the first sink whose delegate for that event equals the handler. Removing the last
 * sink of any kind releases the connection point, so a later add_ looks it up again. Every add and
 * remove locks on the provider instance.
 */
#pragma warning disable 1591

namespace velritor.RfcConnector {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Event connection point for _RfcServerEvents
    /// </summary>
    /// <remarks>
    /// <para>
    /// IID: {DAE825D0-0DEE-496F-87D9-FD46FCDB30D9}</para>
    /// </remarks>
    internal sealed partial class _RfcServerEvents_EventProvider : _RfcServerEvents_Event, System.IDisposable {
        
        // Reference to the connection point container.
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        // Helpers for extended connection points.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Reference to the actual connection point.
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the _RfcServerEvents interface and starts an empty
        /// sink list. It runs only while m_ConnectionPoint is null: on the first add_, and again on
        /// the first add_ after the last sink was removed and the point released. A failing lookup
        /// surfaces through COM interop as an exception. In that case m_ConnectionPoint stays null
        /// and the next add_ retries.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            // typeof(...).GUID yields the interface ID declared on the event interface type, and
            // that is the ID the container is asked for.
            Guid tempGuid = typeof(_RfcServerEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Created together with the connection point, so the list is non-null whenever
            // m_ConnectionPoint is; add_ relies on this right after calling Init.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds event handler IncomingCall for _RfcServerEvents
        /// </summary>
        public void add_IncomingCall(_RfcServerEvents_IncomingCallEventHandler eventHandler) {
            // Locks on the provider instance itself. Adds and removes for every event of this
            // provider therefore run one at a time, and two threads cannot both run the lazy Init.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either that no handler was ever added or that the
                // last one was removed and the point released. Either way it must be looked up
                // again.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                // Every handler gets its own sink and its own Advise, so each handler is a
                // separate subscription with its own cookie. No sink is shared between handlers or
                // between events.
                // The cookie is kept because Unadvise needs it to end this subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // The delegate is stored only after Advise returns. If Advise throws, the helper
                // never reaches the list, so no remove_ call will try to Unadvise a cookie that
                // was never issued.
                eventSinkHelper.m_IncomingCallDelegate = eventHandler;
                // Registration order is kept, and remove_ scans from the front. With duplicate
                // registrations, the earliest matching one is removed first.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler IncomingCall for _RfcServerEvents
        /// </summary>
        public void remove_IncomingCall(_RfcServerEvents_IncomingCallEventHandler eventHandler) {
            // Uses the same instance lock as the add_ methods, so a remove cannot interleave with
            // an add that is still Advising.
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                // The list is null before the first add_ and after the last sink was removed. A
                // remove in that state does nothing, and no exception is raised for a handler that
                // was never added.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is taken before any removal. It serves as the loop bound and,
                    // below, as the test for whether the sink being removed is the only one left.
                    // The loop breaks right after a removal, so the stale bound is never applied
                    // to the shortened list.
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Sinks created for other events have a null delegate for this event
                            // and are skipped. Delegate Equals compares target and method, so a
                            // new delegate built from the same method on the same object still
                            // matches.
                            if (((eventSinkHelper.m_IncomingCallDelegate != null) 
                                        && eventSinkHelper.m_IncomingCallDelegate.Equals(eventHandler))) {
                                // The helper leaves the list, and its subscription is ended with
                                // the cookie its own Advise returned.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // eventSinkCount is the count before RemoveAt, so a value of 1
                                // means no sink of any event remains. Example: after add_Logon(a)
                                // and add_IncomingCall(b) the list is [a-sink, b-sink].
                                // remove_IncomingCall(b) sees 2 and keeps the point.
                                // remove_Logon(a) then sees 1, releases the point and clears both
                                // fields, so the next add_ runs Init again.
                                if ((eventSinkCount <= 1)) {
                                    // Drops the runtime callable wrapper's reference taken in
                                    // Init. The field is nulled right after so the object is not
                                    // reached through it again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one registration is removed per call, so a handler added
                                // twice needs two remove calls.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler Logon for _RfcServerEvents
        /// </summary>
        public void add_Logon(_RfcServerEvents_LogonEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point and sink list are common to every event of this provider,
                // so whichever event is subscribed first triggers Init.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // Only the Logon field of this sink is set. Its other delegate fields stay null,
                // and that is what lets the remove methods for other events skip it.
                eventSinkHelper.m_LogonDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler Logon for _RfcServerEvents
        /// </summary>
        public void remove_Logon(_RfcServerEvents_LogonEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_LogonDelegate != null) 
                                        && eventSinkHelper.m_LogonDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Tests the size of the whole shared list, not the number of Logon
                                // sinks. The point is kept while a handler of any event remains.
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler ServerError for _RfcServerEvents
        /// </summary>
        public void add_ServerError(_RfcServerEvents_ServerErrorEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // Set after Advise, as in the other add_ methods, so a failed Advise leaves the
                // delegate unattached and the list unchanged.
                eventSinkHelper.m_ServerErrorDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler ServerError for _RfcServerEvents
        /// </summary>
        public void remove_ServerError(_RfcServerEvents_ServerErrorEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    // The list can exist yet be empty. The do-while reads index 0 before testing
                    // its bound, so without this check it would index an empty list and throw.
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_ServerErrorDelegate != null) 
                                        && eventSinkHelper.m_ServerErrorDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler TransactionCheck for _RfcServerEvents
        /// </summary>
        public void add_TransactionCheck(_RfcServerEvents_TransactionCheckEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // Each transaction event follows this pattern. Only the delegate field set on the
                // sink differs, and remove_TransactionCheck matches on that same field.
                eventSinkHelper.m_TransactionCheckDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler TransactionCheck for _RfcServerEvents
        /// </summary>
        public void remove_TransactionCheck(_RfcServerEvents_TransactionCheckEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_TransactionCheckDelegate != null) 
                                        && eventSinkHelper.m_TransactionCheckDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie stored on this sink by its own Advise
                                // call, ending only that one registration.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler TransactionCommit for _RfcServerEvents
        /// </summary>
        public void add_TransactionCommit(_RfcServerEvents_TransactionCommitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_TransactionCommitDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler TransactionCommit for _RfcServerEvents
        /// </summary>
        public void remove_TransactionCommit(_RfcServerEvents_TransactionCommitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_TransactionCommitDelegate != null) 
                                        && eventSinkHelper.m_TransactionCommitDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The loop walks the whole shared list, skipping sinks of other
                                // events, until the first commit match. If nothing matches, it
                                // stops at the captured count with nothing changed.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler TransactionRollback for _RfcServerEvents
        /// </summary>
        public void add_TransactionRollback(_RfcServerEvents_TransactionRollbackEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // This handler is reachable only through this sink. Removing it requires passing
                // an equal delegate to remove_TransactionRollback.
                eventSinkHelper.m_TransactionRollbackDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler TransactionRollback for _RfcServerEvents
        /// </summary>
        public void remove_TransactionRollback(_RfcServerEvents_TransactionRollbackEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_TransactionRollbackDelegate != null) 
                                        && eventSinkHelper.m_TransactionRollbackDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example with one rollback and one confirm handler: removing the
                                // rollback handler sees a count of 2 and keeps the point. Removing
                                // the confirm handler afterwards sees 1 and releases it.
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds event handler TransactionConfirm for _RfcServerEvents
        /// </summary>
        public void add_TransactionConfirm(_RfcServerEvents_TransactionConfirmEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RfcServerEvents_SinkHelper eventSinkHelper = new _RfcServerEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                // Calling this twice with the same delegate creates two sinks with two cookies,
                // and two remove_TransactionConfirm calls are needed to end both.
                eventSinkHelper.m_TransactionConfirmDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler TransactionConfirm for _RfcServerEvents
        /// </summary>
        public void remove_TransactionConfirm(_RfcServerEvents_TransactionConfirmEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _RfcServerEvents_SinkHelper eventSinkHelper = ((_RfcServerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSinkHelper.m_TransactionConfirmDelegate != null) 
                                        && eventSinkHelper.m_TransactionConfirmDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Constructor for _RfcServerEvents_EventProvider
        /// </summary>
        public _RfcServerEvents_EventProvider(object pContainer) {
            // The cast requires the argument to implement IConnectionPointContainer and throws
            // InvalidCastException otherwise. No connection point is looked up here; that waits
            // for the first add_.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() {
            // Invoking Object.Finalize through reflection is a virtual call, so the finalizer of
            // this instance's actual type runs now, on the caller's thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer a second time after Dispose
            // already ran it.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Event connection point for _SessionEvents
    /// </summary>
    /// <remarks>
    /// <para>
    /// IID: {BC0163AC-4FF4-474E-8421-BCF335CB7D2F}</para>
    /// </remarks>
    internal sealed partial class _SessionEvents_EventProvider : _SessionEvents_Event, System.IDisposable {
        
        // Reference to the connection point container.
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        // Helpers for extended connection points.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Reference to the actual connection point.
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the other provider's Init, keyed by the _SessionEvents interface GUID.
        /// This provider keeps its own container, connection point and sink list, so its
        /// subscriptions are independent of the other provider's.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = typeof(_SessionEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds event handler CallFinished for _SessionEvents
        /// </summary>
        public void add_CallFinished(_SessionEvents_CallFinishedEventHandler eventHandler) {
            // Locks on this provider only, so it does not serialize with the _RfcServerEvents
            // provider.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Here too, each handler gets a new sink and a new Advise, so the cookie stored in
                // the helper identifies that one subscription for remove_CallFinished.
                _SessionEvents_SinkHelper eventSinkHelper = new _SessionEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_CallFinishedDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event handler CallFinished for _SessionEvents
        /// </summary>
        public void remove_CallFinished(_SessionEvents_CallFinishedEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                // Null until the first add_CallFinished and again after the last sink is removed.
                // A remove in that state is a no-op.
                if ((m_aEventSinkHelpers != null)) {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    if ((0 < eventSinkCount)) {
                        do {
                            _SessionEvents_SinkHelper eventSinkHelper = ((_SessionEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matches by delegate equality and removes only the first match, as in
                            // the other provider.
                            if (((eventSinkHelper.m_CallFinishedDelegate != null) 
                                        && eventSinkHelper.m_CallFinishedDelegate.Equals(eventHandler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The count is taken before RemoveAt, so 1 means this was the last
                                // sink. The point is released and both fields nulled, and the next
                                // add_CallFinished runs Init again.
                                if ((eventSinkCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < eventSinkCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Constructor for _SessionEvents_EventProvider
        /// </summary>
        public _SessionEvents_EventProvider(object pContainer) {
            // Same cast as the other provider. Nothing is advised until a handler is added.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose() {
            // Same finalize-then-suppress sequence as the other provider's Dispose: the instance's
            // finalizer runs now and is not run again by the garbage collector.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
